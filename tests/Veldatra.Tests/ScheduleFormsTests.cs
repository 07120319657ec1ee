/*
 * Exercises the schedule, booklet, document, export, relocation, help and usage windows by
 * creating them with Shown and calling their private handlers through Call. Each test then checks
 * the files written and the CommonValues changed. The constructor creates, on the first instance
 * only, a song database holding one song. SongFile and SongId are derived from that database and
 * feed nearly every test. MessageBoxes records message boxes so their text can be checked. TempDir
 * gives each test its own folders. Tests that change shared values save them first and put them
 * back at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// Schedules and booklets (manage windows), schedule package dialogs, the RTF and HTML
    /// documents, database export (own format) and export to the phone app, relocating the data
    /// folder, the key map and About windows, and the song usage log.
    /// </summary>
    [Collection("App")]
    public class ScheduleFormsTests
    {
        /// <summary>
        /// The lyrics have sections 1, chorus and 2 and one chord line. They are checked in full
        /// after the export round trip, and piece by piece in the RTF document.
        /// </summary>
        const string Lyrics = "[1]\nAmazing grace how sweet the sound\nG       C»\nThat saved a wretch like me\n[chorus]\nMy chains are gone\n[2]\nTwas grace that taught my heart";
        /// <summary>
        /// Static, so the database is made once per run even though xUnit builds a new instance for
        /// every test.
        /// </summary>
        static string songDatabase;

        public ScheduleFormsTests(AppFixture app)
        {
            if (songDatabase == null)
            {
                songDatabase = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Schedule Songs");
                // The chorus reappears in the RTF output as "My chains are gone ...". The song
                // number 7 and the CCLI number come back in the document and usage tests.
                var song = new OneItemsItemStructure { title1 = "Amazing Grace", author = "John Newton", copyright = "Public Domain", contents = Lyrics, sequence = "1c2c", songnumber = 7, cclisongnumber = "22025" };
                // OverwriteOld makes the add replace a song that is already in the database rather
                // than fail.
                new ItemsDatabase(SongFile).AddNewItemsList(new List<OneItemsItemStructure> { song }, CommonEnums.DatabaseIfExistsInsertOption.OverwriteOld);
            }
        }

        static string SongFile => CommonMethods.ItemsAdminDatabase.GetFileNameFromName(songDatabase);
        /// <summary>
        /// The ID is built from the file, title and author, so it only matches while these equal
        /// the stored song's title1 and author.
        /// </summary>
        static string SongId => CommonMethods.GenerateDbItemId(SongFile, "Amazing Grace", "John Newton");

        static string TempDir()
        {
            // The GUID in "N" form, with no hyphens, keeps parallel or repeated runs apart.
            string dir = Path.Combine(Path.GetTempPath(), "veldatra-schedules-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Show plus DoEvents runs the Load handlers, which fill the lists before the test reads
        /// them.
        /// </summary>
        static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Puts the booklet's one song into the document rows, as the main window does.</summary>
        static void OneDocumentItem()
        {
            // Row 1 columns 0, 1, 2 and 4 are filled; column 3 is left as it is.
            CommonValues.DocumentItems[1, 0] = SongId;
            CommonValues.DocumentItems[1, 1] = "D";
            CommonValues.DocumentItems[1, 2] = "Amazing Grace";
            CommonValues.DocumentItems[1, 4] = "7>";
            // The count matches the single filled row.
            CommonValues.TotalPraiseBookItems = 1;
        }

        /// <summary>
        /// Builds rows as the usage log reads them. The ID is subitem 1, and ten empty subitems,
        /// for columns 2 to 11, give each row 12 columns counting its text.
        /// </summary>
        static ListView ScheduleRows(params string[] ids)
        {
            var list = new ListView();
            foreach (string id in ids)
            {
                ListViewItem row = list.Items.Add("item");
                row.SubItems.Add(id);
                for (int c = 2; c < 12; c++) { row.SubItems.Add(""); }
            }
            return list;
        }

        [Fact]
        public void ScheduleIsMadeRenamedCopiedDeletedAndItsDefaultsSaved()
        {
            // The schedule windows change CurSchedule, so it is saved and restored.
            string keep = CommonValues.CurSchedule;
            using (var boxes = new MessageBoxes())
            using (var f = Shown(new FrmManageSchedules()))
            {
                IndexFileList schedules = f.Schedules;
                f.TypedName = "Evening Prayer";
                // The handler is called directly with a null sender; it reads the name from
                // TypedName.
                Call(f, "AddNewBtn_Click", null, EventArgs.Empty);
                Assert.True(schedules.Exists("Evening Prayer"));
                Assert.Equal("Evening Prayer", f.SelectedName);

                // Changed while "Evening Prayer" is selected; the read-back from the copy shows
                // they followed the rename and the copy.
                Field<CheckBox>(f, "checkBoxShadow").Checked = false;
                Field<ComboBox>(f, "comboVAlign").SelectedIndex = 2;
                f.TypedName = "Evening Service";
                Call(f, "RenameBtn_Click", null, EventArgs.Empty);
                Assert.False(schedules.Exists("Evening Prayer"));
                f.TypedName = "Evening Copy";
                Call(f, "CopyToBtn_Click", null, EventArgs.Empty);
                Assert.True(schedules.Exists("Evening Service") && schedules.Exists("Evening Copy"));

                // the settings went with the rename and the copy
                var settings = new ItemFormat();
                string notes = "";
                // A null list reads only the notes and the format settings.
                Assert.True(schedules.Read("Evening Copy", null, ref notes, settings));
                Assert.Equal(0, settings.UseShadowFont);
                Assert.Equal(2, settings.VerticalAlign);

                Assert.Equal("Evening Copy", f.SelectedName);
                // Deletes the selected copy; the confirming box names it.
                Call(f, "DeleteBtn_Click", null, EventArgs.Empty);
                Assert.False(schedules.Exists("Evening Copy"));
                Assert.True(CommonValues.ScheduleSettingsChanged);
                Assert.Contains(boxes.Seen, m => m.Contains("Evening Copy"));
            }
            CommonValues.CurSchedule = keep;
            CommonValues.ScheduleSettingsChanged = false;
        }

        [Fact]
        public void ScheduleNamesThatCannotBeUsedAreRefused()
        {
            using (var boxes = new MessageBoxes())
            using (var f = Shown(new FrmManageSchedules()))
            {
                IndexFileList schedules = f.Schedules;
                // The existing name is what makes the second Add fail.
                schedules.Create("Taken", "");
                // Four refusals: a name with '/', an existing name, an empty old name, and a name
                // that does not exist. Each shows one box, giving the count of 4.
                Assert.False(IndexFileListActions.Add(schedules, "Bad/Name", ""));
                Assert.False(IndexFileListActions.Add(schedules, "Taken", ""));
                Assert.False(IndexFileListActions.Rename(schedules, "", "Other"));
                Assert.False(IndexFileListActions.Delete(schedules, "Not There"));
                Assert.Equal(4, boxes.Seen.Count);
                Assert.Contains(boxes.Seen, m => m.Contains(CommonMethods.GetuiUserDefault(ControlId.UpdateFileName_ListExists)));
                // Removes the helper schedule so later runs start without it.
                schedules.Delete("Taken");
            }
        }

        [Fact]
        public void BookletIsMadeAndItsItemsGoToASchedule()
        {
            string keep = CommonValues.CurPraiseBook;
            using (var boxes = new MessageBoxes())
            using (var f = Shown(new FrmManageBooklets()))
            {
                f.TypedName = "Choir Book";
                Call(f, "AddBtn_Click", null, EventArgs.Empty);
                Assert.True(f.Booklets.Exists("Choir Book"));

                // the main window adds items as rows: number, title, item ID, sort value, song number
                var rows = new ListView();
                ListViewItem row = rows.Items.Add("");
                foreach (string text in new[] { "1", "Amazing Grace", SongId, "A", "7" }) { row.SubItems.Add(text); }
                var settings = new ItemFormat();
                // Writes the booklet from the rows with a default format.
                Assert.True(f.Booklets.Write("Choir Book", rows, "", settings));

                // Copying makes a schedule whose first row text is the title and whose subitem 1
                // is the item ID.
                Assert.True(f.CopyToSchedule("Choir Book", "Choir Service"));
                var schedule = new ListView();
                string notes = "";
                Assert.True(IndexFileList.Schedules().Read("Choir Service", schedule, ref notes, new ItemFormat()));
                Assert.Equal("Amazing Grace", schedule.Items[0].Text);
                Assert.Equal(SongId, schedule.Items[0].SubItems[1].Text);

                Call(f, "CloseBtn_Click", null, EventArgs.Empty);
                // Closing makes the booklet just made the current one and raises both changed
                // flags.
                Assert.Equal("Choir Book", CommonValues.CurPraiseBook);
                Assert.True(CommonValues.PraiseBooksListChanged && CommonValues.ScheduleSettingsChanged);
            }
            CommonValues.CurPraiseBook = keep;
            CommonValues.PraiseBooksListChanged = CommonValues.ScheduleSettingsChanged = false;
        }

        [Fact]
        public void PackageDialogsTakeTheFolderAndOptions()
        {
            string keepDir = CommonValues.exportSchedulesDir;
            bool keepBible = CommonValues.importedSchedulesLookupBible;
            string dir = TempDir();
            using (var boxes = new MessageBoxes())
            using (var f = Shown(new FrmExportSchedule()))
            {
                TextBox folder = Field<TextBox>(f, "textBoxExportFolder");
                // For a folder that does not exist, the dialog stays open (DialogResult None) and
                // says so.
                folder.Text = Path.Combine(dir, "missing");
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.None, f.DialogResult);
                Assert.Contains(boxes.Seen, m => m.Contains(CommonMethods.GetuiUserDefault(ControlId.ExportSchedule_FolderNotExists)));
                folder.Text = dir;
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // Accepting a real folder stores it as the export folder.
                Assert.Equal(dir, CommonValues.exportSchedulesDir);
            }

            string package = Path.Combine(dir, "Sunday.zip");
            Directory.CreateDirectory(Path.Combine(dir, "pack", "Sunday"));
            File.WriteAllText(Path.Combine(dir, "pack", "Sunday", "Sunday.esw"), "<VeldaTra/>");
            // The final true includes the base folder, so the zip entry reads "Sunday/Sunday.esw".
            ZipFile.CreateFromDirectory(Path.Combine(dir, "pack", "Sunday"), package, CompressionLevel.Fastest, true);
            CommonValues.importedSchedulesLookupBible = true;
            using (var f = Shown(new FrmImportSchedule(package)))
            {
                Assert.Contains("Sunday/Sunday.esw", Field<ListBox>(f, "listBoxContents").Items.Cast<string>());
                Field<CheckBox>(f, "checkBoxLookupBible").Checked = false;
                // Accepting stores the unticked Bible option in the shared setting.
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.False(CommonValues.importedSchedulesLookupBible);
            }
            // A file that is not a zip gives an empty contents list.
            Assert.Empty(FrmImportSchedule.PackageContents(Path.Combine(dir, "pack", "Sunday", "Sunday.esw")));
            CommonValues.exportSchedulesDir = keepDir;
            CommonValues.importedSchedulesLookupBible = keepBible;
        }

        [Fact]
        public void SchedulePackageIsExportedAndImportedOnAFreshDataFolder()
        {
            string exportDir = TempDir(), package = "";
            // A left click, as the add button's MouseUp handler expects.
            var click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            MainWindow.With(main =>
            {
                using (new MessageBoxes())
                {
                    // the song into a new schedule, then File > Export Schedule to the folder chosen
                    MainWindow.NewSchedules(main, "Packed");
                    ComboBox databases = Field<ComboBox>(main, "ItemsDatabaseList");
                    databases.SelectedIndex = databases.FindStringExact(songDatabase);
                    Field<ListView>(main, "ItemsList").Items[0].Selected = true;
                    // Adds the selected song from the new database to the schedule "Packed".
                    Call(main, "WL_Btn_MouseUp", Field<ToolStripItem>(main, "WL_Add"), click);
                    InDialog<FrmExportSchedule>(() => Field<ToolStripItem>(main, "Menu_ExportSchedule").PerformClick(), f =>
                    {
                        Field<TextBox>(f, "textBoxExportFolder").Text = exportDir;
                        Call(f, "BtnOK_Click", null, EventArgs.Empty);
                    });
                }
                package = Path.Combine(exportDir, "Packed", "Packed.zip");
                Assert.True(File.Exists(package));
            });

            // another computer: a data folder of its own, without the song database
            string keepFolder = CommonValues.MySettings.dataLocationPath;
            // A new empty temp folder stands for another computer; the initialisers build the data
            // folders in it.
            CommonValues.MySettings.dataLocationPath = TempDir();
            try
            {
                Assert.True(CommonMethods.InitVeldaTraDir() && CommonMethods.InitialiseApplicationData());
                MainWindow.With(main =>
                {
                    bool imported = false;
                    // The import opens FrmImportSchedule, so it runs inside InDialog, which
                    // accepts it with the folder display off.
                    InDialog<FrmImportSchedule>(() => imported = main.StartImportScheduleProcess(package), f =>
                    {
                        Field<CheckBox>(f, "checkBoxShowImportedItemsFolder").Checked = false;
                        Call(f, "BtnOK_Click", null, EventArgs.Empty);
                    });
                    Assert.True(imported);
                    Assert.Equal("Packed", CommonValues.CurSchedule);
                    ListViewItem row = Field<ListView>(main, "WorshipListItems").Items.Cast<ListViewItem>().Single();
                    // the song came as an InfoScreen holding its lyrics, in the imported schedules folder
                    string info = row.SubItems[1].Text.Substring(1);
                    Assert.StartsWith("I" + CommonValues.FullPathImportedSchedulesDir, row.SubItems[1].Text);
                    Assert.Contains("Amazing grace how sweet the sound", File.ReadAllText(info));
                    // The imported schedule is also saved under the schedules folder with the
                    // schedule extension.
                    Assert.True(File.Exists(Path.Combine(CommonValues.FullPathSchedulesDir, "Packed" + CommonValues.ESW_Ext)));
                });
            }
            finally
            {
                // The finally block restores the real data folder and reinitialises it even when
                // an assert fails.
                CommonValues.MySettings.dataLocationPath = keepFolder;
                Assert.True(CommonMethods.InitVeldaTraDir() && CommonMethods.InitialiseApplicationData());
            }
        }

        [Fact]
        public void RtfDocumentHoldsTheLyricsInTheChosenLayout()
        {
            OneDocumentItem();
            // The layout and booklet settings are shared and are reset at the end of the test.
            CommonMethods.SelectedDocLayout = CommonEnums.BookletLayout.Booklet;
            CommonValues.PB_DocumentName = "Choir Book";
            string file = Path.Combine(TempDir(), "Choir Book.rtf");
            using (var f = Shown(new FrmGenerateDoc()))
            {
                Field<ComboBox>(f, "comboBoxRepeatingChorus").SelectedIndex = 0;   // first line only
                Field<CheckBox>(f, "optWords5").Checked = true;                    // notations
                Field<CheckBox>(f, "optCapoZero").Checked = false;
                // Storing the options raises PB_FormatChanged.
                f.StoreSettings();
            }
            Assert.True(CommonValues.PB_FormatChanged);
            Assert.True(FrmGenerateDoc.WriteDocument(file, FrmGenerateDoc.DocumentContent.Full));
            string rtf = File.ReadAllText(file);
            Assert.StartsWith("{\\rtf1", rtf);
            Assert.Contains("7. Amazing Grace", rtf);
            Assert.Contains("That saved a wretch like me", rtf);
            Assert.Contains("G       C", rtf);
            Assert.Contains("My chains are gone ...", rtf);       // the chorus met again
            Assert.Contains("Public Domain", rtf);

            // IndexOnly leaves the lyrics out.
            Assert.True(FrmGenerateDoc.WriteDocument(file, FrmGenerateDoc.DocumentContent.IndexOnly));
            Assert.DoesNotContain("sweet the sound", File.ReadAllText(file));
            // A folder path cannot be written as a file, so the call returns false.
            Assert.False(FrmGenerateDoc.WriteDocument(Path.GetDirectoryName(file), FrmGenerateDoc.DocumentContent.Full));
            // Two semitones up: G becomes A, D/F# becomes E/G#, and Em becomes F#m.
            Assert.Equal("A E/G# F#m", FrmGenerateDoc.TransposeChords("G D/F# Em", 2));
            CommonValues.PB_FormatChanged = false;
            CommonMethods.CurrentBookletSettings = new ItemFormat();
            CommonMethods.SelectedDocLayout = CommonEnums.BookletLayout.Schedule;
        }

        [Fact]
        public void HtmlDocumentHasAnIndexAndAPagePerItem()
        {
            OneDocumentItem();
            string keep = CommonValues.CurPraiseBook;
            CommonValues.CurPraiseBook = "Html Book";
            // A stale file is put in the output folder; GenerateFiles must clear it first.
            Directory.CreateDirectory(FrmGenerateHtmlDocument.OutputFolder());
            File.WriteAllText(Path.Combine(FrmGenerateHtmlDocument.OutputFolder(), "old.htm"), "stale");
            using (var f = Shown(new FrmGenerateHtmlDocument()))
            {
                Field<CheckBox>(f, "MusicNumberscb").Checked = true;
                string folder = f.GenerateFiles();
                Assert.NotEqual("", folder);
                Assert.False(File.Exists(Path.Combine(folder, "old.htm")));
                string index = File.ReadAllText(Path.Combine(folder, "index.htm"));
                // Ticking music numbers puts the bold song number before the title in the index.
                Assert.Contains("<b>7.</b>", index);
                Assert.Contains(">Amazing Grace</a>", index);
                // Item pages start with their three-digit position, so the first item's page
                // begins with "001".
                string page = File.ReadAllText(Directory.GetFiles(folder, "001*.htm").Single());
                Assert.Contains("That saved a wretch like me", page);
                Assert.Contains("<blockquote>", page);

                // RTF output goes to the same folder, again with one file per item.
                Field<RadioButton>(f, "OptOutputRTF").Checked = true;
                f.GenerateFiles();
                Assert.Contains("Amazing Grace", File.ReadAllText(Directory.GetFiles(folder, "001*.rtf").Single()));
                Field<RadioButton>(f, "OptOutputHTML").Checked = true;
                Field<CheckBox>(f, "MusicNumberscb").Checked = false;
                // The output type and numbers option are set back before saving, since they are
                // stored settings.
                f.SaveSettings();
            }
            CommonValues.CurPraiseBook = keep;
        }

        [Fact]
        public void DatabaseExportsToTheProgramsOwnFile()
        {
            string file = Path.Combine(TempDir(), "Export.db");
            using (var boxes = new MessageBoxes())
            using (var f = Shown(new FrmExport()))
            {
                CheckedListBox databases = Field<CheckedListBox>(f, "FolderList");
                // With no database ticked, Export returns -1 and shows the folder-not-selected
                // box.
                Assert.Equal(-1, f.Export());                                             // no database ticked
                databases.SetItemChecked(databases.Items.IndexOf(songDatabase), true);
                Field<TextBox>(f, "textBoxExportFileName").Text = file;

                Field<RadioButton>(f, "OptExport1").Checked = true;                      // changed in a past month: none
                // The second option with an end date a year back selects no songs, so the result
                // is again -1 with the empty-list box.
                Field<DateTimePicker>(f, "dateTimePickerTo").Value = DateTime.Today.AddYears(-1);
                Assert.Equal(-1, f.Export());
                Field<RadioButton>(f, "OptExport0").Checked = true;
                // The first option exports the single song, giving 1.
                Assert.Equal(1, f.Export());
                Assert.Contains(boxes.Seen, m => m.Contains(CommonMethods.GetuiUserDefault(ControlId.Export_ExportFolderNotSelected)));
                Assert.Contains(boxes.Seen, m => m.Contains(CommonMethods.GetuiUserDefault(ControlId.Export_SongsListEmpty)));
            }
            // the import window's reader knows the file and finds the song in it
            Assert.Equal(CommonEnums.databaseType.VeldatraDb, CommonMethods.GetZipDatabaseType(file));
            var items = new List<OneItemsItemStructure>();
            new ItemsDatabase(file, false).ListAllItems(ref items, 1, true);
            Assert.Equal(Lyrics, items.Single().contents);
        }

        [Fact]
        public void AndroidExportOffersTheTickedFilesByQRCode()
        {
            using (var f = Shown(new FrmExportAndroid()))
            {
                CheckedListBox databases = Field<CheckedListBox>(f, "checkedListBoxDatabases");
                // With nothing ticked there is no QR text.
                Assert.Equal("", f.QRCodeText);
                databases.SetItemChecked(databases.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == songDatabase), true);
                // The QR text is the command number, then ';', and ends with ';' and this window's
                // RefId.
                Assert.StartsWith(((int)SocketCommandType.ToClient_DatasetExportConnectString) + ";", f.QRCodeText);
                Assert.EndsWith(";" + f.RefId, f.QRCodeText);
                // Ticking adds one datasetQRList entry keyed by RefId, and it names the database
                // file.
                string entry = CommonValues.datasetQRList.Single(e => e.StartsWith(f.RefId + ";"));
                Assert.Contains(Path.GetFileName(SongFile), entry);
                Assert.NotEqual("", CommonMethods.PrepareDatasetFiles(f.RefId, CommonValues.datasetQRList));

                CheckBox tickAll = Field<CheckBox>(f, "checkBoxDatabasesTickAll");
                tickAll.Checked = true;
                tickAll.Checked = false;
                // Ticking all and then unticking all removes this window's entry.
                Assert.DoesNotContain(CommonValues.datasetQRList, e => e.StartsWith(f.RefId + ";"));
            }
        }

        [Fact]
        public void DataFolderIsCopiedToTheNewPlace()
        {
            string parent = TempDir();
            using (var boxes = new MessageBoxes())
            using (var f = Shown(new FrmRelocateDataFolder()))
            {
                // An empty path and a folder inside the data folder in use are both refused.
                Assert.False(f.Relocate("", true));
                Assert.False(f.Relocate(CommonValues.AssignedVeldaTraDir, true));       // inside the folder in use
                // The copy is made in a subfolder of the chosen parent with the default data
                // folder name, databases included.
                Assert.True(f.Relocate(parent, true));
                string copy = Path.Combine(parent, CommonValues.DefaultVeldaTraDataDirName);
                Assert.Equal(copy, f.NewDataFolder);
                Assert.True(File.Exists(Path.Combine(copy, CommonValues.DefaultDatabasesDir, Path.GetFileName(SongFile))));
                Assert.Contains(boxes.Seen, m => m.Contains(CommonMethods.GetuiUserDefault(ControlId.FrmRelocateDataFolder_RelocateSuccess)));
            }
        }

        [Fact]
        public void KeyMapAndAboutAreShown()
        {
            using (var f = Shown(new FrmHelp(true)))
            {
                ListView keys = Field<ListView>(f, "listViewKeys");
                // The key list has every ShowKeys row, one extra row, and every NavigationKeys
                // row.
                Assert.Equal(FrmHelp.ShowKeys.GetLength(0) + 1 + FrmHelp.NavigationKeys.GetLength(0), keys.Items.Count);
                Assert.Contains(keys.Items.Cast<ListViewItem>(), r => r.Text == "F5" && r.SubItems[1].Text == "Restart Current Item");
                // The help window built with true shows its message label.
                Assert.True(Field<Label>(f, "labelMessage").Visible);
            }
            // The About window saves the display name to user settings, so the old value is kept
            // and written back.
            string keepName = CommonMethods.GetUserSettings(CommonValues.regOptions, CommonValues.regUser, "");
            using (var f = Shown(new FrmAbout()))
            {
                Assert.Contains(CommonValues.Veldatra_FullVersionForDisplay, Field<Label>(f, "lblVersion").Text);
                Field<TextBox>(f, "textBoxUserDisplayName").Text = "St Mark's";
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            }
            Assert.Equal("St Mark's", CommonMethods.GetUserSettings(CommonValues.regOptions, CommonValues.regUser, ""));
            CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonValues.regUser, keepName);
        }

        [Fact]
        public void ScheduleSongsGoToTheUsageLogAndAreListedByDate()
        {
            DateTime day = new DateTime(2020, 5, 10);
            // A row that is not the song adds nothing, giving 0. The count returned is the number
            // of songs logged.
            Assert.Equal(0, CommonMethods.AddScheduleItemsToUsages(ScheduleRows("BJohn 3:16"), false, "Morning", day));
            Assert.Equal(1, CommonMethods.AddScheduleItemsToUsages(ScheduleRows(SongId, "BJohn 3:16"), false, "Morning", day));
            // The same song a week later under another schedule name makes a second usage.
            Assert.Equal(1, CommonMethods.AddScheduleItemsToUsages(ScheduleRows(SongId), false, "Evening", day.AddDays(7)));

            string report = Path.Combine(TempDir(), "usages.txt");
            using (var f = Shown(new FrmUsages()))
            {
                Field<DateTimePicker>(f, "dateTimePickerFrom").Value = day;
                Field<DateTimePicker>(f, "dateTimePickerTo").Value = day.AddDays(7);
                f.LoadUsages();
                ListView rows = Field<ListView>(f, "listViewUsages");
                // One row per usage, dated the chosen day and the day a week later.
                Assert.Equal(new[] { "2020-05-10", "2020-05-17" }, rows.Items.Cast<ListViewItem>().Select(r => r.Text));
                // Skipping the date, the next five columns are the schedule name, title, author,
                // song number and CCLI number.
                Assert.Equal(new[] { "Morning", "Amazing Grace", "John Newton", "7", "22025" }, rows.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(5).Select(s => s.Text));
                // The occurrences list counts the song twice.
                Assert.Equal("2", Field<ListView>(f, "listViewOccurrences").Items[0].Text);

                // The occurrences button as sender switches the view, so the report is written as
                // count, title and author, separated by tabs.
                Call(f, "BtnView_Click", Field<ToolStripButton>(f, "BtnOccurrences"), EventArgs.Empty);
                Assert.True(f.WriteReport(report, true));
                Assert.Contains("2\tAmazing Grace\tJohn Newton", File.ReadAllText(report));

                // Deletes every loaded usage by its sysid, which leaves the list empty for the
                // next run.
                Assert.True(f.DeleteUsages(f.Usages.Select(u => u.sysid.ToString()).ToList()));
                Assert.Empty(rows.Items);
            }
        }
    }
}
