/*
 * Holds the program's shared state in one static class. It has version and display strings, the
 * names under which settings are stored, default folder and file names with the paths built from
 * them, and markers and symbols for item text. It also has numeric codes for verse sections and
 * commands, and the live values of options, monitors, alerts, clocks, multicast and media
 * playback. Almost every member is static, so all code reads and writes one shared copy. Static
 * initializers run once, top to bottom, when the class is first touched, so a field that reads
 * another non-const static field must be declared after it; consts are exempt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO.Compression;
using System.Reflection;

namespace Veldatra
{
    /// <summary>
    /// Has no methods, only fields, constants and one nested enum. If any field initializer throws
    /// while the type loads, such as a control, form or font constructor, every later access to any
    /// member fails with TypeInitializationException. That is why the objects created here should
    /// stay cheap and free of outside dependencies.
    /// </summary>
    internal class CommonValues
    {
        //Version Data
        internal static Version veldatraVersion = Assembly.GetExecutingAssembly().GetName().Version;  //needs a reference to System.Reflection
        /// <summary>
        /// Static rather than const, unlike the address on the next line, so it can be reassigned
        /// at run time. The const beside it is fixed at compile time.
        /// </summary>
        internal static String veldatraCheckLatestVersionURL = "https://www.worship-presenter.example/versions/v520rc5/";
        internal const String veldatraCheckLatestVersionForAllURL = "https://www.worship-presenter.example/versions/all/";
        /// <summary>
        /// Only the major and minor numbers feed Veldatra_FullVersionForDisplay. Changing
        /// Veldatra_BuildVersion alone leaves the displayed version text unchanged.
        /// </summary>
        internal static int Veldatra_MajorVersion = 5;
        internal static int Veldatra_MinorVersion = 2;
        internal static int Veldatra_BuildVersion = 0;
        /// <summary>
        /// Encodes the pre-release stage in one number. 1 to 99 means a beta with that number, and
        /// 100 to 199 means a release candidate counted from 100. 0, or anything from 200 up, means
        /// no suffix at all.
        /// </summary>
        internal static int Veldatra_BetaRCVersion = 105;
        internal static String Veldatra_Copyright_Year = "2026";
        internal static String Veldatra_PublishedDate = "01-September-2026";
        internal static String BetaText = "Beta";
        internal static String RCText = "RC";
        /// <summary>
        /// Worked example: 105 is below 200 and not below 100, so the suffix is " RC" plus 105 -
        /// 100, giving " RC5". With 50 it would be " Beta50", and with 0 or 250 it is empty. The
        /// leading space lets the suffix go straight after the number. It reads the three fields
        /// above, so they must stay declared before this line.
        /// </summary>
        internal static String BetaRCText = (Veldatra_BetaRCVersion > 0 && Veldatra_BetaRCVersion < 200) ? " " + (Veldatra_BetaRCVersion < 100 ? BetaText + Veldatra_BetaRCVersion.ToString() : RCText + (Veldatra_BetaRCVersion - 100).ToString()) : "";
        /// <summary>
        /// Joins major and minor with a dot and then appends the suffix: 5, 2 and " RC5" give "5.2
        /// RC5". The build number is not part of it. It relies on BetaRCText being set already,
        /// which holds only because that field is declared on the line before.
        /// </summary>
        internal static String Veldatra_FullVersionForDisplay = Veldatra_MajorVersion.ToString() + "." + Veldatra_MinorVersion.ToString() + BetaRCText;
        /// <summary>
        /// The '©' char is turned into a string before concatenation, so the result is plain text.
        /// The year field must be declared above this line. Otherwise its initializer would still
        /// be null here and the year would be silently missing from the text.
        /// </summary>
        internal static String Veldatra_Copyright_Text = "Copyright " + '©'.ToString() + " " + Veldatra_Copyright_Year + " Jordan Vale";
        internal static String Veldatra_Copyright_Text_Short = '©'.ToString() + " " + Veldatra_Copyright_Year + "  Jordan Vale";

        //URIs
        internal const String veldatraURI = "https://www.worship-presenter.example";
        internal const String veldatraPublisherRegistration = "https://www.worship-presenter.example/accounts/register/";
        internal const String veldatraHelp = "https://www.worship-presenter.example/main/v5/help/";
        internal const String veldatraPrivacyPolicy = "https://www.worship-presenter.example/main/privacy-policy/";

        //Software uri links
        internal const String veldatraBiblesUrl = "https://www.worship-presenter.example/main/online/bibles/";
        internal const String veldatraOtherBiblesUrl = "https://www.worship-presenter.example/main/online/other52bibles/";
        internal const String veldatraBiblesWebsitesUrl = "https://www.worship-presenter.example/main/online/bibleswebsites/";
        internal const String veldatraDatabasesUrl = "https://www.worship-presenter.example/main/online/databases/";
        internal const String veldatraOtherDatabasesUrl = "https://www.worship-presenter.example/main/online/otherdatabases/";
        internal const String veldatraDatabasesWebsitesUrl = "https://www.worship-presenter.example/main/online/databaseswebsites/";
        internal const String veldatraLanguagesUrl = "https://www.worship-presenter.example/main/online/languages/";

        //Registry values
        internal const string RegAppLoc = "Software";
        /// <summary>
        /// Every reg constant from here on is the name of a stored setting, not the setting's
        /// value. Renaming a C# constant is harmless. Changing its string makes the program read
        /// and write under a new name, so values saved earlier under the old string are no longer
        /// found.
        /// </summary>
        internal const string RegAppName = "Veldatra";

        /// <summary>
        /// RegAppFullName_v4 writes out RegAppLoc and RegAppName_v4 joined by a backslash as a
        /// single path. If either of those two changes, this one must be changed to match, since
        /// nothing derives it.
        /// </summary>
        internal const string RegAppName_v4 = "DorneRex";
        internal const string RegAppFullName_v4 = @"Software\DorneRex";
        internal const string regConfig = "Config";
        internal const string regSettings = "Settings";
        internal const string regOptions = "Options";
        internal const string regMonitors = "Monitors";
        internal const string regMainEditList = "Maineditlist";
        internal const string regEditorEditList = "Editoreditlist";
        internal const string regInfoScreenEditList = "Infoscreeneditlist";
        internal const string regLanguageHistoryList = "Languagelist";
        internal const string regMulticast = "Multicast";
        /// <summary>
        /// Windows registry value names are not case-sensitive, so letter case alone never
        /// separates two stored names. Spelling, underscores and spaces do, as in this name and the
        /// underscored names that follow.
        /// </summary>
        internal const string regRootDorneRexDir_v4 = "root_directory";
        internal const string regDataDir = "DataLocation";
        internal const string regPublishUsername = "PublishUsername";
        internal const string regPublishPassword = "PublishPassword";
        internal const string regPublishPin = "PublishPin";
        internal const string regPublishSchedulePassword = "PublishSchedulePassword";
        internal const string regPublishSchedulePasswordMask = "PublishSchedulePasswordMask";
        internal const string regPublishEnvironment = "PublishEnvironment";
        internal const string regUserProfileId = "UserProfileId";
        internal const string regCurSchedule = "Current_Schedule";
        internal const string regCurBooklet = "Current_Booklet";
        internal const string regExportToDir = "Export_Dir";
        internal const string regImportFromDir = "Import_Dir";
        internal const string regImportFolderFilesFromDir = "Import_FolderFilesDir";
        internal const string regImportedSchedulesLookupBible = "ImportedSchedulesLookupBible";
        internal const string regImportedSchedulesShowItemsFolder = "ImportedSchedulesShowItemsFolder";
        internal const string regExportSchedulesDir = "ExportSchedulesDir";
        internal const string regImportSchedulesDir = "ImportSchedulesDir";
        internal const string regMediaDir = "Media_Dir";
        internal const string regPraiseOutputDir = "Praiseoutput_Dir";
        internal const string regRegKey = "RegistrationNumber";
        internal const string regRegUser = "RegistrationUser";
        internal const string regUser = "User";
        internal const string regSettingsID = "SettingsID";
        internal const string regLanguage = "Language";
        internal const string regUseSongNumbers = "UseSongNumbers";
        internal const string regPrinterSpaces = "PrinterSpaces";
        //CCLI Admin items
        internal const string regLicAdminCCLINo = "LicCCLI_no";
        internal const string regLicAdmin4Name = "Lic4_name";
        internal const string regLicAdmin5Name = "Lic5_name";
        internal const string regLicAdmin6Name = "Lic6_name";
        internal const string regLicAdmin7Name = "Lic7_name";
        internal const string regLicAdmin8Name = "Lic8_name";
        internal const string regLicAdmin4No = "Lic4_no";
        internal const string regLicAdmin5No = "Lic5_no";
        internal const string regLicAdmin6No = "Lic6_no";
        internal const string regLicAdmin7No = "Lic7_no";
        internal const string regLicAdmin8No = "Lic8_no";
        internal const string regLicAdminNoSymbol = "LicNoSym";
        internal const string regLicAdminEnforceDisplay = "LicEnforceDisplay";
        internal const string regLicAdminIncludeUsedByPermission = "LicIncludeUsedByPermission";
        internal const string regLicAdminIncludeSongNumber = "LicAdminIncludeSongNumber";
        internal const string regLicAdminTitleQuotes = "LicTitleQuotes";
        internal const string regLicAdminReplaceWordsBy = "LicReplaceWordsBy";
        internal const string regLicAdminReplaceWordsByText = "LicReplaceWordsByText";

        /// <summary>
        /// These only name the stored limits. The working values are the fields
        /// HB_MaxVersesSelection and HB_MaxAdhocVersesSelection further down, which start at 1000
        /// and 200 until a stored value replaces them.
        /// </summary>
        internal const string regHB_MaxVersesSelection = "BibleMaxSelectVerses";
        internal const string regHB_MaxAdhocVersesSelection = "BibleMaxAdhocVersesSelection";
        internal const string regPP_MaxFiles = "PowerpointMaxFiles";
        internal const string regMaxEditHistory = "MaxEditHistory";
        internal const string regMaxLanguageHistory = "MaxLanguageHistory";
        internal const string regUsePowerpointTab = "UsePowerpointTab";
        internal const string regUseMediaTab = "UseMediaTab";
        internal const string regShowuiCode = "ShowMessageCode";
        internal const string regShowChineseButtons = "ShowChineseButtons";
        internal const string regSlideshowThumbnailsSize = "SlideshowThumbnailsSize";
        internal const string regEnableStageDisplayMessaging = "EnableStageDisplayMessaging";
        internal const string regMainWindowStageDisplayNewMessageFlash = "MainWindowStageDisplayNewMessageFlash";
        internal const string regShowCapoWithNotations = "ShowCapoWithNotations";
        internal const string regNoMediaPanelOverlay = "NoMediaPanelOverlay";
        internal const string regCalibratePowerpointDisplaySize = "CalibratePowerpointDisplaySize";
        internal const string regAutoTextOverflow = "AutoTextOverflow";
        internal const string regUseLargestFontSize = "UseLargestFontSize";
        internal const string regAdvanceNextItem = "AdvanceNextItem";
        internal const string regLineBetweenRegions = "LineBetweenRegions";
        internal const string regGapItemOption = "GapItemOption";
        internal const string regGapItemLogoFile = "GapItemLogoFile";
        internal const string regGapItemUseFade = "GapItemUseFade";
        internal const string regKeyBoardOption = "KeyBoardOption";
        internal const string regKeyBoardOption2Map = "KeyBoardOption2Map";
        internal const string regOutputMonitorNo = "OutputMonitorNumber";
        internal const string regPreviewAreaShowNotations = "PreviewAreaShowNotations";
        internal const string regPreviewAreaLineBetweenScreens = "PreviewAreaLineBetweenScreens";
        internal const string regPreviewAreaFontSize = "PreviewAreaFontSize";
        internal const string regBibleTextFontSize = "BibleTextFontSize";
        internal const string regBiblesShowRegion2Dropdown = "BiblesShowRegion2Dropdown";
        internal const string regBiblesRegion1SelectedBible = "BiblesRegion1SelectedBible";
        internal const string regBiblesRegion2SelectedBible = "BiblesRegion2SelectedBible";
        internal const string regAdhocBiblesShowRegion2Dropdown = "AdhocBiblesShowRegion2Dropdown";
        internal const string regAdhocBiblesRegion1SelectedBible = "AdhocBiblesRegion1SelectedBible";
        internal const string regAdhocBiblesRegion2SelectedBible = "AdhocBiblesRegion2SelectedBible";
        /// <summary>
        /// Declared static instead of const, unlike its neighbours. It is therefore read at run
        /// time, and its string still names the stored setting.
        /// </summary>
        internal static string regAdhocBiblesSwapRegions = "AdhocBiblesSwapRegions";
        internal const string regEditMainFontName = "EditMainFontName";
        internal const string regEditMainFontSize = "EditMainFontSize";
        internal const string regEditNotationFontSize = "EditNotationFontSize";
        internal const string regInfoMainFontName = "InfoMainFontName";
        internal const string regInfoMainFontSize = "InfoMainFontSize";
        internal const string regInfoMainShowAllButtons = "InfoMainShowAllButtons";
        internal const string regEditOpenDocumentDir = "EditOpenDocumentDir";
        /// <summary>
        /// The stored string repeats the constant's reg prefix. The same is true of
        /// regMainShowScheduleNumbering, regCM2Mode, regCM3Mode and regDefaultUserProfile. These
        /// strings must stay exactly as written for values saved under them to be found again.
        /// </summary>
        internal const string regSelectSlideShowDir = "regSelectSlideShowDir";
        internal const string regAgreeToTermsOfUse = "AgreeToTermsOfUse";
        internal const string regAgreeTermsOfUse = "AgreeTermsOfUse";
        //Main context values
        internal const string regMainMax = "MainMax";
        internal const string regMainLeft = "MainLeft";
        internal const string regMainTop = "MainTop";
        internal const string regMainWidth = "MainWidth";
        internal const string regMainHeight = "MainHeight";
        /// <summary>
        /// The _Normal width and height are stored under their own names, separate from MainWidth
        /// and MainHeight, so the two pairs can hold different sizes at the same time.
        /// </summary>
        internal const string regMainWidth_Normal = "MainWidth_Normal";
        internal const string regMainHeight_Normal = "MainHeight_Normal";
        internal const string regMainSplitterDistance = "MainSplitterDistance";
        internal const string regMainSourceAndPreviewSplitterDistance = "MainSourceAndPreviewSplitterDistance";
        internal const string regMainSourceSplitterDistance = "MainSourceSplitterDistance";
        internal const string regMainPreviewSplitterDistance = "MainPreviewSplitterDistance";
        internal const string regMainPreviewTextAndScreenSplitterDistance = "MainPreviewTextAndScreenSplitterDistance";
        internal const string regMainLiveSplitterDistance = "MainLiveSplitterDistance";
        internal const string regMainLiveScreenAndControlsSplitterDistance = "MainLiveScreenAndControlsSplitterDistance";
        internal const string regMainLiveOutputTextAndChatSplitterDistance = "MainLiveOutputTextAndChatSplitterDistance";
        internal const string regMainShowScheduleNumbering = "regMainShowScheduleNumbering";
        internal const string regMainShowStatusBar = "MainShowStatusBar";
        internal const string regMainShowPanelHeadings = "MainShowPanelHeadings";
        internal const string regMainSelectedImageFolder = "MainSelectedImageFolder";
        internal const string regMainTabSourceOrder = "MainTabSourceOrder";
        internal const string regMainTabListsOrder = "MainTabListsOrder";
        internal const string regMainTabPreviewOrder = "MainTabPreviewOrder";
        internal const string regMainTabOutputOrder = "MainTabOutputOrder";
        /// <summary>
        /// The constant ends in Multicast while its stored string ends in MulticastOrder. Search
        /// for the string, not the constant name, when tracing where this value is kept.
        /// </summary>
        internal const string regMainTabMulticast = "MainTabMulticastOrder";
        //Options context from registry
        internal const string regVersion = "Version";
        internal const string regDatabase = "Database";
        internal const string regID = "ID";
        internal const string regFindItemInTitle = "FindItemInTitle";
        internal const string regFindItemInContents = "FindItemInContents";
        internal const string regFindItemInSongNumber = "FindItemInSongNumber";
        internal const string regFindItemInBookRef = "FindItemInBookRef";
        internal const string regFindItemInUserRef = "FindItemInUserRef";
        internal const string regFindItemInCcliSongNumber = "FindItemInCcliSongNumber";
        internal const string regFindItemInLicAdmin = "FindItemInLicAdmin";
        internal const string regFindItemInAuthor = "FindItemInAuthor";
        internal const string regFindItemInCopyright = "FindItemInCopyright";
        /// <summary>
        /// The date filter uses three names: regFindItemUseDates acts as the switch, and the From
        /// and To names hold the two ends of the range.
        /// </summary>
        internal const string regFindItemUseDates = "FindItemUseDates";
        internal const string regFindItemDateFrom = "FindItemDateFrom";
        internal const string regFindItemDateTo = "FindItemDateTo";
        internal const string regShowRotateGap = "RotateGap";
        internal const string regWordWrapLeftAlignIndent = "WordWrapLeftAlignIndent";
        internal const string regUseHeaderSpaceWhenBlank = "UseHeaderSpaceWhenBlank";
        internal const string regGroupRegion2ExtraLinesTogether = "GroupRegion2ExtraLinesTogether";
        internal const string regWordWrapIgnoreStartSpaces = "WordWrapIgnoreStartSpaces";
        internal const string regFontShadowColour = "FontShadowColour";
        internal const string regFontOutlineColour = "FontOutlineColour";
        /// <summary>
        /// The prefix alert, message alert, reference alert, full-screen alert and clocks each have
        /// their own set of style names: colours, alignments, style, font name, size and format.
        /// Each set is stored independently, so a new style property has to be added to every set
        /// that should have it.
        /// </summary>
        internal const string regPrefixAlertHeading = "PrefixAlertHeading";
        internal const string regPrefixAlertDuration = "PrefixAlertDuration";
        internal const string regPrefixAlertTextColour = "PrefixAlertTextColour";
        internal const string regPrefixAlertBackColour = "PrefixAlertBackColour";
        internal const string regPrefixAlertTextAlign = "PrefixAlertTextAlign";
        internal const string regPrefixAlertVerticalAlign = "PrefixAlertVerticalAlign";
        internal const string regPrefixAlertStyle = "PrefixAlertStyle";
        internal const string regPrefixAlertFontName = "PrefixAlertFontName";
        internal const string regPrefixAlertFontSize = "PrefixAlertFontSize";
        internal const string regPrefixAlertFontFormat = "PrefixAlertFontFormat";
        //Screen Options
        internal const string regDMAlwaysUse = "AlwaysTryDualMonitor";
        /// <summary>
        /// The four custom bounds, left, top, width and height, are stored as separate values. They
        /// only describe a rectangle when read together with regDMOption and the as-single flag.
        /// </summary>
        internal const string regDMOption = "DualMonitorOption";
        internal const string regDMOptionCusLeft = "DualMonitorOptionCustomLeft";
        internal const string regDMOptionCusTop = "DualMonitorOptionCustomTop";
        internal const string regDMOptionCusWidth = "DualMonitorOptionCustomWidth";
        internal const string regDMOptionCusHeight = "DualMonitorOptionCustomHeight";
        internal const string regDMOptionCusAsSingleMonitor = "DualMonitorOptionCustomAsSingle";
        internal const string regDisableSreenSaver = "DisableSreenSaver";
        internal const string regVideoSize = "VideoSize";
        internal const string regVideoVAlign = "VideoVAlign";
        //Auxiliary Monitor 1
        internal const string regCM0Name = "CM0Name";
        internal const string regCM0MonitorOption = "CM0MonitorOption";
        internal const string regCM0AlwaysDisplay = "CM0AlwaysDisplay";
        internal const string regCM0MonitorOptionCusLeft = "CM0MonitorOptionCustomLeft";
        internal const string regCM0MonitorOptionCusTop = "CM0MonitorOptionCustomTop";
        internal const string regCM0MonitorOptionCusWidth = "CM0MonitorOptionCustomWidth";
        internal const string regCM0MonitorOptionCusHeight = "CM0MonitorOptionCustomHeight";
        internal const string regCM0Region1Colour = "CM0Region1Colour";
        internal const string regCM0Region2Colour = "CM0Region2Colour";
        internal const string regCM0Highlight1Colour = "CM0Highlight1Colour";
        internal const string regCM0Highlight2Colour = "CM0Highlight2Colour";
        internal const string regCM0BackColour = "CM0BackColour";
        internal const string regCM0NotationsColour = "CM0NotationsColour";
        internal const string regCM0ShowNotations = "CM0ShowNotations";
        internal const string regCM0FontSize = "CM0FontSize";
        /// <summary>
        /// Only the factor is stored; the notation size is computed from it. With the default
        /// factor of 0.75 in LM_NotationFontFactor and a main size of 40, notations come out at 30.
        /// </summary>
        internal const string regCM0NotationFontFactor = "CM0NotationFontFactor";
        internal const string regCM0FontFormat = "CM0FontFormat";
        internal const string regCM0BackgroundAsLive = "CM0BackgroundAsLive";
        internal const string regCM0SidebarFontSizeCurrentItem = "CM0SidebarFontSizeCurrentItem";
        internal const string regCM0SidebarFontSizeWorshipList = "CM0SidebarFontSizeWorshipList";
        internal const string regCM0SidebarFontSizeNextItem = "CM0SidebarFontSizeNextItem";
        internal const string regCM0SidebarFontSizeMessageHistory = "CM0SidebarFontSizeMessageHistory";
        internal const string regCM0SidebarLayout = "CM0SidebarLayout";
        internal const string regCM0SidebarOrder = "CM0SidebarOrder";
        internal const string regCM0SidebarItems = "CM0SidebarItems";
        internal const string regCM0VerseSplitStyle = "CM0VerseSplitStyle";
        internal const string regCM0MaxSlidesPerVerseView = "CM0MaxSlidesPerVerseView";
        internal const string regCM0ClockDisplay = "CM0ClockDisplay";
        internal const string regCM0DataPanel = "CM0DataPanel";
        internal const string regCM0DataPanelSubtitleMode = "CM0DataPanelSubtitleMode";
        internal const string regCM0CapoOption = "CM0CapoOption";
        internal const string regCM0MainSplit = "CM0MainSplit";
        internal const string regCM0SideASplit = "CM0SideASplit";
        internal const string regCM0SideBSplit = "CM0SideBSplit";
        internal const string regCM0SubSplit = "CM0SubSplit";
        internal const string regCM0Mode = "CM0Mode";
        internal const string regCM0SubtitleVAlign = "CM0SubtitleVAlign";
        /// <summary>
        /// The subtitle block stores a value name and, for most values, a matching Enabled name.
        /// For example, SubtitleVAlign and SubtitleVAlignPos go with SubtitleVAlignEnabled, and the
        /// two font sizes go with SubtitleFontSizeEnabled.
        /// </summary>
        internal const string regCM0SubtitleVAlignPos = "CM0SubtitleVAlignPos";
        internal const string regCM0SubtitleFontSize1 = "CM0SubtitleFontSize1";
        internal const string regCM0SubtitleFontSize2 = "CM0SubtitleFontSize2";
        internal const string regCM0SubtitleFontFormat = "CM0SubtitleFontFormat";
        internal const string regCM0SubtitleRegion1Colour = "CM0SubtitleRegion1Colour";
        internal const string regCM0SubtitleRegion2Colour = "CM0SubtitleRegion2Colour";
        internal const string regCM0SubtitleBackColour = "CM0SubtitleBackColour";
        internal const string regCM0SubtitleShadowColour = "CM0SubtitleShadowColour";
        internal const string regCM0SubtitleOutlineColour = "CM0SubtitleOutlineColour";
        internal const string regCM0SubtitleShadowDepth = "CM0SubtitleShadowDepth";
        internal const string regCM0SubtitleOutlineWidth = "CM0SubtitleOutlineWidth";
        internal const string regCM0SubtitleFontName1Enabled = "CM0SubtitleFontName1Enabled";
        internal const string regCM0SubtitleFontName1 = "CM0SubtitleFontName1";
        internal const string regCM0SubtitleFontName2 = "CM0SubtitleFontName2";
        internal const string regCM0SubtitleVAlignEnabled = "CM0SubtitleVAlignEnabled";
        internal const string regCM0SubtitleFontSizeEnabled = "CM0SubtitleFontSizeEnabled";
        internal const string regCM0SubtitleFontFormatEnabled = "CM0SubtitleFontFormatEnabled";
        internal const string regCM0SubtitleFontShadowEnabled = "CM0SubtitleFontShadowEnabled";
        internal const string regCM0SubtitleFontOutlineEnabled = "CM0SubtitleFontOutlineEnabled";
        internal const string regCM0SubtitleRegion1ColourEnabled = "CM0SubtitleRegion1ColourEnabled";
        /// <summary>
        /// The same Enabled names appear in the other blocks in a different order. Only the strings
        /// matter for storage, so the order within a block has no effect.
        /// </summary>
        internal const string regCM0SubtitleBackColourEnabled = "CM0SubtitleBackColourEnabled";
        //Auxiliary Monitor 2
        internal const string regCM1Name = "CM1Name";
        internal const string regCM1MonitorOption = "CM1MonitorOption";
        internal const string regCM1AlwaysDisplay = "CM1AlwaysDisplay";
        internal const string regCM1MonitorOptionCusLeft = "CM1MonitorOptionCustomLeft";
        internal const string regCM1MonitorOptionCusTop = "CM1MonitorOptionCustomTop";
        internal const string regCM1MonitorOptionCusWidth = "CM1MonitorOptionCustomWidth";
        internal const string regCM1MonitorOptionCusHeight = "CM1MonitorOptionCustomHeight";
        internal const string regCM1Region1Colour = "CM1Region1Colour";
        internal const string regCM1Region2Colour = "CM1Region2Colour";
        internal const string regCM1Highlight1Colour = "CM1Highlight1Colour";
        internal const string regCM1Highlight2Colour = "CM1Highlight2Colour";
        internal const string regCM1BackColour = "CM1BackColour";
        internal const string regCM1NotationsColour = "CM1NotationsColour";
        internal const string regCM1ShowNotations = "CM1ShowNotations";
        internal const string regCM1FontSize = "CM1FontSize";
        internal const string regCM1NotationFontFactor = "CM1NotationFontFactor";
        internal const string regCM1FontFormat = "CM1FontFormat";
        internal const string regCM1BackgroundAsLive = "CM1BackgroundAsLive";
        internal const string regCM1SidebarFontSizeCurrentItem = "CM1SidebarFontSizeCurrentItem";
        internal const string regCM1SidebarFontSizeWorshipList = "CM1SidebarFontSizeWorshipList";
        internal const string regCM1SidebarFontSizeNextItem = "CM1SidebarFontSizeNextItem";
        internal const string regCM1SidebarFontSizeMessageHistory = "CM1SidebarFontSizeMessageHistory";
        internal const string regCM1SidebarLayout = "CM1SidebarLayout";
        internal const string regCM1SidebarOrder = "CM1SidebarOrder";
        internal const string regCM1SidebarItems = "CM1SidebarItems";
        internal const string regCM1VerseSplitStyle = "CM1VerseSplitStyle";
        internal const string regCM1MaxSlidesPerVerseView = "CM1MaxSlidesPerVerseView";
        internal const string regCM1ClockDisplay = "CM1ClockDisplay";
        internal const string regCM1DataPanel = "CM1DataPanel";
        internal const string regCM1DataPanelSubtitleMode = "CM1DataPanelSubtitleMode";
        internal const string regCM1CapoOption = "CM1CapoOption";
        internal const string regCM1MainSplit = "CM1MainSplit";
        internal const string regCM1SideASplit = "CM1SideASplit";
        internal const string regCM1SideBSplit = "CM1SideBSplit";
        internal const string regCM1SubSplit = "CM1SubSplit";
        internal const string regCM1Mode = "CM1Mode";
        internal const string regCM1SubtitleVAlign = "CM1SubtitleVAlign";
        internal const string regCM1SubtitleVAlignPos = "CM1SubtitleVAlignPos";
        internal const string regCM1SubtitleFontSize1 = "CM1SubtitleFontSize1";
        internal const string regCM1SubtitleFontSize2 = "CM1SubtitleFontSize2";
        internal const string regCM1SubtitleFontFormat = "CM1SubtitleFontFormat";
        internal const string regCM1SubtitleRegion1Colour = "CM1SubtitleRegion1Colour";
        internal const string regCM1SubtitleRegion2Colour = "CM1SubtitleRegion2Colour";
        internal const string regCM1SubtitleBackColour = "CM1SubtitleBackColour";
        internal const string regCM1SubtitleShadowColour = "CM1SubtitleShadowColour";
        internal const string regCM1SubtitleOutlineColour = "CM1SubtitleOutlineColour";
        internal const string regCM1SubtitleShadowDepth = "CM1SubtitleShadowDepth";
        internal const string regCM1SubtitleOutlineWidth = "CM1SubtitleOutlineWidth";
        internal const string regCM1SubtitleVAlignEnabled = "CM1SubtitleVAlignEnabled";
        internal const string regCM1SubtitleFontSizeEnabled = "CM1SubtitleFontSizeEnabled";
        internal const string regCM1SubtitleFontFormatEnabled = "CM1SubtitleFontFormatEnabled";
        internal const string regCM1SubtitleFontShadowEnabled = "CM1SubtitleFontShadowEnabled";
        internal const string regCM1SubtitleFontOutlineEnabled = "CM1SubtitleFontOutlineEnabled";
        internal const string regCM1SubtitleRegion1ColourEnabled = "CM1SubtitleRegion1ColourEnabled";
        internal const string regCM1SubtitleBackColourEnabled = "CM1SubtitleBackColourEnabled";
        internal const string regCM1SubtitleFontName1Enabled = "CM1SubtitleFontName1Enabled";
        internal const string regCM1SubtitleFontName1 = "CM1SubtitleFontName1";
        internal const string regCM1SubtitleFontName2 = "CM1SubtitleFontName2";
        //Auxiliary Monitor 3
        internal const string regCM2Name = "CM2Name";
        internal const string regCM2MonitorOption = "CM2MonitorOption";
        internal const string regCM2AlwaysDisplay = "CM2AlwaysDisplay";
        internal const string regCM2MonitorOptionCusLeft = "CM2MonitorOptionCustomLeft";
        internal const string regCM2MonitorOptionCusTop = "CM2MonitorOptionCustomTop";
        internal const string regCM2MonitorOptionCusWidth = "CM2MonitorOptionCustomWidth";
        internal const string regCM2MonitorOptionCusHeight = "CM2MonitorOptionCustomHeight";
        internal const string regCM2Region1Colour = "CM2Region1Colour";
        internal const string regCM2Region2Colour = "CM2Region2Colour";
        internal const string regCM2Highlight1Colour = "CM2Highlight1Colour";
        internal const string regCM2Highlight2Colour = "CM2Highlight2Colour";
        /// <summary>
        /// From here the constant names mix regCM2X and regCM2_X, but the underscore appears only
        /// in the C# name and never in the stored string. For example, regCM2_FontSize is stored as
        /// "CM2FontSize".
        /// </summary>
        internal const string regCM2_BackColour = "CM2BackColour";
        internal const string regCM2_NotationsColour = "CM2NotationsColour";
        internal const string regCM2_ShowNotations = "CM2ShowNotations";
        internal const string regCM2_FontSize = "CM2FontSize";
        internal const string regCM2_NotationFontFactor = "CM2NotationFontFactor";
        internal const string regCM2_FontFormat = "CM2FontFormat";
        internal const string regCM2BackgroundAsLive = "CM2BackgroundAsLive";
        internal const string regCM2_SidebarFontSizeCurrentItem = "CM2SidebarFontSizeCurrentItem";
        internal const string regCM2_SidebarFontSizeWorshipList = "CM2SidebarFontSizeWorshipList";
        internal const string regCM2_SidebarFontSizeNextItem = "CM2SidebarFontSizeNextItem";
        internal const string regCM2_SidebarFontSizeMessageHistory = "CM2SidebarFontSizeMessageHistory";
        internal const string regCM2_SidebarLayout = "CM2SidebarLayout";
        internal const string regCM2_SidebarOrder = "CM2SidebarOrder";
        internal const string regCM2_SidebarItems = "CM2SidebarItems";
        internal const string regCM2_VerseSplitStyle = "CM2VerseSplitStyle";
        internal const string regCM2_MaxSlidesPerVerseView = "CM2MaxSlidesPerVerseView";
        internal const string regCM2_ClockDisplay = "CM2ClockDisplay";
        internal const string regCM2DataPanel = "CM2DataPanel";
        internal const string regCM2DataPanelSubtitleMode = "CM2DataPanelSubtitleMode";
        internal const string regCM2_CapoOption = "CM2CapoOption";
        internal const string regCM2_MainSplit = "CM2MainSplit";
        internal const string regCM2_SideASplit = "CM2SideASplit";
        internal const string regCM2_SideBSplit = "CM2SideBSplit";
        internal const string regCM2_SubSplit = "CM2SubSplit";
        internal const string regCM2Mode = "regCM2Mode";
        internal const string regCM2SubtitleVAlign = "CM2SubtitleVAlign";
        internal const string regCM2SubtitleVAlignPos = "CM2SubtitleVAlignPos";
        internal const string regCM2SubtitleFontSize1 = "CM2SubtitleFontSize1";
        internal const string regCM2SubtitleFontSize2 = "CM2SubtitleFontSize2";
        internal const string regCM2SubtitleFontFormat = "CM2SubtitleFontFormat";
        internal const string regCM2SubtitleRegion1Colour = "CM2SubtitleRegion1Colour";
        internal const string regCM2SubtitleRegion2Colour = "CM2SubtitleRegion2Colour";
        internal const string regCM2SubtitleBackColour = "CM2SubtitleBackColour";
        internal const string regCM2SubtitleShadowColour = "CM2SubtitleShadowColour";
        internal const string regCM2SubtitleOutlineColour = "CM2SubtitleOutlineColour";
        internal const string regCM2SubtitleShadowDepth = "CM2SubtitleShadowDepth";
        internal const string regCM2SubtitleOutlineWidth = "CM2SubtitleOutlineWidth";
        internal const string regCM2SubtitleVAlignEnabled = "CM2SubtitleVAlignEnabled";
        internal const string regCM2SubtitleFontSizeEnabled = "CM2SubtitleFontSizeEnabled";
        internal const string regCM2SubtitleFontFormatEnabled = "CM2SubtitleFontFormatEnabled";
        internal const string regCM2SubtitleFontShadowEnabled = "CM2SubtitleFontShadowEnabled";
        internal const string regCM2SubtitleFontOutlineEnabled = "CM2SubtitleFontOutlineEnabled";
        internal const string regCM2SubtitleRegion1ColourEnabled = "CM2SubtitleRegion1ColourEnabled";
        internal const string regCM2SubtitleBackColourEnabled = "CM2SubtitleBackColourEnabled";
        internal const string regCM2SubtitleFontName1Enabled = "CM2SubtitleFontName1Enabled";
        internal const string regCM2SubtitleFontName1 = "CM2SubtitleFontName1";
        internal const string regCM2SubtitleFontName2 = "CM2SubtitleFontName2";
        //Auxiliary Monitor 4
        internal const string regCM3_Name = "CM3Name";
        internal const string regCM3_MonitorOption = "CM3MonitorOption";
        internal const string regCM3_AlwaysDisplay = "CM3AlwaysDisplay";
        internal const string regCM3_MonitorOptionCusLeft = "CM3MonitorOptionCustomLeft";
        internal const string regCM3_MonitorOptionCusTop = "CM3MonitorOptionCustomTop";
        internal const string regCM3_MonitorOptionCusWidth = "CM3MonitorOptionCustomWidth";
        internal const string regCM3_MonitorOptionCusHeight = "CM3MonitorOptionCustomHeight";
        internal const string regCM3_Region1Colour = "CM3Region1Colour";
        internal const string regCM3_Region2Colour = "CM3Region2Colour";
        internal const string regCM3_Highlight1Colour = "CM3Highlight1Colour";
        internal const string regCM3_Highlight2Colour = "CM3Highlight2Colour";
        internal const string regCM3_BackColour = "CM3BackColour";
        internal const string regCM3_NotationsColour = "CM3NotationsColour";
        internal const string regCM3_ShowNotations = "CM3ShowNotations";
        internal const string regCM3_FontSize = "CM3FontSize";
        internal const string regCM3_NotationFontFactor = "CM3NotationFontFactor";
        internal const string regCM3_FontFormat = "CM3FontFormat";
        internal const string regCM3BackgroundAsLive = "CM3BackgroundAsLive";
        internal const string regCM3_SidebarFontSizeCurrentItem = "CM3SidebarFontSizeCurrentItem";
        internal const string regCM3_SidebarFontSizeWorshipList = "CM3SidebarFontSizeWorshipList";
        internal const string regCM3_SidebarFontSizeNextItem = "CM3SidebarFontSizeNextItem";
        internal const string regCM3_SidebarFontSizeMessageHistory = "CM3SidebarFontSizeMessageHistory";
        internal const string regCM3_SidebarLayout = "CM3SidebarLayout";
        internal const string regCM3_SidebarOrder = "CM3SidebarOrder";
        internal const string regCM3_SidebarItems = "CM3SidebarItems";
        internal const string regCM3_VerseSplitStyle = "CM3VerseSplitStyle";
        internal const string regCM3_MaxSlidesPerVerseView = "CM3MaxSlidesPerVerseView";
        internal const string regCM3_ClockDisplay = "CM3ClockDisplay";
        internal const string regCM3DataPanel = "CM3DataPanel";
        internal const string regCM3DataPanelSubtitleMode = "CM3DataPanelSubtitleMode";
        internal const string regCM3_CapoOption = "CM3CapoOption";
        internal const string regCM3_MainSplit = "CM3MainSplit";
        internal const string regCM3_SideASplit = "CM3SideASplit";
        internal const string regCM3_SideBSplit = "CM3SideBSplit";
        internal const string regCM3_SubSplit = "CM3SubSplit";
        internal const string regCM3Mode = "regCM3Mode";
        internal const string regCM3SubtitleVAlign = "CM3SubtitleVAlign";
        internal const string regCM3SubtitleVAlignPos = "CM3SubtitleVAlignPos";
        internal const string regCM3SubtitleFontSize1 = "CM3SubtitleFontSize1";
        internal const string regCM3SubtitleFontSize2 = "CM3SubtitleFontSize2";
        internal const string regCM3SubtitleFontFormat = "CM3SubtitleFontFormat";
        internal const string regCM3SubtitleRegion1Colour = "CM3SubtitleRegion1Colour";
        internal const string regCM3SubtitleRegion2Colour = "CM3SubtitleRegion2Colour";
        internal const string regCM3SubtitleBackColour = "CM3SubtitleBackColour";
        internal const string regCM3SubtitleShadowColour = "CM3SubtitleShadowColour";
        internal const string regCM3SubtitleOutlineColour = "CM3SubtitleOutlineColour";
        internal const string regCM3SubtitleShadowDepth = "CM3SubtitleShadowDepth";
        internal const string regCM3SubtitleOutlineWidth = "CM3SubtitleOutlineWidth";
        internal const string regCM3SubtitleVAlignEnabled = "CM3SubtitleVAlignEnabled";
        internal const string regCM3SubtitleFontSizeEnabled = "CM3SubtitleFontSizeEnabled";
        internal const string regCM3SubtitleFontFormatEnabled = "CM3SubtitleFontFormatEnabled";
        internal const string regCM3SubtitleFontShadowEnabled = "CM3SubtitleFontShadowEnabled";
        internal const string regCM3SubtitleFontOutlineEnabled = "CM3SubtitleFontOutlineEnabled";
        internal const string regCM3SubtitleRegion1ColourEnabled = "CM3SubtitleRegion1ColourEnabled";
        internal const string regCM3SubtitleBackColourEnabled = "CM3SubtitleBackColourEnabled";
        internal const string regCM3SubtitleFontName1Enabled = "CM3SubtitleFontName1Enabled";
        internal const string regCM3SubtitleFontName1 = "CM3SubtitleFontName1";
        internal const string regCM3SubtitleFontName2 = "CM3SubtitleFontName2";
        //Remote Monitor 1
        internal const string regRM0Name = "RM0Name";
        internal const string regRM0MonitorOption = "RM0MonitorOption";
        internal const string regRM0MonitorOptionCusLeft = "RM0MonitorOptionCustomLeft";
        internal const string regRM0MonitorOptionCusTop = "RM0MonitorOptionCustomTop";
        internal const string regRM0MonitorOptionCusWidth = "RM0MonitorOptionCustomWidth";
        internal const string regRM0MonitorOptionCusHeight = "RM0MonitorOptionCustomHeight";
        internal const string regRM0Region1Colour = "RM0Region1Colour";
        internal const string regRM0Region2Colour = "RM0Region2Colour";
        internal const string regRM0Highlight1Colour = "RM0Highlight1Colour";
        internal const string regRM0Highlight2Colour = "RM0Highlight2Colour";
        internal const string regRM0BackColour = "RM0BackColour";
        internal const string regRM0NotationsColour = "RM0NotationsColour";
        internal const string regRM0ShowNotations = "RM0ShowNotations";
        internal const string regRM0FontSize = "RM0FontSize";
        internal const string regRM0NotationFontFactor = "RM0NotationFontFactor";
        internal const string regRM0FontFormat = "RM0FontFormat";
        internal const string regRM0BackgroundAsLive = "RM0BackgroundAsLive";
        internal const string regRM0SidebarFontSizeCurrentItem = "RM0SidebarFontSizeCurrentItem";
        internal const string regRM0SidebarFontSizeWorshipList = "RM0SidebarFontSizeWorshipList";
        internal const string regRM0SidebarFontSizeNextItem = "RM0SidebarFontSizeNextItem";
        internal const string regRM0SidebarFontSizeMessageHistory = "RM0SidebarFontSizeMessageHistory";
        internal const string regRM0SidebarLayout = "RM0SidebarLayout";
        internal const string regRM0SidebarOrder = "RM0SidebarOrder";
        internal const string regRM0SidebarItems = "RM0SidebarItems";
        internal const string regRM0VerseSplitStyle = "RM0VerseSplitStyle";
        internal const string regRM0MaxSlidesPerVerseView = "RM0MaxSlidesPerVerseView";
        internal const string regRM0ClockDisplay = "RM0ClockDisplay";
        internal const string regRM0DataPanel = "RM0DataPanel";
        internal const string regRM0DataPanelSubtitleMode = "RM0DataPanelSubtitleMode";
        internal const string regRM0CapoOption = "RM0CapoOption";
        internal const string regRM0MainSplit = "RM0MainSplit";
        internal const string regRM0SideASplit = "RM0SideASplit";
        internal const string regRM0SideBSplit = "RM0SideBSplit";
        internal const string regRM0SubSplit = "RM0SubSplit";
        /// <summary>
        /// The remote block stores a Mode value just like the auxiliary blocks, so the remote
        /// arrays further down keep a matching RM_Mode array.
        /// </summary>
        internal const string regRM0Mode = "RM0Mode";
        internal const string regRM0SubtitleVAlign = "RM0SubtitleVAlign";
        internal const string regRM0SubtitleVAlignPos = "RM0SubtitleVAlignPos";
        internal const string regRM0SubtitleFontSize1 = "RM0SubtitleFontSize1";
        internal const string regRM0SubtitleFontSize2 = "RM0SubtitleFontSize2";
        internal const string regRM0SubtitleFontFormat = "RM0SubtitleFontFormat";
        internal const string regRM0SubtitleRegion1Colour = "RM0SubtitleRegion1Colour";
        internal const string regRM0SubtitleRegion2Colour = "RM0SubtitleRegion2Colour";
        internal const string regRM0SubtitleBackColour = "RM0SubtitleBackColour";
        internal const string regRM0SubtitleShadowColour = "RM0SubtitleShadowColour";
        internal const string regRM0SubtitleOutlineColour = "RM0SubtitleOutlineColour";
        internal const string regRM0SubtitleShadowDepth = "RM0SubtitleShadowDepth";
        internal const string regRM0SubtitleOutlineWidth = "RM0SubtitleOutlineWidth";
        internal const string regRM0SubtitleVAlignEnabled = "RM0SubtitleVAlignEnabled";
        internal const string regRM0SubtitleFontSizeEnabled = "RM0SubtitleFontSizeEnabled";
        internal const string regRM0SubtitleFontFormatEnabled = "RM0SubtitleFontFormatEnabled";
        internal const string regRM0SubtitleFontShadowEnabled = "RM0SubtitleFontShadowEnabled";
        internal const string regRM0SubtitleFontOutlineEnabled = "RM0SubtitleFontOutlineEnabled";
        internal const string regRM0SubtitleRegion1ColourEnabled = "RM0SubtitleRegion1ColourEnabled";
        internal const string regRM0SubtitleBackColourEnabled = "RM0SubtitleBackColourEnabled";
        internal const string regRM0SubtitleFontName1Enabled = "RM0SubtitleFontName1Enabled";
        internal const string regRM0SubtitleFontName1 = "RM0SubtitleFontName1";
        internal const string regRM0SubtitleFontName2 = "RM0SubtitleFontName2";
        //Remote Monitor 2
        internal const string regRM1Name = "RM1Name";
        internal const string regRM1MonitorOption = "RM1MonitorOption";
        internal const string regRM1MonitorOptionCusLeft = "RM1MonitorOptionCustomLeft";
        internal const string regRM1MonitorOptionCusTop = "RM1MonitorOptionCustomTop";
        internal const string regRM1MonitorOptionCusWidth = "RM1MonitorOptionCustomWidth";
        internal const string regRM1MonitorOptionCusHeight = "RM1MonitorOptionCustomHeight";
        internal const string regRM1Region1Colour = "RM1Region1Colour";
        internal const string regRM1Region2Colour = "RM1Region2Colour";
        internal const string regRM1Highlight1Colour = "RM1Highlight1Colour";
        internal const string regRM1Highlight2Colour = "RM1Highlight2Colour";
        internal const string regRM1BackColour = "RM1BackColour";
        internal const string regRM1NotationsColour = "RM1NotationsColour";
        internal const string regRM1ShowNotations = "RM1ShowNotations";
        internal const string regRM1FontSize = "RM1FontSize";
        internal const string regRM1NotationFontFactor = "RM1NotationFontFactor";
        internal const string regRM1FontFormat = "RM1FontFormat";
        internal const string regRM1BackgroundAsLive = "RM1BackgroundAsLive";
        internal const string regRM1SidebarFontSizeCurrentItem = "RM1SidebarFontSizeCurrentItem";
        internal const string regRM1SidebarFontSizeWorshipList = "RM1SidebarFontSizeWorshipList";
        internal const string regRM1SidebarFontSizeNextItem = "RM1SidebarFontSizeNextItem";
        internal const string regRM1SidebarFontSizeMessageHistory = "RM1SidebarFontSizeMessageHistory";
        internal const string regRM1SidebarLayout = "RM1SidebarLayout";
        internal const string regRM1SidebarOrder = "RM1SidebarOrder";
        internal const string regRM1SidebarItems = "RM1SidebarItems";
        internal const string regRM1VerseSplitStyle = "RM1VerseSplitStyle";
        internal const string regRM1MaxSlidesPerVerseView = "RM1MaxSlidesPerVerseView";
        internal const string regRM1ClockDisplay = "RM1ClockDisplay";
        internal const string regRM1DataPanel = "RM1DataPanel";
        internal const string regRM1DataPanelSubtitleMode = "RM1DataPanelSubtitleMode";
        internal const string regRM1CapoOption = "RM1CapoOption";
        internal const string regRM1MainSplit = "RM1MainSplit";
        internal const string regRM1SideASplit = "RM1SideASplit";
        internal const string regRM1SideBSplit = "RM1SideBSplit";
        internal const string regRM1SubSplit = "RM1SubSplit";
        internal const string regRM1Mode = "RM1Mode";
        internal const string regRM1SubtitleVAlign = "RM1SubtitleVAlign";
        internal const string regRM1SubtitleVAlignPos = "RM1SubtitleVAlignPos";
        internal const string regRM1SubtitleFontSize1 = "RM1SubtitleFontSize1";
        internal const string regRM1SubtitleFontSize2 = "RM1SubtitleFontSize2";
        internal const string regRM1SubtitleFontFormat = "RM1SubtitleFontFormat";
        internal const string regRM1SubtitleRegion1Colour = "RM1SubtitleRegion1Colour";
        internal const string regRM1SubtitleRegion2Colour = "RM1SubtitleRegion2Colour";
        internal const string regRM1SubtitleBackColour = "RM1SubtitleBackColour";
        internal const string regRM1SubtitleShadowColour = "RM1SubtitleShadowColour";
        internal const string regRM1SubtitleOutlineColour = "RM1SubtitleOutlineColour";
        internal const string regRM1SubtitleShadowDepth = "RM1SubtitleShadowDepth";
        internal const string regRM1SubtitleOutlineWidth = "RM1SubtitleOutlineWidth";
        internal const string regRM1SubtitleVAlignEnabled = "RM1SubtitleVAlignEnabled";
        internal const string regRM1SubtitleFontSizeEnabled = "RM1SubtitleFontSizeEnabled";
        internal const string regRM1SubtitleFontFormatEnabled = "RM1SubtitleFontFormatEnabled";
        internal const string regRM1SubtitleFontShadowEnabled = "RM1SubtitleFontShadowEnabled";
        internal const string regRM1SubtitleFontOutlineEnabled = "RM1SubtitleFontOutlineEnabled";
        internal const string regRM1SubtitleRegion1ColourEnabled = "RM1SubtitleRegion1ColourEnabled";
        internal const string regRM1SubtitleBackColourEnabled = "RM1SubtitleBackColourEnabled";
        internal const string regRM1SubtitleFontName1Enabled = "RM1SubtitleFontName1Enabled";
        internal const string regRM1SubtitleFontName1 = "RM1SubtitleFontName1";
        internal const string regRM1SubtitleFontName2 = "RM1SubtitleFontName2";
        //Multicast
        internal const string regMulticastPort = "MulticastPort";
        internal const string regMulticastTxEnableLM = "MulticastTxEnableLM";
        internal const string regMulticastTxEnableLS = "MulticastTxEnableLS";
        internal const string regMulticastStageDisplayPassword = "MulticastStageDisplayPassword";
        internal const string regMulticastStageDisplayControllerPassword = "MulticastStageDisplayControllerPassword";
        /// <summary>
        /// The constant is named after the stage display, but its stored string is
        /// "MulticastTxMaxLMClients". Its run-time counterpart is multicastStageDisplayMaxClients,
        /// which starts at 10000.
        /// </summary>
        internal const string regMulticastStageDisplayMaxClients = "MulticastTxMaxLMClients";
        internal const string regMulticastLiveScreenPassword = "MulticastLiveScreenPassword";
        internal const string regMulticastLiveScreenControllerPassword = "MulticastLiveScreenControllerPassword";
        internal const string regMulticastTxMaxLSClients = "MulticastTxMaxLSClients";
        internal const string regMulticastLSNickname = "MulticastLSNickname";
        internal const string regMulticastStageDisplayNickname = "MulticastLMNickname";
        /// <summary>
        /// The six preset message names match the fields multicastPresetMessageText1 to 6 by
        /// number. All of those fields start empty.
        /// </summary>
        internal const string regMulticastPresetMessageText1 = "MulticastPresetMessageText1";
        internal const string regMulticastPresetMessageText2 = "MulticastPresetMessageText2";
        internal const string regMulticastPresetMessageText3 = "MulticastPresetMessageText3";
        internal const string regMulticastPresetMessageText4 = "MulticastPresetMessageText4";
        internal const string regMulticastPresetMessageText5 = "MulticastPresetMessageText5";
        internal const string regMulticastPresetMessageText6 = "MulticastPresetMessageText6";
        /// <summary>
        /// The settings for the receiving side are stored with a RemoteLM or RemoteLS prefix, which
        /// separates them from the sending side's Multicast names above.
        /// </summary>
        internal const string regReceiveStageDisplayIP = "RemoteLMIP";
        internal const string regReceiveStageDisplayPort = "RemoteLMPort";
        internal const string regReceiveStageDisplayPassword = "RemoteLMPassword";
        internal const string regReceiveStageDisplayControllerPassword = "RemoteLMControllerPassword";
        internal const string regReceiveStageDisplayControllerEnabled = "RemoteLMControllerEnabled";
        internal const string regReceiveLiveScreenIP = "RemoteLSIP";
        internal const string regReceiveLiveScreenPort = "RemoteLSPort";
        internal const string regReceiveLiveScreenPassword = "RemoteLSPassword";
        internal const string regReceiveLiveScreenControllerPassword = "RemoteLSControllerPassword";
        internal const string regReceiveLiveScreenControllerEnabled = "RemoteLSControllerEnabled";
        //Updated Jump To options
        internal const string regJumpToA = "JumpToA";
        internal const string regJumpToB = "JumpToB";
        internal const string regJumpToC = "JumpToC";
        internal const string regJumpToD = "JumpToD";
        //Alert Screen
        internal const string regMessageAlertDuration = "MessageAlertDuration";
        internal const string regMessageAlertTextColour = "MessageAlertTextColour";
        internal const string regMessageAlertBackColour = "MessageAlertBackColour";
        internal const string regMessageAlertTextAlign = "MessageAlertTextAlign";
        internal const string regMessageAlertVerticalAlign = "MessageAlertVerticalAlign";
        internal const string regMessageAlertStyle = "MessageAlertStyle";
        internal const string regMessageAlertFontName = "MessageAlertFontName";
        internal const string regMessageAlertFontSize = "MessageAlertFontSize";
        internal const string regMessageAlertFontFormat = "MessageAlertFontFormat";
        internal const string regReferenceAlertDuration = "ReferenceAlertDuration";
        internal const string regReferenceAlertTextColour = "ReferenceAlertTextColour";
        internal const string regReferenceAlertBackColour = "ReferenceAlertBackColour";
        internal const string regReferenceAlertTextAlign = "ReferenceAlertTextAlign";
        internal const string regReferenceAlertVerticalAlign = "ReferenceAlertVerticalAlign";
        internal const string regReferenceAlertStyle = "ReferenceAlertStyle";
        internal const string regReferenceAlertFontName = "ReferenceAlertFontName";
        internal const string regReferenceAlertFontSize = "ReferenceAlertFontSize";
        internal const string regReferenceAlertFontFormat = "ReferenceAlertFontFormat";
        /// <summary>
        /// Source, pick switch, blank-if-not-found, pick name, substitute and separator are stored
        /// as six separate values. Their working fields start at 0, false, false, empty, empty and
        /// ",".
        /// </summary>
        internal const string regReferenceAlertSource = "ReferenceAlertSource";
        internal const string regReferenceAlertUsePick = "ReferenceAlertUsePick";
        internal const string regReferenceAlertBlankIfPickNotFound = "ReferenceAlertBlankIfPickNotFound";
        internal const string regReferenceAlertPickName = "ReferenceAlertPickName";
        internal const string regReferenceAlertPickSubstitute = "ReferenceAlertPickSubstitute";
        internal const string regReferenceAlertPickSeparator = "ReferenceAlertPickSeparator";
        //Clock extra options
        internal const string regClock1TextColour = "Clock1TextColour";
        internal const string regClock1BackColour = "Clock1BackColour";
        internal const string regClock1TextAlign = "Clock1TextAlign";
        internal const string regClock1VerticalAlign = "Clock1VerticalAlign";
        internal const string regClock1Style = "Clock1Style";
        internal const string regClock1FontName = "Clock1FontName";
        internal const string regClock1FontSize = "Clock1FontSize";
        internal const string regClock1FontFormat = "Clock1FontFormat";
        /// <summary>
        /// This reads as Clock1 followed by 12HourFormat, not as clock 112. The same pattern gives
        /// Clock212HourFormat through Clock512HourFormat.
        /// </summary>
        internal const string regClock112HourFormat = "Clock112HourFormat";
        internal const string regClock2TextColour = "Clock2TextColour";
        internal const string regClock2BackColour = "Clock2BackColour";
        internal const string regClock2TextAlign = "Clock2TextAlign";
        internal const string regClock2VerticalAlign = "Clock2VerticalAlign";
        internal const string regClock2Style = "Clock2Style";
        internal const string regClock2FontName = "Clock2FontName";
        internal const string regClock2FontSize = "Clock2FontSize";
        internal const string regClock2FontFormat = "Clock2FontFormat";
        internal const string regClock212HourFormat = "Clock212HourFormat";
        internal const string regClock3TextColour = "Clock3TextColour";
        internal const string regClock3BackColour = "Clock3BackColour";
        internal const string regClock3TextAlign = "Clock3TextAlign";
        internal const string regClock3VerticalAlign = "Clock3VerticalAlign";
        internal const string regClock3Style = "Clock3Style";
        internal const string regClock3FontName = "Clock3FontName";
        internal const string regClock3FontSize = "Clock3FontSize";
        internal const string regClock3FontFormat = "Clock3FontFormat";
        internal const string regClock312HourFormat = "Clock312HourFormat";
        /// <summary>
        /// This single format name sits in the middle of the per-clock blocks but carries no clock
        /// number, so it is one shared value rather than a per-clock one.
        /// </summary>
        internal const string regClockTimeDisplayFormat = "ClockTimeDisplayFormat";
        internal const string regClock4TextColour = "Clock4TextColour";
        internal const string regClock4BackColour = "Clock4BackColour";
        internal const string regClock4TextAlign = "Clock4TextAlign";
        internal const string regClock4VerticalAlign = "Clock4VerticalAlign";
        internal const string regClock4Style = "Clock4Style";
        internal const string regClock4FontName = "Clock4FontName";
        internal const string regClock4FontSize = "Clock4FontSize";
        internal const string regClock4FontFormat = "Clock4FontFormat";
        internal const string regClock412HourFormat = "Clock412HourFormat";
        internal const string regClock5TextColour = "Clock5TextColour";
        internal const string regClock5BackColour = "Clock5BackColour";
        internal const string regClock5TextAlign = "Clock5TextAlign";
        internal const string regClock5VerticalAlign = "Clock5VerticalAlign";
        internal const string regClock5Style = "Clock5Style";
        internal const string regClock5FontName = "Clock5FontName";
        internal const string regClock5FontSize = "Clock5FontSize";
        internal const string regClock5FontFormat = "Clock5FontFormat";
        internal const string regClock512HourFormat = "Clock512HourFormat";
        //Front screen Info options
        internal const string regFrontpageInfoScreenPrefix = "FrontpageInfoScreenPrefix";
        /// <summary>
        /// The matching fields start with option 1 and the prefix "a-".
        /// </summary>
        internal const string regFrontpageInfoScreenSelectedOption = "FrontpageInfoScreenSelectedOption";

        internal const string regFullScreenAlertTextAlign = "FullScreenAlertTextAlign";
        internal const string regFullScreenAlertVerticalAlign = "FullScreenAlertVerticalAlign";
        internal const string regFullScreenAlertFontName = "FullScreenAlertFontName";
        internal const string regFullScreenAlertFontSize = "FullScreenAlertFontSize";
        internal const string regFullScreenAlertFontFormat = "FullScreenAlertFontFormat";
        internal const string regFullScreenAlertTextColour = "FullScreenAlertTextColour";
        //Other items
        internal const string regFocusedTextRegionColour = "FocusedBackColour";
        internal const string regTextRegionSlideTextColour = "SelectedSlideTextColour";
        internal const string regTextRegionSlideBackColour = "SelectedSlideBackColour";
        internal const string regUseFocusedTextRegionColour = "UseFocusedBackColour";
        internal const string regHTMLPublisher = "HTML_Publisher";
        internal const string regHTMLWeb = "HTML_Web";
        internal const string regHTMLInfo1 = "HTML_Info1";
        internal const string regHTMLDate = "HTML_Date";
        internal const string regHTMLMusicLink = "HTML_Musiclink";
        internal const string regHTMLShowIndex = "HTML_ShowIndex";
        internal const string regHTMLShowNumbers = "HTML_ShowNumbers";
        internal const string regHTMLShowChorusItalics = "HTML_ShowChorusItalics";
        internal const string regHTMLShowBookRef = "HTML_ShowBookReference";
        internal const string regHTMLShowCcliSongNumber = "HTML_ShowCcliSongNumber";
        internal const string regHTMLShowUserRef = "HTML_ShowUserReference";
        internal const string regHTMLDoubleByte = "HTML_DoubleByte";
        internal const string regHTMLDocumentOption = "HTML_DocumentOption";
        internal const string regHTMLRTFFontSize = "HTML_RTFFontSize";
        internal const string regShadowFontDepth = "ShadowFontDepth";
        internal const string regOutlineFontWidth = "OutlineFontWidth";
        internal const string regExportExtension = "Export_ext";
        internal const string regAutoRotateOn = "AutoRotateOn";
        internal const string regAutoRotateStyle = "AutoRotateStyle";
        /// <summary>
        /// The stored string says Clock where the constant says Time. The same holds for the
        /// countdown type and the three countdown values below.
        /// </summary>
        internal const string regTimeStyle = "ClockStyle";
        internal const string regTimeCountdownType = "ClockCountdownType";
        internal const string regTimeCountdown1Value = "ClockCountdown1Value";
        internal const string regTimeCountdown2Value = "ClockCountdown2Value";
        internal const string regTimeCountdown3Value = "ClockCountdown3Value";
        internal const string regClockShowOnLiveScreens = "ClockShowOnLiveScreens";
        internal const string regClockShowOnSubtitleScreens = "ClockShowOnSubtitleScreens";
        internal const string regClockShowOnGridScreens = "ClockShowOnGridScreens";
        internal const string regAutoStartPresetTimeValue = "AutoStartPresetTimeValue";
        internal const string regAutoStartLoadEarly = "AutoStartLoadEarly";
        internal const string regAutoStartSortListOption = "AutoStartSortListOption";
        internal const string regNotationFontFactor = "NotationFontFactor";
        internal const string regExternalListing = "ExternalListing";
        internal const string regLiveCamNumber = "LiveCamNumber";
        internal const string regLiveCamMute = "LiveCamMute";
        internal const string regLiveCamVolume = "LiveCamVolume";
        internal const string regLiveCamBalance = "LiveCamBalance";
        internal const string regLiveCamWidescreen = "LiveCamWidescreen";
        internal const string regLiveCamNoPanelOverlay = "LiveCamNoPanelOverlay";
        internal const string regCheckForUpdates = "CheckForUpdates";
        internal const string regCheckForUpdatesIncludeBeta = "CheckForUpdatesIncludeBeta";
        internal const string regSlideShowRotateGap = "SlideShowRotateGap";
        internal const string regSlideShowDisplayOrder = "SlideShowDisplayOrder";
        internal const string regSlideShowSlideTransition = "SlideShowSlideTransition";
        /// <summary>
        /// The stored string "SlideShowSlideMaxImages" has an extra Slide that the constant name
        /// lacks. Its working field slideShowMaxImages starts at 100.
        /// </summary>
        internal const string regSlideShowMaxImages = "SlideShowSlideMaxImages";
        internal const string regDefaultUserProfile = "regDefaultUserProfile";
        internal const string regDisableDataPanelWithPrefixString = "DisableDataPanelWithPrefixString";
        internal const string regDisableDataPanelWithPrefixStatus = "DisableDataPanelWithPrefixStatus";
        /// <summary>
        /// A static field, not a const, naming the stored value behind the SystemLastStarted field
        /// further down, which starts empty.
        /// </summary>
        internal static string regSystemLastStarted = "SystemLastStarted";

        /// <summary>
        /// This has no initializer, so it is null, not an empty string, until something assigns it.
        /// The same applies to the other reference fields in this class that have no initializer.
        /// </summary>
        internal static string AssignedVeldaTraDir;
        /// <summary>
        /// DateTime fields without an initializer start at DateTime.MinValue, not at the current
        /// time.
        /// </summary>
        internal static DateTime PerformanceStartTime;
        internal static DateTime MusicBuildStartTime;
        internal const string pinEncyptionKey = "PIN_ENCRYPTION_KEY_PLACEHOLDER";
        /// <summary>
        /// An enum field without an initializer starts at the value 0 of its enum.
        /// </summary>
        internal static CommonEnums.ReinstallRequired InstallationType;
        internal static string[] sArray;
        internal static string[] xArray;
        /// <summary>
        /// The four Bible definition fields are null until assigned, so any code that reads them
        /// must run after they are set.
        /// </summary>
        internal static OneBibleDef MainBibleR1;
        internal static OneBibleDef MainBibleR2;
        internal static OneBibleDef adHocBiblesR1;
        internal static OneBibleDef adhocBiblesR2;
        internal static int MaxBackgroundStyleIndex;
        internal static string EULA;
        internal static string SelectedListName;
        /// <summary>
        /// Unlike the other lists in this class, this list is never created here. It stays null
        /// until assigned, so calling Add on it before then throws.
        /// </summary>
        internal static List<OneItemAdminItemStructure> InstalledItemsDatabases;
        internal static string Lookup_NameSelected;
        internal static string Lookup_NameBookRef;
        internal static string Lookup_NameUserRef;
        /// <summary>
        /// This and UnicodeEncoder are the only instance fields in the class. Each CommonValues
        /// object gets its own copy, and static code cannot reach them without an instance.
        /// </summary>
        public long MainFormHwnd;
        /// <summary>
        /// A Color field without an initializer is default(Color), which is Color.Empty: IsEmpty is
        /// true and every component is 0.
        /// </summary>
        public static Color PanelTextColour;
        public static Color PanelBackColour;
        internal static string RTFNewLine;
        internal static int MoveToFolder;
        internal static int CopyToFolder;
        internal static int ExternalMoveFolder;
        internal static int ExternalCopyFolder;

        /// <summary>
        /// Static rather than const, and it is read by DefaultDBFileNameFullPath_v410Beta1 further
        /// down. That initializer runs later in textual order, so this value is already set when it
        /// runs.
        /// </summary>
        internal static String DefaultDorneRexDir_v410Beta = @"C:\DorneRexData";
        internal static string tempItemsSettingsFileName = "";
        internal static string tempBibleSettingsFileName = "";
        internal static string tempUsagesFileNameMDB = "";
        //below variables used for v420 MDBs
        internal static string BibleSettingsFileNameMDB = "";
        internal static string UsagesFileNameMDB = "";
        internal static string ItemsSettingsFileNameMDB = "";
        internal static string ConnectStringMainDbMDB = "";
        internal static string ConnectStringItemsSettingsDbMDB = "";
        internal static string ConnectStringUsageDbMDB = "";
        internal static string ConnectStringBibleDbMDB = "";
        internal static string ExportFileName = "";
        internal static string UsagesAdminFullPathFileName = "";
        internal static string BiblesAdminFullPathFileName = "";


        /// <summary>
        /// The two items admin paths go with two different file names further down: LyricsAdmin.db
        /// for the V5b3 form and DatabasesAdmin.db otherwise.
        /// </summary>
        internal static string ItemsAdminFullPathFileNameV5b3 = "";
        internal static string ItemsAdminFullPathFileName = "";
        internal static Boolean exitApplication = false;
        //Directory characteristic
        internal const String DefaultVeldaTraDataDirName = "VeldatraData";
        /// <summary>
        /// These two roots are fixed drive paths. DefaultVeldaTraDirFullPath, by contrast, depends
        /// on the current user's Documents folder.
        /// </summary>
        internal const String DefaultDorneRexDir_v4 = @"C:\DorneRex";
        internal const String DefaultVeldaTraDir_v5Beta1 = @"C:\VeldaTraData";
        /// <summary>
        /// This resolves to the user's Documents folder plus "VeldatraData". It is evaluated once
        /// at type load.
        /// </summary>
        internal static String DefaultVeldaTraDirFullPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), DefaultVeldaTraDataDirName);
        internal static String DefaultInfoScreenDirName = "InfoScreen Items";

        /// <summary>
        /// The Default...Dir values built from this are relative. For example, DefaultItemsDir is
        /// Admin\LyricsDatabases, and it only becomes a full path when combined with a data root
        /// such as DefaultVeldaTraDirFullPath.
        /// </summary>
        internal const String DefaultSysDir = "Admin";
        internal const String ItemsDirName = "LyricsDatabases";
        internal const String DatabasesDirName = "Databases";
        internal const String BiblesDirName = "HolyBibles";
        internal const String PraiseBooksDirName = "PraiseBooks";
        internal const String BookletsDirName = "Booklets";
        internal const String TemplatesDirName = "Templates";
        internal const String UserProfilesDirName = "UserProfiles";
        internal const String SettingsDirName = "Settings";
        internal const String WorshipListsDirName = "WorshipLists";
        internal const String SchedulesDirName = "Schedules";
        internal const String WorshipListsTemplatesDir_v4Name = "WorshipListsTemplates";
        /// <summary>
        /// Equal to WorshipListsDirName, and SchedulesTemplatesDirName equals SchedulesDirName. The
        /// full paths still differ because template names go under Templates: Admin\WorshipLists
        /// versus Admin\Templates\WorshipLists.
        /// </summary>
        internal const String WorshipListsTemplatesDirName = "WorshipLists";
        internal const String SchedulesTemplatesDirName = "Schedules";
        internal const String PraiseBooksTemplatesDirName = "PraiseBooks";
        internal const String BookletsTemplatesDirName = "Booklets";
        internal const String IndividualSettingsTemplatesDirName = "Individuals";
        internal const String LanguagesDirName = "Languages";
        /// <summary>
        /// Same string as BiblesDirName, so both names refer to a folder called HolyBibles.
        /// </summary>
        internal const String DefaultHBDir_v4Name = "HolyBibles";
        internal const String DefaultDBDir_v4Name = "Database";
        internal const String DefaultIndividualSettingsTemplatesDir_v4Name = "SettingsTemplates";
        /// <summary>
        /// Path.Combine joins with the Windows separator, so this is Admin\LyricsDatabases. The
        /// lines below follow the same pattern with their own folder names.
        /// </summary>
        internal static String DefaultItemsDir = Path.Combine(DefaultSysDir, ItemsDirName);
        internal static String DefaultDatabasesDir = Path.Combine(DefaultSysDir, DatabasesDirName);
        internal static String DefaultBiblesDir = Path.Combine(DefaultSysDir, BiblesDirName);
        internal static String DefaultPraiseBooksDir = Path.Combine(DefaultSysDir, PraiseBooksDirName);
        internal static String DefaultBookletsDir = Path.Combine(DefaultSysDir, BookletsDirName);
        /// <summary>
        /// Admin\Templates. It is a static field, not a const, so the template paths that combine
        /// it must stay declared after it, as they are here.
        /// </summary>
        internal static String DefaultTemplatesDir = Path.Combine(DefaultSysDir, TemplatesDirName);
        internal static String DefaultUserProfilesDir = Path.Combine(DefaultSysDir, UserProfilesDirName);
        internal static String DefaultSettingsDir = Path.Combine(DefaultSysDir, SettingsDirName);
        internal static String DefaultWorshipListsDir = Path.Combine(DefaultSysDir, WorshipListsDirName);
        internal static String DefaultSchedulesDir = Path.Combine(DefaultSysDir, SchedulesDirName);
        /// <summary>
        /// Admin\Templates\WorshipListsTemplates, which is a different folder from the
        /// Admin\Templates\WorshipLists on the next line.
        /// </summary>
        internal static String DefaultWorshipListsTemplatesDir_v4 = Path.Combine(DefaultTemplatesDir, WorshipListsTemplatesDir_v4Name);
        internal static String DefaultWorshipListsTemplatesDir = Path.Combine(DefaultTemplatesDir, WorshipListsTemplatesDirName);
        internal static String DefaultSchedulesTemplatesDir = Path.Combine(DefaultTemplatesDir, SchedulesTemplatesDirName);
        internal static String DefaultPraiseBooksTemplatesDir = Path.Combine(DefaultTemplatesDir, PraiseBooksTemplatesDirName);
        internal static String DefaultBookletsTemplatesDir = Path.Combine(DefaultTemplatesDir, BookletsTemplatesDirName);
        internal static String DefaultIndividualSettingsTemplatesDir = Path.Combine(DefaultTemplatesDir, IndividualSettingsTemplatesDirName);
        /// <summary>
        /// Admin\Languages under the data root. This is a different folder from
        /// AppSystemLanguagesDir, which sits under the program's own System folder.
        /// </summary>
        internal static String DefaultLanguagesDir = Path.Combine(DefaultSysDir, LanguagesDirName);
        //below variables used for v4 DorneRex folder
        internal static String DefaultDBDir_v4 = Path.Combine(DefaultSysDir, DefaultDBDir_v4Name);
        internal static String DefaultIndividualSettingsTemplatesDir_v4 = Path.Combine(DefaultTemplatesDir, DefaultIndividualSettingsTemplatesDir_v4Name);

        internal const String DefaultMediaDir = "Media";
        internal const String DefaultImagesDir = "Images";
        internal const String DefaultDocumentsDir = "Documents";
        internal const String DefaultOutputsDir = "Outputs";
        internal const String DefaultHTMLDir = "Html";
        internal const String PackagesDirName = "Packages";
        internal const String ImportedSchedulesDirName = "ImportedItems";
        internal const String ExportedSchedulesDirName = "ExportedSchedules";
        /// <summary>
        /// Files\Images and Files\Media, relative sub-folders with "Files" written as a literal.
        /// </summary>
        internal static String DefaultImportExportImagesSubDir = Path.Combine("Files", DefaultImagesDir);
        internal static String DefaultImportExportMediaSubDir = Path.Combine("Files", DefaultMediaDir);
        /// <summary>
        /// The folder name that FullPathVeldaTraTempDir places under the system temp folder.
        /// </summary>
        internal const String DefaultTempFolder = "TES170814";
        //Database files
        //below variables used for v4 DorneRexDb database
        internal const String DefaultDBFilenameOld = "VeldaTraDb-Old.mdb";
        internal const String DefaultDBFilename_v4 = "DorneRexDb.mdb";
        internal const String DefaultDBFilename_Beta1_v5 = "VeldatraDb.mdb";
        /// <summary>
        /// Path.Combine drops nothing here because no later part is rooted. The result is
        /// C:\DorneRex\Admin\Database\DorneRexDb.mdb.
        /// </summary>
        internal static String DefaultDBFileNameFullPath_v4 = Path.Combine(DefaultDorneRexDir_v4, DefaultDBDir_v4, DefaultDBFilename_v4);
        /// <summary>
        /// Same pattern as the line above with a different root:
        /// C:\DorneRexData\Admin\Database\DorneRexDb.mdb.
        /// </summary>
        internal static String DefaultDBFileNameFullPath_v410Beta1 = Path.Combine(DefaultDorneRexDir_v410Beta, DefaultDBDir_v4, DefaultDBFilename_v4);
        /// <summary>
        /// C:\VeldaTraData\Admin\Database\VeldatraDb.mdb.
        /// </summary>
        internal static String DefaultDBFileNameFullPath_v5Beta1 = Path.Combine(DefaultVeldaTraDir_v5Beta1, DefaultDBDir_v4, DefaultDBFilename_Beta1_v5);
        /// <summary>
        /// This gives e.g. Documents\VeldatraData\Admin\Settings\DatabasesAdmin.db. It may use
        /// DefaultItemsAdminFilename before its declaration because that is a const.
        /// </summary>
        internal static String DefaultItemsFileNameFullPath_v5 = Path.Combine(DefaultVeldaTraDirFullPath, DefaultSettingsDir, DefaultItemsAdminFilename);
        /// <summary>
        /// Documents\VeldatraData\Admin\Settings\DorneRexDb.mdb. It uses the same file name as the
        /// v4 database but puts it in the Settings folder.
        /// </summary>
        internal static String DefaultDBFileNameFullPath_v4inV5 = Path.Combine(DefaultVeldaTraDirFullPath, DefaultSettingsDir, DefaultDBFilename_v4);
        internal const String DefaultBibleDBFilename_v4 = "EsBiblesList.mdb";
        internal const String DefaultUsageFilename_v4 = "EsUsage.mdb";
        internal const String DefaultItemsSettingsFilenameMDB = "LyricsSettings.mdb";
        /// <summary>
        /// Same string as DefaultItemsSettingsFilenameMDB on the line above, so both constants name
        /// the same file.
        /// </summary>
        internal const String DefaultItemsListFilenameMDB = "LyricsSettings.mdb";
        internal const String DefaultBibleDBFilenameMDB = "BibleSettings.mdb";
        internal const String DefaultUsagesFilenameMDB = "Usages.mdb";
        /// <summary>
        /// Usages.db and Usages.mdb differ only by extension, so code that strips extensions would
        /// treat them as the same name.
        /// </summary>
        internal const String DefaultUsagesFilename = "Usages.db";
        internal const String DefaultBibleAdminFilename = "BiblesAdmin.db";
        internal const String DefaultItemsAdminFilenameV5b3 = "LyricsAdmin.db";
        internal const String DefaultItemsAdminFilename = "DatabasesAdmin.db";
        internal const String DefaultAlertsFilename = "Alerts.txt";
        internal const String DefaultPrefixFilename = "PrefixAlert.txt";
        internal const String DefaultAudioExtensionFilename = "AudioExtensions.txt";
        internal const String DefaultVideoExtensionFilename = "VideoExtensions.txt";
        internal const String DefaultSpecialTitlesFilename = "SpecialTitles.txt";
        internal const String DefaultLanguagesFilename = "InterfaceLanguages.txt";
        internal const String DefaultInfoScreensDir = "InfoScreens";
        /// <summary>
        /// The schedule and booklet templates share the file name Default.est. Only the folder each
        /// is combined with tells them apart.
        /// </summary>
        internal const String DefaultScheduleTemplateName = "Default.est";
        internal const String DefaultBookletTemplateName = "Default.est";
        internal const String DefaultScheduleName = "Worship Service";
        internal const String DefaultBookletName = "Booklet1";
        //Installation folder structure
        internal static String AppSystemDir = Path.Combine(Application.StartupPath, textSystem);
        internal static String AppSystemLanguagesDir = Path.Combine(AppSystemDir, textLanguages);
        internal static String AppSystemSetupfilesDir = Path.Combine(AppSystemDir, textSetupfiles);
        internal static String AppSystemBackgroundsDir = Path.Combine(AppSystemDir, textBackgrounds);
        internal static String AppSystemBiblesDir = Path.Combine(AppSystemDir, textBibles);
        internal static String AppSystemItemsDir = Path.Combine(AppSystemDir, textItems);
        /// <summary>
        /// Built from the Setupfiles folder, not directly from System:
        /// &lt;startup&gt;\System\Setupfiles\Examples.
        /// </summary>
        internal static String AppSystemExamplesDir = Path.Combine(AppSystemSetupfilesDir, textExamples);
        /// <summary>
        /// This gives &lt;startup&gt;\System\Setupfiles\VeldaTraHelp.chm.
        /// </summary>
        internal static String HelpFile_Location = Path.Combine(AppSystemSetupfilesDir, "VeldaTraHelp.chm");
        //Settings Files
        internal static String SettingsRootDir = "";
        internal static String RelocateSettingsRootDir = ""; //Used to transfer settings folder location selection from options to registry (when en masse saving from main menu)

        //Presets for dataset create
        internal static String datasetFilename = "veldatradataset.zip";
        internal static List<String> datasetQRList = new List<String>();

        internal const String settingsRootNode = "VeldaTraSettings";
        /// <summary>
        /// The machine name is trimmed but the user name is not. For example, machine "PC1" and
        /// user "sam" give "PC1-sam".
        /// </summary>
        internal static String defaultUserProfileSettingsID = Environment.MachineName.Trim() + "-" + Environment.UserName;
        internal static String defaultSharedProfileSettingsID = "Shared";
        /// <summary>
        /// Both documents are null until loaded, so reading a node from them before that throws.
        /// </summary>
        internal static XmlDocument xmlDoc_ProfileSettings = null;
        internal static XmlDocument xmlDoc_InitialConfig = null;
        internal const String initialConfigFileName = "InitialConfig.xml";

        //Software version details
        internal const String portableText = "Portable";

        internal const String SystemLanguagesDirMarker = "SysLang";
        internal const String textPreview = "Preview";
        internal const String textOutput = "Output";
        /// <summary>
        /// These text constants supply the folder names in the AppSystem... paths above.
        /// </summary>
        internal const String textSystem = "System";
        internal const String textLanguages = "Languages";
        internal const String textSetupfiles = "Setupfiles";
        internal const String textBackgrounds = "Backgrounds";
        internal const String textFiles = "Files";
        internal const String textBibles = "Bibles";
        internal const String textItems = "Items";
        internal const String textExamples = "Examples";
        internal const String textAa = "Aa";
        internal static String SystemLastStarted = "";


        internal static bool doWebsiteCheck = true;
        internal static bool generalSettingsFormOpen = false;
        internal static bool generalSettingsApplyRequested = false;
        internal static bool mainShowStatusBar = true;
        internal static bool mainShowPanelHeadings = true;
        internal static String ExtractTextDir = "";
        internal static String SystemID = "";
        internal static bool RestoreDefaultItems = false;
        internal static bool RestoreImagesFolder = false;
        internal static Boolean InitialSaveSettingsDone = false;
        internal static Boolean RegistryDataPresent = false;
        internal static bool Pre410DetailsInDatabase = false;
        /// <summary>
        /// A zero TimeSpan made from 0 ticks, the same as TimeSpan.Zero.
        /// </summary>
        internal static TimeSpan MusicBuildLapseTime = new TimeSpan(0L);
        internal static Boolean MusicBuildContinue = true;
        //Main data characteristic
        internal const String ESFormatSymEnd = "]";
        internal const String ESFormatSymStart = "[";
        /// <summary>
        /// Single-letter type markers. INFileSym shares "I" with FileLinkIntSym further down, so a
        /// lone "I" can only be read correctly from its context.
        /// </summary>
        internal const String WDFileSym = "W";
        internal const String JPFileSym = "J";
        internal const String INFileSym = "I";
        internal const String TXFileSym = "T";
        internal const String BIFileSym = "B";
        internal const String PPFileSym = "P";
        internal const String DBFileSym = "D";
        internal const String MDFileSym = "M";
        internal const String GAFileSym = "G";
        internal const String QMFileSym = "Q";
        internal const String FDFileSym = "F";
        //Symbols to frame the song/item
        internal const String musicSymBracketed = " <♫>";
        internal const String playSymBracketed = " <▶>";
        internal const String playPauseSymBracketed = " <⏯>";
        internal const String playSym = "▶";
        internal const String openCircleSym = "↻";
        internal const String upPreviousSym = "ᐃ";
        internal const String downPreviousSym = "ᐁ";
        //Legacy verse start characters
        internal const String verseCharacterINTRO = "i";
        internal const String verseCharacterCHORUS = "c";
        internal const String verseCharacterCHORUS2 = "d";
        internal const String verseCharacterCHORUS3 = "f";
        internal const String verseCharacterCHORUS4 = "g";
        internal const String verseCharacterBRIDGE = "b";
        internal const String verseCharacterBRIDGE2 = "w";
        internal const String verseCharacterBRIDGE3 = "x";
        internal const String verseCharacterBRIDGE4 = "y";
        internal const String verseCharacterPRECHORUS = "p";
        internal const String verseCharacterPRECHORUS2 = "q";
        internal const String verseCharacterPRECHORUS3 = "m";
        internal const String verseCharacterPRECHORUS4 = "n";
        internal const String verseCharacterTAG = "t";
        internal const String verseCharacterENDING = "e";
        //Constants used to identify item formating
        internal const String WorshipListOutputIndicator = "O";
        /// <summary>
        /// NotationsSeparator, HBSeparator and BibleverseSymPassageSeparator are all ';'. Splitting
        /// on ';' therefore cannot tell which of these roles a piece came from.
        /// </summary>
        internal const char NotationsSeparator = ';';
        /// <summary>
        /// (char)0x3E is the ASCII '&gt;', so this is the char form of FieldSeparatorString on the
        /// next line.
        /// </summary>
        internal const char FieldSeparator = (char)0x3E;
        internal const String FieldSeparatorString = ">";
        //Bible constants
        internal const char HBSeparator = ';';
        internal const char BibleverseSymPassageSeparator = ';';
        /// <summary>
        /// Unlike the ';' used between passages elsewhere, stored passages are separated with '#'.
        /// </summary>
        internal const char BibleverseSymStoredPassageSeparator = '#';
        internal const char BibleverseSymVerseSeparator = ',';
        internal const char BibleverseSymVerse = ':';
        internal const char BibleverseSymTo = '-';
        internal const char BibleverseSymDot = '.';
        /// <summary>
        /// Both letter cases are kept as separate chars, so matching either one needs two
        /// comparisons or a case-insensitive one.
        /// </summary>
        internal const char BibleverseSymv = 'v';
        internal const char BibleverseSymV = 'V';
        //SQL and DAO seach syntax
        internal const String SQLWildCard = "%";
        internal const String DAOWildCard = "*";
        //Zip files
        internal const String ZipRootFolderIndicator = "/";
        //Schedule Item formatting
        internal const Char ESSongFormatSym = '*';
        internal const Char ESSequenceSeparator = ',';
        /// <summary>
        /// All three prefixes begin with "[", so a check should test the full two-char prefix to
        /// tell notation, sequence and title apart.
        /// </summary>
        internal const String ESFormatNotation = "[~";
        internal const String ESFormatSeq = "[@";
        internal const String ESFormatTitle = "[>";
        internal const String ESFormatSubNotationStart = "(";
        internal const String ESFormatSubNotationEnd = ")";
        internal const String ESFormatLeftAngle = "<";
        /// <summary>
        /// "&gt;" is also the value of FieldSeparatorString, DelimitSym and ShowSettingSym, so a
        /// '&gt;' in item text can belong to any of these roles.
        /// </summary>
        internal const String ESFormatRightAngle = ">";
        /// <summary>
        /// The escaped XML forms of '"', '&lt;' and '&gt;'. When escaping text, '&amp;' has to be
        /// replaced first, or the '&amp;' these entities bring in would be escaped a second time.
        /// </summary>
        internal const String XMLQuote = "&quot;";
        internal const String XMLLeftAngle = "&lt;";
        internal const String XMLRightAngle = "&gt;";
        //Language processing
        internal const String LanguageDefaultSym = "*";
        internal const String LanguageEnglishSym = "|";
        //RTF constants
        internal static string RTFLineSpacing;
        /// <summary>
        /// RTF control words end at the first character that is not a letter or a digit. These tags
        /// carry no trailing space, so the text after them needs a delimiter. Without one, "\b"
        /// followed by "old" reads as the control word "\bold".
        /// </summary>
        internal const String boldRtfTag = @"\b";
        internal const String italicRtfTag = @"\i";
        internal const String underlineRtfTag = @"\ul";
        internal const String unBoldRtfTag = @"\b0";
        internal const String unItalicRtfTag = @"\i0";
        internal const String unUnderlineRtfTag = @"\ulnone";
        //HTML constants
        internal const String boldHtmlTag = @"<b>";
        internal const String italicHtmlTag = @"<i>";
        /// <summary>
        /// Italic has two accepted spellings, &lt;i&gt; and &lt;em&gt;, so code that detects
        /// italics must check both start tags and both end tags.
        /// </summary>
        internal const String italic2HtmlTag = @"<em>";
        internal const String underlineHtmlTag = @"<u>";
        internal const String unBoldHtmlTag = @"</b>";
        internal const String unItalicHtmlTag = @"</i>";
        internal const String unItalic2HtmlTag = @"</em>";
        internal const String unUnderlineHtmlTag = @"</u>";
        internal const String dotdotdot = "...";
        internal const String superscriptHtmlTagStart = "<sup>";
        internal const String superscriptHtmlTagEnd = "</sup>";
        /// <summary>
        /// Region-2 text is marked with the same &lt;b&gt; tags as bold, so after HTML output the
        /// two look the same and cannot be told apart.
        /// </summary>
        internal const String asRegion2HtmlTagStart = "<b>";
        internal const String asRegion2HtmlTagStop = "</b>";

        /// <summary>
        /// The start and stop markers are control chars 2 and 3, not printable chars, so they never
        /// clash with the visible markup constants in this class.
        /// </summary>
        internal const char asRegion2InternalStart = (char)2; //start of text marker
        internal const char asRegion2InternalStop = (char)3;
        //File extensions
        internal const String RTF_Ext = ".rtf";
        internal const String TEXT_Ext = ".txt";
        internal const String Info_Ext = ".esi";
        internal const String WORD_Ext = ".doc";
        internal const String PP_Ext = ".ppt";
        internal const String WORDX_Ext = ".docx";
        internal const String PPX_Ext = ".pptx";
        /// <summary>
        /// Equal to EST_Ext below, so both constants name the .est extension.
        /// </summary>
        internal const String ESText32_Ext = ".est";
        internal const String ESText_Ext = ".esn";
        internal const String ESFT_Ext = ".esft";
        internal const String ESF_Ext = ".esf";
        internal const String XML_Ext = ".xml";
        internal const String OldList_Ext = ".dat";
        internal const String EST_Ext = ".est";
        internal const String ESW_Ext = ".esw";
        internal const String ESP_Ext = ".esp";
        internal const String SevenZip_Ext = ".7z";
        internal const String ZIP_Ext = ".zip";
        internal const String JPG_Ext = ".jpg";
        internal const String Access_Ext = ".mdb";
        internal const String Accessx_Ext = ".mdbx";
        internal const String SqliteDb_Ext = ".db";
        internal const String Sqlite_Ext = ".sqlite";
        /// <summary>
        /// The two MyBible extensions differ only in letter case. A case-sensitive comparison needs
        /// both, while a case-insensitive one needs only one.
        /// </summary>
        internal const String MyBibleToLower_Ext = ".sqlite3";
        internal const String MyBible_Ext = ".SQLite3";
        internal const String WebPage_Ext = ".htm";
        /// <summary>
        /// Same value as TEXT_Ext.
        /// </summary>
        internal const String TextfileExt = ".txt";
        /// <summary>
        /// Entries are separated by ';', and each one keeps its leading dot. There is no trailing
        /// ';', so Split(';') yields no empty last entry, and the video list on the next line works
        /// the same way.
        /// </summary>
        internal const String audioExtensionsList = ".aac;.adt;.adts;.aif;.aifc;.aiff;.au;.cda;.m4a;.mid;.midi;.mp2;.mp3;.mpa;.rmi;.snd;.wav;.wma";
        internal const String vidioExtensionsList = ".3g2;.3gp;.3gp2;.3gpp;.asf;.avi;.dvr-ms;.ivf;.m1v;.m2ts;.m4v;.mov;.mp4;.mp4v;.mpeg;.mpg;.vob;.wax;.wm;.wms;.wmv;.wmx;.wmz;.wpl;.wvx";
        //Database connection strings
        internal const String OleDbConnectStringDef = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        internal const String ODBCMDBConnectStringDef = "Driver={Microsoft Access Driver (*.mdb, *.accdb)};DBQ=";
        internal const String SQLiteConnectStringDef = "Data Source=";
        //Miscellaneous symbols
        internal const String NotationSym = "»";
        /// <summary>
        /// "b" is also a note name, so whether a 'b' means flat depends on where it stands: in "Bb"
        /// the first letter is the note and the second the flat.
        /// </summary>
        internal const String MusicFlat = "b";
        internal const String MusicSharp = "#";
        internal const String DelimitSym = ">";
        internal const String ShowSettingSym = ">";
        internal const String NewCopyInfoScreenSym = "*NEW*";
        /// <summary>
        /// A single backslash, the Windows folder separator. It differs from
        /// ZipRootFolderIndicator, which is used inside ZIP entries.
        /// </summary>
        internal const String DirSym = "\\";
        //Special characters
        internal const String vbLf = "\n";
        internal const String vbCr = "\r";
        internal const String vbTab = "\t";
        internal const String vbvTab = "\v";
        /// <summary>
        /// Built from the two consts above at compile time: "\r\n", two chars. HeaderLine, by
        /// contrast, is a bare "\n".
        /// </summary>
        internal const String vbCrLf = vbCr + vbLf;
        internal const String HeaderLine = "\n";
        //Alert Data session
        internal static int AlertGap = 200;
        //Alert Message - Alert Becomes a symbol seq - so require 3 columns all together
        internal const String alertNewLine = "[]";
        //Precalculated string combinations to use in input processing
        //v3.1 character combinations
        internal const String est31SongTitle = ESFormatTitle;
        internal const String est31SongTitle2 = FieldSeparatorString + FieldSeparatorString;
        internal const String est31SongFolder = FieldSeparatorString + "f";
        internal const String est31SongCopyright = FieldSeparatorString + "c";
        internal const String est31BookReference = FieldSeparatorString + "r";
        internal const String est31UserReference = FieldSeparatorString + "u";
        internal const String est31CcliSongNumber = FieldSeparatorString + "l";
        internal const String est31SongWriterInfo = FieldSeparatorString + "w";
        internal const String est31SongKey = FieldSeparatorString + "k";
        internal const String est31SongTiming = FieldSeparatorString + "t";
        /// <summary>
        /// The suffix is the digit zero, giving "&gt;0", not the letter O.
        /// </summary>
        internal const String est31SongCapo = FieldSeparatorString + "0";
        internal const String est31SongNumber = FieldSeparatorString + "n";
        internal const String est31SongAdmin1 = FieldSeparatorString + "a";
        internal const String est31SongAdmin2 = FieldSeparatorString + "b";
        internal const String est31Sequence = FieldSeparatorString + "@";
        internal const String est31SongFormat = FieldSeparatorString + "q";
        //Lyrics and notations special characters
        internal const String MediaCaptureSymbol = "<<Capture>>";
        internal const String DrawHorizontalLine = "<<DHL>>";
        internal const String DrawVerticalLine = "<<DVL>>";

        /// <summary>
        /// Starts with a space so it can be appended after a title.
        /// </summary>
        internal const String MissingDBItemTitle = " <Error - Item Not Found>";
        //Information about the item
        internal const String FileLinkExtSym = "E";
        internal const String FileLinkIntSym = "I";
        /// <summary>
        /// Starts with FileLinkExtSym followed by ';', so it also matches a plain prefix test for
        /// "E".
        /// </summary>
        internal const String FileLinkStoredImageMarker = "E;Stored";
        internal static String SymbolsString = "";
        internal const String ImageSubFolderTile = "Tiles";
        internal const String ImageSubFolderCenter = "Center";
        internal const String ImageSubFolderBestFit = "BestFit";
        internal const String ImageSubFolderStretch = "Stretch";
        internal const String ImageSubFolderImportedImages = "ImportedItems Images";
        //Some extra settings
        internal static String CurScheduleNotes = "";
        internal static String scheduleNotes = ""; //latest version of notes in the schedule selected
        internal static String PB_DocumentName = "";
        internal static String PB_FullFileName = "";
        internal static int PB_PrinterSpaces = 0;
        /// <summary>
        /// Same strings as superscriptHtmlTagStart and superscriptHtmlTagEnd above.
        /// </summary>
        internal const string SuperscriptTagStart = "<sup>";
        internal const string SuperscriptTagEnd = "</sup>";
        internal static String EditNotesHeading = "";
        internal static String LanguagesDatafile = "";
        /// <summary>
        /// ReferenceAlertFont is built from this constant. Alert_UserFont and Alert_AdjustedFont
        /// spell the same font name as a literal, so changing this constant changes only the first
        /// of them.
        /// </summary>
        internal const string SansSerifString = "Microsoft Sans Serif";

        internal static bool TabPreviewImagesChanged = false;
        internal static bool TabSourceExternalFilesChanged = false;
        internal static bool TabSourceMediaFolderFilesChanged = false;

        internal const String DefaultEnglish = "English";

        /// <summary>
        /// "@" also begins the two inline time holders below, so a leading '@' alone does not
        /// identify a message ID.
        /// </summary>
        internal const String MessageIDPrefixSymbol = "@";
        internal const String InlineTimeSym = "[time";
        internal const String InlineTimeNowPreHolder = "@tn#";
        internal const String InlineTimeCountdownPreHolder = "@tc#";
        /// <summary>
        /// Four zero digits, a fixed-width holder for a time value.
        /// </summary>
        internal const String InlineTimeHolder = "0000";
        //Check if item exists
        internal const string OnlineHeadingBibles = "<!--veldatrabibles";
        internal const string OnlineHeadingItems = "<!--veldatraitems";
        internal const string OnlineHeadingLanguages = "<!--veldatralanguages";
        internal const string OnlineHeadingEnd = "<!--veldatraend";
        internal const string OnlineHeadingCommentEnd = "-->";

        //Close application
        internal static Boolean LimitedWindowsAccount = false;
        internal static Boolean PortableMode = false;
        internal static Boolean InitConfigRequired = false;
        internal static Boolean DataFolderChanged = false;
        internal static Boolean RelocateVeldatraFolder = false;
        internal static Boolean Beta3Detected = false;
        internal static Boolean justMigratedfrom4to5 = false;

        /// <summary>
        /// Missing.Value marks an omitted optional argument in COM interop calls. DefaultMissingArg
        /// holds the same value but is readonly, so it cannot be reassigned.
        /// </summary>
        internal static object missing = System.Reflection.Missing.Value;
        /// <summary>
        /// Allocated when the type loads as 32000 null slots; the strings themselves are created
        /// only when stored.
        /// </summary>
        internal static string[] NotationsArray = new string[32000];
        internal static readonly object DefaultMissingArg = System.Reflection.Missing.Value;

        //Splash screen
        internal static Boolean SplashUp = true;
        internal static Boolean SplashScreenCanClose = false;
        internal static int SplashScreenBack = 0;
        internal static int TitlePosTop = 0;
        internal static int TitleFontSize = 0;

        //For PreviewArea
        internal static Boolean PreviewArea_ShowNotations = true;
        internal static Boolean PreviewArea_LineBetweenScreens = true;

        //For Holy Bible
        internal static string MainHBFilename = "";
        internal static string adhocBiblesFilename = "";
        internal static Boolean biblesShowRegion2Dropdown = true;
        internal static string biblesRegion1SelectedBible = "";
        internal static string biblesRegion2SelectedBible = "";
        internal static Boolean adhocBiblesShowRegion2Dropdown = true;
        internal static string adhocBiblesRegion1SelectedBible = "";
        internal static string adhocBiblesRegion2SelectedBible = "";

        //Bible Editor
        internal const int HB_MaxBooks = 66;
        internal const int HB_MaxChapters = 150;
        internal const int HB_MaxVerses = 176;
        internal const int HB_MaxVersions = 250;
        /// <summary>
        /// Matches the row count of HB_VersesLocation further down.
        /// </summary>
        internal const int HB_PassagesMax = 5001;

        //Setting for "Find" preferences
        internal static String Find_SQLString = "";
        internal static bool EnableCheckForUpdatesIncludeBeta = false;
        internal static bool EnableCheckForUpdates = false;

        //Main Display Colour options
        internal const float BorderWidthFactor = 0.04f;
        //Preview area colours
        internal static System.Drawing.Color BlackScreenColour = System.Drawing.Color.FromArgb(255, 0, 0, 0);
        internal static System.Drawing.Color Def_BackColour1 = BlackScreenColour;
        internal static System.Drawing.Color Def_BackColour2 = BlackScreenColour;
        internal static System.Drawing.Color Def_BackColourPattern = BlackScreenColour;
        internal static System.Drawing.Color Def_R1Colour = BlackScreenColour;
        internal static System.Drawing.Color Def_R2Color = BlackScreenColour;
        internal static System.Drawing.Color SelectedTextColour = System.Drawing.Color.Red;
        internal static System.Drawing.Color NormalTextColour = BlackScreenColour;
        internal static System.Drawing.Color SelectedTextBackgroundColour = BlackScreenColour;
        internal static System.Drawing.Color NotationColour = System.Drawing.Color.Blue;
        internal const int IND_MAX = 10;
        /// <summary>
        /// new Boolean() is false and new Int32() is 0, so these start exactly like fields with no
        /// initializer.
        /// </summary>
        internal static Boolean Def_Headings = new Boolean();
        internal static Boolean Def_OutlineFont = new Boolean();
        internal static Boolean Def_ShadowFont = new Boolean();
        internal static Boolean Def_Interleave = new Boolean();
        internal static Boolean Def_Notations = new Boolean();
        internal static Boolean Def_CapoZero = new Boolean();
        internal static Int32 Def_Regions = new Int32();
        internal static Int32 Def_VerticalAlign = new Int32();
        internal static Int32 Def_BackroundImage = new Int32();
        internal static Int32 Def_R1Align = new Int32();
        internal static Int32 Def_R2Align = new Int32();
        internal static Int32 Def_MultiMediaMode = new Int32();
        internal static String Def_FormatString = "";
        /// <summary>
        /// 1.0 is the neutral factor for a multiplication, so the size is unchanged until the
        /// factor is altered.
        /// </summary>
        internal static float mediaVideoSizeFactor = (float)1.0;
        //Settings
        internal static ImageTransitionControl GlobalImageCanvas = new ImageTransitionControl();
        internal static Boolean RotateSlides = true;
        internal static Color ButtonDefaultForeColour = BlackScreenColour;
        internal static Color ButtonPressedForeColour = Color.Red;
        internal static Boolean DoRTBOnEnterEvent = false;
        internal static ImageTransitionControl tempScreen = new ImageTransitionControl();
        //presets for transitions
        internal static int monitorSidebarFontSizeMin = 6;
        internal static int monitorSidebarFontSizeMax = 40;

        /// <summary>
        /// The preview area default and starting size of 9 lie inside the main window range of 6 to
        /// 20.
        /// </summary>
        internal static int mainWindowFontSizeMin = 6;
        internal static int mainWindowFontSizeMax = 20;
        internal static int mainWindowPreviewAreaDefaultFontSize = 9;
        internal static int mainWindowPreviewAreaFontSize = 9;
        //Import directory history
        internal static String Import_FolderFilesFolderStartDir = "";
        internal static String Import_FolderFilesFolderName = "";
        internal static String SmartMergeDatabaseName = "";
        internal static String importDownloadTempPath = "";
        internal static String importDownloadFileNameTempPath = "";
        internal static Boolean importDownloadOnlineSuccess = false;
        internal static Boolean SmartMergeDatabaseRefreshNeeded = false;
        internal static Boolean InstallSampleFrontpage = false;
        //Scheduling
        internal static Boolean importedSchedulesLookupBible = true;
        internal static Boolean importedSchedulesShowItemsFolder = true;
        internal static String exportSchedulesDir = "";
        internal static String importSchedulesDir = "";
        internal static String ScheduleImportedItemsImagesPath = "";

        //Variables to hold records of selected data item
        internal static String[,] ScheduleItems = new String[MAX_ITEMS, 7];
        internal static String[,] DocumentItems = new String[MAX_ITEMS, 7];
        //Lyrics formats
        internal const int LM_MaxIndex = 4;
        internal const int RM_MaxIndex = 2;
        /// <summary>
        /// The data panel size runs from 3 to 25 and starts at 6.
        /// </summary>
        internal const int DataPanelMin = 3;
        internal const int DataPanelMax = 25;
        internal const int DataPanelDefault = 6;

        //Period of flash
        internal static Int32 PatternTimerPeriod = 80;
        internal static Boolean DisableTransitions = true;

        //Tidy up items
        internal static Boolean showScheduleNumbering = true;

        //Monitors list
        internal const int MaxMonitorsList = 5;
        internal static int[] MonitorsList = new int[MaxMonitorsList];

        //Multicast setup/interaction
        internal static Boolean MulticastSettingsChanged = false;
        /// <summary>
        /// Null until a server is assigned, so reading it before then gives null.
        /// </summary>
        internal static SocketServer MulticastServer = null;
        internal static String MulticastServerName = "";
        //Multicast settings
        internal const int multicastDefaultPortNumber = 9701;
        internal static int multicastPortNumber = multicastDefaultPortNumber;

        //Multicast transmit
        internal static int multicastStageDisplayMaxClients = 10000;
        internal static int multicastLiveScreenMaxClients = 10000;
        //Rotate item list backup
        internal static ListBox tempList = new ListBox();
        internal static ListView listViewRotateItemsListShared = new ListView();

        //Version specific variables
        internal static Boolean UseSongNumbers = false;
        internal static int AssignAdminCount = 0;
        internal static String AssignAdmin1 = "";
        internal static String AssignAdmin2 = "";


        // Memory of lyrics source directory database mapping
        internal static String[,] ItemsArray = new String[10000, 3];
        internal static int ItemsArrayMax = 0;

        //Custom colours
        internal static Boolean AutoFocusTextRegion = false;
        internal static Boolean UseFocusedTextRegionColour = true;
        /// <summary>
        /// A non-black colour with red 16, green 0 and blue 16. It differs from
        /// CaptureTransparentColour on the next line, which is pure black.
        /// </summary>
        internal static System.Drawing.Color TransparentColour = System.Drawing.Color.FromArgb(255, 16, 0, 16);
        internal static System.Drawing.Color CaptureTransparentColour = System.Drawing.Color.FromArgb(255, 0, 0, 0);
        internal static System.Drawing.Color FocusedTextRegionColour = System.Drawing.Color.FromArgb(255, 223, 252, 255);
        internal static System.Drawing.Color NormalTextRegionBackColour = System.Drawing.Color.Black;
        internal static System.Drawing.Color TextRegionSlideTextColour = System.Drawing.Color.Red;
        internal static System.Drawing.Color TextRegionSlideBackColour = System.Drawing.Color.Yellow;

        /// <summary>
        /// Rows are sized by MaxMusicFileExtensions (3000), and TotalMediaFileExt counts the rows
        /// in use, starting at 0.
        /// </summary>
        internal static string[,] MediaFileExtension = new string[MaxMusicFileExtensions, 2];
        internal static int TotalMediaFileExt = 0;
        /// <summary>
        /// SpecialTitles has MaxSpecialTitles (3000) slots, and TotalSpecialTitles starts at 0.
        /// </summary>
        internal static String[] SpecialTitles = new String[MaxSpecialTitles];
        internal static int TotalSpecialTitles = 0;
        //File system
        internal static string[] imageExtensions = new string[MAXIMAGETYPES];
        internal static string imagesFilterString = "";
        //File layout flag
        internal static int IndexFileVersion = 0;
        //Jump To options
        internal static string JumpToA = "";
        internal static string JumpToB = "";
        internal static string JumpToC = "";
        internal static string JumpToD = "";
        //Options (For Selectng the correct menu item)
        internal static int SearchOption = 0;
        internal static Boolean Options_MediaExtChanged = false;
        internal static Boolean Options_MediaDirChanged = false;
        internal static Boolean Options_MaxHistoryListChanged = false;
        internal static Boolean Options_ItemsDatabaseListChanged = false;
        internal static Boolean Options_ItemsDatabaseFormatChanged = false;
        internal static Boolean Options_BibleListChanged = false;
        internal static Boolean Options_BibleListFormatChanged = false;
        internal static Boolean Options_PreviewAreaChanged = false;
        internal static Boolean Options_DMChanged = false;
        /// <summary>
        /// Both change-flag arrays have four entries and start all false.
        /// </summary>
        internal static Boolean[] Options_CMChanged = new Boolean[4];
        internal static Boolean[] Options_RMChanged = new Boolean[4];
        internal static Boolean WorshipListFormatChanged = false;
        internal static Boolean WorshipListIDOK = false;
        //Items Monitor
        internal static Boolean ItemsMonitor_ItemChanged = false;
        internal static Boolean ItemsMonitor_WorshipListChanged = false;
        //General setup
        internal static Patterns BackPattern = new Patterns();
        internal static Boolean LiveScreenRunning = false;
        internal static Boolean MulticastRunning = false;
        internal static String MulticastShuttingDownMessage = "";
        //Multicast password
        internal static string multicastStageDisplayPassword;
        internal static string multicastStageDisplayControllerPassword;
        internal static string multicastLiveScreenPassword;
        internal static string multicastLiveScreenControllerPassword;
        internal static String multicastPasswordPin = "1079";
        //Multicast user data
        internal static List<MulticastService> multicastService = new List<MulticastService>();
        internal static String multicastLSNickname = "";
        internal static String multicastMonitorNickname = "";
        internal static String multicastPresetMessageText1 = "";
        internal static String multicastPresetMessageText2 = "";
        internal static String multicastPresetMessageText3 = "";
        internal static String multicastPresetMessageText4 = "";
        internal static String multicastPresetMessageText5 = "";
        internal static String multicastPresetMessageText6 = "";
        internal static String multicastControllerIndicator = "+";
        //Connected to Remote
        internal static string receiveMulticastonfidenceIP = "";
        internal static int receiveMulticastStageDisplayPortNumber = 9701;
        internal static string receiveMulticastLiveScreenIP = "";
        internal static int receiveMulticastLiveScreenPortNumber = 9701;
        internal static string receiveMulticastStageDisplayPassword = "";
        internal static string receiveMulticastLiveScreenPassword = "";
        internal static string receiveMulticastStageDisplayControllerPassword = "";
        internal static string receiveMulticastLiveScreenControllerPassword = "";
        internal static Boolean receiveMulticastStageDisplayControllerEnabled = false;
        internal static Boolean receiveMulticastLiveScreenControllerEnabled = false;
        internal static Boolean receiveMulticastLiveScreen_LanguageChanged = false;
        internal static Boolean receiveMulticastStageDisplay_LanguageChanged = false;
        /// <summary>
        /// -1 is one below the first valid index, the value before any tag is chosen.
        /// </summary>
        internal static int receiveControllerTagNumber = -1;
        internal static int ThumbImagesPerRow = 3;
        //General song info
        internal static String SongFormatData = "";
        //Powerpoint Usage
        internal static Boolean UsePowerpointTab = false;
        //Media playing
        internal static Boolean UseMediaTab = false;
        //Show CapoWith Notations
        internal static Boolean ShowCapoWithNotations = true;
        //Capture buffer option use
        internal static Boolean NoMediaPanelOverlay = false;
        //Display condition of audience on media panel
        internal static int CalibratePowerpointDisplaySize = 2;
        //Auto capture in progress variables and flags
        internal static Boolean AutoTextOverflow = true;
        internal static Boolean UseLargestFontSize = true;
        internal static Boolean LineBetweenRegions = true;
        internal static Boolean WordWrapLeftAlignIndent = true;
        internal static Boolean useHeaderSpaceWhenBlank = false;
        internal static Boolean AdvanceNextItem = false;
        //used for gap between items
        internal static CommonEnums.GapType GapItemOption = CommonEnums.GapType.None;
        internal static CommonEnums.GapType AltGapItemOption = CommonEnums.GapType.None;
        internal static Boolean GapItemUseFade = true;
        //used for gap between items
        internal static string GapItemLogoFile = "";
        //Alert option
        internal static int Alert_TextAlign = 3;
        internal static int Alert_VerticalAlign = 2;
        internal static Boolean Alert_NewMessage = true;
        internal static Boolean MessagePad_LanguageChanged = false;
        internal static Boolean UploadScheduleOptionEnabled = false;
        internal static Boolean Edit_RequestReceived = false;
        internal static Boolean Edit_LanguageChanged = false;
        internal static Boolean Edit_HistoryMaxChanged = false;
        internal static string Edit_CurFolderTitle = "";
        internal static Boolean InfoScreen_RequestReceived = false;
        internal static Boolean InfoScreen_LanguageChanged = false;
        internal static Boolean InfoScreenFormOpen = false;
        /// <summary>
        /// Starts at InfoType.NoAction.
        /// </summary>
        internal static CommonEnums.InfoType InfoScreenAction = CommonEnums.InfoType.NoAction;
        internal static string InfoScreenFileName = "";
        internal static string InfoScreenEditTitle = "";
        internal static string InfoScreenNewFormatString = "";
        internal static string InfoScreenBackgroundPicture = "";
        internal static Boolean InfoScreenLoadNewBackground = true;
        internal static Boolean InfoScreenLoadItem = false;
        internal static Boolean InfoScreenItemNew = false;
        internal static Boolean EditorLoadItem = false;
        internal static Boolean EditorFormOpen = false;
        internal static string EditorItemOriginalID = "";
        internal static string EditorItemNewID = "";
        internal static Boolean EditorItemNew = false;
        internal static Boolean EditorItemDatabaseChanged = false;
        internal static Boolean EditorItemTitleAuthorChanged = false;
        internal static string EditorItemNewDatabaseName = "";
        internal static string EditorItemTitle1 = "";
        internal static string EditorItemTitle2 = "";
        internal static string EditorItemAuthor = "";
        internal static Boolean ImportIntoFolderDone = false;
        internal static Boolean FindItemsRequested = false;
        internal static Boolean FindItemsFormOpen = false;
        /// <summary>
        /// Created empty, so items can be added at once without a null check.
        /// </summary>
        internal static List<string> FindItemsFolder = new List<string>();
        internal static Boolean AlertFormOpen = false;
        internal static Boolean AlertRestoreWindow = false;
        internal static Boolean PrefixAlertRequested = false;
        internal static Boolean MessageAlertRequested = false;

        internal static string CurFolderName = "";
        //General usage
        internal static Boolean ShowLiveBlack = false;
        internal static Boolean ShowLiveClear = false;
        internal static Boolean ShowLiveCam = false;

        internal static Boolean monitorShowLiveBlack = false;
        internal static Boolean monitorShowLiveClear = false;
        internal static Boolean monitorGapItemUseFade = false;

        //Verse options
        internal static int HB_MaxVersesSelection = 1000;
        internal static int HB_MaxAdhocVersesSelection = 200;
        internal static int PP_MaxFiles = 25;
        //Editor window font
        internal static int EditMainFontSize = 12;
        internal static int EditNotationFontSize = 10;
        /// <summary>
        /// Both font name fields lack an initializer, so they stay null until assigned. The font
        /// sizes beside them start at 12 and 10.
        /// </summary>
        internal static String EditMainFontName;
        //General Info screen Fonts
        internal static String InfoMainFontName;
        internal static int InfoMainFontSize = 12;
        internal static int InfoNotationFontSize = 10;
        internal static Boolean InfoMainShowAllButtons = false;

        //CCLI extra characters
        internal const int LicAdmin_Max = 9;
        /// <summary>
        /// LicAdmin_Max (9) rows of 3 columns.
        /// </summary>
        internal static string[,] LicAdmin_List = new string[LicAdmin_Max, 3];
        internal static string LicAdminNoSymbol = "#";
        internal static int LicAdminTitleQuotes = 0;
        internal static String LicAdminTitleQuotesText = "";
        internal static Boolean LicAdminEnforceDisplay = true;
        internal static Boolean LicAdminIncludeUsedByPermission = true;
        internal static Boolean LicAdminIncludeSongNumber = false;
        internal static Boolean LicAdminReplaceWordsBy = false;
        internal static String LicAdminReplaceWordsByText = "";
        internal static String LicAdminDisplayWordsByText = "";


        // Prefix message files
        internal static String PrefixDataFile = "";
        internal static String AlertsDataFile = "";

        //Miscellaneous settings
        internal static String UserString = "";

        //Prefix and message alerts
        internal static string PrefixAlertHeading = "Prefix Alert:";
        internal static int PrefixAlertDuration = 20;
        internal static string PrefixAlertDetails = "";
        internal static bool PrefixAlertLive = false;
        internal static int PrefixAlertTextAlign = 3;
        internal static int PrefixAlertVerticalAlign = 2;
        internal static Color PrefixAlertBackColour = Color.White; //use system color to indicate valid colour
        internal static Color PrefixAlertTextColour = Color.Magenta;
        internal static Boolean PrefixAlertScroll = true;
        internal static Boolean PrefixAlertFlash = true;
        internal static Boolean PrefixAlertTransparent = false;
        internal static string PrefixAlertFontName = "";
        internal static int PrefixAlertFontSize = 25;
        internal static int PrefixAlertFontFormat = 0;
        internal static Boolean PrefixAlertBold = false;
        internal static Boolean PrefixAlertItalic = false;
        internal static Boolean PrefixAlertUnderline = false;
        internal static Boolean PrefixAlertShadow = false;
        internal static Boolean PrefixAlertOutline = false;

        /// <summary>
        /// The message alert uses the same duration and size defaults as the prefix alert but
        /// starts with text align 2 and black text.
        /// </summary>
        internal static int MessageAlertDuration = 20;
        internal static string MessageAlertDetails = "";
        internal static bool MessageAlertLive = false;
        internal static int MessageAlertTextAlign = 2;
        internal static int MessageAlertVerticalAlign = 2;
        internal static Color MessageAlertBackColour = Color.White; //use system color to indicate valid colour
        internal static Color MessageAlertTextColour = BlackScreenColour;
        internal static Boolean MessageAlertScroll = true;
        internal static Boolean MessageAlertFlash = true;
        internal static Boolean MessageAlertTransparent = false;
        internal static string MessageAlertFontName = "";
        internal static int MessageAlertFontSize = 25;
        internal static int MessageAlertFontFormat = 0;
        internal static Boolean MessageAlertBold = false;
        internal static Boolean MessageAlertItalic = false;
        internal static Boolean MessageAlertUnderline = false;
        internal static Boolean MessageAlertShadow = false;
        internal static Boolean MessageAlertOutline = false;
        internal static int AlertTimeRemaining = 0;
        internal static int AlertRunningTimeRemaining = 0;

        /// <summary>
        /// The reference alert starts with text align 3, vertical align 1, and flash off, unlike
        /// the other two alerts.
        /// </summary>
        internal static int ReferenceAlertDuration = 20;
        internal static int ReferenceAlertTextAlign = 3;
        internal static int ReferenceAlertVerticalAlign = 1;
        internal static Color ReferenceAlertBackColour = Color.White; //use system color to indicate valid colour
        internal static Color ReferenceAlertTextColour = BlackScreenColour;
        internal static Boolean ReferenceAlertScroll = true;
        internal static Boolean ReferenceAlertFlash = false;
        internal static Boolean ReferenceAlertTransparent = false;
        internal static string ReferenceAlertFontName = "";
        internal static int ReferenceAlertFontSize = 25;
        internal static int ReferenceAlertFontFormat = 0;
        internal static Boolean ReferenceAlertBold = false;
        internal static Boolean ReferenceAlertItalic = false;
        internal static Boolean ReferenceAlertUnderline = false;
        internal static Boolean ReferenceAlertShadow = false;
        internal static Boolean ReferenceAlertOutline = false;
        internal static int ReferenceAlertSource = 0;
        internal static Boolean ReferenceAlertUsePick = false;
        internal static Boolean ReferenceAlertBlankIfPickNotFound = false;
        internal static string ReferenceAlertPickName = "";
        internal static string ReferenceAlertPickSubstitute = "";
        /// <summary>
        /// The default separator is ",".
        /// </summary>
        internal static string ReferenceAlertPickSeparator = ",";
        /// <summary>
        /// A 30-point font created at type load and kept for the life of the program. Font holds a
        /// GDI+ handle until it is disposed.
        /// </summary>
        internal static System.Drawing.Font ReferenceAlertFont = new System.Drawing.Font(SansSerifString, 30);
        //Clock
        internal static Boolean ClockLive = false;
        internal static int ClockSelectedStyle = 0;
        internal static int ClockCountdownType = 0;
        /// <summary>
        /// DateTime.Now is read once, when the type loads. These fields keep that load time, not
        /// the current time, until reassigned.
        /// </summary>
        internal static DateTime ClockCountdownEndTime = DateTime.Now;
        internal static DateTime ClockCountdown1Value = DateTime.Now;
        internal static DateTime ClockCountdown2Value = DateTime.Now;
        internal static DateTime ClockCountdown3Value = DateTime.Now;
        internal static Boolean ClockCountdownTimerTicking = false;
        internal static DateTime ClockCountdownTimerEndTime = DateTime.Now;
        internal static TimeSpan ClockCountdownTimerTimeRemaining = new TimeSpan(0);
        /// <summary>
        /// The hide delay is 5 seconds and the restart delay is 15 minutes.
        /// </summary>
        internal static TimeSpan ClockHideAfter = new TimeSpan(0, 0, 5);
        internal static TimeSpan ClockRestartAfter = new TimeSpan(0, 15, 0);
        /// <summary>
        /// Three local clock displays and two receive displays are all created at type load.
        /// </summary>
        internal static ClockDisplay clockShow1 = new ClockDisplay();
        internal static ClockDisplay clockShow2 = new ClockDisplay();
        internal static ClockDisplay clockShow3 = new ClockDisplay();
        internal static ClockDisplay receiveLiveClockDisplay = new ClockDisplay();
        internal static ClockDisplay receiveStageDisplayClockDisplay = new ClockDisplay();
        internal static Boolean clockShowOnLiveScreens = true;
        internal static Boolean clockShowOnSubtitleScreens = true;
        internal static Boolean clockShowOnGridScreens = true;
        internal static Boolean clockShowOnRemoteLiveScreens = true;
        internal static Boolean clockShowOnRemoteSubtitleScreens = true;
        internal static Boolean clockShowOnRemoteGridScreens = true;
        internal static DateTime AutoStartPresetTime = DateTime.Now;
        internal static string AutoStartDisplayMessage = "";
        internal static int AutoStartLoadEarly = 0; //0-10 minutes
        /// <summary>
        /// A const limit of 200 for the auto-start queue. The list below is created empty.
        /// </summary>
        internal const int AutoStartMaxItems = 200;
        //Queues
        internal static List<TwoStringsColumns> AutoStartList = new List<TwoStringsColumns>();
        internal static int AutoStartSortListOption = 0;

        //front info screen options
        internal static int FrontpageInfoScreenSelectedOption = 1;
        internal static string FrontpageInfoScreenPrefix = "a-";
        internal static string FullScreenAlertDetails = "";
        internal static string ItemsNewMessageDetails = "";
        internal static string ItemsAutoMessageAcknowledge = "";
        /// <summary>
        /// The full-screen alert starts at 20 for duration and 40 for font size, with shadow on and
        /// white text.
        /// </summary>
        internal static int FullScreenAlertDuration = 20;
        internal static int FullScreenAlertTextAlign = 2;
        internal static int FullScreenAlertVerticalAlign = 1;
        internal static string FullScreenAlertFontName = "";
        internal static int FullScreenAlertFontSize = 40;
        internal static int FullScreenAlertFontFormat = 0;
        internal static Boolean FullScreenAlertBold = false;
        internal static Boolean FullScreenAlertItalic = false;
        internal static Boolean FullScreenAlertUnderline = false;
        internal static Boolean FullScreenAlertShadow = true;
        internal static Boolean FullScreenAlertOutline = false;
        internal static Color FullScreenAlertTextColour = Color.White;

        //Listing options
        internal static string publishedLastDisplayName = "";
        internal static string publishedLastCurSchedule = "";
        /// <summary>
        /// 6 characters at most.
        /// </summary>
        internal const int SongNumberMaxLength = 6;
        /// <summary>
        /// Starts at 4.
        /// </summary>
        internal static int publishPostsPurgeLimit = 4;

        //Usage History
        internal static int TotalMusicFiles = -1;
        internal static List<string> MediaFilesFullPath = new List<string>();
        internal static List<string> MediaFilesFilename = new List<string>();

        // Translation support variable
        public System.Text.UnicodeEncoding UnicodeEncoder = new System.Text.UnicodeEncoding();
        /// <summary>
        /// Each \p{Is...} term is a .NET named Unicode block and the terms are joined with '|'. A
        /// match therefore finds one character from any of these Hangul or CJK blocks, and
        /// Regex.IsMatch tells whether a string contains at least one.
        /// </summary>
        internal static string unicodeRegex = @"\p{IsHangulJamo}|\p{IsCJKRadicalsSupplement}|\p{IsCJKSymbolsandPunctuation}|\p{IsEnclosedCJKLettersandMonths}|\p{IsCJKCompatibility}|\p{IsCJKUnifiedIdeographsExtensionA}|\p{IsCJKUnifiedIdeographs}|\p{IsHangulSyllables}|\p{IsCJKCompatibilityForms}";
        //Monitors specific parameters
        internal static Boolean WMP_Present = false;
        /// <summary>
        /// Up to 5 camera devices. The selected number starts at 1 and the volume at 50.
        /// </summary>
        internal const int LiveCamMaxDevices = 5;
        internal static int LiveCamNumber = 1;
        internal static int LiveCamBalance = 0;
        internal static int LiveCamVolume = 50;
        internal static Boolean LiveCamMute = false;
        internal static Boolean LiveCamNoPanelOverlay = false;
        internal static int LiveScreenMonitorNumber = 1;
        internal static Boolean LiveScreenAsSingleMonitor = false;
        /// <summary>
        /// Monitor numbers run from 1 to 99999.
        /// </summary>
        internal static int MonitorsMin = 1;
        internal static int MonitorsMax = 99999;
        /// <summary>
        /// 960 by 540 has a 16:9 ratio, since 960 / 540 ≈ 1.778. LM_Width and LM_Height further
        /// down use the same numbers as literals.
        /// </summary>
        internal static int MonitorsDefaultWidth = 960;
        internal static int MonitorsDefaultHeight = 540;
        internal static Boolean DisableSreenSaver = true;
        /// <summary>
        /// An opaque colour with red 0, green 177 and blue 64. The subtitle screen colour arrays
        /// start with this value.
        /// </summary>
        internal static Color ChromaKeyGreen = Color.FromArgb(255, 0, 177, 64);
        /// <summary>
        /// Declared before the LM_ sidebar arrays that read it, as the initialization order
        /// requires.
        /// </summary>
        internal static int monitorSidebarDefaultFontSize = 12;

        //Monitor displays
        internal static Color[] LM_Region1Colour = new Color[] { BlackScreenColour, BlackScreenColour, BlackScreenColour, BlackScreenColour };
        internal static Color[] LM_Region2Colour = new Color[] { BlackScreenColour, BlackScreenColour, BlackScreenColour, BlackScreenColour };
        internal static Color[] LM_Highlight1Colour = new Color[] { Color.Red, Color.Red, Color.Red, Color.Red };
        internal static Color[] LM_Highlight2Colour = new Color[] { Color.Red, Color.Red, Color.Red, Color.Red };
        internal static Color[] LM_BackColour = new Color[] { Color.White, Color.White, Color.White, Color.White };
        internal static Color[] LM_NotationsColour = new Color[] { BlackScreenColour, BlackScreenColour, BlackScreenColour, BlackScreenColour };
        internal static bool[] LM_ShowNotations = new bool[] { true, true, true, true };
        /// <summary>
        /// A main size of 40 with the notation factor 0.75 gives 30 for notations.
        /// </summary>
        internal static int[] LM_MainFontSize = new int[] { 40, 40, 40, 40 };
        internal static string[] LM_FontName1 = new string[] { "", "", "", "" };
        internal static string[] LM_FontName2 = new string[] { "", "", "", "" };
        internal static double[] LM_NotationFontFactor = new double[] { 0.75, 0.75, 0.75, 0.75 };
        /// <summary>
        /// new bool[4] and new int[4] start with every entry false or 0.
        /// </summary>
        internal static bool[] LM_FontBold = new bool[4];
        internal static bool[] LM_FontUnderline = new bool[4];
        internal static bool[] LM_FontItalic = new bool[4];
        internal static bool[] LM_FontShadow = new bool[4];
        internal static bool[] LM_FontOutline = new bool[4];
        internal static int[] LM_FontFormat = new int[4];
        internal static bool[] LM_BackgroundAsLive = new bool[4];
        internal static int[] LM_SidebarFontSizeCurrentItem = new int[] { monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize };
        internal static int[] LM_SidebarFontSizeWorshipList = new int[] { monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize };
        internal static int[] LM_SidebarFontSizeNextItem = new int[] { monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize };
        internal static int[] LM_SidebarFontSizeMessageHistory = new int[] { monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize, monitorSidebarDefaultFontSize };
        /// <summary>
        /// Each order and items string is four characters long, "1234" and "1111" by default.
        /// </summary>
        internal static string[] LM_SidebarOrder = new string[] { "1234", "1234", "1234", "1234" };
        internal static string[] LM_SidebarItems = new string[] { "1111", "1111", "1111", "1111" };
        internal static int[] LM_SidebarLayout = new int[] { 1, 1, 1, 1 };
        internal static int[] LM_VerseSplitStyle = new int[4];
        /// <summary>
        /// Starts at 4 per monitor. LMSidebarOld starts at 30.
        /// </summary>
        internal static int[] LM_MaxSlidesPerVerseView = new int[] { 4, 4, 4, 4 };
        internal static int[] LMSidebarOld = new int[] { 30, 30, 30, 30 };
        internal static int[] LM_ClockDisplay = new int[] { 2, 2, 2, 2 };
        internal static int[] LM_DataPanel = new int[] { 2, 2, 2, 2 };
        internal static int[] LM_DataPanelSubtitleMode = new int[] { 2, 2, 2, 2 };
        internal static int[] LM_RemoteCapoOption = new int[] { 1, 1, 1, 1 };
        internal static int[] LM_RemoteCapoNumber = new int[4];
        internal static int[] LM_RemoteCapoOffset = new int[4];
        internal static int[] LM_RemoteCapoDirection = new int[4];
        internal static string[] LM_Name = new string[] { "", "", "", "" };
        /// <summary>
        /// The monitor option starts at 5 and the custom width and height at 1 each.
        /// </summary>
        internal static int[] LM_MonitorOption = new int[] { 5, 5, 5, 5 };
        internal static bool[] LM_AlwaysDisplay = new bool[4];
        internal static int[] LM_MonitorOptionLeft = new int[4];
        internal static int[] LM_MonitorOptionTop = new int[4];
        internal static int[] LM_MonitorOptionWidth = new int[] { 1, 1, 1, 1 };
        internal static int[] LM_MonitorOptionHeight = new int[] { 1, 1, 1, 1 };
        internal static int[] LM_Top = new int[4];
        internal static int[] LM_Left = new int[4];
        /// <summary>
        /// The same 960 by 540 as MonitorsDefaultWidth and MonitorsDefaultHeight, but written as
        /// literals, so changing those fields does not change these arrays.
        /// </summary>
        internal static int[] LM_Width = new int[] { 960, 960, 960, 960 };
        internal static int[] LM_Height = new int[] { 540, 540, 540, 540 };
        internal static int[] LM_Mode = new int[] { 1, 1, 1, 1 };
        internal static bool[] LM_SubtitleVerticalAlignEnabled = new bool[4];
        internal static bool[] LM_SubtitleFontSizeEnabled = new bool[4];
        internal static bool[] LM_SubtitleFontFormatEnabled = new bool[4];
        internal static bool[] LM_SubtitleFontShadowEnabled = new bool[4];
        internal static bool[] LM_SubtitleFontOutlineEnabled = new bool[4];
        internal static bool[] LM_SubtitleFontColour1Enabled = new bool[4];
        internal static bool[] LM_SubtitleScreenColour1Enabled = new bool[4];
        internal static Color[] LM_SubtitleFontColour1 = new Color[] { Color.White, Color.White, Color.White, Color.White };
        internal static Color[] LM_SubtitleFontColour2 = new Color[] { Color.White, Color.White, Color.White, Color.White };
        internal static Color[] LM_SubtitleScreenColour1 = new Color[] { ChromaKeyGreen, ChromaKeyGreen, ChromaKeyGreen, ChromaKeyGreen };
        internal static int[] LM_SubtitleVerticalAlign = new int[4];
        /// <summary>
        /// The subtitle position and both subtitle font sizes start at 20.
        /// </summary>
        internal static int[] LM_SubtitleVerticalAlignPos = new int[] { 20, 20, 20, 20 };
        internal static int[] LM_SubtitleFontSize1 = new int[] { 20, 20, 20, 20 };
        internal static int[] LM_SubtitleFontSize2 = new int[] { 20, 20, 20, 20 };
        internal static int[] LM_SubtitleFontFormat = new int[4];
        internal static bool[] LM_SubtitleFontName1Enabled = new bool[4];
        internal static string[] LM_SubtitleFontName1 = new string[] { "", "", "", "" };
        internal static string[] LM_SubtitleFontName2 = new string[] { "", "", "", "" };
        /// <summary>
        /// The shadow depth and outline width start at 2, with black shadow and outline colours.
        /// </summary>
        internal static int[] LM_SubtitleFontShadowDepth = new int[] { 2, 2, 2, 2 };
        internal static int[] LM_SubtitleFontOutlineWidth = new int[] { 2, 2, 2, 2 };
        internal static Color[] LM_SubtitleShadowColour = new Color[] { Color.Black, Color.Black, Color.Black, Color.Black };
        internal static Color[] LM_SubtitleOutlineColour = new Color[] { Color.Black, Color.Black, Color.Black, Color.Black };
        internal static bool[] LM_SubtitleFontShadow = new bool[] { true, true, true, true };
        internal static bool[] LM_SubtitleFontOutline = new bool[] { true, true, true, true };
        internal static bool[] LM_SubtitleFontBold = new bool[4];
        internal static bool[] LM_SubtitleFontItalic = new bool[4];
        internal static bool[] LM_SubtitleFontUnderline = new bool[4];
        internal static Color[] RM_Region1Colour = new Color[] { BlackScreenColour, BlackScreenColour };
        internal static Color[] RM_Region2Colour = new Color[] { BlackScreenColour, BlackScreenColour };
        internal static Color[] RM_Highlight1Colour = new Color[] { Color.Red, Color.Red };
        internal static Color[] RM_Highlight2Colour = new Color[] { Color.Red, Color.Red };
        internal static Color[] RM_BackColour = new Color[] { Color.White, Color.White };
        internal static Color[] RM_NotationsColour = new Color[] { BlackScreenColour, BlackScreenColour };
        internal static bool[] RM_ShowNotations = new bool[] { true, true };
        internal static int[] RM_MainFontSize = new int[] { 40, 40 };
        internal static string[] RM_FontName1 = new string[] { "", "" };
        internal static string[] RM_FontName2 = new string[] { "", "" };
        internal static double[] RM_NotationFontFactor = new double[] { 0.75, 0.75 };
        internal static bool[] RM_FontBold = new bool[2];
        internal static bool[] RM_FontUnderline = new bool[2];
        internal static bool[] RM_FontItalic = new bool[2];
        internal static bool[] RM_FontShadow = new bool[2];
        internal static bool[] RM_FontOutline = new bool[2];
        internal static int[] RM_FontFormat = new int[2];
        internal static bool[] RM_BackgroundAsLive = new bool[2];
        /// <summary>
        /// The remote sidebar sizes use the literal 12 rather than monitorSidebarDefaultFontSize,
        /// so changing that field affects only the LM_ arrays.
        /// </summary>
        internal static int[] RM_SidebarFontSizeCurrentItem = new int[] { 12, 12 };
        internal static int[] RM_SidebarFontSizeWorshipList = new int[] { 12, 12 };
        internal static int[] RM_SidebarFontSizeNextItem = new int[] { 12, 12 };
        internal static int[] RM_SidebarFontSizeMessageHistory = new int[] { 12, 12 };
        internal static string[] RM_SidebarOrder = new string[] { "1234", "1234" };
        internal static string[] RM_SidebarItems = new string[] { "1111", "1111" };
        internal static int[] RM_SidebarLayout = new int[] { 1, 1 };
        internal static int[] RM_VerseSplitStyle = new int[2];
        internal static int[] RM_MaxSlidesPerVerseView = new int[] { 4, 4 };
        internal static int[] RMSidebarOld = new int[] { 30, 30 };
        internal static int[] RM_ClockDisplay = new int[] { 2, 2 };
        internal static int[] RM_DataPanel = new int[] { 2, 2 };
        internal static int[] RM_DataPanelSubtitleMode = new int[] { 2, 2 };
        internal static int[] RM_RemoteCapoOption = new int[] { 1, 1 };
        internal static int[] RM_RemoteCapoNumber = new int[2];
        internal static int[] RM_RemoteCapoOffset = new int[2];
        internal static int[] RM_RemoteCapoDirection = new int[2];
        internal static string[] RM_Name = new string[] { "", "" };
        internal static int[] RM_MonitorOption = new int[] { 5, 5 };
        internal static bool[] RM_AlwaysDisplay = new bool[2];
        internal static int[] RM_MonitorOptionLeft = new int[2];
        internal static int[] RM_MonitorOptionTop = new int[2];
        internal static int[] RM_MonitorOptionWidth = new int[] { 1, 1 };
        internal static int[] RM_MonitorOptionHeight = new int[] { 1, 1 };
        internal static int[] RM_Top = new int[2];
        internal static int[] RM_Left = new int[2];
        internal static int[] RM_Width = new int[] { 960, 960 };
        internal static int[] RM_Height = new int[] { 540, 540 };
        internal static int[] RM_Mode = new int[] { 1, 1 };
        internal static bool[] RM_SubtitleVerticalAlignEnabled = new bool[2];
        internal static bool[] RM_SubtitleFontSizeEnabled = new bool[2];
        internal static bool[] RM_SubtitleFontFormatEnabled = new bool[2];
        internal static bool[] RM_SubtitleFontShadowEnabled = new bool[2];
        internal static bool[] RM_SubtitleFontOutlineEnabled = new bool[2];
        internal static bool[] RM_SubtitleFontColour1Enabled = new bool[2];
        internal static bool[] RM_SubtitleScreenColour1Enabled = new bool[2];
        internal static Color[] RM_SubtitleFontColour1 = new Color[] { Color.White, Color.White };
        internal static Color[] RM_SubtitleFontColour2 = new Color[] { Color.White, Color.White };
        internal static Color[] RM_SubtitleScreenColour1 = new Color[] { ChromaKeyGreen, ChromaKeyGreen };
        internal static int[] RM_SubtitleVerticalAlign = new int[2];
        internal static int[] RM_SubtitleVerticalAlignPos = new int[] { 20, 20 };
        internal static int[] RM_SubtitleFontSize1 = new int[] { 20, 20 };
        internal static int[] RM_SubtitleFontSize2 = new int[] { 20, 20 };
        internal static int[] RM_SubtitleFontFormat = new int[2];
        internal static bool[] RM_SubtitleFontShadow = new bool[] { true, true };
        internal static bool[] RM_SubtitleFontOutline = new bool[] { true, true };
        internal static int[] RM_SubtitleFontShadowDepth = new int[] { 2, 2 };
        internal static int[] RM_SubtitleFontOutlineWidth = new int[] { 2, 2 };
        internal static Color[] RM_SubtitleShadowColour = new Color[] { Color.Black, Color.Black };
        internal static Color[] RM_SubtitleOutlineColour = new Color[] { Color.Black, Color.Black };
        internal static bool[] RM_SubtitleFontBold = new bool[2];
        internal static bool[] RM_SubtitleFontItalic = new bool[2];
        internal static bool[] RM_SubtitleFontUnderline = new bool[2];
        internal static bool[] RM_SubtitleFontName1Enabled = new bool[2];
        internal static string[] RM_SubtitleFontName1 = new string[] { "", "" };
        internal static string[] RM_SubtitleFontName2 = new string[] { "", "" };
        /// <summary>
        /// The connection message, status and connected flags have two entries each, one per remote
        /// monitor.
        /// </summary>
        internal static string[] RM_ConnectionMessage = new string[] { "", "" };
        internal static bool[] RM_ConnectionStatusChanged = new bool[2];
        internal static bool[] RM_Connected = new bool[2];
        internal static string disableDataPanelWithPrefixString = "";
        internal static bool disableDataPanelWithPrefixStatus = false;

        //Media player
        internal static FrmLiveMediaPlayer MediaPlayerWindow = new FrmLiveMediaPlayer();
        internal static int VideoSize = 100;
        internal static int VideoVAlign = 1;
        internal static string CurrentMediaLocation = "";
        internal static Boolean CurrentMediaIsVideo = false;
        internal static Boolean MediaNotifyRepeatItem = false;
        internal static Boolean MediaCurrentItemIsVideo = false;
        internal static Boolean MediaNotifyItemConnecting = false;
        internal static Boolean MediaNotifyItemCannotPlay = false;
        internal static Boolean MediaDoRotate = false;
        internal static Boolean MediaResetStartTime = false;
        internal static Boolean MediaLengthAsRotateLength = false;
        internal static TimeSpan MediaTimelineCurrentPosition = new TimeSpan(0L);
        internal static double MediaNextSlideCountdown = 0d;
        internal static string Temp_MediaItemType = "";
        internal static string Temp_MediaTitle1 = "";
        internal static string Temp_MediaTitle2 = "";
        internal static string Temp_MediaLocation = "";
        internal static string Temp_MediaItemTitleLocation = "";
        internal static int Temp_MediaOption = 0;
        /// <summary>
        /// Media volume starts at 75, and balance, mute and repeat start at 0.
        /// </summary>
        internal static int Temp_MediaVolume = 75;
        internal static int Temp_MediaBalance = 0;
        internal static int Temp_MediaMute = 0;
        internal static int Temp_MediaRepeat = 0;
        internal static int Temp_MediaCaptureDeviceNumber = 1;
        /// <summary>
        /// 2000 milliseconds, which is 2 seconds.
        /// </summary>
        internal static int gradualMuteTotalMilliSeconds = 2000;
        //Guides lines
        internal static Boolean SaveShowOptions = false;
        internal static Boolean PB_FormatChanged = false;
        //Link information
        internal static string GenHTMLDir;
        internal static Int32 ShowTopBorderSize = 0;
        internal static Int32 ShowBottomBorderSize = 0;
        internal static Boolean SystemClientServerConnected = false;
        //View/Modify itemsString format
        internal static Boolean HB_UsingSearch = false;
        internal static Boolean HB_SequentialListing = true;
        internal static int HB_TotalVersions = 0;
        /// <summary>
        /// HB_MaxVersions (250) rows of 7 columns. HB_TotalVersions starts at 0.
        /// </summary>
        internal static string[,] HB_Versions = new string[HB_MaxVersions, 7];
        /// <summary>
        /// -1 is one below the first tab index, the value before any tab is chosen.
        /// </summary>
        internal static int HB_CurVersionTabIndex = -1;
        internal static string HB_SQLString = "";
        internal static string HB_SearchResultString = "";
        //System Options
        internal static Boolean LoadInitData = true;
        //Options
        internal static string EditBible_Title;
        internal static string EditBible_IDString;
        internal static string CurMainSelectedDatabaseName = "";
        internal static string CurMainSelectedBibleIdentifier = "";
        internal static int HTMLDocumentOption = 0;
        internal static Boolean HTMLMusicLink = false;
        internal static Boolean HTMLShowIndex = false;
        internal static Boolean HTMLShowChorusItalics = false;
        internal static Boolean HTMLShowNumbers = false;
        internal static Boolean HTMLShowBookRef = false;
        internal static Boolean HTMLShowUserRef = false;
        internal static Boolean HTMLShowCcliSongNumber = false;
        internal static Boolean HTMLDoubleByte = false;
        internal static string HTMLPublisher;
        internal static string HTMLWeb;
        internal static string HTMLInfo1;
        internal static string HTMLDate;
        internal static int HTMLRTFFontSize = 12;
        //Practice
        internal static Boolean PowerpointEnabled = true;
        /// <summary>
        /// Computed from the const " &lt;♫&gt;", which gives 4.
        /// </summary>
        internal static int MusicSymLen = musicSymBracketed.Length;
        internal static String EditOpenDocumentDir;
        internal static String selectSlideShowDir;
        //Default General Def options
        internal static double TopBorderFactor = 0.022f;
        internal static double MinBottomBorderFactor = 0.08f;
        internal static double BottomBorderFactor = 0.10f;
        internal static double RegionsGapFactor = 0.020f;
        internal const double MainFontHeightFactor = 1.05;
        internal const double TextMarginExtraFactor = 1.038;
        internal const int DefaultShowLeftMargin = 2;
        internal const int DefaultShowRightMargin = 2;
        internal const int DefaultShowBottomMargin = 0;
        internal const int DefaultShowRotateGap = 0;
        //Time Display Options
        internal const int DB_MAXVERSESARRAY = 5101;
        internal const int DB_MAXNORMALVERSES = 5000;
        /// <summary>
        /// The V40_ codes lie in 0 to 152, well below the 5000-range codes, so a value's size alone
        /// shows which code set it comes from.
        /// </summary>
        internal const int V40_NOTE = 152;
        internal const int V40_NEWSCREEN = 151;
        internal const int V40_REGION2 = 150;
        internal const int V40_PRECHORUS2 = 112;
        internal const int V40_PRECHORUS = 111;
        internal const int V40_CHORUS2 = 102;
        internal const int V40_ENDING = 101;
        internal const int V40_BRIDGE = 100;
        internal const int V40_BRIDGE2 = 103;
        internal const int V40_CHORUS = 0;

        /// <summary>
        /// 0 also means V40_CHORUS and BETA3CHORUS, so a 0 has to be read within its own code set.
        /// </summary>
        internal const int VERSEDEFAULT = 0;
        /// <summary>
        /// The tens digit gives the kind of section and the units digit its variant. For example,
        /// 5022 is CHORUS2, and 5033 is BRIDGE3.
        /// </summary>
        internal const int PRECHORUS = 5011;
        internal const int PRECHORUS2 = 5012;
        internal const int PRECHORUS3 = 5013;
        internal const int PRECHORUS4 = 5014;
        internal const int CHORUS = 5021;
        internal const int CHORUS2 = 5022;
        internal const int CHORUS3 = 5023;
        internal const int CHORUS4 = 5024;
        internal const int BRIDGE = 5031;
        internal const int BRIDGE2 = 5032;
        internal const int BRIDGE3 = 5033;
        internal const int BRIDGE4 = 5034;
        internal const int INTRO = 5041;
        internal const int TAG = 5051;
        internal const int END = 5061;
        /// <summary>
        /// The first code of each section kind, as an enum for indexing VerseSymbol.
        /// </summary>
        internal enum CodeValues { PreChorusType1 = PRECHORUS, ChorusType1 = CHORUS, BridgeType1 = BRIDGE, IntroType1 = INTRO, OtherType1 = TAG, EndingType1 = END }

        //Min start value of 5070 for screen formatting 

        internal const int REGION2 = 5070;
        /// <summary>
        /// REGION2, NEWSCREEN and NOTE take 5070 to 5072.
        /// </summary>
        internal const int NEWSCREEN = 5071;
        internal const int NOTE = 5072;

        /// <summary>
        /// The commands run from 5078 to 5088 without gaps.
        /// </summary>
        internal const int TOGGLECHINESE = 5078;
        internal const int SCREENBLACK = 5079;
        internal const int SCREENCLEAR = 5080;
        internal const int PREVIOUSITEM = 5081;
        internal const int NEXTITEM = 5082;
        internal const int PREVIOUSSLIDE = 5083;
        internal const int NEXTSLIDE = 5084;
        internal const int FIRSTITEM = 5085;
        internal const int LASTITEM = 5086;
        internal const int FIRSTSLIDE = 5087;
        internal const int LASTSLIDE = 5088;
        //-------------------------------------
        //v4.10 bible commands
        internal const int PREVIOUSVERSE = 5089;
        internal const int NEXTVERSE = 5090;
        /// <summary>
        /// Both start numbers sit above every command code here, for example NEXTVERSE at 5090, and
        /// are 10000 apart from each other.
        /// </summary>
        internal const int CONTROLLERSCHEDULESTARTNUMBER = 10000;
        internal const int CONTROLLERSLIDESSTARTNUMBER = 20000;

        //beta3 backup only
        internal const int BETA3CHORUS = 0;
        internal const int BETA3PRECHORUS = 206;
        internal const int BETA3PRECHORUS2 = 207;
        internal const int BETA3CHORUS2 = 211;
        internal const int BETA3BRIDGE = 216;
        internal const int BETA3BRIDGE2 = 217;
        internal const int BETA3ENDING = 230;

        internal const int DB_MAXVERSES = 1000;
        internal const int DB_MAXHEADINGTYPES = 4;

        internal const int BETA3REGION2 = 235;
        internal const int BETA3NEWSCREEN = 240;
        internal const int BETA3NOTE = 241;
        internal const int BETA3DB_MAXVERSESARRAY = 250;

        internal const int MAXITEMSFOLDERS = 1000;
        internal const int DB_MAXVERSESADD = 3;
        internal const int FD_MAXSLIDES = 500;
        internal const int DB_MAXSLIDES = 1000;
        internal const int DB_DELFOLDER = 0;
        internal const int MAXMEDIAFILES = 50000;
        /// <summary>
        /// Sizes imageExtensions, so it allows 11 image types.
        /// </summary>
        internal const int MAXIMAGETYPES = 11;

        //General numeric constants
        internal const int HeaderVersion = 320;
        internal const int BIBLE_MODE = 3;
        /// <summary>
        /// -1, the Win32 INVALID_HANDLE_VALUE.
        /// </summary>
        internal const int INVALID_HANDLE_VALUE = -1;
        internal const int MAX_ITEMS = 5001;
        internal const int MAX_VERSES = 9;
        /// <summary>
        /// 9600 is a const threshold.
        /// </summary>
        internal const int MIN_SCREEN_WIDTH = 9600;
        /// <summary>
        /// The three song options are 0 for all, 1 for music and 2 for no music.
        /// </summary>
        internal const int SongOptNoMusic = 2;
        internal const int SongOptMusic = 1;
        internal const int SongOptAll = 0;

        //Rename and list actions
        internal const int LIST_ADD = 1;
        internal const int LIST_RENAME = 2;
        internal const int FOLDER_RENAME = 3;
        internal const int BOOKLET_ADD = 4;
        internal const int BOOKLET_RENAME = 5;
        internal const int INFOSCREEN_NAME = 6;
        internal const int LIST_COPY_AS_PRAISEBOOK = 7;
        internal const int LIST_COPY_AS_WORSHIPLIST = 8;
        /// <summary>
        /// The song actions reuse 1 to 3, and SONG_MOVE equals FOLDER_RENAME. These values are only
        /// distinct within their own group.
        /// </summary>
        internal const int SONG_MOVE = 3;
        internal const int SONG_RECOVER = 2;
        internal const int SONG_DELETE = 1;

        //Rich text box font styles
        internal const int RTB_IU = 7;
        internal const int RTB_BIU = 6;
        internal const int RTB_BU = 5;
        internal const int RTB_BI = 4;
        internal const int RTB_U = 3;
        internal const int RTB_I = 2;
        internal const int RTB_B = 1;
        internal const int RTB_NORMAL = 0;

        //File system and Windows API values
        internal const int MAX_FILENAME_LEN = 260;
        internal const int MAX_PATH = 260;
        internal const long ERROR_FILE_NO_ASSOCIATION = 31L;
        internal const long ERROR_FILE_NOT_FOUND = 2L;
        internal const long ERROR_PATH_NOT_FOUND = 3L;
        internal const long ERROR_FILE_SUCCESS = 32L;
        internal const long ERROR_BAD_FORMAT = 11L;
        /// <summary>
        /// Key-up flag 2, left Windows key 91 and redraw message 11, all values for Win32 calls.
        /// </summary>
        internal const int KEYEVENTF_KEYUP = 2;
        internal const int VK_LWIN = 91;
        internal const int WM_SETREDRAW = 11;

        //Thumbnails and groups
        internal const int MAXPictureGroups = 255;
        internal const int ThumbDefaultHSpacing = 5;
        internal const int ThumbDefaultVSpacing = 5;
        internal const int ThumbRootTop = 30;
        internal const int SongKeyMaxIndex = 11;
        /// <summary>
        /// MaxMusicFileExtensions and MaxSpecialTitles size the media extension and special title
        /// arrays above.
        /// </summary>
        internal const int MaxMusicFileExtensions = 3000;
        internal const int MaxRefileItems = 30000;
        internal const int MaxSpecialTitles = 3000;
        internal const int Maxui = 20000;
        internal const int MessageArrayMax = 100;

        //XML nodes
        internal const string XMLNode_VeldaTra = "Veldatra";
        internal const string XMLNode_DorneRex = "DorneRex";
        internal const string XMLNode_SystemID = "SystemID";
        internal const string XMLNode_Item = "Item";
        internal const string XMLNode_ItemID = "ItemID";
        internal const string XMLNode_Type = "Type";
        internal const string XMLNode_ListItem = "ListItem";
        internal const string XMLNode_ListHeader = "ListHeader";
        internal const string XMLNode_Title1 = "Title1";
        internal const string XMLNode_Title2 = "Title2";
        internal const string XMLNode_BibleReference = "BibleReference";
        internal const string XMLNode_RepeatingTitle = "RepeatingTitle";
        internal const string XMLNode_Folder = "Folder";
        internal const string XMLNode_CurItemNo = "CurItemNo";
        internal const string XMLNode_SongNumber = "SongNumber";
        internal const string XMLNode_ExcludeFromPublish = "ExcludeFromPublish";
        internal const string XMLNode_AutoStartTime = "AutoStartTime";
        internal const string XMLNode_Contents = "Contents";
        internal const string XMLNode_Notations = "Notations";
        internal const string XMLNode_Sequence = "Sequence";
        internal const string XMLNode_Author = "Author";
        internal const string XMLNode_Writer = "Writer";
        internal const string XMLNode_Copyright = "Copyright";
        internal const string XMLNode_Category = "Category";
        internal const string XMLNode_CJKWordCount = "CJKWordCount";
        internal const string XMLNode_CJKStrokeCount = "CJKStrokeCount";
        internal const string XMLNode_Timing = "Timing";
        internal const string XMLNode_SongKey = "SongKey";
        internal const string XMLNode_Capo = "Capo";
        internal const string XMLNode_TransposeOffset = "TransposeOffset";
        internal const string XMLNode_LicenceAdmin1 = "LicenceAdmin1";
        internal const string XMLNode_LicenceAdmin2 = "LicenceAdmin2";
        internal const string XMLNode_BookReference = "BookReference";
        internal const string XMLNode_UserReference = "UserReference";
        internal const string XMLNode_CcliSongNumber = "CcliSongNumber";
        internal const string XMLNode_FormatData = "FormatData";
        internal const string XMLNode_Image = "Image";
        internal const string XMLNode_Notes = "Notes";
        internal const string XMLNode_Settings = "Settings";
        internal const string XMLNode_RotatePattern = "RotatePattern";
        /// <summary>
        /// Same string as XMLNode_LyricsAndNotationsArray on the next line, so both refer to one
        /// element.
        /// </summary>
        internal const string XMLNode_ItemsAndNotationsArray = "LyricsAndNotationsArray";
        internal const string XMLNode_LyricsAndNotationsArray = "LyricsAndNotationsArray";
        internal const string XMLNode_SlidesArray = "SlidesArray";
        internal const string XMLNode_SlideHeaders = "SlideHeaders";
        internal const string XMLNode_RegionFontNames = "RegionFontNames";
        internal const string XMLNode_Verse2Present = "Verse2Present";
        internal const string XMLNode_Region2Present = "Region2Present";
        internal const string XMLNode_ReferenceAlert = "ReferenceAlert";
        internal const string XMLNode_PrevTitle = "PrevTitle";
        internal const string XMLNode_NextTitle = "NextTitle";
        internal const string XMLNode_Dataset = "Dataset";
        internal const string XMLNode_HasTimeShortcode = "HasTimeShortcode";
        internal const string XMLNode_FontShadowColour = "FontShadowColour";
        internal const string XMLNode_FontOutlineColour = "FontOutlineColour";
        internal const string XMLNode_FontShadowDepth = "FontShadowDepth";
        internal const string XMLNode_FontOutlineWidth = "FontOutlineWidth";
        internal const string XMLNode_Template = "Template";
        internal const string XMLNode_ShowScheduleNumbering = "ShowScheduleNumbering";
        internal const string XMLNode_SocketItem = "SocketItem";
        internal const string XMLNode_Command = "Command";
        /// <summary>
        /// The element strings are shorter than their constant names: "ClientNo" here and
        /// "CurSlideNo" below.
        /// </summary>
        internal const string XMLNode_ClientNumber = "ClientNo";
        internal const string XMLNode_ClientName = "ClientName";
        internal const string XMLNode_ShowRunning = "ShowRunning";
        internal const string XMLNode_LiveScreenSize = "LiveScreenSize";
        internal const string XMLNode_CurrentSlideNo = "CurSlideNo";
        internal const string XMLNode_RemoteItemID = "RemoteItemID";
        internal const string XMLNode_TotalItems = "TotalItems";
        internal const string XMLNode_SlideTransition = "SlideTransition";
        internal const string XMLNode_MessageData1 = "MessageData1";
        internal const string XMLNode_MessageData2 = "MessageData2";
        internal const string XMLNode_MessageData3 = "MessageData3";
        /// <summary>
        /// The full start and end tags for XMLNode_Image, ready for text search or insertion.
        /// </summary>
        internal const string ElementStart_XMLNode_Image = "<Image>";
        internal const string ElementEnd_XMLNode_Image = "</Image>";
        /// <summary>
        /// 274 is the EXIF Orientation tag number.
        /// </summary>
        internal const int exifOrientationID = 274;
        /// <summary>
        /// 8216 and 8217 are U+2018 and U+2019, the curly single quotes. The html constants below
        /// are the curly double quotes.
        /// </summary>
        internal const int unicodeLeftQuote = 8216;
        internal const int unicodeRightQuote = 8217;
        /// <summary>
        /// The full-width colon and full-width hyphen, which differ from the ASCII ':' and '-'.
        /// </summary>
        internal const char unicodeFixedWidthColon = '：';
        internal const char unicodeFixedWidthHyphen = '－';
        internal const char unicodeRightArrow = '➜';
        internal const char htmlLeftQuote = '“';
        internal const char htmlRightQuote = '”';
        internal const string veldatraListingsCategory = "111";
        /// <summary>
        /// The opening of an XML declaration, so a text beginning with it is XML.
        /// </summary>
        internal const string xmlStartIndicator = "<?xml";
        /// <summary>
        /// Two-letter prefixes, all four different: db, hb, da and ha.
        /// </summary>
        internal const string datasetPrefixDatabase = "db";
        internal const string datasetPrefixHolyBibles = "hb";
        internal const string datasetPrefixDatabaseAdmin = "da";
        internal const string datasetPrefixHolyBiblesAdmin = "ha";

        //Constant string
        internal const string INTROTEXT = "intro";
        internal const string PRECHORUSTEXT = "prechorus";
        internal const string PRECHORUS2TEXT = "prechorus 2";
        internal const string PRECHORUS3TEXT = "prechorus 3";
        internal const string PRECHORUS4TEXT = "prechorus 4";
        internal const string CHORUSTEXT = "chorus";
        internal const string CHORUS2TEXT = "chorus 2";
        internal const string CHORUS3TEXT = "chorus 3";
        internal const string CHORUS4TEXT = "chorus 4";
        internal const string BRIDGETEXT = "bridge";
        internal const string BRIDGE2TEXT = "bridge 2";
        internal const string BRIDGE3TEXT = "bridge 3";
        internal const string BRIDGE4TEXT = "bridge 4";
        internal const string TAGTEXT = "tag";
        internal const string ENDINGTEXT = "ending";
        internal const string REGION2TEXT = "region 2";
        internal const string NOTETEXT = "note";

        //Import characteristics
        internal const string CCLIINTROTEXT = "Intro";
        internal const string CCLIVERSETEXT = "Verse";
        internal const string CCLIPRECHORUSTEXT = "Pre-Chorus";
        internal const string CCLIPRECHORUS2TEXT = "Pre-chorus 2";
        internal const string CCLIPRECHORUS3TEXT = "Pre-chorus 3";
        internal const string CCLICHORUSTEXT = "Chorus";
        internal const string CCLICHORUS2TEXT = "Chorus 2";
        internal const string CCLICHORUS3TEXT = "Chorus 3";
        internal const string CCLIBRIDGETEXT = "Bridge";
        internal const string CCLIBRIDGE2TEXT = "Bridge 2";
        internal const string CCLIBRIDGE3TEXT = "Bridge 3";
        internal const string CCLITAGTEXT = "Tag";
        internal const string CCLIENDINGTEXT = "Ending";
        internal const string CCLITEXT = "CCLI";
        /// <summary>
        /// A compile-time join of CCLITEXT and " #", giving "CCLI #".
        /// </summary>
        internal const string CCLIHASHTEXT = CCLITEXT + " #";
        internal const string CCLIPUBLICDOMAINTEXT = "Public Domain";
        internal const string CCLISONGSELECTTEXT = "SongSelect";


        //Interface
        internal static LanguageInterface UiDisplay = new LanguageInterface();
        //Item and display panel settings (the default colours come first: the item formats read them)
        internal static System.Drawing.Color DefaultBackColour1 = System.Drawing.Color.FromArgb(CommonMethods.ObjToInt(-16777056));
        internal static System.Drawing.Color DefaultBackColour2 = System.Drawing.Color.FromArgb(CommonMethods.ObjToInt(-16777056));
        internal static System.Drawing.Color DefaultForeColour = System.Drawing.Color.FromArgb(CommonMethods.ObjToInt(-1));
        internal static ItemSettings PreviewItem = new ItemSettings();
        internal static ItemSettings OutputItem = new ItemSettings();
        internal static ItemSettings LiveItem = new ItemSettings();
        /// <summary>
        /// Four general and two remote settings objects, matching the LM_ and RM_ array lengths.
        /// </summary>
        internal static ItemSettings[] GeneralItem = new ItemSettings[] { new ItemSettings(), new ItemSettings(), new ItemSettings(), new ItemSettings() };
        internal static ItemSettings[] RemoteItem = new ItemSettings[] { new ItemSettings(), new ItemSettings() };
        internal static ItemSettings NextItem = new ItemSettings();
        internal static ItemSettings RemoteLiveItem = new ItemSettings();
        internal static ItemSettings TempItem1 = new ItemSettings();
        internal static ItemSettings TempItem2 = new ItemSettings();
        internal static ItemSettings EditItem1 = new ItemSettings();
        internal static ItemSettings EditItem2 = new ItemSettings();
        internal static ItemSettings InfoItem1 = new ItemSettings();
        internal static ItemSettings InfoItem2 = new ItemSettings();
        internal static DisplayPanel MainDisplayPanel = new DisplayPanel();
        /// <summary>
        /// Four attached panels and two receive panels, again matching LM_MaxIndex and RM_MaxIndex.
        /// </summary>
        internal static DisplayPanel[] AttachedScreenDisplayPanel = new DisplayPanel[] { new DisplayPanel(), new DisplayPanel(), new DisplayPanel(), new DisplayPanel() };
        internal static DisplayPanel[] ReceiveScreenDisplayPanel = new DisplayPanel[] { new DisplayPanel(), new DisplayPanel() };
        internal static ApplicationSettings MySettings = new ApplicationSettings();
        //Show items heights and windows
        internal static int LS_Height = 0;
        internal static int LS_Width = 0;
        internal static int LS_Top = 0;
        internal static int LS_Left = 0;
        /// <summary>
        /// LS_Ratio starts at 0 and LS_KSize at 1, the neutral factor for a multiplication.
        /// </summary>
        internal static float LS_Ratio = 0f;
        internal static float LS_KSize = 1f;
        internal static int Buffer_LS_Height = 0;
        internal static int Buffer_LS_Width = 0;
        internal static int Buffer_LM_Height = 0;
        internal static int Buffer_LM_Width = 0;
        internal static int Buffer_RS_Height = 0;
        internal static int Buffer_RS_Width = 0;
        /// <summary>
        /// Starts at 1. The ShowRunning_ fields all start at 0.
        /// </summary>
        internal static int PreviewSampleFactor = 1;
        internal static int ShowRunning_ShowVerticalAlign = 0; //vertical alignment
        internal static int ShowRunning_ShowInterlace = 0;
        internal static int ShowRunning_ShowLayout = 0;
        internal static int ShowRunning_ShowNotations = 0;
        internal static int ShowRunning_ShowItem = 0;
        internal static int ShowRunning_ShowSongHeadings = 0;
        internal static int ShowRunning_UseOutlineFont = 0;
        internal static int ShowRunning_UseShadowFont = 0;
        internal static int ShowRunning_ShowDataDisplayMode = 0;
        internal static Boolean LaunchShowUpdateDone = false;
        internal static int LaunchShowLastItem = 0;
        internal static int LaunchShowCurSlide = 0;

        //Powerpoint global variables
        internal static int PP_TempNum = 0;
        internal static int PP_SlidesCount = 0;
        internal static int PP_SlidesNum = 0;
        //Selecting defaults options
        internal static CommonEnums.RotateRepeatStyle AutoRotateStyle = CommonEnums.RotateRepeatStyle.GroupedItemsRepeat;
        internal static Boolean AutoRotateOn = true;
        internal static int PowerpointListingStyle = 0;
        internal static Boolean RestartCurrentItem = false;
        internal static Boolean RestartItemActioned = false;

        //Alert message state
        internal static Boolean Alert_Scroll = true;
        internal static Boolean Alert_Flash = true;
        internal static Boolean Alert_tempFlash = true;
        internal static Boolean Alert_Transparent = true;
        internal static int Alert_RestCount = 0;
        internal static String Alert_OriginalMessage = "";
        internal static String Alert_FormattedMessage = "";
        internal static String Alert_FormatOriginalSequence = "";
        internal static String Alert_FormatSequence = "";
        internal static int Alert_MessageLength = 0;
        internal static int Alert_FlashCount = 0;
        internal static Boolean Alert_MessageDisplayed = false;
        internal static Color Alert_TextColour = Color.Red;
        internal static Color Alert_BackColour = Color.White;
        internal static Color Alert_TempColour = Color.Red;
        /// <summary>
        /// Both alert fonts are created at type load with a literal family name at 30 points.
        /// </summary>
        internal static Font Alert_UserFont = new System.Drawing.Font("Microsoft Sans Serif", 30);
        internal static Boolean Alert_UserFontShadow = true;
        internal static Boolean Alert_UserFontOutline = true;
        internal static Font Alert_AdjustedFont = new System.Drawing.Font("Microsoft Sans Serif", 30);
        internal static int Alert_MessageHeight = 0;
        internal static int Alert_FontSize = 12;
        internal static string Alert_Fontname = "";
        internal static Boolean Alert_FontBold = false;
        internal static Boolean Alert_FontItalic = false;
        internal static Boolean Alert_FontUnderline = false;

        //setting for main window transfer information...used to update monitors
        internal static string publishEnvironment = "";
        internal static Boolean groupRegion2ExtraLinesTogether = false;
        internal static Color mainFontShadowColour = BlackScreenColour;
        internal static Color mainFontOutlineColour = BlackScreenColour;
        internal static Color receiveLSFontShadowColour = BlackScreenColour;
        internal static Color receiveLSFontOutlineColour = BlackScreenColour;
        internal static int receiveLSFontShadowDepth = mainFontShadowDepth;
        internal static int receiveLSFontOutlineWidth = mainFontOutlineWidth;
        internal static Color receiveCMFontShadowColour = BlackScreenColour;
        internal static Color receiveCMFontOutlineColour = BlackScreenColour;
        internal static int receiveCMFontShadowDepth = mainFontShadowDepth;
        internal static int receiveCMFontOutlineWidth = mainFontOutlineWidth;
        internal static int mainFontOutlineWidth = 2;
        internal static int mainFontShadowDepth = 2;
        //Options
        //Keymap
        internal static int KeyBoardOption = 0;//keyStandardKeyMap, keyCustomMap1, keyCustomMap2
        /// <summary>
        /// Eight indices each followed by ';'. Split(';') therefore gives the eight values plus one
        /// empty last entry.
        /// </summary>
        internal static string KeyBoardOption2Map = "0;1;2;3;4;5;6;7;";
        /// <summary>
        /// 3 rows of 8 keys. KeyBoardOption picks the row, 0 to 2.
        /// </summary>
        internal static Keys[,] KeyMapOptions = new Keys[3, 8];
        internal static List<Keys> KeyMapOption0 = new List<Keys>();
        internal static List<Keys> KeyMapOption1 = new List<Keys>();
        internal static List<Keys> KeyMapOption2 = new List<Keys>();
        internal static List<int> KeyMapOption2Index = new List<int>();
        //History memory
        internal static int MaxLanguageHistory = 5;
        internal static int TotalLanguageHistory = 0;
        internal static int TotalMainEditHistory = 0;
        internal static int MaxUserEditHistory = 10;
        /// <summary>
        /// The history arrays below have AbsoluteMaxHistoryItems + 1, that is 21, rows of 5 columns
        /// each.
        /// </summary>
        internal static int AbsoluteMaxHistoryItems = 20;
        internal static int AbsoluteMaxUserProfiles = 2;



        //Other local and shared variables
        internal static Boolean PraiseBooksListChanged = false;
        internal static Boolean ScheduleSettingsChanged = false;
        //Languages
        internal static int MaxLanguages = 500;
        internal static int LangUserDef = 2;
        internal static Boolean AllowLanguageUpdateOnline = true;
        // Variables used to manage history of selected items
        internal static string[,] LanguageHistoryList = new string[AbsoluteMaxHistoryItems + 1, 5];
        internal static string[,] TempEditHistoryList = new string[AbsoluteMaxHistoryItems + 1, 5];
        internal static string[,] MainEditHistoryList = new string[AbsoluteMaxHistoryItems + 1, 5];
        internal static int TotalEditorEditHistory = 0;
        internal static string[,] EditorEditHistoryList = new string[AbsoluteMaxHistoryItems + 1, 5];
        internal static int TotalInfoScreenEditHistory = 0;
        internal static string[,] InfoScreenEditHistoryList = new string[AbsoluteMaxHistoryItems + 1, 5];
        internal static int DefaultLanguageIndex = 0;
        internal static int TotalLanguages = 0;
        internal static string[,] LanguagesList = new string[MaxLanguages, 5];
        /// <summary>
        /// Both language objects are created at type load: an empty list and one empty set.
        /// </summary>
        internal static List<OneLanguageSet> systemLanguagesList = new List<OneLanguageSet>();
        internal static OneLanguageSet currentSelectedLanguageSet = new OneLanguageSet();
        internal static Boolean NameChangeSucceeded = false;
        //Options form monitors tabs 
        internal static int Options_SelectedMonitorsTabIndex = 0;
        internal static int Options_SelectedTabIndex = 0;
        internal static Boolean Options_TabIndexRequested = false;

        //Practice
        internal static string CurPraiseBook;
        internal static string CurSchedule;

        internal static String CurPraiseBookNotes = "";
        //Show items selected on transfer
        internal static int SelectedItemsCount = 0;
        internal static int SelectedBookletItemsCount = 0;
        //Dir structure
        internal static string FullPathInfoScreenDir;
        internal static string FullPathSchedulesTemplatesDir;
        internal static string FullPathBookletsTemplatesDir;
        internal static string FullPathIndividualSettingsTemplatesDir;

        //Setup for import/export
        internal static string FullPathSysDir;
        internal static string FullPathSettingsDir;
        internal static string FullPathBiblesDir;
        internal static string FullPathDatabasesDir;
        internal static string FullPathImagesDir;
        internal static string PraiseOutputDir;
        internal static string ImportFromDir;
        internal static string ImportFolderFilesFromDir;
        internal static string ExportToDir;
        internal static string MediaDir;

        internal static string FullPathDocumentsDir;
        internal static string FullPathOutputsDir;
        internal static string FullPathBookletsDir;
        internal static string FullPathMediaDir;
        internal static string FullPathUserLanguageDir;
        internal static string FullPathSchedulesDir;
        internal static string FullPathPackagesDir;
        internal static string FullPathImportedSchedulesDir;
        internal static string FullPathExportedSchedulesDir;

        //Edit folder rename variables
        internal static int FolderRenameNo = 0;
        internal static int NameChangeAction = 0;
        /// <summary>
        /// MAXITEMSFOLDERS (1000) names.
        /// </summary>
        internal static string[] FolderRenameName = new string[MAXITEMSFOLDERS];
        internal static string Rename_String = "";
        internal static string Rename_ExistingString = "";
        internal static string BibleExport_String = "";
        internal static string BibleExport_ExistingString = "";

        //Long mode profile string holders
        internal static string scheduleContentsImportedItemsPath;
        /// <summary>
        /// Path.GetTempPath() is read once when the type loads and joined with DefaultTempFolder.
        /// </summary>
        internal static string FullPathVeldaTraTempDir = Path.Combine(Path.GetTempPath(), DefaultTempFolder);

        //Schedule
        internal static TextInfo EnglishTextInfo = new CultureInfo("en-US", false).TextInfo;
        internal static Boolean ShowChineseButtons = true;
        internal static Boolean ShowuiCode = false;
        internal static int slideshowThumbnailsSize = 3;
        internal static Boolean EnableStageDisplayMessaging = false;
        internal static Boolean MainWindowStageDisplayNewMessageFlash = true;
        internal static Boolean AdhocBiblesSwapRegions = false;
        internal static int NewMessageIndex = 0;
        /// <summary>
        /// 2 rows of 10000 columns. This is independent of MessageArrayMax, which is 100.
        /// </summary>
        internal static string[,] MessageArrayMessages = new string[2, 10000];
        internal static int RemoteItemID = 0;
        /// <summary>
        /// One RSA and one AES object each for the server and the client side, shared by every
        /// caller.
        /// </summary>
        internal static RSADataEncrypt ServerRsaEncrypt = new RSADataEncrypt();
        internal static RSADataEncrypt ClientRsaEncrypt = new RSADataEncrypt();
        internal static AESDataEncrypt ServerAesEncrypt = new AESDataEncrypt();
        internal static AESDataEncrypt ClientAesEncrypt = new AESDataEncrypt();
        internal static String Cached_CurrentItemXMLString = "";
        internal static String Cached_NextItemXMLString = "";
        internal static String Cached_WorshipListXMLString = "";
        internal static String Cached_ReferenceDataXMLString = "";
        internal static Boolean CurUsersIsAdministrator = false;
        internal static Boolean RemoteLiveScreen_IsActive = false;
        internal static Boolean RemoteItemsMonitorA_IsActive = false;
        internal static int ExtPPrefix_Num = 0;
        internal static string OUTPPPrefix;
        internal static string PREVPPrefix;
        internal static string ExtPPrefix;
        internal static int OUTPPSequence = 0;
        internal static int PREVPSequence = 0;
        internal static int ExtPPSequence = 0;
        internal static string OUTPPFullPath = "";
        internal static string PREPPFullPath = "";
        internal static string ExtPPFullPath = "";
        // Import from Access for 4 tables (for non CCLI items)
        internal static string Import_SongTitleColumnName = "Title_1";
        internal static string Import_SongTitle2ColumnName = "Title_2";
        internal static string Import_SongNumberColumnName = "SONG_NUMBER";
        internal static string Import_SongCopyrightColumnName = "copyright";
        internal static string Import_BookReferenceColumnName = "BOOK_REFERENCE";
        internal static string Import_UserReferenceColumnName = "USER_REFERENCE";
        internal static string Import_SongAuthorInfoColumnName = "writer";
        internal static string Import_SongItemsColumnName = "Lyrics";
        internal static string Import_V4SongLyricsColumnName = "Lyrics";
        internal static string Import_SongKeyColumnName = "key";
        internal static string Import_FolderNoColumnName = "FolderNo";
        internal static string Import_SongTimingColumnName = "Timing";
        internal static string Import_Admin1ColumnName = "LICENCE_ADMIN1";
        internal static string Import_Admin2ColumnName = "LICENCE_ADMIN2";

        internal static string Import_FolderNameColumnName = "";
        internal static string Import_TableName = "";
        internal static string Import_AccessFileName = "";

        internal static string DashesString = "----";
        internal static string DashesStringSubstitute = "£!¬~¬";

        /// <summary>
        /// VerseSymbol, VerseTitle, SequenceSymbol and v4SequenceSymbol all have DB_MAXVERSESARRAY
        /// (5101) slots, so any section code up to 5100 works as an index.
        /// </summary>
        internal static string[] VerseSymbol = new string[DB_MAXVERSESARRAY];
        internal static string[] VerseTitle = new string[DB_MAXVERSESARRAY];
        /// <summary>
        /// Six slots, one for each member of CodeValues.
        /// </summary>
        internal static string[] VerseFormatSymbol = new string[6];
        internal static string[] SequenceSymbol = new string[DB_MAXVERSESARRAY];
        internal static string[] v4SequenceSymbol = new string[DB_MAXVERSESARRAY];
        internal static int[] regNumArray = new int[9];

        //File system setup
        internal static Boolean AllDirOK = false;
        internal static Boolean AppCloseDown = false;

        internal static int TotalWorshipListItems = 0;
        internal static int TotalPraiseBookItems = 0;
        internal static int ByteSize = 0;

        //Size of file
        internal const int ShowInputMax = 19;
        /// <summary>
        /// Sized by PraiseInputMax (60), a const declared further down.
        /// </summary>
        internal static string[] ShowInput = new string[PraiseInputMax];

        //Details of data (set up even if not in database)
        internal static string DB_CurDbItemID = "";

        internal const int PraiseInputMax = 60;

        internal const string HeaderDataSym = "=";
        /// <summary>
        /// DefaultLayoutDataMax (255) slots in both layout arrays.
        /// </summary>
        internal const int DefaultLayoutDataMax = 255;
        internal static string[] DefaultLayoutDataArray = new string[DefaultLayoutDataMax];
        internal static string[] tempDefaultLayoutDataArray = new string[DefaultLayoutDataMax];

        /// <summary>
        /// Starts in UsageMode.Schedule.
        /// </summary>
        internal static CommonEnums.UsageMode VeldaTraMode = CommonEnums.UsageMode.Schedule;

        //Chinese characters
        internal const int UniPosOffset = 65536;
        /// <summary>
        /// 65536 entries, one for each UTF-16 code unit from 0 to 65535.
        /// </summary>
        internal static int[] StrokeCount = new int[UniPosOffset];

        //Server parameters
        internal static int SystemClientMode = 0;
        internal static string SystemClientServerName = "";

        //Load item to output
        internal static string LoadItemToOutput_IDString = "";
        internal static string LoadItemToOutput_FormatString = "";
        internal static string LoadItemToOutput_Title = "";
        internal static int LoadItemToOutput_SlideNo = 0;

        //Display changes
        internal static string Player_PlayingDetails = "";
        internal static Color ChangedBackColour1 = BlackScreenColour;
        internal static Color ChangedBackColour2 = BlackScreenColour;
        internal static int ChangedBackStyle = 0;
        internal static Boolean ChangedIsDefault = true;
        internal static string popUpText = "";
        internal static int popUpTextMaxLength = 100;
        /// <summary>
        /// Four rich text boxes created at type load and shared as work areas.
        /// </summary>
        internal static RichTextBox tbWorkspace = new RichTextBox();
        internal static RichTextBox tbTempSpace = new RichTextBox();
        internal static RichTextBox tbItemsMonitorSpace = new RichTextBox();
        internal static RichTextBox tbItemsNextItemSpace = new RichTextBox();
        internal static int ShowBMargin = 0;
        internal static int ShowRMargin = 0;
        internal static int ShowLMargin = 0;
        internal static int ShowItemsWidth = 0;

        //Items databases
        internal static CommonEnums.SortBy[] ItemsDatabaseGroupStyle = new CommonEnums.SortBy[1000];
        internal static string[] ItemsDatabaseName = new string[1000];
        internal static int ShowRotateGap = 0;
        internal static string[] ItemsDatabaseDescription = new string[1000];
        internal static string[] ItemsDatabaseFileName = new string[1000];
        internal static double NotationFontFactor = 0.75;

        //Listing and launch
        internal static string ListingDirPath = "";
        internal static string Listing_File_Name = "";
        internal static int StartPresAt = 0;
        internal static int Launch_StartPresAt = 0;
        internal static Boolean AdHocItemPresent = false;
        internal static string SFMPTSData = "";
        internal static string BookRefData = "";

        //Fonts
        internal static string[] FontsList = new string[2000];
        internal static int FontsListMaxIndex = -1;

        //RTF formatting
        internal const int RTFIndentAmount = 400; //one of the indent entries (0 - no extra indent)
        /// <summary>
        /// Six indent entries, together with the RTFIndentAmount step above.
        /// </summary>
        internal static string[] RTFIndent = new string[6];
        /// <summary>
        /// The RTF \tab control word with a trailing space, which ends the control word so the text
        /// after it is read as text.
        /// </summary>
        internal static string RTFTab = "\\tab ";
        internal static int[] RTFTabValue = new int[9];

        //Move and copy folders
        internal static string MoveToFolderName = "";
        internal static string CopyToFolderName = "";
        internal static string ExternalMoveCopyType = "";
        internal static string ExternalMoveFolderName = "";
        internal static string ExternalCopyFolderName = "";

        //Picture and Powerpoint groups
        internal static string[,] PictureGroups = new string[MAXPictureGroups, 3];
        internal static string[,] PowerpointGroups = new string[MAXPictureGroups, 3];
        internal static int InfoScreenFolderTotal = 0;
        internal static int MediaFolderTotal = 0;
        internal static int PowerpointFolderTotal = 0;
        internal static int PicFolderTotal = 0;
        /// <summary>
        /// Four PowerPoint documents created at type load.
        /// </summary>
        internal static PowerpointDoc LivePP = new PowerpointDoc();
        internal static PowerpointDoc PreviewPPT = new PowerpointDoc();
        internal static PowerpointDoc OutputPPT = new PowerpointDoc();
        internal static PowerpointDoc ExternalPPT = new PowerpointDoc();
        /// <summary>
        /// 10000 rows of 2 columns. TotalPowerpointItems starts at 0.
        /// </summary>
        internal static string[,] PowerpointList = new string[10000, 2];
        internal static int TotalPowerpointItems = 0;

        //Word wrap and display
        internal static int WordWrapIgnoreStartSpaces = 8;
        internal static Boolean DualMonitorMode = false;
        internal static Boolean ShowDebugVideoMessages = false;
        internal static string OutputMonitorText = "";

        //Bible book names and music keys
        internal static string[] HBBookName = new string[HB_MaxBooks + 1];
        internal static string[] HBVersionBookName = new string[HB_MaxBooks + 1];
        internal static int[,] HB_VersesLocation = new int[HB_PassagesMax, 7];
        /// <summary>
        /// Key lists of 14 entries each, and chord tables of 13 rows by 2 columns.
        /// </summary>
        internal static string[] MusicMajorKeys = new string[14];
        internal static string[] MusicMinorKeys = new string[14];
        internal static string[,] MusicMajorChords = new string[13, 2];
        internal static string[,] MusicMinorChords = new string[13, 2];
        internal static int[] MusicMajorKeysFlatSharp = new int[14];
        internal static int[] MusicMinorKeysFlatSharp = new int[14];

        //Mouse and timer state
        internal static Boolean TimerFlashOn = false;
        internal static Boolean PreviewMouseHeldDown = false;
        internal static Boolean OutputMouseHeldDown = false;
        /// <summary>
        /// A two-entry image table: index 0 is Resources.blank and index 1 is Resources.folder2.
        /// </summary>
        internal static Image[] folderImage = new Image[] { Properties.Resources.blank, Properties.Resources.folder2 };

        //Main actions
        internal static CommonEnums.KeyDirection MainAction_MoveToItemKeyDirection = CommonEnums.KeyDirection.Refresh;
        internal static ImageTransitionControl.TransitionAction MainAction_SongChanged_Transaction = ImageTransitionControl.TransitionAction.AsStored;
        internal static CommonEnums.MPCType MPC_Type = CommonEnums.MPCType.Session;
        internal static string DefaultBackgroundID = "";

        //Software version tags
        internal static string SoftwareVersionTagHeaderPlaceHolder = "ii";
        internal static string SoftwareVersionTagUrlPlaceHolder = "#¬#";

        //Slide show
        internal static int slideShowDisplayOrder = 0;
        internal static int slideShowSlideTransition = 15;
        internal static int slideShowRotateGap = 10;
        internal static int slideShowMaxImages = 100;
    }
}
