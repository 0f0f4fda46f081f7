using System;
using System.Windows.Forms;

namespace ConfigWizard.Clocks
{
    public partial class SingleEnded : Base_Screens.ControlsForm
    {
        public new const string WIZARD_CONF_SECTION = "SingleEndedClocks";

        /// <summary>
        /// Values a checkbox stores in the record. ScreenInit checks a box only for a stored 1.
        /// </summary>
        private const int xxON = 1;
        private const int xxOFF = 0;

        /// <summary>
        /// Every control is named after the record token it edits, so the handlers and ScreenInit
        /// take the token from the control's Name.
        /// </summary>
        private static readonly string[] CHECKBOX_TOKENS = {
                "F0OCKEN","F1OCKEN","F2OCKEN","F3OCKEN",
                "F0SDLSR","F1SDLSR","F2SDLSR","F3SDLSR",
                "CLKRUNCEN_FLEX0","CLKRUNCEN_FLEX1","CLKRUNCEN_FLEX2","CLKRUNCEN_FLEX3",
                "PCI0OCKEN","PCI1OCKEN","PCI2OCKEN","PCI3OCKEN","PCI4OCKEN",
                "PCI0SDLSR","PCI1SDLSR","PCI2SDLSR","PCI3SDLSR","PCI4SDLSR",
                "CLKRUNCEN0","CLKRUNCEN1","CLKRUNCEN2","CLKRUNCEN3","CLKRUNCEN4"
        };

        /// <summary>
        /// The stored value is the combo's SelectedIndex: 0..3 for FxSS, 0..7 for the SLC fields.
        /// </summary>
        private static readonly string[] COMBOBOX_TOKENS = {
                "F0SS","F1SS","F2SS","F3SS",
                "F0SLC","F1SLC","F2SLC","F3SLC",
                "PCI0SLC","PCI1SLC","PCI2SLC","PCI3SLC","PCI4SLC"
        };

        private readonly ClockRecord @record;

        public SingleEnded(ClockRecord record, WizardContext context) : base(context)
        {
            InitializeComponent();
            this.@record = record;
            title.Text = GetTitle();
            NextText("OK");
            ExitText("Cancel");
            ShowExitWarning = false;
        }

        protected override string GetTitle()
        {
            return string.Format("OEM Request Record {0} - Single-Ended Clocks", @record.Record);
        }

        protected override string GetSectionString()
        {
            return WIZARD_CONF_SECTION;
        }

        public override void ScreenInit()
        {
            // Setting a control fires its handler, which writes the same value back. A stored
            // value outside the combo's items makes the ComboBox throw ArgumentOutOfRangeException.
            foreach (string token in CHECKBOX_TOKENS)
            {
                ((CheckBox)Find(token)).Checked = @record.GetParam(token) == xxON;
            }
            foreach (string token in COMBOBOX_TOKENS)
            {
                ((ComboBox)Find(token)).SelectedIndex = @record.GetParam(token);
            }
            for (int i = 0; i < 4; i++)
            {
                SetHelp(Find("F" + i + "OCKEN"), "FLEXEnable");
                SetHelp(Find("F" + i + "SS"), "FLEXSpread");
                SetHelp(Find("F" + i + "SLC"), "SlewRate");
                SetHelp(Find("F" + i + "SDLSR"), "DriveStrength");
                SetHelp(Find("CLKRUNCEN_FLEX" + i), "CLKRUNControl");
            }
            for (int i = 0; i < 5; i++)
            {
                SetHelp(Find("PCI" + i + "OCKEN"), "PCIEnable");
                SetHelp(Find("PCI" + i + "SLC"), "SlewRate");
                SetHelp(Find("PCI" + i + "SDLSR"), "DriveStrength");
                SetHelp(Find("CLKRUNCEN" + i), "CLKRUNControl");
            }
            // The handlers do not fire for values that equal the designer's, so refresh here.
            ShowRegisters();
        }

        private Control Find(string name)
        {
            return Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Reads the packed registers back from the record; call after every change. Values print
        /// as unpadded upper-case hex.
        /// </summary>
        private void ShowRegisters()
        {
            OCKENreg.Text = string.Format("0x{0:X}", @record.OCKEN);
            FCSSreg.Text = string.Format("0x{0:X}", @record.FCSS);
            PM2reg.Text = string.Format("0x{0:X}", @record.PM2);
            SEBP1reg.Text = string.Format("0x{0:X}", @record.SEBP1);
            SEBP2reg.Text = string.Format("0x{0:X}", @record.SEBP2);
        }

        /// <summary>
        /// Shared by all checkboxes: enables, drive strength and CLKRUN# control.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            @record.SetParam(box.Name, box.Checked ? xxON : xxOFF);
            ShowRegisters();
        }

        /// <summary>
        /// Shared by the spread and slew rate combos.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (combo.SelectedIndex < 0)
            {
                return;
            }
            @record.SetParam(combo.Name, combo.SelectedIndex);
            ShowRegisters();
        }
    }
}
