/*
 * Opens a fixed-size dialog that loads the latest build log whole into a read-only, unwrapped
 * monospace box, with Close bound to Escape.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ConfigWizard.Special_Screens
{
	/// <summary>
	/// Shows the log of the latest build, read-only.
	/// </summary>
	public class ViewLog : Form
	{
		private System.Windows.Forms.TextBox LogText;
		private System.Windows.Forms.Button close_btn;

		public ViewLog()
		{
			InitializeComponent();
			try
			{
				LogText.Text = File.ReadAllText(WizardPaths.LatestLogFile);
			}
			catch (Exception)
			{
				// Any read failure, including a missing file, shows this note naming the path.
				LogText.Text = String.Format("There is no build log '{0}' yet.", WizardPaths.LatestLogFile);
			}
			LogText.Select(0, 0);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.LogText = new System.Windows.Forms.TextBox();
			this.close_btn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// LogText
			// 
			this.LogText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 8.25F);
			this.LogText.Location = new System.Drawing.Point(12, 12);
			this.LogText.Multiline = true;
			this.LogText.Name = "LogText";
			this.LogText.ReadOnly = true;
			this.LogText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.LogText.Size = new System.Drawing.Size(560, 380);
			this.LogText.TabIndex = 0;
			this.LogText.WordWrap = false;
			// 
			// close_btn
			// 
			this.close_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.close_btn.Location = new System.Drawing.Point(497, 402);
			this.close_btn.Name = "close_btn";
			this.close_btn.Size = new System.Drawing.Size(75, 25);
			this.close_btn.TabIndex = 1;
			this.close_btn.Text = "Close";
			this.close_btn.UseVisualStyleBackColor = true;
			// 
			// ViewLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.close_btn;
			this.ClientSize = new System.Drawing.Size(584, 437);
			this.Controls.Add(this.close_btn);
			this.Controls.Add(this.LogText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ViewLog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Build log";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
