namespace ConfigWizard.Special_Screens
{
    partial class VSCCEntry
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.EntryName = new System.Windows.Forms.TextBox();
            this.VendorID = new System.Windows.Forms.TextBox();
            this.DeviceID0 = new System.Windows.Forms.TextBox();
            this.DeviceID1 = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.MEVSCC = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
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
            this.label1.Location = new System.Drawing.Point(119, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Flash Entry name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(119, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Vendor ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(119, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Device ID 0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(119, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Device ID 1";
            // 
            // EntryName
            // 
            this.EntryName.Location = new System.Drawing.Point(220, 67);
            this.EntryName.MaxLength = 32;
            this.EntryName.Name = "EntryName";
            this.EntryName.Size = new System.Drawing.Size(171, 20);
            this.EntryName.TabIndex = 12;
            this.EntryName.TextChanged += new System.EventHandler(this.EntryName_TextChanged);
            // 
            // VendorID
            // 
            this.VendorID.Location = new System.Drawing.Point(220, 93);
            this.VendorID.MaxLength = 4;
            this.VendorID.Name = "VendorID";
            this.VendorID.Size = new System.Drawing.Size(171, 20);
            this.VendorID.TabIndex = 13;
            this.VendorID.TextChanged += new System.EventHandler(this.field_TextChanged);
            // 
            // DeviceID0
            // 
            this.DeviceID0.Location = new System.Drawing.Point(220, 119);
            this.DeviceID0.MaxLength = 4;
            this.DeviceID0.Name = "DeviceID0";
            this.DeviceID0.Size = new System.Drawing.Size(171, 20);
            this.DeviceID0.TabIndex = 14;
            this.DeviceID0.TextChanged += new System.EventHandler(this.field_TextChanged);
            // 
            // DeviceID1
            // 
            this.DeviceID1.Location = new System.Drawing.Point(220, 145);
            this.DeviceID1.MaxLength = 4;
            this.DeviceID1.Name = "DeviceID1";
            this.DeviceID1.Size = new System.Drawing.Size(171, 20);
            this.DeviceID1.TabIndex = 15;
            this.DeviceID1.TextChanged += new System.EventHandler(this.field_TextChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MEVSCC
            // 
            this.MEVSCC.Location = new System.Drawing.Point(220, 171);
            this.MEVSCC.MaxLength = 10;
            this.MEVSCC.Name = "MEVSCC";
            this.MEVSCC.Size = new System.Drawing.Size(171, 20);
            this.MEVSCC.TabIndex = 17;
            this.MEVSCC.TextChanged += new System.EventHandler(this.field_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(119, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "ME VSCC value";
            // 
            // VSCCEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 260);
            this.Controls.Add(this.MEVSCC);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DeviceID1);
            this.Controls.Add(this.DeviceID0);
            this.Controls.Add(this.VendorID);
            this.Controls.Add(this.EntryName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "VSCCEntry";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.EntryName, 0);
            this.Controls.SetChildIndex(this.VendorID, 0);
            this.Controls.SetChildIndex(this.DeviceID0, 0);
            this.Controls.SetChildIndex(this.DeviceID1, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.MEVSCC, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox EntryName;
        private System.Windows.Forms.TextBox VendorID;
        private System.Windows.Forms.TextBox DeviceID0;
        private System.Windows.Forms.TextBox DeviceID1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox MEVSCC;
        private System.Windows.Forms.Label label5;
    }
}
