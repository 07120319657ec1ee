namespace Veldatra
{
    partial class FrmMain
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Builds the main window. The output tab pages (Bibles, Messages, Rotate, Data Panel) are laid out by
        /// InitializeComponentPart7 and the closing ResumeLayout calls are in InitializeComponentPart10, so both
        /// run from here once every control below exists. TabPage Tags are the letters the tab ordering uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerMainSource = new System.Windows.Forms.SplitContainer();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.splitContainerMainSourceAndPreview = new System.Windows.Forms.SplitContainer();
            this.splitContainerMainPreview = new System.Windows.Forms.SplitContainer();
            this.splitContainerMainLiveScreenAndControls = new System.Windows.Forms.SplitContainer();
            this.tabSourceDatabases = new System.Windows.Forms.TabPage();
            this.tabSourceBibles = new System.Windows.Forms.TabPage();
            this.panelPreviewNavigateButtons = new System.Windows.Forms.Panel();
            this.panelOutputNavigateButtons = new System.Windows.Forms.Panel();
            this.panelPreviewNavigateUpDown = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelPreviewHolder = new System.Windows.Forms.Panel();
            this.panelPreviewBack = new System.Windows.Forms.Panel();
            this.panelOutputHolder = new System.Windows.Forms.Panel();
            this.panelOutputBack = new System.Windows.Forms.Panel();
            this.panelLiveTopRight = new System.Windows.Forms.Panel();
            this.panelPreviewTop = new System.Windows.Forms.Panel();
            this.panelPreviewText = new System.Windows.Forms.Panel();
            this.panelPreviewScreen = new System.Windows.Forms.Panel();
            this.panelOutputScreen = new System.Windows.Forms.Panel();
            this.IndLayoutPanel = new System.Windows.Forms.Panel();
            this.Ind_checkBox = new System.Windows.Forms.CheckBox();
            this.IndgroupBox1 = new System.Windows.Forms.GroupBox();
            this.ItemsList = new System.Windows.Forms.ListView();
            this.ItemsDatabaseList = new System.Windows.Forms.ComboBox();
            this.MainBookLookup = new System.Windows.Forms.ComboBox();
            this.panelBible2 = new System.Windows.Forms.Panel();
            this.toolStripBible2 = new System.Windows.Forms.ToolStrip();
            this.Bibles_AddToWorshipList = new System.Windows.Forms.ToolStripButton();
            this.MainBibleUserLookup = new System.Windows.Forms.TextBox();
            this.MainBibleText = new System.Windows.Forms.RichTextBox();
            this.panelFolders = new System.Windows.Forms.Panel();
            this.toolStripFolders = new System.Windows.Forms.ToolStrip();
            this.Folder_WordCount = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelGroupBox = new System.Windows.Forms.GroupBox();
            this.panelDef6 = new System.Windows.Forms.Panel();
            this.toolStripDef6 = new System.Windows.Forms.ToolStrip();
            this.Def_PanelShow = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelSong = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelSlides = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelTitle = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelCopyright = new System.Windows.Forms.ToolStripButton();
            this.panelDef5 = new System.Windows.Forms.Panel();
            this.toolStripDef5 = new System.Windows.Forms.ToolStrip();
            this.Def_PanelTextColour = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.Def_PanelBackColour = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelAsR1 = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelTransparent = new System.Windows.Forms.ToolStripButton();
            this.panelInd1 = new System.Windows.Forms.Panel();
            this.toolStripInd1 = new System.Windows.Forms.ToolStrip();
            this.Ind_Outline = new System.Windows.Forms.ToolStripButton();
            this.Ind_Shadow = new System.Windows.Forms.ToolStripButton();
            this.Ind_Region = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_ShowRegion1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_ShowRegion2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_ShowRegionBoth = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_VAlign = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_VAlignTop = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_VAlignCentre = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_VAlignBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_BottomUpDown = new System.Windows.Forms.NumericUpDown();
            this.Ind_RightUpDown = new System.Windows.Forms.NumericUpDown();
            this.Ind_LeftUpDown = new System.Windows.Forms.NumericUpDown();
            this.Ind_labelBottom = new System.Windows.Forms.Label();
            this.Ind_labelRight = new System.Windows.Forms.Label();
            this.Ind_labelLeft = new System.Windows.Forms.Label();
            this.panelInd3 = new System.Windows.Forms.Panel();
            this.panelInd2 = new System.Windows.Forms.Panel();
            this.toolStripInd2 = new System.Windows.Forms.ToolStrip();
            this.Ind_ImageMode = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_ImageTile = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_ImageCentre = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_ImageBestFit = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_NoImage = new System.Windows.Forms.ToolStripButton();
            this.Ind_BackColour = new System.Windows.Forms.ToolStripButton();
            this.Ind_AssignMedia = new System.Windows.Forms.ToolStripButton();
            this.imageListSys = new System.Windows.Forms.ImageList(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.Menu_MainFile = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MainEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MainView = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MainOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MainTools = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MainHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_VeldatraFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_StatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.TimerFlasher = new System.Windows.Forms.Timer(this.components);
            this.PreviewPanelDisplayName = new System.Windows.Forms.ListView();
            this.OutputPanelDisplayName = new System.Windows.Forms.ListView();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.CMenuBible = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMenuBible_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuBible_UnselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuBible_AddShow = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuBible_AddRegion2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.CMenuBible_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuBible_CopyInfoScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.StatusBarPanel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBarPanel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBarPanel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBarPanel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Menu_StartShow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_BlackScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ClearScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorChinese2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_SwitchChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerReMax = new System.Windows.Forms.Timer(this.components);
            this.Menu_HelpWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_About = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ImportDatabasesAndFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ExportDatabases = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Recover = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Empty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_SmartMerge = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerSearch = new System.Windows.Forms.Timer(this.components);
            this.CMenuSongs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMenuSongs_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuSongs_UnselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuSongs_AddShow = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuSongs_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuSongs_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuImages = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMenuImages_AddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuImages_AddScheduleDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.CMenuImages_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuPraiseB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMenuPraiseB_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuPraiseB_UnselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuPraiseB_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuPraiseB_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.CMenuWorship = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMenuWorship_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuWorship_UnselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuWorship_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuWorship_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuWorship_Play = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuWorship_AddUsages = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.TimerMessagingWindowOpen = new System.Windows.Forms.Timer(this.components);
            this.Menu_EditHistoryList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.tabSourceInfoScreens = new System.Windows.Forms.TabPage();
            this.InfoScreensList = new System.Windows.Forms.ListView();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.CMenuFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMenuFiles_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuFiles_UnselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuFiles_AddShow = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuFiles_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuFiles_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_Head = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_HeadNoTitles = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_HeadAllTitles = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_HeadFirstScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.panelExternalFiles = new System.Windows.Forms.Panel();
            this.Def_PanelPrevNext = new System.Windows.Forms.ToolStripButton();
            this.CMenuSongs_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.CMenuFiles_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.TimerToFront = new System.Windows.Forms.Timer(this.components);
            this.Menu_GoLiveWithPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_CapoDown = new System.Windows.Forms.ToolStripButton();
            this.Ind_CapoUp = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelIndTemplate = new System.Windows.Forms.Panel();
            this.toolStripIndTemplates = new System.Windows.Forms.ToolStrip();
            this.Ind_SaveTemplate = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelHeight = new System.Windows.Forms.NumericUpDown();
            this.panel21 = new System.Windows.Forms.Panel();
            this.toolStripDef7 = new System.Windows.Forms.ToolStrip();
            this.Def_PanelFontBold = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelFontItalics = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelFontUnderline = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelFontShadow = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelFontOutline = new System.Windows.Forms.ToolStripButton();
            this.Def_PanelFontList = new System.Windows.Forms.ToolStripComboBox();
            this.panelInfoScreen1 = new System.Windows.Forms.Panel();
            this.InfoScreentoolstrip1 = new System.Windows.Forms.ToolStrip();
            this.InfoScreen_OpenFolder = new System.Windows.Forms.ToolStripButton();
            this.tabSourceMedia = new System.Windows.Forms.TabPage();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panelMedia1 = new System.Windows.Forms.Panel();
            this.toolStripMedia1 = new System.Windows.Forms.ToolStrip();
            this.Media_OpenFolder = new System.Windows.Forms.ToolStripButton();
            this.MediaList = new System.Windows.Forms.ListView();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.Media_Import = new System.Windows.Forms.ToolStripButton();
            this.InfoScreen_Import = new System.Windows.Forms.ToolStripButton();
            this.panelInfoScreen2 = new System.Windows.Forms.Panel();
            this.InfoScreentoolstrip2 = new System.Windows.Forms.ToolStrip();
            this.InfoScreen_New = new System.Windows.Forms.ToolStripButton();
            this.InfoScreen_Edit = new System.Windows.Forms.ToolStripButton();
            this.InfoScreen_Copy = new System.Windows.Forms.ToolStripButton();
            this.InfoScreen_Move = new System.Windows.Forms.ToolStripButton();
            this.InfoScreen_Delete = new System.Windows.Forms.ToolStripButton();
            this.Menu_ClearAllFormatting = new System.Windows.Forms.ToolStripMenuItem();
            this.panelPreviewScheduleNotes2 = new System.Windows.Forms.Panel();
            this.labelHideText = new System.Windows.Forms.Label();
            this.labelBlackScreen = new System.Windows.Forms.Label();
            this.Menu_RefreshOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_AlertWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_StopAlert = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_LiveCam = new System.Windows.Forms.ToolStripMenuItem();
            this.Def_PanelLabelHeight = new System.Windows.Forms.Label();
            this.panelPreviewRichTextBox = new System.Windows.Forms.Panel();
            this.panelOutputRichTextBox = new System.Windows.Forms.Panel();
            this.labelGapItem = new System.Windows.Forms.Label();
            this.Menu_PreviewNotations = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_RestartCurrentItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ExportLanguageFile = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_Layout = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_LayoutTopBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_LayoutInterlace = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_LayoutLeftRight = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SelectLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.panelOutputChat = new System.Windows.Forms.Panel();
            this.richtextboxStageDisplayMessagingHistory = new System.Windows.Forms.RichTextBox();
            this.panelOutputLM3 = new System.Windows.Forms.Panel();
            this.textboxStageDisplayMessagingText = new System.Windows.Forms.TextBox();
            this.panelOutputLM2 = new System.Windows.Forms.Panel();
            this.tabSourceDocuments = new System.Windows.Forms.TabPage();
            this.panelDocumentsMain = new System.Windows.Forms.Panel();
            this.DocumentsList = new System.Windows.Forms.ListView();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.panelDocumentsTop = new System.Windows.Forms.Panel();
            this.labelDocumentsInfo = new System.Windows.Forms.Label();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Folder_Settings = new System.Windows.Forms.ToolStripButton();
            this.toolStripDocuments = new System.Windows.Forms.ToolStrip();
            this.Documents_OpenFolder = new System.Windows.Forms.ToolStripButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.Documents_Import = new System.Windows.Forms.ToolStripButton();
            this.labelMediaInfo = new System.Windows.Forms.Label();
            this.Player_panelPlayBtns = new System.Windows.Forms.Panel();
            this.Player_panelPlayBtnsBottom = new System.Windows.Forms.Panel();
            this.Player_FastReverseBtn = new System.Windows.Forms.Button();
            this.Player_FastForwardBtn = new System.Windows.Forms.Button();
            this.Player_StopBtn = new System.Windows.Forms.Button();
            this.Player_PlayPauseBtn = new System.Windows.Forms.Button();
            this.Player_panelPlayBtnsTop = new System.Windows.Forms.Panel();
            this.Player_TrackBarDuration = new System.Windows.Forms.TrackBar();
            this.Player_LabelPosition = new System.Windows.Forms.Label();
            this.Player_TimerFast = new System.Windows.Forms.Timer(this.components);
            this.TimerRemotePlayer = new System.Windows.Forms.Timer(this.components);
            this.Player_panelVolume = new System.Windows.Forms.Panel();
            this.Player_TrackBarVolume = new System.Windows.Forms.TrackBar();
            this.Player_PanelMain = new System.Windows.Forms.Panel();
            this.Player_btnMute = new System.Windows.Forms.Button();
            this.tabControlPreview = new Veldatra.DraggableTabControl();
            this.tabPreviewInformation = new System.Windows.Forms.TabPage();
            this.tabPreviewImages = new System.Windows.Forms.TabPage();
            this.tabPreviewSettings = new System.Windows.Forms.TabPage();
            this.flowLayoutImages = new System.Windows.Forms.FlowLayoutPanel();
            this.panelImagesTop = new System.Windows.Forms.Panel();
            this.panelImage1 = new System.Windows.Forms.Panel();
            this.toolStripImage1 = new System.Windows.Forms.ToolStrip();
            this.Image_OpenFolder = new System.Windows.Forms.ToolStripButton();
            this.Image_Import = new System.Windows.Forms.ToolStripButton();
            this.ImagesFolder = new System.Windows.Forms.ComboBox();
            this.IndgroupBox4 = new System.Windows.Forms.GroupBox();
            this.panelInd7 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.Ind_R2Colour = new System.Windows.Forms.ToolStripButton();
            this.Ind_Reg2SizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.panelInd6 = new System.Windows.Forms.Panel();
            this.toolStripInd6 = new System.Windows.Forms.ToolStrip();
            this.Ind_R2Bold = new System.Windows.Forms.ToolStripButton();
            this.Ind_R2Italics = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_R2Italics0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_R2Italics1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_R2Italics2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_R2Underline = new System.Windows.Forms.ToolStripButton();
            this.Ind_R2Align = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_R2AlignLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_R2AlignCentre = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_R2AlignRight = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_Reg2FontsList = new System.Windows.Forms.ToolStripComboBox();
            this.Ind_Reg2TopUpDown = new System.Windows.Forms.NumericUpDown();
            this.Ind_labelR2Top = new System.Windows.Forms.Label();
            this.IndgroupBox3 = new System.Windows.Forms.GroupBox();
            this.panelInd5 = new System.Windows.Forms.Panel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.Ind_R1Colour = new System.Windows.Forms.ToolStripButton();
            this.Ind_Reg1SizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.panelInd4 = new System.Windows.Forms.Panel();
            this.toolStripInd4 = new System.Windows.Forms.ToolStrip();
            this.Ind_R1Bold = new System.Windows.Forms.ToolStripButton();
            this.Ind_R1Italics = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_R1Italics0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_R1Italics1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_R1Italics2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_R1Underline = new System.Windows.Forms.ToolStripButton();
            this.Ind_R1Align = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_R1AlignLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_R1AlignCentre = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_R1AlignRight = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_Reg1FontsList = new System.Windows.Forms.ToolStripComboBox();
            this.Ind_Reg1TopUpDown = new System.Windows.Forms.NumericUpDown();
            this.Ind_labelR1Top = new System.Windows.Forms.Label();
            this.splitContainerMainPreviewTextAndScreen = new System.Windows.Forms.SplitContainer();
            this.splitContainerMainLive = new System.Windows.Forms.SplitContainer();
            this.panelLiveTop = new System.Windows.Forms.Panel();
            this.Ind_Notations = new System.Windows.Forms.ToolStripButton();
            this.Ind_ToZero = new System.Windows.Forms.ToolStripButton();
            this.Ind_HeadAlign = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_HeadAlignAsR1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_HeadAlignAsR2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_HeadAlignLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_HeadAlignCentre = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_HeadAlignRight = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlLists = new Veldatra.DraggableTabControl();
            this.tabListsSchedules = new System.Windows.Forms.TabPage();
            this.panelWorshipList2 = new System.Windows.Forms.Panel();
            this.toolStripWorshipList2 = new System.Windows.Forms.ToolStrip();
            this.WL_Up = new System.Windows.Forms.ToolStripButton();
            this.WL_Down = new System.Windows.Forms.ToolStripButton();
            this.WL_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.WL_Word = new System.Windows.Forms.ToolStripButton();
            this.panelWorshipList1 = new System.Windows.Forms.Panel();
            this.toolStripWorshipList1 = new System.Windows.Forms.ToolStrip();
            this.WL_Manage = new System.Windows.Forms.ToolStripButton();
            this.WL_Add = new System.Windows.Forms.ToolStripButton();
            this.WorshipListItems = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.SessionList = new System.Windows.Forms.ComboBox();
            this.tabListsBooklets = new System.Windows.Forms.TabPage();
            this.panelPraiseBook2 = new System.Windows.Forms.Panel();
            this.toolStripPraiseBook2 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.PB_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.PB_Word = new System.Windows.Forms.ToolStripButton();
            this.PB_Html = new System.Windows.Forms.ToolStripButton();
            this.panelPraiseBook1 = new System.Windows.Forms.Panel();
            this.toolStripPraiseBook1 = new System.Windows.Forms.ToolStrip();
            this.PB_Manage = new System.Windows.Forms.ToolStripButton();
            this.PB_Add = new System.Windows.Forms.ToolStripButton();
            this.PB_WordCount = new System.Windows.Forms.ToolStripButton();
            this.PraiseBookItems = new System.Windows.Forms.ListView();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.PraiseBook = new System.Windows.Forms.ComboBox();
            this.tabControlOutput = new Veldatra.DraggableTabControl();
            this.tabOutputMessages = new System.Windows.Forms.TabPage();
            this.groupBoxFullScreenAlert = new System.Windows.Forms.GroupBox();
            this.tbFullScreenAlert = new System.Windows.Forms.TextBox();
            this.btnFullScreenMessageShow = new System.Windows.Forms.Button();
            this.groupBoxGeneralAlert = new System.Windows.Forms.GroupBox();
            this.cbMessageAlert = new System.Windows.Forms.ComboBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.toolStripMessageBtns = new System.Windows.Forms.ToolStrip();
            this.Message_Scroll = new System.Windows.Forms.ToolStripButton();
            this.Message_Flash = new System.Windows.Forms.ToolStripButton();
            this.Message_Transparent = new System.Windows.Forms.ToolStripButton();
            this.btnGeneralAlertShow = new System.Windows.Forms.Button();
            this.groupBoxPrefixAlert = new System.Windows.Forms.GroupBox();
            this.PrefixAlertTextBox = new System.Windows.Forms.TextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.toolStripParentalBtns = new System.Windows.Forms.ToolStrip();
            this.PrefixAlert_Scroll = new System.Windows.Forms.ToolStripButton();
            this.PrefixAlert_Flash = new System.Windows.Forms.ToolStripButton();
            this.PrefixAlert_Transparent = new System.Windows.Forms.ToolStripButton();
            this.btnPrefixAlertShow = new System.Windows.Forms.Button();
            this.cbPrefixAlert = new System.Windows.Forms.ComboBox();
            this.tabOutputClock = new System.Windows.Forms.TabPage();
            this.groupBoxDisplayReference = new System.Windows.Forms.GroupBox();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.panel50 = new System.Windows.Forms.Panel();
            this.toolStrip15 = new System.Windows.Forms.ToolStrip();
            this.ReferenceComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.groupBoxClockMain = new System.Windows.Forms.GroupBox();
            this.rbTime2 = new System.Windows.Forms.RadioButton();
            this.rbTime1 = new System.Windows.Forms.RadioButton();
            this.rbTime0 = new System.Windows.Forms.RadioButton();
            this.dateTimeCountdown1 = new System.Windows.Forms.DateTimePicker();
            this.panel17 = new System.Windows.Forms.Panel();
            this.toolBarReferenceFormat = new System.Windows.Forms.ToolStrip();
            this.Reference_Scroll = new System.Windows.Forms.ToolStripButton();
            this.Reference_Flash = new System.Windows.Forms.ToolStripButton();
            this.Reference_Transparent = new System.Windows.Forms.ToolStripButton();
            this.tabPreviewDataPanel = new System.Windows.Forms.TabPage();
            this.tabPreviewMulticastServer = new System.Windows.Forms.TabPage();
            this.Menu_AddSong = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_EditSong = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_CopySong = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MoveSong = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DeleteSong = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Find = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_UseSongNumbering = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ListingOfSelectedFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBoxClockCountdown = new System.Windows.Forms.GroupBox();
            this.dateTimeCountdown2 = new System.Windows.Forms.DateTimePicker();
            this.rbClockCountdown0 = new System.Windows.Forms.RadioButton();
            this.dateTimeCountdown3 = new System.Windows.Forms.DateTimePicker();
            this.rbClockCountdown3 = new System.Windows.Forms.RadioButton();
            this.rbClockCountdown2 = new System.Windows.Forms.RadioButton();
            this.rbClockCountdown1 = new System.Windows.Forms.RadioButton();
            this.groupBoxFrontpageInfoScreen = new System.Windows.Forms.GroupBox();
            this.FrontpageInfoScreenList = new System.Windows.Forms.ListBox();
            this.groupBoxClockStyle = new System.Windows.Forms.GroupBox();
            this.rbTime3 = new System.Windows.Forms.RadioButton();
            this.BibleVersionsRegion2 = new System.Windows.Forms.ComboBox();
            this.BibleVersionsRegion1 = new System.Windows.Forms.ComboBox();
            this.Menu_GenerateWebSongBooks = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_AutoTextOverflow = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_UseLargestFontSize = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_LineBetweenRegions = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_WordWrapLeftAlignIndent = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_AutoTextOverflow0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_AutoTextOverflow1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_AutoTextOverflow2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_UseLargestFontSize2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_UseLargestFontSize1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_UseLargestFontSize0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_LineBetweenRegions2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_LineBetweenRegions1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_LineBetweenRegions0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_ShowDataPanel = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ind_ShowDataPanel2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_ShowDataPanel1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_ShowDataPanel0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_WordWrapLeftAlignIndent2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_WordWrapLeftAlignIndent1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_WordWrapLeftAlignIndent0 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabOutputFrontpage = new System.Windows.Forms.TabPage();
            this.Menu_MainManage = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Databases = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Bibles = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_WorshipLists = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_PraiseBooks = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.panelBible1 = new System.Windows.Forms.Panel();
            this.toolStripBible1 = new System.Windows.Forms.ToolStrip();
            this.Bibles_Manage = new System.Windows.Forms.ToolStripButton();
            this.Menu_HelpKeyMap = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMulticastReceiveStageDisplayStart = new System.Windows.Forms.Button();
            this.rbFrontpageInfoScreenOptionListAll = new System.Windows.Forms.RadioButton();
            this.rbFrontpageInfoScreenOptionPrefix = new System.Windows.Forms.RadioButton();
            this.labelFrontpageFilter = new System.Windows.Forms.Label();
            this.FrontpageInfoScreenPrefixTextbox = new System.Windows.Forms.TextBox();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_AddToUsages = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Usages = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.ClockCountdown3_Start = new System.Windows.Forms.ToolStripButton();
            this.ClockCountdown3_Reset = new System.Windows.Forms.ToolStripButton();
            this.labelCountdown3 = new System.Windows.Forms.Label();
            this.toolStripMenuItemMainGeneralSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMain_Information = new System.Windows.Forms.ToolStrip();
            this.Main_SelectedLanguage = new System.Windows.Forms.ToolStripLabel();
            this.tableLayoutPanelMainTopToolStripHolder = new System.Windows.Forms.TableLayoutPanel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelPreviewTopRight = new System.Windows.Forms.Panel();
            this.tableLayoutPanelMainTopPlaceHolder = new System.Windows.Forms.Panel();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.Main_New = new System.Windows.Forms.ToolStripButton();
            this.Main_Edit = new System.Windows.Forms.ToolStripButton();
            this.Main_Copy = new System.Windows.Forms.ToolStripButton();
            this.Main_Move = new System.Windows.Forms.ToolStripButton();
            this.Main_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Main_PlayMedia = new System.Windows.Forms.ToolStripButton();
            this.Main_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Main_GeneralSettings = new System.Windows.Forms.ToolStripButton();
            this.Main_Chinese = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Main_Find = new System.Windows.Forms.ToolStripButton();
            this.Main_QuickFindInput = new System.Windows.Forms.ToolStripComboBox();
            this.panelMainTopLanguageHolder = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelClockCountdownStartTime = new System.Windows.Forms.Label();
            this.labelClockCountdownTimer = new System.Windows.Forms.Label();
            this.labelMulticastServerPortNumber = new System.Windows.Forms.Label();
            this.LiveShowClientsList = new System.Windows.Forms.ListView();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.MulticastStatus = new System.Windows.Forms.Label();
            this.StageDisplayClientsList = new System.Windows.Forms.ListView();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.numericUpDownMulticastServerPortNumber = new System.Windows.Forms.NumericUpDown();
            this.btnMulticastServerStartStop = new System.Windows.Forms.Button();
            this.tabControlSource = new Veldatra.DraggableTabControl();
            this.btnMulticastReceiveStageDisplayStop = new System.Windows.Forms.Button();
            this.labelOutputItemRotating = new System.Windows.Forms.Label();
            this.toolStripBtnRefAlertStartStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tabOutputRotate = new System.Windows.Forms.TabPage();
            this.groupBoxRotate = new System.Windows.Forms.GroupBox();
            this.checkBoxRotateEnableAutoRotate = new System.Windows.Forms.CheckBox();
            this.radioButtonRotateAutoGroupRepeat = new System.Windows.Forms.RadioButton();
            this.radioButtonRotateAutoGroup = new System.Windows.Forms.RadioButton();
            this.radioButtonRotateAutoOne = new System.Windows.Forms.RadioButton();
            this.radioButtonRotateAutoOneRepeat = new System.Windows.Forms.RadioButton();
            this.buttonRotateJumpToNonRotate = new System.Windows.Forms.Button();
            this.groupBoxMulticastReceiveStageDisplay = new System.Windows.Forms.GroupBox();
            this.toolStripDef8 = new System.Windows.Forms.ToolStrip();
            this.Ind_TransItem = new System.Windows.Forms.ToolStripComboBox();
            this.Ind_TransSlides = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorChinese = new System.Windows.Forms.ToolStripSeparator();
            this.WL_AutoStart = new System.Windows.Forms.ToolStripButton();
            this.Ind_HeadNoTitlesAtAll = new System.Windows.Forms.ToolStripMenuItem();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.panelPreviewNavigatePlaceHolder = new System.Windows.Forms.Panel();
            this.tabControlMulticast = new Veldatra.DraggableTabControl();
            this.tabMulticastSubTabTransmit = new System.Windows.Forms.TabPage();
            this.tabMulticastSubTabReceiveStage = new System.Windows.Forms.TabPage();
            this.groupBoxMulticastReceiveLiveShow = new System.Windows.Forms.GroupBox();
            this.btnMulticastReceiveLiveShowStop = new System.Windows.Forms.Button();
            this.btnMulticastReceiveLiveShowStart = new System.Windows.Forms.Button();
            this.labelMulticastServerIP = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnFullScreenMessageUndoClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnFullScreenMessageClear = new System.Windows.Forms.ToolStripButton();
            this.PrefixAlert_ClearHistory = new System.Windows.Forms.ToolStripButton();
            this.Message_ClearHistory = new System.Windows.Forms.ToolStripButton();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.PrefixAlert_Stop = new System.Windows.Forms.Button();
            this.Message_Stop = new System.Windows.Forms.Button();
            this.btnFullScreenMessageStop = new System.Windows.Forms.Button();
            this.Ind_ApplyTemplate = new System.Windows.Forms.ToolStripComboBox();
            this.Ind_RefreshTemplatesLists = new System.Windows.Forms.ToolStripButton();
            this.Ind_OpenTemplatesFolder = new System.Windows.Forms.ToolStripButton();
            this.Menu_ExportToAndroid = new System.Windows.Forms.ToolStripMenuItem();
            this.labelStageDisplayMessaging = new System.Windows.Forms.Label();
            this.WL_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_RelocateDataFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_UploadSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_LatestSoftwareVersion = new System.Windows.Forms.ToolStripLabel();
            this.toolStripMain_InformationSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_SoftwareUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SoftwareUpdates_EnableAutoCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SoftwareUpdatesCheckForUpdatesNow = new System.Windows.Forms.ToolStripMenuItem();
            this.WL_AddSlideShow = new System.Windows.Forms.ToolStripButton();
            this.listViewRotateItemsList = new System.Windows.Forms.ListView();
            this.columnHeaderRotateItemsListScheduleTitle = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRotateItemsListScheduleIndex = new System.Windows.Forms.ColumnHeader();
            this.toolStripPreviewNavigateButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonPreviewItemUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewItemDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewSlideUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewSlideDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripOutputNavigateButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOutputItemUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputItemDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputSlideUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputSlideDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripPreviewOutputButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonPreviewToLive = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewToOutputMoveNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewToOutput = new System.Windows.Forms.ToolStripButton();
            this.toolStripOutputScreenButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOutputScreenBlack = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputScreenClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputScreenCamera = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputScreenLive = new System.Windows.Forms.ToolStripButton();
            this.toolStripPreviewVerseButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonPreviewVerse1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerse2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerse3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerse4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerse5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerse6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerse7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerse8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerse9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVersePreChorus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVersePreChorus2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerseChorus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerseChorus2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerseBridge = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerseBridge2 = new System.Windows.Forms.ToolStripButton();
            this.panelPreviewVerseButtons = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.toolStripOutputVerseButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOutputVerse1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerse9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVersePreChorus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVersePreChorus2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseChorus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseChorus2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseBridge = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseBridge2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseEnding = new System.Windows.Forms.ToolStripButton();
            this.panelOutputVerseButtons = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.labelPreviewItemRotating = new System.Windows.Forms.Label();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.CMenuWorship_OpenLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.Ind_ImageStretchFit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Main_JumpToDatabaseA = new System.Windows.Forms.ToolStripButton();
            this.Main_JumpToDatabaseB = new System.Windows.Forms.ToolStripButton();
            this.Main_JumpToDatabaseC = new System.Windows.Forms.ToolStripButton();
            this.Main_JumpToDatabaseD = new System.Windows.Forms.ToolStripButton();
            this.splitContainerMainLiveOutputTextAndChat = new System.Windows.Forms.SplitContainer();
            this.toolStripConfidenceMonitorMessaging = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonStageDisplayMessagingSend = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStageDisplayMessagingClear = new System.Windows.Forms.ToolStripButton();
            this.panelConfidenceMonitorMessaging = new System.Windows.Forms.Panel();
            this.labelMulticastStageDisplayClients = new System.Windows.Forms.Label();
            this.labelMulticastLiveClients = new System.Windows.Forms.Label();
            this.labelMulticastNoteNoVideo = new System.Windows.Forms.Label();
            this.Bibles_ShowRegion2Dropdown = new System.Windows.Forms.ToolStripButton();
            this.Bibles_GoLive = new System.Windows.Forms.ToolStripButton();
            this.columnHeaderdb = new System.Windows.Forms.ColumnHeader();
            this.Menu_SelectProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.StatusBarPanel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabOutputBibles = new System.Windows.Forms.TabPage();
            this.groupBoxBibles = new System.Windows.Forms.GroupBox();
            this.textBoxAdhocBiblesUserLookup = new System.Windows.Forms.TextBox();
            this.comboBoxAdhocBiblesBookLookup = new System.Windows.Forms.ComboBox();
            this.richTextBoxAdhocBiblesText = new System.Windows.Forms.RichTextBox();
            this.comboBoxAdhocBiblesVersionRegion2 = new System.Windows.Forms.ComboBox();
            this.comboBoxAdhocBiblesVersionRegion1 = new System.Windows.Forms.ComboBox();
            this.panelAdhocBibles = new System.Windows.Forms.Panel();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdhocBiblesShowRegion2 = new System.Windows.Forms.ToolStripButton();
            this.CMenuAdhocBibles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMenuAdhocBibles_CopySelected = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuAdhocBibles_CopyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuAdhocBibles_CopyAllToInfoScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.IndgroupBox2 = new System.Windows.Forms.GroupBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.toolStripIndividualSettingsLayout2 = new System.Windows.Forms.ToolStrip();
            this.toolStripIndividualSettingsBackgroundAndNotations = new System.Windows.Forms.ToolStrip();
            this.IndgroupBox5 = new System.Windows.Forms.GroupBox();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBarPanelScreens = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBarPanelKeyboard = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.toolStripFrontpageInfoScreen3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFrontpageInfoScreenEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFrontpageInfoScreenRefreshList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFrontpageInfoScreenOpenFolder = new System.Windows.Forms.ToolStripButton();
            this.Player_Restart = new System.Windows.Forms.Button();
            this.Player_btnGradualMute = new System.Windows.Forms.Button();
            this.Player_btnGradualUnmute = new System.Windows.Forms.Button();
            this.labelOutputItemRotatingSlideCountdown = new System.Windows.Forms.Label();
            this.Main_VeldatraFolder = new System.Windows.Forms.ToolStripButton();
            this.radioButtonRotateAutoOneRepeatSlideShow = new System.Windows.Forms.RadioButton();
            this.toolStripSeparatorMain_JumpToB = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorMain_JumpToC = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorMain_JumpToD = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorMain_JumpToA = new System.Windows.Forms.ToolStripSeparator();
            this.labelRotateSelectItemInstructions = new System.Windows.Forms.Label();
            this.checkBoxEnableStageDisplayMessaging = new System.Windows.Forms.CheckBox();
            this.buttonMulticastServerQRCode = new System.Windows.Forms.Button();
            this.buttonMulticastServerSettings = new System.Windows.Forms.Button();
            this.buttonMulticastReceiveLiveShow = new System.Windows.Forms.Button();
            this.buttonMulticastReceiveStageDisplay = new System.Windows.Forms.Button();
            this.buttonClockSettings = new System.Windows.Forms.Button();
            this.buttonAlertsSettings = new System.Windows.Forms.Button();
            this.buttonReferenceSettings = new System.Windows.Forms.Button();
            this.timerChat = new System.Windows.Forms.Timer(this.components);
            this.checkBoxStageDisplayNewMessageFlash = new System.Windows.Forms.CheckBox();
            this.groupBoxStageDisplayMessaging = new System.Windows.Forms.GroupBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.labelInfoScreensInfo = new System.Windows.Forms.Label();
            this.toolStripButtonPreviewVerseIntro = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerseTag = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseIntro = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseTag = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPreviewVerseEnding = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVersePreChorus3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVersePreChorus3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerseChorus3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseChorus3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerseBridge3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseBridge3 = new System.Windows.Forms.ToolStripButton();
            this.tabMulticastSubTabReceiveLiveScreen = new System.Windows.Forms.TabPage();
            this.richTextBoxMulticastReceiveStageDisplayInfo = new System.Windows.Forms.RichTextBox();
            this.richTextBoxMulticastReceiveLiveShowInfo = new System.Windows.Forms.RichTextBox();
            this.groupBoxMulticastTransmit = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelMulticastServerStatus = new System.Windows.Forms.Label();
            this.timerDatabaseSearch = new System.Windows.Forms.Timer(this.components);
            this.timerBibleSearch = new System.Windows.Forms.Timer(this.components);
            this.toolStripButtonPreviewVersePreChorus4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerseChorus4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPreviewVerseBridge4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVersePreChorus4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseChorus4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputVerseBridge4 = new System.Windows.Forms.ToolStripButton();
            this.timerPowerpoint = new System.Windows.Forms.Timer(this.components);
            this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
            this.PB_Copy = new System.Windows.Forms.ToolStripButton();
            this.checkBoxLicAdminEnforceDisplay = new System.Windows.Forms.CheckBox();
            this.Image_Refresh = new System.Windows.Forms.ToolStripButton();
            this.panelInfoScreenBottom = new System.Windows.Forms.Panel();
            this.InfoScreen_NewTextBox = new System.Windows.Forms.TextBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.InfoScreen_Newlabel = new System.Windows.Forms.Label();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.InfoScreen_NewBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
            this.WL_ExportSchedule = new System.Windows.Forms.ToolStripButton();
            this.WL_ImportSchedule = new System.Windows.Forms.ToolStripButton();
            this.Menu_ImportSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ExportSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBoxPreviewVideoIcon = new System.Windows.Forms.PictureBox();
            this.pictureBoxPreviewMusicIcon = new System.Windows.Forms.PictureBox();
            this.Player_checkBoxRepeat = new System.Windows.Forms.CheckBox();
            this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFrontpageInfoScreenStop = new System.Windows.Forms.Button();
            this.btnFrontpageInfoScreenGoLive = new System.Windows.Forms.Button();
            this.btnAdhocBiblesGoLive = new System.Windows.Forms.Button();
            this.btnAdhocBiblesStop = new System.Windows.Forms.Button();
            this.CMenuWorship_SwapBibleRegions = new System.Windows.Forms.ToolStripMenuItem();
            this.InfoScreen_Refresh = new System.Windows.Forms.ToolStripButton();
            this.Documents_Refresh = new System.Windows.Forms.ToolStripButton();
            this.Media_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutputScreenRestart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator51 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator52 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator53 = new System.Windows.Forms.ToolStripSeparator();
            this.panelOutputVideoIcon = new System.Windows.Forms.Panel();
            this.panelOutputMusicIcon = new System.Windows.Forms.Panel();
            this.Menu_InstallInfoscreenExamples = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dataGridViewPreviewInformation = new System.Windows.Forms.DataGridView();
            this.PreviewInformation = new System.Windows.Forms.RichTextBox();
            this.panelMainSource = new System.Windows.Forms.Panel();
            this.labelMainSource = new System.Windows.Forms.Label();
            this.panelMainPreview = new System.Windows.Forms.Panel();
            this.labelMainPreview = new System.Windows.Forms.Label();
            this.panelMainOutput = new System.Windows.Forms.Panel();
            this.labelMainOutput = new System.Windows.Forms.Label();
            this.Menu_PanelHeadings = new System.Windows.Forms.ToolStripMenuItem();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Message_Align = new System.Windows.Forms.ToolStripDropDownButton();
            this.Message_AlignLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.Message_AlignCentre = new System.Windows.Forms.ToolStripMenuItem();
            this.Message_AlignRight = new System.Windows.Forms.ToolStripMenuItem();
            this.Message_VAlign = new System.Windows.Forms.ToolStripDropDownButton();
            this.Message_VAlignTop = new System.Windows.Forms.ToolStripMenuItem();
            this.Message_VAlignOffTop = new System.Windows.Forms.ToolStripMenuItem();
            this.Message_VAlignCentre = new System.Windows.Forms.ToolStripMenuItem();
            this.Message_VAlignOffBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.Message_VAlignBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.Prefix_Align = new System.Windows.Forms.ToolStripDropDownButton();
            this.Prefix_AlignLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.Prefix_AlignCentre = new System.Windows.Forms.ToolStripMenuItem();
            this.Prefix_AlignRight = new System.Windows.Forms.ToolStripMenuItem();
            this.Prefix_VAlign = new System.Windows.Forms.ToolStripDropDownButton();
            this.Prefix_VAlignTop = new System.Windows.Forms.ToolStripMenuItem();
            this.Prefix_VAlignOffTop = new System.Windows.Forms.ToolStripMenuItem();
            this.Prefix_VAlignCentre = new System.Windows.Forms.ToolStripMenuItem();
            this.Prefix_VAlignOffBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.Prefix_VAlignBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.PrefixAlert_TimeRemaining = new System.Windows.Forms.Label();
            this.Message_TimeRemaining = new System.Windows.Forms.Label();
            this.MessageAlertDurationUpDown = new System.Windows.Forms.NumericUpDown();
            this.Prefix_AlertUpDown = new System.Windows.Forms.NumericUpDown();
            this.toolStripButtonAdhocBiblesSwapRegions = new System.Windows.Forms.ToolStripButton();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.Main_AutoStartNext = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator54 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_AutoStart = new System.Windows.Forms.ToolStripMenuItem();
            this.WL_Notes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_ShowScheduleNumbering = new System.Windows.Forms.ToolStripMenuItem();
            this.labelMainOutputAutoStart = new System.Windows.Forms.Label();
            this.textBoxDataPanelOffPrefix = new System.Windows.Forms.TextBox();
            this.checkBoxDataPanelOffPrefix = new System.Windows.Forms.CheckBox();
            this.Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta = new System.Windows.Forms.ToolStripMenuItem();
            this.labelImagesHeading = new System.Windows.Forms.Label();
            this.groupClockScreens = new System.Windows.Forms.GroupBox();
            this.checkBoxClockShowOnSubtitleScreens = new System.Windows.Forms.CheckBox();
            this.checkBoxClockShowOnLiveScreens = new System.Windows.Forms.CheckBox();
            this.checkBoxClockShowOnGridScreens = new System.Windows.Forms.CheckBox();
            this.menuStripMain.SuspendLayout();
            this.tableLayoutPanelMainTopToolStripHolder.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.panelMainTopLanguageHolder.SuspendLayout();
            this.toolStripMain_Information.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainSourceAndPreview)).BeginInit();
            this.splitContainerMainSourceAndPreview.Panel1.SuspendLayout();
            this.splitContainerMainSourceAndPreview.Panel2.SuspendLayout();
            this.splitContainerMainSourceAndPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainSource)).BeginInit();
            this.splitContainerMainSource.Panel1.SuspendLayout();
            this.splitContainerMainSource.Panel2.SuspendLayout();
            this.splitContainerMainSource.SuspendLayout();
            this.panelMainSource.SuspendLayout();
            this.tabControlSource.SuspendLayout();
            this.tabSourceDatabases.SuspendLayout();
            this.panelFolders.SuspendLayout();
            this.toolStripFolders.SuspendLayout();
            this.CMenuSongs.SuspendLayout();
            this.tabSourceBibles.SuspendLayout();
            this.panelBible1.SuspendLayout();
            this.toolStripBible1.SuspendLayout();
            this.panelBible2.SuspendLayout();
            this.toolStripBible2.SuspendLayout();
            this.CMenuBible.SuspendLayout();
            this.tabSourceInfoScreens.SuspendLayout();
            this.panelExternalFiles.SuspendLayout();
            this.panelInfoScreen2.SuspendLayout();
            this.InfoScreentoolstrip2.SuspendLayout();
            this.panelInfoScreenBottom.SuspendLayout();
            this.panel27.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panelInfoScreen1.SuspendLayout();
            this.InfoScreentoolstrip1.SuspendLayout();
            this.CMenuFiles.SuspendLayout();
            this.tabSourceDocuments.SuspendLayout();
            this.panelDocumentsMain.SuspendLayout();
            this.panelDocumentsTop.SuspendLayout();
            this.panel12.SuspendLayout();
            this.toolStripDocuments.SuspendLayout();
            this.tabSourceMedia.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panelMedia1.SuspendLayout();
            this.toolStripMedia1.SuspendLayout();
            this.tabControlLists.SuspendLayout();
            this.tabListsSchedules.SuspendLayout();
            this.panelWorshipList1.SuspendLayout();
            this.toolStripWorshipList1.SuspendLayout();
            this.panelWorshipList2.SuspendLayout();
            this.toolStripWorshipList2.SuspendLayout();
            this.CMenuWorship.SuspendLayout();
            this.tabListsBooklets.SuspendLayout();
            this.panelPraiseBook1.SuspendLayout();
            this.toolStripPraiseBook1.SuspendLayout();
            this.panelPraiseBook2.SuspendLayout();
            this.toolStripPraiseBook2.SuspendLayout();
            this.CMenuPraiseB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainPreview)).BeginInit();
            this.splitContainerMainPreview.Panel1.SuspendLayout();
            this.splitContainerMainPreview.Panel2.SuspendLayout();
            this.splitContainerMainPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainPreviewTextAndScreen)).BeginInit();
            this.splitContainerMainPreviewTextAndScreen.Panel1.SuspendLayout();
            this.splitContainerMainPreviewTextAndScreen.Panel2.SuspendLayout();
            this.splitContainerMainPreviewTextAndScreen.SuspendLayout();
            this.panelPreviewText.SuspendLayout();
            this.panelPreviewScreen.SuspendLayout();
            this.panelPreviewNavigateButtons.SuspendLayout();
            this.panelPreviewVerseButtons.SuspendLayout();
            this.toolStripPreviewVerseButtons.SuspendLayout();
            this.panelPreviewNavigateUpDown.SuspendLayout();
            this.toolStripPreviewNavigateButtons.SuspendLayout();
            this.panelPreviewTop.SuspendLayout();
            this.panelPreviewTopRight.SuspendLayout();
            this.toolStripPreviewOutputButtons.SuspendLayout();
            this.panelMainPreview.SuspendLayout();
            this.tabControlPreview.SuspendLayout();
            this.tabPreviewImages.SuspendLayout();
            this.panelImagesTop.SuspendLayout();
            this.panelImage1.SuspendLayout();
            this.toolStripImage1.SuspendLayout();
            this.CMenuImages.SuspendLayout();
            this.tabPreviewSettings.SuspendLayout();
            this.IndLayoutPanel.SuspendLayout();
            this.IndgroupBox1.SuspendLayout();
            this.panelIndTemplate.SuspendLayout();
            this.toolStripIndTemplates.SuspendLayout();
            this.panelInd1.SuspendLayout();
            this.toolStripInd1.SuspendLayout();
            this.panelInd2.SuspendLayout();
            this.toolStripIndividualSettingsLayout2.SuspendLayout();
            this.IndgroupBox2.SuspendLayout();
            this.panel20.SuspendLayout();
            this.toolStripInd2.SuspendLayout();
            this.panel22.SuspendLayout();
            this.toolStripIndividualSettingsBackgroundAndNotations.SuspendLayout();
            this.panelInd3.SuspendLayout();
            this.toolStripDef8.SuspendLayout();
            this.IndgroupBox3.SuspendLayout();
            this.panelInd4.SuspendLayout();
            this.toolStripInd4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelInd5.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.IndgroupBox4.SuspendLayout();
            this.panelInd6.SuspendLayout();
            this.toolStripInd6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelInd7.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.IndgroupBox5.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPreviewInformation.SuspendLayout();
            this.panelPreviewScheduleNotes2.SuspendLayout();
            this.tabPreviewMulticastServer.SuspendLayout();
            this.tabControlMulticast.SuspendLayout();
            this.tabMulticastSubTabTransmit.SuspendLayout();
            this.groupBoxMulticastTransmit.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabMulticastSubTabReceiveStage.SuspendLayout();
            this.groupBoxMulticastReceiveStageDisplay.SuspendLayout();
            this.tabMulticastSubTabReceiveLiveScreen.SuspendLayout();
            this.groupBoxMulticastReceiveLiveShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainLive)).BeginInit();
            this.splitContainerMainLive.Panel1.SuspendLayout();
            this.splitContainerMainLive.Panel2.SuspendLayout();
            this.splitContainerMainLive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainLiveOutputTextAndChat)).BeginInit();
            this.splitContainerMainLiveOutputTextAndChat.Panel1.SuspendLayout();
            this.splitContainerMainLiveOutputTextAndChat.Panel2.SuspendLayout();
            this.splitContainerMainLiveOutputTextAndChat.SuspendLayout();
            this.panelOutputChat.SuspendLayout();
            this.panelOutputLM3.SuspendLayout();
            this.panelConfidenceMonitorMessaging.SuspendLayout();
            this.toolStripConfidenceMonitorMessaging.SuspendLayout();
            this.panelOutputNavigateButtons.SuspendLayout();
            this.panelOutputVerseButtons.SuspendLayout();
            this.toolStripOutputVerseButtons.SuspendLayout();
            this.panel6.SuspendLayout();
            this.toolStripOutputNavigateButtons.SuspendLayout();
            this.panelLiveTop.SuspendLayout();
            this.panelLiveTopRight.SuspendLayout();
            this.toolStripOutputScreenButtons.SuspendLayout();
            this.panelMainOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainLiveScreenAndControls)).BeginInit();
            this.splitContainerMainLiveScreenAndControls.Panel1.SuspendLayout();
            this.splitContainerMainLiveScreenAndControls.Panel2.SuspendLayout();
            this.splitContainerMainLiveScreenAndControls.SuspendLayout();
            this.panelOutputScreen.SuspendLayout();
            this.Player_PanelMain.SuspendLayout();
            this.Player_panelPlayBtns.SuspendLayout();
            this.Player_panelPlayBtnsBottom.SuspendLayout();
            this.Player_panelPlayBtnsTop.SuspendLayout();
            this.Player_panelVolume.SuspendLayout();
            this.tabControlOutput.SuspendLayout();
            this.tabOutputClock.SuspendLayout();
            this.groupBoxClockMain.SuspendLayout();
            this.groupClockScreens.SuspendLayout();
            this.groupBoxClockStyle.SuspendLayout();
            this.groupBoxClockCountdown.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.tabOutputFrontpage.SuspendLayout();
            this.groupBoxFrontpageInfoScreen.SuspendLayout();
            this.panel26.SuspendLayout();
            this.toolStripFrontpageInfoScreen3.SuspendLayout();
            this.tabOutputBibles.SuspendLayout();
            this.groupBoxBibles.SuspendLayout();
            this.panelAdhocBibles.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.CMenuAdhocBibles.SuspendLayout();
            this.tabOutputMessages.SuspendLayout();
            this.groupBoxStageDisplayMessaging.SuspendLayout();
            this.groupBoxPrefixAlert.SuspendLayout();
            this.panel13.SuspendLayout();
            this.toolStripParentalBtns.SuspendLayout();
            this.groupBoxGeneralAlert.SuspendLayout();
            this.panel14.SuspendLayout();
            this.toolStripMessageBtns.SuspendLayout();
            this.groupBoxFullScreenAlert.SuspendLayout();
            this.panel8.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabOutputRotate.SuspendLayout();
            this.groupBoxRotate.SuspendLayout();
            this.tabPreviewDataPanel.SuspendLayout();
            this.Def_PanelGroupBox.SuspendLayout();
            this.panel21.SuspendLayout();
            this.toolStripDef7.SuspendLayout();
            this.tabOutputBibles.SuspendLayout();
            this.tabOutputMessages.SuspendLayout();
            this.tabOutputRotate.SuspendLayout();
            this.tabPreviewDataPanel.SuspendLayout();
            this.panelDef6.SuspendLayout();
            this.toolStripDef6.SuspendLayout();
            this.panelDef5.SuspendLayout();
            this.toolStripDef5.SuspendLayout();
            this.groupBoxDisplayReference.SuspendLayout();
            this.panel17.SuspendLayout();
            this.toolBarReferenceFormat.SuspendLayout();
            this.panel50.SuspendLayout();
            this.toolStrip15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewVideoIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreviewMusicIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ind_Reg1SizeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ind_Reg1TopUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ind_Reg2SizeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ind_Reg2TopUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ind_LeftUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ind_BottomUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ind_RightUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreviewInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMulticastServerPortNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Player_TrackBarDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Player_TrackBarVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Prefix_AlertUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessageAlertDurationUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Def_PanelHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.ImageScalingSize = new System.Drawing.Size(16, 16);
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_MainFile,
            this.Menu_MainEdit,
            this.Menu_MainView,
            this.Menu_MainOutput,
            this.Menu_MainManage,
            this.Menu_MainTools,
            this.Menu_MainHelp});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1184, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStripMain";
            // 
            // Menu_MainFile
            // 
            this.Menu_MainFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ImportSchedule,
            this.Menu_ExportSchedule,
            this.Menu_AutoStart,
            this.toolStripSeparator16,
            this.Menu_UploadSchedule,
            this.toolStripSeparator42,
            this.Menu_ListingOfSelectedFolder,
            this.toolStripSeparator44,
            this.Menu_EditHistoryList,
            this.toolStripSeparator20,
            this.Menu_SelectLanguage,
            this.Menu_SelectProfile,
            this.toolStripSeparator3,
            this.Menu_RelocateDataFolder,
            this.toolStripSeparator18,
            this.Menu_Exit});
            this.Menu_MainFile.Name = "Menu_MainFile";
            this.Menu_MainFile.Size = new System.Drawing.Size(60, 22);
            this.Menu_MainFile.Text = "&File";
            // 
            // Menu_MainEdit
            // 
            this.Menu_MainEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_AddSong,
            this.toolStripSeparator19,
            this.Menu_EditSong,
            this.Menu_CopySong,
            this.Menu_MoveSong,
            this.Menu_DeleteSong,
            this.toolStripSeparator41,
            this.Menu_SelectAll,
            this.Menu_Find,
            this.toolStripSeparator21,
            this.Menu_UseSongNumbering,
            this.Menu_ShowScheduleNumbering});
            this.Menu_MainEdit.Name = "Menu_MainEdit";
            this.Menu_MainEdit.Size = new System.Drawing.Size(60, 22);
            this.Menu_MainEdit.Text = "&Edit";
            // 
            // Menu_MainView
            // 
            this.Menu_MainView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_VeldatraFolder,
            this.toolStripMenuItemMainGeneralSettings,
            this.toolStripSeparator5,
            this.Menu_Refresh,
            this.toolStripSeparator23,
            this.Menu_PreviewNotations,
            this.toolStripSeparator9,
            this.Menu_StatusBar,
            this.Menu_PanelHeadings});
            this.Menu_MainView.Name = "Menu_MainView";
            this.Menu_MainView.Size = new System.Drawing.Size(60, 22);
            this.Menu_MainView.Text = "&View";
            // 
            // Menu_MainOutput
            // 
            this.Menu_MainOutput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_StartShow,
            this.Menu_GoLiveWithPreview,
            this.toolStripSeparator28,
            this.Menu_RefreshOutput,
            this.Menu_BlackScreen,
            this.Menu_ClearScreen,
            this.Menu_LiveCam,
            this.Menu_RestartCurrentItem,
            this.Menu_AlertWindow,
            this.Menu_StopAlert,
            this.toolStripSeparatorChinese2,
            this.Menu_SwitchChinese});
            this.Menu_MainOutput.Name = "Menu_MainOutput";
            this.Menu_MainOutput.Size = new System.Drawing.Size(60, 22);
            this.Menu_MainOutput.Text = "&Output";
            // 
            // Menu_MainManage
            // 
            this.Menu_MainManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Databases,
            this.Menu_Bibles,
            this.Menu_WorshipLists,
            this.Menu_PraiseBooks,
            this.toolStripSeparator8,
            this.Menu_GenerateWebSongBooks});
            this.Menu_MainManage.Name = "Menu_MainManage";
            this.Menu_MainManage.Size = new System.Drawing.Size(60, 22);
            this.Menu_MainManage.Text = "Manage";
            // 
            // Menu_MainTools
            // 
            this.Menu_MainTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ImportDatabasesAndFiles,
            this.Menu_ExportDatabases,
            this.Menu_ExportToAndroid,
            this.toolStripSeparator33,
            this.Menu_Recover,
            this.Menu_Empty,
            this.Menu_ClearAllFormatting,
            this.toolStripSeparator34,
            this.Menu_SmartMerge,
            this.Menu_InstallInfoscreenExamples,
            this.toolStripSeparator30,
            this.Menu_AddToUsages,
            this.Menu_Usages,
            this.toolStripSeparator45,
            this.Menu_ExportLanguageFile});
            this.Menu_MainTools.Name = "Menu_MainTools";
            this.Menu_MainTools.Size = new System.Drawing.Size(60, 22);
            this.Menu_MainTools.Text = "&Tools";
            // 
            // Menu_MainHelp
            // 
            this.Menu_MainHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_HelpWeb,
            this.Menu_HelpKeyMap,
            this.toolStripSeparator31,
            this.Menu_SoftwareUpdates,
            this.Menu_About});
            this.Menu_MainHelp.Name = "Menu_MainHelp";
            this.Menu_MainHelp.Size = new System.Drawing.Size(60, 22);
            this.Menu_MainHelp.Text = "&Help";
            // 
            // Menu_ImportSchedule
            // 
            this.Menu_ImportSchedule.Name = "Menu_ImportSchedule";
            this.Menu_ImportSchedule.Size = new System.Drawing.Size(220, 22);
            this.Menu_ImportSchedule.Text = "Import Schedule";
            this.Menu_ImportSchedule.Click += new System.EventHandler(this.Menu_ImportSchedule_Click);
            // 
            // Menu_ExportSchedule
            // 
            this.Menu_ExportSchedule.Name = "Menu_ExportSchedule";
            this.Menu_ExportSchedule.Size = new System.Drawing.Size(220, 22);
            this.Menu_ExportSchedule.Text = "Export Schedule";
            this.Menu_ExportSchedule.Click += new System.EventHandler(this.Menu_ExportSchedule_Click);
            // 
            // Menu_AutoStart
            // 
            this.Menu_AutoStart.Name = "Menu_AutoStart";
            this.Menu_AutoStart.Size = new System.Drawing.Size(220, 22);
            this.Menu_AutoStart.Text = "Auto Start";
            this.Menu_AutoStart.Click += new System.EventHandler(this.Menu_AutoStart_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_UploadSchedule
            // 
            this.Menu_UploadSchedule.Name = "Menu_UploadSchedule";
            this.Menu_UploadSchedule.Size = new System.Drawing.Size(220, 22);
            this.Menu_UploadSchedule.Text = "Publish Schedule To Veldatra.example";
            this.Menu_UploadSchedule.Click += new System.EventHandler(this.Menu_UploadSchedule_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_ListingOfSelectedFolder
            // 
            this.Menu_ListingOfSelectedFolder.Name = "Menu_ListingOfSelectedFolder";
            this.Menu_ListingOfSelectedFolder.Size = new System.Drawing.Size(220, 22);
            this.Menu_ListingOfSelectedFolder.Text = "Listing of &Selected Database";
            this.Menu_ListingOfSelectedFolder.Click += new System.EventHandler(this.Menu_ListingOfSelectedFolder_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_EditHistoryList
            // 
            this.Menu_EditHistoryList.Name = "Menu_EditHistoryList";
            this.Menu_EditHistoryList.Size = new System.Drawing.Size(220, 22);
            this.Menu_EditHistoryList.Text = "Recent &Edits";
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_SelectLanguage
            // 
            this.Menu_SelectLanguage.Name = "Menu_SelectLanguage";
            this.Menu_SelectLanguage.Size = new System.Drawing.Size(220, 22);
            this.Menu_SelectLanguage.Text = "Select Interface Language";
            this.Menu_SelectLanguage.Click += new System.EventHandler(this.Menu_SelectLanguage_Click);
            // 
            // Menu_SelectProfile
            // 
            this.Menu_SelectProfile.Name = "Menu_SelectProfile";
            this.Menu_SelectProfile.Size = new System.Drawing.Size(220, 22);
            this.Menu_SelectProfile.Text = "Select User Profile";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_RelocateDataFolder
            // 
            this.Menu_RelocateDataFolder.Name = "Menu_RelocateDataFolder";
            this.Menu_RelocateDataFolder.Size = new System.Drawing.Size(220, 22);
            this.Menu_RelocateDataFolder.Text = "Relocate VeldatraData Folder";
            this.Menu_RelocateDataFolder.Click += new System.EventHandler(this.Menu_RelocateDataFolder_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_Exit
            // 
            this.Menu_Exit.Name = "Menu_Exit";
            this.Menu_Exit.Size = new System.Drawing.Size(220, 22);
            this.Menu_Exit.Text = "E&xit";
            this.Menu_Exit.Click += new System.EventHandler(this.Menu_Exit_Click);
            // 
            // Menu_AddSong
            // 
            this.Menu_AddSong.Name = "Menu_AddSong";
            this.Menu_AddSong.Size = new System.Drawing.Size(220, 22);
            this.Menu_AddSong.Text = "Add &New Item...";
            this.Menu_AddSong.Click += new System.EventHandler(this.Menu_AddSong_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_EditSong
            // 
            this.Menu_EditSong.Name = "Menu_EditSong";
            this.Menu_EditSong.Size = new System.Drawing.Size(220, 22);
            this.Menu_EditSong.Text = "&Edit";
            this.Menu_EditSong.Click += new System.EventHandler(this.Menu_EditSong_Click);
            // 
            // Menu_CopySong
            // 
            this.Menu_CopySong.Name = "Menu_CopySong";
            this.Menu_CopySong.Size = new System.Drawing.Size(220, 22);
            this.Menu_CopySong.Text = "&Copy";
            this.Menu_CopySong.Click += new System.EventHandler(this.Menu_CopySong_Click);
            // 
            // Menu_MoveSong
            // 
            this.Menu_MoveSong.Name = "Menu_MoveSong";
            this.Menu_MoveSong.Size = new System.Drawing.Size(220, 22);
            this.Menu_MoveSong.Text = "&Move";
            this.Menu_MoveSong.Click += new System.EventHandler(this.Menu_MoveSong_Click);
            // 
            // Menu_DeleteSong
            // 
            this.Menu_DeleteSong.Name = "Menu_DeleteSong";
            this.Menu_DeleteSong.Size = new System.Drawing.Size(220, 22);
            this.Menu_DeleteSong.Text = "&Delete...";
            this.Menu_DeleteSong.Click += new System.EventHandler(this.Menu_DeleteSong_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_SelectAll
            // 
            this.Menu_SelectAll.Name = "Menu_SelectAll";
            this.Menu_SelectAll.Size = new System.Drawing.Size(220, 22);
            this.Menu_SelectAll.Text = "Select &All";
            this.Menu_SelectAll.Click += new System.EventHandler(this.CMenuSongs_SelectAll_Click);
            // 
            // Menu_Find
            // 
            this.Menu_Find.Name = "Menu_Find";
            this.Menu_Find.Size = new System.Drawing.Size(220, 22);
            this.Menu_Find.Text = "&Find";
            this.Menu_Find.Click += new System.EventHandler(this.Menu_Find_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_UseSongNumbering
            // 
            this.Menu_UseSongNumbering.Name = "Menu_UseSongNumbering";
            this.Menu_UseSongNumbering.Size = new System.Drawing.Size(220, 22);
            this.Menu_UseSongNumbering.Text = "&Use Item Numbering";
            this.Menu_UseSongNumbering.Click += new System.EventHandler(this.Menu_UseSongNumbering_Click);
            // 
            // Menu_ShowScheduleNumbering
            // 
            this.Menu_ShowScheduleNumbering.Name = "Menu_ShowScheduleNumbering";
            this.Menu_ShowScheduleNumbering.Size = new System.Drawing.Size(220, 22);
            this.Menu_ShowScheduleNumbering.Text = "&Show Schedule Numbering";
            this.Menu_ShowScheduleNumbering.Click += new System.EventHandler(this.Menu_ShowScheduleNumbering_Click);
            // 
            // Menu_VeldatraFolder
            // 
            this.Menu_VeldatraFolder.Name = "Menu_VeldatraFolder";
            this.Menu_VeldatraFolder.Size = new System.Drawing.Size(220, 22);
            this.Menu_VeldatraFolder.Text = "Veldatra &Folder";
            this.Menu_VeldatraFolder.Click += new System.EventHandler(this.Menu_VeldaTraFolder_Click);
            // 
            // toolStripMenuItemMainGeneralSettings
            // 
            this.toolStripMenuItemMainGeneralSettings.Name = "toolStripMenuItemMainGeneralSettings";
            this.toolStripMenuItemMainGeneralSettings.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItemMainGeneralSettings.Text = "Settings";
            this.toolStripMenuItemMainGeneralSettings.Click += new System.EventHandler(this.toolStripMenuItemMainGeneralSettings_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_Refresh
            // 
            this.Menu_Refresh.Name = "Menu_Refresh";
            this.Menu_Refresh.Size = new System.Drawing.Size(220, 22);
            this.Menu_Refresh.Text = "&Refresh";
            this.Menu_Refresh.Click += new System.EventHandler(this.Menu_Refresh_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_PreviewNotations
            // 
            this.Menu_PreviewNotations.CheckOnClick = true;
            this.Menu_PreviewNotations.Name = "Menu_PreviewNotations";
            this.Menu_PreviewNotations.Size = new System.Drawing.Size(220, 22);
            this.Menu_PreviewNotations.Text = "Show &Notations in Preview";
            this.Menu_PreviewNotations.Click += new System.EventHandler(this.Menu_PreviewNotations_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_StatusBar
            // 
            this.Menu_StatusBar.Checked = true;
            this.Menu_StatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Menu_StatusBar.Name = "Menu_StatusBar";
            this.Menu_StatusBar.Size = new System.Drawing.Size(220, 22);
            this.Menu_StatusBar.Text = "Status &Bar";
            this.Menu_StatusBar.CheckedChanged += new System.EventHandler(this.Menu_StatusBar_CheckedChanged);
            this.Menu_StatusBar.Click += new System.EventHandler(this.Menu_StatusBar_Click);
            // 
            // Menu_PanelHeadings
            // 
            this.Menu_PanelHeadings.Checked = true;
            this.Menu_PanelHeadings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Menu_PanelHeadings.Name = "Menu_PanelHeadings";
            this.Menu_PanelHeadings.Size = new System.Drawing.Size(220, 22);
            this.Menu_PanelHeadings.Text = "Panel &Headings";
            this.Menu_PanelHeadings.CheckedChanged += new System.EventHandler(this.Menu_PanelHeadings_CheckedChanged);
            this.Menu_PanelHeadings.Click += new System.EventHandler(this.Menu_PanelHeadings_Click);
            // 
            // Menu_StartShow
            // 
            this.Menu_StartShow.Name = "Menu_StartShow";
            this.Menu_StartShow.Size = new System.Drawing.Size(220, 22);
            this.Menu_StartShow.Text = "Start - Go LIVE";
            this.Menu_StartShow.Click += new System.EventHandler(this.Menu_StartShow_Click);
            // 
            // Menu_GoLiveWithPreview
            // 
            this.Menu_GoLiveWithPreview.Name = "Menu_GoLiveWithPreview";
            this.Menu_GoLiveWithPreview.Size = new System.Drawing.Size(220, 22);
            this.Menu_GoLiveWithPreview.Text = "Preview: Go Live, Move Next";
            this.Menu_GoLiveWithPreview.Click += new System.EventHandler(this.toolStripButtonPreviewToOutputMoveNext_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_RefreshOutput
            // 
            this.Menu_RefreshOutput.Name = "Menu_RefreshOutput";
            this.Menu_RefreshOutput.Size = new System.Drawing.Size(220, 22);
            this.Menu_RefreshOutput.Text = "&Refresh Output";
            this.Menu_RefreshOutput.Click += new System.EventHandler(this.Menu_RefreshOutput_Click);
            // 
            // Menu_AlertWindow
            // 
            this.Menu_AlertWindow.Name = "Menu_AlertWindow";
            this.Menu_AlertWindow.Size = new System.Drawing.Size(220, 22);
            this.Menu_AlertWindow.Text = "Message Pad";
            this.Menu_AlertWindow.Click += new System.EventHandler(this.Menu_AlertWindow_Click);
            // 
            // Menu_StopAlert
            // 
            this.Menu_StopAlert.Name = "Menu_StopAlert";
            this.Menu_StopAlert.Size = new System.Drawing.Size(220, 22);
            this.Menu_StopAlert.Text = "Stop Alert";
            this.Menu_StopAlert.Click += new System.EventHandler(this.Menu_StopAlert_Click);
            // 
            // Menu_BlackScreen
            // 
            this.Menu_BlackScreen.Name = "Menu_BlackScreen";
            this.Menu_BlackScreen.Size = new System.Drawing.Size(220, 22);
            this.Menu_BlackScreen.Text = "Black Screen";
            this.Menu_BlackScreen.Click += new System.EventHandler(this.Menu_BlackScreen_Click);
            // 
            // Menu_ClearScreen
            // 
            this.Menu_ClearScreen.Name = "Menu_ClearScreen";
            this.Menu_ClearScreen.Size = new System.Drawing.Size(220, 22);
            this.Menu_ClearScreen.Text = "Clear Screen";
            this.Menu_ClearScreen.Click += new System.EventHandler(this.Menu_ClearScreen_Click);
            // 
            // Menu_LiveCam
            // 
            this.Menu_LiveCam.Name = "Menu_LiveCam";
            this.Menu_LiveCam.Size = new System.Drawing.Size(220, 22);
            this.Menu_LiveCam.Text = "Live Cam";
            this.Menu_LiveCam.Click += new System.EventHandler(this.Menu_LiveCam_Click);
            // 
            // Menu_RestartCurrentItem
            // 
            this.Menu_RestartCurrentItem.Name = "Menu_RestartCurrentItem";
            this.Menu_RestartCurrentItem.Size = new System.Drawing.Size(220, 22);
            this.Menu_RestartCurrentItem.Text = "Restart Current Item";
            this.Menu_RestartCurrentItem.Click += new System.EventHandler(this.Menu_RestartCurrentItem_Click);
            // 
            // toolStripSeparatorChinese2
            // 
            this.toolStripSeparatorChinese2.Name = "toolStripSeparatorChinese2";
            this.toolStripSeparatorChinese2.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_SwitchChinese
            // 
            this.Menu_SwitchChinese.Name = "Menu_SwitchChinese";
            this.Menu_SwitchChinese.Size = new System.Drawing.Size(220, 22);
            this.Menu_SwitchChinese.Text = "Switch Trad/Simp Chinese";
            this.Menu_SwitchChinese.Click += new System.EventHandler(this.Menu_SwitchChinese_Click);
            // 
            // Menu_Databases
            // 
            this.Menu_Databases.Name = "Menu_Databases";
            this.Menu_Databases.Size = new System.Drawing.Size(220, 22);
            this.Menu_Databases.Text = "Databases";
            this.Menu_Databases.Click += new System.EventHandler(this.lyricsFoldersToolStripMenuItem_Click);
            // 
            // Menu_Bibles
            // 
            this.Menu_Bibles.Name = "Menu_Bibles";
            this.Menu_Bibles.Size = new System.Drawing.Size(220, 22);
            this.Menu_Bibles.Text = "Holy Bibles";
            this.Menu_Bibles.Click += new System.EventHandler(this.Menu_Bibles_Click);
            // 
            // Menu_WorshipLists
            // 
            this.Menu_WorshipLists.Name = "Menu_WorshipLists";
            this.Menu_WorshipLists.Size = new System.Drawing.Size(220, 22);
            this.Menu_WorshipLists.Text = "Schedules";
            this.Menu_WorshipLists.Click += new System.EventHandler(this.Menu_WorshipLists_Click);
            // 
            // Menu_PraiseBooks
            // 
            this.Menu_PraiseBooks.Name = "Menu_PraiseBooks";
            this.Menu_PraiseBooks.Size = new System.Drawing.Size(220, 22);
            this.Menu_PraiseBooks.Text = "Booklets";
            this.Menu_PraiseBooks.Click += new System.EventHandler(this.Menu_PraiseBooks_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_GenerateWebSongBooks
            // 
            this.Menu_GenerateWebSongBooks.Name = "Menu_GenerateWebSongBooks";
            this.Menu_GenerateWebSongBooks.Size = new System.Drawing.Size(220, 22);
            this.Menu_GenerateWebSongBooks.Text = "Generate Web Pages";
            this.Menu_GenerateWebSongBooks.Click += new System.EventHandler(this.Menu_PublishWebSongBooks_Click);
            // 
            // Menu_ImportDatabasesAndFiles
            // 
            this.Menu_ImportDatabasesAndFiles.Name = "Menu_ImportDatabasesAndFiles";
            this.Menu_ImportDatabasesAndFiles.Size = new System.Drawing.Size(220, 22);
            this.Menu_ImportDatabasesAndFiles.Text = "Import Databases and Files";
            this.Menu_ImportDatabasesAndFiles.Click += new System.EventHandler(this.Menu_ImportDatabasesAndFiles_Click);
            // 
            // Menu_ExportDatabases
            // 
            this.Menu_ExportDatabases.Name = "Menu_ExportDatabases";
            this.Menu_ExportDatabases.Size = new System.Drawing.Size(220, 22);
            this.Menu_ExportDatabases.Text = "Export Databases";
            this.Menu_ExportDatabases.Click += new System.EventHandler(this.Menu_ExportDatabases_Click);
            // 
            // Menu_ExportToAndroid
            // 
            this.Menu_ExportToAndroid.Name = "Menu_ExportToAndroid";
            this.Menu_ExportToAndroid.Size = new System.Drawing.Size(220, 22);
            this.Menu_ExportToAndroid.Text = "Export to Veldatra Android";
            this.Menu_ExportToAndroid.Click += new System.EventHandler(this.Menu_ExportToAndroid_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_Recover
            // 
            this.Menu_Recover.Name = "Menu_Recover";
            this.Menu_Recover.Size = new System.Drawing.Size(220, 22);
            this.Menu_Recover.Text = "Recover &Deleted Items";
            this.Menu_Recover.Click += new System.EventHandler(this.Menu_Recover_Click);
            // 
            // Menu_Empty
            // 
            this.Menu_Empty.Name = "Menu_Empty";
            this.Menu_Empty.Size = new System.Drawing.Size(220, 22);
            this.Menu_Empty.Text = "&Empty Deleted Folder...";
            this.Menu_Empty.Click += new System.EventHandler(this.Menu_Empty_Click);
            // 
            // Menu_ClearAllFormatting
            // 
            this.Menu_ClearAllFormatting.Name = "Menu_ClearAllFormatting";
            this.Menu_ClearAllFormatting.Size = new System.Drawing.Size(220, 22);
            this.Menu_ClearAllFormatting.Text = "Clear All &Formatting in Database...";
            this.Menu_ClearAllFormatting.Click += new System.EventHandler(this.Menu_ClearAllFormatting_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_SmartMerge
            // 
            this.Menu_SmartMerge.Name = "Menu_SmartMerge";
            this.Menu_SmartMerge.Size = new System.Drawing.Size(220, 22);
            this.Menu_SmartMerge.Text = "&Smart Merge";
            this.Menu_SmartMerge.Click += new System.EventHandler(this.Menu_SmartMerge_Click);
            // 
            // Menu_InstallInfoscreenExamples
            // 
            this.Menu_InstallInfoscreenExamples.Name = "Menu_InstallInfoscreenExamples";
            this.Menu_InstallInfoscreenExamples.Size = new System.Drawing.Size(220, 22);
            this.Menu_InstallInfoscreenExamples.Text = "Install Infoscreen Examples";
            this.Menu_InstallInfoscreenExamples.Click += new System.EventHandler(this.Menu_InstallInfoscreenExamples_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_AddToUsages
            // 
            this.Menu_AddToUsages.Name = "Menu_AddToUsages";
            this.Menu_AddToUsages.Size = new System.Drawing.Size(220, 22);
            this.Menu_AddToUsages.Text = "&Add Schedule to Usages";
            this.Menu_AddToUsages.Click += new System.EventHandler(this.Menu_AddToUsages_Click);
            // 
            // Menu_Usages
            // 
            this.Menu_Usages.Name = "Menu_Usages";
            this.Menu_Usages.Size = new System.Drawing.Size(220, 22);
            this.Menu_Usages.Text = "View &Usages";
            this.Menu_Usages.Click += new System.EventHandler(this.Menu_Usages_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_ExportLanguageFile
            // 
            this.Menu_ExportLanguageFile.Name = "Menu_ExportLanguageFile";
            this.Menu_ExportLanguageFile.Size = new System.Drawing.Size(220, 22);
            this.Menu_ExportLanguageFile.Text = "Export Language File";
            this.Menu_ExportLanguageFile.Click += new System.EventHandler(this.Menu_ExportLanguageFile_Click);
            // 
            // Menu_HelpWeb
            // 
            this.Menu_HelpWeb.Name = "Menu_HelpWeb";
            this.Menu_HelpWeb.Size = new System.Drawing.Size(220, 22);
            this.Menu_HelpWeb.Text = "Help at veldatra.example";
            this.Menu_HelpWeb.Click += new System.EventHandler(this.Menu_HelpWeb_Click);
            // 
            // Menu_HelpKeyMap
            // 
            this.Menu_HelpKeyMap.Name = "Menu_HelpKeyMap";
            this.Menu_HelpKeyMap.Size = new System.Drawing.Size(220, 22);
            this.Menu_HelpKeyMap.Text = "Key Mappings";
            this.Menu_HelpKeyMap.Click += new System.EventHandler(this.Menu_HelpKeyMap_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(177, 6);
            // 
            // Menu_SoftwareUpdates
            // 
            this.Menu_SoftwareUpdates.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_SoftwareUpdatesCheckForUpdatesNow,
            this.Menu_SoftwareUpdates_EnableAutoCheck,
            this.Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta});
            this.Menu_SoftwareUpdates.Name = "Menu_SoftwareUpdates";
            this.Menu_SoftwareUpdates.Size = new System.Drawing.Size(220, 22);
            this.Menu_SoftwareUpdates.Text = "Check for Updates";
            // 
            // Menu_SoftwareUpdatesCheckForUpdatesNow
            // 
            this.Menu_SoftwareUpdatesCheckForUpdatesNow.Name = "Menu_SoftwareUpdatesCheckForUpdatesNow";
            this.Menu_SoftwareUpdatesCheckForUpdatesNow.Size = new System.Drawing.Size(220, 22);
            this.Menu_SoftwareUpdatesCheckForUpdatesNow.Text = "Check for Updates Now";
            this.Menu_SoftwareUpdatesCheckForUpdatesNow.Click += new System.EventHandler(this.Menu_SoftwareUpdatesCheckForUpdatesNow_Click);
            // 
            // Menu_SoftwareUpdates_EnableAutoCheck
            // 
            this.Menu_SoftwareUpdates_EnableAutoCheck.CheckOnClick = true;
            this.Menu_SoftwareUpdates_EnableAutoCheck.Name = "Menu_SoftwareUpdates_EnableAutoCheck";
            this.Menu_SoftwareUpdates_EnableAutoCheck.Size = new System.Drawing.Size(220, 22);
            this.Menu_SoftwareUpdates_EnableAutoCheck.Text = "Enable Autocheck for Updates";
            this.Menu_SoftwareUpdates_EnableAutoCheck.Click += new System.EventHandler(this.Menu_SoftwareUpdates_EnableAutoCheck_Click);
            // 
            // Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta
            // 
            this.Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta.CheckOnClick = true;
            this.Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta.Name = "Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta";
            this.Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta.Size = new System.Drawing.Size(220, 22);
            this.Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta.Text = "Include Check for Test Betas";
            this.Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta.Click += new System.EventHandler(this.Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta_Click);
            // 
            // Menu_About
            // 
            this.Menu_About.Name = "Menu_About";
            this.Menu_About.Size = new System.Drawing.Size(220, 22);
            this.Menu_About.Text = "&About Veldatra";
            this.Menu_About.Click += new System.EventHandler(this.Menu_About_Click);
            // 
            // tableLayoutPanelMainTopToolStripHolder
            // 
            this.tableLayoutPanelMainTopToolStripHolder.AutoSize = true;
            this.tableLayoutPanelMainTopToolStripHolder.ColumnCount = 3;
            this.tableLayoutPanelMainTopToolStripHolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainTopToolStripHolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanelMainTopToolStripHolder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMainTopToolStripHolder.Controls.Add(this.toolStripMain, 0, 0);
            this.tableLayoutPanelMainTopToolStripHolder.Controls.Add(this.tableLayoutPanelMainTopPlaceHolder, 1, 0);
            this.tableLayoutPanelMainTopToolStripHolder.Controls.Add(this.panelMainTopLanguageHolder, 2, 0);
            this.tableLayoutPanelMainTopToolStripHolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMainTopToolStripHolder.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanelMainTopToolStripHolder.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMainTopToolStripHolder.Name = "tableLayoutPanelMainTopToolStripHolder";
            this.tableLayoutPanelMainTopToolStripHolder.RowCount = 1;
            this.tableLayoutPanelMainTopToolStripHolder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelMainTopToolStripHolder.Size = new System.Drawing.Size(1184, 27);
            this.tableLayoutPanelMainTopToolStripHolder.TabIndex = 1;
            // 
            // toolStripMain
            // 
            this.toolStripMain.CanOverflow = false;
            this.toolStripMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(16, 16);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Main_New,
            this.Main_Edit,
            this.Main_Copy,
            this.Main_Move,
            this.Main_Delete,
            this.toolStripSeparator1,
            this.Main_PlayMedia,
            this.Main_Refresh,
            this.toolStripSeparator2,
            this.Main_GeneralSettings,
            this.Main_VeldatraFolder,
            this.toolStripSeparatorChinese,
            this.Main_Chinese,
            this.toolStripSeparator4,
            this.Main_Find,
            this.Main_QuickFindInput,
            this.toolStripSeparatorMain_JumpToA,
            this.Main_JumpToDatabaseA,
            this.toolStripSeparatorMain_JumpToB,
            this.Main_JumpToDatabaseB,
            this.toolStripSeparatorMain_JumpToC,
            this.Main_JumpToDatabaseC,
            this.toolStripSeparatorMain_JumpToD,
            this.Main_JumpToDatabaseD});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(960, 27);
            this.toolStripMain.Stretch = true;
            this.toolStripMain.TabIndex = 0;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // Main_New
            // 
            this.Main_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.Main_New.Image = ((System.Drawing.Image)(resources.GetObject("Main_New.Image")));
            this.Main_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Main_New.Name = "Main_New";
            this.Main_New.Text = "New";
            this.Main_New.ToolTipText = "New";
            this.Main_New.Click += new System.EventHandler(this.Menu_AddSong_Click);
            // 
            // Main_Edit
            // 
            this.Main_Edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.Main_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Main_Edit.Image")));
            this.Main_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Main_Edit.Name = "Main_Edit";
            this.Main_Edit.Text = "Edit";
            this.Main_Edit.ToolTipText = "Edit";
            this.Main_Edit.Click += new System.EventHandler(this.Menu_EditSong_Click);
            // 
            // Main_Copy
            // 
            this.Main_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.Main_Copy.Image = ((System.Drawing.Image)(resources.GetObject("Main_Copy.Image")));
            this.Main_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Main_Copy.Name = "Main_Copy";
            this.Main_Copy.Text = "Copy";
            this.Main_Copy.ToolTipText = "Copy";
            this.Main_Copy.Click += new System.EventHandler(this.Menu_CopySong_Click);
            // 
            // Main_Move
            // 
            this.Main_Move.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.Main_Move.Image = ((System.Drawing.Image)(resources.GetObject("Main_Move.Image")));
            this.Main_Move.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Main_Move.Name = "Main_Move";
            this.Main_Move.Text = "Move";
            this.Main_Move.ToolTipText = "Move";
            this.Main_Move.Click += new System.EventHandler(this.Menu_MoveSong_Click);
            // 
            // Main_Delete
            // 
            this.Main_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.Main_Delete.Image = global::Veldatra.Properties.Resources.Delete;
            this.Main_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Main_Delete.Name = "Main_Delete";
            this.Main_Delete.Text = "Delete";
            this.Main_Delete.ToolTipText = "Delete";
            this.Main_Delete.Click += new System.EventHandler(this.Menu_DeleteSong_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Main_PlayMedia
            // 
            this.Main_PlayMedia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Main_PlayMedia.Image = global::Veldatra.Properties.Resources.play;
            this.Main_PlayMedia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Main_PlayMedia.Name = "Main_PlayMedia";
            this.Main_PlayMedia.Size = new System.Drawing.Size(23, 22);
            this.Main_PlayMedia.Text = "PlayMedia";
            this.Main_PlayMedia.ToolTipText = "Play Media";
            this.Main_PlayMedia.Click += new System.EventHandler(this.Main_PlayMedia_Click);
            // 
            // Main_Refresh
            // 
            this.Main_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Main_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Main_Refresh.Image")));
            this.Main_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Main_Refresh.Name = "Main_Refresh";
            this.Main_Refresh.Size = new System.Drawing.Size(23, 22);
            this.Main_Refresh.Text = "Refresh";
            this.Main_Refresh.ToolTipText = "Refresh";
            this.Main_Refresh.Click += new System.EventHandler(this.Menu_Refresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // Main_GeneralSettings
            // 
            this.Main_GeneralSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Main_GeneralSettings.Image = ((System.Drawing.Image)(resources.GetObject("Main_GeneralSettings.Image")));
            this.Main_GeneralSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Main_GeneralSettings.Name = "Main_GeneralSettings";
            this.Main_GeneralSettings.Size = new System.Drawing.Size(23, 22);
            this.Main_GeneralSettings.Text = "GeneralSettings";
            this.Main_GeneralSettings.ToolTipText = "Settings";
            this.Main_GeneralSettings.Click += new System.EventHandler(this.Main_GeneralSettings_Click);
            // 
            // Main_VeldatraFolder
            // 
            this.Main_VeldatraFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Main_VeldatraFolder.Image = global::Veldatra.Properties.Resources.folder2;
            this.Main_VeldatraFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Main_VeldatraFolder.Name = "Main_VeldatraFolder";
            this.Main_VeldatraFolder.Size = new System.Drawing.Size(23, 22);
            this.Main_VeldatraFolder.Text = "VeldatraFolder";
            this.Main_VeldatraFolder.Click += new System.EventHandler(this.Main_VeldatraFolder_Click);
            // 
            // toolStripSeparatorChinese
            // 
            this.toolStripSeparatorChinese.Name = "toolStripSeparatorChinese";
            this.toolStripSeparatorChinese.Size = new System.Drawing.Size(6, 25);
            // 
            // Main_Chinese
            // 
            this.Main_Chinese.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Main_Chinese.Image = ((System.Drawing.Image)(resources.GetObject("Main_Chinese.Image")));
            this.Main_Chinese.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Main_Chinese.Name = "Main_Chinese";
            this.Main_Chinese.Size = new System.Drawing.Size(23, 22);
            this.Main_Chinese.Text = "Chinese";
            this.Main_Chinese.ToolTipText = "Traditional/Simplified Chinese";
            this.Main_Chinese.Click += new System.EventHandler(this.Menu_SwitchChinese_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // Main_Find
            // 
            this.Main_Find.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Main_Find.Image = ((System.Drawing.Image)(resources.GetObject("Main_Find.Image")));
            this.Main_Find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Main_Find.Name = "Main_Find";
            this.Main_Find.Size = new System.Drawing.Size(23, 22);
            this.Main_Find.Text = "Find";
            this.Main_Find.ToolTipText = "Find";
            this.Main_Find.Click += new System.EventHandler(this.Menu_Find_Click);
            // 
            // Main_QuickFindInput
            // 
            this.Main_QuickFindInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Main_QuickFindInput.DropDownWidth = 250;
            this.Main_QuickFindInput.MaxDropDownItems = 20;
            this.Main_QuickFindInput.Name = "Main_QuickFindInput";
            this.Main_QuickFindInput.Size = new System.Drawing.Size(140, 25);
            this.Main_QuickFindInput.Text = "Search Phrase";
            this.Main_QuickFindInput.ToolTipText = "Enter phrase and press Keyboard Enter key";
            this.Main_QuickFindInput.TextChanged += new System.EventHandler(this.Main_QuickFindInput_TextChanged);
            this.Main_QuickFindInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_QuickFindInput_KeyDown);
            // 
            // toolStripSeparatorMain_JumpToA
            // 
            this.toolStripSeparatorMain_JumpToA.Name = "toolStripSeparatorMain_JumpToA";
            this.toolStripSeparatorMain_JumpToA.Size = new System.Drawing.Size(6, 25);
            // 
            // Main_JumpToDatabaseA
            // 
            this.Main_JumpToDatabaseA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Main_JumpToDatabaseA.Name = "Main_JumpToDatabaseA";
            this.Main_JumpToDatabaseA.Text = "JumpToDatabaseA";
            this.Main_JumpToDatabaseA.Visible = false;
            this.Main_JumpToDatabaseA.Click += new System.EventHandler(this.Main_JumpToDatabase_Click);
            // 
            // toolStripSeparatorMain_JumpToB
            // 
            this.toolStripSeparatorMain_JumpToB.Name = "toolStripSeparatorMain_JumpToB";
            this.toolStripSeparatorMain_JumpToB.Size = new System.Drawing.Size(6, 25);
            // 
            // Main_JumpToDatabaseB
            // 
            this.Main_JumpToDatabaseB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Main_JumpToDatabaseB.Name = "Main_JumpToDatabaseB";
            this.Main_JumpToDatabaseB.Text = "JumpToDatabaseB";
            this.Main_JumpToDatabaseB.Visible = false;
            this.Main_JumpToDatabaseB.Click += new System.EventHandler(this.Main_JumpToDatabase_Click);
            // 
            // toolStripSeparatorMain_JumpToC
            // 
            this.toolStripSeparatorMain_JumpToC.Name = "toolStripSeparatorMain_JumpToC";
            this.toolStripSeparatorMain_JumpToC.Size = new System.Drawing.Size(6, 25);
            // 
            // Main_JumpToDatabaseC
            // 
            this.Main_JumpToDatabaseC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Main_JumpToDatabaseC.Name = "Main_JumpToDatabaseC";
            this.Main_JumpToDatabaseC.Text = "JumpToDatabaseC";
            this.Main_JumpToDatabaseC.Visible = false;
            this.Main_JumpToDatabaseC.Click += new System.EventHandler(this.Main_JumpToDatabase_Click);
            // 
            // toolStripSeparatorMain_JumpToD
            // 
            this.toolStripSeparatorMain_JumpToD.Name = "toolStripSeparatorMain_JumpToD";
            this.toolStripSeparatorMain_JumpToD.Size = new System.Drawing.Size(6, 25);
            // 
            // Main_JumpToDatabaseD
            // 
            this.Main_JumpToDatabaseD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Main_JumpToDatabaseD.Name = "Main_JumpToDatabaseD";
            this.Main_JumpToDatabaseD.Text = "JumpToDatabaseD";
            this.Main_JumpToDatabaseD.Visible = false;
            this.Main_JumpToDatabaseD.Click += new System.EventHandler(this.Main_JumpToDatabase_Click);
            // 
            // tableLayoutPanelMainTopPlaceHolder
            // 
            this.tableLayoutPanelMainTopPlaceHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMainTopPlaceHolder.Location = new System.Drawing.Point(960, 0);
            this.tableLayoutPanelMainTopPlaceHolder.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMainTopPlaceHolder.Name = "tableLayoutPanelMainTopPlaceHolder";
            this.tableLayoutPanelMainTopPlaceHolder.Size = new System.Drawing.Size(4, 27);
            this.tableLayoutPanelMainTopPlaceHolder.TabIndex = 1;
            // 
            // panelMainTopLanguageHolder
            // 
            this.panelMainTopLanguageHolder.AutoSize = true;
            this.panelMainTopLanguageHolder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelMainTopLanguageHolder.Controls.Add(this.toolStripMain_Information);
            this.panelMainTopLanguageHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMainTopLanguageHolder.Location = new System.Drawing.Point(964, 0);
            this.panelMainTopLanguageHolder.Margin = new System.Windows.Forms.Padding(0);
            this.panelMainTopLanguageHolder.Name = "panelMainTopLanguageHolder";
            this.panelMainTopLanguageHolder.Size = new System.Drawing.Size(220, 27);
            this.panelMainTopLanguageHolder.TabIndex = 2;
            // 
            // toolStripMain_Information
            // 
            this.toolStripMain_Information.CanOverflow = false;
            this.toolStripMain_Information.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripMain_Information.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain_Information.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Main_AutoStartNext,
            this.toolStripSeparator54,
            this.Main_LatestSoftwareVersion,
            this.toolStripMain_InformationSeparator,
            this.Main_SelectedLanguage});
            this.toolStripMain_Information.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain_Information.Name = "toolStripMain_Information";
            this.toolStripMain_Information.Size = new System.Drawing.Size(220, 25);
            this.toolStripMain_Information.TabIndex = 0;
            this.toolStripMain_Information.Text = "toolStripMain_Information";
            // 
            // Main_AutoStartNext
            // 
            this.Main_AutoStartNext.ForeColor = System.Drawing.Color.DarkRed;
            this.Main_AutoStartNext.Name = "Main_AutoStartNext";
            this.Main_AutoStartNext.Size = new System.Drawing.Size(0, 22);
            this.Main_AutoStartNext.Text = "";
            // 
            // toolStripSeparator54
            // 
            this.toolStripSeparator54.Name = "toolStripSeparator54";
            this.toolStripSeparator54.Size = new System.Drawing.Size(6, 25);
            // 
            // Main_LatestSoftwareVersion
            // 
            this.Main_LatestSoftwareVersion.IsLink = true;
            this.Main_LatestSoftwareVersion.Name = "Main_LatestSoftwareVersion";
            this.Main_LatestSoftwareVersion.Size = new System.Drawing.Size(0, 22);
            this.Main_LatestSoftwareVersion.Text = "";
            this.Main_LatestSoftwareVersion.Visible = false;
            this.Main_LatestSoftwareVersion.Click += new System.EventHandler(this.Main_LatestSoftwareVersion_Click);
            // 
            // toolStripMain_InformationSeparator
            // 
            this.toolStripMain_InformationSeparator.Name = "toolStripMain_InformationSeparator";
            this.toolStripMain_InformationSeparator.Size = new System.Drawing.Size(6, 25);
            this.toolStripMain_InformationSeparator.Visible = false;
            // 
            // Main_SelectedLanguage
            // 
            this.Main_SelectedLanguage.IsLink = true;
            this.Main_SelectedLanguage.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Main_SelectedLanguage.Name = "Main_SelectedLanguage";
            this.Main_SelectedLanguage.Size = new System.Drawing.Size(45, 22);
            this.Main_SelectedLanguage.Text = "English";
            this.Main_SelectedLanguage.Click += new System.EventHandler(this.Main_LanguageChooser_Click);
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusBarPanel1,
            this.StatusBarPanel2,
            this.StatusBarPanel3,
            this.StatusBarPanel4,
            this.StatusBarPanel5,
            this.toolStripStatusLabel1,
            this.StatusBarPanelScreens,
            this.toolStripStatusLabel7,
            this.StatusBarPanelKeyboard});
            this.statusStripMain.Location = new System.Drawing.Point(0, 614);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.ShowItemToolTips = true;
            this.statusStripMain.Size = new System.Drawing.Size(1184, 22);
            this.statusStripMain.TabIndex = 2;
            this.statusStripMain.Text = "statusStripMain";
            // 
            // StatusBarPanel1
            // 
            this.StatusBarPanel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusBarPanel1.Name = "StatusBarPanel1";
            this.StatusBarPanel1.Size = new System.Drawing.Size(60, 17);
            this.StatusBarPanel1.Text = "";
            this.StatusBarPanel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusBarPanel2
            // 
            this.StatusBarPanel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusBarPanel2.Name = "StatusBarPanel2";
            this.StatusBarPanel2.Size = new System.Drawing.Size(60, 17);
            this.StatusBarPanel2.Text = "";
            this.StatusBarPanel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusBarPanel3
            // 
            this.StatusBarPanel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusBarPanel3.Name = "StatusBarPanel3";
            this.StatusBarPanel3.Size = new System.Drawing.Size(60, 17);
            this.StatusBarPanel3.Text = "";
            this.StatusBarPanel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusBarPanel4
            // 
            this.StatusBarPanel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusBarPanel4.Name = "StatusBarPanel4";
            this.StatusBarPanel4.Size = new System.Drawing.Size(60, 17);
            this.StatusBarPanel4.Text = "";
            this.StatusBarPanel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusBarPanel5
            // 
            this.StatusBarPanel5.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusBarPanel5.Name = "StatusBarPanel5";
            this.StatusBarPanel5.Size = new System.Drawing.Size(60, 17);
            this.StatusBarPanel5.Text = "";
            this.StatusBarPanel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(765, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "";
            // 
            // StatusBarPanelScreens
            // 
            this.StatusBarPanelScreens.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.StatusBarPanelScreens.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StatusBarPanelScreens.Name = "StatusBarPanelScreens";
            this.StatusBarPanelScreens.Size = new System.Drawing.Size(20, 17);
            this.StatusBarPanelScreens.Text = "Screens";
            this.StatusBarPanelScreens.MouseUp += new System.Windows.Forms.MouseEventHandler(this.StatusBarPanelScreens_MouseUp);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(4, 17);
            this.toolStripStatusLabel7.Text = "";
            // 
            // StatusBarPanelKeyboard
            // 
            this.StatusBarPanelKeyboard.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.StatusBarPanelKeyboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StatusBarPanelKeyboard.Name = "StatusBarPanelKeyboard";
            this.StatusBarPanelKeyboard.Size = new System.Drawing.Size(20, 17);
            this.StatusBarPanelKeyboard.Text = "Keyboard";
            this.StatusBarPanelKeyboard.Click += new System.EventHandler(this.StatusBarPanelKeyboard_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.splitContainerMain);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 51);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1184, 563);
            this.panelMain.TabIndex = 3;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerMainSourceAndPreview);
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerMainLive);
            this.splitContainerMain.Size = new System.Drawing.Size(1184, 563);
            this.splitContainerMain.SplitterDistance = 570;
            this.splitContainerMain.SplitterWidth = 4;
            this.splitContainerMain.TabIndex = 0;
            // 
            // splitContainerMainSourceAndPreview
            // 
            this.splitContainerMainSourceAndPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMainSourceAndPreview.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMainSourceAndPreview.Name = "splitContainerMainSourceAndPreview";
            this.splitContainerMainSourceAndPreview.Panel1.Controls.Add(this.splitContainerMainSource);
            this.splitContainerMainSourceAndPreview.Panel1.Controls.Add(this.panelMainSource);
            this.splitContainerMainSourceAndPreview.Panel2.Controls.Add(this.splitContainerMainPreview);
            this.splitContainerMainSourceAndPreview.Size = new System.Drawing.Size(570, 563);
            this.splitContainerMainSourceAndPreview.SplitterDistance = 232;
            this.splitContainerMainSourceAndPreview.SplitterWidth = 4;
            this.splitContainerMainSourceAndPreview.TabIndex = 0;
            // 
            // splitContainerMainSource
            // 
            this.splitContainerMainSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMainSource.Location = new System.Drawing.Point(0, 20);
            this.splitContainerMainSource.Name = "splitContainerMainSource";
            this.splitContainerMainSource.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerMainSource.Panel1.Controls.Add(this.tabControlSource);
            this.splitContainerMainSource.Panel2.Controls.Add(this.tabControlLists);
            this.splitContainerMainSource.Size = new System.Drawing.Size(232, 543);
            this.splitContainerMainSource.SplitterDistance = 280;
            this.splitContainerMainSource.SplitterWidth = 4;
            this.splitContainerMainSource.TabIndex = 0;
            // 
            // panelMainSource
            // 
            this.panelMainSource.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelMainSource.Controls.Add(this.labelMainSource);
            this.panelMainSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMainSource.Location = new System.Drawing.Point(0, 0);
            this.panelMainSource.Name = "panelMainSource";
            this.panelMainSource.Size = new System.Drawing.Size(232, 20);
            this.panelMainSource.TabIndex = 1;
            // 
            // labelMainSource
            // 
            this.labelMainSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMainSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMainSource.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelMainSource.Location = new System.Drawing.Point(0, 0);
            this.labelMainSource.Name = "labelMainSource";
            this.labelMainSource.Size = new System.Drawing.Size(232, 20);
            this.labelMainSource.TabIndex = 0;
            this.labelMainSource.Text = "Source";
            this.labelMainSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControlSource
            // 
            this.tabControlSource.AllowDrop = true;
            this.tabControlSource.Controls.Add(this.tabSourceDatabases);
            this.tabControlSource.Controls.Add(this.tabSourceBibles);
            this.tabControlSource.Controls.Add(this.tabSourceInfoScreens);
            this.tabControlSource.Controls.Add(this.tabSourceDocuments);
            this.tabControlSource.Controls.Add(this.tabSourceMedia);
            this.tabControlSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSource.Location = new System.Drawing.Point(0, 0);
            this.tabControlSource.Name = "tabControlSource";
            this.tabControlSource.SelectedIndex = 0;
            this.tabControlSource.Size = new System.Drawing.Size(232, 280);
            this.tabControlSource.TabIndex = 0;
            this.tabControlSource.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabControlSource_MouseUp);
            this.tabControlSource.Resize += new System.EventHandler(this.tabControlSource_Resize);
            // 
            // tabSourceDatabases
            // 
            this.tabSourceDatabases.BackColor = System.Drawing.SystemColors.Control;
            this.tabSourceDatabases.Controls.Add(this.ItemsDatabaseList);
            this.tabSourceDatabases.Controls.Add(this.panelFolders);
            this.tabSourceDatabases.Controls.Add(this.ItemsList);
            this.tabSourceDatabases.Location = new System.Drawing.Point(4, 22);
            this.tabSourceDatabases.Name = "tabSourceDatabases";
            this.tabSourceDatabases.Padding = new System.Windows.Forms.Padding(0);
            this.tabSourceDatabases.Size = new System.Drawing.Size(224, 254);
            this.tabSourceDatabases.TabIndex = 0;
            this.tabSourceDatabases.Tag = "D";
            this.tabSourceDatabases.Text = "Databases";
            // 
            // ItemsDatabaseList
            // 
            this.ItemsDatabaseList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ItemsDatabaseList.DropDownWidth = 250;
            this.ItemsDatabaseList.FormattingEnabled = true;
            this.ItemsDatabaseList.Location = new System.Drawing.Point(3, 3);
            this.ItemsDatabaseList.MaxDropDownItems = 20;
            this.ItemsDatabaseList.Name = "ItemsDatabaseList";
            this.ItemsDatabaseList.Size = new System.Drawing.Size(170, 21);
            this.ItemsDatabaseList.TabIndex = 0;
            this.ItemsDatabaseList.SelectedIndexChanged += new System.EventHandler(this.ItemsDatabaseList_SelectedIndexChanged);
            // 
            // panelFolders
            // 
            this.panelFolders.Controls.Add(this.toolStripFolders);
            this.panelFolders.Location = new System.Drawing.Point(174, 2);
            this.panelFolders.Name = "panelFolders";
            this.panelFolders.Size = new System.Drawing.Size(48, 23);
            this.panelFolders.TabIndex = 1;
            // 
            // toolStripFolders
            // 
            this.toolStripFolders.AutoSize = false;
            this.toolStripFolders.CanOverflow = false;
            this.toolStripFolders.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripFolders.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFolders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Folder_Settings,
            this.Folder_WordCount});
            this.toolStripFolders.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripFolders.Location = new System.Drawing.Point(0, -1);
            this.toolStripFolders.Name = "toolStripFolders";
            this.toolStripFolders.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripFolders.Size = new System.Drawing.Size(48, 25);
            this.toolStripFolders.TabIndex = 0;
            // 
            // Folder_Settings
            // 
            this.Folder_Settings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Folder_Settings.Image = ((System.Drawing.Image)(resources.GetObject("Folder_Settings.Image")));
            this.Folder_Settings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Folder_Settings.Name = "Folder_Settings";
            this.Folder_Settings.Size = new System.Drawing.Size(23, 22);
            this.Folder_Settings.Text = "Settings";
            this.Folder_Settings.ToolTipText = "Manage Databases Settings";
            this.Folder_Settings.Click += new System.EventHandler(this.Folder_Settings_Click);
            // 
            // Folder_WordCount
            // 
            this.Folder_WordCount.CheckOnClick = true;
            this.Folder_WordCount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Folder_WordCount.Image = ((System.Drawing.Image)(resources.GetObject("Folder_WordCount.Image")));
            this.Folder_WordCount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Folder_WordCount.Name = "Folder_WordCount";
            this.Folder_WordCount.Size = new System.Drawing.Size(23, 22);
            this.Folder_WordCount.Text = "WordCount";
            this.Folder_WordCount.ToolTipText = "Sort by CJK Word Count";
            this.Folder_WordCount.Click += new System.EventHandler(this.Folder_WordCount_Click);
            // 
            // ItemsList
            // 
            this.ItemsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeaderdb});
            this.ItemsList.ContextMenuStrip = this.CMenuSongs;
            this.ItemsList.FullRowSelect = true;
            this.ItemsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ItemsList.HideSelection = false;
            this.ItemsList.Location = new System.Drawing.Point(3, 28);
            this.ItemsList.Name = "ItemsList";
            this.ItemsList.Size = new System.Drawing.Size(218, 223);
            this.ItemsList.SmallImageList = this.imageListSys;
            this.ItemsList.TabIndex = 2;
            this.ItemsList.UseCompatibleStateImageBehavior = false;
            this.ItemsList.View = System.Windows.Forms.View.Details;
            this.ItemsList.SelectedIndexChanged += new System.EventHandler(this.ItemsList_SelectedIndexChanged);
            this.ItemsList.DoubleClick += new System.EventHandler(this.ItemsList_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Title";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 0;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 0;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 0;
            // 
            // columnHeaderdb
            // 
            this.columnHeaderdb.Width = 0;
            // 
            // CMenuSongs
            // 
            this.CMenuSongs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMenuSongs_SelectAll,
            this.CMenuSongs_UnselectAll,
            this.toolStripSeparator10,
            this.CMenuSongs_AddShow,
            this.CMenuSongs_Edit,
            this.CMenuSongs_Copy,
            this.toolStripSeparator12,
            this.CMenuSongs_Refresh});
            this.CMenuSongs.Name = "CMenuSongs";
            this.CMenuSongs.Size = new System.Drawing.Size(181, 148);
            // 
            // CMenuSongs_SelectAll
            // 
            this.CMenuSongs_SelectAll.Name = "CMenuSongs_SelectAll";
            this.CMenuSongs_SelectAll.Size = new System.Drawing.Size(180, 22);
            this.CMenuSongs_SelectAll.Text = "Select &All";
            this.CMenuSongs_SelectAll.Click += new System.EventHandler(this.CMenuSongs_SelectAll_Click);
            // 
            // CMenuSongs_UnselectAll
            // 
            this.CMenuSongs_UnselectAll.Name = "CMenuSongs_UnselectAll";
            this.CMenuSongs_UnselectAll.Size = new System.Drawing.Size(180, 22);
            this.CMenuSongs_UnselectAll.Text = "&Unselect All";
            this.CMenuSongs_UnselectAll.Click += new System.EventHandler(this.CMenuSongs_UnselectAll_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(177, 6);
            // 
            // CMenuSongs_AddShow
            // 
            this.CMenuSongs_AddShow.Name = "CMenuSongs_AddShow";
            this.CMenuSongs_AddShow.Size = new System.Drawing.Size(180, 22);
            this.CMenuSongs_AddShow.Text = "Add && &Show";
            this.CMenuSongs_AddShow.Click += new System.EventHandler(this.CMenuSongs_AddShow_Click);
            // 
            // CMenuSongs_Edit
            // 
            this.CMenuSongs_Edit.Name = "CMenuSongs_Edit";
            this.CMenuSongs_Edit.Size = new System.Drawing.Size(180, 22);
            this.CMenuSongs_Edit.Text = "&Edit item";
            this.CMenuSongs_Edit.Click += new System.EventHandler(this.Menu_EditSong_Click);
            // 
            // CMenuSongs_Copy
            // 
            this.CMenuSongs_Copy.Name = "CMenuSongs_Copy";
            this.CMenuSongs_Copy.Size = new System.Drawing.Size(180, 22);
            this.CMenuSongs_Copy.Text = "&Copy item";
            this.CMenuSongs_Copy.Click += new System.EventHandler(this.Menu_CopySong_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(177, 6);
            // 
            // CMenuSongs_Refresh
            // 
            this.CMenuSongs_Refresh.Name = "CMenuSongs_Refresh";
            this.CMenuSongs_Refresh.Size = new System.Drawing.Size(180, 22);
            this.CMenuSongs_Refresh.Text = "&Refresh";
            this.CMenuSongs_Refresh.Click += new System.EventHandler(this.CMenuSongs_Refresh_Click);
            // 
            // tabSourceBibles
            // 
            this.tabSourceBibles.BackColor = System.Drawing.SystemColors.Control;
            this.tabSourceBibles.Controls.Add(this.BibleVersionsRegion1);
            this.tabSourceBibles.Controls.Add(this.BibleVersionsRegion2);
            this.tabSourceBibles.Controls.Add(this.panelBible1);
            this.tabSourceBibles.Controls.Add(this.MainBookLookup);
            this.tabSourceBibles.Controls.Add(this.MainBibleUserLookup);
            this.tabSourceBibles.Controls.Add(this.panelBible2);
            this.tabSourceBibles.Controls.Add(this.MainBibleText);
            this.tabSourceBibles.Location = new System.Drawing.Point(4, 22);
            this.tabSourceBibles.Name = "tabSourceBibles";
            this.tabSourceBibles.Padding = new System.Windows.Forms.Padding(0);
            this.tabSourceBibles.Size = new System.Drawing.Size(224, 254);
            this.tabSourceBibles.TabIndex = 1;
            this.tabSourceBibles.Tag = "B";
            this.tabSourceBibles.Text = "Bibles";
            // 
            // BibleVersionsRegion1
            // 
            this.BibleVersionsRegion1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BibleVersionsRegion1.DropDownWidth = 250;
            this.BibleVersionsRegion1.FormattingEnabled = true;
            this.BibleVersionsRegion1.Location = new System.Drawing.Point(3, 3);
            this.BibleVersionsRegion1.MaxDropDownItems = 20;
            this.BibleVersionsRegion1.Name = "BibleVersionsRegion1";
            this.BibleVersionsRegion1.Size = new System.Drawing.Size(94, 21);
            this.BibleVersionsRegion1.TabIndex = 0;
            this.BibleVersionsRegion1.SelectedIndexChanged += new System.EventHandler(this.BibleVersionsRegion1_SelectedIndexChanged);
            // 
            // BibleVersionsRegion2
            // 
            this.BibleVersionsRegion2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BibleVersionsRegion2.DropDownWidth = 250;
            this.BibleVersionsRegion2.FormattingEnabled = true;
            this.BibleVersionsRegion2.Location = new System.Drawing.Point(100, 3);
            this.BibleVersionsRegion2.MaxDropDownItems = 20;
            this.BibleVersionsRegion2.Name = "BibleVersionsRegion2";
            this.BibleVersionsRegion2.Size = new System.Drawing.Size(68, 21);
            this.BibleVersionsRegion2.TabIndex = 1;
            this.BibleVersionsRegion2.SelectedIndexChanged += new System.EventHandler(this.BibleVersionsRegion2_SelectedIndexChanged);
            // 
            // panelBible1
            // 
            this.panelBible1.Controls.Add(this.toolStripBible1);
            this.panelBible1.Location = new System.Drawing.Point(169, 2);
            this.panelBible1.Name = "panelBible1";
            this.panelBible1.Size = new System.Drawing.Size(48, 23);
            this.panelBible1.TabIndex = 2;
            // 
            // toolStripBible1
            // 
            this.toolStripBible1.AutoSize = false;
            this.toolStripBible1.CanOverflow = false;
            this.toolStripBible1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripBible1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripBible1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Bibles_ShowRegion2Dropdown,
            this.Bibles_Manage});
            this.toolStripBible1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripBible1.Location = new System.Drawing.Point(0, -1);
            this.toolStripBible1.Name = "toolStripBible1";
            this.toolStripBible1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripBible1.Size = new System.Drawing.Size(48, 25);
            this.toolStripBible1.TabIndex = 0;
            // 
            // Bibles_ShowRegion2Dropdown
            // 
            this.Bibles_ShowRegion2Dropdown.CheckOnClick = true;
            this.Bibles_ShowRegion2Dropdown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Bibles_ShowRegion2Dropdown.Image = ((System.Drawing.Image)(resources.GetObject("Bibles_ShowRegion2Dropdown.Image")));
            this.Bibles_ShowRegion2Dropdown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Bibles_ShowRegion2Dropdown.Name = "Bibles_ShowRegion2Dropdown";
            this.Bibles_ShowRegion2Dropdown.Size = new System.Drawing.Size(23, 22);
            this.Bibles_ShowRegion2Dropdown.Text = "ShowRegion2Dropdown";
            this.Bibles_ShowRegion2Dropdown.ToolTipText = "Show Region 2 Bibles";
            this.Bibles_ShowRegion2Dropdown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bibles_ShowRegion2Dropdown_MouseUp);
            // 
            // Bibles_Manage
            // 
            this.Bibles_Manage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Bibles_Manage.Image = ((System.Drawing.Image)(resources.GetObject("Bibles_Manage.Image")));
            this.Bibles_Manage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Bibles_Manage.Name = "Bibles_Manage";
            this.Bibles_Manage.Size = new System.Drawing.Size(23, 22);
            this.Bibles_Manage.Text = "Manage Holy Bibles";
            this.Bibles_Manage.Click += new System.EventHandler(this.Bibles_Manage_Click);
            // 
            // MainBookLookup
            // 
            this.MainBookLookup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainBookLookup.DropDownWidth = 250;
            this.MainBookLookup.FormattingEnabled = true;
            this.MainBookLookup.Location = new System.Drawing.Point(3, 28);
            this.MainBookLookup.MaxDropDownItems = 20;
            this.MainBookLookup.Name = "MainBookLookup";
            this.MainBookLookup.Size = new System.Drawing.Size(110, 21);
            this.MainBookLookup.TabIndex = 3;
            this.MainBookLookup.SelectedIndexChanged += new System.EventHandler(this.MainBookLookup_SelectedIndexChanged);
            // 
            // MainBibleUserLookup
            // 
            this.MainBibleUserLookup.Location = new System.Drawing.Point(116, 28);
            this.MainBibleUserLookup.Name = "MainBibleUserLookup";
            this.MainBibleUserLookup.Size = new System.Drawing.Size(52, 20);
            this.MainBibleUserLookup.TabIndex = 4;
            this.MainBibleUserLookup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainBibleUserLookup_KeyDown);
            this.MainBibleUserLookup.TextChanged += new System.EventHandler(this.MainBibleUserLookup_TextChanged);
            // 
            // panelBible2
            // 
            this.panelBible2.Controls.Add(this.toolStripBible2);
            this.panelBible2.Location = new System.Drawing.Point(171, 27);
            this.panelBible2.Name = "panelBible2";
            this.panelBible2.Size = new System.Drawing.Size(64, 23);
            this.panelBible2.TabIndex = 5;
            // 
            // toolStripBible2
            // 
            this.toolStripBible2.AutoSize = false;
            this.toolStripBible2.CanOverflow = false;
            this.toolStripBible2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripBible2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripBible2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Bibles_AddToWorshipList,
            this.Bibles_GoLive});
            this.toolStripBible2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripBible2.Location = new System.Drawing.Point(0, -1);
            this.toolStripBible2.Name = "toolStripBible2";
            this.toolStripBible2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripBible2.Size = new System.Drawing.Size(64, 25);
            this.toolStripBible2.TabIndex = 0;
            // 
            // Bibles_AddToWorshipList
            // 
            this.Bibles_AddToWorshipList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Bibles_AddToWorshipList.Image = ((System.Drawing.Image)(resources.GetObject("Bibles_AddToWorshipList.Image")));
            this.Bibles_AddToWorshipList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Bibles_AddToWorshipList.Name = "Bibles_AddToWorshipList";
            this.Bibles_AddToWorshipList.Size = new System.Drawing.Size(23, 22);
            this.Bibles_AddToWorshipList.Text = "AddToWorshipList";
            this.Bibles_AddToWorshipList.ToolTipText = "Add to Schedule";
            this.Bibles_AddToWorshipList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bibles_AddToWorshipList_MouseUp);
            // 
            // Bibles_GoLive
            // 
            this.Bibles_GoLive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Bibles_GoLive.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bibles_GoLive.Name = "Bibles_GoLive";
            this.Bibles_GoLive.Size = new System.Drawing.Size(27, 22);
            this.Bibles_GoLive.Text = "LIVE";
            this.Bibles_GoLive.ToolTipText = "Go Live";
            this.Bibles_GoLive.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bibles_GoLive_MouseUp);
            // 
            // MainBibleText
            // 
            this.MainBibleText.BackColor = System.Drawing.SystemColors.Window;
            this.MainBibleText.ContextMenuStrip = this.CMenuBible;
            this.MainBibleText.DetectUrls = false;
            this.MainBibleText.HideSelection = false;
            this.MainBibleText.Location = new System.Drawing.Point(3, 53);
            this.MainBibleText.Name = "MainBibleText";
            this.MainBibleText.ReadOnly = true;
            this.MainBibleText.Size = new System.Drawing.Size(218, 198);
            this.MainBibleText.TabIndex = 6;
            this.MainBibleText.Text = "";
            this.MainBibleText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BibleText_KeyUp);
            this.MainBibleText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BibleText_MouseDown);
            this.MainBibleText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BibleText_MouseUp);
            // 
            // CMenuBible
            // 
            this.CMenuBible.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMenuBible_SelectAll,
            this.CMenuBible_UnselectAll,
            this.CMenuBible_AddShow,
            this.toolStripSeparator17,
            this.CMenuBible_Copy,
            this.CMenuBible_CopyInfoScreen,
            this.toolStripSeparator24,
            this.CMenuBible_AddRegion2});
            this.CMenuBible.Name = "CMenuBible";
            this.CMenuBible.Size = new System.Drawing.Size(201, 148);
            // 
            // CMenuBible_SelectAll
            // 
            this.CMenuBible_SelectAll.Name = "CMenuBible_SelectAll";
            this.CMenuBible_SelectAll.Size = new System.Drawing.Size(200, 22);
            this.CMenuBible_SelectAll.Text = "Select &All";
            this.CMenuBible_SelectAll.Click += new System.EventHandler(this.CMenuBible_SelectAll_Click);
            // 
            // CMenuBible_UnselectAll
            // 
            this.CMenuBible_UnselectAll.Name = "CMenuBible_UnselectAll";
            this.CMenuBible_UnselectAll.Size = new System.Drawing.Size(200, 22);
            this.CMenuBible_UnselectAll.Text = "&Unselect All";
            this.CMenuBible_UnselectAll.Click += new System.EventHandler(this.CMenuBible_UnselectAll_Click);
            // 
            // CMenuBible_AddShow
            // 
            this.CMenuBible_AddShow.Name = "CMenuBible_AddShow";
            this.CMenuBible_AddShow.Size = new System.Drawing.Size(200, 22);
            this.CMenuBible_AddShow.Text = "Add && &Show";
            this.CMenuBible_AddShow.Click += new System.EventHandler(this.CMenuBible_AddShow_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(177, 6);
            // 
            // CMenuBible_Copy
            // 
            this.CMenuBible_Copy.Name = "CMenuBible_Copy";
            this.CMenuBible_Copy.Size = new System.Drawing.Size(200, 22);
            this.CMenuBible_Copy.Text = "&Copy";
            this.CMenuBible_Copy.Click += new System.EventHandler(this.CMenuBible_Copy_Click);
            // 
            // CMenuBible_CopyInfoScreen
            // 
            this.CMenuBible_CopyInfoScreen.Name = "CMenuBible_CopyInfoScreen";
            this.CMenuBible_CopyInfoScreen.Size = new System.Drawing.Size(200, 22);
            this.CMenuBible_CopyInfoScreen.Text = "Copy to &InfoScreen";
            this.CMenuBible_CopyInfoScreen.Click += new System.EventHandler(this.CMenuBible_CopyInfoScreen_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(177, 6);
            // 
            // CMenuBible_AddRegion2
            // 
            this.CMenuBible_AddRegion2.Name = "CMenuBible_AddRegion2";
            this.CMenuBible_AddRegion2.Size = new System.Drawing.Size(200, 22);
            this.CMenuBible_AddRegion2.Text = "Add &Region 2";
            // 
            // tabSourceInfoScreens
            // 
            this.tabSourceInfoScreens.BackColor = System.Drawing.SystemColors.Control;
            this.tabSourceInfoScreens.Controls.Add(this.panelExternalFiles);
            this.tabSourceInfoScreens.Location = new System.Drawing.Point(4, 22);
            this.tabSourceInfoScreens.Name = "tabSourceInfoScreens";
            this.tabSourceInfoScreens.Padding = new System.Windows.Forms.Padding(0);
            this.tabSourceInfoScreens.Size = new System.Drawing.Size(224, 254);
            this.tabSourceInfoScreens.TabIndex = 2;
            this.tabSourceInfoScreens.Tag = "I";
            this.tabSourceInfoScreens.Text = "InfoScreens";
            // 
            // panelExternalFiles
            // 
            this.panelExternalFiles.Controls.Add(this.InfoScreensList);
            this.panelExternalFiles.Controls.Add(this.panelInfoScreen2);
            this.panelExternalFiles.Controls.Add(this.panelInfoScreenBottom);
            this.panelExternalFiles.Controls.Add(this.panel24);
            this.panelExternalFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExternalFiles.Location = new System.Drawing.Point(0, 0);
            this.panelExternalFiles.Name = "panelExternalFiles";
            this.panelExternalFiles.Size = new System.Drawing.Size(224, 254);
            this.panelExternalFiles.TabIndex = 0;
            // 
            // InfoScreensList
            // 
            this.InfoScreensList.AllowDrop = true;
            this.InfoScreensList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader29});
            this.InfoScreensList.ContextMenuStrip = this.CMenuFiles;
            this.InfoScreensList.FullRowSelect = true;
            this.InfoScreensList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.InfoScreensList.HideSelection = false;
            this.InfoScreensList.Location = new System.Drawing.Point(3, 28);
            this.InfoScreensList.Name = "InfoScreensList";
            this.InfoScreensList.Size = new System.Drawing.Size(191, 202);
            this.InfoScreensList.SmallImageList = this.imageListSys;
            this.InfoScreensList.TabIndex = 0;
            this.InfoScreensList.UseCompatibleStateImageBehavior = false;
            this.InfoScreensList.View = System.Windows.Forms.View.Details;
            this.InfoScreensList.DragDrop += new System.Windows.Forms.DragEventHandler(this.InfoScreensList_DragDrop);
            this.InfoScreensList.DragEnter += new System.Windows.Forms.DragEventHandler(this.InfoScreensList_DragEnter);
            this.InfoScreensList.SelectedIndexChanged += new System.EventHandler(this.InfoScreensList_SelectedIndexChanged);
            this.InfoScreensList.DoubleClick += new System.EventHandler(this.InfoScreensList_DoubleClick);
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Name";
            this.columnHeader23.Width = 180;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Width = 0;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Width = 0;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Width = 0;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Width = 0;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Width = 0;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Width = 0;
            // 
            // panelInfoScreen2
            // 
            this.panelInfoScreen2.Controls.Add(this.InfoScreentoolstrip2);
            this.panelInfoScreen2.Location = new System.Drawing.Point(197, 28);
            this.panelInfoScreen2.Name = "panelInfoScreen2";
            this.panelInfoScreen2.Size = new System.Drawing.Size(24, 150);
            this.panelInfoScreen2.TabIndex = 1;
            // 
            // InfoScreentoolstrip2
            // 
            this.InfoScreentoolstrip2.AutoSize = false;
            this.InfoScreentoolstrip2.CanOverflow = false;
            this.InfoScreentoolstrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoScreentoolstrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.InfoScreentoolstrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InfoScreen_New,
            this.InfoScreen_Edit,
            this.InfoScreen_Copy,
            this.InfoScreen_Move,
            this.toolStripSeparator48,
            this.InfoScreen_Delete});
            this.InfoScreentoolstrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.InfoScreentoolstrip2.Name = "InfoScreentoolstrip2";
            this.InfoScreentoolstrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.InfoScreentoolstrip2.Size = new System.Drawing.Size(24, 150);
            this.InfoScreentoolstrip2.TabIndex = 0;
            // 
            // InfoScreen_New
            // 
            this.InfoScreen_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InfoScreen_New.Image = ((System.Drawing.Image)(resources.GetObject("InfoScreen_New.Image")));
            this.InfoScreen_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfoScreen_New.Name = "InfoScreen_New";
            this.InfoScreen_New.Size = new System.Drawing.Size(23, 22);
            this.InfoScreen_New.Text = "New";
            this.InfoScreen_New.ToolTipText = "New";
            this.InfoScreen_New.Click += new System.EventHandler(this.InfoScreen_New_Click);
            // 
            // InfoScreen_Edit
            // 
            this.InfoScreen_Edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InfoScreen_Edit.Image = ((System.Drawing.Image)(resources.GetObject("InfoScreen_Edit.Image")));
            this.InfoScreen_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfoScreen_Edit.Name = "InfoScreen_Edit";
            this.InfoScreen_Edit.Size = new System.Drawing.Size(23, 22);
            this.InfoScreen_Edit.Text = "Edit";
            this.InfoScreen_Edit.ToolTipText = "Edit";
            this.InfoScreen_Edit.Click += new System.EventHandler(this.InfoScreen_Edit_Click);
            // 
            // InfoScreen_Copy
            // 
            this.InfoScreen_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InfoScreen_Copy.Image = ((System.Drawing.Image)(resources.GetObject("InfoScreen_Copy.Image")));
            this.InfoScreen_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfoScreen_Copy.Name = "InfoScreen_Copy";
            this.InfoScreen_Copy.Size = new System.Drawing.Size(23, 22);
            this.InfoScreen_Copy.Text = "Copy";
            this.InfoScreen_Copy.ToolTipText = "Copy";
            this.InfoScreen_Copy.Click += new System.EventHandler(this.InfoScreen_Copy_Click);
            // 
            // InfoScreen_Move
            // 
            this.InfoScreen_Move.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InfoScreen_Move.Image = ((System.Drawing.Image)(resources.GetObject("InfoScreen_Move.Image")));
            this.InfoScreen_Move.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfoScreen_Move.Name = "InfoScreen_Move";
            this.InfoScreen_Move.Size = new System.Drawing.Size(23, 22);
            this.InfoScreen_Move.Text = "Move";
            this.InfoScreen_Move.ToolTipText = "Move";
            this.InfoScreen_Move.Click += new System.EventHandler(this.InfoScreen_Move_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(21, 6);
            // 
            // InfoScreen_Delete
            // 
            this.InfoScreen_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InfoScreen_Delete.Image = global::Veldatra.Properties.Resources.Delete;
            this.InfoScreen_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfoScreen_Delete.Name = "InfoScreen_Delete";
            this.InfoScreen_Delete.Size = new System.Drawing.Size(23, 22);
            this.InfoScreen_Delete.Text = "Delete";
            this.InfoScreen_Delete.ToolTipText = "Delete";
            this.InfoScreen_Delete.Click += new System.EventHandler(this.InfoScreen_Delete_Click);
            // 
            // panelInfoScreenBottom
            // 
            this.panelInfoScreenBottom.Controls.Add(this.InfoScreen_NewTextBox);
            this.panelInfoScreenBottom.Controls.Add(this.InfoScreen_Newlabel);
            this.panelInfoScreenBottom.Controls.Add(this.panel27);
            this.panelInfoScreenBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInfoScreenBottom.Location = new System.Drawing.Point(0, 230);
            this.panelInfoScreenBottom.Name = "panelInfoScreenBottom";
            this.panelInfoScreenBottom.Size = new System.Drawing.Size(224, 24);
            this.panelInfoScreenBottom.TabIndex = 2;
            // 
            // InfoScreen_NewTextBox
            // 
            this.InfoScreen_NewTextBox.Location = new System.Drawing.Point(70, 2);
            this.InfoScreen_NewTextBox.Name = "InfoScreen_NewTextBox";
            this.InfoScreen_NewTextBox.Size = new System.Drawing.Size(120, 20);
            this.InfoScreen_NewTextBox.TabIndex = 0;
            this.InfoScreen_NewTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InfoScreenNewTextBox_KeyDown);
            // 
            // InfoScreen_Newlabel
            // 
            this.InfoScreen_Newlabel.AutoSize = true;
            this.InfoScreen_Newlabel.Location = new System.Drawing.Point(3, 5);
            this.InfoScreen_Newlabel.Name = "InfoScreen_Newlabel";
            this.InfoScreen_Newlabel.TabIndex = 1;
            this.InfoScreen_Newlabel.Text = "New:";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.toolStrip4);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel27.Location = new System.Drawing.Point(194, 0);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(28, 24);
            this.panel27.TabIndex = 2;
            // 
            // toolStrip4
            // 
            this.toolStrip4.AutoSize = false;
            this.toolStrip4.CanOverflow = false;
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InfoScreen_NewBtn});
            this.toolStrip4.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip4.Location = new System.Drawing.Point(0, -1);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip4.Size = new System.Drawing.Size(28, 25);
            this.toolStrip4.TabIndex = 0;
            // 
            // InfoScreen_NewBtn
            // 
            this.InfoScreen_NewBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InfoScreen_NewBtn.Image = ((System.Drawing.Image)(resources.GetObject("InfoScreen_NewBtn.Image")));
            this.InfoScreen_NewBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfoScreen_NewBtn.Name = "InfoScreen_NewBtn";
            this.InfoScreen_NewBtn.Size = new System.Drawing.Size(23, 22);
            this.InfoScreen_NewBtn.Text = "NewBtn";
            this.InfoScreen_NewBtn.ToolTipText = "Create the infoscreen";
            this.InfoScreen_NewBtn.Click += new System.EventHandler(this.InfoScreenNewBtn_Click);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.labelInfoScreensInfo);
            this.panel24.Controls.Add(this.panelInfoScreen1);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(0, 0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(224, 26);
            this.panel24.TabIndex = 3;
            // 
            // labelInfoScreensInfo
            // 
            this.labelInfoScreensInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfoScreensInfo.Location = new System.Drawing.Point(0, 0);
            this.labelInfoScreensInfo.Name = "labelInfoScreensInfo";
            this.labelInfoScreensInfo.Size = new System.Drawing.Size(148, 26);
            this.labelInfoScreensInfo.TabIndex = 0;
            this.labelInfoScreensInfo.Text = "";
            this.labelInfoScreensInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelInfoScreen1
            // 
            this.panelInfoScreen1.Controls.Add(this.InfoScreentoolstrip1);
            this.panelInfoScreen1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelInfoScreen1.Location = new System.Drawing.Point(148, 0);
            this.panelInfoScreen1.Name = "panelInfoScreen1";
            this.panelInfoScreen1.Size = new System.Drawing.Size(76, 26);
            this.panelInfoScreen1.TabIndex = 1;
            // 
            // InfoScreentoolstrip1
            // 
            this.InfoScreentoolstrip1.AutoSize = false;
            this.InfoScreentoolstrip1.CanOverflow = false;
            this.InfoScreentoolstrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.InfoScreentoolstrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.InfoScreentoolstrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InfoScreen_Import,
            this.InfoScreen_OpenFolder,
            this.toolStripSeparator50,
            this.InfoScreen_Refresh});
            this.InfoScreentoolstrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.InfoScreentoolstrip1.Location = new System.Drawing.Point(0, 1);
            this.InfoScreentoolstrip1.Name = "InfoScreentoolstrip1";
            this.InfoScreentoolstrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.InfoScreentoolstrip1.Size = new System.Drawing.Size(76, 25);
            this.InfoScreentoolstrip1.TabIndex = 0;
            // 
            // InfoScreen_Import
            // 
            this.InfoScreen_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InfoScreen_Import.Image = ((System.Drawing.Image)(resources.GetObject("InfoScreen_Import.Image")));
            this.InfoScreen_Import.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfoScreen_Import.Name = "InfoScreen_Import";
            this.InfoScreen_Import.Size = new System.Drawing.Size(23, 22);
            this.InfoScreen_Import.Text = "Import";
            this.InfoScreen_Import.ToolTipText = "Import an InfoScreen Into Folder";
            this.InfoScreen_Import.Click += new System.EventHandler(this.InfoScreen_Import_Click);
            // 
            // InfoScreen_OpenFolder
            // 
            this.InfoScreen_OpenFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InfoScreen_OpenFolder.Image = global::Veldatra.Properties.Resources.folder2;
            this.InfoScreen_OpenFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfoScreen_OpenFolder.Name = "InfoScreen_OpenFolder";
            this.InfoScreen_OpenFolder.Size = new System.Drawing.Size(23, 22);
            this.InfoScreen_OpenFolder.Text = "OpenFolder";
            this.InfoScreen_OpenFolder.ToolTipText = "Open Folder";
            this.InfoScreen_OpenFolder.Click += new System.EventHandler(this.InfoScreen_OpenFolder_Click);
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            this.toolStripSeparator50.Size = new System.Drawing.Size(6, 25);
            // 
            // InfoScreen_Refresh
            // 
            this.InfoScreen_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.InfoScreen_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("InfoScreen_Refresh.Image")));
            this.InfoScreen_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfoScreen_Refresh.Name = "InfoScreen_Refresh";
            this.InfoScreen_Refresh.Size = new System.Drawing.Size(23, 22);
            this.InfoScreen_Refresh.Text = "Refresh";
            this.InfoScreen_Refresh.ToolTipText = "Refresh";
            this.InfoScreen_Refresh.Click += new System.EventHandler(this.InfoScreen_Refresh_Click);
            // 
            // CMenuFiles
            // 
            this.CMenuFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMenuFiles_SelectAll,
            this.CMenuFiles_UnselectAll,
            this.toolStripSeparator25,
            this.CMenuFiles_AddShow,
            this.CMenuFiles_Edit,
            this.CMenuFiles_Copy,
            this.toolStripSeparator49,
            this.CMenuFiles_Refresh});
            this.CMenuFiles.Name = "CMenuFiles";
            this.CMenuFiles.Size = new System.Drawing.Size(181, 148);
            // 
            // CMenuFiles_SelectAll
            // 
            this.CMenuFiles_SelectAll.Name = "CMenuFiles_SelectAll";
            this.CMenuFiles_SelectAll.Size = new System.Drawing.Size(180, 22);
            this.CMenuFiles_SelectAll.Text = "Select &All";
            this.CMenuFiles_SelectAll.Click += new System.EventHandler(this.CMenuFiles_SelectAll_Click);
            // 
            // CMenuFiles_UnselectAll
            // 
            this.CMenuFiles_UnselectAll.Name = "CMenuFiles_UnselectAll";
            this.CMenuFiles_UnselectAll.Size = new System.Drawing.Size(180, 22);
            this.CMenuFiles_UnselectAll.Text = "&Unselect All";
            this.CMenuFiles_UnselectAll.Click += new System.EventHandler(this.CMenuFiles_UnselectAll_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(177, 6);
            // 
            // CMenuFiles_AddShow
            // 
            this.CMenuFiles_AddShow.Name = "CMenuFiles_AddShow";
            this.CMenuFiles_AddShow.Size = new System.Drawing.Size(180, 22);
            this.CMenuFiles_AddShow.Text = "Add && &Show";
            this.CMenuFiles_AddShow.Click += new System.EventHandler(this.CMenuFiles_AddShow_Click);
            // 
            // CMenuFiles_Edit
            // 
            this.CMenuFiles_Edit.Name = "CMenuFiles_Edit";
            this.CMenuFiles_Edit.Size = new System.Drawing.Size(180, 22);
            this.CMenuFiles_Edit.Text = "&Edit";
            this.CMenuFiles_Edit.Click += new System.EventHandler(this.CMenuFiles_Edit_Click);
            // 
            // CMenuFiles_Copy
            // 
            this.CMenuFiles_Copy.Name = "CMenuFiles_Copy";
            this.CMenuFiles_Copy.Size = new System.Drawing.Size(180, 22);
            this.CMenuFiles_Copy.Text = "&Copy";
            this.CMenuFiles_Copy.Click += new System.EventHandler(this.CMenuFiles_Copy_Click);
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            this.toolStripSeparator49.Size = new System.Drawing.Size(177, 6);
            // 
            // CMenuFiles_Refresh
            // 
            this.CMenuFiles_Refresh.Name = "CMenuFiles_Refresh";
            this.CMenuFiles_Refresh.Size = new System.Drawing.Size(180, 22);
            this.CMenuFiles_Refresh.Text = "&Refresh";
            this.CMenuFiles_Refresh.Click += new System.EventHandler(this.InfoScreen_Refresh_Click);
            // 
            // tabSourceDocuments
            // 
            this.tabSourceDocuments.BackColor = System.Drawing.SystemColors.Control;
            this.tabSourceDocuments.Controls.Add(this.panelDocumentsMain);
            this.tabSourceDocuments.Location = new System.Drawing.Point(4, 22);
            this.tabSourceDocuments.Name = "tabSourceDocuments";
            this.tabSourceDocuments.Padding = new System.Windows.Forms.Padding(0);
            this.tabSourceDocuments.Size = new System.Drawing.Size(224, 254);
            this.tabSourceDocuments.TabIndex = 3;
            this.tabSourceDocuments.Tag = "F";
            this.tabSourceDocuments.Text = "Documents";
            // 
            // panelDocumentsMain
            // 
            this.panelDocumentsMain.Controls.Add(this.DocumentsList);
            this.panelDocumentsMain.Controls.Add(this.panelDocumentsTop);
            this.panelDocumentsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDocumentsMain.Location = new System.Drawing.Point(0, 0);
            this.panelDocumentsMain.Name = "panelDocumentsMain";
            this.panelDocumentsMain.Size = new System.Drawing.Size(224, 254);
            this.panelDocumentsMain.TabIndex = 0;
            // 
            // DocumentsList
            // 
            this.DocumentsList.AllowDrop = true;
            this.DocumentsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader44,
            this.columnHeader45});
            this.DocumentsList.FullRowSelect = true;
            this.DocumentsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.DocumentsList.HideSelection = false;
            this.DocumentsList.Location = new System.Drawing.Point(3, 28);
            this.DocumentsList.Name = "DocumentsList";
            this.DocumentsList.Size = new System.Drawing.Size(218, 223);
            this.DocumentsList.SmallImageList = this.imageListSys;
            this.DocumentsList.TabIndex = 0;
            this.DocumentsList.UseCompatibleStateImageBehavior = false;
            this.DocumentsList.View = System.Windows.Forms.View.Details;
            this.DocumentsList.DragDrop += new System.Windows.Forms.DragEventHandler(this.DocumentsList_DragDrop);
            this.DocumentsList.DragEnter += new System.Windows.Forms.DragEventHandler(this.DocumentsList_DragEnter);
            this.DocumentsList.SelectedIndexChanged += new System.EventHandler(this.DocumentsList_SelectedIndexChanged);
            this.DocumentsList.DoubleClick += new System.EventHandler(this.DocumentsList_DoubleClick);
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "Name";
            this.columnHeader44.Width = 190;
            // 
            // columnHeader45
            // 
            this.columnHeader45.Width = 0;
            // 
            // panelDocumentsTop
            // 
            this.panelDocumentsTop.Controls.Add(this.labelDocumentsInfo);
            this.panelDocumentsTop.Controls.Add(this.panel5);
            this.panelDocumentsTop.Controls.Add(this.panel12);
            this.panelDocumentsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDocumentsTop.Location = new System.Drawing.Point(0, 0);
            this.panelDocumentsTop.Name = "panelDocumentsTop";
            this.panelDocumentsTop.Size = new System.Drawing.Size(224, 26);
            this.panelDocumentsTop.TabIndex = 1;
            // 
            // labelDocumentsInfo
            // 
            this.labelDocumentsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDocumentsInfo.Location = new System.Drawing.Point(3, 0);
            this.labelDocumentsInfo.Name = "labelDocumentsInfo";
            this.labelDocumentsInfo.Size = new System.Drawing.Size(145, 26);
            this.labelDocumentsInfo.TabIndex = 0;
            this.labelDocumentsInfo.Text = "";
            this.labelDocumentsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(3, 26);
            this.panel5.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.toolStripDocuments);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel12.Location = new System.Drawing.Point(148, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(76, 26);
            this.panel12.TabIndex = 2;
            // 
            // toolStripDocuments
            // 
            this.toolStripDocuments.AutoSize = false;
            this.toolStripDocuments.CanOverflow = false;
            this.toolStripDocuments.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripDocuments.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDocuments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Documents_Import,
            this.Documents_OpenFolder,
            this.toolStripSeparator51,
            this.Documents_Refresh});
            this.toolStripDocuments.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripDocuments.Location = new System.Drawing.Point(0, 1);
            this.toolStripDocuments.Name = "toolStripDocuments";
            this.toolStripDocuments.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripDocuments.Size = new System.Drawing.Size(76, 25);
            this.toolStripDocuments.TabIndex = 0;
            // 
            // Documents_Import
            // 
            this.Documents_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Documents_Import.Image = ((System.Drawing.Image)(resources.GetObject("Documents_Import.Image")));
            this.Documents_Import.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Documents_Import.Name = "Documents_Import";
            this.Documents_Import.Size = new System.Drawing.Size(23, 22);
            this.Documents_Import.Text = "Import";
            this.Documents_Import.ToolTipText = "Import A Document into Folder";
            this.Documents_Import.Click += new System.EventHandler(this.Documents_Import_Click);
            // 
            // Documents_OpenFolder
            // 
            this.Documents_OpenFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Documents_OpenFolder.Image = global::Veldatra.Properties.Resources.folder2;
            this.Documents_OpenFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Documents_OpenFolder.Name = "Documents_OpenFolder";
            this.Documents_OpenFolder.Size = new System.Drawing.Size(23, 22);
            this.Documents_OpenFolder.Text = "OpenFolder";
            this.Documents_OpenFolder.ToolTipText = "Open Folder";
            this.Documents_OpenFolder.Click += new System.EventHandler(this.Documents_OpenFolder_Click);
            // 
            // toolStripSeparator51
            // 
            this.toolStripSeparator51.Name = "toolStripSeparator51";
            this.toolStripSeparator51.Size = new System.Drawing.Size(6, 25);
            // 
            // Documents_Refresh
            // 
            this.Documents_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Documents_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Documents_Refresh.Image")));
            this.Documents_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Documents_Refresh.Name = "Documents_Refresh";
            this.Documents_Refresh.Size = new System.Drawing.Size(23, 22);
            this.Documents_Refresh.Text = "Refresh";
            this.Documents_Refresh.ToolTipText = "Refresh";
            this.Documents_Refresh.Click += new System.EventHandler(this.Documents_Refresh_Click);
            // 
            // tabSourceMedia
            // 
            this.tabSourceMedia.BackColor = System.Drawing.SystemColors.Control;
            this.tabSourceMedia.Controls.Add(this.MediaList);
            this.tabSourceMedia.Controls.Add(this.panel11);
            this.tabSourceMedia.Location = new System.Drawing.Point(4, 22);
            this.tabSourceMedia.Name = "tabSourceMedia";
            this.tabSourceMedia.Padding = new System.Windows.Forms.Padding(0);
            this.tabSourceMedia.Size = new System.Drawing.Size(224, 254);
            this.tabSourceMedia.TabIndex = 4;
            this.tabSourceMedia.Tag = "M";
            this.tabSourceMedia.Text = "Media";
            // 
            // MediaList
            // 
            this.MediaList.AllowDrop = true;
            this.MediaList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader37,
            this.columnHeader38});
            this.MediaList.FullRowSelect = true;
            this.MediaList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.MediaList.HideSelection = false;
            this.MediaList.Location = new System.Drawing.Point(3, 28);
            this.MediaList.Name = "MediaList";
            this.MediaList.Size = new System.Drawing.Size(218, 223);
            this.MediaList.SmallImageList = this.imageListSys;
            this.MediaList.TabIndex = 0;
            this.MediaList.UseCompatibleStateImageBehavior = false;
            this.MediaList.View = System.Windows.Forms.View.Details;
            this.MediaList.DragDrop += new System.Windows.Forms.DragEventHandler(this.MediaList_DragDrop);
            this.MediaList.DragEnter += new System.Windows.Forms.DragEventHandler(this.MediaList_DragEnter);
            this.MediaList.SelectedIndexChanged += new System.EventHandler(this.MediaList_SelectedIndexChanged);
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "Name";
            this.columnHeader37.Width = 190;
            // 
            // columnHeader38
            // 
            this.columnHeader38.Width = 0;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.labelMediaInfo);
            this.panel11.Controls.Add(this.panelMedia1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(224, 26);
            this.panel11.TabIndex = 1;
            // 
            // labelMediaInfo
            // 
            this.labelMediaInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMediaInfo.Location = new System.Drawing.Point(0, 0);
            this.labelMediaInfo.Name = "labelMediaInfo";
            this.labelMediaInfo.Size = new System.Drawing.Size(148, 26);
            this.labelMediaInfo.TabIndex = 0;
            this.labelMediaInfo.Text = "";
            this.labelMediaInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelMedia1
            // 
            this.panelMedia1.Controls.Add(this.toolStripMedia1);
            this.panelMedia1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMedia1.Location = new System.Drawing.Point(148, 0);
            this.panelMedia1.Name = "panelMedia1";
            this.panelMedia1.Size = new System.Drawing.Size(76, 26);
            this.panelMedia1.TabIndex = 1;
            // 
            // toolStripMedia1
            // 
            this.toolStripMedia1.AutoSize = false;
            this.toolStripMedia1.CanOverflow = false;
            this.toolStripMedia1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripMedia1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMedia1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Media_Import,
            this.Media_OpenFolder,
            this.toolStripSeparator52,
            this.Media_Refresh});
            this.toolStripMedia1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripMedia1.Location = new System.Drawing.Point(0, 1);
            this.toolStripMedia1.Name = "toolStripMedia1";
            this.toolStripMedia1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripMedia1.Size = new System.Drawing.Size(76, 25);
            this.toolStripMedia1.TabIndex = 0;
            // 
            // Media_Import
            // 
            this.Media_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Media_Import.Image = ((System.Drawing.Image)(resources.GetObject("Media_Import.Image")));
            this.Media_Import.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Media_Import.Name = "Media_Import";
            this.Media_Import.Size = new System.Drawing.Size(23, 22);
            this.Media_Import.Text = "Import";
            this.Media_Import.ToolTipText = "Import A Media File into Folder";
            this.Media_Import.Click += new System.EventHandler(this.Media_Import_Click);
            // 
            // Media_OpenFolder
            // 
            this.Media_OpenFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Media_OpenFolder.Image = global::Veldatra.Properties.Resources.folder2;
            this.Media_OpenFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Media_OpenFolder.Name = "Media_OpenFolder";
            this.Media_OpenFolder.Size = new System.Drawing.Size(23, 22);
            this.Media_OpenFolder.Text = "OpenFolder";
            this.Media_OpenFolder.ToolTipText = "Open Folder";
            this.Media_OpenFolder.Click += new System.EventHandler(this.Media_OpenFolder_Click);
            // 
            // toolStripSeparator52
            // 
            this.toolStripSeparator52.Name = "toolStripSeparator52";
            this.toolStripSeparator52.Size = new System.Drawing.Size(6, 25);
            // 
            // Media_Refresh
            // 
            this.Media_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Media_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Media_Refresh.Image")));
            this.Media_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Media_Refresh.Name = "Media_Refresh";
            this.Media_Refresh.Size = new System.Drawing.Size(23, 22);
            this.Media_Refresh.Text = "Refresh";
            this.Media_Refresh.ToolTipText = "Refresh";
            this.Media_Refresh.Click += new System.EventHandler(this.Media_Refresh_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(224, 254);
            this.tabPage1.Text = "No Bible";
            // 
            // tabControlLists
            // 
            this.tabControlLists.Controls.Add(this.tabListsSchedules);
            this.tabControlLists.Controls.Add(this.tabListsBooklets);
            this.tabControlLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlLists.Location = new System.Drawing.Point(0, 0);
            this.tabControlLists.Name = "tabControlLists";
            this.tabControlLists.SelectedIndex = 0;
            this.tabControlLists.Size = new System.Drawing.Size(232, 259);
            this.tabControlLists.TabIndex = 0;
            this.tabControlLists.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabControlLists_MouseUp);
            this.tabControlLists.Resize += new System.EventHandler(this.tabControlLists_Resize);
            // 
            // tabListsSchedules
            // 
            this.tabListsSchedules.BackColor = System.Drawing.SystemColors.Control;
            this.tabListsSchedules.Controls.Add(this.SessionList);
            this.tabListsSchedules.Controls.Add(this.panelWorshipList1);
            this.tabListsSchedules.Controls.Add(this.WorshipListItems);
            this.tabListsSchedules.Controls.Add(this.panelWorshipList2);
            this.tabListsSchedules.Location = new System.Drawing.Point(4, 22);
            this.tabListsSchedules.Name = "tabListsSchedules";
            this.tabListsSchedules.Padding = new System.Windows.Forms.Padding(0);
            this.tabListsSchedules.Size = new System.Drawing.Size(224, 233);
            this.tabListsSchedules.TabIndex = 0;
            this.tabListsSchedules.Tag = "S";
            this.tabListsSchedules.Text = "Schedules";
            // 
            // SessionList
            // 
            this.SessionList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SessionList.DropDownWidth = 250;
            this.SessionList.FormattingEnabled = true;
            this.SessionList.Location = new System.Drawing.Point(3, 3);
            this.SessionList.MaxDropDownItems = 20;
            this.SessionList.Name = "SessionList";
            this.SessionList.Size = new System.Drawing.Size(170, 21);
            this.SessionList.TabIndex = 0;
            this.SessionList.SelectedIndexChanged += new System.EventHandler(this.SessionList_SelectedIndexChanged);
            // 
            // panelWorshipList1
            // 
            this.panelWorshipList1.Controls.Add(this.toolStripWorshipList1);
            this.panelWorshipList1.Location = new System.Drawing.Point(174, 2);
            this.panelWorshipList1.Name = "panelWorshipList1";
            this.panelWorshipList1.Size = new System.Drawing.Size(48, 23);
            this.panelWorshipList1.TabIndex = 1;
            // 
            // toolStripWorshipList1
            // 
            this.toolStripWorshipList1.AutoSize = false;
            this.toolStripWorshipList1.CanOverflow = false;
            this.toolStripWorshipList1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripWorshipList1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripWorshipList1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WL_Manage,
            this.WL_Add});
            this.toolStripWorshipList1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripWorshipList1.Location = new System.Drawing.Point(0, -1);
            this.toolStripWorshipList1.Name = "toolStripWorshipList1";
            this.toolStripWorshipList1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripWorshipList1.Size = new System.Drawing.Size(48, 25);
            this.toolStripWorshipList1.TabIndex = 0;
            // 
            // WL_Manage
            // 
            this.WL_Manage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_Manage.Image = ((System.Drawing.Image)(resources.GetObject("WL_Manage.Image")));
            this.WL_Manage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_Manage.Name = "WL_Manage";
            this.WL_Manage.Size = new System.Drawing.Size(23, 22);
            this.WL_Manage.Text = "Manage";
            this.WL_Manage.ToolTipText = "Manage Schedules";
            this.WL_Manage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // WL_Add
            // 
            this.WL_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_Add.Image = ((System.Drawing.Image)(resources.GetObject("WL_Add.Image")));
            this.WL_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_Add.Name = "WL_Add";
            this.WL_Add.Size = new System.Drawing.Size(23, 22);
            this.WL_Add.Text = "Add";
            this.WL_Add.ToolTipText = "Add to Schedule";
            this.WL_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // WorshipListItems
            // 
            this.WorshipListItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader40,
            this.columnHeader41,
            this.columnHeader42,
            this.columnHeader43});
            this.WorshipListItems.AllowDrop = true;
            this.WorshipListItems.ContextMenuStrip = this.CMenuWorship;
            this.WorshipListItems.FullRowSelect = true;
            this.WorshipListItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.WorshipListItems.HideSelection = false;
            this.WorshipListItems.Location = new System.Drawing.Point(3, 28);
            this.WorshipListItems.Name = "WorshipListItems";
            this.WorshipListItems.Size = new System.Drawing.Size(191, 201);
            this.WorshipListItems.SmallImageList = this.imageListSys;
            this.WorshipListItems.TabIndex = 2;
            this.WorshipListItems.UseCompatibleStateImageBehavior = false;
            this.WorshipListItems.View = System.Windows.Forms.View.Details;
            this.WorshipListItems.SelectedIndexChanged += new System.EventHandler(this.WorshipListItems_SelectedIndexChanged);
            this.WorshipListItems.DoubleClick += new System.EventHandler(this.WorshipListItems_DoubleClick);
            this.WorshipListItems.DragEnter += new System.Windows.Forms.DragEventHandler(this.WorshipListItems_DragEnter);
            this.WorshipListItems.DragDrop += new System.Windows.Forms.DragEventHandler(this.WorshipListItems_DragDrop);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Title";
            this.columnHeader8.Width = 180;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Width = 0;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Width = 0;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Width = 0;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Width = 0;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Width = 0;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Width = 0;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Width = 0;
            // 
            // columnHeader41
            // 
            this.columnHeader41.Width = 0;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Width = 0;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Width = 0;
            // 
            // panelWorshipList2
            // 
            this.panelWorshipList2.Controls.Add(this.toolStripWorshipList2);
            this.panelWorshipList2.Location = new System.Drawing.Point(197, 28);
            this.panelWorshipList2.Name = "panelWorshipList2";
            this.panelWorshipList2.Size = new System.Drawing.Size(24, 201);
            this.panelWorshipList2.TabIndex = 3;
            // 
            // toolStripWorshipList2
            // 
            this.toolStripWorshipList2.AutoSize = false;
            this.toolStripWorshipList2.CanOverflow = false;
            this.toolStripWorshipList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripWorshipList2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripWorshipList2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WL_Up,
            this.WL_Down,
            this.WL_Delete,
            this.toolStripSeparator6,
            this.WL_Edit,
            this.WL_Word,
            this.WL_Notes,
            this.toolStripSeparator43,
            this.WL_AutoStart,
            this.WL_AddSlideShow,
            this.toolStripSeparator46,
            this.WL_ExportSchedule,
            this.WL_ImportSchedule});
            this.toolStripWorshipList2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStripWorshipList2.Name = "toolStripWorshipList2";
            this.toolStripWorshipList2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripWorshipList2.Size = new System.Drawing.Size(24, 201);
            this.toolStripWorshipList2.TabIndex = 0;
            // 
            // WL_Up
            // 
            this.WL_Up.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_Up.Image = global::Veldatra.Properties.Resources.greyup;
            this.WL_Up.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_Up.Name = "WL_Up";
            this.WL_Up.Size = new System.Drawing.Size(23, 22);
            this.WL_Up.Text = "Up";
            this.WL_Up.ToolTipText = "Move Item Up";
            this.WL_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // WL_Down
            // 
            this.WL_Down.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_Down.Image = global::Veldatra.Properties.Resources.greydown;
            this.WL_Down.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_Down.Name = "WL_Down";
            this.WL_Down.Size = new System.Drawing.Size(23, 22);
            this.WL_Down.Text = "Down";
            this.WL_Down.ToolTipText = "Move Item Down";
            this.WL_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // WL_Delete
            // 
            this.WL_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_Delete.Image = global::Veldatra.Properties.Resources.Delete;
            this.WL_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_Delete.Name = "WL_Delete";
            this.WL_Delete.Size = new System.Drawing.Size(23, 22);
            this.WL_Delete.Text = "Delete";
            this.WL_Delete.ToolTipText = "Delete";
            this.WL_Delete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(21, 6);
            // 
            // WL_Edit
            // 
            this.WL_Edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_Edit.Image = ((System.Drawing.Image)(resources.GetObject("WL_Edit.Image")));
            this.WL_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_Edit.Name = "WL_Edit";
            this.WL_Edit.Size = new System.Drawing.Size(23, 22);
            this.WL_Edit.Text = "Edit";
            this.WL_Edit.ToolTipText = "Edit";
            this.WL_Edit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // WL_Word
            // 
            this.WL_Word.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_Word.Image = ((System.Drawing.Image)(resources.GetObject("WL_Word.Image")));
            this.WL_Word.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_Word.Name = "WL_Word";
            this.WL_Word.Size = new System.Drawing.Size(23, 22);
            this.WL_Word.Text = "Word";
            this.WL_Word.ToolTipText = "Generate RTF Document";
            this.WL_Word.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // WL_Notes
            // 
            this.WL_Notes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_Notes.Image = global::Veldatra.Properties.Resources.information;
            this.WL_Notes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_Notes.Name = "WL_Notes";
            this.WL_Notes.Size = new System.Drawing.Size(23, 22);
            this.WL_Notes.Text = "Notes";
            this.WL_Notes.ToolTipText = "Edit Schedule Notes";
            this.WL_Notes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(21, 6);
            // 
            // WL_AutoStart
            // 
            this.WL_AutoStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_AutoStart.Image = global::Veldatra.Properties.Resources.movedown___clock2;
            this.WL_AutoStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_AutoStart.Name = "WL_AutoStart";
            this.WL_AutoStart.Size = new System.Drawing.Size(23, 22);
            this.WL_AutoStart.Text = "AutoStart";
            this.WL_AutoStart.ToolTipText = "Auto Start";
            this.WL_AutoStart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // WL_AddSlideShow
            // 
            this.WL_AddSlideShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_AddSlideShow.Image = ((System.Drawing.Image)(resources.GetObject("WL_AddSlideShow.Image")));
            this.WL_AddSlideShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_AddSlideShow.Name = "WL_AddSlideShow";
            this.WL_AddSlideShow.Size = new System.Drawing.Size(23, 22);
            this.WL_AddSlideShow.Text = "AddSlideShow";
            this.WL_AddSlideShow.ToolTipText = "Add Slide Show to Schedule";
            this.WL_AddSlideShow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(21, 6);
            // 
            // WL_ExportSchedule
            // 
            this.WL_ExportSchedule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_ExportSchedule.Image = ((System.Drawing.Image)(resources.GetObject("WL_ExportSchedule.Image")));
            this.WL_ExportSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_ExportSchedule.Name = "WL_ExportSchedule";
            this.WL_ExportSchedule.Size = new System.Drawing.Size(23, 22);
            this.WL_ExportSchedule.Text = "ExportSchedule";
            this.WL_ExportSchedule.ToolTipText = "Export Schedule";
            this.WL_ExportSchedule.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // WL_ImportSchedule
            // 
            this.WL_ImportSchedule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WL_ImportSchedule.Image = ((System.Drawing.Image)(resources.GetObject("WL_ImportSchedule.Image")));
            this.WL_ImportSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WL_ImportSchedule.Name = "WL_ImportSchedule";
            this.WL_ImportSchedule.Size = new System.Drawing.Size(23, 22);
            this.WL_ImportSchedule.Text = "ImportSchedule";
            this.WL_ImportSchedule.ToolTipText = "Import Schedule";
            this.WL_ImportSchedule.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WL_Btn_MouseUp);
            // 
            // CMenuWorship
            // 
            this.CMenuWorship.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMenuWorship_SelectAll,
            this.CMenuWorship_UnselectAll,
            this.toolStripSeparator37,
            this.CMenuWorship_Edit,
            this.CMenuWorship_Play,
            this.CMenuWorship_AddUsages,
            this.toolStripSeparator38,
            this.CMenuWorship_SwapBibleRegions,
            this.CMenuWorship_OpenLocation,
            this.toolStripSeparator39,
            this.CMenuWorship_Clear});
            this.CMenuWorship.Name = "CMenuWorship";
            this.CMenuWorship.Size = new System.Drawing.Size(201, 198);
            // 
            // CMenuWorship_SelectAll
            // 
            this.CMenuWorship_SelectAll.Name = "CMenuWorship_SelectAll";
            this.CMenuWorship_SelectAll.Size = new System.Drawing.Size(200, 22);
            this.CMenuWorship_SelectAll.Text = "Select &All";
            this.CMenuWorship_SelectAll.Click += new System.EventHandler(this.CMenuWorship_SelectAll_Click);
            // 
            // CMenuWorship_UnselectAll
            // 
            this.CMenuWorship_UnselectAll.Name = "CMenuWorship_UnselectAll";
            this.CMenuWorship_UnselectAll.Size = new System.Drawing.Size(200, 22);
            this.CMenuWorship_UnselectAll.Text = "&Unselect All";
            this.CMenuWorship_UnselectAll.Click += new System.EventHandler(this.CMenuWorship_UnselectAll_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(177, 6);
            // 
            // CMenuWorship_Edit
            // 
            this.CMenuWorship_Edit.Name = "CMenuWorship_Edit";
            this.CMenuWorship_Edit.Size = new System.Drawing.Size(200, 22);
            this.CMenuWorship_Edit.Text = "&Edit item";
            this.CMenuWorship_Edit.Click += new System.EventHandler(this.CMenuWorship_Edit_Click);
            // 
            // CMenuWorship_Play
            // 
            this.CMenuWorship_Play.Name = "CMenuWorship_Play";
            this.CMenuWorship_Play.Size = new System.Drawing.Size(200, 22);
            this.CMenuWorship_Play.Text = "&Play Media";
            this.CMenuWorship_Play.Click += new System.EventHandler(this.CMenuWorship_Play_Click);
            // 
            // CMenuWorship_AddUsages
            // 
            this.CMenuWorship_AddUsages.Name = "CMenuWorship_AddUsages";
            this.CMenuWorship_AddUsages.Size = new System.Drawing.Size(200, 22);
            this.CMenuWorship_AddUsages.Text = "Add Items to &Usages";
            this.CMenuWorship_AddUsages.Click += new System.EventHandler(this.CMenuWorship_AddUsages_Click);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(177, 6);
            // 
            // CMenuWorship_SwapBibleRegions
            // 
            this.CMenuWorship_SwapBibleRegions.Name = "CMenuWorship_SwapBibleRegions";
            this.CMenuWorship_SwapBibleRegions.Size = new System.Drawing.Size(200, 22);
            this.CMenuWorship_SwapBibleRegions.Text = "Swap Bible Regions";
            this.CMenuWorship_SwapBibleRegions.Click += new System.EventHandler(this.CMenuWorship_SwapBibleRegions_Click);
            // 
            // CMenuWorship_OpenLocation
            // 
            this.CMenuWorship_OpenLocation.Name = "CMenuWorship_OpenLocation";
            this.CMenuWorship_OpenLocation.Size = new System.Drawing.Size(200, 22);
            this.CMenuWorship_OpenLocation.Text = "Open Location";
            this.CMenuWorship_OpenLocation.Click += new System.EventHandler(this.CMenuWorship_OpenLocation_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(177, 6);
            // 
            // CMenuWorship_Clear
            // 
            this.CMenuWorship_Clear.Name = "CMenuWorship_Clear";
            this.CMenuWorship_Clear.Size = new System.Drawing.Size(200, 22);
            this.CMenuWorship_Clear.Text = "Clear &Schedule";
            this.CMenuWorship_Clear.Click += new System.EventHandler(this.CMenuWorship_Clear_Click);
            // 
            // tabListsBooklets
            // 
            this.tabListsBooklets.BackColor = System.Drawing.SystemColors.Control;
            this.tabListsBooklets.Controls.Add(this.PraiseBook);
            this.tabListsBooklets.Controls.Add(this.panelPraiseBook1);
            this.tabListsBooklets.Controls.Add(this.PraiseBookItems);
            this.tabListsBooklets.Controls.Add(this.panelPraiseBook2);
            this.tabListsBooklets.Location = new System.Drawing.Point(4, 22);
            this.tabListsBooklets.Name = "tabListsBooklets";
            this.tabListsBooklets.Padding = new System.Windows.Forms.Padding(0);
            this.tabListsBooklets.Size = new System.Drawing.Size(224, 233);
            this.tabListsBooklets.TabIndex = 1;
            this.tabListsBooklets.Tag = "B";
            this.tabListsBooklets.Text = "Booklet";
            // 
            // PraiseBook
            // 
            this.PraiseBook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PraiseBook.DropDownWidth = 250;
            this.PraiseBook.FormattingEnabled = true;
            this.PraiseBook.Location = new System.Drawing.Point(3, 3);
            this.PraiseBook.MaxDropDownItems = 20;
            this.PraiseBook.Name = "PraiseBook";
            this.PraiseBook.Size = new System.Drawing.Size(142, 21);
            this.PraiseBook.TabIndex = 0;
            this.PraiseBook.SelectedIndexChanged += new System.EventHandler(this.PraiseBook_SelectedIndexChanged);
            // 
            // panelPraiseBook1
            // 
            this.panelPraiseBook1.Controls.Add(this.toolStripPraiseBook1);
            this.panelPraiseBook1.Location = new System.Drawing.Point(146, 2);
            this.panelPraiseBook1.Name = "panelPraiseBook1";
            this.panelPraiseBook1.Size = new System.Drawing.Size(76, 23);
            this.panelPraiseBook1.TabIndex = 1;
            // 
            // toolStripPraiseBook1
            // 
            this.toolStripPraiseBook1.AutoSize = false;
            this.toolStripPraiseBook1.CanOverflow = false;
            this.toolStripPraiseBook1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripPraiseBook1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPraiseBook1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PB_Manage,
            this.PB_Add,
            this.toolStripSeparator22,
            this.PB_WordCount});
            this.toolStripPraiseBook1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripPraiseBook1.Location = new System.Drawing.Point(0, -1);
            this.toolStripPraiseBook1.Name = "toolStripPraiseBook1";
            this.toolStripPraiseBook1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripPraiseBook1.Size = new System.Drawing.Size(76, 25);
            this.toolStripPraiseBook1.TabIndex = 0;
            // 
            // PB_Manage
            // 
            this.PB_Manage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PB_Manage.Image = ((System.Drawing.Image)(resources.GetObject("PB_Manage.Image")));
            this.PB_Manage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PB_Manage.Name = "PB_Manage";
            this.PB_Manage.Size = new System.Drawing.Size(23, 22);
            this.PB_Manage.Text = "Manage";
            this.PB_Manage.ToolTipText = "Manage Booklets";
            this.PB_Manage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_Btn_MouseUp);
            // 
            // PB_Add
            // 
            this.PB_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PB_Add.Image = ((System.Drawing.Image)(resources.GetObject("PB_Add.Image")));
            this.PB_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PB_Add.Name = "PB_Add";
            this.PB_Add.Size = new System.Drawing.Size(23, 22);
            this.PB_Add.Text = "Add";
            this.PB_Add.ToolTipText = "Add to Booklet";
            this.PB_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_Btn_MouseUp);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 25);
            // 
            // PB_WordCount
            // 
            this.PB_WordCount.CheckOnClick = true;
            this.PB_WordCount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PB_WordCount.Image = ((System.Drawing.Image)(resources.GetObject("PB_WordCount.Image")));
            this.PB_WordCount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PB_WordCount.Name = "PB_WordCount";
            this.PB_WordCount.Size = new System.Drawing.Size(23, 22);
            this.PB_WordCount.Text = "WordCount";
            this.PB_WordCount.ToolTipText = "Sort by CJK Word Count";
            this.PB_WordCount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_Btn_MouseUp);
            // 
            // PraiseBookItems
            // 
            this.PraiseBookItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22});
            this.PraiseBookItems.ContextMenuStrip = this.CMenuPraiseB;
            this.PraiseBookItems.FullRowSelect = true;
            this.PraiseBookItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.PraiseBookItems.HideSelection = false;
            this.PraiseBookItems.Location = new System.Drawing.Point(3, 28);
            this.PraiseBookItems.Name = "PraiseBookItems";
            this.PraiseBookItems.Size = new System.Drawing.Size(191, 201);
            this.PraiseBookItems.SmallImageList = this.imageListSys;
            this.PraiseBookItems.TabIndex = 2;
            this.PraiseBookItems.UseCompatibleStateImageBehavior = false;
            this.PraiseBookItems.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Width = 20;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Width = 30;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Title";
            this.columnHeader19.Width = 130;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Width = 0;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Width = 0;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Width = 0;
            // 
            // panelPraiseBook2
            // 
            this.panelPraiseBook2.Controls.Add(this.toolStripPraiseBook2);
            this.panelPraiseBook2.Location = new System.Drawing.Point(197, 28);
            this.panelPraiseBook2.Name = "panelPraiseBook2";
            this.panelPraiseBook2.Size = new System.Drawing.Size(24, 160);
            this.panelPraiseBook2.TabIndex = 3;
            // 
            // toolStripPraiseBook2
            // 
            this.toolStripPraiseBook2.AutoSize = false;
            this.toolStripPraiseBook2.CanOverflow = false;
            this.toolStripPraiseBook2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripPraiseBook2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPraiseBook2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PB_Delete,
            this.toolStripSeparator7,
            this.PB_Word,
            this.PB_Html,
            this.toolStripSeparator47,
            this.PB_Copy});
            this.toolStripPraiseBook2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStripPraiseBook2.Name = "toolStripPraiseBook2";
            this.toolStripPraiseBook2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripPraiseBook2.Size = new System.Drawing.Size(24, 160);
            this.toolStripPraiseBook2.TabIndex = 0;
            // 
            // PB_Delete
            // 
            this.PB_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PB_Delete.Image = global::Veldatra.Properties.Resources.Delete;
            this.PB_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PB_Delete.Name = "PB_Delete";
            this.PB_Delete.Size = new System.Drawing.Size(23, 22);
            this.PB_Delete.Text = "Delete";
            this.PB_Delete.ToolTipText = "Delete";
            this.PB_Delete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_Btn_MouseUp);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(21, 6);
            // 
            // PB_Word
            // 
            this.PB_Word.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PB_Word.Image = ((System.Drawing.Image)(resources.GetObject("PB_Word.Image")));
            this.PB_Word.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PB_Word.Name = "PB_Word";
            this.PB_Word.Size = new System.Drawing.Size(23, 22);
            this.PB_Word.Text = "Word";
            this.PB_Word.ToolTipText = "Generate RTF Document";
            this.PB_Word.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_Btn_MouseUp);
            // 
            // PB_Html
            // 
            this.PB_Html.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PB_Html.Image = ((System.Drawing.Image)(resources.GetObject("PB_Html.Image")));
            this.PB_Html.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PB_Html.Name = "PB_Html";
            this.PB_Html.Size = new System.Drawing.Size(23, 22);
            this.PB_Html.Text = "Html";
            this.PB_Html.ToolTipText = "Generate HTML Document";
            this.PB_Html.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_Btn_MouseUp);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new System.Drawing.Size(21, 6);
            // 
            // PB_Copy
            // 
            this.PB_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PB_Copy.Image = ((System.Drawing.Image)(resources.GetObject("PB_Copy.Image")));
            this.PB_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PB_Copy.Name = "PB_Copy";
            this.PB_Copy.Size = new System.Drawing.Size(23, 22);
            this.PB_Copy.Text = "Copy";
            this.PB_Copy.ToolTipText = "Copy";
            this.PB_Copy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_Btn_MouseUp);
            // 
            // CMenuPraiseB
            // 
            this.CMenuPraiseB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMenuPraiseB_SelectAll,
            this.CMenuPraiseB_UnselectAll,
            this.toolStripSeparator36,
            this.CMenuPraiseB_Edit,
            this.CMenuPraiseB_Clear});
            this.CMenuPraiseB.Name = "CMenuPraiseB";
            this.CMenuPraiseB.Size = new System.Drawing.Size(181, 98);
            // 
            // CMenuPraiseB_SelectAll
            // 
            this.CMenuPraiseB_SelectAll.Name = "CMenuPraiseB_SelectAll";
            this.CMenuPraiseB_SelectAll.Size = new System.Drawing.Size(180, 22);
            this.CMenuPraiseB_SelectAll.Text = "Select &All";
            this.CMenuPraiseB_SelectAll.Click += new System.EventHandler(this.CMenuPraiseB_SelectAll_Click);
            // 
            // CMenuPraiseB_UnselectAll
            // 
            this.CMenuPraiseB_UnselectAll.Name = "CMenuPraiseB_UnselectAll";
            this.CMenuPraiseB_UnselectAll.Size = new System.Drawing.Size(180, 22);
            this.CMenuPraiseB_UnselectAll.Text = "&Unselect All";
            this.CMenuPraiseB_UnselectAll.Click += new System.EventHandler(this.CMenuPraiseB_UnselectAll_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(177, 6);
            // 
            // CMenuPraiseB_Edit
            // 
            this.CMenuPraiseB_Edit.Name = "CMenuPraiseB_Edit";
            this.CMenuPraiseB_Edit.Size = new System.Drawing.Size(180, 22);
            this.CMenuPraiseB_Edit.Text = "&Edit item";
            this.CMenuPraiseB_Edit.Click += new System.EventHandler(this.CMenuPraiseB_Edit_Click);
            // 
            // CMenuPraiseB_Clear
            // 
            this.CMenuPraiseB_Clear.Name = "CMenuPraiseB_Clear";
            this.CMenuPraiseB_Clear.Size = new System.Drawing.Size(180, 22);
            this.CMenuPraiseB_Clear.Text = "Clear &Booklet List";
            this.CMenuPraiseB_Clear.Click += new System.EventHandler(this.CMenuPraiseB_Clear_Click);
            // 
            // splitContainerMainPreview
            // 
            this.splitContainerMainPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMainPreview.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMainPreview.Name = "splitContainerMainPreview";
            this.splitContainerMainPreview.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerMainPreview.Panel1.Controls.Add(this.splitContainerMainPreviewTextAndScreen);
            this.splitContainerMainPreview.Panel1.Controls.Add(this.panelPreviewNavigateButtons);
            this.splitContainerMainPreview.Panel1.Controls.Add(this.panelPreviewTop);
            this.splitContainerMainPreview.Panel1.Controls.Add(this.panelMainPreview);
            this.splitContainerMainPreview.Panel2.Controls.Add(this.tabControlPreview);
            this.splitContainerMainPreview.Size = new System.Drawing.Size(334, 563);
            this.splitContainerMainPreview.SplitterDistance = 250;
            this.splitContainerMainPreview.SplitterWidth = 4;
            this.splitContainerMainPreview.TabIndex = 0;
            // 
            // splitContainerMainPreviewTextAndScreen
            // 
            this.splitContainerMainPreviewTextAndScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMainPreviewTextAndScreen.Location = new System.Drawing.Point(0, 45);
            this.splitContainerMainPreviewTextAndScreen.Name = "splitContainerMainPreviewTextAndScreen";
            this.splitContainerMainPreviewTextAndScreen.Panel1.Controls.Add(this.panelPreviewText);
            this.splitContainerMainPreviewTextAndScreen.Panel2.Controls.Add(this.panelPreviewScreen);
            this.splitContainerMainPreviewTextAndScreen.Size = new System.Drawing.Size(334, 158);
            this.splitContainerMainPreviewTextAndScreen.SplitterDistance = 136;
            this.splitContainerMainPreviewTextAndScreen.SplitterWidth = 4;
            this.splitContainerMainPreviewTextAndScreen.TabIndex = 0;
            // 
            // panelPreviewText
            // 
            this.panelPreviewText.Controls.Add(this.panelPreviewRichTextBox);
            this.panelPreviewText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPreviewText.Location = new System.Drawing.Point(0, 0);
            this.panelPreviewText.Name = "panelPreviewText";
            this.panelPreviewText.Size = new System.Drawing.Size(136, 158);
            this.panelPreviewText.TabIndex = 0;
            // 
            // panelPreviewRichTextBox
            // 
            this.panelPreviewRichTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.panelPreviewRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPreviewRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.panelPreviewRichTextBox.Name = "panelPreviewRichTextBox";
            this.panelPreviewRichTextBox.Size = new System.Drawing.Size(136, 158);
            this.panelPreviewRichTextBox.TabIndex = 0;
            // 
            // panelPreviewScreen
            // 
            this.panelPreviewScreen.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelPreviewScreen.Controls.Add(this.labelPreviewItemRotating);
            this.panelPreviewScreen.Controls.Add(this.pictureBoxPreviewVideoIcon);
            this.panelPreviewScreen.Controls.Add(this.pictureBoxPreviewMusicIcon);
            this.panelPreviewScreen.Controls.Add(this.panelPreviewHolder);
            this.panelPreviewScreen.Controls.Add(this.panelPreviewBack);
            this.panelPreviewScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPreviewScreen.Location = new System.Drawing.Point(0, 0);
            this.panelPreviewScreen.Name = "panelPreviewScreen";
            this.panelPreviewScreen.Size = new System.Drawing.Size(194, 158);
            this.panelPreviewScreen.TabIndex = 0;
            this.panelPreviewScreen.Resize += new System.EventHandler(this.panelPreviewScreen_Resize);
            // 
            // labelPreviewItemRotating
            // 
            this.labelPreviewItemRotating.AutoSize = true;
            this.labelPreviewItemRotating.BackColor = System.Drawing.Color.LemonChiffon;
            this.labelPreviewItemRotating.Location = new System.Drawing.Point(4, 134);
            this.labelPreviewItemRotating.Name = "labelPreviewItemRotating";
            this.labelPreviewItemRotating.TabIndex = 0;
            this.labelPreviewItemRotating.Text = "";
            this.labelPreviewItemRotating.Visible = false;
            // 
            // pictureBoxPreviewVideoIcon
            // 
            this.pictureBoxPreviewVideoIcon.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPreviewVideoIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPreviewVideoIcon.Image")));
            this.pictureBoxPreviewVideoIcon.Location = new System.Drawing.Point(172, 136);
            this.pictureBoxPreviewVideoIcon.Name = "pictureBoxPreviewVideoIcon";
            this.pictureBoxPreviewVideoIcon.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxPreviewVideoIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPreviewVideoIcon.TabIndex = 1;
            this.pictureBoxPreviewVideoIcon.TabStop = false;
            this.pictureBoxPreviewVideoIcon.Visible = false;
            // 
            // pictureBoxPreviewMusicIcon
            // 
            this.pictureBoxPreviewMusicIcon.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPreviewMusicIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPreviewMusicIcon.Image")));
            this.pictureBoxPreviewMusicIcon.Location = new System.Drawing.Point(172, 136);
            this.pictureBoxPreviewMusicIcon.Name = "pictureBoxPreviewMusicIcon";
            this.pictureBoxPreviewMusicIcon.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxPreviewMusicIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPreviewMusicIcon.TabIndex = 2;
            this.pictureBoxPreviewMusicIcon.TabStop = false;
            this.pictureBoxPreviewMusicIcon.Visible = false;
            // 
            // panelPreviewHolder
            // 
            this.panelPreviewHolder.BackColor = System.Drawing.Color.Black;
            this.panelPreviewHolder.Location = new System.Drawing.Point(10, 21);
            this.panelPreviewHolder.Name = "panelPreviewHolder";
            this.panelPreviewHolder.Size = new System.Drawing.Size(170, 96);
            this.panelPreviewHolder.TabIndex = 3;
            // 
            // panelPreviewBack
            // 
            this.panelPreviewBack.BackColor = System.Drawing.Color.DimGray;
            this.panelPreviewBack.Location = new System.Drawing.Point(14, 25);
            this.panelPreviewBack.Name = "panelPreviewBack";
            this.panelPreviewBack.Size = new System.Drawing.Size(170, 96);
            this.panelPreviewBack.TabIndex = 4;
            // 
            // panelPreviewNavigateButtons
            // 
            this.panelPreviewNavigateButtons.Controls.Add(this.panelPreviewVerseButtons);
            this.panelPreviewNavigateButtons.Controls.Add(this.panel16);
            this.panelPreviewNavigateButtons.Controls.Add(this.panelPreviewNavigateUpDown);
            this.panelPreviewNavigateButtons.Controls.Add(this.panelPreviewNavigatePlaceHolder);
            this.panelPreviewNavigateButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPreviewNavigateButtons.Location = new System.Drawing.Point(0, 203);
            this.panelPreviewNavigateButtons.Name = "panelPreviewNavigateButtons";
            this.panelPreviewNavigateButtons.Size = new System.Drawing.Size(334, 47);
            this.panelPreviewNavigateButtons.TabIndex = 1;
            // 
            // panelPreviewVerseButtons
            // 
            this.panelPreviewVerseButtons.Controls.Add(this.toolStripPreviewVerseButtons);
            this.panelPreviewVerseButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPreviewVerseButtons.Location = new System.Drawing.Point(2, 0);
            this.panelPreviewVerseButtons.Name = "panelPreviewVerseButtons";
            this.panelPreviewVerseButtons.Size = new System.Drawing.Size(233, 47);
            this.panelPreviewVerseButtons.TabIndex = 0;
            // 
            // toolStripPreviewVerseButtons
            // 
            this.toolStripPreviewVerseButtons.AutoSize = false;
            this.toolStripPreviewVerseButtons.CanOverflow = false;
            this.toolStripPreviewVerseButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripPreviewVerseButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPreviewVerseButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPreviewVerse1,
            this.toolStripButtonPreviewVerse2,
            this.toolStripButtonPreviewVerse3,
            this.toolStripButtonPreviewVerse4,
            this.toolStripButtonPreviewVerse5,
            this.toolStripButtonPreviewVerse6,
            this.toolStripButtonPreviewVerse7,
            this.toolStripButtonPreviewVerse8,
            this.toolStripButtonPreviewVerse9,
            this.toolStripButtonPreviewVerseIntro,
            this.toolStripButtonPreviewVersePreChorus,
            this.toolStripButtonPreviewVersePreChorus2,
            this.toolStripButtonPreviewVersePreChorus3,
            this.toolStripButtonPreviewVersePreChorus4,
            this.toolStripButtonPreviewVerseChorus,
            this.toolStripButtonPreviewVerseChorus2,
            this.toolStripButtonPreviewVerseChorus3,
            this.toolStripButtonPreviewVerseChorus4,
            this.toolStripButtonPreviewVerseBridge,
            this.toolStripButtonPreviewVerseBridge2,
            this.toolStripButtonPreviewVerseBridge3,
            this.toolStripButtonPreviewVerseBridge4,
            this.toolStripButtonPreviewVerseTag,
            this.toolStripButtonPreviewVerseEnding});
            this.toolStripPreviewVerseButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripPreviewVerseButtons.Location = new System.Drawing.Point(0, 0);
            this.toolStripPreviewVerseButtons.Name = "toolStripPreviewVerseButtons";
            this.toolStripPreviewVerseButtons.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripPreviewVerseButtons.Size = new System.Drawing.Size(233, 47);
            this.toolStripPreviewVerseButtons.TabIndex = 0;
            // 
            // toolStripButtonPreviewVerse1
            // 
            this.toolStripButtonPreviewVerse1.AutoSize = false;
            this.toolStripButtonPreviewVerse1.AutoToolTip = false;
            this.toolStripButtonPreviewVerse1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerse1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerse1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerse1.Name = "toolStripButtonPreviewVerse1";
            this.toolStripButtonPreviewVerse1.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerse1.Text = "1";
            // 
            // toolStripButtonPreviewVerse2
            // 
            this.toolStripButtonPreviewVerse2.AutoSize = false;
            this.toolStripButtonPreviewVerse2.AutoToolTip = false;
            this.toolStripButtonPreviewVerse2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerse2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerse2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerse2.Name = "toolStripButtonPreviewVerse2";
            this.toolStripButtonPreviewVerse2.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerse2.Text = "2";
            // 
            // toolStripButtonPreviewVerse3
            // 
            this.toolStripButtonPreviewVerse3.AutoSize = false;
            this.toolStripButtonPreviewVerse3.AutoToolTip = false;
            this.toolStripButtonPreviewVerse3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerse3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerse3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerse3.Name = "toolStripButtonPreviewVerse3";
            this.toolStripButtonPreviewVerse3.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerse3.Text = "3";
            // 
            // toolStripButtonPreviewVerse4
            // 
            this.toolStripButtonPreviewVerse4.AutoSize = false;
            this.toolStripButtonPreviewVerse4.AutoToolTip = false;
            this.toolStripButtonPreviewVerse4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerse4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerse4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerse4.Name = "toolStripButtonPreviewVerse4";
            this.toolStripButtonPreviewVerse4.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerse4.Text = "4";
            // 
            // toolStripButtonPreviewVerse5
            // 
            this.toolStripButtonPreviewVerse5.AutoSize = false;
            this.toolStripButtonPreviewVerse5.AutoToolTip = false;
            this.toolStripButtonPreviewVerse5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerse5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerse5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerse5.Name = "toolStripButtonPreviewVerse5";
            this.toolStripButtonPreviewVerse5.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerse5.Text = "5";
            // 
            // toolStripButtonPreviewVerse6
            // 
            this.toolStripButtonPreviewVerse6.AutoSize = false;
            this.toolStripButtonPreviewVerse6.AutoToolTip = false;
            this.toolStripButtonPreviewVerse6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerse6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerse6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerse6.Name = "toolStripButtonPreviewVerse6";
            this.toolStripButtonPreviewVerse6.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerse6.Text = "6";
            // 
            // toolStripButtonPreviewVerse7
            // 
            this.toolStripButtonPreviewVerse7.AutoSize = false;
            this.toolStripButtonPreviewVerse7.AutoToolTip = false;
            this.toolStripButtonPreviewVerse7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerse7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerse7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerse7.Name = "toolStripButtonPreviewVerse7";
            this.toolStripButtonPreviewVerse7.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerse7.Text = "7";
            // 
            // toolStripButtonPreviewVerse8
            // 
            this.toolStripButtonPreviewVerse8.AutoSize = false;
            this.toolStripButtonPreviewVerse8.AutoToolTip = false;
            this.toolStripButtonPreviewVerse8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerse8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerse8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerse8.Name = "toolStripButtonPreviewVerse8";
            this.toolStripButtonPreviewVerse8.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerse8.Text = "8";
            // 
            // toolStripButtonPreviewVerse9
            // 
            this.toolStripButtonPreviewVerse9.AutoSize = false;
            this.toolStripButtonPreviewVerse9.AutoToolTip = false;
            this.toolStripButtonPreviewVerse9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerse9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerse9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerse9.Name = "toolStripButtonPreviewVerse9";
            this.toolStripButtonPreviewVerse9.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerse9.Text = "9";
            // 
            // toolStripButtonPreviewVerseIntro
            // 
            this.toolStripButtonPreviewVerseIntro.AutoSize = false;
            this.toolStripButtonPreviewVerseIntro.AutoToolTip = false;
            this.toolStripButtonPreviewVerseIntro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerseIntro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerseIntro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerseIntro.Name = "toolStripButtonPreviewVerseIntro";
            this.toolStripButtonPreviewVerseIntro.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerseIntro.Text = "i";
            // 
            // toolStripButtonPreviewVersePreChorus
            // 
            this.toolStripButtonPreviewVersePreChorus.AutoSize = false;
            this.toolStripButtonPreviewVersePreChorus.AutoToolTip = false;
            this.toolStripButtonPreviewVersePreChorus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVersePreChorus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVersePreChorus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVersePreChorus.Name = "toolStripButtonPreviewVersePreChorus";
            this.toolStripButtonPreviewVersePreChorus.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVersePreChorus.Text = "p";
            // 
            // toolStripButtonPreviewVersePreChorus2
            // 
            this.toolStripButtonPreviewVersePreChorus2.AutoSize = false;
            this.toolStripButtonPreviewVersePreChorus2.AutoToolTip = false;
            this.toolStripButtonPreviewVersePreChorus2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVersePreChorus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVersePreChorus2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVersePreChorus2.Name = "toolStripButtonPreviewVersePreChorus2";
            this.toolStripButtonPreviewVersePreChorus2.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVersePreChorus2.Text = "p2";
            // 
            // toolStripButtonPreviewVersePreChorus3
            // 
            this.toolStripButtonPreviewVersePreChorus3.AutoSize = false;
            this.toolStripButtonPreviewVersePreChorus3.AutoToolTip = false;
            this.toolStripButtonPreviewVersePreChorus3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVersePreChorus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVersePreChorus3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVersePreChorus3.Name = "toolStripButtonPreviewVersePreChorus3";
            this.toolStripButtonPreviewVersePreChorus3.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVersePreChorus3.Text = "p3";
            // 
            // toolStripButtonPreviewVersePreChorus4
            // 
            this.toolStripButtonPreviewVersePreChorus4.AutoSize = false;
            this.toolStripButtonPreviewVersePreChorus4.AutoToolTip = false;
            this.toolStripButtonPreviewVersePreChorus4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVersePreChorus4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVersePreChorus4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVersePreChorus4.Name = "toolStripButtonPreviewVersePreChorus4";
            this.toolStripButtonPreviewVersePreChorus4.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVersePreChorus4.Text = "p4";
            // 
            // toolStripButtonPreviewVerseChorus
            // 
            this.toolStripButtonPreviewVerseChorus.AutoSize = false;
            this.toolStripButtonPreviewVerseChorus.AutoToolTip = false;
            this.toolStripButtonPreviewVerseChorus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerseChorus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerseChorus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerseChorus.Name = "toolStripButtonPreviewVerseChorus";
            this.toolStripButtonPreviewVerseChorus.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerseChorus.Text = "c";
            // 
            // toolStripButtonPreviewVerseChorus2
            // 
            this.toolStripButtonPreviewVerseChorus2.AutoSize = false;
            this.toolStripButtonPreviewVerseChorus2.AutoToolTip = false;
            this.toolStripButtonPreviewVerseChorus2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerseChorus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerseChorus2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerseChorus2.Name = "toolStripButtonPreviewVerseChorus2";
            this.toolStripButtonPreviewVerseChorus2.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerseChorus2.Text = "c2";
            // 
            // toolStripButtonPreviewVerseChorus3
            // 
            this.toolStripButtonPreviewVerseChorus3.AutoSize = false;
            this.toolStripButtonPreviewVerseChorus3.AutoToolTip = false;
            this.toolStripButtonPreviewVerseChorus3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerseChorus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerseChorus3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerseChorus3.Name = "toolStripButtonPreviewVerseChorus3";
            this.toolStripButtonPreviewVerseChorus3.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerseChorus3.Text = "c3";
            // 
            // toolStripButtonPreviewVerseChorus4
            // 
            this.toolStripButtonPreviewVerseChorus4.AutoSize = false;
            this.toolStripButtonPreviewVerseChorus4.AutoToolTip = false;
            this.toolStripButtonPreviewVerseChorus4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerseChorus4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerseChorus4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerseChorus4.Name = "toolStripButtonPreviewVerseChorus4";
            this.toolStripButtonPreviewVerseChorus4.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerseChorus4.Text = "c4";
            // 
            // toolStripButtonPreviewVerseBridge
            // 
            this.toolStripButtonPreviewVerseBridge.AutoSize = false;
            this.toolStripButtonPreviewVerseBridge.AutoToolTip = false;
            this.toolStripButtonPreviewVerseBridge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerseBridge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerseBridge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerseBridge.Name = "toolStripButtonPreviewVerseBridge";
            this.toolStripButtonPreviewVerseBridge.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerseBridge.Text = "b";
            // 
            // toolStripButtonPreviewVerseBridge2
            // 
            this.toolStripButtonPreviewVerseBridge2.AutoSize = false;
            this.toolStripButtonPreviewVerseBridge2.AutoToolTip = false;
            this.toolStripButtonPreviewVerseBridge2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerseBridge2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerseBridge2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerseBridge2.Name = "toolStripButtonPreviewVerseBridge2";
            this.toolStripButtonPreviewVerseBridge2.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerseBridge2.Text = "b2";
            // 
            // toolStripButtonPreviewVerseBridge3
            // 
            this.toolStripButtonPreviewVerseBridge3.AutoSize = false;
            this.toolStripButtonPreviewVerseBridge3.AutoToolTip = false;
            this.toolStripButtonPreviewVerseBridge3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerseBridge3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerseBridge3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerseBridge3.Name = "toolStripButtonPreviewVerseBridge3";
            this.toolStripButtonPreviewVerseBridge3.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerseBridge3.Text = "b3";
            // 
            // toolStripButtonPreviewVerseBridge4
            // 
            this.toolStripButtonPreviewVerseBridge4.AutoSize = false;
            this.toolStripButtonPreviewVerseBridge4.AutoToolTip = false;
            this.toolStripButtonPreviewVerseBridge4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerseBridge4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerseBridge4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerseBridge4.Name = "toolStripButtonPreviewVerseBridge4";
            this.toolStripButtonPreviewVerseBridge4.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerseBridge4.Text = "b4";
            // 
            // toolStripButtonPreviewVerseTag
            // 
            this.toolStripButtonPreviewVerseTag.AutoSize = false;
            this.toolStripButtonPreviewVerseTag.AutoToolTip = false;
            this.toolStripButtonPreviewVerseTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerseTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerseTag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerseTag.Name = "toolStripButtonPreviewVerseTag";
            this.toolStripButtonPreviewVerseTag.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerseTag.Text = "t";
            // 
            // toolStripButtonPreviewVerseEnding
            // 
            this.toolStripButtonPreviewVerseEnding.AutoSize = false;
            this.toolStripButtonPreviewVerseEnding.AutoToolTip = false;
            this.toolStripButtonPreviewVerseEnding.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewVerseEnding.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewVerseEnding.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewVerseEnding.Name = "toolStripButtonPreviewVerseEnding";
            this.toolStripButtonPreviewVerseEnding.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonPreviewVerseEnding.Text = "e";
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel16.Location = new System.Drawing.Point(235, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(3, 47);
            this.panel16.TabIndex = 1;
            // 
            // panelPreviewNavigateUpDown
            // 
            this.panelPreviewNavigateUpDown.Controls.Add(this.toolStripPreviewNavigateButtons);
            this.panelPreviewNavigateUpDown.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPreviewNavigateUpDown.Location = new System.Drawing.Point(238, 0);
            this.panelPreviewNavigateUpDown.Name = "panelPreviewNavigateUpDown";
            this.panelPreviewNavigateUpDown.Size = new System.Drawing.Size(96, 47);
            this.panelPreviewNavigateUpDown.TabIndex = 2;
            // 
            // toolStripPreviewNavigateButtons
            // 
            this.toolStripPreviewNavigateButtons.AutoSize = false;
            this.toolStripPreviewNavigateButtons.CanOverflow = false;
            this.toolStripPreviewNavigateButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripPreviewNavigateButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPreviewNavigateButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPreviewItemUp,
            this.toolStripButtonPreviewItemDown,
            this.toolStripButtonPreviewSlideUp,
            this.toolStripButtonPreviewSlideDown,
            this.toolStripButton1});
            this.toolStripPreviewNavigateButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripPreviewNavigateButtons.Location = new System.Drawing.Point(0, 11);
            this.toolStripPreviewNavigateButtons.Name = "toolStripPreviewNavigateButtons";
            this.toolStripPreviewNavigateButtons.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripPreviewNavigateButtons.Size = new System.Drawing.Size(96, 25);
            this.toolStripPreviewNavigateButtons.TabIndex = 0;
            // 
            // toolStripButtonPreviewItemUp
            // 
            this.toolStripButtonPreviewItemUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPreviewItemUp.Image = global::Veldatra.Properties.Resources.blueup;
            this.toolStripButtonPreviewItemUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewItemUp.Name = "toolStripButtonPreviewItemUp";
            this.toolStripButtonPreviewItemUp.AutoSize = false;
            this.toolStripButtonPreviewItemUp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPreviewItemUp.Text = "toolStripButtonPreviewItemUp";
            this.toolStripButtonPreviewItemUp.ToolTipText = "Previous Item";
            this.toolStripButtonPreviewItemUp.Click += new System.EventHandler(this.PreviewNavigate_Click);
            // 
            // toolStripButtonPreviewItemDown
            // 
            this.toolStripButtonPreviewItemDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPreviewItemDown.Image = global::Veldatra.Properties.Resources.bluedown;
            this.toolStripButtonPreviewItemDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewItemDown.Name = "toolStripButtonPreviewItemDown";
            this.toolStripButtonPreviewItemDown.AutoSize = false;
            this.toolStripButtonPreviewItemDown.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPreviewItemDown.Text = "toolStripButtonPreviewItemDown";
            this.toolStripButtonPreviewItemDown.ToolTipText = "Next Item";
            this.toolStripButtonPreviewItemDown.Click += new System.EventHandler(this.PreviewNavigate_Click);
            // 
            // toolStripButtonPreviewSlideUp
            // 
            this.toolStripButtonPreviewSlideUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPreviewSlideUp.Image = global::Veldatra.Properties.Resources.greenup;
            this.toolStripButtonPreviewSlideUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewSlideUp.Name = "toolStripButtonPreviewSlideUp";
            this.toolStripButtonPreviewSlideUp.AutoSize = false;
            this.toolStripButtonPreviewSlideUp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPreviewSlideUp.Text = "toolStripButtonPreviewSlideUp";
            this.toolStripButtonPreviewSlideUp.ToolTipText = "Previous Slide";
            this.toolStripButtonPreviewSlideUp.Click += new System.EventHandler(this.PreviewNavigate_Click);
            // 
            // toolStripButtonPreviewSlideDown
            // 
            this.toolStripButtonPreviewSlideDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPreviewSlideDown.Image = global::Veldatra.Properties.Resources.greendown;
            this.toolStripButtonPreviewSlideDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewSlideDown.Name = "toolStripButtonPreviewSlideDown";
            this.toolStripButtonPreviewSlideDown.AutoSize = false;
            this.toolStripButtonPreviewSlideDown.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPreviewSlideDown.Text = "toolStripButtonPreviewSlideDown";
            this.toolStripButtonPreviewSlideDown.ToolTipText = "Next Slide";
            this.toolStripButtonPreviewSlideDown.Click += new System.EventHandler(this.PreviewNavigate_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            // 
            // panelPreviewNavigatePlaceHolder
            // 
            this.panelPreviewNavigatePlaceHolder.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPreviewNavigatePlaceHolder.Location = new System.Drawing.Point(0, 0);
            this.panelPreviewNavigatePlaceHolder.Name = "panelPreviewNavigatePlaceHolder";
            this.panelPreviewNavigatePlaceHolder.Size = new System.Drawing.Size(2, 47);
            this.panelPreviewNavigatePlaceHolder.TabIndex = 3;
            // 
            // panelPreviewTop
            // 
            this.panelPreviewTop.Controls.Add(this.PreviewPanelDisplayName);
            this.panelPreviewTop.Controls.Add(this.panelPreviewTopRight);
            this.panelPreviewTop.Controls.Add(this.panel7);
            this.panelPreviewTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPreviewTop.Location = new System.Drawing.Point(0, 20);
            this.panelPreviewTop.Name = "panelPreviewTop";
            this.panelPreviewTop.Size = new System.Drawing.Size(334, 25);
            this.panelPreviewTop.TabIndex = 2;
            this.panelPreviewTop.Resize += new System.EventHandler(this.panelPreviewTop_Resize);
            // 
            // PreviewPanelDisplayName
            // 
            this.PreviewPanelDisplayName.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader15});
            this.PreviewPanelDisplayName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewPanelDisplayName.FullRowSelect = true;
            this.PreviewPanelDisplayName.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.PreviewPanelDisplayName.HideSelection = false;
            this.PreviewPanelDisplayName.Location = new System.Drawing.Point(0, 0);
            this.PreviewPanelDisplayName.MultiSelect = false;
            this.PreviewPanelDisplayName.Name = "PreviewPanelDisplayName";
            this.PreviewPanelDisplayName.Scrollable = false;
            this.PreviewPanelDisplayName.Size = new System.Drawing.Size(230, 25);
            this.PreviewPanelDisplayName.TabIndex = 0;
            this.PreviewPanelDisplayName.UseCompatibleStateImageBehavior = false;
            this.PreviewPanelDisplayName.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Width = 225;
            // 
            // panelPreviewTopRight
            // 
            this.panelPreviewTopRight.Controls.Add(this.toolStripPreviewOutputButtons);
            this.panelPreviewTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPreviewTopRight.Location = new System.Drawing.Point(230, 0);
            this.panelPreviewTopRight.Name = "panelPreviewTopRight";
            this.panelPreviewTopRight.Size = new System.Drawing.Size(104, 25);
            this.panelPreviewTopRight.TabIndex = 1;
            // 
            // toolStripPreviewOutputButtons
            // 
            this.toolStripPreviewOutputButtons.AutoSize = false;
            this.toolStripPreviewOutputButtons.CanOverflow = false;
            this.toolStripPreviewOutputButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripPreviewOutputButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPreviewOutputButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPreviewToLive,
            this.toolStripSeparator29,
            this.toolStripButtonPreviewToOutput,
            this.toolStripButtonPreviewToOutputMoveNext});
            this.toolStripPreviewOutputButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripPreviewOutputButtons.Location = new System.Drawing.Point(0, 0);
            this.toolStripPreviewOutputButtons.Name = "toolStripPreviewOutputButtons";
            this.toolStripPreviewOutputButtons.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripPreviewOutputButtons.Size = new System.Drawing.Size(104, 25);
            this.toolStripPreviewOutputButtons.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(2, 25);
            this.panel7.TabIndex = 2;
            // 
            // toolStripButtonPreviewToLive
            // 
            this.toolStripButtonPreviewToLive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPreviewToLive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonPreviewToLive.Name = "toolStripButtonPreviewToLive";
            this.toolStripButtonPreviewToLive.Size = new System.Drawing.Size(36, 22);
            this.toolStripButtonPreviewToLive.Text = "LIVE";
            this.toolStripButtonPreviewToLive.ToolTipText = "Copy to Output and Start Live Screen";
            this.toolStripButtonPreviewToLive.Click += new System.EventHandler(this.toolStripButtonPreviewToLive_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonPreviewToOutput
            // 
            this.toolStripButtonPreviewToOutput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPreviewToOutput.Image = global::Veldatra.Properties.Resources.multi_arrowr;
            this.toolStripButtonPreviewToOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewToOutput.Name = "toolStripButtonPreviewToOutput";
            this.toolStripButtonPreviewToOutput.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPreviewToOutput.Text = "toolStripButtonPreviewToOutput";
            this.toolStripButtonPreviewToOutput.ToolTipText = "Copy to Output";
            this.toolStripButtonPreviewToOutput.Click += new System.EventHandler(this.toolStripButtonPreviewToOutput_Click);
            // 
            // toolStripButtonPreviewToOutputMoveNext
            // 
            this.toolStripButtonPreviewToOutputMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPreviewToOutputMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPreviewToOutputMoveNext.Image")));
            this.toolStripButtonPreviewToOutputMoveNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPreviewToOutputMoveNext.Name = "toolStripButtonPreviewToOutputMoveNext";
            this.toolStripButtonPreviewToOutputMoveNext.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPreviewToOutputMoveNext.Text = "toolStripButtonPreviewToOutputMoveNext";
            this.toolStripButtonPreviewToOutputMoveNext.ToolTipText = "Copy to Output and Preview Next Schedule Item";
            this.toolStripButtonPreviewToOutputMoveNext.Click += new System.EventHandler(this.toolStripButtonPreviewToOutputMoveNext_Click);
            // 
            // panelMainPreview
            // 
            this.panelMainPreview.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelMainPreview.Controls.Add(this.labelMainPreview);
            this.panelMainPreview.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMainPreview.Location = new System.Drawing.Point(0, 0);
            this.panelMainPreview.Name = "panelMainPreview";
            this.panelMainPreview.Size = new System.Drawing.Size(334, 20);
            this.panelMainPreview.TabIndex = 3;
            // 
            // labelMainPreview
            // 
            this.labelMainPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMainPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMainPreview.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelMainPreview.Location = new System.Drawing.Point(0, 0);
            this.labelMainPreview.Name = "labelMainPreview";
            this.labelMainPreview.Size = new System.Drawing.Size(334, 20);
            this.labelMainPreview.TabIndex = 0;
            this.labelMainPreview.Text = "Preview";
            this.labelMainPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControlPreview
            // 
            this.tabControlPreview.Controls.Add(this.tabPreviewImages);
            this.tabControlPreview.Controls.Add(this.tabPreviewSettings);
            this.tabControlPreview.Controls.Add(this.tabPreviewInformation);
            this.tabControlPreview.Controls.Add(this.tabPreviewMulticastServer);
            this.tabControlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPreview.Location = new System.Drawing.Point(0, 0);
            this.tabControlPreview.Name = "tabControlPreview";
            this.tabControlPreview.SelectedIndex = 0;
            this.tabControlPreview.Size = new System.Drawing.Size(334, 309);
            this.tabControlPreview.TabIndex = 0;
            this.tabControlPreview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabControlPreview_MouseUp);
            // 
            // tabPreviewImages
            // 
            this.tabPreviewImages.BackColor = System.Drawing.SystemColors.Control;
            this.tabPreviewImages.Controls.Add(this.flowLayoutImages);
            this.tabPreviewImages.Controls.Add(this.panelImagesTop);
            this.tabPreviewImages.Location = new System.Drawing.Point(4, 22);
            this.tabPreviewImages.Name = "tabPreviewImages";
            this.tabPreviewImages.Padding = new System.Windows.Forms.Padding(0);
            this.tabPreviewImages.Size = new System.Drawing.Size(326, 283);
            this.tabPreviewImages.TabIndex = 0;
            this.tabPreviewImages.Tag = "I";
            this.tabPreviewImages.Text = "Images";
            // 
            // flowLayoutImages
            // 
            this.flowLayoutImages.AllowDrop = true;
            this.flowLayoutImages.AutoScroll = true;
            this.flowLayoutImages.BackColor = System.Drawing.SystemColors.Window;
            this.flowLayoutImages.ContextMenuStrip = this.CMenuImages;
            this.flowLayoutImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutImages.Location = new System.Drawing.Point(0, 27);
            this.flowLayoutImages.Name = "flowLayoutImages";
            this.flowLayoutImages.Size = new System.Drawing.Size(326, 256);
            this.flowLayoutImages.TabIndex = 0;
            this.flowLayoutImages.DragDrop += new System.Windows.Forms.DragEventHandler(this.flowLayoutImages_DragDrop);
            this.flowLayoutImages.DragEnter += new System.Windows.Forms.DragEventHandler(this.flowLayoutImages_DragEnter);
            // 
            // panelImagesTop
            // 
            this.panelImagesTop.Controls.Add(this.labelImagesHeading);
            this.panelImagesTop.Controls.Add(this.ImagesFolder);
            this.panelImagesTop.Controls.Add(this.panelImage1);
            this.panelImagesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelImagesTop.Location = new System.Drawing.Point(0, 0);
            this.panelImagesTop.Name = "panelImagesTop";
            this.panelImagesTop.Size = new System.Drawing.Size(326, 27);
            this.panelImagesTop.TabIndex = 1;
            // 
            // labelImagesHeading
            // 
            this.labelImagesHeading.AutoSize = true;
            this.labelImagesHeading.Location = new System.Drawing.Point(3, 6);
            this.labelImagesHeading.Name = "labelImagesHeading";
            this.labelImagesHeading.TabIndex = 0;
            this.labelImagesHeading.Text = "";
            // 
            // ImagesFolder
            // 
            this.ImagesFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ImagesFolder.DropDownWidth = 250;
            this.ImagesFolder.FormattingEnabled = true;
            this.ImagesFolder.Location = new System.Drawing.Point(3, 3);
            this.ImagesFolder.MaxDropDownItems = 20;
            this.ImagesFolder.Name = "ImagesFolder";
            this.ImagesFolder.Size = new System.Drawing.Size(240, 21);
            this.ImagesFolder.TabIndex = 1;
            this.ImagesFolder.SelectedIndexChanged += new System.EventHandler(this.ImagesFolder_SelectedIndexChanged);
            // 
            // panelImage1
            // 
            this.panelImage1.Controls.Add(this.toolStripImage1);
            this.panelImage1.Location = new System.Drawing.Point(246, 2);
            this.panelImage1.Name = "panelImage1";
            this.panelImage1.Size = new System.Drawing.Size(76, 23);
            this.panelImage1.TabIndex = 2;
            // 
            // toolStripImage1
            // 
            this.toolStripImage1.AutoSize = false;
            this.toolStripImage1.CanOverflow = false;
            this.toolStripImage1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripImage1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripImage1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Image_Import,
            this.Image_OpenFolder,
            this.Image_Refresh});
            this.toolStripImage1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripImage1.Location = new System.Drawing.Point(0, -1);
            this.toolStripImage1.Name = "toolStripImage1";
            this.toolStripImage1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripImage1.Size = new System.Drawing.Size(76, 25);
            this.toolStripImage1.TabIndex = 0;
            // 
            // Image_Import
            // 
            this.Image_Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Image_Import.Image = ((System.Drawing.Image)(resources.GetObject("Image_Import.Image")));
            this.Image_Import.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Image_Import.Name = "Image_Import";
            this.Image_Import.Size = new System.Drawing.Size(23, 22);
            this.Image_Import.Text = "Import An Image";
            this.Image_Import.Click += new System.EventHandler(this.Image_Import_Click);
            // 
            // Image_OpenFolder
            // 
            this.Image_OpenFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Image_OpenFolder.Image = global::Veldatra.Properties.Resources.folder2;
            this.Image_OpenFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Image_OpenFolder.Name = "Image_OpenFolder";
            this.Image_OpenFolder.Size = new System.Drawing.Size(23, 22);
            this.Image_OpenFolder.Text = "OpenFolder";
            this.Image_OpenFolder.ToolTipText = "Open Folder";
            this.Image_OpenFolder.Click += new System.EventHandler(this.Image_OpenFolder_Click);
            // 
            // Image_Refresh
            // 
            this.Image_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Image_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Image_Refresh.Image")));
            this.Image_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Image_Refresh.Name = "Image_Refresh";
            this.Image_Refresh.Size = new System.Drawing.Size(23, 22);
            this.Image_Refresh.Text = "Refresh";
            this.Image_Refresh.ToolTipText = "Refresh";
            this.Image_Refresh.Click += new System.EventHandler(this.Image_Refresh_Click);
            // 
            // CMenuImages
            // 
            this.CMenuImages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMenuImages_AddItem,
            this.CMenuImages_AddScheduleDefault,
            this.toolStripSeparator35,
            this.CMenuImages_Refresh});
            this.CMenuImages.Name = "CMenuImages";
            this.CMenuImages.Size = new System.Drawing.Size(221, 76);
            // 
            // CMenuImages_AddItem
            // 
            this.CMenuImages_AddItem.Name = "CMenuImages_AddItem";
            this.CMenuImages_AddItem.Size = new System.Drawing.Size(220, 22);
            this.CMenuImages_AddItem.Text = "&Add to Item";
            this.CMenuImages_AddItem.Click += new System.EventHandler(this.CMenuImages_AddItem_Click);
            // 
            // CMenuImages_AddScheduleDefault
            // 
            this.CMenuImages_AddScheduleDefault.Name = "CMenuImages_AddScheduleDefault";
            this.CMenuImages_AddScheduleDefault.Size = new System.Drawing.Size(220, 22);
            this.CMenuImages_AddScheduleDefault.Text = "&Add to Schedule Default";
            this.CMenuImages_AddScheduleDefault.Click += new System.EventHandler(this.CMenuImages_AddScheduleDefault_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(177, 6);
            // 
            // CMenuImages_Refresh
            // 
            this.CMenuImages_Refresh.Name = "CMenuImages_Refresh";
            this.CMenuImages_Refresh.Size = new System.Drawing.Size(220, 22);
            this.CMenuImages_Refresh.Text = "&Refresh Images Lists";
            this.CMenuImages_Refresh.Click += new System.EventHandler(this.Image_Refresh_Click);
            // 
            // tabPreviewSettings
            // 
            this.tabPreviewSettings.BackColor = System.Drawing.SystemColors.Control;
            this.tabPreviewSettings.Controls.Add(this.IndLayoutPanel);
            this.tabPreviewSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPreviewSettings.Name = "tabPreviewSettings";
            this.tabPreviewSettings.Padding = new System.Windows.Forms.Padding(0);
            this.tabPreviewSettings.Size = new System.Drawing.Size(326, 283);
            this.tabPreviewSettings.TabIndex = 1;
            this.tabPreviewSettings.Tag = "S";
            this.tabPreviewSettings.Text = "Settings";
            // 
            // IndLayoutPanel
            // 
            this.IndLayoutPanel.AutoScroll = true;
            this.IndLayoutPanel.Controls.Add(this.Ind_checkBox);
            this.IndLayoutPanel.Controls.Add(this.IndgroupBox1);
            this.IndLayoutPanel.Controls.Add(this.IndgroupBox2);
            this.IndLayoutPanel.Controls.Add(this.IndgroupBox3);
            this.IndLayoutPanel.Controls.Add(this.IndgroupBox4);
            this.IndLayoutPanel.Controls.Add(this.IndgroupBox5);
            this.IndLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IndLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.IndLayoutPanel.Name = "IndLayoutPanel";
            this.IndLayoutPanel.Size = new System.Drawing.Size(326, 283);
            this.IndLayoutPanel.TabIndex = 0;
            // 
            // Ind_checkBox
            // 
            this.Ind_checkBox.AutoSize = true;
            this.Ind_checkBox.Location = new System.Drawing.Point(8, 4);
            this.Ind_checkBox.Name = "Ind_checkBox";
            this.Ind_checkBox.Size = new System.Drawing.Size(150, 17);
            this.Ind_checkBox.TabIndex = 0;
            this.Ind_checkBox.Text = "Use Individual Settings";
            this.Ind_checkBox.UseVisualStyleBackColor = true;
            this.Ind_checkBox.Click += new System.EventHandler(this.Ind_checkBox_Click);
            // 
            // IndgroupBox1
            // 
            this.IndgroupBox1.Controls.Add(this.panelIndTemplate);
            this.IndgroupBox1.Controls.Add(this.panelInd1);
            this.IndgroupBox1.Controls.Add(this.panelInd2);
            this.IndgroupBox1.Location = new System.Drawing.Point(3, 24);
            this.IndgroupBox1.Name = "IndgroupBox1";
            this.IndgroupBox1.Size = new System.Drawing.Size(308, 98);
            this.IndgroupBox1.TabIndex = 1;
            this.IndgroupBox1.TabStop = false;
            this.IndgroupBox1.Text = "Layout";
            // 
            // panelIndTemplate
            // 
            this.panelIndTemplate.Controls.Add(this.toolStripIndTemplates);
            this.panelIndTemplate.Location = new System.Drawing.Point(5, 16);
            this.panelIndTemplate.Name = "panelIndTemplate";
            this.panelIndTemplate.Size = new System.Drawing.Size(298, 24);
            this.panelIndTemplate.TabIndex = 0;
            // 
            // toolStripIndTemplates
            // 
            this.toolStripIndTemplates.AutoSize = false;
            this.toolStripIndTemplates.CanOverflow = false;
            this.toolStripIndTemplates.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripIndTemplates.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripIndTemplates.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_ApplyTemplate,
            this.Ind_RefreshTemplatesLists,
            this.Ind_SaveTemplate,
            this.Ind_OpenTemplatesFolder});
            this.toolStripIndTemplates.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripIndTemplates.Location = new System.Drawing.Point(0, -1);
            this.toolStripIndTemplates.Name = "toolStripIndTemplates";
            this.toolStripIndTemplates.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripIndTemplates.Size = new System.Drawing.Size(298, 25);
            this.toolStripIndTemplates.TabIndex = 0;
            // 
            // Ind_ApplyTemplate
            // 
            this.Ind_ApplyTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ind_ApplyTemplate.DropDownWidth = 250;
            this.Ind_ApplyTemplate.MaxDropDownItems = 20;
            this.Ind_ApplyTemplate.Name = "Ind_ApplyTemplate";
            this.Ind_ApplyTemplate.Size = new System.Drawing.Size(150, 25);
            this.Ind_ApplyTemplate.SelectedIndexChanged += new System.EventHandler(this.Ind_ApplyTemplate_SelectedIndexChanged);
            // 
            // Ind_RefreshTemplatesLists
            // 
            this.Ind_RefreshTemplatesLists.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_RefreshTemplatesLists.Image = ((System.Drawing.Image)(resources.GetObject("Ind_RefreshTemplatesLists.Image")));
            this.Ind_RefreshTemplatesLists.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_RefreshTemplatesLists.Name = "Ind_RefreshTemplatesLists";
            this.Ind_RefreshTemplatesLists.Size = new System.Drawing.Size(23, 22);
            this.Ind_RefreshTemplatesLists.Text = "RefreshTemplatesLists";
            this.Ind_RefreshTemplatesLists.ToolTipText = "Refresh";
            this.Ind_RefreshTemplatesLists.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // Ind_SaveTemplate
            // 
            this.Ind_SaveTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_SaveTemplate.Image = ((System.Drawing.Image)(resources.GetObject("Ind_SaveTemplate.Image")));
            this.Ind_SaveTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_SaveTemplate.Name = "Ind_SaveTemplate";
            this.Ind_SaveTemplate.Size = new System.Drawing.Size(23, 22);
            this.Ind_SaveTemplate.Text = "SaveTemplate";
            this.Ind_SaveTemplate.ToolTipText = "Save Settings as a Template";
            this.Ind_SaveTemplate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // Ind_OpenTemplatesFolder
            // 
            this.Ind_OpenTemplatesFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_OpenTemplatesFolder.Image = global::Veldatra.Properties.Resources.folder2;
            this.Ind_OpenTemplatesFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_OpenTemplatesFolder.Name = "Ind_OpenTemplatesFolder";
            this.Ind_OpenTemplatesFolder.Size = new System.Drawing.Size(23, 22);
            this.Ind_OpenTemplatesFolder.Text = "OpenTemplatesFolder";
            this.Ind_OpenTemplatesFolder.ToolTipText = "Open individual templates folder";
            this.Ind_OpenTemplatesFolder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // panelInd1
            // 
            this.panelInd1.Controls.Add(this.toolStripInd1);
            this.panelInd1.Location = new System.Drawing.Point(5, 42);
            this.panelInd1.Name = "panelInd1";
            this.panelInd1.Size = new System.Drawing.Size(298, 24);
            this.panelInd1.TabIndex = 1;
            // 
            // toolStripInd1
            // 
            this.toolStripInd1.AutoSize = false;
            this.toolStripInd1.CanOverflow = false;
            this.toolStripInd1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripInd1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripInd1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_Head,
            this.Ind_HeadAlign,
            this.Ind_Region,
            this.Ind_VAlign,
            this.Ind_Layout,
            this.Ind_Shadow,
            this.Ind_Outline});
            this.toolStripInd1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripInd1.Location = new System.Drawing.Point(0, -1);
            this.toolStripInd1.Name = "toolStripInd1";
            this.toolStripInd1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripInd1.Size = new System.Drawing.Size(298, 25);
            this.toolStripInd1.TabIndex = 0;
            // 
            // Ind_Head
            // 
            this.Ind_Head.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_Head.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_HeadNoTitles,
            this.Ind_HeadAllTitles,
            this.Ind_HeadFirstScreen,
            this.Ind_HeadNoTitlesAtAll});
            this.Ind_Head.Image = ((System.Drawing.Image)(resources.GetObject("Ind_Head.Image")));
            this.Ind_Head.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_Head.Name = "Ind_Head";
            this.Ind_Head.Size = new System.Drawing.Size(29, 22);
            this.Ind_Head.Tag = "3";
            this.Ind_Head.Text = "Head";
            this.Ind_Head.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_Head_DropDownItemClicked);
            // 
            // Ind_HeadNoTitles
            // 
            this.Ind_HeadNoTitles.Image = ((System.Drawing.Image)(resources.GetObject("Ind_HeadNoTitles.Image")));
            this.Ind_HeadNoTitles.Name = "Ind_HeadNoTitles";
            this.Ind_HeadNoTitles.Size = new System.Drawing.Size(200, 22);
            this.Ind_HeadNoTitles.Tag = "0";
            this.Ind_HeadNoTitles.Text = "No Headings";
            // 
            // Ind_HeadAllTitles
            // 
            this.Ind_HeadAllTitles.Image = ((System.Drawing.Image)(resources.GetObject("Ind_HeadAllTitles.Image")));
            this.Ind_HeadAllTitles.Name = "Ind_HeadAllTitles";
            this.Ind_HeadAllTitles.Size = new System.Drawing.Size(200, 22);
            this.Ind_HeadAllTitles.Tag = "1";
            this.Ind_HeadAllTitles.Text = "Show All Headings";
            // 
            // Ind_HeadFirstScreen
            // 
            this.Ind_HeadFirstScreen.Image = ((System.Drawing.Image)(resources.GetObject("Ind_HeadFirstScreen.Image")));
            this.Ind_HeadFirstScreen.Name = "Ind_HeadFirstScreen";
            this.Ind_HeadFirstScreen.Size = new System.Drawing.Size(200, 22);
            this.Ind_HeadFirstScreen.Tag = "2";
            this.Ind_HeadFirstScreen.Text = "Heading At First Screen Only";
            // 
            // Ind_HeadNoTitlesAtAll
            // 
            this.Ind_HeadNoTitlesAtAll.Image = ((System.Drawing.Image)(resources.GetObject("Ind_HeadNoTitlesAtAll.Image")));
            this.Ind_HeadNoTitlesAtAll.Name = "Ind_HeadNoTitlesAtAll";
            this.Ind_HeadNoTitlesAtAll.Size = new System.Drawing.Size(200, 22);
            this.Ind_HeadNoTitlesAtAll.Tag = "3";
            this.Ind_HeadNoTitlesAtAll.Text = "No Headings At All";
            // 
            // Ind_HeadAlign
            // 
            this.Ind_HeadAlign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_HeadAlign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_HeadAlignAsR1,
            this.Ind_HeadAlignAsR2,
            this.Ind_HeadAlignLeft,
            this.Ind_HeadAlignCentre,
            this.Ind_HeadAlignRight});
            this.Ind_HeadAlign.Image = ((System.Drawing.Image)(resources.GetObject("Ind_HeadAlign.Image")));
            this.Ind_HeadAlign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_HeadAlign.Name = "Ind_HeadAlign";
            this.Ind_HeadAlign.Size = new System.Drawing.Size(29, 22);
            this.Ind_HeadAlign.Tag = "0";
            this.Ind_HeadAlign.Text = "HeadAlign";
            this.Ind_HeadAlign.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_HeadAlign_DropDownItemClicked);
            // 
            // Ind_HeadAlignAsR1
            // 
            this.Ind_HeadAlignAsR1.Image = ((System.Drawing.Image)(resources.GetObject("Ind_HeadAlignAsR1.Image")));
            this.Ind_HeadAlignAsR1.Name = "Ind_HeadAlignAsR1";
            this.Ind_HeadAlignAsR1.Size = new System.Drawing.Size(200, 22);
            this.Ind_HeadAlignAsR1.Tag = "0";
            this.Ind_HeadAlignAsR1.Text = "Headings Align As Region 1";
            // 
            // Ind_HeadAlignAsR2
            // 
            this.Ind_HeadAlignAsR2.Image = ((System.Drawing.Image)(resources.GetObject("Ind_HeadAlignAsR2.Image")));
            this.Ind_HeadAlignAsR2.Name = "Ind_HeadAlignAsR2";
            this.Ind_HeadAlignAsR2.Size = new System.Drawing.Size(200, 22);
            this.Ind_HeadAlignAsR2.Tag = "1";
            this.Ind_HeadAlignAsR2.Text = "Headings Align As region 2";
            // 
            // Ind_HeadAlignLeft
            // 
            this.Ind_HeadAlignLeft.Image = global::Veldatra.Properties.Resources.Left;
            this.Ind_HeadAlignLeft.Name = "Ind_HeadAlignLeft";
            this.Ind_HeadAlignLeft.Size = new System.Drawing.Size(200, 22);
            this.Ind_HeadAlignLeft.Tag = "2";
            this.Ind_HeadAlignLeft.Text = "Headings Align Left";
            // 
            // Ind_HeadAlignCentre
            // 
            this.Ind_HeadAlignCentre.Image = global::Veldatra.Properties.Resources.Centre;
            this.Ind_HeadAlignCentre.Name = "Ind_HeadAlignCentre";
            this.Ind_HeadAlignCentre.Size = new System.Drawing.Size(200, 22);
            this.Ind_HeadAlignCentre.Tag = "3";
            this.Ind_HeadAlignCentre.Text = "Headings Align Centre";
            // 
            // Ind_HeadAlignRight
            // 
            this.Ind_HeadAlignRight.Image = global::Veldatra.Properties.Resources.Right;
            this.Ind_HeadAlignRight.Name = "Ind_HeadAlignRight";
            this.Ind_HeadAlignRight.Size = new System.Drawing.Size(200, 22);
            this.Ind_HeadAlignRight.Tag = "4";
            this.Ind_HeadAlignRight.Text = "Headings Align Right";
            // 
            // Ind_Region
            // 
            this.Ind_Region.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_Region.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_ShowRegion1,
            this.Ind_ShowRegion2,
            this.Ind_ShowRegionBoth});
            this.Ind_Region.Image = ((System.Drawing.Image)(resources.GetObject("Ind_Region.Image")));
            this.Ind_Region.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_Region.Name = "Ind_Region";
            this.Ind_Region.Size = new System.Drawing.Size(29, 22);
            this.Ind_Region.Tag = "2";
            this.Ind_Region.Text = "Region";
            this.Ind_Region.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_Region_DropDownItemClicked);
            // 
            // Ind_ShowRegion1
            // 
            this.Ind_ShowRegion1.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ShowRegion1.Image")));
            this.Ind_ShowRegion1.Name = "Ind_ShowRegion1";
            this.Ind_ShowRegion1.Size = new System.Drawing.Size(200, 22);
            this.Ind_ShowRegion1.Tag = "0";
            this.Ind_ShowRegion1.Text = "Region 1 Only";
            // 
            // Ind_ShowRegion2
            // 
            this.Ind_ShowRegion2.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ShowRegion2.Image")));
            this.Ind_ShowRegion2.Name = "Ind_ShowRegion2";
            this.Ind_ShowRegion2.Size = new System.Drawing.Size(200, 22);
            this.Ind_ShowRegion2.Tag = "1";
            this.Ind_ShowRegion2.Text = "Region 2 Only";
            // 
            // Ind_ShowRegionBoth
            // 
            this.Ind_ShowRegionBoth.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ShowRegionBoth.Image")));
            this.Ind_ShowRegionBoth.Name = "Ind_ShowRegionBoth";
            this.Ind_ShowRegionBoth.Size = new System.Drawing.Size(200, 22);
            this.Ind_ShowRegionBoth.Tag = "2";
            this.Ind_ShowRegionBoth.Text = "Regions 1 and 2";
            // 
            // Ind_VAlign
            // 
            this.Ind_VAlign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_VAlign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_VAlignTop,
            this.Ind_VAlignCentre,
            this.Ind_VAlignBottom});
            this.Ind_VAlign.Image = global::Veldatra.Properties.Resources.VerticalCentre;
            this.Ind_VAlign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_VAlign.Name = "Ind_VAlign";
            this.Ind_VAlign.Size = new System.Drawing.Size(29, 22);
            this.Ind_VAlign.Tag = "1";
            this.Ind_VAlign.Text = "VAlign";
            this.Ind_VAlign.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_VAlign_DropDownItemClicked);
            // 
            // Ind_VAlignTop
            // 
            this.Ind_VAlignTop.Image = global::Veldatra.Properties.Resources.VerticalTop;
            this.Ind_VAlignTop.Name = "Ind_VAlignTop";
            this.Ind_VAlignTop.Size = new System.Drawing.Size(200, 22);
            this.Ind_VAlignTop.Tag = "0";
            this.Ind_VAlignTop.Text = "Align Top";
            // 
            // Ind_VAlignCentre
            // 
            this.Ind_VAlignCentre.Image = global::Veldatra.Properties.Resources.VerticalCentre;
            this.Ind_VAlignCentre.Name = "Ind_VAlignCentre";
            this.Ind_VAlignCentre.Size = new System.Drawing.Size(200, 22);
            this.Ind_VAlignCentre.Tag = "1";
            this.Ind_VAlignCentre.Text = "Align Centre";
            // 
            // Ind_VAlignBottom
            // 
            this.Ind_VAlignBottom.Image = global::Veldatra.Properties.Resources.VerticalBottom;
            this.Ind_VAlignBottom.Name = "Ind_VAlignBottom";
            this.Ind_VAlignBottom.Size = new System.Drawing.Size(200, 22);
            this.Ind_VAlignBottom.Tag = "2";
            this.Ind_VAlignBottom.Text = "Align Bottom";
            // 
            // Ind_Layout
            // 
            this.Ind_Layout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_Layout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_LayoutTopBottom,
            this.Ind_LayoutInterlace,
            this.Ind_LayoutLeftRight});
            this.Ind_Layout.Image = ((System.Drawing.Image)(resources.GetObject("Ind_Layout.Image")));
            this.Ind_Layout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_Layout.Name = "Ind_Layout";
            this.Ind_Layout.Size = new System.Drawing.Size(29, 22);
            this.Ind_Layout.Tag = "0";
            this.Ind_Layout.Text = "Layout";
            this.Ind_Layout.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_Layout_DropDownItemClicked);
            // 
            // Ind_LayoutTopBottom
            // 
            this.Ind_LayoutTopBottom.Image = ((System.Drawing.Image)(resources.GetObject("Ind_LayoutTopBottom.Image")));
            this.Ind_LayoutTopBottom.Name = "Ind_LayoutTopBottom";
            this.Ind_LayoutTopBottom.Size = new System.Drawing.Size(200, 22);
            this.Ind_LayoutTopBottom.Tag = "0";
            this.Ind_LayoutTopBottom.Text = "Layout Top-Bottom";
            // 
            // Ind_LayoutInterlace
            // 
            this.Ind_LayoutInterlace.Image = ((System.Drawing.Image)(resources.GetObject("Ind_LayoutInterlace.Image")));
            this.Ind_LayoutInterlace.Name = "Ind_LayoutInterlace";
            this.Ind_LayoutInterlace.Size = new System.Drawing.Size(200, 22);
            this.Ind_LayoutInterlace.Tag = "1";
            this.Ind_LayoutInterlace.Text = "Layout Interlace";
            // 
            // Ind_LayoutLeftRight
            // 
            this.Ind_LayoutLeftRight.Image = ((System.Drawing.Image)(resources.GetObject("Ind_LayoutLeftRight.Image")));
            this.Ind_LayoutLeftRight.Name = "Ind_LayoutLeftRight";
            this.Ind_LayoutLeftRight.Size = new System.Drawing.Size(200, 22);
            this.Ind_LayoutLeftRight.Tag = "2";
            this.Ind_LayoutLeftRight.Text = "Layout Left-Right";
            // 
            // Ind_Shadow
            // 
            this.Ind_Shadow.CheckOnClick = true;
            this.Ind_Shadow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_Shadow.Image = ((System.Drawing.Image)(resources.GetObject("Ind_Shadow.Image")));
            this.Ind_Shadow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_Shadow.Name = "Ind_Shadow";
            this.Ind_Shadow.Size = new System.Drawing.Size(23, 22);
            this.Ind_Shadow.Text = "Shadow";
            this.Ind_Shadow.ToolTipText = "Shadow Font";
            this.Ind_Shadow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // Ind_Outline
            // 
            this.Ind_Outline.CheckOnClick = true;
            this.Ind_Outline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_Outline.Image = ((System.Drawing.Image)(resources.GetObject("Ind_Outline.Image")));
            this.Ind_Outline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_Outline.Name = "Ind_Outline";
            this.Ind_Outline.Size = new System.Drawing.Size(23, 22);
            this.Ind_Outline.Text = "Outline";
            this.Ind_Outline.ToolTipText = "Outline Font";
            this.Ind_Outline.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // panelInd2
            // 
            this.panelInd2.Controls.Add(this.toolStripIndividualSettingsLayout2);
            this.panelInd2.Location = new System.Drawing.Point(5, 68);
            this.panelInd2.Name = "panelInd2";
            this.panelInd2.Size = new System.Drawing.Size(298, 24);
            this.panelInd2.TabIndex = 2;
            // 
            // toolStripIndividualSettingsLayout2
            // 
            this.toolStripIndividualSettingsLayout2.AutoSize = false;
            this.toolStripIndividualSettingsLayout2.CanOverflow = false;
            this.toolStripIndividualSettingsLayout2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripIndividualSettingsLayout2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripIndividualSettingsLayout2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_AutoTextOverflow,
            this.Ind_UseLargestFontSize,
            this.Ind_LineBetweenRegions,
            this.Ind_WordWrapLeftAlignIndent,
            this.Ind_ShowDataPanel});
            this.toolStripIndividualSettingsLayout2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripIndividualSettingsLayout2.Location = new System.Drawing.Point(0, -1);
            this.toolStripIndividualSettingsLayout2.Name = "toolStripIndividualSettingsLayout2";
            this.toolStripIndividualSettingsLayout2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripIndividualSettingsLayout2.Size = new System.Drawing.Size(298, 25);
            this.toolStripIndividualSettingsLayout2.TabIndex = 0;
            // 
            // Ind_AutoTextOverflow
            // 
            this.Ind_AutoTextOverflow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_AutoTextOverflow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_AutoTextOverflow0,
            this.Ind_AutoTextOverflow1,
            this.Ind_AutoTextOverflow2});
            this.Ind_AutoTextOverflow.Image = ((System.Drawing.Image)(resources.GetObject("Ind_AutoTextOverflow.Image")));
            this.Ind_AutoTextOverflow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_AutoTextOverflow.Name = "Ind_AutoTextOverflow";
            this.Ind_AutoTextOverflow.Size = new System.Drawing.Size(29, 22);
            this.Ind_AutoTextOverflow.Tag = "2";
            this.Ind_AutoTextOverflow.Text = "AutoTextOverflow";
            this.Ind_AutoTextOverflow.ToolTipText = "Auto Text Overflow";
            this.Ind_AutoTextOverflow.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_AutoTextOverflow_DropDownItemClicked);
            // 
            // Ind_AutoTextOverflow0
            // 
            this.Ind_AutoTextOverflow0.Image = ((System.Drawing.Image)(resources.GetObject("Ind_AutoTextOverflow0.Image")));
            this.Ind_AutoTextOverflow0.Name = "Ind_AutoTextOverflow0";
            this.Ind_AutoTextOverflow0.Size = new System.Drawing.Size(260, 22);
            this.Ind_AutoTextOverflow0.Tag = "0";
            this.Ind_AutoTextOverflow0.Text = "AutoTextOverflow0";
            // 
            // Ind_AutoTextOverflow1
            // 
            this.Ind_AutoTextOverflow1.Image = ((System.Drawing.Image)(resources.GetObject("Ind_AutoTextOverflow1.Image")));
            this.Ind_AutoTextOverflow1.Name = "Ind_AutoTextOverflow1";
            this.Ind_AutoTextOverflow1.Size = new System.Drawing.Size(260, 22);
            this.Ind_AutoTextOverflow1.Tag = "1";
            this.Ind_AutoTextOverflow1.Text = "AutoTextOverflow1";
            // 
            // Ind_AutoTextOverflow2
            // 
            this.Ind_AutoTextOverflow2.Image = ((System.Drawing.Image)(resources.GetObject("Ind_AutoTextOverflow2.Image")));
            this.Ind_AutoTextOverflow2.Name = "Ind_AutoTextOverflow2";
            this.Ind_AutoTextOverflow2.Size = new System.Drawing.Size(260, 22);
            this.Ind_AutoTextOverflow2.Tag = "2";
            this.Ind_AutoTextOverflow2.Text = "AutoTextOverflow2";
            // 
            // Ind_UseLargestFontSize
            // 
            this.Ind_UseLargestFontSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_UseLargestFontSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_UseLargestFontSize0,
            this.Ind_UseLargestFontSize1,
            this.Ind_UseLargestFontSize2});
            this.Ind_UseLargestFontSize.Image = ((System.Drawing.Image)(resources.GetObject("Ind_UseLargestFontSize.Image")));
            this.Ind_UseLargestFontSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_UseLargestFontSize.Name = "Ind_UseLargestFontSize";
            this.Ind_UseLargestFontSize.Size = new System.Drawing.Size(29, 22);
            this.Ind_UseLargestFontSize.Tag = "2";
            this.Ind_UseLargestFontSize.Text = "UseLargestFontSize";
            this.Ind_UseLargestFontSize.ToolTipText = "Use Largest Font";
            this.Ind_UseLargestFontSize.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_UseLargestFont_DropDownItemClicked);
            // 
            // Ind_UseLargestFontSize0
            // 
            this.Ind_UseLargestFontSize0.Image = ((System.Drawing.Image)(resources.GetObject("Ind_UseLargestFontSize0.Image")));
            this.Ind_UseLargestFontSize0.Name = "Ind_UseLargestFontSize0";
            this.Ind_UseLargestFontSize0.Size = new System.Drawing.Size(260, 22);
            this.Ind_UseLargestFontSize0.Tag = "0";
            this.Ind_UseLargestFontSize0.Text = "UseLargestFontSize0";
            // 
            // Ind_UseLargestFontSize1
            // 
            this.Ind_UseLargestFontSize1.Image = ((System.Drawing.Image)(resources.GetObject("Ind_UseLargestFontSize1.Image")));
            this.Ind_UseLargestFontSize1.Name = "Ind_UseLargestFontSize1";
            this.Ind_UseLargestFontSize1.Size = new System.Drawing.Size(260, 22);
            this.Ind_UseLargestFontSize1.Tag = "1";
            this.Ind_UseLargestFontSize1.Text = "UseLargestFontSize1";
            // 
            // Ind_UseLargestFontSize2
            // 
            this.Ind_UseLargestFontSize2.Image = ((System.Drawing.Image)(resources.GetObject("Ind_UseLargestFontSize2.Image")));
            this.Ind_UseLargestFontSize2.Name = "Ind_UseLargestFontSize2";
            this.Ind_UseLargestFontSize2.Size = new System.Drawing.Size(260, 22);
            this.Ind_UseLargestFontSize2.Tag = "2";
            this.Ind_UseLargestFontSize2.Text = "UseLargestFontSize2";
            // 
            // Ind_LineBetweenRegions
            // 
            this.Ind_LineBetweenRegions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_LineBetweenRegions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_LineBetweenRegions0,
            this.Ind_LineBetweenRegions1,
            this.Ind_LineBetweenRegions2});
            this.Ind_LineBetweenRegions.Image = ((System.Drawing.Image)(resources.GetObject("Ind_LineBetweenRegions.Image")));
            this.Ind_LineBetweenRegions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_LineBetweenRegions.Name = "Ind_LineBetweenRegions";
            this.Ind_LineBetweenRegions.Size = new System.Drawing.Size(29, 22);
            this.Ind_LineBetweenRegions.Tag = "2";
            this.Ind_LineBetweenRegions.Text = "LineBetweenRegions";
            this.Ind_LineBetweenRegions.ToolTipText = "Line between Regions";
            this.Ind_LineBetweenRegions.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_LineBetweenRegions_DropDownItemClicked);
            // 
            // Ind_LineBetweenRegions0
            // 
            this.Ind_LineBetweenRegions0.Image = ((System.Drawing.Image)(resources.GetObject("Ind_LineBetweenRegions0.Image")));
            this.Ind_LineBetweenRegions0.Name = "Ind_LineBetweenRegions0";
            this.Ind_LineBetweenRegions0.Size = new System.Drawing.Size(260, 22);
            this.Ind_LineBetweenRegions0.Tag = "0";
            this.Ind_LineBetweenRegions0.Text = "LineBetweenRegions0";
            // 
            // Ind_LineBetweenRegions1
            // 
            this.Ind_LineBetweenRegions1.Image = ((System.Drawing.Image)(resources.GetObject("Ind_LineBetweenRegions1.Image")));
            this.Ind_LineBetweenRegions1.Name = "Ind_LineBetweenRegions1";
            this.Ind_LineBetweenRegions1.Size = new System.Drawing.Size(260, 22);
            this.Ind_LineBetweenRegions1.Tag = "1";
            this.Ind_LineBetweenRegions1.Text = "LineBetweenRegions1";
            // 
            // Ind_LineBetweenRegions2
            // 
            this.Ind_LineBetweenRegions2.Image = ((System.Drawing.Image)(resources.GetObject("Ind_LineBetweenRegions2.Image")));
            this.Ind_LineBetweenRegions2.Name = "Ind_LineBetweenRegions2";
            this.Ind_LineBetweenRegions2.Size = new System.Drawing.Size(260, 22);
            this.Ind_LineBetweenRegions2.Tag = "2";
            this.Ind_LineBetweenRegions2.Text = "LineBetweenRegions2";
            // 
            // Ind_WordWrapLeftAlignIndent
            // 
            this.Ind_WordWrapLeftAlignIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_WordWrapLeftAlignIndent.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_WordWrapLeftAlignIndent0,
            this.Ind_WordWrapLeftAlignIndent1,
            this.Ind_WordWrapLeftAlignIndent2});
            this.Ind_WordWrapLeftAlignIndent.Image = ((System.Drawing.Image)(resources.GetObject("Ind_WordWrapLeftAlignIndent.Image")));
            this.Ind_WordWrapLeftAlignIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_WordWrapLeftAlignIndent.Name = "Ind_WordWrapLeftAlignIndent";
            this.Ind_WordWrapLeftAlignIndent.Size = new System.Drawing.Size(29, 22);
            this.Ind_WordWrapLeftAlignIndent.Tag = "2";
            this.Ind_WordWrapLeftAlignIndent.Text = "WordWrapLeftAlignIndent";
            this.Ind_WordWrapLeftAlignIndent.ToolTipText = "Indent Word Wrapped Text";
            this.Ind_WordWrapLeftAlignIndent.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_WordWrapLeftAlignIndent_DropDownItemClicked);
            // 
            // Ind_WordWrapLeftAlignIndent0
            // 
            this.Ind_WordWrapLeftAlignIndent0.Image = ((System.Drawing.Image)(resources.GetObject("Ind_WordWrapLeftAlignIndent0.Image")));
            this.Ind_WordWrapLeftAlignIndent0.Name = "Ind_WordWrapLeftAlignIndent0";
            this.Ind_WordWrapLeftAlignIndent0.Size = new System.Drawing.Size(260, 22);
            this.Ind_WordWrapLeftAlignIndent0.Tag = "0";
            this.Ind_WordWrapLeftAlignIndent0.Text = "WordWrapLeftAlignIndent0";
            // 
            // Ind_WordWrapLeftAlignIndent1
            // 
            this.Ind_WordWrapLeftAlignIndent1.Image = ((System.Drawing.Image)(resources.GetObject("Ind_WordWrapLeftAlignIndent1.Image")));
            this.Ind_WordWrapLeftAlignIndent1.Name = "Ind_WordWrapLeftAlignIndent1";
            this.Ind_WordWrapLeftAlignIndent1.Size = new System.Drawing.Size(260, 22);
            this.Ind_WordWrapLeftAlignIndent1.Tag = "1";
            this.Ind_WordWrapLeftAlignIndent1.Text = "WordWrapLeftAlignIndent1";
            // 
            // Ind_WordWrapLeftAlignIndent2
            // 
            this.Ind_WordWrapLeftAlignIndent2.Image = ((System.Drawing.Image)(resources.GetObject("Ind_WordWrapLeftAlignIndent2.Image")));
            this.Ind_WordWrapLeftAlignIndent2.Name = "Ind_WordWrapLeftAlignIndent2";
            this.Ind_WordWrapLeftAlignIndent2.Size = new System.Drawing.Size(260, 22);
            this.Ind_WordWrapLeftAlignIndent2.Tag = "2";
            this.Ind_WordWrapLeftAlignIndent2.Text = "WordWrapLeftAlignIndent2";
            // 
            // Ind_ShowDataPanel
            // 
            this.Ind_ShowDataPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_ShowDataPanel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_ShowDataPanel0,
            this.Ind_ShowDataPanel1,
            this.Ind_ShowDataPanel2});
            this.Ind_ShowDataPanel.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ShowDataPanel.Image")));
            this.Ind_ShowDataPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_ShowDataPanel.Name = "Ind_ShowDataPanel";
            this.Ind_ShowDataPanel.Size = new System.Drawing.Size(29, 22);
            this.Ind_ShowDataPanel.Tag = "2";
            this.Ind_ShowDataPanel.Text = "ShowDataPanel";
            this.Ind_ShowDataPanel.ToolTipText = "Show Data Panel";
            this.Ind_ShowDataPanel.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_ShowDataPanel_DropDownItemClicked);
            // 
            // Ind_ShowDataPanel0
            // 
            this.Ind_ShowDataPanel0.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ShowDataPanel0.Image")));
            this.Ind_ShowDataPanel0.Name = "Ind_ShowDataPanel0";
            this.Ind_ShowDataPanel0.Size = new System.Drawing.Size(260, 22);
            this.Ind_ShowDataPanel0.Tag = "0";
            this.Ind_ShowDataPanel0.Text = "ShowDataPanel0";
            this.Ind_ShowDataPanel0.ToolTipText = "Data Panel Off";
            // 
            // Ind_ShowDataPanel1
            // 
            this.Ind_ShowDataPanel1.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ShowDataPanel1.Image")));
            this.Ind_ShowDataPanel1.Name = "Ind_ShowDataPanel1";
            this.Ind_ShowDataPanel1.Size = new System.Drawing.Size(260, 22);
            this.Ind_ShowDataPanel1.Tag = "1";
            this.Ind_ShowDataPanel1.Text = "ShowDataPanel1";
            this.Ind_ShowDataPanel1.ToolTipText = "Data Panel On";
            // 
            // Ind_ShowDataPanel2
            // 
            this.Ind_ShowDataPanel2.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ShowDataPanel2.Image")));
            this.Ind_ShowDataPanel2.Name = "Ind_ShowDataPanel2";
            this.Ind_ShowDataPanel2.Size = new System.Drawing.Size(260, 22);
            this.Ind_ShowDataPanel2.Tag = "2";
            this.Ind_ShowDataPanel2.Text = "ShowDataPanel2";
            this.Ind_ShowDataPanel2.ToolTipText = "Data Panel Controlled By Settings";
            // 
            // IndgroupBox2
            // 
            this.IndgroupBox2.Controls.Add(this.panel20);
            this.IndgroupBox2.Controls.Add(this.panel22);
            this.IndgroupBox2.Controls.Add(this.panelInd3);
            this.IndgroupBox2.Location = new System.Drawing.Point(3, 124);
            this.IndgroupBox2.Name = "IndgroupBox2";
            this.IndgroupBox2.Size = new System.Drawing.Size(308, 98);
            this.IndgroupBox2.TabIndex = 2;
            this.IndgroupBox2.TabStop = false;
            this.IndgroupBox2.Text = "Background And Notations";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.toolStripInd2);
            this.panel20.Location = new System.Drawing.Point(5, 16);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(298, 24);
            this.panel20.TabIndex = 0;
            // 
            // toolStripInd2
            // 
            this.toolStripInd2.AutoSize = false;
            this.toolStripInd2.CanOverflow = false;
            this.toolStripInd2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripInd2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripInd2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_ImageMode,
            this.Ind_NoImage,
            this.Ind_BackColour,
            this.Ind_AssignMedia});
            this.toolStripInd2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripInd2.Location = new System.Drawing.Point(0, -1);
            this.toolStripInd2.Name = "toolStripInd2";
            this.toolStripInd2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripInd2.Size = new System.Drawing.Size(298, 25);
            this.toolStripInd2.TabIndex = 0;
            // 
            // Ind_ImageMode
            // 
            this.Ind_ImageMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_ImageMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_ImageTile,
            this.Ind_ImageCentre,
            this.Ind_ImageBestFit,
            this.Ind_ImageStretchFit});
            this.Ind_ImageMode.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ImageMode.Image")));
            this.Ind_ImageMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_ImageMode.Name = "Ind_ImageMode";
            this.Ind_ImageMode.Size = new System.Drawing.Size(29, 22);
            this.Ind_ImageMode.Tag = "2";
            this.Ind_ImageMode.Text = "ImageMode";
            this.Ind_ImageMode.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_ImageMode_DropDownItemClicked);
            // 
            // Ind_ImageTile
            // 
            this.Ind_ImageTile.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ImageTile.Image")));
            this.Ind_ImageTile.Name = "Ind_ImageTile";
            this.Ind_ImageTile.Size = new System.Drawing.Size(200, 22);
            this.Ind_ImageTile.Tag = "0";
            this.Ind_ImageTile.Text = "Tile Image";
            // 
            // Ind_ImageCentre
            // 
            this.Ind_ImageCentre.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ImageCentre.Image")));
            this.Ind_ImageCentre.Name = "Ind_ImageCentre";
            this.Ind_ImageCentre.Size = new System.Drawing.Size(200, 22);
            this.Ind_ImageCentre.Tag = "1";
            this.Ind_ImageCentre.Text = "Centre Image";
            // 
            // Ind_ImageBestFit
            // 
            this.Ind_ImageBestFit.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ImageBestFit.Image")));
            this.Ind_ImageBestFit.Name = "Ind_ImageBestFit";
            this.Ind_ImageBestFit.Size = new System.Drawing.Size(200, 22);
            this.Ind_ImageBestFit.Tag = "2";
            this.Ind_ImageBestFit.Text = "Best Fit Image";
            // 
            // Ind_ImageStretchFit
            // 
            this.Ind_ImageStretchFit.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ImageStretchFit.Image")));
            this.Ind_ImageStretchFit.Name = "Ind_ImageStretchFit";
            this.Ind_ImageStretchFit.Size = new System.Drawing.Size(200, 22);
            this.Ind_ImageStretchFit.Tag = "3";
            this.Ind_ImageStretchFit.Text = "Stretch Fit Image";
            // 
            // Ind_NoImage
            // 
            this.Ind_NoImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_NoImage.Image = ((System.Drawing.Image)(resources.GetObject("Ind_NoImage.Image")));
            this.Ind_NoImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_NoImage.Name = "Ind_NoImage";
            this.Ind_NoImage.Size = new System.Drawing.Size(23, 22);
            this.Ind_NoImage.Text = "NoImage";
            this.Ind_NoImage.ToolTipText = "Remove Background Image";
            this.Ind_NoImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // Ind_BackColour
            // 
            this.Ind_BackColour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Ind_BackColour.Name = "Ind_BackColour";
            this.Ind_BackColour.Size = new System.Drawing.Size(27, 22);
            this.Ind_BackColour.Text = "Aa";
            this.Ind_BackColour.ToolTipText = "Background Colours and Patterns";
            this.Ind_BackColour.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // Ind_AssignMedia
            // 
            this.Ind_AssignMedia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_AssignMedia.Image = ((System.Drawing.Image)(resources.GetObject("Ind_AssignMedia.Image")));
            this.Ind_AssignMedia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_AssignMedia.Name = "Ind_AssignMedia";
            this.Ind_AssignMedia.Size = new System.Drawing.Size(23, 22);
            this.Ind_AssignMedia.Text = "Media";
            this.Ind_AssignMedia.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.toolStripIndividualSettingsBackgroundAndNotations);
            this.panel22.Location = new System.Drawing.Point(5, 42);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(298, 24);
            this.panel22.TabIndex = 1;
            // 
            // toolStripIndividualSettingsBackgroundAndNotations
            // 
            this.toolStripIndividualSettingsBackgroundAndNotations.AutoSize = false;
            this.toolStripIndividualSettingsBackgroundAndNotations.CanOverflow = false;
            this.toolStripIndividualSettingsBackgroundAndNotations.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripIndividualSettingsBackgroundAndNotations.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripIndividualSettingsBackgroundAndNotations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_Notations,
            this.toolStripSeparator15,
            this.Ind_CapoDown,
            this.Ind_CapoUp,
            this.Ind_ToZero});
            this.toolStripIndividualSettingsBackgroundAndNotations.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripIndividualSettingsBackgroundAndNotations.Location = new System.Drawing.Point(0, -1);
            this.toolStripIndividualSettingsBackgroundAndNotations.Name = "toolStripIndividualSettingsBackgroundAndNotations";
            this.toolStripIndividualSettingsBackgroundAndNotations.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripIndividualSettingsBackgroundAndNotations.Size = new System.Drawing.Size(298, 25);
            this.toolStripIndividualSettingsBackgroundAndNotations.TabIndex = 0;
            // 
            // Ind_Notations
            // 
            this.Ind_Notations.CheckOnClick = true;
            this.Ind_Notations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_Notations.Image = ((System.Drawing.Image)(resources.GetObject("Ind_Notations.Image")));
            this.Ind_Notations.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_Notations.Name = "Ind_Notations";
            this.Ind_Notations.Size = new System.Drawing.Size(23, 22);
            this.Ind_Notations.Text = "Notations";
            this.Ind_Notations.ToolTipText = "Show Notations";
            this.Ind_Notations.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // Ind_CapoDown
            // 
            this.Ind_CapoDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_CapoDown.Image = ((System.Drawing.Image)(resources.GetObject("Ind_CapoDown.Image")));
            this.Ind_CapoDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_CapoDown.Name = "Ind_CapoDown";
            this.Ind_CapoDown.Size = new System.Drawing.Size(23, 22);
            this.Ind_CapoDown.Text = "CapoDown";
            this.Ind_CapoDown.ToolTipText = "Transpose Down 1 Semi-Tone";
            this.Ind_CapoDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // Ind_CapoUp
            // 
            this.Ind_CapoUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_CapoUp.Image = ((System.Drawing.Image)(resources.GetObject("Ind_CapoUp.Image")));
            this.Ind_CapoUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_CapoUp.Name = "Ind_CapoUp";
            this.Ind_CapoUp.Size = new System.Drawing.Size(23, 22);
            this.Ind_CapoUp.Text = "CapoUp";
            this.Ind_CapoUp.ToolTipText = "Transpose Up 1 Semi-Tone";
            this.Ind_CapoUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // Ind_ToZero
            // 
            this.Ind_ToZero.CheckOnClick = true;
            this.Ind_ToZero.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_ToZero.Image = ((System.Drawing.Image)(resources.GetObject("Ind_ToZero.Image")));
            this.Ind_ToZero.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_ToZero.Name = "Ind_ToZero";
            this.Ind_ToZero.Size = new System.Drawing.Size(23, 22);
            this.Ind_ToZero.Text = "ToZero";
            this.Ind_ToZero.ToolTipText = "To Capo 0";
            this.Ind_ToZero.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_Items_MouseUp);
            // 
            // panelInd3
            // 
            this.panelInd3.Controls.Add(this.toolStripDef8);
            this.panelInd3.Location = new System.Drawing.Point(5, 68);
            this.panelInd3.Name = "panelInd3";
            this.panelInd3.Size = new System.Drawing.Size(298, 24);
            this.panelInd3.TabIndex = 2;
            // 
            // toolStripDef8
            // 
            this.toolStripDef8.AutoSize = false;
            this.toolStripDef8.CanOverflow = false;
            this.toolStripDef8.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripDef8.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDef8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_TransItem,
            this.toolStripSeparator27,
            this.Ind_TransSlides});
            this.toolStripDef8.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripDef8.Location = new System.Drawing.Point(0, -1);
            this.toolStripDef8.Name = "toolStripDef8";
            this.toolStripDef8.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripDef8.Size = new System.Drawing.Size(298, 25);
            this.toolStripDef8.TabIndex = 0;
            // 
            // Ind_TransItem
            // 
            this.Ind_TransItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ind_TransItem.DropDownWidth = 250;
            this.Ind_TransItem.MaxDropDownItems = 20;
            this.Ind_TransItem.Name = "Ind_TransItem";
            this.Ind_TransItem.Size = new System.Drawing.Size(130, 25);
            this.Ind_TransItem.ToolTipText = "Item Transition";
            this.Ind_TransItem.SelectedIndexChanged += new System.EventHandler(this.Ind_TransItem_SelectedIndexChanged);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(6, 25);
            // 
            // Ind_TransSlides
            // 
            this.Ind_TransSlides.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ind_TransSlides.DropDownWidth = 250;
            this.Ind_TransSlides.MaxDropDownItems = 20;
            this.Ind_TransSlides.Name = "Ind_TransSlides";
            this.Ind_TransSlides.Size = new System.Drawing.Size(130, 25);
            this.Ind_TransSlides.ToolTipText = "Slide Transition";
            this.Ind_TransSlides.SelectedIndexChanged += new System.EventHandler(this.Ind_TransSlides_SelectedIndexChanged);
            // 
            // IndgroupBox3
            // 
            this.IndgroupBox3.Controls.Add(this.panelInd4);
            this.IndgroupBox3.Controls.Add(this.panel3);
            this.IndgroupBox3.Location = new System.Drawing.Point(3, 224);
            this.IndgroupBox3.Name = "IndgroupBox3";
            this.IndgroupBox3.Size = new System.Drawing.Size(308, 72);
            this.IndgroupBox3.TabIndex = 3;
            this.IndgroupBox3.TabStop = false;
            this.IndgroupBox3.Text = "Region 1";
            // 
            // panelInd4
            // 
            this.panelInd4.Controls.Add(this.toolStripInd4);
            this.panelInd4.Location = new System.Drawing.Point(5, 16);
            this.panelInd4.Name = "panelInd4";
            this.panelInd4.Size = new System.Drawing.Size(298, 24);
            this.panelInd4.TabIndex = 0;
            // 
            // toolStripInd4
            // 
            this.toolStripInd4.AutoSize = false;
            this.toolStripInd4.CanOverflow = false;
            this.toolStripInd4.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripInd4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripInd4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_Reg1FontsList,
            this.Ind_R1Bold,
            this.Ind_R1Italics,
            this.Ind_R1Underline,
            this.Ind_R1Align});
            this.toolStripInd4.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripInd4.Location = new System.Drawing.Point(0, -1);
            this.toolStripInd4.Name = "toolStripInd4";
            this.toolStripInd4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripInd4.Size = new System.Drawing.Size(298, 25);
            this.toolStripInd4.TabIndex = 0;
            // 
            // Ind_Reg1FontsList
            // 
            this.Ind_Reg1FontsList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ind_Reg1FontsList.DropDownWidth = 250;
            this.Ind_Reg1FontsList.MaxDropDownItems = 20;
            this.Ind_Reg1FontsList.Name = "Ind_Reg1FontsList";
            this.Ind_Reg1FontsList.Size = new System.Drawing.Size(130, 25);
            this.Ind_Reg1FontsList.SelectedIndexChanged += new System.EventHandler(this.Ind_Reg1FontsList_SelectedIndexChanged);
            // 
            // Ind_R1Bold
            // 
            this.Ind_R1Bold.CheckOnClick = true;
            this.Ind_R1Bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_R1Bold.Image = global::Veldatra.Properties.Resources.Bold;
            this.Ind_R1Bold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_R1Bold.Name = "Ind_R1Bold";
            this.Ind_R1Bold.Size = new System.Drawing.Size(23, 22);
            this.Ind_R1Bold.Text = "R1Bold";
            this.Ind_R1Bold.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_RegionsFormat_MouseUp);
            // 
            // Ind_R1Italics
            // 
            this.Ind_R1Italics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_R1Italics.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_R1Italics0,
            this.Ind_R1Italics1,
            this.Ind_R1Italics2});
            this.Ind_R1Italics.Image = global::Veldatra.Properties.Resources.NoItalic;
            this.Ind_R1Italics.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_R1Italics.Name = "Ind_R1Italics";
            this.Ind_R1Italics.Size = new System.Drawing.Size(29, 22);
            this.Ind_R1Italics.Tag = "0";
            this.Ind_R1Italics.Text = "R1Italics";
            this.Ind_R1Italics.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_R1Italics_DropDownItemClicked);
            // 
            // Ind_R1Italics0
            // 
            this.Ind_R1Italics0.Image = global::Veldatra.Properties.Resources.NoItalic;
            this.Ind_R1Italics0.Name = "Ind_R1Italics0";
            this.Ind_R1Italics0.Size = new System.Drawing.Size(200, 22);
            this.Ind_R1Italics0.Tag = "0";
            this.Ind_R1Italics0.Text = "No Italics";
            // 
            // Ind_R1Italics1
            // 
            this.Ind_R1Italics1.Image = global::Veldatra.Properties.Resources.Italic;
            this.Ind_R1Italics1.Name = "Ind_R1Italics1";
            this.Ind_R1Italics1.Size = new System.Drawing.Size(200, 22);
            this.Ind_R1Italics1.Tag = "1";
            this.Ind_R1Italics1.Text = "Italics";
            // 
            // Ind_R1Italics2
            // 
            this.Ind_R1Italics2.Image = global::Veldatra.Properties.Resources.ItalicChorusOnly;
            this.Ind_R1Italics2.Name = "Ind_R1Italics2";
            this.Ind_R1Italics2.Size = new System.Drawing.Size(200, 22);
            this.Ind_R1Italics2.Tag = "2";
            this.Ind_R1Italics2.Text = "Chorus Italics Only";
            // 
            // Ind_R1Underline
            // 
            this.Ind_R1Underline.CheckOnClick = true;
            this.Ind_R1Underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_R1Underline.Image = global::Veldatra.Properties.Resources.Underline;
            this.Ind_R1Underline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_R1Underline.Name = "Ind_R1Underline";
            this.Ind_R1Underline.Size = new System.Drawing.Size(23, 22);
            this.Ind_R1Underline.Text = "R1Underline";
            this.Ind_R1Underline.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_RegionsFormat_MouseUp);
            // 
            // Ind_R1Align
            // 
            this.Ind_R1Align.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_R1Align.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_R1AlignLeft,
            this.Ind_R1AlignCentre,
            this.Ind_R1AlignRight});
            this.Ind_R1Align.Image = global::Veldatra.Properties.Resources.Centre;
            this.Ind_R1Align.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_R1Align.Name = "Ind_R1Align";
            this.Ind_R1Align.Size = new System.Drawing.Size(29, 22);
            this.Ind_R1Align.Tag = "2";
            this.Ind_R1Align.Text = "R1Align";
            this.Ind_R1Align.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_R1Align_DropDownItemClicked);
            // 
            // Ind_R1AlignLeft
            // 
            this.Ind_R1AlignLeft.Image = global::Veldatra.Properties.Resources.Left;
            this.Ind_R1AlignLeft.Name = "Ind_R1AlignLeft";
            this.Ind_R1AlignLeft.Size = new System.Drawing.Size(200, 22);
            this.Ind_R1AlignLeft.Tag = "1";
            this.Ind_R1AlignLeft.Text = "Align Left";
            // 
            // Ind_R1AlignCentre
            // 
            this.Ind_R1AlignCentre.Image = global::Veldatra.Properties.Resources.Centre;
            this.Ind_R1AlignCentre.Name = "Ind_R1AlignCentre";
            this.Ind_R1AlignCentre.Size = new System.Drawing.Size(200, 22);
            this.Ind_R1AlignCentre.Tag = "2";
            this.Ind_R1AlignCentre.Text = "Align Centre";
            // 
            // Ind_R1AlignRight
            // 
            this.Ind_R1AlignRight.Image = global::Veldatra.Properties.Resources.Right;
            this.Ind_R1AlignRight.Name = "Ind_R1AlignRight";
            this.Ind_R1AlignRight.Size = new System.Drawing.Size(200, 22);
            this.Ind_R1AlignRight.Tag = "3";
            this.Ind_R1AlignRight.Text = "Align Right";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelInd5);
            this.panel3.Controls.Add(this.Ind_Reg1SizeUpDown);
            this.panel3.Controls.Add(this.Ind_labelR1Top);
            this.panel3.Controls.Add(this.Ind_Reg1TopUpDown);
            this.panel3.Location = new System.Drawing.Point(5, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(298, 24);
            this.panel3.TabIndex = 1;
            // 
            // panelInd5
            // 
            this.panelInd5.Controls.Add(this.toolStrip3);
            this.panelInd5.Location = new System.Drawing.Point(0, 0);
            this.panelInd5.Name = "panelInd5";
            this.panelInd5.Size = new System.Drawing.Size(30, 24);
            this.panelInd5.TabIndex = 0;
            // 
            // toolStrip3
            // 
            this.toolStrip3.AutoSize = false;
            this.toolStrip3.CanOverflow = false;
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_R1Colour});
            this.toolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip3.Location = new System.Drawing.Point(0, -1);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip3.Size = new System.Drawing.Size(30, 25);
            this.toolStrip3.TabIndex = 0;
            // 
            // Ind_R1Colour
            // 
            this.Ind_R1Colour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Ind_R1Colour.Name = "Ind_R1Colour";
            this.Ind_R1Colour.Size = new System.Drawing.Size(27, 22);
            this.Ind_R1Colour.Text = "Aa";
            this.Ind_R1Colour.ToolTipText = "Region 1 Text Colour";
            this.Ind_R1Colour.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_RegionsFormat_MouseUp);
            // 
            // Ind_Reg1SizeUpDown
            // 
            this.Ind_Reg1SizeUpDown.Location = new System.Drawing.Point(34, 2);
            this.Ind_Reg1SizeUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.Ind_Reg1SizeUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ind_Reg1SizeUpDown.Name = "Ind_Reg1SizeUpDown";
            this.Ind_Reg1SizeUpDown.Size = new System.Drawing.Size(50, 20);
            this.Ind_Reg1SizeUpDown.TabIndex = 1;
            this.Ind_Reg1SizeUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // Ind_labelR1Top
            // 
            this.Ind_labelR1Top.AutoSize = true;
            this.Ind_labelR1Top.Location = new System.Drawing.Point(100, 5);
            this.Ind_labelR1Top.Name = "Ind_labelR1Top";
            this.Ind_labelR1Top.TabIndex = 2;
            this.Ind_labelR1Top.Text = "Top:";
            // 
            // Ind_Reg1TopUpDown
            // 
            this.Ind_Reg1TopUpDown.Location = new System.Drawing.Point(220, 2);
            this.Ind_Reg1TopUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Ind_Reg1TopUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ind_Reg1TopUpDown.Name = "Ind_Reg1TopUpDown";
            this.Ind_Reg1TopUpDown.Size = new System.Drawing.Size(50, 20);
            this.Ind_Reg1TopUpDown.TabIndex = 3;
            this.Ind_Reg1TopUpDown.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // IndgroupBox4
            // 
            this.IndgroupBox4.Controls.Add(this.panelInd6);
            this.IndgroupBox4.Controls.Add(this.panel4);
            this.IndgroupBox4.Location = new System.Drawing.Point(3, 298);
            this.IndgroupBox4.Name = "IndgroupBox4";
            this.IndgroupBox4.Size = new System.Drawing.Size(308, 72);
            this.IndgroupBox4.TabIndex = 4;
            this.IndgroupBox4.TabStop = false;
            this.IndgroupBox4.Text = "Region 2";
            // 
            // panelInd6
            // 
            this.panelInd6.Controls.Add(this.toolStripInd6);
            this.panelInd6.Location = new System.Drawing.Point(5, 16);
            this.panelInd6.Name = "panelInd6";
            this.panelInd6.Size = new System.Drawing.Size(298, 24);
            this.panelInd6.TabIndex = 0;
            // 
            // toolStripInd6
            // 
            this.toolStripInd6.AutoSize = false;
            this.toolStripInd6.CanOverflow = false;
            this.toolStripInd6.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripInd6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripInd6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_Reg2FontsList,
            this.Ind_R2Bold,
            this.Ind_R2Italics,
            this.Ind_R2Underline,
            this.Ind_R2Align});
            this.toolStripInd6.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripInd6.Location = new System.Drawing.Point(0, -1);
            this.toolStripInd6.Name = "toolStripInd6";
            this.toolStripInd6.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripInd6.Size = new System.Drawing.Size(298, 25);
            this.toolStripInd6.TabIndex = 0;
            // 
            // Ind_Reg2FontsList
            // 
            this.Ind_Reg2FontsList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ind_Reg2FontsList.DropDownWidth = 250;
            this.Ind_Reg2FontsList.MaxDropDownItems = 20;
            this.Ind_Reg2FontsList.Name = "Ind_Reg2FontsList";
            this.Ind_Reg2FontsList.Size = new System.Drawing.Size(130, 25);
            this.Ind_Reg2FontsList.SelectedIndexChanged += new System.EventHandler(this.Ind_Reg2FontsList_SelectedIndexChanged);
            // 
            // Ind_R2Bold
            // 
            this.Ind_R2Bold.CheckOnClick = true;
            this.Ind_R2Bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_R2Bold.Image = global::Veldatra.Properties.Resources.Bold;
            this.Ind_R2Bold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_R2Bold.Name = "Ind_R2Bold";
            this.Ind_R2Bold.Size = new System.Drawing.Size(23, 22);
            this.Ind_R2Bold.Text = "R2Bold";
            this.Ind_R2Bold.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_RegionsFormat_MouseUp);
            // 
            // Ind_R2Italics
            // 
            this.Ind_R2Italics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_R2Italics.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_R2Italics0,
            this.Ind_R2Italics1,
            this.Ind_R2Italics2});
            this.Ind_R2Italics.Image = global::Veldatra.Properties.Resources.NoItalic;
            this.Ind_R2Italics.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_R2Italics.Name = "Ind_R2Italics";
            this.Ind_R2Italics.Size = new System.Drawing.Size(29, 22);
            this.Ind_R2Italics.Tag = "0";
            this.Ind_R2Italics.Text = "R2Italics";
            this.Ind_R2Italics.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_R2Italics_DropDownItemClicked);
            // 
            // Ind_R2Italics0
            // 
            this.Ind_R2Italics0.Image = global::Veldatra.Properties.Resources.NoItalic;
            this.Ind_R2Italics0.Name = "Ind_R2Italics0";
            this.Ind_R2Italics0.Size = new System.Drawing.Size(200, 22);
            this.Ind_R2Italics0.Tag = "0";
            this.Ind_R2Italics0.Text = "No Italics";
            // 
            // Ind_R2Italics1
            // 
            this.Ind_R2Italics1.Image = global::Veldatra.Properties.Resources.Italic;
            this.Ind_R2Italics1.Name = "Ind_R2Italics1";
            this.Ind_R2Italics1.Size = new System.Drawing.Size(200, 22);
            this.Ind_R2Italics1.Tag = "1";
            this.Ind_R2Italics1.Text = "Italics";
            // 
            // Ind_R2Italics2
            // 
            this.Ind_R2Italics2.Image = global::Veldatra.Properties.Resources.ItalicChorusOnly;
            this.Ind_R2Italics2.Name = "Ind_R2Italics2";
            this.Ind_R2Italics2.Size = new System.Drawing.Size(200, 22);
            this.Ind_R2Italics2.Tag = "2";
            this.Ind_R2Italics2.Text = "Chorus Italics Only";
            // 
            // Ind_R2Underline
            // 
            this.Ind_R2Underline.CheckOnClick = true;
            this.Ind_R2Underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_R2Underline.Image = global::Veldatra.Properties.Resources.Underline;
            this.Ind_R2Underline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_R2Underline.Name = "Ind_R2Underline";
            this.Ind_R2Underline.Size = new System.Drawing.Size(23, 22);
            this.Ind_R2Underline.Text = "R2Underline";
            this.Ind_R2Underline.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_RegionsFormat_MouseUp);
            // 
            // Ind_R2Align
            // 
            this.Ind_R2Align.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ind_R2Align.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_R2AlignLeft,
            this.Ind_R2AlignCentre,
            this.Ind_R2AlignRight});
            this.Ind_R2Align.Image = global::Veldatra.Properties.Resources.Centre;
            this.Ind_R2Align.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ind_R2Align.Name = "Ind_R2Align";
            this.Ind_R2Align.Size = new System.Drawing.Size(29, 22);
            this.Ind_R2Align.Tag = "2";
            this.Ind_R2Align.Text = "R2Align";
            this.Ind_R2Align.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Ind_R2Align_DropDownItemClicked);
            // 
            // Ind_R2AlignLeft
            // 
            this.Ind_R2AlignLeft.Image = global::Veldatra.Properties.Resources.Left;
            this.Ind_R2AlignLeft.Name = "Ind_R2AlignLeft";
            this.Ind_R2AlignLeft.Size = new System.Drawing.Size(200, 22);
            this.Ind_R2AlignLeft.Tag = "1";
            this.Ind_R2AlignLeft.Text = "Align Left";
            // 
            // Ind_R2AlignCentre
            // 
            this.Ind_R2AlignCentre.Image = global::Veldatra.Properties.Resources.Centre;
            this.Ind_R2AlignCentre.Name = "Ind_R2AlignCentre";
            this.Ind_R2AlignCentre.Size = new System.Drawing.Size(200, 22);
            this.Ind_R2AlignCentre.Tag = "2";
            this.Ind_R2AlignCentre.Text = "Align Centre";
            // 
            // Ind_R2AlignRight
            // 
            this.Ind_R2AlignRight.Image = global::Veldatra.Properties.Resources.Right;
            this.Ind_R2AlignRight.Name = "Ind_R2AlignRight";
            this.Ind_R2AlignRight.Size = new System.Drawing.Size(200, 22);
            this.Ind_R2AlignRight.Tag = "3";
            this.Ind_R2AlignRight.Text = "Align Right";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panelInd7);
            this.panel4.Controls.Add(this.Ind_Reg2SizeUpDown);
            this.panel4.Controls.Add(this.Ind_labelR2Top);
            this.panel4.Controls.Add(this.Ind_Reg2TopUpDown);
            this.panel4.Location = new System.Drawing.Point(5, 42);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(298, 24);
            this.panel4.TabIndex = 1;
            // 
            // panelInd7
            // 
            this.panelInd7.Controls.Add(this.toolStrip2);
            this.panelInd7.Location = new System.Drawing.Point(0, 0);
            this.panelInd7.Name = "panelInd7";
            this.panelInd7.Size = new System.Drawing.Size(30, 24);
            this.panelInd7.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ind_R2Colour});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(0, -1);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(30, 25);
            this.toolStrip2.TabIndex = 0;
            // 
            // Ind_R2Colour
            // 
            this.Ind_R2Colour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Ind_R2Colour.Name = "Ind_R2Colour";
            this.Ind_R2Colour.Size = new System.Drawing.Size(27, 22);
            this.Ind_R2Colour.Text = "Aa";
            this.Ind_R2Colour.ToolTipText = "Region 2 Text Colour";
            this.Ind_R2Colour.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Ind_RegionsFormat_MouseUp);
            // 
            // Ind_Reg2SizeUpDown
            // 
            this.Ind_Reg2SizeUpDown.Location = new System.Drawing.Point(34, 2);
            this.Ind_Reg2SizeUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.Ind_Reg2SizeUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ind_Reg2SizeUpDown.Name = "Ind_Reg2SizeUpDown";
            this.Ind_Reg2SizeUpDown.Size = new System.Drawing.Size(50, 20);
            this.Ind_Reg2SizeUpDown.TabIndex = 1;
            this.Ind_Reg2SizeUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // Ind_labelR2Top
            // 
            this.Ind_labelR2Top.AutoSize = true;
            this.Ind_labelR2Top.Location = new System.Drawing.Point(100, 5);
            this.Ind_labelR2Top.Name = "Ind_labelR2Top";
            this.Ind_labelR2Top.TabIndex = 2;
            this.Ind_labelR2Top.Text = "Top:";
            // 
            // Ind_Reg2TopUpDown
            // 
            this.Ind_Reg2TopUpDown.Location = new System.Drawing.Point(220, 2);
            this.Ind_Reg2TopUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Ind_Reg2TopUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ind_Reg2TopUpDown.Name = "Ind_Reg2TopUpDown";
            this.Ind_Reg2TopUpDown.Size = new System.Drawing.Size(50, 20);
            this.Ind_Reg2TopUpDown.TabIndex = 3;
            this.Ind_Reg2TopUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // IndgroupBox5
            // 
            this.IndgroupBox5.Controls.Add(this.panel15);
            this.IndgroupBox5.Controls.Add(this.panel10);
            this.IndgroupBox5.Controls.Add(this.panel9);
            this.IndgroupBox5.Location = new System.Drawing.Point(3, 372);
            this.IndgroupBox5.Name = "IndgroupBox5";
            this.IndgroupBox5.Size = new System.Drawing.Size(308, 48);
            this.IndgroupBox5.TabIndex = 5;
            this.IndgroupBox5.TabStop = false;
            this.IndgroupBox5.Text = "Margins";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.Ind_labelLeft);
            this.panel15.Controls.Add(this.Ind_LeftUpDown);
            this.panel15.Location = new System.Drawing.Point(5, 18);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(98, 24);
            this.panel15.TabIndex = 0;
            // 
            // Ind_labelLeft
            // 
            this.Ind_labelLeft.AutoSize = true;
            this.Ind_labelLeft.Location = new System.Drawing.Point(0, 4);
            this.Ind_labelLeft.Name = "Ind_labelLeft";
            this.Ind_labelLeft.TabIndex = 0;
            this.Ind_labelLeft.Text = "Left:";
            // 
            // Ind_LeftUpDown
            // 
            this.Ind_LeftUpDown.Location = new System.Drawing.Point(52, 2);
            this.Ind_LeftUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Ind_LeftUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ind_LeftUpDown.Name = "Ind_LeftUpDown";
            this.Ind_LeftUpDown.Size = new System.Drawing.Size(44, 20);
            this.Ind_LeftUpDown.TabIndex = 1;
            this.Ind_LeftUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.Ind_labelBottom);
            this.panel10.Controls.Add(this.Ind_BottomUpDown);
            this.panel10.Location = new System.Drawing.Point(106, 18);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(98, 24);
            this.panel10.TabIndex = 1;
            // 
            // Ind_labelBottom
            // 
            this.Ind_labelBottom.AutoSize = true;
            this.Ind_labelBottom.Location = new System.Drawing.Point(0, 4);
            this.Ind_labelBottom.Name = "Ind_labelBottom";
            this.Ind_labelBottom.TabIndex = 0;
            this.Ind_labelBottom.Text = "Bottom:";
            // 
            // Ind_BottomUpDown
            // 
            this.Ind_BottomUpDown.Location = new System.Drawing.Point(52, 2);
            this.Ind_BottomUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Ind_BottomUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ind_BottomUpDown.Name = "Ind_BottomUpDown";
            this.Ind_BottomUpDown.Size = new System.Drawing.Size(44, 20);
            this.Ind_BottomUpDown.TabIndex = 1;
            this.Ind_BottomUpDown.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.Ind_labelRight);
            this.panel9.Controls.Add(this.Ind_RightUpDown);
            this.panel9.Location = new System.Drawing.Point(207, 18);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(98, 24);
            this.panel9.TabIndex = 2;
            // 
            // Ind_labelRight
            // 
            this.Ind_labelRight.AutoSize = true;
            this.Ind_labelRight.Location = new System.Drawing.Point(0, 4);
            this.Ind_labelRight.Name = "Ind_labelRight";
            this.Ind_labelRight.TabIndex = 0;
            this.Ind_labelRight.Text = "Right:";
            // 
            // Ind_RightUpDown
            // 
            this.Ind_RightUpDown.Location = new System.Drawing.Point(52, 2);
            this.Ind_RightUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Ind_RightUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ind_RightUpDown.Name = "Ind_RightUpDown";
            this.Ind_RightUpDown.Size = new System.Drawing.Size(44, 20);
            this.Ind_RightUpDown.TabIndex = 1;
            this.Ind_RightUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // tabPreviewInformation
            // 
            this.tabPreviewInformation.BackColor = System.Drawing.SystemColors.Control;
            this.tabPreviewInformation.Controls.Add(this.panelPreviewScheduleNotes2);
            this.tabPreviewInformation.Controls.Add(this.dataGridViewPreviewInformation);
            this.tabPreviewInformation.Location = new System.Drawing.Point(4, 22);
            this.tabPreviewInformation.Name = "tabPreviewInformation";
            this.tabPreviewInformation.Padding = new System.Windows.Forms.Padding(0);
            this.tabPreviewInformation.Size = new System.Drawing.Size(326, 283);
            this.tabPreviewInformation.TabIndex = 2;
            this.tabPreviewInformation.Tag = "N";
            this.tabPreviewInformation.Text = "Information";
            // 
            // panelPreviewScheduleNotes2
            // 
            this.panelPreviewScheduleNotes2.Controls.Add(this.PreviewInformation);
            this.panelPreviewScheduleNotes2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPreviewScheduleNotes2.Location = new System.Drawing.Point(0, 0);
            this.panelPreviewScheduleNotes2.Name = "panelPreviewScheduleNotes2";
            this.panelPreviewScheduleNotes2.Size = new System.Drawing.Size(326, 283);
            this.panelPreviewScheduleNotes2.TabIndex = 0;
            // 
            // PreviewInformation
            // 
            this.PreviewInformation.BackColor = System.Drawing.SystemColors.Window;
            this.PreviewInformation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PreviewInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewInformation.Location = new System.Drawing.Point(0, 0);
            this.PreviewInformation.Name = "PreviewInformation";
            this.PreviewInformation.ReadOnly = true;
            this.PreviewInformation.Size = new System.Drawing.Size(326, 283);
            this.PreviewInformation.TabIndex = 0;
            this.PreviewInformation.Text = "";
            this.PreviewInformation.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.PreviewNotes_LinkClicked);
            // 
            // dataGridViewPreviewInformation
            // 
            this.dataGridViewPreviewInformation.AllowUserToAddRows = false;
            this.dataGridViewPreviewInformation.AllowUserToDeleteRows = false;
            this.dataGridViewPreviewInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPreviewInformation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dataGridViewPreviewInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPreviewInformation.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewPreviewInformation.Name = "dataGridViewPreviewInformation";
            this.dataGridViewPreviewInformation.ReadOnly = true;
            this.dataGridViewPreviewInformation.RowHeadersVisible = false;
            this.dataGridViewPreviewInformation.Size = new System.Drawing.Size(326, 283);
            this.dataGridViewPreviewInformation.TabIndex = 1;
            this.dataGridViewPreviewInformation.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 24;
            // 
            // tabPreviewMulticastServer
            // 
            this.tabPreviewMulticastServer.BackColor = System.Drawing.SystemColors.Control;
            this.tabPreviewMulticastServer.Controls.Add(this.tabControlMulticast);
            this.tabPreviewMulticastServer.Location = new System.Drawing.Point(4, 22);
            this.tabPreviewMulticastServer.Name = "tabPreviewMulticastServer";
            this.tabPreviewMulticastServer.Padding = new System.Windows.Forms.Padding(0);
            this.tabPreviewMulticastServer.Size = new System.Drawing.Size(326, 283);
            this.tabPreviewMulticastServer.TabIndex = 3;
            this.tabPreviewMulticastServer.Tag = "M";
            this.tabPreviewMulticastServer.Text = "Multicast";
            // 
            // tabControlMulticast
            // 
            this.tabControlMulticast.Controls.Add(this.tabMulticastSubTabTransmit);
            this.tabControlMulticast.Controls.Add(this.tabMulticastSubTabReceiveStage);
            this.tabControlMulticast.Controls.Add(this.tabMulticastSubTabReceiveLiveScreen);
            this.tabControlMulticast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMulticast.Location = new System.Drawing.Point(0, 0);
            this.tabControlMulticast.Name = "tabControlMulticast";
            this.tabControlMulticast.SelectedIndex = 0;
            this.tabControlMulticast.Size = new System.Drawing.Size(326, 283);
            this.tabControlMulticast.TabIndex = 0;
            this.tabControlMulticast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabControlMulticast_MouseUp);
            // 
            // tabMulticastSubTabTransmit
            // 
            this.tabMulticastSubTabTransmit.BackColor = System.Drawing.SystemColors.Control;
            this.tabMulticastSubTabTransmit.Controls.Add(this.groupBoxMulticastTransmit);
            this.tabMulticastSubTabTransmit.Location = new System.Drawing.Point(4, 22);
            this.tabMulticastSubTabTransmit.Name = "tabMulticastSubTabTransmit";
            this.tabMulticastSubTabTransmit.Padding = new System.Windows.Forms.Padding(0);
            this.tabMulticastSubTabTransmit.Size = new System.Drawing.Size(318, 257);
            this.tabMulticastSubTabTransmit.TabIndex = 0;
            this.tabMulticastSubTabTransmit.Tag = "T";
            this.tabMulticastSubTabTransmit.Text = "Transmit";
            // 
            // groupBoxMulticastTransmit
            // 
            this.groupBoxMulticastTransmit.Controls.Add(this.groupBox2);
            this.groupBoxMulticastTransmit.Controls.Add(this.labelMulticastStageDisplayClients);
            this.groupBoxMulticastTransmit.Controls.Add(this.StageDisplayClientsList);
            this.groupBoxMulticastTransmit.Controls.Add(this.labelMulticastLiveClients);
            this.groupBoxMulticastTransmit.Controls.Add(this.LiveShowClientsList);
            this.groupBoxMulticastTransmit.Controls.Add(this.labelMulticastNoteNoVideo);
            this.groupBoxMulticastTransmit.Controls.Add(this.buttonMulticastServerSettings);
            this.groupBoxMulticastTransmit.Controls.Add(this.buttonMulticastServerQRCode);
            this.groupBoxMulticastTransmit.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMulticastTransmit.Name = "groupBoxMulticastTransmit";
            this.groupBoxMulticastTransmit.Size = new System.Drawing.Size(310, 250);
            this.groupBoxMulticastTransmit.TabIndex = 0;
            this.groupBoxMulticastTransmit.TabStop = false;
            this.groupBoxMulticastTransmit.Text = "Transmit to Local Area Network";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelMulticastServerIP);
            this.groupBox2.Controls.Add(this.labelMulticastServerStatus);
            this.groupBox2.Controls.Add(this.MulticastStatus);
            this.groupBox2.Controls.Add(this.labelMulticastServerPortNumber);
            this.groupBox2.Controls.Add(this.numericUpDownMulticastServerPortNumber);
            this.groupBox2.Controls.Add(this.btnMulticastServerStartStop);
            this.groupBox2.Location = new System.Drawing.Point(8, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(294, 70);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // labelMulticastServerIP
            // 
            this.labelMulticastServerIP.AutoSize = true;
            this.labelMulticastServerIP.Location = new System.Drawing.Point(8, 18);
            this.labelMulticastServerIP.Name = "labelMulticastServerIP";
            this.labelMulticastServerIP.TabIndex = 0;
            this.labelMulticastServerIP.Text = "";
            // 
            // labelMulticastServerStatus
            // 
            this.labelMulticastServerStatus.AutoSize = true;
            this.labelMulticastServerStatus.Location = new System.Drawing.Point(180, 18);
            this.labelMulticastServerStatus.Name = "labelMulticastServerStatus";
            this.labelMulticastServerStatus.TabIndex = 1;
            this.labelMulticastServerStatus.Text = "Status:";
            // 
            // MulticastStatus
            // 
            this.MulticastStatus.AutoSize = true;
            this.MulticastStatus.Location = new System.Drawing.Point(230, 18);
            this.MulticastStatus.Name = "MulticastStatus";
            this.MulticastStatus.TabIndex = 2;
            this.MulticastStatus.Text = "STOPPED";
            // 
            // labelMulticastServerPortNumber
            // 
            this.labelMulticastServerPortNumber.AutoSize = true;
            this.labelMulticastServerPortNumber.Location = new System.Drawing.Point(8, 44);
            this.labelMulticastServerPortNumber.Name = "labelMulticastServerPortNumber";
            this.labelMulticastServerPortNumber.TabIndex = 3;
            this.labelMulticastServerPortNumber.Text = "Port Number:";
            // 
            // numericUpDownMulticastServerPortNumber
            // 
            this.numericUpDownMulticastServerPortNumber.Location = new System.Drawing.Point(100, 42);
            this.numericUpDownMulticastServerPortNumber.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMulticastServerPortNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMulticastServerPortNumber.Name = "numericUpDownMulticastServerPortNumber";
            this.numericUpDownMulticastServerPortNumber.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownMulticastServerPortNumber.TabIndex = 4;
            this.numericUpDownMulticastServerPortNumber.Value = new decimal(new int[] {
            9701,
            0,
            0,
            0});
            this.numericUpDownMulticastServerPortNumber.ValueChanged += new System.EventHandler(this.numericUpDownMulticastServerPortNumber_ValueChanged);
            // 
            // btnMulticastServerStartStop
            // 
            this.btnMulticastServerStartStop.Location = new System.Drawing.Point(196, 39);
            this.btnMulticastServerStartStop.Name = "btnMulticastServerStartStop";
            this.btnMulticastServerStartStop.Size = new System.Drawing.Size(90, 24);
            this.btnMulticastServerStartStop.TabIndex = 5;
            this.btnMulticastServerStartStop.Tag = "1";
            this.btnMulticastServerStartStop.Text = "Start";
            this.btnMulticastServerStartStop.UseVisualStyleBackColor = true;
            this.btnMulticastServerStartStop.Click += new System.EventHandler(this.btnMulticastStartStop_Click);
            // 
            // labelMulticastStageDisplayClients
            // 
            this.labelMulticastStageDisplayClients.AutoSize = true;
            this.labelMulticastStageDisplayClients.Location = new System.Drawing.Point(8, 92);
            this.labelMulticastStageDisplayClients.Name = "labelMulticastStageDisplayClients";
            this.labelMulticastStageDisplayClients.TabIndex = 1;
            this.labelMulticastStageDisplayClients.Text = "Stage Display Clients:";
            // 
            // StageDisplayClientsList
            // 
            this.StageDisplayClientsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader39});
            this.StageDisplayClientsList.FullRowSelect = true;
            this.StageDisplayClientsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.StageDisplayClientsList.HideSelection = false;
            this.StageDisplayClientsList.Location = new System.Drawing.Point(8, 108);
            this.StageDisplayClientsList.Name = "StageDisplayClientsList";
            this.StageDisplayClientsList.Size = new System.Drawing.Size(140, 84);
            this.StageDisplayClientsList.TabIndex = 2;
            this.StageDisplayClientsList.UseCompatibleStateImageBehavior = false;
            this.StageDisplayClientsList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Width = 110;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Width = 0;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Width = 0;
            // 
            // columnHeader39
            // 
            this.columnHeader39.Width = 0;
            // 
            // labelMulticastLiveClients
            // 
            this.labelMulticastLiveClients.AutoSize = true;
            this.labelMulticastLiveClients.Location = new System.Drawing.Point(160, 92);
            this.labelMulticastLiveClients.Name = "labelMulticastLiveClients";
            this.labelMulticastLiveClients.TabIndex = 3;
            this.labelMulticastLiveClients.Text = "Live Screen Clients:";
            // 
            // LiveShowClientsList
            // 
            this.LiveShowClientsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader33});
            this.LiveShowClientsList.FullRowSelect = true;
            this.LiveShowClientsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.LiveShowClientsList.HideSelection = false;
            this.LiveShowClientsList.Location = new System.Drawing.Point(160, 108);
            this.LiveShowClientsList.Name = "LiveShowClientsList";
            this.LiveShowClientsList.Size = new System.Drawing.Size(140, 84);
            this.LiveShowClientsList.TabIndex = 4;
            this.LiveShowClientsList.UseCompatibleStateImageBehavior = false;
            this.LiveShowClientsList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Width = 110;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Width = 0;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Width = 0;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Width = 0;
            // 
            // labelMulticastNoteNoVideo
            // 
            this.labelMulticastNoteNoVideo.Location = new System.Drawing.Point(8, 196);
            this.labelMulticastNoteNoVideo.Name = "labelMulticastNoteNoVideo";
            this.labelMulticastNoteNoVideo.Size = new System.Drawing.Size(292, 18);
            this.labelMulticastNoteNoVideo.TabIndex = 5;
            this.labelMulticastNoteNoVideo.Text = "Note: Video is not supported in Multicast";
            // 
            // buttonMulticastServerSettings
            // 
            this.buttonMulticastServerSettings.Location = new System.Drawing.Point(8, 218);
            this.buttonMulticastServerSettings.Name = "buttonMulticastServerSettings";
            this.buttonMulticastServerSettings.Size = new System.Drawing.Size(110, 24);
            this.buttonMulticastServerSettings.TabIndex = 6;
            this.buttonMulticastServerSettings.Text = "Settings";
            this.buttonMulticastServerSettings.UseVisualStyleBackColor = true;
            this.buttonMulticastServerSettings.Click += new System.EventHandler(this.buttonMulticastServerSettings_Click);
            // 
            // buttonMulticastServerQRCode
            // 
            this.buttonMulticastServerQRCode.Location = new System.Drawing.Point(124, 218);
            this.buttonMulticastServerQRCode.Name = "buttonMulticastServerQRCode";
            this.buttonMulticastServerQRCode.Size = new System.Drawing.Size(110, 24);
            this.buttonMulticastServerQRCode.TabIndex = 7;
            this.buttonMulticastServerQRCode.Text = "QR Code";
            this.buttonMulticastServerQRCode.UseVisualStyleBackColor = true;
            this.buttonMulticastServerQRCode.Click += new System.EventHandler(this.buttonMulticastServerQRCode_Click);
            // 
            // tabMulticastSubTabReceiveStage
            // 
            this.tabMulticastSubTabReceiveStage.BackColor = System.Drawing.SystemColors.Control;
            this.tabMulticastSubTabReceiveStage.Controls.Add(this.groupBoxMulticastReceiveStageDisplay);
            this.tabMulticastSubTabReceiveStage.Location = new System.Drawing.Point(4, 22);
            this.tabMulticastSubTabReceiveStage.Name = "tabMulticastSubTabReceiveStage";
            this.tabMulticastSubTabReceiveStage.Padding = new System.Windows.Forms.Padding(0);
            this.tabMulticastSubTabReceiveStage.Size = new System.Drawing.Size(318, 257);
            this.tabMulticastSubTabReceiveStage.TabIndex = 1;
            this.tabMulticastSubTabReceiveStage.Tag = "S";
            this.tabMulticastSubTabReceiveStage.Text = "Receive Stage";
            // 
            // groupBoxMulticastReceiveStageDisplay
            // 
            this.groupBoxMulticastReceiveStageDisplay.Controls.Add(this.btnMulticastReceiveStageDisplayStart);
            this.groupBoxMulticastReceiveStageDisplay.Controls.Add(this.btnMulticastReceiveStageDisplayStop);
            this.groupBoxMulticastReceiveStageDisplay.Controls.Add(this.buttonMulticastReceiveStageDisplay);
            this.groupBoxMulticastReceiveStageDisplay.Controls.Add(this.richTextBoxMulticastReceiveStageDisplayInfo);
            this.groupBoxMulticastReceiveStageDisplay.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMulticastReceiveStageDisplay.Name = "groupBoxMulticastReceiveStageDisplay";
            this.groupBoxMulticastReceiveStageDisplay.Size = new System.Drawing.Size(310, 180);
            this.groupBoxMulticastReceiveStageDisplay.TabIndex = 0;
            this.groupBoxMulticastReceiveStageDisplay.TabStop = false;
            this.groupBoxMulticastReceiveStageDisplay.Text = "Stage Display:";
            // 
            // btnMulticastReceiveStageDisplayStart
            // 
            this.btnMulticastReceiveStageDisplayStart.Location = new System.Drawing.Point(8, 20);
            this.btnMulticastReceiveStageDisplayStart.Name = "btnMulticastReceiveStageDisplayStart";
            this.btnMulticastReceiveStageDisplayStart.Size = new System.Drawing.Size(90, 24);
            this.btnMulticastReceiveStageDisplayStart.TabIndex = 0;
            this.btnMulticastReceiveStageDisplayStart.Text = "Start";
            this.btnMulticastReceiveStageDisplayStart.UseVisualStyleBackColor = true;
            this.btnMulticastReceiveStageDisplayStart.Click += new System.EventHandler(this.btnMulticastReceiveStageDisplayStart_Click);
            // 
            // btnMulticastReceiveStageDisplayStop
            // 
            this.btnMulticastReceiveStageDisplayStop.Location = new System.Drawing.Point(104, 20);
            this.btnMulticastReceiveStageDisplayStop.Name = "btnMulticastReceiveStageDisplayStop";
            this.btnMulticastReceiveStageDisplayStop.Size = new System.Drawing.Size(90, 24);
            this.btnMulticastReceiveStageDisplayStop.TabIndex = 1;
            this.btnMulticastReceiveStageDisplayStop.Text = "Stop";
            this.btnMulticastReceiveStageDisplayStop.UseVisualStyleBackColor = true;
            this.btnMulticastReceiveStageDisplayStop.Click += new System.EventHandler(this.btnMulticastReceiveStageDisplayStop_Click);
            // 
            // buttonMulticastReceiveStageDisplay
            // 
            this.buttonMulticastReceiveStageDisplay.Location = new System.Drawing.Point(200, 20);
            this.buttonMulticastReceiveStageDisplay.Name = "buttonMulticastReceiveStageDisplay";
            this.buttonMulticastReceiveStageDisplay.Size = new System.Drawing.Size(102, 24);
            this.buttonMulticastReceiveStageDisplay.TabIndex = 2;
            this.buttonMulticastReceiveStageDisplay.Text = "Settings";
            this.buttonMulticastReceiveStageDisplay.UseVisualStyleBackColor = true;
            this.buttonMulticastReceiveStageDisplay.Click += new System.EventHandler(this.buttonMulticastReceiveStageDisplay_Click);
            // 
            // richTextBoxMulticastReceiveStageDisplayInfo
            // 
            this.richTextBoxMulticastReceiveStageDisplayInfo.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxMulticastReceiveStageDisplayInfo.Location = new System.Drawing.Point(8, 50);
            this.richTextBoxMulticastReceiveStageDisplayInfo.Name = "richTextBoxMulticastReceiveStageDisplayInfo";
            this.richTextBoxMulticastReceiveStageDisplayInfo.ReadOnly = true;
            this.richTextBoxMulticastReceiveStageDisplayInfo.Size = new System.Drawing.Size(294, 122);
            this.richTextBoxMulticastReceiveStageDisplayInfo.TabIndex = 3;
            this.richTextBoxMulticastReceiveStageDisplayInfo.Text = "";
            // 
            // tabMulticastSubTabReceiveLiveScreen
            // 
            this.tabMulticastSubTabReceiveLiveScreen.BackColor = System.Drawing.SystemColors.Control;
            this.tabMulticastSubTabReceiveLiveScreen.Controls.Add(this.groupBoxMulticastReceiveLiveShow);
            this.tabMulticastSubTabReceiveLiveScreen.Location = new System.Drawing.Point(4, 22);
            this.tabMulticastSubTabReceiveLiveScreen.Name = "tabMulticastSubTabReceiveLiveScreen";
            this.tabMulticastSubTabReceiveLiveScreen.Padding = new System.Windows.Forms.Padding(0);
            this.tabMulticastSubTabReceiveLiveScreen.Size = new System.Drawing.Size(318, 257);
            this.tabMulticastSubTabReceiveLiveScreen.TabIndex = 2;
            this.tabMulticastSubTabReceiveLiveScreen.Tag = "L";
            this.tabMulticastSubTabReceiveLiveScreen.Text = "Receive Live";
            // 
            // groupBoxMulticastReceiveLiveShow
            // 
            this.groupBoxMulticastReceiveLiveShow.Controls.Add(this.btnMulticastReceiveLiveShowStart);
            this.groupBoxMulticastReceiveLiveShow.Controls.Add(this.btnMulticastReceiveLiveShowStop);
            this.groupBoxMulticastReceiveLiveShow.Controls.Add(this.buttonMulticastReceiveLiveShow);
            this.groupBoxMulticastReceiveLiveShow.Controls.Add(this.richTextBoxMulticastReceiveLiveShowInfo);
            this.groupBoxMulticastReceiveLiveShow.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMulticastReceiveLiveShow.Name = "groupBoxMulticastReceiveLiveShow";
            this.groupBoxMulticastReceiveLiveShow.Size = new System.Drawing.Size(310, 180);
            this.groupBoxMulticastReceiveLiveShow.TabIndex = 0;
            this.groupBoxMulticastReceiveLiveShow.TabStop = false;
            this.groupBoxMulticastReceiveLiveShow.Text = "Live Screen:";
            // 
            // btnMulticastReceiveLiveShowStart
            // 
            this.btnMulticastReceiveLiveShowStart.Location = new System.Drawing.Point(8, 20);
            this.btnMulticastReceiveLiveShowStart.Name = "btnMulticastReceiveLiveShowStart";
            this.btnMulticastReceiveLiveShowStart.Size = new System.Drawing.Size(90, 24);
            this.btnMulticastReceiveLiveShowStart.TabIndex = 0;
            this.btnMulticastReceiveLiveShowStart.Text = "Start";
            this.btnMulticastReceiveLiveShowStart.UseVisualStyleBackColor = true;
            this.btnMulticastReceiveLiveShowStart.Click += new System.EventHandler(this.btnMulticastReceiveLiveShowStart_Click);
            // 
            // btnMulticastReceiveLiveShowStop
            // 
            this.btnMulticastReceiveLiveShowStop.Location = new System.Drawing.Point(104, 20);
            this.btnMulticastReceiveLiveShowStop.Name = "btnMulticastReceiveLiveShowStop";
            this.btnMulticastReceiveLiveShowStop.Size = new System.Drawing.Size(90, 24);
            this.btnMulticastReceiveLiveShowStop.TabIndex = 1;
            this.btnMulticastReceiveLiveShowStop.Text = "Stop";
            this.btnMulticastReceiveLiveShowStop.UseVisualStyleBackColor = true;
            this.btnMulticastReceiveLiveShowStop.Click += new System.EventHandler(this.btnMulticastReceiveLiveShowStop_Click);
            // 
            // buttonMulticastReceiveLiveShow
            // 
            this.buttonMulticastReceiveLiveShow.Location = new System.Drawing.Point(200, 20);
            this.buttonMulticastReceiveLiveShow.Name = "buttonMulticastReceiveLiveShow";
            this.buttonMulticastReceiveLiveShow.Size = new System.Drawing.Size(102, 24);
            this.buttonMulticastReceiveLiveShow.TabIndex = 2;
            this.buttonMulticastReceiveLiveShow.Text = "Settings";
            this.buttonMulticastReceiveLiveShow.UseVisualStyleBackColor = true;
            this.buttonMulticastReceiveLiveShow.Click += new System.EventHandler(this.buttonMulticastReceiveLiveShow_Click);
            // 
            // richTextBoxMulticastReceiveLiveShowInfo
            // 
            this.richTextBoxMulticastReceiveLiveShowInfo.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxMulticastReceiveLiveShowInfo.Location = new System.Drawing.Point(8, 50);
            this.richTextBoxMulticastReceiveLiveShowInfo.Name = "richTextBoxMulticastReceiveLiveShowInfo";
            this.richTextBoxMulticastReceiveLiveShowInfo.ReadOnly = true;
            this.richTextBoxMulticastReceiveLiveShowInfo.Size = new System.Drawing.Size(294, 122);
            this.richTextBoxMulticastReceiveLiveShowInfo.TabIndex = 3;
            this.richTextBoxMulticastReceiveLiveShowInfo.Text = "";
            // 
            // splitContainerMainLive
            // 
            this.splitContainerMainLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMainLive.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMainLive.Name = "splitContainerMainLive";
            this.splitContainerMainLive.Panel1.Controls.Add(this.splitContainerMainLiveOutputTextAndChat);
            this.splitContainerMainLive.Panel1.Controls.Add(this.panelOutputNavigateButtons);
            this.splitContainerMainLive.Panel1.Controls.Add(this.panelLiveTop);
            this.splitContainerMainLive.Panel1.Controls.Add(this.panelMainOutput);
            this.splitContainerMainLive.Panel2.Controls.Add(this.splitContainerMainLiveScreenAndControls);
            this.splitContainerMainLive.Size = new System.Drawing.Size(610, 563);
            this.splitContainerMainLive.SplitterDistance = 203;
            this.splitContainerMainLive.SplitterWidth = 4;
            this.splitContainerMainLive.TabIndex = 0;
            // 
            // splitContainerMainLiveOutputTextAndChat
            // 
            this.splitContainerMainLiveOutputTextAndChat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMainLiveOutputTextAndChat.Location = new System.Drawing.Point(0, 45);
            this.splitContainerMainLiveOutputTextAndChat.Name = "splitContainerMainLiveOutputTextAndChat";
            this.splitContainerMainLiveOutputTextAndChat.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerMainLiveOutputTextAndChat.Panel1.Controls.Add(this.panelOutputRichTextBox);
            this.splitContainerMainLiveOutputTextAndChat.Panel2.Controls.Add(this.panelOutputChat);
            this.splitContainerMainLiveOutputTextAndChat.Size = new System.Drawing.Size(203, 471);
            this.splitContainerMainLiveOutputTextAndChat.SplitterDistance = 353;
            this.splitContainerMainLiveOutputTextAndChat.SplitterWidth = 4;
            this.splitContainerMainLiveOutputTextAndChat.TabIndex = 0;
            // 
            // panelOutputRichTextBox
            // 
            this.panelOutputRichTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.panelOutputRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutputRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.panelOutputRichTextBox.Name = "panelOutputRichTextBox";
            this.panelOutputRichTextBox.Size = new System.Drawing.Size(203, 353);
            this.panelOutputRichTextBox.TabIndex = 0;
            // 
            // panelOutputChat
            // 
            this.panelOutputChat.Controls.Add(this.richtextboxStageDisplayMessagingHistory);
            this.panelOutputChat.Controls.Add(this.panelOutputLM3);
            this.panelOutputChat.Controls.Add(this.labelStageDisplayMessaging);
            this.panelOutputChat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutputChat.Location = new System.Drawing.Point(0, 0);
            this.panelOutputChat.Name = "panelOutputChat";
            this.panelOutputChat.Size = new System.Drawing.Size(203, 114);
            this.panelOutputChat.TabIndex = 0;
            this.panelOutputChat.Resize += new System.EventHandler(this.panelOutputChat_Resize);
            // 
            // richtextboxStageDisplayMessagingHistory
            // 
            this.richtextboxStageDisplayMessagingHistory.BackColor = System.Drawing.SystemColors.Window;
            this.richtextboxStageDisplayMessagingHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richtextboxStageDisplayMessagingHistory.Location = new System.Drawing.Point(0, 17);
            this.richtextboxStageDisplayMessagingHistory.Name = "richtextboxStageDisplayMessagingHistory";
            this.richtextboxStageDisplayMessagingHistory.ReadOnly = true;
            this.richtextboxStageDisplayMessagingHistory.Size = new System.Drawing.Size(203, 73);
            this.richtextboxStageDisplayMessagingHistory.TabIndex = 0;
            this.richtextboxStageDisplayMessagingHistory.Text = "";
            this.richtextboxStageDisplayMessagingHistory.DoubleClick += new System.EventHandler(this.LyricsAlertTextBox_DoubleClick);
            // 
            // panelOutputLM3
            // 
            this.panelOutputLM3.Controls.Add(this.textboxStageDisplayMessagingText);
            this.panelOutputLM3.Controls.Add(this.panelOutputLM2);
            this.panelOutputLM3.Controls.Add(this.panelConfidenceMonitorMessaging);
            this.panelOutputLM3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOutputLM3.Location = new System.Drawing.Point(0, 90);
            this.panelOutputLM3.Name = "panelOutputLM3";
            this.panelOutputLM3.Size = new System.Drawing.Size(203, 24);
            this.panelOutputLM3.TabIndex = 1;
            // 
            // textboxStageDisplayMessagingText
            // 
            this.textboxStageDisplayMessagingText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textboxStageDisplayMessagingText.Location = new System.Drawing.Point(2, 0);
            this.textboxStageDisplayMessagingText.Name = "textboxStageDisplayMessagingText";
            this.textboxStageDisplayMessagingText.Size = new System.Drawing.Size(141, 20);
            this.textboxStageDisplayMessagingText.TabIndex = 0;
            // 
            // panelOutputLM2
            // 
            this.panelOutputLM2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelOutputLM2.Location = new System.Drawing.Point(0, 0);
            this.panelOutputLM2.Name = "panelOutputLM2";
            this.panelOutputLM2.Size = new System.Drawing.Size(2, 24);
            this.panelOutputLM2.TabIndex = 1;
            // 
            // panelConfidenceMonitorMessaging
            // 
            this.panelConfidenceMonitorMessaging.Controls.Add(this.toolStripConfidenceMonitorMessaging);
            this.panelConfidenceMonitorMessaging.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelConfidenceMonitorMessaging.Location = new System.Drawing.Point(143, 0);
            this.panelConfidenceMonitorMessaging.Name = "panelConfidenceMonitorMessaging";
            this.panelConfidenceMonitorMessaging.Size = new System.Drawing.Size(60, 24);
            this.panelConfidenceMonitorMessaging.TabIndex = 2;
            // 
            // toolStripConfidenceMonitorMessaging
            // 
            this.toolStripConfidenceMonitorMessaging.AutoSize = false;
            this.toolStripConfidenceMonitorMessaging.CanOverflow = false;
            this.toolStripConfidenceMonitorMessaging.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripConfidenceMonitorMessaging.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripConfidenceMonitorMessaging.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonStageDisplayMessagingSend,
            this.toolStripButtonStageDisplayMessagingClear});
            this.toolStripConfidenceMonitorMessaging.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripConfidenceMonitorMessaging.Location = new System.Drawing.Point(0, -1);
            this.toolStripConfidenceMonitorMessaging.Name = "toolStripConfidenceMonitorMessaging";
            this.toolStripConfidenceMonitorMessaging.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripConfidenceMonitorMessaging.Size = new System.Drawing.Size(60, 25);
            this.toolStripConfidenceMonitorMessaging.TabIndex = 0;
            // 
            // toolStripButtonStageDisplayMessagingSend
            // 
            this.toolStripButtonStageDisplayMessagingSend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStageDisplayMessagingSend.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonStageDisplayMessagingSend.Image")));
            this.toolStripButtonStageDisplayMessagingSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStageDisplayMessagingSend.Name = "toolStripButtonStageDisplayMessagingSend";
            this.toolStripButtonStageDisplayMessagingSend.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonStageDisplayMessagingSend.Text = "toolStripButtonStageDisplayMessagingSend";
            this.toolStripButtonStageDisplayMessagingSend.ToolTipText = "Send Message";
            this.toolStripButtonStageDisplayMessagingSend.Click += new System.EventHandler(this.toolStripButtonStageDisplayMessagingSend_Click);
            // 
            // toolStripButtonStageDisplayMessagingClear
            // 
            this.toolStripButtonStageDisplayMessagingClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStageDisplayMessagingClear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonStageDisplayMessagingClear.Image")));
            this.toolStripButtonStageDisplayMessagingClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStageDisplayMessagingClear.Name = "toolStripButtonStageDisplayMessagingClear";
            this.toolStripButtonStageDisplayMessagingClear.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonStageDisplayMessagingClear.Text = "toolStripButtonStageDisplayMessagingClear";
            this.toolStripButtonStageDisplayMessagingClear.ToolTipText = "Clear Message History";
            this.toolStripButtonStageDisplayMessagingClear.Click += new System.EventHandler(this.toolStripButtonStageDisplayMessagingClear_Click);
            // 
            // labelStageDisplayMessaging
            // 
            this.labelStageDisplayMessaging.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelStageDisplayMessaging.Location = new System.Drawing.Point(0, 0);
            this.labelStageDisplayMessaging.Name = "labelStageDisplayMessaging";
            this.labelStageDisplayMessaging.Size = new System.Drawing.Size(203, 17);
            this.labelStageDisplayMessaging.TabIndex = 2;
            this.labelStageDisplayMessaging.Text = "Stage Display Messaging";
            this.labelStageDisplayMessaging.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelOutputNavigateButtons
            // 
            this.panelOutputNavigateButtons.Controls.Add(this.panelOutputVerseButtons);
            this.panelOutputNavigateButtons.Controls.Add(this.panel18);
            this.panelOutputNavigateButtons.Controls.Add(this.panel6);
            this.panelOutputNavigateButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOutputNavigateButtons.Location = new System.Drawing.Point(0, 516);
            this.panelOutputNavigateButtons.Name = "panelOutputNavigateButtons";
            this.panelOutputNavigateButtons.Size = new System.Drawing.Size(203, 47);
            this.panelOutputNavigateButtons.TabIndex = 1;
            // 
            // panelOutputVerseButtons
            // 
            this.panelOutputVerseButtons.Controls.Add(this.toolStripOutputVerseButtons);
            this.panelOutputVerseButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutputVerseButtons.Location = new System.Drawing.Point(0, 0);
            this.panelOutputVerseButtons.Name = "panelOutputVerseButtons";
            this.panelOutputVerseButtons.Size = new System.Drawing.Size(104, 47);
            this.panelOutputVerseButtons.TabIndex = 0;
            // 
            // toolStripOutputVerseButtons
            // 
            this.toolStripOutputVerseButtons.AutoSize = false;
            this.toolStripOutputVerseButtons.CanOverflow = false;
            this.toolStripOutputVerseButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripOutputVerseButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOutputVerseButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOutputVerse1,
            this.toolStripButtonOutputVerse2,
            this.toolStripButtonOutputVerse3,
            this.toolStripButtonOutputVerse4,
            this.toolStripButtonOutputVerse5,
            this.toolStripButtonOutputVerse6,
            this.toolStripButtonOutputVerse7,
            this.toolStripButtonOutputVerse8,
            this.toolStripButtonOutputVerse9,
            this.toolStripButtonOutputVerseIntro,
            this.toolStripButtonOutputVersePreChorus,
            this.toolStripButtonOutputVersePreChorus2,
            this.toolStripButtonOutputVersePreChorus3,
            this.toolStripButtonOutputVersePreChorus4,
            this.toolStripButtonOutputVerseChorus,
            this.toolStripButtonOutputVerseChorus2,
            this.toolStripButtonOutputVerseChorus3,
            this.toolStripButtonOutputVerseChorus4,
            this.toolStripButtonOutputVerseBridge,
            this.toolStripButtonOutputVerseBridge2,
            this.toolStripButtonOutputVerseBridge3,
            this.toolStripButtonOutputVerseBridge4,
            this.toolStripButtonOutputVerseTag,
            this.toolStripButtonOutputVerseEnding});
            this.toolStripOutputVerseButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripOutputVerseButtons.Location = new System.Drawing.Point(0, 0);
            this.toolStripOutputVerseButtons.Name = "toolStripOutputVerseButtons";
            this.toolStripOutputVerseButtons.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripOutputVerseButtons.Size = new System.Drawing.Size(104, 47);
            this.toolStripOutputVerseButtons.TabIndex = 0;
            // 
            // toolStripButtonOutputVerse1
            // 
            this.toolStripButtonOutputVerse1.AutoSize = false;
            this.toolStripButtonOutputVerse1.AutoToolTip = false;
            this.toolStripButtonOutputVerse1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse1.Name = "toolStripButtonOutputVerse1";
            this.toolStripButtonOutputVerse1.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerse1.Text = "1";
            // 
            // toolStripButtonOutputVerse2
            // 
            this.toolStripButtonOutputVerse2.AutoSize = false;
            this.toolStripButtonOutputVerse2.AutoToolTip = false;
            this.toolStripButtonOutputVerse2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse2.Name = "toolStripButtonOutputVerse2";
            this.toolStripButtonOutputVerse2.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerse2.Text = "2";
            // 
            // toolStripButtonOutputVerse3
            // 
            this.toolStripButtonOutputVerse3.AutoSize = false;
            this.toolStripButtonOutputVerse3.AutoToolTip = false;
            this.toolStripButtonOutputVerse3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse3.Name = "toolStripButtonOutputVerse3";
            this.toolStripButtonOutputVerse3.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerse3.Text = "3";
            // 
            // toolStripButtonOutputVerse4
            // 
            this.toolStripButtonOutputVerse4.AutoSize = false;
            this.toolStripButtonOutputVerse4.AutoToolTip = false;
            this.toolStripButtonOutputVerse4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse4.Name = "toolStripButtonOutputVerse4";
            this.toolStripButtonOutputVerse4.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerse4.Text = "4";
            // 
            // toolStripButtonOutputVerse5
            // 
            this.toolStripButtonOutputVerse5.AutoSize = false;
            this.toolStripButtonOutputVerse5.AutoToolTip = false;
            this.toolStripButtonOutputVerse5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse5.Name = "toolStripButtonOutputVerse5";
            this.toolStripButtonOutputVerse5.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerse5.Text = "5";
            // 
            // toolStripButtonOutputVerse6
            // 
            this.toolStripButtonOutputVerse6.AutoSize = false;
            this.toolStripButtonOutputVerse6.AutoToolTip = false;
            this.toolStripButtonOutputVerse6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse6.Name = "toolStripButtonOutputVerse6";
            this.toolStripButtonOutputVerse6.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerse6.Text = "6";
            // 
            // toolStripButtonOutputVerse7
            // 
            this.toolStripButtonOutputVerse7.AutoSize = false;
            this.toolStripButtonOutputVerse7.AutoToolTip = false;
            this.toolStripButtonOutputVerse7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse7.Name = "toolStripButtonOutputVerse7";
            this.toolStripButtonOutputVerse7.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerse7.Text = "7";
            // 
            // toolStripButtonOutputVerse8
            // 
            this.toolStripButtonOutputVerse8.AutoSize = false;
            this.toolStripButtonOutputVerse8.AutoToolTip = false;
            this.toolStripButtonOutputVerse8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse8.Name = "toolStripButtonOutputVerse8";
            this.toolStripButtonOutputVerse8.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerse8.Text = "8";
            // 
            // toolStripButtonOutputVerse9
            // 
            this.toolStripButtonOutputVerse9.AutoSize = false;
            this.toolStripButtonOutputVerse9.AutoToolTip = false;
            this.toolStripButtonOutputVerse9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerse9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerse9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerse9.Name = "toolStripButtonOutputVerse9";
            this.toolStripButtonOutputVerse9.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerse9.Text = "9";
            // 
            // toolStripButtonOutputVerseIntro
            // 
            this.toolStripButtonOutputVerseIntro.AutoSize = false;
            this.toolStripButtonOutputVerseIntro.AutoToolTip = false;
            this.toolStripButtonOutputVerseIntro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseIntro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseIntro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseIntro.Name = "toolStripButtonOutputVerseIntro";
            this.toolStripButtonOutputVerseIntro.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerseIntro.Text = "i";
            // 
            // toolStripButtonOutputVersePreChorus
            // 
            this.toolStripButtonOutputVersePreChorus.AutoSize = false;
            this.toolStripButtonOutputVersePreChorus.AutoToolTip = false;
            this.toolStripButtonOutputVersePreChorus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVersePreChorus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVersePreChorus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVersePreChorus.Name = "toolStripButtonOutputVersePreChorus";
            this.toolStripButtonOutputVersePreChorus.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVersePreChorus.Text = "p";
            // 
            // toolStripButtonOutputVersePreChorus2
            // 
            this.toolStripButtonOutputVersePreChorus2.AutoSize = false;
            this.toolStripButtonOutputVersePreChorus2.AutoToolTip = false;
            this.toolStripButtonOutputVersePreChorus2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVersePreChorus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVersePreChorus2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVersePreChorus2.Name = "toolStripButtonOutputVersePreChorus2";
            this.toolStripButtonOutputVersePreChorus2.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVersePreChorus2.Text = "p2";
            // 
            // toolStripButtonOutputVersePreChorus3
            // 
            this.toolStripButtonOutputVersePreChorus3.AutoSize = false;
            this.toolStripButtonOutputVersePreChorus3.AutoToolTip = false;
            this.toolStripButtonOutputVersePreChorus3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVersePreChorus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVersePreChorus3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVersePreChorus3.Name = "toolStripButtonOutputVersePreChorus3";
            this.toolStripButtonOutputVersePreChorus3.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVersePreChorus3.Text = "p3";
            // 
            // toolStripButtonOutputVersePreChorus4
            // 
            this.toolStripButtonOutputVersePreChorus4.AutoSize = false;
            this.toolStripButtonOutputVersePreChorus4.AutoToolTip = false;
            this.toolStripButtonOutputVersePreChorus4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVersePreChorus4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVersePreChorus4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVersePreChorus4.Name = "toolStripButtonOutputVersePreChorus4";
            this.toolStripButtonOutputVersePreChorus4.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVersePreChorus4.Text = "p4";
            // 
            // toolStripButtonOutputVerseChorus
            // 
            this.toolStripButtonOutputVerseChorus.AutoSize = false;
            this.toolStripButtonOutputVerseChorus.AutoToolTip = false;
            this.toolStripButtonOutputVerseChorus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseChorus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseChorus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseChorus.Name = "toolStripButtonOutputVerseChorus";
            this.toolStripButtonOutputVerseChorus.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerseChorus.Text = "c";
            // 
            // toolStripButtonOutputVerseChorus2
            // 
            this.toolStripButtonOutputVerseChorus2.AutoSize = false;
            this.toolStripButtonOutputVerseChorus2.AutoToolTip = false;
            this.toolStripButtonOutputVerseChorus2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseChorus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseChorus2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseChorus2.Name = "toolStripButtonOutputVerseChorus2";
            this.toolStripButtonOutputVerseChorus2.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerseChorus2.Text = "c2";
            // 
            // toolStripButtonOutputVerseChorus3
            // 
            this.toolStripButtonOutputVerseChorus3.AutoSize = false;
            this.toolStripButtonOutputVerseChorus3.AutoToolTip = false;
            this.toolStripButtonOutputVerseChorus3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseChorus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseChorus3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseChorus3.Name = "toolStripButtonOutputVerseChorus3";
            this.toolStripButtonOutputVerseChorus3.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerseChorus3.Text = "c3";
            // 
            // toolStripButtonOutputVerseChorus4
            // 
            this.toolStripButtonOutputVerseChorus4.AutoSize = false;
            this.toolStripButtonOutputVerseChorus4.AutoToolTip = false;
            this.toolStripButtonOutputVerseChorus4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseChorus4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseChorus4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseChorus4.Name = "toolStripButtonOutputVerseChorus4";
            this.toolStripButtonOutputVerseChorus4.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerseChorus4.Text = "c4";
            // 
            // toolStripButtonOutputVerseBridge
            // 
            this.toolStripButtonOutputVerseBridge.AutoSize = false;
            this.toolStripButtonOutputVerseBridge.AutoToolTip = false;
            this.toolStripButtonOutputVerseBridge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseBridge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseBridge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseBridge.Name = "toolStripButtonOutputVerseBridge";
            this.toolStripButtonOutputVerseBridge.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerseBridge.Text = "b";
            // 
            // toolStripButtonOutputVerseBridge2
            // 
            this.toolStripButtonOutputVerseBridge2.AutoSize = false;
            this.toolStripButtonOutputVerseBridge2.AutoToolTip = false;
            this.toolStripButtonOutputVerseBridge2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseBridge2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseBridge2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseBridge2.Name = "toolStripButtonOutputVerseBridge2";
            this.toolStripButtonOutputVerseBridge2.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerseBridge2.Text = "b2";
            // 
            // toolStripButtonOutputVerseBridge3
            // 
            this.toolStripButtonOutputVerseBridge3.AutoSize = false;
            this.toolStripButtonOutputVerseBridge3.AutoToolTip = false;
            this.toolStripButtonOutputVerseBridge3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseBridge3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseBridge3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseBridge3.Name = "toolStripButtonOutputVerseBridge3";
            this.toolStripButtonOutputVerseBridge3.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerseBridge3.Text = "b3";
            // 
            // toolStripButtonOutputVerseBridge4
            // 
            this.toolStripButtonOutputVerseBridge4.AutoSize = false;
            this.toolStripButtonOutputVerseBridge4.AutoToolTip = false;
            this.toolStripButtonOutputVerseBridge4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseBridge4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseBridge4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseBridge4.Name = "toolStripButtonOutputVerseBridge4";
            this.toolStripButtonOutputVerseBridge4.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerseBridge4.Text = "b4";
            // 
            // toolStripButtonOutputVerseTag
            // 
            this.toolStripButtonOutputVerseTag.AutoSize = false;
            this.toolStripButtonOutputVerseTag.AutoToolTip = false;
            this.toolStripButtonOutputVerseTag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseTag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseTag.Name = "toolStripButtonOutputVerseTag";
            this.toolStripButtonOutputVerseTag.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerseTag.Text = "t";
            // 
            // toolStripButtonOutputVerseEnding
            // 
            this.toolStripButtonOutputVerseEnding.AutoSize = false;
            this.toolStripButtonOutputVerseEnding.AutoToolTip = false;
            this.toolStripButtonOutputVerseEnding.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputVerseEnding.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputVerseEnding.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputVerseEnding.Name = "toolStripButtonOutputVerseEnding";
            this.toolStripButtonOutputVerseEnding.Size = new System.Drawing.Size(18, 20);
            this.toolStripButtonOutputVerseEnding.Text = "e";
            // 
            // panel18
            // 
            this.panel18.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel18.Location = new System.Drawing.Point(104, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(3, 47);
            this.panel18.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.toolStripOutputNavigateButtons);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(107, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(96, 47);
            this.panel6.TabIndex = 2;
            // 
            // toolStripOutputNavigateButtons
            // 
            this.toolStripOutputNavigateButtons.AutoSize = false;
            this.toolStripOutputNavigateButtons.CanOverflow = false;
            this.toolStripOutputNavigateButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripOutputNavigateButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOutputNavigateButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOutputItemUp,
            this.toolStripButtonOutputItemDown,
            this.toolStripButtonOutputSlideUp,
            this.toolStripButtonOutputSlideDown});
            this.toolStripOutputNavigateButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripOutputNavigateButtons.Location = new System.Drawing.Point(0, 11);
            this.toolStripOutputNavigateButtons.Name = "toolStripOutputNavigateButtons";
            this.toolStripOutputNavigateButtons.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripOutputNavigateButtons.Size = new System.Drawing.Size(96, 25);
            this.toolStripOutputNavigateButtons.TabIndex = 0;
            // 
            // toolStripButtonOutputItemUp
            // 
            this.toolStripButtonOutputItemUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputItemUp.Image = global::Veldatra.Properties.Resources.blueup;
            this.toolStripButtonOutputItemUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputItemUp.Name = "toolStripButtonOutputItemUp";
            this.toolStripButtonOutputItemUp.AutoSize = false;
            this.toolStripButtonOutputItemUp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOutputItemUp.Text = "toolStripButtonOutputItemUp";
            this.toolStripButtonOutputItemUp.ToolTipText = "Previous Item";
            this.toolStripButtonOutputItemUp.Click += new System.EventHandler(this.OutputNavigate_Click);
            // 
            // toolStripButtonOutputItemDown
            // 
            this.toolStripButtonOutputItemDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputItemDown.Image = global::Veldatra.Properties.Resources.bluedown;
            this.toolStripButtonOutputItemDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputItemDown.Name = "toolStripButtonOutputItemDown";
            this.toolStripButtonOutputItemDown.AutoSize = false;
            this.toolStripButtonOutputItemDown.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOutputItemDown.Text = "toolStripButtonOutputItemDown";
            this.toolStripButtonOutputItemDown.ToolTipText = "Next Item";
            this.toolStripButtonOutputItemDown.Click += new System.EventHandler(this.OutputNavigate_Click);
            // 
            // toolStripButtonOutputSlideUp
            // 
            this.toolStripButtonOutputSlideUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputSlideUp.Image = global::Veldatra.Properties.Resources.greenup;
            this.toolStripButtonOutputSlideUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputSlideUp.Name = "toolStripButtonOutputSlideUp";
            this.toolStripButtonOutputSlideUp.AutoSize = false;
            this.toolStripButtonOutputSlideUp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOutputSlideUp.Text = "toolStripButtonOutputSlideUp";
            this.toolStripButtonOutputSlideUp.ToolTipText = "Previous Slide";
            this.toolStripButtonOutputSlideUp.Click += new System.EventHandler(this.OutputNavigate_Click);
            // 
            // toolStripButtonOutputSlideDown
            // 
            this.toolStripButtonOutputSlideDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputSlideDown.Image = global::Veldatra.Properties.Resources.greendown;
            this.toolStripButtonOutputSlideDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputSlideDown.Name = "toolStripButtonOutputSlideDown";
            this.toolStripButtonOutputSlideDown.AutoSize = false;
            this.toolStripButtonOutputSlideDown.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOutputSlideDown.Text = "toolStripButtonOutputSlideDown";
            this.toolStripButtonOutputSlideDown.ToolTipText = "Next Slide";
            this.toolStripButtonOutputSlideDown.Click += new System.EventHandler(this.OutputNavigate_Click);
            // 
            // panelLiveTop
            // 
            this.panelLiveTop.Controls.Add(this.OutputPanelDisplayName);
            this.panelLiveTop.Controls.Add(this.panelLiveTopRight);
            this.panelLiveTop.Controls.Add(this.panel2);
            this.panelLiveTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLiveTop.Location = new System.Drawing.Point(0, 20);
            this.panelLiveTop.Name = "panelLiveTop";
            this.panelLiveTop.Size = new System.Drawing.Size(203, 25);
            this.panelLiveTop.TabIndex = 2;
            // 
            // OutputPanelDisplayName
            // 
            this.OutputPanelDisplayName.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader16});
            this.OutputPanelDisplayName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputPanelDisplayName.FullRowSelect = true;
            this.OutputPanelDisplayName.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.OutputPanelDisplayName.HideSelection = false;
            this.OutputPanelDisplayName.Location = new System.Drawing.Point(0, 0);
            this.OutputPanelDisplayName.MultiSelect = false;
            this.OutputPanelDisplayName.Name = "OutputPanelDisplayName";
            this.OutputPanelDisplayName.Scrollable = false;
            this.OutputPanelDisplayName.Size = new System.Drawing.Size(48, 25);
            this.OutputPanelDisplayName.TabIndex = 0;
            this.OutputPanelDisplayName.UseCompatibleStateImageBehavior = false;
            this.OutputPanelDisplayName.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Width = 200;
            // 
            // panelLiveTopRight
            // 
            this.panelLiveTopRight.Controls.Add(this.toolStripOutputScreenButtons);
            this.panelLiveTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelLiveTopRight.Location = new System.Drawing.Point(48, 0);
            this.panelLiveTopRight.Name = "panelLiveTopRight";
            this.panelLiveTopRight.Size = new System.Drawing.Size(155, 25);
            this.panelLiveTopRight.TabIndex = 1;
            // 
            // toolStripOutputScreenButtons
            // 
            this.toolStripOutputScreenButtons.AutoSize = false;
            this.toolStripOutputScreenButtons.CanOverflow = false;
            this.toolStripOutputScreenButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripOutputScreenButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOutputScreenButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOutputScreenLive,
            this.toolStripSeparator40,
            this.toolStripButtonOutputScreenBlack,
            this.toolStripButtonOutputScreenClear,
            this.toolStripButtonOutputScreenCamera,
            this.toolStripSeparator53,
            this.toolStripButtonOutputScreenRestart});
            this.toolStripOutputScreenButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripOutputScreenButtons.Location = new System.Drawing.Point(0, 0);
            this.toolStripOutputScreenButtons.Name = "toolStripOutputScreenButtons";
            this.toolStripOutputScreenButtons.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripOutputScreenButtons.Size = new System.Drawing.Size(155, 25);
            this.toolStripOutputScreenButtons.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 25);
            this.panel2.TabIndex = 2;
            // 
            // toolStripButtonOutputScreenLive
            // 
            this.toolStripButtonOutputScreenLive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOutputScreenLive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButtonOutputScreenLive.Name = "toolStripButtonOutputScreenLive";
            this.toolStripButtonOutputScreenLive.Size = new System.Drawing.Size(36, 22);
            this.toolStripButtonOutputScreenLive.Text = "LIVE";
            this.toolStripButtonOutputScreenLive.ToolTipText = "Start Live Screen";
            this.toolStripButtonOutputScreenLive.Click += new System.EventHandler(this.Menu_StartShow_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonOutputScreenBlack
            // 
            this.toolStripButtonOutputScreenBlack.CheckOnClick = true;
            this.toolStripButtonOutputScreenBlack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputScreenBlack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputScreenBlack.Name = "toolStripButtonOutputScreenBlack";
            this.toolStripButtonOutputScreenBlack.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOutputScreenBlack.Text = "toolStripButtonOutputScreenBlack";
            this.toolStripButtonOutputScreenBlack.ToolTipText = "Black Screen";
            this.toolStripButtonOutputScreenBlack.Click += new System.EventHandler(this.toolStripButtonOutputScreenBlack_Click);
            // 
            // toolStripButtonOutputScreenClear
            // 
            this.toolStripButtonOutputScreenClear.CheckOnClick = true;
            this.toolStripButtonOutputScreenClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputScreenClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputScreenClear.Name = "toolStripButtonOutputScreenClear";
            this.toolStripButtonOutputScreenClear.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOutputScreenClear.Text = "toolStripButtonOutputScreenClear";
            this.toolStripButtonOutputScreenClear.ToolTipText = "Hide Text";
            this.toolStripButtonOutputScreenClear.Click += new System.EventHandler(this.toolStripButtonOutputScreenClear_Click);
            // 
            // toolStripButtonOutputScreenCamera
            // 
            this.toolStripButtonOutputScreenCamera.CheckOnClick = true;
            this.toolStripButtonOutputScreenCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputScreenCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputScreenCamera.Name = "toolStripButtonOutputScreenCamera";
            this.toolStripButtonOutputScreenCamera.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOutputScreenCamera.Text = "toolStripButtonOutputScreenCamera";
            this.toolStripButtonOutputScreenCamera.ToolTipText = "Live Cam";
            this.toolStripButtonOutputScreenCamera.Click += new System.EventHandler(this.toolStripButtonOutputScreenCamera_Click);
            // 
            // toolStripSeparator53
            // 
            this.toolStripSeparator53.Name = "toolStripSeparator53";
            this.toolStripSeparator53.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonOutputScreenRestart
            // 
            this.toolStripButtonOutputScreenRestart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutputScreenRestart.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOutputScreenRestart.Image")));
            this.toolStripButtonOutputScreenRestart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutputScreenRestart.Name = "toolStripButtonOutputScreenRestart";
            this.toolStripButtonOutputScreenRestart.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOutputScreenRestart.Text = "toolStripButtonOutputScreenRestart";
            this.toolStripButtonOutputScreenRestart.ToolTipText = "Restart Current Item";
            this.toolStripButtonOutputScreenRestart.Click += new System.EventHandler(this.toolStripButtonOutputScreenRestart_Click);
            // 
            // panelMainOutput
            // 
            this.panelMainOutput.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelMainOutput.Controls.Add(this.labelMainOutput);
            this.panelMainOutput.Controls.Add(this.labelMainOutputAutoStart);
            this.panelMainOutput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMainOutput.Location = new System.Drawing.Point(0, 0);
            this.panelMainOutput.Name = "panelMainOutput";
            this.panelMainOutput.Size = new System.Drawing.Size(203, 20);
            this.panelMainOutput.TabIndex = 3;
            // 
            // labelMainOutput
            // 
            this.labelMainOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMainOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMainOutput.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelMainOutput.Location = new System.Drawing.Point(0, 0);
            this.labelMainOutput.Name = "labelMainOutput";
            this.labelMainOutput.Size = new System.Drawing.Size(203, 20);
            this.labelMainOutput.TabIndex = 0;
            this.labelMainOutput.Text = "Output";
            this.labelMainOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMainOutputAutoStart
            // 
            this.labelMainOutputAutoStart.AutoSize = true;
            this.labelMainOutputAutoStart.BackColor = System.Drawing.Color.Gold;
            this.labelMainOutputAutoStart.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelMainOutputAutoStart.Location = new System.Drawing.Point(203, 0);
            this.labelMainOutputAutoStart.Name = "labelMainOutputAutoStart";
            this.labelMainOutputAutoStart.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelMainOutputAutoStart.TabIndex = 1;
            this.labelMainOutputAutoStart.Text = "";
            // 
            // splitContainerMainLiveScreenAndControls
            // 
            this.splitContainerMainLiveScreenAndControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMainLiveScreenAndControls.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMainLiveScreenAndControls.Name = "splitContainerMainLiveScreenAndControls";
            this.splitContainerMainLiveScreenAndControls.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerMainLiveScreenAndControls.Panel1.Controls.Add(this.panelOutputScreen);
            this.splitContainerMainLiveScreenAndControls.Panel2.Controls.Add(this.tabControlOutput);
            this.splitContainerMainLiveScreenAndControls.Size = new System.Drawing.Size(403, 563);
            this.splitContainerMainLiveScreenAndControls.SplitterDistance = 160;
            this.splitContainerMainLiveScreenAndControls.SplitterWidth = 4;
            this.splitContainerMainLiveScreenAndControls.TabIndex = 0;
            // 
            // panelOutputScreen
            // 
            this.panelOutputScreen.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelOutputScreen.Controls.Add(this.labelBlackScreen);
            this.panelOutputScreen.Controls.Add(this.labelHideText);
            this.panelOutputScreen.Controls.Add(this.labelGapItem);
            this.panelOutputScreen.Controls.Add(this.labelOutputItemRotating);
            this.panelOutputScreen.Controls.Add(this.labelOutputItemRotatingSlideCountdown);
            this.panelOutputScreen.Controls.Add(this.panelOutputVideoIcon);
            this.panelOutputScreen.Controls.Add(this.panelOutputMusicIcon);
            this.panelOutputScreen.Controls.Add(this.Player_PanelMain);
            this.panelOutputScreen.Controls.Add(this.panelOutputHolder);
            this.panelOutputScreen.Controls.Add(this.panelOutputBack);
            this.panelOutputScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutputScreen.Location = new System.Drawing.Point(0, 0);
            this.panelOutputScreen.Name = "panelOutputScreen";
            this.panelOutputScreen.Size = new System.Drawing.Size(403, 160);
            this.panelOutputScreen.TabIndex = 0;
            this.panelOutputScreen.Resize += new System.EventHandler(this.panelOutputScreen_Resize);
            // 
            // labelBlackScreen
            // 
            this.labelBlackScreen.AutoSize = true;
            this.labelBlackScreen.BackColor = System.Drawing.Color.Black;
            this.labelBlackScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBlackScreen.ForeColor = System.Drawing.Color.White;
            this.labelBlackScreen.Location = new System.Drawing.Point(0, 0);
            this.labelBlackScreen.Name = "labelBlackScreen";
            this.labelBlackScreen.TabIndex = 0;
            this.labelBlackScreen.Text = "Black Screen";
            this.labelBlackScreen.Visible = false;
            // 
            // labelHideText
            // 
            this.labelHideText.AutoSize = true;
            this.labelHideText.BackColor = System.Drawing.Color.Navy;
            this.labelHideText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHideText.ForeColor = System.Drawing.Color.White;
            this.labelHideText.Location = new System.Drawing.Point(60, 0);
            this.labelHideText.Name = "labelHideText";
            this.labelHideText.TabIndex = 1;
            this.labelHideText.Text = "Hide Text";
            this.labelHideText.Visible = false;
            // 
            // labelGapItem
            // 
            this.labelGapItem.AutoSize = true;
            this.labelGapItem.BackColor = System.Drawing.Color.DarkGreen;
            this.labelGapItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGapItem.ForeColor = System.Drawing.Color.White;
            this.labelGapItem.Location = new System.Drawing.Point(120, 0);
            this.labelGapItem.Name = "labelGapItem";
            this.labelGapItem.TabIndex = 2;
            this.labelGapItem.Text = "Gap Item";
            this.labelGapItem.Visible = false;
            // 
            // labelOutputItemRotating
            // 
            this.labelOutputItemRotating.AutoSize = true;
            this.labelOutputItemRotating.BackColor = System.Drawing.Color.LemonChiffon;
            this.labelOutputItemRotating.Location = new System.Drawing.Point(4, 136);
            this.labelOutputItemRotating.Name = "labelOutputItemRotating";
            this.labelOutputItemRotating.TabIndex = 3;
            this.labelOutputItemRotating.Text = "";
            this.labelOutputItemRotating.Visible = false;
            // 
            // labelOutputItemRotatingSlideCountdown
            // 
            this.labelOutputItemRotatingSlideCountdown.AutoSize = true;
            this.labelOutputItemRotatingSlideCountdown.BackColor = System.Drawing.Color.Gold;
            this.labelOutputItemRotatingSlideCountdown.Location = new System.Drawing.Point(120, 136);
            this.labelOutputItemRotatingSlideCountdown.Name = "labelOutputItemRotatingSlideCountdown";
            this.labelOutputItemRotatingSlideCountdown.TabIndex = 4;
            this.labelOutputItemRotatingSlideCountdown.Text = "";
            this.labelOutputItemRotatingSlideCountdown.Visible = false;
            // 
            // panelOutputVideoIcon
            // 
            this.panelOutputVideoIcon.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.panelOutputVideoIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelOutputVideoIcon.BackgroundImage")));
            this.panelOutputVideoIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelOutputVideoIcon.Location = new System.Drawing.Point(379, 136);
            this.panelOutputVideoIcon.Name = "panelOutputVideoIcon";
            this.panelOutputVideoIcon.Size = new System.Drawing.Size(18, 18);
            this.panelOutputVideoIcon.TabIndex = 5;
            this.panelOutputVideoIcon.Visible = false;
            // 
            // panelOutputMusicIcon
            // 
            this.panelOutputMusicIcon.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.panelOutputMusicIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelOutputMusicIcon.BackgroundImage")));
            this.panelOutputMusicIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelOutputMusicIcon.Location = new System.Drawing.Point(379, 136);
            this.panelOutputMusicIcon.Name = "panelOutputMusicIcon";
            this.panelOutputMusicIcon.Size = new System.Drawing.Size(18, 18);
            this.panelOutputMusicIcon.TabIndex = 6;
            this.panelOutputMusicIcon.Visible = false;
            // 
            // Player_PanelMain
            // 
            this.Player_PanelMain.BackColor = System.Drawing.SystemColors.Control;
            this.Player_PanelMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Player_PanelMain.Controls.Add(this.Player_panelPlayBtns);
            this.Player_PanelMain.Controls.Add(this.Player_panelVolume);
            this.Player_PanelMain.Location = new System.Drawing.Point(46, 72);
            this.Player_PanelMain.Name = "Player_PanelMain";
            this.Player_PanelMain.Size = new System.Drawing.Size(310, 56);
            this.Player_PanelMain.TabIndex = 7;
            this.Player_PanelMain.Visible = false;
            // 
            // Player_panelPlayBtns
            // 
            this.Player_panelPlayBtns.Controls.Add(this.Player_panelPlayBtnsBottom);
            this.Player_panelPlayBtns.Controls.Add(this.Player_panelPlayBtnsTop);
            this.Player_panelPlayBtns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Player_panelPlayBtns.Location = new System.Drawing.Point(0, 0);
            this.Player_panelPlayBtns.Name = "Player_panelPlayBtns";
            this.Player_panelPlayBtns.Size = new System.Drawing.Size(230, 54);
            this.Player_panelPlayBtns.TabIndex = 0;
            // 
            // Player_panelPlayBtnsBottom
            // 
            this.Player_panelPlayBtnsBottom.Controls.Add(this.Player_TrackBarDuration);
            this.Player_panelPlayBtnsBottom.Controls.Add(this.Player_LabelPosition);
            this.Player_panelPlayBtnsBottom.Controls.Add(this.Player_checkBoxRepeat);
            this.Player_panelPlayBtnsBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Player_panelPlayBtnsBottom.Location = new System.Drawing.Point(0, 28);
            this.Player_panelPlayBtnsBottom.Name = "Player_panelPlayBtnsBottom";
            this.Player_panelPlayBtnsBottom.Size = new System.Drawing.Size(230, 26);
            this.Player_panelPlayBtnsBottom.TabIndex = 0;
            // 
            // Player_TrackBarDuration
            // 
            this.Player_TrackBarDuration.AutoSize = false;
            this.Player_TrackBarDuration.Location = new System.Drawing.Point(0, 2);
            this.Player_TrackBarDuration.Maximum = 1000;
            this.Player_TrackBarDuration.Name = "Player_TrackBarDuration";
            this.Player_TrackBarDuration.Size = new System.Drawing.Size(150, 22);
            this.Player_TrackBarDuration.TabIndex = 0;
            this.Player_TrackBarDuration.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // Player_LabelPosition
            // 
            this.Player_LabelPosition.AutoSize = true;
            this.Player_LabelPosition.Location = new System.Drawing.Point(150, 6);
            this.Player_LabelPosition.Name = "Player_LabelPosition";
            this.Player_LabelPosition.TabIndex = 1;
            this.Player_LabelPosition.Text = "00:00";
            // 
            // Player_checkBoxRepeat
            // 
            this.Player_checkBoxRepeat.AutoSize = true;
            this.Player_checkBoxRepeat.Location = new System.Drawing.Point(188, 5);
            this.Player_checkBoxRepeat.Name = "Player_checkBoxRepeat";
            this.Player_checkBoxRepeat.Size = new System.Drawing.Size(40, 17);
            this.Player_checkBoxRepeat.TabIndex = 2;
            this.Player_checkBoxRepeat.Text = "Repeat";
            this.Player_checkBoxRepeat.UseVisualStyleBackColor = true;
            // 
            // Player_panelPlayBtnsTop
            // 
            this.Player_panelPlayBtnsTop.Controls.Add(this.Player_Restart);
            this.Player_panelPlayBtnsTop.Controls.Add(this.Player_FastReverseBtn);
            this.Player_panelPlayBtnsTop.Controls.Add(this.Player_PlayPauseBtn);
            this.Player_panelPlayBtnsTop.Controls.Add(this.Player_FastForwardBtn);
            this.Player_panelPlayBtnsTop.Controls.Add(this.Player_StopBtn);
            this.Player_panelPlayBtnsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.Player_panelPlayBtnsTop.Location = new System.Drawing.Point(0, 0);
            this.Player_panelPlayBtnsTop.Name = "Player_panelPlayBtnsTop";
            this.Player_panelPlayBtnsTop.Size = new System.Drawing.Size(230, 28);
            this.Player_panelPlayBtnsTop.TabIndex = 1;
            // 
            // Player_Restart
            // 
            this.Player_Restart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Player_Restart.BackgroundImage")));
            this.Player_Restart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Player_Restart.Location = new System.Drawing.Point(2, 2);
            this.Player_Restart.Name = "Player_Restart";
            this.Player_Restart.Size = new System.Drawing.Size(36, 24);
            this.Player_Restart.TabIndex = 0;
            this.Player_Restart.UseVisualStyleBackColor = true;
            this.Player_Restart.Click += new System.EventHandler(this.Player_Restart_Click);
            // 
            // Player_FastReverseBtn
            // 
            this.Player_FastReverseBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Player_FastReverseBtn.BackgroundImage")));
            this.Player_FastReverseBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Player_FastReverseBtn.Location = new System.Drawing.Point(40, 2);
            this.Player_FastReverseBtn.Name = "Player_FastReverseBtn";
            this.Player_FastReverseBtn.Size = new System.Drawing.Size(36, 24);
            this.Player_FastReverseBtn.TabIndex = 1;
            this.Player_FastReverseBtn.UseVisualStyleBackColor = true;
            this.Player_FastReverseBtn.Click += new System.EventHandler(this.Player_FastReverseBtn_Click);
            // 
            // Player_PlayPauseBtn
            // 
            this.Player_PlayPauseBtn.BackgroundImage = global::Veldatra.Properties.Resources.play;
            this.Player_PlayPauseBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Player_PlayPauseBtn.Location = new System.Drawing.Point(78, 2);
            this.Player_PlayPauseBtn.Name = "Player_PlayPauseBtn";
            this.Player_PlayPauseBtn.Size = new System.Drawing.Size(36, 24);
            this.Player_PlayPauseBtn.TabIndex = 2;
            this.Player_PlayPauseBtn.UseVisualStyleBackColor = true;
            this.Player_PlayPauseBtn.Click += new System.EventHandler(this.Player_PlayPauseBtn_Click);
            // 
            // Player_FastForwardBtn
            // 
            this.Player_FastForwardBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Player_FastForwardBtn.BackgroundImage")));
            this.Player_FastForwardBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Player_FastForwardBtn.Location = new System.Drawing.Point(116, 2);
            this.Player_FastForwardBtn.Name = "Player_FastForwardBtn";
            this.Player_FastForwardBtn.Size = new System.Drawing.Size(36, 24);
            this.Player_FastForwardBtn.TabIndex = 3;
            this.Player_FastForwardBtn.UseVisualStyleBackColor = true;
            this.Player_FastForwardBtn.Click += new System.EventHandler(this.Player_FastForwardBtn_Click);
            // 
            // Player_StopBtn
            // 
            this.Player_StopBtn.BackgroundImage = global::Veldatra.Properties.Resources.StopRed;
            this.Player_StopBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Player_StopBtn.Location = new System.Drawing.Point(154, 2);
            this.Player_StopBtn.Name = "Player_StopBtn";
            this.Player_StopBtn.Size = new System.Drawing.Size(36, 24);
            this.Player_StopBtn.TabIndex = 4;
            this.Player_StopBtn.UseVisualStyleBackColor = true;
            this.Player_StopBtn.Click += new System.EventHandler(this.Player_StopBtn_Click);
            // 
            // Player_panelVolume
            // 
            this.Player_panelVolume.Controls.Add(this.Player_btnMute);
            this.Player_panelVolume.Controls.Add(this.Player_btnGradualMute);
            this.Player_panelVolume.Controls.Add(this.Player_btnGradualUnmute);
            this.Player_panelVolume.Controls.Add(this.Player_TrackBarVolume);
            this.Player_panelVolume.Dock = System.Windows.Forms.DockStyle.Right;
            this.Player_panelVolume.Location = new System.Drawing.Point(230, 0);
            this.Player_panelVolume.Name = "Player_panelVolume";
            this.Player_panelVolume.Size = new System.Drawing.Size(78, 54);
            this.Player_panelVolume.TabIndex = 1;
            // 
            // Player_btnMute
            // 
            this.Player_btnMute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Player_btnMute.BackgroundImage")));
            this.Player_btnMute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Player_btnMute.Location = new System.Drawing.Point(2, 2);
            this.Player_btnMute.Name = "Player_btnMute";
            this.Player_btnMute.Size = new System.Drawing.Size(24, 24);
            this.Player_btnMute.TabIndex = 0;
            this.Player_btnMute.UseVisualStyleBackColor = true;
            this.Player_btnMute.Click += new System.EventHandler(this.Player_btnMute_Click);
            // 
            // Player_btnGradualMute
            // 
            this.Player_btnGradualMute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Player_btnGradualMute.BackgroundImage")));
            this.Player_btnGradualMute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Player_btnGradualMute.Location = new System.Drawing.Point(27, 2);
            this.Player_btnGradualMute.Name = "Player_btnGradualMute";
            this.Player_btnGradualMute.Size = new System.Drawing.Size(24, 24);
            this.Player_btnGradualMute.TabIndex = 1;
            this.Player_btnGradualMute.UseVisualStyleBackColor = true;
            this.Player_btnGradualMute.Click += new System.EventHandler(this.Player_btnGradualMute_Click);
            // 
            // Player_btnGradualUnmute
            // 
            this.Player_btnGradualUnmute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Player_btnGradualUnmute.BackgroundImage")));
            this.Player_btnGradualUnmute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Player_btnGradualUnmute.Location = new System.Drawing.Point(52, 2);
            this.Player_btnGradualUnmute.Name = "Player_btnGradualUnmute";
            this.Player_btnGradualUnmute.Size = new System.Drawing.Size(24, 24);
            this.Player_btnGradualUnmute.TabIndex = 2;
            this.Player_btnGradualUnmute.UseVisualStyleBackColor = true;
            this.Player_btnGradualUnmute.Click += new System.EventHandler(this.Player_btnGradualUnmute_Click);
            // 
            // Player_TrackBarVolume
            // 
            this.Player_TrackBarVolume.AutoSize = false;
            this.Player_TrackBarVolume.Location = new System.Drawing.Point(0, 28);
            this.Player_TrackBarVolume.Maximum = 100;
            this.Player_TrackBarVolume.Name = "Player_TrackBarVolume";
            this.Player_TrackBarVolume.Size = new System.Drawing.Size(78, 22);
            this.Player_TrackBarVolume.TabIndex = 3;
            this.Player_TrackBarVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Player_TrackBarVolume.Value = 50;
            // 
            // panelOutputHolder
            // 
            this.panelOutputHolder.BackColor = System.Drawing.Color.Black;
            this.panelOutputHolder.Location = new System.Drawing.Point(20, 21);
            this.panelOutputHolder.Name = "panelOutputHolder";
            this.panelOutputHolder.Size = new System.Drawing.Size(340, 110);
            this.panelOutputHolder.TabIndex = 8;
            // 
            // panelOutputBack
            // 
            this.panelOutputBack.BackColor = System.Drawing.Color.DimGray;
            this.panelOutputBack.Location = new System.Drawing.Point(24, 25);
            this.panelOutputBack.Name = "panelOutputBack";
            this.panelOutputBack.Size = new System.Drawing.Size(340, 110);
            this.panelOutputBack.TabIndex = 9;
            // 
            // tabControlOutput
            // 
            this.tabControlOutput.Controls.Add(this.tabOutputClock);
            this.tabControlOutput.Controls.Add(this.tabOutputFrontpage);
            this.tabControlOutput.Controls.Add(this.tabOutputBibles);
            this.tabControlOutput.Controls.Add(this.tabOutputMessages);
            this.tabControlOutput.Controls.Add(this.tabOutputRotate);
            this.tabControlOutput.Controls.Add(this.tabPreviewDataPanel);
            this.tabControlOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlOutput.Location = new System.Drawing.Point(0, 0);
            this.tabControlOutput.Name = "tabControlOutput";
            this.tabControlOutput.SelectedIndex = 0;
            this.tabControlOutput.Size = new System.Drawing.Size(403, 399);
            this.tabControlOutput.TabIndex = 0;
            this.tabControlOutput.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabControlOutput_MouseUp);
            // 
            // tabOutputClock
            // 
            this.tabOutputClock.AutoScroll = true;
            this.tabOutputClock.BackColor = System.Drawing.SystemColors.Control;
            this.tabOutputClock.Controls.Add(this.groupBoxClockMain);
            this.tabOutputClock.Controls.Add(this.buttonClockSettings);
            this.tabOutputClock.Location = new System.Drawing.Point(4, 22);
            this.tabOutputClock.Name = "tabOutputClock";
            this.tabOutputClock.Padding = new System.Windows.Forms.Padding(0);
            this.tabOutputClock.Size = new System.Drawing.Size(355, 368);
            this.tabOutputClock.TabIndex = 0;
            this.tabOutputClock.Tag = "C";
            this.tabOutputClock.Text = "Clock";
            // 
            // groupBoxClockMain
            // 
            this.groupBoxClockMain.Controls.Add(this.groupClockScreens);
            this.groupBoxClockMain.Controls.Add(this.groupBoxClockStyle);
            this.groupBoxClockMain.Controls.Add(this.groupBoxClockCountdown);
            this.groupBoxClockMain.Location = new System.Drawing.Point(11, 9);
            this.groupBoxClockMain.Name = "groupBoxClockMain";
            this.groupBoxClockMain.Size = new System.Drawing.Size(310, 300);
            this.groupBoxClockMain.TabIndex = 0;
            this.groupBoxClockMain.TabStop = false;
            this.groupBoxClockMain.Text = "Show Clock";
            // 
            // groupClockScreens
            // 
            this.groupClockScreens.Controls.Add(this.checkBoxClockShowOnLiveScreens);
            this.groupClockScreens.Controls.Add(this.checkBoxClockShowOnSubtitleScreens);
            this.groupClockScreens.Controls.Add(this.checkBoxClockShowOnGridScreens);
            this.groupClockScreens.Location = new System.Drawing.Point(8, 16);
            this.groupClockScreens.Name = "groupClockScreens";
            this.groupClockScreens.Size = new System.Drawing.Size(294, 72);
            this.groupClockScreens.TabIndex = 0;
            this.groupClockScreens.TabStop = false;
            this.groupClockScreens.Text = "Screens";
            // 
            // checkBoxClockShowOnLiveScreens
            // 
            this.checkBoxClockShowOnLiveScreens.AutoSize = true;
            this.checkBoxClockShowOnLiveScreens.Location = new System.Drawing.Point(10, 16);
            this.checkBoxClockShowOnLiveScreens.Name = "checkBoxClockShowOnLiveScreens";
            this.checkBoxClockShowOnLiveScreens.Size = new System.Drawing.Size(150, 17);
            this.checkBoxClockShowOnLiveScreens.TabIndex = 0;
            this.checkBoxClockShowOnLiveScreens.Text = "Live";
            this.checkBoxClockShowOnLiveScreens.CheckedChanged += new System.EventHandler(this.ClockOption_CheckedChanged);
            this.checkBoxClockShowOnLiveScreens.UseVisualStyleBackColor = true;
            // 
            // checkBoxClockShowOnSubtitleScreens
            // 
            this.checkBoxClockShowOnSubtitleScreens.AutoSize = true;
            this.checkBoxClockShowOnSubtitleScreens.Location = new System.Drawing.Point(10, 34);
            this.checkBoxClockShowOnSubtitleScreens.Name = "checkBoxClockShowOnSubtitleScreens";
            this.checkBoxClockShowOnSubtitleScreens.Size = new System.Drawing.Size(150, 17);
            this.checkBoxClockShowOnSubtitleScreens.TabIndex = 1;
            this.checkBoxClockShowOnSubtitleScreens.Text = "Subtitle";
            this.checkBoxClockShowOnSubtitleScreens.CheckedChanged += new System.EventHandler(this.ClockOption_CheckedChanged);
            this.checkBoxClockShowOnSubtitleScreens.UseVisualStyleBackColor = true;
            // 
            // checkBoxClockShowOnGridScreens
            // 
            this.checkBoxClockShowOnGridScreens.AutoSize = true;
            this.checkBoxClockShowOnGridScreens.Location = new System.Drawing.Point(10, 52);
            this.checkBoxClockShowOnGridScreens.Name = "checkBoxClockShowOnGridScreens";
            this.checkBoxClockShowOnGridScreens.Size = new System.Drawing.Size(150, 17);
            this.checkBoxClockShowOnGridScreens.TabIndex = 2;
            this.checkBoxClockShowOnGridScreens.Text = "Grid";
            this.checkBoxClockShowOnGridScreens.CheckedChanged += new System.EventHandler(this.ClockOption_CheckedChanged);
            this.checkBoxClockShowOnGridScreens.UseVisualStyleBackColor = true;
            // 
            // groupBoxClockStyle
            // 
            this.groupBoxClockStyle.Controls.Add(this.rbTime0);
            this.groupBoxClockStyle.Controls.Add(this.rbTime1);
            this.groupBoxClockStyle.Controls.Add(this.rbTime2);
            this.groupBoxClockStyle.Controls.Add(this.rbTime3);
            this.groupBoxClockStyle.Location = new System.Drawing.Point(8, 90);
            this.groupBoxClockStyle.Name = "groupBoxClockStyle";
            this.groupBoxClockStyle.Size = new System.Drawing.Size(294, 66);
            this.groupBoxClockStyle.TabIndex = 1;
            this.groupBoxClockStyle.TabStop = false;
            this.groupBoxClockStyle.Text = "Style";
            // 
            // rbTime0
            // 
            this.rbTime0.AutoSize = true;
            this.rbTime0.Location = new System.Drawing.Point(10, 16);
            this.rbTime0.Name = "rbTime0";
            this.rbTime0.Size = new System.Drawing.Size(120, 17);
            this.rbTime0.TabIndex = 0;
            this.rbTime0.Tag = "0";
            this.rbTime0.Text = "No Clock";
            this.rbTime0.CheckedChanged += new System.EventHandler(this.ClockOption_CheckedChanged);
            this.rbTime0.UseVisualStyleBackColor = true;
            // 
            // rbTime1
            // 
            this.rbTime1.AutoSize = true;
            this.rbTime1.Location = new System.Drawing.Point(150, 16);
            this.rbTime1.Name = "rbTime1";
            this.rbTime1.Size = new System.Drawing.Size(120, 17);
            this.rbTime1.TabIndex = 1;
            this.rbTime1.Tag = "1";
            this.rbTime1.Text = "Clock 1";
            this.rbTime1.CheckedChanged += new System.EventHandler(this.ClockOption_CheckedChanged);
            this.rbTime1.UseVisualStyleBackColor = true;
            // 
            // rbTime2
            // 
            this.rbTime2.AutoSize = true;
            this.rbTime2.Location = new System.Drawing.Point(10, 40);
            this.rbTime2.Name = "rbTime2";
            this.rbTime2.Size = new System.Drawing.Size(120, 17);
            this.rbTime2.TabIndex = 2;
            this.rbTime2.Tag = "2";
            this.rbTime2.Text = "Clock 2";
            this.rbTime2.CheckedChanged += new System.EventHandler(this.ClockOption_CheckedChanged);
            this.rbTime2.UseVisualStyleBackColor = true;
            // 
            // rbTime3
            // 
            this.rbTime3.AutoSize = true;
            this.rbTime3.Location = new System.Drawing.Point(150, 40);
            this.rbTime3.Name = "rbTime3";
            this.rbTime3.Size = new System.Drawing.Size(120, 17);
            this.rbTime3.TabIndex = 3;
            this.rbTime3.Tag = "3";
            this.rbTime3.Text = "Clock 3";
            this.rbTime3.CheckedChanged += new System.EventHandler(this.ClockOption_CheckedChanged);
            this.rbTime3.UseVisualStyleBackColor = true;
            // 
            // groupBoxClockCountdown
            // 
            this.groupBoxClockCountdown.Controls.Add(this.rbClockCountdown0);
            this.groupBoxClockCountdown.Controls.Add(this.labelClockCountdownStartTime);
            this.groupBoxClockCountdown.Controls.Add(this.rbClockCountdown1);
            this.groupBoxClockCountdown.Controls.Add(this.dateTimeCountdown1);
            this.groupBoxClockCountdown.Controls.Add(this.rbClockCountdown2);
            this.groupBoxClockCountdown.Controls.Add(this.dateTimeCountdown2);
            this.groupBoxClockCountdown.Controls.Add(this.rbClockCountdown3);
            this.groupBoxClockCountdown.Controls.Add(this.dateTimeCountdown3);
            this.groupBoxClockCountdown.Controls.Add(this.labelClockCountdownTimer);
            this.groupBoxClockCountdown.Controls.Add(this.panel1);
            this.groupBoxClockCountdown.Controls.Add(this.labelCountdown3);
            this.groupBoxClockCountdown.Location = new System.Drawing.Point(8, 158);
            this.groupBoxClockCountdown.Name = "groupBoxClockCountdown";
            this.groupBoxClockCountdown.Size = new System.Drawing.Size(294, 134);
            this.groupBoxClockCountdown.TabIndex = 2;
            this.groupBoxClockCountdown.TabStop = false;
            this.groupBoxClockCountdown.Text = "Countdown";
            // 
            // rbClockCountdown0
            // 
            this.rbClockCountdown0.AutoSize = true;
            this.rbClockCountdown0.Location = new System.Drawing.Point(10, 18);
            this.rbClockCountdown0.Name = "rbClockCountdown0";
            this.rbClockCountdown0.Size = new System.Drawing.Size(120, 17);
            this.rbClockCountdown0.TabIndex = 0;
            this.rbClockCountdown0.Tag = "0";
            this.rbClockCountdown0.Text = "No Countdown";
            this.rbClockCountdown0.CheckedChanged += new System.EventHandler(this.ClockOption_CheckedChanged);
            this.rbClockCountdown0.UseVisualStyleBackColor = true;
            // 
            // labelClockCountdownStartTime
            // 
            this.labelClockCountdownStartTime.AutoSize = true;
            this.labelClockCountdownStartTime.Location = new System.Drawing.Point(170, 18);
            this.labelClockCountdownStartTime.Name = "labelClockCountdownStartTime";
            this.labelClockCountdownStartTime.TabIndex = 1;
            this.labelClockCountdownStartTime.Text = "Event starts at:";
            // 
            // rbClockCountdown1
            // 
            this.rbClockCountdown1.AutoSize = true;
            this.rbClockCountdown1.Location = new System.Drawing.Point(10, 38);
            this.rbClockCountdown1.Name = "rbClockCountdown1";
            this.rbClockCountdown1.Size = new System.Drawing.Size(150, 17);
            this.rbClockCountdown1.TabIndex = 2;
            this.rbClockCountdown1.Tag = "1";
            this.rbClockCountdown1.Text = "1";
            this.rbClockCountdown1.CheckedChanged += new System.EventHandler(this.ClockOption_CheckedChanged);
            this.rbClockCountdown1.UseVisualStyleBackColor = true;
            // 
            // dateTimeCountdown1
            // 
            this.dateTimeCountdown1.CustomFormat = "HH:mm:ss";
            this.dateTimeCountdown1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeCountdown1.Location = new System.Drawing.Point(170, 36);
            this.dateTimeCountdown1.Name = "dateTimeCountdown1";
            this.dateTimeCountdown1.ShowUpDown = true;
            this.dateTimeCountdown1.Size = new System.Drawing.Size(110, 20);
            this.dateTimeCountdown1.TabIndex = 3;
            // 
            // rbClockCountdown2
            // 
            this.rbClockCountdown2.AutoSize = true;
            this.rbClockCountdown2.Location = new System.Drawing.Point(10, 60);
            this.rbClockCountdown2.Name = "rbClockCountdown2";
            this.rbClockCountdown2.Size = new System.Drawing.Size(150, 17);
            this.rbClockCountdown2.TabIndex = 4;
            this.rbClockCountdown2.Tag = "2";
            this.rbClockCountdown2.Text = "2";
            this.rbClockCountdown2.CheckedChanged += new System.EventHandler(this.ClockOption_CheckedChanged);
            this.rbClockCountdown2.UseVisualStyleBackColor = true;
            // 
            // dateTimeCountdown2
            // 
            this.dateTimeCountdown2.CustomFormat = "HH:mm:ss";
            this.dateTimeCountdown2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeCountdown2.Location = new System.Drawing.Point(170, 58);
            this.dateTimeCountdown2.Name = "dateTimeCountdown2";
            this.dateTimeCountdown2.ShowUpDown = true;
            this.dateTimeCountdown2.Size = new System.Drawing.Size(110, 20);
            this.dateTimeCountdown2.TabIndex = 5;
            // 
            // rbClockCountdown3
            // 
            this.rbClockCountdown3.AutoSize = true;
            this.rbClockCountdown3.Location = new System.Drawing.Point(10, 82);
            this.rbClockCountdown3.Name = "rbClockCountdown3";
            this.rbClockCountdown3.Size = new System.Drawing.Size(150, 17);
            this.rbClockCountdown3.TabIndex = 6;
            this.rbClockCountdown3.Tag = "3";
            this.rbClockCountdown3.Text = "3";
            this.rbClockCountdown3.CheckedChanged += new System.EventHandler(this.ClockOption_CheckedChanged);
            this.rbClockCountdown3.UseVisualStyleBackColor = true;
            // 
            // dateTimeCountdown3
            // 
            this.dateTimeCountdown3.CustomFormat = "HH:mm:ss";
            this.dateTimeCountdown3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeCountdown3.Location = new System.Drawing.Point(170, 80);
            this.dateTimeCountdown3.Name = "dateTimeCountdown3";
            this.dateTimeCountdown3.ShowUpDown = true;
            this.dateTimeCountdown3.Size = new System.Drawing.Size(110, 20);
            this.dateTimeCountdown3.TabIndex = 7;
            // 
            // labelClockCountdownTimer
            // 
            this.labelClockCountdownTimer.AutoSize = true;
            this.labelClockCountdownTimer.Location = new System.Drawing.Point(10, 110);
            this.labelClockCountdownTimer.Name = "labelClockCountdownTimer";
            this.labelClockCountdownTimer.TabIndex = 8;
            this.labelClockCountdownTimer.Text = "Timer";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip5);
            this.panel1.Location = new System.Drawing.Point(170, 104);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(50, 23);
            this.panel1.TabIndex = 9;
            // 
            // toolStrip5
            // 
            this.toolStrip5.AutoSize = false;
            this.toolStrip5.CanOverflow = false;
            this.toolStrip5.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClockCountdown3_Start,
            this.ClockCountdown3_Reset});
            this.toolStrip5.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip5.Location = new System.Drawing.Point(0, -1);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip5.Size = new System.Drawing.Size(50, 25);
            this.toolStrip5.TabIndex = 0;
            // 
            // ClockCountdown3_Start
            // 
            this.ClockCountdown3_Start.CheckOnClick = true;
            this.ClockCountdown3_Start.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ClockCountdown3_Start.Image = global::Veldatra.Properties.Resources.play;
            this.ClockCountdown3_Start.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ClockCountdown3_Start.Name = "ClockCountdown3_Start";
            this.ClockCountdown3_Start.Size = new System.Drawing.Size(23, 22);
            this.ClockCountdown3_Start.Tag = "0";
            this.ClockCountdown3_Start.Text = "Start";
            this.ClockCountdown3_Start.ToolTipText = "Start";
            this.ClockCountdown3_Start.Click += new System.EventHandler(this.ClockCountdown3_Click);
            // 
            // ClockCountdown3_Reset
            // 
            this.ClockCountdown3_Reset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ClockCountdown3_Reset.Image = ((System.Drawing.Image)(resources.GetObject("ClockCountdown3_Reset.Image")));
            this.ClockCountdown3_Reset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ClockCountdown3_Reset.Name = "ClockCountdown3_Reset";
            this.ClockCountdown3_Reset.Size = new System.Drawing.Size(23, 22);
            this.ClockCountdown3_Reset.Tag = "-1";
            this.ClockCountdown3_Reset.Text = "Reset";
            this.ClockCountdown3_Reset.ToolTipText = "Reset";
            this.ClockCountdown3_Reset.Click += new System.EventHandler(this.ClockCountdown3_Click);
            // 
            // labelCountdown3
            // 
            this.labelCountdown3.AutoSize = true;
            this.labelCountdown3.Location = new System.Drawing.Point(224, 110);
            this.labelCountdown3.Name = "labelCountdown3";
            this.labelCountdown3.TabIndex = 10;
            this.labelCountdown3.Text = "00:00:00";
            // 
            // buttonClockSettings
            // 
            this.buttonClockSettings.Location = new System.Drawing.Point(11, 318);
            this.buttonClockSettings.Name = "buttonClockSettings";
            this.buttonClockSettings.Size = new System.Drawing.Size(80, 24);
            this.buttonClockSettings.TabIndex = 1;
            this.buttonClockSettings.Text = "Settings";
            this.buttonClockSettings.Tag = "6";
            this.buttonClockSettings.Click += new System.EventHandler(this.buttonOutputPanelSettings_Click);
            this.buttonClockSettings.UseVisualStyleBackColor = true;
            // 
            // tabOutputFrontpage
            // 
            this.tabOutputFrontpage.AutoScroll = true;
            this.tabOutputFrontpage.BackColor = System.Drawing.SystemColors.Control;
            this.tabOutputFrontpage.Controls.Add(this.groupBoxFrontpageInfoScreen);
            this.tabOutputFrontpage.Location = new System.Drawing.Point(4, 22);
            this.tabOutputFrontpage.Name = "tabOutputFrontpage";
            this.tabOutputFrontpage.Padding = new System.Windows.Forms.Padding(0);
            this.tabOutputFrontpage.Size = new System.Drawing.Size(355, 368);
            this.tabOutputFrontpage.TabIndex = 1;
            this.tabOutputFrontpage.Tag = "F";
            this.tabOutputFrontpage.Text = "Frontpage";
            // 
            // groupBoxFrontpageInfoScreen
            // 
            this.groupBoxFrontpageInfoScreen.Controls.Add(this.FrontpageInfoScreenList);
            this.groupBoxFrontpageInfoScreen.Controls.Add(this.panel26);
            this.groupBoxFrontpageInfoScreen.Controls.Add(this.btnFrontpageInfoScreenGoLive);
            this.groupBoxFrontpageInfoScreen.Controls.Add(this.btnFrontpageInfoScreenStop);
            this.groupBoxFrontpageInfoScreen.Controls.Add(this.labelFrontpageFilter);
            this.groupBoxFrontpageInfoScreen.Controls.Add(this.rbFrontpageInfoScreenOptionPrefix);
            this.groupBoxFrontpageInfoScreen.Controls.Add(this.FrontpageInfoScreenPrefixTextbox);
            this.groupBoxFrontpageInfoScreen.Controls.Add(this.rbFrontpageInfoScreenOptionListAll);
            this.groupBoxFrontpageInfoScreen.Location = new System.Drawing.Point(11, 9);
            this.groupBoxFrontpageInfoScreen.Name = "groupBoxFrontpageInfoScreen";
            this.groupBoxFrontpageInfoScreen.Size = new System.Drawing.Size(310, 235);
            this.groupBoxFrontpageInfoScreen.TabIndex = 0;
            this.groupBoxFrontpageInfoScreen.TabStop = false;
            this.groupBoxFrontpageInfoScreen.Text = "InfoScreens List";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.toolStripFrontpageInfoScreen3);
            this.panel26.Location = new System.Drawing.Point(216, 21);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(28, 86);
            this.panel26.TabIndex = 1;
            // 
            // toolStripFrontpageInfoScreen3
            // 
            this.toolStripFrontpageInfoScreen3.AutoSize = false;
            this.toolStripFrontpageInfoScreen3.CanOverflow = false;
            this.toolStripFrontpageInfoScreen3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripFrontpageInfoScreen3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFrontpageInfoScreen3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFrontpageInfoScreenEdit,
            this.toolStripButtonFrontpageInfoScreenRefreshList,
            this.toolStripSeparator13,
            this.toolStripButtonFrontpageInfoScreenOpenFolder});
            this.toolStripFrontpageInfoScreen3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStripFrontpageInfoScreen3.Name = "toolStripFrontpageInfoScreen3";
            this.toolStripFrontpageInfoScreen3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripFrontpageInfoScreen3.Size = new System.Drawing.Size(28, 86);
            this.toolStripFrontpageInfoScreen3.TabIndex = 0;
            // 
            // toolStripButtonFrontpageInfoScreenEdit
            // 
            this.toolStripButtonFrontpageInfoScreenEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFrontpageInfoScreenEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFrontpageInfoScreenEdit.Image")));
            this.toolStripButtonFrontpageInfoScreenEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFrontpageInfoScreenEdit.Name = "toolStripButtonFrontpageInfoScreenEdit";
            this.toolStripButtonFrontpageInfoScreenEdit.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFrontpageInfoScreenEdit.Text = "toolStripButtonFrontpageInfoScreenEdit";
            this.toolStripButtonFrontpageInfoScreenEdit.ToolTipText = "Edit Infoscreen";
            this.toolStripButtonFrontpageInfoScreenEdit.Click += new System.EventHandler(this.toolStripButtonFrontpageInfoScreenEdit_Click);
            // 
            // toolStripButtonFrontpageInfoScreenRefreshList
            // 
            this.toolStripButtonFrontpageInfoScreenRefreshList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFrontpageInfoScreenRefreshList.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFrontpageInfoScreenRefreshList.Image")));
            this.toolStripButtonFrontpageInfoScreenRefreshList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFrontpageInfoScreenRefreshList.Name = "toolStripButtonFrontpageInfoScreenRefreshList";
            this.toolStripButtonFrontpageInfoScreenRefreshList.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFrontpageInfoScreenRefreshList.Text = "toolStripButtonFrontpageInfoScreenRefreshList";
            this.toolStripButtonFrontpageInfoScreenRefreshList.ToolTipText = "Refresh List";
            this.toolStripButtonFrontpageInfoScreenRefreshList.Click += new System.EventHandler(this.toolStripButtonFrontpageInfoScreenRefreshList_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(21, 6);
            // 
            // toolStripButtonFrontpageInfoScreenOpenFolder
            // 
            this.toolStripButtonFrontpageInfoScreenOpenFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFrontpageInfoScreenOpenFolder.Image = global::Veldatra.Properties.Resources.folder2;
            this.toolStripButtonFrontpageInfoScreenOpenFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFrontpageInfoScreenOpenFolder.Name = "toolStripButtonFrontpageInfoScreenOpenFolder";
            this.toolStripButtonFrontpageInfoScreenOpenFolder.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFrontpageInfoScreenOpenFolder.Text = "toolStripButtonFrontpageInfoScreenOpenFolder";
            this.toolStripButtonFrontpageInfoScreenOpenFolder.ToolTipText = "Open Infoscreen Folder";
            this.toolStripButtonFrontpageInfoScreenOpenFolder.Click += new System.EventHandler(this.toolStripButtonFrontpageInfoScreenOpenFolder_Click);
            // 
            // btnFrontpageInfoScreenGoLive
            // 
            this.btnFrontpageInfoScreenGoLive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFrontpageInfoScreenGoLive.Location = new System.Drawing.Point(218, 131);
            this.btnFrontpageInfoScreenGoLive.Name = "btnFrontpageInfoScreenGoLive";
            this.btnFrontpageInfoScreenGoLive.Size = new System.Drawing.Size(44, 24);
            this.btnFrontpageInfoScreenGoLive.TabIndex = 2;
            this.btnFrontpageInfoScreenGoLive.Text = "LIVE";
            this.btnFrontpageInfoScreenGoLive.UseVisualStyleBackColor = true;
            this.btnFrontpageInfoScreenGoLive.Click += new System.EventHandler(this.btnFrontpageInfoScreenGoLive_Click);
            // 
            // btnFrontpageInfoScreenStop
            // 
            this.btnFrontpageInfoScreenStop.BackgroundImage = global::Veldatra.Properties.Resources.StopRed;
            this.btnFrontpageInfoScreenStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFrontpageInfoScreenStop.Location = new System.Drawing.Point(264, 131);
            this.btnFrontpageInfoScreenStop.Name = "btnFrontpageInfoScreenStop";
            this.btnFrontpageInfoScreenStop.Size = new System.Drawing.Size(36, 24);
            this.btnFrontpageInfoScreenStop.TabIndex = 3;
            this.btnFrontpageInfoScreenStop.UseVisualStyleBackColor = true;
            this.btnFrontpageInfoScreenStop.Click += new System.EventHandler(this.btnFrontpageInfoScreenStop_Click);
            // 
            // labelFrontpageFilter
            // 
            this.labelFrontpageFilter.AutoSize = true;
            this.labelFrontpageFilter.Location = new System.Drawing.Point(13, 162);
            this.labelFrontpageFilter.Name = "labelFrontpageFilter";
            this.labelFrontpageFilter.TabIndex = 4;
            this.labelFrontpageFilter.Text = "Filter Listing";
            // 
            // FrontpageInfoScreenPrefixTextbox
            // 
            this.FrontpageInfoScreenPrefixTextbox.Location = new System.Drawing.Point(80, 180);
            this.FrontpageInfoScreenPrefixTextbox.Name = "FrontpageInfoScreenPrefixTextbox";
            this.FrontpageInfoScreenPrefixTextbox.Size = new System.Drawing.Size(120, 20);
            this.FrontpageInfoScreenPrefixTextbox.TabIndex = 6;
            this.FrontpageInfoScreenPrefixTextbox.TextChanged += new System.EventHandler(this.FrontpageInfoScreenPrefixTextbox_TextChanged);
            // 
            // Output tab pages: Bibles, Messages, Rotate and Data Panel
            // 
            this.InitializeComponentPart7();
            // 
            // panelDef6
            // 
            this.panelDef6.Controls.Add(this.toolStripDef6);
            this.panelDef6.Location = new System.Drawing.Point(6, 19);
            this.panelDef6.Name = "panelDef6";
            this.panelDef6.Size = new System.Drawing.Size(255, 22);
            this.panelDef6.TabIndex = 0;
            // 
            // toolStripDef6
            // 
            this.toolStripDef6.AutoSize = false;
            this.toolStripDef6.CanOverflow = false;
            this.toolStripDef6.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripDef6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDef6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Def_PanelShow,
            this.Def_PanelTitle,
            this.Def_PanelCopyright,
            this.Def_PanelSong,
            this.Def_PanelSlides,
            this.Def_PanelPrevNext});
            this.toolStripDef6.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripDef6.Location = new System.Drawing.Point(0, -1);
            this.toolStripDef6.Name = "toolStripDef6";
            this.toolStripDef6.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripDef6.Size = new System.Drawing.Size(255, 25);
            this.toolStripDef6.TabIndex = 0;
            // 
            // Def_PanelShow
            // 
            this.Def_PanelShow.CheckOnClick = true;
            this.Def_PanelShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelShow.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelShow.Image")));
            this.Def_PanelShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelShow.Name = "Def_PanelShow";
            this.Def_PanelShow.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelShow.Text = "PanelShow";
            this.Def_PanelShow.ToolTipText = "Show Data Panel";
            this.Def_PanelShow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelTitle
            // 
            this.Def_PanelTitle.CheckOnClick = true;
            this.Def_PanelTitle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelTitle.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelTitle.Image")));
            this.Def_PanelTitle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelTitle.Name = "Def_PanelTitle";
            this.Def_PanelTitle.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelTitle.Text = "PanelTitle";
            this.Def_PanelTitle.ToolTipText = "Show Title";
            this.Def_PanelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelCopyright
            // 
            this.Def_PanelCopyright.CheckOnClick = true;
            this.Def_PanelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelCopyright.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelCopyright.Image")));
            this.Def_PanelCopyright.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelCopyright.Name = "Def_PanelCopyright";
            this.Def_PanelCopyright.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelCopyright.Text = "PanelCopyright";
            this.Def_PanelCopyright.ToolTipText = "Show Copyright Information";
            this.Def_PanelCopyright.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelSong
            // 
            this.Def_PanelSong.CheckOnClick = true;
            this.Def_PanelSong.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelSong.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelSong.Image")));
            this.Def_PanelSong.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelSong.Name = "Def_PanelSong";
            this.Def_PanelSong.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelSong.Text = "PanelSong";
            this.Def_PanelSong.ToolTipText = "Show Item Number";
            this.Def_PanelSong.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelSlides
            // 
            this.Def_PanelSlides.CheckOnClick = true;
            this.Def_PanelSlides.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelSlides.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelSlides.Image")));
            this.Def_PanelSlides.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelSlides.Name = "Def_PanelSlides";
            this.Def_PanelSlides.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelSlides.Text = "PanelSlides";
            this.Def_PanelSlides.ToolTipText = "Show Verse/Slide Indicators";
            this.Def_PanelSlides.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelPrevNext
            // 
            this.Def_PanelPrevNext.CheckOnClick = true;
            this.Def_PanelPrevNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelPrevNext.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelPrevNext.Image")));
            this.Def_PanelPrevNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelPrevNext.Name = "Def_PanelPrevNext";
            this.Def_PanelPrevNext.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelPrevNext.Text = "PanelPrevNext";
            this.Def_PanelPrevNext.ToolTipText = "Show Previous/Next Item";
            this.Def_PanelPrevNext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // panelDef5
            // 
            this.panelDef5.Controls.Add(this.toolStripDef5);
            this.panelDef5.Location = new System.Drawing.Point(6, 51);
            this.panelDef5.Name = "panelDef5";
            this.panelDef5.Size = new System.Drawing.Size(140, 22);
            this.panelDef5.TabIndex = 0;
            // 
            // toolStripDef5
            // 
            this.toolStripDef5.AutoSize = false;
            this.toolStripDef5.CanOverflow = false;
            this.toolStripDef5.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripDef5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDef5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Def_PanelTextColour,
            this.toolStripSeparator14,
            this.Def_PanelBackColour,
            this.Def_PanelAsR1,
            this.Def_PanelTransparent});
            this.toolStripDef5.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripDef5.Location = new System.Drawing.Point(0, -1);
            this.toolStripDef5.Name = "toolStripDef5";
            this.toolStripDef5.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripDef5.Size = new System.Drawing.Size(140, 25);
            this.toolStripDef5.TabIndex = 0;
            // 
            // Def_PanelTextColour
            // 
            this.Def_PanelTextColour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Def_PanelTextColour.Name = "Def_PanelTextColour";
            this.Def_PanelTextColour.Size = new System.Drawing.Size(27, 22);
            this.Def_PanelTextColour.Text = "Aa";
            this.Def_PanelTextColour.ToolTipText = "Text Colour";
            this.Def_PanelTextColour.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // Def_PanelBackColour
            // 
            this.Def_PanelBackColour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelBackColour.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelBackColour.Image")));
            this.Def_PanelBackColour.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelBackColour.Name = "Def_PanelBackColour";
            this.Def_PanelBackColour.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelBackColour.Text = "PanelBackColour";
            this.Def_PanelBackColour.ToolTipText = "Back Colour";
            this.Def_PanelBackColour.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelAsR1
            // 
            this.Def_PanelAsR1.CheckOnClick = true;
            this.Def_PanelAsR1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelAsR1.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelAsR1.Image")));
            this.Def_PanelAsR1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelAsR1.Name = "Def_PanelAsR1";
            this.Def_PanelAsR1.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelAsR1.Text = "PanelAsR1";
            this.Def_PanelAsR1.ToolTipText = "Text Colour As Region 1";
            this.Def_PanelAsR1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelTransparent
            // 
            this.Def_PanelTransparent.CheckOnClick = true;
            this.Def_PanelTransparent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelTransparent.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelTransparent.Image")));
            this.Def_PanelTransparent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelTransparent.Name = "Def_PanelTransparent";
            this.Def_PanelTransparent.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelTransparent.Text = "PanelTransparent";
            this.Def_PanelTransparent.ToolTipText = "Transparent Background";
            this.Def_PanelTransparent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelLabelHeight
            // 
            this.Def_PanelLabelHeight.AutoSize = true;
            this.Def_PanelLabelHeight.Location = new System.Drawing.Point(152, 55);
            this.Def_PanelLabelHeight.Name = "Def_PanelLabelHeight";
            this.Def_PanelLabelHeight.TabIndex = 0;
            this.Def_PanelLabelHeight.Text = "Height";
            // 
            // Def_PanelHeight
            // 
            this.Def_PanelHeight.Location = new System.Drawing.Point(250, 52);
            this.Def_PanelHeight.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.Def_PanelHeight.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Def_PanelHeight.Name = "Def_PanelHeight";
            this.Def_PanelHeight.Size = new System.Drawing.Size(50, 20);
            this.Def_PanelHeight.TabIndex = 0;
            this.Def_PanelHeight.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.Def_PanelHeight.ValueChanged += new System.EventHandler(this.Def_PanelHeight_ValueChanged);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(6, 25);
            // 
            // Def_PanelFontList
            // 
            this.Def_PanelFontList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Def_PanelFontList.DropDownWidth = 250;
            this.Def_PanelFontList.MaxDropDownItems = 20;
            this.Def_PanelFontList.Name = "Def_PanelFontList";
            this.Def_PanelFontList.Size = new System.Drawing.Size(110, 25);
            this.Def_PanelFontList.SelectedIndexChanged += new System.EventHandler(this.Def_PanelFontList_SelectedIndexChanged);
            // 
            // Def_PanelFontOutline (its block in InitializeComponentPart7 stops after the Image)
            // 
            this.Def_PanelFontOutline.Name = "Def_PanelFontOutline";
            this.Def_PanelFontOutline.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelFontOutline.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // groupBoxDisplayReference
            // 
            this.groupBoxDisplayReference.Controls.Add(this.panel17);
            this.groupBoxDisplayReference.Controls.Add(this.panel50);
            this.groupBoxDisplayReference.Controls.Add(this.buttonReferenceSettings);
            this.groupBoxDisplayReference.Location = new System.Drawing.Point(11, 219);
            this.groupBoxDisplayReference.Name = "groupBoxDisplayReference";
            this.groupBoxDisplayReference.Size = new System.Drawing.Size(310, 84);
            this.groupBoxDisplayReference.TabIndex = 0;
            this.groupBoxDisplayReference.TabStop = false;
            this.groupBoxDisplayReference.Text = "Select Reference";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.toolBarReferenceFormat);
            this.panel17.Location = new System.Drawing.Point(8, 18);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(78, 22);
            this.panel17.TabIndex = 0;
            // 
            // toolBarReferenceFormat
            // 
            this.toolBarReferenceFormat.AutoSize = false;
            this.toolBarReferenceFormat.CanOverflow = false;
            this.toolBarReferenceFormat.Dock = System.Windows.Forms.DockStyle.None;
            this.toolBarReferenceFormat.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBarReferenceFormat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Reference_Scroll,
            this.Reference_Flash,
            this.Reference_Transparent});
            this.toolBarReferenceFormat.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBarReferenceFormat.Location = new System.Drawing.Point(0, -1);
            this.toolBarReferenceFormat.Name = "toolBarReferenceFormat";
            this.toolBarReferenceFormat.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBarReferenceFormat.Size = new System.Drawing.Size(78, 25);
            this.toolBarReferenceFormat.TabIndex = 0;
            // 
            // Reference_Scroll
            // 
            this.Reference_Scroll.CheckOnClick = true;
            this.Reference_Scroll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Reference_Scroll.Image = ((System.Drawing.Image)(resources.GetObject("Reference_Scroll.Image")));
            this.Reference_Scroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Reference_Scroll.Name = "Reference_Scroll";
            this.Reference_Scroll.Size = new System.Drawing.Size(23, 22);
            this.Reference_Scroll.Text = "Scroll";
            this.Reference_Scroll.ToolTipText = "Scroll";
            this.Reference_Scroll.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // Reference_Flash
            // 
            this.Reference_Flash.CheckOnClick = true;
            this.Reference_Flash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Reference_Flash.Image = ((System.Drawing.Image)(resources.GetObject("Reference_Flash.Image")));
            this.Reference_Flash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Reference_Flash.Name = "Reference_Flash";
            this.Reference_Flash.Size = new System.Drawing.Size(23, 22);
            this.Reference_Flash.Text = "Flash";
            this.Reference_Flash.ToolTipText = "Flash";
            this.Reference_Flash.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // Reference_Transparent
            // 
            this.Reference_Transparent.CheckOnClick = true;
            this.Reference_Transparent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Reference_Transparent.Image = ((System.Drawing.Image)(resources.GetObject("Reference_Transparent.Image")));
            this.Reference_Transparent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Reference_Transparent.Name = "Reference_Transparent";
            this.Reference_Transparent.Size = new System.Drawing.Size(23, 22);
            this.Reference_Transparent.Text = "Transparent";
            this.Reference_Transparent.ToolTipText = "Transparent";
            this.Reference_Transparent.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.toolStrip15);
            this.panel50.Location = new System.Drawing.Point(92, 18);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(210, 22);
            this.panel50.TabIndex = 1;
            // 
            // toolStrip15
            // 
            this.toolStrip15.AutoSize = false;
            this.toolStrip15.CanOverflow = false;
            this.toolStrip15.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip15.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip15.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReferenceComboBox,
            this.toolStripSeparator11,
            this.toolStripBtnRefAlertStartStop});
            this.toolStrip15.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip15.Location = new System.Drawing.Point(0, -1);
            this.toolStrip15.Name = "toolStrip15";
            this.toolStrip15.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip15.Size = new System.Drawing.Size(210, 25);
            this.toolStrip15.TabIndex = 0;
            // 
            // ReferenceComboBox
            // 
            this.ReferenceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReferenceComboBox.DropDownWidth = 250;
            this.ReferenceComboBox.MaxDropDownItems = 20;
            this.ReferenceComboBox.Name = "ReferenceComboBox";
            this.ReferenceComboBox.Size = new System.Drawing.Size(150, 25);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripBtnRefAlertStartStop
            // 
            this.toolStripBtnRefAlertStartStop.CheckOnClick = true;
            this.toolStripBtnRefAlertStartStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnRefAlertStartStop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnRefAlertStartStop.Image")));
            this.toolStripBtnRefAlertStartStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnRefAlertStartStop.Name = "toolStripBtnRefAlertStartStop";
            this.toolStripBtnRefAlertStartStop.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnRefAlertStartStop.Text = "toolStripBtnRefAlertStartStop";
            this.toolStripBtnRefAlertStartStop.ToolTipText = "Show/Stop Reference Alert";
            this.toolStripBtnRefAlertStartStop.Click += new System.EventHandler(this.toolStripBtnRefAlertStartStop_Click);
            // 
            // buttonReferenceSettings
            // 
            this.buttonReferenceSettings.Location = new System.Drawing.Point(8, 50);
            this.buttonReferenceSettings.Name = "buttonReferenceSettings";
            this.buttonReferenceSettings.Size = new System.Drawing.Size(80, 24);
            this.buttonReferenceSettings.TabIndex = 2;
            this.buttonReferenceSettings.Text = "Settings";
            this.buttonReferenceSettings.Tag = "5";
            this.buttonReferenceSettings.Click += new System.EventHandler(this.buttonOutputPanelSettings_Click);
            this.buttonReferenceSettings.UseVisualStyleBackColor = true;
            // 
            // imageListSys
            // 
            this.imageListSys.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSys.ImageStream")));
            this.imageListSys.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSys.Images.SetKeyName(0, "dbitemw1.png");
            this.imageListSys.Images.SetKeyName(1, "dbitemw1-highlight.png");
            this.imageListSys.Images.SetKeyName(2, "PPImg.gif");
            this.imageListSys.Images.SetKeyName(3, "PPImg - Highlight.gif");
            this.imageListSys.Images.SetKeyName(4, "bible3.png");
            this.imageListSys.Images.SetKeyName(5, "bible3-highlight.png");
            this.imageListSys.Images.SetKeyName(6, "textfile.png");
            this.imageListSys.Images.SetKeyName(7, "textfile-highlight.png");
            this.imageListSys.Images.SetKeyName(8, "infoscreen.png");
            this.imageListSys.Images.SetKeyName(9, "infoscreen-highlight.png");
            this.imageListSys.Images.SetKeyName(10, "word3.png");
            this.imageListSys.Images.SetKeyName(11, "word3-highlight.png");
            this.imageListSys.Images.SetKeyName(12, "monitor1.png");
            this.imageListSys.Images.SetKeyName(13, "monitor2.png");
            this.imageListSys.Images.SetKeyName(14, "keyboard.gif");
            this.imageListSys.Images.SetKeyName(15, "screenblack.png");
            this.imageListSys.Images.SetKeyName(16, "screenblackred.png");
            this.imageListSys.Images.SetKeyName(17, "screenblue.png");
            this.imageListSys.Images.SetKeyName(18, "screenbluered.png");
            this.imageListSys.Images.SetKeyName(19, "folder-yellow.png");
            this.imageListSys.Images.SetKeyName(20, "Image.png");
            this.imageListSys.Images.SetKeyName(21, "bible3.png");
            this.imageListSys.Images.SetKeyName(22, "options.gif");
            this.imageListSys.Images.SetKeyName(23, "infoscreen.png");
            this.imageListSys.Images.SetKeyName(24, "PPImg.gif");
            this.imageListSys.Images.SetKeyName(25, "Tick.gif");
            this.imageListSys.Images.SetKeyName(26, "NumNewScreen.gif");
            this.imageListSys.Images.SetKeyName(27, "ques.gif");
            this.imageListSys.Images.SetKeyName(28, "Media2.png");
            this.imageListSys.Images.SetKeyName(29, "Media2-highlight.png");
            this.imageListSys.Images.SetKeyName(30, "videocam.png");
            this.imageListSys.Images.SetKeyName(31, "videocam-red.png");
            this.imageListSys.Images.SetKeyName(32, "PPImg2.gif");
            this.imageListSys.Images.SetKeyName(33, "PPImg2-highlight.gif");
            this.imageListSys.Images.SetKeyName(34, "word3.png");
            this.imageListSys.Images.SetKeyName(35, "word3-highlight.png");
            this.imageListSys.Images.SetKeyName(36, "speaker.ico");
            this.imageListSys.Images.SetKeyName(37, "speaker_mute.ico");
            this.imageListSys.Images.SetKeyName(38, "Image.png");
            this.imageListSys.Images.SetKeyName(39, "Image-highlight.png");
            this.imageListSys.Images.SetKeyName(40, "Play.png");
            this.imageListSys.Images.SetKeyName(41, "Pause.png");
            this.imageListSys.Images.SetKeyName(42, "imagegroup.png");
            this.imageListSys.Images.SetKeyName(43, "imagegroup-highlight.png");
            this.imageListSys.Images.SetKeyName(44, "music.png");
            this.imageListSys.Images.SetKeyName(45, "music-highlight.png");
            this.imageListSys.Images.SetKeyName(46, "orikeyboard1.gif");
            this.imageListSys.Images.SetKeyName(47, "orikeyboard2.gif");
            this.imageListSys.Images.SetKeyName(48, "letterT.png");
            // 
            // toolTip1
            // 
            // 
            // openFileDialog1
            // 
            // 
            // saveFileDialog1
            // 
            // 
            // TimerFlasher
            // 
            this.TimerFlasher.Interval = 500;
            this.TimerFlasher.Tick += new System.EventHandler(this.TimerFlasher_Tick);
            // 
            // TimerReMax
            // 
            this.TimerReMax.Interval = 100;
            // 
            // TimerSearch
            // 
            this.TimerSearch.Interval = 100;
            // 
            // TimerMessagingWindowOpen
            // 
            this.TimerMessagingWindowOpen.Interval = 200;
            this.TimerMessagingWindowOpen.Tick += new System.EventHandler(this.TimerMessagingWindowOpen_Tick);
            // 
            // TimerToFront
            // 
            this.TimerToFront.Interval = 500;
            this.TimerToFront.Tick += new System.EventHandler(this.TimerToFront_Tick);
            // 
            // Player_TimerFast
            // 
            this.Player_TimerFast.Interval = 200;
            // 
            // TimerRemotePlayer
            // 
            this.TimerRemotePlayer.Interval = 1000;
            // 
            // timerChat
            // 
            this.timerChat.Interval = 500;
            this.timerChat.Tick += new System.EventHandler(this.timerChat_Tick);
            // 
            // timerDatabaseSearch
            // 
            this.timerDatabaseSearch.Interval = 100;
            this.timerDatabaseSearch.Tick += new System.EventHandler(this.timerDatabaseSearch_Tick);
            // 
            // timerBibleSearch
            // 
            this.timerBibleSearch.Interval = 100;
            this.timerBibleSearch.Tick += new System.EventHandler(this.timerBibleSearch_Tick);
            // 
            // timerPowerpoint
            // 
            this.timerPowerpoint.Interval = 1000;
            this.timerPowerpoint.Tick += new System.EventHandler(this.timerPowerpoint_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 636);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.tableLayoutPanelMainTopToolStripHolder);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Veldatra";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResizeBegin += new System.EventHandler(this.FrmMain_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.FrmMain_ResizeEnd);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerMainSourceAndPreview.Panel1.ResumeLayout(false);
            this.splitContainerMainSourceAndPreview.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainSourceAndPreview)).EndInit();
            this.splitContainerMainSourceAndPreview.ResumeLayout(false);
            this.splitContainerMainSource.Panel1.ResumeLayout(false);
            this.splitContainerMainSource.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMainSource)).EndInit();
            this.splitContainerMainSource.ResumeLayout(false);
            this.tabControlSource.ResumeLayout(false);
            this.tabSourceDatabases.ResumeLayout(false);
            this.panelFolders.ResumeLayout(false);
            this.toolStripFolders.ResumeLayout(false);
            this.toolStripFolders.PerformLayout();
            this.panelPreviewScheduleNotes2.ResumeLayout(false);
            this.InitializeComponentPart10();
        }

        #endregion
    }
}
