using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Runtime state for one item being shown. Initialise resets it for the Live, FS and Subtitle
    /// outputs.
    /// </summary>
    public class ItemSettings
    {
        internal CommonEnums.ItemSource Source;

        public List<ItemsAndNotationsLine> ItemsAndNotationsList = new List<ItemsAndNotationsLine>();

        public string ItemID = "";                  // backgroundworker processes need to find a db item and record - it is the internal id
        public string IDString = "";                // backgroundworker processes need to reset the item - it is a unique id held in the database
        public string FileName = "";

        public string InMainItemText = "";          // inside passage text
        public string InSubItemItem1Text = "";      // inside passage text

        public string Type = "";
        public string Title = "";
        public string Title2 = "";
        public string BibleReference = "";
        public string RepeatingTitle = "";
        public string Path = "";
        public string Notations = "";
        public string TransposedNotations = "";
        public int Capo = -1;
        public string Copyright = "";
        public string FolderName = "";
        public string Author = "";
        public string Category = "";
        public int ItemNumber = 0;
        public string Book_Reference = "";
        public string User_Reference = "";
        public string CcliSongNumber = "";
        public string Timing = "";
        public string SongKey = "";

        public string RotateString = "";
        public string RotateTimings = "";
        public string RotateSequence = "";
        /// <summary>
        /// A ListView control is created for every instance, which needs a control handle context
        /// and disposal.
        /// </summary>
        public ListView RotateTimingsZList = new ListView();
        public string RotatePattern = "";
        public bool UseDefaultFormatPP = true;

        /// <summary>
        /// The array has 1001 rows for slide numbers 0 to 1000 and 8 columns. Column 0 is the main
        /// body, 1 to 5 the heading underline markers, 6 the rotation marker and 7 the sub-item
        /// markers.
        /// </summary>
        public int[,] Slide = new int[1001, 8];  // holds range [0-1000] for Slides, [0 MainBody],1..5 Main Headings Underline, [6] MainBody rotating marker [7] Sub-Item markers
        public int FolderNo = 0;
        public int HBR2_FolderNo = 0;
        public int FontSizeFactor = 0;
        public int HBR2_FontSizeFactor = 0;
        public int RotateStyle = 0;
        public int RotateGap = 0;
        public int RotateTotal = 0;

        public int FolderFileType = 0;
        public int FolderDisplayOrder = 0;
        public int FolderTransition = 0;
        public int FolderRotateGap = 0;

        public int CurSlide = 0;
        public bool CurSlideIsVerse = false;  // Song Words only - set if CurSlide is in the verse range. The pool section items are ignored because these variables hold file slide numbers
        public int TotalSlides = 0;
        public bool UseDatabaseDefaultFormat = true;
        public string CompleteContent = "";                         // required for such things as search term colouring and Notations
        public string CompleteContentNormalized = "";         
        public bool OutputStyleScreen = false;
        public bool FirstShowing= true;
        public bool SplitScreens = true;
        public bool AtLiveScreen = false;  // for Remote screens - item that is at the Live monitor
        public bool FirstShowingNextSlideDone = false;
        public bool Show_BookName = true;
        public bool Show_LicAdim = false;
        public string Show_LicAdminInfo1 = "";
        public string Show_LicAdminInfo2 = "";
        public string In_LicAdminInfo1 = "";
        public string In_LicAdminInfo2 = "";
        public string NextItemContents = "";        //assists with slides count if a subitem appears in next to last slide

        /// <summary>
        /// The slots are null until Initialise fills all five with fresh ItemContent objects.
        /// </summary>
        public ItemContent[] Contents = new ItemContent[5];         // formatted region text

        public string SongSequence = "";
        public string SongBasicSequence = "";
        public string SongOriginalLoadedSequence = "";
        public string SongVerseIndicator = "";  // for folder color
        /// <summary>
        /// SongVerses has 5102 entries while VersePresent and VerseLineLoc have 5101, so shared
        /// indexes stay below 5101.
        /// </summary>
        public int[] SongVerses = new int[5102];
        public int[] ChorusSlides = new int[10];
        public bool Verse2Present = false;  //temporarily faked in FS so as to match with Main Screen Output
        public bool[] VersePresent = new bool[5101];
        public int[,] VerseLineLoc = new int[5101, 5];


        public string powerPointTempFolder = "";

        public int CurItemNo;
        public int TotalItems;
        public int FirstShowingScreenNumber;

        public bool Region2Present = false;

        public ItemFormat Format = new ItemFormat();
        public ItemFormat DefaultFolderFormat = new ItemFormat();       // used to set the format of items in a css folder - including the raw css items themselves
        public MessagingFormat MessagesFormat = new MessagingFormat();

        public bool PrevItemPP = false;
        public bool GapItemOnDisplay = false;
        public int ChineseChangedResult = 0;
        public string PrevTitle = "";
        public string NextTitle = "";
        
        public string DataFilename = "";
        public int monitorIndex;
        public double DataSize;						//converted to human readable if < 1Mb
        public bool hasTimeShortcode = false;
        public int computedTransposedOffset = 0;
        public int computedTransposedCapoNumber = 0;
        public CommonEnums.RemoteScreenType remoteReceiveType;
        public bool stageDisplay = false;
        public bool BackgroundAsLive = false;
        public bool isAdditionalBiblePassage = false; // this is not part of a full passage or a nother passage - just an add passage after a passage has been played

        //Preview announcements
        public int stageDisplayFontShadowDepth = CommonValues.mainFontShadowDepth;   //not used by main outputs
        public Color stageDisplayFontShadowColour = CommonValues.mainFontShadowColour;
        public int stageDisplayFontOutlineWidth = CommonValues.mainFontOutlineWidth;
        public Color stageDisplayFontOutlineColour = CommonValues.mainFontOutlineColour;


        public SubtitleFormat OriginalSubtitleFormat = new SubtitleFormat();    //for preview output to get original values for multi-regional subtitle outputs from single region bible style formats
        public bool subtitleVerticalAlignEnabled = false;                       //confused about subtitle outputs that are single region with bible styles - enabled flags used to determine whether they have valid values in the SubtitleFormat structures
        public bool subtitleFontSizeEnabled = false;
        public bool subtitleFontFormatEnabled = false;
        public bool subtitleFontShadowEnabled = false; 
        public bool subtitleFontOutlineEnabled = false; 
        public bool subtitleFontColour1Enabled = false; 
        public bool subtitleScreenColourEnabled = false;
        public bool subtitleFontName1Enabled = false;

        public bool SubtitleMode = false;  // Indicates the source is for subtitles

        public bool bothRegionsHaveText = false;  //properties for single region output in Region 1

        //interlacing text caching information for design playback
        public bool interlaceRegion2TextPresent = false;            //text in whole item
        public bool region2NotationsPresent = false;

        public bool loadedFromPreview = false;                      //Bible - previous 5 items were externally loaded - find same item doesn't need to load

        //Bible Versioning
        public string bibleR1VersionIdentifer = "";           //each active region is given a view version filename
        public string bibleR2VersionIdentifer = "";
        public string bibleR1PassageTitle = "";            //each region is given a passage title
        public string bibleR2PassageTitle = "";
    
        public bool IsClockItem = false;
        public bool IsReferenceItem = false;

        public OneBibleDef BibleR1;
        public OneBibleDef BibleR2;

        /// <summary>
        /// InLMIndex becomes monitorIndex. Initialise resets titles, slide counters, contents and
        /// Bible version fields, but leaves Format, Slide and the verse arrays alone.
        /// </summary>
        public void Initialise(int InLMIndex = 0) //optional parameter defaults to zero
        {
            //Initialise values for Live main screen output
            //Used by Live Display, FS Screen and Subtitle

            this.ItemsAndNotationsList.Clear();

            Title = "";
            Title2 = "";
            BibleReference = ""; 
            RepeatingTitle = "";
            Copyright = "";
            this.TotalSlides = 0;
            // The slide counter restarts at 1 rather than 0 while TotalSlides is 0, so the first
            // slide is number 1.
            this.CurSlide = 1;
            this.ItemNumber = 0;
            this.Book_Reference = "";
            this.User_Reference = "";

            this.CcliSongNumber = "";
            this.Capo = -1;
            this.computedTransposedOffset = 0;
            this.computedTransposedCapoNumber = 0;

            this.FirstShowing = true;
            this.FirstShowingScreenNumber = 0;
            this.FirstShowingNextSlideDone = false;

            // This ItemFormat is local and never stored on the item, so these values and the
            // transition settings that follow leave this.Format unchanged.
            ItemFormat format = new ItemFormat
            {
                ShowItemHeadings = 3,
                VerticalAlign = 1,
                VerticalAlignPos = 20,
                DisplayRegionsLayout = 0,
                ScreenLeftMargin = 2,
                ScreenRightMargin = 2,
                ScreenBottomMargin = 0,
                DisplayRegions = 2,
                BackgroundPictureMode = CommonEnums.ImageMode.BestFit,
            };

            RotateString = "";

            format.ShowItemTransition = 15;
            format.ShowSlideTransition = 0;
            format.FontVPosition1 = 0;
            format.FontVPosition2 = 50;
            this.UseDatabaseDefaultFormat = true;

            this.CompleteContent = "";
            this.SongVerseIndicator = "";
            // A FontSizeFactor of 100 is the normal factor for most items. The field initialiser
            // is 0, so an item that is never initialised has a factor of 0.
            this.FontSizeFactor = 100;  // normal for most items

            this.Verse2Present = false;  //used to create scripture titles and attached to the text created in the Present class
            this.OutputStyleScreen = false; //only true for the FS screen and never for Live Screens

            this.Show_BookName = false;  // just use book number as title not the full book name
            this.Show_LicAdim = false;
            this.Show_LicAdminInfo1 = "";
            this.Show_LicAdminInfo2 = "";
            this.In_LicAdminInfo1 = "";
            this.In_LicAdminInfo2 = "";
            this.NextItemContents = "";

            this.DataFilename = "";
            this.DataSize = 0;							//converted to human readable if < 1Mb

            // Replacing all five contents drops the old Font objects without disposing them.
            this.Contents[0] = new ItemContent();
            this.Contents[1] = new ItemContent();
            this.Contents[2] = new ItemContent();
            this.Contents[3] = new ItemContent();
            this.Contents[4] = new ItemContent();

            this.Contents[0].Initialise();
            this.Contents[1].Initialise();
            this.Contents[2].Initialise();
            this.Contents[3].Initialise();
            this.Contents[4].Initialise();

            this.monitorIndex = InLMIndex;
            // When this flag is set the main screen refreshes every 4 seconds so the data panel
            // time stays current to the minute.
            this.hasTimeShortcode = false;  // used to tell main screen to refresh every 4 seconds - data panel time expected to be up-to-minute
            this.isAdditionalBiblePassage = false;  // passage was the addiitonal presented over a full passage or another additional passage
            this.bothRegionsHaveText = false;
            this.powerPointTempFolder = "";
            this.loadedFromPreview = false;

            //Bible version
            this.bibleR1VersionIdentifer = "";
            this.bibleR2VersionIdentifer = "";
            this.bibleR1PassageTitle = "";
            this.bibleR2PassageTitle = "";
        }
        /// <summary>
        /// Text region state for normal outputs, with parallel FS_ fields for the FS output.
        /// </summary>
        public class ItemContent
        {
            public Font Font;
            //those bit's set when the findmaximum procedures are invoked
            public string FS_InterlaceLinePattern = "";
            public float NewFontSize = (float)1.0;

            public Font ChorusFont;
            public Font NotationsFont;

            public Font FS_Font;
            public Font FS_ChorusFont;
            public Font FS_NotationsFont;

            public StringAlignment TextAlign;
            public bool Shadow = true;
            public bool Transparent = true;
            public string PRECHORUS;
            public string CHORUS;
            public string BRIDGE;
            public string ENDING;
            public string INTRO;
            public string TAG;
            public string Text = "";
            public bool Visible = true;
            public Color BackColour;
            public Color ForeColour;
            public Color HighlightColour;
            public Color NotationsColour;

            public int Left;  // needed for the printed output Size and Position tests
            public int Top;
            public int Width;
            public int Height;
            public int Right;

            public int Height_R2Bound;  // used by FS to hold the overall height including the gap between regions

            public int FS_Left;
            public int FS_Top;
            public int FS_Top_Adjusted;
            public int FS_Width;
            public int FS_Height;
            public int FS_Right;
            public int FS_Height_R2Bound;  // used by FS to hold the overall height including the gap between regions

            public int FS_TopOffset;
            public int FS_ComputedHeight;  // used by in-line notations. Computed by number of lines of text, notations and the lyric to lyric spacing. Set in PrintTotalSlide, used in ComputeTopC2
            public int FS_OneLyricAndNotationHeight;  // child of FS ComputedHeight - same point size as Notations, Lyrics and Lyric to Lyric Spacing. Set in PrintTotalSlide, used in ComputeTopC2
            public int FS_InterlaceGapHeight;  // used by FS to hold the overall height including the gap between regions - when the pt1 and pt2 settings are greatly different in size

            public int linesFound;  // publish - help debug word overflow

            /// <summary>
            /// Initialise resets position, colour and text and creates six new 30 point Microsoft
            /// Sans Serif fonts. Fields such as BackColour and the FS_ height fields are not reset.
            /// </summary>
            public void Initialise()
            {
                TextAlign = StringAlignment.Center;
                // The field initialiser sets Shadow to true, so a region that has been initialised
                // has shadow off.
                Shadow = false;
                ForeColour = CommonValues.DefaultForeColour;
                Text = "";
                Visible = true;
                Left = 0;  // needed for the printed output Size and Position tests
                Top = 0;
                Width = 0;
                Height = 0;
                Right = 0;

                FS_Left = 0;
                FS_Top = 0;
                FS_Width = 0;
                FS_Height = 0;
                FS_TopOffset = 0;
                FS_OneLyricAndNotationHeight = 0;

                string m_fontname = "Microsoft Sans Serif";
                Font = new Font(m_fontname , 30);
                ChorusFont = new Font(m_fontname , 30);
                NotationsFont = new Font(m_fontname , 30);

                FS_Font = new Font(m_fontname , 30);
                FS_ChorusFont = new Font(m_fontname , 30);
                FS_NotationsFont = new Font(m_fontname , 30);
            }
        }
    }
}
