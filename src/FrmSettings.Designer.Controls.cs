/*
 * Builds the settings window's layout in code. InitializeComponent calls small factory helpers:
 * Make creates each component, stores it by reflection in the private field of the same name and
 * sets its Name, and Put places it at fixed coordinates inside a parent. Repeated parts are
 * produced in loops from name prefixes, with tables mapping each index to the toolbar field names
 * that do not follow the prefix. These parts are the three stage display tabs, the three clock
 * groups, and the licence and keyboard rows. The helpers attach the buttons' and drop-downs' click
 * handlers as they build them, and Dispose releases the container that holds the tooltip and the
 * dialogs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Veldatra
{
    public partial class FrmSettings
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created at the start of InitializeComponent and holds the tooltip and
            // the three dialogs. disposing is false on the finalizer path, where these managed
            // objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose releases the tabs and controls through the form's Controls
            // collection, so they need no separate disposal here.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the tabs, groups and controls that the settings code reads and sets. The three
        /// stage display tabs and the three clock groups are alike and are built from one layout
        /// each, with the controls found by their LMn_ / ClockN names. Captions come from
        /// Settings_Loadui; the values from LoadSettings when the window loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip1 = new ToolTip(this.components);
            this.ColorDialog1 = new ColorDialog();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.components.Add(this.ColorDialog1);
            this.components.Add(this.folderBrowserDialog1);
            this.components.Add(this.OpenFileDialog1);
            this.SuspendLayout();

            this.tabControl1 = Put(Make<TabControl>(nameof(tabControl1)), this, 4, 4, 772, 596);
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TabPage mainPage = Page(nameof(tabPageMainWindow), tabControl1);
            TabPage showPage = Page(nameof(tabPageShow), tabControl1);
            TabPage monitorsPage = Page(nameof(tabPageMonitors), tabControl1);
            TabPage liveCamPage = Page(nameof(tabPageLiveCam), tabControl1);
            TabPage messagesPage = Page(nameof(tabPageMessages), tabControl1);
            TabPage referencePage = Page(nameof(tabPageReference), tabControl1);
            TabPage clockPage = Page(nameof(tabPageClock), tabControl1);
            TabPage licencePage = Page(nameof(tabPageLicence), tabControl1);
            TabPage keyboardPage = Page(nameof(tabPageKeyboard), tabControl1);

            // Main Window tab
            GroupBox box = Group(nameof(groupBox1), mainPage, 8, 8, 370, 110);
            LabelAt(nameof(label1), box, 10, 24, 240);
            UpDown(nameof(VersesMaxUpDown), box, 260, 22, 90, 1, CommonValues.HB_PassagesMax - 1);
            LabelAt(nameof(label2), box, 10, 52, 240);
            UpDown(nameof(AdhocVersesMaxUpDown), box, 260, 50, 90, 1, CommonValues.HB_PassagesMax - 1);
            LabelAt(nameof(label4), box, 10, 80, 240);
            UpDown(nameof(EditHistoryMaxUpDown), box, 260, 78, 90, 1, CommonValues.AbsoluteMaxHistoryItems);

            box = Group(nameof(groupBox6), mainPage, 8, 124, 370, 80);
            TextAt(nameof(tbMusicLocation), box, 10, 22, 300, true);
            Strip(nameof(toolStrip1), box, 314, 20, 46, Tool(nameof(MusicLocationBtn), "...", MusicLocationBtn_Click));
            CheckAt(nameof(checkBoxMediaTab), box, 10, 50, 340);

            box = Group(nameof(groupBox24), mainPage, 8, 210, 370, 80);
            CheckAt(nameof(checkBoxShowMessageCode), box, 10, 22, 350);
            CheckAt(nameof(checkBoxShowChineseButtons), box, 10, 48, 350);

            box = Group(nameof(groupBoxDatabaseQuickSelect), mainPage, 8, 296, 370, 56);
            Strip(nameof(toolStripJump), box, 6, 22, 358,
                Combo(nameof(toolStripJumpA), 80, false), Make<ToolStripSeparator>(nameof(toolStripSeparator1)),
                Combo(nameof(toolStripJumpB), 80, false), Make<ToolStripSeparator>(nameof(toolStripSeparator2)),
                Combo(nameof(toolStripJumpC), 80, false), Make<ToolStripSeparator>(nameof(toolStripSeparator3)),
                Combo(nameof(toolStripJumpD), 80, false));

            box = Group(nameof(groupBox7), mainPage, 386, 8, 370, 150);
            LabelAt(nameof(label37), box, 10, 24, 100);
            UpDown(nameof(PreviewFontUpDown), box, 115, 22, 60, CommonValues.mainWindowFontSizeMin, CommonValues.mainWindowFontSizeMax);
            CheckAt(nameof(cbPreviewShowNotations), box, 10, 52, 180);
            CheckAt(nameof(cbLineBetweenScreens), box, 10, 78, 180);
            CheckAt(nameof(TextRegionUseColour), box, 10, 104, 180);
            ColourButton(nameof(btnTextRegionChangeColour), box, 200, 20, 160, true);
            ColourButton(nameof(btnTextRegionSlideTextColour), box, 200, 52, 160, false);
            ColourButton(nameof(btnTextRegionSlideBackColour), box, 200, 84, 160, true);

            box = Group(nameof(groupBoxSlideShow), mainPage, 386, 164, 370, 176);
            LabelAt(nameof(labelSlideShowDisplayOrder), box, 10, 24, 150);
            Strip(nameof(toolStripDef8), box, 165, 20, 195, Combo(nameof(toolStripComboBoxSlideShowDisplayOrder), 180, false));
            LabelAt(nameof(labelSlideShowSlideTransition), box, 10, 54, 150);
            Strip(nameof(toolStrip18), box, 165, 50, 195, Combo(nameof(toolStripComboBoxSlideShowSlideTransition), 180, false));
            LabelAt(nameof(labelSlideShowRotateGap), box, 10, 84, 150);
            UpDown(nameof(numericUpDownSlideShowRotateGap), box, 170, 82, 70, 1, 3600);
            LabelAt(nameof(labelSlideShowMaxImages), box, 10, 112, 150);
            UpDown(nameof(numericUpDownSlideShowMaxImages), box, 170, 110, 70, 1, 10000);
            LabelAt(nameof(labelSlideShowThumbnailsSize), box, 10, 140, 150);
            UpDown(nameof(numericUpDownSlideShowThumbnailsSize), box, 170, 138, 70, 1, 10);

            // Show tab
            box = Group(nameof(groupBox5), showPage, 8, 8, 370, 160);
            CheckAt(nameof(cbDisableScreenSaver), box, 10, 22, 350);
            CheckAt(nameof(cbAdvanceNextItem), box, 10, 46, 350);
            CheckAt(nameof(checkBoxShowCapoWithNotations), box, 10, 70, 350);
            CheckAt(nameof(checkBoxMediaNoPanel), box, 10, 94, 350);
            LabelAt(nameof(labelCalibratePowerpointDisplaySize), box, 10, 126, 250);
            UpDown(nameof(numericUpDownlabelCalibratePowerpointDisplaySize), box, 270, 124, 60, 0, 20);

            box = Group(nameof(groupBox3), showPage, 8, 174, 370, 160);
            RadioAt(nameof(rbGapItemOption0), box, 10, 22, 340);
            RadioAt(nameof(rbGapItemOption1), box, 10, 46, 340);
            RadioAt(nameof(rbGapItemOption2), box, 10, 70, 340);
            RadioAt(nameof(rbGapItemOption3), box, 10, 94, 20);
            TextAt(nameof(tbGapLogoLocation), box, 32, 94, 280, false);
            Strip(nameof(toolStrip10), box, 316, 92, 46, Tool(nameof(GapLogoLocationBtn), "...", GapLogoLocationBtn_Click));
            CheckAt(nameof(cbGapItemUseFade), box, 10, 126, 340);

            box = Group(nameof(groupBox2), showPage, 8, 340, 370, 60);
            LabelAt(nameof(label14), box, 10, 26, 50);
            UpDown(nameof(VideoSizeUpDown1), box, 62, 24, 60, 10, 100);
            LabelAt(nameof(label51), box, 140, 26, 50);
            Strip(nameof(toolStripVideo), box, 192, 22, 170,
                DropDown(nameof(Video_VAlign), Item(nameof(Video_VAlignTop), 0), Item(nameof(Video_VAlignCentre), 1), Item(nameof(Video_VAlignBottom), 2)));

            box = Group(nameof(groupBox4), showPage, 386, 8, 370, 210);
            LabelAt(nameof(label54), box, 10, 24, 270);
            UpDown(nameof(NotationFontFactorUpDown), box, 290, 22, 60, 20, 200);
            CheckAt(nameof(cbWordWrapLeftAlignIndent), box, 10, 52, 350);
            CheckAt(nameof(cbUseHeaderSpaceWhenBlank), box, 10, 76, 350);
            CheckAt(nameof(cbGroupRegion2ExtraLinesTogether), box, 10, 100, 350);
            CheckAt(nameof(cbLineBetweenRegions), box, 10, 124, 350);
            CheckAt(nameof(cbUseLargestFont), box, 10, 148, 350);
            CheckAt(nameof(cbAutoTextOverflow), box, 10, 172, 350);

            // Screens tab: the live screen, then one sub-tab per stage display
            this.tabControl2 = Put(Make<TabControl>(nameof(tabControl2)), monitorsPage, 0, 0, 10, 10);
            this.tabControl2.Dock = DockStyle.Fill;
            TabPage livePage = Page(nameof(tabPageMonitorsLS), tabControl2);
            box = Group(nameof(groupBoxDM), livePage, 8, 8, 360, 200);
            Strip(nameof(toolStripMonitorList), box, 10, 20, 230, Combo(nameof(LM0_List), 210, false));
            Strip(nameof(toolStrip2), box, 244, 20, 40, Tool(nameof(LM0_Info), "?", MonitorInfo_Click));
            GroupBox custom = Group(nameof(groupBoxDMCustom), box, 10, 52, 340, 110);
            LabelAt(nameof(Live_CustomLeft), custom, 8, 24, 60);
            UpDown(nameof(LM0_UpDownLeft), custom, 70, 22, 80, -CommonValues.MonitorsMax, CommonValues.MonitorsMax);
            LabelAt(nameof(Live_CustomTop), custom, 170, 24, 60);
            UpDown(nameof(LM0_UpDownTop), custom, 232, 22, 80, -CommonValues.MonitorsMax, CommonValues.MonitorsMax);
            LabelAt(nameof(Live_CustomWidth), custom, 8, 52, 60);
            UpDown(nameof(LM0_UpDownWidth), custom, 70, 50, 80, CommonValues.MonitorsMin, CommonValues.MonitorsMax);
            LabelAt(nameof(Live_CustomHeight), custom, 170, 52, 60);
            UpDown(nameof(LM0_UpDownHeight), custom, 232, 50, 80, CommonValues.MonitorsMin, CommonValues.MonitorsMax);
            CheckAt(nameof(LM0_AsSingleMonitor), custom, 8, 80, 320);
            box = Group(nameof(groupBoxShadowOutlineSettings), livePage, 376, 8, 360, 100);
            ColourButton(nameof(btnShadowColour), box, 10, 22, 150, false);
            LabelAt(nameof(labelShadowDepth), box, 170, 26, 60);
            UpDown(nameof(numericUpDownShadowDepth), box, 235, 24, 60, 0, 20);
            ColourButton(nameof(btnOutlineColour), box, 10, 58, 150, false);
            LabelAt(nameof(labelOutlineWidth), box, 170, 62, 60);
            UpDown(nameof(numericUpDownOutlineWidth), box, 235, 60, 60, 0, 20);
            box = Group(nameof(groupBoxStageMonitorMessaging), livePage, 8, 214, 360, 76);
            CheckAt(nameof(checkBoxEnableStageMonitorMessaging), box, 10, 22, 340);
            CheckAt(nameof(checkBoxStageMonitorNewMessageFlash), box, 10, 46, 340);
            for (int n = 1; n <= 3; n++)
            {
                BuildStageDisplayTab(n, Page("tabPageMonitorsLM" + n, tabControl2));
            }

            // Live Cam tab
            box = Group(nameof(groupBox23), liveCamPage, 8, 8, 400, 200);
            Strip(nameof(toolStripCaptureDevices), box, 10, 20, 220, Combo(nameof(cbCaptureDevices), 200, false));
            LabelAt(nameof(label53), box, 10, 62, 35);
            Put(Make<TrackBar>(nameof(TrackBarVolume)), box, 45, 54, 250, 40);
            TrackBarVolume.Maximum = 100;
            TrackBarVolume.TickFrequency = 10;
            LabelAt(nameof(label52), box, 300, 62, 40);
            LabelAt(nameof(label7), box, 10, 108, 35);
            Put(Make<TrackBar>(nameof(TrackBarBalance)), box, 45, 100, 250, 40);
            TrackBarBalance.Minimum = -100;
            TrackBarBalance.Maximum = 100;
            TrackBarBalance.TickFrequency = 20;
            LabelAt(nameof(label5), box, 300, 108, 40);
            CheckAt(nameof(cbMute), box, 10, 146, 100);
            CheckAt(nameof(checkBoxLiveCamNoPanel), box, 120, 146, 270);
            LabelAt(nameof(label57), box, 136, 168, 250);

            // Messages tab: the format toolbar on its own row, then colours, sizes and font
            box = Group(nameof(groupBoxPrefixMessage), messagesPage, 8, 8, 750, 120);
            LabelAt(nameof(label30), box, 10, 24, 110);
            TextAt(nameof(Prefix_OptionalText), box, 125, 22, 250, false);
            Strip(nameof(ToolBarParentalFormat), box, 10, 50, 730,
                Toggle(nameof(Prefix_Scroll), ""), Toggle(nameof(Prefix_Flash), ""), Toggle(nameof(Prefix_Transparent), ""),
                HAlignDropDown(nameof(Prefix_Align), nameof(Prefix_AlignLeft), nameof(Prefix_AlignCentre), nameof(Prefix_AlignRight)),
                DropDown(nameof(Prefix_VAlign), Item(nameof(Prefix_VAlignTop), 0), Item(nameof(Prefix_VAlignOffTop), 3), Item(nameof(Prefix_VAlignCentre), 1), Item(nameof(Prefix_VAlignOffBottom), 4), Item(nameof(Prefix_VAlignBottom), 2)),
                Toggle(nameof(Prefix_Bold), "B"), Toggle(nameof(Prefix_Italics), "I"), Toggle(nameof(Prefix_Underline), "U"), Toggle(nameof(Prefix_Shadow), "S"), Toggle(nameof(Prefix_Outline), "O"));
            ColourButton(nameof(btnPrefixChangeTextColour), box, 10, 82, 110, false);
            ColourButton(nameof(btnPrefixChangeBackColour), box, 125, 82, 110, true);
            LabelAt(nameof(PrefixAlertFontSize), box, 245, 86, 75);
            UpDown(nameof(Prefix_SizeUpDown), box, 320, 84, 55, 5, 200);
            LabelAt(nameof(PrefixAlertDuration), box, 385, 86, 105);
            UpDown(nameof(Prefix_AlertUpDown), box, 490, 84, 55, 1, 3600);
            Strip(nameof(toolStrip14), box, 555, 82, 185, Combo(nameof(Prefix_ComboFont), 170, true));

            box = Group(nameof(groupBoxGeneralMessage), messagesPage, 8, 134, 750, 90);
            Strip(nameof(ToolBarMessageFormat), box, 10, 20, 730,
                Toggle(nameof(Message_Scroll), ""), Toggle(nameof(Message_Flash), ""), Toggle(nameof(Message_Transparent), ""),
                HAlignDropDown(nameof(Message_Align), nameof(Message_AlignLeft), nameof(Message_AlignCentre), nameof(Message_AlignRight)),
                DropDown(nameof(Message_VAlign), Item(nameof(Message_VAlignTop), 0), Item(nameof(Message_VAlignOffTop), 3), Item(nameof(Message_VAlignCentre), 1), Item(nameof(Message_VAlignOffBottom), 4), Item(nameof(Message_VAlignBottom), 2)),
                Toggle(nameof(Message_Bold), "B"), Toggle(nameof(Message_Italics), "I"), Toggle(nameof(Message_Underline), "U"), Toggle(nameof(Message_Shadow), "S"), Toggle(nameof(Message_Outline), "O"));
            ColourButton(nameof(btnMessageChangeTextColour), box, 10, 52, 110, false);
            ColourButton(nameof(btnMessageChangeBackColour), box, 125, 52, 110, true);
            LabelAt(nameof(MessageFontSize), box, 245, 56, 75);
            UpDown(nameof(MessageSizeUpDown), box, 320, 54, 55, 5, 200);
            LabelAt(nameof(MessageDuration), box, 385, 56, 105);
            UpDown(nameof(MessageAlertDurationUpDown), box, 490, 54, 55, 1, 3600);
            Strip(nameof(toolStrip11), box, 555, 52, 185, Combo(nameof(MessageComboFont), 170, true));

            box = Group(nameof(groupBoxFullScreenAlert), messagesPage, 8, 230, 750, 90);
            Strip(nameof(ToolBarQuickMessageFormat), box, 10, 20, 730,
                HAlignDropDown(nameof(FullScreenAlert_Align), nameof(FullScreenAlert_AlignLeft), nameof(FullScreenAlert_AlignCentre), nameof(FullScreenAlert_AlignRight)),
                DropDown(nameof(FullScreenAlert_VAlign), Item(nameof(FullScreenAlert_VAlignTop), 0), Item(nameof(FullScreenAlert_VAlignCentre), 1), Item(nameof(FullScreenAlert_VAlignBottom), 2)),
                Toggle(nameof(FullScreenAlert_Bold), "B"), Toggle(nameof(FullScreenAlert_Italics), "I"), Toggle(nameof(FullScreenAlert_Underline), "U"), Toggle(nameof(FullScreenAlert_Shadow), "S"), Toggle(nameof(FullScreenAlert_Outline), "O"));
            ColourButton(nameof(btnFullScreenAlertTextColour), box, 10, 52, 110, false);
            LabelAt(nameof(labelFullScreenAlertFontSize), box, 245, 56, 75);
            UpDown(nameof(FullScreenAlertSizeUpDown), box, 320, 54, 55, 5, 200);
            Strip(nameof(toolStrip17), box, 555, 52, 185, Combo(nameof(FullScreenAlertComboFont), 170, true));

            // Reference tab
            box = Group(nameof(groupBox8), referencePage, 8, 8, 750, 120);
            Strip(nameof(toolStrip15), box, 10, 20, 240, Combo(nameof(ReferenceComboBox), 220, false));
            LabelAt(nameof(label38), box, 440, 24, 80);
            Strip(nameof(toolStrip5), box, 522, 20, 210, Combo(nameof(ReferenceComboFont), 190, true));
            Strip(nameof(toolBarReferenceFormat), box, 10, 50, 730,
                Toggle(nameof(Reference_Scroll), ""), Toggle(nameof(Reference_Flash), ""), Toggle(nameof(Reference_Transparent), ""),
                HAlignDropDown(nameof(Reference_Align), nameof(Reference_AlignLeft), nameof(Reference_AlignCentre), nameof(Reference_AlignRight)),
                DropDown(nameof(Reference_VAlign), Item(nameof(Reference_VAlignTop), 0), Item(nameof(Reference_VAlignCentre), 1), Item(nameof(Reference_VAlignBottom), 2)),
                Toggle(nameof(Reference_Bold), "B"), Toggle(nameof(Reference_Italics), "I"), Toggle(nameof(Reference_Underline), "U"), Toggle(nameof(Reference_Shadow), "S"), Toggle(nameof(Reference_Outline), "O"));
            ColourButton(nameof(btnReferenceChangeTextColour), box, 10, 82, 110, false);
            ColourButton(nameof(btnReferenceChangeBackColour), box, 125, 82, 110, true);
            LabelAt(nameof(label40), box, 245, 86, 75);
            UpDown(nameof(ReferenceSizeUpDown), box, 320, 84, 55, 5, 200);
            LabelAt(nameof(label41), box, 385, 86, 105);
            UpDown(nameof(ReferenceAlertDurationUpDown), box, 490, 84, 55, 1, 3600);
            box = Group(nameof(groupBox11), referencePage, 8, 134, 750, 86);
            CheckAt(nameof(cbPick), box, 10, 22, 100);
            LabelAt(nameof(label24), box, 120, 24, 80);
            TextAt(nameof(tbPick), box, 205, 22, 200, false);
            CheckAt(nameof(cbPickBlank), box, 420, 22, 250);
            LabelAt(nameof(label42), box, 120, 54, 80);
            TextAt(nameof(tbSubstitute), box, 205, 52, 200, false);

            // Clocks tab
            for (int n = 1; n <= 3; n++)
            {
                BuildClockGroup(n, clockPage, 8 + (n - 1) * 106);
            }

            // Licence tab
            box = Group(nameof(groupBoxLicAdmin), licencePage, 8, 8, 750, 400);
            LabelAt(nameof(label33), box, 10, 20, 200);
            LabelAt(nameof(label35), box, 220, 20, 150);
            LabelAt(nameof(label36), box, 380, 20, 300);
            for (int i = 1; i <= 8; i++)
            {
                int y = 42 + (i - 1) * 26;
                TextAt("AdminLic" + i, box, 10, y, 200, i <= 3).TextChanged += LicAdmin_TextChanged;
                TextAt("AdminLicNo" + i, box, 220, y, 150, i <= 2).TextChanged += LicAdmin_TextChanged;
                TextAt("AdminLicPreview" + i, box, 380, y, 300, true);
            }
            LabelAt(nameof(label34), box, 10, 256, 110);
            TextAt(nameof(textBoxLicAdminNumberSymbol), box, 125, 254, 40, false).TextChanged += LicAdmin_TextChanged;
            LabelAt(nameof(labelLicAdminTitleQuotes), box, 200, 256, 100);
            Strip(nameof(toolStripLicAdminTitleQuotes), box, 305, 252, 120, Combo(nameof(toolStripComboBoxLicAdminTitleQuotes), 100, false));
            CheckAt(nameof(checkBoxLicAdminEnforceDisplay), box, 10, 284, 500);
            CheckAt(nameof(checkBoxLicAdminIncludeUsedByPermission), box, 10, 308, 500);
            CheckAt(nameof(checkBoxLicAdminIncludeSongNumber), box, 10, 332, 500);
            CheckAt(nameof(checkBoxLicAdminReplaceWordsBy), box, 10, 356, 330);
            TextAt(nameof(textBoxLicAdminReplaceWordsByText), box, 345, 356, 250, false);

            // Keyboard tab: one row per action; the default, alternative and custom keys
            box = Group(nameof(groupBox21), keyboardPage, 8, 8, 750, 300);
            LabelAt(nameof(label39), box, 10, 24, 150);
            RadioAt(nameof(rbKeyBoardOpt0), box, 170, 22, 150);
            RadioAt(nameof(rbKeyBoardOpt1), box, 330, 22, 150);
            RadioAt(nameof(rbKeyBoardOpt2), box, 490, 22, 150);
            for (int r = 0; r <= 7; r++)
            {
                int y = 52 + r * 28;
                TextAt("kbAction" + r, box, 10, y, 150, true);
                TextAt("kbSelect0" + r, box, 170, y, 150, true);
                TextAt("kbSelect1" + r, box, 330, y, 150, true);
                ComboBox custom2 = Put(Make<ComboBox>("kbSelect2" + r), box, 490, y, 150, 22);
                custom2.DropDownStyle = ComboBoxStyle.DropDownList;
            }

            // dialog buttons
            this.BtnOK = Put(Make<Button>(nameof(BtnOK)), this, 520, 606, 80, 28);
            this.BtnCancel = Put(Make<Button>(nameof(BtnCancel)), this, 606, 606, 80, 28);
            this.BtnApply = Put(Make<Button>(nameof(BtnApply)), this, 692, 606, 80, 28);
            foreach (Button dialogButton in new Button[] { BtnOK, BtnCancel, BtnApply })
            {
                dialogButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                dialogButton.UseVisualStyleBackColor = true;
            }
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.BtnApply.Click += new System.EventHandler(this.BtnApply_Click);

            // FrmSettings
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(780, 640);
            this.MinimumSize = new Size(796, 679);
            this.Name = "FrmSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.FrmSettings_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmSettings_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One stage display tab (n = 1 to 3): location and custom size, the mode, the grid mode
        /// options with the sidebar, and the subtitle mode options.
        /// </summary>
        private void BuildStageDisplayTab(int n, TabPage page)
        {
            // Prefix for every field of this tab; for example, n = 2 gives "LM2_", and so fields
            // such as LM2_List and LM2_UpDownLeft.
            string p = "LM" + n + "_";
            // toolStrip names of the tabs' location, info, layout, font, order and subtitle strips
            string[][] strips =
            {
                new string[] { "toolStrip12", "toolStrip13", "toolStripLyricsMonitor2", "toolStripLyricsMonitor", "toolStrip23", "toolStrip24", "toolStrip32", "toolStrip33" },
                new string[] { "toolStrip6", "toolStrip7", "toolStrip25", "toolStrip26", "toolStrip16", "toolStrip28", "toolStrip35", "toolStrip34" },
                new string[] { "toolStrip8", "toolStrip9", "toolStrip29", "toolStrip30", "toolStrip27", "toolStrip31", "toolStrip37", "toolStrip36" }
            };
            // The toolbar field names do not follow the prefix, so this table maps n to them. An n
            // outside 1 to 3 throws here. For n = 2, s[0] is "toolStrip6" and s[7] is
            // "toolStrip34".
            string[] s = strips[n - 1];

            GroupBox location = Group(p + "Location", page, 6, 6, 300, 190);
            Strip(s[0], location, 8, 20, 220, Combo(p + "List", 200, false));
            Strip(s[1], location, 232, 20, 40, Tool(p + "Info", "?", MonitorInfo_Click));
            CheckAt(p + "AlwaysDisplay", location, 8, 50, 280);
            // The custom group sits inside the location group, so its coordinates are relative to
            // that group. Left and top may go down to -MonitorsMax, so a position can be negative.
            GroupBox custom = Group(p + "Custom", location, 8, 74, 284, 82);
            LabelAt(p + "CustomLeft", custom, 6, 22, 45);
            UpDown(p + "UpDownLeft", custom, 52, 20, 80, -CommonValues.MonitorsMax, CommonValues.MonitorsMax);
            LabelAt(p + "CustomTop", custom, 142, 22, 45);
            UpDown(p + "UpDownTop", custom, 190, 20, 80, -CommonValues.MonitorsMax, CommonValues.MonitorsMax);
            LabelAt(p + "CustomWidth", custom, 6, 50, 45);
            UpDown(p + "UpDownWidth", custom, 52, 48, 80, CommonValues.MonitorsMin, CommonValues.MonitorsMax);
            LabelAt(p + "CustomHeight", custom, 142, 50, 45);
            UpDown(p + "UpDownHeight", custom, 190, 48, 80, CommonValues.MonitorsMin, CommonValues.MonitorsMax);
            CheckAt(p + "checkBoxUseLiveScreenBackground", location, 8, 160, 280);

            // Both radio buttons share this group, so checking one unchecks the other.
            GroupBox mode = Group(p + "GroupBoxSelectMode", page, 6, 200, 300, 46);
            RadioAt(p + "SelectModeGrid", mode, 10, 18, 130);
            RadioAt(p + "SelectModeSubtitle", mode, 150, 18, 140);

            GroupBox grid = Group(p + "GroupBoxGrid", page, 312, 6, 430, 392);
            LabelAt(p + "Layout", grid, 8, 18, 200);
            // An editable combo filled with "0" to "10" (eleven entries) before it goes into the
            // strip; typed text is also accepted.
            ToolStripComboBox maxSlides = Combo(p + "MaxSlidesPerVerseView", 40, true);
            for (int i = 0; i <= 10; i++)
            {
                maxSlides.Items.Add(i.ToString());
            }
            // The height of 56 is over 25, so Strip switches to flow layout and wraps these five
            // items onto a second row within the 414 width.
            Strip(s[2], grid, 8, 40, 414, 56,
                DropDown(p + "Sidebar", Item(p + "Sidebar_Top", 0), Item(p + "Sidebar_Left", 1), Item(p + "Sidebar_Bottom", 2), Item(p + "Sidebar_Right", 3),
                    Item(p + "Sidebar_LeftRight", 4), Item(p + "Sidebar_TopBottom", 5), Item(p + "Sidebar_LeftBottom", 6), Item(p + "Sidebar_RightBottom", 7)),
                DropDown(p + "VerseSplitStyle", Item(p + "VerseSplitStyle_SameAsLive", 0), Item(p + "VerseSplitStyle_OneVerse", 1), Item(p + "VerseSplitStyle_CompleteItem", 2)),
                maxSlides,
                DropDown(p + "ClockDisplay", Item(p + "ClockDisplay_None", 0), Item(p + "ClockDisplay_12Hour", 1), Item(p + "ClockDisplay_24Hour", 2)),
                DropDown(p + "DataPanel", Item(p + "DataPanel_Off", 0), Item(p + "DataPanel_On", 1), Item(p + "DataPanel_AsLive", 2)));
            LabelAt(p + "MainFont", grid, 8, 106, 100);
            UpDown(p + "UpDownFontSize", grid, 110, 104, 55, 8, 100);
            // At 52 high this strip also flows, so the five toggles, the notations button and the
            // capo drop-down can wrap within 252 px.
            Strip(s[3], grid, 170, 102, 252, 52,
                Toggle(p + "Bold", "B"), Toggle(p + "Italic", "I"), Toggle(p + "Underline", "U"), Toggle(p + "Shadow", "S"), Toggle(p + "Outline", "O"),
                Toggle(p + "ShowNotations", ""),
                DropDown(p + "CapoOption", Item(p + "CapoOption_CapoZero", 0), Item(p + "CapoOption_AsServer", 1), Item(p + "CapoOption_AsSong", 2)));
            LabelAt(p + "Notation", grid, 8, 134, 100);
            UpDown(p + "NotationsUpDownFontSize", grid, 110, 132, 55, 20, 200);
            ColourButton(p + "btnRegion1Colour", grid, 8, 160, 100, false);
            ColourButton(p + "btnRegion2Colour", grid, 112, 160, 100, false);
            ColourButton(p + "btnHighlight1Colour", grid, 216, 160, 100, false);
            ColourButton(p + "btnHighlight2Colour", grid, 320, 160, 100, false);
            ColourButton(p + "btnBackColour", grid, 8, 190, 100, true);
            ColourButton(p + "btnNotationsColour", grid, 112, 190, 100, false);
            LabelAt(p + "SidebarFontLabel", grid, 8, 222, 200);
            string[] sideNames = { "CurrentItem", "WorshipList", "NextItem", "ChatHistory" };
            // Lays out the four sidebar parts two per row. For i = 3 (ChatHistory), x = 8 + 1 *
            // 210 = 218 and y = 242 + 1 * 26 = 268, and its font size box sits 144 px right, at
            // 362.
            for (int i = 0; i < sideNames.Length; i++)
            {
                int x = 8 + (i % 2) * 210;
                int y = 242 + (i / 2) * 26;
                CheckAt(p + "checkBox" + sideNames[i], grid, x, y, 140);
                UpDown(p + "UpDownSideFontSize" + sideNames[i], grid, x + 144, y, 50, CommonValues.monitorSidebarFontSizeMin, CommonValues.monitorSidebarFontSizeMax);
            }
            LabelAt(p + "SidebarDisplayOrderLabel", grid, 8, 298, 200);
            // A details view with no header and one 180-wide column shows as a plain single-column
            // list. Only one row can be selected, and it stays highlighted when focus leaves.
            ListView order = Put(Make<ListView>(p + "listViewSidebarDisplayOrder"), grid, 8, 318, 200, 68);
            order.View = View.Details;
            order.HeaderStyle = ColumnHeaderStyle.None;
            order.FullRowSelect = true;
            order.HideSelection = false;
            order.MultiSelect = false;
            // ColumnHeader is neither a Control nor a ToolStripItem, so Make only stores it in
            // columnHeader1 to columnHeader3 and leaves it unnamed.
            ColumnHeader column = Make<ColumnHeader>("columnHeader" + n);
            column.Width = 180;
            order.Columns.Add(column);
            // Both arrow buttons share SidebarItemMove_Click; their captions are the up and down
            // triangles U+25B2 and U+25BC.
            Strip(s[4], grid, 212, 318, 60, Tool(p + "Sidebar_Item_Up", "\u25B2", SidebarItemMove_Click), Tool(p + "Sidebar_Item_Down", "\u25BC", SidebarItemMove_Click));

            GroupBox subtitle = Group(p + "GroupBoxSubtitle", page, 6, 250, 300, 282);
            // The height of 50 makes this strip flow, so both drop-downs fit within 284 px.
            Strip(s[5], subtitle, 8, 16, 284, 50,
                DropDown(p + "SubtitletoolStripDropDownButton", Item(p + "SubtitletoolStripMenuItemBottomUp", 0), Item(p + "SubtitletoolStripMenuItemCentered", 1), Item(p + "SubtitletoolStripMenuItemTopDown", 2)),
                DropDown(p + "DataPanelSubtitleMode", Item(p + "DataPanelSubtitleMode_Off", 0), Item(p + "DataPanelSubtitleMode_On", 1), Item(p + "DataPanelSubtitleMode_AsLive", 2)));
            CheckAt(p + "SubtitleCheckBoxVAlign", subtitle, 8, 68, 110);
            UpDown(p + "SubtitlenumericUpDownAlign", subtitle, 120, 68, 55, 0, 100);
            CheckAt(p + "SubtitleCheckBoxFontSize", subtitle, 8, 94, 110);
            UpDown(p + "SubtitlenumericUpDownFontSize1", subtitle, 120, 94, 55, 5, 200);
            UpDown(p + "SubtitlenumericUpDownFontSize2", subtitle, 180, 94, 55, 5, 200);
            CheckAt(p + "SubtitleCheckBoxFontShadow", subtitle, 8, 120, 110);
            // The shadow and outline toolbars are named by the prefix, for example
            // LM1_SubtitleToolStripShadow, unlike the strips taken from the table.
            Strip(p + "SubtitleToolStripShadow", subtitle, 120, 118, 110, Toggle(p + "SubtitleShadow", "S"), ColourTool(p + "SubtitleShadowColour"));
            UpDown(p + "SubtitlenumericUpDownShadowDepth", subtitle, 236, 120, 50, 0, 20);
            CheckAt(p + "SubtitleCheckBoxFontOutline", subtitle, 8, 146, 110);
            Strip(p + "SubtitleToolStripOutline", subtitle, 120, 144, 110, Toggle(p + "SubtitleOutline", "O"), ColourTool(p + "SubtitleOutlineColour"));
            UpDown(p + "SubtitlenumericUpDownOutlineWidth", subtitle, 236, 146, 50, 0, 20);
            CheckAt(p + "SubtitleCheckBoxTextColour", subtitle, 8, 172, 110);
            ColourButton(p + "SubtitlebtnRegion1Colour", subtitle, 120, 170, 84, false);
            ColourButton(p + "SubtitlebtnRegion2Colour", subtitle, 206, 170, 84, false);
            CheckAt(p + "SubtitleCheckBoxBackColour", subtitle, 8, 200, 110);
            ColourButton(p + "SubtitlebtnBackColour", subtitle, 120, 198, 84, true);
            CheckAt(p + "SubtitleCheckBoxFontName", subtitle, 8, 228, 110);
            LabelAt(p + "SubtitlelabelFontNameRegion1", subtitle, 120, 228, 60);
            Strip(s[6], subtitle, 180, 224, 112, Combo(p + "SubtitleComboFontNameRegion1", 104, true));
            LabelAt(p + "SubtitlelabelFontNameRegion2", subtitle, 120, 254, 60);
            Strip(s[7], subtitle, 180, 250, 112, Combo(p + "SubtitleComboFontNameRegion2", 104, true));
        }

        /// <summary>
        /// One clock group (n = 1 to 3): format toolbar, font, colours and size.
        /// </summary>
        private void BuildClockGroup(int n, TabPage page, int top)
        {
            // Toolbar items use the "Clock1_" prefix, while the colour buttons, size box and font
            // combo use forms without the underscore, such as btnClock1TextColour and
            // Clock1SizeUpDown.
            string p = "Clock" + n + "_";
            // These arrays are indexed by n - 1 and hold the field names that do not follow either
            // prefix.
            string[] formatStrips = { "toolStrip19", "toolStrip22", "toolStrip4" };
            string[] fontStrips = { "toolStrip20", "toolStrip21", "toolStrip3" };
            string[] sizeLabels = { "label64", "label65", "label66" };
            // top comes from the caller as 8 + (n - 1) * 106, so clock 3 starts at 220; each group
            // is 100 high, which leaves 6 px between groups.
            GroupBox box = Group("groupBoxClock" + n, page, 8, top, 750, 100);
            // Here 12-hour stores "1" and 24-hour "0". In the stage display tabs' ClockDisplay, 0
            // is None and 24-hour is 2, so the same number means different choices in the two
            // places.
            Strip(formatStrips[n - 1], box, 10, 20, 730,
                Toggle(p + "Transparent", ""),
                HAlignDropDown(p + "Align", p + "AlignLeft", p + "AlignCentre", p + "AlignRight"),
                DropDown(p + "VAlign", Item(p + "VAlignTop", 0), Item(p + "VAlignOffTop", 3), Item(p + "VAlignCentre", 1), Item(p + "VAlignOffBottom", 4), Item(p + "VAlignBottom", 2)),
                Toggle(p + "Bold", "B"), Toggle(p + "Italics", "I"), Toggle(p + "Underline", "U"), Toggle(p + "Shadow", "S"), Toggle(p + "Outline", "O"),
                DropDown(p + "ClockDisplay", Item(p + "ClockDisplay_12Hour", 1), Item(p + "ClockDisplay_24Hour", 0)));
            ColourButton("btnClock" + n + "TextColour", box, 10, 56, 110, false);
            ColourButton("btnClock" + n + "BackColour", box, 125, 56, 110, true);
            LabelAt(sizeLabels[n - 1], box, 245, 60, 75);
            UpDown("Clock" + n + "SizeUpDown", box, 320, 58, 55, 5, 200);
            Strip(fontStrips[n - 1], box, 555, 56, 185, Combo("Clock" + n + "ComboFont", 170, true));
        }

        /// <summary>
        /// Creates the component of field InName (the field is set by its name, so the three
        /// alike stage display tabs and clocks can be built by one layout) and names it.
        /// </summary>
        private T Make<T>(string InName) where T : Component, new()
        {
            // InName must match a private instance field of FrmSettings. Without one, GetField
            // returns null and SetValue throws, and a field whose type cannot hold T also makes
            // SetValue throw.
            T item = new T();
            FieldInfo field = typeof(FrmSettings).GetField(InName, BindingFlags.Instance | BindingFlags.NonPublic);
            field.SetValue(this, item);
            // Control and ToolStripItem each have their own Name with no shared base, so both
            // casts are tried; any other component keeps no name.
            Control control = item as Control;
            if (control != null)
            {
                control.Name = InName;
            }
            ToolStripItem toolItem = item as ToolStripItem;
            if (toolItem != null)
            {
                toolItem.Name = InName;
            }
            return item;
        }

        private static T Put<T>(T InControl, Control InParent, int x, int y, int w, int h) where T : Control
        {
            // Sets location, then size, then adds the control to the parent, and returns it typed
            // as T so callers can keep setting properties.
            InControl.Location = new Point(x, y);
            InControl.Size = new Size(w, h);
            InParent.Controls.Add(InControl);
            return InControl;
        }

        private TabPage Page(string InName, TabControl InParent)
        {
            TabPage page = Make<TabPage>(InName);
            // Three pixels of padding inside each tab page.
            page.Padding = new Padding(3);
            page.UseVisualStyleBackColor = true;
            InParent.TabPages.Add(page);
            return page;
        }

        private GroupBox Group(string InName, Control InParent, int x, int y, int w, int h)
        {
            return Put(Make<GroupBox>(InName), InParent, x, y, w, h);
        }

        private Label LabelAt(string InName, Control InParent, int x, int y, int w)
        {
            // Labels are 20 high with vertically centred text. Callers usually place them 2 px
            // below their 22-high neighbours (y 24 beside an up-down at 22) so the text lines up.
            Label label = Put(Make<Label>(InName), InParent, x, y, w, 20);
            label.TextAlign = ContentAlignment.MiddleLeft;
            return label;
        }

        private CheckBox CheckAt(string InName, Control InParent, int x, int y, int w)
        {
            // Fixed at 22 high and w wide; AutoSize is not set, so a long caption does not widen
            // the box.
            return Put(Make<CheckBox>(InName), InParent, x, y, w, 22);
        }

        private RadioButton RadioAt(string InName, Control InParent, int x, int y, int w)
        {
            return Put(Make<RadioButton>(InName), InParent, x, y, w, 22);
        }

        private TextBox TextAt(string InName, Control InParent, int x, int y, int w, bool InReadOnly)
        {
            TextBox box = Put(Make<TextBox>(InName), InParent, x, y, w, 22);
            // A read-only box still shows and selects its text but takes no typing.
            box.ReadOnly = InReadOnly;
            return box;
        }

        private NumericUpDown UpDown(string InName, Control InParent, int x, int y, int w, decimal InMin, decimal InMax)
        {
            NumericUpDown upDown = Put(Make<NumericUpDown>(InName), InParent, x, y, w, 22);
            // A new NumericUpDown runs from 0 to 100 with Value 0. Setting Maximum first widens
            // ranges such as 1 to 3600 before Minimum moves. Raising Minimum then pulls Value up,
            // so Prefix_SizeUpDown (5 to 200) holds 5 until settings are loaded.
            upDown.Maximum = InMax;
            upDown.Minimum = InMin;
            return upDown;
        }

        /// <summary>
        /// A colour button: its colour is its back colour when InBack, else its text colour.
        /// </summary>
        private Button ColourButton(string InName, Control InParent, int x, int y, int w, bool InBack)
        {
            Button button = Put(Make<Button>(InName), InParent, x, y, w, 26);
            // The Tag records which of the two colours this button edits; every colour button
            // shares ColourButton_Click.
            button.Tag = InBack ? ColourOnBack : ColourOnText;
            button.Click += new System.EventHandler(this.ColourButton_Click);
            return button;
        }

        private ToolStrip Strip(string InName, Control InParent, int x, int y, int w, params ToolStripItem[] InItems)
        {
            // The default height of 25 is one row, so these strips keep horizontal layout.
            return Strip(InName, InParent, x, y, w, 25, InItems);
        }

        /// <summary>
        /// A toolbar at a fixed place; one taller than a row wraps its items onto more rows.
        /// </summary>
        private ToolStrip Strip(string InName, Control InParent, int x, int y, int w, int h, params ToolStripItem[] InItems)
        {
            ToolStrip strip = Make<ToolStrip>(InName);
            // A ToolStrip docks to the top by default, which would ignore Location and stretch
            // across the parent. Dock None plus AutoSize false keeps the x, y, w and h given to
            // Put.
            strip.Dock = DockStyle.None;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.AutoSize = false;
            // Only strips taller than one row flow. The 50 to 56 high strips wrap their items,
            // while 25-high strips keep a single row and items past w go to the overflow.
            if (h > 25)
            {
                strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            }
            // Items are added before Put, so the strip lays them out once it has its final size.
            strip.Items.AddRange(InItems);
            return Put(strip, InParent, x, y, w, h);
        }

        private ToolStripButton Tool(string InName, string InText, System.EventHandler InClick)
        {
            ToolStripButton button = Make<ToolStripButton>(InName);
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            button.Text = InText;
            // Handlers are shared across tabs; for example, every Info button gets
            // MonitorInfo_Click.
            button.Click += InClick;
            return button;
        }

        /// <summary>
        /// An on/off format button; an empty InText takes the tooltip text once it is set.
        /// </summary>
        private ToolStripButton Toggle(string InName, string InText)
        {
            ToolStripButton button = Make<ToolStripButton>(InName);
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            // CheckOnClick flips Checked on each click, so the format state can be read from
            // Checked without a handler of its own.
            button.CheckOnClick = true;
            button.Text = InText;
            return button;
        }

        private ToolStripButton ColourTool(string InName)
        {
            ToolStripButton button = Make<ToolStripButton>(InName);
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            // Three spaces give the button some width without a visible caption.
            button.Text = "   ";
            button.Click += new System.EventHandler(this.ColourToolButton_Click);
            return button;
        }

        private ToolStripComboBox Combo(string InName, int w, bool InEditable)
        {
            ToolStripComboBox combo = Make<ToolStripComboBox>(InName);
            // With AutoSize off, the width w holds; for example, 170 inside a 185-wide strip.
            combo.AutoSize = false;
            combo.Size = new Size(w, 23);
            // Font combos (InEditable) accept a typed name; the others only allow choosing from
            // their list.
            combo.DropDownStyle = InEditable ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            return combo;
        }

        /// <summary>
        /// A drop-down button whose items carry their stored value in their Tag.
        /// </summary>
        private ToolStripDropDownButton DropDown(string InName, params ToolStripMenuItem[] InItems)
        {
            ToolStripDropDownButton button = Make<ToolStripDropDownButton>(InName);
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            button.DropDownItems.AddRange(InItems);
            // Item clicks from every drop-down go to DropDownButton_DropDownItemClicked.
            button.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.DropDownButton_DropDownItemClicked);
            return button;
        }

        /// <summary>Left, centre and right, stored as CommonEnums.HAlign (1 to 3).</summary>
        private ToolStripDropDownButton HAlignDropDown(string InName, string InLeft, string InCentre, string InRight)
        {
            return DropDown(InName, Item(InLeft, (int)CommonEnums.HAlign.Left), Item(InCentre, (int)CommonEnums.HAlign.Centre), Item(InRight, (int)CommonEnums.HAlign.Right));
        }

        private ToolStripMenuItem Item(string InName, int InValue)
        {
            ToolStripMenuItem item = Make<ToolStripMenuItem>(InName);
            // The value is stored as a string, for example "3" for Prefix_VAlignOffTop. Menu order
            // need not follow value order: Top 0, OffTop 3, Centre 1, OffBottom 4, Bottom 2.
            item.Tag = InValue.ToString();
            return item;
        }

        #endregion
    }
}
