using System;
using System.Drawing;
using System.Windows.Forms;

namespace ConfigWizard.Base_Screens
{
    /// <summary>
    /// A wizard screen that shows how far through the wizard it stands.
    /// </summary>
    public class ProgressBarScreen : ControlsForm
    {
        private ProgressBar progressBar;

        public ProgressBarScreen(WizardContext context) : base(context)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.progressBar = new ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(20, 610);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(200, 17);
            this.progressBar.TabIndex = 99;
            // 
            // ProgressBarScreen
            // 
            this.Controls.Add(this.progressBar);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows this screen as the given one (from 1) of count screens.
        /// </summary>
        internal void SetProgress(int screen, int count)
        {
            progressBar.Maximum = count;
            progressBar.Value = screen;
        }
    }
}
