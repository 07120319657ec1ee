/*
 * Routes edit requests from the main window's lists to the matching editor, opens the item editor
 * and info screens as modeless windows, and keeps the main lists in step with what those windows
 * save. Each item is named by an ID string: the first letter gives its type and the rest is its
 * key, and UseCorrectEditor splits the string and dispatches on the letter. This form and the
 * modeless windows talk through flags and values in CommonValues. A window sets a flag such as
 * InfoScreenLoadItem or EditorLoadItem, and TimerMessagingWindowOpen, started when the window
 * opens, polls those flags, refreshes the affected lists and stops once nothing is open or
 * pending. The file also fills booklet rows, handles Bible selection menus, applies preview fonts,
 * writes folder listings and dispatches messages from the live show window.
 */
using System;
using System.Net.Sockets;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Compression;
using System.IO;
using System.Text;
using System.Security.Principal;



namespace Veldatra
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        #region "Help Events"
        private void Menu_Contents_Click(System.Object sender, System.EventArgs e)
        {
            // OpenLinkLocation reports failure with false, for example when no help file is
            // installed, and the user is told rather than left with nothing happening.
            if (!CommonMethods.OpenLinkLocation(CommonValues.HelpFile_Location))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_NoHelpFile, false));
            }
        }
        private void Menu_HelpWeb_Click(System.Object sender, System.EventArgs e)
        {
            // The help site is opened the same way as a local file, so a false result here covers
            // both a missing browser and an unreachable site.
            if (!CommonMethods.OpenLinkLocation("https://www.presenter-help.example/main/v5/help/"))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_CannotAccessWebSite, false));
            }
        }
        private void Menu_About_Click(System.Object sender, System.EventArgs e)
        {
            FrmAbout FrmAbout = new FrmAbout();

            FrmAbout.ShowDialog();

            // Main_Text runs again once the modal About dialog has closed.
            Main_Text();
        }
        #endregion
        #region "ItemsList: Handlers"

        /// <summary>
        /// Starts a new database item in the folder currently chosen in ItemsDatabaseList. An empty
        /// DB_CurDbItemID marks the request as having no existing item behind it.
        /// </summary>
        private void AddNew()
        {
            CommonValues.CurFolderName = ItemsDatabaseList.Text;
            CommonValues.DB_CurDbItemID = "";

            // Only one item editor window exists at a time. If it is already open, the request is
            // handed over through Edit_RequestReceived for that window to pick up, and no second
            // window is created.
            if (CommonMethods.FormInUse(FrmEditItem))
            {
                CommonValues.Edit_RequestReceived = true;
            }
            else
            {
                // With no database chosen there is nowhere to store the item, so a message is
                // shown and the editor is not opened.
                if (CommonValues.CurFolderName == "")
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_NoDatabase, false), "", true);
                }
                else
                {
                    ShowEditItemForm();
                }
            }
        }
        /// <summary>
        /// Edits the single selected row of the items list. An empty list does nothing, and any
        /// selection other than exactly one row gets a message.
        /// </summary>
        private void Edit_SongsListSong()
        {
            if (ItemsList.Items.Count == 0)
                return;
            if (ItemsList.SelectedItems.Count != 1)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_SelectOneSongsList, false));
                return;
            }

            string inListName = CommonMethods.GetuiUserDefault(ui.Main_SongsList, false);
            // GetSelectedIndex is given the list's display name by reference. A negative result
            // means no usable row, and the method stops.
            int ItemIndex = CommonMethods.GetSelectedIndex(ItemsList, ref inListName);
            if (ItemIndex < 0)
                return;

            // Column 1 of each row holds the item's ID string, type letter included, which
            // UseCorrectEditor expects.
            string inIdString = ItemsList.Items[ItemIndex].SubItems[1].Text;
            Edit_Item(inIdString);
        }

        /// <summary>
        /// Overload for callers that do not need the title: a throwaway variable takes whatever
        /// title the Bible editor returns.
        /// </summary>
        private string Edit_Item(string InIDString)
        {
            string dummyTitle = "";
            return Edit_Item(InIDString, ref dummyTitle);
        }

        private string Edit_Item(string InIDString, ref string InTitle)
        {
            string rtnValue;
            // The cursor is set back to the default after the editor returns, whichever branch
            // ran, so a wait cursor set by a caller does not linger.
            rtnValue = UseCorrectEditor(InIDString, ref InTitle);
            Cursor = Cursors.Default;
            return rtnValue;
        }

        /// <summary>
        /// Splits the ID string into its type letter and key and opens the editor for that type.
        /// For example, "T" followed by a file path opens that .txt file in the system's default
        /// editor. Only the Bible branch returns a non-empty value, the possibly changed Bible ID
        /// string. All other branches return "", including unknown letters.
        /// </summary>
        private string UseCorrectEditor(string InIDString, ref string InTitle)
        {
            // Each edit request is recorded in the edit history first, whatever its type. The
            // result is used only by the database branch below.
            string EditResult = AddToEditHistory(InIDString);
            string linkType = CommonMethods.Left(InIDString, 1);
            
            // Right takes everything after the first character. For "D" followed by a key, inKey
            // is the key alone.
            string inKey = CommonMethods.Right(InIDString, (InIDString.Length - 1));

            // Database item
            if (linkType == "D")
            {
                // The editor reads the item to open from DB_CurDbItemID, so it is set before the
                // window is opened or signalled.
                CommonValues.DB_CurDbItemID = inKey;

                // The editor is opened or signalled only when AddToEditHistory returns a non-empty
                // string. Otherwise the request ends here.
                if (EditResult != "")
                {
                    // has been changed
                    if (CommonMethods.FormInUse(FrmEditItem))
                    {
                        CommonValues.Edit_RequestReceived = true;
                    }
                    else
                    {
                        ShowEditItemForm();
                    }
                }
                return "";
            }

            // Pptx item
            if (CommonValues.PowerpointEnabled && linkType == "P")
            {
                // Power-point Editing option is disabled for pptx
                return "";
            }

            // Bible item
            if (linkType == "B")
            {
                // The Bible editor is modal and works on these shared values. Both are set before
                // the dialog opens, and the ID string is read back after it closes.
                CommonValues.EditBible_IDString = InIDString;
                CommonValues.EditBible_Title = InTitle;
                FrmEditBibleItem FrmEditBibleItem = new FrmEditBibleItem();

                // The caller's title is replaced only when the dialog ends with OK. The ID string
                // is returned in every case, changed or not.
                if (FrmEditBibleItem.ShowDialog() == DialogResult.OK)
                {
                    InTitle = CommonValues.EditBible_Title;
                }
                return CommonValues.EditBible_IDString;
            }

            // Text item - open text file with the default editor
            if (linkType == "T")
            {
                // Only keys ending in .txt, in any case, are opened. Any other extension returns
                // quietly without a message.
                if (Path.GetExtension(inKey).ToLower() != ".txt") return "";

                if (File.Exists(inKey))
                {
                    if (!CommonMethods.OpenLinkLocation(inKey))
                    {
                        CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_CannotEditTextFileNoEditor, false));
                    }
                }
                else
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_TextFileMissing, false));
                }
                return "";
            }

            // Info screen item
            if (linkType == "I")
            {
                // Only .esi keys are passed on, and ShowInfoScreen takes the full key as the file
                // name.
                if (Path.GetExtension(inKey).ToLower() != ".esi") return "";

                ShowInfoScreen(inKey);
                return "";
            }

            // MS Word Doc!
            if (linkType == "W")
            {
                // Only keys ending in .doc, in any case, are opened through the default
                // application for that file type.
                if (Path.GetExtension(inKey).ToLower() != ".doc") return "";

                if (File.Exists(inKey))
                {
                    if (!CommonMethods.OpenLinkLocation(inKey))
                    {
                        CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_CannotEditWordNoWord, false));
                    }
                }
                else
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_WordDocMissing, false));
                }
                return "";
            }

            // Media item
            if (linkType == "M") // Movie
            {
                // Media items are not edited in a separate window. The checkbox is ticked, its
                // action runs, and the media panel is shown in the main form.
                Ind_checkBox.Checked = true;
                Ind_checkBox_Action();
                Ind_Media_Clicked();
                return "";
            }

            // Slide Show item
            if (linkType == "F") // slideshow
            {
                // The checkbox is cleared before the slide show editor opens, the opposite of the
                // media branch.
                Ind_checkBox.Checked = false;
                FrmEditSlideShow EditSlideShowForm = new FrmEditSlideShow(InIDString);

                if (EditSlideShowForm.ShowDialog() == DialogResult.OK)
                {
                    // The editor may save the slide show under a new ID. An empty newIDString
                    // means the ID did not change, and nothing is refreshed.
                    string newIDString = EditSlideShowForm.newIDString;
                    if (newIDString != "")
                    {
                        // The schedule rows that hold the edited slide show take its new ID.
                        foreach (ListViewItem row in WorshipListItems.Items)
                        {
                            if (row.SubItems[1].Text == InIDString) row.SubItems[1].Text = newIDString;
                        }
                        // The schedule is saved after every matching row has been renamed, then
                        // reselected so the preview shows the edited slide show.
                        SaveSchedule();
                        WorshipListIndexChanged();
                    }
                }
                return "";
            }

            return "";
        }

        /// <summary>
        /// Creates a new item editor window each time and shows it modelessly. The open flag is set
        /// before the timer starts, so the first tick already sees the window as open and keeps
        /// polling.
        /// </summary>
        private void ShowEditItemForm()
        {
            FrmEditItem = new FrmEditItem();

            CommonValues.EditorFormOpen = true;
            TimerMessagingWindowOpen.Start();
            FrmEditItem.Show();
        }
        #endregion
        #region Praise Book
        /// <summary>
        /// Copies the booklet list into CommonValues.DocumentItems, one row per entry starting at
        /// row 1. Columns hold the ID (subitem 3), the type "D", the trimmed title without music
        /// symbols, subitem 4, and the song number followed by "&gt;". For example, number 12 gives
        /// "12&gt;" when UseSongNumbers is on and "&gt;" alone when it is off. The return value is
        /// always -1.
        /// </summary>
        private int ValidatePraiseBookItems()
        {
            for (int i = 0; i < PraiseBookItems.Items.Count; i++)
            {
                CommonValues.DocumentItems[i + 1, 0] = PraiseBookItems.Items[i].SubItems[3].Text;
                CommonValues.DocumentItems[i + 1, 1] = "D";
                CommonValues.DocumentItems[i + 1, 2] = CommonMethods.RemoveMusicSym(CommonMethods.Trim(PraiseBookItems.Items[i].SubItems[2].Text));
                CommonValues.DocumentItems[i + 1, 3] = PraiseBookItems.Items[i].SubItems[4].Text;
                CommonValues.DocumentItems[i + 1, 4] = (CommonValues.UseSongNumbers ? PraiseBookItems.Items[i].SubItems[5].Text : "") + ">";
                // The total is assigned inside the loop, so it ends up equal to the list count
                // once at least one row exists.
                CommonValues.TotalPraiseBookItems = PraiseBookItems.Items.Count;
            }
            return -1; // no error
        }
        #endregion
        #region Bible
        #region "Bible Events"
        private void CMenuBible_SelectAll_Click(System.Object sender, System.EventArgs e)
        {
            HB_SelectAll(ref this.MainBibleText);
        }

        private void CMenuBible_UnselectAll_Click(System.Object sender, System.EventArgs e)
        {
            HB_UnselectAll(ref this.MainBibleText);
        }

        private void CMenuBible_AddShow_Click(System.Object sender, System.EventArgs e)
        {
            if (HB_StartBuildStringProcess())
            {
                if (AddToSchedule())
                {
                    int PresLine = CommonMethods.GetSelectedIndex(WorshipListItems);
                    WorshipListItems.EnsureVisible(PresLine);
                    CommonValues.StartPresAt = PresLine + 1;
                    PreviewItemToLive();
                }
            }
        }

        /// <summary>
        /// Each second-region version menu item carries its version number in Tag, so one handler
        /// serves the whole menu.
        /// </summary>
        private void BibleR2MenuClickHandler(System.Object sender, System.EventArgs e)
        {
            ToolStripMenuItem CMenu = (ToolStripMenuItem)sender;
            AddRegion2ToBiblePassage(CommonMethods.ObjToInt(CMenu.Tag));
        }
        private void AddRegion2ToBiblePassage(int InVersionNo)
        {
            string hold;

            if (MainBibleText.SelectionLength == 0)
                return;

            hold = CommonMethods.ExtractOneInfo(ref MainHB_CurSelectedPassages, ';', true, true) + ";";
            hold += CommonMethods.ExtractOneInfo(ref MainHB_CurSelectedPassages, ';', true, true) + ";";

            CommonMethods.ExtractOneInfo(ref MainHB_CurSelectedPassages, ';', true, true);
            hold += CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(InVersionNo, InUseBibleDataType.filename) + ";";

            MainHB_CurSelectedPassages = hold + MainHB_CurSelectedPassages;

            // The changed selection string is passed on so the selection title is rebuilt through
            // the reference.
            HB_SelectedPassagesChanged(MainHB_CurSelectedPassages, ref MainHB_CurSelectedTitle);

            // The selection keeps the preview item's current format string.
            MainHB_CurSelectedFormat = CommonValues.PreviewItem.Format.FormatString;
        }

        private void CMenuBible_Copy_Click(System.Object sender, System.EventArgs e)
        {
            HB_CopyText();
        }

        private void CMenuBible_CopyInfoScreen_Click(System.Object sender, System.EventArgs e)
        {
            string newTitle;

            // The copy is made from the preview item's full content, not from the text box. The
            // box only needs to be non-empty for the copy to go ahead.
            if (MainBibleText.Text != "")
            {
                string stringData = CommonValues.PreviewItem.CompleteContent.Replace("</sup>", "</sup>");
                stringData = stringData.Replace("<sup>", "<sup>");
                if (stringData != "")
                {
                    Clipboard.SetDataObject(stringData);

                    try
                    {
                        // The new info screen's title is "*NEW*>", the fifth column of the Bible
                        // version row picked in region 1, ">", then the preview title. If that
                        // lookup throws, for example because nothing is selected and the index is
                        // -1, the preview item's folder number takes the version's place.
                        newTitle = "*NEW*>" + CommonValues.HB_Versions[BibleVersionsRegion1.SelectedIndex, 5] + ">" + CommonValues.PreviewItem.Title;
                    }
                    catch
                    {
                        newTitle = "*NEW*>" + CommonValues.PreviewItem.FolderNo.ToString() + ">" + CommonValues.PreviewItem.Title;
                    }

                    ShowInfoScreen(newTitle);
                }
            }
        }
        #endregion
        #region "Bible Methods: Main"
        /// <summary>
        /// Selects the whole text of the given box and rebuilds the passage string from that
        /// selection. An empty box is left alone.
        /// </summary>
        private void HB_SelectAll(ref RichTextBox inRichTextBox)
        {
            if (inRichTextBox.Text != "")
            {
                inRichTextBox.SelectionStart = 0;
                inRichTextBox.SelectionLength = inRichTextBox.Text.Length;

                HB_StartBuildStringProcess();
            }
        }

        /// <summary>
        /// Clears the selection and the stored passage and title, then reports the empty selection
        /// so dependent state is reset.
        /// </summary>
        private void HB_UnselectAll(ref RichTextBox inRichTextBox)
        {
            inRichTextBox.SelectionLength = 0;

            MainHB_CurSelectedPassages = "";
            MainHB_CurSelectedTitle = "";

            HB_SelectedPassagesChanged(MainHB_CurSelectedPassages, ref MainHB_CurSelectedTitle);
        }

        /// <summary>
        /// Places the preview content on the clipboard as plain text, with the superscript tags
        /// stripped. The verse numbers inside those tags are kept, only the tags go.
        /// </summary>
        private void HB_CopyText()
        {
            if (MainBibleText.Text != "")
            {
                string stringData = CommonValues.PreviewItem.CompleteContent.Replace("</sup>", "");
                stringData = stringData.Replace("<sup>", "");

                if (stringData != "")
                {
                    Clipboard.SetDataObject(stringData);
                }
            }
        }

        /// <summary>
        /// Only one info screen window exists. If it is open, the new file name is handed over
        /// through InfoScreen_RequestReceived. Otherwise a new window starts from a reset state
        /// with no action, no background picture and no pending background load.
        /// </summary>
        private void ShowInfoScreen(string TitleString)
        {
            if (CommonMethods.FormInUse(FrmInfoScreen))
            {
                CommonValues.InfoScreenFileName = TitleString;

                CommonValues.InfoScreen_RequestReceived = true;
            }
            else
            {
                FrmInfoScreen = new FrmInfoScreen();

                CommonValues.InfoScreen_RequestReceived = false;
                CommonValues.InfoScreenFormOpen = true;

                CommonValues.InfoScreenAction = CommonEnums.InfoType.NoAction;
                CommonValues.InfoScreenFileName = TitleString;
                CommonValues.InfoScreenBackgroundPicture = "";
                CommonValues.InfoScreenLoadNewBackground = false;

                FrmInfoScreen.Show();

                // The timer is started after Show, once the open flag is set, so its polling keeps
                // running while the window is open.
                TimerMessagingWindowOpen.Start();
            }
        }
        #endregion
        /// <summary>
        /// Polls the flags set by the modeless windows. While any window is open or has left work,
        /// it handles one info screen load, then one editor result or, if neither editor flag was
        /// set, a pending general settings apply. With nothing open, it applies any pending
        /// settings once, and on a later tick with nothing pending it stops.
        /// </summary>
        private void TimerMessagingWindowOpen_Tick(object sender, System.EventArgs e)
        {
            if (CommonValues.InfoScreenFormOpen || CommonValues.InfoScreenLoadItem
                || CommonValues.EditorFormOpen || CommonValues.EditorLoadItem || CommonValues.EditorItemNew
                || CommonValues.generalSettingsFormOpen)
            {

                // Info Screen adding/loading item
                if (CommonValues.InfoScreenLoadItem)
                {
                    // The flag is cleared before the work is done, so a request raised by the
                    // window during the refresh is seen on a later tick rather than lost.
                    CommonValues.InfoScreenLoadItem = false;
                    AddToEditHistory("I" + CommonValues.InfoScreenFileName);

                    // Lists are refreshed only when the info screen reports a save, and the action
                    // is reset first. A load without a save only records the edit history.
                    if (CommonValues.InfoScreenAction == CommonEnums.InfoType.Save)
                    {
                        CommonValues.InfoScreenAction = CommonEnums.InfoType.NoAction;

                        // If the preview shows the saved info screen from the schedule, the
                        // schedule selection is rerun so the preview reloads it. From the info
                        // screens list, that tab is brought forward first, then the folder list is
                        // rebuilt and the saved file reselected.
                        if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule && CommonValues.PreviewItem.ItemID == CommonValues.InfoScreenFileName)
                        {
                            WorshipListIndexChanged();
                        }
                        else if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Documents && CommonValues.PreviewItem.ItemID == CommonValues.InfoScreenFileName)
                        {
                            // refresh preview item
                            if (!IsSelectedTab(tabControlSource, tabSourceInfoScreens.Name))
                            {
                                tabControlSource.SelectedIndex = GetTabIndex(tabControlSource, tabSourceInfoScreens.Name);
                            }
                            BuildInfoScreenFolderList(true);
                            HighlightNewInfoScreenItem();
                        }

                        else
                        {
                            //"Documents"
                            BuildInfoScreenFolderList(true);
                            HighlightNewInfoScreenItem();
                        }
                    }
                    CommonValues.InfoScreenItemNew = false;
                }

                // Item Editor
                if (CommonValues.EditorItemNew)
                {
                    // A new item is highlighted and previewed directly. In this branch its ID is
                    // both the history entry and the row to select.
                    CommonValues.EditorItemNew = false;
                    AddToEditHistory("D" + CommonValues.EditorItemNewID);
                    HighlightNewDatabaseItem();
                    ItemsListIndexChanged(1, true);

                }
                else if (CommonValues.EditorLoadItem)
                {
                    CommonValues.EditorLoadItem = false;
                    // The editor reports back through EditorItemNewID even for an existing item.
                    // After a title or author change, that ID differs from EditorItemOriginalID.
                    AddToEditHistory("D" + CommonValues.EditorItemNewID);

                    if (CommonValues.EditorItemNew || CommonValues.EditorItemDatabaseChanged || CommonValues.EditorItemTitleAuthorChanged)
                    {
                        HighlightNewDatabaseItem();
                    }

                    // The preview is reloaded only if it is showing the edited item, and through
                    // the list it came from, so the right row is reselected.
                    if (CommonValues.PreviewItem.ItemID == CommonValues.EditorItemOriginalID)
                    {
                        if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.ItemsList)
                        {
                            ItemsListIndexChanged(1, true);
                        }
                        else if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule)
                        {
                            WorshipListIndexChanged();
                        }
                        else if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Booklet)
                        {
                            PraiseBookListIndexChanged();
                        }
                    }

                }

                // generalSettings
                else if (CommonValues.generalSettingsApplyRequested)
                {
                    // Settings are applied here only when neither editor flag was set on this
                    // tick. Otherwise they wait for a later tick.
                    CommonValues.generalSettingsApplyRequested = false;
                    ApplyGeneralSettings();
                }
            }
            else
            {
                if (CommonValues.generalSettingsApplyRequested)
                {
                    CommonValues.generalSettingsApplyRequested = false;
                    ApplyGeneralSettings();
                }
                else
                {
                    // The timer stops only once no window is open, no work is pending and no
                    // settings apply was waiting on this tick.
                    TimerMessagingWindowOpen.Stop();
                }
            }



        }
        #endregion
        #region Info Screens
        /// <summary>
        /// Reloads the info screen folder list at the saved file's folder and selects and previews
        /// its row. Any error while loading or searching is caught and ignored. The two flags at
        /// the end are cleared only when no row matched, because a match returns early.
        /// </summary>
        private void HighlightNewInfoScreenItem()
        {
            string newItemIDString = CommonValues.InfoScreenFileName;

            if (newItemIDString != "")
            {
                try
                {
                    string newDir = CommonMethods.GetDirName(newItemIDString);
                    // LoadDirListView returns the subfolder actually shown, and that is what the
                    // directory variables are updated from.
                    string newSubDir = CommonMethods.LoadDirListView(ref InfoScreensList, newDir, "", CommonValues.FullPathInfoScreenDir, true);
                    UpdateInfoScreenDirectoryVariables(newSubDir);

                    tabSourceInfoScreens.Focus();

                    if (newDir != "")
                    {
                        for (int count = 0; count < InfoScreensList.Items.Count; count++)
                        {
                            // Rows hold full paths: the match combines the folder the file was saved
                            // in with the file name. Mid(...,1) drops the row's type letter.
                            if (CommonMethods.Mid(InfoScreensList.Items[count].SubItems[1].Text, 1) == Path.Combine(newDir, Path.GetFileName(newItemIDString)))
                            {
                                InfoScreensList.Items[count].Selected = true;
                                InfoScreensList.Items[count].EnsureVisible();
                                InfoScreensListIndexChanged(1, true);
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
            CommonValues.InfoScreenItemNew = false;
            CommonValues.InfoScreenLoadItem = false;
        }
        #endregion
        #region Database Items
        /// <summary>
        /// Brings the items list, schedule and booklet in line with what the item editor saved. The
        /// display title gets a play or music symbol for video or audio media. The list is switched
        /// to the item's database if needed, and the matching row is selected. After a title or
        /// author change, every row holding the old ID gets a new ID built from the database file,
        /// the title and the author.
        /// </summary>
        private void HighlightNewDatabaseItem()
        {
            CommonEnums.MediaBackgroundStyle mediaType = CommonMethods.GetMediaFileType(CommonValues.EditorItemTitle1, CommonValues.EditorItemTitle2);

            string mediaSym = "";
            switch (mediaType)
            {
                case CommonEnums.MediaBackgroundStyle.Video:
                    mediaSym = " <▶>";
                    break;
                case CommonEnums.MediaBackgroundStyle.Audio:
                    mediaSym = " <♫>";
                    break;
            }

            // The title shown in lists is the first title plus any symbol. For a video item "Hymn"
            // becomes "Hymn <▶>".
            string newTitle = CommonValues.EditorItemTitle1 + mediaSym;


            string newItemIDString = CommonValues.EditorItemNewID;

            if (newItemIDString != "")
            {
                DbItemID dbItemID = CommonMethods.ExtractDbItemIDDetails(newItemIDString);

                ItemsDatabase CurMainSelectedDatabase = new ItemsDatabase(dbItemID.FileName);
                var Item = CurMainSelectedDatabase.GetOneItem(dbItemID.Title, dbItemID.Author);
                string InitialFormatData = Item.formatdata;

                // When the stored item has format data, the symbol is worked out again from its
                // media option and media location, and that result replaces the title built above.
                if (InitialFormatData != "")
                {
                    int MediaOption = CommonMethods.StringToInt(CommonMethods.GetXMLNodeInfo(InitialFormatData, "MediaOption"));
                    string mediaLocation = CommonMethods.ExtractStoredFilePathFromXML(CommonMethods.GetXMLNodeInfo(InitialFormatData, "MediaLocation"));

                    newTitle = AddMediaSymbolToTitle(CommonValues.EditorItemTitle1, CommonValues.EditorItemTitle2, mediaLocation, MediaOption);

                }
            }

            // ImplementFolderChange is set before the database list's text changes, so the change
            // of folder is carried out and the list is reloaded before the search below.
            if (CommonValues.EditorItemDatabaseChanged || ItemsDatabaseList.Text != CommonValues.EditorItemNewDatabaseName)
            {
                ImplementFolderChange = true;
                ItemsDatabaseList.Text = CommonValues.EditorItemNewDatabaseName;
                ItemsDatabase_Change();
            }

            for (int count = 0; count < ItemsList.Items.Count; count++)
            {
                // A row matches on the new ID, or on the original ID when title or author changed.
                // Mid(...,1) drops the row's type letter before the comparison. Only the first
                // matching row is changed and selected.
                if (CommonMethods.Mid(ItemsList.Items[count].SubItems[1].Text, 1) == CommonValues.EditorItemNewID
                    || (CommonValues.EditorItemTitleAuthorChanged && CommonMethods.Mid(ItemsList.Items[count].SubItems[1].Text, 1) == CommonValues.EditorItemOriginalID))
                {
                    if (CommonValues.EditorItemTitleAuthorChanged)
                    {
                        string newKeyItemID = CommonMethods.GenerateDbItemId(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(CommonValues.EditorItemNewDatabaseName), CommonValues.EditorItemTitle1, CommonValues.EditorItemAuthor);
                        ItemsList.Items[count].SubItems[0].Text = newTitle;
                        ItemsList.Items[count].SubItems[1].Text = newKeyItemID;
                    }
                    ItemsList.Items[count].Selected = true;
                    ItemsList.EnsureVisible(count);
                    break;
                }
            }

            if (CommonValues.EditorItemTitleAuthorChanged)
            {
                bool scheduleIdChanged = false;
                bool bookletIdChanged = false;

                for (int count = 0; count < WorshipListItems.Items.Count; count++)
                {
                    if (CommonMethods.Mid(WorshipListItems.Items[count].SubItems[1].Text, 1) == CommonValues.EditorItemOriginalID)
                    {
                        string newKeyItemID = CommonMethods.GenerateDbItemId(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(CommonValues.EditorItemNewDatabaseName), CommonValues.EditorItemTitle1, CommonValues.EditorItemAuthor);
                        WorshipListItems.Items[count].SubItems[0].Text = newTitle;
                        WorshipListItems.Items[count].SubItems[1].Text = newKeyItemID;
                        scheduleIdChanged = true;
                    }
                }

                // Booklet rows keep their ID in column 3, not column 1. Their title column gets
                // the first title without the media symbol.
                for (int count = 0; count < PraiseBookItems.Items.Count; count++)
                {
                    if (CommonMethods.Mid(PraiseBookItems.Items[count].SubItems[3].Text, 1) == CommonValues.EditorItemOriginalID)
                    {
                        string newKeyItemID = CommonMethods.GenerateDbItemId(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(CommonValues.EditorItemNewDatabaseName), CommonValues.EditorItemTitle1, CommonValues.EditorItemAuthor);

                        PraiseBookItems.Items[count].SubItems[2].Text = CommonValues.EditorItemTitle1;
                        PraiseBookItems.Items[count].SubItems[3].Text = newKeyItemID;
                        bookletIdChanged = true;
                    }
                }

                // save schedule and booklet (after all schedule and booklet IDs have been changed)
                if (scheduleIdChanged) SaveSchedule();
                if (bookletIdChanged) SavePraiseBook();
            }

            CommonValues.EditorItemNew = false;
            CommonValues.EditorItemDatabaseChanged = false;
            CommonValues.EditorItemTitleAuthorChanged = false;
            // The flags are reset and the saved ID becomes the original, so the next edit of the
            // same item compares against its current ID.
            CommonValues.EditorItemOriginalID = CommonValues.EditorItemNewID;
        }
        #endregion
        #region "Preview Methods"

        private void Ind_Head_DropDownItemClicked(System.Object sender, ToolStripItemClickedEventArgs e)
        {
            // AssignDropDownItem marks the clicked choice and records it in the button's Tag. The
            // tag's integer value becomes the heading setting, and the format data is updated from
            // it.
            CommonMethods.AssignDropDownItem(ref Ind_Head, e.ClickedItem.Name, Ind_HeadNoTitles, Ind_HeadAllTitles, Ind_HeadFirstScreen, Ind_HeadNoTitlesAtAll);

            CommonValues.PreviewItem.Format.ShowItemHeadings = CommonMethods.ObjToInt(Ind_Head.Tag);
            UpdateFormatData(false);
        }

        private void Ind_HeadAlign_DropDownItemClicked(System.Object sender, ToolStripItemClickedEventArgs e)
        {
            // Same pattern for heading alignment. Tag carries the integer setting for the chosen
            // alignment.
            CommonMethods.AssignDropDownItem(ref Ind_HeadAlign, e.ClickedItem.Name, Ind_HeadAlignAsR1, Ind_HeadAlignAsR2, Ind_HeadAlignLeft, Ind_HeadAlignCentre, Ind_HeadAlignRight);

            CommonValues.PreviewItem.Format.ShowItemHeadingsAlign = CommonMethods.ObjToInt(Ind_HeadAlign.Tag);
            UpdateFormatData(false);

        }
        #endregion
        #region Applying Setup
        /// <summary>
        /// Playback support is judged by whether a named DLL exists in the system folder. When no
        /// system folder is reported, the check counts as passed.
        /// </summary>
        private bool DShowPlayerPresent()
        {
            // DirectShow playback is judged present by the existence of this system DLL.
            // Where there is no Windows system folder (Mono), the stand-in player (stubs/) plays.
            return System.Environment.SystemDirectory == "" || File.Exists(Path.Combine(System.Environment.SystemDirectory, "dpnhpast.dll"));
        }
        /// <summary>
        /// Applies the preview area font size to the lyric boxes and every list. An exception from
        /// any of these font changes is caught and ignored, and font changes later in the list are
        /// then skipped.
        /// </summary>
        private void ApplyPreviewArea_Setup(int InMode)
        {
            try
            {
                ApplyLyricsRichTextBoxFont(InMode);

                MainBibleText.Font = new Font(MainBibleText.Font.Name, CommonValues.mainWindowPreviewAreaFontSize, MainBibleText.Font.Style);
                ItemsList.Font = new Font(ItemsList.Font.Name, CommonValues.mainWindowPreviewAreaFontSize, ItemsList.Font.Style);
                InfoScreensList.Font = new Font(InfoScreensList.Font.Name, CommonValues.mainWindowPreviewAreaFontSize, InfoScreensList.Font.Style);
                WorshipListItems.Font = new Font(WorshipListItems.Font.Name, CommonValues.mainWindowPreviewAreaFontSize, WorshipListItems.Font.Style);
                PraiseBookItems.Font = new Font(PraiseBookItems.Font.Name, CommonValues.mainWindowPreviewAreaFontSize, PraiseBookItems.Font.Style);
                PreviewInformation.Font = new Font(PreviewInformation.Font.Name, CommonValues.mainWindowPreviewAreaFontSize, PreviewInformation.Font.Style);
            }
            catch (Exception ex)
            {
            }
        }

        private void ApplyLyricsRichTextBoxFont(int InMode)
        {
            // InMode: 0 = preview, 1 = output, 2 = both
            if (InMode == 0 || InMode == 2)
            {
                // Slide boxes are numbered from 1 up to TotalSlides. Empty slots are skipped, and
                // each box also gets its border setting and its text refreshed.
                for (int i = 1; i <= CommonValues.PreviewItem.TotalSlides; i++)
                {
                    if (Lyrics_PreviewRichTextBoxes[i] != null)
                    {
                        Lyrics_PreviewRichTextBoxes[i].Font = new Font(panelPreviewRichTextBox.Font.Name, CommonValues.mainWindowPreviewAreaFontSize, panelPreviewRichTextBox.Font.Style);
                        Lyrics_PreviewRichTextBoxes[i].BorderStyle = CommonValues.PreviewArea_LineBetweenScreens ? BorderStyle.FixedSingle : BorderStyle.None;
                        Lyrics_PreviewRichTextBoxes[i].Text = SlideBoxText(CommonValues.PreviewItem, i);
                    }
                }
            }
            // The preview containers are formatted in every mode, including mode 1. The output
            // containers are formatted only in modes 1 and 2.
            FormatLyricsContainers(CommonValues.PreviewItem);

            if (InMode == 1 || InMode == 2)
            {
                for (int i = 1; i <= CommonValues.OutputItem.TotalSlides; i++)
                {
                    if (Lyrics_OutputRichTextBoxes[i] != null)
                    {
                        Lyrics_OutputRichTextBoxes[i].Font = new Font(panelOutputRichTextBox.Font.Name, CommonValues.mainWindowPreviewAreaFontSize, panelOutputRichTextBox.Font.Style);
                        Lyrics_OutputRichTextBoxes[i].BorderStyle = CommonValues.PreviewArea_LineBetweenScreens ? BorderStyle.FixedSingle : BorderStyle.None;
                        Lyrics_OutputRichTextBoxes[i].Text = SlideBoxText(CommonValues.OutputItem, i);
                    }
                }
                FormatLyricsContainers(CommonValues.OutputItem);
            }
        }
        #endregion
        #region "Report Handlers: Listing"
        /// <summary>
        /// The listing file name is built from the selected database name, and the folder falls
        /// back to the export folder on first use. The save dialog updates both through references,
        /// so the next listing starts from the user's last choice. The chosen extension decides the
        /// format. A cancelled dialog returns "" and does nothing.
        /// </summary>
        private void GenerateIndexReport()
        {
            GenerateListingFileName = "Listing of " + CommonMethods.CleanTextForFilename(CommonValues.CurMainSelectedDatabaseName) + ".rtf";

            if (GenerateListingDir == "")
            {
                GenerateListingDir = CommonValues.ExportToDir;
            }

            string outputFilename = SaveListingOfFolder(ref GenerateListingFileName, ref GenerateListingDir);

            if (Path.GetExtension(outputFilename) == ".rtf")
            {
                GenerateIndexReportRTF(outputFilename);
            }
            else if (Path.GetExtension(outputFilename) == ".txt")
            {
                GenerateIndexReportTabText(outputFilename);
            }
            else
            {
                if (outputFilename != "")
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_NoSupportedListTypeSelected, false));
                }
            }
        }

        /// <summary>
        /// The outer try reports a failure to create the file. The inner try writes the document
        /// and closes the writer on both success and error. On success the finished file is opened
        /// with its default application.
        /// </summary>
        private void GenerateIndexReportRTF(string OutputFileName)
        {

            try
            {

            Cursor = Cursors.WaitCursor;

            StreamWriter sr = new StreamWriter(OutputFileName, false, Encoding.Default);

            try
            {


                // Every line ends by switching off bold, italics and underline before the
                // paragraph break, so formatting never carries into the next line. The indent sets
                // the tab stops used by each title line.
                CommonValues.RTFNewLine = @"\b0\i0\ulnone\par ";
                CommonValues.RTFIndent[0] = @"\pard\tx1200\tx3500\tx8200\tx9000 ";

                // The RTF header sets the font table, margins and a two-column page layout. The
                // closing brace written after the total ends this group.
                string rtfTitle = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\fnil\fcharset0 Microsoft Sans Serif;}}\viewkind1\uc1\pard\f0\fs24\margr600\margl1000\margt900\margb1000\cols2\colno1\colw4650\colsr750\colno2\colw4650 ";

                sr.Write(rtfTitle);

                // Database Name, blank row
                sr.Write(CommonMethods.UnicodeToAscii_RTF(@"\b1\ul " + ItemsDatabaseList.Text + @"\b0\ulnone " + CommonValues.RTFNewLine));
                sr.Write(CommonMethods.UnicodeToAscii_RTF(CommonValues.RTFNewLine));

                // first column = indexToUse
                for (int count = 0; count < ItemsList.Items.Count; count++)
                {
                    // One line per row of the items list, in its current order, with music symbols
                    // removed from the title.
                    sr.Write(CommonMethods.UnicodeToAscii_RTF(CommonValues.RTFIndent[0] + CommonMethods.RemoveMusicSym(ItemsList.Items[count].SubItems[0].Text) + CommonValues.RTFNewLine));
                }

                sr.Write(CommonMethods.UnicodeToAscii_RTF(CommonValues.RTFNewLine));
                sr.Write(CommonMethods.UnicodeToAscii_RTF("(Total: " + ItemsList.Items.Count.ToString() + " items)" + CommonValues.RTFNewLine));

                sr.Write("}");
                sr.Flush();
                sr.Close();

                CommonMethods.OpenLinkLocation(OutputFileName);
            }

            catch (Exception ex)
            {
                sr.Flush();
                sr.Close();
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ErrorGenListing, OutputFileName));
            }

            }
            catch (Exception ex)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ErrorGenListing, OutputFileName));
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes a tab-separated listing of every item in the selected database, sorted
        /// alphabetically. The columns are title, writer and the MP, SF and TS book references. An
        /// item that throws is skipped, and the rest of the listing goes on. The text is written in
        /// double-byte form and opened if creation succeeds.
        /// </summary>
        private void GenerateIndexReportTabText(string OutputFileName)
        {
            Cursor = Cursors.WaitCursor;

            StringBuilder outText = new StringBuilder();

            try
            {
                string bookRef = "";
                string hold = "";
                string titrlRef = "";
                string bookName = "";

                int index = -1;

                List<OneItemsItemStructure> returnItems = new List<OneItemsItemStructure>();
                // Empty search strings are passed in, and the method fills returnItems with the
                // database's items in alphabetical order.
                SelectedItemsDatabase.ListItemsSearchByTWC(ref returnItems, "", "", CommonEnums.SortBy.Alpha);

                outText.Append("Song Title" + "\t" + "Writer" + "\t" + "MP" + "\t" + "SF" + "\t" + "TS" + "\r\n");

                for (int i = 0; i < returnItems.Count; i++)
                {
                    try
                    {
                        string item_title1 = returnItems[i].title1;
                        bookName = returnItems[i].author;
                        bookRef = returnItems[i].bookreference;

                        hold = "";
                        titrlRef = "";
                        hold = "\t" + bookName;

                        // Each code's value is the text after it, up to the next separator
                        // character or the end of the string. With ',' in the separator set,
                        // "MP123,SF45" gives MP "123", SF "45" and an empty TS column.
                        index = bookRef.IndexOf("MP");
                        if (index >= 0)
                        {
                            int start = index + 2;

                            int end = bookRef.IndexOfAny(CommonValues.ReferenceAlertPickSeparator.ToCharArray(), start);
                            end = end >= 0 ? end : bookRef.Length;

                            titrlRef = CommonMethods.Mid(bookRef, start, end - start);
                        }

                        // The column is appended even when the code is missing, so every row keeps
                        // five columns.
                        hold += "\t" + titrlRef;

                        titrlRef = "";

                        index = bookRef.IndexOf("SF");
                        if (index >= 0)
                        {
                            int start = index + 2;

                            int end = bookRef.IndexOfAny(CommonValues.ReferenceAlertPickSeparator.ToCharArray(), start);
                            end = end >= 0 ? end : bookRef.Length;

                            titrlRef = CommonMethods.Mid(bookRef, start, end - start);
                        }

                        hold += "\t" + titrlRef;


                        titrlRef = "";

                        index = bookRef.IndexOf("TS");
                        if (index >= 0)
                        {
                            int start = index + 2;

                            int end = bookRef.IndexOfAny(CommonValues.ReferenceAlertPickSeparator.ToCharArray(), start);
                            end = end >= 0 ? end : bookRef.Length;

                            titrlRef = CommonMethods.Mid(bookRef, start, end - start);
                        }

                        hold += "\t" + titrlRef;

                        outText.Append(CommonMethods.RemoveMusicSym(item_title1) + hold + "\r\n");
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // A false result from CreateNewFile means the file was not written, and the user
                // is told.
                if (!CommonMethods.CreateNewFile(OutputFileName, CommonEnums.FileContentsType.DoubleByte, outText.ToString()))
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ErrorGenListing, OutputFileName));
                }
                else
                {
                    CommonMethods.OpenLinkLocation(OutputFileName);
                }
            }
            catch
            {
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Sets up the save dialog for an RTF or tab-text listing, with the default extension taken
        /// from the suggested name. On OK it returns the full path and updates the name and folder
        /// references. On cancel it returns "" and leaves both unchanged.
        /// </summary>
        private string SaveListingOfFolder(ref string InFileName, ref string InitDirectory)
        {

            saveFileDialog1.Filter = "Rich Text Document (*.rtf)|*.rtf|Tab delimted Text File (*.txt)|*.txt";
            saveFileDialog1.Title = CommonMethods.GetuiUserDefault(ui.Main_Menu_1_ListingOfSelectedFolder, false).Replace("&", "") + ": '" + CommonValues.CurMainSelectedDatabaseName + "'";
            saveFileDialog1.InitialDirectory = InitDirectory;
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.AddExtension = true;
            string currentExt = Path.GetExtension(InFileName);
            saveFileDialog1.FileName = CommonMethods.GetDisplayNameOnly(ref InFileName);
            saveFileDialog1.DefaultExt = currentExt.ToLower() == ".txt" ? ".txt" : ".rtf";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                InFileName = Path.GetFileName(saveFileDialog1.FileName);
                InitDirectory = CommonMethods.GetDirName(saveFileDialog1.FileName);

                return saveFileDialog1.FileName;
            }

            return "";
        }

        /// <summary>
        /// Keeps the form on top for a few ticks after loading. Starting from a count of 0, ticks 1
        /// to 9 only count, and tick 10 stops the timer, sets focus and clears TopMost.
        /// </summary>
        private void TimerToFront_Tick(System.Object sender, EventArgs e)
        {
            if (LoadRepaintCount > 8)
            {
                TimerToFront.Stop();
                setFocus();
                TopMost = false;
            }
            else
            {
                LoadRepaintCount += 1;
            }
        }



        #endregion
        #region Handling messages from LiveShow form
        /// <summary>
        /// Turns a numeric message from the live show window into an output action. Item, slide,
        /// gap, end, multicast and key actions are handled here, and keyCode is used only for a key
        /// press. Any other code is forwarded unchanged to NotifyOutputs.
        /// </summary>
        private void LiveShow_OnMessage(int MsgCode, Keys keyCode)
        {
            switch ((CommonEnums.OutputShowAction)MsgCode)
            {
                case CommonEnums.OutputShowAction.ItemChanged:
                    {
                        Remote_ItemChanged();
                        break;
                    }

                case CommonEnums.OutputShowAction.SlideChanged:
                    {
                        Remote_SlideChanged();
                        break;
                    }

                case CommonEnums.OutputShowAction.MovedToGapItem:
                    {
                        Remote_MovedToGapItem();
                        break;
                    }

                case CommonEnums.OutputShowAction.EndShow:
                    {
                        Remote_EndShow();
                        break;
                    }

                case CommonEnums.OutputShowAction.StartMulticast:
                    {
                        StartMulticast();
                        break;
                    }
                case CommonEnums.OutputShowAction.StopMulticast:
                    {
                        StopAllMulticasts();
                        break;
                    }
                case CommonEnums.OutputShowAction.LiveScreenKeyPressed:
                    {
                        ActionLiveScreenKeyPress(keyCode);
                        break;
                    }
                default:
                    {
                        NotifyOutputs((CommonEnums.OutputShowAction)MsgCode);
                        break;
                    }
            }
        }
        #endregion
    }
}
