/*
 * Shows a wizard screen for the number of flash components, their densities and the flash clock
 * frequency, and writes the choices to wizard properties and the XML image configuration.
 * ScreenInit loads the stored values into the controls, sets ContextUnInitialized to false and
 * then calls RecalcSizes. The change handlers keep the component count and the component 1 density
 * consistent with each other. They also recompute the total size, which is both shown on screen
 * and stored in context.TotalFlashSize.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ConfigWizard.Configuration_Screens
{
    public class FlashParam : Base_Screens.ProgressBarScreen
    {


        public FlashParam(WizardContext context) : base(context)
        {
            InitializeComponent();
        }

        public const string WIZARD_CONF_SECTION  = "FlashConfiguration";                    

		// XPath statements reference IFWI XML file's nodes
        private const string BuildCompactImage	    = "/ftoolRoot/ProgSettings/BuildCompactImage/@value";
		private const string NumComponents          = "/ftoolRoot/Chipset/Region0/DescriptorMap/NumComponents/@value";
		private const string ReadStatusFreq 	    = "/ftoolRoot/Chipset/Region0/Component/ReadStatusFreq/@value";	
		private const string WriteEraseFreq 	    = "/ftoolRoot/Chipset/Region0/Component/WriteEraseFreq/@value";	
		private const string FastReadFreq	        = "/ftoolRoot/Chipset/Region0/Component/FastReadFreq/@value";	
		private const string DensityComp1	        = "/ftoolRoot/Chipset/Region0/Component/DensityComp1/@value";
		private const string DensityComp2	        = "/ftoolRoot/Chipset/Region0/Component/DensityComp2/@value";

        /// <summary>
        /// Keeps RecalcSizes from running while ScreenInit is still assigning control values and
        /// the combo boxes may have no selection yet.
        /// </summary>
        private bool ContextUnInitialized = true;
        public override void ScreenInit()
        {            
            // Setting these controls can fire the change handlers below, which may adjust each
            // other's values while RecalcSizes is still held off.
            FlashNum.Value = WizardUtils.Str2Int(GetWizardProperty("NumComponents"));
            Component1Density.SelectedItem = GetWizardProperty("DensityComp1");
            Component2Density.SelectedItem = GetWizardProperty("DensityComp2");
            ClockFreq.SelectedItem = GetWizardProperty("ClockFreq");

            SetHelp(FlashNum, "NumberOfFlashComponents");
            SetHelp(Component1Density, "FlashComponent1density");
            SetHelp(Component2Density, "FlashComponent2density");
            SetHelp(ClockFreq, "FlashPartsClockFrequency");
            SetHelp(TotalFlashSize, "TotalFlashComponentSize");

            ContextUnInitialized = false;
            RecalcSizes();
        }

        override protected string GetTitle()
        {
            return "Image Configuration and Serial Flash Configuration";
        }

        protected override string GetSectionString()
        {
            return WIZARD_CONF_SECTION;
        }

        /// <summary>
        /// Each selection goes to both a wizard property and an XML XPath. The property keeps the
        /// exact combo text, so ScreenInit can select the same item again.
        /// </summary>
        public override void Next()
        {
            SetWizardProperty("NumComponents", FlashNum.Value.ToString());
			context.SetXMLConfigurationProperty(NumComponents, FlashNum.Value.ToString());


            SetWizardProperty("DensityComp1", (string)Component1Density.Items[Component1Density.SelectedIndex]);

            // <512KB is not written as a density. The XML gets 512KB with BuildCompactImage set to
            // true, while the wizard property keeps <512KB.
            if (((string)Component1Density.SelectedItem).Equals("<512KB"))
            {
                context.SetXMLConfigurationProperty(DensityComp1, "512KB");
             	context.SetXMLConfigurationProperty(BuildCompactImage, "true");               
            }
            else
            {
                context.SetXMLConfigurationProperty(DensityComp1, (string)Component1Density.SelectedItem);
                context.SetXMLConfigurationProperty(BuildCompactImage, "false");               
            }
                 
            // Component 2's density is written even when only one component is chosen.
            SetWizardProperty("DensityComp2", (string)Component2Density.Items[Component2Density.SelectedIndex]);
			context.SetXMLConfigurationProperty(DensityComp2, (string)Component2Density.Items[Component2Density.SelectedIndex]);

            // A single clock frequency is written to the read-status, write-erase and fast-read
            // XPaths alike.
            SetWizardProperty("ClockFreq", (string)ClockFreq.Items[ClockFreq.SelectedIndex]);
 			context.SetXMLConfigurationProperty(ReadStatusFreq, (string)ClockFreq.Items[ClockFreq.SelectedIndex]);
            context.SetXMLConfigurationProperty(WriteEraseFreq, (string)ClockFreq.Items[ClockFreq.SelectedIndex]);
			context.SetXMLConfigurationProperty(FastReadFreq, (string)ClockFreq.Items[ClockFreq.SelectedIndex]);
        }


        private void RecalcSizes()
        {
            if (ContextUnInitialized)
                return;
            // Megabytes for 512KB through 16MB. Component1Density has an extra <512KB at index 0,
            // so its index is shifted by one, while Component2Density starts at 512KB and indexes
            // this array directly.
            double[] Sizes = { 0.5, 1, 2, 4, 8, 16 };

	        double totalSize = 0;
	        if (Component1Density.SelectedItem.Equals("<512KB"))
	        {
		        TotalFlashSize.Text = "<512KB";
	        }
	        else
	        {
		        // Example: component 1 at 4MB (index 4, Sizes[3] = 4) plus component 2 at 1MB
		        // (index 1, value 1) with two components gives 5, shown as "5 MegaBytes". 512KB
		        // alone shows "0.5 MegaBytes".
		        totalSize = Sizes[Component1Density.SelectedIndex - 1];
		        if (FlashNum.Value > 1)
		        {
			        // Component 2 counts only when there are two components. Otherwise its
			        // selection is ignored.
			        totalSize += Sizes[Component2Density.SelectedIndex];
		        }
		        TotalFlashSize.Text = string.Format("{0:0.#} MegaBytes", totalSize);
	        }

	        // For <512KB the stored total is 0, while the label reads <512KB.
	        context.TotalFlashSize = totalSize;
        }

        private void FlashNum_ValueChanged(object sender, EventArgs e)
        {
            Component2Density.Enabled = FlashNum.Value > 1;

            // Two components are not allowed with <512KB, so raising the count moves component 1
            // to the next item, 512KB. That selection change runs
            // Component1Density_SelectedIndexChanged and another RecalcSizes.
            if (FlashNum.Value > 1 && Component1Density.Items[Component1Density.SelectedIndex].Equals("<512KB"))
            {
                Component1Density.SelectedIndex += 1;
            }
            RecalcSizes();
        }

        private void Component1Density_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reverse rule: choosing <512KB forces a single component. If the count was 2,
            // this fires FlashNum_ValueChanged, which disables Component2Density.
            if (Component1Density.Items[Component1Density.SelectedIndex].Equals("<512KB"))
            {
                FlashNum.Value = 1;
            }

            RecalcSizes();
        }

        private void Component2Density_SelectedIndexChanged(object sender, EventArgs e)
        {
            RecalcSizes();
        }

		#region Windows Form Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Component1Density = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Component2Density = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ClockFreq = new System.Windows.Forms.ComboBox();
            this.FlashNum = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.TotalFlashSize = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.FlashNum)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Number of flash components ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Flash component 1 density";
            // 
            // Component1Density
            // 
            this.Component1Density.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Component1Density.FormattingEnabled = true;
            this.Component1Density.Items.AddRange(new object[] {
            "<512KB",
            "512KB",
            "1MB",
            "2MB",
            "4MB",
            "8MB",
            "16MB"});
            this.Component1Density.Location = new System.Drawing.Point(270, 108);
            this.Component1Density.Name = "Component1Density";
            this.Component1Density.Size = new System.Drawing.Size(121, 21);
            this.Component1Density.TabIndex = 11;
            this.Component1Density.SelectedIndexChanged += new System.EventHandler(this.Component1Density_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Flash component 2 density";
            // 
            // Component2Density
            // 
            this.Component2Density.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Component2Density.FormattingEnabled = true;
            this.Component2Density.Items.AddRange(new object[] {
            "512KB",
            "1MB",
            "2MB",
            "4MB",
            "8MB",
            "16MB"});
            this.Component2Density.Location = new System.Drawing.Point(270, 135);
            this.Component2Density.Name = "Component2Density";
            this.Component2Density.Size = new System.Drawing.Size(121, 21);
            this.Component2Density.TabIndex = 13;
            this.Component2Density.SelectedIndexChanged += new System.EventHandler(this.Component2Density_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 165);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Flash parts clock frequency ";
            // 
            // ClockFreq
            // 
            this.ClockFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClockFreq.FormattingEnabled = true;
            this.ClockFreq.Items.AddRange(new object[] {
            "20MHz",
            "33MHz",
            "50MHz"});
            this.ClockFreq.Location = new System.Drawing.Point(270, 162);
            this.ClockFreq.Name = "ClockFreq";
            this.ClockFreq.Size = new System.Drawing.Size(121, 21);
            this.ClockFreq.TabIndex = 15;
            // 
            // FlashNum
            // 
            this.FlashNum.Location = new System.Drawing.Point(270, 82);
            this.FlashNum.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.FlashNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FlashNum.Name = "FlashNum";
            this.FlashNum.Size = new System.Drawing.Size(120, 20);
            this.FlashNum.TabIndex = 16;
            this.FlashNum.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.FlashNum.ValueChanged += new System.EventHandler(this.FlashNum_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label5.Location = new System.Drawing.Point(184, 234);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(165, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Total flash components size";
            // 
            // TotalFlashSize
            // 
            this.TotalFlashSize.AutoSize = true;
            this.TotalFlashSize.Location = new System.Drawing.Point(355, 234);
            this.TotalFlashSize.Name = "TotalFlashSize";
            this.TotalFlashSize.Size = new System.Drawing.Size(35, 13);
            this.TotalFlashSize.TabIndex = 18;
            this.TotalFlashSize.Text = "label6";
            // 
            // FlashParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.TotalFlashSize);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.FlashNum);
            this.Controls.Add(this.ClockFreq);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Component1Density);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Component2Density);
            this.Name = "FlashParam";
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.Component2Density, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.Component1Density, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.ClockFreq, 0);
            this.Controls.SetChildIndex(this.FlashNum, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.TotalFlashSize, 0);
            ((System.ComponentModel.ISupportInitialize)(this.FlashNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Component1Density;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Component2Density;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox ClockFreq;
        private System.Windows.Forms.NumericUpDown FlashNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label TotalFlashSize;

		#endregion
    }
}
