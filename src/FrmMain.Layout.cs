using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Diagnostics;
using System.Drawing.Printing;
using Microsoft.CSharp;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Linq;

namespace Veldatra
{
	public partial class FrmMain : Form
	{
        #region Initialise Screen
        /// <summary>
        /// Builds the main window at startup and returns false if the application data fails to
        /// initialise or the terms of use are declined. Otherwise it restores the window geometry
        /// from user settings, fills the lists and controls, wires up the message and popup
        /// handlers, and returns true. InitFormLoad is cleared only after all the lists and
        /// controls are populated.
        /// </summary>
        private Boolean InitFormControls()
		{
            // This runs before either early return, so the taskbar is restored even when startup
            // is aborted.
            CommonMethods.ShowTaskBar(); // Failsafe function to ensure taskbar always shown ! (Just in case)
            // If the application data cannot be initialised, startup stops here, before any dialog
            // or layout work and with nothing saved.
            if (!CommonMethods.InitialiseApplicationData()) { return false; }
            // Show the Terms Of Use if not already agreed.
            if (CommonMethods.GetUserSettings("Settings", "AgreeTermsOfUse", 0) < 1)
            {
                CommonValues.SplashScreenBack = 2;
                FrmAgreement frmAgreement = new FrmAgreement();
                if (frmAgreement.ShowDialog() == DialogResult.OK)
                {
                    // Storing 1 makes the "< 1" test above fail on later starts, so the agreement
                    // dialog is skipped from then on.
                    CommonMethods.SaveUserSettings("Settings", "AgreeTermsOfUse", 1);
                }
                else
                {
                    // Declining the agreement aborts startup and nothing is saved, so the dialog
                    // will appear again on the next start. The exit is marked here, so the caller
                    // shows no data error for it.
                    CommonValues.exitApplication = true;
                    return false;
                }
            }

            // A value of -1 means no position was computed. Both values stay -1 unless the primary
            // screen's bounds start at the origin. A -1 passes through the settings lookup as the
            // default, is treated as unassigned below, and is replaced by a centred position.
            int screenLeft = -1;
            int screenTop = -1;
            // This default size is used when no normal-state width or height has been saved.
            int preferredWidth = 1050;
            int preferredHeight = 750;

            if (Screen.PrimaryScreen.Bounds.Left == 0)
            {
                if (Screen.PrimaryScreen.Bounds.Top == 0)
                {//Centre screens on sensible resolutions
                    // For example, on a 1920x1080 screen, left = (1920-1050)/2 = 435 and top =
                    // (1080-750)*4/10 = 132. The window is centred horizontally and sits above the
                    // vertical centre.
                    screenLeft = (Screen.PrimaryScreen.Bounds.Width - preferredWidth) / 2;
                    screenTop = (Screen.PrimaryScreen.Bounds.Height - preferredHeight) * 4 / 10; // Nearer the top
                    // On a screen smaller than the preferred size the difference is negative, so
                    // each axis is clamped to 0.
                    if (screenLeft < 0)
                    {
                        screenLeft = 0;
                    }
                    if (screenTop < 0)
                    {
                        screenTop = 0;
                    }
                }
            }

            // Check if normal screen size is defined, probably also set the main screen position
            MainScreenLeft_Normal = CommonMethods.GetUserSettings("Settings", "MainLeft", screenLeft);
            MainScreenTop_Normal = CommonMethods.GetUserSettings("Settings", "MainTop", screenTop);
            // Width and height are read through ObjToInt, while left and top are assigned directly
            // from the integer lookup.
            MainScreenWidth_Normal = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainWidth_Normal", preferredWidth));
            MainScreenHeight_Normal = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainHeight_Normal", preferredHeight));
            // A saved size larger than the current screen is shrunk to just inside it. For
            // example, a saved width of 1400 on a 1366-wide screen becomes 1346, and a saved
            // height of 900 on a 768-high screen becomes 738.
            if (MainScreenWidth_Normal > Screen.PrimaryScreen.Bounds.Width)
            {
                MainScreenWidth_Normal = Screen.PrimaryScreen.Bounds.Width - 20;
            }
            if (MainScreenHeight_Normal > Screen.PrimaryScreen.Bounds.Height)
            {
                MainScreenHeight_Normal = Screen.PrimaryScreen.Bounds.Height - 30;
            }
            // A saved position is discarded (set to -1) if it is negative or would push the window
            // past the right or bottom edge. For example, left 900 with width 1050 on a 1920
            // screen gives 1950 > 1920, so the position is reset.
            if ((MainScreenLeft_Normal < 0) || ((MainScreenLeft_Normal + MainScreenWidth_Normal) > Screen.PrimaryScreen.Bounds.Width))
            {
                MainScreenLeft_Normal = -1;
            }
            if ((MainScreenTop_Normal < 0) || ((MainScreenTop_Normal + MainScreenHeight_Normal) > Screen.PrimaryScreen.Bounds.Height))
            {
                MainScreenTop_Normal = -1;
            }
            try
            {
                // If either axis is unassigned, both left and top are recomputed from the current
                // size, so a valid saved left is also replaced. The same 4/10 vertical bias as
                // above is used.
                if (MainScreenLeft_Normal < 0 || MainScreenTop_Normal < 0) // If the top or left positioning not assigned then center the screens if possible
                {
                    screenLeft = (Screen.PrimaryScreen.Bounds.Width - MainScreenWidth_Normal) / 2;
                    screenTop = (Screen.PrimaryScreen.Bounds.Height - MainScreenHeight_Normal) * 4 / 10; // Nearer the top
                    MainScreenLeft_Normal = screenLeft;
                    MainScreenTop_Normal = screenTop;
                }
            }
            catch (Exception) { }
            Left = MainScreenLeft_Normal;
            Top = MainScreenTop_Normal;
            Height = MainScreenHeight_Normal;
            Width = MainScreenWidth_Normal;
            Main_Loadui();
			this.ShowUpdateLabel(false, "", "", "", "");
            // Refresh the documents list, then apply the Bible region dropdown settings
            this.BuildDocumentsDirList(true);
            // Both Bible region-2 dropdown settings are applied after the documents list is
            // rebuilt.
            this.ApplyShowRegion2BiblesDropdown(CommonValues.biblesShowRegion2Dropdown);
            this.ApplyAdhocBiblesShowRegion2Dropdown(CommonValues.adhocBiblesShowRegion2Dropdown);
            // Load the media files
            UpdateMediaDirectoryVariables(CommonMethods.LoadDirListView(ref MediaList, CommonValues.MediaDir, "", CommonValues.MediaDir, false));
            // The media list view is loaded from MediaDir first, and its result goes to
            // UpdateMediaDirectoryVariables. This call then builds the media folder files list.
            CommonMethods.BuildMediaFolderFilesList();
            // A window last saved as maximised reopens maximised. ApplySplitterValues is called
            // from this point only for a window in the normal state.
            if (CommonMethods.GetUserSettings("Settings", "MainMax", 0) > 0)
            {
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                ApplySplitterValues();
            }
            // Panel headings and the status bar default to shown (1) when no setting is stored.
            // Both are applied to the form straight away.
            CommonValues.mainShowPanelHeadings = CommonMethods.GetUserSettings(CommonValues.regSettings, CommonValues.regMainShowPanelHeadings, 1) > 0;
            CommonValues.mainShowStatusBar = CommonMethods.GetUserSettings(CommonValues.regSettings, CommonValues.regMainShowStatusBar, 1) > 0;
            this.setMainPanelHeadings(CommonValues.mainShowPanelHeadings);
            this.setMainStatusBar(CommonValues.mainShowStatusBar);
            // The preview and output screens are re-parented into their holder panels and fill
            // them. Their size therefore follows the holder bounds that ResizeSampleScreen sets.
            PreviewScreen.Parent = this.panelPreviewHolder;
            PreviewScreen.Dock = DockStyle.Fill;
            OutputScreen.Parent = this.panelOutputHolder;
            OutputScreen.Dock = DockStyle.Fill;
            this.panelPreviewScheduleNotes2.Dock = DockStyle.Fill;
            PreviewInformation.Dock = DockStyle.Fill;
            this.dataGridViewPreviewInformation.Dock = DockStyle.Fill;
            this.flowLayoutImages.Dock = DockStyle.Fill;
            panelPreviewRichTextBox.Dock = DockStyle.Fill;
            panelOutputRichTextBox.Dock = DockStyle.Fill;
            BuildPreviewScreenHandler();
            panelPreviewRichTextBox.Visible = true;
            panelOutputRichTextBox.Visible = true;
            // These icons are taken from fixed positions in imageListSys, so reordering that image
            // list changes which bitmaps are used here.
            SingleMonIcon = (Bitmap)this.imageListSys.Images[12];
            DualMonIcon = (Bitmap)this.imageListSys.Images[13];
            Keyboard1Icon = (Bitmap)this.imageListSys.Images[46];
            Keyboard2Icon = (Bitmap)this.imageListSys.Images[47];
            SetPreviewAreas();
            // The font and transition lists are built only when no user profile change is in
            // progress; during a profile change the existing lists are left as they are.
            if (!UserProfileChangeRequested)
            {
                CommonMethods.BuildFontsList(ref Ind_Reg1FontsList);
                CommonMethods.BuildFontsList(ref Ind_Reg2FontsList);
                CommonMethods.BuildFontsList(ref Def_PanelFontList);
                PreviewScreen.BuildTransitionsList(ref Ind_TransItem);
                PreviewScreen.BuildTransitionsList(ref Ind_TransSlides);
            }
            ResetAutoStartVariables();
            // Schedule numbering defaults to on (1) when no setting is stored.
            CommonValues.showScheduleNumbering = CommonMethods.GetUserSettings(CommonValues.regSettings, CommonValues.regMainShowScheduleNumbering, 1) > 0;
            ApplyShowScheduleNumbering(CommonValues.showScheduleNumbering);
            ApplyUseSongNumbers(CommonValues.UseSongNumbers);
            BuildLyricsDatabaseList("");
            SetJumpToDatabaseButtons();
            SetMainDefaultBackScreen();
            PopulateBookletsList();
            PopulateBibleRegions(true);
            PraiseBook.Text = "";
            CommonValues.NormalTextRegionBackColour = ItemsDatabaseList.BackColor;
            PopulateSchedulesList();
            ApplyWorshipMode();
            SetItemFontSettings(ref CommonValues.PreviewItem);
            ResetMainPictureBox(ref CommonValues.OutputItem);
            BuildPicturesFolderList();
            BuildInfoScreenFolderList(true);
            BuildTemplatesList(true);
            SetTabsVisibility();
            SetChineseButtons();
            ComboBibleVersionChanged();
            ComboBoxAdhocBiblesVersionChanged(1);
            this.BuildVerseButtons(CommonValues.PreviewItem, true);
            this.BuildVerseButtons(CommonValues.OutputItem, true);
			TimerFlasher.Enabled = true;
			DefaultButtonForeColour = toolStripButtonPreviewToOutput.ForeColor;
            PreviewScreen.AllowDrop = true;
            SetUploadScheduleOption(CommonValues.publishEnvironment);
            BuildEditHistoryMenuItems();
            BuildUserProfileMenuItems();
            EnableEditHistory();
            SetAutoRotateButtons();
            SetTimeButtons();
            PopulateReferenceAlert();
            this.PreviewNotations(CommonValues.PreviewArea_ShowNotations);
            BuildFrontpageInfoScreenList(true);
            this.textBoxDataPanelOffPrefix.Text = CommonValues.disableDataPanelWithPrefixString;
            this.checkBoxDataPanelOffPrefix.Checked = CommonValues.disableDataPanelWithPrefixStatus;
            // InitFormLoad is cleared only after the lists, buttons and settings above have been
            // populated.
            InitFormLoad = false;
            // Message codes raised by the message pad are routed to AlertWindow_OnMessage below,
            // which maps each code to an output action.
            MessagePad.OnMessage += new FrmMessagePad.Message(AlertWindow_OnMessage);
            popupHelper = new PopupWindowHelper();
            popupHelper.PopupClosed += new PopupClosedEventHandler(popupHelper_PopupClosed);
            Main_SelectedLanguage.Text = CommonValues.currentSelectedLanguageSet.language;
            Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta.Checked = CommonValues.EnableCheckForUpdatesIncludeBeta;
            Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta.Visible = true;
            Menu_SoftwareUpdates_EnableAutoCheck.Checked = CommonValues.EnableCheckForUpdates;
            checkBoxEnableStageDisplayMessaging.Checked = CommonValues.EnableStageDisplayMessaging;
            checkBoxStageDisplayNewMessageFlash.Checked = CommonValues.MainWindowStageDisplayNewMessageFlash;
            // Region swapping for the ad hoc Bibles defaults to off (0). The same value sets the
            // toolbar button's checked state.
            CommonValues.AdhocBiblesSwapRegions = CommonMethods.GetUserSettings(CommonValues.regSettings, CommonValues.regAdhocBiblesSwapRegions, 0) > 0;
            toolStripButtonAdhocBiblesSwapRegions.Checked = CommonValues.AdhocBiblesSwapRegions;
            // The version details lookup is passed the current auto-check-for-updates setting.
            GetCurrentVersionDetails(CommonValues.EnableCheckForUpdates, false);
            ShowPicturesFolderThumbs();
            MulticastSettings();
            CommonValues.SplashUp = false;
            CommonMethods.SetLiveShowScreenSaverSettings();
            // SetJumpToDatabaseButtons runs a second time here, after the later setup steps,
            // having already run earlier in this method.
            SetJumpToDatabaseButtons();
            MessagePad_Load();
            TimeChanged(0, CommonEnums.TimeChangedModeTypeEnum.Initial_Load);
            this.timerChatReset();
			// The form is made topmost as the last step before reporting success.
			TopMost=true;
			return true;
		}

        /// <summary>
        /// Changes the interface language and, only when a different language file is chosen,
        /// reloads the main form's text and layout. Which secondary forms are open is captured
        /// before the selection dialog. The forms that were open are then told about the change
        /// through shared CommonValues flags, or retitled directly for the monitor and remote
        /// windows.
        /// </summary>
        private void Main_LanguageChooser_Click(object sender, EventArgs e)
        {
            string OldLanguageFilename = CommonValues.currentSelectedLanguageSet.filename;
            // Has the Find form been completed successfully....useful if the user is in the find form and changes the user interface
            bool localFindDialog = CommonMethods.FormInUse(this.FrmFind);
            bool localMessagePad = CommonMethods.FormInUse(MessagePad);
            bool localEditForm = CommonMethods.FormInUse(this.FrmEditItem);
            bool localInfoScreenForm = CommonMethods.FormInUse(this.FrmInfoScreen);
            bool localRemoteLiveShow = CommonMethods.FormInUse(RemoteLiveShow);
            bool localRemoteStageDisplay = CommonMethods.FormInUse(RemoteStageDisplay);
            bool localLiveMonitor = CommonMethods.FormInUse(LyricsWindow1); // Only the first screen as the 2nd and 3rd screens have much less to translate
            CommonValues.AllowLanguageUpdateOnline = true; // Enable checking of updated language text from the online resource
            CommonMethods.LetUserSelectLanguage(); // Let the operator select language to use
            // The comparison ignores case, so a change from "English.xml" to "english.xml" counts
            // as no change, and nothing is reapplied.
            if (OldLanguageFilename.ToLower() != CommonValues.currentSelectedLanguageSet.filename.ToLower())
            {   // Only apply if language to be used has been changed
                Main_Loadui();
                ApplyGeneralSettings();
                this.AdjustPositionsAfterLanguageLoad();
                this.ShowStatusBarSummary();
                Main_SelectedLanguage.Text = CommonValues.currentSelectedLanguageSet.language;
                ResizeDisplayedLanguage();

                // Has the Find form been completed successfully....useful if the user is in the find form and changes the user interface
                if (localFindDialog) { CommonMethods.SearchParams.FindItem_LanguageChanged = true; }
                // Each flag is set only for a form that was open before the language dialog. Forms
                // opened later are not flagged.
                if (localMessagePad) { CommonValues.MessagePad_LanguageChanged = true; }
                if (localEditForm) { CommonValues.Edit_LanguageChanged = true; }
                if (localInfoScreenForm) { CommonValues.InfoScreen_LanguageChanged = true; }
                if (localLiveMonitor) { LyricsWindow1.Text = CommonMethods.GetuiUserDefault(ui.LyricsMonitor_FormTitleText); }
                if (localRemoteLiveShow) { RemoteLiveShow.Text = CommonMethods.GetuiUserDefault(ui.RemoteLiveShow_FormTitleText); }
                if (localRemoteStageDisplay) { RemoteStageDisplay.Text = CommonMethods.GetuiUserDefault(ui.RemoteStageDisplay_FormTitleText); }
            }
        }

        private void AdjustPositionsAfterLanguageLoad()
        {
            PostitionBlackClearGapRotateLabels();
        }

        /// <summary>
        /// MsgCode is cast to OutputShowAction and handled case by case. Codes not listed fall
        /// through the switch with no action. ReferenceAlertShow, ReferenceAlertHide and
        /// TimeChanged are listed but do nothing.
        /// </summary>
        private void AlertWindow_OnMessage(int MsgCode, string MsgString)
        {
            switch ((CommonEnums.OutputShowAction)MsgCode)
            {
                // Both show cases set their requested flag and apply the alert settings before
                // going live and notifying. This way the flags are in place when all screens
                // refresh. GoLive is called only when the live screen is not already running.
                case CommonEnums.OutputShowAction.GeneralAlertShow:
                    CommonValues.MessageAlertRequested = true;
                    CommonMethods.AlertSettings(CommonEnums.AlertType.Message);
                    if (!CommonValues.LiveScreenRunning) { this.GoLive(true); }
                    this.NotifyOutputs(CommonEnums.OutputShowAction.GeneralAlertShow, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.AllScreens);
                    break;
                case CommonEnums.OutputShowAction.PrefixAlertShow:
                    CommonValues.PrefixAlertRequested = true;
                    CommonMethods.AlertSettings(CommonEnums.AlertType.Prefix);
                    if (!CommonValues.LiveScreenRunning) { this.GoLive(true); }
                    this.NotifyOutputs(CommonEnums.OutputShowAction.PrefixAlertShow, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.AllScreens);
                    break;
                // The hide and chat cases pass no NotifyScreens target, unlike the two show cases,
                // and never start the live screen.
                case CommonEnums.OutputShowAction.GeneralAlertHide:
                    this.NotifyOutputs(CommonEnums.OutputShowAction.GeneralAlertHide, CommonEnums.KeyDirection.Refresh);
                    break;
                case CommonEnums.OutputShowAction.NewChatMessage:
                    this.NotifyOutputs(CommonEnums.OutputShowAction.NewChatMessage, CommonEnums.KeyDirection.Refresh);
                    break;
                case CommonEnums.OutputShowAction.ClearChatHistory:
                    this.NotifyOutputs(CommonEnums.OutputShowAction.ClearChatHistory, CommonEnums.KeyDirection.Refresh);
                    break;
                case CommonEnums.OutputShowAction.AutoChatAcknowledge:
                    this.NotifyOutputs(CommonEnums.OutputShowAction.AutoChatAcknowledge, CommonEnums.KeyDirection.Refresh);
                    break;
                // The full-screen alert copies its details to the output first, then goes live if
                // needed. No NotifyOutputs call is made in this case.
                case CommonEnums.OutputShowAction.FullScreenAlertAlert:
                    CopyLiveMessageToOutput(CommonValues.FullScreenAlertDetails);
                    if (!CommonValues.LiveScreenRunning) { this.GoLive(true); }
                    break;
                case CommonEnums.OutputShowAction.ReferenceAlertShow:
                case CommonEnums.OutputShowAction.ReferenceAlertHide:
                case CommonEnums.OutputShowAction.TimeChanged:
                    break;
            }
        }

        /// <summary>
        /// Shows the chat panel (Panel2) exactly when stage display messaging is enabled.
        /// Panel2Collapsed is written only when it differs from the wanted state.
        /// </summary>
        private void ResizeChatBox()
        {
            if (CommonValues.EnableStageDisplayMessaging)
            {
                if (this.splitContainerMainLiveOutputTextAndChat.Panel2Collapsed) { this.splitContainerMainLiveOutputTextAndChat.Panel2Collapsed = false; }
            }
            else
            {
                if (!this.splitContainerMainLiveOutputTextAndChat.Panel2Collapsed) { this.splitContainerMainLiveOutputTextAndChat.Panel2Collapsed = true; }
            }
        }
		private void panelPreviewTop_Resize(object sender, EventArgs e)
		{
			// The single column fills the list width minus 5 pixels.
			this.PreviewPanelDisplayName.Columns[0].Width = (this.PreviewPanelDisplayName.Width - 5);
			ResizePreviewRichTextBox();
		}
		private void panelPreviewScreen_Resize(object sender, EventArgs e)
		{
            ResizePreviewScreenPanel();
		}
        private void ResizePreviewScreenPanel()
        {
            // The rotating label is pinned 24 pixels above the bottom-left corner. The video icon
            // sits 4 pixels in from the bottom-right, and the music icon shares the video icon's
            // position.
            ResizeSampleScreen(panelPreviewScreen, panelPreviewHolder, panelPreviewBack);
            this.labelPreviewItemRotating.Left = 4;
            this.labelPreviewItemRotating.Top = this.panelPreviewScreen.Height - 24;
            this.pictureBoxPreviewVideoIcon.Left = (this.panelPreviewScreen.Width - this.pictureBoxPreviewVideoIcon.Width - 4);
            this.pictureBoxPreviewVideoIcon.Top = (this.panelPreviewScreen.Height - this.pictureBoxPreviewVideoIcon.Height - 4);
            this.pictureBoxPreviewMusicIcon.Left = this.pictureBoxPreviewVideoIcon.Left;
            this.pictureBoxPreviewMusicIcon.Top = this.pictureBoxPreviewVideoIcon.Top;
            this.DisplayPreviewItemMediaIcons();
        }
		private void panelOutputScreen_Resize(object sender, EventArgs e)
		{
            this.ResizeOutputScreenPanel();
        }
        private void ResizeOutputScreenPanel()
        {
            // The player panel's visibility is set before positioning. The player is centred
            // horizontally and sits 32 pixels above the bottom edge. For example, a 600-wide panel
            // and a 300-wide player give left = 150.
            DisplayPlayerPanel();
            ResizeSampleScreen(panelOutputScreen, panelOutputHolder, panelOutputBack);
            this.Player_PanelMain.Left = (this.panelOutputScreen.Width - this.Player_PanelMain.Width) / 2;
            this.Player_PanelMain.Top = this.panelOutputScreen.Height - this.Player_PanelMain.Height - 32;
            this.labelOutputItemRotating.Left = 4;
            this.labelOutputItemRotating.Top = this.panelOutputScreen.Height - 24;
            this.labelOutputItemRotatingSlideCountdown.Top = this.labelOutputItemRotating.Top;
            this.DisplayOutputItemMediaIcons();
        }

        /// <summary>
        /// The player panel is shown only when the output item has a non-empty media location. The
        /// repeat box is checked only when MediaRepeat equals 1.
        /// </summary>
        private void DisplayPlayerPanel()
        {
            if (CommonMethods.GetMediaLocation(CommonValues.OutputItem)=="")
            {
                Player_PanelMain.Visible = false;
            } else
            {
                Player_PanelMain.Visible = true;
            }
            Player_checkBoxRepeat.Checked = (CommonValues.OutputItem.Format.MediaRepeat == 1);
        }

        /// <summary>
        /// Returns early while FormFirstLoad is set, so resizes that happen then save nothing.
        /// Otherwise, while the chat panel is visible, it records the splitter distance and saves
        /// the whole form state. Any exception from this is swallowed.
        /// </summary>
        private void panelOutputChat_Resize(object sender, EventArgs e)
        {
            if (FormFirstLoad)
            {
                return;
            }
            if (!this.splitContainerMainLiveOutputTextAndChat.Panel2Collapsed)
            {
                try
                {
                    controlsAndChatSplitterDistance = this.splitContainerMainLiveOutputTextAndChat.SplitterDistance;
                    SaveFormStateToRegistry();
                }
                catch (Exception) { };
            }
        }

        /// <summary>
        /// Sizes a holder panel to the LS_Ratio aspect, using 18/20 of the container width but no
        /// more than the container height minus the 20-pixel notation area. For example, a 400x300
        /// container with a ratio of 16/9 gives 360x202, which fits. A 400x150 container caps the
        /// height at 130, so the width becomes 231.
        /// </summary>
        private void ResizeSampleScreen(Panel InPanelContainer, Panel InHolder, Panel InBack)
        {
            int ContainerWidth = InPanelContainer.Width;
            if (ContainerWidth < 0) { ContainerWidth = 0; }

            int ScreenToTopOfContainer = 0; ;
            int ScreenToBottomOfContainer = 0;
            int screenHeightNotation = 20;

            int calcScreenWidth;
            calcScreenWidth = ContainerWidth * 18 / 20;
            int calcScreenHeight;
            // A zero width is treated as 1 before dividing by LS_Ratio.
            calcScreenHeight = (int)((calcScreenWidth > 0 ? calcScreenWidth : 1) / CommonValues.LS_Ratio);
            if (calcScreenHeight > InPanelContainer.Height - (ScreenToTopOfContainer + ScreenToBottomOfContainer + screenHeightNotation))
            {
                calcScreenHeight = InPanelContainer.Height - (ScreenToTopOfContainer + ScreenToBottomOfContainer + screenHeightNotation);
                // The height is kept at least 1 before the width is derived from it.
                calcScreenHeight = (calcScreenHeight > 0 ? calcScreenHeight : 1);
                calcScreenWidth = (int)(calcScreenHeight * CommonValues.LS_Ratio);
            }

            // The offset o = height / MaxSubmitNotifyAction is also how far the back panel is
            // displaced. Subtracting o here centres the holder and back panel together: left =
            // (containerWidth - width - o)/2 + 2.
            InHolder.Left = ((InPanelContainer.Width - calcScreenWidth - calcScreenHeight / MaxSubmitNotifyAction) / 2) + 2;
            InHolder.Height = calcScreenHeight;
            InHolder.Width = calcScreenWidth;
            InHolder.Top = ((InPanelContainer.Height - (ScreenToBottomOfContainer + calcScreenHeight)) / 2) - 2; // Attempt to centre the box
            if ((InHolder.Top < ScreenToTopOfContainer + 2) & (ScreenToTopOfContainer > 0)) { InHolder.Top = ScreenToTopOfContainer + 2; }
            // Top is capped at 21 pixels, so in tall containers the holder stays near the top
            // instead of being centred vertically.
            if (InHolder.Top > 21) { InHolder.Top = 21; } // Attempt to centre the box
            // The back panel has the holder's size and is offset o+1 pixels to the right and down.
            // When the height is not positive, the back panel is collapsed to zero size instead.
            if (calcScreenHeight > 0)
            {
                InBack.Left = InHolder.Left + calcScreenHeight / MaxSubmitNotifyAction + 1;
                InBack.Top = InHolder.Top + calcScreenHeight / MaxSubmitNotifyAction + 1;
                InBack.Height = calcScreenHeight;
                InBack.Width = calcScreenWidth;
            }
            else
            {
                // Window size dropped to zero
                InBack.Height = 0;
                InBack.Width = 0;
            }
            SetStatusbarSize();
        }

        private int SetLyricsMonitorChatBox()
        {
            return (this.panelOutputChat.Height);
        }

        /// <summary>
        /// The three windows are reset in order. An exception from any one is swallowed and skips
        /// the windows after it; for example, a failure in LyricsWindow1 leaves windows 2 and 3
        /// unreset.
        /// </summary>
        private void ResetStageDisplayPictureBox()
        {
            try
            {
                LyricsWindow1.InitPictureBox();
                LyricsWindow2.InitPictureBox();
                LyricsWindow3.InitPictureBox();
            }
            catch (Exception) {}
        }

        /// <summary>
        /// The preview text box is made visible and layout option 0 is applied, then the preview
        /// area is highlighted and focused.
        /// </summary>
        private void SetPreviewAreas()
        {   // Reset the layout to the user selected configured option only
            this.panelPreviewRichTextBox.Visible = true;
            ApplyPreviewArea_Setup(0);
            FocusPreviewArea();        
        }

        private void FocusPreviewArea()
        {
            HighlightPreviewRichTextBox(true);
            setFocus();
        }

        /// <summary>
        /// Does nothing when there is no output item. Items of type "F" get focus but no rich-text
        /// highlight.
        /// </summary>
        private void FocusOutputArea()
        {
            if (CommonValues.OutputItem != null)
            {
                if (CommonValues.OutputItem.Type != "F")
                {
                    HighlightOutputRichTextBox(true);
                }
                setFocus();
            }
        }

        /// <summary>
        /// Stops the receivers, restores the screen saver and taskbar, and stops the multicasts
        /// before anything is saved. Form state is saved only if SaveToRegistryOnClosing is set and
        /// the folder is not being relocated. The temporary folder is then emptied, PowerPoint
        /// windows are cleared, and the process is killed, ending all threads.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.StartStopReceiveStageDisplay(false);
            this.StartStopReceiveLiveShow(false);
            CommonMethods.RestoreScreenSaverSettings();
            CommonMethods.ShowTaskBar(); // Failsafe function to ensure taskbar always shown ! (Just in case)
            StopAllMulticasts();
            // An exception at any step in this block is swallowed and skips the later steps,
            // including the process kill.
            try
            {
                if (SaveToRegistryOnClosing)
                {   // Only save on exit if form was successfully loaded earlier
                    if (! CommonValues.RelocateVeldatraFolder) { this.SaveFormStateToRegistry(); }
                }
                CommonMethods.DeleteFolderFiles(CommonValues.FullPathVeldaTraTempDir, false);
                CommonMethods.ClearUpPowerpointWindows();
                Process.GetCurrentProcess().Kill(); // exit all threads
            }
            catch
            {
            }
            
        }

		private void SaveFormStateToRegistry()
		{	
            // A minimised form reports off-screen coordinates. In that case only the config
            // settings are written, and the stored position, size and splitters keep their last
            // saved values.
            if (this.WindowState == FormWindowState.Minimized) // Only save the main config files when the normal stuff not been done because normal window is minimised
            {
                CommonMethods.SaveConfigSettings();
                return;
            }
            CommonMethods.SaveUserSettings("Settings", "MainMax", ((this.WindowState == FormWindowState.Maximized) ? 1 : 0));
            CommonMethods.SaveUserSettings("Settings", "MainLeft", this.Left);
            CommonMethods.SaveUserSettings("Settings", "MainTop", this.Top);
            CommonMethods.SaveUserSettings("Settings", "MainWidth", this.Width);
            CommonMethods.SaveUserSettings("Settings", "MainHeight", this.Height);
            // InitFormControls reads its size from these _Normal keys, not from MainWidth or
            // MainHeight.
            CommonMethods.SaveUserSettings("Settings", "MainWidth_Normal", this.MainScreenWidth_Normal);
            CommonMethods.SaveUserSettings("Settings", "MainHeight_Normal", this.MainScreenHeight_Normal);
            CommonMethods.SaveUserSettings("Settings", "MainSplitterDistance", this.splitContainerMain.SplitterDistance);
            CommonMethods.SaveUserSettings("Settings", "MainSourceAndPreviewSplitterDistance", this.splitContainerMainSourceAndPreview.SplitterDistance);
            CommonMethods.SaveUserSettings("Settings", "MainSourceSplitterDistance", this.splitContainerMainSource.SplitterDistance);
            CommonMethods.SaveUserSettings("Settings", "MainPreviewSplitterDistance", this.splitContainerMainPreview.SplitterDistance);
            CommonMethods.SaveUserSettings("Settings", "MainPreviewTextAndScreenSplitterDistance", this.splitContainerMainPreviewTextAndScreen.SplitterDistance);
            CommonMethods.SaveUserSettings("Settings", "MainLiveOutputTextAndChatSplitterDistance", this.splitContainerMainLiveOutputTextAndChat.SplitterDistance);
            CommonMethods.SaveUserSettings("Settings", "MainLiveSplitterDistance", this.splitContainerMainLive.SplitterDistance);
            CommonMethods.SaveUserSettings("Settings", "MainLiveScreenAndControlsSplitterDistance", this.splitContainerMainLiveScreenAndControls.SplitterDistance);
            CommonMethods.SaveUserSettings("Settings", "MainShowStatusBar", (CommonValues.mainShowStatusBar ? 1 : 0));
            CommonMethods.SaveUserSettings("Settings", "MainShowPanelHeadings", (CommonValues.mainShowPanelHeadings ? 1 : 0));

            CommonMethods.SaveConfigSettings();
        }
		private void tabControlSource_Resize(object sender, EventArgs e)
		{
			ResizetabControlSouceItems();
		}
		private void tabControlLists_Resize(object sender, EventArgs e)
		{
			ResizetabControlLists();
		}
		/// <summary>
		/// Resizes the source tab's lists, combo boxes and toolbars, then lays out the two rows of
		/// Bible controls. The info screens list gets the toolbar margin and a 21-pixel bottom
		/// margin.
		/// </summary>
		private void ResizetabControlSouceItems()
		{	// Ensure that the "ItemDatabaseList" and the "DocumentsInItemList" are both resized appropriately.
			this.ResizeTabList(tabControlSource, ItemsList, false);
			this.ResizeTabList(tabControlSource, DocumentsList, false);
			this.ResizeTabList(tabControlSource, InfoScreensList, true, 21);
			this.ResizeTabList(tabControlSource, MediaList, false);
			this.RelocateRightToolBar(InfoScreensList, ref panelInfoScreen2);
            this.SetSongListColWidth();
            this.SetDocumentsListColWidth();
            this.SetInfoScreenListColWidth();
            this.SetMediaListColWidth();
			this.ResizeComboAndToolBar(tabControlSource, ref ItemsDatabaseList, ref panelFolders);
			this.ResizeComboAndToolBar(tabControlSource, ref ImagesFolder, ref panelImage1);
            // Thumbnails are reloaded straight away only when the preview images tab is selected.
            // Otherwise TabPreviewImagesChanged marks them for a later reload.
            if (this.tabControlPreview.SelectedTab != null && this.tabControlPreview.SelectedTab.Name == tabPreviewImages.Name)
            {
                LoadBackgroundThumbImages();
            }
            else
            {
                CommonValues.TabPreviewImagesChanged = true;
            }
            if (IsSelectedTab(tabControlSource, tabSourceInfoScreens.Name))
            {
                CommonValues.TabSourceExternalFilesChanged = true;
            }
            MainBibleText.Width = tabControlSource.Width - 15;
            MainBibleText.Height = tabControlSource.Height - 80;
            panelBible1.Left = tabControlSource.Width - 9 - panelBible1.Width;
            panelBible2.Left = tabControlSource.Width - 7 - panelBible2.Width;
            int Margin = 3;
            // For example, with panelBible1.Left at 400 and BibleVersionsRegion1.Left at 10, the
            // total is 387. With two regions, each gets (387-3)/2 = 192, and region 2 starts at
            // 10+192+3 = 205.
            int totalCombosWidth = panelBible1.Left - BibleVersionsRegion1.Left - Margin;
            if (CommonValues.biblesShowRegion2Dropdown)
            {   // Show regiions 2 and swap buttons
                totalCombosWidth = (totalCombosWidth - Margin) / 2; // LH region
                if (totalCombosWidth < 0) { totalCombosWidth = 0; }
                BibleVersionsRegion1.Width = totalCombosWidth;
                BibleVersionsRegion2.Left = BibleVersionsRegion1.Left + totalCombosWidth + Margin;
                BibleVersionsRegion2.Width = totalCombosWidth;
            }
            else
            {   // Only shows region 1, dont show region 2 or the 2 swap buttons
                // Region 1 takes the whole width. Region 2 is collapsed to zero width and its text
                // is cleared.
                BibleVersionsRegion1.Width = totalCombosWidth;
                BibleVersionsRegion2.Left = BibleVersionsRegion1.Left + BibleVersionsRegion1.Width + Margin;
                BibleVersionsRegion2.Width = 0;
                BibleVersionsRegion2.Text = "";
            }
            // The ad hoc row is split 65/35 between the version box and the search box; for
            // example, a total of 300 gives 195 and 105. Negative results are clamped to 0 after
            // the split.
            int totalAdhocCombosWidth = panelBible2.Left - MainBookLookup.Left - Margin - Margin;
            int BibleLookupVersionWidth = (int)(totalAdhocCombosWidth * 65 / 100);
            int BibleLookupSearchWidth = totalAdhocCombosWidth - BibleLookupVersionWidth;
            if (BibleLookupVersionWidth < 0) { BibleLookupVersionWidth = 0; }
            if (BibleLookupSearchWidth < 0) { BibleLookupSearchWidth = 0; }
            MainBookLookup.Width = BibleLookupVersionWidth;
            MainBibleUserLookup.Left = MainBookLookup.Left + MainBookLookup.Width + Margin;
            MainBibleUserLookup.Width = BibleLookupSearchWidth;
        }

        private void SetSongListColWidth()
        {
            if (ItemsList.Columns.Count > 0)
            {
                // Column 0 fills what is left after columns 4 and 7 and 25 pixels. For example, a
                // width of 500 with columns of 80 and 60 gives 335. Anything below 0 becomes 0.
                ItemsList.Columns[0].Width = ItemsList.Width - ItemsList.Columns[4].Width - ItemsList.Columns[7].Width - 25 >= 0 ? ItemsList.Width - ItemsList.Columns[4].Width - ItemsList.Columns[7].Width - 25 : 0;
            }
        }

        /// <summary>
        /// Column 0 is the list width minus 25 pixels, or 0 if the list is narrower than that.
        /// </summary>
        private void SetInfoScreenListColWidth()
        {
            if (InfoScreensList.Columns.Count > 0)
            {
                InfoScreensList.Columns[0].Width = InfoScreensList.Width - 25 >= 0 ? InfoScreensList.Width - 25 : 0;
            }
        }

        private void SetDocumentsListColWidth()
        {
            if (DocumentsList.Columns.Count > 0)
            {
                DocumentsList.Columns[0].Width = DocumentsList.Width - 25 >= 0 ? DocumentsList.Width - 25 : 0;
            }
        }

        private void SetMediaListColWidth()
        {
            if (MediaList.Columns.Count > 0)
            {
                MediaList.Columns[0].Width = MediaList.Width - 25 >= 0 ? MediaList.Width - 25 : 0;
            }
        }

        /// <summary>
        /// For each of the worship list and the praise book, the list is sized with the toolbar
        /// margin and the combo is sized. The right-hand toolbar is then placed beside the list's
        /// new width.
        /// </summary>
        private void ResizetabControlLists()
		{	
			ResizeTabList(tabControlLists, WorshipListItems, true);
			this.ResizeComboAndToolBar(tabControlLists, ref SessionList, ref panelWorshipList1);
			this.RelocateRightToolBar(WorshipListItems, ref panelWorshipList2);
			ResizeTabList(tabControlLists, PraiseBookItems, true);
			this.ResizeComboAndToolBar(tabControlLists, ref PraiseBook, ref panelPraiseBook1);
			this.RelocateRightToolBar(PraiseBookItems, ref panelPraiseBook2);
            this.SetWorshipPraiseListColWidth();
		}

		private void ResizeTabList(TabControl InTabControl, ListView InList, bool ToolBarMargin, int BottomMargin = 0)
		{	// Ensure that the "ItemDatabaseList" and the "DocumentsInItemList" are both resized appropriately.
			// For example, a 300x400 tab with the toolbar margin gives a height of 342 minus the
			// bottom margin and a width of 300-15-27 = 258. The width never goes below
			// MinListVisibleWidth.
			InList.Height = InTabControl.Height - 58 - BottomMargin;
			InList.Width = InTabControl.Width - 15 - ((ToolBarMargin) ? 27 : 0);
            InList.Width = InList.Width < MinListVisibleWidth ? MinListVisibleWidth : InList.Width;
		}

		/// <summary>
		/// Passes a new zero-width panel so that the combo takes the full tab width minus 15
		/// pixels. The panel is not added to any container.
		/// </summary>
		private void ResizeComboAndToolBar(TabControl InTabControl, ref ComboBox InCombo)
		{
            Panel LocalPanel = new Panel();
            LocalPanel.Width = 0;
            LocalPanel.Height = 1;
			ResizeComboAndToolBar(InTabControl, ref InCombo, ref LocalPanel);
		}
		/// <summary>
		/// When the combo is held at MinListVisibleWidth, the toolbar still follows it 1 pixel to
		/// its right, even if that puts it past the tab's edge.
		/// </summary>
		private void ResizeComboAndToolBar(TabControl InTabControl, ref ComboBox InCombo, ref Panel InToolBarPanel)
		{
            InCombo.Width = InTabControl.Width - (InToolBarPanel.Width + 15);
            InCombo.Width = (InCombo.Width < MinListVisibleWidth) ? MinListVisibleWidth : InCombo.Width;
			InToolBarPanel.Left = InCombo.Left + InCombo.Width + 1;
		}

		/// <summary>
		/// The toolbar is placed 3 pixels to the right of the list's current right edge.
		/// </summary>
		private void RelocateRightToolBar(ListView InListView, ref Panel InToolBarPanel)
		{
			InToolBarPanel.Left = InListView.Left + InListView.Width + 3;
		}

        /// <summary>
        /// Selects the radio button that matches AutoRotateStyle. Any style other than the four
        /// tested selects radioButtonRotateAutoGroupRepeat.
        /// </summary>
        private void SetAutoRotateButtons()
        {
            if (CommonValues.AutoRotateStyle == CommonEnums.RotateRepeatStyle.OneItemStop)
            {
                radioButtonRotateAutoOne.Checked = true;
            }
            else if (CommonValues.AutoRotateStyle == CommonEnums.RotateRepeatStyle.OneItemRepeat)
            {
                radioButtonRotateAutoOneRepeat.Checked = true;
            }
            else if (CommonValues.AutoRotateStyle == CommonEnums.RotateRepeatStyle.OneItemRepeatSlideShow)
            {
                radioButtonRotateAutoOneRepeatSlideShow.Checked = true;
            }
            else if (CommonValues.AutoRotateStyle == CommonEnums.RotateRepeatStyle.GroupedItems)
            {
                radioButtonRotateAutoGroup.Checked = true;
            }
            else
            {
                radioButtonRotateAutoGroupRepeat.Checked = true;
            }
            checkBoxRotateEnableAutoRotate.Checked = CommonValues.AutoRotateOn;
        }

        /// <summary>
        /// Clock style and countdown type values of 1 to 3 select their radio buttons. Any other
        /// value is reset to 0 in CommonValues itself, not just on screen.
        /// </summary>
        private void SetTimeButtons()
        {
            if (CommonValues.ClockSelectedStyle == 1)
            {
                rbTime1.Checked = true;
            }
            else if (CommonValues.ClockSelectedStyle == 2)
            {
                rbTime2.Checked = true;
            }
            else if (CommonValues.ClockSelectedStyle == 3)
            {
                rbTime3.Checked = true;
            }
            else
            {
                CommonValues.ClockSelectedStyle = 0;
                rbTime0.Checked = true;
            }
            if (CommonValues.ClockCountdownType == 1)
            {
                rbClockCountdown1.Checked = true;
            }
            else if (CommonValues.ClockCountdownType == 2)
            {
                rbClockCountdown2.Checked = true;
            }
            else if (CommonValues.ClockCountdownType == 3)
            {
                rbClockCountdown3.Checked = true;
            }
            else
            {
                CommonValues.ClockCountdownType = 0;
                rbClockCountdown0.Checked = true;
            }
            // A DateTimePicker throws ArgumentOutOfRangeException if the stored value falls
            // outside its MinDate and MaxDate.
            this.dateTimeCountdown1.Value = CommonValues.ClockCountdown1Value;
            this.dateTimeCountdown2.Value = CommonValues.ClockCountdown2Value;
            this.dateTimeCountdown3.Value = CommonValues.ClockCountdown3Value;
            // The countdown timer is set up from the third countdown value, formatted as a 24-hour
            // HH:mm:ss string.
            SetClockCountdownTimer(this.dateTimeCountdown3.Value.ToString("HH\\:mm\\:ss"), -1, this.dateTimeCountdown3.Value.ToString("HH\\:mm\\:ss"));
            this.checkBoxClockShowOnLiveScreens.Checked = CommonValues.clockShowOnLiveScreens;
            this.checkBoxClockShowOnSubtitleScreens.Checked = CommonValues.clockShowOnSubtitleScreens;
            this.checkBoxClockShowOnGridScreens.Checked = CommonValues.clockShowOnGridScreens;
        }
        #endregion
    }
}
