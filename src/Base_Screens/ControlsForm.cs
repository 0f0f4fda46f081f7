using System;
using System.Drawing;
using System.Windows.Forms;

namespace ConfigWizard.Base_Screens
{
    /// <summary>
    /// Base of every wizard screen and dialog: the title label, the Back / Next / Exit buttons,
    /// the help tool tips and the access to the screen's section of the wizard settings.
    /// Shown as a dialog, Back closes it with DialogResult.No, Next with OK and Exit with Cancel.
    /// </summary>
    public class ControlsForm : Form
    {
        public const string WIZARD_CONF_SECTION = WizardContext.GENERAL_WIZARD_CONF_SECTION;

        protected WizardContext context;
        protected Label title;
        private Button back_btn;
        private Button next_btn;
        private Button exit_btn;
        private ToolTip helpToolTip;
        private long loadCounter = 0;

        /// <summary>
        /// While true, Exit asks before it closes the screen.
        /// </summary>
        public bool ShowExitWarning = true;

        public ControlsForm(WizardContext context)
        {
            this.context = context;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.title = new Label();
            this.back_btn = new Button();
            this.next_btn = new Button();
            this.exit_btn = new Button();
            this.helpToolTip = new ToolTip();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(177)));
            this.title.Location = new Point(20, 29);
            this.title.Name = "title";
            this.title.TabIndex = 0;
            // 
            // back_btn
            // 
            this.back_btn.Location = new Point(245, 606);
            this.back_btn.Name = "back_btn";
            this.back_btn.Size = new Size(75, 25);
            this.back_btn.TabIndex = 100;
            this.back_btn.Text = "< Back";
            this.back_btn.Click += new EventHandler(this.back_btn_Click);
            // 
            // next_btn
            // 
            this.next_btn.Location = new Point(330, 606);
            this.next_btn.Name = "next_btn";
            this.next_btn.Size = new Size(75, 25);
            this.next_btn.TabIndex = 101;
            this.next_btn.Text = "Next >";
            this.next_btn.Click += new EventHandler(this.next_btn_Click);
            // 
            // exit_btn
            // 
            this.exit_btn.Location = new Point(415, 606);
            this.exit_btn.Name = "exit_btn";
            this.exit_btn.Size = new Size(75, 25);
            this.exit_btn.TabIndex = 102;
            this.exit_btn.Text = "Exit";
            this.exit_btn.Click += new EventHandler(this.exit_btn_Click);
            // 
            // helpToolTip
            // 
            this.helpToolTip.AutoPopDelay = 30000;
            this.helpToolTip.ShowAlways = true;
            // 
            // ControlsForm
            // 
            this.ClientSize = new Size(503, 646);
            this.Controls.Add(this.title);
            this.Controls.Add(this.back_btn);
            this.Controls.Add(this.next_btn);
            this.Controls.Add(this.exit_btn);
            this.CancelButton = this.exit_btn;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = WizardContext.WIZARD_TITLE;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Wizard screen

        /// <summary>
        /// Fills the controls; runs each time the form is shown.
        /// </summary>
        public virtual void ScreenInit()
        {
        }

        /// <summary>
        /// Stores the screen's choices; runs when the user moves on with Next.
        /// </summary>
        public virtual void Next()
        {
        }

        protected virtual string GetTitle()
        {
            return "";
        }

        protected virtual string GetSectionString()
        {
            return WIZARD_CONF_SECTION;
        }

        public virtual bool SKUSkip()
        {
            return false;
        }

        /// <summary>
        /// True when the wizard passes this screen over.
        /// </summary>
        public virtual bool GUISkip()
        {
            return false;
        }

        /// <summary>
        /// Shows the screen as a dialog and tells where the user goes from it.
        /// </summary>
        internal ScreenResult ShowScreen()
        {
            switch (ShowDialog())
            {
                case DialogResult.OK:
                    return ScreenResult.Next;
                case DialogResult.No:
                    return ScreenResult.Back;
                default:
                    return ScreenResult.Cancel;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                ScreenInit();
                title.Text = GetTitle();
            }
            base.OnVisibleChanged(e);
        }

        #endregion

        #region Settings and help

        protected String GetWizardProperty(String prop)
        {
            return context.GetWizardProperty(GetSectionString(), prop);
        }

        protected void SetWizardProperty(String prop, String val)
        {
            context.SetWizardProperty(GetSectionString(), prop, val);
        }

        protected void SetHelp(Control control, String id)
        {
            helpToolTip.SetToolTip(control, context.GetChompedHelpString(GetSectionString(), id));
        }

        /// <summary>
        /// True once for this screen after each load of wizard settings.
        /// </summary>
        protected bool WizardConfigurationReload()
        {
            if (loadCounter == context.LoadCounter)
                return false;
            loadCounter = context.LoadCounter;
            return true;
        }

        #endregion

        #region Navigation buttons

        protected void NextText(String text)
        {
            next_btn.Text = text;
        }

        protected void ExitText(String text)
        {
            exit_btn.Text = text;
        }

        protected void NextEnable(bool enable)
        {
            next_btn.Enabled = enable;
        }

        protected void BackEnable(bool enable)
        {
            back_btn.Enabled = enable;
        }

        protected void BackHide(bool hide)
        {
            back_btn.Visible = !hide;
        }

        /// <summary>
        /// Puts the buttons at the foot of a dialog of the given outer height.
        /// </summary>
        protected void AdjustControls(int height)
        {
            int top = height - (Size.Height - ClientSize.Height) - next_btn.Height - 15;
            back_btn.Top = top;
            next_btn.Top = top;
            exit_btn.Top = top;
        }

        protected void MoveToNextScreen()
        {
            Next();
            DialogResult = DialogResult.OK;
        }

        private void back_btn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void next_btn_Click(object sender, EventArgs e)
        {
            MoveToNextScreen();
        }

        private void exit_btn_Click(object sender, EventArgs e)
        {
            if (ShowExitWarning && MessageBox.Show("Are you sure you want to exit the wizard?", WizardContext.WIZARD_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}
