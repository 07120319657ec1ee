/*
 * Edits the program's options in one window. On load it fills the lists and captions, copies each
 * stored value from CommonValues into its control, and opens on the remembered tabs. OK and Apply
 * run ApplySettings, which first takes text signatures of the preview, display, text and
 * per-screen values. It then copies the controls back into CommonValues through the Save* methods,
 * compares the signatures again to raise only the change flags whose values moved, and writes the
 * options, monitors and config data. Many controls are found by building a field name from a
 * prefix and a number (LM1_, Clock2_, AdminLic5) and looking it up by reflection in Field<T>, so
 * the designer's field names are part of the contract. Cancel and closing only record the open
 * tabs and clear generalSettingsFormOpen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The Options window: it opens (modeless) on CommonValues.Options_SelectedTabIndex, shows
    /// the saved options, and on OK or Apply writes them back to CommonValues, raises the
    /// Options_*Changed flags and generalSettingsApplyRequested that the main window's timer
    /// reads, and saves them to the profile. Cancel closes without writing.
    /// </summary>
    public partial class FrmSettings
    {
        // which colour of a colour button holds its value (its Tag)
        private const string ColourOnText = "F";
        /// <summary>
        /// Only this value is tested by ColourButton_Click: a button whose Tag is anything else,
        /// ColourOnText included, has its ForeColor edited.
        /// </summary>
        private const string ColourOnBack = "B";

        /// <summary>
        /// Captions of the four sidebar panels in LM_SidebarItems order (current item, schedule,
        /// next item, messages), set by Settings_Loadui and shown in the display-order lists.
        /// </summary>
        private string[] SidebarItems = new string[4];

        /// <summary>
        /// Working copy of LM_SidebarOrder that the Up/Down buttons change; written back on
        /// OK/Apply.
        /// </summary>
        private string[] tempLMSidebarOrder = new string[CommonValues.LM_MaxIndex];

        public FrmSettings()
        {
            // nothing is read here: the main window creates one before the settings are loaded
            InitializeComponent();
        }

        /// <summary>
        /// Settings_Loadui runs first because it sets the SidebarItems captions that LoadSettings
        /// puts into the display-order lists. The requested tab is selected only after every
        /// control holds its stored value.
        /// </summary>
        private void FrmSettings_Load(object sender, EventArgs e)
        {
            Settings_Loadui();
            CaptionToolButtons(this);
            CaptionSubtitleOptions();
            LoadSettings();
            SelectRequestedTab();
        }

        /// <summary>
        /// Called when the Options window is asked for while it is open: brings it forward on
        /// the tab in CommonValues.Options_SelectedTabIndex.
        /// </summary>
        public void FormRequested()
        {
            // A minimised window is restored first so that BringToFront and Activate show it on
            // screen rather than leaving it on the taskbar.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            SelectRequestedTab();
            BringToFront();
            Activate();
        }

        private void SelectRequestedTab()
        {
            // An index outside the tab range, such as -1 or a stored index past the last tab,
            // leaves the current tab selected instead of being passed to the control.
            if (CommonValues.Options_SelectedTabIndex >= 0 && CommonValues.Options_SelectedTabIndex < tabControl1.TabCount)
            {
                tabControl1.SelectedIndex = CommonValues.Options_SelectedTabIndex;
            }
            if (CommonValues.Options_SelectedMonitorsTabIndex >= 0 && CommonValues.Options_SelectedMonitorsTabIndex < tabControl2.TabCount)
            {
                tabControl2.SelectedIndex = CommonValues.Options_SelectedMonitorsTabIndex;
            }
        }

        private void FrmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // the window opens on the same tabs next time; the main window's timer stops polling
            CommonValues.Options_SelectedTabIndex = tabControl1.SelectedIndex;
            CommonValues.Options_SelectedMonitorsTabIndex = tabControl2.SelectedIndex;
            CommonValues.generalSettingsFormOpen = false;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // If ApplySettings throws, Close is never reached and the window stays open with the
            // edits still shown.
            ApplySettings();
            Close();
        }

        private void BtnApply_Click(object sender, EventArgs e)
        {
            // The window stays open. A second Apply takes its before-signatures from the values
            // just written, so it raises flags only for edits made since the first.
            ApplySettings();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is copied back, so the edits in the controls are lost with the window.
            Close();
        }

        #region Lists and captions

        /// <summary>
        /// Fills the live screen and stage display lists with the same six entries: primary
        /// screen, secondary screens 1 to 3, custom (index 4) and none (index 5).
        /// </summary>
        private void BuildMonitorsList()
        {
            ToolStripComboBox[] lists = { LM0_List, LM1_List, LM2_List, LM3_List };
            for (int i = 0; i < lists.Length; i++)
            {
                // Clearing first lets the lists be rebuilt without duplicating entries. The entry
                // order fixes the meaning of indices 0 to 5 that SaveScreenSettings stores as
                // LM_MonitorOption.
                lists[i].Items.Clear();
                lists[i].Items.Add(CommonMethods.GetuiUserDefault(ui.Options_PrimaryMonitor));
                for (int k = 1; k <= 3; k++)
                {
                    // Indices 1 to 3 take the secondary-screen caption followed by 1, 2 or 3.
                    lists[i].Items.Add(CommonMethods.GetuiUserDefault(ui.Options_SecondaryMonitor) + " " + k);
                }
                lists[i].Items.Add(CommonMethods.GetuiUserDefault(ui.Options_optLM));
                // i is compared with MonitorConstants.LiveIndex: the list at that position gets
                // the plain None caption and the others get the no-stage-display caption.
                lists[i].Items.Add(CommonMethods.GetuiUserDefault(i == (int)MonitorConstants.LiveIndex ? ui.Options_None : ui.Options_NoLyricsMonitor));
            }
        }

        /// <summary>
        /// The maximum-slides box only counts when a stage display shows one verse at a time.
        /// </summary>
        private void EnableDisableMaxSlidesPerVerseView()
        {
            // Each verse-split drop-down keeps its chosen value in Tag, and only the one-slide
            // style enables the matching maximum box. DropDownButton_DropDownItemClicked reruns
            // this after every choice.
            LM1_MaxSlidesPerVerseView.Enabled = CommonMethods.ObjToInt(LM1_VerseSplitStyle.Tag) == (int)MonitorConstants.DisplayVerseAsOneSlide;
            LM2_MaxSlidesPerVerseView.Enabled = CommonMethods.ObjToInt(LM2_VerseSplitStyle.Tag) == (int)MonitorConstants.DisplayVerseAsOneSlide;
            LM3_MaxSlidesPerVerseView.Enabled = CommonMethods.ObjToInt(LM3_VerseSplitStyle.Tag) == (int)MonitorConstants.DisplayVerseAsOneSlide;
        }

        /// <summary>
        /// The reference sources in ReferenceAlertSource order: none, title, number, book
        /// reference, user reference.
        /// </summary>
        private void PopulateReferenceComboBox()
        {
            // The item order must follow the ReferenceAlertSource numbering, because
            // SaveMessageSettings stores the selected index directly.
            ReferenceComboBox.Items.Clear();
            ReferenceComboBox.Items.Add(CommonMethods.GetuiUserDefault(ui.Options_Reference_Source0));
            ReferenceComboBox.Items.Add(CommonMethods.GetuiUserDefault(ui.Options_Reference_Source1));
            ReferenceComboBox.Items.Add(CommonMethods.GetuiUserDefault(ui.Options_Reference_Source2));
            ReferenceComboBox.Items.Add(CommonMethods.GetuiUserDefault(ui.Options_Reference_Source3));
            ReferenceComboBox.Items.Add(CommonMethods.GetuiUserDefault(ui.Options_Reference_Source4));
            // A stored source outside 0 to 4 falls back to the first entry through SelectIndex.
            SelectIndex(ReferenceComboBox, CommonValues.ReferenceAlertSource);
        }

        /// <summary>
        /// Text-only toolbar buttons that have no caption of their own show their tooltip.
        /// </summary>
        private void CaptionToolButtons(Control InParent)
        {
            // The method recurses into every child control, so toolbars nested in panels or tab
            // pages are reached as well.
            foreach (Control control in InParent.Controls)
            {
                ToolStrip strip = control as ToolStrip;
                if (strip != null)
                {
                    foreach (ToolStripItem item in strip.Items)
                    {
                        // Only empty captions are filled, so buttons that already have text keep
                        // it.
                        if (item is ToolStripButton && item.Text == "")
                        {
                            item.Text = item.ToolTipText;
                        }
                    }
                    // Layout is redone once per strip so that buttons are measured with their new,
                    // wider text.
                    strip.PerformLayout();
                }
                CaptionToolButtons(control);
            }
        }

        /// <summary>
        /// The subtitle option boxes that Settings_Loadui leaves without a caption take the
        /// wording of the setting they switch on.
        /// </summary>
        private void CaptionSubtitleOptions()
        {
            for (int n = 1; n <= 3; n++)
            {
                // This builds the prefixes LM1_ to LM3_ for the three stage displays. Field
                // returns null for a name it cannot find, and the Text assignment then throws, so
                // the designer fields must exist under exactly these names.
                string p = "LM" + n + "_";
                Field<CheckBox>(p + "SubtitleCheckBoxFontShadow").Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_Shadow_TTT);
                Field<CheckBox>(p + "SubtitleCheckBoxFontOutline").Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_Outline_TTT);
                Field<CheckBox>(p + "SubtitleCheckBoxTextColour").Text = CommonMethods.GetuiUserDefault(ui.Options_btnReferenceChangeTextColour);
                Field<CheckBox>(p + "SubtitleCheckBoxBackColour").Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMBackColour);
            }
        }

        private void BuildFontLists()
        {
            // The installed fonts are enumerated once into the prefix list and then copied to the
            // twelve other font lists, so every list offers the same fonts in the same order.
            ToolStripComboBox first = Prefix_ComboFont;
            // BuildFontsList takes its list by ref, which is why the field is first copied into a
            // local.
            CommonMethods.BuildFontsList(ref first);
            object[] fonts = first.Items.Cast<object>().ToArray();
            foreach (ToolStripComboBox combo in new ToolStripComboBox[] { MessageComboFont, FullScreenAlertComboFont, ReferenceComboFont,
                Clock1ComboFont, Clock2ComboFont, Clock3ComboFont, LM1_SubtitleComboFontNameRegion1, LM1_SubtitleComboFontNameRegion2,
                LM2_SubtitleComboFontNameRegion1, LM2_SubtitleComboFontNameRegion2, LM3_SubtitleComboFontNameRegion1, LM3_SubtitleComboFontNameRegion2 })
            {
                combo.Items.Clear();
                combo.Items.AddRange(fonts);
            }
        }

        #endregion

        #region Loading the options into the controls

        private void LoadSettings()
        {
            // The font lists are filled before any ComboFont.Text is set below, so the stored
            // names can match list entries.
            BuildFontLists();

            // Main Window tab
            SetUpDown(VersesMaxUpDown, CommonValues.HB_MaxVersesSelection);
            SetUpDown(AdhocVersesMaxUpDown, CommonValues.HB_MaxAdhocVersesSelection);
            SetUpDown(EditHistoryMaxUpDown, CommonValues.MaxUserEditHistory);
            tbMusicLocation.Text = CommonValues.MediaDir;
            checkBoxMediaTab.Checked = CommonValues.UseMediaTab;
            checkBoxShowMessageCode.Checked = CommonValues.ShowuiCode;
            checkBoxShowChineseButtons.Checked = CommonValues.ShowChineseButtons;
            // Each quick-select list turns its stored database file name back into the name shown
            // in the list.
            LoadJumpToList(toolStripJumpA, CommonValues.JumpToA);
            LoadJumpToList(toolStripJumpB, CommonValues.JumpToB);
            LoadJumpToList(toolStripJumpC, CommonValues.JumpToC);
            LoadJumpToList(toolStripJumpD, CommonValues.JumpToD);
            SetUpDown(PreviewFontUpDown, CommonValues.mainWindowPreviewAreaFontSize);
            cbPreviewShowNotations.Checked = CommonValues.PreviewArea_ShowNotations;
            cbLineBetweenScreens.Checked = CommonValues.PreviewArea_LineBetweenScreens;
            TextRegionUseColour.Checked = CommonValues.UseFocusedTextRegionColour;
            btnTextRegionChangeColour.BackColor = CommonValues.FocusedTextRegionColour;
            btnTextRegionSlideTextColour.ForeColor = CommonValues.TextRegionSlideTextColour;
            btnTextRegionSlideBackColour.BackColor = CommonValues.TextRegionSlideBackColour;
            // These seven captions follow the slideShowDisplayOrder numbering, which
            // SaveMainWindowSettings stores as the selected index.
            toolStripComboBoxSlideShowDisplayOrder.Items.Clear();
            foreach (ui id in new ui[] { ui.FrmEditSlideShow_DisplayOrderNameAscending, ui.FrmEditSlideShow_DisplayOrderNameDescending,
                ui.FrmEditSlideShow_DisplayOrderCreatedDateAscending, ui.FrmEditSlideShow_DisplayOrderCreatedDateDescending,
                ui.FrmEditSlideShow_DisplayOrderModifiedDateAscending, ui.FrmEditSlideShow_DisplayOrderModifiedDateDescending, ui.FrmEditSlideShow_DisplayOrderRandom })
            {
                toolStripComboBoxSlideShowDisplayOrder.Items.Add(CommonMethods.GetuiUserDefault(id));
            }
            SelectIndex(toolStripComboBoxSlideShowDisplayOrder, CommonValues.slideShowDisplayOrder);
            // BuildTransitionsList fills the list by ref; the stored transition is then chosen by
            // index, with the first entry as the fallback.
            CommonValues.GlobalImageCanvas.BuildTransitionsList(ref toolStripComboBoxSlideShowSlideTransition);
            SelectIndex(toolStripComboBoxSlideShowSlideTransition, CommonValues.slideShowSlideTransition);
            SetUpDown(numericUpDownSlideShowRotateGap, CommonValues.slideShowRotateGap);
            SetUpDown(numericUpDownSlideShowMaxImages, CommonValues.slideShowMaxImages);
            SetUpDown(numericUpDownSlideShowThumbnailsSize, CommonValues.slideshowThumbnailsSize);

            // Show tab
            cbDisableScreenSaver.Checked = CommonValues.DisableSreenSaver;
            cbAdvanceNextItem.Checked = CommonValues.AdvanceNextItem;
            checkBoxShowCapoWithNotations.Checked = CommonValues.ShowCapoWithNotations;
            checkBoxMediaNoPanel.Checked = CommonValues.NoMediaPanelOverlay;
            SetUpDown(numericUpDownlabelCalibratePowerpointDisplaySize, CommonValues.CalibratePowerpointDisplaySize);
            // At most one gap radio button is ticked for a given GapType. For a value outside
            // these four none is ticked, and SaveShowSettings then stores None.
            rbGapItemOption0.Checked = CommonValues.GapItemOption == CommonEnums.GapType.None;
            rbGapItemOption1.Checked = CommonValues.GapItemOption == CommonEnums.GapType.Black;
            rbGapItemOption2.Checked = CommonValues.GapItemOption == CommonEnums.GapType.Default;
            rbGapItemOption3.Checked = CommonValues.GapItemOption == CommonEnums.GapType.User;
            tbGapLogoLocation.Text = CommonValues.GapItemLogoFile;
            cbGapItemUseFade.Checked = CommonValues.GapItemUseFade;
            SetUpDown(VideoSizeUpDown1, CommonValues.VideoSize);
            SelectDropDownValue(Video_VAlign, CommonValues.VideoVAlign);
            // NotationFontFactor is stored as a fraction and shown as a whole percentage: 0.85 is
            // shown as 85, and SaveShowSettings divides by 100 again.
            SetUpDown(NotationFontFactorUpDown, (decimal)Math.Round(CommonValues.NotationFontFactor * 100));
            cbWordWrapLeftAlignIndent.Checked = CommonValues.WordWrapLeftAlignIndent;
            cbUseHeaderSpaceWhenBlank.Checked = CommonValues.useHeaderSpaceWhenBlank;
            cbGroupRegion2ExtraLinesTogether.Checked = CommonValues.groupRegion2ExtraLinesTogether;
            cbLineBetweenRegions.Checked = CommonValues.LineBetweenRegions;
            cbUseLargestFont.Checked = CommonValues.UseLargestFontSize;
            cbAutoTextOverflow.Checked = CommonValues.AutoTextOverflow;

            // Screens tab
            LoadMonitorSettings();
            for (int n = 1; n <= 3; n++)
            {
                // This reads tempLMSidebarOrder[n]; a null entry simply gives an empty list.
                FillSidebarOrderList(n);
                // the subtitle text colours are shown on the subtitle background colour
                Field<Button>("LM" + n + "_SubtitlebtnRegion1Colour").BackColor = CommonValues.LM_SubtitleScreenColour1[n];
                Field<Button>("LM" + n + "_SubtitlebtnRegion2Colour").BackColor = CommonValues.LM_SubtitleScreenColour1[n];
            }
            checkBoxEnableStageMonitorMessaging.Checked = CommonValues.EnableStageDisplayMessaging;
            checkBoxStageMonitorNewMessageFlash.Checked = CommonValues.MainWindowStageDisplayNewMessageFlash;

            // Live Cam tab
            cbCaptureDevices.Items.Clear();
            // The device list holds the numbers 1 to LiveCamMaxDevices as text. The stored number
            // is 1-based, so device 2 is selected at index 1.
            for (int i = 1; i <= CommonValues.LiveCamMaxDevices; i++)
            {
                cbCaptureDevices.Items.Add(i.ToString());
            }
            SelectIndex(cbCaptureDevices, CommonValues.LiveCamNumber - 1);
            // TrackBar.Value throws outside Minimum..Maximum, so the stored volume and balance are
            // clamped first.
            TrackBarVolume.Value = Math.Max(TrackBarVolume.Minimum, Math.Min(TrackBarVolume.Maximum, CommonValues.LiveCamVolume));
            TrackBarBalance.Value = Math.Max(TrackBarBalance.Minimum, Math.Min(TrackBarBalance.Maximum, CommonValues.LiveCamBalance));
            cbMute.Checked = CommonValues.LiveCamMute;
            checkBoxLiveCamNoPanel.Checked = CommonValues.LiveCamNoPanelOverlay;

            // Messages tab
            Prefix_OptionalText.Text = CommonValues.PrefixAlertHeading;
            Prefix_Scroll.Checked = CommonValues.PrefixAlertScroll;
            Prefix_Flash.Checked = CommonValues.PrefixAlertFlash;
            Prefix_Transparent.Checked = CommonValues.PrefixAlertTransparent;
            SelectDropDownValue(Prefix_Align, CommonValues.PrefixAlertTextAlign);
            SelectDropDownValue(Prefix_VAlign, CommonValues.PrefixAlertVerticalAlign);
            SetFormatButtons(CommonValues.PrefixAlertBold, CommonValues.PrefixAlertItalic, CommonValues.PrefixAlertUnderline, CommonValues.PrefixAlertShadow, CommonValues.PrefixAlertOutline, Prefix_Bold, Prefix_Italics, Prefix_Underline, Prefix_Shadow, Prefix_Outline);
            // ValidateFontname shows a replacement when the stored font is not installed. On save,
            // FontChoice keeps the stored name as long as that replacement is still shown.
            Prefix_ComboFont.Text = CommonMethods.ValidateFontname(CommonValues.PrefixAlertFontName);
            btnPrefixChangeTextColour.ForeColor = CommonValues.PrefixAlertTextColour;
            btnPrefixChangeBackColour.BackColor = CommonValues.PrefixAlertBackColour;
            SetUpDown(Prefix_SizeUpDown, CommonValues.PrefixAlertFontSize);
            SetUpDown(Prefix_AlertUpDown, CommonValues.PrefixAlertDuration);

            Message_Scroll.Checked = CommonValues.MessageAlertScroll;
            Message_Flash.Checked = CommonValues.MessageAlertFlash;
            Message_Transparent.Checked = CommonValues.MessageAlertTransparent;
            SelectDropDownValue(Message_Align, CommonValues.MessageAlertTextAlign);
            SelectDropDownValue(Message_VAlign, CommonValues.MessageAlertVerticalAlign);
            SetFormatButtons(CommonValues.MessageAlertBold, CommonValues.MessageAlertItalic, CommonValues.MessageAlertUnderline, CommonValues.MessageAlertShadow, CommonValues.MessageAlertOutline, Message_Bold, Message_Italics, Message_Underline, Message_Shadow, Message_Outline);
            MessageComboFont.Text = CommonMethods.ValidateFontname(CommonValues.MessageAlertFontName);
            btnMessageChangeTextColour.ForeColor = CommonValues.MessageAlertTextColour;
            btnMessageChangeBackColour.BackColor = CommonValues.MessageAlertBackColour;
            SetUpDown(MessageSizeUpDown, CommonValues.MessageAlertFontSize);
            SetUpDown(MessageAlertDurationUpDown, CommonValues.MessageAlertDuration);

            SelectDropDownValue(FullScreenAlert_Align, CommonValues.FullScreenAlertTextAlign);
            SelectDropDownValue(FullScreenAlert_VAlign, CommonValues.FullScreenAlertVerticalAlign);
            SetFormatButtons(CommonValues.FullScreenAlertBold, CommonValues.FullScreenAlertItalic, CommonValues.FullScreenAlertUnderline, CommonValues.FullScreenAlertShadow, CommonValues.FullScreenAlertOutline, FullScreenAlert_Bold, FullScreenAlert_Italics, FullScreenAlert_Underline, FullScreenAlert_Shadow, FullScreenAlert_Outline);
            FullScreenAlertComboFont.Text = CommonMethods.ValidateFontname(CommonValues.FullScreenAlertFontName);
            btnFullScreenAlertTextColour.ForeColor = CommonValues.FullScreenAlertTextColour;
            SetUpDown(FullScreenAlertSizeUpDown, CommonValues.FullScreenAlertFontSize);

            // Reference tab (the source list is filled by PopulateReferenceComboBox)
            Reference_Scroll.Checked = CommonValues.ReferenceAlertScroll;
            Reference_Flash.Checked = CommonValues.ReferenceAlertFlash;
            Reference_Transparent.Checked = CommonValues.ReferenceAlertTransparent;
            SelectDropDownValue(Reference_Align, CommonValues.ReferenceAlertTextAlign);
            SelectDropDownValue(Reference_VAlign, CommonValues.ReferenceAlertVerticalAlign);
            SetFormatButtons(CommonValues.ReferenceAlertBold, CommonValues.ReferenceAlertItalic, CommonValues.ReferenceAlertUnderline, CommonValues.ReferenceAlertShadow, CommonValues.ReferenceAlertOutline, Reference_Bold, Reference_Italics, Reference_Underline, Reference_Shadow, Reference_Outline);
            ReferenceComboFont.Text = CommonMethods.ValidateFontname(CommonValues.ReferenceAlertFontName);
            btnReferenceChangeTextColour.ForeColor = CommonValues.ReferenceAlertTextColour;
            btnReferenceChangeBackColour.BackColor = CommonValues.ReferenceAlertBackColour;
            SetUpDown(ReferenceSizeUpDown, CommonValues.ReferenceAlertFontSize);
            SetUpDown(ReferenceAlertDurationUpDown, CommonValues.ReferenceAlertDuration);
            cbPick.Checked = CommonValues.ReferenceAlertUsePick;
            tbPick.Text = CommonValues.ReferenceAlertPickName;
            cbPickBlank.Checked = CommonValues.ReferenceAlertBlankIfPickNotFound;
            tbSubstitute.Text = CommonValues.ReferenceAlertPickSubstitute;

            // Clocks tab
            LoadClock(1, CommonValues.clockShow1);
            LoadClock(2, CommonValues.clockShow2);
            LoadClock(3, CommonValues.clockShow3);

            // Licence tab: rows 1 to 3 keep their captions, row 3 takes the CCLI number
            AdminLicNo3.Text = CommonValues.LicAdmin_List[3, 1] ?? "";
            // Rows 4 up to LicAdmin_Max - 1 each have a name box and a number box, found by name
            // as AdminLic4, AdminLicNo4 and so on. Null entries show as empty text.
            for (int i = 4; i < CommonValues.LicAdmin_Max; i++)
            {
                Field<TextBox>("AdminLic" + i).Text = CommonValues.LicAdmin_List[i, 0] ?? "";
                Field<TextBox>("AdminLicNo" + i).Text = CommonValues.LicAdmin_List[i, 1] ?? "";
            }
            textBoxLicAdminNumberSymbol.Text = CommonValues.LicAdminNoSymbol;
            toolStripComboBoxLicAdminTitleQuotes.Items.Clear();
            // Index 0 is double quotes, 1 is single quotes and 2 is no quotes; LicAdminTitleQuotes
            // stores this index.
            toolStripComboBoxLicAdminTitleQuotes.Items.AddRange(new object[] { "\"\"", "''", "" });
            SelectIndex(toolStripComboBoxLicAdminTitleQuotes, CommonValues.LicAdminTitleQuotes);
            checkBoxLicAdminEnforceDisplay.Checked = CommonValues.LicAdminEnforceDisplay;
            checkBoxLicAdminIncludeUsedByPermission.Checked = CommonValues.LicAdminIncludeUsedByPermission;
            checkBoxLicAdminIncludeSongNumber.Checked = CommonValues.LicAdminIncludeSongNumber;
            checkBoxLicAdminReplaceWordsBy.Checked = CommonValues.LicAdminReplaceWordsBy;
            textBoxLicAdminReplaceWordsByText.Text = CommonValues.LicAdminReplaceWordsByText;
            // The previews are built from the boxes just filled, not from the stored preview
            // column.
            UpdateLicAdminPreviews();

            // Keyboard tab: the custom keys are chosen from the default map's keys
            rbKeyBoardOpt0.Checked = CommonValues.KeyBoardOption == 0;
            rbKeyBoardOpt1.Checked = CommonValues.KeyBoardOption == 1;
            rbKeyBoardOpt2.Checked = CommonValues.KeyBoardOption == 2;
            // KeyBoardOption2Map holds one default-map index per row, each followed by a
            // semicolon, e.g. "2;0;1;3;4;5;6;7;". A null map splits into a single empty entry.
            string[] customMap = (CommonValues.KeyBoardOption2Map ?? "").Split(';');
            for (int r = 0; r <= 7; r++)
            {
                ComboBox custom = Field<ComboBox>("kbSelect2" + r);
                custom.Items.Clear();
                for (int k = 0; k <= 7; k++)
                {
                    // Each custom row lists the eight default keys in order, so a row's selected
                    // index is an index into the default map.
                    custom.Items.Add(Field<TextBox>("kbSelect0" + k).Text);
                }
                // Rows beyond the stored entries, and indices outside 0 to 7, fall back to the
                // row's own number, which maps the key to itself. With map "2;5;" row 0 picks 2,
                // row 1 picks 5 and row 4 picks 4.
                int chosen = r < customMap.Length ? CommonMethods.StringToInt(customMap[r], true) : -1;
                custom.SelectedIndex = chosen >= 0 && chosen <= 7 ? chosen : r;
            }
        }

        private void LoadClock(int n, ClockDisplay InClock)
        {
            // Clock controls follow two naming patterns: Clock1_Bold style for the toolbar items,
            // and Clock1ComboFont, btnClock1TextColour and Clock1SizeUpDown for the rest.
            string p = "Clock" + n + "_";
            Field<ToolStripButton>(p + "Transparent").Checked = InClock.ClockTransparent;
            SelectDropDownValue(Field<ToolStripDropDownButton>(p + "Align"), InClock.ClockTextAlign);
            SelectDropDownValue(Field<ToolStripDropDownButton>(p + "VAlign"), InClock.ClockVerticalAlign);
            SetFormatButtons(InClock.ClockBold, InClock.ClockItalic, InClock.ClockUnderline, InClock.ClockShadow, InClock.ClockOutline,
                Field<ToolStripButton>(p + "Bold"), Field<ToolStripButton>(p + "Italics"), Field<ToolStripButton>(p + "Underline"), Field<ToolStripButton>(p + "Shadow"), Field<ToolStripButton>(p + "Outline"));
            // The clock display drop-down uses Tag 1 for the 12-hour format and 0 otherwise,
            // matching the test in SaveClock.
            SelectDropDownValue(Field<ToolStripDropDownButton>(p + "ClockDisplay"), InClock.Clock12HourFormat ? 1 : 0);
            Field<ToolStripComboBox>("Clock" + n + "ComboFont").Text = CommonMethods.ValidateFontname(InClock.ClockFontName);
            Field<Button>("btnClock" + n + "TextColour").ForeColor = InClock.ClockTextColour;
            Field<Button>("btnClock" + n + "BackColour").BackColor = InClock.ClockBackColour;
            SetUpDown(Field<NumericUpDown>("Clock" + n + "SizeUpDown"), InClock.ClockFontSize);
        }

        /// <summary>
        /// The quick-select list shows the databases in use by name; JumpToX holds a file name.
        /// </summary>
        private void LoadJumpToList(ToolStripComboBox InList, string InFileName)
        {
            // Entry 0 is blank and stands for no quick-select database.
            InList.Items.Clear();
            InList.Items.Add("");
            if (CommonMethods.ItemsAdminDatabase != null)
            {
                foreach (OneItemAdminItemStructure db in CommonMethods.ItemsAdminDatabase.ListDatabases(true))
                {
                    InList.Items.Add(db.name);
                }
                // An empty file name, or one whose name is not in the list, selects the blank
                // entry. Without a database admin object only the blank entry exists and nothing
                // is selected.
                string name = string.IsNullOrEmpty(InFileName) ? "" : CommonMethods.ItemsAdminDatabase.GetNameFromFileName(InFileName);
                int index = InList.Items.IndexOf(name);
                InList.SelectedIndex = index >= 0 ? index : 0;
            }
        }

        /// <summary>
        /// The display-order list of stage display n, in the order of tempLMSidebarOrder[n]
        /// (digits 1 to 4 name the SidebarItems entries).
        /// </summary>
        private void FillSidebarOrderList(int n)
        {
            ListView list = Field<ListView>("LM" + n + "_listViewSidebarDisplayOrder");
            list.Items.Clear();
            foreach (char digit in tempLMSidebarOrder[n] ?? "")
            {
                // Digits map to SidebarItems as '1' to index 0 and so on: order "3124" lists next
                // item, current item, schedule, messages. Any other character adds a blank row, so
                // the list always has one row per character.
                int k = digit - '1';
                list.Items.Add(k >= 0 && k < SidebarItems.Length ? SidebarItems[k] : "");
            }
        }

        #endregion

        #region Writing the options back

        /// <summary>
        /// Writes every option shown into CommonValues, raises the change flags that the main
        /// window and the stage displays act on, and saves the options to the profile.
        /// </summary>
        private void ApplySettings()
        {
            // Snapshots are taken before any Save* call overwrites CommonValues. Each one is a
            // plain string, so the before and after states can be compared with !=.
            string oldMediaDir = CommonValues.MediaDir;
            int oldMaxHistory = CommonValues.MaxUserEditHistory;
            string oldPreview = PreviewSignature();
            string oldDisplay = DisplaySignature();
            string oldText = TextSignature();
            // One monitor signature is kept per screen index, with 0 being the live screen.
            string[] oldMonitors = new string[CommonValues.LM_MaxIndex];
            for (int i = 0; i < oldMonitors.Length; i++)
            {
                oldMonitors[i] = MonitorSignature(i);
            }

            // The Save* methods only copy from controls into CommonValues; all of them must finish
            // before the comparisons below.
            SaveMainWindowSettings();
            SaveShowSettings();
            SaveScreenSettings();
            SaveMessageSettings();
            SaveClock(1, CommonValues.clockShow1);
            SaveClock(2, CommonValues.clockShow2);
            SaveClock(3, CommonValues.clockShow3);
            SaveLicenceAndKeyboardSettings();

            // Flags are only ever set to true in this window, never cleared, so a change noticed
            // by one Apply stays raised.
            if (oldMediaDir != CommonValues.MediaDir) { CommonValues.Options_MediaDirChanged = true; }
            if (oldMaxHistory != CommonValues.MaxUserEditHistory) { CommonValues.Options_MaxHistoryListChanged = true; }
            if (oldPreview != PreviewSignature()) { CommonValues.Options_PreviewAreaChanged = true; }
            // A text or licence change raises both this flag and Options_DMChanged below.
            if (oldText != TextSignature()) { CommonValues.Options_ItemsDatabaseFormatChanged = true; }
            // The live screen has no CMChanged entry of its own; a change in its LM_ values raises
            // Options_DMChanged instead.
            if (oldDisplay != DisplaySignature() || oldText != TextSignature() || oldMonitors[(int)MonitorConstants.LiveIndex] != MonitorSignature((int)MonitorConstants.LiveIndex))
            {
                CommonValues.Options_DMChanged = true;
            }
            // Each stage display, from MonitorA to MonitorC, gets its own flag, raised only when
            // its LM_ values changed.
            for (int i = (int)MonitorConstants.MonitorA; i <= (int)MonitorConstants.MonitorC; i++)
            {
                if (oldMonitors[i] != MonitorSignature(i)) { CommonValues.Options_CMChanged[i] = true; }
            }
            // This flag is raised on every Apply, even when no value changed.
            CommonValues.generalSettingsApplyRequested = true;

            // The files are written after the flags are set, so if saving throws, CommonValues and
            // the flags are already updated in memory.
            CommonMethods.SaveOptionsData();
            CommonMethods.SaveMonitorsData();
            CommonMethods.SaveConfigSettings();
        }

        private void SaveMainWindowSettings()
        {
            // NumericUpDown values are decimals; the (int) casts truncate toward zero.
            CommonValues.HB_MaxVersesSelection = (int)VersesMaxUpDown.Value;
            CommonValues.HB_MaxAdhocVersesSelection = (int)AdhocVersesMaxUpDown.Value;
            CommonValues.MaxUserEditHistory = (int)EditHistoryMaxUpDown.Value;
            CommonValues.MediaDir = tbMusicLocation.Text;
            CommonValues.UseMediaTab = checkBoxMediaTab.Checked;
            CommonValues.ShowuiCode = checkBoxShowMessageCode.Checked;
            CommonValues.ShowChineseButtons = checkBoxShowChineseButtons.Checked;
            // JumpToFileName turns the chosen database name back into its file name, or an empty
            // string for the blank entry.
            CommonValues.JumpToA = JumpToFileName(toolStripJumpA);
            CommonValues.JumpToB = JumpToFileName(toolStripJumpB);
            CommonValues.JumpToC = JumpToFileName(toolStripJumpC);
            CommonValues.JumpToD = JumpToFileName(toolStripJumpD);
            CommonValues.mainWindowPreviewAreaFontSize = (int)PreviewFontUpDown.Value;
            CommonValues.PreviewArea_ShowNotations = cbPreviewShowNotations.Checked;
            CommonValues.PreviewArea_LineBetweenScreens = cbLineBetweenScreens.Checked;
            CommonValues.UseFocusedTextRegionColour = TextRegionUseColour.Checked;
            CommonValues.FocusedTextRegionColour = btnTextRegionChangeColour.BackColor;
            CommonValues.TextRegionSlideTextColour = btnTextRegionSlideTextColour.ForeColor;
            CommonValues.TextRegionSlideBackColour = btnTextRegionSlideBackColour.BackColor;
            // A list with no selection (-1) leaves the stored index unchanged.
            if (toolStripComboBoxSlideShowDisplayOrder.SelectedIndex >= 0) { CommonValues.slideShowDisplayOrder = toolStripComboBoxSlideShowDisplayOrder.SelectedIndex; }
            if (toolStripComboBoxSlideShowSlideTransition.SelectedIndex >= 0) { CommonValues.slideShowSlideTransition = toolStripComboBoxSlideShowSlideTransition.SelectedIndex; }
            CommonValues.slideShowRotateGap = (int)numericUpDownSlideShowRotateGap.Value;
            CommonValues.slideShowMaxImages = (int)numericUpDownSlideShowMaxImages.Value;
            CommonValues.slideshowThumbnailsSize = (int)numericUpDownSlideShowThumbnailsSize.Value;
        }

        private void SaveShowSettings()
        {
            CommonValues.DisableSreenSaver = cbDisableScreenSaver.Checked;
            CommonValues.AdvanceNextItem = cbAdvanceNextItem.Checked;
            CommonValues.ShowCapoWithNotations = checkBoxShowCapoWithNotations.Checked;
            CommonValues.NoMediaPanelOverlay = checkBoxMediaNoPanel.Checked;
            CommonValues.CalibratePowerpointDisplaySize = (int)numericUpDownlabelCalibratePowerpointDisplaySize.Value;
            // The first ticked box among options 1, 2 and 3 wins. With none of them ticked the gap
            // is None, whatever option 0 shows.
            CommonValues.GapItemOption = rbGapItemOption1.Checked ? CommonEnums.GapType.Black
                : rbGapItemOption2.Checked ? CommonEnums.GapType.Default
                : rbGapItemOption3.Checked ? CommonEnums.GapType.User : CommonEnums.GapType.None;
            CommonValues.GapItemLogoFile = tbGapLogoLocation.Text;
            CommonValues.GapItemUseFade = cbGapItemUseFade.Checked;
            CommonValues.VideoSize = (int)VideoSizeUpDown1.Value;
            // The drop-down keeps its chosen value in Tag, which ObjToInt converts to the stored
            // number.
            CommonValues.VideoVAlign = CommonMethods.ObjToInt(Video_VAlign.Tag);
            // The percentage goes back to a fraction: 85 becomes 0.85.
            CommonValues.NotationFontFactor = (double)NotationFontFactorUpDown.Value / 100;
            CommonValues.WordWrapLeftAlignIndent = cbWordWrapLeftAlignIndent.Checked;
            CommonValues.useHeaderSpaceWhenBlank = cbUseHeaderSpaceWhenBlank.Checked;
            CommonValues.groupRegion2ExtraLinesTogether = cbGroupRegion2ExtraLinesTogether.Checked;
            CommonValues.LineBetweenRegions = cbLineBetweenRegions.Checked;
            CommonValues.UseLargestFontSize = cbUseLargestFont.Checked;
            CommonValues.AutoTextOverflow = cbAutoTextOverflow.Checked;
        }

        /// <summary>
        /// The live screen, the shared shadow/outline settings, stage display messaging, the
        /// three stage displays and the live camera.
        /// </summary>
        private void SaveScreenSettings()
        {
            int live = (int)MonitorConstants.LiveIndex;
            // The live screen's list index is stored twice, as LM_MonitorOption[live] and as
            // LiveScreenMonitorNumber. By the BuildMonitorsList order, 0 is the primary screen, 4
            // custom and 5 none.
            CommonValues.LM_MonitorOption[live] = LM0_List.SelectedIndex;
            CommonValues.LiveScreenMonitorNumber = LM0_List.SelectedIndex;
            CommonValues.LM_Name[live] = "M0";
            // The position and size boxes are stored whichever screen is chosen.
            CommonValues.LM_MonitorOptionLeft[live] = (int)LM0_UpDownLeft.Value;
            CommonValues.LM_MonitorOptionTop[live] = (int)LM0_UpDownTop.Value;
            CommonValues.LM_MonitorOptionWidth[live] = (int)LM0_UpDownWidth.Value;
            CommonValues.LM_MonitorOptionHeight[live] = (int)LM0_UpDownHeight.Value;
            CommonValues.LiveScreenAsSingleMonitor = LM0_AsSingleMonitor.Checked;
            CommonValues.mainFontShadowColour = btnShadowColour.ForeColor;
            CommonValues.mainFontOutlineColour = btnOutlineColour.ForeColor;
            CommonValues.mainFontShadowDepth = (int)numericUpDownShadowDepth.Value;
            CommonValues.mainFontOutlineWidth = (int)numericUpDownOutlineWidth.Value;
            CommonValues.EnableStageDisplayMessaging = checkBoxEnableStageMonitorMessaging.Checked;
            CommonValues.MainWindowStageDisplayNewMessageFlash = checkBoxStageMonitorNewMessageFlash.Checked;
            // The stage displays are stored at their indices in the LM_ arrays, from MonitorA to
            // MonitorC.
            for (int n = (int)MonitorConstants.MonitorA; n <= (int)MonitorConstants.MonitorC; n++)
            {
                SaveStageDisplay(n);
            }

            // The list index is 0-based and the stored device number 1-based; with no selection
            // the old number is kept.
            if (cbCaptureDevices.SelectedIndex >= 0) { CommonValues.LiveCamNumber = cbCaptureDevices.SelectedIndex + 1; }
            CommonValues.LiveCamVolume = TrackBarVolume.Value;
            CommonValues.LiveCamBalance = TrackBarBalance.Value;
            CommonValues.LiveCamMute = cbMute.Checked;
            CommonValues.LiveCamNoPanelOverlay = checkBoxLiveCamNoPanel.Checked;
        }

        /// <summary>
        /// Stage display n (1 to 3): the reverse of its part of LoadMonitorSettings.
        /// </summary>
        private void SaveStageDisplay(int n)
        {
            string p = "LM" + n + "_";
            // Every stage display control is found through the LM1_ to LM3_ prefix, mirroring how
            // the controls were filled.
            CommonValues.LM_MonitorOption[n] = Field<ToolStripComboBox>(p + "List").SelectedIndex;
            CommonValues.LM_MonitorOptionLeft[n] = (int)Field<NumericUpDown>(p + "UpDownLeft").Value;
            CommonValues.LM_MonitorOptionTop[n] = (int)Field<NumericUpDown>(p + "UpDownTop").Value;
            CommonValues.LM_MonitorOptionWidth[n] = (int)Field<NumericUpDown>(p + "UpDownWidth").Value;
            CommonValues.LM_MonitorOptionHeight[n] = (int)Field<NumericUpDown>(p + "UpDownHeight").Value;
            CommonValues.LM_AlwaysDisplay[n] = Field<CheckBox>(p + "AlwaysDisplay").Checked;
            CommonValues.LM_BackgroundAsLive[n] = Field<CheckBox>(p + "checkBoxUseLiveScreenBackground").Checked;

            CommonValues.LM_Region1Colour[n] = Field<Button>(p + "btnRegion1Colour").ForeColor;
            CommonValues.LM_Region2Colour[n] = Field<Button>(p + "btnRegion2Colour").ForeColor;
            CommonValues.LM_Highlight1Colour[n] = Field<Button>(p + "btnHighlight1Colour").ForeColor;
            CommonValues.LM_Highlight2Colour[n] = Field<Button>(p + "btnHighlight2Colour").ForeColor;
            CommonValues.LM_BackColour[n] = Field<Button>(p + "btnBackColour").BackColor;
            CommonValues.LM_NotationsColour[n] = Field<Button>(p + "btnNotationsColour").ForeColor;
            CommonValues.LM_MainFontSize[n] = (int)Field<NumericUpDown>(p + "UpDownFontSize").Value;
            // The box shows a percentage and the array stores a fraction, as for the main
            // NotationFontFactor.
            CommonValues.LM_NotationFontFactor[n] = (double)Field<NumericUpDown>(p + "NotationsUpDownFontSize").Value / 100;
            CommonValues.LM_ShowNotations[n] = Field<ToolStripButton>(p + "ShowNotations").Checked;
            CommonValues.LM_FontBold[n] = Field<ToolStripButton>(p + "Bold").Checked;
            CommonValues.LM_FontItalic[n] = Field<ToolStripButton>(p + "Italic").Checked;
            CommonValues.LM_FontUnderline[n] = Field<ToolStripButton>(p + "Underline").Checked;
            CommonValues.LM_FontShadow[n] = Field<ToolStripButton>(p + "Shadow").Checked;
            CommonValues.LM_FontOutline[n] = Field<ToolStripButton>(p + "Outline").Checked;

            // DropDownValue reads each button's Tag, where the chosen item's value is kept.
            CommonValues.LM_SidebarLayout[n] = DropDownValue(p + "Sidebar");
            CommonValues.LM_VerseSplitStyle[n] = DropDownValue(p + "VerseSplitStyle");
            // The combo's text is parsed as a number, and a negative result is stored as 0.
            CommonValues.LM_MaxSlidesPerVerseView[n] = Math.Max(0, CommonMethods.StringToInt(Field<ToolStripComboBox>(p + "MaxSlidesPerVerseView").Text));
            CommonValues.LM_RemoteCapoOption[n] = DropDownValue(p + "CapoOption");
            CommonValues.LM_ClockDisplay[n] = DropDownValue(p + "ClockDisplay");
            CommonValues.LM_DataPanel[n] = DropDownValue(p + "DataPanel");
            CommonValues.LM_DataPanelSubtitleMode[n] = DropDownValue(p + "DataPanelSubtitleMode");

            CommonValues.LM_SidebarFontSizeCurrentItem[n] = (int)Field<NumericUpDown>(p + "UpDownSideFontSizeCurrentItem").Value;
            CommonValues.LM_SidebarFontSizeWorshipList[n] = (int)Field<NumericUpDown>(p + "UpDownSideFontSizeWorshipList").Value;
            CommonValues.LM_SidebarFontSizeNextItem[n] = (int)Field<NumericUpDown>(p + "UpDownSideFontSizeNextItem").Value;
            CommonValues.LM_SidebarFontSizeMessageHistory[n] = (int)Field<NumericUpDown>(p + "UpDownSideFontSizeChatHistory").Value;
            // Four checkboxes become a string of four 0/1 flags in SidebarItems order. For
            // example, current item and next item ticked gives "1010".
            CommonValues.LM_SidebarItems[n] = Flag(Field<CheckBox>(p + "checkBoxCurrentItem").Checked) + Flag(Field<CheckBox>(p + "checkBoxWorshipList").Checked)
                + Flag(Field<CheckBox>(p + "checkBoxNextItem").Checked) + Flag(Field<CheckBox>(p + "checkBoxChatHistory").Checked);
            // The order edited with the Up/Down buttons reaches CommonValues only here, so Cancel
            // discards it.
            CommonValues.LM_SidebarOrder[n] = tempLMSidebarOrder[n];

            // with neither mode ticked the stored mode stays as it was
            if (Field<RadioButton>(p + "SelectModeSubtitle").Checked)
            {
                CommonValues.LM_Mode[n] = (int)MonitorConstants.Mode_Subtitle;
            }
            else if (Field<RadioButton>(p + "SelectModeGrid").Checked)
            {
                CommonValues.LM_Mode[n] = (int)MonitorConstants.Mode_Grid;
            }
            CommonValues.LM_SubtitleVerticalAlign[n] = DropDownValue(p + "SubtitletoolStripDropDownButton");
            CommonValues.LM_SubtitleVerticalAlignPos[n] = (int)Field<NumericUpDown>(p + "SubtitlenumericUpDownAlign").Value;
            CommonValues.LM_SubtitleFontSize1[n] = (int)Field<NumericUpDown>(p + "SubtitlenumericUpDownFontSize1").Value;
            CommonValues.LM_SubtitleFontSize2[n] = (int)Field<NumericUpDown>(p + "SubtitlenumericUpDownFontSize2").Value;
            CommonValues.LM_SubtitleFontShadowDepth[n] = (int)Field<NumericUpDown>(p + "SubtitlenumericUpDownShadowDepth").Value;
            CommonValues.LM_SubtitleFontOutlineWidth[n] = (int)Field<NumericUpDown>(p + "SubtitlenumericUpDownOutlineWidth").Value;
            CommonValues.LM_SubtitleFontShadow[n] = Field<ToolStripButton>(p + "SubtitleShadow").Checked;
            CommonValues.LM_SubtitleFontOutline[n] = Field<ToolStripButton>(p + "SubtitleOutline").Checked;
            CommonValues.LM_SubtitleShadowColour[n] = Field<ToolStripButton>(p + "SubtitleShadowColour").BackColor;
            CommonValues.LM_SubtitleOutlineColour[n] = Field<ToolStripButton>(p + "SubtitleOutlineColour").BackColor;
            // The subtitle text colours are read from ForeColor; LoadSettings uses these buttons'
            // BackColor for the subtitle background.
            CommonValues.LM_SubtitleFontColour1[n] = Field<Button>(p + "SubtitlebtnRegion1Colour").ForeColor;
            CommonValues.LM_SubtitleFontColour2[n] = Field<Button>(p + "SubtitlebtnRegion2Colour").ForeColor;
            CommonValues.LM_SubtitleScreenColour1[n] = Field<Button>(p + "SubtitlebtnBackColour").BackColor;
            CommonValues.LM_SubtitleVerticalAlignEnabled[n] = Field<CheckBox>(p + "SubtitleCheckBoxVAlign").Checked;
            CommonValues.LM_SubtitleFontSizeEnabled[n] = Field<CheckBox>(p + "SubtitleCheckBoxFontSize").Checked;
            CommonValues.LM_SubtitleFontShadowEnabled[n] = Field<CheckBox>(p + "SubtitleCheckBoxFontShadow").Checked;
            CommonValues.LM_SubtitleFontOutlineEnabled[n] = Field<CheckBox>(p + "SubtitleCheckBoxFontOutline").Checked;
            CommonValues.LM_SubtitleFontColour1Enabled[n] = Field<CheckBox>(p + "SubtitleCheckBoxTextColour").Checked;
            CommonValues.LM_SubtitleScreenColour1Enabled[n] = Field<CheckBox>(p + "SubtitleCheckBoxBackColour").Checked;
            CommonValues.LM_SubtitleFontName1Enabled[n] = Field<CheckBox>(p + "SubtitleCheckBoxFontName").Checked;
            // FontChoice keeps the stored name unless a different font was picked in the box.
            CommonValues.LM_SubtitleFontName1[n] = FontChoice(Field<ToolStripComboBox>(p + "SubtitleComboFontNameRegion1").Text, CommonValues.LM_SubtitleFontName1[n]);
            CommonValues.LM_SubtitleFontName2[n] = FontChoice(Field<ToolStripComboBox>(p + "SubtitleComboFontNameRegion2").Text, CommonValues.LM_SubtitleFontName2[n]);
        }

        private void SaveMessageSettings()
        {
            CommonValues.PrefixAlertHeading = Prefix_OptionalText.Text;
            CommonValues.PrefixAlertScroll = Prefix_Scroll.Checked;
            CommonValues.PrefixAlertFlash = Prefix_Flash.Checked;
            CommonValues.PrefixAlertTransparent = Prefix_Transparent.Checked;
            // Align buttons keep their chosen value in Tag; ObjToInt turns it into the stored
            // number.
            CommonValues.PrefixAlertTextAlign = CommonMethods.ObjToInt(Prefix_Align.Tag);
            CommonValues.PrefixAlertVerticalAlign = CommonMethods.ObjToInt(Prefix_VAlign.Tag);
            CommonValues.PrefixAlertBold = Prefix_Bold.Checked;
            CommonValues.PrefixAlertItalic = Prefix_Italics.Checked;
            CommonValues.PrefixAlertUnderline = Prefix_Underline.Checked;
            CommonValues.PrefixAlertShadow = Prefix_Shadow.Checked;
            CommonValues.PrefixAlertOutline = Prefix_Outline.Checked;
            CommonValues.PrefixAlertFontName = FontChoice(Prefix_ComboFont.Text, CommonValues.PrefixAlertFontName);
            CommonValues.PrefixAlertTextColour = btnPrefixChangeTextColour.ForeColor;
            CommonValues.PrefixAlertBackColour = btnPrefixChangeBackColour.BackColor;
            CommonValues.PrefixAlertFontSize = (int)Prefix_SizeUpDown.Value;
            CommonValues.PrefixAlertDuration = (int)Prefix_AlertUpDown.Value;

            CommonValues.MessageAlertScroll = Message_Scroll.Checked;
            CommonValues.MessageAlertFlash = Message_Flash.Checked;
            CommonValues.MessageAlertTransparent = Message_Transparent.Checked;
            CommonValues.MessageAlertTextAlign = CommonMethods.ObjToInt(Message_Align.Tag);
            CommonValues.MessageAlertVerticalAlign = CommonMethods.ObjToInt(Message_VAlign.Tag);
            CommonValues.MessageAlertBold = Message_Bold.Checked;
            CommonValues.MessageAlertItalic = Message_Italics.Checked;
            CommonValues.MessageAlertUnderline = Message_Underline.Checked;
            CommonValues.MessageAlertShadow = Message_Shadow.Checked;
            CommonValues.MessageAlertOutline = Message_Outline.Checked;
            CommonValues.MessageAlertFontName = FontChoice(MessageComboFont.Text, CommonValues.MessageAlertFontName);
            CommonValues.MessageAlertTextColour = btnMessageChangeTextColour.ForeColor;
            CommonValues.MessageAlertBackColour = btnMessageChangeBackColour.BackColor;
            CommonValues.MessageAlertFontSize = (int)MessageSizeUpDown.Value;
            CommonValues.MessageAlertDuration = (int)MessageAlertDurationUpDown.Value;

            CommonValues.FullScreenAlertTextAlign = CommonMethods.ObjToInt(FullScreenAlert_Align.Tag);
            CommonValues.FullScreenAlertVerticalAlign = CommonMethods.ObjToInt(FullScreenAlert_VAlign.Tag);
            CommonValues.FullScreenAlertBold = FullScreenAlert_Bold.Checked;
            CommonValues.FullScreenAlertItalic = FullScreenAlert_Italics.Checked;
            CommonValues.FullScreenAlertUnderline = FullScreenAlert_Underline.Checked;
            CommonValues.FullScreenAlertShadow = FullScreenAlert_Shadow.Checked;
            CommonValues.FullScreenAlertOutline = FullScreenAlert_Outline.Checked;
            CommonValues.FullScreenAlertFontName = FontChoice(FullScreenAlertComboFont.Text, CommonValues.FullScreenAlertFontName);
            CommonValues.FullScreenAlertTextColour = btnFullScreenAlertTextColour.ForeColor;
            CommonValues.FullScreenAlertFontSize = (int)FullScreenAlertSizeUpDown.Value;

            // With no selection the stored source stays as it was.
            if (ReferenceComboBox.SelectedIndex >= 0) { CommonValues.ReferenceAlertSource = ReferenceComboBox.SelectedIndex; }
            CommonValues.ReferenceAlertScroll = Reference_Scroll.Checked;
            CommonValues.ReferenceAlertFlash = Reference_Flash.Checked;
            CommonValues.ReferenceAlertTransparent = Reference_Transparent.Checked;
            CommonValues.ReferenceAlertTextAlign = CommonMethods.ObjToInt(Reference_Align.Tag);
            CommonValues.ReferenceAlertVerticalAlign = CommonMethods.ObjToInt(Reference_VAlign.Tag);
            CommonValues.ReferenceAlertBold = Reference_Bold.Checked;
            CommonValues.ReferenceAlertItalic = Reference_Italics.Checked;
            CommonValues.ReferenceAlertUnderline = Reference_Underline.Checked;
            CommonValues.ReferenceAlertShadow = Reference_Shadow.Checked;
            CommonValues.ReferenceAlertOutline = Reference_Outline.Checked;
            CommonValues.ReferenceAlertFontName = FontChoice(ReferenceComboFont.Text, CommonValues.ReferenceAlertFontName);
            CommonValues.ReferenceAlertTextColour = btnReferenceChangeTextColour.ForeColor;
            CommonValues.ReferenceAlertBackColour = btnReferenceChangeBackColour.BackColor;
            CommonValues.ReferenceAlertFontSize = (int)ReferenceSizeUpDown.Value;
            CommonValues.ReferenceAlertDuration = (int)ReferenceAlertDurationUpDown.Value;
            CommonValues.ReferenceAlertUsePick = cbPick.Checked;
            CommonValues.ReferenceAlertPickName = tbPick.Text;
            CommonValues.ReferenceAlertBlankIfPickNotFound = cbPickBlank.Checked;
            CommonValues.ReferenceAlertPickSubstitute = tbSubstitute.Text;
        }

        private void SaveClock(int n, ClockDisplay InClock)
        {
            // This is the mirror of LoadClock: each control is read through the same name it was
            // filled from.
            string p = "Clock" + n + "_";
            InClock.ClockTransparent = Field<ToolStripButton>(p + "Transparent").Checked;
            InClock.ClockTextAlign = DropDownValue(p + "Align");
            InClock.ClockVerticalAlign = DropDownValue(p + "VAlign");
            InClock.ClockBold = Field<ToolStripButton>(p + "Bold").Checked;
            InClock.ClockItalic = Field<ToolStripButton>(p + "Italics").Checked;
            InClock.ClockUnderline = Field<ToolStripButton>(p + "Underline").Checked;
            InClock.ClockShadow = Field<ToolStripButton>(p + "Shadow").Checked;
            InClock.ClockOutline = Field<ToolStripButton>(p + "Outline").Checked;
            // Only Tag 1 means the 12-hour format; any other value is stored as false.
            InClock.Clock12HourFormat = DropDownValue(p + "ClockDisplay") == 1;
            InClock.ClockFontName = FontChoice(Field<ToolStripComboBox>("Clock" + n + "ComboFont").Text, InClock.ClockFontName);
            InClock.ClockTextColour = Field<Button>("btnClock" + n + "TextColour").ForeColor;
            InClock.ClockBackColour = Field<Button>("btnClock" + n + "BackColour").BackColor;
            InClock.ClockFontSize = (int)Field<NumericUpDown>("Clock" + n + "SizeUpDown").Value;
        }

        private void SaveLicenceAndKeyboardSettings()
        {
            // Row 3 stores only its number; rows 4 onward store both name and number, trimmed.
            CommonValues.LicAdmin_List[3, 1] = CommonMethods.Trim(AdminLicNo3.Text);
            for (int i = 4; i < CommonValues.LicAdmin_Max; i++)
            {
                CommonValues.LicAdmin_List[i, 0] = CommonMethods.Trim(Field<TextBox>("AdminLic" + i).Text);
                CommonValues.LicAdmin_List[i, 1] = CommonMethods.Trim(Field<TextBox>("AdminLicNo" + i).Text);
            }
            // Column 2 takes the preview text of every row from 1 on, as UpdateLicAdminPreviews
            // last built it.
            for (int i = 1; i < CommonValues.LicAdmin_Max; i++)
            {
                CommonValues.LicAdmin_List[i, 2] = Field<TextBox>("AdminLicPreview" + i).Text;
            }
            CommonValues.LicAdminNoSymbol = textBoxLicAdminNumberSymbol.Text;
            if (toolStripComboBoxLicAdminTitleQuotes.SelectedIndex >= 0)
            {
                CommonValues.LicAdminTitleQuotes = toolStripComboBoxLicAdminTitleQuotes.SelectedIndex;
                // The quote text is the first character of the caption: the double-quote entry
                // gives one double quote and the single-quote entry one single quote.
                CommonValues.LicAdminTitleQuotesText = CommonMethods.Left(toolStripComboBoxLicAdminTitleQuotes.Text, 1);
            }
            CommonValues.LicAdminEnforceDisplay = checkBoxLicAdminEnforceDisplay.Checked;
            CommonValues.LicAdminIncludeUsedByPermission = checkBoxLicAdminIncludeUsedByPermission.Checked;
            CommonValues.LicAdminIncludeSongNumber = checkBoxLicAdminIncludeSongNumber.Checked;
            CommonValues.LicAdminReplaceWordsBy = checkBoxLicAdminReplaceWordsBy.Checked;
            CommonValues.LicAdminReplaceWordsByText = textBoxLicAdminReplaceWordsByText.Text;

            // Option 2 is tested first, then option 1; with neither ticked the option is 0.
            CommonValues.KeyBoardOption = rbKeyBoardOpt2.Checked ? 2 : rbKeyBoardOpt1.Checked ? 1 : 0;
            StringBuilder map = new StringBuilder();
            // KeyMapOption2Index is rebuilt from empty so that it ends with exactly eight entries,
            // one per row.
            CommonValues.KeyMapOption2Index.Clear();
            for (int r = 0; r <= 7; r++)
            {
                // A row with no selection counts as default key 0.
                int chosen = Math.Max(0, Field<ComboBox>("kbSelect2" + r).SelectedIndex);
                map.Append(chosen).Append(';');
                CommonValues.KeyMapOption2Index.Add(chosen);
                // Row r of the custom map copies the default map's entry at the chosen index;
                // choosing 3 for row 0 makes custom key 0 act as default key 3.
                CommonValues.KeyMapOptions[2, r] = CommonValues.KeyMapOptions[0, chosen];
            }
            // The string ends with a semicolon after the eighth entry. Split in LoadSettings then
            // yields a ninth, empty piece that its loop over rows 0 to 7 never reads.
            CommonValues.KeyBoardOption2Map = map.ToString();
        }

        private string JumpToFileName(ToolStripComboBox InList)
        {
            // An empty choice, or no database admin object, stores an empty file name, which
            // LoadJumpToList shows as the blank entry.
            if (InList.Text == "" || CommonMethods.ItemsAdminDatabase == null)
            {
                return "";
            }
            return CommonMethods.ItemsAdminDatabase.GetFileNameFromName(InList.Text);
        }

        // what each change flag compares before and after the options are written back
        private static string PreviewSignature()
        {
            // A change in any of these preview values raises Options_PreviewAreaChanged; colours
            // are compared through their ToString text.
            return Signature(CommonValues.mainWindowPreviewAreaFontSize, CommonValues.PreviewArea_ShowNotations, CommonValues.PreviewArea_LineBetweenScreens,
                CommonValues.UseFocusedTextRegionColour, CommonValues.FocusedTextRegionColour, CommonValues.TextRegionSlideTextColour, CommonValues.TextRegionSlideBackColour);
        }

        private static string DisplaySignature()
        {
            // These are the live-screen display values; a change in any of them raises
            // Options_DMChanged.
            return Signature(CommonValues.LiveScreenMonitorNumber, CommonValues.LiveScreenAsSingleMonitor, CommonValues.mainFontShadowColour, CommonValues.mainFontOutlineColour,
                CommonValues.mainFontShadowDepth, CommonValues.mainFontOutlineWidth, CommonValues.EnableStageDisplayMessaging, CommonValues.MainWindowStageDisplayNewMessageFlash,
                CommonValues.VideoSize, CommonValues.VideoVAlign, CommonValues.GapItemOption, CommonValues.GapItemLogoFile, CommonValues.GapItemUseFade, CommonValues.NoMediaPanelOverlay);
        }

        private static string TextSignature()
        {
            // Each row's licence name and number are flattened into one text, e.g. "A|1|B||", so
            // any edit to them counts as a text change.
            StringBuilder licence = new StringBuilder();
            for (int i = 1; i < CommonValues.LicAdmin_Max; i++)
            {
                licence.Append(CommonValues.LicAdmin_List[i, 0]).Append('|').Append(CommonValues.LicAdmin_List[i, 1]).Append('|');
            }
            return Signature(CommonValues.NotationFontFactor, CommonValues.WordWrapLeftAlignIndent, CommonValues.useHeaderSpaceWhenBlank, CommonValues.groupRegion2ExtraLinesTogether,
                CommonValues.LineBetweenRegions, CommonValues.UseLargestFontSize, CommonValues.AutoTextOverflow, CommonValues.ShowCapoWithNotations, licence,
                CommonValues.LicAdminNoSymbol, CommonValues.LicAdminTitleQuotes, CommonValues.LicAdminEnforceDisplay, CommonValues.LicAdminIncludeUsedByPermission,
                CommonValues.LicAdminIncludeSongNumber, CommonValues.LicAdminReplaceWordsBy, CommonValues.LicAdminReplaceWordsByText);
        }

        /// <summary>Every LM_* array value of one screen (0 live, 1 to 3 stage displays).</summary>
        private static string MonitorSignature(int InIndex)
        {
            StringBuilder text = new StringBuilder();
            // Reflection picks up every static field of CommonValues whose name starts with LM_,
            // so a new LM_ array joins the comparison without any change here.
            foreach (FieldInfo field in typeof(CommonValues).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
            {
                Array values = field.Name.StartsWith("LM_") ? field.GetValue(null) as Array : null;
                // Only one-dimensional arrays long enough to hold InIndex take part. For example,
                // LM_MainFontSize[2] = 40 adds "LM_MainFontSize=40;" to the signature of screen 2.
                if (values != null && values.Rank == 1 && InIndex < values.Length)
                {
                    text.Append(field.Name).Append('=').Append(Convert.ToString(values.GetValue(InIndex))).Append(';');
                }
            }
            return text.ToString();
        }

        private static string Signature(params object[] InValues)
        {
            // Convert.ToString turns null into an empty string, so a null value and an empty one
            // compare equal; (12, true, null) gives "12|True|".
            return string.Join("|", InValues.Select(v => Convert.ToString(v)));
        }

        #endregion

        #region Control events

        private void DropDownButton_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Every drop-down button shares this handler: the clicked item's Name is passed with
            // the button's menu items, and AssignDropDownItem records the choice on the button.
            ToolStripDropDownButton button = (ToolStripDropDownButton)sender;
            CommonMethods.AssignDropDownItem(ref button, e.ClickedItem.Name, button.DropDownItems.OfType<ToolStripMenuItem>().ToArray());
            // This runs after every choice on any button, so a verse-split change enables or
            // disables the maximum box at once.
            EnableDisableMaxSlidesPerVerseView();
        }

        private void ColourButton_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // A Tag equal to ColourOnBack means the picked colour goes to BackColor; any other Tag
            // means ForeColor.
            bool onBack = Convert.ToString(button.Tag) == ColourOnBack;
            Color colour = onBack ? button.BackColor : button.ForeColor;
            // SelectColorFromBtn gets the current colour as its starting point, plus the flag that
            // says which button colour receives the pick.
            CommonMethods.SelectColorFromBtn(ref button, ref colour, onBack);
        }

        private void ColourToolButton_Click(object sender, EventArgs e)
        {
            ToolStripButton button = (ToolStripButton)sender;
            // Toolbar colour buttons always hold their colour as BackColor.
            Color colour = button.BackColor;
            CommonMethods.SelectColorFromBtn(ref button, ref colour, true);
        }

        private void MusicLocationBtn_Click(object sender, EventArgs e)
        {
            // The dialog opens at the typed folder when that folder exists; otherwise it opens at
            // FullPathMediaDir, or with an empty path when that is null.
            folderBrowserDialog1.SelectedPath = Directory.Exists(tbMusicLocation.Text) ? tbMusicLocation.Text : CommonValues.FullPathMediaDir ?? "";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tbMusicLocation.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void GapLogoLocationBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog1.Filter = CommonValues.imagesFilterString;
            OpenFileDialog1.FileName = tbGapLogoLocation.Text;
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tbGapLogoLocation.Text = OpenFileDialog1.FileName;
                // Choosing a logo also ticks the user gap option, so the new file is in use after
                // Apply.
                rbGapItemOption3.Checked = true;
            }
        }

        /// <summary>
        /// Shows the position and size of the screen chosen in the list beside the Info button.
        /// </summary>
        private void MonitorInfo_Click(object sender, EventArgs e)
        {
            // The sender's name starts with the four-character screen prefix, so LM2_ leads to
            // LM2_List; Info buttons must be named that way.
            string prefix = ((ToolStripItem)sender).Name.Substring(0, 4);
            ToolStripComboBox list = Field<ToolStripComboBox>(prefix + "List");
            int top = 0;
            int left = 0;
            int width = 0;
            int height = 0;
            // Nothing is shown when GetMonitorInfo returns false for the chosen index.
            if (CommonMethods.GetMonitorInfo(list.SelectedIndex, ref top, ref left, ref width, ref height))
            {
                CommonMethods.ShowMessage(list.Text + " " + CommonMethods.GetuiUserDefault(ui.Options_Setup) + " \n" +
                    CommonMethods.GetuiUserDefault(ui.Options_Top) + "\t" + top + "\n" +
                    CommonMethods.GetuiUserDefault(ui.Options_Left) + "\t" + left + "\n" +
                    CommonMethods.GetuiUserDefault(ui.Options_Width) + "\t" + width + "\n" +
                    CommonMethods.GetuiUserDefault(ui.Options_Height) + "\t" + height);
            }
        }

        /// <summary>
        /// Moves the chosen sidebar panel one place up or down in tempLMSidebarOrder.
        /// </summary>
        private void SidebarItemMove_Click(object sender, EventArgs e)
        {
            string name = ((ToolStripItem)sender).Name;
            // The third character of the button name is the stage display number: a name starting
            // LM2_ gives n = 2.
            int n = name[2] - '0';
            ListView list = Field<ListView>("LM" + n + "_listViewSidebarDisplayOrder");
            int from = CommonMethods.GetSelectedIndex(list);
            // A button whose name ends in Up moves the item one place up; every other button moves
            // it one place down.
            int to = name.EndsWith("Up") ? from - 1 : from + 1;
            string order = tempLMSidebarOrder[n] ?? "";
            // No selection, the top item moving up or the last item moving down all leave the
            // order unchanged.
            if (from < 0 || to < 0 || to >= order.Length || from >= order.Length)
            {
                return;
            }
            // The two characters are swapped: order "1234" with item 1 selected and Up gives
            // "2134".
            char[] digits = order.ToCharArray();
            char moved = digits[from];
            digits[from] = digits[to];
            digits[to] = moved;
            tempLMSidebarOrder[n] = new string(digits);
            FillSidebarOrderList(n);
            // The moved entry stays selected, so repeated clicks keep moving the same panel.
            list.Items[to].Selected = true;
        }

        private void LicAdmin_TextChanged(object sender, EventArgs e)
        {
            // The name, number and symbol boxes share this handler, so the previews follow each
            // keystroke.
            UpdateLicAdminPreviews();
        }

        /// <summary>
        /// How each licence administrator will appear: the name, then the number symbol and the
        /// number when there is one. Rows 1 and 2 (none, public domain) keep their captions.
        /// </summary>
        private void UpdateLicAdminPreviews()
        {
            // Field would return null for a preview box that is not yet set, and the Text
            // assignment would then throw; the check on AdminLicPreview8 returns before that can
            // happen.
            if (AdminLicPreview8 == null)
            {
                return;
            }
            // Row 1's preview is cleared and row 2's is left as it is; rows from 3 on are rebuilt.
            AdminLicPreview1.Text = "";
            for (int i = 3; i < CommonValues.LicAdmin_Max; i++)
            {
                string name = CommonMethods.Trim(Field<TextBox>("AdminLic" + i).Text);
                string number = CommonMethods.Trim(Field<TextBox>("AdminLicNo" + i).Text);
                // With name "Abc", symbol "#" and number "123" the preview is "Abc #123". An empty
                // number leaves just the name, and no space is put between the symbol and the
                // number.
                Field<TextBox>("AdminLicPreview" + i).Text = number == "" ? name : name + " " + textBoxLicAdminNumberSymbol.Text + number;
            }
        }

        #endregion

        #region Small helpers

        /// <summary>The control or component held in the field named InName.</summary>
        private T Field<T>(string InName) where T : class
        {
            // Only private instance fields are found, and only by exact name. A missing name or a
            // field of another type gives null, and most callers use the result at once, so a
            // renamed designer field fails at run time rather than at compile time.
            FieldInfo field = typeof(FrmSettings).GetField(InName, BindingFlags.Instance | BindingFlags.NonPublic);
            return field == null ? null : field.GetValue(this) as T;
        }

        private int DropDownValue(string InButtonName)
        {
            // The button's Tag holds the chosen value; an unset Tag is converted by ObjToInt like
            // any other value.
            return CommonMethods.ObjToInt(Field<ToolStripDropDownButton>(InButtonName).Tag);
        }

        /// <summary>
        /// Chooses the drop-down item whose Tag holds InValue (the first item when none does).
        /// </summary>
        private static void SelectDropDownValue(ToolStripDropDownButton InButton, int InValue)
        {
            ToolStripMenuItem[] items = InButton.DropDownItems.OfType<ToolStripMenuItem>().ToArray();
            // Tags are compared as text, so a Tag of "2" or 2 both match the value 2. A value that
            // no item carries selects the first item, and a button with no menu items is left
            // alone.
            ToolStripMenuItem chosen = items.FirstOrDefault(i => Convert.ToString(i.Tag) == InValue.ToString()) ?? items.FirstOrDefault();
            if (chosen != null)
            {
                CommonMethods.AssignDropDownItem(ref InButton, chosen.Name, items);
            }
        }

        private static void SetFormatButtons(bool InBold, bool InItalic, bool InUnderline, bool InShadow, bool InOutline, ToolStripButton InBoldButton, ToolStripButton InItalicButton, ToolStripButton InUnderlineButton, ToolStripButton InShadowButton, ToolStripButton InOutlineButton)
        {
            InBoldButton.Checked = InBold;
            InItalicButton.Checked = InItalic;
            InUnderlineButton.Checked = InUnderline;
            InShadowButton.Checked = InShadow;
            InOutlineButton.Checked = InOutline;
        }

        /// <summary>Shows a stored number, kept inside the box's limits.</summary>
        private static void SetUpDown(NumericUpDown InBox, decimal InValue)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
            // hence the clamp. With limits 1 to 50, a stored 80 shows as 50 and is saved as 50 on
            // OK.
            InBox.Value = Math.Max(InBox.Minimum, Math.Min(InBox.Maximum, InValue));
        }

        private static void SelectIndex(ToolStripComboBox InList, int InIndex)
        {
            // An index out of range selects the first item, or nothing in an empty list; index 9
            // in a five-item list selects index 0.
            InList.SelectedIndex = InIndex >= 0 && InIndex < InList.Items.Count ? InIndex : (InList.Items.Count > 0 ? 0 : -1);
        }

        /// <summary>
        /// The font shown is the stored one, or the default font when that is not installed;
        /// the stored name is kept unless another font was chosen.
        /// </summary>
        private static string FontChoice(string InShown, string InStored)
        {
            // For example, if stored font A is not installed and the box still shows its
            // replacement B, A is kept; picking any other font C stores C.
            return InShown == CommonMethods.ValidateFontname(InStored) ? InStored : InShown;
        }

        private static string Flag(bool InOn)
        {
            // Builds the 0/1 characters of LM_SidebarItems, one per sidebar checkbox.
            return InOn ? "1" : "0";
        }

        #endregion
    }
}
