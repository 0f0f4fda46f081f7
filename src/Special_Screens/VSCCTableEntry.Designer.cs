namespace ConfigWizard.Special_Screens
{
    partial class VSCCTableEntry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.EntryName = new System.Windows.Forms.Label();
            this.EntryValues = new System.Windows.Forms.Label();
            this.edit_btn = new System.Windows.Forms.Button();
            this.remove_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // EntryName
            // 
            this.EntryName.AutoSize = true;
            this.EntryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EntryName.Location = new System.Drawing.Point(6, 6);
            this.EntryName.Name = "EntryName";
            this.EntryName.Size = new System.Drawing.Size(0, 13);
            this.EntryName.TabIndex = 0;
            // 
            // EntryValues
            // 
            this.EntryValues.AutoSize = true;
            this.EntryValues.Location = new System.Drawing.Point(6, 26);
            this.EntryValues.Name = "EntryValues";
            this.EntryValues.Size = new System.Drawing.Size(0, 13);
            this.EntryValues.TabIndex = 1;
            // 
            // edit_btn
            // 
            this.edit_btn.Location = new System.Drawing.Point(300, 3);
            this.edit_btn.Name = "edit_btn";
            this.edit_btn.Size = new System.Drawing.Size(65, 23);
            this.edit_btn.TabIndex = 2;
            this.edit_btn.Text = "Edit...";
            this.edit_btn.UseVisualStyleBackColor = true;
            this.edit_btn.Click += new System.EventHandler(this.edit_btn_Click);
            // 
            // remove_btn
            // 
            this.remove_btn.Location = new System.Drawing.Point(371, 3);
            this.remove_btn.Name = "remove_btn";
            this.remove_btn.Size = new System.Drawing.Size(65, 23);
            this.remove_btn.TabIndex = 3;
            this.remove_btn.Text = "Remove";
            this.remove_btn.UseVisualStyleBackColor = true;
            this.remove_btn.Click += new System.EventHandler(this.remove_btn_Click);
            // 
            // VSCCTableEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.remove_btn);
            this.Controls.Add(this.edit_btn);
            this.Controls.Add(this.EntryValues);
            this.Controls.Add(this.EntryName);
            this.Name = "VSCCTableEntry";
            this.Size = new System.Drawing.Size(442, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label EntryName;
        private System.Windows.Forms.Label EntryValues;
        private System.Windows.Forms.Button edit_btn;
        private System.Windows.Forms.Button remove_btn;
    }
}
