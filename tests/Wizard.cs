using System;
using System.IO;

namespace ConfigWizard.Tests
{
    /// <summary>
    /// The program's context with the default settings, and image files made for a test.
    /// </summary>
    static class Wizard
    {
        public static readonly string Temp = Path.Combine(Path.GetTempPath(), "ConfigWizardTests");

        static Wizard()
        {
            Directory.CreateDirectory(Temp);
        }

        public static string File(string name, int size)
        {
            // A folder of its own, so that no two tests share a file.
            string folder = Path.Combine(Temp, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            System.IO.File.WriteAllBytes(path, new byte[size]);
            return path;
        }

        /// <summary>
        /// Default settings with an ME image and a BIOS image of the given sizes.
        /// </summary>
        public static WizardContext Context(int meSize, int biosSize)
        {
            WizardContext context = Program.CreateContext();
            context.SetWizardProperty("ImageSourceFiles", "imageMEFW", File("me.bin", meSize));
            context.SetWizardProperty("ImageSourceFiles", "imageBIOS", File("bios.bin", biosSize));
            context.TotalFlashSize = 4;
            return context;
        }

        public static string Xml(WizardContext context, string path)
        {
            return context.GetXMLConfigurationProperty("/ftoolRoot/" + path + "/@value");
        }

        public static string Setting(WizardContext context, string section, string prop)
        {
            return context.GetWizardProperty(section, prop);
        }
    }
}
