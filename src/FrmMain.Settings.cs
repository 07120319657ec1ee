/*
 * Fills in the captions and tooltips of the main window from string keys on `ui`. Main_Loadui
 * first calls Main_Text, then assigns controls in a long block, and finally calls
 * MulticastSettings_Loadui. Almost every value is looked up through
 * CommonMethods.GetuiUserDefault. The exceptions are a few fixed "Aa" samples, texts copied from a
 * tooltip that was just set, one lookup combined with CommonMethods.GetuiEnglish, and one tooltip
 * that adds CommonValues.AssignedVeldaTraDir. Nothing here is computed from the form's state.
 * Because the calls run top to bottom, when two statements write the same property of one control,
 * the later value is the one left on screen.
 */
using System.IO;
using System.Windows.Forms;
using System.Linq;

namespace Veldatra
{
    public partial class FrmMain : Form
    {
        #region GENERAL LOAD AND SAVE METHODS
        /// <summary>
        /// Load user interface.  See also FrmMain.Text.cs.
        /// </summary>
        private void Main_Loadui()
        {
            // Main_Text runs before every assignment in this method. If it and a later statement
            // here set the same property on one control, the later statement's value replaces it.
            // Translations that must take effect belong after this call, not before it.
            Main_Text();

            // Keys do not always follow the control's name. splitContainerMainSource reads
            // Main_splitContainer1, tabSourceDatabases reads Main_tabFolders and
            // tabSourceInfoScreens reads Main_tabFiles. To change a caption, find the key passed
            // on that control's own statement rather than building one from the control name.
            splitContainerMain.Text = CommonMethods.GetuiUserDefault(ui.Main_splitContainerMain);
            splitContainerMainSource.Text = CommonMethods.GetuiUserDefault(ui.Main_splitContainer1);
            tabSourceDatabases.Text = CommonMethods.GetuiUserDefault(ui.Main_tabFolders);
            // The Songs context menu items here and the Files items a few statements down use
            // parallel keys, one per item. Nothing links the two menus, so an item added to one
            // needs its own key and its own assignment.
            CMenuSongs_SelectAll.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuSongs_SelectAll);
            CMenuSongs_UnselectAll.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuSongs_UnselectAll);
            CMenuSongs_AddShow.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuSongs_AddShow);
            CMenuSongs_Edit.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuSongs_Edit);
            CMenuSongs_Copy.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuSongs_Copy);
            CMenuSongs_Refresh.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuSongs_Refresh);
            // The info screens tab reads the Main_tabFiles key, and its context menu items take
            // the CMenuFiles keys that follow.
            tabSourceInfoScreens.Text = CommonMethods.GetuiUserDefault(ui.Main_tabFiles);
            CMenuFiles_SelectAll.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuFiles_SelectAll);
            CMenuFiles_UnselectAll.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuFiles_UnselectAll);
            CMenuFiles_AddShow.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuFiles_AddShow);
            CMenuFiles_Edit.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuFiles_Edit);
            CMenuFiles_Copy.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuFiles_Copy);
            CMenuFiles_Refresh.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuFiles_Refresh);
            // The Bible context menu has no Edit or Refresh entry. Instead it has AddRegion2 and
            // CopyInfoScreen entries, each with its own key, alongside the usual select, add and
            // copy items.
            tabSourceBibles.Text = CommonMethods.GetuiUserDefault(ui.Main_tabBibles);
            CMenuBible_SelectAll.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuBible_SelectAll);
            CMenuBible_UnselectAll.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuBible_UnselectAll);
            CMenuBible_AddShow.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuBible_AddShow);
            CMenuBible_AddRegion2.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuBible_AddRegion2);
            CMenuBible_Copy.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuBible_Copy);
            CMenuBible_CopyInfoScreen.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuBible_CopyInfoScreen);
            tabPage1.Text = CommonMethods.GetuiUserDefault(ui.Main_tabPage1);
            tabPreviewImages.Text = CommonMethods.GetuiUserDefault(ui.Main_tabImages);
            // Only Image_Import gets a caption here. The other Image_ toolbar items get tooltips
            // only, in the tooltip block further down.
            Image_Import.Text = CommonMethods.GetuiUserDefault(ui.Main_Image_Import);
            tabSourceMedia.Text = CommonMethods.GetuiUserDefault(ui.Main_tabMedia);
            tabSourceDocuments.Text = CommonMethods.GetuiUserDefault(ui.Main_tabDocuments);

            // The three copy entries of the ad hoc Bible context menu each have a dedicated key,
            // so their wording can differ from the other copy items.
            CMenuAdhocBibles_CopySelected.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuAdhocBibles_CopySelected);
            CMenuAdhocBibles_CopyAll.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuAdhocBibles_CopyAll);
            CMenuAdhocBibles_CopyAllToInfoScreen.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuAdhocBibles_CopyAllToInfoScreen);


            tabPreviewSettings.Text = CommonMethods.GetuiUserDefault(ui.Main_tabSettings);
            tabPreviewInformation.Text = CommonMethods.GetuiUserDefault(ui.Main_tabInformation);

            // The tab names mix prefixes. tabPreviewDataPanel reads an OutputPanel_ key and
            // tabPreviewMulticastServer reads a Multicast_ key, so look these up by key, not by
            // whether the tab sits under preview or output.
            tabOutputClock.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_tabClock);
            tabOutputFrontpage.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_tabFrontpage);
            tabOutputMessages.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_tabMessages);
            tabPreviewDataPanel.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_tabDataPanel);
            tabPreviewMulticastServer.Text = CommonMethods.GetuiUserDefault(ui.Main_Multicast_tabMulticast);

            groupBoxClockMain.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_GroupBoxShowClock);
            groupBoxClockStyle.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_Clock0Style);
            // rbTime0 to rbTime3 read rbClock0 to rbClock3 in the same order. The digit in the
            // control name equals the digit in the key, so another clock style needs both a new
            // radio button and a new numbered key.
            rbTime0.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_rbClock0);
            rbTime1.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_rbClock1);
            rbTime2.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_rbClock2);
            rbTime3.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_rbClock3);

            groupBoxClockCountdown.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_GroupBoxCountdown);
            // The countdown radio with index 0 reads the CountdownNo key, while indexes 1 to 3
            // read numbered Countdown keys. The numbering of keys and controls lines up only from
            // 1 upward.
            rbClockCountdown0.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_CountdownNo);
            rbClockCountdown1.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_Countdown1);
            rbClockCountdown2.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_Countdown2);
            rbClockCountdown3.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_Countdown3);

            // The group box and the three screen checkboxes each read a separate key, so live,
            // subtitle and grid screens can be worded independently.
            groupClockScreens.Text = CommonMethods.GetuiUserDefault(ui.Main_groupClockScreens);
            checkBoxClockShowOnLiveScreens.Text = CommonMethods.GetuiUserDefault(ui.Main_checkBoxClockShowOnLiveScreens);
            checkBoxClockShowOnSubtitleScreens.Text = CommonMethods.GetuiUserDefault(ui.Main_checkBoxClockShowOnSubtitleScreens);
            checkBoxClockShowOnGridScreens.Text = CommonMethods.GetuiUserDefault(ui.Main_checkBoxClockShowOnGridScreens);

            // Three different settings buttons share the Main_OutputPanel_Settings key, so they
            // always show identical text. Giving one of them its own wording needs a new key for
            // that button alone.
            buttonClockSettings.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_Settings);
            buttonAlertsSettings.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_Settings);
            buttonReferenceSettings.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_Settings);

            groupBoxFrontpageInfoScreen.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_GroupBoxFrontpagelist);
            // Main_btnToLive is reused by the go-live buttons for frontpage, ad hoc Bibles,
            // preview toolbar and each alert group. Editing that one string changes all of those
            // captions together.
            btnFrontpageInfoScreenGoLive.Text = CommonMethods.GetuiUserDefault(ui.Main_btnToLive);
            // btnFrontpageInfoScreenStop is an ordinary control, so its tooltip goes through the
            // toolTip1 component with SetToolTip. ToolStrip items such as the three toolstrip
            // buttons that follow carry their own ToolTipText property instead. Match the pattern
            // to the control type when adding entries.
            toolTip1.SetToolTip(this.btnFrontpageInfoScreenStop, CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_FrontpageStop));
            // These toolstrip buttons receive only a tooltip; their Text is not touched by this
            // method.
            this.toolStripButtonFrontpageInfoScreenRefreshList.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_FrontpageRefresh);
            this.toolStripButtonFrontpageInfoScreenEdit.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_FrontpageEdit);
            this.toolStripButtonFrontpageInfoScreenOpenFolder.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_FrontpageOpenFolder);
            // The filter label and its two radio options, prefix and list all, each take their own
            // key.
            labelFrontpageFilter.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_FrontpageFilterListing);
            rbFrontpageInfoScreenOptionPrefix.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_FrontpagePrefix);
            rbFrontpageInfoScreenOptionListAll.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_FrontpageListAll);

            // checkBoxDataPanelOffPrefix reads a Main_ key with no OutputPanel_ part, unlike the
            // neighbouring output panel controls.
            checkBoxDataPanelOffPrefix.Text = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOffPrefix);

            // NOTE: Group Box around Date/Time languages (below) is specific to the language and 
            //       not translated from 1 ui language to the next. 
            //       It does not appear to be worth the effort.

            labelClockCountdownStartTime.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_ClockCountdownStartTime);
            // The countdown start time and timer labels are plain labels. The reset and start
            // items that follow are toolstrip items, so only their ToolTipText is set and no
            // caption is assigned.
            labelClockCountdownTimer.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_ClockCountdownTimer);
            ClockCountdown3_Reset.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_ClockCountdown3_Reset_TTT);
            ClockCountdown3_Start.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_ClockCountdown3_Start_TTT);

            // GENERAL INDEPENDENT SETTINGS
            Ind_HeadNoTitles.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_HeadNoTitles);
            Ind_HeadAllTitles.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_HeadAllTitles);
            Ind_HeadFirstScreen.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_HeadFirstScreen);
            Ind_HeadNoTitlesAtAll.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_HeadNoTitlesAtAll);
            // AssignDropDownToolTipText takes the drop-down by ref, followed by the items whose
            // Text was just assigned above. The call must come after those assignments, or it
            // would receive the items still holding their earlier text. The same order, items
            // first and then the call, repeats for region, vertical alignment, layout, heading
            // alignment, both italics groups and image mode.
            CommonMethods.AssignDropDownToolTipText(ref Ind_Head, Ind_HeadNoTitles, Ind_HeadAllTitles, Ind_HeadFirstScreen, Ind_HeadNoTitlesAtAll);

            Ind_ShowRegion1.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_ShowRegion1);
            Ind_ShowRegion2.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_ShowRegion2);
            Ind_ShowRegionBoth.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_ShowRegionBoth);
            // The three region choices go to the helper in the order Region1, Region2, Both,
            // matching the order of their assignments.
            CommonMethods.AssignDropDownToolTipText(ref Ind_Region, Ind_ShowRegion1, Ind_ShowRegion2, Ind_ShowRegionBoth);

            Ind_VAlignTop.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_VAlignTop);
            Ind_VAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_VAlignCentre);
            Ind_VAlignBottom.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_VAlignBottom);
            // The vertical alignment group follows the same pattern: three captions, then one
            // helper call with the parent Ind_VAlign.
            CommonMethods.AssignDropDownToolTipText(ref Ind_VAlign, Ind_VAlignTop, Ind_VAlignCentre, Ind_VAlignBottom);

            Ind_LayoutTopBottom.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_LayoutTopBottom);
            Ind_LayoutInterlace.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_LayoutInterlace);
            Ind_LayoutLeftRight.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_LayoutLeftRight);
            // The three layout choices for Ind_Layout are assigned before the helper is called, as
            // in the groups above.
            CommonMethods.AssignDropDownToolTipText(ref Ind_Layout, Ind_LayoutTopBottom, Ind_LayoutInterlace, Ind_LayoutLeftRight);

            Ind_HeadAlignAsR1.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_HeadAlignAsR1);
            Ind_HeadAlignAsR2.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_HeadAlignAsR2);
            Ind_HeadAlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_HeadAlignLeft);
            Ind_HeadAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_HeadAlignCentre);
            Ind_HeadAlignRight.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_HeadAlignRight);
            // The heading alignment group passes five items, while other groups pass three or
            // four. The helper therefore accepts a varying number of items after the drop-down.
            CommonMethods.AssignDropDownToolTipText(ref Ind_HeadAlign, Ind_HeadAlignAsR1, Ind_HeadAlignAsR2, Ind_HeadAlignLeft, Ind_HeadAlignCentre, Ind_HeadAlignRight);

            Ind_R1Italics0.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R1Italics0);
            Ind_R1Italics1.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R1Italics1);
            Ind_R1Italics2.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R1Italics2);
            // The R1 italics choices are numbered 0 to 2, and each digit matches its key's digit.
            CommonMethods.AssignDropDownToolTipText(ref Ind_R1Italics, Ind_R1Italics0, Ind_R1Italics1, Ind_R1Italics2);

            Ind_R1AlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R1AlignLeft);
            Ind_R1AlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R1AlignCentre);
            Ind_R1AlignRight.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R1AlignRight);

            // The R2 italics group mirrors the R1 group with its own keys and a separate helper
            // call on Ind_R2Italics.
            Ind_R2Italics0.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R2Italics0);
            Ind_R2Italics1.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R2Italics1);
            Ind_R2Italics2.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R2Italics2);
            CommonMethods.AssignDropDownToolTipText(ref Ind_R2Italics, Ind_R2Italics0, Ind_R2Italics1, Ind_R2Italics2);

            // The R2 alignment captions mirror the R1 alignment captions, with separate keys for
            // left, centre and right.
            Ind_R2AlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R2AlignLeft);
            Ind_R2AlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R2AlignCentre);
            Ind_R2AlignRight.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_R2AlignRight);


            // Several rotate keys carry a doubled Main_Main_ prefix, which must be typed exactly
            // as it stands when adding or searching keys.
            radioButtonRotateAutoOne.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateOneItem);
            radioButtonRotateAutoOneRepeat.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateOneItemRepeat);
            radioButtonRotateAutoOneRepeatSlideShow.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateOneItemRepeatSlideShow);
            radioButtonRotateAutoGroup.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateGroupItems);
            radioButtonRotateAutoGroupRepeat.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateGroupedItemsRepeat);
            // buttonRotateJumpToNonRotate gets its caption here. Its tooltip is set further down
            // through toolTip1, because it is an ordinary control.
            buttonRotateJumpToNonRotate.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateSkipItem);
            groupBoxRotate.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateGroupBoxHeading);
            labelRotateSelectItemInstructions.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateLabelSelectItemInstructions);

            // The rotate output tab is named separately from the rotate group box above, so the
            // two can carry different wording.
            tabOutputRotate.Text = CommonMethods.GetuiUserDefault(ui.Main_OutputPanel_tabRotate);

            // The Bibles output tab and its group box read Main_TabOutputBibles and
            // Main_GroupBoxBibles; note the capital T in the tab key.
            tabOutputBibles.Text = CommonMethods.GetuiUserDefault(ui.Main_TabOutputBibles);
            groupBoxBibles.Text = CommonMethods.GetuiUserDefault(ui.Main_GroupBoxBibles);

            // This ad hoc Bible button shares its tooltip key with Bibles_ShowRegion2Dropdown
            // further down, so both show the same hint.
            toolStripButtonAdhocBiblesShowRegion2.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Bibles_ShowRegion2Dropdown_TTT);
            btnAdhocBiblesGoLive.Text = CommonMethods.GetuiUserDefault(ui.Main_btnToLive);
            // btnAdhocBiblesStop is an ordinary control, so its tooltip goes through toolTip1. The
            // swap regions item that follows is a toolstrip item and gets a caption.
            toolTip1.SetToolTip(this.btnAdhocBiblesStop, CommonMethods.GetuiUserDefault(ui.Main_ToolStripButtonAdhocBiblesStop));
            toolStripButtonAdhocBiblesSwapRegions.Text = CommonMethods.GetuiUserDefault(ui.Main_ToolStripButtonAdhocBiblesSwapRegions);

            Ind_ImageTile.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_ImageTile);
            Ind_ImageCentre.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_ImageCentre);
            Ind_ImageBestFit.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_ImageBestFit);
            Ind_ImageStretchFit.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_ImageStretchFit);
            // The four image modes follow the set-items-then-call pattern, with Ind_ImageMode as
            // the drop-down.
            CommonMethods.AssignDropDownToolTipText(ref Ind_ImageMode, Ind_ImageTile, Ind_ImageCentre, Ind_ImageBestFit, Ind_ImageStretchFit);

            // tabListsSchedules reads Main_tabWorshipList, and the eight worship context menu
            // items read CMenuWorship keys.
            tabListsSchedules.Text = CommonMethods.GetuiUserDefault(ui.Main_tabWorshipList);
            CMenuWorship_SelectAll.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuWorship_SelectAll);
            CMenuWorship_UnselectAll.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuWorship_UnselectAll);
            CMenuWorship_Clear.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuWorship_Clear);
            CMenuWorship_Edit.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuWorship_Edit);
            CMenuWorship_Play.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuWorship_Play);
            CMenuWorship_AddUsages.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuWorship_AddUsages);
            CMenuWorship_SwapBibleRegions.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuWorship_SwapBibleRegions);
            CMenuWorship_OpenLocation.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuWorship_OpenLocation);

            // tabListsBooklets reads Main_tabPraiseBook. Its context menu has four items, fewer
            // than the worship menu.
            tabListsBooklets.Text = CommonMethods.GetuiUserDefault(ui.Main_tabPraiseBook);
            CMenuPraiseB_SelectAll.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuPraiseB_SelectAll);
            CMenuPraiseB_UnselectAll.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuPraiseB_UnselectAll);
            CMenuPraiseB_Clear.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuPraiseB_Clear);
            CMenuPraiseB_Edit.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuPraiseB_Edit);

            // The two split containers here read Main_splitContainer2 and
            // Main_splitContainerPreview; their names again differ from the control names.
            splitContainerMainSourceAndPreview.Text = CommonMethods.GetuiUserDefault(ui.Main_splitContainer2);

            splitContainerMainPreview.Text = CommonMethods.GetuiUserDefault(ui.Main_splitContainerPreview);

            // The R2 group box is filled before the R1 group box. Both groups follow the same
            // shape: a heading key, a top label and a colour button.
            IndgroupBox4.Text = CommonMethods.GetuiUserDefault(ui.Main_IndgroupBox4);
            Ind_labelR2Top.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_labelR2Top);
            // The colour button shows the fixed sample "Aa" in every language, and only its
            // tooltip is looked up. Ind_R1Colour, Ind_BackColour and Def_PanelTextColour get the
            // same literal.
            Ind_R2Colour.Text = "Aa";
            Ind_R2Colour.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_R2Colour);

            IndgroupBox3.Text = CommonMethods.GetuiUserDefault(ui.Main_IndgroupBox3);
            Ind_labelR1Top.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_labelR1Top);
            Ind_R1Colour.Text = "Aa";
            Ind_R1Colour.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_R1Colour);
            // Ind_BackColour gets its "Aa" sample here, but its tooltip is assigned much further
            // down, among the other Ind_ tooltips.
            Ind_BackColour.Text = "Aa";
            // Ind_AssignMedia and the bottom, right and left labels each read their own Main_Ind_
            // key.
            Ind_AssignMedia.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_AssignMedia);
            Ind_labelBottom.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_labelBottom);
            Ind_labelRight.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_labelRight);
            Ind_labelLeft.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_labelLeft);

            // The group boxes are numbered 1, 5, 2, with 3 and 4 handled above. Only the key digit
            // ties each box to its string.
            IndgroupBox1.Text = CommonMethods.GetuiUserDefault(ui.Main_IndgroupBox1);
            IndgroupBox5.Text = CommonMethods.GetuiUserDefault(ui.Main_IndgroupBox5);
            IndgroupBox2.Text = CommonMethods.GetuiUserDefault(ui.Main_IndgroupBox2);
            Ind_checkBox.Text = CommonMethods.GetuiUserDefault(ui.Main_Ind_checkBox);

            // The preview to live button gets its caption from the shared go-live key. Its tooltip
            // comes later from Main_btnToLive_TTT, a different key.
            toolStripButtonPreviewToLive.Text = CommonMethods.GetuiUserDefault(ui.Main_btnToLive);
            // PreviewInformation reads its own key, separate from the tabPreviewInformation tab
            // text set earlier.
            PreviewInformation.Text = CommonMethods.GetuiUserDefault(ui.Main_PreviewInformation);

            // There are 24 preview verse buttons: numbered verses 1 to 9, Intro, four PreChorus,
            // four Chorus, four Bridge, Tag and Ending. The output toolbar block further down uses
            // the same keys one for one, so a new verse kind needs a new assignment in both
            // blocks.
            toolStripButtonPreviewVerse1.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse1);
            toolStripButtonPreviewVerse2.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse2);
            toolStripButtonPreviewVerse3.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse3);
            toolStripButtonPreviewVerse4.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse4);
            toolStripButtonPreviewVerse5.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse5);
            toolStripButtonPreviewVerse6.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse6);
            toolStripButtonPreviewVerse7.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse7);
            toolStripButtonPreviewVerse8.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse8);
            toolStripButtonPreviewVerse9.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse9);
            // Intro, Tag and Ending have one key each. PreChorus, Chorus and Bridge have an
            // unnumbered first key followed by 2, 3 and 4.
            toolStripButtonPreviewVerseIntro.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonIntro);
            toolStripButtonPreviewVersePreChorus.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonPreChorus);
            toolStripButtonPreviewVersePreChorus2.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonPreChorus2);
            toolStripButtonPreviewVersePreChorus3.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonPreChorus3);
            toolStripButtonPreviewVersePreChorus4.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonPreChorus4);
            toolStripButtonPreviewVerseChorus.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonChorus);
            toolStripButtonPreviewVerseChorus2.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonChorus2);
            toolStripButtonPreviewVerseChorus3.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonChorus3);
            toolStripButtonPreviewVerseChorus4.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonChorus4);
            toolStripButtonPreviewVerseBridge.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonBridge);
            toolStripButtonPreviewVerseBridge2.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonBridge2);
            toolStripButtonPreviewVerseBridge3.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonBridge3);
            toolStripButtonPreviewVerseBridge4.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonBridge4);
            toolStripButtonPreviewVerseTag.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonTag);
            toolStripButtonPreviewVerseEnding.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonEnding);


            // The output split container reads Main_splitContainerOutput. The live button reads
            // Main_cbGoLive, the key shared with Bibles_GoLive.
            splitContainerMainLiveScreenAndControls.Text = CommonMethods.GetuiUserDefault(ui.Main_splitContainerOutput);
            toolStripButtonOutputScreenLive.Text = CommonMethods.GetuiUserDefault(ui.Main_cbGoLive);
            // The gap, hide text and black screen labels each read a separate key, so their
            // wording is independent of the related toolstrip buttons' tooltips.
            labelGapItem.Text = CommonMethods.GetuiUserDefault(ui.Main_labelGapItem);
            labelHideText.Text = CommonMethods.GetuiUserDefault(ui.Main_labelHideText);
            labelBlackScreen.Text = CommonMethods.GetuiUserDefault(ui.Main_labelBlackScreen);

            // These output verse buttons reuse exactly the keys of the preview verse buttons, in
            // the same order, so both toolbars always show matching labels.
            toolStripButtonOutputVerse1.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse1);
            toolStripButtonOutputVerse2.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse2);
            toolStripButtonOutputVerse3.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse3);
            toolStripButtonOutputVerse4.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse4);
            toolStripButtonOutputVerse5.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse5);
            toolStripButtonOutputVerse6.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse6);
            toolStripButtonOutputVerse7.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse7);
            toolStripButtonOutputVerse8.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse8);
            toolStripButtonOutputVerse9.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonVerse9);
            toolStripButtonOutputVerseIntro.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonIntro);
            toolStripButtonOutputVersePreChorus.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonPreChorus);
            toolStripButtonOutputVersePreChorus2.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonPreChorus2);
            toolStripButtonOutputVersePreChorus3.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonPreChorus3);
            toolStripButtonOutputVersePreChorus4.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonPreChorus4);
            toolStripButtonOutputVerseChorus.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonChorus);
            toolStripButtonOutputVerseChorus2.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonChorus2);
            toolStripButtonOutputVerseChorus3.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonChorus3);
            toolStripButtonOutputVerseChorus4.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonChorus4);
            toolStripButtonOutputVerseBridge.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonBridge);
            toolStripButtonOutputVerseBridge2.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonBridge2);
            toolStripButtonOutputVerseBridge3.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonBridge3);
            toolStripButtonOutputVerseBridge4.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonBridge4);
            toolStripButtonOutputVerseTag.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonTag);
            toolStripButtonOutputVerseEnding.Text = CommonMethods.GetuiUserDefault(ui.Main_VerseButtonEnding);


            // MENUS AND CONTEXT MENUS---------
            toolStripMain.Text = CommonMethods.GetuiUserDefault(ui.Main_toolStripMain);
            // Main_QuickFindInput gets its Text here and its tooltip from a separate key much
            // further down.
            Main_QuickFindInput.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_QuickFindInput);

            // The menu strip is set right after the main toolstrip, before the top-level menus and
            // their items.
            menuStripMain.Text = CommonMethods.GetuiUserDefault(ui.Main_menuStripMain);

            #region Main Menu File
            // In the File menu, Menu_SelectLanguage reads Main_Main_SelectedLanguage_TTT, the same
            // key that later feeds Main_SelectedLanguage's tooltip.
            Menu_MainFile.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_MainFile);
            // Menu_WorshipLists and Menu_PraiseBooks get text here and again under the Manage
            // items further down. The later assignment is what remains when this method returns.
            Menu_WorshipLists.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_1_WorshipLists);
            Menu_PraiseBooks.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_1_PraiseBooks);
            Menu_SelectLanguage.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_SelectedLanguage_TTT);
            Menu_ListingOfSelectedFolder.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_1_ListingOfSelectedFolder);
            Menu_EditHistoryList.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_1_EditHistoryList);
            Menu_SelectProfile.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_SelectProfile);
            Menu_Exit.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_1_Exit);
            #endregion Main Menu File

            #region Main Menu Edit
            // The Edit menu items mostly read Menu_2_ keys; Menu_ShowScheduleNumbering is the
            // exception and has no digit.
            Menu_MainEdit.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_MainEdit);
            Menu_AddSong.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_2_AddSong);
            Menu_EditSong.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_2_EditSong);
            Menu_CopySong.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_2_CopySong);
            Menu_MoveSong.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_2_MoveSong);
            Menu_DeleteSong.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_2_DeleteSong);
            Menu_SelectAll.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_2_SelectAll);
            Menu_Find.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_2_Find);
            Menu_UseSongNumbering.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_2_UseSongNumbering);
            Menu_ShowScheduleNumbering.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_ShowScheduleNumbering);
            #endregion Main Menu Edit

            #region Main Menu View
            // The View menu is set here, and so are the three panel heading labels. Those labels
            // read Menu_PanelHeading keys, so their wording is tied to the menu strings.
            Menu_MainView.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_MainView);
            Menu_VeldatraFolder.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_3_VeldaTraFolder);
            toolStripMenuItemMainGeneralSettings.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_3_Settings);
            Menu_Refresh.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_3_Refresh);
            Menu_PreviewNotations.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_3_PreviewNotations);
            Menu_StatusBar.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_3_StatusBar);
            Menu_PanelHeadings.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_PanelHeadings);
            // The source, preview and output heading labels share a key family with
            // Menu_PanelHeadings, the menu item above them.
            labelMainSource.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_PanelHeadingSource);
            labelMainPreview.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_PanelHeadingPreview);
            labelMainOutput.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_PanelHeadingOutput);
            #endregion Main Menu View

            #region Main Menu Output
            // The Output menu reads Menu_4_ keys, apart from the two alert entries that follow
            // later in the list.
            Menu_MainOutput.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_MainOutput);
            Menu_StartShow.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_4_StartShow);
            Menu_GoLiveWithPreview.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_4_GoLiveWithPreview);
            Menu_RefreshOutput.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_4_RefreshOutput);
            Menu_BlackScreen.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_4_BlackScreen);
            Menu_ClearScreen.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_4_ClearScreen);
            Menu_LiveCam.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_4_LiveCam);
            Menu_RestartCurrentItem.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_4_RestartCurrentItem);
            // Menu_AlertWindow borrows the alerts form title key. Menu_StopAlert uses
            // OutputPanel_AlertsBtnStop1, the same key as the Message_Stop and PrefixAlert_Stop
            // tooltips, so all of these change together.
            Menu_AlertWindow.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsFormTitleText);
            Menu_StopAlert.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsBtnStop1);
            Menu_SwitchChinese.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_4_SwitchChinese);
            #endregion Main Menu Output

            #region Main Menu Tools
            // The Tools menu mixes numbered Menu_5_ keys with unnumbered ones such as
            // Main_Menu_ImportDatabasesAndFiles.
            Menu_MainTools.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_MainTools);
            Menu_ImportDatabasesAndFiles.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_ImportDatabasesAndFiles);
            Menu_ExportDatabases.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_ExportDatabases);
            // Menu_ExportToAndroid reads Main_Menu_ExportToVeldatraAndroid; the key and the
            // control name are not spelled alike.
            Menu_ExportToAndroid.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_ExportToVeldatraAndroid);
            Menu_Recover.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_5_Recover);
            Menu_Empty.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_5_Empty);
            Menu_InstallInfoscreenExamples.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_InstallInfoscreenExamples);
            Menu_AddToUsages.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_5_AddToUsages);
            Menu_Usages.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_5_Usages);
            Menu_SmartMerge.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_5_SmartMerge);
            Menu_ClearAllFormatting.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_5_ClearAllFormatting);
            Menu_ExportLanguageFile.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_5_ExportLanguageFile);
            #endregion Main Menu Tools

            #region Main Menu Help
            // The Help menu items read Menu_7_ keys, apart from the top-level item.
            Menu_MainHelp.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_MainHelp);
            Menu_HelpWeb.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_7_HelpWeb);
            Menu_HelpKeyMap.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_7_KeyMapping);
            Menu_About.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_7_About);
            #endregion Main Menu Help

            #region Context Menu Preview
            // The preview images context menu has three items, each with its own key.
            CMenuImages_AddItem.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuImages_AddItem);
            CMenuImages_AddScheduleDefault.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuImages_AddScheduleDefault);
            CMenuImages_Refresh.Text = CommonMethods.GetuiUserDefault(ui.Main_CMenuImages_Refresh);
            #endregion Context Menu Preview

            // From here on, most Folder_, InfoScreen_, Image_, Media_ and Documents_ toolbar items
            // get only ToolTipText; their captions are left as they are.
            Folder_Settings.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Folders_Settings_TTT);
            Folder_WordCount.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Folders_WordCount_TTT);
            InfoScreen_New.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_InfoScreen_New_TTT);
            InfoScreen_Edit.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_InfoScreen_Edit_TTT);
            InfoScreen_Copy.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_InfoScreen_Copy_TTT);
            InfoScreen_Move.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_InfoScreen_Move_TTT);
            InfoScreen_Delete.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_InfoScreen_Delete_TTT);
            InfoScreen_OpenFolder.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_InfoScreen_OpenFolder_TTT);
            InfoScreen_Import.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_InfoScreen_Import_TTT);
            // Main_Main_Refresh_TTT is shared by the refresh items of info screens, images, media,
            // documents, the Ind templates list and the main toolbar, so they all show one
            // tooltip.
            InfoScreen_Refresh.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Refresh_TTT);
            // InfoScreen_Newlabel gets a caption. InfoScreen_NewTextBox is an ordinary control, so
            // its tooltip goes through toolTip1, while InfoScreen_NewBtn is a toolstrip item with
            // its own ToolTipText.
            InfoScreen_Newlabel.Text = CommonMethods.GetuiUserDefault(ui.Main_InfoScreen_Newlabel);
            toolTip1.SetToolTip(InfoScreen_NewTextBox, CommonMethods.GetuiUserDefault(ui.Main_InfoScreen_NewTextBox_TTT));
            InfoScreen_NewBtn.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_InfoScreen_NewBtn_TTT);
            // Bibles_AddToWorshipList reuses Main_WL_Add_TTT, the key WL_Add uses, so both add
            // buttons share a tooltip.
            Bibles_AddToWorshipList.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_WL_Add_TTT);
            // Bibles_GoLive takes its Text from Main_cbGoLive and, two statements later, its
            // ToolTipText from Main_WL_GoLive_TTT. These write different properties, so their
            // order does not matter.
            Bibles_GoLive.Text = CommonMethods.GetuiUserDefault(ui.Main_cbGoLive);
            Bibles_ShowRegion2Dropdown.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Bibles_ShowRegion2Dropdown_TTT);
            Bibles_GoLive.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_WL_GoLive_TTT);
            Image_OpenFolder.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Image_OpenFolder_TTT);
            Image_Refresh.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Refresh_TTT);
            Media_OpenFolder.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Media_OpenFolder_TTT);
            Documents_OpenFolder.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Documents_OpenFolder_TTT);
            Media_Import.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Media_Import_TTT);
            Media_Refresh.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Refresh_TTT);
            Documents_Import.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Documents_Import_TTT);
            Documents_Refresh.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Refresh_TTT);
            // The Manage menu entries re-caption Menu_WorshipLists and Menu_PraiseBooks with
            // MainManage keys. Because these statements run after the File menu ones, these are
            // the texts that end up showing.
            Menu_MainManage.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_MainManage);
            Menu_Bibles.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_MainManage_HolyBibles);
            Menu_Databases.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_MainManage_LyricsFolders);
            Menu_WorshipLists.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_MainManage_WorshipLists);
            Menu_PraiseBooks.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_MainManage_PraiseBooks);
            // Menu_UploadSchedule takes its caption from Main_WL_UploadSchedule_TTT, a _TTT key
            // used here as menu text.
            Menu_GenerateWebSongBooks.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_3a_GenerateWebSongBooks);
            Menu_UploadSchedule.Text = CommonMethods.GetuiUserDefault(ui.Main_WL_UploadSchedule_TTT);
            Menu_RelocateDataFolder.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_RelocateDataFolder);

            // Main_AutoStartText serves as this menu item's caption and, further down, as
            // WL_AutoStart's tooltip.
            Menu_AutoStart.Text = CommonMethods.GetuiUserDefault(ui.Main_AutoStartText);

            // The software updates submenu has a parent and three children. Each reads its own
            // key, including the separate beta option.
            Menu_SoftwareUpdates.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_CheckForUpdates);
            Menu_SoftwareUpdatesCheckForUpdatesNow.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_CheckForUpdatesNow);
            Menu_SoftwareUpdates_EnableAutoCheck.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_EnableAutoCheckForUpdates);
            Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta.Text = CommonMethods.GetuiUserDefault(ui.Main_Menu_EnableAutoCheckForUpdatesIncludeBeta);

            // Bibles_Manage borrows the manage Bibles form's title key, so the button and that
            // form's title always read the same.
            Bibles_Manage.Text = CommonMethods.GetuiUserDefault(ui.ManageBibles_FormTitleText);
            // Def_PanelTextColour gets the "Aa" sample, while Def_PanelBackColour gets a tooltip
            // only. Def_PanelLabelHeight is the only Def_ item besides the group box that gets a
            // looked-up caption.
            Def_PanelGroupBox.Text = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelGroupBox);
            Def_PanelTextColour.Text = "Aa";
            Def_PanelTextColour.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelTextColour);
            Def_PanelBackColour.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelBackColour);
            Def_PanelLabelHeight.Text = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelLabelHeight);
            Def_PanelAsR1.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelAsR1_TTT);
            Def_PanelTransparent.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelTransparent_TTT);
            Def_PanelShow.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelShow_TTT);
            Def_PanelTitle.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelTitle_TTT);
            Def_PanelCopyright.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelCopyright_TTT);
            Def_PanelSong.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelSong_TTT);
            Def_PanelSlides.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelSlides_TTT);
            Def_PanelPrevNext.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Def_PanelPrevNext_TTT);
            // checkBoxLicAdminEnforceDisplay reads an Options_ key rather than a Main_ key.
            checkBoxLicAdminEnforceDisplay.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxLicAdminEnforceDisplay);
            // WL_Edit reuses Main_Main_Edit_TTT, so it shows the same tooltip as Main_Edit on the
            // main toolbar.
            WL_Up.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_WL_Up_TTT);
            WL_Down.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_WL_Down_TTT);
            WL_Delete.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_WL_Delete_TTT);
            WL_Edit.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Edit_TTT);
            WL_Word.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_WL_Word_TTT);
            WL_Notes.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_WL_Notes_TTT);
            WL_Manage.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_WL_Manage_TTT);
            WL_Add.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_WL_Add_TTT);
            // The export and import schedule keys serve as tooltips on the WL_ buttons and as
            // captions on the matching Menu_ items, so one edit updates both places.
            WL_ExportSchedule.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_ExportSchedule);
            WL_ImportSchedule.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_ImportSchedule);

            Menu_ExportSchedule.Text = CommonMethods.GetuiUserDefault(ui.Main_ExportSchedule);
            Menu_ImportSchedule.Text = CommonMethods.GetuiUserDefault(ui.Main_ImportSchedule);
            WL_AutoStart.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_AutoStartText);
            WL_AddSlideShow.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_WL_AddSlideShow_TTT);
            // PB_Copy reuses Main_Main_Copy_TTT, shared with Main_Copy. The other PB_ items have
            // their own keys.
            PB_Delete.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_PB_Delete_TTT);
            PB_Word.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_PB_Word_TTT);
            PB_Html.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_PB_Html_TTT);
            PB_Copy.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Copy_TTT);
            PB_Manage.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_PB_Manage_TTT);
            PB_Add.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_PB_Add_TTT);
            PB_WordCount.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_PB_WordCount_TTT);
            // Two lookups are joined with "\r\n", so the tooltip shows two lines. If the keys
            // returned "A" and "B", the tooltip would read A on the first line and B on the
            // second.
            Ind_ApplyTemplate.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_LoadTemplate_TTT) + "\r\n" +
                CommonMethods.GetuiUserDefault(ui.Main_Ind_LoadTemplateWarning_TTT);
            Ind_RefreshTemplatesLists.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Refresh_TTT);
            Ind_SaveTemplate.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_SaveTemplate_TTT);
            Ind_OpenTemplatesFolder.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_OpenTemplatesFolder_TTT);
            // The Ind_ style and transition items receive tooltips only. Ind_BackColour's tooltip
            // is set here, long after its "Aa" caption.
            Ind_TransItem.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_TransItem_TTT);
            Ind_TransSlides.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_TransSlides_TTT);
            Ind_NoImage.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_NoImage_TTT);
            Ind_BackColour.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_BackColour_TTT);
            Ind_CapoDown.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_CapoDown_TTT);
            Ind_CapoUp.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_CapoUp_TTT);
            Ind_Shadow.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_Shadow_TTT);
            Ind_Outline.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_Outline_TTT);
            Ind_Notations.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_Notations_TTT);
            Ind_ToZero.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_ToZero_TTT);
            // The main toolbar tooltips mostly use Main_Main_ keys. Several of them are shared
            // with the WL_ and PB_ buttons above.
            Main_New.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_New_TTT);
            Main_Edit.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Edit_TTT);
            Main_Copy.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Copy_TTT);
            Main_Move.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Move_TTT);
            Main_Delete.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Delete_TTT);
            Main_PlayMedia.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_PlayMedia_TTT);
            Main_Refresh.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Refresh_TTT);
            Main_GeneralSettings.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Settings_TTT);
            // checkBoxRotateEnableAutoRotate gets a caption here, set among the toolbar tooltips
            // rather than with the other rotate controls.
            checkBoxRotateEnableAutoRotate.Text = CommonMethods.GetuiUserDefault(ui.Main_Main_RotateEnableAutoRotate);
            // The folder path is read from CommonValues.AssignedVeldaTraDir when this runs and
            // added in parentheses. Text "X" and path "<dir>" give "X (<dir>)". If the path
            // changes later, the tooltip keeps the old one until this method runs again.
            Main_VeldatraFolder.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_VeldatraFolder_TTT) + " (" + CommonValues.AssignedVeldaTraDir + ")";
            Main_Chinese.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Chinese_TTT);
            Main_Find.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_Find_TTT);
            Main_QuickFindInput.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_QuickFindInput_TTT);
            // Each of the three data panel options gets its tooltip first, and then its Text is
            // copied from that tooltip, so caption and hint match. Swapping the order would copy
            // the tooltip's earlier value into the caption.
            Ind_ShowDataPanel.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Ind_ShowDataPanel_TTT);
            Ind_ShowDataPanel0.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOff);
            Ind_ShowDataPanel1.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelOn);
            Ind_ShowDataPanel2.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_DataPanelAsSettings);
            Ind_ShowDataPanel0.Text = Ind_ShowDataPanel0.ToolTipText;
            Ind_ShowDataPanel1.Text = Ind_ShowDataPanel1.ToolTipText;
            Ind_ShowDataPanel2.Text = Ind_ShowDataPanel2.ToolTipText;
            // Four settings follow one pattern: AutoTextOverflow, UseLargestFontSize,
            // LineBetweenRegions and WordWrapLeftAlignIndent. The parent gets the setting's label
            // as tooltip. Children 0, 1 and 2 take gf_OffBrackets, gf_OnBrackets and
            // gf_AsDefaultBrackets through the two-argument overload, with the label as the second
            // argument, and their Text is then copied from the tooltip.
            Ind_AutoTextOverflow.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_cbAutoTextOverflow);
            Ind_AutoTextOverflow0.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_OffBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbAutoTextOverflow));
            Ind_AutoTextOverflow1.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_OnBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbAutoTextOverflow));
            Ind_AutoTextOverflow2.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_AsDefaultBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbAutoTextOverflow));
            Ind_AutoTextOverflow0.Text = Ind_AutoTextOverflow0.ToolTipText;
            Ind_AutoTextOverflow1.Text = Ind_AutoTextOverflow1.ToolTipText;
            Ind_AutoTextOverflow2.Text = Ind_AutoTextOverflow2.ToolTipText;
            // Same pattern for UseLargestFontSize. The label is looked up again for each child,
            // not reused from the parent's tooltip.
            Ind_UseLargestFontSize.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_cbUseLargestFontSize);
            Ind_UseLargestFontSize0.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_OffBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbUseLargestFontSize));
            Ind_UseLargestFontSize1.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_OnBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbUseLargestFontSize));
            Ind_UseLargestFontSize2.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_AsDefaultBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbUseLargestFontSize));
            Ind_UseLargestFontSize0.Text = Ind_UseLargestFontSize0.ToolTipText;
            Ind_UseLargestFontSize1.Text = Ind_UseLargestFontSize1.ToolTipText;
            Ind_UseLargestFontSize2.Text = Ind_UseLargestFontSize2.ToolTipText;
            // Same pattern for LineBetweenRegions. Index 0 is off, 1 is on and 2 is as default,
            // matching the order of the data panel options.
            Ind_LineBetweenRegions.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_cbLineBetweenRegions);
            Ind_LineBetweenRegions0.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_OffBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbLineBetweenRegions));
            Ind_LineBetweenRegions1.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_OnBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbLineBetweenRegions));
            Ind_LineBetweenRegions2.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_AsDefaultBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbLineBetweenRegions));
            Ind_LineBetweenRegions0.Text = Ind_LineBetweenRegions0.ToolTipText;
            Ind_LineBetweenRegions1.Text = Ind_LineBetweenRegions1.ToolTipText;
            Ind_LineBetweenRegions2.Text = Ind_LineBetweenRegions2.ToolTipText;
            // Same pattern for WordWrapLeftAlignIndent. As elsewhere, Text is copied only after
            // all three tooltips have been assigned.
            Ind_WordWrapLeftAlignIndent.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_cbWordWrapLeftAlignIndent);
            Ind_WordWrapLeftAlignIndent0.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_OffBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbWordWrapLeftAlignIndent));
            Ind_WordWrapLeftAlignIndent1.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_OnBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbWordWrapLeftAlignIndent));
            Ind_WordWrapLeftAlignIndent2.ToolTipText = CommonMethods.GetuiUserDefault(ui.gf_AsDefaultBrackets, CommonMethods.GetuiUserDefault(ui.Options_cbWordWrapLeftAlignIndent));
            Ind_WordWrapLeftAlignIndent0.Text = Ind_WordWrapLeftAlignIndent0.ToolTipText;
            Ind_WordWrapLeftAlignIndent1.Text = Ind_WordWrapLeftAlignIndent1.ToolTipText;
            Ind_WordWrapLeftAlignIndent2.Text = Ind_WordWrapLeftAlignIndent2.ToolTipText;
            // The general message group gets a caption, its clear history item a tooltip and its
            // show button the shared go-live caption. The stop button and the duration up-down are
            // ordinary controls, so they go through toolTip1.
            groupBoxGeneralAlert.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsGeneralMessage);
            Message_ClearHistory.ToolTipText = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsbtnClearHistoryMessage);
            btnGeneralAlertShow.Text = CommonMethods.GetuiUserDefault(ui.Main_btnToLive);
            toolTip1.SetToolTip(Message_Stop, CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsBtnStop1));
            groupBoxPrefixAlert.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsPrefixMessage);
            PrefixAlert_ClearHistory.ToolTipText = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsbtnClearHistoryPrefixAlert);
            toolTip1.SetToolTip(PrefixAlert_Stop, CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsBtnStop1));
            btnPrefixAlertShow.Text = CommonMethods.GetuiUserDefault(ui.Main_btnToLive);
            toolTip1.SetToolTip(MessageAlertDurationUpDown, CommonMethods.GetuiUserDefault(ui.Options_Message_Duration));

            // Message_ gets three horizontal alignment captions, a VAlign parent and five vertical
            // positions: top, off top, centre, off bottom and bottom.
            Message_Scroll.ToolTipText = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsMessage_Scroll_TTT);
            Message_Flash.ToolTipText = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsMessage_Flash_TTT);
            Message_Transparent.ToolTipText = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsMessage_Transparent_TTT);
            Message_AlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_AlignLeft);
            Message_AlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_AlignCentre);
            Message_AlignRight.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_AlignRight);
            Message_VAlign.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlign);
            Message_VAlignTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlignTop);
            Message_VAlignOffTop.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlignOffTop);
            Message_VAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlignCentre);
            Message_VAlignOffBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlignOffBottom);
            Message_VAlignBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_Message_VAlignBottom);

            // The prefix alert block mirrors the message block, using PrefixAlert_ and Prefix_
            // controls with Options_PrefixAlert keys, so both blocks need the same additions.
            toolTip1.SetToolTip(Prefix_AlertUpDown, CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_Duration));
            PrefixAlert_Scroll.ToolTipText = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsPrefixAlert_Scroll_TTT);
            PrefixAlert_Flash.ToolTipText = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsPrefixAlert_Flash_TTT);
            PrefixAlert_Transparent.ToolTipText = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsPrefixAlert_Transparent_TTT);
            Prefix_AlignLeft.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_AlignLeft);
            Prefix_AlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_AlignCentre);
            Prefix_AlignRight.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_AlignRight);
            Prefix_VAlign.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlign);
            Prefix_VAlignTop.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlignTop);
            Prefix_VAlignOffTop.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlignOffTop);
            Prefix_VAlignCentre.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlignCentre);
            Prefix_VAlignOffBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlignOffBottom);
            Prefix_VAlignBottom.Text = CommonMethods.GetuiUserDefault(ui.Options_PrefixAlert_VAlignBottom);

            // The full screen alert group has undo clear and clear toolstrip tooltips, the shared
            // go-live caption and a toolTip1 tooltip on its stop button.
            groupBoxFullScreenAlert.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsFullScreenMessage);
            toolStripBtnFullScreenMessageUndoClear.ToolTipText = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsbtnUndoClearFullScreenAlert);
            toolStripBtnFullScreenMessageClear.ToolTipText = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsbtnClearFullScreenAlert);
            btnFullScreenMessageShow.Text = CommonMethods.GetuiUserDefault(ui.Main_btnToLive);
            toolTip1.SetToolTip(btnFullScreenMessageStop, CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsFullScreenAlertStop));

            // The reference group box reads Options_labelReference. Its scroll, flash and
            // transparent items take Options_Reference keys.
            groupBoxDisplayReference.Text = CommonMethods.GetuiUserDefault(ui.Options_labelReference);
            Reference_Scroll.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Reference_Scroll_TTT);
            Reference_Flash.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Reference_Flash_TTT);
            Reference_Transparent.ToolTipText = CommonMethods.GetuiUserDefault(ui.Options_Reference_Transparent_TTT);
            // The tooltip shows the looked-up text and adds " / " plus the English text from
            // GetuiEnglish only when the two differ. "Idioma" against "Language" gives "Idioma /
            // Language", while a match shows "Language" alone.
            Main_SelectedLanguage.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Main_SelectedLanguage_TTT) +
                ((CommonMethods.GetuiUserDefault(ui.Main_Main_SelectedLanguage_TTT) == CommonMethods.GetuiEnglish(ui.Main_Main_SelectedLanguage_TTT)) ? "" : " / " + CommonMethods.GetuiEnglish(ui.Main_Main_SelectedLanguage_TTT));

            // The two stage display checkboxes and their group box read Options_ keys.
            checkBoxEnableStageDisplayMessaging.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxEnableStageDisplayMessaging);
            checkBoxStageDisplayNewMessageFlash.Text = CommonMethods.GetuiUserDefault(ui.Options_checkBoxStageDisplayNewMessageFlash);
            groupBoxStageDisplayMessaging.Text = CommonMethods.GetuiUserDefault(ui.Options_groupBoxStageDisplayMessaging);


            // The preview toolbar tooltips use _TTT keys separate from the captions, including
            // Main_btnToLive_TTT for the button captioned with Main_btnToLive earlier.
            toolStripButtonPreviewToLive.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_btnToLive_TTT);
            toolStripButtonPreviewToOutputMoveNext.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_btnToOutputMoveNext_TTT);
            toolStripButtonPreviewToOutput.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_btnToOutput_TTT);
            toolStripButtonPreviewSlideDown.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_PreviewBtnSlideDown_TTT);
            toolStripButtonPreviewSlideUp.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_PreviewBtnSlideUp_TTT);
            toolStripButtonPreviewItemDown.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_PreviewBtnItemDown_TTT);
            toolStripButtonPreviewItemUp.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_PreviewBtnItemUp_TTT);

            // toolStripButtonOutputScreenRestart reuses the Restart Current Item menu key, so its
            // tooltip matches that menu entry's caption.
            toolStripButtonOutputSlideDown.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_OutputBtnSlideDown_TTT);
            toolStripButtonOutputSlideUp.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_OutputBtnSlideUp_TTT);
            toolStripButtonOutputItemDown.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_OutputBtnItemDown_TTT);
            toolStripButtonOutputItemUp.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_OutputBtnItemUp_TTT);
            toolStripButtonOutputScreenRestart.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_Menu_4_RestartCurrentItem);
            toolStripButtonOutputScreenBlack.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_cbOutputBlack_TTT);
            toolStripButtonOutputScreenClear.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_cbOutputClear_TTT);
            toolStripButtonOutputScreenCamera.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_cbOutputCam_TTT);
            toolStripButtonOutputScreenLive.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_cbGoLive_TTT);
            // The stage display send and clear items get tooltips only, and the label after them
            // gets a caption.
            toolStripButtonStageDisplayMessagingSend.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_toolStripButtonStageDisplayMessagingSend_TTT);
            toolStripButtonStageDisplayMessagingClear.ToolTipText = CommonMethods.GetuiUserDefault(ui.Main_toolStripButtonStageDisplayMessagingClear_TTT);

            labelStageDisplayMessaging.Text = CommonMethods.GetuiUserDefault(ui.Main_labelStageDisplayMessaging);
            // buttonRotateJumpToNonRotate is an ordinary control, so its tooltip goes through
            // toolTip1. toolStripBtnRefAlertStartStop reads ui.toolStripBtnRefAlertStartStop_TTT,
            // a key without the Main_ prefix.
            toolTip1.SetToolTip(buttonRotateJumpToNonRotate, CommonMethods.GetuiUserDefault(ui.Main_RotateJumpToNonRotate_TTT));
            toolStripBtnRefAlertStartStop.ToolTipText = CommonMethods.GetuiUserDefault(ui.toolStripBtnRefAlertStartStop_TTT);

            toolTip1.SetToolTip(buttonRotateJumpToNonRotate, CommonMethods.GetuiUserDefault(ui.Main_RotateJumpToNonRotate_TTT));

            // The player buttons are ordinary controls with tooltips through toolTip1.
            // Player_checkBoxRepeat's caption comes from a MediaPlayerControl_ key.
            toolTip1.SetToolTip(Player_Restart, CommonMethods.GetuiUserDefault(ui.Main_Player_Restart_TTT));
            toolTip1.SetToolTip(Player_PlayPauseBtn, CommonMethods.GetuiUserDefault(ui.Main_Player_PlayPauseBtn_TTT));
            toolTip1.SetToolTip(Player_FastReverseBtn, CommonMethods.GetuiUserDefault(ui.Main_Player_FastReverseBtn_TTT));
            toolTip1.SetToolTip(Player_FastForwardBtn, CommonMethods.GetuiUserDefault(ui.Main_Player_FastForwardBtn_TTT));
            toolTip1.SetToolTip(Player_StopBtn, CommonMethods.GetuiUserDefault(ui.Main_Player_StopBtn_TTT));
            Player_checkBoxRepeat.Text = CommonMethods.GetuiUserDefault(ui.MediaPlayerControl_cbRepeat);
            // MulticastSettings_Loadui runs last, so anything it writes replaces a value set
            // earlier in this method for the same control property.
            MulticastSettings_Loadui();
        }
        #endregion GENERAL LOAD AND SAVE METHODS
    }
}
