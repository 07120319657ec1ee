/*
 * Sets layout, images, tags and event handlers for the Bibles, Messages, Rotate and Data Panel
 * tabs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxWMPLib;
using Veldatra.Properties;

namespace Veldatra
{
	public partial class FrmMain : Form
{
        private void InitializeComponentPart7()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            // 
            // rbFrontpageInfoScreenOptionListAll
            // 
            this.rbFrontpageInfoScreenOptionListAll.AutoSize = true;
            this.rbFrontpageInfoScreenOptionListAll.Location = new System.Drawing.Point(20, 202);
            this.rbFrontpageInfoScreenOptionListAll.Name = "rbFrontpageInfoScreenOptionListAll";
            this.rbFrontpageInfoScreenOptionListAll.Size = new System.Drawing.Size(113, 17);
            this.rbFrontpageInfoScreenOptionListAll.TabIndex = 13;
            this.rbFrontpageInfoScreenOptionListAll.Tag = "2";
            this.rbFrontpageInfoScreenOptionListAll.Text = "List All Infoscreens";
            this.rbFrontpageInfoScreenOptionListAll.UseVisualStyleBackColor = true;
            this.rbFrontpageInfoScreenOptionListAll.CheckedChanged += new System.EventHandler(this.rbFrontpageInfoScreenOption_CheckedChanged);
            // 
            // rbFrontpageInfoScreenOptionPrefix
            // 
            this.rbFrontpageInfoScreenOptionPrefix.AutoSize = true;
            this.rbFrontpageInfoScreenOptionPrefix.Location = new System.Drawing.Point(20, 181);
            this.rbFrontpageInfoScreenOptionPrefix.Name = "rbFrontpageInfoScreenOptionPrefix";
            this.rbFrontpageInfoScreenOptionPrefix.Size = new System.Drawing.Size(54, 17);
            this.rbFrontpageInfoScreenOptionPrefix.TabIndex = 12;
            this.rbFrontpageInfoScreenOptionPrefix.Tag = "1";
            this.rbFrontpageInfoScreenOptionPrefix.Text = "Prefix:";
            this.rbFrontpageInfoScreenOptionPrefix.UseVisualStyleBackColor = true;
            this.rbFrontpageInfoScreenOptionPrefix.CheckedChanged += new System.EventHandler(this.rbFrontpageInfoScreenOption_CheckedChanged);
            // 
            // FrontpageInfoScreenList
            // 
            this.FrontpageInfoScreenList.FormattingEnabled = true;
            this.FrontpageInfoScreenList.HorizontalScrollbar = true;
            this.FrontpageInfoScreenList.Location = new System.Drawing.Point(13, 21);
            this.FrontpageInfoScreenList.Name = "FrontpageInfoScreenList";
            this.FrontpageInfoScreenList.Size = new System.Drawing.Size(197, 134);
            this.FrontpageInfoScreenList.TabIndex = 8;
            this.FrontpageInfoScreenList.DoubleClick += new System.EventHandler(this.TimeInfoScreenInfoScreenList_DoubleClick);
            // 
            // tabOutputBibles
            // 
            this.tabOutputBibles.AutoScroll = true;
            this.tabOutputBibles.BackColor = System.Drawing.SystemColors.Control;
            this.tabOutputBibles.Controls.Add(this.groupBoxBibles);
            this.tabOutputBibles.Location = new System.Drawing.Point(4, 22);
            this.tabOutputBibles.Name = "tabOutputBibles";
            this.tabOutputBibles.Size = new System.Drawing.Size(355, 368);
            this.tabOutputBibles.TabIndex = 11;
            this.tabOutputBibles.Tag = "B";
            this.tabOutputBibles.Text = "Bibles";
            // 
            // groupBoxBibles
            // 
            this.groupBoxBibles.Controls.Add(this.btnAdhocBiblesStop);
            this.groupBoxBibles.Controls.Add(this.btnAdhocBiblesGoLive);
            this.groupBoxBibles.Controls.Add(this.panelAdhocBibles);
            this.groupBoxBibles.Controls.Add(this.richTextBoxAdhocBiblesText);
            this.groupBoxBibles.Controls.Add(this.comboBoxAdhocBiblesVersionRegion2);
            this.groupBoxBibles.Controls.Add(this.comboBoxAdhocBiblesVersionRegion1);
            this.groupBoxBibles.Controls.Add(this.textBoxAdhocBiblesUserLookup);
            this.groupBoxBibles.Controls.Add(this.comboBoxAdhocBiblesBookLookup);
            this.groupBoxBibles.Location = new System.Drawing.Point(11, 9);
            this.groupBoxBibles.Name = "groupBoxBibles";
            this.groupBoxBibles.Size = new System.Drawing.Size(310, 235);
            this.groupBoxBibles.TabIndex = 0;
            this.groupBoxBibles.TabStop = false;
            this.groupBoxBibles.Text = "Adhoc Bible Text";
            // 
            // btnAdhocBiblesStop
            // 
            this.btnAdhocBiblesStop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAdhocBiblesStop.Image = global::Veldatra.Properties.Resources.StopRed;
            this.btnAdhocBiblesStop.Location = new System.Drawing.Point(264, 47);
            this.btnAdhocBiblesStop.Name = "btnAdhocBiblesStop";
            this.btnAdhocBiblesStop.Size = new System.Drawing.Size(36, 24);
            this.btnAdhocBiblesStop.TabIndex = 78;
            this.btnAdhocBiblesStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdhocBiblesStop.Click += new System.EventHandler(this.btnAdhocBiblesStop_Click);
            // 
            // btnAdhocBiblesGoLive
            // 
            this.btnAdhocBiblesGoLive.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAdhocBiblesGoLive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdhocBiblesGoLive.Location = new System.Drawing.Point(218, 47);
            this.btnAdhocBiblesGoLive.Name = "btnAdhocBiblesGoLive";
            this.btnAdhocBiblesGoLive.Size = new System.Drawing.Size(44, 24);
            this.btnAdhocBiblesGoLive.TabIndex = 77;
            this.btnAdhocBiblesGoLive.Text = "LIVE";
            this.btnAdhocBiblesGoLive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdhocBiblesGoLive.Click += new System.EventHandler(this.btnAdhocBiblesGoLive_Click);
            // 
            // panelAdhocBibles
            // 
            this.panelAdhocBibles.BackColor = System.Drawing.SystemColors.Control;
            this.panelAdhocBibles.Controls.Add(this.toolStrip6);
            this.panelAdhocBibles.Location = new System.Drawing.Point(253, 21);
            this.panelAdhocBibles.Name = "panelAdhocBibles";
            this.panelAdhocBibles.Size = new System.Drawing.Size(50, 21);
            this.panelAdhocBibles.TabIndex = 17;
            // 
            // toolStrip6
            // 
            this.toolStrip6.AutoSize = false;
            this.toolStrip6.CanOverflow = false;
            this.toolStrip6.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdhocBiblesShowRegion2,
            this.toolStripButtonAdhocBiblesSwapRegions});
            this.toolStrip6.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip6.Location = new System.Drawing.Point(0, 0);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip6.Size = new System.Drawing.Size(48, 23);
            this.toolStrip6.TabIndex = 0;
            // 
            // toolStripButtonAdhocBiblesShowRegion2
            // 
            this.toolStripButtonAdhocBiblesShowRegion2.CheckOnClick = true;
            this.toolStripButtonAdhocBiblesShowRegion2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAdhocBiblesShowRegion2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAdhocBiblesShowRegion2.Image")));
            this.toolStripButtonAdhocBiblesShowRegion2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdhocBiblesShowRegion2.Name = "toolStripButtonAdhocBiblesShowRegion2";
            this.toolStripButtonAdhocBiblesShowRegion2.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonAdhocBiblesShowRegion2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolStripButtonAdhocBiblesShowRegion2_MouseUp);
            // 
            // toolStripButtonAdhocBiblesSwapRegions
            // 
            this.toolStripButtonAdhocBiblesSwapRegions.CheckOnClick = true;
            this.toolStripButtonAdhocBiblesSwapRegions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAdhocBiblesSwapRegions.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAdhocBiblesSwapRegions.Image")));
            this.toolStripButtonAdhocBiblesSwapRegions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdhocBiblesSwapRegions.Name = "toolStripButtonAdhocBiblesSwapRegions";
            this.toolStripButtonAdhocBiblesSwapRegions.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonAdhocBiblesSwapRegions.Text = "toolStripButton2";
            this.toolStripButtonAdhocBiblesSwapRegions.Click += new System.EventHandler(this.toolStripButtonAdhocBiblesSwapRegions_Click);
            // 
            // richTextBoxAdhocBiblesText
            // 
            this.richTextBoxAdhocBiblesText.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxAdhocBiblesText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxAdhocBiblesText.ContextMenuStrip = this.CMenuAdhocBibles;
            this.richTextBoxAdhocBiblesText.DetectUrls = false;
            this.richTextBoxAdhocBiblesText.Location = new System.Drawing.Point(13, 74);
            this.richTextBoxAdhocBiblesText.Name = "richTextBoxAdhocBiblesText";
            this.richTextBoxAdhocBiblesText.ReadOnly = true;
            this.richTextBoxAdhocBiblesText.Size = new System.Drawing.Size(288, 132);
            this.richTextBoxAdhocBiblesText.TabIndex = 16;
            this.richTextBoxAdhocBiblesText.Text = "";
            this.richTextBoxAdhocBiblesText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBoxAdhocBiblesText_MouseDown);
            // 
            // CMenuAdhocBibles
            // 
            this.CMenuAdhocBibles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMenuAdhocBibles_CopySelected,
            this.CMenuAdhocBibles_CopyAll,
            this.CMenuAdhocBibles_CopyAllToInfoScreen});
            this.CMenuAdhocBibles.Name = "ContextMenuBibleText";
            this.CMenuAdhocBibles.Size = new System.Drawing.Size(193, 70);
            // 
            // CMenuAdhocBibles_CopySelected
            // 
            this.CMenuAdhocBibles_CopySelected.Name = "CMenuAdhocBibles_CopySelected";
            this.CMenuAdhocBibles_CopySelected.Size = new System.Drawing.Size(192, 22);
            this.CMenuAdhocBibles_CopySelected.Text = "&Copy Selected";
            this.CMenuAdhocBibles_CopySelected.Click += new System.EventHandler(this.CMenuAdhocBibles_CopySelected_Click);
            // 
            // CMenuAdhocBibles_CopyAll
            // 
            this.CMenuAdhocBibles_CopyAll.Name = "CMenuAdhocBibles_CopyAll";
            this.CMenuAdhocBibles_CopyAll.Size = new System.Drawing.Size(192, 22);
            this.CMenuAdhocBibles_CopyAll.Text = "Copy &All";
            this.CMenuAdhocBibles_CopyAll.Click += new System.EventHandler(this.CMenuAdhocBibles_CopyAll_Click);
            // 
            // CMenuAdhocBibles_CopyAllToInfoScreen
            // 
            this.CMenuAdhocBibles_CopyAllToInfoScreen.Name = "CMenuAdhocBibles_CopyAllToInfoScreen";
            this.CMenuAdhocBibles_CopyAllToInfoScreen.Size = new System.Drawing.Size(192, 22);
            this.CMenuAdhocBibles_CopyAllToInfoScreen.Text = "Copy All to &InfoScreen";
            this.CMenuAdhocBibles_CopyAllToInfoScreen.Click += new System.EventHandler(this.CMenuAdhocBibles_CopyAllToInfoScreen_Click);
            // 
            // comboBoxAdhocBiblesVersionRegion2
            // 
            this.comboBoxAdhocBiblesVersionRegion2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdhocBiblesVersionRegion2.DropDownWidth = 250;
            this.comboBoxAdhocBiblesVersionRegion2.FormattingEnabled = true;
            this.comboBoxAdhocBiblesVersionRegion2.Location = new System.Drawing.Point(51, 21);
            this.comboBoxAdhocBiblesVersionRegion2.Name = "comboBoxAdhocBiblesVersionRegion2";
            this.comboBoxAdhocBiblesVersionRegion2.Size = new System.Drawing.Size(41, 21);
            this.comboBoxAdhocBiblesVersionRegion2.TabIndex = 15;
            this.comboBoxAdhocBiblesVersionRegion2.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdhocBiblesVersionRegion2_SelectedIndexChanged);
            // 
            // comboBoxAdhocBiblesVersionRegion1
            // 
            this.comboBoxAdhocBiblesVersionRegion1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdhocBiblesVersionRegion1.DropDownWidth = 250;
            this.comboBoxAdhocBiblesVersionRegion1.FormattingEnabled = true;
            this.comboBoxAdhocBiblesVersionRegion1.Location = new System.Drawing.Point(13, 21);
            this.comboBoxAdhocBiblesVersionRegion1.Name = "comboBoxAdhocBiblesVersionRegion1";
            this.comboBoxAdhocBiblesVersionRegion1.Size = new System.Drawing.Size(32, 21);
            this.comboBoxAdhocBiblesVersionRegion1.TabIndex = 14;
            this.comboBoxAdhocBiblesVersionRegion1.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdhocBiblesVersionRegion1_SelectedIndexChanged);
            // 
            // textBoxAdhocBiblesUserLookup
            // 
            this.textBoxAdhocBiblesUserLookup.Location = new System.Drawing.Point(120, 49);
            this.textBoxAdhocBiblesUserLookup.Name = "textBoxAdhocBiblesUserLookup";
            this.textBoxAdhocBiblesUserLookup.Size = new System.Drawing.Size(95, 20);
            this.textBoxAdhocBiblesUserLookup.TabIndex = 5;
            this.textBoxAdhocBiblesUserLookup.TextChanged += new System.EventHandler(this.textBoxAdhocBiblesUserLookup_TextChanged);
            this.textBoxAdhocBiblesUserLookup.Enter += new System.EventHandler(this.FormControl_Enter);
            this.textBoxAdhocBiblesUserLookup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAdhocBiblesUserLookup_KeyDown);
            this.textBoxAdhocBiblesUserLookup.Leave += new System.EventHandler(this.FormControl_Leave);
            // 
            // comboBoxAdhocBiblesBookLookup
            // 
            this.comboBoxAdhocBiblesBookLookup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdhocBiblesBookLookup.DropDownWidth = 250;
            this.comboBoxAdhocBiblesBookLookup.FormattingEnabled = true;
            this.comboBoxAdhocBiblesBookLookup.Location = new System.Drawing.Point(13, 48);
            this.comboBoxAdhocBiblesBookLookup.MaxDropDownItems = MaxSubmitNotifyAction;
            this.comboBoxAdhocBiblesBookLookup.Name = "comboBoxAdhocBiblesBookLookup";
            this.comboBoxAdhocBiblesBookLookup.Size = new System.Drawing.Size(103, 21);
            this.comboBoxAdhocBiblesBookLookup.TabIndex = 4;
            this.comboBoxAdhocBiblesBookLookup.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdhocBiblesBookLookup_SelectedIndexChanged);
            // 
            // tabOutputMessages
            // 
            this.tabOutputMessages.AutoScroll = true;
            this.tabOutputMessages.BackColor = System.Drawing.SystemColors.Control;
            this.tabOutputMessages.Controls.Add(this.groupBoxStageDisplayMessaging);
            this.tabOutputMessages.Controls.Add(this.buttonAlertsSettings);
            this.tabOutputMessages.Controls.Add(this.groupBoxPrefixAlert);
            this.tabOutputMessages.Controls.Add(this.groupBoxGeneralAlert);
            this.tabOutputMessages.Controls.Add(this.groupBoxFullScreenAlert);
            this.tabOutputMessages.Location = new System.Drawing.Point(4, 22);
            this.tabOutputMessages.Name = "tabOutputMessages";
            this.tabOutputMessages.Size = new System.Drawing.Size(355, 368);
            this.tabOutputMessages.TabIndex = 4;
            this.tabOutputMessages.Tag = "M";
            this.tabOutputMessages.Text = "Messages";
            // 
            // groupBoxStageDisplayMessaging
            // 
            this.groupBoxStageDisplayMessaging.Controls.Add(this.checkBoxEnableStageDisplayMessaging);
            this.groupBoxStageDisplayMessaging.Controls.Add(this.checkBoxStageDisplayNewMessageFlash);
            this.groupBoxStageDisplayMessaging.Location = new System.Drawing.Point(11, 252);
            this.groupBoxStageDisplayMessaging.Name = "groupBoxStageDisplayMessaging";
            this.groupBoxStageDisplayMessaging.Size = new System.Drawing.Size(310, MinListVisibleWidth);
            this.groupBoxStageDisplayMessaging.TabIndex = 82;
            this.groupBoxStageDisplayMessaging.TabStop = false;
            this.groupBoxStageDisplayMessaging.Text = "Stage Display Messages";
            // 
            // checkBoxEnableStageDisplayMessaging
            // 
            this.checkBoxEnableStageDisplayMessaging.AutoSize = true;
            this.checkBoxEnableStageDisplayMessaging.Location = new System.Drawing.Point(12, 19);
            this.checkBoxEnableStageDisplayMessaging.Name = "checkBoxEnableStageDisplayMessaging";
            this.checkBoxEnableStageDisplayMessaging.Size = new System.Drawing.Size(112, 17);
            this.checkBoxEnableStageDisplayMessaging.TabIndex = 17;
            this.checkBoxEnableStageDisplayMessaging.Text = "Enable messaging";
            this.checkBoxEnableStageDisplayMessaging.CheckedChanged += new System.EventHandler(this.checkBoxEnableStageDisplayMessaging_CheckedChanged);
            // 
            // checkBoxStageDisplayNewMessageFlash
            // 
            this.checkBoxStageDisplayNewMessageFlash.AutoSize = true;
            this.checkBoxStageDisplayNewMessageFlash.Location = new System.Drawing.Point(12, 39);
            this.checkBoxStageDisplayNewMessageFlash.Name = "checkBoxStageDisplayNewMessageFlash";
            this.checkBoxStageDisplayNewMessageFlash.Size = new System.Drawing.Size(119, 17);
            this.checkBoxStageDisplayNewMessageFlash.TabIndex = 81;
            this.checkBoxStageDisplayNewMessageFlash.Text = "Flash new message";
            this.checkBoxStageDisplayNewMessageFlash.CheckedChanged += new System.EventHandler(this.checkBoxMainChatFlash_CheckedChanged);
            // 
            // buttonAlertsSettings
            // 
            this.buttonAlertsSettings.Location = new System.Drawing.Point(11, 318);
            this.buttonAlertsSettings.Name = "buttonAlertsSettings";
            this.buttonAlertsSettings.Size = new System.Drawing.Size(80, 24);
            this.buttonAlertsSettings.TabIndex = 80;
            this.buttonAlertsSettings.Tag = "5";
            this.buttonAlertsSettings.Text = "Settings";
            this.buttonAlertsSettings.Click += new System.EventHandler(this.buttonOutputPanelSettings_Click);
            // 
            // groupBoxPrefixAlert
            // 
            this.groupBoxPrefixAlert.Controls.Add(this.PrefixAlert_TimeRemaining);
            this.groupBoxPrefixAlert.Controls.Add(this.PrefixAlert_Stop);
            this.groupBoxPrefixAlert.Controls.Add(this.PrefixAlertTextBox);
            this.groupBoxPrefixAlert.Controls.Add(this.btnPrefixAlertShow);
            this.groupBoxPrefixAlert.Controls.Add(this.cbPrefixAlert);
            this.groupBoxPrefixAlert.Controls.Add(this.panel13);
            this.groupBoxPrefixAlert.Location = new System.Drawing.Point(11, 173);
            this.groupBoxPrefixAlert.Name = "groupBoxPrefixAlert";
            this.groupBoxPrefixAlert.Size = new System.Drawing.Size(310, 76);
            this.groupBoxPrefixAlert.TabIndex = 12;
            this.groupBoxPrefixAlert.TabStop = false;
            this.groupBoxPrefixAlert.Text = "Prefix Message";
            // 
            // PrefixAlert_TimeRemaining
            // 
            this.PrefixAlert_TimeRemaining.AutoSize = true;
            this.PrefixAlert_TimeRemaining.BackColor = System.Drawing.Color.LemonChiffon;
            this.PrefixAlert_TimeRemaining.Location = new System.Drawing.Point(221, 48);
            this.PrefixAlert_TimeRemaining.Name = "PrefixAlert_TimeRemaining";
            this.PrefixAlert_TimeRemaining.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.PrefixAlert_TimeRemaining.Size = new System.Drawing.Size(35, 16);
            this.PrefixAlert_TimeRemaining.TabIndex = 67;
            this.PrefixAlert_TimeRemaining.Text = "00:00";
            this.PrefixAlert_TimeRemaining.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PrefixAlert_Stop
            // 
            this.PrefixAlert_Stop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PrefixAlert_Stop.BackgroundImage")));
            this.PrefixAlert_Stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PrefixAlert_Stop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrefixAlert_Stop.Location = new System.Drawing.Point(264, 17);
            this.PrefixAlert_Stop.Name = "PrefixAlert_Stop";
            this.PrefixAlert_Stop.Size = new System.Drawing.Size(36, 24);
            this.PrefixAlert_Stop.TabIndex = 14;
            this.PrefixAlert_Stop.Click += new System.EventHandler(this.Alert_Stop_Click);
            // 
            // PrefixAlertTextBox
            // 
            this.PrefixAlertTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.PrefixAlertTextBox.Location = new System.Drawing.Point(10, 18);
            this.PrefixAlertTextBox.Name = "PrefixAlertTextBox";
            this.PrefixAlertTextBox.ReadOnly = true;
            this.PrefixAlertTextBox.Size = new System.Drawing.Size(MinListVisibleWidth, 20);
            this.PrefixAlertTextBox.TabIndex = 1;
            this.PrefixAlertTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPrefixAlertShow
            // 
            this.btnPrefixAlertShow.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrefixAlertShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrefixAlertShow.Location = new System.Drawing.Point(218, 17);
            this.btnPrefixAlertShow.Name = "btnPrefixAlertShow";
            this.btnPrefixAlertShow.Size = new System.Drawing.Size(44, 24);
            this.btnPrefixAlertShow.TabIndex = 4;
            this.btnPrefixAlertShow.Text = "Live";
            this.btnPrefixAlertShow.Click += new System.EventHandler(this.PrefixAlertShow_Click);
            // 
            // cbPrefixAlert
            // 
            this.cbPrefixAlert.FormattingEnabled = true;
            this.cbPrefixAlert.Location = new System.Drawing.Point(74, 18);
            this.cbPrefixAlert.Name = "cbPrefixAlert";
            this.cbPrefixAlert.Size = new System.Drawing.Size(138, 21);
            this.cbPrefixAlert.TabIndex = 0;
            this.cbPrefixAlert.Enter += new System.EventHandler(this.cbPrefixAlert_Enter);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.Prefix_AlertUpDown);
            this.panel13.Controls.Add(this.toolStripParentalBtns);
            this.panel13.Location = new System.Drawing.Point(10, 47);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(202, 22);
            this.panel13.TabIndex = 13;
            // 
            // Prefix_AlertUpDown
            // 
            this.Prefix_AlertUpDown.Location = new System.Drawing.Point(154, 1);
            this.Prefix_AlertUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.Prefix_AlertUpDown.Name = "Prefix_AlertUpDown";
            this.Prefix_AlertUpDown.Size = new System.Drawing.Size(48, 20);
            this.Prefix_AlertUpDown.TabIndex = 2;
            this.Prefix_AlertUpDown.Value = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.Prefix_AlertUpDown.ValueChanged += new System.EventHandler(this.Prefix_AlertUpDown_ValueChanged);
            // 
            // toolStripParentalBtns
            // 
            this.toolStripParentalBtns.AutoSize = false;
            this.toolStripParentalBtns.CanOverflow = false;
            this.toolStripParentalBtns.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripParentalBtns.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripParentalBtns.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrefixAlert_Scroll,
            this.PrefixAlert_Flash,
            this.PrefixAlert_Transparent,
            this.Prefix_Align,
            this.Prefix_VAlign,
            this.PrefixAlert_ClearHistory});
            this.toolStripParentalBtns.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripParentalBtns.Location = new System.Drawing.Point(0, -1);
            this.toolStripParentalBtns.Name = "toolStripParentalBtns";
            this.toolStripParentalBtns.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripParentalBtns.Size = new System.Drawing.Size(151, 25);
            this.toolStripParentalBtns.TabIndex = 1;
            // 
            // PrefixAlert_Scroll
            // 
            this.PrefixAlert_Scroll.CheckOnClick = true;
            this.PrefixAlert_Scroll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrefixAlert_Scroll.Image = ((System.Drawing.Image)(resources.GetObject("PrefixAlert_Scroll.Image")));
            this.PrefixAlert_Scroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrefixAlert_Scroll.Name = "PrefixAlert_Scroll";
            this.PrefixAlert_Scroll.Size = new System.Drawing.Size(23, 22);
            this.PrefixAlert_Scroll.Tag = "";
            this.PrefixAlert_Scroll.ToolTipText = "Scroll";
            this.PrefixAlert_Scroll.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // PrefixAlert_Flash
            // 
            this.PrefixAlert_Flash.CheckOnClick = true;
            this.PrefixAlert_Flash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrefixAlert_Flash.Image = ((System.Drawing.Image)(resources.GetObject("PrefixAlert_Flash.Image")));
            this.PrefixAlert_Flash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrefixAlert_Flash.Name = "PrefixAlert_Flash";
            this.PrefixAlert_Flash.Size = new System.Drawing.Size(23, 22);
            this.PrefixAlert_Flash.Tag = "";
            this.PrefixAlert_Flash.ToolTipText = "Flash";
            this.PrefixAlert_Flash.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // PrefixAlert_Transparent
            // 
            this.PrefixAlert_Transparent.CheckOnClick = true;
            this.PrefixAlert_Transparent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrefixAlert_Transparent.Image = ((System.Drawing.Image)(resources.GetObject("PrefixAlert_Transparent.Image")));
            this.PrefixAlert_Transparent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrefixAlert_Transparent.Name = "PrefixAlert_Transparent";
            this.PrefixAlert_Transparent.Size = new System.Drawing.Size(23, 22);
            this.PrefixAlert_Transparent.ToolTipText = "Transparent";
            this.PrefixAlert_Transparent.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // Prefix_Align
            // 
            this.Prefix_Align.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Prefix_Align.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Prefix_AlignLeft,
            this.Prefix_AlignCentre,
            this.Prefix_AlignRight});
            this.Prefix_Align.Image = global::Veldatra.Properties.Resources.Centre;
            this.Prefix_Align.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Prefix_Align.Name = "Prefix_Align";
            this.Prefix_Align.Size = new System.Drawing.Size(29, 22);
            this.Prefix_Align.Tag = "2";
            this.Prefix_Align.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Prefix_Align_DropDownItemClicked);
            // 
            // Prefix_AlignLeft
            // 
            this.Prefix_AlignLeft.Image = global::Veldatra.Properties.Resources.Left;
            this.Prefix_AlignLeft.Name = "Prefix_AlignLeft";
            this.Prefix_AlignLeft.Size = new System.Drawing.Size(140, 22);
            this.Prefix_AlignLeft.Tag = "1";
            this.Prefix_AlignLeft.Text = "Align Left";
            // 
            // Prefix_AlignCentre
            // 
            this.Prefix_AlignCentre.Image = global::Veldatra.Properties.Resources.Centre;
            this.Prefix_AlignCentre.Name = "Prefix_AlignCentre";
            this.Prefix_AlignCentre.Size = new System.Drawing.Size(140, 22);
            this.Prefix_AlignCentre.Tag = "2";
            this.Prefix_AlignCentre.Text = "Align Centre";
            // 
            // Prefix_AlignRight
            // 
            this.Prefix_AlignRight.Image = global::Veldatra.Properties.Resources.Right;
            this.Prefix_AlignRight.Name = "Prefix_AlignRight";
            this.Prefix_AlignRight.Size = new System.Drawing.Size(140, 22);
            this.Prefix_AlignRight.Tag = "3";
            this.Prefix_AlignRight.Text = "Align Right";
            // 
            // Prefix_VAlign
            // 
            this.Prefix_VAlign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Prefix_VAlign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Prefix_VAlignTop,
            this.Prefix_VAlignOffTop,
            this.Prefix_VAlignCentre,
            this.Prefix_VAlignOffBottom,
            this.Prefix_VAlignBottom});
            this.Prefix_VAlign.Image = global::Veldatra.Properties.Resources.VerticalBottom;
            this.Prefix_VAlign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Prefix_VAlign.Name = "Prefix_VAlign";
            this.Prefix_VAlign.Size = new System.Drawing.Size(29, 22);
            this.Prefix_VAlign.Tag = "2";
            this.Prefix_VAlign.Text = "Align Bottom";
            this.Prefix_VAlign.ToolTipText = "Alert At Bottom of Screen";
            this.Prefix_VAlign.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Prefix_VAlign_DropDownItemClicked);
            // 
            // Prefix_VAlignTop
            // 
            this.Prefix_VAlignTop.Image = global::Veldatra.Properties.Resources.VerticalTop;
            this.Prefix_VAlignTop.Name = "Prefix_VAlignTop";
            this.Prefix_VAlignTop.Size = new System.Drawing.Size(165, 22);
            this.Prefix_VAlignTop.Tag = "0";
            this.Prefix_VAlignTop.Text = "Align Top";
            // 
            // Prefix_VAlignOffTop
            // 
            this.Prefix_VAlignOffTop.Image = global::Veldatra.Properties.Resources.VerticalOffTop;
            this.Prefix_VAlignOffTop.Name = "Prefix_VAlignOffTop";
            this.Prefix_VAlignOffTop.Size = new System.Drawing.Size(165, 22);
            this.Prefix_VAlignOffTop.Tag = "3";
            this.Prefix_VAlignOffTop.Text = "Align Off Top";
            // 
            // Prefix_VAlignCentre
            // 
            this.Prefix_VAlignCentre.Image = global::Veldatra.Properties.Resources.VerticalCentre;
            this.Prefix_VAlignCentre.Name = "Prefix_VAlignCentre";
            this.Prefix_VAlignCentre.Size = new System.Drawing.Size(165, 22);
            this.Prefix_VAlignCentre.Tag = "1";
            this.Prefix_VAlignCentre.Text = "Align Centre";
            // 
            // Prefix_VAlignOffBottom
            // 
            this.Prefix_VAlignOffBottom.Image = global::Veldatra.Properties.Resources.VerticalOffBottom;
            this.Prefix_VAlignOffBottom.Name = "Prefix_VAlignOffBottom";
            this.Prefix_VAlignOffBottom.Size = new System.Drawing.Size(165, 22);
            this.Prefix_VAlignOffBottom.Tag = "4";
            this.Prefix_VAlignOffBottom.Text = "Align Off Bottom";
            // 
            // Prefix_VAlignBottom
            // 
            this.Prefix_VAlignBottom.Image = global::Veldatra.Properties.Resources.VerticalBottom;
            this.Prefix_VAlignBottom.Name = "Prefix_VAlignBottom";
            this.Prefix_VAlignBottom.Size = new System.Drawing.Size(165, 22);
            this.Prefix_VAlignBottom.Tag = "2";
            this.Prefix_VAlignBottom.Text = "Align Bottom";
            // 
            // PrefixAlert_ClearHistory
            // 
            this.PrefixAlert_ClearHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrefixAlert_ClearHistory.Image = ((System.Drawing.Image)(resources.GetObject("PrefixAlert_ClearHistory.Image")));
            this.PrefixAlert_ClearHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrefixAlert_ClearHistory.Name = "PrefixAlert_ClearHistory";
            this.PrefixAlert_ClearHistory.Size = new System.Drawing.Size(23, 22);
            this.PrefixAlert_ClearHistory.Click += new System.EventHandler(this.PrefixAlert_ClearHistory_Click);
            // 
            // groupBoxGeneralAlert
            // 
            this.groupBoxGeneralAlert.Controls.Add(this.Message_TimeRemaining);
            this.groupBoxGeneralAlert.Controls.Add(this.Message_Stop);
            this.groupBoxGeneralAlert.Controls.Add(this.cbMessageAlert);
            this.groupBoxGeneralAlert.Controls.Add(this.btnGeneralAlertShow);
            this.groupBoxGeneralAlert.Controls.Add(this.panel14);
            this.groupBoxGeneralAlert.Location = new System.Drawing.Point(11, 94);
            this.groupBoxGeneralAlert.Name = "groupBoxGeneralAlert";
            this.groupBoxGeneralAlert.Size = new System.Drawing.Size(310, 76);
            this.groupBoxGeneralAlert.TabIndex = 11;
            this.groupBoxGeneralAlert.TabStop = false;
            this.groupBoxGeneralAlert.Text = "General Message";
            // 
            // Message_TimeRemaining
            // 
            this.Message_TimeRemaining.AutoSize = true;
            this.Message_TimeRemaining.BackColor = System.Drawing.Color.LemonChiffon;
            this.Message_TimeRemaining.Location = new System.Drawing.Point(221, 49);
            this.Message_TimeRemaining.Name = "Message_TimeRemaining";
            this.Message_TimeRemaining.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.Message_TimeRemaining.Size = new System.Drawing.Size(35, 16);
            this.Message_TimeRemaining.TabIndex = 66;
            this.Message_TimeRemaining.Text = "00:00";
            this.Message_TimeRemaining.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Message_Stop
            // 
            this.Message_Stop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Message_Stop.BackgroundImage")));
            this.Message_Stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Message_Stop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Message_Stop.Location = new System.Drawing.Point(264, 18);
            this.Message_Stop.Name = "Message_Stop";
            this.Message_Stop.Size = new System.Drawing.Size(36, 24);
            this.Message_Stop.TabIndex = 9;
            this.Message_Stop.Click += new System.EventHandler(this.Alert_Stop_Click);
            // 
            // cbMessageAlert
            // 
            this.cbMessageAlert.FormattingEnabled = true;
            this.cbMessageAlert.Location = new System.Drawing.Point(10, 19);
            this.cbMessageAlert.Name = "cbMessageAlert";
            this.cbMessageAlert.Size = new System.Drawing.Size(203, 21);
            this.cbMessageAlert.TabIndex = 0;
            this.cbMessageAlert.Enter += new System.EventHandler(this.cbMessageAlert_Enter);
            // 
            // btnGeneralAlertShow
            // 
            this.btnGeneralAlertShow.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGeneralAlertShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGeneralAlertShow.Location = new System.Drawing.Point(218, 18);
            this.btnGeneralAlertShow.Name = "btnGeneralAlertShow";
            this.btnGeneralAlertShow.Size = new System.Drawing.Size(44, 24);
            this.btnGeneralAlertShow.TabIndex = 3;
            this.btnGeneralAlertShow.Text = "Live";
            this.btnGeneralAlertShow.Click += new System.EventHandler(this.GeneralAlertShow_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.MessageAlertDurationUpDown);
            this.panel14.Controls.Add(this.toolStripMessageBtns);
            this.panel14.Location = new System.Drawing.Point(10, 48);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(203, 22);
            this.panel14.TabIndex = 8;
            // 
            // MessageAlertDurationUpDown
            // 
            this.MessageAlertDurationUpDown.Location = new System.Drawing.Point(154, 1);
            this.MessageAlertDurationUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.MessageAlertDurationUpDown.Name = "MessageAlertDurationUpDown";
            this.MessageAlertDurationUpDown.Size = new System.Drawing.Size(48, 20);
            this.MessageAlertDurationUpDown.TabIndex = 2;
            this.MessageAlertDurationUpDown.Value = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.MessageAlertDurationUpDown.ValueChanged += new System.EventHandler(this.MessageAlertDurationUpDown_ValueChanged);
            // 
            // toolStripMessageBtns
            // 
            this.toolStripMessageBtns.AutoSize = false;
            this.toolStripMessageBtns.CanOverflow = false;
            this.toolStripMessageBtns.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripMessageBtns.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMessageBtns.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Message_Scroll,
            this.Message_Flash,
            this.Message_Transparent,
            this.Message_Align,
            this.Message_VAlign,
            this.Message_ClearHistory});
            this.toolStripMessageBtns.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripMessageBtns.Location = new System.Drawing.Point(0, -1);
            this.toolStripMessageBtns.Name = "toolStripMessageBtns";
            this.toolStripMessageBtns.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripMessageBtns.Size = new System.Drawing.Size(151, 25);
            this.toolStripMessageBtns.TabIndex = 0;
            // 
            // Message_Scroll
            // 
            this.Message_Scroll.CheckOnClick = true;
            this.Message_Scroll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Message_Scroll.Image = ((System.Drawing.Image)(resources.GetObject("Message_Scroll.Image")));
            this.Message_Scroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Message_Scroll.Name = "Message_Scroll";
            this.Message_Scroll.Size = new System.Drawing.Size(23, 22);
            this.Message_Scroll.Tag = "";
            this.Message_Scroll.ToolTipText = "Scroll";
            this.Message_Scroll.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // Message_Flash
            // 
            this.Message_Flash.CheckOnClick = true;
            this.Message_Flash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Message_Flash.Image = ((System.Drawing.Image)(resources.GetObject("Message_Flash.Image")));
            this.Message_Flash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Message_Flash.Name = "Message_Flash";
            this.Message_Flash.Size = new System.Drawing.Size(23, 22);
            this.Message_Flash.Tag = "";
            this.Message_Flash.ToolTipText = "Flash";
            this.Message_Flash.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // Message_Transparent
            // 
            this.Message_Transparent.CheckOnClick = true;
            this.Message_Transparent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Message_Transparent.Image = ((System.Drawing.Image)(resources.GetObject("Message_Transparent.Image")));
            this.Message_Transparent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Message_Transparent.Name = "Message_Transparent";
            this.Message_Transparent.Size = new System.Drawing.Size(23, 22);
            this.Message_Transparent.ToolTipText = "Transparent";
            this.Message_Transparent.Click += new System.EventHandler(this.ScrollFlashOption_Click);
            // 
            // Message_Align
            // 
            this.Message_Align.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Message_Align.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Message_AlignLeft,
            this.Message_AlignCentre,
            this.Message_AlignRight});
            this.Message_Align.Image = global::Veldatra.Properties.Resources.Centre;
            this.Message_Align.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Message_Align.Name = "Message_Align";
            this.Message_Align.Size = new System.Drawing.Size(29, 22);
            this.Message_Align.Tag = "2";
            this.Message_Align.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Message_Align_DropDownItemClicked);
            // 
            // Message_AlignLeft
            // 
            this.Message_AlignLeft.Image = global::Veldatra.Properties.Resources.Left;
            this.Message_AlignLeft.Name = "Message_AlignLeft";
            this.Message_AlignLeft.Size = new System.Drawing.Size(140, 22);
            this.Message_AlignLeft.Tag = "1";
            this.Message_AlignLeft.Text = "Align Left";
            // 
            // Message_AlignCentre
            // 
            this.Message_AlignCentre.Image = global::Veldatra.Properties.Resources.Centre;
            this.Message_AlignCentre.Name = "Message_AlignCentre";
            this.Message_AlignCentre.Size = new System.Drawing.Size(140, 22);
            this.Message_AlignCentre.Tag = "2";
            this.Message_AlignCentre.Text = "Align Centre";
            // 
            // Message_AlignRight
            // 
            this.Message_AlignRight.Image = global::Veldatra.Properties.Resources.Right;
            this.Message_AlignRight.Name = "Message_AlignRight";
            this.Message_AlignRight.Size = new System.Drawing.Size(140, 22);
            this.Message_AlignRight.Tag = "3";
            this.Message_AlignRight.Text = "Align Right";
            // 
            // Message_VAlign
            // 
            this.Message_VAlign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Message_VAlign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Message_VAlignTop,
            this.Message_VAlignOffTop,
            this.Message_VAlignCentre,
            this.Message_VAlignOffBottom,
            this.Message_VAlignBottom});
            this.Message_VAlign.Image = global::Veldatra.Properties.Resources.VerticalBottom;
            this.Message_VAlign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Message_VAlign.Name = "Message_VAlign";
            this.Message_VAlign.Size = new System.Drawing.Size(29, 22);
            this.Message_VAlign.Tag = "2";
            this.Message_VAlign.Text = "Align Bottom";
            this.Message_VAlign.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Message_VAlign_DropDownItemClicked);
            // 
            // Message_VAlignTop
            // 
            this.Message_VAlignTop.Image = global::Veldatra.Properties.Resources.VerticalTop;
            this.Message_VAlignTop.Name = "Message_VAlignTop";
            this.Message_VAlignTop.Size = new System.Drawing.Size(165, 22);
            this.Message_VAlignTop.Tag = "0";
            this.Message_VAlignTop.Text = "Align Top";
            // 
            // Message_VAlignOffTop
            // 
            this.Message_VAlignOffTop.Image = global::Veldatra.Properties.Resources.VerticalOffTop;
            this.Message_VAlignOffTop.Name = "Message_VAlignOffTop";
            this.Message_VAlignOffTop.Size = new System.Drawing.Size(165, 22);
            this.Message_VAlignOffTop.Tag = "3";
            this.Message_VAlignOffTop.Text = "Align Off Top";
            // 
            // Message_VAlignCentre
            // 
            this.Message_VAlignCentre.Image = global::Veldatra.Properties.Resources.VerticalCentre;
            this.Message_VAlignCentre.Name = "Message_VAlignCentre";
            this.Message_VAlignCentre.Size = new System.Drawing.Size(165, 22);
            this.Message_VAlignCentre.Tag = "1";
            this.Message_VAlignCentre.Text = "Align Centre";
            // 
            // Message_VAlignOffBottom
            // 
            this.Message_VAlignOffBottom.Image = global::Veldatra.Properties.Resources.VerticalOffBottom;
            this.Message_VAlignOffBottom.Name = "Message_VAlignOffBottom";
            this.Message_VAlignOffBottom.Size = new System.Drawing.Size(165, 22);
            this.Message_VAlignOffBottom.Tag = "4";
            this.Message_VAlignOffBottom.Text = "Align Off Bottom";
            // 
            // Message_VAlignBottom
            // 
            this.Message_VAlignBottom.Image = global::Veldatra.Properties.Resources.VerticalBottom;
            this.Message_VAlignBottom.Name = "Message_VAlignBottom";
            this.Message_VAlignBottom.Size = new System.Drawing.Size(165, 22);
            this.Message_VAlignBottom.Tag = "2";
            this.Message_VAlignBottom.Text = "Align Bottom";
            // 
            // Message_ClearHistory
            // 
            this.Message_ClearHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Message_ClearHistory.Image = ((System.Drawing.Image)(resources.GetObject("Message_ClearHistory.Image")));
            this.Message_ClearHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Message_ClearHistory.Name = "Message_ClearHistory";
            this.Message_ClearHistory.Size = new System.Drawing.Size(23, 22);
            this.Message_ClearHistory.Click += new System.EventHandler(this.Message_ClearHistory_Click);
            // 
            // groupBoxFullScreenAlert
            // 
            this.groupBoxFullScreenAlert.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxFullScreenAlert.Controls.Add(this.btnFullScreenMessageStop);
            this.groupBoxFullScreenAlert.Controls.Add(this.panel8);
            this.groupBoxFullScreenAlert.Controls.Add(this.tbFullScreenAlert);
            this.groupBoxFullScreenAlert.Controls.Add(this.btnFullScreenMessageShow);
            this.groupBoxFullScreenAlert.Location = new System.Drawing.Point(11, 9);
            this.groupBoxFullScreenAlert.Name = "groupBoxFullScreenAlert";
            this.groupBoxFullScreenAlert.Size = new System.Drawing.Size(310, 82);
            this.groupBoxFullScreenAlert.TabIndex = 8;
            this.groupBoxFullScreenAlert.TabStop = false;
            this.groupBoxFullScreenAlert.Text = "Full Screen Message";
            // 
            // btnFullScreenMessageStop
            // 
            this.btnFullScreenMessageStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFullScreenMessageStop.BackgroundImage")));
            this.btnFullScreenMessageStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFullScreenMessageStop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFullScreenMessageStop.Location = new System.Drawing.Point(264, 17);
            this.btnFullScreenMessageStop.Name = "btnFullScreenMessageStop";
            this.btnFullScreenMessageStop.Size = new System.Drawing.Size(36, 24);
            this.btnFullScreenMessageStop.TabIndex = 17;
            this.btnFullScreenMessageStop.Click += new System.EventHandler(this.btnFullScreenMessageStop_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.toolStrip1);
            this.panel8.Location = new System.Drawing.Point(216, 47);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(53, 22);
            this.panel8.TabIndex = 12;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnFullScreenMessageUndoClear,
            this.toolStripBtnFullScreenMessageClear});
            this.toolStrip1.Location = new System.Drawing.Point(0, -1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(53, 24);
            this.toolStrip1.TabIndex = 6;
            // 
            // toolStripBtnFullScreenMessageUndoClear
            // 
            this.toolStripBtnFullScreenMessageUndoClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnFullScreenMessageUndoClear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnFullScreenMessageUndoClear.Image")));
            this.toolStripBtnFullScreenMessageUndoClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnFullScreenMessageUndoClear.Name = "toolStripBtnFullScreenMessageUndoClear";
            this.toolStripBtnFullScreenMessageUndoClear.Size = new System.Drawing.Size(23, 21);
            this.toolStripBtnFullScreenMessageUndoClear.Tag = "";
            this.toolStripBtnFullScreenMessageUndoClear.ToolTipText = "Undo clear";
            this.toolStripBtnFullScreenMessageUndoClear.Click += new System.EventHandler(this.toolStripBtnFullScreenMessageUndoClear_Click);
            // 
            // toolStripBtnFullScreenMessageClear
            // 
            this.toolStripBtnFullScreenMessageClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnFullScreenMessageClear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnFullScreenMessageClear.Image")));
            this.toolStripBtnFullScreenMessageClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnFullScreenMessageClear.Name = "toolStripBtnFullScreenMessageClear";
            this.toolStripBtnFullScreenMessageClear.Size = new System.Drawing.Size(23, 21);
            this.toolStripBtnFullScreenMessageClear.ToolTipText = "Clear";
            this.toolStripBtnFullScreenMessageClear.Click += new System.EventHandler(this.toolStripBtnFullScreenMessageClear_Click);
            // 
            // tbFullScreenAlert
            // 
            this.tbFullScreenAlert.Location = new System.Drawing.Point(10, 17);
            this.tbFullScreenAlert.Multiline = true;
            this.tbFullScreenAlert.Name = "tbFullScreenAlert";
            this.tbFullScreenAlert.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbFullScreenAlert.Size = new System.Drawing.Size(203, MinListVisibleWidth);
            this.tbFullScreenAlert.TabIndex = 10;
            this.tbFullScreenAlert.Enter += new System.EventHandler(this.tbLiveMessage_Enter);
            // 
            // btnFullScreenMessageShow
            // 
            this.btnFullScreenMessageShow.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFullScreenMessageShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFullScreenMessageShow.Location = new System.Drawing.Point(218, 17);
            this.btnFullScreenMessageShow.Name = "btnFullScreenMessageShow";
            this.btnFullScreenMessageShow.Size = new System.Drawing.Size(44, 24);
            this.btnFullScreenMessageShow.TabIndex = 7;
            this.btnFullScreenMessageShow.Text = "Live";
            this.btnFullScreenMessageShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFullScreenMessageShow.Click += new System.EventHandler(this.FullScreenMessageShow_Click);
            // 
            // tabOutputRotate
            // 
            this.tabOutputRotate.AutoScroll = true;
            this.tabOutputRotate.BackColor = System.Drawing.SystemColors.Control;
            this.tabOutputRotate.Controls.Add(this.groupBoxRotate);
            this.tabOutputRotate.Location = new System.Drawing.Point(4, 22);
            this.tabOutputRotate.Name = "tabOutputRotate";
            this.tabOutputRotate.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutputRotate.Size = new System.Drawing.Size(355, 368);
            this.tabOutputRotate.TabIndex = 10;
            this.tabOutputRotate.Tag = "R";
            this.tabOutputRotate.Text = "Rotate";
            // 
            // groupBoxRotate
            // 
            this.groupBoxRotate.Controls.Add(this.listViewRotateItemsList);
            this.groupBoxRotate.Controls.Add(this.labelRotateSelectItemInstructions);
            this.groupBoxRotate.Controls.Add(this.buttonRotateJumpToNonRotate);
            this.groupBoxRotate.Controls.Add(this.radioButtonRotateAutoGroupRepeat);
            this.groupBoxRotate.Controls.Add(this.radioButtonRotateAutoGroup);
            this.groupBoxRotate.Controls.Add(this.radioButtonRotateAutoOne);
            this.groupBoxRotate.Controls.Add(this.radioButtonRotateAutoOneRepeat);
            this.groupBoxRotate.Controls.Add(this.checkBoxRotateEnableAutoRotate);
            this.groupBoxRotate.Controls.Add(this.radioButtonRotateAutoOneRepeatSlideShow);
            this.groupBoxRotate.Location = new System.Drawing.Point(11, 9);
            this.groupBoxRotate.Name = "groupBoxRotate";
            this.groupBoxRotate.Size = new System.Drawing.Size(310, 251);
            this.groupBoxRotate.TabIndex = 0;
            this.groupBoxRotate.TabStop = false;
            this.groupBoxRotate.Text = "Items With Timings";
            // 
            // listViewRotateItemsList
            // 
            this.listViewRotateItemsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderRotateItemsListScheduleTitle,
            this.columnHeaderRotateItemsListScheduleIndex});
            this.listViewRotateItemsList.FullRowSelect = true;
            this.listViewRotateItemsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewRotateItemsList.HideSelection = false;
            this.listViewRotateItemsList.Location = new System.Drawing.Point(204, 77);
            this.listViewRotateItemsList.MultiSelect = false;
            this.listViewRotateItemsList.Name = "listViewRotateItemsList";
            this.listViewRotateItemsList.ShowGroups = false;
            this.listViewRotateItemsList.ShowItemToolTips = true;
            this.listViewRotateItemsList.Size = new System.Drawing.Size(96, 134);
            this.listViewRotateItemsList.TabIndex = 1;
            this.listViewRotateItemsList.UseCompatibleStateImageBehavior = false;
            this.listViewRotateItemsList.View = System.Windows.Forms.View.Details;
            this.listViewRotateItemsList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewRotateItemsList_MouseDoubleClick);
            // 
            // columnHeaderRotateItemsListScheduleTitle
            // 
            this.columnHeaderRotateItemsListScheduleTitle.Width = 92;
            // 
            // columnHeaderRotateItemsListScheduleIndex
            // 
            this.columnHeaderRotateItemsListScheduleIndex.Width = 0;
            // 
            // labelRotateSelectItemInstructions
            // 
            this.labelRotateSelectItemInstructions.Location = new System.Drawing.Point(11, 214);
            this.labelRotateSelectItemInstructions.Name = "labelRotateSelectItemInstructions";
            this.labelRotateSelectItemInstructions.Size = new System.Drawing.Size(288, 29);
            this.labelRotateSelectItemInstructions.TabIndex = 64;
            this.labelRotateSelectItemInstructions.Text = "Message";
            this.labelRotateSelectItemInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonRotateJumpToNonRotate
            // 
            this.buttonRotateJumpToNonRotate.Location = new System.Drawing.Point(9, 22);
            this.buttonRotateJumpToNonRotate.Name = "buttonRotateJumpToNonRotate";
            this.buttonRotateJumpToNonRotate.Size = new System.Drawing.Size(81, 24);
            this.buttonRotateJumpToNonRotate.TabIndex = 10;
            this.buttonRotateJumpToNonRotate.Text = "Skip Group";
            this.buttonRotateJumpToNonRotate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRotateJumpToNonRotate.Click += new System.EventHandler(this.buttonRotateJumpToNonRotate_Click);
            // 
            // radioButtonRotateAutoGroupRepeat
            // 
            this.radioButtonRotateAutoGroupRepeat.Location = new System.Drawing.Point(11, 186);
            this.radioButtonRotateAutoGroupRepeat.Name = "radioButtonRotateAutoGroupRepeat";
            this.radioButtonRotateAutoGroupRepeat.Size = new System.Drawing.Size(186, 24);
            this.radioButtonRotateAutoGroupRepeat.TabIndex = 7;
            this.radioButtonRotateAutoGroupRepeat.Tag = "4";
            this.radioButtonRotateAutoGroupRepeat.Text = "Grouped Items - Repeat";
            this.radioButtonRotateAutoGroupRepeat.UseVisualStyleBackColor = true;
            this.radioButtonRotateAutoGroupRepeat.CheckedChanged += new System.EventHandler(this.radioButtonRotate_CheckedChanged);
            // 
            // radioButtonRotateAutoGroup
            // 
            this.radioButtonRotateAutoGroup.Location = new System.Drawing.Point(11, 159);
            this.radioButtonRotateAutoGroup.Name = "radioButtonRotateAutoGroup";
            this.radioButtonRotateAutoGroup.Size = new System.Drawing.Size(186, 24);
            this.radioButtonRotateAutoGroup.TabIndex = 6;
            this.radioButtonRotateAutoGroup.Tag = "3";
            this.radioButtonRotateAutoGroup.Text = "Grouped Items";
            this.radioButtonRotateAutoGroup.UseVisualStyleBackColor = true;
            this.radioButtonRotateAutoGroup.CheckedChanged += new System.EventHandler(this.radioButtonRotate_CheckedChanged);
            // 
            // radioButtonRotateAutoOne
            // 
            this.radioButtonRotateAutoOne.Checked = true;
            this.radioButtonRotateAutoOne.Location = new System.Drawing.Point(11, 78);
            this.radioButtonRotateAutoOne.Name = "radioButtonRotateAutoOne";
            this.radioButtonRotateAutoOne.Size = new System.Drawing.Size(186, 24);
            this.radioButtonRotateAutoOne.TabIndex = 4;
            this.radioButtonRotateAutoOne.TabStop = true;
            this.radioButtonRotateAutoOne.Tag = "0";
            this.radioButtonRotateAutoOne.Text = "One Item";
            this.radioButtonRotateAutoOne.UseVisualStyleBackColor = true;
            this.radioButtonRotateAutoOne.CheckedChanged += new System.EventHandler(this.radioButtonRotate_CheckedChanged);
            // 
            // radioButtonRotateAutoOneRepeat
            // 
            this.radioButtonRotateAutoOneRepeat.Location = new System.Drawing.Point(11, 105);
            this.radioButtonRotateAutoOneRepeat.Name = "radioButtonRotateAutoOneRepeat";
            this.radioButtonRotateAutoOneRepeat.Size = new System.Drawing.Size(186, 24);
            this.radioButtonRotateAutoOneRepeat.TabIndex = 5;
            this.radioButtonRotateAutoOneRepeat.Tag = "1";
            this.radioButtonRotateAutoOneRepeat.Text = "One Item - Repeat";
            this.radioButtonRotateAutoOneRepeat.UseVisualStyleBackColor = true;
            this.radioButtonRotateAutoOneRepeat.CheckedChanged += new System.EventHandler(this.radioButtonRotate_CheckedChanged);
            // 
            // checkBoxRotateEnableAutoRotate
            // 
            this.checkBoxRotateEnableAutoRotate.AutoSize = true;
            this.checkBoxRotateEnableAutoRotate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.checkBoxRotateEnableAutoRotate.Location = new System.Drawing.Point(12, 54);
            this.checkBoxRotateEnableAutoRotate.Name = "checkBoxRotateEnableAutoRotate";
            this.checkBoxRotateEnableAutoRotate.Size = new System.Drawing.Size(138, 17);
            this.checkBoxRotateEnableAutoRotate.TabIndex = 0;
            this.checkBoxRotateEnableAutoRotate.Text = "Enable Auto Rotate For:";
            this.checkBoxRotateEnableAutoRotate.UseVisualStyleBackColor = true;
            this.checkBoxRotateEnableAutoRotate.CheckedChanged += new System.EventHandler(this.checkBoxRotateEnableAutoRotate_CheckedChanged);
            // 
            // radioButtonRotateAutoOneRepeatSlideShow
            // 
            this.radioButtonRotateAutoOneRepeatSlideShow.Location = new System.Drawing.Point(11, 132);
            this.radioButtonRotateAutoOneRepeatSlideShow.Name = "radioButtonRotateAutoOneRepeatSlideShow";
            this.radioButtonRotateAutoOneRepeatSlideShow.Size = new System.Drawing.Size(186, 24);
            this.radioButtonRotateAutoOneRepeatSlideShow.TabIndex = 11;
            this.radioButtonRotateAutoOneRepeatSlideShow.Tag = "2";
            this.radioButtonRotateAutoOneRepeatSlideShow.Text = "One Item - Repeat Slideshow";
            this.radioButtonRotateAutoOneRepeatSlideShow.UseVisualStyleBackColor = true;
            this.radioButtonRotateAutoOneRepeatSlideShow.CheckedChanged += new System.EventHandler(this.radioButtonRotate_CheckedChanged);
            // 
            // tabPreviewDataPanel
            // 
            this.tabPreviewDataPanel.AutoScroll = true;
            this.tabPreviewDataPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tabPreviewDataPanel.Controls.Add(this.Def_PanelGroupBox);
            this.tabPreviewDataPanel.Controls.Add(this.groupBoxDisplayReference);
            this.tabPreviewDataPanel.Location = new System.Drawing.Point(4, 22);
            this.tabPreviewDataPanel.Name = "tabPreviewDataPanel";
            this.tabPreviewDataPanel.Size = new System.Drawing.Size(355, 368);
            this.tabPreviewDataPanel.TabIndex = 6;
            this.tabPreviewDataPanel.Tag = "D";
            this.tabPreviewDataPanel.Text = "Data Panel";
            // 
            // Def_PanelGroupBox
            // 
            this.Def_PanelGroupBox.Controls.Add(this.checkBoxDataPanelOffPrefix);
            this.Def_PanelGroupBox.Controls.Add(this.textBoxDataPanelOffPrefix);
            this.Def_PanelGroupBox.Controls.Add(this.checkBoxLicAdminEnforceDisplay);
            this.Def_PanelGroupBox.Controls.Add(this.panel21);
            this.Def_PanelGroupBox.Controls.Add(this.Def_PanelHeight);
            this.Def_PanelGroupBox.Controls.Add(this.panelDef5);
            this.Def_PanelGroupBox.Controls.Add(this.panelDef6);
            this.Def_PanelGroupBox.Controls.Add(this.Def_PanelLabelHeight);
            this.Def_PanelGroupBox.Location = new System.Drawing.Point(11, 9);
            this.Def_PanelGroupBox.Name = "Def_PanelGroupBox";
            this.Def_PanelGroupBox.Size = new System.Drawing.Size(310, 204);
            this.Def_PanelGroupBox.TabIndex = 3;
            this.Def_PanelGroupBox.TabStop = false;
            this.Def_PanelGroupBox.Text = "Data Panel Settings";
            // 
            // checkBoxDataPanelOffPrefix
            // 
            this.checkBoxDataPanelOffPrefix.Location = new System.Drawing.Point(8, 147);
            this.checkBoxDataPanelOffPrefix.Name = "checkBoxDataPanelOffPrefix";
            this.checkBoxDataPanelOffPrefix.Size = new System.Drawing.Size(296, 19);
            this.checkBoxDataPanelOffPrefix.TabIndex = 68;
            this.checkBoxDataPanelOffPrefix.Text = "Disable Display Panel With Prefix";
            this.checkBoxDataPanelOffPrefix.CheckedChanged += new System.EventHandler(this.checkBoxDataPanelOffPrefix_CheckedChanged);
            // 
            // textBoxDataPanelOffPrefix
            // 
            this.textBoxDataPanelOffPrefix.Location = new System.Drawing.Point(28, 168);
            this.textBoxDataPanelOffPrefix.Name = "textBoxDataPanelOffPrefix";
            this.textBoxDataPanelOffPrefix.Size = new System.Drawing.Size(80, 20);
            this.textBoxDataPanelOffPrefix.TabIndex = 15;
            this.textBoxDataPanelOffPrefix.TextChanged += new System.EventHandler(this.textBoxDataPanelOffPrefix_TextChanged);
            // 
            // checkBoxLicAdminEnforceDisplay
            // 
            this.checkBoxLicAdminEnforceDisplay.Location = new System.Drawing.Point(8, 111);
            this.checkBoxLicAdminEnforceDisplay.Name = "checkBoxLicAdminEnforceDisplay";
            this.checkBoxLicAdminEnforceDisplay.Size = new System.Drawing.Size(296, 32);
            this.checkBoxLicAdminEnforceDisplay.TabIndex = 13;
            this.checkBoxLicAdminEnforceDisplay.Text = "Enforce Display of Copyright on First Showing";
            this.checkBoxLicAdminEnforceDisplay.CheckedChanged += new System.EventHandler(this.checkBoxLicAdminEnforceDisplay_CheckedChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.toolStripDef7);
            this.panel21.Location = new System.Drawing.Point(6, 83);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(255, 22);
            this.panel21.TabIndex = 13;
            // 
            // toolStripDef7
            // 
            this.toolStripDef7.AutoSize = false;
            this.toolStripDef7.CanOverflow = false;
            this.toolStripDef7.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripDef7.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDef7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Def_PanelFontBold,
            this.Def_PanelFontItalics,
            this.Def_PanelFontUnderline,
            this.Def_PanelFontShadow,
            this.Def_PanelFontOutline,
            this.toolStripSeparator26,
            this.Def_PanelFontList});
            this.toolStripDef7.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripDef7.Location = new System.Drawing.Point(0, -1);
            this.toolStripDef7.Name = "toolStripDef7";
            this.toolStripDef7.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripDef7.Size = new System.Drawing.Size(255, 25);
            this.toolStripDef7.TabIndex = 0;
            // 
            // Def_PanelFontBold
            // 
            this.Def_PanelFontBold.CheckOnClick = true;
            this.Def_PanelFontBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelFontBold.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelFontBold.Image")));
            this.Def_PanelFontBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelFontBold.Name = "Def_PanelFontBold";
            this.Def_PanelFontBold.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelFontBold.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelFontItalics
            // 
            this.Def_PanelFontItalics.CheckOnClick = true;
            this.Def_PanelFontItalics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelFontItalics.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelFontItalics.Image")));
            this.Def_PanelFontItalics.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelFontItalics.Name = "Def_PanelFontItalics";
            this.Def_PanelFontItalics.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelFontItalics.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelFontUnderline
            // 
            this.Def_PanelFontUnderline.CheckOnClick = true;
            this.Def_PanelFontUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelFontUnderline.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelFontUnderline.Image")));
            this.Def_PanelFontUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelFontUnderline.Name = "Def_PanelFontUnderline";
            this.Def_PanelFontUnderline.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelFontUnderline.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelFontShadow
            // 
            this.Def_PanelFontShadow.CheckOnClick = true;
            this.Def_PanelFontShadow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelFontShadow.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelFontShadow.Image")));
            this.Def_PanelFontShadow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Def_PanelFontShadow.Name = "Def_PanelFontShadow";
            this.Def_PanelFontShadow.Size = new System.Drawing.Size(23, 22);
            this.Def_PanelFontShadow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Def_PanelItems_MouseUp);
            // 
            // Def_PanelFontOutline
            // 
            this.Def_PanelFontOutline.CheckOnClick = true;
            this.Def_PanelFontOutline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Def_PanelFontOutline.Image = ((System.Drawing.Image)(resources.GetObject("Def_PanelFontOutline.Image")));
        }
}
}
