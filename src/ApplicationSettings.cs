/*
 * Finds the data folder and the user profile settings file at start-up, decides what install or
 * upgrade action is needed, and reads and writes two XML documents whose root element is
 * VeldaTraSettings. Initialise must run before the value accessors, because it sets
 * dataLocationPath, curSelectedUserProfileId and curSelectedUserProfileIdPath from portable mode,
 * from the initial config file, or from a search of older data locations. The parsed documents are
 * cached in CommonValues.xmlDoc_ProfileSettings and CommonValues.xmlDoc_InitialConfig, and the
 * SettingsXML and InitialConfigXML getters load them when no document is held. Profile edits made
 * through SetValue stay in memory until SaveToFile, while initial config edits are saved at once.
 */
using Veldatra;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Veldatra
{
    /// <summary>
    /// Settings container and its management for Veldatra
    /// </summary>
    public class ApplicationSettings
    {
        // XMl Document constants
        private const string NODE_ROOT = "VeldaTraSettings";

        /// <summary>
        /// Full path of the active profile's XML file, rebuilt by SetUserProfileIdPath from the
        /// data folder and curSelectedUserProfileId.
        /// </summary>
        public string curSelectedUserProfileIdPath = "";
        /// <summary>
        /// Location of the initial config file that stores DataLocation and UserProfileId in its
        /// Config section; Initialise sets it before anything reads it.
        /// </summary>
        public string initialConfigFileLocation = "";
        /// <summary>
        /// A second initial config location, read only when the main one is missing, to find a data
        /// folder from an earlier install.
        /// </summary>
        public string initialConfigFileLocation_v410 = "";
        public string dataLocationPath = "";
        /// <summary>
        /// Data folder of an earlier install that Initialise detected, kept apart from
        /// dataLocationPath so that a later conversion step can read from it.
        /// </summary>
        public string PreviousVersionLocPath = "";
        public string curSelectedUserProfileId = "";
        public bool SettingsFileOK = false;
        public bool InitialConfigOK = false;
        public bool InitialConfigFileExists = false;
        /// <summary>
        /// Set by Initialise when no initial config file was found, meaning the search for older
        /// data locations ran.
        /// </summary>
        public bool InitialConfigFileMissing = false;

        /// <summary>
        /// Returns true on every path, so callers learn the result from the fields and from
        /// CommonValues.InstallationType rather than from the return value.
        /// </summary>
        public bool Initialise()
        {
            // check for config in 'LOCAL_APPLICATION_DATA/Veldatra/InitialConfig.xml', if not found default to set values 
            initialConfigFileLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Veldatra", "InitialConfig.xml");
            initialConfigFileLocation_v410 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EasiSlides", "InitialConfig.xml");
            // Defaults to no action; only the branches below that find a missing or older data set
            // change it.
            CommonValues.InstallationType = CommonEnums.ReinstallRequired.NoActionRequired;
            if (CommonMethods.GetIP() == null)
            {
                // On this branch none of the data or profile paths are set, so they keep their
                // empty defaults.
                CommonValues.LimitedWindowsAccount = true;
            }
            else {
                // A folder named VeldatraData beside the executable switches on portable mode,
                // so the data and profile are kept next to the program and the initial config file
                // is bypassed.
                CommonValues.PortableMode = CommonMethods.ValidateDir(Path.Combine(Application.StartupPath,"VeldatraData"), false);
                // In portable mode the profile file is created if it is absent, and the initial
                // config steps further down are skipped.
                if (CommonValues.PortableMode)
                {
                    dataLocationPath = Path.Combine(Application.StartupPath, "VeldatraData");
                    curSelectedUserProfileId = "Portable";
                    SetUserProfileIdPath(dataLocationPath);
                    ValidateSettingsFile(true);
                }
                else
                {
                    // False only when the file does not exist; an existing but unreadable file is
                    // replaced with an empty one and counts as valid, so it reads an empty
                    // DataLocation and takes the missing-folder branch below.
                    if (ValidateInitialConfigFile(false))
                    {
                        dataLocationPath = GetInitialConfigValue("DataLocation");
                        Boolean dataLocationPathState = Directory.Exists(dataLocationPath);
                        string tempstr;
                        tempstr = GetInitialConfigValue("UserProfileId");
                        // An empty or absent UserProfileId falls back to the default profile id,
                        // so the profile file name is never just ".xml".
                        if (tempstr == "")
                        {
                            curSelectedUserProfileId = CommonValues.defaultUserProfileSettingsID;
                        }
                        else
                        {
                            curSelectedUserProfileId = tempstr;
                        }
                        // The stored folder still exists, so the profile file is opened and, if it
                        // is missing or has the wrong root element, created empty.
                        if (dataLocationPathState)
                        {
                            SetUserProfileIdPath(dataLocationPath);
                            ValidateSettingsFile(true);
                            CommonValues.InstallationType = CommonEnums.ReinstallRequired.NoActionRequired;
                        }
                        else
                        {
                            // The stored folder is gone; the presence of either older database
                            // file decides whether the user is offered conversion or only a choice
                            // of folder.
                            Boolean existing_database_v4 = File.Exists(CommonValues.DefaultDBFileNameFullPath_v4);
                            Boolean existing_database_v410Beta1 = File.Exists(CommonValues.DefaultDBFileNameFullPath_v410Beta1);
                            // The missing path is kept so that the later selection step can report
                            // or reuse it.
                            PreviousVersionLocPath = dataLocationPath;
                            if (existing_database_v4 | existing_database_v410Beta1)
                            {
                                CommonValues.InstallationType=CommonEnums.ReinstallRequired.UserToSelectOrConvert;
                            }                            
                            else
                            {
                                CommonValues.InstallationType = CommonEnums.ReinstallRequired.UserToSelect;
                            }
                            // Writing DataLocation back saves the file and, through
                            // SetInitialConfigValue, also recomputes curSelectedUserProfileIdPath.
                            SetInitialConfigValue("DataLocation", dataLocationPath);
                        }
                    }
                    else
                    {
                        InitialConfigFileMissing = true;
                        // The older registry root folder is used to locate a version 4 database;
                        // when the value is absent or empty, a fixed default folder is used in its
                        // place.
                        string regValue = CommonMethods.GetRegValue("Config", "root_directory", "");
                        if (regValue == "") { regValue = "C:\\EasiSlides";}
                        CommonValues.DefaultDBFileNameFullPath_v4 = Path.Combine(regValue, CommonValues.DefaultDBDir_v4, "EasiSlidesDb.mdb");

                        // A data folder listed in the older initial config file is accepted only
                        // if a database file actually exists beneath it, so a stale entry is
                        // ignored.
                        if (File.Exists(initialConfigFileLocation_v410)) {
                            string contents = "";
                            string reg_value = "";
                            if (CommonMethods.LoadFileContents(initialConfigFileLocation_v410, ref contents, 0, 0))
                            {
                                reg_value = CommonMethods.GetXMLNodeInfo(contents, "DataLocation");
                                string test_path = Path.Combine(reg_value, CommonValues.DefaultDBDir_v4, "EasiSlidesDb.mdb");
                                if (File.Exists(test_path))
                                {
                                    CommonValues.DefaultDorneRexDir_v410Beta = reg_value;
                                    CommonValues.DefaultDBFileNameFullPath_v410Beta1 = test_path;
                                }
                            }
                        }
                        Boolean existing_database_v4 = File.Exists(CommonValues.DefaultDBFileNameFullPath_v4);
                        Boolean existing_database_v410Beta1 = File.Exists(CommonValues.DefaultDBFileNameFullPath_v410Beta1);
                        Boolean existing_database_v5Beta1 = File.Exists(CommonValues.DefaultDBFileNameFullPath_v5Beta1);
                        Boolean existing_database_v5 = File.Exists(CommonValues.DefaultItemsFileNameFullPath_v5);

                        // The checks run in priority order and the first match wins: for example,
                        // if the default folder exists and a version 4 database is also present,
                        // no action is required and nothing is converted. A non-short-circuit OR
                        // is fine here because both operands are plain values.
                        if (Directory.Exists(CommonValues.DefaultVeldaTraDirFullPath) | existing_database_v5)
                        {
                            PreviousVersionLocPath = CommonValues.DefaultVeldaTraDirFullPath;
                            dataLocationPath = CommonValues.DefaultVeldaTraDirFullPath;
                            CommonValues.InstallationType = CommonEnums.ReinstallRequired.NoActionRequired;                                
                            // Each branch writes DataLocation, which creates the initial config
                            // file through the InitialConfigXML getter when no document is held
                            // yet.
                            SetInitialConfigValue("DataLocation", dataLocationPath);
                        }
                        else if (existing_database_v5Beta1)
                        {
                            PreviousVersionLocPath = "C:\\VeldaTraData";
                            dataLocationPath = "C:\\VeldaTraData";
                            CommonValues.InstallationType = CommonEnums.ReinstallRequired.InstallFromV5Beta1;
                            SetInitialConfigValue("DataLocation", dataLocationPath);

                        }
                        else if (existing_database_v410Beta1)
                        {
                            PreviousVersionLocPath = CommonValues.DefaultDorneRexDir_v410Beta;
                            dataLocationPath = CommonValues.DefaultDorneRexDir_v410Beta;
                            CommonValues.InstallationType = CommonEnums.ReinstallRequired.InstallFromV4Beta;
                            SetInitialConfigValue("DataLocation", dataLocationPath);
                        }
                        else if (existing_database_v4)
                        {
                            // For a version 4 upgrade the new data still goes into the default
                            // folder; only PreviousVersionLocPath points at the old registry root.
                            PreviousVersionLocPath = regValue;
                            CommonValues.RegistryDataPresent = true;
                            CommonValues.InstallationType = CommonEnums.ReinstallRequired.InstallFromV4;
                            dataLocationPath = CommonValues.DefaultVeldaTraDirFullPath;
                            SetInitialConfigValue("DataLocation", dataLocationPath);
                        }
                        else
                        {
                            dataLocationPath = CommonValues.DefaultVeldaTraDirFullPath;
                            // New install: the default folder is created here so that later saves
                            // into it have a directory to write to.
                            CommonMethods.MakeDir(dataLocationPath);
                            CommonValues.InstallationType = CommonEnums.ReinstallRequired.NewInstall;
                            SetInitialConfigValue("DataLocation", dataLocationPath);
                        }
                        // The profile id may still be empty at this point; the block below sets it
                        // and rebuilds the path.
                        SetUserProfileIdPath(dataLocationPath);
                    }  
                    if (!CommonValues.PortableMode) {
                        // Runs for both the existing-config and missing-config branches, so every
                        // non-portable start ends with a stored UserProfileId and a matching
                        // profile path.
                        string RetrievedUserId=GetInitialConfigValue("UserProfileId");
                        if (RetrievedUserId == null || RetrievedUserId == "")
                        {
                            SetInitialConfigValue("UserProfileId", CommonValues.defaultUserProfileSettingsID);
                            curSelectedUserProfileId = CommonValues.defaultUserProfileSettingsID;
                            SetUserProfileIdPath(dataLocationPath);
                        }
                        else
                        {
                            curSelectedUserProfileId = RetrievedUserId;
                            SetUserProfileIdPath(dataLocationPath);
                        }
                    }                    
                }    
            }
            return true;
        }

        /// <summary>
        /// Builds data folder + profiles directory + "&lt;profile id&gt;.xml"; for the profile id
        /// "Portable" the file name is Portable.xml. Clearing the cached document makes the next
        /// SettingsXML access load from the new path rather than the old one.
        /// </summary>
        public string SetUserProfileIdPath(string inDataPath)
        {
            curSelectedUserProfileIdPath = Path.Combine(inDataPath, CommonValues.DefaultUserProfilesDir, curSelectedUserProfileId + ".xml");
            CommonValues.xmlDoc_ProfileSettings = null;
            return curSelectedUserProfileIdPath;
        }

        /// <summary>
        /// Check the settings file and return whether its XML is correctly formed
        /// </summary>
        public bool ValidateSettingsFile(bool CreateFileIfNeeded)
        {      
            // try to load XML file
            CommonValues.xmlDoc_ProfileSettings = new XmlDocument();
            // Any failure, such as a missing file, malformed XML or a document with no root
            // element, lands in the catch block. The outcome there matches a wrong root name: an
            // empty file is created, or false is returned.
            try
            {
                CommonValues.xmlDoc_ProfileSettings.Load(curSelectedUserProfileIdPath);
                if (CommonValues.xmlDoc_ProfileSettings.DocumentElement.Name == NODE_ROOT)
                {
                    return true;
                }
                else
                {
                    // With CreateFileIfNeeded false the cached document is left non-null, so the
                    // SettingsXML getter does not try to load again; reads then return empty
                    // strings.
                    if (CreateFileIfNeeded)
                    {
                        return CreateNewSettingsFile();
                    }
                    else 
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                if (CreateFileIfNeeded)
                {
                    return CreateNewSettingsFile();
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Loads the profile document on first use without creating a file; it depends on
        /// curSelectedUserProfileIdPath already being set.
        /// </summary>
        private XmlDocument SettingsXML
        {
            get
            {
                if (CommonValues.xmlDoc_ProfileSettings == null)
                {
                    ValidateSettingsFile(false);
                }
                return CommonValues.xmlDoc_ProfileSettings;
            }
        }


        /// <summary>
        /// Any existing profile file at the path is overwritten with just a declaration and the
        /// root element. On failure the cached document stays empty in memory and false is
        /// returned.
        /// </summary>
        private bool CreateNewSettingsFile()
        {
            CommonValues.xmlDoc_ProfileSettings = new XmlDocument();
            try
            {
                CommonMethods.MakeDir(CommonMethods.GetDirName(curSelectedUserProfileIdPath));
                XmlDeclaration dec = CommonValues.xmlDoc_ProfileSettings.CreateXmlDeclaration("1.0", "utf-8", null);
                XmlElement root = CommonValues.xmlDoc_ProfileSettings.CreateElement(NODE_ROOT);
                // DocumentElement is still null here, so InsertBefore appends the declaration, and
                // the root element is appended after it.
                CommonValues.xmlDoc_ProfileSettings.InsertBefore(dec, CommonValues.xmlDoc_ProfileSettings.DocumentElement);
                CommonValues.xmlDoc_ProfileSettings.AppendChild(root);
                CommonValues.xmlDoc_ProfileSettings.Save(curSelectedUserProfileIdPath);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get settings item from Xml document
        /// </summary>
        /// <param name="InCategoryName">Section within the XML file.</param>
        /// <param name="InKeyName">Key within the section; the result is empty on fail.</param>
        public string GetValue(string InCategoryName, string InKeyName)
        {
            // The result stays empty whenever the category or key node is absent, because the null
            // node throws on InnerText and the exception is swallowed.
            string outStr = "";
            
            try
            {
                // Category and key names go straight into the XPath expression, so they must be
                // valid XML element names; numeric registry names are prefixed in ConvertRegistry
                // for this reason.
                outStr = SettingsXML.SelectSingleNode(NODE_ROOT + "/" + InCategoryName + "/" + InKeyName).InnerText;
            }
            catch (System.Exception)
            {
            }        

            return outStr;
        }

        /// <summary>
        /// Same edit as SetValue, but it saves the profile file after each change.
        /// </summary>
        public void SetValueOld(string InCategoryName, string InKeyName, string InKeyValue)
        {
            try
            {
                XmlNode n;

                n = SettingsXML.SelectSingleNode(NODE_ROOT + "/" + InCategoryName + "/" + InKeyName);
                if (n != null)
                {
                    n.ParentNode.RemoveChild(n);
                }
                else
                {
                    n = SettingsXML.SelectSingleNode(NODE_ROOT + "/" + InCategoryName);
                    if (n == null)
                    {
                        XmlElement e = CommonValues.xmlDoc_ProfileSettings.CreateElement(InCategoryName);
                        SettingsXML.DocumentElement.AppendChild(e);
                    }
                }

                n = SettingsXML.SelectSingleNode(NODE_ROOT + "/" + InCategoryName);
                XmlElement xKeyName = SettingsXML.CreateElement(InKeyName);
                XmlText xKeyValue = SettingsXML.CreateTextNode(InKeyValue);
                n.AppendChild(xKeyName);
                n.LastChild.AppendChild(xKeyValue);
                SettingsXML.Save(curSelectedUserProfileIdPath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces a key by removing its element and appending a fresh one, so an updated key
        /// moves to the end of its category. Nothing is written to disk; SaveToFile must follow.
        /// All errors are ignored.
        /// </summary>
        public void SetValue(string InCategoryName, string InKeyName, string InKeyValue)
        {
            try
            {
                XmlNode n;

                n = SettingsXML.SelectSingleNode(NODE_ROOT + "/" + InCategoryName + "/" + InKeyName);
                if (n != null)
                {
                    n.ParentNode.RemoveChild(n);
                }
                else
                {
                    n = SettingsXML.SelectSingleNode(NODE_ROOT + "/" + InCategoryName);
                    // A missing category element is added under the root before the key is
                    // appended to it.
                    if (n == null)
                    {
                        XmlElement e = CommonValues.xmlDoc_ProfileSettings.CreateElement(InCategoryName);
                        SettingsXML.DocumentElement.AppendChild(e);
                    }
                }

                n = SettingsXML.SelectSingleNode(NODE_ROOT + "/" + InCategoryName);
                XmlElement xKeyName = SettingsXML.CreateElement(InKeyName);
                XmlText xKeyValue = SettingsXML.CreateTextNode(InKeyValue);
                n.AppendChild(xKeyName);
                // LastChild is the key element appended on the previous line, so the text goes
                // inside that element.
                n.LastChild.AppendChild(xKeyValue);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Persists edits made by SetValue and ConvertRegistry; errors such as an unwritable folder
        /// are silently ignored.
        /// </summary>
        public void SaveToFile() 
        {
            try
            {
                SettingsXML.Save(curSelectedUserProfileIdPath);
            }
            catch (Exception)
            {
            }        

        }
        /// <summary>
        /// Removes only the file; the cached document in CommonValues stays in memory, so a later
        /// SaveToFile writes it back.
        /// </summary>
        public void DeleteFile()
        {
            try
            {
                File.Delete(curSelectedUserProfileIdPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies values from each subkey of a registry key under HKCU\Software into the profile
        /// document, using the subkey as the category. Results stay in memory until SaveToFile is
        /// called, and the first exception stops the copy of any remaining values.
        /// </summary>
        public void ConvertRegistry()
        {
            if (ValidateSettingsFile(false))
            {
                //  Copy registered values into XML file
                try
                {
                    Microsoft.Win32.RegistryKey easiSlidesRegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("EasiSlides", true);
                    if ((easiSlidesRegKey != null) && (easiSlidesRegKey.SubKeyCount >= 0))
                    {
                        string[] subKeyNames = easiSlidesRegKey.GetSubKeyNames();

                        for (int i = 0; i < easiSlidesRegKey.SubKeyCount; i++)
                        {
                            Microsoft.Win32.RegistryKey regkey = easiSlidesRegKey.OpenSubKey(subKeyNames[i]);
                            string[] ValueNames = regkey.GetValueNames();
                            string lcKeyName, lcRegValue;
                            for (int j = 0; j < regkey.ValueCount; j++)
                            {
                                try
                                {
                                    // A value name that parses as an integer gets a leading
                                    // underscore, because an XML element name cannot start with a
                                    // digit: the value "7" becomes the key "_7".
                                    Convert.ToInt32(ValueNames[j]);
                                    lcKeyName = "_" + ValueNames[j];
                                }
                                catch
                                {
                                    lcKeyName = ValueNames[j];
                                }
                                // Registry data is stored as text; for example, a DWORD value
                                // becomes its decimal string.
                                lcRegValue = regkey.GetValue(ValueNames[j]).ToString();

                                // Only the listed lowercase subkey names are capitalised; other
                                // names pass through unchanged. The array entry is overwritten, so
                                // later values in the same subkey already match no case.
                                switch (subKeyNames[i])
                                {
                                    case "config":
                                        subKeyNames[i] = "Config";
                                        break;
                                    case "options":
                                        subKeyNames[i] = "Options";
                                        break;
                                    case "settings":
                                        subKeyNames[i] = "Settings";
                                        break;
                                    case "monitors":
                                        subKeyNames[i] = "Monitors";
                                        break;
                                    case "maineditlist":
                                        subKeyNames[i] = "Maineditlist";
                                        break;
                                    case "editoreditlist":
                                        subKeyNames[i] = "Editoreditlist";
                                        break;
                                    case "infoscreeneditlist":
                                        subKeyNames[i] = "Infoscreeneditlist";
                                        break;
                                    case "languagelist":
                                        subKeyNames[i] = "Languagelist";
                                        break;
                                }
                                // Only the listed key names are renamed; others keep their
                                // registry spelling.
                                switch (lcKeyName)
                                {
                                    case "version":
                                        lcKeyName = "Version";
                                        break;
                                    case "database":
                                        lcKeyName = "Database";
                                        break;
                                    case "current_session":
                                        lcKeyName = "Current_Session";
                                        break;
                                    case "current_praisebook":
                                        lcKeyName = "Current_Praisebook";
                                        break;
                                    case "export_dir":
                                        lcKeyName = "Export_Dir";
                                        break;
                                    case "import_dir":
                                        lcKeyName = "Import_Dir";
                                        break;
                                    case "praiseoutput_dir":
                                        lcKeyName = "Praiseoutput_Dir";
                                        break;
                                    case "licCCLI_no":
                                        lcKeyName = "LicCCLI_no";
                                        break;
                                    case "lic4_no":
                                        lcKeyName = "Lic4_no";
                                        break;
                                    case "lic5_no":
                                        lcKeyName = "Lic5_no";
                                        break;
                                    case "lic6_no":
                                        lcKeyName = "Lic6_no";
                                        break;
                                    case "lic7_no":
                                        lcKeyName = "Lic7_no";
                                        break;
                                    case "lic8_no":
                                        lcKeyName = "Lic8_no";
                                        break;
                                    case "licNoSym":
                                        lcKeyName = "LicNoSym";
                                        break;
                                    case "licEnforceDisplay":
                                        lcKeyName = "LicEnforceDisplay";
                                        break;
                                }
                                // The exclusions are checked against the original value name, so a
                                // numeric name is never excluded here.
                                if (ValueNames[j] != "root_directory" &&
                                    ValueNames[j] != "LyricsMonitorSplitAlert" &&
                                    ValueNames[j] != "LyricsMonitorSplitNextItem" &&
                                    ValueNames[j] != "LyricsMonitorSplitOutput" &&
                                    ValueNames[j] != "DualMonitorOptionCustomHeight" &&
                                    ValueNames[j] != "LyricsMonitorOptionCustomHeight" &&
                                    ValueNames[j] != "RegistrationUser")
                                {
                                    SetValue(subKeyNames[i], lcKeyName, lcRegValue);
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Check the initial config file and return whether its XML is correctly formed
        /// </summary>
        public bool ValidateInitialConfigFile(bool CreateFileIfMissing)
        {
            // check for config and create if missing and needed
            if (!(File.Exists(initialConfigFileLocation)))
            {
                // Only a missing file respects the flag; an existing file that cannot be parsed or
                // has the wrong root is always replaced with an empty one, and its contents are
                // lost.
                if (CreateFileIfMissing)
                {
                    if (!CreateNewInitialConfigFile())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            CommonValues.xmlDoc_InitialConfig = new XmlDocument();
            try
            {
                CommonValues.xmlDoc_InitialConfig.Load(initialConfigFileLocation);
                if (CommonValues.xmlDoc_InitialConfig.DocumentElement.Name == NODE_ROOT)
                {
                    return true;
                }
                else
                {
                    return CreateNewInitialConfigFile();
                }
            }
            catch
            {
                return CreateNewInitialConfigFile();
            }
        }

        /// <summary>
        /// Loads the initial config on first use, creating the file if it is absent, so any read or
        /// write here can create it.
        /// </summary>
        private XmlDocument InitialConfigXML
        {
            get
            {
                if (CommonValues.xmlDoc_InitialConfig == null)
                {
                    ValidateInitialConfigFile(true);
                }
                return CommonValues.xmlDoc_InitialConfig;
            }
        }

        /// <summary>
        /// Creates the folder and writes a file holding only the declaration and the root element;
        /// the Config section is added later by SetInitialConfigValue.
        /// </summary>
        private bool CreateNewInitialConfigFile()
        {
            CommonValues.xmlDoc_InitialConfig = new XmlDocument();
            try
            {
                CommonMethods.MakeDir(CommonMethods.GetDirName(initialConfigFileLocation));
                XmlDeclaration dec = CommonValues.xmlDoc_InitialConfig.CreateXmlDeclaration("1.0", "utf-8", null);
                XmlElement root = CommonValues.xmlDoc_InitialConfig.CreateElement(NODE_ROOT);
                CommonValues.xmlDoc_InitialConfig.InsertBefore(dec, CommonValues.xmlDoc_InitialConfig.DocumentElement);
                CommonValues.xmlDoc_InitialConfig.AppendChild(root);
                CommonValues.xmlDoc_InitialConfig.Save(initialConfigFileLocation);

            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get initial config item from Xml document
        /// </summary>
        /// <param name="InKeyName">Key within the Config section; the result is empty on fail.</param>
        public string GetInitialConfigValue(string InKeyName)
        {
            // In portable mode DataLocation always resolves to the folder beside the executable,
            // whatever the file says.
            if (CommonValues.PortableMode & InKeyName == "DataLocation")
            {
                return Path.Combine(Application.StartupPath, "VeldatraData");
            }
            try
            {
                // Reads from the Config section; a missing key or section throws on the null node
                // and falls through to the empty result.
                return InitialConfigXML.SelectSingleNode(NODE_ROOT + "/Config/" + InKeyName).InnerText;
            }
            catch
            {
            }

            return "";
        }

        public bool SetInitialConfigValue(string InKeyName, string InKeyValue)
        {
            // In portable mode a DataLocation write is ignored and reported as a success, so the
            // stored path is left alone.
            if (CommonValues.PortableMode & InKeyName == "DataLocation")
            {
                return true;
            }
            try
            {
                XmlNode n;

                n = InitialConfigXML.SelectSingleNode(NODE_ROOT + "/Config/" + InKeyName);
                if (n != null)
                {
                    n.ParentNode.RemoveChild(n);
                }
                else
                {
                    n = InitialConfigXML.SelectSingleNode(NODE_ROOT + "/Config");
                    if (n == null)
                    {
                        XmlElement e = CommonValues.xmlDoc_InitialConfig.CreateElement("Config");
                        InitialConfigXML.DocumentElement.AppendChild(e);
                    }
                }

                n = InitialConfigXML.SelectSingleNode(NODE_ROOT + "/Config");
                XmlElement xKeyName = InitialConfigXML.CreateElement(InKeyName);
                XmlText xKeyValue = InitialConfigXML.CreateTextNode(InKeyValue);
                n.AppendChild(xKeyName);
                n.LastChild.AppendChild(xKeyValue);
                // Each write is saved immediately, unlike SetValue on the profile document.
                InitialConfigXML.Save(initialConfigFileLocation);
                // Keeps the in-memory data path and profile path in step with the stored
                // DataLocation; this also clears the cached profile document.
                if (InKeyName == "DataLocation")
                {
                    dataLocationPath = InKeyValue;
                    SetUserProfileIdPath(dataLocationPath);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string when the key or the value is missing, since the default is empty
        /// and any exception on the way is caught.
        /// </summary>
        public string GetRegConfigDetails(string InKey)
        {
            try
            {
                using (Microsoft.Win32.RegistryKey easiSlidesRegkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("EasiSlides").OpenSubKey("Config"))
                {
                    return CommonMethods.ObjToString(easiSlidesRegkey.GetValue(InKey, ""));
                }
            }
            catch
            {
                return "";
            }
        }
    }
}
