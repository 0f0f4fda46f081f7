/*
 * Keeps an editable list of VSCC table entries, shown as VSCCTableEntry controls in a scrolling
 * flow panel, each wrapping a VSCCEntry that is edited in its own wizard. ScreenInit rebuilds the
 * list from the wizard configuration, but only after that configuration is reloaded. The add
 * button opens a blank editor. Each entry removes itself through the RemoveVSCCEntry callback.
 * Next replaces the stored table in both the wizard configuration and the XML configuration with
 * the panel's entries, in panel order. The add button is disabled at 30 entries, and Next is
 * disabled while the list is empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using ConfigWizard.Base_Screens;
using ConfigWizard.Properties;
using ConfigWizard.Special_Screens;

namespace ConfigWizard.Configuration_Screens {
    public class VSCCTable : ProgressBarScreen {
        public new const string WIZARD_CONF_SECTION = "VSCCTable";
        /// <summary>
        /// Once the panel holds this many entries the add button is disabled, and removing one
        /// re-enables it.
        /// </summary>
        private const int MAXIMUM_VSCC_ENTRIES = 30;
        /// <summary>
        /// Parent node under which Next writes the MeVsccTable entries in the XML configuration.
        /// </summary>
        private const string MeVsccTableXPath = "/ftoolRoot/Chipset/Region0";
        
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button add_vscc_entry_btn;
		private System.Windows.Forms.GroupBox groupBox3;
		private FlowLayoutPanel VSCCTablePanel;
        /// <summary>
        /// Shows the empty-table message beside the add button; setting an empty string clears it.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public VSCCTable(WizardContext context) : base(context) {
            InitializeComponent();

			SetHelp (add_vscc_entry_btn, "AddVsccEntry");

		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.add_vscc_entry_btn = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.VSCCTablePanel = new System.Windows.Forms.FlowLayoutPanel();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// add_vscc_entry_btn
			// 
			this.add_vscc_entry_btn.Location = new System.Drawing.Point(180, 550);
			this.add_vscc_entry_btn.Name = "add_vscc_entry_btn";
			this.add_vscc_entry_btn.Size = new System.Drawing.Size(146, 30);
			this.add_vscc_entry_btn.TabIndex = 18;
			this.add_vscc_entry_btn.Text = "Add table entry...";
			this.add_vscc_entry_btn.UseVisualStyleBackColor = true;
			this.add_vscc_entry_btn.Click += new System.EventHandler(this.add_vscc_entry_btn_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.VSCCTablePanel);
			this.groupBox3.Location = new System.Drawing.Point(12, 79);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(479, 465);
			this.groupBox3.TabIndex = 19;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "ME VSCC Table";
			// 
			// VSCCTablePanel
			// 
			this.VSCCTablePanel.AutoScroll = true;
			this.VSCCTablePanel.Location = new System.Drawing.Point(6, 19);
			this.VSCCTablePanel.Name = "VSCCTablePanel";
			this.VSCCTablePanel.Size = new System.Drawing.Size(465, 440);
			this.VSCCTablePanel.TabIndex = 0;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// VSCCTable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(503, 646);
			this.Controls.Add(this.add_vscc_entry_btn);
			this.Controls.Add(this.groupBox3);
			this.Name = WIZARD_CONF_SECTION;
			this.Controls.SetChildIndex(this.title, 0);
			this.Controls.SetChildIndex(this.groupBox3, 0);
			this.Controls.SetChildIndex(this.add_vscc_entry_btn, 0);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        #region WIZARD Screen 

        public override void ScreenInit() {
            

            // Reinit this screen only when the wizard configuration was reloaded
            if (!WizardConfigurationReload())
                return;

            // Cleared first so that reloading does not duplicate entries; the names of the
            // cleared entries are free again.
			foreach (VSCCTableEntry vscc_entry in VSCCTablePanel.Controls)
				Special_Screens.VSCCEntry.RemoveFromEntryNamesList(vscc_entry.Value.DocumentElement.GetAttribute("name"));
            VSCCTablePanel.Controls.Clear();
			// Each stored MeVsccTable node's outer XML becomes one entry, added silently without
			// opening the editor.
			XPathNodeIterator xi = context.GetWizardMultiProperty(WIZARD_CONF_SECTION, "MeVsccTable");
			while (xi.MoveNext()) {
				AddVsccEntry (xi.Current.OuterXml, true);
			}
			// A reloaded table gets the same limits as one edited on screen.
			add_vscc_entry_btn.Enabled = VSCCTablePanel.Controls.Count < MAXIMUM_VSCC_ENTRIES;
			NextEnable(VSCCTablePanel.Controls.Count != 0);
			errorProvider1.SetError(add_vscc_entry_btn, VSCCTablePanel.Controls.Count != 0 ? "" : "The VSCC Table does not contain any device entries.\r\nPlease add any supported devices to the table and rebuild.");
		}
	
		protected override String GetTitle() {
			return "Intel ME VSCC Table Configuration";
		}

		protected override String GetSectionString() {
			return WIZARD_CONF_SECTION;
		}

		/// <summary>
		/// Both stores are cleared first, so entries removed on screen do not survive, and
		/// re-adding in panel order keeps the stored order equal to the displayed order.
		/// </summary>
		public override void Next() {
			context.ClearWizardMultiProperty(WIZARD_CONF_SECTION, "MeVsccTable");
			context.ClearXMLConfigurationMultiProperty(MeVsccTableXPath, "MeVsccTable", " name=\"ME VSCC Table\"");

			foreach (VSCCTableEntry vscc_entry in VSCCTablePanel.Controls) {
				// One navigator over the entry's document is written to both the wizard store and
				// the XML configuration.
				XPathNavigator nav = vscc_entry.Value.CreateNavigator();
				context.AddWizardMultiProperty (WIZARD_CONF_SECTION, "MeVsccTable", nav);
				context.AddXMLConfigurationMultiProperty(MeVsccTableXPath, "MeVsccTable", nav);
			}
		}

		public override bool SKUSkip() {
			// The screen is skipped for the Ignition SKU.
			return context.SKU == WizardContext.SKUs.Ignition;
		}

		public override bool GUISkip() {
			// bool.Parse accepts only "True" or "False" (any case), so the UpdateOnly property
			// must hold one of those.
			return context.GotoBuild ||
				SKUSkip () ||
				// If Update is only, we shouldn't do the ME region
				bool.Parse(context.GetWizardProperty ("ImageSourceFiles", "UpdateOnly"));
		}
		#endregion

		#region VSCC Table Functions
		/// <summary>
		/// Passed as a delegate to every VSCCTableEntry, which calls it to remove itself; after
		/// removal the count is below the cap again.
		/// </summary>
		public void RemoveVSCCEntry(VSCCTableEntry entry) {
			VSCCTablePanel.Controls.Remove(entry);

			// allow table to add new entries
			if (VSCCTablePanel.Controls.Count < MAXIMUM_VSCC_ENTRIES)
				add_vscc_entry_btn.Enabled = true;

			if (VSCCTablePanel.Controls.Count == 0) {
				// At least One entry is required
				NextEnable(false);
				errorProvider1.SetError(add_vscc_entry_btn, "The VSCC Table does not contain any device entries.\r\nPlease add any supported devices to the table and rebuild.");
			}
		}
		
		private void add_vscc_entry_btn_Click(object sender, EventArgs e) {
			// A null XML string starts a blank entry; if the editor is cancelled nothing is added
			// and the count stays the same.
			AddVsccEntry(null, false);

			if (VSCCTablePanel.Controls.Count != 0) {
				NextEnable(true);
				errorProvider1.SetError(add_vscc_entry_btn, "");
			}

			// Checks for an exact match because one click adds at most one entry; for example,
			// going from 29 to 30 disables the button.
			if (VSCCTablePanel.Controls.Count == MAXIMUM_VSCC_ENTRIES)
				add_vscc_entry_btn.Enabled = false;
		}

		private void AddVsccEntry(string EntryXmlstring, bool silence) {
			Special_Screens.VSCCEntry editTableEntry = new Special_Screens.VSCCEntry(context, EntryXmlstring);
			// When silence is true, ShowWizard is never called and the entry is added as-is;
			// otherwise the entry is added only when ShowWizard returns true.
			if (silence || editTableEntry.ShowWizard()) {
				VSCCTableEntry newEntry = new VSCCTableEntry(context, editTableEntry, new VSCCTableEntry.RemoveVSCCEntry(RemoveVSCCEntry));
				VSCCTablePanel.Controls.Add(newEntry);
			}
		}
		#endregion
	}
}
