using System.ComponentModel;
using System.Windows.Forms;

namespace ConfigWizard.Clocks
{
    partial class Differential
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
            this.BCLK0 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DP120_BCLK1 = new System.Windows.Forms.CheckBox();
            this.DMI = new System.Windows.Forms.CheckBox();
            this.PEGA = new System.Windows.Forms.CheckBox();
            this.PEGAMapping = new System.Windows.Forms.ComboBox();
            this.PEGBMapping = new System.Windows.Forms.ComboBox();
            this.PEGB = new System.Windows.Forms.CheckBox();
            this.SRC0Mapping = new System.Windows.Forms.ComboBox();
            this.SRC0 = new System.Windows.Forms.CheckBox();
            this.SRC1Mapping = new System.Windows.Forms.ComboBox();
            this.SRC1 = new System.Windows.Forms.CheckBox();
            this.SRC2Mapping = new System.Windows.Forms.ComboBox();
            this.SRC2 = new System.Windows.Forms.CheckBox();
            this.SRC5 = new System.Windows.Forms.CheckBox();
            this.SRC4 = new System.Windows.Forms.CheckBox();
            this.SRC3 = new System.Windows.Forms.CheckBox();
            this.SRC6 = new System.Windows.Forms.CheckBox();
            this.SRC3Mapping = new System.Windows.Forms.ComboBox();
            this.SRC4Mapping = new System.Windows.Forms.ComboBox();
            this.SRC5Mapping = new System.Windows.Forms.ComboBox();
            this.SRC6Mapping = new System.Windows.Forms.ComboBox();
            this.SRC7Mapping = new System.Windows.Forms.ComboBox();
            this.SRC7 = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.SSCCTLreg = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DIVENreg = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PLLENreg = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PMSRCCLK1reg = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.OCKENreg = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.PMSRCCLK2reg = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Size = new System.Drawing.Size(0, 18);
            this.title.Text = "";
            // 
            // BCLK0
            // 
            this.BCLK0.AutoSize = true;
            this.BCLK0.Checked = true;
            this.BCLK0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.BCLK0.Location = new System.Drawing.Point(12, 414);
            this.BCLK0.Name = "BCLK0";
            this.BCLK0.Size = new System.Drawing.Size(59, 17);
            this.BCLK0.TabIndex = 7;
            this.BCLK0.Text = "BCLK0";
            this.BCLK0.UseVisualStyleBackColor = true;
            this.BCLK0.CheckedChanged += new System.EventHandler(this.BCLK0_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(12, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 20);
            this.label1.TabIndex = 10;
            this.label1.Text = "Clock Enable";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(141, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 20);
            this.label2.TabIndex = 11;
            this.label2.Text = "CLKRQ# Mapping";
            // 
            // DP120_BCLK1
            // 
            this.DP120_BCLK1.AutoSize = true;
            this.DP120_BCLK1.Checked = true;
            this.DP120_BCLK1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DP120_BCLK1.Location = new System.Drawing.Point(12, 465);
            this.DP120_BCLK1.Name = "DP120_BCLK1";
            this.DP120_BCLK1.Size = new System.Drawing.Size(59, 17);
            this.DP120_BCLK1.TabIndex = 12;
            this.DP120_BCLK1.Text = "DP120";
            this.DP120_BCLK1.UseVisualStyleBackColor = true;
            this.DP120_BCLK1.CheckedChanged += new System.EventHandler(this.DP120_BCLK1_CheckedChanged);
            // 
            // DMI
            // 
            this.DMI.AutoSize = true;
            this.DMI.Checked = true;
            this.DMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DMI.Location = new System.Drawing.Point(12, 437);
            this.DMI.Name = "DMI";
            this.DMI.Size = new System.Drawing.Size(46, 17);
            this.DMI.TabIndex = 13;
            this.DMI.Text = "DMI";
            this.DMI.UseVisualStyleBackColor = true;
            this.DMI.CheckedChanged += new System.EventHandler(this.DMI_CheckedChanged);
            // 
            // PEGA
            // 
            this.PEGA.AutoSize = true;
            this.PEGA.Checked = true;
            this.PEGA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PEGA.Location = new System.Drawing.Point(12, 143);
            this.PEGA.Name = "PEGA";
            this.PEGA.Size = new System.Drawing.Size(55, 17);
            this.PEGA.TabIndex = 14;
            this.PEGA.Text = "PEGA";
            this.PEGA.UseVisualStyleBackColor = true;
            this.PEGA.CheckedChanged += new System.EventHandler(this.PEGA_CheckedChanged);
            // 
            // PEGAMapping
            // 
            this.PEGAMapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PEGAMapping.FormattingEnabled = true;
            this.PEGAMapping.Items.AddRange(new object[] {
            "PCIECLKRQ0#/GPIO73 controls CLKOUT_PEG_A",
            "PCIECLKRQ1#/GPIO18 controls CLKOUT_PEG_A",
            "PCIECLKRQ2#/GPIO20 controls CLKOUT_PEG_A",
            "PCIECLKRQ3#/GPIO25 controls CLKOUT_PEG_A",
            "PCIECLKRQ4#/GPIO26 controls CLKOUT_PEG_A",
            "PCIECLKRQ5#/GPIO44 controls CLKOUT_PEG_A",
            "PCIECLKRQ6#/GPIO45 controls CLKOUT_PEG_A",
            "PCIECLKRQ7#/GPIO46 controls CLKOUT_PEG_A",
            "PCIECLKRQ8#/PEG_A_CLKRQ#/GPIO47 controls CLKOUT_PEG_A",
            "PCIECLKRQ9#/PEG_B_CLKRQ#/GPIO56 controls CLKOUT_PEG_A",
            "Disable dynamic control of CLKOUT_PEG_A"});
            this.PEGAMapping.Location = new System.Drawing.Point(145, 139);
            this.PEGAMapping.Name = "PEGAMapping";
            this.PEGAMapping.Size = new System.Drawing.Size(346, 21);
            this.PEGAMapping.TabIndex = 17;
            this.PEGAMapping.SelectedIndexChanged += new System.EventHandler(this.PEGAMapping_SelectedIndexChanged);
            // 
            // PEGBMapping
            // 
            this.PEGBMapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PEGBMapping.FormattingEnabled = true;
            this.PEGBMapping.Items.AddRange(new object[] {
            "PCIECLKRQ0#/GPIO73 controls CLKOUT_PEG_B",
            "PCIECLKRQ1#/GPIO18 controls CLKOUT_PEG_B",
            "PCIECLKRQ2#/GPIO20 controls CLKOUT_PEG_B",
            "PCIECLKRQ3#/GPIO25 controls CLKOUT_PEG_B",
            "PCIECLKRQ4#/GPIO26 controls CLKOUT_PEG_B",
            "PCIECLKRQ5#/GPIO44 controls CLKOUT_PEG_B",
            "PCIECLKRQ6#/GPIO45 controls CLKOUT_PEG_B",
            "PCIECLKRQ7#/GPIO46 controls CLKOUT_PEG_B",
            "PCIECLKRQ8#/PEG_A_CLKRQ#/GPIO47 controls CLKOUT_PEG_B",
            "PCIECLKRQ9#/PEG_B_CLKRQ#/GPIO56 controls CLKOUT_PEG_B",
            "Disable dynamic control of CLKOUT_PEG_B"});
            this.PEGBMapping.Location = new System.Drawing.Point(145, 166);
            this.PEGBMapping.Name = "PEGBMapping";
            this.PEGBMapping.Size = new System.Drawing.Size(346, 21);
            this.PEGBMapping.TabIndex = 19;
            this.PEGBMapping.SelectedIndexChanged += new System.EventHandler(this.PEGBMapping_SelectedIndexChanged);
            // 
            // PEGB
            // 
            this.PEGB.AutoSize = true;
            this.PEGB.Checked = true;
            this.PEGB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PEGB.Location = new System.Drawing.Point(12, 170);
            this.PEGB.Name = "PEGB";
            this.PEGB.Size = new System.Drawing.Size(55, 17);
            this.PEGB.TabIndex = 18;
            this.PEGB.Text = "PEGB";
            this.PEGB.UseVisualStyleBackColor = true;
            this.PEGB.CheckedChanged += new System.EventHandler(this.PEGB_CheckedChanged);
            // 
            // SRC0Mapping
            // 
            this.SRC0Mapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRC0Mapping.FormattingEnabled = true;
            this.SRC0Mapping.Items.AddRange(new object[] {
            "PCIECLKRQ0#/GPIO73 controls CLKOUT_SRC0",
            "PCIECLKRQ1#/GPIO18 controls CLKOUT_SRC0",
            "PCIECLKRQ2#/GPIO20 controls CLKOUT_SRC0",
            "PCIECLKRQ3#/GPIO25 controls CLKOUT_SRC0",
            "PCIECLKRQ4#/GPIO26 controls CLKOUT_SRC0",
            "PCIECLKRQ5#/GPIO44 controls CLKOUT_SRC0",
            "PCIECLKRQ6#/GPIO45 controls CLKOUT_SRC0",
            "PCIECLKRQ7#/GPIO46 controls CLKOUT_SRC0",
            "PCIECLKRQ8#/PEG_A_CLKRQ#/GPIO47 controls CLKOUT_SRC0",
            "PCIECLKRQ9#/PEG_B_CLKRQ#/GPIO56 controls CLKOUT_SRC0",
            "Disable dynamic control of CLKOUT_SRC0"});
            this.SRC0Mapping.Location = new System.Drawing.Point(145, 193);
            this.SRC0Mapping.Name = "SRC0Mapping";
            this.SRC0Mapping.Size = new System.Drawing.Size(346, 21);
            this.SRC0Mapping.TabIndex = 21;
            this.SRC0Mapping.SelectedIndexChanged += new System.EventHandler(this.SRC0Mapping_SelectedIndexChanged);
            // 
            // SRC0
            // 
            this.SRC0.AutoSize = true;
            this.SRC0.Checked = true;
            this.SRC0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SRC0.Location = new System.Drawing.Point(12, 197);
            this.SRC0.Name = "SRC0";
            this.SRC0.Size = new System.Drawing.Size(128, 17);
            this.SRC0.TabIndex = 20;
            this.SRC0.Text = "CLKOUT_PCIE0 P/N";
            this.SRC0.UseVisualStyleBackColor = true;
            this.SRC0.CheckedChanged += new System.EventHandler(this.SRC0_CheckedChanged);
            // 
            // SRC1Mapping
            // 
            this.SRC1Mapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRC1Mapping.FormattingEnabled = true;
            this.SRC1Mapping.Items.AddRange(new object[] {
            "PCIECLKRQ0#/GPIO73 controls CLKOUT_SRC1",
            "PCIECLKRQ1#/GPIO18 controls CLKOUT_SRC1",
            "PCIECLKRQ2#/GPIO20 controls CLKOUT_SRC1",
            "PCIECLKRQ3#/GPIO25 controls CLKOUT_SRC1",
            "PCIECLKRQ4#/GPIO26 controls CLKOUT_SRC1",
            "PCIECLKRQ5#/GPIO44 controls CLKOUT_SRC1",
            "PCIECLKRQ6#/GPIO45 controls CLKOUT_SRC1",
            "PCIECLKRQ7#/GPIO46 controls CLKOUT_SRC1",
            "PCIECLKRQ8#/PEG_A_CLKRQ#/GPIO47 controls CLKOUT_SRC1",
            "PCIECLKRQ9#/PEG_B_CLKRQ#/GPIO56 controls CLKOUT_SRC1",
            "Disable dynamic control of CLKOUT_SRC1"});
            this.SRC1Mapping.Location = new System.Drawing.Point(145, 220);
            this.SRC1Mapping.Name = "SRC1Mapping";
            this.SRC1Mapping.Size = new System.Drawing.Size(346, 21);
            this.SRC1Mapping.TabIndex = 23;
            this.SRC1Mapping.SelectedIndexChanged += new System.EventHandler(this.SRC1Mapping_SelectedIndexChanged);
            // 
            // SRC1
            // 
            this.SRC1.AutoSize = true;
            this.SRC1.Checked = true;
            this.SRC1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SRC1.Location = new System.Drawing.Point(12, 224);
            this.SRC1.Name = "SRC1";
            this.SRC1.Size = new System.Drawing.Size(128, 17);
            this.SRC1.TabIndex = 22;
            this.SRC1.Text = "CLKOUT_PCIE1 P/N";
            this.SRC1.UseVisualStyleBackColor = true;
            this.SRC1.CheckedChanged += new System.EventHandler(this.SRC1_CheckedChanged);
            // 
            // SRC2Mapping
            // 
            this.SRC2Mapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRC2Mapping.FormattingEnabled = true;
            this.SRC2Mapping.Items.AddRange(new object[] {
            "PCIECLKRQ0#/GPIO73 controls CLKOUT_SRC2",
            "PCIECLKRQ1#/GPIO18 controls CLKOUT_SRC2",
            "PCIECLKRQ2#/GPIO20 controls CLKOUT_SRC2",
            "PCIECLKRQ3#/GPIO25 controls CLKOUT_SRC2",
            "PCIECLKRQ4#/GPIO26 controls CLKOUT_SRC2",
            "PCIECLKRQ5#/GPIO44 controls CLKOUT_SRC2",
            "PCIECLKRQ6#/GPIO45 controls CLKOUT_SRC2",
            "PCIECLKRQ7#/GPIO46 controls CLKOUT_SRC2",
            "PCIECLKRQ8#/PEG_A_CLKRQ#/GPIO47 controls CLKOUT_SRC2",
            "PCIECLKRQ9#/PEG_B_CLKRQ#/GPIO56 controls CLKOUT_SRC2",
            "Disable dynamic control of CLKOUT_SRC2"});
            this.SRC2Mapping.Location = new System.Drawing.Point(145, 247);
            this.SRC2Mapping.Name = "SRC2Mapping";
            this.SRC2Mapping.Size = new System.Drawing.Size(346, 21);
            this.SRC2Mapping.TabIndex = 25;
            this.SRC2Mapping.SelectedIndexChanged += new System.EventHandler(this.SRC2Mapping_SelectedIndexChanged);
            // 
            // SRC2
            // 
            this.SRC2.AutoSize = true;
            this.SRC2.Checked = true;
            this.SRC2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SRC2.Location = new System.Drawing.Point(12, 251);
            this.SRC2.Name = "SRC2";
            this.SRC2.Size = new System.Drawing.Size(128, 17);
            this.SRC2.TabIndex = 24;
            this.SRC2.Text = "CLKOUT_PCIE2 P/N";
            this.SRC2.UseVisualStyleBackColor = true;
            this.SRC2.CheckedChanged += new System.EventHandler(this.SRC2_CheckedChanged);
            // 
            // SRC5
            // 
            this.SRC5.AutoSize = true;
            this.SRC5.Checked = true;
            this.SRC5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SRC5.Location = new System.Drawing.Point(12, 332);
            this.SRC5.Name = "SRC5";
            this.SRC5.Size = new System.Drawing.Size(128, 17);
            this.SRC5.TabIndex = 30;
            this.SRC5.Text = "CLKOUT_PCIE5 P/N";
            this.SRC5.UseVisualStyleBackColor = true;
            this.SRC5.CheckedChanged += new System.EventHandler(this.SRC5_CheckedChanged);
            // 
            // SRC4
            // 
            this.SRC4.AutoSize = true;
            this.SRC4.Checked = true;
            this.SRC4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SRC4.Location = new System.Drawing.Point(12, 305);
            this.SRC4.Name = "SRC4";
            this.SRC4.Size = new System.Drawing.Size(128, 17);
            this.SRC4.TabIndex = 28;
            this.SRC4.Text = "CLKOUT_PCIE4 P/N";
            this.SRC4.UseVisualStyleBackColor = true;
            this.SRC4.CheckedChanged += new System.EventHandler(this.SRC4_CheckedChanged);
            // 
            // SRC3
            // 
            this.SRC3.AutoSize = true;
            this.SRC3.Checked = true;
            this.SRC3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SRC3.Location = new System.Drawing.Point(12, 278);
            this.SRC3.Name = "SRC3";
            this.SRC3.Size = new System.Drawing.Size(128, 17);
            this.SRC3.TabIndex = 26;
            this.SRC3.Text = "CLKOUT_PCIE3 P/N";
            this.SRC3.UseVisualStyleBackColor = true;
            this.SRC3.CheckedChanged += new System.EventHandler(this.SRC3_CheckedChanged);
            // 
            // SRC6
            // 
            this.SRC6.AutoSize = true;
            this.SRC6.Checked = true;
            this.SRC6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SRC6.Location = new System.Drawing.Point(12, 359);
            this.SRC6.Name = "SRC6";
            this.SRC6.Size = new System.Drawing.Size(128, 17);
            this.SRC6.TabIndex = 32;
            this.SRC6.Text = "CLKOUT_PCIE6 P/N";
            this.SRC6.UseVisualStyleBackColor = true;
            this.SRC6.CheckedChanged += new System.EventHandler(this.SRC6_CheckedChanged);
            // 
            // SRC3Mapping
            // 
            this.SRC3Mapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRC3Mapping.FormattingEnabled = true;
            this.SRC3Mapping.Items.AddRange(new object[] {
            "PCIECLKRQ0#/GPIO73 controls CLKOUT_SRC3",
            "PCIECLKRQ1#/GPIO18 controls CLKOUT_SRC3",
            "PCIECLKRQ2#/GPIO20 controls CLKOUT_SRC3",
            "PCIECLKRQ3#/GPIO25 controls CLKOUT_SRC3",
            "PCIECLKRQ4#/GPIO26 controls CLKOUT_SRC3",
            "PCIECLKRQ5#/GPIO44 controls CLKOUT_SRC3",
            "PCIECLKRQ6#/GPIO45 controls CLKOUT_SRC3",
            "PCIECLKRQ7#/GPIO46 controls CLKOUT_SRC3",
            "PCIECLKRQ8#/PEG_A_CLKRQ#/GPIO47 controls CLKOUT_SRC3",
            "PCIECLKRQ9#/PEG_B_CLKRQ#/GPIO56 controls CLKOUT_SRC3",
            "Disable dynamic control of CLKOUT_SRC3"});
            this.SRC3Mapping.Location = new System.Drawing.Point(145, 274);
            this.SRC3Mapping.Name = "SRC3Mapping";
            this.SRC3Mapping.Size = new System.Drawing.Size(346, 21);
            this.SRC3Mapping.TabIndex = 33;
            this.SRC3Mapping.SelectedIndexChanged += new System.EventHandler(this.SRC3Mapping_SelectedIndexChanged);
            // 
            // SRC4Mapping
            // 
            this.SRC4Mapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRC4Mapping.FormattingEnabled = true;
            this.SRC4Mapping.Items.AddRange(new object[] {
            "PCIECLKRQ0#/GPIO73 controls CLKOUT_SRC4",
            "PCIECLKRQ1#/GPIO18 controls CLKOUT_SRC4",
            "PCIECLKRQ2#/GPIO20 controls CLKOUT_SRC4",
            "PCIECLKRQ3#/GPIO25 controls CLKOUT_SRC4",
            "PCIECLKRQ4#/GPIO26 controls CLKOUT_SRC4",
            "PCIECLKRQ5#/GPIO44 controls CLKOUT_SRC4",
            "PCIECLKRQ6#/GPIO45 controls CLKOUT_SRC4",
            "PCIECLKRQ7#/GPIO46 controls CLKOUT_SRC4",
            "PCIECLKRQ8#/PEG_A_CLKRQ#/GPIO47 controls CLKOUT_SRC4",
            "PCIECLKRQ9#/PEG_B_CLKRQ#/GPIO56 controls CLKOUT_SRC4",
            "Disable dynamic control of CLKOUT_SRC4"});
            this.SRC4Mapping.Location = new System.Drawing.Point(145, 301);
            this.SRC4Mapping.Name = "SRC4Mapping";
            this.SRC4Mapping.Size = new System.Drawing.Size(346, 21);
            this.SRC4Mapping.TabIndex = 34;
            this.SRC4Mapping.SelectedIndexChanged += new System.EventHandler(this.SRC4Mapping_SelectedIndexChanged);
            // 
            // SRC5Mapping
            // 
            this.SRC5Mapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRC5Mapping.FormattingEnabled = true;
            this.SRC5Mapping.Items.AddRange(new object[] {
            "PCIECLKRQ0#/GPIO73 controls CLKOUT_SRC5",
            "PCIECLKRQ1#/GPIO18 controls CLKOUT_SRC5",
            "PCIECLKRQ2#/GPIO20 controls CLKOUT_SRC5",
            "PCIECLKRQ3#/GPIO25 controls CLKOUT_SRC5",
            "PCIECLKRQ4#/GPIO26 controls CLKOUT_SRC5",
            "PCIECLKRQ5#/GPIO44 controls CLKOUT_SRC5",
            "PCIECLKRQ6#/GPIO45 controls CLKOUT_SRC5",
            "PCIECLKRQ7#/GPIO46 controls CLKOUT_SRC5",
            "PCIECLKRQ8#/PEG_A_CLKRQ#/GPIO47 controls CLKOUT_SRC5",
            "PCIECLKRQ9#/PEG_B_CLKRQ#/GPIO56 controls CLKOUT_SRC5",
            "Disable dynamic control of CLKOUT_SRC5"});
            this.SRC5Mapping.Location = new System.Drawing.Point(145, 328);
            this.SRC5Mapping.Name = "SRC5Mapping";
            this.SRC5Mapping.Size = new System.Drawing.Size(346, 21);
            this.SRC5Mapping.TabIndex = 35;
            this.SRC5Mapping.SelectedIndexChanged += new System.EventHandler(this.SRC5Mapping_SelectedIndexChanged);
            // 
            // SRC6Mapping
            // 
            this.SRC6Mapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRC6Mapping.FormattingEnabled = true;
            this.SRC6Mapping.Items.AddRange(new object[] {
            "PCIECLKRQ0#/GPIO73 controls CLKOUT_SRC6",
            "PCIECLKRQ1#/GPIO18 controls CLKOUT_SRC6",
            "PCIECLKRQ2#/GPIO20 controls CLKOUT_SRC6",
            "PCIECLKRQ3#/GPIO25 controls CLKOUT_SRC6",
            "PCIECLKRQ4#/GPIO26 controls CLKOUT_SRC6",
            "PCIECLKRQ5#/GPIO44 controls CLKOUT_SRC6",
            "PCIECLKRQ6#/GPIO45 controls CLKOUT_SRC6",
            "PCIECLKRQ7#/GPIO46 controls CLKOUT_SRC6",
            "PCIECLKRQ8#/PEG_A_CLKRQ#/GPIO47 controls CLKOUT_SRC6",
            "PCIECLKRQ9#/PEG_B_CLKRQ#/GPIO56 controls CLKOUT_SRC6",
            "Disable dynamic control of CLKOUT_SRC6"});
            this.SRC6Mapping.Location = new System.Drawing.Point(145, 355);
            this.SRC6Mapping.Name = "SRC6Mapping";
            this.SRC6Mapping.Size = new System.Drawing.Size(346, 21);
            this.SRC6Mapping.TabIndex = 36;
            this.SRC6Mapping.SelectedIndexChanged += new System.EventHandler(this.SRC6Mapping_SelectedIndexChanged);
            // 
            // SRC7Mapping
            // 
            this.SRC7Mapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRC7Mapping.FormattingEnabled = true;
            this.SRC7Mapping.Items.AddRange(new object[] {
            "PCIECLKRQ0#/GPIO73 controls CLKOUT_SRC7",
            "PCIECLKRQ1#/GPIO18 controls CLKOUT_SRC7",
            "PCIECLKRQ2#/GPIO20 controls CLKOUT_SRC7",
            "PCIECLKRQ3#/GPIO25 controls CLKOUT_SRC7",
            "PCIECLKRQ4#/GPIO26 controls CLKOUT_SRC7",
            "PCIECLKRQ5#/GPIO44 controls CLKOUT_SRC7",
            "PCIECLKRQ6#/GPIO45 controls CLKOUT_SRC7",
            "PCIECLKRQ7#/GPIO46 controls CLKOUT_SRC7",
            "PCIECLKRQ8#/PEG_A_CLKRQ#/GPIO47 controls CLKOUT_SRC7",
            "PCIECLKRQ9#/PEG_B_CLKRQ#/GPIO56 controls CLKOUT_SRC7",
            "Disable dynamic control of CLKOUT_SRC7"});
            this.SRC7Mapping.Location = new System.Drawing.Point(145, 382);
            this.SRC7Mapping.Name = "SRC7Mapping";
            this.SRC7Mapping.Size = new System.Drawing.Size(346, 21);
            this.SRC7Mapping.TabIndex = 38;
            this.SRC7Mapping.SelectedIndexChanged += new System.EventHandler(this.SRC7Mapping_SelectedIndexChanged);
            // 
            // SRC7
            // 
            this.SRC7.AutoSize = true;
            this.SRC7.Checked = true;
            this.SRC7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SRC7.Location = new System.Drawing.Point(12, 386);
            this.SRC7.Name = "SRC7";
            this.SRC7.Size = new System.Drawing.Size(128, 17);
            this.SRC7.TabIndex = 37;
            this.SRC7.Text = "CLKOUT_PCIE7 P/N";
            this.SRC7.UseVisualStyleBackColor = true;
            this.SRC7.CheckedChanged += new System.EventHandler(this.SRC7_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.SSCCTLreg);
            this.groupBox10.Controls.Add(this.label5);
            this.groupBox10.Controls.Add(this.DIVENreg);
            this.groupBox10.Controls.Add(this.label4);
            this.groupBox10.Controls.Add(this.PLLENreg);
            this.groupBox10.Controls.Add(this.label3);
            this.groupBox10.Controls.Add(this.PMSRCCLK1reg);
            this.groupBox10.Controls.Add(this.label16);
            this.groupBox10.Controls.Add(this.OCKENreg);
            this.groupBox10.Controls.Add(this.label15);
            this.groupBox10.Controls.Add(this.PMSRCCLK2reg);
            this.groupBox10.Controls.Add(this.label14);
            this.groupBox10.Location = new System.Drawing.Point(12, 521);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(479, 77);
            this.groupBox10.TabIndex = 39;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ICC Parameters";
            // 
            // SSCCTLreg
            // 
            this.SSCCTLreg.Location = new System.Drawing.Point(363, 54);
            this.SSCCTLreg.Name = "SSCCTLreg";
            this.SSCCTLreg.ReadOnly = true;
            this.SSCCTLreg.Size = new System.Drawing.Size(69, 20);
            this.SSCCTLreg.TabIndex = 11;
            this.SSCCTLreg.Text = "0x12345678";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(313, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "SSCCTL";
            // 
            // DIVENreg
            // 
            this.DIVENreg.Location = new System.Drawing.Point(211, 51);
            this.DIVENreg.Name = "DIVENreg";
            this.DIVENreg.ReadOnly = true;
            this.DIVENreg.Size = new System.Drawing.Size(69, 20);
            this.DIVENreg.TabIndex = 9;
            this.DIVENreg.Text = "0x12345678";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(156, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "DIVEN";
            // 
            // PLLENreg
            // 
            this.PLLENreg.Location = new System.Drawing.Point(59, 51);
            this.PLLENreg.Name = "PLLENreg";
            this.PLLENreg.ReadOnly = true;
            this.PLLENreg.Size = new System.Drawing.Size(69, 20);
            this.PLLENreg.TabIndex = 7;
            this.PLLENreg.Text = "0x12345678";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "PLLEN";
            // 
            // PMSRCCLK1reg
            // 
            this.PMSRCCLK1reg.Location = new System.Drawing.Point(211, 19);
            this.PMSRCCLK1reg.Name = "PMSRCCLK1reg";
            this.PMSRCCLK1reg.ReadOnly = true;
            this.PMSRCCLK1reg.Size = new System.Drawing.Size(69, 20);
            this.PMSRCCLK1reg.TabIndex = 5;
            this.PMSRCCLK1reg.Text = "0x12345678";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(134, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "PMSRCCLK1";
            // 
            // OCKENreg
            // 
            this.OCKENreg.Location = new System.Drawing.Point(59, 19);
            this.OCKENreg.Name = "OCKENreg";
            this.OCKENreg.ReadOnly = true;
            this.OCKENreg.Size = new System.Drawing.Size(69, 20);
            this.OCKENreg.TabIndex = 3;
            this.OCKENreg.Text = "0x12345678";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "OCKEN";
            // 
            // PMSRCCLK2reg
            // 
            this.PMSRCCLK2reg.Location = new System.Drawing.Point(363, 19);
            this.PMSRCCLK2reg.Name = "PMSRCCLK2reg";
            this.PMSRCCLK2reg.ReadOnly = true;
            this.PMSRCCLK2reg.Size = new System.Drawing.Size(69, 20);
            this.PMSRCCLK2reg.TabIndex = 1;
            this.PMSRCCLK2reg.Text = "0x12345678";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(286, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "PMSRCCLK2";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboBox1.Items.AddRange(new object[] {
            "DCI with Ext/Intg/Mixed Graphics",
            "External Graphics only ",
            "BTM with Ext/Intg Graphics "});
            this.comboBox1.Location = new System.Drawing.Point(144, 465);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(347, 21);
            this.comboBox1.TabIndex = 41;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 451);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(479, 51);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            // 
            // Differential
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 646);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.SRC7Mapping);
            this.Controls.Add(this.SRC7);
            this.Controls.Add(this.SRC6Mapping);
            this.Controls.Add(this.SRC5Mapping);
            this.Controls.Add(this.SRC4Mapping);
            this.Controls.Add(this.SRC3Mapping);
            this.Controls.Add(this.SRC6);
            this.Controls.Add(this.SRC5);
            this.Controls.Add(this.SRC4);
            this.Controls.Add(this.SRC3);
            this.Controls.Add(this.SRC2Mapping);
            this.Controls.Add(this.SRC2);
            this.Controls.Add(this.SRC1Mapping);
            this.Controls.Add(this.SRC1);
            this.Controls.Add(this.SRC0Mapping);
            this.Controls.Add(this.SRC0);
            this.Controls.Add(this.PEGBMapping);
            this.Controls.Add(this.PEGB);
            this.Controls.Add(this.PEGAMapping);
            this.Controls.Add(this.PEGA);
            this.Controls.Add(this.DMI);
            this.Controls.Add(this.DP120_BCLK1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BCLK0); 
            this.Controls.Add(this.groupBox1);
            this.Name = "Differential";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.BCLK0, 0);
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.DP120_BCLK1, 0);
            this.Controls.SetChildIndex(this.DMI, 0);
            this.Controls.SetChildIndex(this.PEGA, 0);
            this.Controls.SetChildIndex(this.PEGAMapping, 0);
            this.Controls.SetChildIndex(this.PEGB, 0);
            this.Controls.SetChildIndex(this.PEGBMapping, 0);
            this.Controls.SetChildIndex(this.SRC0, 0);
            this.Controls.SetChildIndex(this.SRC0Mapping, 0);
            this.Controls.SetChildIndex(this.SRC1, 0);
            this.Controls.SetChildIndex(this.SRC1Mapping, 0);
            this.Controls.SetChildIndex(this.SRC2, 0);
            this.Controls.SetChildIndex(this.SRC2Mapping, 0);
            this.Controls.SetChildIndex(this.SRC3, 0);
            this.Controls.SetChildIndex(this.SRC4, 0);
            this.Controls.SetChildIndex(this.SRC5, 0);
            this.Controls.SetChildIndex(this.SRC6, 0);
            this.Controls.SetChildIndex(this.SRC3Mapping, 0);
            this.Controls.SetChildIndex(this.SRC4Mapping, 0);
            this.Controls.SetChildIndex(this.SRC5Mapping, 0);
            this.Controls.SetChildIndex(this.SRC6Mapping, 0);
            this.Controls.SetChildIndex(this.SRC7, 0);
            this.Controls.SetChildIndex(this.SRC7Mapping, 0);
            this.Controls.SetChildIndex(this.groupBox10, 0);
            this.Controls.SetChildIndex(this.comboBox1, 0);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CheckBox BCLK0;
        private Label label1;
        private Label label2;
        private CheckBox DP120_BCLK1;
        private CheckBox DMI;
        private CheckBox PEGA;
        private ComboBox PEGAMapping;
        private ComboBox PEGBMapping;
        private CheckBox PEGB;
        private ComboBox SRC0Mapping;
        private CheckBox SRC0;
        private ComboBox SRC1Mapping;
        private CheckBox SRC1;
        private ComboBox SRC2Mapping;
        private CheckBox SRC2;
        private CheckBox SRC5;
        private CheckBox SRC4;
        private CheckBox SRC3;
        private CheckBox SRC6;
        private ComboBox SRC3Mapping;
        private ComboBox SRC4Mapping;
        private ComboBox SRC5Mapping;
        private ComboBox SRC6Mapping;
        private ComboBox SRC7Mapping;
        private CheckBox SRC7;
        private GroupBox groupBox10;  
        private TextBox PMSRCCLK1reg;
        private Label label16;
        private TextBox OCKENreg;
        private Label label15;
        private TextBox PMSRCCLK2reg;
        private Label label14;
        private ComboBox comboBox1;
        private TextBox DIVENreg;
        private Label label4;
        private TextBox PLLENreg;
        private Label label3;
        private TextBox SSCCTLreg;
        private Label label5;
        private GroupBox groupBox1;
    }
}
