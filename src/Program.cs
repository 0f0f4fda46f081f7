using System;
using System.IO;
using System.Windows.Forms;
using ConfigWizard.Base_Screens;
using ConfigWizard.Clocks;
using ConfigWizard.Configuration_Screens;
using ConfigWizard.Setup_Screens;
using ConfigWizard.Special_Screens;

namespace ConfigWizard
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ControlsForm[] screens = CreateScreens(CreateContext());
            Run(screens);
            foreach (ControlsForm screen in screens)
                screen.Dispose();
        }

        /// <summary>
        /// Works in the program's folder, so relative paths in the settings and the image XML
        /// are relative to it, and starts from the default wizard settings.
        /// </summary>
        internal static WizardContext CreateContext()
        {
            Directory.SetCurrentDirectory(WizardPaths.RootDirectory);
            WizardContext context = new WizardContext();
            context.LoadWizardConf(WizardPaths.WizardDefaultConfigurationFile);
            return context;
        }

        /// <summary>
        /// The wizard's screens in the order they are walked.
        /// </summary>
        internal static ControlsForm[] CreateScreens(WizardContext context)
        {
            ProgressBarScreen[] steps = {
                new Setup(context),
                new FlashParam(context),
                new ImageParts(context),
                new VSCCTable(context),
                new Braidwood(context),
                new ClockConfiguration(context)
            };
            ControlsForm[] screens = new ControlsForm[steps.Length + 1];
            for (int i = 0; i < steps.Length; i++)
            {
                steps[i].SetProgress(i + 1, screens.Length);
                screens[i] = steps[i];
            }
            screens[steps.Length] = new Summary(context);
            return screens;
        }

        /// <summary>
        /// The screen after index in the direction step (1 or -1), passing over the screens
        /// whose GUISkip() is true; outside the array when there is none.
        /// </summary>
        internal static int NextScreen(ControlsForm[] screens, int index, int step)
        {
            do
            {
                index += step;
            } while (index >= 0 && index < screens.Length && screens[index].GUISkip());
            return index;
        }

        private static void Run(ControlsForm[] screens)
        {
            int index = NextScreen(screens, -1, 1);
            while (index >= 0 && index < screens.Length)
            {
                switch (screens[index].ShowScreen())
                {
                    case ScreenResult.Next:
                        index = NextScreen(screens, index, 1);
                        break;
                    case ScreenResult.Back:
                        index = NextScreen(screens, index, -1);
                        break;
                    default:
                        return;
                }
            }
        }
    }
}
