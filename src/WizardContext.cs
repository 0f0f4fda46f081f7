/*
 * Holds the state of a configuration wizard: a wizard settings XML document, a second XML
 * configuration for an external build tool (loaded from the path stored under General/FITCXML in
 * the settings), a help XML document and a text configuration object. The constructor loads only
 * the help file, and LoadWizardConf must run before any settings or tool-XML accessor, because the
 * navigators stay null until then. Saving writes the tool XML together with a paired .txt file.
 * RunFITC then starts the external executable on that XML and rotates its log files. WizardPaths
 * builds every file path from one root directory on each access.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;

namespace ConfigWizard
{
    public class WizardContext
    {
        /// <summary>
        /// Values are set explicitly and are not contiguous, so casting an integer that is not
        /// listed yields an unnamed SkuType value.
        /// </summary>
        public enum SkuType
        {
            P57           = 0x3,
            HM57          = 0x6,
            HM55          = 0x7,
            PM57          = 0x8,
            A57           = 0x9,
            // add new SKUs here
            P55           = 0xA

        };
        /// <summary>
        /// Ordered by the region-size bands SetSKU assigns: Ignition below 1 MB, Consumer from 1 MB
        /// (or 512 KB for update images) up to 4 MB, ManagementEnable from 4 MB up.
        /// </summary>
        public enum SKUs
        {
            Ignition,
            Consumer,
            ManagementEnable
        }
        public enum Platform
        {
            Mobile,
            Desktop
        }

        public static String WIZARD_TITLE = "Intel® Flash Image Configuration Wizard";
        public const String GENERAL_WIZARD_CONF_SECTION = "General";

        public Mutex mut;
        /// <summary>
        /// These three strap attributes in the tool XML are reset by SetSKU whenever the region is
        /// smaller than 4 MB.
        /// </summary>
        private const String MESMASDEN_XPath = "/ftoolRoot/Chipset/Region0/PchStraps/PchStrap2/SmBusAsdAddrEn/@value";
        private const String MESMASDA_XPath = "/ftoolRoot/Chipset/Region0/PchStraps/PchStrap2/SmBusAsdAddr/@value";
        private const String MESMA2UDID_XPath = "/ftoolRoot/Chipset/Region0/PchStraps/PchStrap7/Smt1SubVidDid4ASF/@value";

        private XmlDocument FITC_XML_File;
        private XPathNavigator FITC_XML_Navigator;
        private XPathNavigator wizardHelpNavigator;
        /// <summary>
        /// Stays null until LoadWizardConf. Before then GetWizardProperty returns "" because its
        /// exception is swallowed, while the other settings accessors throw.
        /// </summary>
        private XmlDocument wizardConf = null;
        private XPathNavigator wizardConfNavigator = null;
        private ConfFile FITCConfigurationFile;
        private String wizardConfFilename;
        public double TotalFlashSize = 0; // in MB

        public bool GotoBuild = false;
        private long loadCounter = 0;  // incremented each load, used for doing a dynamic reload when wizard states change
        private SkuType SType;
        public Platform PlatformType = Platform.Mobile;

        /// <summary>
        /// Ignition until SetSKU runs; SetSKU assigns a value on every path, so an earlier value
        /// never carries over.
        /// </summary>
        private SKUs sku = SKUs.Ignition;
        public String WizardConfFilename
        {
            get { return wizardConfFilename; }
        }
        public long LoadCounter
        {
            get { return loadCounter; }
        }
        public SkuType SKU_TYPE
        {
            set { SType = value; }
            get { return SType; }
        }
        public SKUs SKU
        {
            get { return sku; }
        }
        /// <summary>
        /// A missing or malformed help file is ignored, leaving an empty document whose navigator
        /// matches nothing, so GetHelpString then returns its fallback message.
        /// </summary>
        public WizardContext()
        {

            XmlDocument tmp = new XmlDocument();

            try
            {
                tmp.Load(WizardPaths.WizardHelpFile);
            }
            catch (Exception)
            {
                // do nothing
            }
            wizardHelpNavigator = tmp.CreateNavigator();
        }

        /// <summary>
        /// The counter is bumped before loading, so it also advances when Load throws. The tool XML
        /// path comes from General/FITCXML; if that attribute is absent, an empty path is passed to
        /// OpenFITCConfFile.
        /// </summary>
        public void LoadWizardConf(String wizardConfFile_)
        {
            loadCounter++;

            wizardConfFilename = wizardConfFile_;
            wizardConf = new XmlDocument();
            wizardConf.Load(wizardConfFilename);

            wizardConfNavigator = wizardConf.CreateNavigator();
            OpenFITCConfFile(GetWizardProperty(GENERAL_WIZARD_CONF_SECTION, "FITCXML"));
        }

        /// <summary>
        /// Failures are shown as a warning dialog and not rethrown, so the caller cannot tell
        /// whether the save succeeded.
        /// </summary>
        public void SaveWizardConf(String wizardConfFile)
        {
            try
            {
                wizardConf.Save(wizardConfFile);
            }
            catch (Exception)
            {
                MessageBox.Show("An error occurred while saving the settings file.",WIZARD_TITLE,MessageBoxButtons.OK,MessageBoxIcon.Warning);

            }
        }

        public String GetWizardProperty(String screen, String prop)
        {
            String retVal = "";
            try
            {
                String xpath = String.Format("WizardConf/{0}/{1}/@value", screen, prop);
                XPathNodeIterator it = wizardConfNavigator.Select(xpath);
                if (it.MoveNext())
                {
                    retVal = it.Current.Value;
                }
                else
                {
                    retVal = "";
                }

            }
            catch (Exception)
            {
                // do nothing
            }
            return retVal;
        }

        /// <summary>
        /// Returns the child elements of the property element, unread; the caller must call
        /// MoveNext before using Current. Not wrapped in a try, so a null navigator or bad XPath
        /// throws.
        /// </summary>
        public XPathNodeIterator GetWizardMultiProperty(String screen, String prop)
        {
            String xpath = String.Format("WizardConf/{0}/{1}/*", screen, prop);
            return wizardConfNavigator.Select(xpath);
        }

        /// <summary>
        /// Empties a list-style property by deleting its element and re-creating it empty under the
        /// screen element.
        /// </summary>
        public void ClearWizardMultiProperty(String screen, String prop)
        {
            ClearMultiProperty(wizardConfNavigator, String.Format("WizardConf/{0}", screen), prop, null);
        }

        public void AddWizardMultiProperty(String screen, String prop, XPathNavigator navigator)
        {
            AddMultiProperty(wizardConfNavigator, String.Format("WizardConf/{0}", screen), prop, navigator);
        }

        public void ClearXMLConfigurationMultiProperty(String xpath, String prop, String propAttr)
        {
            ClearMultiProperty(FITC_XML_Navigator, xpath, prop, propAttr);
        }

        public void AddXMLConfigurationMultiProperty(String xpath, String prop, XPathNavigator navigator)
        {
            AddMultiProperty(FITC_XML_Navigator, xpath, prop, navigator);
        }
        /// <summary>
        /// Both selections must match a node. The first match of xpath/prop is deleted, then an
        /// empty element with the same name is appended to the first match of xpath, so it ends up
        /// as the last child. propAttr is inserted as raw attribute text; prop "Items" with
        /// propAttr "value=\"x\"" gives &lt;Items value="x"/&gt;.
        /// </summary>
        private void ClearMultiProperty(XPathNavigator navigator, String xpath, String prop, String propAttr)
        {
            XPathNodeIterator it;
            it = navigator.Select(xpath + "/" + prop);
            it.MoveNext();
            it.Current.DeleteSelf();
            it = navigator.Select(xpath);
            it.MoveNext();
            String attr = "<" + prop + (propAttr == null ? "" : " " + propAttr) + "/>";
            it.Current.AppendChild(attr);
        }
        /// <summary>
        /// newChild is serialized to its outer XML and appended as new nodes under the first
        /// xpath/prop match, so later edits to newChild do not affect this document.
        /// </summary>
        private void AddMultiProperty(XPathNavigator navigator, String xpath, String prop, XPathNavigator newChild)
        {
            XPathNodeIterator it;

            it = navigator.Select(xpath + "/" + prop);
            it.MoveNext();
            it.Current.AppendChild(newChild.OuterXml);

        }
        /// <summary>
        /// The fallback message is kept when the help document has no matching element or the
        /// select throws. A match's Value is the concatenated text of the element, and the result
        /// is trimmed in both cases.
        /// </summary>
        public String GetHelpString(String screen, String stringIdentifier)
        {
            String retVal = String.Format("Help file doesn't exist or corrupted,\n or there is no entry for {0}/{1} help string.", screen, stringIdentifier);
            try
            {
                XPathNodeIterator it = wizardHelpNavigator.Select(String.Format("WizardHelp/{0}/{1}", screen, stringIdentifier));
                if (it.MoveNext())
                {
                    retVal = it.Current.Value;
                }
            }
            catch (Exception)
            {
                // do nothing
            }

            return retVal.Trim();
        }

        // removes tabs from each line
        public String GetChompedHelpString(String screen, String stringIdentifier)
        {
            // Splits on "\n" only, trims tabs and spaces from both ends of each line, then joins
            // the lines with no separator, so line breaks vanish. For example, "a\n\tb" becomes
            // "ab", and a trailing "\r" on a line is kept.
            String[] lines = GetHelpString(screen,stringIdentifier).Split("\n".ToCharArray());
            String retVal = "";
            for (int i = 0; i < lines.Length; i++)
            {
                retVal = retVal + lines[i].Trim("\t ".ToCharArray());
            }

            return retVal;
        }

        /// <summary>
        /// Unlike GetWizardProperty, this updates only an existing attribute and throws
        /// ArgumentException when it is absent; it never creates the node.
        /// </summary>
        public void SetWizardProperty(String screen, String prop, String val)// throws ArgumentException
        {
            String xpath = String.Format("WizardConf/{0}/{1}/@value", screen, prop);
            XPathNodeIterator it = wizardConfNavigator.Select(xpath);
            if (it.MoveNext())
            {
                it.Current.SetValue(val);
            }
            else
            {
                throw new ArgumentException(String.Format("'{0}/{1}' doe's not exist.", screen, prop));
            }

        }

        /// <summary>
        /// Takes an absolute XPath into the tool XML and updates only the first match. It throws
        /// ArgumentException when nothing matches, which SaveFITCConfFile and SetSKU let propagate.
        /// </summary>
        public void SetXMLConfigurationProperty(String xpath, String val)
        {

            XPathNodeIterator it = FITC_XML_Navigator.Select(xpath);
            if (it.MoveNext())
            {
                it.Current.SetValue(val);
            }
            else
            {
                throw new ArgumentException(String.Format("'{0}' is not a valid xpath.", xpath));
            }


        }

        /// <summary>
        /// Returns the first match's value, and throws ArgumentException instead of returning ""
        /// when nothing matches.
        /// </summary>
        public String GetXMLConfigurationProperty(String xpath)
        {

            XPathNodeIterator it = FITC_XML_Navigator.Select(xpath);
            if (it.MoveNext())
            {
                return it.Current.Value;
            }
            else
            {
                throw new ArgumentException(String.Format("'{0}' is not a valid xpath.", xpath));
            }


        }

        /////////////////// FITC TXT CONFIGURATON FILE OPERATIONS

        public void SetTXTConfigParam(String param, String val)
        {
            // Delegates to the ConfFile created in OpenFITCConfFile, so the settings must have
            // been loaded first.
            FITCConfigurationFile.SetProperty(param, val);
        }
        public void RemoveTXTConfigProperty(String prop)
        {
            FITCConfigurationFile.RemoveProperty(prop);
        }


        /////////////////// FITC XML CONFIGURATION FILE OPERATIONS 

        private void OpenFITCConfFile(String filename)
        {
            // Each load replaces the document and its navigator. The ConfFile object is also
            // replaced, so text parameters set before a reload are no longer held here.
            FITC_XML_File = new XmlDocument();
            FITC_XML_File.Load(filename);
            FITC_XML_Navigator = FITC_XML_File.CreateNavigator();

            FITCConfigurationFile = new ConfFile(null);

        }

        /// <summary>
        /// The .txt name is the XML name with its extension changed to ".txt". It is written into
        /// the XML's InputFile before saving, so the two files stay paired.
        /// </summary>
        public void SaveFITCConfFile(String filename)
        {
            // For example, "C:\img\build.xml" gives "C:\img\build.txt".
            String txtFilename = Path.ChangeExtension(filename, ".txt");

            SetXMLConfigurationProperty("/ftoolRoot/Chipset/Configuration/InputFile/@value", txtFilename);


            // If the InputFile attribute is missing, the setter above throws and neither file is
            // written. The XML is saved before the .txt, so a failure in SaveAs leaves only the
            // XML updated.
            FITC_XML_File.Save(filename);
            FITCConfigurationFile.SaveAs(txtFilename);

        }

        public void RunFITC(String FITCxmlFile)
        {
            // The path is quoted so that one containing spaces arrives as a single argument, e.g.
            // /b "C:\x y\a.xml".
            String arg = @"/b """ + FITCxmlFile + @"""";
            ProcessStartInfo psi = new ProcessStartInfo(WizardPaths.FITCExecutable, arg);
            // Output redirection requires UseShellExecute to be false.
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;

            Process FITC = new Process();
            FITC.StartInfo = psi;
            // back up the log
            try
            {
                // Moves the existing log aside so the tool's run writes a fresh log. The delete
                // comes first because File.Move fails when the destination exists. Any failure,
                // such as there being no log yet, is ignored.
                File.Delete(WizardPaths.FITCLogBackupFile);
                File.Move(WizardPaths.FITCLogFile, WizardPaths.FITCLogBackupFile);
            }
            catch (Exception )
            {
                
            }

            // The redirected output is read and dropped, so a tool that writes more than the pipe
            // buffer does not block before WaitForExit returns.
            FITC.Start();
            FITC.BeginOutputReadLine();
            FITC.BeginErrorReadLine();
            FITC.WaitForExit();

            // display successful/failed MessageBox
            if (0 == FITC.ExitCode)
            {
                MessageBox.Show("Flash image build succeeded.", WIZARD_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Flash image build failed.", WIZARD_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Disposed only after ExitCode has been read.
            FITC.Dispose();

            try
            {
                // The rest of the method does the following in order: delete latest.log in the
                // wizard folder, move this run's log there, move the backup back to fitc.log, then
                // append latest.log to it. fitc.log ends up accumulating all runs with the newest
                // last, while latest.log holds only this run. Each step fails silently.
                File.Delete(WizardPaths.LatestLogFile);
            }
            catch (Exception)
            {
                // do nothing;
            }
          
            
            // rename the new log to latest.log
            try
            {
                File.Move(WizardPaths.FITCLogFile, WizardPaths.LatestLogFile);
          
            }
            catch (Exception)
            {
            }

            // restore backup to new log file
            try
            {
                File.Move(WizardPaths.FITCLogBackupFile, WizardPaths.FITCLogFile);
            }
            catch (Exception)
            {
            }

            // append latest to the log file

            try
            {
                File.AppendAllText(WizardPaths.FITCLogFile, File.ReadAllText(WizardPaths.LatestLogFile));
            }
            catch (Exception)
            {
            }

            
        }

        /// <summary>
        /// MeRegionSize is in bytes. Traces: 614400 (600 KB) with updateImage false stays Ignition;
        /// with updateImage true it becomes Consumer. 2097152 (2 MB) gives Consumer, and 4194304 (4
        /// MB) gives ManagementEnable. Every size below 4 MB also resets the three strap
        /// attributes.
        /// </summary>
        public SKUs SetSKU(long MeRegionSize, bool updateImage)
        {
            if (MeRegionSize < (1 << 20))
            {
                sku = SKUs.Ignition;
            }

            if ((updateImage && MeRegionSize >= 512 * (1 << 10)) // update image size >= 512 KB
                || (MeRegionSize >= (1 << 20)))                   // image size >= 1 MB
            {
                if (MeRegionSize < 4*(1<<20)) 
                {
                    sku = SKUs.Consumer;
                }
            }


            // The reset happens after sku is already assigned. If any of the three paths is
            // missing from the tool XML, ArgumentException escapes with sku updated and earlier
            // straps possibly already written.
            if (MeRegionSize >= 4 * (1 << 20))                                  // configure image is accepted
            {
                sku = SKUs.ManagementEnable;
            }
            else // does not support ME => de-validate address
            {
                SetXMLConfigurationProperty(MESMASDEN_XPath, "false");
                SetXMLConfigurationProperty(MESMASDA_XPath,"0x00");
                SetXMLConfigurationProperty(MESMA2UDID_XPath,"0x00000000");
            }

            return sku;
        }

        /// <summary>
        /// Reads the local clock; the year range is appended only when the current year differs
        /// from the fixed start year.
        /// </summary>
        public String GetAboutString()
        {
            String curryear = DateTime.Now.Year.ToString();
            String retVal = "\nIntel® Flash Image Configuration Wizard " + "Version: "+WizardVersion.Version+"\n" + "\nCopyright © 2009" + (curryear.Equals("2009")?"":" - "+curryear) +", Intel Corporation. All rights reserved.\n";
            return retVal;
        }

    }
    /// <summary>
    /// Every path is recomputed from RootDirectory on each access. The executable, templates and
    /// tool log sit in the root, while the help, default settings and latest log sit in the wizard
    /// subfolder.
    /// </summary>
    static class WizardPaths
    {
        const string FITC_EXECUTABLE = "FITC.EXE";
        const string FITC_FILETMPL_XML = "FITCTMPL.XML";
        const string FITC_NEWFILETMPL_XML = "NEWFILETMPL.XML";
        const string FITC_INI = "FITC.INI";
        const string WIZ_CONF_PATH = "ConfigWizard";
        const string DEFAULT_WIZARD_CONF_XML = "WizardDefault.conf";
        const string WIZARD_HELP_FILE = "Wizard.help";
        const string ICC_CONFIG_FILE = "ICC_ConfigFile.xml";
        const string VSCCommn_FILE = "vsccommn.bin";
        const string FITC_LOG_FILE = "fitc.log";
        const string FITC_LOG_BAK_FILE = "fitc.log.bak";
        const string LATEST_LOG_FILE = "latest.log";

        // if VisualStudioWizardMode  is false - the root directory is the running assembly directory.
        // if VisualStudioWizardMode  is true - all files and directories will be in the wizard converted executable directory. in other words - the root directory is "".
        public static bool VisualStudioGUIWizardMode = false;

        public static String RootDirectory
        {
            get
            {
                // Ends with a separator so file names can be appended directly. When the mode flag
                // is true the root is "", so all paths resolve against the current working
                // directory.
                return (VisualStudioGUIWizardMode ? "" : (Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar));
            }
        }
        public static String FITCExecutable
        {
            get {
                return RootDirectory + FITC_EXECUTABLE;
            }
        }
        public static String FITCIni
        {
            get
            {
                return RootDirectory + FITC_INI;
            }
        }
        public static String FITCTmplXml
        {
            get
            {
                return RootDirectory + FITC_FILETMPL_XML;
            }
        }
        public static String FITCNewFileTmplXml
        {
            get
            {
                return RootDirectory + FITC_NEWFILETMPL_XML;
            }
        }
        public static String ICCConfigFile
        {
            get
            {
                return RootDirectory + ICC_CONFIG_FILE;
            }
        }
        public static String VSCCommnFile
        {
            get
            {
                return RootDirectory + VSCCommn_FILE;
            }
        }
        public static String FITCLogFile
        {
            get
            {
                return RootDirectory + FITC_LOG_FILE;
            }
        }
        public static String FITCLogBackupFile
        {
            get
            {
                return RootDirectory + FITC_LOG_BAK_FILE;
            }
        }
        /// <summary>
        /// Unlike the other log files, this one lives in the wizard subfolder, not the root.
        /// </summary>
        public static String LatestLogFile
        {
            get
            {
                return WizardDefaultConfigurationPath+LATEST_LOG_FILE;
            }
        }
        public static String WizardHelpFile
        {
            get
            {
                return WizardDefaultConfigurationPath + WIZARD_HELP_FILE;
            }
        }
        public static String WizardDefaultConfigurationFile
        {
            get
            {
                return WizardDefaultConfigurationPath + DEFAULT_WIZARD_CONF_XML;
            }
        }
        public static String WizardDefaultConfigurationPath
        {
            get
            {
                return RootDirectory + WIZ_CONF_PATH + Path.DirectorySeparatorChar;
            }
        }



        /// <summary>
        /// Builds a path relative to the root directory by skipping the segments both share. Root
        /// "C:\Tools\" and "C:\Tools\img\a.bin" give ".\img\a.bin". Root "C:\A\B\" and "C:\X\f"
        /// share only "C:"; the first ".." covers "A", the i++ skips past it, the loop adds "\.."
        /// for "B", and the remainder gives "..\..\X\f".
        /// </summary>
        public static String GetRelativeToFITCPath( String path)
        {
            String[] fitcRoot = WizardPaths.RootDirectory.Trim(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);

            String[] pathToGet = path.Trim(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);
            int i = 0;
            int j = 0;

            // Segments are compared case-insensitively under the current culture, and matching
            // stops at the first difference.
            while (i < fitcRoot.Length && j < pathToGet.Length && fitcRoot[i].Equals(pathToGet[j], System.StringComparison.CurrentCultureIgnoreCase))
            {
                i++;
                j++;
            }

            String retVal;

            if (i == fitcRoot.Length)
            {
                retVal = ".";
            }
            else
            {
                retVal = "..";
                i++; // skip the file portion
                while (i < fitcRoot.Length)
                {
                    retVal += Path.DirectorySeparatorChar ;
                    retVal += "..";
                    i++;
                }

            }
            while (j < pathToGet.Length)
            {
                retVal += Path.DirectorySeparatorChar ;
                retVal += pathToGet[j];
                j++;
            }

            return retVal;
        }

    }
}
