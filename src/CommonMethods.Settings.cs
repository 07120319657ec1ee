/*
 * Keeps the program's settings and start-up state in static fields shared through CommonValues,
 * and reads and writes user settings by section and key through CommonValues.MySettings. Options
 * held as CommonValues fields are paired with their profile keys by reflection, so
 * LoadConfigSettings and SaveConfigSettings move them in and out of the Options section without
 * listing each option. At start-up InitVeldaTraDir settles the data folder, builds its folder tree
 * and fills the full paths that every later step uses. InitialiseApplicationData then opens the
 * song database, Bible and usage registries and loads options, language and licence text,
 * returning false to stop the start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Veldatra
{
    /// <summary>
    /// Settings (the profile XML and the machine's initial config, over ApplicationSettings), the
    /// data folder set-up at start-up, and the registries of song databases and Bibles.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// These stay null until InitialiseApplicationData creates them from the file paths
        /// InitVeldaTraDir sets; InstallDefaultItems uses ItemsAdminDatabase, so it must be created
        /// first.
        /// </summary>
        internal static ItemsAdmin ItemsAdminDatabase;
        internal static BiblesAdmin BiblesAdminDatabase;
        internal static UsagesAdmin UsagesAdminDatabase;
        /// <summary>
        /// Shared search criteria, created once when the class is first used.
        /// </summary>
        internal static FindItemContents SearchParams = new FindItemContents(true);
        /// <summary>
        /// Shared list that starts empty; this file only creates it.
        /// </summary>
        internal static List<ItemsAndNotationsLine> ImportListOfFolders = new List<ItemsAndNotationsLine>();

        /// <summary>
        /// A user setting as text; InDefault when it is empty or missing.
        /// </summary>
        internal static string GetUserSettings(string InSection, string InKey, string InDefault)
        {
            // An empty stored value counts the same as a missing one, so a setting saved as empty
            // text is read back as InDefault.
            string value = CommonValues.MySettings.GetValue(InSection, InKey);
            return string.IsNullOrEmpty(value) ? InDefault : value;
        }

        internal static int GetUserSettings(string InSection, string InKey, int InDefault)
        {
            string value = CommonValues.MySettings.GetValue(InSection, InKey);
            // Empty text gives the default without conversion; any other text goes to ObjToInt
            // with the same default passed on.
            return string.IsNullOrEmpty(value) ? InDefault : ObjToInt(value, InDefault);
        }

        /// <summary>
        /// Changes a user setting in memory; SaveUserSettingsToFile writes them.
        /// </summary>
        internal static void SaveUserSettings(string InSection, string InKey, string InValue)
        {
            // A null value is stored as empty text, which the readers above then treat as missing
            // and answer with their defaults.
            CommonValues.MySettings.SetValue(InSection, InKey, InValue ?? "");
        }

        internal static void SaveUserSettings(string InSection, string InKey, int InValue)
        {
            SaveUserSettings(InSection, InKey, InValue.ToString());
        }

        internal static void SaveUserSettings(string InSection, string InKey, bool InValue)
        {
            // Booleans are kept as "1" or "0"; LoadConfigSettings reads "1", or "true" in any
            // letter case, back as true.
            SaveUserSettings(InSection, InKey, InValue ? "1" : "0");
        }

        internal static void SaveUserSettingsToFile()
        {
            // The SaveUserSettings overloads change memory only; this one call writes them all,
            // and SaveConfigSettings makes it once after its whole loop.
            CommonValues.MySettings.SaveToFile();
        }

        internal static string GetInitConfigOneData(string InKey)
        {
            // Reads the initial config rather than a profile section: InitVeldaTraDir stores the
            // data folder there with SetInitialConfigValue, and InitialiseApplicationData reads
            // regPublishEnvironment through here.
            return CommonValues.MySettings.GetInitialConfigValue(InKey);
        }

        /// <summary>
        /// The reg* keys whose CommonValues fields are named otherwise (in case, prefix or ending),
        /// with those fields' names.
        /// </summary>
        private static readonly Dictionary<string, string> ConfigFieldNames = new Dictionary<string, string>
        {
            { nameof(CommonValues.regCheckForUpdates), nameof(CommonValues.EnableCheckForUpdates) }, { nameof(CommonValues.regCheckForUpdatesIncludeBeta), nameof(CommonValues.EnableCheckForUpdatesIncludeBeta) },
            { nameof(CommonValues.regBiblesShowRegion2Dropdown), nameof(CommonValues.biblesShowRegion2Dropdown) }, { nameof(CommonValues.regBiblesRegion1SelectedBible), nameof(CommonValues.biblesRegion1SelectedBible) },
            { nameof(CommonValues.regBiblesRegion2SelectedBible), nameof(CommonValues.biblesRegion2SelectedBible) }, { nameof(CommonValues.regAdhocBiblesShowRegion2Dropdown), nameof(CommonValues.adhocBiblesShowRegion2Dropdown) },
            { nameof(CommonValues.regAdhocBiblesRegion1SelectedBible), nameof(CommonValues.adhocBiblesRegion1SelectedBible) }, { nameof(CommonValues.regAdhocBiblesRegion2SelectedBible), nameof(CommonValues.adhocBiblesRegion2SelectedBible) },
            { nameof(CommonValues.regClockShowOnLiveScreens), nameof(CommonValues.clockShowOnLiveScreens) }, { nameof(CommonValues.regClockShowOnSubtitleScreens), nameof(CommonValues.clockShowOnSubtitleScreens) },
            { nameof(CommonValues.regClockShowOnGridScreens), nameof(CommonValues.clockShowOnGridScreens) }, { nameof(CommonValues.regTimeStyle), nameof(CommonValues.ClockSelectedStyle) },
            { nameof(CommonValues.regTimeCountdownType), nameof(CommonValues.ClockCountdownType) }, { nameof(CommonValues.regTimeCountdown1Value), nameof(CommonValues.ClockCountdown1Value) },
            { nameof(CommonValues.regTimeCountdown2Value), nameof(CommonValues.ClockCountdown2Value) }, { nameof(CommonValues.regTimeCountdown3Value), nameof(CommonValues.ClockCountdown3Value) },
            { nameof(CommonValues.regAutoStartPresetTimeValue), nameof(CommonValues.AutoStartPresetTime) }, { nameof(CommonValues.regSelectSlideShowDir), nameof(CommonValues.selectSlideShowDir) },
            { nameof(CommonValues.regDisableDataPanelWithPrefixString), nameof(CommonValues.disableDataPanelWithPrefixString) }, { nameof(CommonValues.regDisableDataPanelWithPrefixStatus), nameof(CommonValues.disableDataPanelWithPrefixStatus) }
        };

        /// <summary>
        /// The options kept as CommonValues fields whose names match their reg* key names (or
        /// that ConfigFieldNames pairs with their keys), in the Options section of the profile.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, FieldInfo>> ConfigFields()
        {
            // Static fields of any visibility are searched, so private reg constants and private
            // option fields take part as well.
            BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            // Only string constants whose names begin with "reg" count as keys, and the key text
            // yielded is the constant's value, not its name.
            foreach (FieldInfo key in typeof(CommonValues).GetFields(flags))
            {
                if (!key.IsLiteral || key.FieldType != typeof(string) || !key.Name.StartsWith("reg")) { continue; }
                string name;
                // The option field is the name ConfigFieldNames gives, or else the key's name
                // without "reg": regMediaDir looks for a field named MediaDir, while regTimeStyle
                // looks for ClockSelectedStyle.
                FieldInfo field = typeof(CommonValues).GetField(ConfigFieldNames.TryGetValue(key.Name, out name) ? name : key.Name.Substring(3), flags);
                // Keys with no matching field, or whose field is a constant or readonly, are
                // skipped, so only writable fields take part.
                if (field == null || field.IsLiteral || field.IsInitOnly) { continue; }
                Type t = field.FieldType;
                // Only these seven types have conversions in LoadConfigSettings and
                // SaveConfigSettings; a field of any other type is left out, so neither side meets
                // it.
                if (t == typeof(string) || t == typeof(int) || t == typeof(bool) || t == typeof(float) || t == typeof(double) || t == typeof(Color) || t == typeof(DateTime))
                {
                    // Yielded lazily as (profile key text, option field), so each call repeats the
                    // reflection; load and save each walk it once.
                    yield return new KeyValuePair<string, FieldInfo>((string)key.GetValue(null), field);
                }
            }
        }

        /// <summary>
        /// Reads the saved options into CommonValues; options never saved keep their defaults.
        /// </summary>
        internal static void LoadConfigSettings()
        {
            foreach (KeyValuePair<string, FieldInfo> pair in ConfigFields())
            {
                // Every option lives in the regOptions section under the key text ConfigFields
                // gives.
                string text = CommonValues.MySettings.GetValue(CommonValues.regOptions, pair.Key);
                // Empty text means the option was never saved, so the field keeps the value it
                // already has instead of being set to zero, false or empty.
                if (text == "") { continue; }
                // Each type is converted in reverse of SaveConfigSettings: a bool is true for "1"
                // or "true" in any case and false for anything else such as "0" or "yes"; a Color
                // comes from its signed ARGB number, so "-65536" gives opaque red (alpha 255, red
                // 255, green and blue 0).
                Type t = pair.Value.FieldType;
                if (t == typeof(string)) { pair.Value.SetValue(null, text); }
                else if (t == typeof(int)) { pair.Value.SetValue(null, StringToInt(text)); }
                else if (t == typeof(bool)) { pair.Value.SetValue(null, text == "1" || text.ToLower() == "true"); }
                else if (t == typeof(float)) { pair.Value.SetValue(null, (float)StringToDouble(text)); }
                else if (t == typeof(double)) { pair.Value.SetValue(null, StringToDouble(text)); }
                else if (t == typeof(Color)) { pair.Value.SetValue(null, Color.FromArgb(StringToInt(text))); }
                else if (t == typeof(DateTime)) { pair.Value.SetValue(null, ObjToDateTime(text)); }
            }
        }

        /// <summary>
        /// Writes the options held in CommonValues to the profile and saves the file.
        /// </summary>
        internal static void SaveConfigSettings()
        {
            foreach (KeyValuePair<string, FieldInfo> pair in ConfigFields())
            {
                // The value arrives boxed, and the type tests below choose its text form.
                object value = pair.Value.GetValue(null);
                string text;
                // Floats and doubles use the invariant culture so the decimal mark is always a
                // point whatever the machine's culture; a DateTime keeps whole seconds, so
                // 14:05:09.750 is saved as 14:05:09 and its milliseconds are lost; strings and
                // ints go through ObjToString.
                if (value is bool) { text = (bool)value ? "1" : "0"; }
                else if (value is Color) { text = ((Color)value).ToArgb().ToString(); }
                else if (value is float) { text = ((float)value).ToString(System.Globalization.CultureInfo.InvariantCulture); }
                else if (value is double) { text = ((double)value).ToString(System.Globalization.CultureInfo.InvariantCulture); }
                else if (value is DateTime) { text = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
                else { text = ObjToString(value); }
                // Every option is written, defaults included, so after a save the profile holds a
                // key for each of them.
                SaveUserSettings(CommonValues.regOptions, pair.Key, text);
            }
            // One write to disk after all options are set in memory.
            SaveUserSettingsToFile();
        }

        /// <summary>
        /// A value of the older version's registry key (HKCU\Software\&lt;v4 name&gt;\InSubKey), or
        /// InDefault.
        /// </summary>
        internal static string GetRegValue(string InSubKey, string InName, string InDefault)
        {
            try
            {
                // The subkey is found under RegAppFullName_v4 in the current user's hive; forward
                // slashes become backslashes so "A/B" and "A\B" open the same key.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Path.Combine(CommonValues.RegAppFullName_v4, InSubKey).Replace('/', '\\')))
                {
                    // A missing key gives the default.
                    if (key == null) { return InDefault; }
                    // RegistryKey.GetValue returns InDefault when the name is absent, and an empty
                    // stored value is also turned into the default.
                    string value = ObjToString(key.GetValue(InName, InDefault));
                    return value == "" ? InDefault : value;
                }
            }
            catch
            {
                // Any failure to open or read, such as a denied access, gives the default instead
                // of an exception.
                return InDefault;
            }
        }

        /// <summary>
        /// The machine's own IPv4 address, which the multicast server binds to and shows. The
        /// user setting Multicast/ServerIP chooses one (for example 127.0.0.1); otherwise the
        /// first address of a working network interface, or the loopback address when there is
        /// none. null means the account may not read the network settings (a limited account).
        /// </summary>
        internal static IPAddress GetIP()
        {
            try
            {
                IPAddress chosen;
                // A setting that parses as an address wins without any check that the machine owns
                // it; empty or unparsable text falls through to the interfaces, and because
                // TryParse also accepts IPv6, the setting can yield an IPv6 address.
                if (IPAddress.TryParse(CommonValues.MySettings.GetValue(CommonValues.regMulticast, "ServerIP"), out chosen))
                {
                    return chosen;
                }
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Interfaces that are not up, and loopback interfaces, are passed over.
                    if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback) { continue; }
                    foreach (UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(ip.Address)) { return ip.Address; }
                    }
                }
                return IPAddress.Loopback;
            }
            catch (System.Security.SecurityException)
            {
                // Only a SecurityException gives null, so callers must tell null apart from the
                // loopback address.
                return null;
            }
            catch
            {
                // Any other failure is answered like having no interface.
                return IPAddress.Loopback;
            }
        }

        /// <summary>
        /// The font name when that font is installed, else the default font's name.
        /// </summary>
        internal static string ValidateFontname(string InFontName)
        {
            // Null or empty names skip the lookup and go straight to the default.
            if (!string.IsNullOrEmpty(InFontName))
            {
                // The installed-font collection is built afresh on every call and disposed after
                // the one lookup.
                using (InstalledFontCollection fonts = new InstalledFontCollection())
                {
                    // Matching ignores case, and the name is returned as passed rather than in the
                    // family's own spelling, so a name typed in lower case comes back in lower
                    // case.
                    if (fonts.Families.Any(f => string.Equals(f.Name, InFontName, StringComparison.OrdinalIgnoreCase))) { return InFontName; }
                }
            }
            // The default name returned here is not itself checked against the installed fonts.
            return GetDefaultFontname();
        }

        internal static string GetDefaultFontname()
        {
            return "Microsoft Sans Serif";
        }

        /// <summary>
        /// Settles the data folder at start-up (asking the user when the stored one is missing),
        /// creates its folder tree and sets every CommonValues path. False stops the start.
        /// </summary>
        internal static bool InitVeldaTraDir()
        {
            ApplicationSettings settings = CommonValues.MySettings;
            // Only the two UserToSelect installation types ask the user; every other type goes
            // straight to the stored path.
            if (CommonValues.InstallationType == CommonEnums.ReinstallRequired.UserToSelect || CommonValues.InstallationType == CommonEnums.ReinstallRequired.UserToSelectOrConvert)
            {
                // Both hold the stored path while the dialog runs; afterwards DataFolderChanged
                // decides whether SettingsRootDir as it then stands, or
                // DefaultVeldaTraDirFullPath, becomes the new folder.
                CommonValues.AssignedVeldaTraDir = settings.dataLocationPath;
                CommonValues.SettingsRootDir = settings.dataLocationPath;
                using (FrmDataFolderMissing frmDataFolderMissing = new FrmDataFolderMissing())
                {
                    // Any result other than OK, closing the window included, stops the start.
                    if (frmDataFolderMissing.ShowDialog() != DialogResult.OK) { return false; }
                }
                string newLocation = CommonValues.DataFolderChanged ? CommonValues.SettingsRootDir : CommonValues.DefaultVeldaTraDirFullPath;
                if (string.IsNullOrEmpty(newLocation)) { return false; }
                settings.dataLocationPath = newLocation;
                // The new folder is written both to the settings object and to the initial config.
                settings.SetInitialConfigValue(CommonValues.regDataDir, newLocation);
                if (CommonValues.InstallationType == CommonEnums.ReinstallRequired.UserToSelect || CommonValues.InstallationType == CommonEnums.ReinstallRequired.UserToSelectOrConvert)
                {
                    // Once reset to NoActionRequired, this run no longer counts as NewInstall, so
                    // InitialiseApplicationData installs no default items for it.
                    CommonValues.InstallationType = CommonEnums.ReinstallRequired.NoActionRequired;
                }
            }

            string root = settings.dataLocationPath;
            // MakeDir returning below zero means failure; an empty root or a failed folder stops
            // the start.
            if (string.IsNullOrEmpty(root) || MakeDir(root) < 0) { return false; }
            CommonValues.AssignedVeldaTraDir = root;
            CommonValues.SettingsRootDir = root;
            // The profile path and settings file are settled against the root before any subfolder
            // is made.
            settings.SetUserProfileIdPath(root);
            settings.ValidateSettingsFile(true);

            // These names are relative to the root, and a single folder that cannot be made stops
            // the start.
            string[] tree =
            {
                CommonValues.DefaultItemsDir, CommonValues.DefaultDatabasesDir, CommonValues.DefaultBiblesDir, CommonValues.DefaultPraiseBooksDir,
                CommonValues.DefaultBookletsDir, CommonValues.DefaultTemplatesDir, CommonValues.DefaultUserProfilesDir, CommonValues.DefaultSettingsDir,
                CommonValues.DefaultWorshipListsDir, CommonValues.DefaultSchedulesDir, CommonValues.DefaultWorshipListsTemplatesDir,
                CommonValues.DefaultSchedulesTemplatesDir, CommonValues.DefaultPraiseBooksTemplatesDir, CommonValues.DefaultBookletsTemplatesDir,
                CommonValues.DefaultIndividualSettingsTemplatesDir, CommonValues.DefaultLanguagesDir
            };
            foreach (string dir in tree)
            {
                if (MakeDir(Path.Combine(root, dir)) < 0) { return false; }
            }

            // Setting FullPathSettingsDir here is what InitialiseApplicationData checks to know
            // this method has already run.
            CommonValues.FullPathSysDir = Path.Combine(root, CommonValues.DefaultSysDir);
            CommonValues.FullPathSettingsDir = Path.Combine(root, CommonValues.DefaultSettingsDir);
            CommonValues.FullPathBiblesDir = Path.Combine(root, CommonValues.DefaultBiblesDir);
            CommonValues.FullPathDatabasesDir = Path.Combine(root, CommonValues.DefaultDatabasesDir);
            CommonValues.FullPathSchedulesDir = Path.Combine(root, CommonValues.DefaultSchedulesDir);
            CommonValues.FullPathBookletsDir = Path.Combine(root, CommonValues.DefaultBookletsDir);
            CommonValues.FullPathSchedulesTemplatesDir = Path.Combine(root, CommonValues.DefaultSchedulesTemplatesDir);
            CommonValues.FullPathBookletsTemplatesDir = Path.Combine(root, CommonValues.DefaultBookletsTemplatesDir);
            CommonValues.FullPathIndividualSettingsTemplatesDir = Path.Combine(root, CommonValues.DefaultIndividualSettingsTemplatesDir);
            CommonValues.FullPathUserLanguageDir = Path.Combine(root, CommonValues.DefaultLanguagesDir);
            CommonValues.FullPathInfoScreenDir = Path.Combine(root, CommonValues.DefaultInfoScreenDirName);
            CommonValues.FullPathImagesDir = Path.Combine(root, CommonValues.DefaultImagesDir);
            CommonValues.FullPathMediaDir = Path.Combine(root, CommonValues.DefaultMediaDir);
            CommonValues.FullPathDocumentsDir = Path.Combine(root, CommonValues.DefaultDocumentsDir);
            CommonValues.FullPathOutputsDir = Path.Combine(root, CommonValues.DefaultOutputsDir);
            CommonValues.FullPathPackagesDir = Path.Combine(root, CommonValues.PackagesDirName);
            // The imported and exported schedule folders lie inside the packages folder, not
            // directly under the root.
            CommonValues.FullPathImportedSchedulesDir = Path.Combine(CommonValues.FullPathPackagesDir, CommonValues.ImportedSchedulesDirName);
            CommonValues.FullPathExportedSchedulesDir = Path.Combine(CommonValues.FullPathPackagesDir, CommonValues.ExportedSchedulesDirName);
            // MakeDir results for this group are ignored, so a folder that cannot be made here
            // does not stop the start.
            foreach (string dir in new[] { CommonValues.FullPathInfoScreenDir, CommonValues.FullPathImagesDir, CommonValues.FullPathMediaDir,
                CommonValues.FullPathDocumentsDir, CommonValues.FullPathOutputsDir, CommonValues.FullPathImportedSchedulesDir,
                CommonValues.FullPathExportedSchedulesDir, CommonValues.FullPathVeldaTraTempDir })
            {
                MakeDir(dir);
            }

            // The registry file names all sit in the settings folder; InitialiseApplicationData
            // opens them.
            CommonValues.ItemsAdminFullPathFileName = Path.Combine(CommonValues.FullPathSettingsDir, CommonValues.DefaultItemsAdminFilename);
            CommonValues.ItemsAdminFullPathFileNameV5b3 = Path.Combine(CommonValues.FullPathSettingsDir, CommonValues.DefaultItemsAdminFilenameV5b3);
            CommonValues.BiblesAdminFullPathFileName = Path.Combine(CommonValues.FullPathSettingsDir, CommonValues.DefaultBibleAdminFilename);
            CommonValues.UsagesAdminFullPathFileName = Path.Combine(CommonValues.FullPathSettingsDir, CommonValues.DefaultUsagesFilename);
            return true;
        }

        /// <summary>
        /// Opens (creating when new) the registries of song databases, Bibles and usages, reads the
        /// saved options, loads the interface language and the licence text. False stops the
        /// start.
        /// </summary>
        internal static bool InitialiseApplicationData()
        {
            // With && InitVeldaTraDir runs only while the paths are still unset, so this method
            // can be called on its own at start-up.
            if (string.IsNullOrEmpty(CommonValues.FullPathSettingsDir) && !InitVeldaTraDir()) { return false; }
            try
            {
                // Registry data is converted before any registry file is opened.
                if (CommonValues.RegistryDataPresent) { CommonValues.MySettings.ConvertRegistry(); }
                // An older install (v5 Beta3) kept its list of databases in LyricsAdmin.db: that list is
                // taken over, and its Bibles and rotate patterns are converted further below.
                bool convertBeta3 = File.Exists(CommonValues.ItemsAdminFullPathFileNameV5b3) && !File.Exists(CommonValues.ItemsAdminFullPathFileName)
                    && CopyFile(CommonValues.ItemsAdminFullPathFileNameV5b3, CommonValues.ItemsAdminFullPathFileName);
                // convertBeta3 is true only when the copy ran and succeeded, and the copy is
                // skipped once the new file exists, so the conversion dialog below appears at most
                // once per data folder.
                ItemsAdminDatabase = new ItemsAdmin(CommonValues.ItemsAdminFullPathFileName);
                BiblesAdminDatabase = new BiblesAdmin(CommonValues.BiblesAdminFullPathFileName);
                UsagesAdminDatabase = new UsagesAdmin(CommonValues.UsagesAdminFullPathFileName);
                // If the song database registry file is still absent after the objects are
                // created, the start stops.
                if (!File.Exists(CommonValues.ItemsAdminFullPathFileName)) { return false; }

                // Default items go in for a new install or on request; clearing
                // RestoreDefaultItems makes each request install them once.
                if (CommonValues.InstallationType == CommonEnums.ReinstallRequired.NewInstall || CommonValues.RestoreDefaultItems)
                {
                    InstallDefaultItems();
                    CommonValues.RestoreDefaultItems = false;
                }

                // LoadConfigSettings fills the reflected option fields before the other loaders
                // run.
                LoadConfigSettings();
                LoadOptionsData();
                LoadMonitorsData();
                LoadMulticastSettings();
                CommonValues.publishEnvironment = GetInitConfigOneData(CommonValues.regPublishEnvironment);
                // These four folders are read after LoadConfigSettings and so replace anything it
                // set in them; an empty stored value gives a folder inside the data folder, with
                // ImportFromDir defaulting to the data folder itself and both ExportToDir and
                // PraiseOutputDir to the outputs folder.
                CommonValues.MediaDir = GetUserSettings(CommonValues.regOptions, CommonValues.regMediaDir, CommonValues.FullPathMediaDir);
                CommonValues.ImportFromDir = GetUserSettings(CommonValues.regOptions, CommonValues.regImportFromDir, CommonValues.AssignedVeldaTraDir);
                CommonValues.ExportToDir = GetUserSettings(CommonValues.regOptions, CommonValues.regExportToDir, CommonValues.FullPathOutputsDir);
                CommonValues.PraiseOutputDir = GetUserSettings(CommonValues.regOptions, CommonValues.regPraiseOutputDir, CommonValues.FullPathOutputsDir);
                EnsureVerseSymbols();
                // The conversion dialog comes only after the registries are open and options
                // loaded, and its result is not checked.
                if (convertBeta3)
                {
                    using (FrmConvertBeta3toBeta4 convert = new FrmConvertBeta3toBeta4())
                    {
                        convert.ShowDialog();
                    }
                }

                LoadLanguagesList();
                // The saved language name, or "English" when none is saved, is passed as both of
                // the first two arguments.
                string language = GetUserSettings(CommonValues.regSettings, CommonValues.regLanguage, "English");
                CommonValues.currentSelectedLanguageSet = LoadSelectedLanguage(language, language, true, false);

                string eula = "";
                // The licence text is empty when the file cannot be read.
                CommonValues.EULA = LoadFileContents(Path.Combine(CommonValues.AppSystemSetupfilesDir, "Eula.txt"), ref eula, 1, 0) ? eula : "";
                return true;
            }
            catch (Exception)
            {
                // Any exception stops the start, though the registry fields above may already have
                // been assigned.
                return false;
            }
        }

        /// <summary>
        /// Copies the items supplied with the program (System folder beside it) into a new data
        /// folder: song databases, Bibles, background images and the example files.
        /// </summary>
        private static void InstallDefaultItems()
        {
            // Each supplied .db file is duplicated through ItemsAdminDatabase, so the registry has
            // to exist before this runs.
            foreach (string db in FilesWithExtension(CommonValues.AppSystemItemsDir, ".db"))
            {
                ItemsAdminDatabase.DuplicateAnItemsDatabase(db);
            }
            // The example files go into the info screen folder, and the supplied backgrounds into
            // the images folder.
            CopyFiles(CommonValues.AppSystemBiblesDir, CommonValues.FullPathBiblesDir, 2, ".*");
            CopyFiles(CommonValues.AppSystemBackgroundsDir, CommonValues.FullPathImagesDir, 2, ".*");
            CopyFiles(CommonValues.AppSystemExamplesDir, CommonValues.FullPathInfoScreenDir, 2, ".*");
        }
    }
}
