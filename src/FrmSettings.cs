/*
 * Loads the monitor pages of the settings form from the shared CommonValues arrays, using one
 * array index per output: the live screen first, then monitors A, B and C. LoadMonitorSettings
 * first rebuilds the monitor lists. It then copies each output's stored position, size, colours,
 * font flags and option codes into numeric boxes, check boxes, buttons and drop-downs, replacing
 * some out-of-range values with fixed fallbacks. Integer option codes become drop-down selections
 * in two steps: an if/else chain picks one menu item's Name, and that name is passed to
 * CommonMethods.AssignDropDownItem together with all the items of that drop-down. Only the live
 * screen's values are written back into CommonValues after this normalising. The method ends with
 * the main font shadow and outline controls and a call to EnableDisableMaxSlidesPerVerseView.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Veldatra
{
    public partial class FrmSettings : Form
    {

        /// <summary>
        /// BuildMonitorsList runs before anything else because several SelectedIndex assignments
        /// below are bounded by list item counts; checked before the lists are filled, those bounds
        /// would push stored choices to their fallbacks. NumericUpDown.Value throws
        /// ArgumentOutOfRangeException for a value outside the control's Minimum and Maximum, so
        /// every stored value copied without a guard must already fit its box. Setting Value,
        /// Checked, SelectedIndex or Text raises the usual change events when the value differs, so
        /// any handlers attached to these controls run during the load.
        /// </summary>
        private void LoadMonitorSettings()
        {
            // Scratch holder shared by every drop-down block. Each if/else chain below ends in an
            // unconditional else, so it always overwrites this name before the matching
            // AssignDropDownItem call, and the empty starting value is never passed on.
            string dropdownitemname = "";

            // load settings for monitors

            // create list of monitors
            BuildMonitorsList();

            // preset everything 
            LM0_UpDownLeft.Value = CommonValues.LM_MonitorOptionLeft[(int)MonitorConstants.LiveIndex];
            // Left and top for the live screen are copied exactly as stored, with no fallback.
            // Width and height on the next lines do get a fallback.
            LM0_UpDownTop.Value = CommonValues.LM_MonitorOptionTop[(int)MonitorConstants.LiveIndex];
            // A width below CommonValues.MonitorsMin is replaced by MonitorsDefaultWidth, not by
            // the minimum itself; monitors A to C use MonitorsMin instead. Because the test is >=,
            // a width exactly equal to MonitorsMin is kept, while one unit less shows
            // MonitorsDefaultWidth.
            LM0_UpDownWidth.Value = CommonValues.LM_MonitorOptionWidth[(int)MonitorConstants.LiveIndex] >= CommonValues.MonitorsMin ? CommonValues.LM_MonitorOptionWidth[(int)MonitorConstants.LiveIndex] : CommonValues.MonitorsDefaultWidth;
            // Height follows the same rule: anything below MonitorsMin becomes
            // MonitorsDefaultHeight.
            LM0_UpDownHeight.Value = CommonValues.LM_MonitorOptionHeight[(int)MonitorConstants.LiveIndex] >= CommonValues.MonitorsMin ? CommonValues.LM_MonitorOptionHeight[(int)MonitorConstants.LiveIndex] : CommonValues.MonitorsDefaultHeight;
            // A plain copy of the single-monitor flag. It is read back into CommonValues a few
            // lines down, so the round trip leaves it as it was.
            LM0_AsSingleMonitor.Checked = CommonValues.LiveScreenAsSingleMonitor;


            // The stored live screen monitor number is selected only while it is smaller than the
            // item count tested here; otherwise the first entry, index 0, is selected. For
            // example, with four items a stored 2 selects 2 and a stored 4 selects 0.
            LM0_List.SelectedIndex = LM1_List.Items.Count > CommonValues.LiveScreenMonitorNumber ? CommonValues.LiveScreenMonitorNumber : 0;

            // From here the live screen values flow back from the controls into the shared arrays,
            // so any fallback chosen above becomes the stored value. The selection read from
            // LiveScreenMonitorNumber is saved into LM_MonitorOption at the live index, which is a
            // separate field; LiveScreenMonitorNumber itself is not updated here.
            CommonValues.LM_MonitorOption[(int)MonitorConstants.LiveIndex] = LM0_List.SelectedIndex;
            // The live screen entry's name is set to "M0" on every load, whatever was stored
            // before.
            CommonValues.LM_Name[(int)MonitorConstants.LiveIndex] = "M0";
            // The (int) casts turn each control's decimal Value back into the int arrays and drop
            // any fractional part. For example, a height that fell back above comes back here as
            // MonitorsDefaultHeight.
            CommonValues.LM_MonitorOptionLeft[(int)MonitorConstants.LiveIndex] = (int)LM0_UpDownLeft.Value;
            CommonValues.LM_MonitorOptionTop[(int)MonitorConstants.LiveIndex] = (int)LM0_UpDownTop.Value;
            CommonValues.LM_MonitorOptionWidth[(int)MonitorConstants.LiveIndex] = (int)LM0_UpDownWidth.Value;
            CommonValues.LM_MonitorOptionHeight[(int)MonitorConstants.LiveIndex] = (int)LM0_UpDownHeight.Value;
            CommonValues.LiveScreenAsSingleMonitor = LM0_AsSingleMonitor.Checked;

            // Copies the shared sidebar order into the form's tempLMSidebarOrder array, starting
            // at index 0. Array.CopyTo throws if the target is shorter than LM_SidebarOrder, so
            // both arrays must be sized alike. LM_SidebarOrder itself is left unchanged.
            CommonValues.LM_SidebarOrder.CopyTo(tempLMSidebarOrder, 0);

            // Monitor A uses the same pattern as the live screen, but with index 5 as the fallback
            // when the stored option is not below LM1_List's item count. Nothing for monitors A to
            // C is written back into CommonValues in this method, so these fallbacks exist only in
            // the controls.
            LM1_List.SelectedIndex = LM1_List.Items.Count > CommonValues.LM_MonitorOption[(int)MonitorConstants.MonitorA] ? CommonValues.LM_MonitorOption[(int)MonitorConstants.MonitorA] : 5;
            // Left and top are copied without any fallback, as for the live screen.
            LM1_UpDownLeft.Value = CommonValues.LM_MonitorOptionLeft[(int)MonitorConstants.MonitorA];
            LM1_UpDownTop.Value = CommonValues.LM_MonitorOptionTop[(int)MonitorConstants.MonitorA];
            // Width and height below MonitorsMin are raised to MonitorsMin itself, not to a
            // default size. A stored width of MonitorsMin minus one shows MonitorsMin, and any
            // value at or above the minimum is kept unchanged.
            LM1_UpDownWidth.Value = CommonValues.LM_MonitorOptionWidth[(int)MonitorConstants.MonitorA] >= CommonValues.MonitorsMin ? CommonValues.LM_MonitorOptionWidth[(int)MonitorConstants.MonitorA] : CommonValues.MonitorsMin;
            LM1_UpDownHeight.Value = CommonValues.LM_MonitorOptionHeight[(int)MonitorConstants.MonitorA] >= CommonValues.MonitorsMin ? CommonValues.LM_MonitorOptionHeight[(int)MonitorConstants.MonitorA] : CommonValues.MonitorsMin;


            // A one-for-one copy of this monitor's always-display flag.
            LM1_AlwaysDisplay.Checked = CommonValues.LM_AlwaysDisplay[(int)MonitorConstants.MonitorA];

            // Colours are shown on buttons. Region, highlight and notation colours go into
            // ForeColor, while the back colour below goes into BackColor so that the button face
            // itself shows it.
            LM1_btnRegion1Colour.ForeColor = CommonValues.LM_Region1Colour[(int)MonitorConstants.MonitorA];
            LM1_btnRegion2Colour.ForeColor = CommonValues.LM_Region2Colour[(int)MonitorConstants.MonitorA];
            LM1_btnHighlight1Colour.ForeColor = CommonValues.LM_Highlight1Colour[(int)MonitorConstants.MonitorA];
            LM1_btnHighlight2Colour.ForeColor = CommonValues.LM_Highlight2Colour[(int)MonitorConstants.MonitorA];
            LM1_btnBackColour.BackColor = CommonValues.LM_BackColour[(int)MonitorConstants.MonitorA];
            LM1_btnNotationsColour.ForeColor = CommonValues.LM_NotationsColour[(int)MonitorConstants.MonitorA];
            // The main font size is accepted only in the inclusive range 8 to 100; anything else
            // shows 40. So 8 and 100 are kept as they are, while 7 or 120 both show 40.
            LM1_UpDownFontSize.Value = CommonValues.LM_MainFontSize[(int)MonitorConstants.MonitorA] >= 8 && CommonValues.LM_MainFontSize[(int)MonitorConstants.MonitorA] <= 100 ? CommonValues.LM_MainFontSize[(int)MonitorConstants.MonitorA] : 40;
            // The notation font factor is stored as a fraction and shown as a whole percentage.
            // After multiplying by 100 it must lie between 20 and 200 inclusive, or 75 is shown
            // instead, and the (int) cast truncates toward zero. Examples: 0.8 shows 80, 1.259
            // shows 125, and 0.1 (10) and 2.5 (250) both show 75.
            LM1_NotationsUpDownFontSize.Value = CommonValues.LM_NotationFontFactor[(int)MonitorConstants.MonitorA] * 100 >= 20 && CommonValues.LM_NotationFontFactor[(int)MonitorConstants.MonitorA] * 100 <= 200 ? (int)(CommonValues.LM_NotationFontFactor[(int)MonitorConstants.MonitorA] * 100) : 75;
            LM1_ShowNotations.Checked = CommonValues.LM_ShowNotations[(int)MonitorConstants.MonitorA];

            // The five font style flags are copied one for one; none of them affects another here.
            LM1_Bold.Checked = CommonValues.LM_FontBold[(int)MonitorConstants.MonitorA];
            LM1_Italic.Checked = CommonValues.LM_FontItalic[(int)MonitorConstants.MonitorA];
            LM1_Underline.Checked = CommonValues.LM_FontUnderline[(int)MonitorConstants.MonitorA];
            LM1_Shadow.Checked = CommonValues.LM_FontShadow[(int)MonitorConstants.MonitorA];
            LM1_Outline.Checked = CommonValues.LM_FontOutline[(int)MonitorConstants.MonitorA];

            LM1_UpDownSideFontSizeCurrentItem.Value = CommonValues.LM_SidebarFontSizeCurrentItem[(int)MonitorConstants.MonitorA];
            // A one-for-one copy of the stored LM_BackgroundAsLive flag for monitor A.
            LM1_checkBoxUseLiveScreenBackground.Checked = CommonValues.LM_BackgroundAsLive[(int)MonitorConstants.MonitorA];


            // Turns the stored sidebar layout code into one menu item's Name. Seven codes are
            // tested explicitly. Any other value, including Sidebar_Top and codes the chain does
            // not know, falls through to the else branch and selects the Top item. For example, a
            // code equal to Sidebar_LeftBottom selects LM1_Sidebar_LeftBottom.
            if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.Sidebar_Left)
            {
                dropdownitemname = LM1_Sidebar_Left.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.Sidebar_Bottom)
            {
                dropdownitemname = LM1_Sidebar_Bottom.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.Sidebar_Right)
            {
                dropdownitemname = LM1_Sidebar_Right.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.Sidebar_LeftRight)
            {
                dropdownitemname = LM1_Sidebar_LeftRight.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.Sidebar_TopBottom)
            {
                dropdownitemname = LM1_Sidebar_TopBottom.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.Sidebar_LeftBottom)
            {
                dropdownitemname = LM1_Sidebar_LeftBottom.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.Sidebar_RightBottom)
            {
                dropdownitemname = LM1_Sidebar_RightBottom.Name;
            }
            else
            {
                dropdownitemname = LM1_Sidebar_Top.Name;
            }
            // The helper receives the drop-down button by ref, the chosen Name and all eight
            // layout items in a fixed order. Adding a layout means adding a branch above and
            // passing one more item here.
            CommonMethods.AssignDropDownItem(ref LM1_Sidebar, dropdownitemname, LM1_Sidebar_Top, LM1_Sidebar_Left, LM1_Sidebar_Bottom, LM1_Sidebar_Right, LM1_Sidebar_LeftRight, LM1_Sidebar_TopBottom, LM1_Sidebar_LeftBottom, LM1_Sidebar_RightBottom);

            // Verse split codes: DisplayVerseSeparated selects the item named SameAsLive,
            // DisplayVerseAsOneSlide selects OneVerse, and every other code selects CompleteItem.
            if (CommonValues.LM_VerseSplitStyle[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.DisplayVerseSeparated)
            {
                dropdownitemname = LM1_VerseSplitStyle_SameAsLive.Name;
            }
            else if (CommonValues.LM_VerseSplitStyle[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.DisplayVerseAsOneSlide)
            {
                dropdownitemname = LM1_VerseSplitStyle_OneVerse.Name;
            }
            else
            {
                dropdownitemname = LM1_VerseSplitStyle_CompleteItem.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM1_VerseSplitStyle, dropdownitemname, LM1_VerseSplitStyle_SameAsLive, LM1_VerseSplitStyle_OneVerse, LM1_VerseSplitStyle_CompleteItem);

            // The limit is written through the control's Text as its decimal string, so a stored 3
            // appears as "3". No range check is applied to it.
            LM1_MaxSlidesPerVerseView.Text = CommonValues.LM_MaxSlidesPerVerseView[(int)MonitorConstants.MonitorA].ToString();


            // Remote capo option: CapoOption_Zero and CapoOption_AsServer are tested explicitly,
            // and any other code selects the AsSong item.
            if (CommonValues.LM_RemoteCapoOption[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.CapoOption_Zero)
            {
                dropdownitemname = LM1_CapoOption_CapoZero.Name;
            }
            else if (CommonValues.LM_RemoteCapoOption[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.CapoOption_AsServer)
            {
                dropdownitemname = LM1_CapoOption_AsServer.Name;
            }
            else
            {
                dropdownitemname = LM1_CapoOption_AsSong.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM1_CapoOption, dropdownitemname, LM1_CapoOption_CapoZero, LM1_CapoOption_AsServer, LM1_CapoOption_AsSong);

            // Clock display: None and 12Hour are tested explicitly, and every other code,
            // including unknown ones, selects the 24-hour item.
            if (CommonValues.LM_ClockDisplay[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.ClockDisplay_None)
            {
                dropdownitemname = LM1_ClockDisplay_None.Name;
            }
            else if (CommonValues.LM_ClockDisplay[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.ClockDisplay_12Hour)
            {
                dropdownitemname = LM1_ClockDisplay_12Hour.Name;
            }
            else
            {
                dropdownitemname = LM1_ClockDisplay_24Hour.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM1_ClockDisplay, dropdownitemname, LM1_ClockDisplay_None, LM1_ClockDisplay_12Hour, LM1_ClockDisplay_24Hour);


            // Data panel: Off and On are tested explicitly, and anything else selects the AsLive
            // item.
            if (CommonValues.LM_DataPanel[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.DataPanel_Off)
            {
                dropdownitemname = LM1_DataPanel_Off.Name;
            }
            else if (CommonValues.LM_DataPanel[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.DataPanel_On)
            {
                dropdownitemname = LM1_DataPanel_On.Name;
            }
            else
            {
                dropdownitemname = LM1_DataPanel_AsLive.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM1_DataPanel, dropdownitemname, LM1_DataPanel_Off, LM1_DataPanel_On, LM1_DataPanel_AsLive);

            // add a subtitle option
            if (CommonValues.LM_DataPanelSubtitleMode[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.DataPanel_subtitleoff)
            {
                // The subtitle mode of the data panel uses the same three-way pattern, with the
                // AsLive item as the default branch.
                dropdownitemname = LM1_DataPanelSubtitleMode_Off.Name;
            }
            else if (CommonValues.LM_DataPanelSubtitleMode[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.DataPanel_subtitleon)
            {
                dropdownitemname = LM1_DataPanelSubtitleMode_On.Name;
            }
            else
            {
                dropdownitemname = LM1_DataPanelSubtitleMode_AsLive.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM1_DataPanelSubtitleMode, dropdownitemname, LM1_DataPanelSubtitleMode_Off, LM1_DataPanelSubtitleMode_On, LM1_DataPanelSubtitleMode_AsLive);


            // Sidebar font sizes for the four panels. None of them has a range guard, so each
            // stored value must already fit its numeric box.
            LM1_UpDownSideFontSizeCurrentItem.Value = CommonValues.LM_SidebarFontSizeCurrentItem[(int)MonitorConstants.MonitorA];
            LM1_UpDownSideFontSizeWorshipList.Value = CommonValues.LM_SidebarFontSizeWorshipList[(int)MonitorConstants.MonitorA];
            LM1_UpDownSideFontSizeNextItem.Value = CommonValues.LM_SidebarFontSizeNextItem[(int)MonitorConstants.MonitorA];
            LM1_UpDownSideFontSizeChatHistory.Value = CommonValues.LM_SidebarFontSizeMessageHistory[(int)MonitorConstants.MonitorA];
            // LM_SidebarItems is a flag string read one character per panel: position 0 is the
            // current item, 1 the worship list, 2 the next item and 3 the chat history. Only the
            // character "1" ticks a box; for example, "1011" ticks every box except the worship
            // list. The string needs at least four characters, because Substring throws
            // ArgumentOutOfRangeException past its end; a null entry throws
            // NullReferenceException.
            LM1_checkBoxCurrentItem.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorA].Substring(0, 1) == "1";
            LM1_checkBoxWorshipList.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorA].Substring(1, 1) == "1";
            LM1_checkBoxNextItem.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorA].Substring(2, 1) == "1";
            LM1_checkBoxChatHistory.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorA].Substring(3, 1) == "1";


            // subtitle mode
            LM1_SelectModeSubtitle.Checked = CommonValues.LM_Mode[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.Mode_Subtitle;
            // Both mode boxes are set from one code, so at most one is true. If LM_Mode matches
            // neither Mode_Subtitle nor Mode_Grid, both are left false.
            LM1_SelectModeGrid.Checked = CommonValues.LM_Mode[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.Mode_Grid;

            // Subtitle vertical alignment: AlignCentre selects the Centered item, AlignTop selects
            // TopDown, and anything else selects BottomUp. The items are passed to the helper in
            // BottomUp, Centered, TopDown order.
            if (CommonValues.LM_SubtitleVerticalAlign[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.AlignCentre)
            {
                dropdownitemname = LM1_SubtitletoolStripMenuItemCentered.Name;
            }
            else if (CommonValues.LM_SubtitleVerticalAlign[(int)MonitorConstants.MonitorA] == (int)MonitorConstants.AlignTop)
            {
                dropdownitemname = LM1_SubtitletoolStripMenuItemTopDown.Name;
            }
            else
            {
                dropdownitemname = LM1_SubtitletoolStripMenuItemBottomUp.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM1_SubtitletoolStripDropDownButton, dropdownitemname, LM1_SubtitletoolStripMenuItemBottomUp, LM1_SubtitletoolStripMenuItemCentered, LM1_SubtitletoolStripMenuItemTopDown);
            // The subtitle position, sizes, shadow depth and outline width are copied without
            // guards; each one must already lie inside its control's range.
            LM1_SubtitlenumericUpDownAlign.Value = CommonValues.LM_SubtitleVerticalAlignPos[(int)MonitorConstants.MonitorA];
            LM1_SubtitlenumericUpDownFontSize1.Value = CommonValues.LM_SubtitleFontSize1[(int)MonitorConstants.MonitorA];
            LM1_SubtitlenumericUpDownFontSize2.Value = CommonValues.LM_SubtitleFontSize2[(int)MonitorConstants.MonitorA];
            LM1_SubtitlenumericUpDownShadowDepth.Value = CommonValues.LM_SubtitleFontShadowDepth[(int)MonitorConstants.MonitorA];
            LM1_SubtitlenumericUpDownOutlineWidth.Value = CommonValues.LM_SubtitleFontOutlineWidth[(int)MonitorConstants.MonitorA];
            // The shadow and outline on/off flags are separate from the Enabled flags loaded
            // further down.
            LM1_SubtitleShadow.Checked = CommonValues.LM_SubtitleFontShadow[(int)MonitorConstants.MonitorA];
            LM1_SubtitleOutline.Checked = CommonValues.LM_SubtitleFontOutline[(int)MonitorConstants.MonitorA];
            // Shadow and outline colours go into BackColor, so the whole button face shows the
            // colour.
            LM1_SubtitleShadowColour.BackColor = CommonValues.LM_SubtitleShadowColour[(int)MonitorConstants.MonitorA];
            LM1_SubtitleOutlineColour.BackColor = CommonValues.LM_SubtitleOutlineColour[(int)MonitorConstants.MonitorA];
            LM1_SubtitlebtnRegion1Colour.ForeColor = CommonValues.LM_SubtitleFontColour1[(int)MonitorConstants.MonitorA];
            LM1_SubtitlebtnRegion2Colour.ForeColor = CommonValues.LM_SubtitleFontColour2[(int)MonitorConstants.MonitorA];
            // The background button takes two colours: font colour 1 as its text and screen colour
            // 1 as its face. The button therefore shows region-1 text against the subtitle
            // background.
            LM1_SubtitlebtnBackColour.ForeColor = CommonValues.LM_SubtitleFontColour1[(int)MonitorConstants.MonitorA];
            LM1_SubtitlebtnBackColour.BackColor = CommonValues.LM_SubtitleScreenColour1[(int)MonitorConstants.MonitorA];
            // Each Enabled flag is mirrored into its own check box. The values those flags govern
            // are loaded above whether the flag is set or not.
            LM1_SubtitleCheckBoxVAlign.Checked = CommonValues.LM_SubtitleVerticalAlignEnabled[(int)MonitorConstants.MonitorA];
            LM1_SubtitleCheckBoxFontSize.Checked = CommonValues.LM_SubtitleFontSizeEnabled[(int)MonitorConstants.MonitorA];
            LM1_SubtitleCheckBoxFontShadow.Checked = CommonValues.LM_SubtitleFontShadowEnabled[(int)MonitorConstants.MonitorA];
            LM1_SubtitleCheckBoxFontOutline.Checked = CommonValues.LM_SubtitleFontOutlineEnabled[(int)MonitorConstants.MonitorA];
            LM1_SubtitleCheckBoxTextColour.Checked = CommonValues.LM_SubtitleFontColour1Enabled[(int)MonitorConstants.MonitorA];
            LM1_SubtitleCheckBoxBackColour.Checked = CommonValues.LM_SubtitleScreenColour1Enabled[(int)MonitorConstants.MonitorA];
            LM1_SubtitleCheckBoxFontName.Checked = CommonValues.LM_SubtitleFontName1Enabled[(int)MonitorConstants.MonitorA];
            // Both stored subtitle font names pass through CommonMethods.ValidateFontname, and its
            // result, not the raw stored name, becomes the combo box text. The single font-name
            // check box above is driven only by LM_SubtitleFontName1Enabled.
            LM1_SubtitleComboFontNameRegion1.Text = CommonMethods.ValidateFontname(CommonValues.LM_SubtitleFontName1[(int)MonitorConstants.MonitorA]);
            LM1_SubtitleComboFontNameRegion2.Text = CommonMethods.ValidateFontname(CommonValues.LM_SubtitleFontName2[(int)MonitorConstants.MonitorA]);


            // monitor B
            LM2_List.SelectedIndex = LM2_List.Items.Count > CommonValues.LM_MonitorOption[(int)MonitorConstants.MonitorB] ? CommonValues.LM_MonitorOption[(int)MonitorConstants.MonitorB] : 5;
            // For monitor B, the list selection above falls back to index 5 when the stored option
            // is not below LM2_List's item count. Left and top here are copied without a guard,
            // just as for monitor A.
            LM2_UpDownLeft.Value = CommonValues.LM_MonitorOptionLeft[(int)MonitorConstants.MonitorB];
            LM2_UpDownTop.Value = CommonValues.LM_MonitorOptionTop[(int)MonitorConstants.MonitorB];
            // Width and height below MonitorsMin are raised to MonitorsMin, as for monitor A.
            LM2_UpDownWidth.Value = CommonValues.LM_MonitorOptionWidth[(int)MonitorConstants.MonitorB] >= CommonValues.MonitorsMin ? CommonValues.LM_MonitorOptionWidth[(int)MonitorConstants.MonitorB] : CommonValues.MonitorsMin;
            LM2_UpDownHeight.Value = CommonValues.LM_MonitorOptionHeight[(int)MonitorConstants.MonitorB] >= CommonValues.MonitorsMin ? CommonValues.LM_MonitorOptionHeight[(int)MonitorConstants.MonitorB] : CommonValues.MonitorsMin;
            LM2_AlwaysDisplay.Checked = CommonValues.LM_AlwaysDisplay[(int)MonitorConstants.MonitorB];

            LM2_btnRegion1Colour.ForeColor = CommonValues.LM_Region1Colour[(int)MonitorConstants.MonitorB];
            LM2_btnRegion2Colour.ForeColor = CommonValues.LM_Region2Colour[(int)MonitorConstants.MonitorB];
            LM2_btnHighlight1Colour.ForeColor = CommonValues.LM_Highlight1Colour[(int)MonitorConstants.MonitorB];
            LM2_btnHighlight2Colour.ForeColor = CommonValues.LM_Highlight2Colour[(int)MonitorConstants.MonitorB];
            LM2_btnBackColour.BackColor = CommonValues.LM_BackColour[(int)MonitorConstants.MonitorB];
            LM2_btnNotationsColour.ForeColor = CommonValues.LM_NotationsColour[(int)MonitorConstants.MonitorB];
            // The same 8 to 100 window applies, with 40 as the fallback.
            LM2_UpDownFontSize.Value = CommonValues.LM_MainFontSize[(int)MonitorConstants.MonitorB] >= 8 && CommonValues.LM_MainFontSize[(int)MonitorConstants.MonitorB] <= 100 ? CommonValues.LM_MainFontSize[(int)MonitorConstants.MonitorB] : 40;
            // The same percentage conversion applies: the factor times 100 must lie between 20 and
            // 200, or 75 is shown. A factor of 1.5, for example, shows 150.
            LM2_NotationsUpDownFontSize.Value = CommonValues.LM_NotationFontFactor[(int)MonitorConstants.MonitorB] * 100 >= 20 && CommonValues.LM_NotationFontFactor[(int)MonitorConstants.MonitorB] * 100 <= 200 ? (int)(CommonValues.LM_NotationFontFactor[(int)MonitorConstants.MonitorB] * 100) : 75;
            LM2_ShowNotations.Checked = CommonValues.LM_ShowNotations[(int)MonitorConstants.MonitorB];

            LM2_Bold.Checked = CommonValues.LM_FontBold[(int)MonitorConstants.MonitorB];
            LM2_Italic.Checked = CommonValues.LM_FontItalic[(int)MonitorConstants.MonitorB];
            LM2_Underline.Checked = CommonValues.LM_FontUnderline[(int)MonitorConstants.MonitorB];
            LM2_Shadow.Checked = CommonValues.LM_FontShadow[(int)MonitorConstants.MonitorB];
            LM2_Outline.Checked = CommonValues.LM_FontOutline[(int)MonitorConstants.MonitorB];

            LM2_UpDownSideFontSizeCurrentItem.Value = CommonValues.LM_SidebarFontSizeCurrentItem[(int)MonitorConstants.MonitorB];
            LM2_checkBoxUseLiveScreenBackground.Checked = CommonValues.LM_BackgroundAsLive[(int)MonitorConstants.MonitorB];

            // The same eight-way layout mapping, with the Top item as the default branch.
            if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.Sidebar_Left)
            {
                dropdownitemname = LM2_Sidebar_Left.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.Sidebar_Bottom)
            {
                dropdownitemname = LM2_Sidebar_Bottom.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.Sidebar_Right)
            {
                dropdownitemname = LM2_Sidebar_Right.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.Sidebar_LeftRight)
            {
                dropdownitemname = LM2_Sidebar_LeftRight.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.Sidebar_TopBottom)
            {
                dropdownitemname = LM2_Sidebar_TopBottom.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.Sidebar_LeftBottom)
            {
                dropdownitemname = LM2_Sidebar_LeftBottom.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.Sidebar_RightBottom)
            {
                dropdownitemname = LM2_Sidebar_RightBottom.Name;
            }
            else
            {
                dropdownitemname = LM2_Sidebar_Top.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM2_Sidebar, dropdownitemname, LM2_Sidebar_Top, LM2_Sidebar_Left, LM2_Sidebar_Bottom, LM2_Sidebar_Right, LM2_Sidebar_LeftRight, LM2_Sidebar_TopBottom, LM2_Sidebar_LeftBottom, LM2_Sidebar_RightBottom);


            // Verse split for B: DisplayVerseSeparated maps to SameAsLive, DisplayVerseAsOneSlide
            // to OneVerse, and anything else to CompleteItem.
            if (CommonValues.LM_VerseSplitStyle[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.DisplayVerseSeparated)
            {
                dropdownitemname = LM2_VerseSplitStyle_SameAsLive.Name;
            }
            else if (CommonValues.LM_VerseSplitStyle[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.DisplayVerseAsOneSlide)
            {
                dropdownitemname = LM2_VerseSplitStyle_OneVerse.Name;
            }
            else
            {
                dropdownitemname = LM2_VerseSplitStyle_CompleteItem.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM2_VerseSplitStyle, dropdownitemname, LM2_VerseSplitStyle_SameAsLive, LM2_VerseSplitStyle_OneVerse, LM2_VerseSplitStyle_CompleteItem);

            LM2_MaxSlidesPerVerseView.Text = CommonValues.LM_MaxSlidesPerVerseView[(int)MonitorConstants.MonitorB].ToString();


            // Defaults for B follow monitor A: capo falls to AsSong, the clock to 24-hour, and
            // both data panel drop-downs to AsLive.
            if (CommonValues.LM_RemoteCapoOption[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.CapoOption_Zero)
            {
                dropdownitemname = LM2_CapoOption_CapoZero.Name;
            }
            else if (CommonValues.LM_RemoteCapoOption[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.CapoOption_AsServer)
            {
                dropdownitemname = LM2_CapoOption_AsServer.Name;
            }
            else
            {
                dropdownitemname = LM2_CapoOption_AsSong.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM2_CapoOption, dropdownitemname, LM2_CapoOption_CapoZero, LM2_CapoOption_AsServer, LM2_CapoOption_AsSong);

            if (CommonValues.LM_ClockDisplay[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.ClockDisplay_None)
            {
                dropdownitemname = LM2_ClockDisplay_None.Name;
            }
            else if (CommonValues.LM_ClockDisplay[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.ClockDisplay_12Hour)
            {
                dropdownitemname = LM2_ClockDisplay_12Hour.Name;
            }
            else
            {
                dropdownitemname = LM2_ClockDisplay_24Hour.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM2_ClockDisplay, dropdownitemname, LM2_ClockDisplay_None, LM2_ClockDisplay_12Hour, LM2_ClockDisplay_24Hour);

            if (CommonValues.LM_DataPanel[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.DataPanel_Off)
            {
                dropdownitemname = LM2_DataPanel_Off.Name;
            }
            else if (CommonValues.LM_DataPanel[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.DataPanel_On)
            {
                dropdownitemname = LM2_DataPanel_On.Name;
            }
            else
            {
                dropdownitemname = LM2_DataPanel_AsLive.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM2_DataPanel, dropdownitemname, LM2_DataPanel_Off, LM2_DataPanel_On, LM2_DataPanel_AsLive);

            // add a subtitle option
            if (CommonValues.LM_DataPanelSubtitleMode[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.DataPanel_subtitleoff)
            {
                dropdownitemname = LM2_DataPanelSubtitleMode_Off.Name;
            }
            else if (CommonValues.LM_DataPanelSubtitleMode[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.DataPanel_subtitleon)
            {
                dropdownitemname = LM2_DataPanelSubtitleMode_On.Name;
            }
            else
            {
                dropdownitemname = LM2_DataPanelSubtitleMode_AsLive.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM2_DataPanelSubtitleMode, dropdownitemname, LM2_DataPanelSubtitleMode_Off, LM2_DataPanelSubtitleMode_On, LM2_DataPanelSubtitleMode_AsLive);

            // Sidebar font sizes for B are copied without range guards.
            LM2_UpDownSideFontSizeCurrentItem.Value = CommonValues.LM_SidebarFontSizeCurrentItem[(int)MonitorConstants.MonitorB];
            LM2_UpDownSideFontSizeWorshipList.Value = CommonValues.LM_SidebarFontSizeWorshipList[(int)MonitorConstants.MonitorB];
            LM2_UpDownSideFontSizeNextItem.Value = CommonValues.LM_SidebarFontSizeNextItem[(int)MonitorConstants.MonitorB];
            LM2_UpDownSideFontSizeChatHistory.Value = CommonValues.LM_SidebarFontSizeMessageHistory[(int)MonitorConstants.MonitorB];
            // The same four-character flag string, read at the MonitorB index; it must hold at
            // least four characters.
            LM2_checkBoxCurrentItem.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorB].Substring(0, 1) == "1";
            LM2_checkBoxWorshipList.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorB].Substring(1, 1) == "1";
            LM2_checkBoxNextItem.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorB].Substring(2, 1) == "1";
            LM2_checkBoxChatHistory.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorB].Substring(3, 1) == "1";

            // subtitle mode
            LM2_SelectModeSubtitle.Checked = CommonValues.LM_Mode[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.Mode_Subtitle;
            // Both mode boxes end up false when B's LM_Mode is neither the subtitle nor the grid
            // code.
            LM2_SelectModeGrid.Checked = CommonValues.LM_Mode[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.Mode_Grid;

            // The alignment default for B is again BottomUp.
            if (CommonValues.LM_SubtitleVerticalAlign[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.AlignCentre)
            {
                dropdownitemname = LM2_SubtitletoolStripMenuItemCentered.Name;
            }
            else if (CommonValues.LM_SubtitleVerticalAlign[(int)MonitorConstants.MonitorB] == (int)MonitorConstants.AlignTop)
            {
                dropdownitemname = LM2_SubtitletoolStripMenuItemTopDown.Name;
            }
            else
            {
                dropdownitemname = LM2_SubtitletoolStripMenuItemBottomUp.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM2_SubtitletoolStripDropDownButton, dropdownitemname, LM2_SubtitletoolStripMenuItemBottomUp, LM2_SubtitletoolStripMenuItemCentered, LM2_SubtitletoolStripMenuItemTopDown);
            // B's subtitle numbers are copied unguarded and must fit their boxes.
            LM2_SubtitlenumericUpDownAlign.Value = CommonValues.LM_SubtitleVerticalAlignPos[(int)MonitorConstants.MonitorB];
            LM2_SubtitlenumericUpDownFontSize1.Value = CommonValues.LM_SubtitleFontSize1[(int)MonitorConstants.MonitorB];
            LM2_SubtitlenumericUpDownFontSize2.Value = CommonValues.LM_SubtitleFontSize2[(int)MonitorConstants.MonitorB];
            LM2_SubtitlenumericUpDownShadowDepth.Value = CommonValues.LM_SubtitleFontShadowDepth[(int)MonitorConstants.MonitorB];
            LM2_SubtitlenumericUpDownOutlineWidth.Value = CommonValues.LM_SubtitleFontOutlineWidth[(int)MonitorConstants.MonitorB];
            LM2_SubtitleShadow.Checked = CommonValues.LM_SubtitleFontShadow[(int)MonitorConstants.MonitorB];
            LM2_SubtitleOutline.Checked = CommonValues.LM_SubtitleFontOutline[(int)MonitorConstants.MonitorB];
            LM2_SubtitleShadowColour.BackColor = CommonValues.LM_SubtitleShadowColour[(int)MonitorConstants.MonitorB];
            LM2_SubtitleOutlineColour.BackColor = CommonValues.LM_SubtitleOutlineColour[(int)MonitorConstants.MonitorB];
            LM2_SubtitlebtnRegion1Colour.ForeColor = CommonValues.LM_SubtitleFontColour1[(int)MonitorConstants.MonitorB];
            LM2_SubtitlebtnRegion2Colour.ForeColor = CommonValues.LM_SubtitleFontColour2[(int)MonitorConstants.MonitorB];
            // The background button again shows font colour 1 over screen colour 1.
            LM2_SubtitlebtnBackColour.ForeColor = CommonValues.LM_SubtitleFontColour1[(int)MonitorConstants.MonitorB];
            LM2_SubtitlebtnBackColour.BackColor = CommonValues.LM_SubtitleScreenColour1[(int)MonitorConstants.MonitorB];
            LM2_SubtitleCheckBoxVAlign.Checked = CommonValues.LM_SubtitleVerticalAlignEnabled[(int)MonitorConstants.MonitorB];
            LM2_SubtitleCheckBoxFontSize.Checked = CommonValues.LM_SubtitleFontSizeEnabled[(int)MonitorConstants.MonitorB];
            LM2_SubtitleCheckBoxFontShadow.Checked = CommonValues.LM_SubtitleFontShadowEnabled[(int)MonitorConstants.MonitorB];
            LM2_SubtitleCheckBoxFontOutline.Checked = CommonValues.LM_SubtitleFontOutlineEnabled[(int)MonitorConstants.MonitorB];
            LM2_SubtitleCheckBoxTextColour.Checked = CommonValues.LM_SubtitleFontColour1Enabled[(int)MonitorConstants.MonitorB];
            LM2_SubtitleCheckBoxBackColour.Checked = CommonValues.LM_SubtitleScreenColour1Enabled[(int)MonitorConstants.MonitorB];
            LM2_SubtitleCheckBoxFontName.Checked = CommonValues.LM_SubtitleFontName1Enabled[(int)MonitorConstants.MonitorB];
            // B's font names also pass through ValidateFontname before they are displayed.
            LM2_SubtitleComboFontNameRegion1.Text = CommonMethods.ValidateFontname(CommonValues.LM_SubtitleFontName1[(int)MonitorConstants.MonitorB]);
            LM2_SubtitleComboFontNameRegion2.Text = CommonMethods.ValidateFontname(CommonValues.LM_SubtitleFontName2[(int)MonitorConstants.MonitorB]);

            // monitor C
            LM3_List.SelectedIndex = LM3_List.Items.Count > CommonValues.LM_MonitorOption[(int)MonitorConstants.MonitorC] ? CommonValues.LM_MonitorOption[(int)MonitorConstants.MonitorC] : 5;
            // For monitor C, the list selection above falls back to index 5 when the stored option
            // is not below LM3_List's item count. Left and top are copied without a guard.
            LM3_UpDownLeft.Value = CommonValues.LM_MonitorOptionLeft[(int)MonitorConstants.MonitorC];
            LM3_UpDownTop.Value = CommonValues.LM_MonitorOptionTop[(int)MonitorConstants.MonitorC];
            // Width and height below MonitorsMin are raised to MonitorsMin.
            LM3_UpDownWidth.Value = CommonValues.LM_MonitorOptionWidth[(int)MonitorConstants.MonitorC] >= CommonValues.MonitorsMin ? CommonValues.LM_MonitorOptionWidth[(int)MonitorConstants.MonitorC] : CommonValues.MonitorsMin;
            LM3_UpDownHeight.Value = CommonValues.LM_MonitorOptionHeight[(int)MonitorConstants.MonitorC] >= CommonValues.MonitorsMin ? CommonValues.LM_MonitorOptionHeight[(int)MonitorConstants.MonitorC] : CommonValues.MonitorsMin;
            LM3_AlwaysDisplay.Checked = CommonValues.LM_AlwaysDisplay[(int)MonitorConstants.MonitorC];

            LM3_btnRegion1Colour.ForeColor = CommonValues.LM_Region1Colour[(int)MonitorConstants.MonitorC];
            LM3_btnRegion2Colour.ForeColor = CommonValues.LM_Region2Colour[(int)MonitorConstants.MonitorC];
            LM3_btnHighlight1Colour.ForeColor = CommonValues.LM_Highlight1Colour[(int)MonitorConstants.MonitorC];
            LM3_btnHighlight2Colour.ForeColor = CommonValues.LM_Highlight2Colour[(int)MonitorConstants.MonitorC];
            LM3_btnBackColour.BackColor = CommonValues.LM_BackColour[(int)MonitorConstants.MonitorC];
            LM3_btnNotationsColour.ForeColor = CommonValues.LM_NotationsColour[(int)MonitorConstants.MonitorC];
            // The font size window of 8 to 100 applies, with 40 as the fallback.
            LM3_UpDownFontSize.Value = CommonValues.LM_MainFontSize[(int)MonitorConstants.MonitorC] >= 8 && CommonValues.LM_MainFontSize[(int)MonitorConstants.MonitorC] <= 100 ? CommonValues.LM_MainFontSize[(int)MonitorConstants.MonitorC] : 40;
            // The notation percentage must lie between 20 and 200, or 75 is shown; the cast
            // truncates.
            LM3_NotationsUpDownFontSize.Value = CommonValues.LM_NotationFontFactor[(int)MonitorConstants.MonitorC] * 100 >= 20 && CommonValues.LM_NotationFontFactor[(int)MonitorConstants.MonitorC] * 100 <= 200 ? (int)(CommonValues.LM_NotationFontFactor[(int)MonitorConstants.MonitorC] * 100) : 75;
            LM3_ShowNotations.Checked = CommonValues.LM_ShowNotations[(int)MonitorConstants.MonitorC];

            LM3_Bold.Checked = CommonValues.LM_FontBold[(int)MonitorConstants.MonitorC];
            LM3_Italic.Checked = CommonValues.LM_FontItalic[(int)MonitorConstants.MonitorC];
            LM3_Underline.Checked = CommonValues.LM_FontUnderline[(int)MonitorConstants.MonitorC];
            LM3_Shadow.Checked = CommonValues.LM_FontShadow[(int)MonitorConstants.MonitorC];
            LM3_Outline.Checked = CommonValues.LM_FontOutline[(int)MonitorConstants.MonitorC];

            LM3_UpDownSideFontSizeCurrentItem.Value = CommonValues.LM_SidebarFontSizeCurrentItem[(int)MonitorConstants.MonitorC];
            LM3_checkBoxUseLiveScreenBackground.Checked = CommonValues.LM_BackgroundAsLive[(int)MonitorConstants.MonitorC];

            // Layout mapping for C, with Top as the default branch.
            if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.Sidebar_Left)
            {
                dropdownitemname = LM3_Sidebar_Left.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.Sidebar_Bottom)
            {
                dropdownitemname = LM3_Sidebar_Bottom.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.Sidebar_Right)
            {
                dropdownitemname = LM3_Sidebar_Right.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.Sidebar_LeftRight)
            {
                dropdownitemname = LM3_Sidebar_LeftRight.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.Sidebar_TopBottom)
            {
                dropdownitemname = LM3_Sidebar_TopBottom.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.Sidebar_LeftBottom)
            {
                dropdownitemname = LM3_Sidebar_LeftBottom.Name;
            }
            else if (CommonValues.LM_SidebarLayout[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.Sidebar_RightBottom)
            {
                dropdownitemname = LM3_Sidebar_RightBottom.Name;
            }
            else
            {
                dropdownitemname = LM3_Sidebar_Top.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM3_Sidebar, dropdownitemname, LM3_Sidebar_Top, LM3_Sidebar_Left, LM3_Sidebar_Bottom, LM3_Sidebar_Right, LM3_Sidebar_LeftRight, LM3_Sidebar_TopBottom, LM3_Sidebar_LeftBottom, LM3_Sidebar_RightBottom);


            // Verse split for C uses the same three-way mapping, with CompleteItem as the default.
            if (CommonValues.LM_VerseSplitStyle[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.DisplayVerseSeparated)
            {
                dropdownitemname = LM3_VerseSplitStyle_SameAsLive.Name;
            }
            else if (CommonValues.LM_VerseSplitStyle[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.DisplayVerseAsOneSlide)
            {
                dropdownitemname = LM3_VerseSplitStyle_OneVerse.Name;
            }
            else
            {
                dropdownitemname = LM3_VerseSplitStyle_CompleteItem.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM3_VerseSplitStyle, dropdownitemname, LM3_VerseSplitStyle_SameAsLive, LM3_VerseSplitStyle_OneVerse, LM3_VerseSplitStyle_CompleteItem);

            LM3_MaxSlidesPerVerseView.Text = CommonValues.LM_MaxSlidesPerVerseView[(int)MonitorConstants.MonitorC].ToString();


            // Capo for C defaults to AsSong.
            if (CommonValues.LM_RemoteCapoOption[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.CapoOption_Zero)
            {
                dropdownitemname = LM3_CapoOption_CapoZero.Name;
            }
            else if (CommonValues.LM_RemoteCapoOption[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.CapoOption_AsServer)
            {
                dropdownitemname = LM3_CapoOption_AsServer.Name;
            }
            else
            {
                dropdownitemname = LM3_CapoOption_AsSong.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM3_CapoOption, dropdownitemname, LM3_CapoOption_CapoZero, LM3_CapoOption_AsServer, LM3_CapoOption_AsSong);

            // Clock for C defaults to the 24-hour item.
            if (CommonValues.LM_ClockDisplay[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.ClockDisplay_None)
            {
                dropdownitemname = LM3_ClockDisplay_None.Name;
            }
            else if (CommonValues.LM_ClockDisplay[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.ClockDisplay_12Hour)
            {
                dropdownitemname = LM3_ClockDisplay_12Hour.Name;
            }
            else
            {
                dropdownitemname = LM3_ClockDisplay_24Hour.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM3_ClockDisplay, dropdownitemname, LM3_ClockDisplay_None, LM3_ClockDisplay_12Hour, LM3_ClockDisplay_24Hour);

            // Data panel for C defaults to AsLive.
            if (CommonValues.LM_DataPanel[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.DataPanel_Off)
            {
                dropdownitemname = LM3_DataPanel_Off.Name;
            }
            else if (CommonValues.LM_DataPanel[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.DataPanel_On)
            {
                dropdownitemname = LM3_DataPanel_On.Name;
            }
            else
            {
                dropdownitemname = LM3_DataPanel_AsLive.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM3_DataPanel, dropdownitemname, LM3_DataPanel_Off, LM3_DataPanel_On, LM3_DataPanel_AsLive);

            // add a subtitle option
            if (CommonValues.LM_DataPanelSubtitleMode[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.DataPanel_subtitleoff)
            {
                // The subtitle data panel mode for C also defaults to AsLive.
                dropdownitemname = LM3_DataPanelSubtitleMode_Off.Name;
            }
            else if (CommonValues.LM_DataPanelSubtitleMode[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.DataPanel_subtitleon)
            {
                dropdownitemname = LM3_DataPanelSubtitleMode_On.Name;
            }
            else
            {
                dropdownitemname = LM3_DataPanelSubtitleMode_AsLive.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM3_DataPanelSubtitleMode, dropdownitemname, LM3_DataPanelSubtitleMode_Off, LM3_DataPanelSubtitleMode_On, LM3_DataPanelSubtitleMode_AsLive);

            LM3_UpDownSideFontSizeCurrentItem.Value = CommonValues.LM_SidebarFontSizeCurrentItem[(int)MonitorConstants.MonitorC];
            LM3_UpDownSideFontSizeWorshipList.Value = CommonValues.LM_SidebarFontSizeWorshipList[(int)MonitorConstants.MonitorC];
            LM3_UpDownSideFontSizeNextItem.Value = CommonValues.LM_SidebarFontSizeNextItem[(int)MonitorConstants.MonitorC];
            LM3_UpDownSideFontSizeChatHistory.Value = CommonValues.LM_SidebarFontSizeMessageHistory[(int)MonitorConstants.MonitorC];
            // C's flag string is read the same way and needs at least four characters.
            LM3_checkBoxCurrentItem.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorC].Substring(0, 1) == "1";
            LM3_checkBoxWorshipList.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorC].Substring(1, 1) == "1";
            LM3_checkBoxNextItem.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorC].Substring(2, 1) == "1";
            LM3_checkBoxChatHistory.Checked = CommonValues.LM_SidebarItems[(int)MonitorConstants.MonitorC].Substring(3, 1) == "1";

            // subtitle mode
            LM3_SelectModeSubtitle.Checked = CommonValues.LM_Mode[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.Mode_Subtitle;
            // Both mode boxes are false when C's mode matches neither code.
            LM3_SelectModeGrid.Checked = CommonValues.LM_Mode[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.Mode_Grid;

            // The alignment default for C is BottomUp.
            if (CommonValues.LM_SubtitleVerticalAlign[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.AlignCentre)
            {
                dropdownitemname = LM3_SubtitletoolStripMenuItemCentered.Name;
            }
            else if (CommonValues.LM_SubtitleVerticalAlign[(int)MonitorConstants.MonitorC] == (int)MonitorConstants.AlignTop)
            {
                dropdownitemname = LM3_SubtitletoolStripMenuItemTopDown.Name;
            }
            else
            {
                dropdownitemname = LM3_SubtitletoolStripMenuItemBottomUp.Name;
            }
            CommonMethods.AssignDropDownItem(ref LM3_SubtitletoolStripDropDownButton, dropdownitemname, LM3_SubtitletoolStripMenuItemBottomUp, LM3_SubtitletoolStripMenuItemCentered, LM3_SubtitletoolStripMenuItemTopDown);
            // C's subtitle numbers are copied unguarded and must fit their boxes.
            LM3_SubtitlenumericUpDownAlign.Value = CommonValues.LM_SubtitleVerticalAlignPos[(int)MonitorConstants.MonitorC];
            LM3_SubtitlenumericUpDownFontSize1.Value = CommonValues.LM_SubtitleFontSize1[(int)MonitorConstants.MonitorC];
            LM3_SubtitlenumericUpDownFontSize2.Value = CommonValues.LM_SubtitleFontSize2[(int)MonitorConstants.MonitorC];
            LM3_SubtitlenumericUpDownShadowDepth.Value = CommonValues.LM_SubtitleFontShadowDepth[(int)MonitorConstants.MonitorC];
            LM3_SubtitlenumericUpDownOutlineWidth.Value = CommonValues.LM_SubtitleFontOutlineWidth[(int)MonitorConstants.MonitorC];
            LM3_SubtitleShadow.Checked = CommonValues.LM_SubtitleFontShadow[(int)MonitorConstants.MonitorC];
            LM3_SubtitleOutline.Checked = CommonValues.LM_SubtitleFontOutline[(int)MonitorConstants.MonitorC];
            LM3_SubtitleShadowColour.BackColor = CommonValues.LM_SubtitleShadowColour[(int)MonitorConstants.MonitorC];
            LM3_SubtitleOutlineColour.BackColor = CommonValues.LM_SubtitleOutlineColour[(int)MonitorConstants.MonitorC];
            LM3_SubtitlebtnRegion1Colour.ForeColor = CommonValues.LM_SubtitleFontColour1[(int)MonitorConstants.MonitorC];
            LM3_SubtitlebtnRegion2Colour.ForeColor = CommonValues.LM_SubtitleFontColour2[(int)MonitorConstants.MonitorC];
            // The background button shows font colour 1 over screen colour 1.
            LM3_SubtitlebtnBackColour.ForeColor = CommonValues.LM_SubtitleFontColour1[(int)MonitorConstants.MonitorC];
            LM3_SubtitlebtnBackColour.BackColor = CommonValues.LM_SubtitleScreenColour1[(int)MonitorConstants.MonitorC];
            LM3_SubtitleCheckBoxVAlign.Checked = CommonValues.LM_SubtitleVerticalAlignEnabled[(int)MonitorConstants.MonitorC];
            LM3_SubtitleCheckBoxFontSize.Checked = CommonValues.LM_SubtitleFontSizeEnabled[(int)MonitorConstants.MonitorC];
            LM3_SubtitleCheckBoxFontShadow.Checked = CommonValues.LM_SubtitleFontShadowEnabled[(int)MonitorConstants.MonitorC];
            LM3_SubtitleCheckBoxFontOutline.Checked = CommonValues.LM_SubtitleFontOutlineEnabled[(int)MonitorConstants.MonitorC];
            LM3_SubtitleCheckBoxTextColour.Checked = CommonValues.LM_SubtitleFontColour1Enabled[(int)MonitorConstants.MonitorC];
            LM3_SubtitleCheckBoxBackColour.Checked = CommonValues.LM_SubtitleScreenColour1Enabled[(int)MonitorConstants.MonitorC];
            LM3_SubtitleCheckBoxFontName.Checked = CommonValues.LM_SubtitleFontName1Enabled[(int)MonitorConstants.MonitorC];
            // C's font names pass through ValidateFontname.
            LM3_SubtitleComboFontNameRegion1.Text = CommonMethods.ValidateFontname(CommonValues.LM_SubtitleFontName1[(int)MonitorConstants.MonitorC]);
            LM3_SubtitleComboFontNameRegion2.Text = CommonMethods.ValidateFontname(CommonValues.LM_SubtitleFontName2[(int)MonitorConstants.MonitorC]);

            // additional main font settings
            btnShadowColour.ForeColor = CommonValues.mainFontShadowColour;
            // The main font shadow and outline colours are not indexed by monitor. They go into
            // each button's ForeColor.
            btnOutlineColour.ForeColor = CommonValues.mainFontOutlineColour;
            // Value is a decimal, so the stored depth and width are converted with explicit casts.
            // Neither value has a range guard.
            numericUpDownShadowDepth.Value = (decimal)CommonValues.mainFontShadowDepth;
            numericUpDownOutlineWidth.Value = (decimal)CommonValues.mainFontOutlineWidth;

            // Called last, once every verse split drop-down and max-slides box has been filled, so
            // whatever it inspects reflects the settings just loaded and not the form's earlier
            // state.
            EnableDisableMaxSlidesPerVerseView();
        }
    }
}
