/*
 * Final wizard screen, which takes an output folder and an output image name and checks the name
 * on load and on every edit. Build calls Next, which records the .bin output path in the XML
 * configuration, saves the FITC XML file next to it, and runs FITC through the context. Save
 * stores the path and name as wizard properties and writes the wizard settings to a .conf file the
 * user picks, but refuses the default configuration file. The wizard's own Next button stays
 * disabled here, and the log button is enabled once a build has run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using ConfigWizard.Base_Screens;
using ConfigWizard.Setup_Screens;
using ConfigWizard.Properties;

namespace ConfigWizard.Special_Screens
{
	public class Summary : ControlsForm {

		public new const String WIZARD_CONF_SECTION = "SaveBuild";
		/// <summary>
		/// Attribute that receives the full .bin output path, for example C:\out\img.bin.
		/// </summary>
		private const string OutputImageXpath = "/ftoolRoot/ProgSettings/BuildOutputFilename/@value";
		/// <summary>
		/// Set by Next and read by RunFITC, so it only holds a path after Next has run.
		/// </summary>
		private string FITCxmlFile;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button build_btn;
		private System.Windows.Forms.Button save_btn;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox OutputImagePath;
		private System.Windows.Forms.Button browse_btn;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Button viewlog_btn;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox OutputImageName;
		private System.Windows.Forms.ErrorProvider errorProvider1;

		/// <summary>
		/// Matches one or more dots anywhere, so any image name containing a dot is rejected, such
		/// as "img.v2"; the extension is added later by Next.
		/// </summary>
		private Regex rDot = new Regex(@"\.+");

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.build_btn = new System.Windows.Forms.Button();
			this.save_btn = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.label2 = new System.Windows.Forms.Label();
			this.OutputImagePath = new System.Windows.Forms.TextBox();
			this.browse_btn = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.viewlog_btn = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.OutputImageName = new System.Windows.Forms.TextBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// title
			// 
			this.title.Size = new System.Drawing.Size(0, 18);
			this.title.Text = "";

			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label1.Location = new System.Drawing.Point(20, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(119, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Save and Build";
			// 
			// build_btn
			// 
			this.build_btn.Location = new System.Drawing.Point(161, 229);
			this.build_btn.Name = "build_btn";
			this.build_btn.Size = new System.Drawing.Size(160, 60);
			this.build_btn.TabIndex = 6;
			this.build_btn.Text = "Build";
			this.build_btn.UseVisualStyleBackColor = true;
			this.build_btn.Click += new System.EventHandler(this.build_btn_Click);
			// 
			// save_btn
			// 
			this.save_btn.Location = new System.Drawing.Point(161, 295);
			this.save_btn.Name = "save_btn";
			this.save_btn.Size = new System.Drawing.Size(160, 30);
			this.save_btn.TabIndex = 9;
			this.save_btn.Text = "Save wizard settings...";
			this.save_btn.UseVisualStyleBackColor = true;
			this.save_btn.Click += new System.EventHandler(this.save_btn_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.InitialDirectory = ".";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(43, 137);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Output path";
			// 
			// OutputImagePath
			// 
			this.OutputImagePath.Location = new System.Drawing.Point(148, 134);
			this.OutputImagePath.Name = "OutputImagePath";
			this.OutputImagePath.ReadOnly = true;
			this.OutputImagePath.Size = new System.Drawing.Size(236, 20);
			this.OutputImagePath.TabIndex = 12;
			// 
			// browse_btn
			// 
			this.browse_btn.Location = new System.Drawing.Point(390, 128);
			this.browse_btn.Name = "browse_btn";
			this.browse_btn.Size = new System.Drawing.Size(61, 30);
			this.browse_btn.TabIndex = 14;
			this.browse_btn.Text = "Browse...";
			this.browse_btn.UseVisualStyleBackColor = true;
			this.browse_btn.Click += new System.EventHandler(this.Browse_Click);
			// 
			// viewlog_btn
			// 
			this.viewlog_btn.Enabled = false;
			this.viewlog_btn.Location = new System.Drawing.Point(161, 331);
			this.viewlog_btn.Name = "viewlog_btn";
			this.viewlog_btn.Size = new System.Drawing.Size(160, 30);
			this.viewlog_btn.TabIndex = 15;
			this.viewlog_btn.Text = "View build log...";
			this.viewlog_btn.UseVisualStyleBackColor = true;
			this.viewlog_btn.Click += new System.EventHandler(this.ViewLog_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(43, 163);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(99, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "Output image name";
			// 
			// OutputImageName
			// 
			this.OutputImageName.Location = new System.Drawing.Point(148, 160);
			this.OutputImageName.Name = "OutputImageName";
			this.OutputImageName.Size = new System.Drawing.Size(236, 20);
			this.OutputImageName.TabIndex = 12;
			this.OutputImageName.TextChanged += new System.EventHandler(this.OutputImageName_TextChanged);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// Summary
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = null;
			this.ClientSize = new System.Drawing.Size(503, 646);
			this.Controls.Add(this.viewlog_btn);
			this.Controls.Add(this.browse_btn);
			this.Controls.Add(this.OutputImageName);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.OutputImagePath);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.save_btn);
			this.Controls.Add(this.build_btn);
			this.Controls.Add(this.label1);
			this.Name = "Summary";
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.build_btn, 0);
			this.Controls.SetChildIndex(this.save_btn, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.OutputImagePath, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.OutputImageName, 0);
			this.Controls.SetChildIndex(this.browse_btn, 0);
			this.Controls.SetChildIndex(this.viewlog_btn, 0);
			this.Controls.SetChildIndex(this.title, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public Summary(WizardContext context) : base(context) {
			InitializeComponent();
			SetHelp(browse_btn, "Browse");
			SetHelp(build_btn, "Build");
			SetHelp(save_btn, "SaveWizardSettings");
			SetHelp(viewlog_btn, "ViewBuildLog");
		}

		#region Base Overrides

		protected override String GetSectionString() {
			return WIZARD_CONF_SECTION;
		}

		private void build_btn_Click(object sender, EventArgs e) {
			// Next runs synchronously, so the wait cursor covers the whole save and build.
			Cursor.Current = Cursors.WaitCursor;
			Next();
			Cursor.Current = Cursors.Default;
			viewlog_btn.Enabled = true;
		}

		/// <summary>
		/// With path C:\out and name img, the XML configuration gets C:\out\img.bin and the FITC
		/// file is saved as C:\out\img.xml. The folder is created first if it is missing, then FITC
		/// runs on the saved file.
		/// </summary>
		public override void Next() {
            context.SetXMLConfigurationProperty(OutputImageXpath, OutputImagePath.Text + Path.DirectorySeparatorChar + OutputImageName.Text + ".bin");
			Directory.CreateDirectory(OutputImagePath.Text);
			FITCxmlFile = OutputImagePath.Text + Path.DirectorySeparatorChar + OutputImageName.Text + ".xml";
			context.SaveFITCConfFile(FITCxmlFile);
			RunFITC();
		}

		private void save_btn_Click(object sender, EventArgs e) {
			// The path and name are stored as wizard properties before the dialog opens, so they
			// are in the context when SaveWizardConf writes the file.
			SetWizardProperty("OutputImagePath", OutputImagePath.Text);
			SetWizardProperty("OutputImageName", OutputImageName.Text);
			saveFileDialog1.RestoreDirectory = true;
			saveFileDialog1.FileName = context.WizardConfFilename;
			saveFileDialog1.Filter = "Wizard XML files (*.conf)|*.conf";
			
			// Don't allow saving wizard conf in pilots folder so unresolved paths don't persist
			// If user is saving to the default location
			if (saveFileDialog1.FileName.Equals(WizardPaths.WizardDefaultConfigurationFile)) {
				saveFileDialog1.FileName = "";
				saveFileDialog1.InitialDirectory = WizardPaths.WizardDefaultConfigurationPath;
			}

			if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
			
				// If user attempts to override defaults.conf, tell them that's a no-no
				if (saveFileDialog1.FileName.Equals(WizardPaths.WizardDefaultConfigurationFile)) {
					MessageBox.Show("You cannot override the default configuration file.", WizardContext.WIZARD_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// return to stay on screen.
					return;
				}
				context.SaveWizardConf (saveFileDialog1.FileName);
			}
		}

		private void Browse_Click(object sender, EventArgs e) {

			// Check the save folder string, to make sure it exists
			folderBrowserDialog1.SelectedPath = new DirectoryInfo(OutputImagePath.Text).FullName;

			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
				// Trimmed so stray surrounding whitespace does not get into the output path.
				OutputImagePath.Text = folderBrowserDialog1.SelectedPath.Trim();
			}
		}

		private void RunFITC () {
			context.RunFITC(FITCxmlFile);
		}

		private void ViewLog_Click(object sender, EventArgs e) {
			// Modal; the window is disposed as soon as it closes.
			ViewLog vwLog = new ViewLog();
			vwLog.ShowDialog();
			vwLog.Dispose();
		}

		/// <summary>
		/// Assigning OutputImageName.Text also raises TextChanged, which runs the same check. The
		/// screen never enables the wizard's Next, so building only happens through the Build
		/// button.
		/// </summary>
		public override void ScreenInit() {
			bool ok = true;
			OutputImagePath.Text = GetWizardProperty("OutputImagePath");
			OutputImageName.Text = GetWizardProperty ("OutputImageName");
			// The non-short-circuit & evaluates all three tests. For example, "" fails the length
			// test, "a<b" fails the invalid-character test, "img.bin" fails the dot test, and
			// "image1" passes all three.
			ok &= ((OutputImageName.Text.Trim().Length != 0) & (OutputImageName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) == -1) & !rDot.IsMatch(OutputImageName.Text));
			// The value returned by SetError decides whether Build and Save are enabled.
			ok = WizardUtils.SetError (OutputImageName, errorProvider1, ok,
			                            @"Requires a valid filename. Output Filename CANNOT
                                          be Empty, or contains ASCII/Unicode characters 
                                          1 through 31, as well as quote, less than(<),
                                          greater than (>), pipe (|), backspace (\b), 
                                          null (\0) and tab (\t)");
			build_btn.Enabled = ok;
			save_btn.Enabled = ok;
			NextEnable (false);
		}

		private void OutputImageName_TextChanged(object sender, EventArgs e) {
			bool ok = true;
			// Same test as ScreenInit, run on every keystroke; it changes only Build and Save,
			// never Next.
			ok &= ((OutputImageName.Text.Trim().Length != 0) & (OutputImageName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) == -1) & !rDot.IsMatch(OutputImageName.Text));
			ok = WizardUtils.SetError (OutputImageName, errorProvider1, ok,
			                            @"Requires a valid filename. Output Filename CANNOT
                                          be Empty, or contains ASCII/Unicode characters 
                                          1 through 31, as well as quote, less than(<),
                                          greater than (>), pipe (|), backspace (\b), 
                                          null (\0) and tab (\t)");
			build_btn.Enabled = ok;
			save_btn.Enabled = ok;	
		}
		#endregion
	}
}
