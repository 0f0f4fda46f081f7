/*
 * Pins down the helpers the screens rely on, one test each: number parsing, the key=value
 * configuration file, property lookups in the settings and image XML, SKU tiers chosen by ME
 * region size, and paths made relative to the build tool's folder. Each test builds its own
 * context or file, so the tests don't share state.
 */
using System;
using System.IO;
using Xunit;

namespace ConfigWizard.Tests
{
    /// <summary>
    /// The rules the screens rest on: number parsing, the text configuration file, the settings
    /// and image XML lookups, the SKU tiers and relative paths.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void Str2IntReadsHexAndDecimalAndReportsBadText()
        {
            int value;
            // The prefix is matched in either case and the hex digits are too, so "0X1f" gives 31.
            Assert.Equal(31, WizardUtils.Str2Int("0X1f"));
            Assert.Equal(12, WizardUtils.Str2Int("12"));
            Assert.Equal(0, WizardUtils.Str2Int(""));
            // A null string counts as parsed; malformed hex fails and sets value to 0.
            Assert.True(WizardUtils.Str2Int(null, out value));
            Assert.False(WizardUtils.Str2Int("0xZZ", out value));
            Assert.Equal(0, value);
        }

        [Fact]
        public void ConfFileSplitsAtTheFirstEqualsStopsAtADuplicateKeyAndStartsEmptyWithoutAFile()
        {
            string path = Wizard.File("conf.txt", 0);
            // The line b=x=y splits at its first equals sign, and reading stops at the second a=,
            // so a keeps 1 and d is never read.
            File.WriteAllText(path, "a=1\nb=x=y\nc=2\na=3\nd=4\n");
            ConfFile conf = new ConfFile(path);
            Assert.Equal("1", conf.GetProperty("a"));
            Assert.Equal("x=y", conf.GetProperty("b"));
            Assert.Equal("2", conf.GetProperty("c"));
            Assert.Null(conf.GetProperty("d"));

            ConfFile missing = new ConfFile(Path.Combine(Wizard.Temp, "none.txt"));
            Assert.Null(missing.GetProperty("a"));
            missing.SetProperty("z", "1");
            missing.SetProperty("y", "2");
            string saved = Wizard.File("saved.txt", 0);
            missing.SaveAs(saved);
            // Keys set as z then y are saved as y then z; carriage returns are stripped so either
            // line ending passes.
            Assert.Equal("y=2\nz=1\n", File.ReadAllText(saved).Replace("\r", ""));
        }

        [Fact]
        public void ContextPropertyErrors()
        {
            WizardContext context = Program.CreateContext();
            // Reading a missing settings key gives an empty string, but writing one throws.
            Assert.Equal("", context.GetWizardProperty("FlashConfiguration", "Missing"));
            Assert.Throws<ArgumentException>(() => context.SetWizardProperty("FlashConfiguration", "Missing", "1"));
            Assert.Throws<ArgumentException>(() => context.GetXMLConfigurationProperty("/ftoolRoot/Missing/@value"));
            Assert.Throws<ArgumentException>(() => context.SetXMLConfigurationProperty("/ftoolRoot/Missing/@value", "1"));
            Assert.StartsWith("Help file doesn't exist", context.GetChompedHelpString("VSCCTable", "Missing"));
            // The chomped help text has its newlines removed.
            Assert.DoesNotContain("\n", context.GetChompedHelpString("VSCCTable", "AddVsccEntry"));
        }

        [Fact]
        public void SetSkuTiersFromTheMeRegionSize()
        {
            WizardContext context = Program.CreateContext();
            context.SetXMLConfigurationProperty("/ftoolRoot/Chipset/Region0/PchStraps/PchStrap2/SmBusAsdAddrEn/@value", "true");
            // 512 KiB (512 << 10 bytes) with the flag false gives Ignition and turns the SMBus ASD
            // address strap off.
            Assert.Equal(WizardContext.SKUs.Ignition, context.SetSKU(512 << 10, false));
            Assert.Equal("false", Wizard.Xml(context, "Chipset/Region0/PchStraps/PchStrap2/SmBusAsdAddrEn"));
            // The same size with the flag true gives Consumer, as does 1 MiB with the flag false.
            Assert.Equal(WizardContext.SKUs.Consumer, context.SetSKU(512 << 10, true));
            Assert.Equal(WizardContext.SKUs.Consumer, context.SetSKU(1 << 20, false));
            // The strap is set again so the next call shows that ManagementEnable leaves it on.
            context.SetXMLConfigurationProperty("/ftoolRoot/Chipset/Region0/PchStraps/PchStrap2/SmBusAsdAddrEn/@value", "true");
            Assert.Equal(WizardContext.SKUs.ManagementEnable, context.SetSKU(4 << 20, false));
            Assert.Equal("true", Wizard.Xml(context, "Chipset/Region0/PchStraps/PchStrap2/SmBusAsdAddrEn"));
        }

        [Fact]
        public void RelativeToFitcPathInsideAndOutsideTheRoot()
        {
            string root = WizardPaths.RootDirectory;
            char s = Path.DirectorySeparatorChar;
            // The root already ends in a separator, so a file under it gives ./img/me.bin.
            Assert.Equal("." + s + "img" + s + "me.bin", WizardPaths.GetRelativeToFITCPath(root + "img" + s + "me.bin"));

            // The trailing separator is trimmed first so GetParent climbs two real levels, giving
            // ../../me.bin.
            string parent = Directory.GetParent(Directory.GetParent(root.TrimEnd(s)).FullName).FullName;
            Assert.Equal(".." + s + ".." + s + "me.bin", WizardPaths.GetRelativeToFITCPath(parent + s + "me.bin"));
        }
    }
}
