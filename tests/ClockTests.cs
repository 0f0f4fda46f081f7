/*
 * Exercises the clock customization dialogs through the clock screen and through a clock record
 * directly. Each walk visits SingleEnded, Differential and Miscellaneous in turn; Back returns to
 * the previous dialog with its checked controls intact, Next on the last one accepts, and exit
 * cancels that walk only. Helpers set check boxes and combo boxes by name and read the register
 * text box whose name is the register name followed by "reg".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ConfigWizard.Base_Screens;
using ConfigWizard.Clocks;
using Xunit;

namespace ConfigWizard.Tests
{
    /// <summary>
    /// The clock screen's Customize walk through the record's three dialogs, and the register
    /// values the dialogs show.
    /// </summary>
    public class ClockTests
    {
        static void Check(Form dialog, string name, bool value)
        {
            Gui.Find<CheckBox>(dialog, name).Checked = value;
        }

        static void Select(Form dialog, string name, int index)
        {
            Gui.Find<ComboBox>(dialog, name).SelectedIndex = index;
        }

        static string Register(Form dialog, string name)
        {
            // For example, "OCKEN" reads the text box named "OCKENreg".
            return Gui.Find<TextBox>(dialog, name + "reg").Text;
        }

        [Fact]
        public void CustomizeWalksTheDialogsWithOkAndBack()
        {
            ControlsForm[] screens = Program.CreateScreens(Program.CreateContext());
            try
            {
                // Index 5 of the created screens is the clock configuration screen.
                ClockConfiguration screen = (ClockConfiguration)screens[5];
                screen.Show();
                Assert.Equal("Default", Gui.Find<Label>(screen, "Status").Text);
                bool kept = false;
                // The steps tick F0OCKEN and go on, go Back, read whether the tick survived and go
                // on, then accept the last two dialogs, five dialogs in all.
                List<string> seen = Gui.WithDialogs(() => Gui.Click(screen, "customize_btn"),
                    f => { Check(f, "F0OCKEN", true); Gui.Click(f, "next_btn"); },
                    f => Gui.Click(f, "back_btn"),
                    f => { kept = Gui.Find<CheckBox>(f, "F0OCKEN").Checked; Gui.Click(f, "next_btn"); },
                    f => Gui.Click(f, "next_btn"),
                    f => Gui.Click(f, "next_btn"));

                Assert.Equal(new[] { "SingleEnded", "Differential", "SingleEnded", "Differential", "Miscellaneous" }, seen);
                Assert.True(kept);
                // Accepting the walk changes the status label from Default to Customize.
                Assert.Equal("Customize", Gui.Find<Label>(screen, "Status").Text);
            }
            finally
            {
                foreach (ControlsForm screen in screens)
                    screen.Dispose();
            }
        }

        [Fact]
        public void CancelRestoresTheValuesOfThatWalkOnly()
        {
            ClockRecord record = new ClockRecord(0, Program.CreateContext());
            // The first walk ticks F0OCKEN and accepts all three dialogs.
            Gui.WithDialogs(() => record.ShowWizard(),
                f => { Check(f, "F0OCKEN", true); Gui.Click(f, "next_btn"); },
                f => Gui.Click(f, "next_btn"),
                f => Gui.Click(f, "next_btn"));
            // The second walk ticks F1OCKEN, moves on, ticks PEGA, then exits, cancelling only
            // this walk.
            Gui.WithDialogs(() => record.ShowWizard(),
                f => { Check(f, "F1OCKEN", true); Gui.Click(f, "next_btn"); },
                f => { Check(f, "PEGA", true); Gui.Click(f, "exit_btn"); });

            // The first walk's change stays, while the second walk's F1OCKEN and the parameter
            // read as PAOCKEN return to 0.
            Assert.Equal(1, record.GetParam("F0OCKEN"));
            Assert.Equal(0, record.GetParam("F1OCKEN"));
            Assert.Equal(0, record.GetParam("PAOCKEN"));
            // Cancel leaves the status that the first, accepted walk set.
            Assert.Equal(ClockRecord.RecordStatus.Customize, record.Status);
        }

        [Fact]
        public void DialogsShowTheRegistersPackedFromTheirControls()
        {
            ClockRecord record = new ClockRecord(0, Program.CreateContext());
            List<string> registers = new List<string>();
            Gui.WithDialogs(() => record.ShowWizard(),
                f =>
                {
                    Check(f, "F1OCKEN", true);
                    Select(f, "F1SS", 1);
                    Select(f, "F1SLC", 1);
                    Check(f, "F1SDLSR", true);
                    Check(f, "CLKRUNCEN_FLEX3", true);
                    Check(f, "PCI4OCKEN", true);
                    Select(f, "PCI4SLC", 7);
                    Check(f, "PCI0SDLSR", true);
                    Check(f, "CLKRUNCEN2", true);
                    // Registers are read after every control is set and before Next, so they show
                    // the values packed from those controls.
                    foreach (string name in new[] { "OCKEN", "FCSS", "PM2", "SEBP1", "SEBP2" })
                        registers.Add(Register(f, name));
                    Gui.Click(f, "next_btn");
                },
                f =>
                {
                    Check(f, "SRC1", true);
                    Select(f, "SRC1Mapping", 10);
                    Check(f, "PEGB", true);
                    Select(f, "PEGBMapping", 3);
                    // The Differential dialog has its own OCKEN register, separate from the
                    // SingleEnded one.
                    foreach (string name in new[] { "OCKEN", "PMSRCCLK1", "PMSRCCLK2" })
                        registers.Add(Register(f, name));
                    Gui.Click(f, "next_btn");
                },
                f =>
                {
                    // Both boxes are cleared before IBEN and PM1 are read.
                    Check(f, "BCLKIN", false);
                    Check(f, "SSCEnable", false);
                    registers.Add(Register(f, "IBEN"));
                    registers.Add(Register(f, "PM1"));
                    Gui.Click(f, "next_btn");
                });

            // By position, the first five values come from the SingleEnded dialog, the next three
            // from Differential and the last two from Miscellaneous, so 0x802 is SingleEnded's
            // OCKEN and 0x8020802 is Differential's.
            Assert.Equal(new[] { "0x802", "0x4434", "0x104", "0x30", "0xE0001", "0x8020802", "0xF0", "0xF30", "0x1", "0x0" }, registers);
            // A name the record does not know throws ArgumentException for both writing and
            // reading.
            Assert.Throws<ArgumentException>(() => record.SetParam("F4OCKEN", 1));
            Assert.Throws<ArgumentException>(() => record.GetParam("F4OCKEN"));
        }
    }
}
