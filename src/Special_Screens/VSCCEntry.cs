/*
 * Shows a modal dialog for editing one VSCC flash entry, kept as a small XML document: a device
 * element with a name attribute plus four child elements whose value attributes hold the vendor
 * byte, two device bytes and the ME VSCC value. The constructor loads a historical VSCC table once
 * for all instances, builds the XML from the given string or a default template, and fills the
 * text boxes from it. Every text change reruns ValidateAll, which enables OK only when all fields
 * pass and the table lookup succeeds. ShowWizard refills the boxes, shows the dialog and, on OK,
 * writes the texts back into the XML and records the name in a static list of used names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ConfigWizard;

namespace ConfigWizard.Special_Screens
{
    public partial class VSCCEntry : ConfigWizard.Base_Screens.ControlsForm
    {
        #region Variables and Constants

        
        public const string WIZARD_CONF_SECTION = "VSCCEntry";
        /// <summary>
        /// Shared by every instance and created by the first constructor; a failing Load is
        /// swallowed, so ShowWizard checks Valid before the dialog opens.
        /// </summary>
        private static VSCCommn vsccommn = null;
        /// <summary>
        /// The element and attribute names here must match the tags passed to GetField and
        /// SetField, or those lookups fail.
        /// </summary>
        private const string DefaultEntryXMLstring =        
        "<MeVsccDevice name=\"\">\r\n" +
        "\t   <VendorId value=\"0x00\" edit=\"true\" visible=\"true\" name=\"Vendor ID\" help_text=\"The vendor specific byte of the JEDEC ID.\"/>\r\n" +
        "\t   <DeviceId0 value=\"0x00\" edit=\"true\" visible=\"true\" name=\"Device ID 0\" help_text=\"The first device specific byte of the JEDEC ID.\"/>\r\n" +
        "\t   <DeviceId1 value=\"0x00\" edit=\"true\" visible=\"true\" name=\"Device ID 1\" help_text=\"The second device specific byte of the JEDEC ID.\"/>\r\n" +
        "\t   <MeVsccValue value=\"0x00000000\" edit=\"true\" visible=\"true\" name=\"VSCC register value\" help_text=\"This entry will only add SPI flash support for Intel® Management Engine FW. Contact your BIOS vendor to ensure Host VSCC will be set for this part.\"/>\r\n" +
        "\t   </MeVsccDevice>";
        
        /// <summary>
        /// Static, so the last SetControls call on any instance sets it; ValidateAll uses it to
        /// skip the duplicate-name check while the name is unchanged, letting an existing entry be
        /// edited without clashing with its own name.
        /// </summary>
        private static string OriginalEntryName;

        private XmlDocument EntryXML;
        /// <summary>
        /// Names already in use, stored trimmed and without repeats; shared across all instances.
        /// </summary>
        private static List<string> EntryNames = new List<string>();
        
        /// <summary>
        /// Edits reach this document only when the user presses OK in ShowWizard.
        /// </summary>
        public XmlDocument Value { get { return EntryXML; } }
        public string FlashEntryName { get { return this.EntryName.Text; } }

        public VSCCEntry(WizardContext context, string EntryXMLstring)
            : base(context)
        {
            InitializeComponent();

            // Base_Screens.Controls Initialization
            AdjustControls(this.Size.Height);
            NextText("OK");
            ExitText("Cancel");
            ShowExitWarning = false;
            BackEnable(false);
            BackHide(false);

            if (vsccommn == null)
            {
                vsccommn = new VSCCommn();
                try
                {
                    vsccommn.Load(WizardPaths.VSCCommnFile);
                }
                catch (Exception)
                { }
            }

            // A null string selects the default template; any other string must be well-formed
            // XML, or LoadXml throws out of the constructor.
            if (EntryXMLstring == null)
            {
                EntryXML = new XmlDocument();
                EntryXML.LoadXml(DefaultEntryXMLstring);
            }
            else
            {
                EntryXML = new XmlDocument();
                EntryXML.LoadXml(EntryXMLstring);
            }

            SetHelp(this.VendorID, "VendorId");
            SetHelp(this.DeviceID0, "DeviceId0");
            SetHelp(this.DeviceID1, "DeviceId1");
            SetHelp(this.MEVSCC, "MeVsccValue");
            SetHelp(this.EntryName, "MeVsccDevice");

            SetControls();
        }

        /// <summary>
        /// The name is trimmed before both the check and the add, so " A " and "A" count as one
        /// entry.
        /// </summary>
        public static void AddToEntryNamesList(string EntryNameToAdd)
        {
            if (!EntryNames.Contains(EntryNameToAdd.Trim()))
                EntryNames.Add(EntryNameToAdd.Trim());
        }

        public static void RemoveFromEntryNamesList(string EntryNameToRemove)
        {
            if (EntryNames.Contains(EntryNameToRemove.Trim()))
                EntryNames.Remove(EntryNameToRemove.Trim());
        }

        #endregion

        #region Get/Set the controls

        /// <summary>
        /// Reads the first element with this tag; if the tag or attribute is absent, a null
        /// dereference throws.
        /// </summary>
        private string GetField(string param, string attr)
        {
            return EntryXML.GetElementsByTagName(param)[0].Attributes[attr].Value;
        }

        private void GetField(TextBox box, string param, string attr)
        {
            box.Text = GetField(param, attr);
        }

        private void SetField(TextBox box, string param, string attr)
        {
            SetField(box.Text, param, attr);
        }

        private void SetField(string text, string param, string attr)
        {
            EntryXML.GetElementsByTagName(param)[0].Attributes[attr].Value = text;
        }

        public override void ScreenInit()
        {
            EntryName.Focus();
        }

        private void SetControls()
        {
            GetField(this.VendorID, "VendorId", "value");
            GetField(this.DeviceID0, "DeviceId0", "value");
            GetField(this.DeviceID1, "DeviceId1", "value");
            this.MEVSCC.Text = GetField("MeVsccValue", "value");
            GetField(this.EntryName, "MeVsccDevice", "name");
            // Captured after the boxes are filled, so the check in ValidateAll compares against
            // the name as loaded.
            OriginalEntryName = this.EntryName.Text;
            ValidateAll();
        }
        #endregion

        public bool ShowWizard()
        {
            // The table load may have failed silently in the constructor, so the dialog is refused
            // here instead.
            if(!vsccommn.Valid)
            {
                MessageBox.Show(String.Format("The historical VSCC file '{0}' could not be found or it is corrupted.", WizardPaths.GetRelativeToFITCPath(WizardPaths.VSCCommnFile)), WizardContext.WIZARD_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            // Re-assign the values each time the dialog is displayed.
            SetControls();

            // Each TextChanged handler validates while the dialog is open, so OK can only be
            // pressed with valid fields.
            DialogResult res = ShowDialog();
            if (res == DialogResult.OK)
            {
                // Assign the entry name once when the user hits "OK"
                AddToEntryNamesList(EntryName.Text);
                SetField(this.VendorID, "VendorId", "value");
                SetField(this.DeviceID0, "DeviceId0", "value");
                SetField(this.DeviceID1, "DeviceId1", "value");
                SetField(this.MEVSCC.Text, "MeVsccValue", "value");
                SetField(this.EntryName.Text, "MeVsccDevice", "name");
                return true;
            }
            else   // DialogResult.Cancel
                return false;
        }

        private void ValidateAll()
        {
            // The vendor and both device fields are single bytes, so 0xFF is their limit; the
            // value field reuses the variable with UInt32.MaxValue.
            uint maxValue = 0xFF;
            int value0, value1, value2, value3;
            bool flag = true;

            flag &= WizardUtils.SetError(this.EntryName, errorProvider1, this.EntryName.Text.Length != 0, String.Format("No entry name was specified."));
            // The comparison is case-sensitive on the raw text while the lookup uses trimmed text:
            // with "A" loaded, typing "B" when "B" is already listed fails, but retyping "A" skips
            // the check.
            if (flag && String.Compare(OriginalEntryName, this.EntryName.Text, false) != 0)
                flag &= WizardUtils.SetError(this.EntryName, errorProvider1, !EntryNames.Contains(this.EntryName.Text.Trim()), String.Format("The VSCC entry {0} already exists.", this.EntryName.Text));
            flag &= WizardUtils.SetError(this.VendorID, errorProvider1, WizardUtils.Str2Int(this.VendorID.Text, out value0) && value0 <= maxValue, String.Format("Value must be between 0x0 - 0x{0:X}.", maxValue));
            flag &= WizardUtils.SetError(this.DeviceID0, errorProvider1, WizardUtils.Str2Int(this.DeviceID0.Text, out value1) && value1 <= maxValue, String.Format("Value must be between 0x0 - 0x{0:X}.", maxValue));
            flag &= WizardUtils.SetError(this.DeviceID1, errorProvider1, WizardUtils.Str2Int(this.DeviceID1.Text, out value2) && value2 <= maxValue, String.Format("Value must be between 0x0 - 0x{0:X}.", maxValue));
            maxValue = UInt32.MaxValue;
            flag &= WizardUtils.SetError(this.MEVSCC, errorProvider1, WizardUtils.Str2Int(this.MEVSCC.Text, out value3) && value3 <= maxValue, String.Format("Value must be between 0x0 - 0x{0:X}.", maxValue));

            // The lookup runs only when every field parsed, because it casts the parsed values to
            // bytes.
            if (flag == true)
            {
                uint NewVsccValue = 0;
                // The lookup's result decides pass or fail; its out value picks the message, so 0
                // reports the part as absent and a nonzero value such as 0x2005 is shown as the
                // historical value "0x2005". The error is attached to the vendor box.
                flag &= WizardUtils.SetError(this.VendorID, errorProvider1, vsccommn.FindMatch_Main((byte)value0, (byte)value1, (byte)value2, MEVSCC.Text, out NewVsccValue),
                    NewVsccValue == 0 ? "An entry for this flash part does not exist in \"vsccommn.bin\"  Please check PCH SPI programming guide for more detail."
                    : "This vendor has historically used the value \"0x" + NewVsccValue.ToString("X") + "\" for ME VSCC value\r\nPlease verify with the vendor and the PCH SPI programming guide to verify what the correct Intel(r) ME VSCC value should be.");
            }

            // OK is enabled only when every check above passed.
            NextEnable(flag);
        }

        private void ValidateField(TextBox box, uint maxValue)
        {
            try
            {
                if (WizardUtils.Str2Int(box.Text) > maxValue)
                    throw new Exception();
                errorProvider1.SetError(box, "");
            }
            catch (Exception)
            {
                errorProvider1.SetError(box, String.Format("Value must be between 0x0 - 0x{0:X}.", maxValue));
                throw new Exception();
            }
        }

        #region Event Handling

        protected override string GetSectionString()
        {
            return VSCCEntry.WIZARD_CONF_SECTION;
        }

        protected override string GetTitle()
        {
            return "ME VSCC Entries";
        }

        /// <summary>
        /// Shared by the four numeric boxes; all fields are rechecked because the table lookup
        /// depends on all four values together.
        /// </summary>
        private void field_TextChanged(object sender, EventArgs e)
        {
            WizardUtils.ForceHexValue((TextBox)sender);
            ValidateAll();
        }

        /// <summary>
        /// The name box skips ForceHexValue, as names are free text up to 32 characters.
        /// </summary>
        private void EntryName_TextChanged(object sender, EventArgs e)
        {
            ValidateAll();
        }


        #endregion
    }
}
