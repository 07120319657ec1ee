using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The source lists: the songs list of the database chosen (ItemsList: column 0 the title
    /// with its media mark, column 1 the "D" item ID), the info screens list, the quick search
    /// (songs or Bible verses), the edit history, drag and drop kinds and the songs menu.
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>The kinds of quick and full searches DoFind runs.</summary>
        internal enum FindOption
        {
            FindSimple = 0
        }

        /// <summary>
        /// What is being dragged inside the window; the name is used as the DataObject format, so a
        /// drop target can tell it from files dragged in (DragDropItemType).
        /// </summary>
        internal enum DragDropSource
        {
            BiblePassage = 0
        }

        #region songs list

        /// <summary>
        /// Loads the songs list from the database chosen in ItemsDatabaseList, in the database's
        /// grouping (alphabetical or CJK word count), and makes it the selected database
        /// (SelectedItemsDatabase and its name, file and settings).
        /// </summary>
        private void ItemsDatabase_Change()
        {
            string name = CommonMethods.Trim(ItemsDatabaseList.Text);
            CommonValues.CurMainSelectedDatabaseName = name;
            SelectedItemsDatabaseName = name;
            SelectedItemsDatabaseFileName = name != "" && CommonMethods.ItemsAdminDatabase != null ? CommonMethods.ItemsAdminDatabase.GetFileNameFromName(name) : "";
            SelectedItemsDatabase = new ItemsDatabase(SelectedItemsDatabaseFileName, false);

            OneItemAdminItemStructure admin = new OneItemAdminItemStructure();
            bool found = false;
            if (name != "" && CommonMethods.ItemsAdminDatabase != null)
            {
                CommonMethods.ItemsAdminDatabase.GetOneItemsDatabaseByName(ref admin, name);
                found = admin != null && string.Equals(admin.name, name, StringComparison.OrdinalIgnoreCase);
            }
            SelectedItemsDatabaseFormat = admin ?? new OneItemAdminItemStructure();

            int number = CommonMethods.GetDatabaseNumber(name);
            CommonEnums.SortBy style = CommonValues.ItemsDatabaseGroupStyle[number];
            if (found && Enum.IsDefined(typeof(CommonEnums.SortBy), admin.groupstyle) && style == CommonEnums.SortBy.Alpha)
            {
                style = (CommonEnums.SortBy)admin.groupstyle;
            }
            CommonValues.ItemsDatabaseGroupStyle[number] = style;
            SetSortButton(style);

            List<OneItemsItemStructure> songs = new List<OneItemsItemStructure>();
            if (SelectedItemsDatabaseFileName != "")
            {
                SelectedItemsDatabase.ListItemsSearchByTWC(ref songs, "", "", CurStyle);
            }
            FillItemsList(songs);
            ImplementFolderChange = false;
            ShowStatusBarSummary();
        }

        /// <summary>Shows songs of the selected database in the songs list.</summary>
        private void FillItemsList(List<OneItemsItemStructure> InSongs)
        {
            ItemsList.BeginUpdate();
            try
            {
                ItemsList.Items.Clear();
                foreach (OneItemsItemStructure song in InSongs)
                {
                    if (song == null || song.title1 == null)
                    {
                        continue;
                    }
                    string format = song.formatdata ?? "";
                    int mediaOption = CommonMethods.StringToInt(CommonMethods.GetXMLNodeInfo(format, "MediaOption"));
                    string mediaLocation = CommonMethods.ExtractStoredFilePathFromXML(CommonMethods.GetXMLNodeInfo(format, "MediaLocation"));
                    ListViewItem row = new ListViewItem(AddMediaSymbolToTitle(song.title1, song.title2 ?? "", mediaLocation, mediaOption));
                    row.SubItems.Add(CommonMethods.GenerateDbItemId(SelectedItemsDatabaseFileName, song.title1, song.author));
                    row.ImageIndex = (int)CommonEnums.ItemIcon.DB;
                    row.ToolTipText = (song.author ?? "") != "" ? song.title1 + " - " + song.author : song.title1;
                    ItemsList.Items.Add(row);
                }
            }
            finally
            {
                ItemsList.EndUpdate();
            }
        }

        /// <summary>
        /// The songs list grouping: alphabetical or CJK word count (Folder_WordCount). A change is
        /// kept with the database's settings.
        /// </summary>
        private void SetSortButton(CommonEnums.SortBy InStyle)
        {
            CurStyle = InStyle;
            Folder_WordCount.Checked = InStyle == CommonEnums.SortBy.WordCount;
            if (InitFormLoad || SelectedItemsDatabaseFormat == null || SelectedItemsDatabaseFormat.name == "" || CommonMethods.ItemsAdminDatabase == null)
            {
                return;
            }
            if (SelectedItemsDatabaseFormat.groupstyle != (int)InStyle)
            {
                SelectedItemsDatabaseFormat.groupstyle = (int)InStyle;
                try
                {
                    CommonMethods.ItemsAdminDatabase.UpdateItemsDatabaseSettings(SelectedItemsDatabaseFormat);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Previews the song selected in the songs list at slide InSlide; the same song already in
        /// preview is only loaded again with InReload.
        /// </summary>
        private void ItemsListIndexChanged(int InSlide, bool InReload)
        {
            int index = CommonMethods.GetSelectedIndex(ItemsList);
            if (index < 0 || index >= ItemsList.Items.Count)
            {
                return;
            }
            ListViewItem row = ItemsList.Items[index];
            string idString = row.SubItems.Count > 1 ? row.SubItems[1].Text : "";
            if (idString == "")
            {
                return;
            }
            if (!InReload && CommonValues.PreviewItem.Source == CommonEnums.ItemSource.ItemsList && CommonValues.PreviewItem.IDString == idString)
            {
                return;
            }
            string title = CommonMethods.RemoveMusicSym(row.Text);
            CommonValues.PreviewItem.Source = CommonEnums.ItemSource.ItemsList;
            CommonValues.PreviewItem.CurItemNo = 0;
            CommonValues.PreviewItem.TotalItems = ItemsList.Items.Count;
            CommonValues.PreviewItem.InMainItemText = row.Text;
            CommonValues.PreviewItem.InSubItemItem1Text = idString;
            CommonValues.PreviewItem.OutputStyleScreen = false;
            LastSelectedItemsListItem[0] = idString;
            LastSelectedItemsListItem[1] = row.Text;
            Cursor = Cursors.WaitCursor;
            try
            {
                LoadItem(ref CommonValues.PreviewItem, idString, "", InSlide < 1 ? 1 : InSlide, ref title, true);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region info screens list

        /// <summary>
        /// Previews the info screen (or other file) selected in the info screens list at slide
        /// InSlide; the same file already in preview is only loaded again with InReload.
        /// </summary>
        private void InfoScreensListIndexChanged(int InSlide, bool InReload)
        {
            FileListIndexChanged(InfoScreensList, CommonEnums.ItemSource.InfoScreens, InSlide, InReload);
        }

        /// <summary>
        /// When an info screen is in preview, its present format (or none, when it follows the
        /// defaults) is written back into its .esi file, keeping its text and picture.
        /// ShowErrorMessage reports a file that cannot be written.
        /// </summary>
        private void SaveInfoFilePreview(bool ShowErrorMessage)
        {
            ItemSettings preview = CommonValues.PreviewItem;
            if (preview.Type != "I")
            {
                return;
            }
            string file = preview.Path != "" ? preview.Path : preview.ItemID;
            if (file == "" || !File.Exists(file))
            {
                return;
            }
            ItemSettings info = new ItemSettings();
            if (!CommonMethods.LoadXMLInfoScreen(file, ref info, true))
            {
                return;
            }
            info.Format = CommonMethods.CopyItemFormat(preview.Format);
            info.UseDatabaseDefaultFormat = preview.UseDatabaseDefaultFormat;
            if (info.UseDatabaseDefaultFormat)
            {
                info.Format.FormatString = "";
            }
            // Keep the picture the file carries when the format names none that is there.
            string embedded = info.Format.TempImageFileName;
            if ((info.Format.BackgroundPicture == "" || !File.Exists(info.Format.BackgroundPicture)) && !string.IsNullOrEmpty(embedded) && File.Exists(embedded))
            {
                info.Format.BackgroundPicture = embedded;
            }
            CommonMethods.SaveXMLInfoScreen(info, file, true, true, ShowErrorMessage);
        }

        #endregion

        #region edit history

        /// <summary>
        /// Puts an item (typed ID) at the top of the edit history (Menu_EditHistoryList), keeping
        /// at most MaxUserEditHistory entries, and returns its title; "" (and no change) when the
        /// item cannot be found.
        /// </summary>
        private string AddToEditHistory(string InIDString)
        {
            string id = CommonMethods.Trim(InIDString);
            string title = EditHistoryTitle(id);
            if (title == "")
            {
                return "";
            }
            string[,] list = CommonValues.MainEditHistoryList;
            int upper = list.GetUpperBound(0);
            int total = Math.Min(CommonValues.TotalMainEditHistory, upper - 1);
            for (int i = total; i >= 1; i--)
            {
                for (int c = 0; c <= list.GetUpperBound(1); c++)
                {
                    list[i + 1, c] = list[i, c];
                }
            }
            for (int c = 0; c <= list.GetUpperBound(1); c++)
            {
                list[1, c] = "";
            }
            list[1, 0] = id;
            list[1, 1] = title;
            total = Math.Min(total + 1, upper);
            CommonMethods.RemoveDuplicateEditorHistoryItems(ref CommonValues.MainEditHistoryList, ref total, Math.Max(1, CommonValues.MaxUserEditHistory), true);
            CommonValues.TotalMainEditHistory = total;
            CommonMethods.SaveMainEditHistoryToRegistry();
            BuildEditHistoryMenuItems();
            return title;
        }

        /// <summary>The title of an item in the edit history; "" when it is not there (a song moved to the bin counts as gone).</summary>
        private string EditHistoryTitle(string InIDString)
        {
            string type = CommonMethods.Left(InIDString, 1);
            string key = CommonMethods.Mid(InIDString, 1);
            try
            {
                switch (type)
                {
                    case "D":
                        {
                            DbItemID dbId = CommonMethods.ExtractDbItemIDDetails(InIDString, true);
                            if (dbId.FileName == "" || dbId.Title == "")
                            {
                                return "";
                            }
                            OneItemsItemStructure song = new ItemsDatabase(dbId.FileName, false).GetOneItem(dbId.Title, dbId.Author);
                            return song.title1 != null && song.folderno != CommonValues.DB_DELFOLDER ? song.title1 : "";
                        }
                    case "B":
                        return CommonMethods.BibleStringBuildTitle(InIDString);
                    case "F":
                        {
                            string folder = "";
                            int o = 0, t = 0, g = 0, m = 0;
                            CommonMethods.ExtractSlideShowSettings(InIDString, ref folder, ref o, ref t, ref g, ref m);
                            return Directory.Exists(folder) ? Path.GetFileName(folder.TrimEnd('\\', '/')) : "";
                        }
                    case "I":
                    case "T":
                    case "W":
                    case "M":
                    case "J":
                    case "P":
                        return File.Exists(key) ? Path.GetFileNameWithoutExtension(key) : "";
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Brings the edit history up to date: entries whose items are gone (deleted songs, files
        /// removed) are dropped, at most MaxUserEditHistory are kept, and the menu is rebuilt.
        /// </summary>
        private void UpdateMenuEditHistory()
        {
            string[,] list = CommonValues.MainEditHistoryList;
            int total = Math.Min(CommonValues.TotalMainEditHistory, list.GetUpperBound(0));
            for (int i = 1; i <= total; i++)
            {
                string id = list[i, 0] ?? "";
                string title = id == "" ? "" : EditHistoryTitle(id);
                if (title == "")
                {
                    list[i, 0] = "";
                }
                else
                {
                    list[i, 1] = title;
                }
            }
            CommonMethods.RemoveDuplicateEditorHistoryItems(ref CommonValues.MainEditHistoryList, ref total, Math.Max(1, CommonValues.MaxUserEditHistory), true);
            CommonValues.TotalMainEditHistory = total;
            CommonMethods.SaveMainEditHistoryToRegistry();
            BuildEditHistoryMenuItems();
        }

        #endregion

        #region drag and drop, search

        /// <summary>
        /// What a drag carries: DataFormats.FileDrop for files, the DragDropSource name for a drag
        /// from inside the window, "" for anything else.
        /// </summary>
        private string DragDropItemType(DragEventArgs e)
        {
            if (e == null || e.Data == null)
            {
                return "";
            }
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return DataFormats.FileDrop;
            }
            foreach (string name in Enum.GetNames(typeof(DragDropSource)))
            {
                if (e.Data.GetDataPresent(name))
                {
                    return name;
                }
            }
            return "";
        }

        /// <summary>
        /// Runs a search (CommonMethods.SearchParams says what for): songs of the selected
        /// database whose titles, author or text hold the phrase (the quick search text when
        /// InPhrase is empty) go in the songs list; Bible verses with the words (in the Bible at
        /// InBibleVersionIndex, within book InBookIndex, 0 = all) are listed in the Bible text,
        /// where they can be picked as passages. ShowNotFoundMessage says so when nothing is found.
        /// </summary>
        private void DoFind(FindOption InOption, string InPhrase, int InBibleVersionIndex, int InBookIndex, bool ShowNotFoundMessage)
        {
            string phrase = CommonMethods.Trim(InPhrase);
            if (phrase == "" && Main_QuickFindInput != null)
            {
                phrase = CommonMethods.Trim(Main_QuickFindInput.Text);
            }
            CommonMethods.SearchParams.FindSearchPhrase = phrase;
            Cursor = Cursors.WaitCursor;
            try
            {
                if (CommonMethods.SearchParams.FindFolderItems)
                {
                    FindSongs(phrase, ShowNotFoundMessage);
                }
                if (CommonMethods.SearchParams.FindBibleVerses)
                {
                    CommonMethods.SearchParams.FindBibleSearchPhrase = phrase;
                    CommonMethods.SearchParams.FindBibleVersionIndex = InBibleVersionIndex;
                    CommonMethods.SearchParams.FindBibleBookIndex = InBookIndex;
                    FindBibleVerses(phrase, InBibleVersionIndex, InBookIndex, ShowNotFoundMessage);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>The songs of the selected database matching the phrase (all songs when it is empty).</summary>
        private void FindSongs(string InPhrase, bool ShowNotFoundMessage)
        {
            if (InPhrase == "")
            {
                ItemsDatabase_Change();
                return;
            }
            if (SelectedItemsDatabase == null)
            {
                ItemsDatabase_Change();
            }
            List<OneItemsItemStructure> byTitle = new List<OneItemsItemStructure>();
            List<OneItemsItemStructure> byWords = new List<OneItemsItemStructure>();
            SelectedItemsDatabase.ListItemsSearchByTWC(ref byTitle, InPhrase, "", CurStyle);
            if (CommonMethods.SearchParams.FindItemInContents)
            {
                SelectedItemsDatabase.ListItemsSearchByTWC(ref byWords, "", InPhrase, CurStyle);
            }
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            List<OneItemsItemStructure> found = new List<OneItemsItemStructure>();
            foreach (OneItemsItemStructure song in byTitle)
            {
                if (seen.Add((song.title1 ?? "") + "|" + (song.author ?? "")))
                {
                    found.Add(song);
                }
            }
            foreach (OneItemsItemStructure song in byWords)
            {
                if (seen.Add((song.title1 ?? "") + "|" + (song.author ?? "")))
                {
                    found.Add(song);
                }
            }
            FillItemsList(found);
            ShowStatusBarSummary();
            if (found.Count == 0 && ShowNotFoundMessage)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Export_NoItemsFound, false));
            }
        }

        /// <summary>
        /// The Bible verses holding the words of the phrase, one a paragraph ("Book C:V text") in
        /// MainBibleText, with their places in CommonValues.HB_VersesLocation so that a selection
        /// of them is a passage (HB_StartBuildStringProcess).
        /// </summary>
        private void FindBibleVerses(string InPhrase, int InBibleVersionIndex, int InBookIndex, bool ShowNotFoundMessage)
        {
            if (InPhrase == "" || CommonMethods.BiblesAdminDatabase == null)
            {
                return;
            }
            string file = CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(InBibleVersionIndex < 0 ? 0 : InBibleVersionIndex, InUseBibleDataType.filename);
            if (file == "")
            {
                return;
            }
            BibleSearch search = new BibleSearch
            {
                FileName = Path.Combine(CommonValues.FullPathBiblesDir ?? "", file),
                FileName2 = "",
                Name = CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(InBibleVersionIndex < 0 ? 0 : InBibleVersionIndex, InUseBibleDataType.identifier),
                Phrase = InPhrase,
                OnePassageOnly = false,
                BookNumber = InBookIndex
            };
            ListSearchResults(search);
            List<BibleVerseSet> verses = PreviewAreaSettings.BibleResults ?? new List<BibleVerseSet>();

            MainHB_SearchInProgress = true;
            try
            {
                StringBuilder text = new StringBuilder();
                int count = 0;
                foreach (BibleVerseSet verse in verses)
                {
                    if (count >= CommonValues.HB_PassagesMax - 1)
                    {
                        break;
                    }
                    string bookName = verse.BookName != "" ? verse.BookName : (CommonValues.MainBibleR1 != null ? CommonValues.MainBibleR1.GetBookName(verse.Book) : verse.Book.ToString());
                    string line = CommonMethods.FormatPassageReference(bookName, verse.Chapter, verse.Verse, 0, 0) + "  " + CommonMethods.Trim(verse.BibleText);
                    count++;
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.VersionNo] = InBibleVersionIndex;
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.Book] = verse.Book;
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.Chapter] = verse.Chapter;
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.Verse] = verse.Verse;
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.Start] = text.Length;
                    CommonValues.HB_VersesLocation[count, (int)CommonEnums.HBLoc.Length] = line.Length + 2;
                    text.Append(line).Append("\n\n");
                }
                CommonValues.HB_VersesLocation[0, 0] = count;
                HB_LoadedBookKey = "";
                MainBibleText.Text = text.ToString();
                MainBibleText.SelectionStart = 0;
                MainBibleText.SelectionLength = 0;
                if (count == 0 && ShowNotFoundMessage)
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Export_NoItemsFound, false));
                }
            }
            finally
            {
                MainHB_SearchInProgress = false;
            }
        }

        /// <summary>
        /// The quick search box: each change restarts the wait (300 ms) after which the songs of
        /// the database, or on the Bibles tab the Bible verses, are searched (timerDatabaseSearch
        /// and timerBibleSearch run the search). Enter searches at once.
        /// </summary>
        private void Main_QuickFindInput_TextChanged(object sender, EventArgs e)
        {
            if (InitFormLoad)
            {
                return;
            }
            StartQuickSearch();
        }

        private void Main_QuickFindInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                StartQuickSearch();
                // Searched at the next tick.
                DatabaseSearchStartTime = DateTime.Now.AddSeconds(-1);
                BibleSearchStartTime = DateTime.Now.AddSeconds(-1);
            }
        }

        /// <summary>Sets the search start time and starts the search timer for the source tab shown.</summary>
        private void StartQuickSearch()
        {
            if (IsSelectedTab(tabControlSource, tabSourceBibles.Name))
            {
                BibleSearchStartTime = DateTime.Now;
                timerBibleSearch.Stop();
                timerBibleSearch.Start();
            }
            else
            {
                if (!IsSelectedTab(tabControlSource, tabSourceDatabases.Name))
                {
                    tabControlSource.SelectedIndex = GetTabIndex(tabControlSource, tabSourceDatabases.Name);
                }
                DatabaseSearchStartTime = DateTime.Now;
                timerDatabaseSearch.Stop();
                timerDatabaseSearch.Start();
            }
        }

        #endregion

        #region songs menu and list choices

        private void Menu_AddSong_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void Menu_EditSong_Click(object sender, EventArgs e)
        {
            Edit_SongsListSong();
        }

        private void Menu_DeleteSong_Click(object sender, EventArgs e)
        {
            RemoveSongsListSong();
        }

        private void Menu_ListingOfSelectedFolder_Click(object sender, EventArgs e)
        {
            if (SelectedItemsDatabase == null)
            {
                ItemsDatabase_Change();
            }
            GenerateIndexReport();
        }

        /// <summary>Another database chosen: its songs are listed.</summary>
        private void ItemsDatabaseList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (InitFormLoad)
            {
                return;
            }
            ItemsDatabase_Change();
        }

        /// <summary>Another schedule chosen: the present one is kept and the chosen one loaded.</summary>
        private void SessionList_SelectedIndexChanged(object sender, EventArgs e)
        {
            string chosen = CommonMethods.Trim(SessionList.Text);
            if (InitFormLoad || chosen == "" || string.Equals(chosen, CommonValues.CurSchedule, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            LoadSchedule(0, chosen);
        }

        /// <summary>Another booklet chosen: it is loaded.</summary>
        private void PraiseBook_SelectedIndexChanged(object sender, EventArgs e)
        {
            string chosen = CommonMethods.Trim(PraiseBook.Text);
            if (InitFormLoad || chosen == "" || string.Equals(chosen, CommonValues.CurPraiseBook, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            CommonValues.CurPraiseBook = chosen;
            LoadBooklet(0);
        }

        #endregion
    }
}
