using System.ComponentModel;
using System.Windows.Forms;

namespace ConfigWizard.Clocks
{
    partial class SingleEnded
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.F0OCKEN = new System.Windows.Forms.CheckBox();
            this.F0SS = new System.Windows.Forms.ComboBox();
            this.F0SLC = new System.Windows.Forms.ComboBox();
            this.F0SDLSR = new System.Windows.Forms.CheckBox();
            this.CLKRUNCEN_FLEX0 = new System.Windows.Forms.CheckBox();
            this.F1OCKEN = new System.Windows.Forms.CheckBox();
            this.F1SS = new System.Windows.Forms.ComboBox();
            this.F1SLC = new System.Windows.Forms.ComboBox();
            this.F1SDLSR = new System.Windows.Forms.CheckBox();
            this.CLKRUNCEN_FLEX1 = new System.Windows.Forms.CheckBox();
            this.F2OCKEN = new System.Windows.Forms.CheckBox();
            this.F2SS = new System.Windows.Forms.ComboBox();
            this.F2SLC = new System.Windows.Forms.ComboBox();
            this.F2SDLSR = new System.Windows.Forms.CheckBox();
            this.CLKRUNCEN_FLEX2 = new System.Windows.Forms.CheckBox();
            this.F3OCKEN = new System.Windows.Forms.CheckBox();
            this.F3SS = new System.Windows.Forms.ComboBox();
            this.F3SLC = new System.Windows.Forms.ComboBox();
            this.F3SDLSR = new System.Windows.Forms.CheckBox();
            this.CLKRUNCEN_FLEX3 = new System.Windows.Forms.CheckBox();
            this.PCI0OCKEN = new System.Windows.Forms.CheckBox();
            this.PCI0SLC = new System.Windows.Forms.ComboBox();
            this.PCI0SDLSR = new System.Windows.Forms.CheckBox();
            this.CLKRUNCEN0 = new System.Windows.Forms.CheckBox();
            this.PCI1OCKEN = new System.Windows.Forms.CheckBox();
            this.PCI1SLC = new System.Windows.Forms.ComboBox();
            this.PCI1SDLSR = new System.Windows.Forms.CheckBox();
            this.CLKRUNCEN1 = new System.Windows.Forms.CheckBox();
            this.PCI2OCKEN = new System.Windows.Forms.CheckBox();
            this.PCI2SLC = new System.Windows.Forms.ComboBox();
            this.PCI2SDLSR = new System.Windows.Forms.CheckBox();
            this.CLKRUNCEN2 = new System.Windows.Forms.CheckBox();
            this.PCI3OCKEN = new System.Windows.Forms.CheckBox();
            this.PCI3SLC = new System.Windows.Forms.ComboBox();
            this.PCI3SDLSR = new System.Windows.Forms.CheckBox();
            this.CLKRUNCEN3 = new System.Windows.Forms.CheckBox();
            this.PCI4OCKEN = new System.Windows.Forms.CheckBox();
            this.PCI4SLC = new System.Windows.Forms.ComboBox();
            this.PCI4SDLSR = new System.Windows.Forms.CheckBox();
            this.CLKRUNCEN4 = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.OCKENreg = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.FCSSreg = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.PM2reg = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SEBP1reg = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.SEBP2reg = new System.Windows.Forms.TextBox();
            this.groupBox10.SuspendLayout();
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
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(12, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Enable";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(95, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Spread";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.Location = new System.Drawing.Point(205, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "Slew rate";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label4.Location = new System.Drawing.Point(295, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "Strength";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label5.Location = new System.Drawing.Point(390, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 20);
            this.label5.TabIndex = 5;
            this.label5.Text = "CLKRUN#";
            // 
            // F0OCKEN
            // 
            this.F0OCKEN.AutoSize = true;
            this.F0OCKEN.Location = new System.Drawing.Point(12, 110);
            this.F0OCKEN.Name = "F0OCKEN";
            this.F0OCKEN.Size = new System.Drawing.Size(58, 17);
            this.F0OCKEN.TabIndex = 10;
            this.F0OCKEN.Text = "FLEX0";
            this.F0OCKEN.UseVisualStyleBackColor = true;
            this.F0OCKEN.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // F0SS
            // 
            this.F0SS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F0SS.FormattingEnabled = true;
            this.F0SS.Items.AddRange(new object[] {
            "Setting 0",
            "Setting 1",
            "Setting 2",
            "Setting 3"});
            this.F0SS.Location = new System.Drawing.Point(95, 106);
            this.F0SS.Name = "F0SS";
            this.F0SS.Size = new System.Drawing.Size(100, 21);
            this.F0SS.TabIndex = 11;
            this.F0SS.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // F0SLC
            // 
            this.F0SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F0SLC.FormattingEnabled = true;
            this.F0SLC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.F0SLC.Location = new System.Drawing.Point(210, 106);
            this.F0SLC.Name = "F0SLC";
            this.F0SLC.Size = new System.Drawing.Size(50, 21);
            this.F0SLC.TabIndex = 12;
            this.F0SLC.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // F0SDLSR
            // 
            this.F0SDLSR.AutoSize = true;
            this.F0SDLSR.Location = new System.Drawing.Point(322, 111);
            this.F0SDLSR.Name = "F0SDLSR";
            this.F0SDLSR.Size = new System.Drawing.Size(15, 14);
            this.F0SDLSR.TabIndex = 13;
            this.F0SDLSR.Text = "";
            this.F0SDLSR.UseVisualStyleBackColor = true;
            this.F0SDLSR.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CLKRUNCEN_FLEX0
            // 
            this.CLKRUNCEN_FLEX0.AutoSize = true;
            this.CLKRUNCEN_FLEX0.Location = new System.Drawing.Point(422, 111);
            this.CLKRUNCEN_FLEX0.Name = "CLKRUNCEN_FLEX0";
            this.CLKRUNCEN_FLEX0.Size = new System.Drawing.Size(15, 14);
            this.CLKRUNCEN_FLEX0.TabIndex = 14;
            this.CLKRUNCEN_FLEX0.Text = "";
            this.CLKRUNCEN_FLEX0.UseVisualStyleBackColor = true;
            this.CLKRUNCEN_FLEX0.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // F1OCKEN
            // 
            this.F1OCKEN.AutoSize = true;
            this.F1OCKEN.Location = new System.Drawing.Point(12, 140);
            this.F1OCKEN.Name = "F1OCKEN";
            this.F1OCKEN.Size = new System.Drawing.Size(58, 17);
            this.F1OCKEN.TabIndex = 15;
            this.F1OCKEN.Text = "FLEX1";
            this.F1OCKEN.UseVisualStyleBackColor = true;
            this.F1OCKEN.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // F1SS
            // 
            this.F1SS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F1SS.FormattingEnabled = true;
            this.F1SS.Items.AddRange(new object[] {
            "Setting 0",
            "Setting 1",
            "Setting 2",
            "Setting 3"});
            this.F1SS.Location = new System.Drawing.Point(95, 136);
            this.F1SS.Name = "F1SS";
            this.F1SS.Size = new System.Drawing.Size(100, 21);
            this.F1SS.TabIndex = 16;
            this.F1SS.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // F1SLC
            // 
            this.F1SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F1SLC.FormattingEnabled = true;
            this.F1SLC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.F1SLC.Location = new System.Drawing.Point(210, 136);
            this.F1SLC.Name = "F1SLC";
            this.F1SLC.Size = new System.Drawing.Size(50, 21);
            this.F1SLC.TabIndex = 17;
            this.F1SLC.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // F1SDLSR
            // 
            this.F1SDLSR.AutoSize = true;
            this.F1SDLSR.Location = new System.Drawing.Point(322, 141);
            this.F1SDLSR.Name = "F1SDLSR";
            this.F1SDLSR.Size = new System.Drawing.Size(15, 14);
            this.F1SDLSR.TabIndex = 18;
            this.F1SDLSR.Text = "";
            this.F1SDLSR.UseVisualStyleBackColor = true;
            this.F1SDLSR.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CLKRUNCEN_FLEX1
            // 
            this.CLKRUNCEN_FLEX1.AutoSize = true;
            this.CLKRUNCEN_FLEX1.Location = new System.Drawing.Point(422, 141);
            this.CLKRUNCEN_FLEX1.Name = "CLKRUNCEN_FLEX1";
            this.CLKRUNCEN_FLEX1.Size = new System.Drawing.Size(15, 14);
            this.CLKRUNCEN_FLEX1.TabIndex = 19;
            this.CLKRUNCEN_FLEX1.Text = "";
            this.CLKRUNCEN_FLEX1.UseVisualStyleBackColor = true;
            this.CLKRUNCEN_FLEX1.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // F2OCKEN
            // 
            this.F2OCKEN.AutoSize = true;
            this.F2OCKEN.Location = new System.Drawing.Point(12, 170);
            this.F2OCKEN.Name = "F2OCKEN";
            this.F2OCKEN.Size = new System.Drawing.Size(58, 17);
            this.F2OCKEN.TabIndex = 20;
            this.F2OCKEN.Text = "FLEX2";
            this.F2OCKEN.UseVisualStyleBackColor = true;
            this.F2OCKEN.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // F2SS
            // 
            this.F2SS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F2SS.FormattingEnabled = true;
            this.F2SS.Items.AddRange(new object[] {
            "Setting 0",
            "Setting 1",
            "Setting 2",
            "Setting 3"});
            this.F2SS.Location = new System.Drawing.Point(95, 166);
            this.F2SS.Name = "F2SS";
            this.F2SS.Size = new System.Drawing.Size(100, 21);
            this.F2SS.TabIndex = 21;
            this.F2SS.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // F2SLC
            // 
            this.F2SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F2SLC.FormattingEnabled = true;
            this.F2SLC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.F2SLC.Location = new System.Drawing.Point(210, 166);
            this.F2SLC.Name = "F2SLC";
            this.F2SLC.Size = new System.Drawing.Size(50, 21);
            this.F2SLC.TabIndex = 22;
            this.F2SLC.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // F2SDLSR
            // 
            this.F2SDLSR.AutoSize = true;
            this.F2SDLSR.Location = new System.Drawing.Point(322, 171);
            this.F2SDLSR.Name = "F2SDLSR";
            this.F2SDLSR.Size = new System.Drawing.Size(15, 14);
            this.F2SDLSR.TabIndex = 23;
            this.F2SDLSR.Text = "";
            this.F2SDLSR.UseVisualStyleBackColor = true;
            this.F2SDLSR.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CLKRUNCEN_FLEX2
            // 
            this.CLKRUNCEN_FLEX2.AutoSize = true;
            this.CLKRUNCEN_FLEX2.Location = new System.Drawing.Point(422, 171);
            this.CLKRUNCEN_FLEX2.Name = "CLKRUNCEN_FLEX2";
            this.CLKRUNCEN_FLEX2.Size = new System.Drawing.Size(15, 14);
            this.CLKRUNCEN_FLEX2.TabIndex = 24;
            this.CLKRUNCEN_FLEX2.Text = "";
            this.CLKRUNCEN_FLEX2.UseVisualStyleBackColor = true;
            this.CLKRUNCEN_FLEX2.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // F3OCKEN
            // 
            this.F3OCKEN.AutoSize = true;
            this.F3OCKEN.Location = new System.Drawing.Point(12, 200);
            this.F3OCKEN.Name = "F3OCKEN";
            this.F3OCKEN.Size = new System.Drawing.Size(58, 17);
            this.F3OCKEN.TabIndex = 25;
            this.F3OCKEN.Text = "FLEX3";
            this.F3OCKEN.UseVisualStyleBackColor = true;
            this.F3OCKEN.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // F3SS
            // 
            this.F3SS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3SS.FormattingEnabled = true;
            this.F3SS.Items.AddRange(new object[] {
            "Setting 0",
            "Setting 1",
            "Setting 2",
            "Setting 3"});
            this.F3SS.Location = new System.Drawing.Point(95, 196);
            this.F3SS.Name = "F3SS";
            this.F3SS.Size = new System.Drawing.Size(100, 21);
            this.F3SS.TabIndex = 26;
            this.F3SS.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // F3SLC
            // 
            this.F3SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3SLC.FormattingEnabled = true;
            this.F3SLC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.F3SLC.Location = new System.Drawing.Point(210, 196);
            this.F3SLC.Name = "F3SLC";
            this.F3SLC.Size = new System.Drawing.Size(50, 21);
            this.F3SLC.TabIndex = 27;
            this.F3SLC.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // F3SDLSR
            // 
            this.F3SDLSR.AutoSize = true;
            this.F3SDLSR.Location = new System.Drawing.Point(322, 201);
            this.F3SDLSR.Name = "F3SDLSR";
            this.F3SDLSR.Size = new System.Drawing.Size(15, 14);
            this.F3SDLSR.TabIndex = 28;
            this.F3SDLSR.Text = "";
            this.F3SDLSR.UseVisualStyleBackColor = true;
            this.F3SDLSR.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CLKRUNCEN_FLEX3
            // 
            this.CLKRUNCEN_FLEX3.AutoSize = true;
            this.CLKRUNCEN_FLEX3.Location = new System.Drawing.Point(422, 201);
            this.CLKRUNCEN_FLEX3.Name = "CLKRUNCEN_FLEX3";
            this.CLKRUNCEN_FLEX3.Size = new System.Drawing.Size(15, 14);
            this.CLKRUNCEN_FLEX3.TabIndex = 29;
            this.CLKRUNCEN_FLEX3.Text = "";
            this.CLKRUNCEN_FLEX3.UseVisualStyleBackColor = true;
            this.CLKRUNCEN_FLEX3.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PCI0OCKEN
            // 
            this.PCI0OCKEN.AutoSize = true;
            this.PCI0OCKEN.Location = new System.Drawing.Point(12, 245);
            this.PCI0OCKEN.Name = "PCI0OCKEN";
            this.PCI0OCKEN.Size = new System.Drawing.Size(50, 17);
            this.PCI0OCKEN.TabIndex = 30;
            this.PCI0OCKEN.Text = "PCI0";
            this.PCI0OCKEN.UseVisualStyleBackColor = true;
            this.PCI0OCKEN.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PCI0SLC
            // 
            this.PCI0SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PCI0SLC.FormattingEnabled = true;
            this.PCI0SLC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.PCI0SLC.Location = new System.Drawing.Point(210, 241);
            this.PCI0SLC.Name = "PCI0SLC";
            this.PCI0SLC.Size = new System.Drawing.Size(50, 21);
            this.PCI0SLC.TabIndex = 31;
            this.PCI0SLC.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // PCI0SDLSR
            // 
            this.PCI0SDLSR.AutoSize = true;
            this.PCI0SDLSR.Location = new System.Drawing.Point(322, 246);
            this.PCI0SDLSR.Name = "PCI0SDLSR";
            this.PCI0SDLSR.Size = new System.Drawing.Size(15, 14);
            this.PCI0SDLSR.TabIndex = 32;
            this.PCI0SDLSR.Text = "";
            this.PCI0SDLSR.UseVisualStyleBackColor = true;
            this.PCI0SDLSR.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CLKRUNCEN0
            // 
            this.CLKRUNCEN0.AutoSize = true;
            this.CLKRUNCEN0.Location = new System.Drawing.Point(422, 246);
            this.CLKRUNCEN0.Name = "CLKRUNCEN0";
            this.CLKRUNCEN0.Size = new System.Drawing.Size(15, 14);
            this.CLKRUNCEN0.TabIndex = 33;
            this.CLKRUNCEN0.Text = "";
            this.CLKRUNCEN0.UseVisualStyleBackColor = true;
            this.CLKRUNCEN0.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PCI1OCKEN
            // 
            this.PCI1OCKEN.AutoSize = true;
            this.PCI1OCKEN.Location = new System.Drawing.Point(12, 275);
            this.PCI1OCKEN.Name = "PCI1OCKEN";
            this.PCI1OCKEN.Size = new System.Drawing.Size(50, 17);
            this.PCI1OCKEN.TabIndex = 34;
            this.PCI1OCKEN.Text = "PCI1";
            this.PCI1OCKEN.UseVisualStyleBackColor = true;
            this.PCI1OCKEN.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PCI1SLC
            // 
            this.PCI1SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PCI1SLC.FormattingEnabled = true;
            this.PCI1SLC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.PCI1SLC.Location = new System.Drawing.Point(210, 271);
            this.PCI1SLC.Name = "PCI1SLC";
            this.PCI1SLC.Size = new System.Drawing.Size(50, 21);
            this.PCI1SLC.TabIndex = 35;
            this.PCI1SLC.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // PCI1SDLSR
            // 
            this.PCI1SDLSR.AutoSize = true;
            this.PCI1SDLSR.Location = new System.Drawing.Point(322, 276);
            this.PCI1SDLSR.Name = "PCI1SDLSR";
            this.PCI1SDLSR.Size = new System.Drawing.Size(15, 14);
            this.PCI1SDLSR.TabIndex = 36;
            this.PCI1SDLSR.Text = "";
            this.PCI1SDLSR.UseVisualStyleBackColor = true;
            this.PCI1SDLSR.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CLKRUNCEN1
            // 
            this.CLKRUNCEN1.AutoSize = true;
            this.CLKRUNCEN1.Location = new System.Drawing.Point(422, 276);
            this.CLKRUNCEN1.Name = "CLKRUNCEN1";
            this.CLKRUNCEN1.Size = new System.Drawing.Size(15, 14);
            this.CLKRUNCEN1.TabIndex = 37;
            this.CLKRUNCEN1.Text = "";
            this.CLKRUNCEN1.UseVisualStyleBackColor = true;
            this.CLKRUNCEN1.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PCI2OCKEN
            // 
            this.PCI2OCKEN.AutoSize = true;
            this.PCI2OCKEN.Location = new System.Drawing.Point(12, 305);
            this.PCI2OCKEN.Name = "PCI2OCKEN";
            this.PCI2OCKEN.Size = new System.Drawing.Size(50, 17);
            this.PCI2OCKEN.TabIndex = 38;
            this.PCI2OCKEN.Text = "PCI2";
            this.PCI2OCKEN.UseVisualStyleBackColor = true;
            this.PCI2OCKEN.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PCI2SLC
            // 
            this.PCI2SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PCI2SLC.FormattingEnabled = true;
            this.PCI2SLC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.PCI2SLC.Location = new System.Drawing.Point(210, 301);
            this.PCI2SLC.Name = "PCI2SLC";
            this.PCI2SLC.Size = new System.Drawing.Size(50, 21);
            this.PCI2SLC.TabIndex = 39;
            this.PCI2SLC.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // PCI2SDLSR
            // 
            this.PCI2SDLSR.AutoSize = true;
            this.PCI2SDLSR.Location = new System.Drawing.Point(322, 306);
            this.PCI2SDLSR.Name = "PCI2SDLSR";
            this.PCI2SDLSR.Size = new System.Drawing.Size(15, 14);
            this.PCI2SDLSR.TabIndex = 40;
            this.PCI2SDLSR.Text = "";
            this.PCI2SDLSR.UseVisualStyleBackColor = true;
            this.PCI2SDLSR.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CLKRUNCEN2
            // 
            this.CLKRUNCEN2.AutoSize = true;
            this.CLKRUNCEN2.Location = new System.Drawing.Point(422, 306);
            this.CLKRUNCEN2.Name = "CLKRUNCEN2";
            this.CLKRUNCEN2.Size = new System.Drawing.Size(15, 14);
            this.CLKRUNCEN2.TabIndex = 41;
            this.CLKRUNCEN2.Text = "";
            this.CLKRUNCEN2.UseVisualStyleBackColor = true;
            this.CLKRUNCEN2.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PCI3OCKEN
            // 
            this.PCI3OCKEN.AutoSize = true;
            this.PCI3OCKEN.Location = new System.Drawing.Point(12, 335);
            this.PCI3OCKEN.Name = "PCI3OCKEN";
            this.PCI3OCKEN.Size = new System.Drawing.Size(50, 17);
            this.PCI3OCKEN.TabIndex = 42;
            this.PCI3OCKEN.Text = "PCI3";
            this.PCI3OCKEN.UseVisualStyleBackColor = true;
            this.PCI3OCKEN.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PCI3SLC
            // 
            this.PCI3SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PCI3SLC.FormattingEnabled = true;
            this.PCI3SLC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.PCI3SLC.Location = new System.Drawing.Point(210, 331);
            this.PCI3SLC.Name = "PCI3SLC";
            this.PCI3SLC.Size = new System.Drawing.Size(50, 21);
            this.PCI3SLC.TabIndex = 43;
            this.PCI3SLC.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // PCI3SDLSR
            // 
            this.PCI3SDLSR.AutoSize = true;
            this.PCI3SDLSR.Location = new System.Drawing.Point(322, 336);
            this.PCI3SDLSR.Name = "PCI3SDLSR";
            this.PCI3SDLSR.Size = new System.Drawing.Size(15, 14);
            this.PCI3SDLSR.TabIndex = 44;
            this.PCI3SDLSR.Text = "";
            this.PCI3SDLSR.UseVisualStyleBackColor = true;
            this.PCI3SDLSR.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CLKRUNCEN3
            // 
            this.CLKRUNCEN3.AutoSize = true;
            this.CLKRUNCEN3.Location = new System.Drawing.Point(422, 336);
            this.CLKRUNCEN3.Name = "CLKRUNCEN3";
            this.CLKRUNCEN3.Size = new System.Drawing.Size(15, 14);
            this.CLKRUNCEN3.TabIndex = 45;
            this.CLKRUNCEN3.Text = "";
            this.CLKRUNCEN3.UseVisualStyleBackColor = true;
            this.CLKRUNCEN3.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PCI4OCKEN
            // 
            this.PCI4OCKEN.AutoSize = true;
            this.PCI4OCKEN.Location = new System.Drawing.Point(12, 365);
            this.PCI4OCKEN.Name = "PCI4OCKEN";
            this.PCI4OCKEN.Size = new System.Drawing.Size(50, 17);
            this.PCI4OCKEN.TabIndex = 46;
            this.PCI4OCKEN.Text = "PCI4";
            this.PCI4OCKEN.UseVisualStyleBackColor = true;
            this.PCI4OCKEN.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // PCI4SLC
            // 
            this.PCI4SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PCI4SLC.FormattingEnabled = true;
            this.PCI4SLC.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.PCI4SLC.Location = new System.Drawing.Point(210, 361);
            this.PCI4SLC.Name = "PCI4SLC";
            this.PCI4SLC.Size = new System.Drawing.Size(50, 21);
            this.PCI4SLC.TabIndex = 47;
            this.PCI4SLC.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
            // 
            // PCI4SDLSR
            // 
            this.PCI4SDLSR.AutoSize = true;
            this.PCI4SDLSR.Location = new System.Drawing.Point(322, 366);
            this.PCI4SDLSR.Name = "PCI4SDLSR";
            this.PCI4SDLSR.Size = new System.Drawing.Size(15, 14);
            this.PCI4SDLSR.TabIndex = 48;
            this.PCI4SDLSR.Text = "";
            this.PCI4SDLSR.UseVisualStyleBackColor = true;
            this.PCI4SDLSR.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // CLKRUNCEN4
            // 
            this.CLKRUNCEN4.AutoSize = true;
            this.CLKRUNCEN4.Location = new System.Drawing.Point(422, 366);
            this.CLKRUNCEN4.Name = "CLKRUNCEN4";
            this.CLKRUNCEN4.Size = new System.Drawing.Size(15, 14);
            this.CLKRUNCEN4.TabIndex = 49;
            this.CLKRUNCEN4.Text = "";
            this.CLKRUNCEN4.UseVisualStyleBackColor = true;
            this.CLKRUNCEN4.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.SEBP2reg);
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.SEBP1reg);
            this.groupBox10.Controls.Add(this.label9);
            this.groupBox10.Controls.Add(this.PM2reg);
            this.groupBox10.Controls.Add(this.label8);
            this.groupBox10.Controls.Add(this.FCSSreg);
            this.groupBox10.Controls.Add(this.label7);
            this.groupBox10.Controls.Add(this.OCKENreg);
            this.groupBox10.Controls.Add(this.label6);
            this.groupBox10.Location = new System.Drawing.Point(12, 505);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(479, 85);
            this.groupBox10.TabIndex = 50;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ICC Parameters";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "OCKEN";
            // 
            // OCKENreg
            // 
            this.OCKENreg.Location = new System.Drawing.Point(59, 19);
            this.OCKENreg.Name = "OCKENreg";
            this.OCKENreg.ReadOnly = true;
            this.OCKENreg.Size = new System.Drawing.Size(69, 20);
            this.OCKENreg.TabIndex = 1;
            this.OCKENreg.Text = "0x12345678";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(170, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "FCSS";
            // 
            // FCSSreg
            // 
            this.FCSSreg.Location = new System.Drawing.Point(211, 19);
            this.FCSSreg.Name = "FCSSreg";
            this.FCSSreg.ReadOnly = true;
            this.FCSSreg.Size = new System.Drawing.Size(69, 20);
            this.FCSSreg.TabIndex = 3;
            this.FCSSreg.Text = "0x12345678";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(327, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "PM2";
            // 
            // PM2reg
            // 
            this.PM2reg.Location = new System.Drawing.Point(363, 19);
            this.PM2reg.Name = "PM2reg";
            this.PM2reg.ReadOnly = true;
            this.PM2reg.Size = new System.Drawing.Size(69, 20);
            this.PM2reg.TabIndex = 5;
            this.PM2reg.Text = "0x12345678";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "SEBP1";
            // 
            // SEBP1reg
            // 
            this.SEBP1reg.Location = new System.Drawing.Point(59, 51);
            this.SEBP1reg.Name = "SEBP1reg";
            this.SEBP1reg.ReadOnly = true;
            this.SEBP1reg.Size = new System.Drawing.Size(69, 20);
            this.SEBP1reg.TabIndex = 7;
            this.SEBP1reg.Text = "0x12345678";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(167, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "SEBP2";
            // 
            // SEBP2reg
            // 
            this.SEBP2reg.Location = new System.Drawing.Point(211, 51);
            this.SEBP2reg.Name = "SEBP2reg";
            this.SEBP2reg.ReadOnly = true;
            this.SEBP2reg.Size = new System.Drawing.Size(69, 20);
            this.SEBP2reg.TabIndex = 9;
            this.SEBP2reg.Text = "0x12345678";
            // 
            // SingleEnded
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 646);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.CLKRUNCEN4);
            this.Controls.Add(this.PCI4SDLSR);
            this.Controls.Add(this.PCI4SLC);
            this.Controls.Add(this.PCI4OCKEN);
            this.Controls.Add(this.CLKRUNCEN3);
            this.Controls.Add(this.PCI3SDLSR);
            this.Controls.Add(this.PCI3SLC);
            this.Controls.Add(this.PCI3OCKEN);
            this.Controls.Add(this.CLKRUNCEN2);
            this.Controls.Add(this.PCI2SDLSR);
            this.Controls.Add(this.PCI2SLC);
            this.Controls.Add(this.PCI2OCKEN);
            this.Controls.Add(this.CLKRUNCEN1);
            this.Controls.Add(this.PCI1SDLSR);
            this.Controls.Add(this.PCI1SLC);
            this.Controls.Add(this.PCI1OCKEN);
            this.Controls.Add(this.CLKRUNCEN0);
            this.Controls.Add(this.PCI0SDLSR);
            this.Controls.Add(this.PCI0SLC);
            this.Controls.Add(this.PCI0OCKEN);
            this.Controls.Add(this.CLKRUNCEN_FLEX3);
            this.Controls.Add(this.F3SDLSR);
            this.Controls.Add(this.F3SLC);
            this.Controls.Add(this.F3SS);
            this.Controls.Add(this.F3OCKEN);
            this.Controls.Add(this.CLKRUNCEN_FLEX2);
            this.Controls.Add(this.F2SDLSR);
            this.Controls.Add(this.F2SLC);
            this.Controls.Add(this.F2SS);
            this.Controls.Add(this.F2OCKEN);
            this.Controls.Add(this.CLKRUNCEN_FLEX1);
            this.Controls.Add(this.F1SDLSR);
            this.Controls.Add(this.F1SLC);
            this.Controls.Add(this.F1SS);
            this.Controls.Add(this.F1OCKEN);
            this.Controls.Add(this.CLKRUNCEN_FLEX0);
            this.Controls.Add(this.F0SDLSR);
            this.Controls.Add(this.F0SLC);
            this.Controls.Add(this.F0SS);
            this.Controls.Add(this.F0OCKEN);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "SingleEnded";
            this.Controls.SetChildIndex(this.title, 0);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private CheckBox F0OCKEN;
        private ComboBox F0SS;
        private ComboBox F0SLC;
        private CheckBox F0SDLSR;
        private CheckBox CLKRUNCEN_FLEX0;
        private CheckBox F1OCKEN;
        private ComboBox F1SS;
        private ComboBox F1SLC;
        private CheckBox F1SDLSR;
        private CheckBox CLKRUNCEN_FLEX1;
        private CheckBox F2OCKEN;
        private ComboBox F2SS;
        private ComboBox F2SLC;
        private CheckBox F2SDLSR;
        private CheckBox CLKRUNCEN_FLEX2;
        private CheckBox F3OCKEN;
        private ComboBox F3SS;
        private ComboBox F3SLC;
        private CheckBox F3SDLSR;
        private CheckBox CLKRUNCEN_FLEX3;
        private CheckBox PCI0OCKEN;
        private ComboBox PCI0SLC;
        private CheckBox PCI0SDLSR;
        private CheckBox CLKRUNCEN0;
        private CheckBox PCI1OCKEN;
        private ComboBox PCI1SLC;
        private CheckBox PCI1SDLSR;
        private CheckBox CLKRUNCEN1;
        private CheckBox PCI2OCKEN;
        private ComboBox PCI2SLC;
        private CheckBox PCI2SDLSR;
        private CheckBox CLKRUNCEN2;
        private CheckBox PCI3OCKEN;
        private ComboBox PCI3SLC;
        private CheckBox PCI3SDLSR;
        private CheckBox CLKRUNCEN3;
        private CheckBox PCI4OCKEN;
        private ComboBox PCI4SLC;
        private CheckBox PCI4SDLSR;
        private CheckBox CLKRUNCEN4;
        private GroupBox groupBox10;
        private Label label6;
        private TextBox OCKENreg;
        private Label label7;
        private TextBox FCSSreg;
        private Label label8;
        private TextBox PM2reg;
        private Label label9;
        private TextBox SEBP1reg;
        private Label label10;
        private TextBox SEBP2reg;
    }
}
