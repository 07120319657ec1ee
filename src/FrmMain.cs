/*
 * Holds the state of the application's main window, FrmMain, a partial class derived from Form. It
 * has no methods or constructors. The first block holds plain values: counters, flags, timestamps,
 * window and screen geometry, media player values, icon bitmaps and database handles. The second
 * block holds references to the menus, tool strips, split containers, tab pages, lists, dialogs
 * and timers that make up the window. Every field begins at its type's default: false, 0,
 * DateTime.MinValue, or null for references. All fields are private except chatFlashCount.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Veldatra
{
    public partial class FrmMain : Form
    {
        //declarations
        private System.Threading.Thread timerThread;
        /// <summary>
        /// timerThread above and timerThreadChat are fully qualified System.Threading.Thread
        /// references and stay null until a thread object is assigned. Code running on such a
        /// thread is not on the thread that created the window's controls. Windows Forms requires
        /// any control access from there to go through Invoke or BeginInvoke.
        /// </summary>
        private System.Threading.Thread timerThreadChat;
        /// <summary>
        /// This and the other const values below are fixed at compile time and cannot be changed
        /// while the program runs. MinListVisibleWidth is 60.
        /// </summary>
        private const int MinListVisibleWidth = 60;
        /// <summary>
        /// MaxImageContainers is 1024, the same value as MaxTIHolders and MaxImagesLookup, while
        /// MaxLyricsContainers is 1000. These are separate constants, so changing one leaves the
        /// others as they are.
        /// </summary>
        private const int MaxImageContainers = 1024;
        private const int MaxLyricsContainers = 1000;
        private PopupWindowHelper popupHelper;
        /// <summary>
        /// totalStageDisplayClients and totalLiveScreenClients are plain ints starting at 0. They
        /// are stored apart from the StageDisplayClientsList and LiveShowClientsList views declared
        /// further down. A count and the items in the matching list can therefore differ unless
        /// both are updated together.
        /// </summary>
        private int totalStageDisplayClients;
        private int totalLiveScreenClients;
        private const int MaxTIHolders = 1024;
        private const int MaxImagesLookup = 1024;
        /// <summary>
        /// stopScheduleRefresh and the other bool flags in this block start as false when the form
        /// is created, so each begins in its unset state.
        /// </summary>
        private bool stopScheduleRefresh;
        private bool ImplementFolderChange;
        /// <summary>
        /// CurStyle holds a CommonEnums.SortBy value. As an enum field it starts at the underlying
        /// value 0, which is whichever member has that value, or an unnamed 0 if no member does.
        /// </summary>
        private CommonEnums.SortBy CurStyle;
        /// <summary>
        /// sArray is an array reference and stays null until an array is assigned, so reading its
        /// Length or indexing it before then throws NullReferenceException.
        /// </summary>
        private string[] sArray;
        /// <summary>
        /// BackgroundTotalImagesCount and the three PP counts below are four independent ints
        /// starting at 0. Updating one never changes the others.
        /// </summary>
        private int BackgroundTotalImagesCount;
        private int ExternalPPTotalImagesCount;
        private int OutputPPTotalImagesCount;
        private int PreviewPPTotalImagesCount;
        private bool UpdatingFormatFields;
        private bool UpdatingDefaultFields;
        /// <summary>
        /// MainHB_SearchInProgress and QuickHB_SearchInProgress are separate flags, so one search
        /// can be marked as running while the other is not.
        /// </summary>
        private bool MainHB_SearchInProgress;
        private bool QuickHB_SearchInProgress;
        /// <summary>
        /// dateTimeOfOriginalQuery, DatabaseSearchStartTime and BibleSearchStartTime are
        /// non-nullable DateTime values. Until assigned they hold DateTime.MinValue rather than
        /// null. Subtracting one from DateTime.Now before it is set gives a very large TimeSpan
        /// instead of a short elapsed time.
        /// </summary>
        private DateTime dateTimeOfOriginalQuery;
        /// <summary>
        /// This is the only public field, so code outside this class can read and change it
        /// directly. It starts at 0.
        /// </summary>
        public int chatFlashCount;
        private bool BibleAdhoc;
        private bool NotifyClientItemChanged;
        /// <summary>
        /// MaxSubmitNotifyAction is a fixed 40 that cannot be reassigned at run time.
        /// </summary>
        private const int MaxSubmitNotifyAction = 40;
        private bool SingleMonitorLoadOutput;
        /// <summary>
        /// Three independent attempt counters, one each for LyricsMonitor1, LyricsMonitor2 and
        /// LyricsMonitor3, all starting at 0.
        /// </summary>
        private int LyricsMonitor1ReDisplayAttempts;
        private int LyricsMonitor2ReDisplayAttempts;
        private int LyricsMonitor3ReDisplayAttempts;
        /// <summary>
        /// CurChatIndex starts at 0, which is also a valid first index into any non-empty
        /// zero-based collection. A value of 0 alone does not mean that no entry is selected.
        /// </summary>
        private int CurChatIndex;
        private DateTime DatabaseSearchStartTime;
        private DateTime BibleSearchStartTime;
        private bool UserProfileChangeRequested;
        private int curMainPPTSlide;
        private bool singleMonitorAlreadyShowed;
        /// <summary>
        /// MouseButtons is a flags enumeration whose default, MouseButtons.None, has the value 0.
        /// Because it is a flags value it can record more than one button at once, for example Left
        /// combined with Right.
        /// </summary>
        private MouseButtons outputLyricMouseButtonPressed;
        /// <summary>
        /// SingleMonIcon, DualMonIcon, Keyboard1Icon and Keyboard2Icon are GDI+ Bitmap objects, and
        /// Bitmap implements IDisposable. Assigning a new bitmap over an old one leaves the old
        /// one's native handle held until that bitmap is disposed or finalised.
        /// </summary>
        private Bitmap SingleMonIcon;
        private Bitmap DualMonIcon;
        private Bitmap Keyboard1Icon;
        private Bitmap Keyboard2Icon;
        /// <summary>
        /// frmHeight, frmWidth, frmTop and frmLeft are separate ints starting at 0. They are not
        /// bound to the Form's own Height, Width, Top and Left properties and change only when code
        /// assigns them.
        /// </summary>
        private int frmHeight;
        private int frmWidth;
        private int frmTop;
        private int frmLeft;
        /// <summary>
        /// MainScreenLeft, MainScreenTop, MainScreenWidth and MainScreenHeight form one set of four
        /// ints. The _Normal fields below form a second set of the same four. The sets are stored
        /// independently, so writing one set leaves the other untouched.
        /// </summary>
        private int MainScreenLeft;
        private int MainScreenTop;
        private int MainScreenWidth;
        private int MainScreenHeight;
        private int MainScreenLeft_Normal;
        private int MainScreenTop_Normal;
        private int MainScreenWidth_Normal;
        private int MainScreenHeight_Normal;
        /// <summary>
        /// CurSelectedPreviewTab is an int starting at 0, which as a tab index names the first tab,
        /// not an absence of selection.
        /// </summary>
        private int CurSelectedPreviewTab;
        /// <summary>
        /// Player_PreviousMuteState and Player_IsMuted are separate bools, so assigning a new mute
        /// state to one does not overwrite the value held in the other.
        /// </summary>
        private bool Player_PreviousMuteState;
        /// <summary>
        /// Player_CurrentPosition and Player_ClipDuration are ints in whatever unit the assigning
        /// code uses, and both start at 0. Any ratio of position to duration needs a non-zero
        /// duration, and 0 is the starting value. For example, position 30 over duration 120 gives
        /// one quarter, but position 30 over duration 0 cannot be computed as an int division.
        /// </summary>
        private int Player_CurrentPosition;
        private int Player_ClipDuration;
        /// <summary>
        /// Player_Volume is a plain int separate from the Player_TrackBarVolume control. Copying it
        /// into that control's Value only works when it lies within the track bar's Minimum to
        /// Maximum range.
        /// </summary>
        private int Player_Volume;
        private bool Player_IsMuted;
        /// <summary>
        /// Player_VolumeManuallyChanging and Player_NewItemStarted are bool flags starting as
        /// false.
        /// </summary>
        private bool Player_VolumeManuallyChanging;
        private bool Player_NewItemStarted;
        /// <summary>
        /// ThumbImageClicked starts at 0, which as an index points at the first item, not at none.
        /// </summary>
        private int ThumbImageClicked;
        private bool WorshipListDoubleClick;
        /// <summary>
        /// LoadRepaintCount is an int counter starting at 0. It is independent of any paint events
        /// the form raises.
        /// </summary>
        private int LoadRepaintCount;
        private bool ApplyOutputBackground;
        /// <summary>
        /// SelectedItemsDatabase is declared apart from Database1, Database2 and Database3. All
        /// four have the type ItemsDatabase.
        /// </summary>
        private ItemsDatabase SelectedItemsDatabase;
        private ItemsDatabase Database1;
        private ItemsDatabase Database2;
        private ItemsDatabase Database3;

        // controls
        private IContainer components;
        /// <summary>
        /// Each control field from here on is only a reference. It stays null until an instance is
        /// created and assigned, and touching it before that throws NullReferenceException.
        /// </summary>
        private MenuStrip menuStripMain;
        /// <summary>
        /// Each SplitContainer has Panel1, Panel2 and a SplitterDistance that sets Panel1's size.
        /// Setting SplitterDistance to a value that breaks the container's size or panel minimum
        /// sizes can throw, so saved distances should be checked against the current size before
        /// being applied.
        /// </summary>
        private SplitContainer splitContainerMain;
        private SplitContainer splitContainerMainSource;
        private StatusStrip statusStripMain;
        private SplitContainer splitContainerMainSourceAndPreview;
        private SplitContainer splitContainerMainPreview;
        private SplitContainer splitContainerMainLiveScreenAndControls;
        /// <summary>
        /// A TabPage is shown only after it is added to a tab control's TabPages collection. The
        /// tab controls here are the five DraggableTabControl fields declared further down.
        /// </summary>
        private TabPage tabSourceDatabases;
        private TabPage tabSourceBibles;
        private Panel panelPreviewNavigateButtons;
        private Panel panelOutputNavigateButtons;
        private Panel panelPreviewNavigateUpDown;
        private Panel panel6;
        private Panel panelPreviewHolder;
        private Panel panelPreviewBack;
        private Panel panelOutputHolder;
        private Panel panelOutputBack;
        private Panel panelLiveTopRight;
        private Panel panelPreviewTop;
        private Panel panelPreviewText;
        private Panel panelPreviewScreen;
        private Panel panelOutputScreen;
        private Panel IndLayoutPanel;
        /// <summary>
        /// Ind_checkBox reports a bool through Checked. CheckState adds a third value,
        /// Indeterminate, only when ThreeState is enabled.
        /// </summary>
        private CheckBox Ind_checkBox;
        private GroupBox IndgroupBox1;
        /// <summary>
        /// ItemsList is a ListView. ColumnHeader objects such as columnHeader1 to columnHeader7
        /// appear as its columns only once they are in its Columns collection. Each item's SubItems
        /// fill those columns by position.
        /// </summary>
        private ListView ItemsList;
        /// <summary>
        /// ItemsDatabaseList is a ComboBox whose SelectedIndex is -1 while nothing is chosen.
        /// SelectedItem is null in that state, so reading it must allow for null.
        /// </summary>
        private ComboBox ItemsDatabaseList;
        /// <summary>
        /// MainBookLookup is a ComboBox. In an editable drop-down its Text can hold typed text that
        /// matches none of its Items.
        /// </summary>
        private ComboBox MainBookLookup;
        private Panel panelBible2;
        private ToolStrip toolStripBible2;
        private ToolStripButton Bibles_AddToWorshipList;
        /// <summary>
        /// MainBibleUserLookup is a TextBox and MainBibleText a RichTextBox. Setting Text from code
        /// raises TextChanged just as typing does, so handlers run for programmatic changes too.
        /// </summary>
        private TextBox MainBibleUserLookup;
        private RichTextBox MainBibleText;
        private Panel panelFolders;
        private ToolStrip toolStripFolders;
        private ToolStripButton Folder_WordCount;
        /// <summary>
        /// Def_PanelGroupBox and the Def_Panel tool strip buttons below are plain references. A
        /// ToolStripButton flips its Checked state on click only when CheckOnClick is true;
        /// otherwise code must set Checked itself.
        /// </summary>
        private GroupBox Def_PanelGroupBox;
        private Panel panelDef6;
        private ToolStrip toolStripDef6;
        private ToolStripButton Def_PanelShow;
        private ToolStripButton Def_PanelSong;
        private ToolStripButton Def_PanelSlides;
        private ToolStripButton Def_PanelTitle;
        private ToolStripButton Def_PanelCopyright;
        private Panel panelDef5;
        private ToolStrip toolStripDef5;
        private ToolStripButton Def_PanelTextColour;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton Def_PanelBackColour;
        private ToolStripButton Def_PanelAsR1;
        private ToolStripButton Def_PanelTransparent;
        private Panel panelInd1;
        private ToolStrip toolStripInd1;
        private ToolStripButton Ind_Outline;
        private ToolStripButton Ind_Shadow;
        private ToolStripDropDownButton Ind_Region;
        /// <summary>
        /// Ind_ShowRegion1, Ind_ShowRegion2 and Ind_ShowRegionBoth are ToolStripMenuItems. Unlike
        /// RadioButtons, checked menu items do not uncheck each other. Keeping one choice at a time
        /// needs code that clears the other two. The same holds for the VAlign, ImageMode, Head and
        /// Layout item groups.
        /// </summary>
        private ToolStripMenuItem Ind_ShowRegion1;
        private ToolStripMenuItem Ind_ShowRegion2;
        private ToolStripMenuItem Ind_ShowRegionBoth;
        private ToolStripDropDownButton Ind_VAlign;
        private ToolStripMenuItem Ind_VAlignTop;
        private ToolStripMenuItem Ind_VAlignCentre;
        private ToolStripMenuItem Ind_VAlignBottom;
        /// <summary>
        /// Ind_BottomUpDown, Ind_RightUpDown and Ind_LeftUpDown are NumericUpDowns whose Value is a
        /// decimal. Assigning a Value outside Minimum to Maximum throws
        /// ArgumentOutOfRangeException, so values loaded from elsewhere need clamping first.
        /// </summary>
        private NumericUpDown Ind_BottomUpDown;
        private NumericUpDown Ind_RightUpDown;
        private NumericUpDown Ind_LeftUpDown;
        private Label Ind_labelBottom;
        private Label Ind_labelRight;
        private Label Ind_labelLeft;
        private Panel panelInd3;
        private Panel panelInd2;
        private ToolStrip toolStripInd2;
        private ToolStripDropDownButton Ind_ImageMode;
        private ToolStripMenuItem Ind_ImageTile;
        private ToolStripMenuItem Ind_ImageCentre;
        private ToolStripMenuItem Ind_ImageBestFit;
        private ToolStripButton Ind_NoImage;
        private ToolStripButton Ind_BackColour;
        private ToolStripButton Ind_AssignMedia;
        /// <summary>
        /// imageListSys is an ImageList. Controls using it refer to images by index or key, so
        /// inserting or reordering images changes what an existing index shows.
        /// </summary>
        private ImageList imageListSys;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        /// <summary>
        /// Menu_MainFile, Menu_MainEdit, Menu_MainView, Menu_MainOutput, Menu_MainTools and
        /// Menu_MainHelp are top-level ToolStripMenuItems. Their entries appear in the order of
        /// each item's DropDownItems, not in declaration order.
        /// </summary>
        private ToolStripMenuItem Menu_MainFile;
        private ToolStripMenuItem Menu_MainEdit;
        private ToolStripMenuItem Menu_MainView;
        private ToolStripMenuItem Menu_MainOutput;
        private ToolStripMenuItem Menu_MainTools;
        private ToolStripMenuItem Menu_MainHelp;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem Menu_Exit;
        private ToolStripMenuItem Menu_VeldatraFolder;
        private ToolStripMenuItem Menu_Refresh;
        private ToolStripMenuItem Menu_StatusBar;
        private ToolStripSeparator toolStripSeparator23;
        private TabPage tabPage1;
        /// <summary>
        /// TimerFlasher, like the other Timer fields, raises Tick only while it is enabled. Its
        /// Interval is in milliseconds.
        /// </summary>
        private Timer TimerFlasher;
        /// <summary>
        /// PreviewPanelDisplayName and OutputPanelDisplayName are ListView controls, not labels.
        /// What they show lives in their Items and the columns columnHeader15 and columnHeader16,
        /// not in a Text property.
        /// </summary>
        private ListView PreviewPanelDisplayName;
        private ListView OutputPanelDisplayName;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        /// <summary>
        /// CMenuBible is a ContextMenuStrip. It opens on right-click only for a control whose
        /// ContextMenuStrip property refers to it, or when Show is called.
        /// </summary>
        private ContextMenuStrip CMenuBible;
        private ToolStripMenuItem CMenuBible_SelectAll;
        private ToolStripMenuItem CMenuBible_UnselectAll;
        private ToolStripMenuItem CMenuBible_AddShow;
        private ToolStripMenuItem CMenuBible_AddRegion2;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem CMenuBible_Copy;
        private ToolStripMenuItem CMenuBible_CopyInfoScreen;
        /// <summary>
        /// openFileDialog1 and saveFileDialog1 return DialogResult.OK from ShowDialog only when the
        /// user confirms. FileName should be trusted as the user's choice only after that result.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// StatusBarPanel1 to StatusBarPanel4 are ToolStripStatusLabels. They appear on a
        /// StatusStrip such as statusStripMain only once they are in its Items, and a label with
        /// Spring set takes up the leftover width.
        /// </summary>
        private ToolStripStatusLabel StatusBarPanel1;
        private ToolStripStatusLabel StatusBarPanel2;
        private ToolStripStatusLabel StatusBarPanel3;
        private ToolStripStatusLabel StatusBarPanel4;
        private ToolStripMenuItem Menu_StartShow;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem Menu_BlackScreen;
        private ToolStripMenuItem Menu_ClearScreen;
        private ToolStripSeparator toolStripSeparatorChinese2;
        private ToolStripMenuItem Menu_SwitchChinese;
        private Timer TimerReMax;
        private ToolStripMenuItem Menu_HelpWeb;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripMenuItem Menu_About;
        private ToolStripMenuItem Menu_ImportDatabasesAndFiles;
        private ToolStripMenuItem Menu_ExportDatabases;
        private ToolStripMenuItem Menu_Recover;
        private ToolStripMenuItem Menu_Empty;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripMenuItem Menu_SmartMerge;
        /// <summary>
        /// TimerSearch is a separate object from timerDatabaseSearch and timerBibleSearch declared
        /// later. Each has its own Interval and running state, so stopping one does not stop the
        /// others.
        /// </summary>
        private Timer TimerSearch;
        /// <summary>
        /// CMenuSongs, CMenuImages, CMenuPraiseB, CMenuWorship and CMenuFiles are separate
        /// ContextMenuStrips. An item belongs to only one strip's Items at a time, so each menu has
        /// its own SelectAll and UnselectAll items.
        /// </summary>
        private ContextMenuStrip CMenuSongs;
        private ToolStripMenuItem CMenuSongs_SelectAll;
        private ToolStripMenuItem CMenuSongs_UnselectAll;
        private ToolStripMenuItem CMenuSongs_AddShow;
        private ToolStripMenuItem CMenuSongs_Edit;
        private ToolStripMenuItem CMenuSongs_Refresh;
        private ContextMenuStrip CMenuImages;
        private ToolStripMenuItem CMenuImages_AddItem;
        private ToolStripMenuItem CMenuImages_AddScheduleDefault;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripMenuItem CMenuImages_Refresh;
        private ContextMenuStrip CMenuPraiseB;
        private ToolStripMenuItem CMenuPraiseB_SelectAll;
        private ToolStripMenuItem CMenuPraiseB_UnselectAll;
        private ToolStripMenuItem CMenuPraiseB_Clear;
        private ToolStripMenuItem CMenuPraiseB_Edit;
        private ToolStripSeparator toolStripSeparator36;
        private ContextMenuStrip CMenuWorship;
        private ToolStripMenuItem CMenuWorship_SelectAll;
        private ToolStripMenuItem CMenuWorship_UnselectAll;
        private ToolStripMenuItem CMenuWorship_Clear;
        private ToolStripMenuItem CMenuWorship_Edit;
        private ToolStripMenuItem CMenuWorship_Play;
        private ToolStripMenuItem CMenuWorship_AddUsages;
        private ToolStripSeparator toolStripSeparator37;
        private ToolStripSeparator toolStripSeparator38;
        private ToolStripSeparator toolStripSeparator39;
        private Timer TimerMessagingWindowOpen;
        private ToolStripMenuItem Menu_EditHistoryList;
        private ToolStripSeparator toolStripSeparator20;
        private TabPage tabSourceInfoScreens;
        /// <summary>
        /// InfoScreensList is a ListView that sits beside columnHeader23 to columnHeader29.
        /// ListViewItem SubItems line up with columns by position, so inserting a column shifts
        /// which subitem fills every later column.
        /// </summary>
        private ListView InfoScreensList;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader29;
        private ContextMenuStrip CMenuFiles;
        private ToolStripMenuItem CMenuFiles_SelectAll;
        private ToolStripMenuItem CMenuFiles_UnselectAll;
        private ToolStripMenuItem CMenuFiles_AddShow;
        private ToolStripMenuItem CMenuFiles_Edit;
        private ToolStripMenuItem CMenuFiles_Refresh;
        private ToolStripDropDownButton Ind_Head;
        private ToolStripMenuItem Ind_HeadNoTitles;
        private ToolStripMenuItem Ind_HeadAllTitles;
        private ToolStripMenuItem Ind_HeadFirstScreen;
        private Panel panelExternalFiles;
        private ToolStripButton Def_PanelPrevNext;
        private ToolStripMenuItem CMenuSongs_Copy;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem CMenuFiles_Copy;
        private ToolStripSeparator toolStripSeparator25;
        private Timer TimerToFront;
        private ToolStripMenuItem Menu_GoLiveWithPreview;
        private ToolStripButton Ind_CapoDown;
        private ToolStripButton Ind_CapoUp;
        private SaveFileDialog saveFileDialog1;
        private Panel panelIndTemplate;
        private ToolStrip toolStripIndTemplates;
        private ToolStripButton Ind_SaveTemplate;
        private NumericUpDown Def_PanelHeight;
        private Panel panel21;
        private ToolStrip toolStripDef7;
        private ToolStripButton Def_PanelFontBold;
        private ToolStripButton Def_PanelFontItalics;
        private ToolStripButton Def_PanelFontUnderline;
        private ToolStripButton Def_PanelFontShadow;
        private ToolStripButton Def_PanelFontOutline;
        private ToolStripComboBox Def_PanelFontList;
        private Panel panelInfoScreen1;
        private ToolStrip InfoScreentoolstrip1;
        private ToolStripButton InfoScreen_OpenFolder;
        private TabPage tabSourceMedia;
        private Panel panel11;
        private Panel panelMedia1;
        private ToolStrip toolStripMedia1;
        private ToolStripButton Media_OpenFolder;
        /// <summary>
        /// MediaList is a ListView with columnHeader37 and columnHeader38 beside it. Like the other
        /// lists here, its selection is read through SelectedItems, which is empty rather than null
        /// when nothing is selected.
        /// </summary>
        private ListView MediaList;
        private ColumnHeader columnHeader37;
        private ColumnHeader columnHeader38;
        private ToolStripButton Media_Import;
        private ToolStripButton InfoScreen_Import;
        private Panel panelInfoScreen2;
        private ToolStrip InfoScreentoolstrip2;
        private ToolStripButton InfoScreen_New;
        private ToolStripButton InfoScreen_Edit;
        private ToolStripButton InfoScreen_Copy;
        private ToolStripButton InfoScreen_Move;
        private ToolStripButton InfoScreen_Delete;
        private ToolStripMenuItem Menu_ClearAllFormatting;
        private Panel panelPreviewScheduleNotes2;
        /// <summary>
        /// labelHideText and labelBlackScreen are Labels. Setting Visible to false hides them
        /// without removing them from their parent.
        /// </summary>
        private Label labelHideText;
        private Label labelBlackScreen;
        private ToolStripMenuItem Menu_RefreshOutput;
        private ToolStripMenuItem Menu_AlertWindow;
        private ToolStripMenuItem Menu_StopAlert;
        private ToolStripMenuItem Menu_LiveCam;
        private Label Def_PanelLabelHeight;
        private Panel panelPreviewRichTextBox;
        private Panel panelOutputRichTextBox;
        private Label labelGapItem;
        private ToolStripMenuItem Menu_PreviewNotations;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem Menu_RestartCurrentItem;
        private ToolStripMenuItem Menu_ExportLanguageFile;
        private ToolStripDropDownButton Ind_Layout;
        private ToolStripMenuItem Ind_LayoutTopBottom;
        private ToolStripMenuItem Ind_LayoutInterlace;
        private ToolStripMenuItem Ind_LayoutLeftRight;
        private ToolStripMenuItem Menu_SelectLanguage;
        private Panel panelOutputChat;
        /// <summary>
        /// richtextboxStageDisplayMessagingHistory is a RichTextBox. AppendText adds to the end and
        /// keeps the earlier formatting, while assigning Text replaces all content and its
        /// formatting.
        /// </summary>
        private RichTextBox richtextboxStageDisplayMessagingHistory;
        private Panel panelOutputLM3;
        /// <summary>
        /// textboxStageDisplayMessagingText is a plain TextBox. Its Text is an empty string rather
        /// than null when cleared.
        /// </summary>
        private TextBox textboxStageDisplayMessagingText;
        private Panel panelOutputLM2;
        private TabPage tabSourceDocuments;
        private Panel panelDocumentsMain;
        private ListView DocumentsList;
        private ColumnHeader columnHeader44;
        private Panel panelDocumentsTop;
        private Label labelDocumentsInfo;
        private ColumnHeader columnHeader45;
        private Panel panel5;
        private ToolStripButton Folder_Settings;
        private ToolStrip toolStripDocuments;
        private ToolStripButton Documents_OpenFolder;
        private Panel panel12;
        private ToolStripButton Documents_Import;
        private Label labelMediaInfo;
        /// <summary>
        /// The Player_ panels and buttons below are the media player's controls. Each is a separate
        /// reference, so enabling or disabling one does not affect the others.
        /// </summary>
        private Panel Player_panelPlayBtns;
        private Panel Player_panelPlayBtnsBottom;
        private Button Player_FastReverseBtn;
        private Button Player_FastForwardBtn;
        private Button Player_StopBtn;
        private Button Player_PlayPauseBtn;
        private Panel Player_panelPlayBtnsTop;
        /// <summary>
        /// Player_TrackBarDuration and Player_TrackBarVolume are TrackBars with int Values that
        /// must stay between Minimum and Maximum. Setting Value outside that range throws
        /// ArgumentOutOfRangeException. A position or volume copied from Player_CurrentPosition or
        /// Player_Volume needs clamping first, for example 150 clamped to 100 when Maximum is 100.
        /// </summary>
        private TrackBar Player_TrackBarDuration;
        private Label Player_LabelPosition;
        /// <summary>
        /// Player_TimerFast and TimerRemotePlayer are independent timers, each with its own
        /// Interval and enabled state.
        /// </summary>
        private Timer Player_TimerFast;
        private Timer TimerRemotePlayer;
        private Panel Player_panelVolume;
        private TrackBar Player_TrackBarVolume;
        private Panel Player_PanelMain;
        private Button Player_btnMute;
        /// <summary>
        /// tabControlPreview, tabControlLists, tabControlOutput, tabControlSource and
        /// tabControlMulticast all have the type DraggableTabControl.
        /// </summary>
        private DraggableTabControl tabControlPreview;
        private TabPage tabPreviewInformation;
        private TabPage tabPreviewImages;
        private TabPage tabPreviewSettings;
        /// <summary>
        /// flowLayoutImages places its children in the order of its Controls collection. Each
        /// image's position therefore follows the order it was added in. Wrapping bulk additions in
        /// SuspendLayout and ResumeLayout avoids a layout pass per child.
        /// </summary>
        private FlowLayoutPanel flowLayoutImages;
        private Panel panelImagesTop;
        private Panel panelImage1;
        private ToolStrip toolStripImage1;
        private ToolStripButton Image_OpenFolder;
        private ToolStripButton Image_Import;
        /// <summary>
        /// ImagesFolder is a ComboBox whose SelectedIndex is -1 when nothing is chosen.
        /// </summary>
        private ComboBox ImagesFolder;
        private GroupBox IndgroupBox4;
        private Panel panelInd7;
        private ToolStrip toolStrip2;
        private ToolStripButton Ind_R2Colour;
        /// <summary>
        /// Ind_Reg2SizeUpDown, Ind_Reg2TopUpDown, Ind_Reg1SizeUpDown and Ind_Reg1TopUpDown are
        /// NumericUpDowns with decimal Values bounded by Minimum and Maximum. Converting them to
        /// int for sizes or offsets needs an explicit cast.
        /// </summary>
        private NumericUpDown Ind_Reg2SizeUpDown;
        private Panel panelInd6;
        private ToolStrip toolStripInd6;
        private ToolStripButton Ind_R2Bold;
        private ToolStripDropDownButton Ind_R2Italics;
        /// <summary>
        /// Ind_R2Italics0 to Ind_R2Italics2, like Ind_R1Italics0 to Ind_R1Italics2 further down,
        /// are three separate menu items. Choosing one leaves the others' Checked state unchanged
        /// unless code resets it.
        /// </summary>
        private ToolStripMenuItem Ind_R2Italics0;
        private ToolStripMenuItem Ind_R2Italics1;
        private ToolStripMenuItem Ind_R2Italics2;
        private ToolStripButton Ind_R2Underline;
        private ToolStripDropDownButton Ind_R2Align;
        private ToolStripMenuItem Ind_R2AlignLeft;
        private ToolStripMenuItem Ind_R2AlignCentre;
        private ToolStripMenuItem Ind_R2AlignRight;
        /// <summary>
        /// Ind_Reg2FontsList and Ind_Reg1FontsList are ToolStripComboBoxes. Their Text can name an
        /// entry that is not in Items when the drop-down style allows editing.
        /// </summary>
        private ToolStripComboBox Ind_Reg2FontsList;
        private NumericUpDown Ind_Reg2TopUpDown;
        private Label Ind_labelR2Top;
        private GroupBox IndgroupBox3;
        private Panel panelInd5;
        private ToolStrip toolStrip3;
        private ToolStripButton Ind_R1Colour;
        private NumericUpDown Ind_Reg1SizeUpDown;
        private Panel panelInd4;
        private ToolStrip toolStripInd4;
        private ToolStripButton Ind_R1Bold;
        private ToolStripDropDownButton Ind_R1Italics;
        private ToolStripMenuItem Ind_R1Italics0;
        private ToolStripMenuItem Ind_R1Italics1;
        private ToolStripMenuItem Ind_R1Italics2;
        private ToolStripButton Ind_R1Underline;
        private ToolStripDropDownButton Ind_R1Align;
        private ToolStripMenuItem Ind_R1AlignLeft;
        private ToolStripMenuItem Ind_R1AlignCentre;
        private ToolStripMenuItem Ind_R1AlignRight;
        private ToolStripComboBox Ind_Reg1FontsList;
        private NumericUpDown Ind_Reg1TopUpDown;
        private Label Ind_labelR1Top;
        /// <summary>
        /// splitContainerMainPreviewTextAndScreen and splitContainerMainLive are further
        /// SplitContainers with their own SplitterDistance limits.
        /// </summary>
        private SplitContainer splitContainerMainPreviewTextAndScreen;
        private SplitContainer splitContainerMainLive;
        private Panel panelLiveTop;
        private ToolStripButton Ind_Notations;
        private ToolStripButton Ind_ToZero;
        private ToolStripDropDownButton Ind_HeadAlign;
        private ToolStripMenuItem Ind_HeadAlignAsR1;
        private ToolStripMenuItem Ind_HeadAlignAsR2;
        private ToolStripMenuItem Ind_HeadAlignLeft;
        private ToolStripMenuItem Ind_HeadAlignCentre;
        private ToolStripMenuItem Ind_HeadAlignRight;
        private DraggableTabControl tabControlLists;
        private TabPage tabListsSchedules;
        private Panel panelWorshipList2;
        private ToolStrip toolStripWorshipList2;
        private ToolStripButton WL_Up;
        private ToolStripButton WL_Down;
        private ToolStripButton WL_Delete;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton WL_Word;
        private Panel panelWorshipList1;
        private ToolStrip toolStripWorshipList1;
        private ToolStripButton WL_Manage;
        private ToolStripButton WL_Add;
        /// <summary>
        /// WorshipListItems is a ListView with columnHeader8 to columnHeader14 beside it. Its
        /// SelectedIndices is empty rather than null when nothing is selected.
        /// </summary>
        private ListView WorshipListItems;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        /// <summary>
        /// SessionList is a ComboBox, and PraiseBook below is another. Changing SelectedIndex from
        /// code raises SelectedIndexChanged just as a user choice does.
        /// </summary>
        private ComboBox SessionList;
        private TabPage tabListsBooklets;
        private Panel panelPraiseBook2;
        private ToolStrip toolStripPraiseBook2;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripButton PB_Delete;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton PB_Word;
        private ToolStripButton PB_Html;
        private Panel panelPraiseBook1;
        private ToolStrip toolStripPraiseBook1;
        private ToolStripButton PB_Manage;
        private ToolStripButton PB_Add;
        private ToolStripButton PB_WordCount;
        /// <summary>
        /// PraiseBookItems is a ListView with columnHeader17 to columnHeader22 beside it.
        /// </summary>
        private ListView PraiseBookItems;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ComboBox PraiseBook;
        private DraggableTabControl tabControlOutput;
        private TabPage tabOutputMessages;
        /// <summary>
        /// groupBoxFullScreenAlert, groupBoxGeneralAlert and groupBoxPrefixAlert each hold their
        /// own show button, stop button and text or combo input. Controls in different group boxes
        /// do not share state.
        /// </summary>
        private GroupBox groupBoxFullScreenAlert;
        private TextBox tbFullScreenAlert;
        private Button btnFullScreenMessageShow;
        private GroupBox groupBoxGeneralAlert;
        /// <summary>
        /// cbMessageAlert and cbPrefixAlert are ComboBoxes. With an editable style their Text may
        /// be typed text that is not among Items.
        /// </summary>
        private ComboBox cbMessageAlert;
        private Panel panel14;
        private ToolStrip toolStripMessageBtns;
        private ToolStripButton Message_Scroll;
        private ToolStripButton Message_Flash;
        private ToolStripButton Message_Transparent;
        private Button btnGeneralAlertShow;
        private GroupBox groupBoxPrefixAlert;
        private TextBox PrefixAlertTextBox;
        private Panel panel13;
        private ToolStrip toolStripParentalBtns;
        private ToolStripButton PrefixAlert_Scroll;
        private ToolStripButton PrefixAlert_Flash;
        private ToolStripButton PrefixAlert_Transparent;
        private Button btnPrefixAlertShow;
        private ComboBox cbPrefixAlert;
        private TabPage tabOutputClock;
        private GroupBox groupBoxDisplayReference;
        private ToolStripSeparator toolStripSeparator26;
        private Panel panel50;
        private ToolStrip toolStrip15;
        private ToolStripComboBox ReferenceComboBox;
        private GroupBox groupBoxClockMain;
        /// <summary>
        /// rbTime0 to rbTime3 are RadioButtons. With AutoCheck on, radio buttons in the same parent
        /// container uncheck each other. rbTime3, declared later, joins that exclusive set only if
        /// it shares their container.
        /// </summary>
        private RadioButton rbTime2;
        private RadioButton rbTime1;
        private RadioButton rbTime0;
        /// <summary>
        /// dateTimeCountdown1 to dateTimeCountdown3 are DateTimePickers. Assigning a Value outside
        /// MinDate to MaxDate throws ArgumentOutOfRangeException.
        /// </summary>
        private DateTimePicker dateTimeCountdown1;
        private Panel panel17;
        private ToolStrip toolBarReferenceFormat;
        private ToolStripButton Reference_Scroll;
        private ToolStripButton Reference_Flash;
        private ToolStripButton Reference_Transparent;
        private TabPage tabPreviewDataPanel;
        private TabPage tabPreviewMulticastServer;
        private ToolStripMenuItem Menu_AddSong;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem Menu_EditSong;
        private ToolStripMenuItem Menu_CopySong;
        private ToolStripMenuItem Menu_MoveSong;
        private ToolStripMenuItem Menu_DeleteSong;
        private ToolStripSeparator toolStripSeparator41;
        private ToolStripMenuItem Menu_SelectAll;
        private ToolStripMenuItem Menu_Find;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem Menu_UseSongNumbering;
        private ToolStripMenuItem Menu_ListingOfSelectedFolder;
        private ToolStripSeparator toolStripSeparator42;
        private ToolStripSeparator toolStripSeparator44;
        private ToolStripSeparator toolStripSeparator45;
        private GroupBox groupBoxClockCountdown;
        private DateTimePicker dateTimeCountdown2;
        /// <summary>
        /// rbClockCountdown0 to rbClockCountdown3 are RadioButtons. They are mutually exclusive
        /// only among buttons that share one parent container.
        /// </summary>
        private RadioButton rbClockCountdown0;
        private DateTimePicker dateTimeCountdown3;
        private RadioButton rbClockCountdown3;
        private RadioButton rbClockCountdown2;
        private RadioButton rbClockCountdown1;
        private GroupBox groupBoxFrontpageInfoScreen;
        /// <summary>
        /// FrontpageInfoScreenList is a ListBox whose SelectedIndex is -1 and SelectedItem null
        /// while nothing is selected.
        /// </summary>
        private ListBox FrontpageInfoScreenList;
        private GroupBox groupBoxClockStyle;
        private RadioButton rbTime3;
        /// <summary>
        /// BibleVersionsRegion2 and BibleVersionsRegion1 are separate ComboBoxes, so each can hold
        /// its own selection.
        /// </summary>
        private ComboBox BibleVersionsRegion2;
        private ComboBox BibleVersionsRegion1;
        private ToolStripMenuItem Menu_GenerateWebSongBooks;
        private ToolStripDropDownButton Ind_AutoTextOverflow;
        private ToolStripDropDownButton Ind_UseLargestFontSize;
        private ToolStripDropDownButton Ind_LineBetweenRegions;
        private ToolStripDropDownButton Ind_WordWrapLeftAlignIndent;
        /// <summary>
        /// Ind_AutoTextOverflow0 to 2, Ind_UseLargestFontSize0 to 2, Ind_LineBetweenRegions0 to 2,
        /// Ind_ShowDataPanel0 to 2 and Ind_WordWrapLeftAlignIndent0 to 2 come in sets of three menu
        /// items. As with the other menu item groups, keeping one checked per set needs code that
        /// clears the rest.
        /// </summary>
        private ToolStripMenuItem Ind_AutoTextOverflow0;
        private ToolStripMenuItem Ind_AutoTextOverflow1;
        private ToolStripMenuItem Ind_AutoTextOverflow2;
        private ToolStripMenuItem Ind_UseLargestFontSize2;
        private ToolStripMenuItem Ind_UseLargestFontSize1;
        private ToolStripMenuItem Ind_UseLargestFontSize0;
        private ToolStripMenuItem Ind_LineBetweenRegions2;
        private ToolStripMenuItem Ind_LineBetweenRegions1;
        private ToolStripMenuItem Ind_LineBetweenRegions0;
        private ToolStripDropDownButton Ind_ShowDataPanel;
        private ToolStripMenuItem Ind_ShowDataPanel2;
        private ToolStripMenuItem Ind_ShowDataPanel1;
        private ToolStripMenuItem Ind_ShowDataPanel0;
        private ToolStripMenuItem Ind_WordWrapLeftAlignIndent2;
        private ToolStripMenuItem Ind_WordWrapLeftAlignIndent1;
        private ToolStripMenuItem Ind_WordWrapLeftAlignIndent0;
        private TabPage tabOutputFrontpage;
        private ToolStripMenuItem Menu_MainManage;
        private ToolStripMenuItem Menu_Databases;
        private ToolStripMenuItem Menu_Bibles;
        private ToolStripMenuItem Menu_WorshipLists;
        private ToolStripMenuItem Menu_PraiseBooks;
        private ToolStripSeparator toolStripSeparator8;
        private Panel panelBible1;
        private ToolStrip toolStripBible1;
        private ToolStripButton Bibles_Manage;
        private ToolStripMenuItem Menu_HelpKeyMap;
        /// <summary>
        /// btnMulticastReceiveStageDisplayStart and the matching Stop buttons are ordinary Buttons.
        /// Setting Enabled on one does not change any other.
        /// </summary>
        private Button btnMulticastReceiveStageDisplayStart;
        private RadioButton rbFrontpageInfoScreenOptionListAll;
        private RadioButton rbFrontpageInfoScreenOptionPrefix;
        private Label labelFrontpageFilter;
        private TextBox FrontpageInfoScreenPrefixTextbox;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripMenuItem Menu_AddToUsages;
        private ToolStripMenuItem Menu_Usages;
        private ToolStrip toolStrip5;
        private ToolStripButton ClockCountdown3_Start;
        private ToolStripButton ClockCountdown3_Reset;
        private Label labelCountdown3;
        private ToolStripMenuItem toolStripMenuItemMainGeneralSettings;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStrip toolStripMain_Information;
        private ToolStripLabel Main_SelectedLanguage;
        private TableLayoutPanel tableLayoutPanelMainTopToolStripHolder;
        private Panel panelMain;
        private Panel panelPreviewTopRight;
        private Panel tableLayoutPanelMainTopPlaceHolder;
        private ToolStrip toolStripMain;
        private ToolStripButton Main_New;
        private ToolStripButton Main_Edit;
        private ToolStripButton Main_Copy;
        private ToolStripButton Main_Move;
        private ToolStripButton Main_Delete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Main_PlayMedia;
        private ToolStripButton Main_Refresh;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Main_GeneralSettings;
        private ToolStripButton Main_Chinese;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton Main_Find;
        /// <summary>
        /// Main_QuickFindInput is a ToolStripComboBox, so its typed Text and its chosen item can
        /// differ.
        /// </summary>
        private ToolStripComboBox Main_QuickFindInput;
        private Panel panelMainTopLanguageHolder;
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private Label labelClockCountdownStartTime;
        private Label labelClockCountdownTimer;
        private Label labelMulticastServerPortNumber;
        /// <summary>
        /// LiveShowClientsList and StageDisplayClientsList are ListViews. Their Items.Count is
        /// stored apart from totalLiveScreenClients and totalStageDisplayClients.
        /// </summary>
        private ListView LiveShowClientsList;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader33;
        private Label MulticastStatus;
        private ListView StageDisplayClientsList;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private ColumnHeader columnHeader39;
        /// <summary>
        /// numericUpDownMulticastServerPortNumber holds a decimal Value, so using it as a port
        /// needs a conversion to int. TCP and UDP port numbers range from 0 to 65535, so Minimum
        /// and Maximum should stay within that range.
        /// </summary>
        private NumericUpDown numericUpDownMulticastServerPortNumber;
        private Button btnMulticastServerStartStop;
        private DraggableTabControl tabControlSource;
        private Button btnMulticastReceiveStageDisplayStop;
        private Label labelOutputItemRotating;
        private ToolStripButton toolStripBtnRefAlertStartStop;
        private ToolStripSeparator toolStripSeparator11;
        private TabPage tabOutputRotate;
        private GroupBox groupBoxRotate;
        /// <summary>
        /// checkBoxRotateEnableAutoRotate is a CheckBox independent of the radioButtonRotate
        /// options below. Those radio buttons uncheck each other only when they share a parent
        /// container.
        /// </summary>
        private CheckBox checkBoxRotateEnableAutoRotate;
        private RadioButton radioButtonRotateAutoGroupRepeat;
        private RadioButton radioButtonRotateAutoGroup;
        private RadioButton radioButtonRotateAutoOne;
        private RadioButton radioButtonRotateAutoOneRepeat;
        private Button buttonRotateJumpToNonRotate;
        private GroupBox groupBoxMulticastReceiveStageDisplay;
        private ToolStrip toolStripDef8;
        /// <summary>
        /// Ind_TransItem and Ind_TransSlides are separate ToolStripComboBoxes. Each has its own
        /// SelectedIndex, which is -1 when nothing is chosen.
        /// </summary>
        private ToolStripComboBox Ind_TransItem;
        private ToolStripComboBox Ind_TransSlides;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripSeparator toolStripSeparatorChinese;
        private ToolStripButton WL_AutoStart;
        private ToolStripMenuItem Ind_HeadNoTitlesAtAll;
        private ColumnHeader columnHeader40;
        private ToolStripSeparator toolStripSeparator15;
        private Panel panelPreviewNavigatePlaceHolder;
        private DraggableTabControl tabControlMulticast;
        private TabPage tabMulticastSubTabTransmit;
        private TabPage tabMulticastSubTabReceiveStage;
        private GroupBox groupBoxMulticastReceiveLiveShow;
        private Button btnMulticastReceiveLiveShowStop;
        private Button btnMulticastReceiveLiveShowStart;
        private Label labelMulticastServerIP;
        private Panel panel8;
        private ToolStrip toolStrip1;
        /// <summary>
        /// toolStripBtnFullScreenMessageUndoClear and toolStripBtnFullScreenMessageClear are
        /// separate buttons. Any undo depends on state kept elsewhere, since a ToolStripButton
        /// stores no text history.
        /// </summary>
        private ToolStripButton toolStripBtnFullScreenMessageUndoClear;
        private ToolStripButton toolStripBtnFullScreenMessageClear;
        private ToolStripButton PrefixAlert_ClearHistory;
        private ToolStripButton Message_ClearHistory;
        private Panel panel15;
        private Panel panel10;
        private Panel panel9;
        private Button PrefixAlert_Stop;
        private Button Message_Stop;
        private Button btnFullScreenMessageStop;
        private ToolStripComboBox Ind_ApplyTemplate;
        private ToolStripButton Ind_RefreshTemplatesLists;
        private ToolStripButton Ind_OpenTemplatesFolder;
        private ToolStripMenuItem Menu_ExportToAndroid;
        private Label labelStageDisplayMessaging;
        private ToolStripButton WL_Edit;
        private ToolStripSeparator toolStripSeparator43;
        private ToolStripMenuItem Menu_RelocateDataFolder;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem Menu_UploadSchedule;
        private ToolStripLabel Main_LatestSoftwareVersion;
        private ToolStripSeparator toolStripMain_InformationSeparator;
        private ToolStripMenuItem Menu_SoftwareUpdates;
        private ToolStripMenuItem Menu_SoftwareUpdates_EnableAutoCheck;
        private ToolStripMenuItem Menu_SoftwareUpdatesCheckForUpdatesNow;
        private ToolStripButton WL_AddSlideShow;
        /// <summary>
        /// listViewRotateItemsList is a ListView with two columns,
        /// columnHeaderRotateItemsListScheduleTitle and columnHeaderRotateItemsListScheduleIndex.
        /// </summary>
        private ListView listViewRotateItemsList;
        private ColumnHeader columnHeaderRotateItemsListScheduleTitle;
        private ColumnHeader columnHeaderRotateItemsListScheduleIndex;
        private ToolStrip toolStripPreviewNavigateButtons;
        private ToolStripButton toolStripButtonPreviewItemUp;
        private ToolStripButton toolStripButtonPreviewItemDown;
        private ToolStripButton toolStripButtonPreviewSlideUp;
        private ToolStripButton toolStripButtonPreviewSlideDown;
        private ToolStrip toolStripOutputNavigateButtons;
        private ToolStripButton toolStripButtonOutputItemUp;
        private ToolStripButton toolStripButtonOutputItemDown;
        private ToolStripButton toolStripButtonOutputSlideUp;
        private ToolStripButton toolStripButtonOutputSlideDown;
        private ToolStrip toolStripPreviewOutputButtons;
        private ToolStripButton toolStripButtonPreviewToLive;
        private ToolStripButton toolStripButtonPreviewToOutputMoveNext;
        private ToolStripButton toolStripButtonPreviewToOutput;
        private ToolStrip toolStripOutputScreenButtons;
        private ToolStripButton toolStripButtonOutputScreenBlack;
        private ToolStripButton toolStripButtonOutputScreenClear;
        private ToolStripButton toolStripButtonOutputScreenCamera;
        private ToolStripButton toolStripButtonOutputScreenLive;
        private ToolStrip toolStripPreviewVerseButtons;
        /// <summary>
        /// Fifteen preview verse buttons are declared from here, Verse1 to Bridge2. Intro, Tag,
        /// Ending and the numbered 3 and 4 variants come further down. A ToolStrip shows its
        /// buttons in the order of its Items collection, not in declaration order.
        /// </summary>
        private ToolStripButton toolStripButtonPreviewVerse1;
        private ToolStripButton toolStripButtonPreviewVerse2;
        private ToolStripButton toolStripButtonPreviewVerse3;
        private ToolStripButton toolStripButtonPreviewVerse4;
        private ToolStripButton toolStripButtonPreviewVerse5;
        private ToolStripButton toolStripButtonPreviewVerse6;
        private ToolStripButton toolStripButtonPreviewVerse7;
        private ToolStripButton toolStripButtonPreviewVerse8;
        private ToolStripButton toolStripButtonPreviewVerse9;
        private ToolStripButton toolStripButtonPreviewVersePreChorus;
        private ToolStripButton toolStripButtonPreviewVersePreChorus2;
        private ToolStripButton toolStripButtonPreviewVerseChorus;
        private ToolStripButton toolStripButtonPreviewVerseChorus2;
        private ToolStripButton toolStripButtonPreviewVerseBridge;
        private ToolStripButton toolStripButtonPreviewVerseBridge2;
        private Panel panelPreviewVerseButtons;
        private Panel panel16;
        private ToolStrip toolStripOutputVerseButtons;
        /// <summary>
        /// Sixteen output verse buttons are declared from here, Verse1 to Ending. Intro, Tag and
        /// the numbered 3 and 4 variants come further down. They are objects separate from the
        /// preview buttons, so checking one leaves its preview counterpart unchanged.
        /// </summary>
        private ToolStripButton toolStripButtonOutputVerse1;
        private ToolStripButton toolStripButtonOutputVerse2;
        private ToolStripButton toolStripButtonOutputVerse3;
        private ToolStripButton toolStripButtonOutputVerse4;
        private ToolStripButton toolStripButtonOutputVerse5;
        private ToolStripButton toolStripButtonOutputVerse6;
        private ToolStripButton toolStripButtonOutputVerse7;
        private ToolStripButton toolStripButtonOutputVerse8;
        private ToolStripButton toolStripButtonOutputVerse9;
        private ToolStripButton toolStripButtonOutputVersePreChorus;
        private ToolStripButton toolStripButtonOutputVersePreChorus2;
        private ToolStripButton toolStripButtonOutputVerseChorus;
        private ToolStripButton toolStripButtonOutputVerseChorus2;
        private ToolStripButton toolStripButtonOutputVerseBridge;
        private ToolStripButton toolStripButtonOutputVerseBridge2;
        private ToolStripButton toolStripButtonOutputVerseEnding;
        private Panel panelOutputVerseButtons;
        private Panel panel18;
        private Label labelPreviewItemRotating;
        private ToolStripButton toolStripButton1;
        private ToolStripMenuItem CMenuWorship_OpenLocation;
        private ToolStripMenuItem Ind_ImageStretchFit;
        /// <summary>
        /// One ToolTip component can serve many controls. SetToolTip stores a text for each
        /// control, so this single field can cover all of them.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// Main_JumpToDatabaseA to Main_JumpToDatabaseD are four separate buttons. Each has its own
        /// separator field, toolStripSeparatorMain_JumpToA to D, so a button and its separator can
        /// be hidden together.
        /// </summary>
        private ToolStripButton Main_JumpToDatabaseA;
        private ToolStripButton Main_JumpToDatabaseB;
        private ToolStripButton Main_JumpToDatabaseC;
        private ToolStripButton Main_JumpToDatabaseD;
        /// <summary>
        /// splitContainerMainLiveOutputTextAndChat is another SplitContainer. Its SplitterDistance
        /// is bounded by its own size, not by the outer containers.
        /// </summary>
        private SplitContainer splitContainerMainLiveOutputTextAndChat;
        private ToolStrip toolStripConfidenceMonitorMessaging;
        private ToolStripButton toolStripButtonStageDisplayMessagingSend;
        private ToolStripButton toolStripButtonStageDisplayMessagingClear;
        private Panel panelConfidenceMonitorMessaging;
        private Label labelMulticastStageDisplayClients;
        private Label labelMulticastLiveClients;
        private Label labelMulticastNoteNoVideo;
        private ToolStripButton Bibles_ShowRegion2Dropdown;
        private ToolStripButton Bibles_GoLive;
        private ColumnHeader columnHeaderdb;
        private ToolStripMenuItem Menu_SelectProfile;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripStatusLabel StatusBarPanel5;
        private TabPage tabOutputBibles;
        private GroupBox groupBoxBibles;
        /// <summary>
        /// textBoxAdhocBiblesUserLookup, comboBoxAdhocBiblesBookLookup, richTextBoxAdhocBiblesText
        /// and the two AdhocBibles version combo boxes form a second set. It is fully separate from
        /// MainBibleUserLookup, MainBookLookup, MainBibleText and the BibleVersionsRegion boxes.
        /// </summary>
        private TextBox textBoxAdhocBiblesUserLookup;
        private ComboBox comboBoxAdhocBiblesBookLookup;
        private RichTextBox richTextBoxAdhocBiblesText;
        private ComboBox comboBoxAdhocBiblesVersionRegion2;
        private ComboBox comboBoxAdhocBiblesVersionRegion1;
        private Panel panelAdhocBibles;
        private ToolStrip toolStrip6;
        private ToolStripButton toolStripButtonAdhocBiblesShowRegion2;
        /// <summary>
        /// CMenuAdhocBibles is its own ContextMenuStrip with three copy items. It does not share
        /// items with CMenuBible.
        /// </summary>
        private ContextMenuStrip CMenuAdhocBibles;
        private ToolStripMenuItem CMenuAdhocBibles_CopySelected;
        private ToolStripMenuItem CMenuAdhocBibles_CopyAll;
        private ToolStripMenuItem CMenuAdhocBibles_CopyAllToInfoScreen;
        private GroupBox IndgroupBox2;
        private Panel panel20;
        private Panel panel22;
        private ToolStrip toolStripIndividualSettingsLayout2;
        private ToolStrip toolStripIndividualSettingsBackgroundAndNotations;
        private GroupBox IndgroupBox5;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// StatusBarPanelScreens and StatusBarPanelKeyboard are status labels separate from
        /// StatusBarPanel1 to StatusBarPanel5. They could show SingleMonIcon, DualMonIcon or the
        /// keyboard bitmaps through their Image property.
        /// </summary>
        private ToolStripStatusLabel StatusBarPanelScreens;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripStatusLabel StatusBarPanelKeyboard;
        private Panel panel26;
        private ToolStrip toolStripFrontpageInfoScreen3;
        private ToolStripButton toolStripButtonFrontpageInfoScreenEdit;
        private ToolStripButton toolStripButtonFrontpageInfoScreenRefreshList;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButtonFrontpageInfoScreenOpenFolder;
        private Button Player_Restart;
        private Button Player_btnGradualMute;
        private Button Player_btnGradualUnmute;
        private Label labelOutputItemRotatingSlideCountdown;
        private ToolStripButton Main_VeldatraFolder;
        private RadioButton radioButtonRotateAutoOneRepeatSlideShow;
        private ToolStripSeparator toolStripSeparatorMain_JumpToB;
        private ToolStripSeparator toolStripSeparatorMain_JumpToC;
        private ToolStripSeparator toolStripSeparatorMain_JumpToD;
        private ToolStripSeparator toolStripSeparatorMain_JumpToA;
        private Label labelRotateSelectItemInstructions;
        private CheckBox checkBoxEnableStageDisplayMessaging;
        private Button buttonMulticastServerQRCode;
        private Button buttonMulticastServerSettings;
        private Button buttonMulticastReceiveLiveShow;
        private Button buttonMulticastReceiveStageDisplay;
        private Button buttonClockSettings;
        private Button buttonAlertsSettings;
        private Button buttonReferenceSettings;
        /// <summary>
        /// timerChat is a Windows Forms timer that raises Tick on the window's thread. It is a
        /// different kind of object from the timerThreadChat thread field despite the similar name.
        /// </summary>
        private Timer timerChat;
        private CheckBox checkBoxStageDisplayNewMessageFlash;
        private GroupBox groupBoxStageDisplayMessaging;
        private Panel panel24;
        private Label labelInfoScreensInfo;
        private ToolStripButton toolStripButtonPreviewVerseIntro;
        private ToolStripButton toolStripButtonPreviewVerseTag;
        private ToolStripButton toolStripButtonOutputVerseIntro;
        private ToolStripButton toolStripButtonOutputVerseTag;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripSeparator toolStripSeparator40;
        private ToolStripButton toolStripButtonPreviewVerseEnding;
        private ToolStripButton toolStripButtonPreviewVersePreChorus3;
        private ToolStripButton toolStripButtonOutputVersePreChorus3;
        private ToolStripButton toolStripButtonPreviewVerseChorus3;
        private ToolStripButton toolStripButtonOutputVerseChorus3;
        private ToolStripButton toolStripButtonPreviewVerseBridge3;
        private ToolStripButton toolStripButtonOutputVerseBridge3;
        private TabPage tabMulticastSubTabReceiveLiveScreen;
        private RichTextBox richTextBoxMulticastReceiveStageDisplayInfo;
        private RichTextBox richTextBoxMulticastReceiveLiveShowInfo;
        private GroupBox groupBoxMulticastTransmit;
        private GroupBox groupBox2;
        private Label labelMulticastServerStatus;
        /// <summary>
        /// timerDatabaseSearch and timerBibleSearch each keep their own Interval and enabled state.
        /// They are separate from DatabaseSearchStartTime and BibleSearchStartTime, which change
        /// only when assigned.
        /// </summary>
        private Timer timerDatabaseSearch;
        private Timer timerBibleSearch;
        private ToolStripButton toolStripButtonPreviewVersePreChorus4;
        private ToolStripButton toolStripButtonPreviewVerseChorus4;
        private ToolStripButton toolStripButtonPreviewVerseBridge4;
        private ToolStripButton toolStripButtonOutputVersePreChorus4;
        private ToolStripButton toolStripButtonOutputVerseChorus4;
        private ToolStripButton toolStripButtonOutputVerseBridge4;
        /// <summary>
        /// timerPowerpoint is another independent timer. curMainPPTSlide is a plain int and does
        /// not change when this timer ticks unless code assigns it.
        /// </summary>
        private Timer timerPowerpoint;
        private ToolStripSeparator toolStripSeparator47;
        private ToolStripButton PB_Copy;
        private CheckBox checkBoxLicAdminEnforceDisplay;
        private ToolStripButton Image_Refresh;
        private Panel panelInfoScreenBottom;
        /// <summary>
        /// InfoScreen_NewTextBox, InfoScreen_Newlabel and InfoScreen_NewBtn are separate controls
        /// inside panelInfoScreenBottom and panel27. Hiding the panel hides them all, but each
        /// keeps its own Enabled state.
        /// </summary>
        private TextBox InfoScreen_NewTextBox;
        private Panel panel27;
        private Label InfoScreen_Newlabel;
        private ToolStrip toolStrip4;
        private ToolStripButton InfoScreen_NewBtn;
        private ToolStripSeparator toolStripSeparator48;
        private ToolStripButton WL_ExportSchedule;
        private ToolStripButton WL_ImportSchedule;
        private ToolStripMenuItem Menu_ImportSchedule;
        private ToolStripMenuItem Menu_ExportSchedule;
        /// <summary>
        /// pictureBoxPreviewVideoIcon and pictureBoxPreviewMusicIcon are PictureBoxes. Assigning a
        /// new Image does not dispose the previous one.
        /// </summary>
        private PictureBox pictureBoxPreviewVideoIcon;
        private PictureBox pictureBoxPreviewMusicIcon;
        /// <summary>
        /// Player_checkBoxRepeat is a CheckBox whose Checked value is independent of the player's
        /// other fields.
        /// </summary>
        private CheckBox Player_checkBoxRepeat;
        private ToolStripSeparator toolStripSeparator49;
        private Button btnFrontpageInfoScreenStop;
        private Button btnFrontpageInfoScreenGoLive;
        private Button btnAdhocBiblesGoLive;
        private Button btnAdhocBiblesStop;
        private ToolStripMenuItem CMenuWorship_SwapBibleRegions;
        private ToolStripButton InfoScreen_Refresh;
        private ToolStripButton Documents_Refresh;
        private ToolStripButton Media_Refresh;
        private ToolStripButton toolStripButtonOutputScreenRestart;
        private ToolStripSeparator toolStripSeparator50;
        private ToolStripSeparator toolStripSeparator51;
        private ToolStripSeparator toolStripSeparator52;
        private ToolStripSeparator toolStripSeparator53;
        private Panel panelOutputVideoIcon;
        private Panel panelOutputMusicIcon;
        private ToolStripMenuItem Menu_InstallInfoscreenExamples;
        private Panel panel2;
        private Panel panel7;
        /// <summary>
        /// dataGridViewPreviewInformation uses two text columns, Column1 and Column2, and one image
        /// column, Column3.
        /// </summary>
        private DataGridView dataGridViewPreviewInformation;
        private RichTextBox PreviewInformation;
        private Panel panelMainSource;
        private Label labelMainSource;
        private Panel panelMainPreview;
        private Label labelMainPreview;
        private Panel panelMainOutput;
        private Label labelMainOutput;
        private ToolStripMenuItem Menu_PanelHeadings;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// For Column3, a DataGridViewImageColumn, a cell whose value is null shows an error image
        /// unless the cell style's NullValue is set to another image or to null.
        /// </summary>
        private DataGridViewImageColumn Column3;
        /// <summary>
        /// Message_Align and Prefix_Align each hold Left, Centre and Right items. Message_VAlign
        /// and Prefix_VAlign each hold five items, from Top through OffTop, Centre and OffBottom to
        /// Bottom. In every group, only one item stays checked if code clears the others.
        /// </summary>
        private ToolStripDropDownButton Message_Align;
        private ToolStripMenuItem Message_AlignLeft;
        private ToolStripMenuItem Message_AlignCentre;
        private ToolStripMenuItem Message_AlignRight;
        private ToolStripDropDownButton Message_VAlign;
        private ToolStripMenuItem Message_VAlignTop;
        private ToolStripMenuItem Message_VAlignOffTop;
        private ToolStripMenuItem Message_VAlignCentre;
        private ToolStripMenuItem Message_VAlignOffBottom;
        private ToolStripMenuItem Message_VAlignBottom;
        private ToolStripDropDownButton Prefix_Align;
        private ToolStripMenuItem Prefix_AlignLeft;
        private ToolStripMenuItem Prefix_AlignCentre;
        private ToolStripMenuItem Prefix_AlignRight;
        private ToolStripDropDownButton Prefix_VAlign;
        private ToolStripMenuItem Prefix_VAlignTop;
        private ToolStripMenuItem Prefix_VAlignOffTop;
        private ToolStripMenuItem Prefix_VAlignCentre;
        private ToolStripMenuItem Prefix_VAlignOffBottom;
        private ToolStripMenuItem Prefix_VAlignBottom;
        /// <summary>
        /// PrefixAlert_TimeRemaining and Message_TimeRemaining are Labels. Any countdown they show
        /// is only as current as the last time their Text was set.
        /// </summary>
        private Label PrefixAlert_TimeRemaining;
        private Label Message_TimeRemaining;
        /// <summary>
        /// MessageAlertDurationUpDown and Prefix_AlertUpDown are NumericUpDowns with decimal Values
        /// bounded by Minimum and Maximum. A duration read from them needs conversion before use as
        /// a whole number of seconds or milliseconds.
        /// </summary>
        private NumericUpDown MessageAlertDurationUpDown;
        private NumericUpDown Prefix_AlertUpDown;
        private ToolStripButton toolStripButtonAdhocBiblesSwapRegions;
        private ColumnHeader columnHeader41;
        private ColumnHeader columnHeader42;
        private ColumnHeader columnHeader43;
        /// <summary>
        /// Main_AutoStartNext is a ToolStripLabel, and labelMainOutputAutoStart further down is a
        /// separate Label. Updating one does not update the other.
        /// </summary>
        private ToolStripLabel Main_AutoStartNext;
        private ToolStripSeparator toolStripSeparator54;
        private ToolStripMenuItem Menu_AutoStart;
        private ToolStripButton WL_Notes;
        private ToolStripSeparator toolStripSeparator46;
        private ToolStripMenuItem Menu_ShowScheduleNumbering;
        private Label labelMainOutputAutoStart;
        /// <summary>
        /// textBoxDataPanelOffPrefix and checkBoxDataPanelOffPrefix are separate controls. The text
        /// box keeps its text whether or not the check box is checked.
        /// </summary>
        private TextBox textBoxDataPanelOffPrefix;
        private CheckBox checkBoxDataPanelOffPrefix;
        private ToolStripMenuItem Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta;
        private Label labelImagesHeading;
        /// <summary>
        /// The three CheckBoxes in groupClockScreens are independent of each other, unlike
        /// RadioButtons. Any combination of them, including none or all three, can be checked at
        /// once.
        /// </summary>
        private GroupBox groupClockScreens;
        private CheckBox checkBoxClockShowOnSubtitleScreens;
        private CheckBox checkBoxClockShowOnLiveScreens;
        private CheckBox checkBoxClockShowOnGridScreens;
    }
}
