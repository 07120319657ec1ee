/*
 * Gathers the program's named constants as enums nested in one class and referred to as
 * CommonEnums.Name. The numbers matter wherever a member is cast to or from int. Several enums set
 * explicit values with gaps, give two names to one value, or start above zero, so a field left at
 * its default of 0 may hold no named member.
 */
namespace Veldatra {
    /// <summary>
    /// Has no members besides the nested enums; those marked internal cannot appear in a public
    /// member's signature, while the public ones can.
    /// </summary>
    public class CommonEnums {
        public enum AlertType { Prefix = 0, Message = 1 }

        internal enum BibleListingStyle { Complete = 0, Partial = 1, Multi = 2 }
        /// <summary>
        /// A field of this type left at its default reads Unknown, because an enum's default is
        /// always 0.
        /// </summary>
        internal enum BibleQueryType { Unknown = 0, ChapterVerse = 1, BooknameOnly = 2, SearchPhrase = 3 }
        /// <summary>
        /// WorshipList is a second name for Schedule (0), so a switch cannot list both as cases,
        /// and ToString on 0 may return either name.
        /// </summary>
        internal enum BookletLayout { Schedule = 0, Booklet = 1, WorshipList = Schedule }
        /// <summary>
        /// Runs 0 to 7 without gaps; the PB entries in FormatCategory take their sections in this
        /// same order.
        /// </summary>
        internal enum BookletSections { Number = 0, Title = 1, Copyright = 2, Verse = 3, Chorus = 4, Notations = 5, BookRef = 6, UserRef = 7 }
        internal enum CachedXMLString { CurrentItem = 0, NextItem = 1, Schedule = 2, ReferenceData = 3 }
        public enum ChineseLanguage { Traditional = 0, Simplified = 1 }
        internal enum DataTransferFormat { Base64String = 0, ByFilename = 1 }
        internal enum DatabaseIfExistsInsertOption { NoAction = 0, RenameNew = 1, OverwriteOld =2 }
        /// <summary>
        /// NoHeadings (0) and NoHeadingsAtAll (3) are different values, so a test for one never
        /// matches the other.
        /// </summary>
        public enum DisplayHeadingOption { NoHeadings = 0, ShowAllHeadings = 1, FirstScreenOnly = 2, NoHeadingsAtAll = 3 }
        /// <summary>
        /// BothRegions is 3, which equals Region1 (1) OR Region2 (2) bitwise.
        /// </summary>
        internal enum DisplayRegions { Heading = 0, Region1 = 1, Region2 = 2, BothRegions = 3 }        
        internal enum EndIncrementStyle { Parenthesis = 0, Dash = 1, Formatted = 2 }
        /// <summary>
        /// TextUTF8Encoded shares 1 with UTF8 and ASCIICharsOnly shares 3 with Ascii_Html, so there
        /// are only four distinct values and each pair compares equal.
        /// </summary>
        internal enum FileContentsType { DoubleByte = 0, UTF8 = 1, Ascii_Rtf = 2, Ascii_Html = 3, TextUTF8Encoded = UTF8, ASCIICharsOnly = Ascii_Html }
        public enum FileOrigin { DirectFromOnline = 0, LocalFileSystem = 1 }
        /// <summary>
        /// Regular, Bold and Italic match the numbers of System.Drawing.FontStyle, but Underline is
        /// 3 here and 4 there, so casting Underline straight to FontStyle gives Bold and Italic
        /// instead.
        /// </summary>
        internal enum FontBIU { Regular = 0, Bold = 1, Italic = 2, Underline = 3 }
        /// <summary>
        /// Starts at 1 and has gaps, so 0 names no category and a new member needs a number not yet
        /// used. Settings for the two regions sit in adjacent pairs, such as FontColour1 29 and
        /// FontColour2 30, or FontSize1 47 and FontSize2 48.
        /// </summary>
        internal enum FormatCategory {
            SystemID = 1, HeadingsFontBasedOn = 6, HeadingFontStyle = 7,
            PanelBackColour = 11, PanelBackColourTransparent = 12, PanelTextColour = 13, PanelTextColourAsRegion1 = 14,
            PanelShowDataDisplay = 15, PanelBottomBorderFactor = 16, PanelFontName = 17, PanelFontStyle = 18, PanelIndicatorsFontSize = 19,
            ShowItemHeadings = 21, ShowItemSettings = 22, ShowItemHeadingsAlign = 23, ShowRegions = 25,
            ScreenColour1 = 26, ScreenColour2 = 27, ScreenPatternStyle = 28, FontColour1 = 29, FontColour2 = 30, FontHAlign1 = 31, FontHAlign2 = 32,
            FontStyle1 = 41, FontStyle2 = 42, FontName1 = 43, FontName2 = 44, FontVPosition1 = 45, FontVPosition2 = 46, FontSize1 = 47, FontSize2 = 48,
            MediaOption = 50, MediaLocation = 51, MediaVolume = 52, MediaBalance = 53, MediaOnOffSettings = 54, MediaCaptureDeviceNumber = 55,
            BackgroundPicture = 61, BackgroundMode = 62, VerticalAlign = 63, ScreenLeftMargin = 64, ScreenRightMargin = 65, ScreenBottomMargin = 66,
            ShowRegionsLayout = 67, KeyTransposeOffset = 71,
            ShowItemTransition = 72, ShowSlideTransition = 73,
            HeadingFontBold = 74, HeadingFontItalic = 75, HeadingFontUnderline = 76, HeadingFontChorusItalic = 77,
            UseShadowFont = 78, ShowNotations = 79, CapoZero = 80, ShowInterlace = 81, UseOutlineFont = 82,
            MediaMute = 83, MediaRepeat = 84, MediaWidescreen = 85,
            /// <summary>
            /// The six bold, italic and underline flags for region 1 run from 86 to 91, and each of
            /// the same six for region 2 is six higher, e.g. FontChorusItalic1 90 and
            /// FontChorusItalic2 96.
            /// </summary>
            FontBold1 = 86, FontItalic1 = 87, FontUnderline1 = 88, FontChorusBold1 = 89, FontChorusItalic1 = 90, FontChorusUnderline1 = 91,
            FontBold2 = 92, FontItalic2 = 93, FontUnderline2 = 94, FontChorusBold2 = 95, FontChorusItalic2 = 96, FontChorusUnderline2 = 97,
            /// <summary>
            /// Each booklet section has a block of five starting at 101 + 5 × its BookletSections
            /// number, with FontStyle, Heading and FontColour at offsets 0, 1 and 2: Verse (3)
            /// gives 116, 117 and 118.
            /// </summary>
            PBFontStyleNumber = 101, PBHeadingNumber = 102, PBFontColourNumber = 103,
            PBFontStyleTitle = 106, PBHeadingTitle = 107, PBFontColourTitle = 108,
            PBFontStyleCopyright = 111, PBHeadingCopyright = 112, PBFontColourCopyright = 113,
            PBFontStyleVerse = 116, PBHeadingVerse = 117, PBFontColourVerse = 118,
            PBFontStyleChorus = 121, PBHeadingChorus = 122, PBFontColourChorus = 123,
            PBFontStyleNotations = 126, PBHeadingNotations = 127, PBFontColourNotations = 128,
            PBFontStyleBook = 131, PBHeadingBook = 132, PBFontColourBook = 133,
            PBFontStyleUser = 136, PBHeadingUser = 137, PBFontColourUser = 138,
            PBFontSettings = 140, PBShowHeadings1 = 151, PBLyricsPattern = 153, PBShowSection = 154, PBShowColumns = 155, PBPageSize = 156,
            PBSpacing1 = 170, PBSpacing2 = 171, PBShowScreenBreaks = 172, PBOneItemPerPage = 173, PBCJKGroupStyle = 174,
            PBShowSettings = 180, PBShowCCLISongNumber = 181, PBIndexPage = 182, PBRepeatingChorus = 183
        }
        internal enum GapMedia { None = 0, SameAsPrevious = 1, SessionMedia = 2 }
        public enum GapType { None = 0, Black = 1, Default = 2, User = 3 }
        /// <summary>
        /// Starts at 1, so a default HAlign is 0, which is no named member and fails
        /// Enum.IsDefined; VAlign below starts Top at 0 instead.
        /// </summary>
        internal enum HAlign { Left = 1, Centre = 2, Right = 3 }
        public enum HB { VersionNo = 0, Name = 1, Identifier = 2, Copyright = 3, FullPathFilename = 4, ItemFolder = 5, PercentFontSize = 6 }
        public enum HBLoc { VersionNo = 0, Book = 1, Chapter = 2, Verse = 3, Start = 4, Length = 5 }
        public enum HBMatch { All = 0, Any = 1, Exact = 2 }
        public enum HeadingFormat { AsRegion1 = 0, AsRegion1Plus = 1, Individual = 2 }
        internal enum ImageMode { Tile = 0, Center = 1, BestFit = 2, StretchFit = 3 }
        public enum InfoType { NoAction = 0, Schedule = 1, PrepItem = 2, OutputItemSlide1 = 3, OutputItemLastSlide = 4, FormatStringUpdate = 5, Save = 6 }
        /// <summary>
        /// Each type icon that has a Bracket form sits on an even number, with the Bracket form on
        /// the next odd one, e.g. PP 2 and PPBracket 3, or AUD 44 and AUDBracket 45; 21 to 25 and
        /// 36 to 37 are unused.
        /// </summary>
        public enum ItemIcon { DB=0, DBBracket=1, PP=2, PPBracket=3, HB=4, HBBracket=5, TX=6, TXBracket=7, INF=8, INFBracket=9, WD=10, WDBracket=11
                    , SingleScreen=12, DualScreen=13, Keyboard=14, BlackScreen=15, BlackScreenFramed=16, BlueScreen=17, BlueScreenFramed=18
                        , Folder = 19, Image = 20
                        , WhiteScreen = 26, Ques=27, MD=28, MDBracket = 29, LiveCam=30, LiveCamFramed=31, PPX=32, PPXBracket=33, WDX=34, WDXBracket=35
                        , JPG=38, JPGBracket=39, Play=40, Pause=41, FD=42, FDBracket=43, AUD=44, AUDBracket=45
        }
        /// <summary>
        /// Positions in the main window's imageListSys of the flashing output buttons (the same
        /// images as ItemIcon BlackScreen/Framed, BlueScreen/Framed and LiveCam/Framed).
        /// </summary>
        public enum IconIndex { Black = 15, Black_Selected = 16, Clear = 17, Clear_Selected = 18, PresentationSlide = 30, PresentationSlide_Selected = 31 }
        public enum ItemSource { None=0, ItemsList=1, HolyBibles=2, InfoScreens=3, Documents=4, Media=5, Schedule=6, Booklet=7, FullScreenAlert=8 }
        /// <summary>
        /// PrevOne_Comma and NextOne_Period are members with their own values, 2 and 4, not aliases
        /// of PrevOne 1 and NextOne 3.
        /// </summary>
        public enum KeyDirection { FirstOne=0, PrevOne=1, PrevOne_Comma=2, NextOne=3, NextOne_Period=4, LastOne=5, PrevVerse=6, NextVerse=7, Refresh=8 }
        internal enum LMCapoOption { CapoZero=0, FromServer=1, FromItem=2 }
        internal enum LayoutOption { TopBottom=0, Interlace=1, LeftRight=2 }
    internal enum ListingFileTypes {All=0, Images = 1, Media = 2 }
        internal enum MDBDatabaseType { Lyrics = 0, Usages = 1, BibleSettings = 2 }
        public enum MPCType { Session = 0, Individual = 1 }
        internal enum MediaBackgroundStyle { None = 0, Audio = 1, Video = 2, SameAsPrevious = 3 }
        internal enum MediaInputDevice { File = 0, Capture = 1 }
        public enum MonitorAttachment { attached = 0, multicast = 1 }
        /// <summary>
        /// None is 5 rather than 0, so a MonitorType field left at its default reads Primary, not
        /// None.
        /// </summary>
        internal enum MonitorType { Primary = 0, Secondary1 = 1, Secondary2 = 2, Secondary3 = 3, Custom = 4, None = 5 }
        internal enum MulticastStoredDataType { Schedule = 0, CurrentItem = 1, NextItem = 2 }
        internal enum MulticastType { StageDisplay = 0, LiveScreen = 1, DataTransfer = 2, StageDisplayController = 3, LiveScreenController = 4 }
        public enum NotifyScreens { AllScreens = 0, LiveScreenOnly = 1, OtherScreensOnly = 2, AllScreensExcludeConfidence = 3, PreviewScreenOnly = 4 }
        internal enum OffOnDefault { Off = 0, On = 1, Default = 2 }
        /// <summary>
        /// Its first five members have the same names and values as SongsItem, 0 to 4;
        /// ExcludeFromPublish 5 and AutoStartTime 6 exist only here.
        /// </summary>
        public enum OneItem { IDString = 0, Type = 1, Title = 2, FirstChar = 3, FormatString = 4, ExcludeFromPublish = 5, AutoStartTime = 6 }
        internal enum OnlineExtractType { Bibles=0, Databases=1, Languages=2 }
        public enum OnlineSource {  Veldatra=0 , Others=1, Websites=2 }
        /// <summary>
        /// Only the first member has an explicit value and the rest count up by one in order, so
        /// TimeChanged is 9, and inserting or moving a member renumbers every member after it.
        /// </summary>
        internal enum OutputShowAction {
                                        ItemChanged=0, NextItemChanged, SlideChanged, ItemJumpTo, GeneralAlertShow, PrefixAlertShow
                                        , GeneralAlertHide, ReferenceAlertShow, ReferenceAlertHide, TimeChanged
                                        , NewChatMessage, AutoChatAcknowledge, ClearChatHistory
                                        , FormatChanged, PanelChanged, DefaultBackgroundChanged, BackgroundChanged
                                        , MoveToItemChanged, LiveBlackClearChanged
                                        , ChineseChanged
                                        , ScheduleChanged
                                        , LiveCamStartStop, LiveCamUpdate, RefreshMediaWindow, RotateOnOffChanged
                                        , GetMediaTimings, MediaItemPausePlay, MediaItemStop, MediaItemEnded, MediaItemRestart
                                        , MediaItemSetCurrentPosition, MediaItemSetVolume, MediaItemSetMute, MediaItemSetGradualMute, MediaItemSetGradualUnmute, MediaItemSetRepeat
                                        , EndShow, FullScreenAlertAlert, MovedToGapItem
                                        , Key_MouseDownLeft, Key_MouseDownRight, Key_MouseUp
                                        , StartMulticast, StopMulticast, LiveScreenKeyPressed
        }
        internal enum PanelRef { None = 0, Book = 1, User = 2 }
        public enum PicFolder { Name=0, Path=1 }
        /// <summary>
        /// Init is 3, not 0, so a PlayState field left at its default reads Stopped.
        /// </summary>
        internal enum PlayState {Stopped = 0, Paused = 1, Running = 2, Init = 3 }
        internal enum ReinstallRequired { NewInstall = 0, InstallFromV4 = 1, InstallFromV4Beta = 2, InstallFromV5Beta1 = 3, UserToSelect = 4, UserToSelectOrConvert = 5, NoActionRequired = 6 }
        public enum RemoteScreenType { None = 0, Live = 1, StageDisplay = 2 }
        /// <summary>
        /// OneItemStop and AllItems are both further names for OneItem (0), so they compare equal
        /// to it and cannot be told apart once stored.
        /// </summary>
        public enum RotateRepeatStyle { OneItem = 0, OneItemRepeat = 1, OneItemRepeatSlideShow = 2, GroupedItems = 3, GroupedItemsRepeat = 4, OneItemStop = OneItem, AllItems = OneItem }
        /// <summary>
        /// Its only member is 10, so a default value of 0 names nothing.
        /// </summary>
        internal enum SettingsCategory { RotateString = 10 }
        internal enum ShowHeadingsStyle { None = 0, All = 1, AtStartOnly = 2 }
        public enum SoftwareUpdateAvailable { None = 0, NormalUpdate = 1, BetaUpdate = 2, BetaWithBetaUpdate = 3 }
        public enum SongsItem { IDString = 0, Type = 1, Title = 2, FirstChar = 3, FormatString = 4 }
        public enum SortBy { Alpha=0, WordCount=1, ItemNumber=2 }
        internal enum SortByFileAttribute { NameAscending = 0, NameDescending = 1, CreatedDateAscending = 2, CreatedDateDescending = 3, ModifiedDateAscending = 4, ModifiedDateDescending = 5, Random = 6 }
        /// <summary>
        /// Numbered 1 to 4, with no member for 0.
        /// </summary>
        internal enum StageDisplaySideBarBox { CurrentItem = 1, Schedule = 2, NextItem = 3, Messages = 4 }
        public enum ThumbImagesType { Backgrounds=0, PreviewPP=1, OutputPP=2 }
        /// <summary>
        /// What FrmMain.TimeChanged is asked to do: the countdown timer actions (Reset -1, Pause 0,
        /// Start 1, the Tags of its buttons), re-apply the clock settings (-2), or the first set-up
        /// at start (-3).
        /// </summary>
        internal enum TimeChangedModeTypeEnum { Initial_Load = -3, ReApplySettings = -2, Reset = -1, Pause = 0, Start = 1 }
        internal enum TimeSystemType { TimeNow = 0, CountDown = 1 }
        public enum TitleQuotesType {doublequote=0, single=1, none=2 }
        internal enum UsageMode { Schedule = 0, Booklet = 1, IndividualFormat = 2, CopyTemplate=3, ScheduleTemplate=4, BookletTemplate=5, RemoteItem=6 }
        internal enum VAlign { Top=0, Centre=1, Bottom=2, OffTop=3, OffBottom=4 }
        /// <summary>
        /// Each zipped type is its unzipped type plus eight: VeldatraTextFile 2 becomes 10, and
        /// OpenLp 9 becomes 17.
        /// </summary>
        public enum databaseType {NotZip = 0, NotRecognised = 1, VeldatraTextFile = 2 , Infoscreen = 3, SongSelectTextFile = 4, VeldatraXml = 5
                         , VeldatraDb = 6, VeldatraMdb = 7, OpenSong = 8, OpenLp = 9
                         , ZippedVeldatraTextFile = 10 , ZippedInfoscreen = 11, ZippedSongSelectTextFile = 12, ZippedVeldatraXml = 13
                         , ZippedVeldatraDb = 14, ZippedVeldatraMdb = 15, ZippedOpenSong = 16, ZippedOpenLp = 17
        }
        /// <summary>
        /// Only Top is given a value and the rest follow from 1 to 7, Left 1 through RightBottom 7,
        /// so their order fixes their numbers.
        /// </summary>
        internal enum monitorSidebarOption { Top = 0, Left, Bottom, Right, LeftRight, TopBottom, LeftBottom, RightBottom }
    }
}
