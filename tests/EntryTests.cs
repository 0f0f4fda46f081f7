/*
 * Drives the VSCC table screen's Add and Edit dialogs. Next in the add dialog stays disabled until
 * both the name and the vendor values pass, and the last step shows that renaming a row frees its
 * old name for a later entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ConfigWizard.Configuration_Screens;
using Xunit;

namespace ConfigWizard.Tests
{
    /// <summary>
    /// The ME VSCC entry dialog as the table screen opens it: the vendor check against
    /// vsccommn.bin, the duplicate name check, and Edit on a row.
    /// </summary>
    public class EntryTests
    {
        /// <summary>
        /// Every fill uses vendor C2 and device 20 17, entered without a 0x prefix; only the name
        /// and VSCC value change.
        /// </summary>
        static void Fill(Form dialog, string name, string vscc)
        {
            Gui.Find<TextBox>(dialog, "EntryName").Text = name;
            Gui.Find<TextBox>(dialog, "VendorID").Text = "C2";
            Gui.Find<TextBox>(dialog, "DeviceID0").Text = "20";
            Gui.Find<TextBox>(dialog, "DeviceID1").Text = "17";
            Gui.Find<TextBox>(dialog, "MEVSCC").Text = vscc;
        }

        [Fact]
        public void AddTableEntryChecksVendorAndNameThenEditRenames()
        {
            WizardContext context = Program.CreateContext();
            List<bool> ok = new List<bool>();
            using (VSCCTable screen = new VSCCTable(context))
            {
                screen.Show();
                FlowLayoutPanel panel = Gui.Find<FlowLayoutPanel>(screen, "VSCCTablePanel");
                Gui.WithDialogs(() => Gui.Click(screen, "add_vscc_entry_btn"), dialog =>
                {
                    // Changing the name and then the value one at a time shows each check alone:
                    // Next is enabled only for MX25L64 with 20052005.
                    Fill(dialog, "W25Q64", "20052005");
                    ok.Add(Gui.NextEnabled(dialog));
                    Fill(dialog, "MX25L64", "20002000");
                    ok.Add(Gui.NextEnabled(dialog));
                    Fill(dialog, "MX25L64", "20052005");
                    ok.Add(Gui.NextEnabled(dialog));
                    Gui.Click(dialog, "next_btn");
                });
                Assert.Equal(new[] { false, false, true }, ok);
                // The panel held one row before this add, so the new row is at index 1.
                Assert.Equal(2, panel.Controls.Count);
                // The row shows the vendor with a 0x prefix, although the user typed C2.
                Assert.StartsWith("Vendor ID 0xC2", Gui.Find<Label>(panel.Controls[1], "EntryValues").Text);

                Gui.WithDialogs(() => Gui.Click(panel.Controls[1], "edit_btn"), dialog =>
                {
                    Gui.Find<TextBox>(dialog, "EntryName").Text = "MX25L6405";
                    Gui.Click(dialog, "next_btn");
                });
                // The row relabels itself after the accepted edit.
                Assert.Equal("MX25L6405", Gui.Find<Label>(panel.Controls[1], "EntryName").Text);

                // The old name is free again; Cancel adds nothing.
                Gui.WithDialogs(() => Gui.Click(screen, "add_vscc_entry_btn"), dialog =>
                {
                    // MX25L64 passes again because the rename released it from the name list.
                    Fill(dialog, "MX25L64", "20052005");
                    ok.Add(Gui.NextEnabled(dialog));
                    // Exit cancels the dialog, so no row is added.
                    Gui.Click(dialog, "exit_btn");
                });
                Assert.True(ok[3]);
                Assert.Equal(2, panel.Controls.Count);
                Gui.Click(screen, "next_btn");
                // Next writes the rows into the image XML; XPath counts from 1, so MeVsccDevice[2]
                // is the renamed second row.
                Assert.Equal("MX25L6405", context.GetXMLConfigurationProperty("/ftoolRoot/Chipset/Region0/MeVsccTable/MeVsccDevice[2]/@name"));
            }
        }
    }
}
