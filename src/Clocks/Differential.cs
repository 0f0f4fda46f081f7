/*
 * Edits one clock record's differential-clock settings. Each enable check box writes 1 or 0 into a
 * named record parameter, and each request-mapping list writes a code taken from MappingPrefix.
 * The graphics-mode list writes a fixed PLLEN, DIVEN and SSCCTL trio into the record and stores
 * its own index. ScreenInit loads the controls from the record; because setting Checked or
 * SelectedIndex raises the change handlers, loading also writes values back and enables or
 * disables the mapping lists. Every handler ends with ShowRegisters, which refreshes the read-only
 * hex boxes from the record's register properties.
 */
using System;
using System.Windows.Forms;

namespace ConfigWizard.Clocks
{
    public partial class Differential : Base_Screens.ControlsForm
    {
        /// <summary>
        /// Returned by GetSectionString as this screen's section name.
        /// </summary>
        public const string WIZARD_CONF_SECTION = "DifferentialClocks";

        /// <summary>
        /// The values an enable is stored as when its box is ticked or not. ScreenInit ticks a box
        /// when the record holds the "on" value.
        /// </summary>
        private const int SRCxOCKEN = 1;
        private const int SRCxOCKEN_NOT = 0;

        /// <summary>
        /// BCLK0 has its own on/off pair, which ScreenInit compares against and
        /// BCLK0_CheckedChanged writes.
        /// </summary>
        private const int BCLK0OCKEN = 1;
        private const int BCLK0OCKEN_NOT = 0;


        /// <summary>
        /// These are the on/off values used for DMI, DP120_BCLK1, PEGA and PEGB.
        /// </summary>
        private const int xxOCKEN = 1;
        private const int xxOCKEN_NOT = 0;


        /// <summary>
        /// This is the register trio for mode index 0. Both ScreenInit and
        /// comboBox1_SelectedIndexChanged apply it, so the two copies of the index-to-trio choice
        /// must stay the same.
        /// </summary>
        private const uint PLLEN_IG = 0x8000040C;
        private const uint DIVEN_IG = 0x303;
        private const int SSCCTL_IG = 0x1010100;

        /// <summary>
        /// This is the register trio for mode index 1.
        /// </summary>
        private const uint PLLEN_BTM_EG = 0x8000041B;
        private const uint DIVEN_BTM_EG = 0x100;
        private const int SSCCTL_BTM_EG = 0x1010101;

        /// <summary>
        /// This is the register trio for mode index 2, and for any other index that reaches the
        /// final else branch.
        /// </summary>
        private const uint PLLEN_BTM_IG = 0x8000041C;
        private const uint DIVEN_BTM_IG = 0x3;
        private const int SSCCTL_BTM_IG = 0x1010101;

        /// <summary>
        /// Every handler writes straight into this record, so a change lands there as soon as a
        /// control changes.
        /// </summary>
        private readonly ClockRecord record;

        /// <summary>
        /// Gives the stored code for each list position. Positions 0–9 store their own number, and
        /// the last "Disable" position, index 10, stores 0xF. The array must be as long as each
        /// mapping list, because the handlers index it by SelectedIndex.
        /// </summary>
        private int[] MappingPrefix = new int[] { 0x0, 0x1, 0x2, 0x3, 0x4, 0x5, 0x6, 0x7, 0x8, 0x9, 0xF};

        public Differential(ClockRecord record, WizardContext context) : base(context)
        {
            // The designer code ticks every box and leaves each list unselected; ScreenInit relies
            // on that starting state.
            InitializeComponent();
            this.record = record;
            title.Text = GetTitle();
            NextText("OK");
            ExitText("Cancel");
            // Moving from no selection to index 0 raises comboBox1_SelectedIndexChanged. That
            // handler writes the index-0 trio and CBSelectIDX 0 into the record, so record must
            // already be assigned.
            comboBox1.SelectedIndex = 0;
            ShowExitWarning = false;
        }

        protected override string GetTitle()
        {
            return string.Format("OEM Request Record {0} - Differential Clocks", record.Record);
        }

        protected override string GetSectionString()
        {
            return WIZARD_CONF_SECTION;
        }

        public override void ScreenInit()
        {
            // Only a box the record leaves "off" changes state here. Its handler then writes 0
            // back and, for PEG and SRC boxes, disables the matching mapping list. Boxes that stay
            // ticked raise no event and write nothing.
            BCLK0.Checked = record.GetParam("BCLK0OCKEN") == BCLK0OCKEN;
            DMI.Checked = record.GetParam("DMIOCKEN") == xxOCKEN;
            DP120_BCLK1.Checked = record.GetParam("DPBCLK1OCKEN") == xxOCKEN;

            PEGA.Checked = record.GetParam("PAOCKEN") == xxOCKEN;
            PEGB.Checked = record.GetParam("PBOCKEN") == xxOCKEN;

            SRC0.Checked = record.GetParam("SRC0OCKEN") == SRCxOCKEN;
            SRC1.Checked = record.GetParam("SRC1OCKEN") == SRCxOCKEN;
            SRC2.Checked = record.GetParam("SRC2OCKEN") == SRCxOCKEN;
            SRC3.Checked = record.GetParam("SRC3OCKEN") == SRCxOCKEN;
            SRC4.Checked = record.GetParam("SRC4OCKEN") == SRCxOCKEN;
            SRC5.Checked = record.GetParam("SRC5OCKEN") == SRCxOCKEN;
            SRC6.Checked = record.GetParam("SRC6OCKEN") == SRCxOCKEN;
            SRC7.Checked = record.GetParam("SRC7OCKEN") == SRCxOCKEN;

            // A stored code above the item count of 11 selects the last item. For example, a
            // stored 0xF is 15, which is greater than 11, so index 10 is chosen and its handler
            // writes MappingPrefix[10] = 0xF back. A stored 12 also becomes index 10 and is
            // rewritten as 0xF. Codes 0–9 select the matching item directly.
            PEGAMapping.SelectedIndex = record.GetParam("CRQSELPEGA") > PEGAMapping.Items.Count ? PEGAMapping.Items.Count - 1 : record.GetParam("CRQSELPEGA");
            PEGBMapping.SelectedIndex = record.GetParam("CRQSELPEGB") > PEGBMapping.Items.Count ? PEGBMapping.Items.Count - 1 : record.GetParam("CRQSELPEGB");
            SRC0Mapping.SelectedIndex = record.GetParam("CRQSELSRC0") > SRC0Mapping.Items.Count ? SRC0Mapping.Items.Count - 1 : record.GetParam("CRQSELSRC0");
            SRC1Mapping.SelectedIndex = record.GetParam("CRQSELSRC1") > SRC1Mapping.Items.Count ? SRC1Mapping.Items.Count - 1 : record.GetParam("CRQSELSRC1");
            SRC2Mapping.SelectedIndex = record.GetParam("CRQSELSRC2") > SRC2Mapping.Items.Count ? SRC2Mapping.Items.Count - 1 : record.GetParam("CRQSELSRC2");
            SRC3Mapping.SelectedIndex = record.GetParam("CRQSELSRC3") > SRC3Mapping.Items.Count ? SRC3Mapping.Items.Count - 1 : record.GetParam("CRQSELSRC3");
            SRC4Mapping.SelectedIndex = record.GetParam("CRQSELSRC4") > SRC4Mapping.Items.Count ? SRC4Mapping.Items.Count - 1 : record.GetParam("CRQSELSRC4");
            SRC5Mapping.SelectedIndex = record.GetParam("CRQSELSRC5") > SRC5Mapping.Items.Count ? SRC5Mapping.Items.Count - 1 : record.GetParam("CRQSELSRC5");
            SRC6Mapping.SelectedIndex = record.GetParam("CRQSELSRC6") > SRC6Mapping.Items.Count ? SRC6Mapping.Items.Count - 1 : record.GetParam("CRQSELSRC6");
            SRC7Mapping.SelectedIndex = record.GetParam("CRQSELSRC7") > SRC7Mapping.Items.Count ? SRC7Mapping.Items.Count - 1 : record.GetParam("CRQSELSRC7");

            // If this changes the selection, the handler has already written the trio. The
            // branches below repeat the choice so that the trio is also set when the index is
            // unchanged, such as a stored 0 after the constructor already selected 0.
            comboBox1.SelectedIndex = record.GetParam("CBSelectIDX");
            if (comboBox1.SelectedIndex == 0)
            {
                record.PLLEN = PLLEN_IG;
                record.DIVEN = DIVEN_IG;
                record.SSCCTL = SSCCTL_IG;
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                record.PLLEN = PLLEN_BTM_EG;
                record.DIVEN = DIVEN_BTM_EG;
                record.SSCCTL = SSCCTL_BTM_EG;
            }
            else
            {
                record.PLLEN = PLLEN_BTM_IG;
                record.DIVEN = DIVEN_BTM_IG;
                record.SSCCTL = SSCCTL_BTM_IG;
            }
            // Each control is bound to a help key, and the PEG, SRC and mapping controls share one
            // key per kind.
            SetHelp(comboBox1, "RCR123033");
            SetHelp(BCLK0, "BCLK0");
            SetHelp(DMI, "DMI");
            SetHelp(DP120_BCLK1, "DP120BCLK1");
            SetHelp(PEGA, "PEGx");
            SetHelp(PEGB, "PEGx");
            SetHelp(SRC0, "SRCx");
            SetHelp(SRC1, "SRCx");
            SetHelp(SRC2, "SRCx");
            SetHelp(SRC3, "SRCx");
            SetHelp(SRC4, "SRCx");
            SetHelp(SRC5, "SRCx");
            SetHelp(SRC6, "SRCx");
            SetHelp(SRC7, "SRCx");
            SetHelp(PEGAMapping, "CLKRQMapping");
            SetHelp(PEGBMapping, "CLKRQMapping");
            SetHelp(SRC0Mapping, "CLKRQMapping");
            SetHelp(SRC1Mapping, "CLKRQMapping");
            SetHelp(SRC2Mapping, "CLKRQMapping");
            SetHelp(SRC3Mapping, "CLKRQMapping");
            SetHelp(SRC4Mapping, "CLKRQMapping");
            SetHelp(SRC5Mapping, "CLKRQMapping");
            SetHelp(SRC6Mapping, "CLKRQMapping");
            SetHelp(SRC7Mapping, "CLKRQMapping");
            // Refreshes the register display after all the loading writes above.
            ShowRegisters();
        }

        /// <summary>
        /// Formats each value as uppercase hex with no padding, so DIVEN 0x303 shows "0x303" and
        /// 0x3 shows "0x3".
        /// </summary>
        private void ShowRegisters()
        {
            OCKENreg.Text = string.Format("0x{0:X}", record.OCKEN);
            PMSRCCLK1reg.Text = string.Format("0x{0:X}", record.PMSRCCLK1);
            PMSRCCLK2reg.Text = string.Format("0x{0:X}", record.PMSRCCLK2);
            PLLENreg.Text = string.Format("0x{0:X}", record.PLLEN);
            DIVENreg.Text = string.Format("0x{0:X}", record.DIVEN);
            SSCCTLreg.Text = string.Format("0x{0:X}", record.SSCCTL);
        }

        /// <summary>
        /// The ten mapping handlers share this pattern. Each translates the list position into a
        /// code through MappingPrefix, so picking "Disable" at index 10 stores 0xF rather than 10.
        /// </summary>
        private void PEGAMapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            record.SetParam("CRQSELPEGA", MappingPrefix[((ComboBox)sender).SelectedIndex]);
            ShowRegisters();
        }

        private void PEGBMapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            record.SetParam("CRQSELPEGB", MappingPrefix[((ComboBox)sender).SelectedIndex]);
            ShowRegisters();
        }

        private void SRC0Mapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            record.SetParam("CRQSELSRC0", MappingPrefix[((ComboBox)sender).SelectedIndex]);
            ShowRegisters();
        }

        private void SRC1Mapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            record.SetParam("CRQSELSRC1", MappingPrefix[((ComboBox)sender).SelectedIndex]);
            ShowRegisters();
        }

        private void SRC2Mapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            record.SetParam("CRQSELSRC2", MappingPrefix[((ComboBox)sender).SelectedIndex]);
            ShowRegisters();
        }

        private void SRC3Mapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            record.SetParam("CRQSELSRC3", MappingPrefix[((ComboBox)sender).SelectedIndex]);
            ShowRegisters();
        }

        private void SRC4Mapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            record.SetParam("CRQSELSRC4", MappingPrefix[((ComboBox)sender).SelectedIndex]);
            ShowRegisters();
        }

        private void SRC5Mapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            record.SetParam("CRQSELSRC5", MappingPrefix[((ComboBox)sender).SelectedIndex]);
            ShowRegisters();
        }

        private void SRC6Mapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            record.SetParam("CRQSELSRC6", MappingPrefix[((ComboBox)sender).SelectedIndex]);
            ShowRegisters();
        }

        private void SRC7Mapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            record.SetParam("CRQSELSRC7", MappingPrefix[((ComboBox)sender).SelectedIndex]);
            ShowRegisters();
        }

        /// <summary>
        /// The PEG and SRC enable handlers also enable or disable the matching mapping list to
        /// follow the box. A disabled list keeps its selection, and the stored CRQSEL code is left
        /// unchanged.
        /// </summary>
        private void PEGA_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("PAOCKEN", ((CheckBox)sender).Checked ? xxOCKEN : xxOCKEN_NOT);
            PEGAMapping.Enabled = ((CheckBox)sender).Checked;
            ShowRegisters();
        }

        private void PEGB_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("PBOCKEN", ((CheckBox)sender).Checked ? xxOCKEN : xxOCKEN_NOT);
            PEGBMapping.Enabled = ((CheckBox)sender).Checked;
            ShowRegisters();
        }

        private void SRC0_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("SRC0OCKEN", ((CheckBox)sender).Checked ? SRCxOCKEN : SRCxOCKEN_NOT);
            SRC0Mapping.Enabled = ((CheckBox)sender).Checked;
            ShowRegisters();
        }

        private void SRC1_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("SRC1OCKEN", ((CheckBox)sender).Checked ? SRCxOCKEN : SRCxOCKEN_NOT);
            SRC1Mapping.Enabled = ((CheckBox)sender).Checked;     
            ShowRegisters();
        }

        private void SRC2_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("SRC2OCKEN", ((CheckBox)sender).Checked ? SRCxOCKEN : SRCxOCKEN_NOT);
            SRC2Mapping.Enabled = ((CheckBox)sender).Checked;     
            ShowRegisters();
        }

        private void SRC3_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("SRC3OCKEN", ((CheckBox)sender).Checked ? SRCxOCKEN : SRCxOCKEN_NOT);
            SRC3Mapping.Enabled = ((CheckBox)sender).Checked;
            ShowRegisters();
        }

        private void SRC4_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("SRC4OCKEN", ((CheckBox)sender).Checked ? SRCxOCKEN : SRCxOCKEN_NOT);
            SRC4Mapping.Enabled = ((CheckBox)sender).Checked;
            ShowRegisters();
        }

        private void SRC5_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("SRC5OCKEN", ((CheckBox)sender).Checked ? SRCxOCKEN : SRCxOCKEN_NOT);
            SRC5Mapping.Enabled = ((CheckBox)sender).Checked;
            ShowRegisters();
        }

        private void SRC6_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("SRC6OCKEN", ((CheckBox)sender).Checked ? SRCxOCKEN : SRCxOCKEN_NOT);
            SRC6Mapping.Enabled = ((CheckBox)sender).Checked;
            ShowRegisters();
        }

        private void SRC7_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("SRC7OCKEN", ((CheckBox)sender).Checked ? SRCxOCKEN : SRCxOCKEN_NOT);
            SRC7Mapping.Enabled = ((CheckBox)sender).Checked;     
            ShowRegisters();
        }

        /// <summary>
        /// BCLK0, DMI and DP120_BCLK1 have no mapping list, so their handlers only write the enable
        /// parameter.
        /// </summary>
        private void BCLK0_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("BCLK0OCKEN", ((CheckBox)sender).Checked ? BCLK0OCKEN : BCLK0OCKEN_NOT);
            ShowRegisters();
        }

        private void DMI_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("DMIOCKEN", ((CheckBox)sender).Checked ? xxOCKEN : xxOCKEN_NOT);
            ShowRegisters();
        }

        private void DP120_BCLK1_CheckedChanged(object sender, EventArgs e)
        {
            record.SetParam("DPBCLK1OCKEN", ((CheckBox)sender).Checked ? xxOCKEN : xxOCKEN_NOT);
            ShowRegisters();
        }

        /// <summary>
        /// Runs on every selection change, including the one made in the constructor and the one
        /// made in ScreenInit.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 0)
            {
                record.PLLEN = PLLEN_IG;
                record.DIVEN = DIVEN_IG;
                record.SSCCTL = SSCCTL_IG;
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                record.PLLEN = PLLEN_BTM_EG;
                record.DIVEN = DIVEN_BTM_EG;
                record.SSCCTL = SSCCTL_BTM_EG;
            }
            else
            {
                record.PLLEN = PLLEN_BTM_IG;
                record.DIVEN = DIVEN_BTM_IG;
                record.SSCCTL = SSCCTL_BTM_IG;
            }
            // Stores the index, not the trio, so ScreenInit can rebuild the same trio from it
            // later. Index 1 maps back to the *_BTM_EG values and index 2 to the *_BTM_IG values.
            record.SetParam("CBSelectIDX", comboBox1.SelectedIndex);
            ShowRegisters();
        }
    }
}
