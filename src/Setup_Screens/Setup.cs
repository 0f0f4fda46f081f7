/*
 * Sets up the first wizard screen: a fixed SKU list, the settings file and the about text.
 * ScreenInit copies the SKU, settings file name and about text from the shared WizardContext into
 * the controls, and Next writes the chosen SKU back. The load button picks a .conf file and loads
 * it into the same context, going back to the previous file if loading fails.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ConfigWizard.Setup_Screens
{
    /// <summary>
    /// First wizard screen: the chipset SKU, the wizard settings file to start from, and the
    /// about text.
    /// </summary>
    public class Setup : Base_Screens.ProgressBarScreen
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ComboBox SKUType;
        private Label label2;
        private TextBox SettingsFile;
        private Button load_btn;
        private OpenFileDialog openFileDialog1;
        private Label About;

        public Setup(WizardContext context) : base(context)
        {
            InitializeComponent();
            // The items are SkuType values themselves, so SelectedItem can be set from the context
            // and cast back in Next.
            SKUType.Items.AddRange(new object[] {
                WizardContext.SkuType.P57,
                WizardContext.SkuType.P55,
                WizardContext.SkuType.PM57,
                WizardContext.SkuType.HM57,
                WizardContext.SkuType.HM55,
                WizardContext.SkuType.A57});
            BackEnable(false);
        }

        public override void ScreenInit()
        {
            SKUType.SelectedItem = context.SKU_TYPE;
            // A context SKU that is not in the list leaves SelectedIndex at -1. Falling back to
            // the first item stops the cast in Next from unboxing null.
            if (SKUType.SelectedIndex < 0)
                SKUType.SelectedIndex = 0;
            SettingsFile.Text = context.WizardConfFilename;
            About.Text = context.GetAboutString();
        }

        protected override string GetTitle()
        {
            return "Wizard Setup";
        }

        public override void Next()
        {
            context.SKU_TYPE = (WizardContext.SkuType)SKUType.SelectedItem;
        }

        /// <summary>
        /// Loads saved wizard settings; a file that can't be read leaves the current ones.
        /// </summary>
        private void LoadWizardSettings(String filename)
        {
            // Kept so the catch can reload the settings that were in use before this attempt.
            String current = context.WizardConfFilename;
            try
            {
                context.LoadWizardConf(filename);
            }
            catch (Exception)
            {
                MessageBox.Show(String.Format("The wizard settings file '{0}' could not be loaded.", filename), WizardContext.WIZARD_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                context.LoadWizardConf(current);
            }
            // Shows the file the context ended up with: the new file, or the restored previous
            // one.
            SettingsFile.Text = context.WizardConfFilename;
        }

        private void load_btn_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Wizard XML files (*.conf)|*.conf";
            // Starts browsing in the folder of the current settings file.
            openFileDialog1.InitialDirectory = new FileInfo(context.WizardConfFilename).DirectoryName;
            // Clears the name picked in any earlier use of the dialog.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadWizardSettings(openFileDialog1.FileName);
            }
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
        /// <summary>
        /// Each SetChildIndex(x, 0) moves x to the front, so the last one called, About, ends up on
        /// top.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SKUType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SettingsFile = new System.Windows.Forms.TextBox();
            this.load_btn = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.About = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Chipset SKU";
            // 
            // SKUType
            // 
            this.SKUType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SKUType.FormattingEnabled = true;
            this.SKUType.Location = new System.Drawing.Point(270, 81);
            this.SKUType.Name = "SKUType";
            this.SKUType.Size = new System.Drawing.Size(121, 21);
            this.SKUType.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Wizard settings";
            // 
            // SettingsFile
            // 
            this.SettingsFile.Location = new System.Drawing.Point(23, 141);
            this.SettingsFile.Name = "SettingsFile";
            this.SettingsFile.ReadOnly = true;
            this.SettingsFile.Size = new System.Drawing.Size(455, 20);
            this.SettingsFile.TabIndex = 4;
            // 
            // load_btn
            // 
            this.load_btn.Location = new System.Drawing.Point(318, 167);
            this.load_btn.Name = "load_btn";
            this.load_btn.Size = new System.Drawing.Size(160, 30);
            this.load_btn.TabIndex = 5;
            this.load_btn.Text = "Load wizard settings...";
            this.load_btn.UseVisualStyleBackColor = true;
            this.load_btn.Click += new System.EventHandler(this.load_btn_Click);
            // 
            // About
            // 
            this.About.Location = new System.Drawing.Point(20, 420);
            this.About.Name = "About";
            this.About.Size = new System.Drawing.Size(458, 120);
            this.About.TabIndex = 6;
            // 
            // Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 646);
            this.Controls.Add(this.About);
            this.Controls.Add(this.load_btn);
            this.Controls.Add(this.SettingsFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SKUType);
            this.Controls.Add(this.label1);
            this.Name = "Setup";
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.SKUType, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.SettingsFile, 0);
            this.Controls.SetChildIndex(this.load_btn, 0);
            this.Controls.SetChildIndex(this.About, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
