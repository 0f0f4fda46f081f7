/*
 * Presents three check boxes that edit parameters of one ClockRecord, and shows the record's PM1
 * and IBEN values as hex. ScreenInit loads the check boxes from the record's parameters. Each
 * check-box handler writes its parameter back to the same record and then refreshes the two
 * register boxes. Setting Checked in ScreenInit raises CheckedChanged whenever the state actually
 * changes, so loading can also write a parameter back through the handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using ConfigWizard.Base_Screens;
using ConfigWizard.Clocks;
using ConfigWizard.Properties;

namespace ConfigWizard.Clocks
{
	public class Miscellaneous : ControlsForm
	{
		public new const String WIZARD_CONF_SECTION = "MiscellaneousClocks";
		/// <summary>
		/// Stored when the BCLKIN box is unchecked; InputBufferEnable (0) is stored when it is
		/// checked.
		/// </summary>
		private const int BCLKInClkBufDis       = 0x1;
		private const int CKIN96InBufDis        = 0x1;
		private const int InputBufferEnable     = 0x0;
		/// <summary>
		/// Stored when SSCEnable is checked; on load, only this exact value shows the box as
		/// checked, and any other value shows it unchecked.
		/// </summary>
		private const int SSCEnabledValue       = 0x13;
		private const int SSCDisabledValue      = 0x0;

	
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox DOT96;
		private System.Windows.Forms.CheckBox BCLKIN;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox SSCEnable;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.TextBox IBENreg;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox PM1reg;
		private System.Windows.Forms.Label label15;

		/// <summary>
		/// The record this screen edits; every handler writes straight into it.
		/// </summary>
		private ClockRecord record;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DOT96 = new System.Windows.Forms.CheckBox();
			this.BCLKIN = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.SSCEnable = new System.Windows.Forms.CheckBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.IBENreg = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.PM1reg = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.SuspendLayout();
			// 
			// title
			// 
			this.title.Size = new System.Drawing.Size(0, 18);
			this.title.Text = "";

			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.DOT96);
			this.groupBox1.Controls.Add(this.BCLKIN);
			this.groupBox1.Location = new System.Drawing.Point(21, 79);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(454, 90);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Input Buffer Enable";
			// 
			// DOT96
			// 
			this.DOT96.AutoSize = true;
			this.DOT96.Checked = true;
			this.DOT96.CheckState = System.Windows.Forms.CheckState.Checked;
			this.DOT96.Location = new System.Drawing.Point(31, 52);
			this.DOT96.Name = "DOT96";
			this.DOT96.Size = new System.Drawing.Size(61, 17);
			this.DOT96.TabIndex = 1;
			this.DOT96.Text = "DOT96";
			this.DOT96.UseVisualStyleBackColor = true;
			this.DOT96.CheckedChanged += new System.EventHandler(DOT96_CheckedChanged);
			// 
			// BCLKIN
			// 
			this.BCLKIN.AutoSize = true;
			this.BCLKIN.Checked = true;
			this.BCLKIN.CheckState = System.Windows.Forms.CheckState.Checked;
			this.BCLKIN.Location = new System.Drawing.Point(31, 29);
			this.BCLKIN.Name = "BCLKIN";
			this.BCLKIN.Size = new System.Drawing.Size(64, 17);
			this.BCLKIN.TabIndex = 0;
			this.BCLKIN.Text = "BCLKIN";
			this.BCLKIN.UseVisualStyleBackColor = true;
			this.BCLKIN.CheckedChanged += new System.EventHandler(BCLKIN_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.SSCEnable);
			this.groupBox2.Location = new System.Drawing.Point(21, 175);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(454, 90);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "DIV1-S/DIV1-NS/SSC1 Dynamic Shutdown Enable";
			// 
			// SSCEnable
			// 
			this.SSCEnable.AutoSize = true;
			this.SSCEnable.Checked = true;
			this.SSCEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.SSCEnable.Location = new System.Drawing.Point(29, 33);
			this.SSCEnable.Name = "SSCEnable";
			this.SSCEnable.Size = new System.Drawing.Size(353, 30);
			this.SSCEnable.TabIndex = 0;
			this.SSCEnable.Text = "Allow Integrated Graphics display driver to dynamically power manage\r\nSSC-enabled display clock";
			this.SSCEnable.UseVisualStyleBackColor = true;
			this.SSCEnable.CheckedChanged += new System.EventHandler(SSCEnable_CheckedChanged);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.IBENreg);
			this.groupBox10.Controls.Add(this.label16);
			this.groupBox10.Controls.Add(this.PM1reg);
			this.groupBox10.Controls.Add(this.label15);
			this.groupBox10.Location = new System.Drawing.Point(21, 549);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(454, 49);
			this.groupBox10.TabIndex = 40;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "ICC Parameters";
			// 
			// IBENreg
			// 
			this.IBENreg.Location = new System.Drawing.Point(211, 0x13);
			this.IBENreg.Name = "IBENreg";
			this.IBENreg.ReadOnly = true;
			this.IBENreg.Size = new System.Drawing.Size(69, 20);
			this.IBENreg.TabIndex = 5;
			this.IBENreg.Text = "0x12345678";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(173, 22);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(32, 13);
			this.label16.TabIndex = 4;
			this.label16.Text = "IBEN";
			// 
			// PM1reg
			// 
			this.PM1reg.Location = new System.Drawing.Point(59, 0x13);
			this.PM1reg.Name = "PM1reg";
			this.PM1reg.ReadOnly = true;
			this.PM1reg.Size = new System.Drawing.Size(69, 20);
			this.PM1reg.TabIndex = 3;
			this.PM1reg.Text = "0x12345678";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(14, 22);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 13);
			this.label15.TabIndex = 2;
			this.label15.Text = "PM1";
			// 
			// Miscellaneous
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(503, 646);
			this.Controls.Add(this.groupBox10);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "Miscellaneous";
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.title, 0);
			this.Controls.SetChildIndex(this.groupBox10, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public Miscellaneous(ClockRecord record, WizardContext context) : base(context)
		{
			
			InitializeComponent();
			// Must be assigned before the next line, because GetTitle reads record.Record.
			this.record = record;
			title.Text = GetTitle();

			// Set dialog navigation buttons 
			NextText("OK");
			ExitText("Cancel");

			ShowExitWarning = false;
		}

		/// <summary>
		/// For example, a record numbered 3 gives "OEM Request Record 3 - Miscellaneous".
		/// </summary>
		protected override String GetTitle() {
			return "OEM Request Record " + record.Record + " - Miscellaneous";
		}

		#region Base Overrides

		protected override String GetSectionString() {
			return WIZARD_CONF_SECTION;
		}

		public override void ScreenInit() {
			
			// A box is checked only when its disable parameter equals 0, so a stored 1 (or any
			// nonzero value) shows the buffer as disabled.
			BCLKIN.Checked = record.GetParam ("BCLKInClkBufDis") == InputBufferEnable;
			DOT96.Checked = record.GetParam ("CKIN96InBufDis") == InputBufferEnable;
			SSCEnable.Checked = record.GetParam ("SSCEnabled") == SSCEnabledValue;

			// Set help topics
			SetHelp(BCLKIN,"BCLKIN");
			SetHelp(DOT96,"DOT96");
			SetHelp(SSCEnable,"SSCEnabled");

			// Show the Registers
			ShowRegisters();
		}

		// Display the PM1 and IBEN register values
		private void ShowRegisters() {
			// "X" gives uppercase hex with no padding, so 255 shows as 0xFF.
			PM1reg.Text = "0x" + record.PM1.ToString("X");

			IBENreg.Text = "0x" + record.IBEN.ToString("X");
		}
		#endregion

		private void BCLKIN_CheckedChanged(object sender, EventArgs e)
		{
			// Checked stores 0 and unchecked stores 1, the inverse of the box state, because the
			// parameter holds a disable flag.
			record.SetParam("BCLKInClkBufDis", ((CheckBox) sender).Checked ? InputBufferEnable : BCLKInClkBufDis);
			ShowRegisters();
		}

		private void DOT96_CheckedChanged(object sender, EventArgs e)
		{
			record.SetParam("CKIN96InBufDis", ((CheckBox) sender).Checked ? InputBufferEnable : CKIN96InBufDis);	
			ShowRegisters();
		}

		private void SSCEnable_CheckedChanged(object sender, EventArgs e)
		{
			// ShowRegisters runs after the parameter is set so the shown PM1 and IBEN come from
			// the updated record.
			record.SetParam("SSCEnabled", ((CheckBox) sender).Checked ? SSCEnabledValue : SSCDisabledValue);
			ShowRegisters();	
		}
	}
}
