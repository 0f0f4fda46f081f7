/*
 * Wizard screen that shows the status of clock record 0 and opens that record's own dialogs from
 * the Customize button. The status label is refreshed each time the screen becomes visible and
 * again after the record's dialogs close. The screen is passed over while the context's GotoBuild
 * flag is set.
 */
using System;
using System.Windows.Forms;

namespace ConfigWizard.Clocks
{
    /// <summary>
    /// Wizard screen for the clock configuration: customizes OEM request record 0 through the
    /// record's dialogs.
    /// </summary>
    public class ClockConfiguration : Base_Screens.ProgressBarScreen
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label Status;
        private Button customize_btn;
        private ClockRecord record;

        public ClockConfiguration(WizardContext context) : base(context)
        {
            InitializeComponent();
            // The record is created after the controls exist, and before ScreenInit can first run
            // when the form is shown.
            record = new ClockRecord(0, context);
        }

        public override void ScreenInit()
        {
            // The base form calls this each time the form becomes visible.
            Status.Text = record.Status.ToString();
        }

        protected override string GetTitle()
        {
            return "Clock Configuration";
        }

        public override bool GUISkip()
        {
            return context.GotoBuild;
        }

        private void customize_btn_Click(object sender, EventArgs e)
        {
            record.ShowWizard();
            // The status is read again here because ScreenInit runs only when the form becomes
            // visible, not after the record's dialogs close.
            Status.Text = record.Status.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.Label();
            this.customize_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "OEM Request Record 0";
            // 
            // Status
            // 
            this.Status.AutoSize = true;
            this.Status.Location = new System.Drawing.Point(184, 84);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(41, 13);
            this.Status.TabIndex = 2;
            // 
            // customize_btn
            // 
            this.customize_btn.Location = new System.Drawing.Point(318, 76);
            this.customize_btn.Name = "customize_btn";
            this.customize_btn.Size = new System.Drawing.Size(160, 30);
            this.customize_btn.TabIndex = 3;
            this.customize_btn.Text = "Customize...";
            this.customize_btn.UseVisualStyleBackColor = true;
            this.customize_btn.Click += new System.EventHandler(this.customize_btn_Click);
            // 
            // ClockConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 646);
            this.Controls.Add(this.customize_btn);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.label1);
            this.Name = "ClockConfiguration";
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.Status, 0);
            this.Controls.SetChildIndex(this.customize_btn, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
