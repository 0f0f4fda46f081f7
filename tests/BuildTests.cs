/*
 * Builds a flash image through the wizard's own screens and checks the files and logs that result,
 * then checks the VSCC lookup table by itself. The Build helper opens every screen, lets each test
 * change the context after the image parts screen and before Summary's Build, and joins the
 * message box text and the log window's type name into one string. Tests compare that string and
 * the files in the output folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ConfigWizard.Base_Screens;
using ConfigWizard.Special_Screens;
using Xunit;

namespace ConfigWizard.Tests
{
    /// <summary>
    /// Save and build on the Summary screen with the build tool stand-in, and the historical
    /// VSCC table that the entry dialog checks against.
    /// </summary>
    public class BuildTests
    {
        /// <summary>
        /// Walks ImageParts with a 0x1800 byte ME image and a 0x1000 byte BIOS image, then clicks
        /// Build on Summary with the output folder and name in the settings.
        /// </summary>
        static string Build(Action<WizardContext> beforeBuild, out string output, params Action<Form>[] dialogs)
        {
            // A fresh GUID-named folder per call keeps the runs from reading each other's images.
            WizardContext context = Wizard.Context(0x1800, 0x1000);
            output = Path.Combine(Wizard.Temp, Guid.NewGuid().ToString("N"));
            context.SetWizardProperty("SaveBuild", "OutputImagePath", output);
            context.SetWizardProperty("SaveBuild", "OutputImageName", "img");
            ControlsForm[] screens = Program.CreateScreens(context);
            try
            {
                screens[2].Show();
                // beforeBuild runs only after this Next, so nothing that screen does on Next can
                // undo a change the test makes.
                Gui.Click(screens[2], "next_btn");
                beforeBuild(context);
                Summary summary = (Summary)screens[screens.Length - 1];
                summary.Show();
                // Joining with "|" makes the expected result one string, such as "Flash image
                // build succeeded.|ViewLog".
                return String.Join("|", Gui.WithDialogs(() =>
                {
                    Gui.Click(summary, "build_btn");
                    Gui.Click(summary, "viewlog_btn");
                }, dialogs).ToArray());
            }
            finally
            {
                // All screens are disposed even when a click throws, so no stray form is left open
                // for the next test.
                foreach (ControlsForm screen in screens)
                    screen.Dispose();
            }
        }

        [Fact]
        public void BuildWritesTheXmlTextPairTheImageAndTheLogs()
        {
            // Seeding the cumulative log lets the last assertion prove that the new log is
            // appended after earlier content.
            File.WriteAllText(WizardPaths.FITCLogFile, "earlier build\n");
            string log = null;
            string output;
            // The first step closes the result message box; the second copies the log window's
            // text before closing it.
            string seen = Build(context => { }, out output,
                f => f.Close(),
                f => { log = Gui.Find<TextBox>(f, "LogText").Text; f.Close(); });

            Assert.Equal("Flash image build succeeded.|ViewLog", seen);
            XmlDocument xml = new XmlDocument();
            xml.Load(Path.Combine(output, "img.xml"));
            // The image XML points its Configuration input at the text file written beside it,
            // img.txt in the same folder.
            Assert.Equal(Path.Combine(output, "img.txt"), xml.SelectSingleNode("/ftoolRoot/Chipset/Configuration/InputFile/@value").Value);
            Assert.True(File.Exists(Path.Combine(output, "img.txt")));
            // With no larger RegionLength, the 0x1800 byte ME image rounds up to 0x2000, the next
            // multiple of 4096, and the 0x1000 byte BIOS stays 0x1000, giving 0x3000 bytes.
            Assert.Equal(0x1000 + 0x2000, new FileInfo(Path.Combine(output, "img.bin")).Length);
            string latest = File.ReadAllText(WizardPaths.LatestLogFile);
            Assert.Contains("Build succeeded.", latest);
            // The log window shows the latest log exactly.
            Assert.Equal(latest, log);
            Assert.Equal("earlier build\n" + latest, File.ReadAllText(WizardPaths.FITCLogFile));
        }

        [Fact]
        public void BuildFailsWhenAnInputFileIsMissing()
        {
            string output;
            // Region 2 is read even when not enabled, so pointing its input at an absent file
            // makes the build tool fail.
            string seen = Build(context => context.SetXMLConfigurationProperty("/ftoolRoot/Chipset/Region2/InputFile/@value", Path.Combine(Wizard.Temp, "missing.bin")), out output,
                f => f.Close(),
                f => f.Close());

            Assert.Equal("Flash image build failed.|ViewLog", seen);
            // The image file is created only after every region has been read, so a failed read
            // leaves no img.bin.
            Assert.False(File.Exists(Path.Combine(output, "img.bin")));
            Assert.Contains("Build failed", File.ReadAllText(WizardPaths.LatestLogFile));
        }

        [Fact]
        public void BuildKeepsTheXmlInAFolderWhoseNameHasXmlInIt()
        {
            string folder = Path.Combine(Wizard.Temp, Guid.NewGuid().ToString("N") + ".xml");
            string output;
            // The override replaces the GUID folder, so output goes unused here and the check
            // looks inside folder instead.
            string seen = Build(context => context.SetWizardProperty("SaveBuild", "OutputImagePath", folder), out output,
                f => f.Close(),
                f => f.Close());

            Assert.Equal("Flash image build succeeded.|ViewLog", seen);
            // The folder name ends in .xml, yet the text file must still land inside it under the
            // name img.
            Assert.True(File.Exists(Path.Combine(folder, "img.txt")));
        }

        [Fact]
        public void VsccommnMatchesAndSuggestsFromTheShippedTable()
        {
            VSCCommn table = new VSCCommn();
            uint suggested;
            Assert.True(table.Load(WizardPaths.VSCCommnFile));
            // Vendor 0xEF, device 0x40 0x17 with 0x20052005 matches the shipped table.
            Assert.True(table.FindMatch_Main(0xEF, 0x40, 0x17, "0x20052005", out suggested));
            Assert.False(table.FindMatch_Main(0xC2, 0x20, 0x18, "0x20002000", out suggested));
            // A known device with the wrong value fails but still suggests the table's value for
            // it.
            Assert.Equal(0x20052005u, suggested);
            Assert.False(table.FindMatch_Main(0x99, 0x20, 0x17, "0x20052005", out suggested));
            // Changing only the vendor to 0x99 fails with a suggestion of 0.
            Assert.Equal(0u, suggested);
        }

        [Fact]
        public void VsccommnIsInvalidWhenCorruptOrMissing()
        {
            byte[] data = File.ReadAllBytes(WizardPaths.VSCCommnFile);
            // Inverting the single byte at offset 64 is enough for Load to reject the file.
            data[64] ^= 0xFF;
            string corrupt = Wizard.File("corrupt.bin", 0);
            File.WriteAllBytes(corrupt, data);
            VSCCommn table = new VSCCommn();
            uint suggested;
            Assert.False(table.Load(corrupt));
            Assert.False(table.Valid);
            // An invalid table matches nothing, even the triple that matched the intact file.
            Assert.False(table.FindMatch(0xEF, 0x40, 0x17, 0x2005, out suggested));
            Assert.False(new VSCCommn().Load(Path.Combine(Wizard.Temp, "none.bin")));
        }
    }
}
