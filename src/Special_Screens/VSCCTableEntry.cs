/*
 * Shows one ME VSCC entry as a bordered row, with its name in bold over its vendor ID, two device
 * IDs and VSCC value, and Edit and Remove buttons beside them. Every label is read from the
 * entry's XmlDocument. The row keeps the shared list of entry names in step: the name is added
 * when the row is built, the old name is released when an accepted edit changes it, and it is
 * released before the row asks its owner to remove it through the callback passed in.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace ConfigWizard.Special_Screens
{
    /// <summary>
    /// One row of the ME VSCC table screen: the entry's name and values, with Edit and Remove.
    /// </summary>
    public partial class VSCCTableEntry : UserControl
    {
        /// <summary>
        /// The owner supplies this callback; the row only calls it with itself and leaves taking
        /// the row off the screen to the owner.
        /// </summary>
        public delegate void RemoveVSCCEntry(VSCCTableEntry entry);

        private VSCCEntry entry;
        private RemoveVSCCEntry remove;

        public XmlDocument Value { get { return entry.Value; } }

        public VSCCTableEntry(WizardContext context, VSCCEntry entry, RemoveVSCCEntry remove)
        {
            InitializeComponent();
            this.entry = entry;
            this.remove = remove;
            // Entries loaded from the settings never passed through the dialog's OK.
            VSCCEntry.AddToEntryNamesList(GetEntryName());
            ShowEntry();
        }

        private string GetEntryName()
        {
            return Value.DocumentElement.GetAttribute("name");
        }

        private string GetField(string param)
        {
            // Takes the value attribute of the first element with that tag, so each of the four
            // tags must be present with a value attribute.
            return Value.GetElementsByTagName(param)[0].Attributes["value"].Value;
        }

        private void ShowEntry()
        {
            EntryName.Text = GetEntryName();
            EntryValues.Text = String.Format("Vendor ID {0}, Device ID {1} {2}, ME VSCC {3}",
                GetField("VendorId"), GetField("DeviceId0"), GetField("DeviceId1"), GetField("MeVsccValue"));
        }

        private void edit_btn_Click(object sender, EventArgs e)
        {
            // Read before the dialog opens, because afterwards GetEntryName returns the possibly
            // changed name.
            string name = GetEntryName();
            // The old name is released only when the dialog was accepted and the trimmed names
            // differ, so adding a space around the same name keeps it listed.
            if (entry.ShowWizard() && !name.Trim().Equals(GetEntryName().Trim()))
                VSCCEntry.RemoveFromEntryNamesList(name);
            ShowEntry();
        }

        private void remove_btn_Click(object sender, EventArgs e)
        {
            VSCCEntry.RemoveFromEntryNamesList(GetEntryName());
            remove(this);
        }
    }
}
