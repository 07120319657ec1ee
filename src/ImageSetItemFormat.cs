using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Veldatra
{
    public class AdhocItemsList
    {
        public string SubItems0 = "";
        public string SubItems1 = "";
        public string SubItems2 = "";
        public string SubItems3 = "";
        public string SubItems4 = "";
        public string SubItems5 = "";
        public string SubItems6 = "";
        public string SubItems7 = "";
        public string SubItems8 = "";
        public string SubItems9 = "";
        public AdhocItemsList()
        {

        }
    }
    /// <summary>
    /// Slide layout, transition, media and printed songbook settings for one item. Fields named
    /// with a 1 or 2 belong to region 1 or region 2.
    /// </summary>
    public class ItemFormat
    {
        public string Name = "";   // Name used for layout
        public string FormatString = "";  // Format imported temporarily from database
        public string DBStoredFormat = "";  // Format imported temporarily from database

        /// <summary>
        /// This array is created with 255 slots, and every slot stays null until it is assigned.
        /// </summary>
        public string[] DefaultLayoutData = new string[255];

        public int ShowItemHeadings = 3; //Default value. 0=no, 1=yes, 2=song, 3=database
        public int ShowItemHeadingsAlign = 0;
        public int UseShadowFont = 1; // will be set to db default value
        public int UseOutlineFont = 0;  // will be set to db default value
        public int ShowNotations = 0;
        public int DisplayRegions = 2;
        public string BackgroundPicture = "";  // background picture
        internal CommonEnums.ImageMode BackgroundPictureMode = CommonEnums.ImageMode.BestFit;

        public int VerticalAlign = 1;  // 0 = Align Top, 1 = Align Middle, 2 = Align Middle
        public int VerticalAlignPos = 20;
        public int CapoZero = 0;  // 0 = no, 1 = yes - but suppress colour text and show number only
        public int ScreenLeftMargin = 2;  // percent
        public int ScreenRightMargin = 2; //percent

        public int DisplayRegionsLayout = 0;  // 0=1 big region, 1=2 small regions
        public int displayOrderOfRegions = 0; //0=Verse,Chorus - that is region 1,then region 2. 1=Chorus,Verse - that is region 1,then then region 2.
        public int ScreenPatternStyle = 0;


        public Color ScreenColour1 = CommonValues.DefaultBackColour1;
        public Color ScreenColour2 = CommonValues.DefaultBackColour1;  // used sometimes to darken the screen
        public Color FontColour1 = CommonValues.DefaultForeColour;
        public Color FontColour2 = CommonValues.DefaultForeColour;
        public Color FontHighlightColour1 = Color.Red;
        public Color FontHighlightColour2 = Color.Red;
        public Color FontNotationsColour1 = CommonValues.DefaultForeColour;
        public Color FontNotationsColour2 = CommonValues.DefaultForeColour;
        public string HeadingTextPreChorus = "PreChorus";
        public string HeadingTextChorus = "Chorus";
        public string HeadingTextBridge = "Bridge";
        public string HeadingTextIntro = "Intro";
        public string HeadingTextTag = "Tag";
        public string HeadingTextEnding = "Ending";
        public int HeadingFontBold = 0;
        public int HeadingFontItalic = 0;
        public int HeadingFontChorusItalic = 0;
        public int HeadingFontFormatOption = 1;
        public int HeadingFontPercentSize = 100;
        public int HeadingFontUnderline = 1;

        /// <summary>
        /// These separate fields sit alongside the two-element MainFontSpacingFactor array. Nothing
        /// in this file keeps the two in step.
        /// </summary>
        public double MainFontSpacingFactor1;
        public double MainFontSpacingFactor2;


        public double[] MainFontSpacingFactor = new double[2];

        public int FontBold1 = 0;
        public int FontItalic1 = 0;
        public int FontUnderline1 = 0;

        public int FontChorusBold1 = 0;
        public int FontChorusItalic1 = 0;
        public int FontChorusUnderline1 = 0;

        public int FontBold2 = 0;
        public int FontItalic2 = 0;
        public int FontUnderline2 = 0;

        public int FontChorusBold2 = 0;
        public int FontChorusItalic2 = 0;
        public int FontChorusUnderline2 = 0;

        public int FontRTL1 = 0; //0=no Right to Left alignment - otherwise use RTL alignment
        public int FontRTL2 = 0;

        public string FontName1 = "";
        public string FontName2 = "";

        public int FontVPosition1 = 0;
        public int FontVPosition2 = 50;

        public int FontSize1 = 40;
        public int FontSize2 = 40;

        public int FontHAlign1 = 2;  // text alighnment
        public int FontHAlign2 = 2;

        public int BibleFontSize1 = 40;
        public int BibleFontSize2 = 40;

        public double LineSpacing1 = 1.0;  // will be set to default value in db
        public double LineSpacing2 = 1.0;


        public int ScreenBottomMargin = 0;      // lines can't print close to screen's bottom edge (pixels)

        public int KeyTransposeOffset = 0;
        public int PreviousKeyTransposeOffset = 0;
        public string ImageString = "";
        public string TempImageFileName = "";
        public int Buffer_Width = 1;
        public int Buffer_Height = 1;

        /// <summary>
        /// The array has 5101 slots, which allows indexes 0 to 5100. The constructor fills every
        /// slot with an empty string so readers never meet null.
        /// </summary>
        public string[] imagesList = new string[5101];

        //Transition options
        public int ShowItemTransition = 0;
        /// <summary>
        /// Values 12 to 23 mirror 0 to 11 in reverse, so a reverse transition is the forward number
        /// plus 12.
        /// </summary>
        public int ShowSlideTransition = 0;  // 0-11, use transitions 12-23 for reverse slide to right transitions
        public int ShowPreviousTransition = 0; // 0-11, use transitions 12-23 for reverse slide transitions
        public int ShowDataPanel = 2;        // 0 = not visible, default show for FS outputs

        /// <summary>
        /// A value of 2 defers to the database settings, and 0 or 1 override them.
        /// </summary>
        public int AutoTextOverflow = 2;     //for main screens in live and preview screens - for FS and Subtitles disabled also for Bible items as Bible items have their own layout mode - 0 = hide text, 1 = reduce font size by steps, 2 = default (use databse settings)

        public int UseLargestFontSize = 2;  // 0= no = current settings are suitable, 1 = yes = text overflow calculations will use largest font size possible, 2 = default (use database default settings)

        public int LineBetweenRegions = 2; //  2=use db settings

        public int WordWrapLeftAlignIndent = 2;  // for single word wraped lines in left aligned items + some centre aligned as well

        public string MediaLocation = "";
        public int MediaCaptureDeviceNumber = 1;
        public int MediaVolume = 75;
        public int MediaOption = 0;  //0 is normal or stretch full screen = stretch to fit screen, 1 is fit to screen within ratio, 2 is centre, 3 is center with ratio
        public int MediaBalance = 0;
        public int MediaMute = 0;
        public int MediaRepeat = 0;
        public int MediaWidescreen = 0; //-1 = normal, 0 is not widescreen, 1 is widescreen, 2 = 2.35 to1 cinemascope aspect ratio
        public bool MediaTransparent = false;
        public DisplayPanel PanelSettings = new DisplayPanel();

        public int PublishScheduleStyle = 0;
        public int PublishItemStyle = 0;
        public int PublishItemNumberingStyle = 0;
        public int PublishItemNumberingEncloseStyle = 0;



        public string PBFontSettings = "";	//Words Fonts Details Font Options
        public int PBShowHeadings0_Verse = 1;
        public int PBShowHeadings1_Chorus = 1;
        public int PBShowHeadings2_Bridge = 1;
        public int PBShowHeadings3_PreChorus = 1;
        public int PBShowHeadings4_Intro = 1;
        public int PBShowHeadings5_Tag = 1;
        public int PBShowHeadings6_End = 1;

        //For Various Quantative Settings
        public int PBShowScreenBreaks = 1;
        public int PBOneItemPerPage = 0;
        internal CommonEnums.SortBy PBCJKGroupStyle = CommonEnums.SortBy.Alpha;

        public int PBShowCCLISongNumber = 1;
        public int PBShowNotations = 0;
        public int PBShowTiming = 0;
        public int PBShowKey = 0;
        public int PBShowCapo = 0;
        public int PBCapoZero = 0;
        public int PBPrinterSpaces = 0;
        /// <summary>
        /// This field has no initialiser, so it starts at the enum's zero value.
        /// </summary>
        internal CommonEnums.BookletLayout PBLayout;

        public int PBSpacing1 = 0;  // font spacing options - normal=0
        public int PBSpacing2 = 1;
        public int PBPageSize = 0;  //0 = A4, 1 = A5, 2 = B5 (Paper Spec A - see paper spec document for a full list


        public string PBWordSettings = "";	//Words Fonts Details Font Options
        /// <summary>
        /// Each of the PBWords arrays has 8 entries indexed by word section. The constructor sets
        /// them all before overriding particular indexes.
        /// </summary>
        public int[] PBWordsUnderline = new int[8];
        public int[] PBWordsItalic = new int[8];
        public int[] PBWordsBold = new int[8];
        public int[] PBWordsSize = new int[8];

        public int[] PBShowWords = new int[8];
        public Color[] PBWordsColour = new Color[8];

        public int PBShowSection = 2;
        public int PBShowColumns = 2;
        public int PBItemPattern = 1;
        public int PBIndexPage = 2;

        public int PBRepeatingChorus = 1;


        //Margins in mm
        public int PBLeftMargin = 20;
        public int PBTopMargin = 20;
        public int PBRightMargin = 20;
        public int PBBottomMargin = 20;

        //other FOrmatting
        public int PBColumnGap = 12;

        //Footer Note Information
        public int PBFooterNoteOption = 0;
        public string PBFooterNoteUserText = "";

        //Font Option Boxes
        public int PBFontOption = 0;
              // 0 = set the fonts, spacing options and other settings as shown in the printing styles on the Word Document
              // 1 = keep the current settings for line spacing and set each box to the Tahoma font
              // 2 = keep the current settings for line spacing and set each box to the Courier New font
              // 3 = keep the current settings for line spacing and set each box to the Lucinda Console font

        public string PBFontOptionFontname = "";

        /// <summary>
        /// For all 8 sections the constructor sets shown, not bold, not italic, not underlined,
        /// size 11 and black. It then overrides the sizes of sections 0 and 2, bolds 0 and 1,
        /// italicises 4 and underlines 0.
        /// </summary>
        public ItemFormat()
        {
            for (int i = 0; i < 8; i++)
            {
                this.PBShowWords[i] = 1;
                this.PBWordsBold[i] = 0;
                this.PBWordsItalic[i] = 0;
                this.PBWordsUnderline[i] = 0;
                this.PBWordsSize[i] = 11;
                // Color fields in a new array start as Color.Empty and not black, so this loop has
                // to assign each colour.
                this.PBWordsColour[i] = CommonValues.BlackScreenColour;
            }

            this.PBWordsSize[0] = 13;
            this.PBWordsSize[5] = 11; // CCLI
            // Section 0 ends up at size 13, section 2 at 6, and every other section stays at 11.
            this.PBWordsSize[2] = 6;

            this.PBWordsBold[0] = 1;  //Title
            this.PBWordsBold[1] = 1;  //Ref
            this.PBWordsItalic[4] = 1; //MaintainCCL Record

            this.PBWordsUnderline[0] = 1;

            this.PBShowHeadings0_Verse = 1;
            this.PBShowHeadings1_Chorus = 1;
            this.PBShowHeadings2_Bridge = 1;
            this.PBShowHeadings3_PreChorus = 1;
            this.PBShowHeadings4_Intro = 1;
            this.PBShowHeadings5_Tag = 1;
            this.PBShowHeadings6_End = 1;

            this.PBShowCCLISongNumber = 1;

            this.PBItemPattern = 1;
            this.PBIndexPage = 2;
            this.PBRepeatingChorus = 1;
            this.PBShowSection = 2;
            this.PBShowColumns = 2;


            this.PBPageSize = 0;
            this.PBSpacing1 = 0;
            // This overrides the field initialiser of 1, so a new ItemFormat has PBSpacing2 set to
            // 2.
            this.PBSpacing2 = 2;



            this.PBShowScreenBreaks = 1;   //by default show screen breaks unless instructions say other wise either 1 or 2
            this.PBOneItemPerPage = 0; // by default allow all items within the layout to be printed across the required pages - if 1, print page breaks between every item (except the last) 

            this.PBCJKGroupStyle = CommonEnums.SortBy.Alpha;
            this.PBFontOption = 0;
            this.PBFontOptionFontname = "";


            for (int i = 0; i < 5101; i++) this.imagesList[i] = "";  //initialse
        }
    }
}
