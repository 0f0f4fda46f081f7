/*
 * Shows a wizard screen that turns Braidwood on or off and, when on, offers three SSD/NVMHCI
 * combinations as radio buttons. ScreenInit loads the stored properties into the controls. The
 * CheckedChanged handler keeps the radio group's enabled state and selection in step with the
 * check box. Next reads the controls back into wizard properties, a TXT parameter and XML XPaths.
 * SKUSkip writes a fixed disabled setup for the Ignition SKU or the HM55 type, and GUISkip uses it
 * with the build and update-only flags to decide whether the screen is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ConfigWizard.Configuration_Screens
{
    public class Braidwood : Base_Screens.ProgressBarScreen
    {
        /// <summary>
        /// Used both as the form's Name and as the section returned by GetSectionString.
        /// </summary>
        public const string WIZARD_CONF_SECTION = "Braidwood";

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private CheckBox BraidwoodEnable;
        private RadioButton bothSSDnNVMHCI;
        private RadioButton onlySSD;
        private RadioButton onlyNVMHCI;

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
            groupBox1 = new GroupBox();
            this.bothSSDnNVMHCI = new System.Windows.Forms.RadioButton();
            this.onlySSD = new System.Windows.Forms.RadioButton();
            this.onlyNVMHCI = new System.Windows.Forms.RadioButton();
            BraidwoodEnable = new CheckBox();
            groupBox1.SuspendLayout();
            this.SuspendLayout();

            // title
            title.Size = new System.Drawing.Size(0, 18);
            title.Text = "";

            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bothSSDnNVMHCI);
            this.groupBox1.Controls.Add(this.onlySSD);
            this.groupBox1.Controls.Add(this.onlyNVMHCI);
            this.groupBox1.Location = new System.Drawing.Point(30, 114);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 123);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // bothSSDnNVMHCI
            // 
            this.bothSSDnNVMHCI.AutoSize = true;
            this.bothSSDnNVMHCI.Location = new System.Drawing.Point(14, 33);
            this.bothSSDnNVMHCI.Name = "bothSSDnNVMHCI";
            this.bothSSDnNVMHCI.Size = new System.Drawing.Size(441, 17);
            this.bothSSDnNVMHCI.TabIndex = 2;
            this.bothSSDnNVMHCI.TabStop = true;
            this.bothSSDnNVMHCI.Text = "Enable Braidwood Technology SSD Functionality, Enable Braidwood NVMHCI (caching)";
            this.bothSSDnNVMHCI.UseVisualStyleBackColor = true;
            // 
            // onlySSD
            // 
            this.onlySSD.AutoSize = true;
            this.onlySSD.Location = new System.Drawing.Point(14, 56);
            this.onlySSD.Name = "onlySSD";
            this.onlySSD.Size = new System.Drawing.Size(443, 17);
            this.onlySSD.TabIndex = 1;
            this.onlySSD.TabStop = true;
            this.onlySSD.Text = "Enable Braidwood Technology SSD Functionality, Disable Braidwood NVMHCI (caching)";
            this.onlySSD.UseVisualStyleBackColor = true;
            // 
            // onlyNVMHCI
            // 
            this.onlyNVMHCI.AutoSize = true;
            this.onlyNVMHCI.Location = new System.Drawing.Point(14, 79);
            this.onlyNVMHCI.Name = "onlyNVMHCI";
            this.onlyNVMHCI.Size = new System.Drawing.Size(443, 17);
            this.onlyNVMHCI.TabIndex = 0;
            this.onlyNVMHCI.TabStop = true;
            this.onlyNVMHCI.Text = "Disable Braidwood Technology SSD Functionality, Enable Braidwood NVMHCI (caching)";
            this.onlyNVMHCI.UseVisualStyleBackColor = true;

            // 
            // BraidwoodEnable
            // 
            BraidwoodEnable.AutoSize = true;
            BraidwoodEnable.Location = new System.Drawing.Point(38, 114);
            BraidwoodEnable.Name = "BraidwoodEnable";
            BraidwoodEnable.Size = new System.Drawing.Size(112, 17);
            BraidwoodEnable.TabIndex = 0;
            BraidwoodEnable.Text = "Braidwood Enable";
            BraidwoodEnable.UseVisualStyleBackColor = true;
            BraidwoodEnable.CheckedChanged += new EventHandler(this.BraidwoodEnable_CheckedChanged);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 646);
            this.Controls.Add(BraidwoodEnable);
            this.Controls.Add(this.groupBox1);
            this.Name = WIZARD_CONF_SECTION;            
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(BraidwoodEnable, 0);
            this.Controls.SetChildIndex(this.title, 0);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // XPaths
        private const string BraidwoodEnableXPath = "/ftoolRoot/Chipset/Region0/PchStraps/PchStrap10/VeEnableDisable/@value";
        /// <summary>
        /// Next writes a bit mask here as an eight-digit hex string, built from the bits it sets
        /// below.
        /// </summary>
        private const string BraidwoodSoftstrapsXPath = "/ftoolRoot/Chipset/Region0/PchStraps/PchStrap14/VeSoftStrap1/@value";
        private const string BraidwoodSoftstrapsSsdEnabledXPath = "/ftoolRoot/Chipset/Region0/PchStraps/PchStrap14/SsdEnabled/@value";
        private const string BraidwoodSoftstrapsNvmhciEnabledXPath = "/ftoolRoot/Chipset/Region0/PchStraps/PchStrap14/NvmhciEnabled/@value";

        public Braidwood(WizardContext context) : base(context)
        {
            InitializeComponent();
            SetHelp(BraidwoodEnable, "BraidwoodEnable");
            SetHelp(bothSSDnNVMHCI, "BraidwoodFunctionality");
            SetHelp(onlySSD, "BraidwoodFunctionality");
            SetHelp(onlyNVMHCI, "BraidwoodFunctionality");


        }

        /// <summary>
        /// The check box must be set before the radio buttons. Checking it fires
        /// BraidwoodEnable_CheckedChanged, which selects onlyNVMHCI, and the switch below then
        /// replaces that with the stored choice.
        /// </summary>
        public override void ScreenInit()
        {
            // bool.Parse throws unless the stored value reads True or False, which is the form
            // Next writes through bool.ToString.
            BraidwoodEnable.Checked = bool.Parse(GetWizardProperty("BraidwoodEnable"));
            // The handler does not run when the stored value matches the box, so set this here.
            groupBox1.Enabled = BraidwoodEnable.Checked;

            // Any other value, including the NONE written when Braidwood is off, matches no case
            // and leaves the radio buttons as the handler set them.
            switch (GetWizardProperty("SSD_NVMHCI_Support"))
            { 
                case "Both" :                     
                    bothSSDnNVMHCI.Checked = true;
                    break;
                case "SSD" :
                    onlySSD.Checked = true;
                    break;
                case "NVMHCI" :
                    onlyNVMHCI.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The SSD_NVMHCI_Support strings written here are the ones ScreenInit switches on.
        /// </summary>
        public override void Next()
        {
            SetWizardProperty("BraidwoodEnable", BraidwoodEnable.Checked.ToString());

            if (BraidwoodEnable.Checked)
            {
                context.SetTXTConfigParam("Braidwood Technology Permanently Disabled?", "No");
            }
            else
            {
                context.SetTXTConfigParam("Braidwood Technology Permanently Disabled?", "Yes");
            }

            // Stays zero when Braidwood is off, so the softstrap XPath then gets 0x00000000.
            UInt32 braidwoodSoftstraps = 0;
            String strSsdNvmhciSupport = "";

            if (BraidwoodEnable.Checked)
            {
                // These two bits are set whenever Braidwood is enabled, giving 0x00004100 before
                // the per-feature bits are added.
                braidwoodSoftstraps |= 0x00000100;
                braidwoodSoftstraps |= 0x00004000;
                
                // If the box is checked but no radio button is selected, none of the branches
                // runs. The per-feature XPaths are then not written, and the support property is
                // stored as an empty string.
                if (bothSSDnNVMHCI.Checked)
                {
                    context.SetXMLConfigurationProperty(BraidwoodSoftstrapsSsdEnabledXPath,
                                                        bothSSDnNVMHCI.Checked.ToString());

                    context.SetXMLConfigurationProperty(BraidwoodSoftstrapsNvmhciEnabledXPath,
                                                        bothSSDnNVMHCI.Checked.ToString());
                    
                    strSsdNvmhciSupport = "Both";

                    // Example: both features give 0x00004100 | 0x00010000 | 0x00020000 =
                    // 0x00034100. SSD only gives 0x00014100, and NVMHCI only gives 0x00024100.
                    braidwoodSoftstraps |= 0x00010000;
                    braidwoodSoftstraps |= 0x00020000;

                    
                }
                else if (onlySSD.Checked)
                {
                    context.SetXMLConfigurationProperty(BraidwoodSoftstrapsSsdEnabledXPath,
                                                        onlySSD.Checked.ToString());

                    context.SetXMLConfigurationProperty(BraidwoodSoftstrapsNvmhciEnabledXPath,
                                                        (!onlySSD.Checked).ToString());

                    strSsdNvmhciSupport = "SSD";

                    braidwoodSoftstraps |= 0x00010000;
                }
                else if (onlyNVMHCI.Checked)
                {
                    context.SetXMLConfigurationProperty(BraidwoodSoftstrapsSsdEnabledXPath,
                                                        (!onlyNVMHCI.Checked).ToString());

                    context.SetXMLConfigurationProperty(BraidwoodSoftstrapsNvmhciEnabledXPath,
                                                        onlyNVMHCI.Checked.ToString());

                    strSsdNvmhciSupport = "NVMHCI";

                    braidwoodSoftstraps |= 0x00020000;
                }
            }
            else
            {
                // Both per-feature flags are written as False, the string form of the unchecked
                // box.
                strSsdNvmhciSupport = "NONE";
                context.SetXMLConfigurationProperty(BraidwoodSoftstrapsSsdEnabledXPath,
                                                    BraidwoodEnable.Checked.ToString());

                context.SetXMLConfigurationProperty(BraidwoodSoftstrapsNvmhciEnabledXPath,
                                                    BraidwoodEnable.Checked.ToString());
            }

            context.SetXMLConfigurationProperty(BraidwoodEnableXPath, BraidwoodEnable.Checked.ToString());
            context.SetXMLConfigurationProperty(BraidwoodSoftstrapsXPath, String.Format("0x{0:X8}", braidwoodSoftstraps));
            SetWizardProperty("SSD_NVMHCI_Support", strSsdNvmhciSupport); 
        }

        protected override string GetSectionString()
        {
            return WIZARD_CONF_SECTION;
        }

        protected override string GetTitle()
        {
            return "Braidwood Configuration";
        }

        /// <summary>
        /// This method has side effects. For the Ignition SKU or the HM55 type, it writes the
        /// disabled TXT parameter, the NONE support property and false per-feature flags, then
        /// returns true. The enable and softstrap XPaths are left as they were.
        /// </summary>
        public override bool SKUSkip()
        {
            if ((context.SKU == WizardContext.SKUs.Ignition) || (context.SKU_TYPE == WizardContext.SkuType.HM55))
            {
                context.SetTXTConfigParam("Braidwood Technology Permanently Disabled?", "Yes");
                SetWizardProperty("SSD_NVMHCI_Support", "NONE");

                context.SetXMLConfigurationProperty(BraidwoodSoftstrapsSsdEnabledXPath,
                                                    "false");

                context.SetXMLConfigurationProperty(BraidwoodSoftstrapsNvmhciEnabledXPath,
                                                    "false");
                return true;
            }

            return (false);
        }

        public override bool GUISkip()
        {
            // The || short-circuits, so SKUSkip and its writes run only when GotoBuild is false.
            // The update-only property is parsed only when SKUSkip returns false, and bool.Parse
            // throws if that value is not True or False.
            return context.GotoBuild || SKUSkip() || bool.Parse(context.GetWizardProperty("ImageSourceFiles", "UpdateOnly"));

        }

        private void BraidwoodEnable_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Enabled = BraidwoodEnable.Checked;

            // Unchecking clears all three radio buttons, so none stays selected while the group is
            // disabled. Checking selects onlyNVMHCI as the default.
            if (!BraidwoodEnable.Checked)
            {
                onlyNVMHCI.Checked = BraidwoodEnable.Checked;
                onlySSD.Checked = BraidwoodEnable.Checked;
                bothSSDnNVMHCI.Checked = BraidwoodEnable.Checked;
            }
            else
            {
                onlyNVMHCI.Checked = BraidwoodEnable.Checked;
            }
            
        }

        
    }
}
