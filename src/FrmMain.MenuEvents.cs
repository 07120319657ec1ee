/*
 * Handles the main form's front-page info screen list, the Bible version selectors, the bottom
 * data panel settings, the per-item format drop-downs and several menu commands. Info screens are
 * loaded into the shared CommonValues.OutputItem under an ID made of "I" plus the .esi file path,
 * and the output is shown with GoLive when the live screen is not yet running.
 * lastLiveFrontPageItemID remembers the last front-page ID sent live so that
 * ResetOutputItemToBlank can tell whether the output still shows it. Panel toggles write 1 or 0
 * into CurrentScheduleSettings.PanelSettings and then redraw with UpdateDisplayPanelData, while
 * the format drop-downs write into PreviewItem.Format and call UpdateFormatData.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SharpCompress.Archives;
using SharpCompress.Common;
using SharpCompress.Readers;
using AxWMPLib;
using System.Net.Http.Headers;

namespace Veldatra
{
    public partial class FrmMain : Form
    {
        #region frmMain Events

        /// <summary>
        /// Sends the selected info screen to the output in a fixed order: reset the output item's
        /// format, load the file as a temporary display item, record its ID, then start the live
        /// screen only if it is not already running.
        /// </summary>
        private void FrontpageInfoScreenGoLive()
        {
            // Any exception raised while loading is caught and discarded, so the handler returns
            // without showing a message.
            try
            {
                // Nothing happens unless an entry is selected, and only the first selected entry
                // is used.
                if (FrontpageInfoScreenList.Items.Count > 0 && FrontpageInfoScreenList.SelectedItems.Count > 0)
                {
                    string tempStr = FrontpageInfoScreenList.SelectedItems[0].ToString();
                    // The list entry is the file name without its extension, so an entry "Welcome"
                    // loads FullPathInfoScreenDir\Welcome.esi.
                    string fileToLoad = Path.Combine(CommonValues.FullPathInfoScreenDir, tempStr + ".esi");
                    // Clearing FormatString and then loading format data from an empty string
                    // makes the output item start from that empty format, not from the one the
                    // previous live item left behind.
                    CommonValues.OutputItem.Format.FormatString = "";
                    CommonMethods.LoadIndividualFormatData(ref CommonValues.OutputItem, "");
                    LoadTemporaryItemForDisplay(ref CommonValues.OutputItem, "I" + fileToLoad, tempStr, CommonEnums.ItemSource.Documents, false);
                    // ResetOutputItemToBlank compares against this value later, so the stop button
                    // blanks the screen only while this item is still on the output.
                    lastLiveFrontPageItemID = "I" + fileToLoad;
                    if (CommonValues.LiveScreenRunning == false)
                    {
                        GoLive(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnFrontpageInfoScreenStop_Click(object sender, EventArgs e)
        {
            // Blanking happens only if the output still shows the ID last sent live from the front
            // page; otherwise the reset returns without changing anything.
            ResetOutputItemToBlank(lastLiveFrontPageItemID);
        }

        private void toolStripButtonFrontpageInfoScreenEdit_Click(object sender, EventArgs e)
        {
            // With an empty list the click does nothing; the message appears only when entries
            // exist but none is selected.
            if (FrontpageInfoScreenList.Items.Count > 0)
            {
                if (FrontpageInfoScreenList.SelectedItems.Count > 0)
                {
                    string tempStr = FrontpageInfoScreenList.SelectedItems[0].ToString();
                    // The ID uses the same "I" plus full .esi path form that
                    // FrontpageInfoScreenGoLive uses for the live item.
                    string fileToLoad = "I" + Path.Combine(CommonValues.FullPathInfoScreenDir, tempStr + ".esi");
                    Edit_Item(fileToLoad);
                }
                else
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_SelOneInfoscreen));
                }
            }
        }

        private void toolStripButtonFrontpageInfoScreenRefreshList_Click(object sender, EventArgs e)
        {
            BuildFrontpageInfoScreenList();
        }

        private void toolStripButtonFrontpageInfoScreenOpenFolder_Click(object sender, EventArgs e)
        {
            CommonMethods.OpenLinkLocation(CommonValues.FullPathInfoScreenDir);
        }

        private void TimeInfoScreenInfoScreenList_DoubleClick(object sender, EventArgs e)
        {
            FrontpageInfoScreenGoLive();
        }

        /// <summary>
        /// Replaces the output with a blank info screen, but only when the first character of
        /// inIDString matches the item currently on the output. For "I" the whole output ID must
        /// equal lastLiveFrontPageItemID; for "Q" and "B" only the first character of the output ID
        /// has to match; any other prefix, including an empty ID, returns at once.
        /// </summary>
        private void ResetOutputItemToBlank(string inIDString)
        {
            try
            {
                // Only the first character is compared, so "IC:\Screens\Welcome.esi" is treated as
                // "I".
                string tempIDString = CommonMethods.Left(inIDString, 1);
                string OutputItemIDLeft = CommonMethods.Left(CommonValues.OutputItem.IDString, 1);
                if (tempIDString == "I")
                {
                    if (CommonValues.OutputItem.IDString != lastLiveFrontPageItemID)
                    {
                        return;
                    }
                }
                else if (tempIDString =="Q")
                {
                    if (OutputItemIDLeft != "Q")
                    {
                        return;
                    }
                }
                else if (tempIDString == "B")
                {
                    if (OutputItemIDLeft != "B")
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
                // The blank screen's name is "-----", passed through GetUniqueFileName with the
                // dash increment style and loaded under "I" plus that path.
                ApplyOutputDefaultBackgroundIfRequired();
                string fileName = "-----";
                string fileToCreateAndLoad = CommonMethods.GetUniqueFileName(Path.Combine(CommonValues.FullPathInfoScreenDir, fileName + ".esi"), CommonEnums.EndIncrementStyle.Dash, 0);
                CommonValues.OutputItem.Format.FormatString = "";
                CommonMethods.LoadIndividualFormatData(ref CommonValues.OutputItem, "");
                // The schedule's screen colours and pattern are copied after the format reload so
                // that the reload does not overwrite them.
                CommonValues.OutputItem.Format.ScreenColour1 = CommonMethods.CurrentScheduleSettings.ScreenColour1;
                CommonValues.OutputItem.Format.ScreenColour2 = CommonMethods.CurrentScheduleSettings.ScreenColour2;
                CommonValues.OutputItem.Format.ScreenPatternStyle = CommonMethods.CurrentScheduleSettings.ScreenPatternStyle;
                // lastLiveFrontPageItemID is not updated here, so it keeps the ID of the last
                // screen that went live from the list.
                LoadTemporaryItemForDisplay(ref CommonValues.OutputItem, "I" + fileToCreateAndLoad, fileName, CommonEnums.ItemSource.Documents,true);
                if (CommonValues.LiveScreenRunning == false)
                {
                    GoLive(true);
                }
            }
            catch (Exception)
            {
            }
        }

        private void MainBibleUserLookup_TextChanged(object sender, EventArgs e)
        {
            // Each text change reruns the passage query, so the lookup updates while the user
            // types.
            DoMainBibleQueryPassage(true);
        }

        private void BibleVersionsRegion1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tooltip shows the full version name, which may not fit in the combo box.
            toolTip1.SetToolTip(BibleVersionsRegion1, BibleVersionsRegion1.Text);
            // While InitFormLoad is true the stored selection is left unchanged, so filling the
            // combo does not overwrite the remembered version.
            if (InitFormLoad == false) CommonValues.biblesRegion1SelectedBible = BibleVersionsRegion1.Text;
            // When the selected index equals HB_CurVersionTabIndex only the current identifier is
            // updated; any other index goes through the full version change.
            if (BibleVersionsRegion1.SelectedIndex == CommonValues.HB_CurVersionTabIndex)
            {
                CommonValues.CurMainSelectedBibleIdentifier = BibleVersionsRegion1.Text;
            }
            else
            {
                ComboBibleVersionChanged();
            }
        }

        private void Bibles_AddToWorshipList_MouseUp(object sender, MouseEventArgs e)
        {
            AddToSchedule();
        }

        private void Bibles_GoLive_MouseUp(object sender, MouseEventArgs e)
        {
            PreviewItemToLive();
        }

        private void BibleVersionsRegion2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (InitFormLoad == false) CommonValues.biblesRegion2SelectedBible = BibleVersionsRegion2.Text;
            CheckForValidRegion2BiblePassage(true);
            toolTip1.SetToolTip(BibleVersionsRegion2, BibleVersionsRegion2.Text);
        }

        /// <summary>
        /// Index 0 of the second combo means no second version: the passage is queried again and -1
        /// is passed to AddRegion2ToBiblePassage. Any other index is shifted down by one, so index
        /// 3 passes 2.
        /// </summary>
        private void CheckForValidRegion2BiblePassage(bool IncludeRegion2=true)
        {
            try
            {
                if (BibleVersionsRegion2.SelectedIndex == 0)
                { 
                    DoMainBibleQueryPassage(false);
                    AddRegion2ToBiblePassage(-1);
                }
                else
                {
                    // With text selected in MainBibleText the second version is added straight
                    // away; with no selection the passage is queried again.
                    if (MainBibleText.SelectionLength > 0)
                    {
                        // ExtractOneInfo takes ';'-separated fields off this local copy, so
                        // MainHB_CurSelectedPassages itself is left unchanged.
                        string tempStr = MainHB_CurSelectedPassages;
                        CommonMethods.ExtractOneInfo(ref tempStr, ';', true, true);
                        CommonMethods.ExtractOneInfo(ref tempStr, ';', true, true);
                        CommonMethods.ExtractOneInfo(ref tempStr, ';', true, true);

                        AddRegion2ToBiblePassage(BibleVersionsRegion2.SelectedIndex - 1);
                    }
                    else
                    {
                        DoMainBibleQueryPassage(false);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void Menu_PublishWebSongBooks_Click(object sender, EventArgs e)
        {
            // Each click creates a new window and replaces the field's reference, and Show opens
            // it without blocking the main form.
            PublishHtmlSongBooks = new FrmGenerateHtmlWebPages();
            PublishHtmlSongBooks.Show();
        }

        private void Menu_AutoStart_Click(object sender, EventArgs e)
        {
            AutoStartSettings();
        }

        private void Menu_UploadSchedule_Click(object sender, EventArgs e)
        {
            UploadSchedule();
        }

        private void Def_PanelItems_MouseUp(object sender, MouseEventArgs e)
        {
            // The cast assumes the sender is a ToolStripButton; any other sender raises
            // InvalidCastException.
            var toolStripButton = (ToolStripButton)sender;
            var btnName = toolStripButton.Name;
            var btnChecked = toolStripButton.Checked;

            Def_PanelItemsAction(btnName, btnChecked);

        }

        /// <summary>
        /// Finds the setting by comparing the button's name with each panel control's Name, stores
        /// on/off flags as 1 or 0, and redraws the panel. A name that matches no branch changes
        /// nothing.
        /// </summary>
        private void Def_PanelItemsAction(string btnName, bool btnChecked)
        {
            if (btnName == Def_PanelAsR1.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelTextColourAsRegion1 = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true,false);
            }
            else if (btnName == Def_PanelTextColour.Name)
            {
                // The colour branches save and redraw only when SelectColorFromBtn returns true;
                // otherwise the stored colour and the panel are left as they were.
                if (CommonMethods.SelectColorFromBtn(ref Def_PanelTextColour, ref CommonMethods.CurrentScheduleSettings.PanelSettings.PanelTextColour))
                {
                    // Both colour branches set the text-colour button's background to the panel
                    // back colour.
                    Def_PanelTextColour.BackColor = CommonMethods.CurrentScheduleSettings.PanelSettings.PanelBackColour;
                    UpdateDisplayPanelData(true,false);
                }
            }
            else if (btnName == Def_PanelTransparent.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelBackColourTransparent = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
            else if (btnName == Def_PanelBackColour.Name)
            {
                // Unlike the text colour call, this one passes true as an extra argument to
                // SelectColorFromBtn.
                if (CommonMethods.SelectColorFromBtn(ref Def_PanelBackColour, ref CommonMethods.CurrentScheduleSettings.PanelSettings.PanelBackColour, true))
                {
                    Def_PanelTextColour.BackColor = CommonMethods.CurrentScheduleSettings.PanelSettings.PanelBackColour;
                    UpdateDisplayPanelData(true, false);
                }
            }
            else if (btnName == Def_PanelShow.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelShowPanel = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
            else if (btnName == Def_PanelSong.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelItems = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
            else if (btnName == Def_PanelSlides.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelSlides = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
            else if (btnName == Def_PanelTitle.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelTitle = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
            else if (btnName == Def_PanelCopyright.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelCopyright = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
            else if (btnName == Def_PanelPrevNext.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelPrevNext = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
            else if (btnName == Def_PanelFontBold.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontBold = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
            else if (btnName == Def_PanelFontItalics.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontItalic = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
            else if (btnName == Def_PanelFontUnderline.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontUnderline = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
            else if (btnName == Def_PanelFontShadow.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontShadow = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
            else if (btnName == Def_PanelFontOutline.Name)
            {
                CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontOutline = btnChecked ? 1 : 0;
                UpdateDisplayPanelData(true, false);
            }
        }

        private void Def_PanelHeight_ValueChanged(object sender, EventArgs e)
        {
            CommonMethods.CurrentScheduleSettings.PanelSettings.PanelHeight = (int)Def_PanelHeight.Value;
            // The height is a percentage turned into a fraction: 15 gives 0.15. Dividing by 100.0
            // keeps the fraction, whereas integer division 15 / 100 would give 0.
            CommonValues.BottomBorderFactor = CommonMethods.CurrentScheduleSettings.PanelSettings.PanelHeight / 100.0;
            // This is the only panel handler that passes true as the second argument to
            // UpdateDisplayPanelData.
            UpdateDisplayPanelData(true, true);
        }

        private void Def_PanelFontList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Font changes made while the form is loading are ignored, so filling the font list
            // does not overwrite the saved panel font.
            if (InitFormLoad) return;
            CommonMethods.CurrentScheduleSettings.PanelSettings.PanelFontName = Def_PanelFontList.Text;
            UpdateDisplayPanelData(true, false);
        }

        private void Ind_ShowDataPanel_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // AssignDropDownItem must run first, because the chosen option is then read back from
            // the drop-down's Tag and stored as an integer in the preview item's format. The four
            // handlers below work the same way.
            CommonMethods.AssignDropDownItem(ref Ind_ShowDataPanel, e.ClickedItem.Name, Ind_ShowDataPanel0, Ind_ShowDataPanel1, Ind_ShowDataPanel2);
            int IndCur = CommonMethods.ObjToInt(Ind_ShowDataPanel.Tag);
            CommonValues.PreviewItem.Format.ShowDataPanel = IndCur;
            UpdateFormatData();
        }

        private void Ind_AutoTextOverflow_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            CommonMethods.AssignDropDownItem(ref Ind_AutoTextOverflow,e.ClickedItem.Name, Ind_AutoTextOverflow0,Ind_AutoTextOverflow1,Ind_AutoTextOverflow2);
            int IndCur = CommonMethods.ObjToInt(Ind_AutoTextOverflow.Tag);
            CommonValues.PreviewItem.Format.AutoTextOverflow = IndCur;
            UpdateFormatData();
        }

        private void Ind_UseLargestFont_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            CommonMethods.AssignDropDownItem(ref Ind_UseLargestFontSize, e.ClickedItem.Name, Ind_UseLargestFontSize0, Ind_UseLargestFontSize1, Ind_UseLargestFontSize2);
            int IndCur = CommonMethods.ObjToInt(Ind_UseLargestFontSize.Tag);
            CommonValues.PreviewItem.Format.UseLargestFontSize = IndCur;
            UpdateFormatData();
        }

        private void Ind_LineBetweenRegions_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            CommonMethods.AssignDropDownItem(ref Ind_LineBetweenRegions, e.ClickedItem.Name, Ind_LineBetweenRegions0, Ind_LineBetweenRegions1, Ind_LineBetweenRegions2);
            int IndCur = CommonMethods.ObjToInt(Ind_LineBetweenRegions.Tag);
            CommonValues.PreviewItem.Format.LineBetweenRegions = IndCur;
            UpdateFormatData();
        }

        private void Ind_WordWrapLeftAlignIndent_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            CommonMethods.AssignDropDownItem(ref Ind_WordWrapLeftAlignIndent,e.ClickedItem.Name, Ind_WordWrapLeftAlignIndent0, Ind_WordWrapLeftAlignIndent1, Ind_WordWrapLeftAlignIndent2);
            int IndCur = CommonMethods.ObjToInt(Ind_WordWrapLeftAlignIndent.Tag);
            CommonValues.PreviewItem.Format.WordWrapLeftAlignIndent = IndCur;
            UpdateFormatData();
        }

        private void Menu_Bibles_Click(object sender, EventArgs e)
        {
            ManageBibleSettings();
        }

        /// <summary>
        /// Clears both option-change flags, records the version shown in region 1, and opens the
        /// Bible manager as a modal dialog. Only when the dialog returns OK are the version lists
        /// rebuilt and the preview refreshed.
        /// </summary>
        private void ManageBibleSettings()
        {
            CommonValues.Options_BibleListChanged = false;
            CommonValues.Options_BibleListFormatChanged = false;
            FrmManageBibles BooksFrm = new FrmManageBibles();
            // A null combo Text becomes an empty identifier rather than null.
            if (BibleVersionsRegion1.Text != null)
            {
                CommonValues.CurMainSelectedBibleIdentifier = BibleVersionsRegion1.Text;
            }
            else
            {
                CommonValues.CurMainSelectedBibleIdentifier = "";
            }
            if (BooksFrm.ShowDialog() == DialogResult.OK)
            {
                PopulateBibleRegions(false);
                // A "B" preview from HolyBibles reruns the version change, one from Schedule
                // reruns the schedule selection, and other "B" sources get neither; every other
                // item type reruns the version change.
                if (CommonValues.PreviewItem.Type == "B")
                {
                    if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.HolyBibles)
                    {
                        ComboBibleVersionChanged();
                    }
                    else if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule)
                    {
                        WorshipListIndexChanged();
                    }
                }
                else
                {
                    ComboBibleVersionChanged();
                }
                // The preview is reloaded from its own source after every OK, whatever the item
                // type.
                ReLoadPreviewItem(CommonValues.PreviewItem.Source);
            }
        }

        private void Menu_WorshipLists_Click_1(object sender, EventArgs e)
        {
            SchedulesManage();
        }

        private void lyricsFoldersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewFolderSettings();
        }

        private void Menu_PraiseBooks_Click(object sender, EventArgs e)
        {
            ManageBooklets();
        }

        private void Menu_ExportSchedule_Click(object sender, EventArgs e)
        {
            DoExportSchedule();
        }

        private void Menu_ImportSchedule_Click(object sender, EventArgs e)
        {
            ImportScheduleButtonClicked();
        }

        private void Menu_RelocateDataFolder_Click(object sender, EventArgs e)
        {
            FrmRelocateDataFolder RelocateDataFolderFrm = new FrmRelocateDataFolder();
            SaveFormStateToRegistry(); // need to save the screen size and location for the new folder
            if (RelocateDataFolderFrm.ShowDialog() == DialogResult.OK)
            {
                // Setting this flag before Close tells the closing code that the data folder is
                // being relocated; the wait cursor covers the time the form takes to shut down.
                CommonValues.RelocateVeldatraFolder = true;
                Cursor = Cursors.WaitCursor;
                Close();
            }
        }

        private void Menu_HelpKeyMap_Click(object sender, EventArgs e)
        {
            // Opens help modally with false as its constructor argument, so the main form stays
            // blocked until help is closed.
            FrmHelp FrmHelpForm = new FrmHelp(false);
            FrmHelpForm.ShowDialog();
        }
        #endregion
    }
}
