using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The schedule (WorshipListItems, saved as CommonValues.CurSchedule + ".esw" in the
    /// schedules folder) and the booklet (PraiseBookItems, CurPraiseBook + ".esp" in the booklets
    /// folder): loading, saving, adding items, the schedule tool bar, schedule packages and
    /// publishing.
    ///
    /// Schedule row columns: 0 title shown, 1 typed item ID ("D"+song, "B"+passage, "I"+file...),
    /// 2 the item's individual format string ("" = defaults), 3-5 and 7-9 spare, 6 "O" on the
    /// live item, 10 auto-start time ("hh:mm:ss"), 11 spare. Booklet row columns: 0 "", 1 number
    /// shown, 2 title, 3 "D" item ID, 4 group value (first letter, or title length for the
    /// CJK word count grouping), 5 song number.
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>The number of columns a schedule row has (0..11).</summary>
        private const int ScheduleColumns = 12;
        /// <summary>The number of columns a booklet row has (0..5).</summary>
        private const int BookletColumns = 6;
        /// <summary>User setting (Options section) of the booklet grouping (CommonEnums.SortBy).</summary>
        private const string regBookletGroupStyle = "BookletGroupStyle";

        #region file names

        /// <summary>The file of a schedule name (a full path is used as it is).</summary>
        private string ScheduleFileName(string InSchedule)
        {
            if (Path.IsPathRooted(InSchedule ?? "") || Path.GetExtension(InSchedule ?? "").ToLower() == CommonValues.ESW_Ext)
            {
                return InSchedule;
            }
            return Path.Combine(CommonValues.FullPathSchedulesDir ?? "", (InSchedule ?? "") + CommonValues.ESW_Ext);
        }

        /// <summary>The file of a booklet name.</summary>
        private string BookletFileName(string InBooklet)
        {
            return Path.Combine(CommonValues.FullPathBookletsDir ?? "", (InBooklet ?? "") + CommonValues.ESP_Ext);
        }

        #endregion

        #region schedule: load and save

        /// <summary>
        /// Writes the schedule rows, its notes and its settings (CommonMethods.CurrentScheduleSettings)
        /// to the current schedule file, then refreshes CommonValues.ScheduleItems (used by the
        /// rotate list and the document generators) and tells the other screens.
        /// </summary>
        private void SaveSchedule()
        {
            if (string.IsNullOrEmpty(CommonValues.CurSchedule))
            {
                return;
            }
            try
            {
                CommonMethods.SaveIndexFile(ScheduleFileName(CommonValues.CurSchedule), ref WorshipListItems, CommonEnums.UsageMode.Schedule, true, "",
                    CommonValues.CurScheduleNotes, CommonMethods.CurrentScheduleSettings);
            }
            catch (Exception)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.Main_ErrorSave_WriteAccess, false), "", false);
            }
            ValidateWorshipListItems(false);
            NotifyOutputs(CommonEnums.OutputShowAction.ScheduleChanged);
        }

        /// <summary>
        /// InMode 2: the format string stored in a template (or schedule) file InFile, null when
        /// it cannot be read. Other modes load the schedule InFile (a name in the schedules
        /// folder, or a file): its rows into WorshipListItems, its notes into CurScheduleNotes and
        /// scheduleNotes, its settings into CommonMethods.CurrentScheduleSettings. Mode 0 also
        /// makes it the current schedule and previews its first row; mode 1 only reloads the rows.
        /// Returns the schedule name, "" when the file could not be read.
        /// </summary>
        private string LoadSchedule(int InMode, string InFile)
        {
            string notes = "";
            string template = "";
            if (InMode == 2)
            {
                if (!CommonMethods.LoadIndexFile(InFile, null, 0, ref notes, null, ref template))
                {
                    return null;
                }
                return template;
            }

            string fileName = ScheduleFileName(InFile);
            string scheduleName = Path.GetFileNameWithoutExtension(fileName);
            ItemFormat settings = new ItemFormat();
            if (!CommonMethods.LoadIndexFile(fileName, WorshipListItems, ScheduleColumns, ref notes, settings, ref template))
            {
                if (File.Exists(fileName))
                {
                    return "";
                }
                // A schedule not saved yet starts empty.
                WorshipListItems.Items.Clear();
                notes = "";
            }
            // The live marker is not stored; the live item is marked again if it is in this schedule.
            foreach (ListViewItem row in WorshipListItems.Items)
            {
                row.SubItems[6].Text = "";
            }
            CommonMethods.CurrentScheduleSettings = settings;
            CommonValues.CurScheduleNotes = notes;
            // The auto-start and notes dialogs edit scheduleNotes, so it must hold this schedule's notes.
            CommonValues.scheduleNotes = notes;
            CommonValues.CurSchedule = scheduleName;
            ValidateWorshipListItems(false);
            LoadScheduleAutoStartTimes();

            if (InMode == 0)
            {
                CommonMethods.SaveUserSettings(CommonValues.regSettings, CommonValues.regCurSchedule, scheduleName);
                CommonValues.BottomBorderFactor = CommonMethods.CurrentScheduleSettings.PanelSettings.PanelHeight / 100.0;
                UpdateDisplayPanelFields();
                CommonMethods.UpdateAllDisplayPanels(CommonMethods.CurrentScheduleSettings.PanelSettings);
                ApplyOutputBackground = true;
                UpdateOutputCurItemNo();
                UpdateWorshipShowIcons();
                if (WorshipListItems.Items.Count > 0 && (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.Schedule || CommonValues.PreviewItem.ItemID == ""))
                {
                    SelectScheduleItem(0, 1);
                }
                DisplayItemInformation();
                ShowStatusBarSummary();
                NotifyOutputs(CommonEnums.OutputShowAction.ScheduleChanged);
            }
            return scheduleName;
        }

        /// <summary>
        /// Makes sure the rows of the current schedule are there: InMode 1 (before a document is
        /// made from them) keeps the rows on screen and reads the file only when there are none;
        /// any other mode reloads the current schedule from its file.
        /// </summary>
        private void LoadWorshipList(int InMode)
        {
            if (string.IsNullOrEmpty(CommonValues.CurSchedule))
            {
                return;
            }
            if (InMode == 1 && WorshipListItems.Items.Count > 0)
            {
                ValidateWorshipListItems(false);
                return;
            }
            LoadSchedule(InMode == 1 ? 1 : 0, CommonValues.CurSchedule);
        }

        #endregion

        #region schedule: rows

        private void WorshipList_UnselectAll()
        {
            foreach (ListViewItem row in WorshipListItems.SelectedItems)
            {
                row.Selected = false;
            }
        }

        /// <summary>
        /// Selects schedule row InIndex (0-based) alone, shows it and previews it at slide InSlide.
        /// </summary>
        private void SelectScheduleItem(int InIndex, int InSlide)
        {
            if (InIndex < 0 || InIndex >= WorshipListItems.Items.Count)
            {
                return;
            }
            WorshipList_UnselectAll();
            WorshipListItems.Items[InIndex].Selected = true;
            WorshipListItems.Items[InIndex].Focused = true;
            WorshipListItems.EnsureVisible(InIndex);
            WorshipListIndexChanged();
            if (InSlide > 1 && InSlide <= CommonValues.PreviewItem.TotalSlides)
            {
                CommonValues.PreviewItem.CurSlide = InSlide;
                MoveSlide(CommonValues.PreviewItem, CommonEnums.KeyDirection.Refresh);
            }
        }

        /// <summary>The position after the last selected schedule row (the end when none is selected).</summary>
        private int GetWorshipListNextSelectedLoc()
        {
            int last = -1;
            foreach (ListViewItem row in WorshipListItems.SelectedItems)
            {
                last = Math.Max(last, row.Index);
            }
            return last < 0 ? WorshipListItems.Items.Count : last + 1;
        }

        /// <summary>A new schedule row with all its columns (the title, typed ID and format given).</summary>
        private ListViewItem NewScheduleRow(string InTitle, string InIDString, string InFormat)
        {
            ListViewItem row = new ListViewItem(InTitle ?? "");
            row.SubItems.Add(InIDString ?? "");
            row.SubItems.Add(InFormat ?? "");
            for (int c = 3; c < ScheduleColumns; c++)
            {
                row.SubItems.Add("");
            }
            row.ImageIndex = GetItemTypeImageIndex(CommonMethods.Left(InIDString, 1));
            return row;
        }

        /// <summary>The imageListSys picture of an item type (CommonEnums.ItemIcon).</summary>
        private int GetItemTypeImageIndex(string InType)
        {
            switch (InType)
            {
                case "D": return (int)CommonEnums.ItemIcon.DB;
                case "P": return (int)CommonEnums.ItemIcon.PP;
                case "B": return (int)CommonEnums.ItemIcon.HB;
                case "T": return (int)CommonEnums.ItemIcon.TX;
                case "I": return (int)CommonEnums.ItemIcon.INF;
                case "W": return (int)CommonEnums.ItemIcon.WD;
                case "M": return (int)CommonEnums.ItemIcon.MD;
                case "J": return (int)CommonEnums.ItemIcon.JPG;
                case "F": return (int)CommonEnums.ItemIcon.FD;
                case "G": return (int)CommonEnums.ItemIcon.BlackScreen;
                case "Q": return (int)CommonEnums.ItemIcon.WhiteScreen;
            }
            return (int)CommonEnums.ItemIcon.Ques;
        }

        /// <summary>
        /// Adds to the schedule, after the selected rows: the Bible passage picked (preview from
        /// the Bibles), the songs selected in the songs list (several at once), or else the item
        /// in preview. The first new row is selected and previewed and the schedule saved. False
        /// when nothing was added.
        /// </summary>
        private bool AddToSchedule()
        {
            if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.HolyBibles || (CommonValues.PreviewItem.Type == "" && IsSelectedTab(tabControlSource, tabSourceBibles.Name)))
            {
                return AddFromHolyBible();
            }
            int location = GetWorshipListNextSelectedLoc();
            if (WorshipListItems.Items.Count >= CommonValues.MAX_ITEMS - 1)
            {
                return false;
            }

            List<ListViewItem> rows = new List<ListViewItem>();
            if (CommonValues.PreviewItem.Source == CommonEnums.ItemSource.ItemsList && ItemsList.SelectedItems.Count > 1)
            {
                foreach (ListViewItem selected in ItemsList.SelectedItems)
                {
                    rows.Add(NewScheduleRow(selected.SubItems[0].Text, selected.SubItems[1].Text, ""));
                }
            }
            else
            {
                ItemSettings item = CommonValues.PreviewItem;
                if (item.Type == "" || (item.ItemID == "" && item.Type != "G"))
                {
                    return false;
                }
                string format = item.UseDatabaseDefaultFormat ? "" : item.Format.FormatString;
                if (item.Source == CommonEnums.ItemSource.ItemsList)
                {
                    // A song's own format stays with the song in its database.
                    format = "";
                }
                string title = item.Type == "D" || item.Type == "M" || item.Type == "I"
                    ? AddMediaSymbolToTitle(item.Title, item.Title2, item.Format.MediaLocation, item.Format.MediaOption, item.Type == "I" ? item.Title : "")
                    : item.Title;
                rows.Add(NewScheduleRow(title, item.Type + item.ItemID, format));
            }
            if (rows.Count == 0)
            {
                return false;
            }

            WorshipListItems.BeginUpdate();
            try
            {
                for (int i = 0; i < rows.Count && WorshipListItems.Items.Count < CommonValues.MAX_ITEMS - 1; i++)
                {
                    WorshipListItems.Items.Insert(location + i, rows[i]);
                }
            }
            finally
            {
                WorshipListItems.EndUpdate();
            }
            ShowStatusBarSummary();
            SelectScheduleItem(location, 1);
            SaveSchedule();
            UpdateOutputCurItemNo();
            UpdateWorshipShowIcons();
            return true;
        }

        /// <summary>
        /// Inserts a slide show row for InFolder (with the default slide show settings) after row
        /// InAfterIndex (-1 = at the end) and saves the schedule. Returns the new row's index, -1
        /// when the folder is not there or the schedule is full.
        /// </summary>
        private int AddFolderToWorshipList(string InFolder, int InAfterIndex)
        {
            if (string.IsNullOrEmpty(InFolder) || !Directory.Exists(InFolder) || WorshipListItems.Items.Count >= CommonValues.MAX_ITEMS - 1)
            {
                return -1;
            }
            string id = CommonMethods.SlideShowIDString(InFolder, CommonValues.slideShowDisplayOrder, CommonValues.slideShowSlideTransition,
                CommonValues.slideShowRotateGap, CommonValues.slideShowMaxImages);
            string title = Path.GetFileName(InFolder.TrimEnd('\\', '/'));
            int index = (InAfterIndex < 0 || InAfterIndex >= WorshipListItems.Items.Count) ? WorshipListItems.Items.Count : InAfterIndex + 1;
            WorshipListItems.Items.Insert(index, NewScheduleRow(title, id, ""));
            ShowStatusBarSummary();
            SaveSchedule();
            UpdateOutputCurItemNo();
            return index;
        }

        /// <summary>
        /// The schedule rows as the auto-start window reads them: col1 the title, col2 the
        /// auto-start time (column 10, "" when none), col3 the 0-based row index.
        /// </summary>
        private List<ThreeStringsColumns> GetScheduleItemsCompleteList(ListView InList)
        {
            List<ThreeStringsColumns> result = new List<ThreeStringsColumns>();
            if (InList == null)
            {
                return result;
            }
            for (int i = 0; i < InList.Items.Count; i++)
            {
                ListViewItem row = InList.Items[i];
                result.Add(new ThreeStringsColumns
                {
                    col1 = CommonMethods.RemoveMusicSym(row.SubItems[0].Text),
                    col2 = row.SubItems.Count > 10 ? row.SubItems[10].Text : "",
                    col3 = i.ToString()
                });
            }
            return result;
        }

        #endregion

        #region preview to output

        /// <summary>
        /// Puts the item in preview on the output: a schedule item through its schedule row (so
        /// the row is marked live), any other item directly; then the screens are told.
        /// </summary>
        private void CopyPreviewToOutput()
        {
            ItemSettings preview = CommonValues.PreviewItem;
            if (preview.Type == "")
            {
                return;
            }
            if (preview.Source == CommonEnums.ItemSource.Schedule)
            {
                int row = CommonMethods.GetSelectedIndex(WorshipListItems);
                if (row >= 0)
                {
                    LoadWorshipListItemToOutput(row + 1, preview.CurSlide > 0 ? preview.CurSlide : 1);
                    DisplaySettingsLabel(CommonValues.OutputItem);
                    return;
                }
            }

            CommonValues.OutputItem.CurItemNo = 0;
            CommonValues.OutputItem.Source = preview.Source;
            CommonValues.OutputItem.OutputStyleScreen = true;
            CommonValues.OutputItem.InMainItemText = preview.InMainItemText;
            CommonValues.OutputItem.InSubItemItem1Text = preview.InSubItemItem1Text;
            CommonValues.OutputItem.CompleteContent = "";
            ApplyOutputDefaultBackgroundIfRequired();
            string title = preview.Title;
            string format = preview.UseDatabaseDefaultFormat ? "" : preview.Format.FormatString;
            LoadItem(ref CommonValues.OutputItem, preview.Type + preview.ItemID, format, preview.CurSlide > 0 ? preview.CurSlide : 1, ref title, true);
            NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.AllScreens);
            if (CommonValues.LiveScreenRunning)
            {
                CommonValues.MainAction_SongChanged_Transaction = ImageTransitionControl.TransitionAction.AsStored;
            }
            UpdateWorshipShowIcons();
            DisplaySettingsLabel(CommonValues.OutputItem);
        }

        /// <summary>The item in preview goes to the output, and the live screen is started if needed.</summary>
        private void PreviewItemToLive()
        {
            CopyPreviewToOutput();
            if (!CommonValues.LiveScreenRunning)
            {
                GoLive(true);
            }
        }

        #endregion

        #region schedule tool bar

        /// <summary>
        /// The schedule tool bar (WL_* buttons): move the selected row up/down, remove rows, make
        /// a document, edit the notes, manage schedules, add the item in preview, auto-start
        /// times, add a slide show, export/import a schedule package, edit the selected item.
        /// </summary>
        private void WL_Btn_MouseUp(object sender, MouseEventArgs e)
        {
            ToolStripItem button = sender as ToolStripItem;
            if (button == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            string name = button.Name;
            if (name == WL_Up.Name)
            {
                MoveItemUp();
                SaveSchedule();
            }
            else if (name == WL_Down.Name)
            {
                MoveItemDown();
                SaveSchedule();
            }
            else if (name == WL_Delete.Name)
            {
                if (WorshipListItems.SelectedItems.Count > 0 && RemoveWorshipListSong())
                {
                    SaveSchedule();
                }
            }
            else if (name == WL_Word.Name)
            {
                SetDocLayout(CommonEnums.BookletLayout.WorshipList);
            }
            else if (name == WL_Notes.Name)
            {
                EditScheduleNotes();
            }
            else if (name == WL_Manage.Name)
            {
                SchedulesManage();
            }
            else if (name == WL_Add.Name)
            {
                AddToSchedule();
            }
            else if (name == WL_AutoStart.Name)
            {
                AutoStartSettings();
            }
            else if (name == WL_AddSlideShow.Name)
            {
                AddSlideShow();
            }
            else if (name == WL_ExportSchedule.Name)
            {
                DoExportSchedule();
            }
            else if (name == WL_ImportSchedule.Name)
            {
                ImportScheduleButtonClicked();
            }
            else if (name == WL_Edit.Name)
            {
                EditScheduleItem();
            }
        }

        /// <summary>
        /// Opens the editor of the selected schedule item; a Bible passage changed in its editor
        /// replaces the row's passage and title.
        /// </summary>
        private void EditScheduleItem()
        {
            int index = CommonMethods.GetSelectedIndex(WorshipListItems);
            if (index < 0)
            {
                return;
            }
            string id = WorshipListItems.Items[index].SubItems[1].Text;
            string title = WorshipListItems.Items[index].SubItems[0].Text;
            string result = Edit_Item(id, ref title);
            if (CommonMethods.Left(id, 1) == "B" && result != "" && (result != id || title != WorshipListItems.Items[index].SubItems[0].Text))
            {
                WorshipListItems.Items[index].SubItems[1].Text = result;
                WorshipListItems.Items[index].SubItems[0].Text = title;
                SaveSchedule();
                WorshipListIndexChanged();
            }
        }

        #endregion

        #region schedule packages and publishing

        /// <summary>
        /// Imports a schedule package (a zip holding a folder with the .esw index, its info
        /// screens, and Files\Images and Files\Media): the folder goes under the imported
        /// schedules folder, the rows are pointed at the copied files (Bible info screens become
        /// Bible passages again when importedSchedulesLookupBible and the Bibles are here), and a
        /// new schedule of the package's name is made current. Returns the schedule name, "" on
        /// an error, "-1" when the index file cannot be read.
        /// </summary>
        private string ImportSchedule(string InZipFile)
        {
            string tempFolder = CommonMethods.ExtractZipToTempDirectory(InZipFile);
            if (tempFolder == "")
            {
                return "";
            }
            try
            {
                string[] folders = new string[32000];
                if (CommonMethods.ListAllFolders(tempFolder, ref folders) < 1)
                {
                    return "";
                }
                string packageDir = folders[0];
                string[,] indexFiles = new string[32000, 2];
                if (CommonMethods.ListAllFilesInFolder(packageDir, CommonValues.ESW_Ext, ref indexFiles) < 1)
                {
                    return "-1";
                }
                string scheduleName = CommonMethods.GetFileName(indexFiles[1, 0], false);

                CommonMethods.MakeDir(CommonValues.FullPathImportedSchedulesDir);
                string targetDir = CommonMethods.CopyDirectory(packageDir, Path.Combine(CommonValues.FullPathImportedSchedulesDir, scheduleName), true);
                if (targetDir == "")
                {
                    return "";
                }

                ListView rows = new ListView();
                string notes = "";
                string template = "";
                ItemFormat settings = new ItemFormat();
                if (!CommonMethods.LoadIndexFile(Path.Combine(targetDir, Path.GetFileName(indexFiles[1, 0])), rows, ScheduleColumns, ref notes, settings, ref template))
                {
                    return "-1";
                }
                string imagesDir = Path.Combine(targetDir, CommonValues.DefaultImportExportImagesSubDir);
                string mediaDir = Path.Combine(targetDir, CommonValues.DefaultImportExportMediaSubDir);
                settings.BackgroundPicture = ImportedFileLocation(settings.BackgroundPicture, imagesDir);
                settings.MediaLocation = ImportedFileLocation(settings.MediaLocation, mediaDir);

                foreach (ListViewItem row in rows.Items)
                {
                    string id = row.SubItems[1].Text;
                    string type = CommonMethods.Left(id, 1);
                    string key = CommonMethods.Mid(id, 1);
                    switch (type)
                    {
                        case "I":
                            {
                                string file = Path.Combine(targetDir, Path.GetFileName(key));
                                row.SubItems[1].Text = "I" + file;
                                string bibleId = CommonValues.importedSchedulesLookupBible ? ImportedBibleItemID(file) : "";
                                if (bibleId != "")
                                {
                                    row.SubItems[1].Text = bibleId;
                                    row.ImageIndex = GetItemTypeImageIndex("B");
                                }
                                break;
                            }
                        case "M":
                            row.SubItems[1].Text = "M" + Path.Combine(mediaDir, Path.GetFileName(key));
                            break;
                        case "J":
                            row.SubItems[1].Text = "J" + Path.Combine(imagesDir, Path.GetFileName(key));
                            break;
                        case "W":
                        case "T":
                        case "P":
                            row.SubItems[1].Text = type + Path.Combine(targetDir, Path.GetFileName(key));
                            break;
                        case "F":
                            {
                                string rest = key;
                                string folder = CommonMethods.ExtractOneInfo(ref rest, ';', true, false);
                                row.SubItems[1].Text = "F" + Path.Combine(imagesDir, Path.GetFileName(folder.TrimEnd('\\', '/'))) + (rest != "" ? ";" + rest : "");
                                break;
                            }
                    }
                    row.SubItems[2].Text = ImportedFormatString(row.SubItems[2].Text, imagesDir, mediaDir);
                }

                string newSchedule = CommonMethods.GetFileName(CommonMethods.GetUniqueFileName(ScheduleFileName(scheduleName), CommonEnums.EndIncrementStyle.Dash, 0), false);
                CommonMethods.SaveIndexFile(ScheduleFileName(newSchedule), ref rows, CommonEnums.UsageMode.Schedule, true, "", notes, settings);

                CommonValues.CurSchedule = newSchedule;
                CommonMethods.SaveUserSettings(CommonValues.regSettings, CommonValues.regCurSchedule, newSchedule);
                PopulateSchedulesList();
                BuildInfoScreenFolderList(false);
                if (CommonValues.importedSchedulesShowItemsFolder)
                {
                    CommonMethods.OpenLinkLocation(targetDir);
                }
                return newSchedule;
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                CommonMethods.DeleteFolderFiles(tempFolder, true);
            }
        }

        /// <summary>
        /// Where an imported schedule's file now is: the same file name in InDir when it is there
        /// (the package holds it), else the path as it was.
        /// </summary>
        private string ImportedFileLocation(string InPath, string InDir)
        {
            if (string.IsNullOrEmpty(InPath))
            {
                return "";
            }
            string copied = Path.Combine(InDir, Path.GetFileName(InPath));
            return File.Exists(copied) || Directory.Exists(copied) ? copied : InPath;
        }

        /// <summary>A row's format string with its picture and media pointed at the package's copies.</summary>
        private string ImportedFormatString(string InFormat, string InImagesDir, string InMediaDir)
        {
            if (string.IsNullOrEmpty(InFormat))
            {
                return "";
            }
            ItemFormat format = new ItemFormat();
            if (!CommonMethods.ApplyFormatString(format, InFormat))
            {
                return InFormat;
            }
            string picture = ImportedFileLocation(format.BackgroundPicture, InImagesDir);
            string media = ImportedFileLocation(format.MediaLocation, InMediaDir);
            if (picture == format.BackgroundPicture && media == format.MediaLocation)
            {
                return InFormat;
            }
            format.BackgroundPicture = picture;
            format.MediaLocation = media;
            return CommonMethods.FormatToString(format, false);
        }

        /// <summary>
        /// The Bible item ID of an exported Bible info screen (its BibleReference holds the
        /// passage string with Bible identifiers), when those Bibles are here; "" otherwise.
        /// </summary>
        private string ImportedBibleItemID(string InInfoScreenFile)
        {
            ItemSettings info = new ItemSettings();
            if (!CommonMethods.LoadXMLInfoScreen(InInfoScreenFile, ref info, false) || CommonMethods.Trim(info.BibleReference) == "")
            {
                return "";
            }
            string reference = info.BibleReference;
            if (reference.StartsWith("B"))
            {
                reference = reference.Substring(1);
            }
            string[] parts = reference.Split(new[] { ';' }, 4);
            if (parts.Length < 4 || CommonMethods.BiblesAdminDatabase == null)
            {
                return "";
            }
            string file1 = CommonMethods.BiblesAdminDatabase.GetBibleFileNameByIdentifier(parts[1]);
            string file2 = parts[2].Trim() != "" ? CommonMethods.BiblesAdminDatabase.GetBibleFileNameByIdentifier(parts[2]) : "";
            if (file1 == "")
            {
                return "";
            }
            return "B" + parts[0] + ";" + file1 + ";" + file2 + ";" + parts[3];
        }

        /// <summary>Publishes the schedule on the web (FrmPublishSchedule) when all its songs are found.</summary>
        private void UploadSchedule()
        {
            if (string.IsNullOrEmpty(CommonValues.CurSchedule))
            {
                return;
            }
            if (ValidateWorshipListItems(true) < 0)
            {
                FrmPublishSchedule publish = new FrmPublishSchedule(CommonValues.CurSchedule);
                publish.ShowDialog();
            }
        }

        #endregion

        #region booklet

        /// <summary>
        /// Loads the current booklet (CommonValues.CurPraiseBook) into PraiseBookItems. InMode 1
        /// (before a document is made) keeps the rows on screen when there are some.
        /// </summary>
        private void LoadBooklet(int InMode)
        {
            if (InMode == 1 && PraiseBookItems.Items.Count > 0)
            {
                return;
            }
            string notes = "";
            string template = "";
            if (string.IsNullOrEmpty(CommonValues.CurPraiseBook)
                || !CommonMethods.LoadIndexFile(BookletFileName(CommonValues.CurPraiseBook), PraiseBookItems, BookletColumns, ref notes, null, ref template))
            {
                PraiseBookItems.Items.Clear();
                notes = "";
            }
            CommonValues.CurPraiseBookNotes = notes;
            PB_WordCount.Checked = CommonMethods.GetUserSettings(CommonValues.regOptions, regBookletGroupStyle, 0) == (int)CommonEnums.SortBy.WordCount;
            RenumberBooklet();
            if (InMode == 0)
            {
                WriteCurBooklet();
                ShowStatusBarSummary();
            }
        }

        /// <summary>Keeps the current booklet's name in the user settings for the next start.</summary>
        private void WriteCurBooklet()
        {
            CommonMethods.SaveUserSettings(CommonValues.regSettings, CommonValues.regCurBooklet, CommonValues.CurPraiseBook ?? "");
            CommonMethods.SaveUserSettingsToFile();
        }

        /// <summary>
        /// Adds the songs selected in the songs list to the booklet (songs already in it are
        /// passed over), puts the booklet in its order and saves it.
        /// </summary>
        private void AddToPraiseBookList()
        {
            if (string.IsNullOrEmpty(CommonValues.CurPraiseBook) || ItemsList.SelectedItems.Count == 0)
            {
                return;
            }
            CommonEnums.SortBy style = PB_WordCount.Checked ? CommonEnums.SortBy.WordCount : CommonEnums.SortBy.Alpha;
            int added = 0;
            foreach (ListViewItem selected in ItemsList.SelectedItems)
            {
                string id = selected.SubItems[1].Text;
                if (CommonMethods.Left(id, 1) != "D")
                {
                    continue;
                }
                bool present = false;
                foreach (ListViewItem row in PraiseBookItems.Items)
                {
                    if (string.Equals(row.SubItems[3].Text, id, StringComparison.OrdinalIgnoreCase))
                    {
                        present = true;
                        break;
                    }
                }
                if (present)
                {
                    continue;
                }
                DbItemID dbId = CommonMethods.ExtractDbItemIDDetails(id, true);
                string title = CommonMethods.RemoveMusicSym(selected.SubItems[0].Text);
                int songNumber = 0;
                try
                {
                    OneItemsItemStructure song = new ItemsDatabase(dbId.FileName, false).GetOneItem(dbId.Title, dbId.Author);
                    if (song.title1 != null)
                    {
                        title = song.title1;
                        songNumber = song.songnumber;
                    }
                }
                catch (Exception)
                {
                }
                ListViewItem newRow = new ListViewItem("");
                newRow.SubItems.Add("");
                newRow.SubItems.Add(title);
                newRow.SubItems.Add(id);
                newRow.SubItems.Add(BookletGroupValue(title, style));
                newRow.SubItems.Add(songNumber > 0 ? songNumber.ToString() : "");
                newRow.ImageIndex = GetItemTypeImageIndex("D");
                PraiseBookItems.Items.Add(newRow);
                added++;
            }
            if (added > 0)
            {
                SortBooklet(style);
                SavePraiseBook();
                ShowStatusBarSummary();
            }
        }

        /// <summary>The group value of a booklet title: its first letter, or for the CJK word count grouping its length.</summary>
        private string BookletGroupValue(string InTitle, CommonEnums.SortBy InStyle)
        {
            string title = CommonMethods.Trim(InTitle);
            if (InStyle == CommonEnums.SortBy.WordCount)
            {
                return CommonMethods.Format6(title.Length.ToString());
            }
            return title == "" ? " " : title.Substring(0, 1).ToUpper();
        }

        /// <summary>
        /// The booklet's grouping: alphabetical, or by the number of characters of the titles
        /// (CJK books). The rows are put in that order, renumbered and the booklet saved.
        /// </summary>
        private void SetSortButtonPB(CommonEnums.SortBy InStyle)
        {
            PB_WordCount.Checked = InStyle == CommonEnums.SortBy.WordCount;
            CommonMethods.SaveUserSettings(CommonValues.regOptions, regBookletGroupStyle, (int)InStyle);
            if (PraiseBookItems.Items.Count > 0)
            {
                SortBooklet(InStyle);
                SavePraiseBook();
            }
        }

        /// <summary>Orders the booklet rows by group value then title, and renumbers them.</summary>
        private void SortBooklet(CommonEnums.SortBy InStyle)
        {
            List<ListViewItem> rows = new List<ListViewItem>();
            foreach (ListViewItem row in PraiseBookItems.Items)
            {
                row.SubItems[4].Text = BookletGroupValue(row.SubItems[2].Text, InStyle);
                rows.Add(row);
            }
            rows.Sort((a, b) =>
            {
                int c = InStyle == CommonEnums.SortBy.WordCount ? string.CompareOrdinal(a.SubItems[4].Text, b.SubItems[4].Text) : 0;
                return c != 0 ? c : string.Compare(a.SubItems[2].Text, b.SubItems[2].Text, StringComparison.CurrentCultureIgnoreCase);
            });
            PraiseBookItems.BeginUpdate();
            try
            {
                PraiseBookItems.Items.Clear();
                PraiseBookItems.Items.AddRange(rows.ToArray());
            }
            finally
            {
                PraiseBookItems.EndUpdate();
            }
            RenumberBooklet();
        }

        /// <summary>Column 1 shows the song numbers (UseSongNumbers) or 1, 2, 3...</summary>
        private void RenumberBooklet()
        {
            for (int i = 0; i < PraiseBookItems.Items.Count; i++)
            {
                ListViewItem row = PraiseBookItems.Items[i];
                while (row.SubItems.Count < BookletColumns)
                {
                    row.SubItems.Add("");
                }
                row.SubItems[1].Text = CommonValues.UseSongNumbers ? row.SubItems[5].Text : (i + 1).ToString();
            }
        }

        #endregion
    }
}
