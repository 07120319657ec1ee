/*
 * Lets the main form add a slideshow folder to the worship list and edit its notes and auto-start
 * times. It also runs the booklet toolbar, copies booklet items, looks up and highlights Bible
 * passages, adds passages to the schedule, and moves or removes schedule rows. State passes
 * between these methods and the dialogs they open through static CommonValues fields, such as the
 * preview and output items, TempItem1, and the verse-location table HB_VersesLocation. Each
 * schedule row is a ListViewItem whose subitems hold fixed meanings: 1 the "B"-prefixed source, 6
 * the "O" output marker, and 10 the auto-start time. Passage lookup maps chapter and verse numbers
 * to character offsets in the Bible RichTextBox through HB_VersesLocation, then selects that span
 * and hands it to the preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;





namespace Veldatra
{
    public partial class FrmMain
    {

        /// <summary>
        /// Opens a folder picker seeded with the last slideshow folder and adds the chosen folder
        /// to the worship list. The new row becomes the only selected row, and the folder is saved
        /// to user settings for next time; nothing happens on cancel or if the folder no longer
        /// exists.
        /// </summary>
        private void AddSlideShow()
        {
            var fbd = (new FolderBrowserDialog()
                {
                    SelectedPath = CommonValues.selectSlideShowDir,
                    Description = CommonMethods.GetuiUserDefault(ui.Main_WL_AddSlideShowSelectFolder)
                }
                );

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                if (Directory.Exists(fbd.SelectedPath))
                {
                    // save selected folder for next time
                    CommonValues.selectSlideShowDir = fbd.SelectedPath;
                    int NewItemPosition = 0;
                    if (WorshipListItems.SelectedItems.Count > 0)
                    {
                        // The loop keeps overwriting copyToPosition, so it ends as the index of
                        // the last selected row in list order; for example, with rows 1 and 4
                        // selected it passes 4.
                        int copyToPosition = -1;
                        foreach (ListViewItem lvItem in WorshipListItems.Items)
                        {
                            if (lvItem.Selected)
                            {
                                copyToPosition = WorshipListItems.Items.IndexOf(lvItem);
                            }
                        }

                        NewItemPosition = AddFolderToWorshipList(CommonValues.selectSlideShowDir, copyToPosition);
                    }
                    else
                    {
                        // With no selection the position passed is -1.
                        NewItemPosition = AddFolderToWorshipList(CommonValues.selectSlideShowDir, -1);
                    }
                    // work out and set current item
                    // display items
                    if (NewItemPosition >= 0)
                    {
                        // Clearing the selection first means only the new row ends up selected
                        // before the index-changed handler refreshes the display.
                        WorshipList_UnselectAll();
                        WorshipListItems.Items[NewItemPosition].Selected = true;
                        WorshipListIndexChanged();
                    }

                    // The setting is written only after the folder has been checked to exist.
                    CommonMethods.SaveUserSettings("Options", "regSelectSlideShowDir", CommonValues.selectSlideShowDir);
                }
            }
        }

        /// <summary>
        /// Passes the current notes to FrmEditNotes through CommonValues.scheduleNotes and copies
        /// them back into CurScheduleNotes only when the dialog returns OK. On cancel the schedule
        /// notes, the display and the saved schedule stay as they were.
        /// </summary>
        private void EditScheduleNotes()
        {
            CommonValues.scheduleNotes = CommonValues.CurScheduleNotes;
            CommonValues.EditNotesHeading = CommonMethods.GetuiUserDefault(ui.Main_EditSessionNotes);
            var config = new FrmEditNotes();
            if (config.ShowDialog() == DialogResult.OK)
            {
                CommonValues.CurScheduleNotes = CommonValues.scheduleNotes;
                DisplayItemInformation();
                SaveSchedule();
            }
            
        }

        /// <summary>
        /// Gives FrmAutoStart the full schedule list; on OK it applies CommonValues.AutoStartList
        /// to the rows, then saves both the schedule and the config settings.
        /// </summary>
        private void AutoStartSettings()
        {
            var config = new FrmAutoStart(GetScheduleItemsCompleteList(WorshipListItems));
            if (config.ShowDialog() == DialogResult.OK)
            {
                CommonValues.CurScheduleNotes = CommonValues.scheduleNotes;
                UpdateWorshipListItemsWithAutoStart(CommonValues.AutoStartList);
                DisplayItemInformation();
                SaveSchedule();
                CommonMethods.SaveConfigSettings();
            }
        }

        /// <summary>
        /// Rebuilds every row's auto-start column (subitem 10) from inList. All rows are blanked
        /// first, so any row not named in the list loses its time. Each entry's col1 is a row index
        /// and col2 a time string; the entry is written only if the index is inside the list and
        /// the time converts to between 0 and 86399 seconds. An entry whose time converts to 86400
        /// (24 × 60 × 60) or more is skipped.
        /// </summary>
        private void UpdateWorshipListItemsWithAutoStart(List<TwoStringsColumns> inList)
        {
            // remove automatic settings
            for (int i = 0; i < WorshipListItems.Items.Count; i++)
            {
                WorshipListItems.Items[i].SubItems[10].Text = "";
            }

            for (int i = 0; i < inList.Count; i++)
            {
                int inItemNo = CommonMethods.StringToInt(inList[i].col1);
                int inSeconds = CommonMethods.ConvertTimeStringToSeconds(inList[i].col2);
                if (inItemNo >= 0 && inItemNo < WorshipListItems.Items.Count && inSeconds >= 0 && inSeconds < 24 * 60 * 60)
                {
                    WorshipListItems.Items[inItemNo].SubItems[10].Text = inList[i].col2;
                }
            }
            // The schedule's auto-start variables receive the whole inList, including entries that
            // were skipped for the rows above.
            UpdateScheduleItemAutoStartVariables(inList);
        }

        /// <summary>
        /// Routes a booklet toolbar click by comparing the sender's Name with each known button's
        /// Name. The sender must be a ToolStripButton or the cast throws.
        /// </summary>
        private void PB_Btn_MouseUp(object sender, MouseEventArgs e)
        {
            var inBtn = (ToolStripButton)sender;
            string btnName = inBtn.Name;

            if (btnName == PB_Manage.Name)
            {
                ManageBooklets();
            }
            else if (btnName == PB_Add.Name)
            {
                AddToPraiseBookList();
            }
            else if (btnName == PB_WordCount.Name)
            {
                // The word-count button's Checked state is turned into a sort value: checked gives
                // enum value 1, unchecked gives 0.
                SetSortButtonPB((CommonEnums.SortBy)((int)(inBtn.Checked==true ? 1:0)));
            }
            else if (btnName == PB_Delete.Name)
            {
                RemovePraiseBookListSong();
            }
            else if (btnName == PB_Word.Name)
            {
                SetDocLayout(CommonEnums.BookletLayout.Booklet);
            }
            else if (btnName == PB_Html.Name)
            {
                GenerateHTMLPB();
            }
            else if (btnName ==  PB_Copy.Name)
            {
                CopyBookletItems();
            }
        }

        /// <summary>
        /// Saves the booklet before anything else, so the HTML generator works from the stored
        /// list. An empty booklet only shows a message.
        /// </summary>
        private void GenerateHTMLPB()
        {
            // Check and create the file
            SavePraiseBook();

            if (PraiseBookItems.Items.Count > 0)
            {
                // The HTML dialog opens only when ValidatePraiseBookItems returns a negative
                // number.
                if (ValidatePraiseBookItems() < 0)
                {
                    var GenHtmlDocConfigForm = new FrmGenerateHtmlDocument();
                    GenHtmlDocConfigForm.ShowDialog();
                }
            }
            else
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_CannotGenPraiseBookEmpty));
            }
        }

        /// <summary>
        /// Copies the selected booklet items either into another items database or out to a folder
        /// as one .esi file per item. CommonValues.CopyToFolder, set by FrmCopy, picks the route: 0
        /// or more means a database named by CopyToFolderName, below 0 means the external folder
        /// ExternalCopyFolderName. The selection count is stored first so the dialog can read it,
        /// and nothing is done when no item is selected.
        /// </summary>
        private void CopyBookletItems()
        {
            CommonValues.SelectedBookletItemsCount = PraiseBookItems.SelectedItems.Count;
            if (PraiseBookItems.SelectedItems.Count == 0)
            {
                return;
            }
            // Prompt for directory name, generate if it does not exist
            var MoveCopyConfigForm = new FrmCopy();
            if (MoveCopyConfigForm.ShowDialog() == DialogResult.OK)
            {
                var NewItemsNames = new List<string>();
                string CopyToDirectory = "";
                string TargetFile = "";
                if (CommonValues.CopyToFolder >= 0)
                {
                    TargetFile = CommonMethods.ItemsAdminDatabase.GetFileNameFromName(CommonValues.CopyToFolderName);
                }
                else
                {
                    CopyToDirectory = CommonValues.ExternalCopyFolderName;
                }
                ItemsDatabase ItemsDatabaseRef = new ItemsDatabase(TargetFile, true);

                // get current order
                var newOrderedItemslist = new List<OneItemsItemStructure>();

                Cursor = Cursors.WaitCursor;
                for (int counter = 0; counter <= PraiseBookItems.SelectedItems.Count - 1; counter++)
                {
                    // Subitem 3 of a booklet row holds the item's source string, which is parsed
                    // into file name, title and author.
                    string tempSource = PraiseBookItems.SelectedItems[counter].SubItems[3].Text;
                    // get the item concerned
                    DbItemID ItemCode = new DbItemID();
                    ItemCode = CommonMethods.ExtractDbItemIDDetails(tempSource, true);

                    // A separate ItemsDatabase is opened for each selected item, because items can
                    // come from different source files.
                    ItemsDatabase CopyFromdb = new ItemsDatabase(ItemCode.FileName, true);
                    OneItemsItemStructure OneItemStruct = new OneItemsItemStructure();

                    OneItemStruct = CopyFromdb.GetOneItem(ItemCode.Title, ItemCode.Author, "");
                    // The list keeps selection order and is only used by the database route below.
                    newOrderedItemslist.Add(OneItemStruct);
                    if (CommonValues.CopyToFolder < 0)
                    {
                        // For the external route each item is copied field by field into the
                        // shared TempItem1, which SaveXMLInfoScreen then writes out. TempItem1 is
                        // overwritten on every pass.
                        CommonValues.TempItem1.Title = OneItemStruct.title1;
                        CommonValues.TempItem1.FolderNo = OneItemStruct.folderno;
                        CommonValues.TempItem1.Title2 = OneItemStruct.title2;
                        CommonValues.TempItem1.ItemNumber = OneItemStruct.songnumber;
                        CommonValues.TempItem1.CompleteContent = OneItemStruct.contents;
                        CommonValues.TempItem1.Notations = OneItemStruct.notations;
                        CommonValues.TempItem1.SongSequence = CommonMethods.Validate51xSequence(OneItemStruct.sequence, OneItemStruct.contents);
                        CommonValues.TempItem1.Author = OneItemStruct.author;
                        CommonValues.TempItem1.Copyright = OneItemStruct.copyright;
                        CommonValues.TempItem1.Category = OneItemStruct.category;
                        CommonValues.TempItem1.Timing = OneItemStruct.timing;
                        CommonValues.TempItem1.SongKey = OneItemStruct.songkey;
                        CommonValues.TempItem1.Capo = OneItemStruct.capo;
                        CommonValues.TempItem1.Show_LicAdminInfo1 = OneItemStruct.licenceadmin1;
                        CommonValues.TempItem1.Show_LicAdminInfo2 = OneItemStruct.licenceadmin2;
                        CommonValues.TempItem1.Book_Reference = OneItemStruct.bookreference;
                        CommonValues.TempItem1.User_Reference = OneItemStruct.userreference;
                        CommonValues.TempItem1.CcliSongNumber = OneItemStruct.cclisongnumber;
                        CommonValues.TempItem1.RotateString = "";
                        // The rotate string is cleared, while the sequence and rotate pattern are
                        // passed through validators that also see the item contents.
                        CommonValues.TempItem1.RotatePattern = CommonMethods.ValidateRotatePattern(OneItemStruct.rotatepattern, OneItemStruct.contents);
                        CommonValues.TempItem1.Format.FormatString = OneItemStruct.formatdata;
                        string CopyToTargetFileName = Path.Combine(CopyToDirectory, CommonValues.TempItem1.Title + ".esi");
                        // Name clashes are avoided by numbering: if "Hymn.esi" exists it tries
                        // "Hymn - Copy (1).esi", then "(2)", and so on until a free name is found.
                        int RenameCounter = 0;
                        while (File.Exists(CopyToTargetFileName))
                        {
                            RenameCounter = RenameCounter + 1;
                            CopyToTargetFileName = Path.Combine(CopyToDirectory, CommonValues.TempItem1.Title + " - Copy (" + RenameCounter.ToString() + ").esi");
                        }
                        // Only files that saved successfully have their display names collected
                        // for highlighting.
                        if (CommonMethods.SaveXMLInfoScreen(CommonValues.TempItem1, CopyToTargetFileName))
                        {
                            string inFileName = CopyToTargetFileName;
                            NewItemsNames.Add(CommonMethods.GetDisplayNameOnly(ref inFileName));
                        }
                    }
                }

                // Database copies go in as one batch with RenameNew, and the returned ID numbers
                // are used to highlight the new items in the target folder.
                if (CommonValues.CopyToFolder >= 0)
                {
                    // add into database
                    var tempIDNos = ItemsDatabaseRef.AddNewItemsList(newOrderedItemslist, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);

                    // highlight those that have been copied.
                    HighlightCopyMoveItems(CommonValues.CopyToFolderName, ref tempIDNos);
                }
                else
                {
                    // External copies are highlighted by name in the info-screen list, with "I" as
                    // the item type.
                    HighlightCopyMoveExternalItems(ref InfoScreensList, CommonValues.ExternalCopyFolderName, NewItemsNames, "I");
                }
                
                Cursor = Cursors.Default;

            }
        }

        private void Folder_Settings_Click(object sender, EventArgs e)
        {
            ViewFolderSettings();
        }

        /// <summary>
        /// Stores the sort style chosen by the word-count button for the database now shown in
        /// ItemsDatabaseList, and saves the config. The list reloads only when the style actually
        /// changed.
        /// </summary>
        private void Folder_WordCount_Click(object sender, EventArgs e)
        {
            CommonEnums.SortBy oldstyle = CurStyle;
            SetSortButton((CommonEnums.SortBy)(int)(Folder_WordCount.Checked==true? 1:0));
            CommonValues.ItemsDatabaseGroupStyle[CommonMethods.GetDatabaseNumber(ItemsDatabaseList.Text)] = CurStyle;
            CommonMethods.SaveConfigSettings();
            if (CurStyle != oldstyle)
            {
                ItemsDatabase_Change();
            }
        }

        
        /// <summary>
        /// Enter in the passage box runs the lookup. SuppressKeyPress stops the key from reaching
        /// the text box, so no character is typed and no beep sounds.
        /// </summary>
        private void MainBibleUserLookup_KeyDown(Object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                DoMainBibleQueryPassage();
            }
        }

        /// <summary>
        /// Looks up the text in MainBibleUserLookup and MainBookLookup in the main Bible box, using
        /// the region 1 Bible definition.
        /// </summary>
        private void DoMainBibleQueryPassage(bool IncludeRegion2 = true)
        {
            DoMainBibleQueryPassage(ref MainBibleText, CommonValues.MainBibleR1, MainBibleUserLookup.Text, MainBookLookup.Text, IncludeRegion2);
        }

        /// <summary>
        /// Turns a typed passage reference into a highlighted selection in inRichTextBox and loads
        /// it into the preview. The reference is parsed by FormatBibleQuery into start and end
        /// chapter and verse plus a ';'-separated passage string. Up to 8 segments are located in
        /// HB_VersesLocation and selected; more than 8 are stored straight as a passage string.
        /// Region 2 is checked afterwards if requested.
        /// </summary>
        private void DoMainBibleQueryPassage(ref RichTextBox inRichTextBox, OneBibleDef InBibleDef, string InPassageReference, string InBookName, bool IncludeRegion2 = true)
        {

            Cursor = Cursors.WaitCursor;
            // The region 2 combo's index is reduced by one to get the in-use Bible index; the
            // check below treats index 0 as no region 2 Bible.
            string bibleFileName = CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(BibleVersionsRegion2.SelectedIndex - 1, InUseBibleDataType.filename);
            // create a version of this string for searching
            InPassageReference = InPassageReference.Replace('：', ':');
            // Full-width colon and hyphen are replaced by their ASCII forms, so references typed
            // in either style parse the same way.
            InPassageReference = InPassageReference.Replace('－', '-');

            // Preview area - Jan 2023, Untangled Bible text querying 
            PreviewAreaSettings.SearchPhrase = InPassageReference;

            // FormatBibleQuery takes this search and fills in the chapter, verse and
            // FormattedPassageString fields read below.
            var InBibleSearch = new BibleSearch
            {
                FileName = InBibleDef.BibleFullPath,
                FileName2 = bibleFileName,
                Name = InBibleDef.BibleIdentifier,
                Phrase = InPassageReference,
                BookName = InBookName,
                BookNumber = InBibleDef.GetBookNumber(InBookName)
            };
            InBibleSearch = CommonMethods.FormatBibleQuery(InBibleDef, InBibleSearch);



            // The heading text used for long passages comes from the lookup box text, not from
            // InBookName.
            string tempInBookName = MainBibleUserLookup.Text;
            int tempStartChapter = InBibleSearch.StartChapter;
            int tempStartVerse = InBibleSearch.StartVerse;
            int tempEndChapter = InBibleSearch.EndChapter;
            int tempEndVerse = InBibleSearch.EndVerse;
            string tempFormattedPassageString = InBibleSearch.FormattedPassageString;


            string tempSearchString = tempFormattedPassageString;
            // Each ExtractOneInfo call removes text from the front of the string up to a ';', and
            // the loop runs until the string is empty. TestNo therefore ends as the number of
            // segments; "Psa 90.11-12;Act 1:16" counts 2.
            int TestNo = 0;
            while (tempFormattedPassageString != "")
            {
                TestNo = TestNo + 1;
                CommonMethods.ExtractOneInfo(ref tempFormattedPassageString, ';', true); // strip all after ';' in this case
            }

            if (TestNo > 8)
            {
                // if strings of this length are being searched, than do not bother with the Listview searching, return as a passage.
                // this prevents long delays.

                // create search string for long passages, there is a '0' no the front of this string to indicate 
                // search output is not from the Passage Search field.
                // 0Ett 2.8-11;Psa 90.11-12;Act 1:16,16;Act 2.28-31;
                tempSearchString = "0" + CommonMethods.BibleStringHeadingForStoring(tempInBookName) + tempSearchString;

                // Clears any highlight in the box before the long passage string is stored as the
                // current selection and sent to the preview.
                HB_UnselectAll(ref inRichTextBox);
                MainHB_CurSelectedTitle = CommonMethods.BibleStringBuildTitle(tempSearchString);
                MainHB_CurSelectedPassages = tempSearchString;
                HB_SelectedPassagesChanged(MainHB_CurSelectedPassages, ref MainHB_CurSelectedTitle);
            }
            else
            {
                // Zero segments means nothing parsed, so nothing is highlighted. Otherwise the
                // book combo is set first; it is zero-based while BookNumber is one-based, so book
                // 1 is index 0.
                if (TestNo > 0)
                {
                    // generate verse highlights to display the requested passage, or
                    // part of the requested passage if there is an error in the requested string
                    MainBookLookup.SelectedIndex = InBibleSearch.BookNumber - 1;

                    int StartPosition = 0;
                    int EndPosition = 0;
                    // An end verse of 0 becomes 35000, so every verse in the end chapter passes
                    // the "at or before the end" test below.
                    if (tempEndVerse == 0)
                    {
                        tempEndVerse = 35000;
                    }
                    // HB_VersesLocation[0,0] holds the row count. Each row has chapter in column
                    // 2, verse in 3, text offset in 4, and a length value in 5. The forward scan
                    // keeps the last row matching the start chapter and verse.
                    for (int loop = 1; loop <= CommonValues.HB_VersesLocation[0, 0]; loop++)
                    {
                        if (tempStartChapter == CommonValues.HB_VersesLocation[loop, 2] & tempStartVerse == CommonValues.HB_VersesLocation[loop, 3])
                        {
                            StartPosition = loop;
                        }
                    }
                    // A StartPosition of 0 means the start verse is not shown in the box, and the
                    // selection is left alone. The end is then found by scanning backwards from
                    // the last row down to the start row. It takes the first row whose chapter and
                    // verse are both at or below the end values, and rows with verse 0 are never
                    // taken.
                    if (StartPosition > 0)
                    {
                        // find end position if end reference is not empty
                        for (int loop = CommonValues.HB_VersesLocation[0, 0]; loop >= StartPosition; loop -= 1)
                        {
                            if (tempEndChapter >= CommonValues.HB_VersesLocation[loop, 2] & tempEndVerse >= CommonValues.HB_VersesLocation[loop, 3])
                            {
                                if (CommonValues.HB_VersesLocation[loop, 3] != 0)
                                {
                                    EndPosition = loop;
                                    break;
                                }
                            }
                        }

                        if (EndPosition > 0)
                        {
                            // The requested end verse is replaced by the verse actually found, so
                            // asking for 3:40 in a 36-verse chapter ends at 36.
                            tempEndVerse = CommonValues.HB_VersesLocation[EndPosition, 3];
                            // highlight the verses requested.

                            inRichTextBox.SelectionLength = 0;
                            // The caret moves to the start verse's offset and the box scrolls
                            // there before any length is set.
                            inRichTextBox.SelectionStart = CommonValues.HB_VersesLocation[StartPosition, 4];
                            inRichTextBox.ScrollToCaret();


                            // With a start chapter below 1, no span is selected; only the
                            // build-string step runs, and only when a start verse was given.
                            if (tempStartChapter < 1)
                            {
                                if (tempStartVerse > 0)
                                {
                                    HB_StartBuildStringProcess();
                                }
                            }
                            else if (tempEndVerse > 0)
                            {
                                // The span runs from the start offset to the end offset, plus the
                                // end row's column 5 value, less 2. For example, start 100, end
                                // 250 and column 5 value 40 give 250 - 100 + 40 - 2 = 188
                                // characters.
                                inRichTextBox.SelectionLength = CommonValues.HB_VersesLocation[EndPosition, 4] - CommonValues.HB_VersesLocation[StartPosition, 4] + CommonValues.HB_VersesLocation[EndPosition, 5] - 2;


                                HB_StartBuildStringProcess();
                            }
                        }
                        else
                        {
                            inRichTextBox.SelectionLength = 0;
                        }
                    }

                }
            }

            // Region 2 is checked only when the caller allows it and the region 2 combo holds a
            // real Bible, index 1 or above.
            if (IncludeRegion2 && (BibleVersionsRegion2 != null && BibleVersionsRegion2.SelectedIndex > 0))
            {
                CheckForValidRegion2BiblePassage(true);
            }

            Cursor = Cursors.Default;


        }

        /// <summary>
        /// Selects the verses from StartChapterNo:StartVerseNo to EndChapterNo:EndVerseNo in
        /// MainBibleText and returns the selected text. It uses the same HB_VersesLocation scans
        /// and length formula as the passage lookup. Here the no-span branch depends on
        /// EndChapterNo being below 1, not the start chapter. The return value is whatever
        /// MainBibleText has selected when the method ends.
        /// </summary>
        private string HighlightSelectedPassages(int StartChapterNo, int StartVerseNo, int EndChapterNo, int EndVerseNo)
        {
            int StartPosition = 0;
            int EndPosition = 0;

            if (EndVerseNo == 0)
            {
                EndVerseNo = 35000;
            }
            for (int loop = 1; loop <= CommonValues.HB_VersesLocation[0, 0]; loop++)
            {
                if (StartChapterNo == CommonValues.HB_VersesLocation[loop, 2] & StartVerseNo == CommonValues.HB_VersesLocation[loop, 3])
                {
                    StartPosition = loop;
                }
            }
            // Walks backwards from the last row to find the end: the first row at or before the
            // end chapter and verse whose verse number is not 0.
            if (StartPosition >= 0)
            {
                // find end position if end reference is not empty
                for (int loop = CommonValues.HB_VersesLocation[0, 0]; loop >= StartPosition; loop -= 1)
                {
                    if (EndChapterNo >= CommonValues.HB_VersesLocation[loop, 2] & EndVerseNo >= CommonValues.HB_VersesLocation[loop, 3] &&
                        CommonValues.HB_VersesLocation[loop, 3] != 0)
                    {
                        EndPosition = loop;
                        break;
                    }
                }


                if (EndPosition > 0)
                {
                    // The end verse is clamped to the verse actually present in the table.
                    EndVerseNo = CommonValues.HB_VersesLocation[EndPosition, 3];


                    // highlight the verses requested.

                    MainBibleText.SelectionLength = 0;
                    MainBibleText.SelectionStart = CommonValues.HB_VersesLocation[StartPosition, 4];
                    MainBibleText.ScrollToCaret();


                    if (EndChapterNo < 1)
                    {
                        if (StartVerseNo > 0)
                        {
                            HB_StartBuildStringProcess();
                        }
                    }
                    else if (EndVerseNo > 0)
                    {
                        // Same length formula as the passage lookup: end offset minus start
                        // offset, plus the end row's column 5 value, less 2.
                        MainBibleText.SelectionLength = CommonValues.HB_VersesLocation[EndPosition, 4] - CommonValues.HB_VersesLocation[StartPosition, 4] + CommonValues.HB_VersesLocation[EndPosition, 5] - 2;

                        HB_StartBuildStringProcess();
                    }
                }
                else
                {
                    MainBibleText.SelectionLength = 0;
                }
            }
            return MainBibleText.SelectedText;
        }

        /// <summary>
        /// Loads the verses matching the search into PreviewAreaSettings. ShowingSearchResults is
        /// set only when at least one verse came back. The book and chapter are reset to 0 on both
        /// paths, so a new search never keeps an old book or chapter.
        /// </summary>
        private void ListSearchResults(BibleSearch InBibleSearchRef)
        {
            List<BibleVerseSet> tempResultList = new List<BibleVerseSet>();
            tempResultList = CommonMethods.LoadBibleVerses(InBibleSearchRef, false);

            if (tempResultList.Count > 0)
            {
                PreviewAreaSettings.ShowingSearchResults = true;
                PreviewAreaSettings.BibleResults = tempResultList;
                // pressing the search button needs to reset the Book and Chapter values.
                PreviewAreaSettings.SelectedBookNumber = 0;
                PreviewAreaSettings.SelectedChapter = 0;
            }
            else
            {
                PreviewAreaSettings.ShowingSearchResults = false;
                PreviewAreaSettings.BibleResults = tempResultList;
                // pressing the search button needs to reset the Book and Chapter values.
                PreviewAreaSettings.SelectedBookNumber = 0;
                PreviewAreaSettings.SelectedChapter = 0;
            }

            return;
        }
    
    /// <summary>
    /// Adds the current Bible selection at the schedule position chosen by
    /// GetWorshipListNextSelectedLoc.
    /// </summary>
    private bool AddFromHolyBible()
        {
            return AddFromHolyBible(GetWorshipListNextSelectedLoc());

        }

        /// <summary>
        /// Inserts the current Bible passage into the schedule as a "B" row at AddToLocation and
        /// selects and saves it. It returns false, adding nothing, when the Bible box is empty,
        /// when there is neither a selection nor a stored passage, or when the list already holds
        /// 5001 or more rows.
        /// </summary>
        private bool AddFromHolyBible(int AddToLocation)
        {
            if (MainBibleText.Text == "" || (MainBibleText.SelectionLength < 1 && MainHB_CurSelectedPassages == "") || WorshipListItems.Items.Count >= 5001)
            {
                return false;
            }

            // If the preview is not already a Bible passage, it is reloaded from the stored
            // passages, so the format string copied into the new row is a Bible one.
            if (CommonValues.PreviewItem.Type != "B" || CommonValues.PreviewItem.Source != CommonEnums.ItemSource.HolyBibles)
            {
                HB_SelectedPassagesChanged(MainHB_CurSelectedPassages, ref MainHB_CurSelectedTitle);
            }

            // Add selected passage to right of screen
            var workitem = new ListViewItem();

            // A negative or out-of-range location appends at the end; a location equal to Count is
            // also an append.
            if (AddToLocation < 0 || AddToLocation > WorshipListItems.Items.Count)
            {
                AddToLocation = WorshipListItems.Items.Count;
            }

            workitem = WorshipListItems.Items.Insert(AddToLocation, MainHB_CurSelectedTitle);
            workitem.ImageIndex = 4;
            // The source subitem uses the same "B" prefix that HB_SelectedPassagesChanged gives
            // the preview.
            workitem.SubItems.Add("B" + MainHB_CurSelectedPassages);
            workitem.SubItems.Add(CommonValues.PreviewItem.Format.FormatString);
            // Nine empty subitems pad the row to twelve columns, so indexes read elsewhere, such
            // as 6 for the output marker and 10 for auto-start, exist.
            workitem.SubItems.Add("");
            workitem.SubItems.Add("");
            workitem.SubItems.Add("");
            workitem.SubItems.Add("");
            workitem.SubItems.Add("");
            workitem.SubItems.Add("");
            workitem.SubItems.Add("");
            workitem.SubItems.Add("");
            workitem.SubItems.Add("");
            ShowStatusBarSummary();
            SelectScheduleItem(AddToLocation, 1);
            SaveSchedule();

            UpdateOutputCurItemNo();
            return true;
        }

        /// <summary>
        /// Keeps StartPresAt and the output item's CurItemNo in line with the row marked "O" in
        /// subitem 6, both as one-based row numbers. An empty list stops the live screen if it is
        /// running and resets both to 0. The first marked row wins and refreshes the outputs. If no
        /// row is marked and an output item is active, StartPresAt is clamped into range and that
        /// row is marked. For example, 5 rows with StartPresAt 7 and CurItemNo 3 mark row index 4
        /// and set both values to 5.
        /// </summary>
        private void UpdateOutputCurItemNo()
        {
            int i;
            if (WorshipListItems.Items.Count == 0)
            {
                if (CommonValues.LiveScreenRunning)
                {
                    GoLive(false);
                }
                CommonValues.OutputItem.CurItemNo = 0;
                CommonValues.StartPresAt = 0;
            }

            else
            {
                for (i = 0; i <= WorshipListItems.Items.Count - 1; i++)
                {
                    // The first row carrying "O" decides the position; rows after it are not
                    // checked.
                    if (WorshipListItems.Items[i].SubItems[6].Text == "O")
                    {
                        CommonValues.StartPresAt = i + 1;
                        // A CurItemNo of 0 stays 0, so a marker alone does not make an output item
                        // current.
                        if (CommonValues.OutputItem.CurItemNo != 0)
                        {
                            CommonValues.OutputItem.CurItemNo = CommonValues.StartPresAt;
                        }
                        WorshipListItems.Items[i].EnsureVisible();
                        DisplaySettingsLabel(CommonValues.OutputItem);
                        NotifyOutputs(CommonEnums.OutputShowAction.ScheduleChanged);
                        return;
                    }
                }

                if (WorshipListItems.Items.Count > 0)
                {
                    if (CommonValues.StartPresAt > WorshipListItems.Items.Count)
                    {
                        CommonValues.StartPresAt = WorshipListItems.Items.Count;
                    }
                    if (CommonValues.OutputItem.CurItemNo != 0)
                    {
                        if (CommonValues.StartPresAt == 0)
                        {
                            CommonValues.StartPresAt = 1;
                        }
                        WorshipListItems.Items[CommonValues.StartPresAt - 1].SubItems[6].Text = "O";
                        WorshipListItems.Items[CommonValues.StartPresAt - 1].EnsureVisible();
                        CommonValues.OutputItem.CurItemNo = CommonValues.StartPresAt;
                    }
                }

            }
        }

        /// <summary>
        /// Rebuilds the preview item from a Bible passage string. A non-empty string is loaded with
        /// the "B" prefix as item 1. An empty string clears the preview's type, title and ID, then
        /// resets its format, verse buttons, lyrics and panel fields.
        /// </summary>
        private void HB_SelectedPassagesChanged(string InBibleString, ref string InTitle)
        {
            CommonValues.PreviewItem.Source = CommonEnums.ItemSource.HolyBibles;
            CommonValues.PreviewItem.Initialise();
            if (InBibleString != "")
            {
                string tempHolybible = "B" + InBibleString;

                CommonValues.PreviewItem.InMainItemText = InTitle;
                CommonValues.PreviewItem.InSubItemItem1Text = tempHolybible;
                CommonValues.PreviewItem.CurItemNo = 0;
                CommonValues.PreviewItem.Type = "B";

                // InTitle is passed on by ref, so the caller's title variable holds whatever
                // LoadItem writes into it.
                LoadItem(ref CommonValues.PreviewItem, tempHolybible, "", 1, ref InTitle, true);
                UpdateDisplayPanelFields();
            }
            else
            {
                CommonValues.PreviewItem.Type = "";
                CommonValues.PreviewItem.Title = "";
                CommonValues.PreviewItem.ItemID = "";
                CommonValues.PreviewItem.CurItemNo = 0;
                CommonMethods.LoadIndividualFormatData(ref CommonValues.PreviewItem, "");
                AllowIndividualFormat(false);
                UpdateFormatFields();
                BuildVerseButtons(CommonValues.PreviewItem);
                DisplayLyrics(CommonValues.PreviewItem, 1);
                UpdateDisplayPanelFields();
            }


            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Releasing the left button rebuilds the passage string from whatever is now selected in
        /// the Bible text.
        /// </summary>
        private void BibleText_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                HB_StartBuildStringProcess();
            }
        }

        /// <summary>
        /// Ctrl+A and Ctrl+C go through the Bible-specific select-all and copy routines.
        /// </summary>
        private void BibleText_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                HB_SelectAll(ref MainBibleText);
            }
            else if (e.Control && e.KeyCode == Keys.C)
            {
                HB_CopyText();
            }
        }

        /// <summary>
        /// A left press inside the current selection starts a link drag of a BiblePassage-format
        /// DataObject carrying an empty string. A right press sets up the Bible context menu before
        /// it opens.
        /// </summary>
        private void BibleText_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (MainBibleText.Text != "")
                {
                    Point point;
                    point = new Point();
                    point = MainBibleText.PointToClient(Cursor.Position);
                    int clicklocation = MainBibleText.GetCharIndexFromPosition(point);
                    // The press counts as inside the selection when its character index lies from
                    // SelectionStart to SelectionStart + SelectionLength - 1. Start 10 with length
                    // 5 covers 10 to 14, and a zero-length selection covers nothing, so no drag
                    // starts.
                    if (!(clicklocation < MainBibleText.SelectionStart | clicklocation > MainBibleText.SelectionStart + MainBibleText.SelectionLength - 1))
                    {
                        string invalue = "";
                        MainBibleText.DoDragDrop(new DataObject(DragDropSource.BiblePassage.ToString(), invalue), DragDropEffects.Link);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // enable and disable options as needing, right mouse button.
                // Enable/Disable items that are only relevant to holy bibles
                for (int loop = 0; loop <= CMenuBible.Items.Count - 1; loop++)
                {
                    // Each menu item is first set to the form's own Enabled value; the checks
                    // below then switch off or on the items that depend on the text and the
                    // selection.
                    CMenuBible.Items[loop].Enabled = Enabled;

                }
                if (MainBibleText.Text == "")
                {
                    CMenuBible.Items[0].Enabled = false; // add to song title
                    CMenuBible.Items[1].Enabled = false; // add panel start
                    CMenuBible.Items[2].Enabled = false; // add panel end
                }
                // Copy and the region 2 submenu are offered only when text is selected.
                if (MainBibleText.SelectedText != "")
                {
                    CMenuBible.Items[4].Enabled = true; // copy menu item
                    BuildBibleTextR2SubMenus();
                }
            }
        }

        /// <summary>
        /// Rebuilds the "add region 2" submenu with one entry per in-use Bible. Each entry's Tag
        /// holds its index as a string, and every entry shares BibleR2MenuClickHandler. The old
        /// entries are cleared first, so repeated right-clicks do not stack duplicates.
        /// </summary>
        private void BuildBibleTextR2SubMenus()
        {
            CMenuBible_AddRegion2.DropDownItems.Clear();

            ToolStripMenuItem NewMenuItem = new ToolStripMenuItem();

            // Build sub-menu and set relevant tags.
            for (int loop = 0; loop <= CommonValues.HB_TotalVersions - 1; loop++)
            {
                NewMenuItem = new ToolStripMenuItem();
                NewMenuItem.Text = CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(loop, InUseBibleDataType.name);
                CMenuBible_AddRegion2.DropDownItems.Add(NewMenuItem);
                CMenuBible_AddRegion2.DropDownItems[loop].Tag = loop.ToString();
            }
            // add an event Handler for each
            EventHandler EventHandlerRef = BibleR2MenuClickHandler; // association to sender object
            foreach (ToolStripMenuItem item in CMenuBible_AddRegion2.DropDownItems)
            {
                item.Click += EventHandlerRef;
            }
        }

        /// <summary>
        /// Moves the first selected schedule row up one place by swapping the texts of subitems 0
        /// to 10 and the image index with the row above, not by moving the ListViewItem. The output
        /// marker in subitem 6 moves with the texts, so UpdateOutputCurItemNo can find the output
        /// position again afterwards. TimerFlasher is stopped during the swap and restarted at the
        /// end.
        /// </summary>
        private void MoveItemUp()
        {
            if (WorshipListItems.Items.Count < 1)
            {
                return;
            }

            // only moving the first one.
            int selectedLoc = CommonMethods.GetSelectedIndex(WorshipListItems);
            // The top row, index 0, or no selection, -1, cannot move up.
            if (selectedLoc < 1)
            {
                return;
            }
            TimerFlasher.Stop();

            for (int swapStep = 0; swapStep <= 10; swapStep++)
            {
                string SubItemText;
                SubItemText = WorshipListItems.Items[selectedLoc].SubItems[swapStep].Text;
                WorshipListItems.Items[selectedLoc].SubItems[swapStep].Text = WorshipListItems.Items[selectedLoc - 1].SubItems[swapStep].Text;
                WorshipListItems.Items[selectedLoc - 1].SubItems[swapStep].Text = SubItemText;

            }

            int ImageIndex;
            ImageIndex = WorshipListItems.Items[selectedLoc].ImageIndex;
            WorshipListItems.Items[selectedLoc].ImageIndex = WorshipListItems.Items[selectedLoc - 1].ImageIndex;
            WorshipListItems.Items[selectedLoc - 1].ImageIndex = ImageIndex;


            // update currently running service item value


            WorshipListItems.Items[selectedLoc].Selected = false;
            // The selection follows the moved row.
            WorshipListItems.Items[selectedLoc - 1].Selected = true;
            WorshipListItems.EnsureVisible(selectedLoc - 1);

            // selectedLoc is the one-based number of the row's new place; moving from index 3 to
            // index 2 sets CurItemNo to 3.
            CommonValues.PreviewItem.CurItemNo = selectedLoc;
            DisplaySettingsLabel(CommonValues.PreviewItem);

            UpdateOutputCurItemNo();

            UpdateWorshipShowIcons();

            TimerFlasher.Start();
        }

        /// <summary>
        /// Moves the first selected schedule row down one place with the same subitem and image
        /// swap as MoveItemUp. Lists of 0 or 1 rows are left unchanged.
        /// </summary>
        private void MoveItemDown()
        {
            int rows = WorshipListItems.Items.Count;
            if (rows <= 1)
            {
                return;
            }

            // only moving the first one.
            int selectedLoc = CommonMethods.GetSelectedIndex(WorshipListItems);
            // No selection, or the last row, cannot move down.
            if (selectedLoc < 0 | selectedLoc == rows - 1)
            {
                return;
            }

            TimerFlasher.Stop();

            for (int swapStep = 0; swapStep <= 10; swapStep++)
            {
                string SubItemText;
                SubItemText = WorshipListItems.Items[selectedLoc].SubItems[swapStep].Text;
                WorshipListItems.Items[selectedLoc].SubItems[swapStep].Text = WorshipListItems.Items[selectedLoc + 1].SubItems[swapStep].Text;
                WorshipListItems.Items[selectedLoc + 1].SubItems[swapStep].Text = SubItemText;
            }

            int ImageIndex;
            ImageIndex = WorshipListItems.Items[selectedLoc].ImageIndex;
            WorshipListItems.Items[selectedLoc].ImageIndex = WorshipListItems.Items[selectedLoc + 1].ImageIndex;
            WorshipListItems.Items[selectedLoc + 1].ImageIndex = ImageIndex;


            // update currently running service item value


            WorshipListItems.Items[selectedLoc].Selected = false;
            WorshipListItems.Items[selectedLoc + 1].Selected = true;
            WorshipListItems.EnsureVisible(selectedLoc + 1);

            // The new zero-based index is selectedLoc + 1, so the one-based number is selectedLoc
            // + 2; moving index 2 down gives 4.
            CommonValues.PreviewItem.CurItemNo = selectedLoc + 2;
            DisplaySettingsLabel(CommonValues.PreviewItem);
            UpdateOutputCurItemNo();

            UpdateWorshipShowIcons();
            TimerFlasher.Start();
        }

        private bool RemoveWorshipListSong()
        {
            return RemoveWorshipListSong(true);
        }

        /// <summary>
        /// Deletes every selected schedule row, then selects a nearby row and updates the output
        /// state. With UpdateCurItemNo false it returns false after deleting, leaving the
        /// selection, status bar and output unchanged. The true path returns true once the rows are
        /// gone.
        /// </summary>
        private bool RemoveWorshipListSong(bool UpdateCurItemNo)
        {

            int selIndex;
            bool UpdatePreview = false;

            selIndex = -1;
            if (WorshipListItems.Items.Count == 0)
            {
                return false;
            }

            // remove items in reverse order
            for (int loop = WorshipListItems.Items.Count - 1; loop >= 0; loop += -1)
            {
                // Deleting from the bottom up keeps the indexes of rows not yet checked valid.
                // selIndex ends as the lowest deleted index.
                if (WorshipListItems.Items[loop].Selected == true)
                {
                    WorshipListItems.Items[loop].Remove();
                    selIndex = loop;
                }
            }
            if (UpdateCurItemNo == false)
            {
                return false;
            }

            // If the output item was the lowest deleted row (one-based selIndex + 1), the preview
            // is copied to output at the end.
            if (CommonValues.OutputItem.CurItemNo == selIndex + 1)
            {
                UpdatePreview = true;
            }
            // The row that slid into selIndex is selected; if the deletion reached the end, the
            // row before it or the last row is chosen. For example, deleting index 4 of 5 selects
            // index 3. If nothing was selected, selIndex stays -1 and no row is selected.
            if (WorshipListItems.Items.Count > selIndex)
            {
                if (selIndex >= 0)
                {
                    WorshipListItems.Items[selIndex].Selected = true;
                }
            }
            else
            {
                if (WorshipListItems.Items.Count > 0)
                {
                    if (selIndex - 1 >= 0 & selIndex <= WorshipListItems.Items.Count)
                    {
                        WorshipListItems.Items[selIndex - 1].Selected = true;
                    }
                    else
                    {
                        WorshipListItems.Items[WorshipListItems.Items.Count - 1].Selected = true;
                    }
                }
            }
            // update Currently displaying value

            ShowStatusBarSummary();

            // The index change is handled before the output number is recomputed, and the preview
            // is copied to output only after both.
            WorshipListIndexChanged();
            UpdateOutputCurItemNo();
            if (UpdatePreview == true)
            {
                CopyPreviewToOutput();
            }
            return true;
        }

        /// <summary>
        /// Prepares an RTF document for the worship list or the booklet and opens FrmGenerateDoc
        /// for it. The output file is named after the current schedule or booklet, in
        /// PraiseOutputDir or else the Outputs folder under AssignedVeldaTraDir. The dialog opens
        /// only if the lyrics were prepared. PB_FormatChanged is cleared before the dialog, so the
        /// schedule or booklet is saved only when this dialog changed the format.
        /// </summary>
        private void SetDocLayout(CommonEnums.BookletLayout InLayout)
        {
            CommonValues.PB_FormatChanged = false;
            // prompt for generation options
            CommonMethods.SelectedDocLayout = InLayout;
            FrmGenerateDoc MessForm = new FrmGenerateDoc();

            if (InLayout == CommonEnums.BookletLayout.WorshipList)
            {
                LoadWorshipList(1);
                CommonValues.PB_FullFileName = Path.Combine(CommonValues.PraiseOutputDir,CommonValues.CurSchedule + ".rtf");
                // If the output folder is missing, this falls back to the Outputs folder under the
                // VeldaTra folder.
                if (!Directory.Exists(CommonValues.PraiseOutputDir)) CommonValues.PB_FullFileName = Path.Combine(CommonValues.AssignedVeldaTraDir, "Outputs", CommonValues.CurSchedule + ".rtf");

                CommonValues.PB_DocumentName = CommonValues.CurSchedule;
                if (PrepareWorshipListLyricsForRTF()) // load lyrics of worship list
                {
                    MessForm.ShowDialog();
                    if (CommonValues.PB_FormatChanged)
                    {
                        SaveSchedule();
                    }
                }
            }
            else
            {
                // Any layout other than WorshipList is treated as a booklet.
                LoadBooklet(1);
                CommonValues.PB_FullFileName = Path.Combine(CommonValues.PraiseOutputDir, CommonValues.CurPraiseBook + ".rtf");
                if (!Directory.Exists(CommonValues.PraiseOutputDir)) CommonValues.PB_FullFileName = Path.Combine(CommonValues.AssignedVeldaTraDir, "Outputs", CommonValues.CurPraiseBook + ".rtf");
                CommonValues.PB_DocumentName = CommonValues.CurPraiseBook;
                if (PreparePraiseBookLyricsForRTF()) // load lyrics of praise book
                {
                    MessForm.ShowDialog();
                    if (CommonValues.PB_FormatChanged)
                    {
                        SavePraiseBook();
                    }
                }
            }
        }

    }
}
