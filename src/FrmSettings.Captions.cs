/*
 * Fills in the visible captions and tooltips of the settings form. For each control it looks up a
 * string through CommonMethods.GetuiUserDefault, using a key from ui, and assigns it to the
 * control's Text, to its ToolTipText, or to the shared toolTip1 through SetToolTip. Apart from one
 * PopulateReferenceComboBox call, the method only writes display text and four SidebarItems
 * entries. It never reads any control back. The three lyrics-monitor tabs (LM1, LM2, LM3) and the
 * three clock groups are each captioned from one shared set of keys, so every copy shows the same
 * words for the same key. No assignment reads a value that another one wrote.
 */
using System.Windows.Forms;
using System.Timers;
using System.Net.NetworkInformation;
using System.Net.Sockets;
namespace Veldatra
{
    public partial class FrmSettings : Form
    {
        /// <summary>
        /// Runs one long pass of caption writes. Every control and component field named here must
        /// already be non-null, so the method can only run after the form's controls have been
        /// constructed. Like any Windows Forms text change, it belongs on the UI thread. Calling it
        /// again rewrites the same text, because each line overwrites rather than appends. There is
        /// no caching, so a key used by several controls is looked up once for each of them.
        /// </summary>
        private void Settings_Loadui()
        {
            // Sets the form's own Text, which Windows Forms shows in the title bar. It is the only
            // assignment made through this rather than through a child control or component.
            this.Text = CommonMethods.GetuiUserDefault(ui.Options_FormTitleText);
            // A TabPage shows its Text as the tab header. This line and the other tabPage lines
            // below rename the headers only, not anything placed inside the pages.
            tabPageMainWindow.Text = CommonMethods.GetuiUserDefault(ui.Options_tabPageMainWindow);
            // Group boxes and labels with designer-numbered names keep those names here. The key
            // on each line is the only link between a control and the words it shows, so renaming
            // either side means editing this line too.
            groupBox24.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox24);
            checkBoxShowMessageCode.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxShowMessageCode);
            groupBoxDatabaseQuickSelect.Text = CommonMethods.GetuiUserDefault(ui.Options_DatabaseQuickSelect);
            // The slide-show group and its four labels use keys with the FrmEditSlideShow prefix
            // rather than the Options prefix. Changing those key entries changes these captions as
            // well as anything else that reads the same keys.
            groupBoxSlideShow.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_HeadingDefault);
            labelSlideShowDisplayOrder.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_DisplayOrder);
            labelSlideShowSlideTransition.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_SlideTransition);
            labelSlideShowRotateGap.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_RotateGap);
            labelSlideShowMaxImages.Text = CommonMethods.GetuiUserDefault(ui.FrmEditSlideShow_MaxImages);
            // The text-region group and its three colour buttons only get their words here. Their
            // colour properties are not touched by this method.
            groupBox7.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox7);
            btnTextRegionSlideBackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnTextRegionSlideBackColour);
            btnTextRegionSlideTextColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnTextRegionSlideTextColour);
            btnTextRegionChangeColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnTextRegionChangeColour);
            label37.Text = CommonMethods.GetuiUserDefault(ui.Options_label37);
            // TextRegionUseColour takes its caption from a key of the same name, which is the
            // pattern most lines follow when a control has a descriptive name.
            TextRegionUseColour.Text = CommonMethods.GetuiUserDefault(ui.Options_TextRegionUseColour);
            cbPreviewShowNotations.Text = CommonMethods.GetuiUserDefault(ui.Options_cbPreviewShowNotations);
            cbLineBetweenScreens.Text = CommonMethods.GetuiUserDefault(ui.Options_cbLineBetweenScreens);
            groupBox6.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox6);
            checkBoxMediaTab.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxMediaTab);
            // groupBox1 and its three labels follow the same numbered-name pattern. Each label's
            // key carries its own number, so label4, label2 and label1 take the Options_label4,
            // Options_label2 and Options_label1 keys.
            groupBox1.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox1);
            label4.Text = CommonMethods.GetuiUserDefault(ui.Options_label4);
            label2.Text = CommonMethods.GetuiUserDefault(ui.Options_label2);
            label1.Text = CommonMethods.GetuiUserDefault(ui.Options_label1);
            // The captions now turn to the tab page keyed Options_tabPageShow and the groups that
            // follow it. This grouping of lines is only for reading, since no line depends on an
            // earlier one.
            tabPageShow.Text = CommonMethods.GetuiUserDefault(ui.Options_tabPageShow);
            groupBox5.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox5);
            cbDisableScreenSaver.Text = CommonMethods.GetuiUserDefault(ui.Options_cbDisableScreenSaver);
            cbAdvanceNextItem.Text = CommonMethods.GetuiUserDefault(ui.Options_cbAdvanceNextItem);
            checkBoxShowCapoWithNotations.Text = CommonMethods.GetuiUserDefault(ui.Options_ShowCapoWithNotations);
            checkBoxMediaNoPanel.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxMediaNoPanel);
            labelCalibratePowerpointDisplaySize.Text = CommonMethods.GetuiUserDefault(ui.Options_labelCalibratePowerpointDisplaySize);
            groupBox3.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox3);
            cbGapItemUseFade.Text = CommonMethods.GetuiUserDefault(ui.Options_cbGapItemUseFade);
            // The gap-item radio buttons are written in the order 1, 0, 2. Each line stands alone,
            // so the order has no effect on what the buttons show.
            rbGapItemOption1.Text = CommonMethods.GetuiUserDefault(ui.Options_rbGapItemOption1);
            rbGapItemOption0.Text = CommonMethods.GetuiUserDefault(ui.Options_rbGapItemOption0);
            rbGapItemOption2.Text = CommonMethods.GetuiUserDefault(ui.Options_rbGapItemOption2);
            groupBox2.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox2);
            label51.Text = CommonMethods.GetuiUserDefault(ui.Options_label51);
            // The three video alignment choices get Text here. Video_VAlign itself gets only
            // tooltip text, which is set further down among the ToolTipText lines.
            Video_VAlignTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Video_VAlignTop);
            Video_VAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Video_VAlignCentre);
            Video_VAlignBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Video_VAlignBottom);
            label14.Text = CommonMethods.GetuiUserDefault(ui.Options_label14);
            groupBox4.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox4);
            label54.Text = CommonMethods.GetuiUserDefault(ui.Options_label54);
            // The word-wrap, header-space, grouping, line-between-regions, largest-font and
            // overflow checkboxes each take the key that matches their own name. The one exception
            // is cbUseLargestFont, whose key ends in FontSize.
            cbWordWrapLeftAlignIndent.Text = CommonMethods.GetuiUserDefault(ui.Options_cbWordWrapLeftAlignIndent);
            cbUseHeaderSpaceWhenBlank.Text = CommonMethods.GetuiUserDefault(ui.Options_cbUseHeaderSpaceWhenBlank);
            cbGroupRegion2ExtraLinesTogether.Text = CommonMethods.GetuiUserDefault(ui.Options_cbGroupRegion2ExtraLinesTogether);
            cbLineBetweenRegions.Text = CommonMethods.GetuiUserDefault(ui.Options_cbLineBetweenRegions);
            cbUseLargestFont.Text = CommonMethods.GetuiUserDefault(ui.Options_cbUseLargestFontSize);
            cbAutoTextOverflow.Text = CommonMethods.GetuiUserDefault(ui.Options_cbAutoTextOverflow);
            // The monitors tab header and the live-camera controls follow. tabPageLiveCam is given
            // its header after the controls that sit near it in this list, which is harmless
            // because the assignments are independent.
            tabPageMonitors.Text = CommonMethods.GetuiUserDefault(ui.Options_tabPageMonitors);
            label57.Text = CommonMethods.GetuiUserDefault(ui.Options_label57);
            groupBox23.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox23);
            checkBoxLiveCamNoPanel.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxLiveCamNoPanel);
            label53.Text = CommonMethods.GetuiUserDefault(ui.Options_label53);
            label5.Text = CommonMethods.GetuiUserDefault(ui.Options_label5);
            label7.Text = CommonMethods.GetuiUserDefault(ui.Options_label7);
            cbMute.Text = CommonMethods.GetuiUserDefault(ui.Options_cbMute);
            label52.Text = CommonMethods.GetuiUserDefault(ui.Options_label52);
            tabPageLiveCam.Text = CommonMethods.GetuiUserDefault(ui.Options_tabPageLiveCam);
            // The shadow and outline group captions its two colour buttons and two labels. The
            // same two keys, Options_ShadowDepth and Options_OutlineWidth, are used again near the
            // end for the subtitle numeric boxes' tooltips.
            groupBoxShadowOutlineSettings.Text = CommonMethods.GetuiUserDefault(ui.Options_ShadowOutlineSettings);
            btnShadowColour.Text = CommonMethods.GetuiUserDefault(ui.Options_ShadowColour);
            btnOutlineColour.Text = CommonMethods.GetuiUserDefault(ui.Options_OutlineColour);
            labelShadowDepth.Text = CommonMethods.GetuiUserDefault(ui.Options_ShadowDepth);
            labelOutlineWidth.Text = CommonMethods.GetuiUserDefault(ui.Options_OutlineWidth);
            // Four monitor sub-tabs are captioned: tabPageMonitorsLS with a location key and the
            // LM1 to LM3 pages with one key each. These are the only lines that give the three
            // lyrics-monitor pages different text, because the controls inside them all share
            // keys.
            tabPageMonitorsLS.Text = CommonMethods.GetuiUserDefault(ui.Options_LocationLS);
            tabPageMonitorsLM1.Text = CommonMethods.GetuiUserDefault(ui.Options_MonitorsLM1);
            tabPageMonitorsLM2.Text = CommonMethods.GetuiUserDefault(ui.Options_MonitorsLM2);
            tabPageMonitorsLM3.Text = CommonMethods.GetuiUserDefault(ui.Options_MonitorsLM3);
            // Start of the LM1 block. The LM2 and LM3 blocks repeat it line for line with the same
            // keys. A control added to one monitor tab needs a matching line in all three blocks,
            // or the others keep whatever text they had before this method ran.
            LM1_Location.Text = CommonMethods.GetuiUserDefault(ui.Options_LocationLM);
            LM1_GroupBoxGrid.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBoxGridMode);
            LM1_Custom.Text = CommonMethods.GetuiUserDefault(ui.Options_optLM);
            // LM1_Layout, LM1_Notation and LM1_MainFont take keys named Options_label6,
            // Options_label9 and Options_label49. Because key names need not match control names,
            // search by key rather than by control name when tracing where a caption comes from.
            LM1_Layout.Text = CommonMethods.GetuiUserDefault(ui.Options_label6);
            // The eight sidebar placements, from Left to RightBottom, each have their own key.
            // Those keys are shared by all three monitor blocks.
            LM1_Sidebar_Left.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Left);
            LM1_Sidebar_Top.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Top);
            LM1_Sidebar_Bottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Bottom);
            LM1_Sidebar_Right.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Right);
            LM1_Sidebar_LeftRight.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_LeftRight);
            LM1_Sidebar_TopBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_TopBottom);
            LM1_Sidebar_LeftBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_LeftBottom);
            LM1_Sidebar_RightBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_RightBottom);
            // The three verse-split choices and, below, the three capo choices are captioned one
            // key per option. The same six keys appear again in the LM2 and LM3 blocks.
            LM1_VerseSplitStyle_SameAsLive.Text = CommonMethods.GetuiUserDefault(ui.Options_LMVerseSplitStyle_SameAsLive);
            LM1_VerseSplitStyle_OneVerse.Text = CommonMethods.GetuiUserDefault(ui.Options_LMVerseSplitStyle_OneVerse);
            LM1_VerseSplitStyle_CompleteItem.Text = CommonMethods.GetuiUserDefault(ui.Options_LMVerseSplitStyle_CompleteItem);
            LM1_CapoOption_CapoZero.Text = CommonMethods.GetuiUserDefault(ui.Options_LMCapoOption_CapoZero);
            LM1_CapoOption_AsServer.Text = CommonMethods.GetuiUserDefault(ui.Options_LMCapoOption_AsServer);
            LM1_CapoOption_AsSong.Text = CommonMethods.GetuiUserDefault(ui.Options_LMCapoOption_AsSong);
            // Both highlight buttons receive the identical caption from
            // Options_btnLMHighlightColour, so on screen only the tooltips set just after tell
            // them apart.
            LM1_btnHighlight1Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour);
            LM1_btnHighlight2Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour);
            // The tooltip joins two lookups with " - ". If the highlight key returned H and
            // Options_Region1 returned R1, the tooltip reads "H - R1", and the next line gives "H
            // - R2" to the second button. C# concatenation treats a null operand as empty, so a
            // null lookup would produce " - R1" rather than throw.
            toolTip1.SetToolTip(LM1_btnHighlight1Colour, CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour) + " - " + CommonMethods.GetuiUserDefault(ui.Options_Region1));
            toolTip1.SetToolTip(LM1_btnHighlight2Colour, CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour) + " - " + CommonMethods.GetuiUserDefault(ui.Options_Region2));
            // The background, region and notation colour buttons get their words here. The
            // Region1, Region2 and background keys are reused for the subtitle colour buttons a
            // little further on.
            LM1_btnBackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMBackColour);
            LM1_btnRegion1Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion1Colour);
            LM1_btnRegion2Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion2Colour);
            LM1_btnNotationsColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMNotationsColour);
            LM1_checkBoxUseLiveScreenBackground.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxUseLiveScreenBackground);
            // The four custom position labels share Options_Left, Options_Top, Options_Height and
            // Options_Width with the other two monitor blocks and with the Live_Custom labels
            // further down. Changing one of those keys renames all sixteen labels.
            LM1_CustomLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_Left);
            LM1_CustomTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Top);
            LM1_CustomHeight.Text = CommonMethods.GetuiUserDefault(ui.Options_Height);
            LM1_CustomWidth.Text = CommonMethods.GetuiUserDefault(ui.Options_Width);
            LM1_Notation.Text = CommonMethods.GetuiUserDefault(ui.Options_label9);
            // From here some members take ToolTipText instead of Text. ToolTipText is a property
            // the item carries itself, whereas members passed to toolTip1.SetToolTip get their
            // tooltip from that one shared ToolTip component. Which form a line uses depends on
            // the member's type, so a line copied to a different kind of member may need the other
            // form.
            LM1_ShowNotations.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_LMShowNotations);
            LM1_MaxSlidesPerVerseView.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_LMMaxSlidesPerVerseView);
            LM1_MainFont.Text = CommonMethods.GetuiUserDefault(ui.Options_label49);
            // LM1_Info takes the lyrics-monitor info key. The general monitor info button LM0_Info
            // uses a different key, Options_Monitor_Info_TTT, set near the end.
            LM1_Info.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_LyricsMonitor_Info_TTT);
            LM1_AlwaysDisplay.Text = CommonMethods.GetuiUserDefault(ui.Options_LM_DisplayAtAllTimes);
            // The up and down buttons beside the sidebar order list only carry tooltips, and they
            // use keys shared with every monitor block.
            LM1_Sidebar_Item_Up.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_MoveUp_TTT);
            LM1_Sidebar_Item_Down.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_MoveDown_TTT);
            LM1_SubtitleShadowColour.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_SubtitleShadowColour_TTT);
            LM1_SubtitleOutlineColour.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_SubtitleOutlineColour_TTT);
            // These four sidebar checkboxes use the same four keys that fill SidebarItems near the
            // end of the method, so the two sets match index for index: current item 0, worship
            // list 1, next item 2, messages 3. LM1_checkBoxChatHistory shows the Messages key.
            LM1_checkBoxCurrentItem.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_CurrentItem);
            LM1_checkBoxWorshipList.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_WorshipList);
            LM1_checkBoxNextItem.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_NextItem);
            LM1_checkBoxChatHistory.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Messages);
            // The subtitle drop-down button gets a tooltip, and its three menu items get Text for
            // bottom-up, centred and top-down.
            LM1_SubtitletoolStripDropDownButton.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripDropDownButton);
            LM1_SubtitletoolStripMenuItemBottomUp.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripMenuItemBottomUp);
            LM1_SubtitletoolStripMenuItemCentered.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripMenuItemCentered);
            LM1_SubtitletoolStripMenuItemTopDown.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripMenuItemTopDown);
            // The subtitle group's own checkboxes for vertical alignment and font size take keys
            // ending in labelVAlign and labelFontSize, even though the controls are named as
            // checkboxes.
            LM1_GroupBoxSubtitle.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlegroupBox);
            LM1_SubtitleCheckBoxVAlign.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelVAlign);
            LM1_SubtitleCheckBoxFontSize.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelFontSize);
            LM1_SidebarDisplayOrderLabel.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebarDisplayOrder);
            LM1_SidebarFontLabel.Text = CommonMethods.GetuiUserDefault(ui.Options_SidebarFontLM);
            // The subtitle colour buttons reuse the grid-mode keys Options_btnLMRegion1Colour,
            // Options_btnLMRegion2Colour and Options_btnLMBackColour, so within one monitor the
            // subtitle and grid colour buttons carry the same words.
            LM1_SubtitlebtnRegion1Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion1Colour);
            LM1_SubtitlebtnRegion2Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion2Colour);
            LM1_SubtitlebtnBackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMBackColour);
            // The select-mode group and its subtitle and grid choices are captioned here. The
            // font-name checkbox and the two per-region font labels follow.
            LM1_GroupBoxSelectMode.Text = CommonMethods.GetuiUserDefault(ui.Options_SelectMode);
            LM1_SelectModeSubtitle.Text = CommonMethods.GetuiUserDefault(ui.Options_SelectModeSubtitle);
            LM1_SelectModeGrid.Text = CommonMethods.GetuiUserDefault(ui.Options_SelectModeGrid);
            LM1_SubtitleCheckBoxFontName.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitleCheckBoxFontName);
            LM1_SubtitlelabelFontNameRegion1.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelFontNameRegion1);
            LM1_SubtitlelabelFontNameRegion2.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelFontNameRegion2);
            // The data-panel drop-down and its three choices take keys from the Main_ set rather
            // than Options_. Each choice gets the same string as both ToolTipText and Text, so its
            // tooltip repeats its caption.
            LM1_DataPanel.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_ShowDataPanel_TTT);
            LM1_DataPanel_AsLive.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM1_DataPanel_On.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM1_DataPanel_Off.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            LM1_DataPanel_AsLive.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM1_DataPanel_On.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM1_DataPanel_Off.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            // A separate data-panel drop-down for subtitle mode gets exactly the same seven
            // strings as the one above. The two read alike even though they are distinct members.
            LM1_DataPanelSubtitleMode.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_ShowDataPanel_TTT);
            LM1_DataPanelSubtitleMode_AsLive.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM1_DataPanelSubtitleMode_On.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM1_DataPanelSubtitleMode_Off.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            LM1_DataPanelSubtitleMode_AsLive.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM1_DataPanelSubtitleMode_On.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM1_DataPanelSubtitleMode_Off.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            // The monitor's clock choice has three options: none, 12-hour and 24-hour. The Clock1
            // to Clock3 groups further down reuse the same 12- and 24-hour keys.
            LM1_ClockDisplay_None.Text = CommonMethods.GetuiUserDefault(ui.Options_ClockNone);
            LM1_ClockDisplay_12Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock12Hour);
            LM1_ClockDisplay_24Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock24Hour);
            // Start of the LM2 block, a line-for-line copy of LM1 with only the control prefix
            // changed. Every key is the same, so an edit to one block's keys should be made in all
            // three.
            LM2_Location.Text = CommonMethods.GetuiUserDefault(ui.Options_LocationLM);
            LM2_GroupBoxGrid.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBoxGridMode);
            LM2_Custom.Text = CommonMethods.GetuiUserDefault(ui.Options_optLM);
            LM2_Layout.Text = CommonMethods.GetuiUserDefault(ui.Options_label6);
            LM2_Sidebar_Left.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Left);
            LM2_Sidebar_Top.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Top);
            LM2_Sidebar_Bottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Bottom);
            LM2_Sidebar_Right.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Right);
            LM2_Sidebar_LeftRight.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_LeftRight);
            LM2_Sidebar_TopBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_TopBottom);
            LM2_Sidebar_LeftBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_LeftBottom);
            LM2_Sidebar_RightBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_RightBottom);
            LM2_VerseSplitStyle_SameAsLive.Text = CommonMethods.GetuiUserDefault(ui.Options_LMVerseSplitStyle_SameAsLive);
            LM2_VerseSplitStyle_OneVerse.Text = CommonMethods.GetuiUserDefault(ui.Options_LMVerseSplitStyle_OneVerse);
            LM2_VerseSplitStyle_CompleteItem.Text = CommonMethods.GetuiUserDefault(ui.Options_LMVerseSplitStyle_CompleteItem);
            LM2_CapoOption_CapoZero.Text = CommonMethods.GetuiUserDefault(ui.Options_LMCapoOption_CapoZero);
            LM2_CapoOption_AsServer.Text = CommonMethods.GetuiUserDefault(ui.Options_LMCapoOption_AsServer);
            LM2_CapoOption_AsSong.Text = CommonMethods.GetuiUserDefault(ui.Options_LMCapoOption_AsSong);
            // Same pairing as in LM1: identical captions on the two highlight buttons, told apart
            // only by the " - " joined tooltips on the next two lines.
            LM2_btnHighlight1Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour);
            LM2_btnHighlight2Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour);
            toolTip1.SetToolTip(LM2_btnHighlight1Colour, CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour) + " - " + CommonMethods.GetuiUserDefault(ui.Options_Region1));
            toolTip1.SetToolTip(LM2_btnHighlight2Colour, CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour) + " - " + CommonMethods.GetuiUserDefault(ui.Options_Region2));
            LM2_btnBackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMBackColour);
            LM2_btnRegion1Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion1Colour);
            LM2_btnRegion2Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion2Colour);
            LM2_btnNotationsColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMNotationsColour);
            LM2_checkBoxUseLiveScreenBackground.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxUseLiveScreenBackground);
            // The LM2 custom position labels, part of the sixteen that share the four position
            // keys.
            LM2_CustomLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_Left);
            LM2_CustomTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Top);
            LM2_CustomHeight.Text = CommonMethods.GetuiUserDefault(ui.Options_Height);
            LM2_CustomWidth.Text = CommonMethods.GetuiUserDefault(ui.Options_Width);
            LM2_Notation.Text = CommonMethods.GetuiUserDefault(ui.Options_label9);
            LM2_ShowNotations.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_LMShowNotations);
            LM2_MaxSlidesPerVerseView.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_LMMaxSlidesPerVerseView);
            LM2_MainFont.Text = CommonMethods.GetuiUserDefault(ui.Options_label49);
            LM2_Info.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_LyricsMonitor_Info_TTT);
            LM2_AlwaysDisplay.Text = CommonMethods.GetuiUserDefault(ui.Options_LM_DisplayAtAllTimes);
            LM2_Sidebar_Item_Up.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_MoveUp_TTT);
            LM2_Sidebar_Item_Down.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_MoveDown_TTT);
            LM2_SubtitleShadowColour.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_SubtitleShadowColour_TTT);
            LM2_SubtitleOutlineColour.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_SubtitleOutlineColour_TTT);
            // The LM2 sidebar checkboxes, matching the same four SidebarItems keys as the LM1
            // ones.
            LM2_checkBoxCurrentItem.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_CurrentItem);
            LM2_checkBoxWorshipList.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_WorshipList);
            LM2_checkBoxNextItem.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_NextItem);
            LM2_checkBoxChatHistory.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Messages);
            LM2_SubtitletoolStripDropDownButton.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripDropDownButton);
            LM2_SubtitletoolStripMenuItemBottomUp.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripMenuItemBottomUp);
            LM2_SubtitletoolStripMenuItemCentered.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripMenuItemCentered);
            LM2_SubtitletoolStripMenuItemTopDown.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripMenuItemTopDown);
            LM2_GroupBoxSubtitle.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlegroupBox);
            LM2_SubtitleCheckBoxVAlign.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelVAlign);
            LM2_SubtitleCheckBoxFontSize.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelFontSize);
            LM2_SidebarDisplayOrderLabel.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebarDisplayOrder);
            LM2_SidebarFontLabel.Text = CommonMethods.GetuiUserDefault(ui.Options_SidebarFontLM);
            LM2_SubtitlebtnRegion1Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion1Colour);
            LM2_SubtitlebtnRegion2Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion2Colour);
            LM2_SubtitlebtnBackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMBackColour);
            LM2_GroupBoxSelectMode.Text = CommonMethods.GetuiUserDefault(ui.Options_SelectMode);
            LM2_SelectModeSubtitle.Text = CommonMethods.GetuiUserDefault(ui.Options_SelectModeSubtitle);
            LM2_SelectModeGrid.Text = CommonMethods.GetuiUserDefault(ui.Options_SelectModeGrid);
            LM2_SubtitleCheckBoxFontName.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitleCheckBoxFontName);
            LM2_SubtitlelabelFontNameRegion1.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelFontNameRegion1);
            LM2_SubtitlelabelFontNameRegion2.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelFontNameRegion2);
            // The LM2 data-panel drop-downs repeat the LM1 pattern: the same Main_ keys, with each
            // choice's tooltip equal to its caption.
            LM2_DataPanel.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_ShowDataPanel_TTT);
            LM2_DataPanel_AsLive.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM2_DataPanel_On.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM2_DataPanel_Off.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            LM2_DataPanel_AsLive.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM2_DataPanel_On.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM2_DataPanel_Off.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            LM2_DataPanelSubtitleMode.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_ShowDataPanel_TTT);
            LM2_DataPanelSubtitleMode_AsLive.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM2_DataPanelSubtitleMode_On.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM2_DataPanelSubtitleMode_Off.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            LM2_DataPanelSubtitleMode_AsLive.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM2_DataPanelSubtitleMode_On.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM2_DataPanelSubtitleMode_Off.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            LM2_ClockDisplay_None.Text = CommonMethods.GetuiUserDefault(ui.Options_ClockNone);
            LM2_ClockDisplay_12Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock12Hour);
            LM2_ClockDisplay_24Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock24Hour);
            // Start of the LM3 block, again a copy of LM1 with the prefix changed. After this
            // block the method leaves the per-monitor controls.
            LM3_Location.Text = CommonMethods.GetuiUserDefault(ui.Options_LocationLM);
            LM3_GroupBoxGrid.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBoxGridMode);
            LM3_Custom.Text = CommonMethods.GetuiUserDefault(ui.Options_optLM);
            LM3_Layout.Text = CommonMethods.GetuiUserDefault(ui.Options_label6);
            LM3_Sidebar_Left.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Left);
            LM3_Sidebar_Top.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Top);
            LM3_Sidebar_Bottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Bottom);
            LM3_Sidebar_Right.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Right);
            LM3_Sidebar_LeftRight.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_LeftRight);
            LM3_Sidebar_TopBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_TopBottom);
            LM3_Sidebar_LeftBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_LeftBottom);
            LM3_Sidebar_RightBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_RightBottom);
            LM3_VerseSplitStyle_SameAsLive.Text = CommonMethods.GetuiUserDefault(ui.Options_LMVerseSplitStyle_SameAsLive);
            LM3_VerseSplitStyle_OneVerse.Text = CommonMethods.GetuiUserDefault(ui.Options_LMVerseSplitStyle_OneVerse);
            LM3_VerseSplitStyle_CompleteItem.Text = CommonMethods.GetuiUserDefault(ui.Options_LMVerseSplitStyle_CompleteItem);
            LM3_CapoOption_CapoZero.Text = CommonMethods.GetuiUserDefault(ui.Options_LMCapoOption_CapoZero);
            LM3_CapoOption_AsServer.Text = CommonMethods.GetuiUserDefault(ui.Options_LMCapoOption_AsServer);
            LM3_CapoOption_AsSong.Text = CommonMethods.GetuiUserDefault(ui.Options_LMCapoOption_AsSong);
            LM3_btnHighlight1Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour);
            LM3_btnHighlight2Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour);
            // LM3's highlight button tooltips, built the same way as in LM1 and LM2.
            toolTip1.SetToolTip(LM3_btnHighlight1Colour, CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour) + " - " + CommonMethods.GetuiUserDefault(ui.Options_Region1));
            toolTip1.SetToolTip(LM3_btnHighlight2Colour, CommonMethods.GetuiUserDefault(ui.Options_btnLMHighlightColour) + " - " + CommonMethods.GetuiUserDefault(ui.Options_Region2));
            LM3_btnBackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMBackColour);
            LM3_btnRegion1Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion1Colour);
            LM3_btnRegion2Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion2Colour);
            LM3_btnNotationsColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMNotationsColour);
            LM3_checkBoxUseLiveScreenBackground.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxUseLiveScreenBackground);
            LM3_CustomLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_Left);
            LM3_CustomTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Top);
            LM3_CustomHeight.Text = CommonMethods.GetuiUserDefault(ui.Options_Height);
            LM3_CustomWidth.Text = CommonMethods.GetuiUserDefault(ui.Options_Width);
            LM3_Notation.Text = CommonMethods.GetuiUserDefault(ui.Options_label9);
            LM3_ShowNotations.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_LMShowNotations);
            LM3_MaxSlidesPerVerseView.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_LMMaxSlidesPerVerseView);
            LM3_MainFont.Text = CommonMethods.GetuiUserDefault(ui.Options_label49);
            LM3_Info.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_LyricsMonitor_Info_TTT);
            LM3_AlwaysDisplay.Text = CommonMethods.GetuiUserDefault(ui.Options_LM_DisplayAtAllTimes);
            LM3_Sidebar_Item_Up.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_MoveUp_TTT);
            LM3_Sidebar_Item_Down.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_MoveDown_TTT);
            LM3_SubtitleShadowColour.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_SubtitleShadowColour_TTT);
            LM3_SubtitleOutlineColour.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_SubtitleOutlineColour_TTT);
            LM3_checkBoxCurrentItem.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_CurrentItem);
            LM3_checkBoxWorshipList.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_WorshipList);
            LM3_checkBoxNextItem.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_NextItem);
            LM3_checkBoxChatHistory.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Messages);
            LM3_SubtitletoolStripDropDownButton.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripDropDownButton);
            LM3_SubtitletoolStripMenuItemBottomUp.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripMenuItemBottomUp);
            LM3_SubtitletoolStripMenuItemCentered.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripMenuItemCentered);
            LM3_SubtitletoolStripMenuItemTopDown.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitletoolStripMenuItemTopDown);
            LM3_GroupBoxSubtitle.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlegroupBox);
            LM3_SubtitleCheckBoxVAlign.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelVAlign);
            LM3_SubtitleCheckBoxFontSize.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelFontSize);
            LM3_SidebarDisplayOrderLabel.Text = CommonMethods.GetuiUserDefault(ui.Options_LMSidebarDisplayOrder);
            LM3_SidebarFontLabel.Text = CommonMethods.GetuiUserDefault(ui.Options_SidebarFontLM);
            LM3_SubtitlebtnRegion1Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion1Colour);
            LM3_SubtitlebtnRegion2Colour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMRegion2Colour);
            LM3_SubtitlebtnBackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnLMBackColour);
            LM3_GroupBoxSelectMode.Text = CommonMethods.GetuiUserDefault(ui.Options_SelectMode);
            LM3_SelectModeSubtitle.Text = CommonMethods.GetuiUserDefault(ui.Options_SelectModeSubtitle);
            LM3_SelectModeGrid.Text = CommonMethods.GetuiUserDefault(ui.Options_SelectModeGrid);
            LM3_SubtitleCheckBoxFontName.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitleCheckBoxFontName);
            LM3_SubtitlelabelFontNameRegion1.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelFontNameRegion1);
            LM3_SubtitlelabelFontNameRegion2.Text = CommonMethods.GetuiUserDefault(ui.Options_SubtitlelabelFontNameRegion2);
            // The LM3 data-panel drop-downs, the last per-monitor lines except for the SetToolTip
            // calls at the end of the method.
            LM3_DataPanel.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_ShowDataPanel_TTT);
            LM3_DataPanel_AsLive.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM3_DataPanel_On.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM3_DataPanel_Off.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            LM3_DataPanel_AsLive.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM3_DataPanel_On.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM3_DataPanel_Off.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            LM3_DataPanelSubtitleMode.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_ShowDataPanel_TTT);
            LM3_DataPanelSubtitleMode_AsLive.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM3_DataPanelSubtitleMode_On.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM3_DataPanelSubtitleMode_Off.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            LM3_DataPanelSubtitleMode_AsLive.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            LM3_DataPanelSubtitleMode_On.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            LM3_DataPanelSubtitleMode_Off.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            LM3_ClockDisplay_None.Text = CommonMethods.GetuiUserDefault(ui.Options_ClockNone);
            LM3_ClockDisplay_12Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock12Hour);
            LM3_ClockDisplay_24Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock24Hour);
            // The main monitor location group takes Options_MonitorLocation. Its custom group
            // shares Options_optLM with the three LM Custom controls.
            groupBoxDM.Text = CommonMethods.GetuiUserDefault(ui.Options_MonitorLocation);
            groupBoxDMCustom.Text = CommonMethods.GetuiUserDefault(ui.Options_optLM);
            // LM0_AsSingleMonitor is the only control in this method whose key carries the DM
            // prefix.
            LM0_AsSingleMonitor.Text = CommonMethods.GetuiUserDefault(ui.Options_DM_CustomAsSingleMonitor);
            // The four live-screen custom position labels are written in the order Top, Height,
            // Left, Width. Order does not matter, and the keys are the same four used by the LM
            // custom labels.
            Live_CustomTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Top);
            Live_CustomHeight.Text = CommonMethods.GetuiUserDefault(ui.Options_Height);
            Live_CustomLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_Left);
            Live_CustomWidth.Text = CommonMethods.GetuiUserDefault(ui.Options_Width);
            // The messages and reference tab headers, followed by the reference-related groups and
            // labels.
            tabPageMessages.Text = CommonMethods.GetuiUserDefault(ui.Options_tabPageMessages);
            tabPageReference.Text = CommonMethods.GetuiUserDefault(ui.Options_tabPageReference);
            groupBox8.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox8);
            groupBox11.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox11);
            // cbPickBlank and cbPick each take the key matching their name.
            cbPickBlank.Text = CommonMethods.GetuiUserDefault(ui.Options_cbPickBlank);
            cbPick.Text = CommonMethods.GetuiUserDefault(ui.Options_cbPick);
            label42.Text = CommonMethods.GetuiUserDefault(ui.Options_label42);
            label24.Text = CommonMethods.GetuiUserDefault(ui.Options_label24);
            // PopulateReferenceComboBox is the only call here that is not a caption write. It runs
            // after the reference labels above have their text and before the colour buttons
            // below, so moving it only changes when its own work happens relative to these writes.
            PopulateReferenceComboBox();
            // btnFullScreenAlertTextColour is captioned here among the reference controls, not
            // inside the full-screen alert group further down. Look here when changing its text.
            btnFullScreenAlertTextColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnFullScreenAlertTextColour);
            btnReferenceChangeBackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnReferenceChangeBackColour);
            btnReferenceChangeTextColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnReferenceChangeTextColour);
            // Three horizontal and three vertical reference alignment choices, one key each. The
            // reference VAlign item gets only a tooltip, near the end.
            Reference_AlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_Reference_AlignLeft);
            Reference_AlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Reference_AlignCentre);
            Reference_AlignRight.Text = CommonMethods.GetuiUserDefault(ui.Options_Reference_AlignRight);
            Reference_VAlignTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Reference_VAlignTop);
            Reference_VAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Reference_VAlignCentre);
            Reference_VAlignBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Reference_VAlignBottom);
            label38.Text = CommonMethods.GetuiUserDefault(ui.Options_label38);
            label40.Text = CommonMethods.GetuiUserDefault(ui.Options_label40);
            label41.Text = CommonMethods.GetuiUserDefault(ui.Options_label41);
            // The prefix message group has its two colour buttons and label30. Its alignment set
            // offers three horizontal choices and five vertical ones.
            groupBoxPrefixMessage.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_PrefixMessage);
            btnPrefixChangeBackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnPrefixAlertChangeBackColour);
            btnPrefixChangeTextColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnPrefixAlertChangeTextColour);
            label30.Text = CommonMethods.GetuiUserDefault(ui.Options_label30);
            Prefix_AlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_AlignLeft);
            Prefix_AlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_AlignCentre);
            Prefix_AlignRight.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_AlignRight);
            // Prefix_VAlign gets Text here from Options_PrefixAlert_VAlign, and ToolTipText from
            // Options_PrefixAlert_VAlign_TTT near the end, so it shows both a caption and a
            // tooltip from two different keys.
            Prefix_VAlign.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlign);
            // The five vertical positions are written top to bottom: Top, OffTop, Centre,
            // OffBottom, Bottom.
            Prefix_VAlignTop.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlignTop);
            Prefix_VAlignOffTop.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlignOffTop);
            Prefix_VAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlignCentre);
            Prefix_VAlignOffBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlignOffBottom);
            Prefix_VAlignBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlignBottom);
            // PrefixAlertFontSize and PrefixAlertDuration are captioned by direct key. Their
            // tooltips for scroll, flash and transparency are set later.
            PrefixAlertFontSize.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlertFontSize);
            PrefixAlertDuration.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_Duration);
            // The general message group mirrors the prefix group member for member, with Message_
            // names and Options_Message keys, including the five vertical positions.
            groupBoxGeneralMessage.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_GeneralMessage);
            btnMessageChangeBackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnMessageChangeBackColour);
            btnMessageChangeTextColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnMessageChangeTextColour);
            Message_AlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_AlignLeft);
            Message_AlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_AlignCentre);
            Message_AlignRight.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_AlignRight);
            Message_VAlign.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlign);
            Message_VAlignTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlignTop);
            Message_VAlignOffTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlignOffTop);
            Message_VAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlignCentre);
            Message_VAlignOffBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlignOffBottom);
            Message_VAlignBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlignBottom);
            // MessageFontSize and MessageDuration close the general message group. The
            // Message_Scroll, Message_Flash and Message_Transparent tooltips are set near the end.
            MessageFontSize.Text = CommonMethods.GetuiUserDefault(ui.Options_MessageFontSize);
            MessageDuration.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_Duration);
            // The full-screen alert group offers three vertical choices instead of the five used
            // for prefix and message, plus a font-size label. Its text-colour button is captioned
            // earlier.
            groupBoxFullScreenAlert.Text = CommonMethods.GetuiUserDefault(ui.Options_FullScreenMessage);
            FullScreenAlert_AlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_FullScreenAlert_AlignLeft);
            FullScreenAlert_AlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_FullScreenAlert_AlignCentre);
            FullScreenAlert_AlignRight.Text = CommonMethods.GetuiUserDefault(ui.Options_FullScreenAlert_AlignRight);
            FullScreenAlert_VAlignTop.Text = CommonMethods.GetuiUserDefault(ui.Options_FullScreenAlert_VAlignTop);
            FullScreenAlert_VAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_FullScreenAlert_VAlignCentre);
            FullScreenAlert_VAlignBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_FullScreenAlert_VAlignBottom);
            labelFullScreenAlertFontSize.Text = CommonMethods.GetuiUserDefault(ui.Options_FullScreenAlertFontSize);
            // The clock tab header and its three clock group boxes, each group with its own key.
            tabPageClock.Text = CommonMethods.GetuiUserDefault(ui.Options_tabPageClock);
            groupBoxClock1.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBoxClock1);
            groupBoxClock2.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBoxClock2);
            groupBoxClock3.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBoxClock3);
            // Clock1's transparency item gets only a tooltip. Its alignment choices cover three
            // horizontal and five vertical positions, written in the order Centre, Top, Bottom,
            // OffTop, OffBottom.
            Clock1_Transparent.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Clock1_Transparent_TTT);
            Clock1_AlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_AlignLeft);
            Clock1_AlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_AlignCentre);
            Clock1_AlignRight.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_AlignRight);
            Clock1_VAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignCentre);
            Clock1_VAlignTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignTop);
            Clock1_VAlignBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignBottom);
            Clock1_VAlignOffTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignOffTop);
            Clock1_VAlignOffBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignOffBottom);
            // Clock1's colour buttons, label64 and its 12- and 24-hour choices. The 12/24-hour
            // keys are the ones the monitor blocks use.
            btnClock1BackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnClock1BackColour);
            btnClock1TextColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnClock1TextColour);
            label64.Text = CommonMethods.GetuiUserDefault(ui.Options_label64);
            Clock1_ClockDisplay_12Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock12Hour);
            Clock1_ClockDisplay_24Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock24Hour);
            // Clock2 reuses every Clock1 key, including both colour buttons and the
            // Options_label64 caption given to label65, so the second clock group reads exactly
            // like the first.
            Clock2_Transparent.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Clock1_Transparent_TTT);
            Clock2_AlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_AlignLeft);
            Clock2_AlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_AlignCentre);
            Clock2_AlignRight.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_AlignRight);
            Clock2_VAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignCentre);
            Clock2_VAlignTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignTop);
            Clock2_VAlignBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignBottom);
            Clock2_VAlignOffTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignOffTop);
            Clock2_VAlignOffBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignOffBottom);
            btnClock2BackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnClock1BackColour);
            btnClock2TextColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnClock1TextColour);
            label65.Text = CommonMethods.GetuiUserDefault(ui.Options_label64);
            Clock2_ClockDisplay_12Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock12Hour);
            Clock2_ClockDisplay_24Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock24Hour);
            // Clock3 repeats the Clock1 keys once more, with label66 also taking Options_label64.
            Clock3_Transparent.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Clock1_Transparent_TTT);
            Clock3_AlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_AlignLeft);
            Clock3_AlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_AlignCentre);
            Clock3_AlignRight.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_AlignRight);
            Clock3_VAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignCentre);
            Clock3_VAlignTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignTop);
            Clock3_VAlignBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignBottom);
            Clock3_VAlignOffTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignOffTop);
            Clock3_VAlignOffBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock1_VAlignOffBottom);
            btnClock3BackColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnClock1BackColour);
            btnClock3TextColour.Text = CommonMethods.GetuiUserDefault(ui.Options_btnClock1TextColour);
            label66.Text = CommonMethods.GetuiUserDefault(ui.Options_label64);
            Clock3_ClockDisplay_12Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock12Hour);
            Clock3_ClockDisplay_24Hour.Text = CommonMethods.GetuiUserDefault(ui.Options_Clock24Hour);
            // The licence tab header, its admin group and the title-quotes label.
            tabPageLicence.Text = CommonMethods.GetuiUserDefault(ui.Options_tabPageLicence);
            groupBoxLicAdmin.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBoxLicAdmin);
            labelLicAdminTitleQuotes.Text = CommonMethods.GetuiUserDefault(ui.Options_LicAdminTitleQuotes);
            checkBoxLicAdminEnforceDisplay.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxLicAdminEnforceDisplay);
            // The caption is built from two lookups: the first, then a space, then the second
            // wrapped in single quotes. With lookups W and P it reads W 'P'.
            checkBoxLicAdminIncludeUsedByPermission.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxLicAdminIncludeCCLIWord) + " '" + CommonMethods.GetuiUserDefault(ui.Options_checkBoxLicAdminIncludeCCLIUsedByPermissionWording) + "'";
            // Same pattern as the line above, with a colon after the closing quote. With lookups R
            // and B the caption reads R 'B':, ending in a colon.
            checkBoxLicAdminReplaceWordsBy.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxLicAdminReplaceCCLI) + " '" + CommonMethods.GetuiUserDefault(ui.Options_checkBoxLicAdminReplaceCCLIWordsBy) + "':";
            checkBoxLicAdminIncludeSongNumber.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxLicAdminIncludeSongNumber);
            // AdminLicPreview2, the AdminLicNo and AdminLic choices and the numbered labels each
            // take a key of the same suffix. They are written in descending number order, which
            // has no effect.
            AdminLicPreview2.Text = CommonMethods.GetuiUserDefault(ui.Options_AdminLicPreview2);
            label36.Text = CommonMethods.GetuiUserDefault(ui.Options_label36);
            AdminLicNo2.Text = CommonMethods.GetuiUserDefault(ui.Options_AdminLicNo2);
            AdminLicNo1.Text = CommonMethods.GetuiUserDefault(ui.Options_AdminLicNo1);
            label35.Text = CommonMethods.GetuiUserDefault(ui.Options_label35);
            AdminLic3.Text = CommonMethods.GetuiUserDefault(ui.Options_AdminLic3);
            AdminLic2.Text = CommonMethods.GetuiUserDefault(ui.Options_AdminLic2);
            AdminLic1.Text = CommonMethods.GetuiUserDefault(ui.Options_AdminLic1);
            label33.Text = CommonMethods.GetuiUserDefault(ui.Options_label33);
            label34.Text = CommonMethods.GetuiUserDefault(ui.Options_label34);
            // The keyboard tab header and groupBox21.
            tabPageKeyboard.Text = CommonMethods.GetuiUserDefault(ui.Options_tabPageKeyboard);
            groupBox21.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBox21);
            // The sixteen kbSelect captions are numbered 00 to 07 and 10 to 17. Each takes the key
            // with the same suffix, so the numbers on the controls and on the keys have to stay in
            // step.
            kbSelect00.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect00);
            kbSelect01.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect01);
            kbSelect02.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect02);
            kbSelect03.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect03);
            kbSelect04.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect04);
            kbSelect05.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect05);
            kbSelect06.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect06);
            kbSelect07.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect07);
            kbSelect10.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect10);
            kbSelect11.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect11);
            kbSelect12.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect12);
            kbSelect13.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect13);
            kbSelect14.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect14);
            kbSelect15.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect15);
            kbSelect16.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect16);
            kbSelect17.Text = CommonMethods.GetuiUserDefault(ui.Options_kbSelect17);
            // The three keyboard option radio buttons, one key each.
            rbKeyBoardOpt0.Text = CommonMethods.GetuiUserDefault(ui.Options_rbKeyBoardOpt0);
            rbKeyBoardOpt1.Text = CommonMethods.GetuiUserDefault(ui.Options_rbKeyBoardOpt1);
            rbKeyBoardOpt2.Text = CommonMethods.GetuiUserDefault(ui.Options_rbKeyBoardOpt2);
            // The eight kbAction captions are written from 7 down to 0, each with the key of the
            // same number.
            kbAction7.Text = CommonMethods.GetuiUserDefault(ui.Options_kbAction7);
            kbAction6.Text = CommonMethods.GetuiUserDefault(ui.Options_kbAction6);
            kbAction5.Text = CommonMethods.GetuiUserDefault(ui.Options_kbAction5);
            kbAction4.Text = CommonMethods.GetuiUserDefault(ui.Options_kbAction4);
            kbAction3.Text = CommonMethods.GetuiUserDefault(ui.Options_kbAction3);
            kbAction2.Text = CommonMethods.GetuiUserDefault(ui.Options_kbAction2);
            kbAction1.Text = CommonMethods.GetuiUserDefault(ui.Options_kbAction1);
            kbAction0.Text = CommonMethods.GetuiUserDefault(ui.Options_kbAction0);
            label39.Text = CommonMethods.GetuiUserDefault(ui.Options_label39);
            // The Cancel, OK and Apply buttons get only their captions here.
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.Options_BtnCancel);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.Options_BtnOK);
            BtnApply.Text = CommonMethods.GetuiUserDefault(ui.Options_Apply);
            // The remaining tooltips for items across the tabs: music and gap-logo locations,
            // video alignment, the main monitor info, and the reference, prefix and message
            // options.
            MusicLocationBtn.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_MusicLocationBtn_TTT);
            GapLogoLocationBtn.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_GapLogoLocationBtn_TTT);
            Video_VAlign.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Video_VAlign_TTT);
            // LM0_Info uses Options_Monitor_Info_TTT, a different key from the
            // Options_LyricsMonitor_Info_TTT used by LM1_Info to LM3_Info.
            LM0_Info.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Monitor_Info_TTT);
            // Reference and prefix each get four tooltips (scroll, flash, transparent, vertical
            // alignment). Message gets scroll, flash and transparent here.
            Reference_Scroll.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Reference_Scroll_TTT);
            Reference_Flash.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Reference_Flash_TTT);
            Reference_Transparent.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Reference_Transparent_TTT);
            Reference_VAlign.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Reference_VAlign_TTT);
            Prefix_Scroll.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_Scroll_TTT);
            Prefix_Flash.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_Flash_TTT);
            Prefix_Transparent.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_Transparent_TTT);
            Prefix_VAlign.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlign_TTT);
            Message_Scroll.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Message_Scroll_TTT);
            Message_Flash.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Message_Flash_TTT);
            Message_Transparent.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Message_Transparent_TTT);
            // checkBoxShowChineseButtons takes the key of the same name.
            checkBoxShowChineseButtons.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxShowChineseButtons);
            // The stage-monitor messaging checkboxes and group use keys named StageDisplay, not
            // StageMonitor. Search for the key name when tracing these captions.
            checkBoxEnableStageMonitorMessaging.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxEnableStageDisplayMessaging);
            checkBoxStageMonitorNewMessageFlash.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxStageDisplayNewMessageFlash);
            groupBoxStageMonitorMessaging.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBoxStageDisplayMessaging);
            // The slide-show thumbnail size label, the last single caption before the sidebar
            // strings.
            labelSlideShowThumbnailsSize.Text = CommonMethods.GetuiUserDefault(ui.Options_labelSlideShowThumbnailsSize);
            // SidebarItems gets plain strings at indices 0 to 3, not control text. The array must
            // already exist with at least four slots: a null array makes the first write throw
            // NullReferenceException, and a shorter one throws IndexOutOfRangeException. The order
            // here fixes which sidebar entry each index names.
            SidebarItems[0] = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_CurrentItem);
            SidebarItems[1] = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_WorshipList);
            SidebarItems[2] = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_NextItem);
            SidebarItems[3] = CommonMethods.GetuiUserDefault(ui.Options_LMSidebar_Messages);
            // These numeric up-down controls get their tooltips through toolTip1, grouped by
            // setting, with LM1, LM2 and LM3 in turn. All three alignment boxes share one key.
            // Calling SetToolTip on a control that already has a tooltip replaces its text.
            toolTip1.SetToolTip(LM1_SubtitlenumericUpDownAlign, CommonMethods.GetuiUserDefault(ui.Options_SubtitlenumericUpDownAlign_TTT));
            toolTip1.SetToolTip(LM2_SubtitlenumericUpDownAlign, CommonMethods.GetuiUserDefault(ui.Options_SubtitlenumericUpDownAlign_TTT));
            toolTip1.SetToolTip(LM3_SubtitlenumericUpDownAlign, CommonMethods.GetuiUserDefault(ui.Options_SubtitlenumericUpDownAlign_TTT));
            // The shadow-depth and outline-width boxes reuse Options_ShadowDepth and
            // Options_OutlineWidth, the same keys as labelShadowDepth and labelOutlineWidth, so
            // each tooltip matches that label's caption word for word.
            toolTip1.SetToolTip(LM1_SubtitlenumericUpDownShadowDepth, CommonMethods.GetuiUserDefault(ui.Options_ShadowDepth));
            toolTip1.SetToolTip(LM2_SubtitlenumericUpDownShadowDepth, CommonMethods.GetuiUserDefault(ui.Options_ShadowDepth));
            toolTip1.SetToolTip(LM3_SubtitlenumericUpDownShadowDepth, CommonMethods.GetuiUserDefault(ui.Options_ShadowDepth));
            toolTip1.SetToolTip(LM1_SubtitlenumericUpDownOutlineWidth, CommonMethods.GetuiUserDefault(ui.Options_OutlineWidth));
            toolTip1.SetToolTip(LM2_SubtitlenumericUpDownOutlineWidth, CommonMethods.GetuiUserDefault(ui.Options_OutlineWidth));
            toolTip1.SetToolTip(LM3_SubtitlenumericUpDownOutlineWidth, CommonMethods.GetuiUserDefault(ui.Options_OutlineWidth));
            // Each region's font-size box is labelled by region name alone, using Options_Region1
            // and Options_Region2. These are the same keys placed after " - " in the
            // highlight-button tooltips.
            toolTip1.SetToolTip(LM1_SubtitlenumericUpDownFontSize1, CommonMethods.GetuiUserDefault(ui.Options_Region1));
            toolTip1.SetToolTip(LM2_SubtitlenumericUpDownFontSize1, CommonMethods.GetuiUserDefault(ui.Options_Region1));
            toolTip1.SetToolTip(LM3_SubtitlenumericUpDownFontSize1, CommonMethods.GetuiUserDefault(ui.Options_Region1));
            // The second-region font-size boxes for all three monitors. This is the last
            // assignment of the pass.
            toolTip1.SetToolTip(LM1_SubtitlenumericUpDownFontSize2, CommonMethods.GetuiUserDefault(ui.Options_Region2));
            toolTip1.SetToolTip(LM2_SubtitlenumericUpDownFontSize2, CommonMethods.GetuiUserDefault(ui.Options_Region2));
            toolTip1.SetToolTip(LM3_SubtitlenumericUpDownFontSize2, CommonMethods.GetuiUserDefault(ui.Options_Region2));
        }
    }
}
