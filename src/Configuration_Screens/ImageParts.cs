/*
 * Implements the wizard screen where the user picks the ME firmware, BIOS and GbE LAN image files
 * and sets their region sizes. ScreenInit loads stored wizard properties into the controls and
 * measures each stored file's length into imageSizes. Every browse, checkbox, radio or text change
 * funnels into RecalcSizes, which pads and sums the region sizes, marks errors, enables Next and
 * passes the ME size to context.SetSKU. Next writes every choice both to the XML configuration via
 * the XPath constants and back to the wizard properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Xml.XPath;
using System.IO;
using ConfigWizard.Base_Screens;

namespace ConfigWizard.Configuration_Screens
{
	/// <summary>
	/// Wizard screen for selecting the source files of the flash image.
	/// </summary>
	public class ImageParts : ProgressBarScreen
	{
		/// <summary>
		/// Section name handed to the base screen through GetSectionString, under which the wizard
		/// properties read and written here are grouped.
		/// </summary>
		public const string WIZARD_CONF_SECTION = "ImageSourceFiles";

		/// <summary>
		/// XPath targets in the XML configuration written by Next; Region1 holds the BIOS values,
		/// Region2 the ME values and Region3 the GbE values.
		/// </summary>
		const string NumComponents = "/ftoolRoot/Chipset/Region0/DescriptorMap/NumComponents/@value";
		const string BIOSEnable = "/ftoolRoot/Chipset/Region1/Enabled/@value";
		const string LANEnable = "/ftoolRoot/Chipset/Region3/Enabled/@value";
		const string ME_BinaryInputFile = "/ftoolRoot/Chipset/Region2/InputFile/@value";
		const string GbE_BinaryInputFile = "/ftoolRoot/Chipset/Region3/InputFile/@value";
		const string BIOS_BinaryInputFile = "/ftoolRoot/Chipset/Region1/InputFile/@value";
		const string GbE_RegionSize = "/ftoolRoot/Chipset/Region3/RegionLength/@value";
		const string ME_RegionSize = "/ftoolRoot/Chipset/Region2/RegionLength/@value";
		const string BIOS_RegionSize = "/ftoolRoot/Chipset/Region1/RegionLength/@value";

		/// <summary>
		/// Byte length of each selected file, indexed by the Images enum; 0 means no file or an
		/// unreadable file, which RecalcSizes reports as "No image file loaded."
		/// </summary>
		long[] imageSizes;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button browseBIOS;
		private System.Windows.Forms.TextBox imageBIOS;
		private System.Windows.Forms.OpenFileDialog openFileDialogBIOS;
		private System.Windows.Forms.Button browseMEFW;
		private System.Windows.Forms.TextBox imageMEFW;
		private System.Windows.Forms.Button browseLAN;
		private System.Windows.Forms.TextBox imageLAN;
		private System.Windows.Forms.OpenFileDialog openFileDialogMEFW;
		private System.Windows.Forms.OpenFileDialog openFileDialogLAN;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox BIOSbox;
		private System.Windows.Forms.TextBox BIOSregionSize;
		private System.Windows.Forms.RadioButton BIOSregionManual;
		private System.Windows.Forms.RadioButton BIOSregionAuto;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox MEFWbox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox MEregionSize;
		private System.Windows.Forms.RadioButton MEregionManual;
		private System.Windows.Forms.RadioButton MEregionAuto;
		private System.Windows.Forms.GroupBox LANbox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox LANregionSize;
		private System.Windows.Forms.RadioButton LANregionManual;
		private System.Windows.Forms.RadioButton LANregionAuto;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.CheckBox UpdateOnly;
		private System.Windows.Forms.Label BIOStotalRegionSize;
		private System.Windows.Forms.Label BIOSimageSize;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label MEtotalRegionSize;
		private System.Windows.Forms.Label FWimageSize;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label LANtotalRegionSize;
		private System.Windows.Forms.Label LANimageSize;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label ImageTotalSize;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.CheckBox BIOSRegionEnable;
		private System.Windows.Forms.CheckBox LANRegionEnable;
		private System.Windows.Forms.Label TotalFlashSize;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button goto_build_btn;
		private System.Windows.Forms.OpenFileDialog openFileDialogQST;

		public ImageParts(WizardContext context)
			: base(context)
		{
			InitializeComponent();
			// Sized from the last enum member, so there is one slot per Images value.
			imageSizes = new long[(int)Images.QST + 1];

            SetHelp(UpdateOnly, "FirmwareUpdateOnly");
            SetHelp(browseMEFW, "FirmwareImageBrowse");
			SetHelp(MEregionManual, "ManualPadSzie");

            SetHelp(BIOSRegionEnable, "BIOSImageEnable");
            SetHelp(browseBIOS, "BIOSImageBrowse");
			SetHelp(BIOSregionManual, "BIOSManualPadSize");

            SetHelp(LANRegionEnable, "LANImageEnable");
            SetHelp(browseLAN, "LANImageBrowse");
			SetHelp(LANregionManual, "LANManualPadSzie");
            SetHelp(goto_build_btn, "GotoBuildButton");
		}


		/// <summary>
		/// The Build shortcut is offered only when Next is allowed and the current wizard
		/// configuration file is not the default one; both paths are made absolute before
		/// comparing, so a relative and an absolute spelling of the same file still match.
		/// </summary>
		protected void NextEnable(bool enable)
		{
			String currentConfFile = (new DirectoryInfo(context.WizardConfFilename)).FullName;
			String defaultConfFile = (new DirectoryInfo(WizardPaths.WizardDefaultConfigurationFile)).FullName;
			goto_build_btn.Enabled = enable && !currentConfFile.Equals(defaultConfFile);
			base.NextEnable(enable);
		}

		/// <summary>
		/// Checkbox assignments come first and may fire their CheckedChanged handlers, which
		/// already call RecalcSizes with partial state; the closing RecalcSizes runs once sizes,
		/// files and radios are all loaded. Boolean.Parse throws unless the stored text is "true"
		/// or "false" in any case.
		/// </summary>
		public override void ScreenInit()
		{
			UpdateOnly.Checked = Boolean.Parse(GetWizardProperty("UpdateOnly"));
			LANRegionEnable.Checked = Boolean.Parse(GetWizardProperty("LANEnable"));
			BIOSRegionEnable.Checked = Boolean.Parse(GetWizardProperty("BIOSEnable"));
			
			// Restores each file path and measures its length now, so the size checks work before
			// the user browses again.
			PrepareOpenFileDialog(openFileDialogMEFW, imageMEFW, "imageMEFW", ref imageSizes[(int)Images.MEFW]);
			PrepareOpenFileDialog(openFileDialogLAN, imageLAN, "imageLAN", ref imageSizes[(int)Images.LAN]);
			PrepareOpenFileDialog(openFileDialogBIOS, imageBIOS, "imageBIOS", ref imageSizes[(int)Images.BIOS]);

			BIOSregionSize.Text = GetWizardProperty("regionSizeBIOS");
			// A stored region size above zero selects manual mode; 0 or "0x0" leaves automatic
			// mode.
			BIOSregionManual.Checked = WizardUtils.Str2Int(BIOSregionSize.Text)>0;

			MEregionSize.Text = GetWizardProperty("regionSizeMEFW");
			// In ME-only mode the ME region is forced to automatic sizing and the manual option is
			// locked.
			if(UpdateOnly.Checked)
			{
				MEregionAuto.Checked = true;
				MEregionManual.Checked = false;
				MEregionManual.Enabled = false;
			}
			else
			{
				MEregionManual.Enabled = true;
				MEregionManual.Checked = WizardUtils.Str2Int(MEregionSize.Text)>0;
			}

			LANregionSize.Text = GetWizardProperty("regionSizeLAN");
			LANregionManual.Checked = WizardUtils.Str2Int(LANregionSize.Text)>0;

			context.GotoBuild = false;
			// A flash size of 0 is shown as "<512KB", matching the 0.5 MB limit RecalcSizes
			// applies in that case.
			if(context.TotalFlashSize == 0)
			{
				TotalFlashSize.Text = "<512KB";
			}
			else
			{
				TotalFlashSize.Text = String.Format("{0:0.#} MegaBytes", context.TotalFlashSize);
			}

			RecalcSizes();
		}

		protected override string GetTitle()
		{
			return "Image Source Files";
		}

		protected override string GetSectionString()
		{
			return WIZARD_CONF_SECTION;
		}

		public override void Next()
		{
			// The component count is written only in ME-only mode; otherwise the existing XML
			// value is left as it is.
			if(UpdateOnly.Checked)
			{
				context.SetXMLConfigurationProperty(NumComponents, "0");
			}
			SetWizardProperty("UpdateOnly", UpdateOnly.Checked.ToString());
	
			context.SetXMLConfigurationProperty(BIOSEnable, BIOSRegionEnable.Checked.ToString());
			SetWizardProperty("BIOSEnable", BIOSRegionEnable.Checked.ToString());

			context.SetXMLConfigurationProperty(LANEnable, LANRegionEnable.Checked.ToString());
			SetWizardProperty("LANEnable", LANRegionEnable.Checked.ToString());

			context.SetXMLConfigurationProperty(BIOS_BinaryInputFile, imageBIOS.Text);
   			SetWizardProperty("imageBIOS", imageBIOS.Text);

			context.SetXMLConfigurationProperty(ME_BinaryInputFile, imageMEFW.Text);
			SetWizardProperty("imageMEFW", imageMEFW.Text);

			context.SetXMLConfigurationProperty(GbE_BinaryInputFile, imageLAN.Text);
			SetWizardProperty("imageLAN", imageLAN.Text);

			context.SetXMLConfigurationProperty(BIOS_RegionSize, BIOSregionSize.Text);
			SetWizardProperty("regionSizeBIOS", BIOSregionSize.Text);

			context.SetXMLConfigurationProperty(ME_RegionSize, MEregionSize.Text);
			SetWizardProperty("regionSizeMEFW", MEregionSize.Text);

			context.SetXMLConfigurationProperty(GbE_RegionSize, LANregionSize.Text);
			SetWizardProperty("regionSizeLAN", LANregionSize.Text);
		}


		/// <summary>
		/// Fills the text box from the stored property and presets the dialog to that file. Opening
		/// the file only serves to read its length; an empty path, a missing file or any other
		/// failure to open leaves size at 0.
		/// </summary>
		private void PrepareOpenFileDialog(OpenFileDialog dialog, TextBox box, String prop, ref long size)
		{
			box.Text = GetWizardProperty(prop);
			dialog.Filter = "Image files (*.rom;*.bin)|*.rom;*.bin|All files (*.*)|*.*";
			dialog.CheckFileExists = true;
			dialog.CheckPathExists = true;
			dialog.RestoreDirectory = true;
			if(box.Text.Length == 0)
			{
				dialog.InitialDirectory = "";
				dialog.FileName = "";
			}
			else
			{
				FileInfo info = new FileInfo(box.Text);
				dialog.InitialDirectory = info.DirectoryName;
				dialog.FileName = info.FullName;
			}
			try
			{
				using (Stream stream = dialog.OpenFile()) size = stream.Length;
			}
			catch (Exception) 
			{
				size = 0;
			}
		}

		/// <summary>
		/// Starts the dialog at the current file's folder. A cancelled dialog leaves the path and
		/// size unchanged, but the sizes are still recalculated.
		/// </summary>
		private void BrowseForImage(OpenFileDialog dialog, TextBox box, ref long size)
		{
			if (box.Text.Length == 0)
			{
				dialog.InitialDirectory = "";
				dialog.FileName = "";
			}
			else
			{
				FileInfo info = new FileInfo(box.Text);
				dialog.InitialDirectory = info.DirectoryName;
				dialog.FileName = info.Name;
			}

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// A file on the same drive root as the wizard root is stored as a path relative to
				// it; a file on another drive keeps its absolute path, since no relative path
				// exists across roots.
				if (Path.GetPathRoot(dialog.FileName) == Path.GetPathRoot(WizardPaths.RootDirectory))
				{
					// Remove init (absolute path) if inside workign directory
					box.Text = WizardPaths.GetRelativeToFITCPath(dialog.FileName);
				}
				else	// different path roots
				{
					box.Text = dialog.FileName;
				}
				using (Stream stream = dialog.OpenFile()) size = stream.Length;
			}
			RecalcSizes();
		}

		private void browseBIOS_Click(object sender, System.EventArgs e)
		{
			BrowseForImage(openFileDialogBIOS, imageBIOS, ref imageSizes[(int)Images.BIOS]);
		}

		private void browseMEFW_Click(object sender, System.EventArgs e)
		{
			// Repeats the browse while the chosen ME file is larger than 4194304 bytes (4 x 1024 x
			// 1024). Retry reopens the dialog; cancelling the dialog itself keeps the oversized
			// file, so the warning appears again. Only Cancel on the warning ends the loop,
			// clearing the path and size.
			while (true) {
				BrowseForImage(openFileDialogMEFW, imageMEFW, ref imageSizes[(int)Images.MEFW]);
				if (imageSizes[(int)Images.MEFW] > 4194304)
				{
					DialogResult dr = MessageBox.Show("Intel Flash Image Configuration Wizard does not support this SKU of firmware.\n\nPlease use FITC.exe to create an image using this file.", WizardContext.WIZARD_TITLE, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
					if (dr == DialogResult.Cancel) 
					{
						openFileDialogMEFW.FileName = "";
						imageMEFW.Text = "";
						imageSizes[(int)Images.MEFW] = 0;
						RecalcSizes();
						break;
					}
				}
				else
					 break;

			}
		}

		private void browseLAN_Click(object sender, System.EventArgs e)
		{
			BrowseForImage(openFileDialogLAN, imageLAN, ref imageSizes[(int)Images.LAN]);
		}

		/// <summary>
		/// A region size is valid only when it parses and is at least the file length; for example
		/// "4096" with a 5000-byte file fails. A parse exception and the two range checks all end
		/// in false.
		/// </summary>
		private bool CheckRegionSize(TextBox box, long binarySize)
		{
			try
			{
				int size = WizardUtils.Str2Int(box.Text);
				if(size<0)
					throw new Exception();
				if(size<binarySize)
					throw new Exception();
		
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Wired to the Auto radio, whose Checked state flips whenever either radio of the pair is
		/// chosen. Leaving manual mode resets the text to "0x0", which also fires the box's
		/// TextChanged handler.
		/// </summary>
		private void regionEqual_CheckedChanged(TextBox regionSize, RadioButton regionManual, System.EventArgs e)
		{
			regionSize.Enabled = regionManual.Checked;
			if(!regionSize.Enabled)
				regionSize.Text = "0x0";
			RecalcSizes();
		}

		private void BIOSregionEqual_CheckedChanged(object sender, System.EventArgs e)
		{
			regionEqual_CheckedChanged(BIOSregionSize, BIOSregionManual, e);
		}

		private void MEregionEqual_CheckedChanged(object sender, System.EventArgs e)
		{
			regionEqual_CheckedChanged(MEregionSize, MEregionManual, e);
		}

		private void LANregionEqual_CheckedChanged(object sender, System.EventArgs e)
		{
			regionEqual_CheckedChanged(LANregionSize, LANregionManual, e);
		}
		
		/// <summary>
		/// Runs when the ME-only checkbox changes. In ME-only mode the BIOS and LAN groups and
		/// their enable checkboxes are disabled and ME sizing is forced to automatic. Turning the
		/// mode off restores each group from its enable checkbox.
		/// </summary>
		private void CompactImage_CheckedChanged(object sender, System.EventArgs e)
		{
			BIOSbox.Enabled = BIOSRegionEnable.Checked && (!UpdateOnly.Checked);
			LANbox.Enabled = LANRegionEnable.Checked && (!UpdateOnly.Checked);
			
			BIOSRegionEnable.Enabled = (!UpdateOnly.Checked);
			LANRegionEnable.Enabled = (!UpdateOnly.Checked);

			MEregionManual.Checked = false;
			MEregionManual.Enabled = (!UpdateOnly.Checked);
			MEregionSize.Enabled = (!UpdateOnly.Checked);
			if(UpdateOnly.Checked)
				MEregionAuto.Checked = true;
			
			RecalcSizes();
		}

		/// <summary>
		/// ME is always counted; LAN and BIOS only while their group boxes are enabled. Each
		/// SetError gets the condition under which its control is valid, and the results are
		/// combined into the Next state.
		/// </summary>
		private void RecalcSizes()
		{
			long sum = RecalcSizes(imageSizes[(int)Images.MEFW], FWimageSize, MEregionManual, MEregionSize, MEtotalRegionSize);
			if(LANbox.Enabled)
				sum += RecalcSizes(imageSizes[(int)Images.LAN], LANimageSize, LANregionManual, LANregionSize, LANtotalRegionSize);
			if(BIOSbox.Enabled)
				sum += RecalcSizes(imageSizes[(int)Images.BIOS], BIOSimageSize, BIOSregionManual, BIOSregionSize, BIOStotalRegionSize);

			double totalMBytes = Convert.ToDouble(sum) / 1024.0 / 1024.0;

			ImageTotalSize.Text = String.Format("{0:0.##} MegaBytes", totalMBytes);
			
			bool next = true;
			// With flash size 0 the total must stay under 0.5 MB; otherwise it must not exceed the
			// flash size in MB. For example, 1.2 MB of images against a 1 MB flash fails.
			next &= WizardUtils.SetError(ImageTotalSize, errorProvider1,
				! ((context.TotalFlashSize == 0) && (totalMBytes>=0.5) || (context.TotalFlashSize>0) && (totalMBytes>context.TotalFlashSize)),
				"Image size is greater than total flash components size.");
			next &= WizardUtils.SetError(MEFWbox, errorProvider1,
				imageSizes[(int)Images.MEFW] != 0,
				"No image file loaded.");
			next &= WizardUtils.SetError(LANbox, errorProvider1,
				UpdateOnly.Checked || (! LANRegionEnable.Checked) || (imageSizes[(int)Images.LAN] != 0),
				"No image file loaded.");
			next &= WizardUtils.SetError(BIOSbox, errorProvider1,
				UpdateOnly.Checked || (! BIOSRegionEnable.Checked) || (imageSizes[(int)Images.BIOS] != 0),
				"No image file loaded.");

			string regionMsg = "Region size must be a valid decimal or hex value, big enough to hold the file data.";
			next &= WizardUtils.SetError(MEregionSize, errorProvider1,
				!MEregionManual.Checked || CheckRegionSize(MEregionSize, imageSizes[(int)Images.MEFW]),
				regionMsg);
			// A text box inside a disabled group box reports Enabled as false, so a disabled LAN
			// or BIOS region also skips this check.
			next &= WizardUtils.SetError(LANregionSize, errorProvider1,
				!LANregionSize.Enabled || CheckRegionSize(LANregionSize, imageSizes[(int)Images.LAN]),
				regionMsg);
			next &= WizardUtils.SetError(BIOSregionSize, errorProvider1,
				!BIOSregionSize.Enabled || CheckRegionSize(BIOSregionSize, imageSizes[(int)Images.BIOS]),
				regionMsg);

			NextEnable(next);

			// Called on every recalculation, so the context always sees the current ME file size
			// and ME-only state.
			context.SetSKU(imageSizes[(int)Images.MEFW], UpdateOnly.Checked);

		}



		/// <summary>
		/// Rounds the file size up to a 4096-byte boundary and shows it; for example 5000 becomes
		/// 5000 + 3192 = 8192, and 8192 stays 8192. In manual mode the typed value replaces this.
		/// If parsing throws, the region label keeps its old text and the padded size is returned.
		/// </summary>
		private long RecalcSizes(long size, Label imageSize, RadioButton manualRadio, TextBox manualBox, Label totalLabel)
		{
			long pad = (size%4096>0)?(4096-size%4096):0;
			long sum = size+pad;
			imageSize.Text = String.Format("{0:0.##} MegaBytes", sum / 1024.0 / 1024.0);

			try
			{
				if(manualRadio.Checked)
					sum = WizardUtils.Str2Int(manualBox.Text);
				totalLabel.Text = String.Format("{0:0.##} MegaBytes", sum / 1024.0 / 1024.0);
			}
			catch(Exception)
			{
			}

			return sum;
		}

		private void BIOSregionSize_TextChanged(object sender, System.EventArgs e)
		{
			regionSize_TextChanged(sender as TextBox, imageSizes[(int)Images.BIOS]);
		}

		private void LANregionSize_TextChanged(object sender, System.EventArgs e)
		{
			regionSize_TextChanged(sender as TextBox, imageSizes[(int)Images.LAN]);
		}

		private void MEregionSize_TextChanged(object sender, System.EventArgs e)
		{
			regionSize_TextChanged(sender as TextBox, imageSizes[(int)Images.MEFW]);
		}

		/// <summary>
		/// Exceptions from recalculation are discarded, so partly typed values cannot raise while
		/// the user edits; RecalcSizes shows the error marks.
		/// </summary>
		private void regionSize_TextChanged(TextBox box, long binarySize)
		{
			CheckRegionSize(box, binarySize);
			try
			{
				RecalcSizes();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Indices into imageSizes; the numeric values fix each entry's slot.
		/// </summary>
		private enum Images
		{
			BIOS=0, LAN=1, MEFW=2, QST=3
		}

		/// <summary>
		/// Ties the BIOS group's enabled state to its checkbox and recalculates, so a disabled
		/// region drops out of the total and the checks.
		/// </summary>
		private void BIOSRegionEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			BIOSbox.Enabled = BIOSRegionEnable.Checked;
			RecalcSizes();
		}

		private void LANRegionEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			LANbox.Enabled = LANRegionEnable.Checked;
			RecalcSizes();
		}

		/// <summary>
		/// ScreenInit clears this flag each time the screen is shown, so it applies only to the
		/// move started here.
		/// </summary>
		private void goto_build_btn_Click(object sender, System.EventArgs e)
		{
			context.GotoBuild = true;
			MoveToNextScreen();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// The file path boxes are read-only, so paths change only through Browse. Region size
		/// boxes start disabled with automatic sizing selected, and only the Auto radios have
		/// CheckedChanged handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.browseBIOS = new System.Windows.Forms.Button();
			this.imageBIOS = new System.Windows.Forms.TextBox();
			this.openFileDialogBIOS = new System.Windows.Forms.OpenFileDialog();
			this.browseMEFW = new System.Windows.Forms.Button();
			this.imageMEFW = new System.Windows.Forms.TextBox();
			this.browseLAN = new System.Windows.Forms.Button();
			this.imageLAN = new System.Windows.Forms.TextBox();
			this.openFileDialogMEFW = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialogLAN = new System.Windows.Forms.OpenFileDialog();
			this.label3 = new System.Windows.Forms.Label();
			this.BIOSbox = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.BIOStotalRegionSize = new System.Windows.Forms.Label();
			this.BIOSimageSize = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.BIOSregionSize = new System.Windows.Forms.TextBox();
			this.BIOSregionManual = new System.Windows.Forms.RadioButton();
			this.BIOSregionAuto = new System.Windows.Forms.RadioButton();
			this.BIOSRegionEnable = new System.Windows.Forms.CheckBox();
			this.MEFWbox = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.MEtotalRegionSize = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.FWimageSize = new System.Windows.Forms.Label();
			this.MEregionSize = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.MEregionManual = new System.Windows.Forms.RadioButton();
			this.MEregionAuto = new System.Windows.Forms.RadioButton();
			this.LANbox = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.LANtotalRegionSize = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.LANimageSize = new System.Windows.Forms.Label();
			this.LANregionSize = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.LANregionManual = new System.Windows.Forms.RadioButton();
			this.LANregionAuto = new System.Windows.Forms.RadioButton();
			this.LANRegionEnable = new System.Windows.Forms.CheckBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.UpdateOnly = new System.Windows.Forms.CheckBox();
			this.ImageTotalSize = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.TotalFlashSize = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.goto_build_btn = new System.Windows.Forms.Button();
			this.openFileDialogQST = new System.Windows.Forms.OpenFileDialog();
			this.BIOSbox.SuspendLayout();
			this.MEFWbox.SuspendLayout();
			this.LANbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// browseBIOS
			// 
			this.browseBIOS.Location = new System.Drawing.Point(382, 16);
			this.browseBIOS.Name = "browseBIOS";
			this.browseBIOS.Size = new System.Drawing.Size(70, 25);
			this.browseBIOS.TabIndex = 7;
			this.browseBIOS.Text = "Browse...";
			this.browseBIOS.UseVisualStyleBackColor = true;
			this.browseBIOS.Click += new System.EventHandler(this.browseBIOS_Click);
			// 
			// imageBIOS
			// 
			this.imageBIOS.Location = new System.Drawing.Point(8, 19);
			this.imageBIOS.Name = "imageBIOS";
			this.imageBIOS.ReadOnly = true;
			this.imageBIOS.Size = new System.Drawing.Size(368, 20);
			this.imageBIOS.TabIndex = 8;
			// 
			// browseMEFW
			// 
			this.browseMEFW.Location = new System.Drawing.Point(382, 17);
			this.browseMEFW.Name = "browseMEFW";
			this.browseMEFW.Size = new System.Drawing.Size(70, 25);
			this.browseMEFW.TabIndex = 10;
			this.browseMEFW.Text = "Browse...";
			this.browseMEFW.UseVisualStyleBackColor = true;
			this.browseMEFW.Click += new System.EventHandler(this.browseMEFW_Click);
			// 
			// imageMEFW
			// 
			this.imageMEFW.Location = new System.Drawing.Point(8, 20);
			this.imageMEFW.Name = "imageMEFW";
			this.imageMEFW.ReadOnly = true;
			this.imageMEFW.Size = new System.Drawing.Size(368, 20);
			this.imageMEFW.TabIndex = 11;
			// 
			// browseLAN
			// 
			this.browseLAN.Location = new System.Drawing.Point(382, 17);
			this.browseLAN.Name = "browseLAN";
			this.browseLAN.Size = new System.Drawing.Size(70, 25);
			this.browseLAN.TabIndex = 16;
			this.browseLAN.Text = "Browse...";
			this.browseLAN.UseVisualStyleBackColor = true;
			this.browseLAN.Click += new System.EventHandler(this.browseLAN_Click);
			// 
			// imageLAN
			// 
			this.imageLAN.Location = new System.Drawing.Point(8, 20);
			this.imageLAN.Name = "imageLAN";
			this.imageLAN.ReadOnly = true;
			this.imageLAN.Size = new System.Drawing.Size(368, 20);
			this.imageLAN.TabIndex = 17;
			// 
			// openFileDialogMEFW
			// 
			this.openFileDialogMEFW.FileName = "openFileDialog1";
			// 
			// openFileDialogLAN
			// 
			this.openFileDialogLAN.FileName = "openFileDialog1";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label3.Location = new System.Drawing.Point(20, 73);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(288, 17);
			this.label3.TabIndex = 19;
			this.label3.Text = "Select source files for final serial flash image";
			// 
			// BIOSbox
			// 
			this.BIOSbox.Controls.Add(this.label11);
			this.BIOSbox.Controls.Add(this.BIOStotalRegionSize);
			this.BIOSbox.Controls.Add(this.BIOSimageSize);
			this.BIOSbox.Controls.Add(this.label4);
			this.BIOSbox.Controls.Add(this.label2);
			this.BIOSbox.Controls.Add(this.label5);
			this.BIOSbox.Controls.Add(this.BIOSregionSize);
			this.BIOSbox.Controls.Add(this.BIOSregionManual);
			this.BIOSbox.Controls.Add(this.BIOSregionAuto);
			this.BIOSbox.Controls.Add(this.imageBIOS);
			this.BIOSbox.Controls.Add(this.browseBIOS);
			this.BIOSbox.Location = new System.Drawing.Point(20, 250);
			this.BIOSbox.Name = "BIOSbox";
			this.BIOSbox.Size = new System.Drawing.Size(458, 116);
			this.BIOSbox.TabIndex = 20;
			this.BIOSbox.TabStop = false;
			this.BIOSbox.Text = "BIOS image";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(266, 82);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(33, 13);
			this.label11.TabIndex = 26;
			this.label11.Text = "Bytes";
			// 
			// BIOStotalRegionSize
			// 
			this.BIOStotalRegionSize.AutoSize = true;
			this.BIOStotalRegionSize.Location = new System.Drawing.Point(367, 82);
			this.BIOStotalRegionSize.Name = "BIOStotalRegionSize";
			this.BIOStotalRegionSize.Size = new System.Drawing.Size(53, 13);
			this.BIOStotalRegionSize.TabIndex = 19;
			this.BIOStotalRegionSize.Text = "0x0 Bytes";
			// 
			// BIOSimageSize
			// 
			this.BIOSimageSize.AutoSize = true;
			this.BIOSimageSize.Location = new System.Drawing.Point(367, 56);
			this.BIOSimageSize.Name = "BIOSimageSize";
			this.BIOSimageSize.Size = new System.Drawing.Size(53, 13);
			this.BIOSimageSize.TabIndex = 18;
			this.BIOSimageSize.Text = "0x0 Bytes";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(304, 82);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(62, 13);
			this.label4.TabIndex = 17;
			this.label4.Text = "Region size";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(304, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Image size";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 57);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(62, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "Region size";
			// 
			// BIOSregionSize
			// 
			this.BIOSregionSize.Enabled = false;
			this.BIOSregionSize.Location = new System.Drawing.Point(195, 77);
			this.BIOSregionSize.Name = "BIOSregionSize";
			this.BIOSregionSize.Size = new System.Drawing.Size(65, 20);
			this.BIOSregionSize.TabIndex = 11;
			this.BIOSregionSize.TextChanged += new System.EventHandler(this.BIOSregionSize_TextChanged);
			// 
			// BIOSregionManual
			// 
			this.BIOSregionManual.AutoSize = true;
			this.BIOSregionManual.Location = new System.Drawing.Point(76, 78);
			this.BIOSregionManual.Name = "BIOSregionManual";
			this.BIOSregionManual.Size = new System.Drawing.Size(113, 17);
			this.BIOSregionManual.TabIndex = 10;
			this.BIOSregionManual.Text = "Manual region size";
			this.BIOSregionManual.UseVisualStyleBackColor = true;
			// 
			// BIOSregionAuto
			// 
			this.BIOSregionAuto.AutoSize = true;
			this.BIOSregionAuto.Checked = true;
			this.BIOSregionAuto.Location = new System.Drawing.Point(76, 55);
			this.BIOSregionAuto.Name = "BIOSregionAuto";
			this.BIOSregionAuto.Size = new System.Drawing.Size(147, 17);
			this.BIOSregionAuto.TabIndex = 9;
			this.BIOSregionAuto.TabStop = true;
			this.BIOSregionAuto.Text = "Automatic size calculation";
			this.BIOSregionAuto.UseVisualStyleBackColor = true;
			this.BIOSregionAuto.CheckedChanged += new System.EventHandler(this.BIOSregionEqual_CheckedChanged);
			// 
			// BIOSRegionEnable
			// 
			this.BIOSRegionEnable.AutoSize = true;
			this.BIOSRegionEnable.Checked = true;
			this.BIOSRegionEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.BIOSRegionEnable.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.BIOSRegionEnable.Location = new System.Drawing.Point(28, 249);
			this.BIOSRegionEnable.Name = "BIOSRegionEnable";
			this.BIOSRegionEnable.Size = new System.Drawing.Size(119, 17);
			this.BIOSRegionEnable.TabIndex = 25;
			this.BIOSRegionEnable.Text = "BIOS Image Enable";
			this.BIOSRegionEnable.UseVisualStyleBackColor = true;
			this.BIOSRegionEnable.CheckedChanged += new System.EventHandler(this.BIOSRegionEnable_CheckedChanged);
			// 
			// MEFWbox
			// 
			this.MEFWbox.Controls.Add(this.label1);
			this.MEFWbox.Controls.Add(this.MEtotalRegionSize);
			this.MEFWbox.Controls.Add(this.label6);
			this.MEFWbox.Controls.Add(this.FWimageSize);
			this.MEFWbox.Controls.Add(this.MEregionSize);
			this.MEFWbox.Controls.Add(this.label9);
			this.MEFWbox.Controls.Add(this.label10);
			this.MEFWbox.Controls.Add(this.MEregionManual);
			this.MEFWbox.Controls.Add(this.MEregionAuto);
			this.MEFWbox.Controls.Add(this.browseMEFW);
			this.MEFWbox.Controls.Add(this.imageMEFW);
			this.MEFWbox.Location = new System.Drawing.Point(20, 116);
			this.MEFWbox.Name = "MEFWbox";
			this.MEFWbox.Size = new System.Drawing.Size(458, 116);
			this.MEFWbox.TabIndex = 21;
			this.MEFWbox.TabStop = false;
			this.MEFWbox.Text = "ME FW Image";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(266, 81);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 13);
			this.label1.TabIndex = 24;
			this.label1.Text = "Bytes";
			// 
			// MEtotalRegionSize
			// 
			this.MEtotalRegionSize.AutoSize = true;
			this.MEtotalRegionSize.Location = new System.Drawing.Point(367, 81);
			this.MEtotalRegionSize.Name = "MEtotalRegionSize";
			this.MEtotalRegionSize.Size = new System.Drawing.Size(53, 13);
			this.MEtotalRegionSize.TabIndex = 23;
			this.MEtotalRegionSize.Text = "0x0 Bytes";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 58);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(62, 13);
			this.label6.TabIndex = 12;
			this.label6.Text = "Region size";
			// 
			// FWimageSize
			// 
			this.FWimageSize.AutoSize = true;
			this.FWimageSize.Location = new System.Drawing.Point(367, 58);
			this.FWimageSize.Name = "FWimageSize";
			this.FWimageSize.Size = new System.Drawing.Size(53, 13);
			this.FWimageSize.TabIndex = 22;
			this.FWimageSize.Text = "0x0 Bytes";
			// 
			// MEregionSize
			// 
			this.MEregionSize.Enabled = false;
			this.MEregionSize.Location = new System.Drawing.Point(195, 78);
			this.MEregionSize.Name = "MEregionSize";
			this.MEregionSize.Size = new System.Drawing.Size(65, 20);
			this.MEregionSize.TabIndex = 11;
			this.MEregionSize.TextChanged += new System.EventHandler(this.MEregionSize_TextChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(304, 81);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(62, 13);
			this.label9.TabIndex = 21;
			this.label9.Text = "Region size";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(304, 58);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(57, 13);
			this.label10.TabIndex = 20;
			this.label10.Text = "Image size";
			// 
			// MEregionManual
			// 
			this.MEregionManual.AutoSize = true;
			this.MEregionManual.Location = new System.Drawing.Point(76, 79);
			this.MEregionManual.Name = "MEregionManual";
			this.MEregionManual.Size = new System.Drawing.Size(113, 17);
			this.MEregionManual.TabIndex = 10;
			this.MEregionManual.Text = "Manual region size";
			this.MEregionManual.UseVisualStyleBackColor = true;
			// 
			// MEregionAuto
			// 
			this.MEregionAuto.AutoSize = true;
			this.MEregionAuto.Checked = true;
			this.MEregionAuto.Location = new System.Drawing.Point(76, 56);
			this.MEregionAuto.Name = "MEregionAuto";
			this.MEregionAuto.Size = new System.Drawing.Size(147, 17);
			this.MEregionAuto.TabIndex = 9;
			this.MEregionAuto.TabStop = true;
			this.MEregionAuto.Text = "Automatic size calculation";
			this.MEregionAuto.UseVisualStyleBackColor = true;
			this.MEregionAuto.CheckedChanged += new System.EventHandler(this.MEregionEqual_CheckedChanged);
			// 
			// LANbox
			// 
			this.LANbox.Controls.Add(this.label8);
			this.LANbox.Controls.Add(this.LANtotalRegionSize);
			this.LANbox.Controls.Add(this.label7);
			this.LANbox.Controls.Add(this.LANimageSize);
			this.LANbox.Controls.Add(this.LANregionSize);
			this.LANbox.Controls.Add(this.label13);
			this.LANbox.Controls.Add(this.label14);
			this.LANbox.Controls.Add(this.LANregionManual);
			this.LANbox.Controls.Add(this.LANregionAuto);
			this.LANbox.Controls.Add(this.browseLAN);
			this.LANbox.Controls.Add(this.imageLAN);
			this.LANbox.Location = new System.Drawing.Point(20, 376);
			this.LANbox.Name = "LANbox";
			this.LANbox.Size = new System.Drawing.Size(458, 116);
			this.LANbox.TabIndex = 21;
			this.LANbox.TabStop = false;
			this.LANbox.Text = "GbE LAN image";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(266, 83);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(33, 13);
			this.label8.TabIndex = 25;
			this.label8.Text = "Bytes";
			// 
			// LANtotalRegionSize
			// 
			this.LANtotalRegionSize.AutoSize = true;
			this.LANtotalRegionSize.Location = new System.Drawing.Point(367, 83);
			this.LANtotalRegionSize.Name = "LANtotalRegionSize";
			this.LANtotalRegionSize.Size = new System.Drawing.Size(53, 13);
			this.LANtotalRegionSize.TabIndex = 27;
			this.LANtotalRegionSize.Text = "0x0 Bytes";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 58);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(62, 13);
			this.label7.TabIndex = 12;
			this.label7.Text = "Region size";
			// 
			// LANimageSize
			// 
			this.LANimageSize.AutoSize = true;
			this.LANimageSize.Location = new System.Drawing.Point(367, 58);
			this.LANimageSize.Name = "LANimageSize";
			this.LANimageSize.Size = new System.Drawing.Size(53, 13);
			this.LANimageSize.TabIndex = 26;
			this.LANimageSize.Text = "0x0 Bytes";
			// 
			// LANregionSize
			// 
			this.LANregionSize.Enabled = false;
			this.LANregionSize.Location = new System.Drawing.Point(195, 78);
			this.LANregionSize.Name = "LANregionSize";
			this.LANregionSize.Size = new System.Drawing.Size(65, 20);
			this.LANregionSize.TabIndex = 11;
			this.LANregionSize.TextChanged += new System.EventHandler(this.LANregionSize_TextChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(304, 83);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(62, 13);
			this.label13.TabIndex = 25;
			this.label13.Text = "Region size";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(304, 58);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(57, 13);
			this.label14.TabIndex = 24;
			this.label14.Text = "Image size";
			// 
			// LANregionManual
			// 
			this.LANregionManual.AutoSize = true;
			this.LANregionManual.Location = new System.Drawing.Point(76, 79);
			this.LANregionManual.Name = "LANregionManual";
			this.LANregionManual.Size = new System.Drawing.Size(113, 17);
			this.LANregionManual.TabIndex = 10;
			this.LANregionManual.Text = "Manual region size";
			this.LANregionManual.UseVisualStyleBackColor = true;
			// 
			// LANregionAuto
			// 
			this.LANregionAuto.AutoSize = true;
			this.LANregionAuto.Checked = true;
			this.LANregionAuto.Location = new System.Drawing.Point(76, 56);
			this.LANregionAuto.Name = "LANregionAuto";
			this.LANregionAuto.Size = new System.Drawing.Size(147, 17);
			this.LANregionAuto.TabIndex = 9;
			this.LANregionAuto.TabStop = true;
			this.LANregionAuto.Text = "Automatic size calculation";
			this.LANregionAuto.UseVisualStyleBackColor = true;
			this.LANregionAuto.CheckedChanged += new System.EventHandler(this.LANregionEqual_CheckedChanged);
			// 
			// LANRegionEnable
			// 
			this.LANRegionEnable.AutoSize = true;
			this.LANRegionEnable.Checked = true;
			this.LANRegionEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.LANRegionEnable.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.LANRegionEnable.Location = new System.Drawing.Point(29, 376);
			this.LANRegionEnable.Name = "LANRegionEnable";
			this.LANRegionEnable.Size = new System.Drawing.Size(189, 17);
			this.LANRegionEnable.TabIndex = 27;
			this.LANRegionEnable.Text = "Intel Integrated LAN Image Enable";
			this.LANRegionEnable.UseVisualStyleBackColor = true;
			this.LANRegionEnable.CheckedChanged += new System.EventHandler(this.LANRegionEnable_CheckedChanged);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// UpdateOnly
			// 
			this.UpdateOnly.AutoSize = true;
			this.UpdateOnly.Location = new System.Drawing.Point(23, 93);
			this.UpdateOnly.Name = "UpdateOnly";
			this.UpdateOnly.Size = new System.Drawing.Size(129, 17);
			this.UpdateOnly.TabIndex = 22;
			this.UpdateOnly.Text = "Build ME Region Only";
			this.UpdateOnly.UseVisualStyleBackColor = true;
			this.UpdateOnly.CheckedChanged += new System.EventHandler(this.CompactImage_CheckedChanged);
			// 
			// ImageTotalSize
			// 
			this.ImageTotalSize.AutoSize = true;
			this.ImageTotalSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ImageTotalSize.Location = new System.Drawing.Point(365, 501);
			this.ImageTotalSize.Name = "ImageTotalSize";
			this.ImageTotalSize.Size = new System.Drawing.Size(62, 13);
			this.ImageTotalSize.TabIndex = 29;
			this.ImageTotalSize.Text = "0x0 Bytes";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label16.Location = new System.Drawing.Point(199, 501);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(99, 13);
			this.label16.TabIndex = 28;
			this.label16.Text = "Total image size";
			// 
			// TotalFlashSize
			// 
			this.TotalFlashSize.AutoSize = true;
			this.TotalFlashSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.TotalFlashSize.Location = new System.Drawing.Point(365, 528);
			this.TotalFlashSize.Name = "TotalFlashSize";
			this.TotalFlashSize.Size = new System.Drawing.Size(62, 13);
			this.TotalFlashSize.TabIndex = 31;
			this.TotalFlashSize.Text = "0x0 Bytes";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label15.Location = new System.Drawing.Point(199, 528);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(165, 13);
			this.label15.TabIndex = 30;
			this.label15.Text = "Total flash components size";
			// 
			// goto_build_btn
			// 
			this.goto_build_btn.Location = new System.Drawing.Point(277, 554);
			this.goto_build_btn.Name = "goto_build_btn";
			this.goto_build_btn.Size = new System.Drawing.Size(214, 31);
			this.goto_build_btn.TabIndex = 32;
			this.goto_build_btn.Text = "Goto Build Section";
			this.goto_build_btn.UseVisualStyleBackColor = true;
			this.goto_build_btn.Click += new System.EventHandler(this.goto_build_btn_Click);
			// 
			// openFileDialogQST
			// 
			this.openFileDialogQST.FileName = "openFileDialog1";
			// 
			// ImageParts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(503, 646);
			this.Controls.Add(this.goto_build_btn);
			this.Controls.Add(this.TotalFlashSize);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.BIOSRegionEnable);
			this.Controls.Add(this.LANRegionEnable);
			this.Controls.Add(this.ImageTotalSize);
			this.Controls.Add(this.UpdateOnly);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.LANbox);
			this.Controls.Add(this.MEFWbox);
			this.Controls.Add(this.BIOSbox);
			this.Controls.Add(this.label3);
			this.Name = "ImageParts";
			this.Controls.SetChildIndex(this.title, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.BIOSbox, 0);
			this.Controls.SetChildIndex(this.MEFWbox, 0);
			this.Controls.SetChildIndex(this.LANbox, 0);
			this.Controls.SetChildIndex(this.label16, 0);
			this.Controls.SetChildIndex(this.UpdateOnly, 0);
			this.Controls.SetChildIndex(this.ImageTotalSize, 0);
			this.Controls.SetChildIndex(this.LANRegionEnable, 0);
			this.Controls.SetChildIndex(this.BIOSRegionEnable, 0);
			this.Controls.SetChildIndex(this.label15, 0);
			this.Controls.SetChildIndex(this.TotalFlashSize, 0);
			this.Controls.SetChildIndex(this.goto_build_btn, 0);
			this.BIOSbox.ResumeLayout(false);
			this.BIOSbox.PerformLayout();
			this.MEFWbox.ResumeLayout(false);
			this.MEFWbox.PerformLayout();
			this.LANbox.ResumeLayout(false);
			this.LANbox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
