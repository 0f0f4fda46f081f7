/*
 * Drives each wizard screen through the Gui helpers as a user would, then checks what the screen
 * left in the shared context. Each test builds a context with Program.CreateContext or
 * Wizard.Context and gives it to a screen. It calls Show before touching any control, sets
 * controls and clicks a button. It then reads back both the wizard settings (Wizard.Setting) and
 * the generated XML configuration (Wizard.Xml). The screen writes into the context object it was
 * given, so the assertions read from that same object after the click.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using ConfigWizard.Base_Screens;
using ConfigWizard.Configuration_Screens;
using ConfigWizard.Setup_Screens;
using ConfigWizard.Special_Screens;
using Xunit;

namespace ConfigWizard.Tests
{
    /// <summary>
    /// Each wizard screen shown and used as a user does, on the program's own context.
    /// </summary>
    public class ScreenTests
    {
        [Fact]
        public void SetupSetsSkuTypeAndLoadsSavedSettings()
        {
            WizardContext context = Program.CreateContext();
            string saved = Path.Combine(Wizard.Temp, "saved.conf");
            context.SetWizardProperty("FlashConfiguration", "DensityComp1", "8MB");
            context.SaveWizardConf(saved);
            // Reloading the defaults drops the 8MB change again, so the 8MB check at the end can
            // only pass if LoadWizardSettings really read the saved file.
            context.LoadWizardConf(WizardPaths.WizardDefaultConfigurationFile);
            using (Setup setup = new Setup(context))
            {
                setup.Show();
                // SKU type is picked before next_btn, and the assertion below expects the click to
                // copy the selection into context.SKU_TYPE.
                Gui.Find<ComboBox>(setup, "SKUType").SelectedItem = WizardContext.SkuType.HM55;
                Gui.Call(setup, "LoadWizardSettings", saved);
                Gui.Click(setup, "next_btn");

                Assert.Equal(WizardContext.SkuType.HM55, context.SKU_TYPE);
                Assert.Equal(saved, Gui.Find<TextBox>(setup, "SettingsFile").Text);
                Assert.Equal("8MB", Wizard.Setting(context, "FlashConfiguration", "DensityComp1"));
            }
        }

        [Fact]
        public void SetupKeepsTheSettingsWhenAFileCannotBeLoaded()
        {
            WizardContext context = Program.CreateContext();
            using (Setup setup = new Setup(context))
            {
                setup.Show();
                // Wizard.File writes three zero bytes, which the screen should fail to load; the
                // handler closes every dialog that appears, and seen[0] is expected to hold the
                // error text.
                var seen = Gui.WithDialogs(() => Gui.Call(setup, "LoadWizardSettings", Wizard.File("broken.conf", 3)), f => f.Close());

                Assert.Contains("could not be loaded", seen[0]);
                // After the failed load the context must still point at the default file and keep
                // the default density of 4MB.
                Assert.Equal(WizardPaths.WizardDefaultConfigurationFile, context.WizardConfFilename);
                Assert.Equal("4MB", Wizard.Setting(context, "FlashConfiguration", "DensityComp1"));
            }
        }

        [Fact]
        public void FlashParamNextWritesSettingsAndImageXml()
        {
            WizardContext context = Program.CreateContext();
            using (FlashParam screen = new FlashParam(context))
            {
                screen.Show();
                NumericUpDown number = Gui.Find<NumericUpDown>(screen, "FlashNum");
                ComboBox density1 = Gui.Find<ComboBox>(screen, "Component1Density");
                number.Value = 2;
                Gui.Find<ComboBox>(screen, "Component2Density").SelectedItem = "2MB";
                Gui.Find<ComboBox>(screen, "ClockFreq").SelectedItem = "33MHz";
                // The first component keeps its default 4MB, so 4MB plus the 2MB picked for
                // component 2 gives the "6 MegaBytes" shown before next_btn is clicked.
                Assert.Equal("6 MegaBytes", Gui.Find<Label>(screen, "TotalFlashSize").Text);
                Gui.Click(screen, "next_btn");

                Assert.Equal("2", Wizard.Setting(context, "FlashConfiguration", "NumComponents"));
                Assert.Equal("2", Wizard.Xml(context, "Chipset/Region0/DescriptorMap/NumComponents"));
                Assert.Equal("2MB", Wizard.Xml(context, "Chipset/Region0/Component/DensityComp2"));
                Assert.Equal("33MHz", Wizard.Xml(context, "Chipset/Region0/Component/FastReadFreq"));
                Assert.Equal("false", Wizard.Xml(context, "ProgSettings/BuildCompactImage"));

                // "<512KB" takes a single component and goes into the image as a compact 512KB.
                density1.SelectedItem = "<512KB";
                // Choosing "<512KB" alone, without clicking next_btn, is expected to drop the
                // component count from 2 to 1 and the total flash size to 0.
                Assert.Equal(1, number.Value);
                Assert.Equal(0, context.TotalFlashSize);
                Gui.Click(screen, "next_btn");

                // The wizard setting keeps the list text "<512KB" as chosen, unlike the XML value
                // checked below.
                Assert.Equal("<512KB", Wizard.Setting(context, "FlashConfiguration", "DensityComp1"));
                Assert.Equal("512KB", Wizard.Xml(context, "Chipset/Region0/Component/DensityComp1"));
                Assert.Equal("true", Wizard.Xml(context, "ProgSettings/BuildCompactImage"));
            }
        }

        [Fact]
        public void ImagePartsShowsSizesSetsSkuAndWritesTheRegions()
        {
            // 0x180000 bytes is 1572864, exactly 1.5 × 1048576, and 10000 bytes is about 0.0095
            // MB, shown rounded as 0.01; their sum, about 1.5095 MB, is shown as 1.51.
            WizardContext context = Wizard.Context(0x180000, 10000);
            using (ImageParts screen = new ImageParts(context))
            {
                screen.Show();
                Assert.Equal("1.5 MegaBytes", Gui.Find<Label>(screen, "FWimageSize").Text);
                Assert.Equal("0.01 MegaBytes", Gui.Find<Label>(screen, "BIOSimageSize").Text);
                Assert.Equal("1.51 MegaBytes", Gui.Find<Label>(screen, "ImageTotalSize").Text);
                Assert.Equal(WizardContext.SKUs.Consumer, context.SKU);
                Assert.True(Gui.NextEnabled(screen));
                Gui.Click(screen, "next_btn");

                // Region2 is expected to take the ME image path from the wizard settings as its
                // input file.
                Assert.Equal(Wizard.Setting(context, "ImageSourceFiles", "imageMEFW"), Wizard.Xml(context, "Chipset/Region2/InputFile"));
                Assert.Equal("True", Wizard.Xml(context, "Chipset/Region1/Enabled"));
                Assert.Equal("False", Wizard.Xml(context, "Chipset/Region3/Enabled"));
                Assert.Equal("0x0", Wizard.Xml(context, "Chipset/Region2/RegionLength"));
                Assert.Equal("True", Wizard.Setting(context, "ImageSourceFiles", "BIOSEnable"));
            }
        }

        [Fact]
        public void ImagePartsDisablesNextOnSizeErrors()
        {
            WizardContext context = Wizard.Context(0x180000, 10000);
            // With a flash size of 1 instead of the 4 that Wizard.Context sets, the 1.5 MB ME
            // image is expected to make Next unavailable.
            context.TotalFlashSize = 1;
            using (ImageParts screen = new ImageParts(context))
            {
                screen.Show();
                Assert.False(Gui.NextEnabled(screen));

                // Manual region sizes must hold the whole file.
                context.TotalFlashSize = 4;
                Gui.Find<RadioButton>(screen, "MEregionManual").Checked = true;
                TextBox size = Gui.Find<TextBox>(screen, "MEregionSize");
                // 0x17FFFF is one byte short of the 0x180000-byte ME file, so it must be refused,
                // while exactly 0x180000 is accepted.
                size.Text = "0x17FFFF";
                Assert.False(Gui.NextEnabled(screen));
                size.Text = "0x180000";
                Assert.True(Gui.NextEnabled(screen));

                // An enabled region needs its file.
                Gui.Find<CheckBox>(screen, "LANRegionEnable").Checked = true;
                Assert.False(Gui.NextEnabled(screen));
            }
        }

        [Fact]
        public void GotoBuildSkipsToSummaryFromSavedSettings()
        {
            WizardContext context = Wizard.Context(0x1000, 0x1000);
            ControlsForm[] screens = Program.CreateScreens(context);
            try
            {
                // Program.CreateScreens is expected to put ImageParts at index 2, which the cast
                // relies on.
                ImageParts parts = (ImageParts)screens[2];
                parts.Show();
                // On a context that was never loaded from a saved file, the goto-build button is
                // expected to stay disabled.
                Assert.False(Gui.Find<Button>(parts, "goto_build_btn").Enabled);
                parts.Hide();

                string saved = Path.Combine(Wizard.Temp, "goto.conf");
                // A save and load round trip through a file is what the test expects to enable
                // goto_build_btn; the flash size is then set again to 4, as Wizard.Context did.
                context.SaveWizardConf(saved);
                context.LoadWizardConf(saved);
                context.TotalFlashSize = 4;
                parts.Show();
                Gui.Click(parts, "goto_build_btn");

                Assert.True(context.GotoBuild);
                Assert.Equal(DialogResult.OK, parts.DialogResult);
                // With GotoBuild set, the screen that Program.NextScreen returns after index 2 is
                // expected to be Summary.
                Assert.IsType<Summary>(screens[Program.NextScreen(screens, 2, 1)]);
            }
            finally
            {
                // The screens come from CreateScreens rather than a using block, so each one is
                // disposed here even when an assertion fails.
                foreach (ControlsForm screen in screens)
                    screen.Dispose();
            }
        }

        [Fact]
        public void VsccTableWritesLoadedEntriesOnNextAndRemovesThem()
        {
            WizardContext context = Program.CreateContext();
            using (VSCCTable screen = new VSCCTable(context))
            {
                screen.Show();
                FlowLayoutPanel panel = Gui.Find<FlowLayoutPanel>(screen, "VSCCTablePanel");
                // The default settings are expected to hold exactly one VSCC entry, which is shown
                // as one row.
                Assert.Single(panel.Controls);
                Gui.Click(screen, "next_btn");

                // GetXMLConfigurationProperty is called directly because this reads the @name
                // attribute, while Wizard.Xml always appends @value.
                Assert.Equal("W25Q64", context.GetXMLConfigurationProperty("/ftoolRoot/Chipset/Region0/MeVsccTable/MeVsccDevice/@name"));
                Assert.Equal("0x20052005", Wizard.Xml(context, "Chipset/Region0/MeVsccTable/MeVsccDevice/MeVsccValue"));
                Assert.Equal(1, context.GetWizardMultiProperty("VSCCTable", "MeVsccTable").Count);

                // The remove button sits on the row control itself; after it is clicked the empty
                // table is expected to disable Next.
                Gui.Click(panel.Controls[0], "remove_btn");
                Assert.Empty(panel.Controls);
                Assert.False(Gui.NextEnabled(screen));
            }
        }

        [Fact]
        public void VsccTableReloadKeepsTheEntryLimitAndFreesEarlierNames()
        {
            WizardContext context = Program.CreateContext();
            using (VSCCTable screen = new VSCCTable(context))
            {
                screen.Show();
                XPathNodeIterator loaded = context.GetWizardMultiProperty("VSCCTable", "MeVsccTable");
                loaded.MoveNext();
                XmlDocument row = new XmlDocument();
                // The text replacement renames every "W25Q64" in the copied row's XML, so the row
                // is loaded as an entry named "Reloaded".
                row.LoadXml(loaded.Current.OuterXml.Replace("W25Q64", "Reloaded"));
                context.ClearWizardMultiProperty("VSCCTable", "MeVsccTable");
                for (int i = 0; i < 30; i++)
                    context.AddWizardMultiProperty("VSCCTable", "MeVsccTable", row.DocumentElement.CreateNavigator());
                Reload(context, screen);
                Assert.Equal(30, Gui.Find<FlowLayoutPanel>(screen, "VSCCTablePanel").Controls.Count);
                // At 30 loaded entries the add button is expected to be disabled, which is the
                // entry limit the test name refers to.
                Assert.False(Gui.Find<Button>(screen, "add_vscc_entry_btn").Enabled);

                context.ClearWizardMultiProperty("VSCCTable", "MeVsccTable");
                Reload(context, screen);
                bool ok = false;
                // After the table is cleared and reloaded, the new entry reuses the name
                // "Reloaded"; Next in the dialog is expected to be enabled, so names from the
                // earlier load must no longer count as taken.
                Gui.WithDialogs(() => Gui.Click(screen, "add_vscc_entry_btn"), dialog =>
                {
                    Gui.Find<TextBox>(dialog, "EntryName").Text = "Reloaded";
                    Gui.Find<TextBox>(dialog, "VendorID").Text = "EF";
                    Gui.Find<TextBox>(dialog, "DeviceID0").Text = "40";
                    Gui.Find<TextBox>(dialog, "DeviceID1").Text = "17";
                    Gui.Find<TextBox>(dialog, "MEVSCC").Text = "20052005";
                    // The state is read before exit_btn closes the dialog, and the assertion runs
                    // outside the handler.
                    ok = Gui.NextEnabled(dialog);
                    Gui.Click(dialog, "exit_btn");
                });
                Assert.True(ok);
            }
        }

        static void Reload(WizardContext context, Form screen)
        {
            // The same reload.conf path is overwritten on each call.
            string saved = Path.Combine(Wizard.Temp, "reload.conf");
            context.SaveWizardConf(saved);
            context.LoadWizardConf(saved);
            // Hiding and showing again gives the screen a new Show after the context was reloaded
            // from the file; the callers then expect the panel to match the loaded entries.
            screen.Hide();
            screen.Show();
        }

        [Fact]
        public void BraidwoodNextWritesXmlAndTextConfig()
        {
            WizardContext context = Program.CreateContext();
            // 4 << 20 is 4194304, a 4 MB size; with P57 the screen is expected not to skip itself.
            context.SetSKU(4 << 20, false);
            context.SKU_TYPE = WizardContext.SkuType.P57;
            using (Braidwood screen = new Braidwood(context))
            {
                Assert.False(screen.GUISkip());
                screen.Show();
                Gui.Find<CheckBox>(screen, "BraidwoodEnable").Checked = true;
                Gui.Find<RadioButton>(screen, "onlySSD").Checked = true;
                Gui.Click(screen, "next_btn");
            }
            string xml = Path.Combine(Wizard.Temp, "braidwood.xml");
            // SaveFITCConfFile is expected to write a text file beside the XML with the same name
            // and a .txt extension, which the last assertion reads.
            context.SaveFITCConfFile(xml);

            Assert.Equal("SSD", Wizard.Setting(context, "Braidwood", "SSD_NVMHCI_Support"));
            Assert.Equal("True", Wizard.Xml(context, "Chipset/Region0/PchStraps/PchStrap14/SsdEnabled"));
            Assert.Equal("False", Wizard.Xml(context, "Chipset/Region0/PchStraps/PchStrap14/NvmhciEnabled"));
            Assert.Equal("True", Wizard.Xml(context, "Chipset/Region0/PchStraps/PchStrap10/VeEnableDisable"));
            Assert.Equal("0x00014100", Wizard.Xml(context, "Chipset/Region0/PchStraps/PchStrap14/VeSoftStrap1"));
            Assert.Contains("Braidwood Technology Permanently Disabled?=No", File.ReadAllText(Path.ChangeExtension(xml, ".txt")));
        }

        [Fact]
        public void BraidwoodIsSkippedOnHM55AndOnIgnition()
        {
            WizardContext context = Program.CreateContext();
            context.SetSKU(4 << 20, false);
            context.SKU_TYPE = WizardContext.SkuType.HM55;
            using (Braidwood screen = new Braidwood(context))
            {
                // GUISkip is called without Show, and the assertions below expect it to write the
                // disabled defaults (NONE and SsdEnabled false) into the context on its own.
                Assert.True(screen.GUISkip());
                Assert.Equal("NONE", Wizard.Setting(context, "Braidwood", "SSD_NVMHCI_Support"));
                Assert.Equal("false", Wizard.Xml(context, "Chipset/Region0/PchStraps/PchStrap14/SsdEnabled"));

                context.SKU_TYPE = WizardContext.SkuType.P55;
                // A P55 SKU type with a size of 0x1000 (4096) passed to SetSKU is also expected to
                // skip the screen.
                context.SetSKU(0x1000, false);
                Assert.True(screen.GUISkip());
            }
        }
    }
}
