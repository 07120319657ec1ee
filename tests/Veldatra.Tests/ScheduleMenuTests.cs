/*
 * Drives the main window as a user would, through the TestHelpers calls that reach private fields
 * and handlers by name, and checks the schedule and booklet menus, Play Media and the Bibles tab.
 * Many tests first install test Bibles through Manage Bibles and pick one for region 1. Several
 * then build a named schedule by typing references and pressing Add; the schedule is saved on
 * disk, so assertions read it back with SavedRows and each such test deletes it at the end.
 * MessageBoxes wraps each step that shows a message: made with false it answers no, otherwise yes,
 * and Text reads the one message seen. Tests that need songs create a songs database before the
 * window and delete it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// The schedule and booklet right-click menus, Play Media, Show Schedule Numbering, the Bible
    /// passage picked on the Bibles tab, its LIVE button, and a Bible's settings in Manage Bibles,
    /// each through the main window as Program.Main makes it.
    /// </summary>
    [Collection("App")]
    public class ScheduleMenuTests
    {
        /// <summary>
        /// Taking AppFixture here has xUnit supply the shared fixture to this class; the body needs
        /// nothing from it.
        /// </summary>
        public ScheduleMenuTests(AppFixture app)
        {
        }


        /// <summary>
        /// Left button, one click, at point 0,0 with no wheel turn; used as the event arguments of
        /// the MouseUp handlers the tests call directly.
        /// </summary>
        static readonly MouseEventArgs LeftUp = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        /// <summary>Installs copies of test Bibles through Manage Bibles; their file names (without folder).</summary>
        static List<string> InstallBibles(FrmMain main, params string[] dataFiles)
        {
            return InstallBibles(main, null, dataFiles);
        }

        /// <summary>The same, with more steps in Manage Bibles before its OK.</summary>
        static List<string> InstallBibles(FrmMain main, Action<FrmManageBibles> more, params string[] dataFiles)
        {
            var names = new List<string>();
            InDialog<FrmManageBibles>(() => Click(main, "Bibles_Manage"), f =>
            {
                foreach (string data in dataFiles)
                {
                    // Each Bible is copied to a temp file with a new six-character random name and
                    // its original extension, so repeated installs never meet an existing file
                    // name.
                    string copy = Path.Combine(Path.GetTempPath(), "Sched-" + Guid.NewGuid().ToString("N").Substring(0, 6) + Path.GetExtension(data));
                    File.Copy(MainWindow.DataFile("Bibles", data), copy);
                    // The path is typed into the OnlineWebsitesUrl box and the import handler
                    // called directly; after import the new Bible is the selected row of
                    // BibleList, whose sub-item 3 holds its path, and only the file name is kept.
                    Field<TextBox>(f, "OnlineWebsitesUrl").Text = copy;
                    Call(f, "textBoxFileImport_Click", null, EventArgs.Empty);
                    names.Add(Path.GetFileName(Field<ListView>(f, "BibleList").SelectedItems[0].SubItems[3].Text));
                }
                // Extra steps run after all imports, while the last one installed is still
                // selected, and before OK saves the changes.
                more?.Invoke(f);
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            // Names come back in the order of dataFiles.
            return names;
        }

        /// <summary>Picks the region 1 Bible of the given file on the Bibles tab.</summary>
        static void UseBible(FrmMain main, string file)
        {
            ComboBox r1 = Field<ComboBox>(main, "BibleVersionsRegion1");
            // The region 1 list is searched by index, since the same index asks the admin database
            // for that in-use Bible's file name; names are compared ignoring case.
            for (int i = 0; i < r1.Items.Count; i++)
            {
                if (string.Equals(CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(i, InUseBibleDataType.filename), file, StringComparison.OrdinalIgnoreCase))
                {
                    r1.SelectedIndex = i;
                    return;
                }
            }
            throw new Exception(file + " is not in use");
        }

        /// <summary>Types a reference in the Bibles tab's look-up box (the tab in view).</summary>
        static void LookUp(FrmMain main, string reference)
        {
            TabControl sources = Field<TabControl>(main, "tabControlSource");
            sources.SelectedTab = Field<TabPage>(main, "tabSourceBibles");
            // Pumping messages lets the tab switch finish before the reference is typed; setting
            // the text is what makes the window look the passage up.
            Application.DoEvents();
            Field<TextBox>(main, "MainBibleUserLookup").Text = reference;
        }

        /// <summary>A new schedule holding the passages typed, each added with the Bibles tab's Add button.</summary>
        static ListView ScheduleOfPassages(FrmMain main, string name, params string[] references)
        {
            MainWindow.NewSchedules(main, name);
            ListView schedule = Field<ListView>(main, "WorshipListItems");
            foreach (string reference in references)
            {
                LookUp(main, reference);
                // Add is invoked through its MouseUp handler with a left-button release, one row
                // per reference, as the assertion after the loop checks.
                Call(main, "Bibles_AddToWorshipList_MouseUp", null, LeftUp);
            }
            Assert.Equal(references.Length, schedule.Items.Count);
            return schedule;
        }

        static string[] SavedRows(string schedule)
        {
            var rows = new ListView();
            string notes = "";
            // Reads the schedule file from disk, not the window's list, and returns column 1 of
            // each row, the item ID.
            Assert.True(IndexFileList.Schedules().Read(schedule, rows, ref notes, new ItemFormat()));
            return rows.Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text).ToArray();
        }

        static void Select(ListView list, params int[] rows)
        {
            // Earlier selection is cleared so only the given rows stay selected; with no rows
            // passed nothing is selected, and DoEvents lets the selection handlers run.
            list.SelectedItems.Clear();
            foreach (int r in rows) { list.Items[r].Selected = true; }
            Application.DoEvents();
        }

        /// <summary>
        /// Picks a songs database (made before the window) in the songs list and makes songs in
        /// the editor (New, Save and Exit).
        /// </summary>
        static void SongsInDatabase(FrmMain main, string database, params string[] titles)
        {
            ComboBox databases = Field<ComboBox>(main, "ItemsDatabaseList");
            databases.SelectedIndex = databases.FindStringExact(database);
            ListView songs = Field<ListView>(main, "ItemsList");
            foreach (string title in titles)
            {
                Click(main, "Main_New");
                // New opens the editor without blocking, so the one visible FrmEditItem is looked
                // up; the lyrics are one region 1 verse, "[1]" followed by the title.
                FrmEditItem editor = Application.OpenForms.OfType<FrmEditItem>().Single(f => f.Visible);
                Field<TextBox>(editor, "tbTitle").Text = title;
                Field<ItemLyricsEditor>(editor, "lyricsEditor").Region1Text = "[1]\r\n" + title;
                Call(editor, "Menu_SaveExit_Click", null, EventArgs.Empty);
                // The songs list is polled for up to 5000 ms until the saved title appears.
                Assert.True(WaitFor(() => songs.Items.Cast<ListViewItem>().Any(r => r.Text == title), 5000));
            }
        }

        /// <summary>A schedule row of a media file, made as the main window makes its rows.</summary>
        static ListViewItem MediaRow(FrmMain main, string file)
        {
            // NewScheduleRow is private, so it is called by reflection with the title (file name
            // without extension), the ID "M" followed by the path, and an empty third argument.
            return (ListViewItem)typeof(FrmMain).GetMethod("NewScheduleRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(main, new object[] { Path.GetFileNameWithoutExtension(file), "M" + file, "" });
        }

        static string NewMediaFile()
        {
            // Each file goes in a folder of its own, so the folder the Open Location test expects
            // is unique to that test; the file is 44 zero bytes.
            string dir = Path.Combine(Path.GetTempPath(), "SchedMedia-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Anthem.wav");
            File.WriteAllBytes(file, new byte[44]);
            return file;
        }

        /// <summary>
        /// Exactly one message must have been seen, or Single throws; the text after its first ": "
        /// is returned.
        /// </summary>
        static string Text(MessageBoxes boxes) { return boxes.Seen.Single().Split(new[] { ": " }, 2, StringSplitOptions.None)[1]; }

        static void DeleteSchedules(params string[] names)
        {
            foreach (string name in names)
            {
                // Schedules are stored under FullPathSchedulesDir as the name plus ESW_Ext.
                File.Delete(Path.Combine(CommonValues.FullPathSchedulesDir, name + CommonValues.ESW_Ext));
            }
        }

        [Fact]
        public void ClearScheduleAnsweredNoKeepsItAndYesEmptiesAndSavesIt()
        {
            MainWindow.With(main =>
            {
                List<string> bibles;
                using (new MessageBoxes()) { bibles = InstallBibles(main, "Zefania.xml"); }
                UseBible(main, bibles[0]);
                ListView schedule = ScheduleOfPassages(main, "Clear Me", "John 3:16", "Gen 1:1");
                // Two passages are already on disk, which lets the "no" answer be checked against
                // the file.
                string[] before = SavedRows("Clear Me");
                Assert.Equal(2, before.Length);

                using (var no = new MessageBoxes(false))
                {
                    // Answered no, the prompt must be the user default text for the clear prompt,
                    // and nothing changes on screen or on disk.
                    Click(main, "CMenuWorship_Clear");
                    Assert.Equal(CommonMethods.GetuiUserDefault(ControlId.Main_CMenuWorship_ClearPrompt), Text(no));
                }
                Assert.Equal(2, schedule.Items.Count);
                Assert.Equal(before, SavedRows("Clear Me"));

                using (var yes = new MessageBoxes())
                {
                    Click(main, "CMenuWorship_Clear");
                    Assert.Single(yes.Seen);
                }
                Assert.Empty(schedule.Items);
                Assert.Empty(SavedRows("Clear Me"));
                // The status bar shows the row count in brackets, now "(0 ".
                Assert.Contains("(0 ", Field<ToolStripStatusLabel>(main, "StatusBarPanel1").Text);
                DeleteSchedules("Clear Me");
            });
        }

        [Fact]
        public void PassageLookedUpOnTheBiblesTabEndsAtItsLastVerse()
        {
            MainWindow.With(main =>
            {
                List<string> bibles;
                using (new MessageBoxes()) { bibles = InstallBibles(main, "Zefania.xml"); }
                UseBible(main, bibles[0]);
                ListView schedule = ScheduleOfPassages(main, "Verse Range", "John 3:16-17", "Gen 1");
                // The range typed is kept as 16-17, and the ID ends with the passage fields
                // 3;16;3;17.
                Assert.StartsWith("John 3:16-17 (", schedule.Items[0].Text);
                Assert.EndsWith(";43;3;16;3;17;", schedule.Items[0].SubItems[1].Text);
                // "Gen 1" names a whole chapter; it is stored from verse 1 to that chapter's last
                // verse in the test Bible, 3, and the preview holds this last row added.
                Assert.StartsWith("Genesis 1:1-3 (", schedule.Items[1].Text);
                Assert.StartsWith("Genesis 1:1-3", CommonValues.PreviewItem.Title);
                DeleteSchedules("Verse Range");
            });
        }

        [Fact]
        public void BiblesLiveButtonShowsAndSendsThePassageLive()
        {
            MainWindow.With(main =>
            {
                List<string> bibles;
                using (new MessageBoxes()) { bibles = InstallBibles(main, "Zefania.xml"); }
                UseBible(main, bibles[0]);
                LookUp(main, "John 3:16-17");
                ToolStripItem live = Field<ToolStripItem>(main, "Bibles_GoLive");
                ToolStrip strip = Field<ToolStrip>(main, "toolStripBible2");
                // Placement Main and bounds inside the strip's display area mean the button is
                // shown on the strip itself, not in its overflow menu.
                Assert.Equal(ToolStripItemPlacement.Main, live.Placement);
                Assert.True(live.Visible && strip.DisplayRectangle.Contains(live.Bounds));

                FrmLiveShow show = Field<FrmLiveShow>(main, "LiveShow");
                try
                {
                    Call(main, "Bibles_GoLive_MouseUp", live, LeftUp);
                    Assert.True(show.Visible && CommonValues.LiveScreenRunning);
                    Assert.StartsWith("John 3:16-17", CommonValues.OutputItem.Title);
                }
                finally
                {
                    // The live window is hidden and disposed even when an assertion fails, so it
                    // does not stay open for later tests.
                    show.Hide();
                    show.Dispose();
                }
            });
        }

        [Fact]
        public void BibleInstalledInManageBiblesKeepsItsNewPlaceAndFormat()
        {
            MainWindow.With(main =>
            {
                List<string> bibles;
                using (new MessageBoxes())
                {
                    // the second Bible installed (selected) gets a font size and goes up one place
                    bibles = InstallBibles(main, f =>
                    {
                        // Runs while the second Bible, the last imported, is selected: its font
                        // size is set to 41 and Db_Up moves it one place higher.
                        Field<NumericUpDown>(f, "FontSizeUpDown0").Value = 41;
                        Call(f, "Db_MouseUpDown", Field<ToolStripButton>(f, "Db_Up"), LeftUp);
                    }, "Zefania.xml", "OpenSong.xml");
                }
                var saved = new List<OneBibleAdminItemStructure>();
                // The order and format are read back from the admin database after OK, so they
                // show what was saved; a lower displayorder means an earlier place.
                CommonMethods.BiblesAdminDatabase.GenerateListofBibles(ref saved, false, "");
                OneBibleAdminItemStructure first = saved.Single(b => Path.GetFileName(b.filename) == bibles[0]);
                OneBibleAdminItemStructure second = saved.Single(b => Path.GetFileName(b.filename) == bibles[1]);
                Assert.True(second.displayorder < first.displayorder);
                Assert.Equal(41, second.defaultformat.size1);
            });
        }

        [Fact]
        public void SwapBibleRegionsSwapsTheRowsTwoVersions()
        {
            MainWindow.With(main =>
            {
                List<string> bibles;
                using (new MessageBoxes()) { bibles = InstallBibles(main, "Zefania.xml", "OpenSong.xml"); }
                UseBible(main, bibles[0]);
                ComboBox r2 = Field<ComboBox>(main, "BibleVersionsRegion2");
                // Region 2's list has one more entry at its start than the in-use Bibles, so
                // in-use index i sits at i + 1; the range covers the list count less one.
                r2.SelectedIndex = 1 + Enumerable.Range(0, r2.Items.Count - 1).First(i => CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(i, InUseBibleDataType.filename) == bibles[1]);
                ListView schedule = ScheduleOfPassages(main, "Swap Regions", "John 3:16", "Gen 1:1");
                string id = schedule.Items[0].SubItems[1].Text;
                // Split on ";", part 0 is the prefix and heading, parts 1 and 2 are the region 1
                // and region 2 file names, and the rest are the passage fields.
                string[] parts = id.Split(';');
                Assert.Equal(new[] { bibles[0], bibles[1] }, new[] { parts[1], parts[2] });
                string before = schedule.Items[0].Text;

                Select(schedule, 0);
                Click(main, "CMenuWorship_SwapBibleRegions");
                string swapped = schedule.Items[0].SubItems[1].Text;
                // Swapping exchanges only parts 1 and 2; all other parts keep their places.
                Assert.Equal(string.Join(";", new[] { parts[0], parts[2], parts[1] }.Concat(parts.Skip(3))), swapped);
                string id1 = CommonMethods.BiblesAdminDatabase.GetIdentifierByBibleFileName(bibles[0], false);
                string id2 = CommonMethods.BiblesAdminDatabase.GetIdentifierByBibleFileName(bibles[1], false);
                // The title shows both Bibles' identifiers in brackets, region 1 first, so the
                // swap exchanges them there too.
                Assert.Equal(before.Replace("(" + id1 + " / " + id2 + ")", "(" + id2 + " / " + id1 + ")"), schedule.Items[0].Text);
                Assert.NotEqual(before, schedule.Items[0].Text);
                // The swap reaches the saved file and the preview, not only the row on screen.
                Assert.Equal(swapped, SavedRows("Swap Regions")[0]);
                Assert.Equal(swapped, CommonValues.PreviewItem.InSubItemItem1Text);
                Assert.Equal(schedule.Items[0].Text, CommonValues.PreviewItem.Title);
                DeleteSchedules("Swap Regions");
            });
        }

        [Fact]
        public void OpenLocationOpensTheFolderOfTheSelectedRowsFile()
        {
            string file = NewMediaFile();
            string bin = Path.Combine(Path.GetTempPath(), "SchedOpener-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(bin);
            string opened = Path.Combine(bin, "opened.txt");
            // A shell script named xdg-open is put in a new folder; it writes its first argument
            // into opened.txt, so the test sees which path the window asked to open.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The folder goes first on PATH so this script is found before any other xdg-open; ":"
            // is the Unix separator.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                MainWindow.With(main =>
                {
                    MainWindow.NewSchedules(main, "Open Location");
                    ListView schedule = Field<ListView>(main, "WorshipListItems");
                    schedule.Items.Add(MediaRow(main, file));
                    Select(schedule, 0);
                    Click(main, "CMenuWorship_OpenLocation");
                    // The opener runs as a separate process, so the test polls for up to 5000 ms
                    // until the file holds a path.
                    Assert.True(WaitFor(() => File.Exists(opened) && File.ReadAllText(opened).Trim() != "", 5000));
                    Assert.Equal(Path.GetDirectoryName(file), File.ReadAllText(opened).Trim());
                    DeleteSchedules("Open Location");
                });
            }
            finally
            {
                // PATH is restored even if the test fails, so later tests see the original search
                // path.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void PlayMediaOpensTheMediaOfTheOneSelectedRow()
        {
            string file = NewMediaFile();
            MainWindow.With(main =>
            {
                List<string> bibles;
                using (new MessageBoxes()) { bibles = InstallBibles(main, "Zefania.xml"); }
                UseBible(main, bibles[0]);
                ListView schedule = ScheduleOfPassages(main, "Play Media", "John 3:16");
                schedule.Items.Add(MediaRow(main, file));
                // Saving puts the media row into the schedule file before the menu is used.
                Call(main, "SaveSchedule");

                // two rows: the user is asked for one
                Select(schedule, 0, 1);
                // With both rows selected, Play asks for a single row with the Main_SelOneWLPlay
                // text.
                using (var boxes = new MessageBoxes())
                {
                    Click(main, "CMenuWorship_Play");
                    Assert.Equal(CommonMethods.GetuiUserDefault(ControlId.Main_SelOneWLPlay), Text(boxes));
                }

                Select(schedule, 1);
                // One media row selected opens the media player dialog with that row as the
                // preview item and its title as the media title.
                InDialog<FrmMediaPlayerControl>(() => Click(main, "CMenuWorship_Play"), f =>
                {
                    Assert.Equal("M" + file, CommonValues.PreviewItem.InSubItemItem1Text);
                    Assert.Equal(CommonValues.PreviewItem.Title, CommonValues.Temp_MediaTitle1);
                });
                DeleteSchedules("Play Media");
            });
        }

        [Fact]
        public void PlayMediaButtonOpensTheMediaOfTheOneSelectedSong()
        {
            // The database is made before the window so that SongsInDatabase can find it in the
            // list.
            string database = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Play Media Songs");
            MainWindow.With(main =>
            {
                try
                {
                    SongsInDatabase(main, database, "Amazing Grace", "Be Thou My Vision");
                    ListView songs = Field<ListView>(main, "ItemsList");
                    // No rows passed, so no song is selected and Play Media gives the
                    // Main_SelOnePlay message.
                    Select(songs);
                    using (var boxes = new MessageBoxes())
                    {
                        Click(main, "Main_PlayMedia");
                        Assert.Equal(CommonMethods.GetuiUserDefault(ControlId.Main_SelOnePlay), Text(boxes));
                    }

                    Select(songs, songs.Items.Cast<ListViewItem>().Single(r => r.Text == "Be Thou My Vision").Index);
                    InDialog<FrmMediaPlayerControl>(() => Click(main, "Main_PlayMedia"), f =>
                    {
                        Assert.Equal(CommonEnums.ItemSource.ItemsList, CommonValues.PreviewItem.Source);
                        Assert.Equal("Be Thou My Vision", CommonValues.Temp_MediaTitle1);
                    });
                }
                finally
                {
                    CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(database, true);
                }
            });
        }

        /// <summary>The texts of a row in the list's columns that have a width (what is seen of it).</summary>
        static string Shown(ListView list, ListViewItem row)
        {
            // Columns with zero width are hidden, so only the texts of wider columns, empty ones
            // left out, are joined with spaces.
            return string.Join(" ", list.Columns.Cast<ColumnHeader>().Where(c => c.Width > 0).Select(c => row.SubItems[c.Index].Text).Where(t => t != ""));
        }

        [Fact]
        public void BookletRowsShowTheirNumbersAndTitles()
        {
            string database = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Numbered Songs");
            // The numbering setting is remembered so the finally block can put it back.
            bool songNumbers = CommonValues.UseSongNumbers;
            MainWindow.With(main =>
            {
                try
                {
                    SongsInDatabase(main, database, "Amazing Grace", "Be Thou My Vision");
                    ListView songs = Field<ListView>(main, "ItemsList");
                    // item numbers 12 and 7, given in the editor
                    foreach (var numbered in new[] { Tuple.Create("Amazing Grace", "12"), Tuple.Create("Be Thou My Vision", "7") })
                    {
                        Select(songs, songs.Items.Cast<ListViewItem>().Single(r => r.Text == numbered.Item1).Index);
                        Click(main, "Main_Edit");
                        FrmEditItem editor = Application.OpenForms.OfType<FrmEditItem>().Single(f => f.Visible);
                        // The item number is typed in the editor and saved with the song.
                        Field<TextBox>(editor, "tbItemNo").Text = numbered.Item2;
                        Call(editor, "Menu_SaveExit_Click", null, EventArgs.Empty);
                    }
                    InDialog<FrmManageBooklets>(() => Click(main, "Menu_PraiseBooks"), f =>
                    {
                        f.TypedName = "Numbered Book";
                        Call(f, "AddBtn_Click", null, EventArgs.Empty);
                        Call(f, "CloseBtn_Click", null, EventArgs.Empty);
                    });
                    Select(songs, 0, 1);
                    // Both songs go into the current booklet through the Add button's MouseUp
                    // handler.
                    Call(main, "PB_Btn_MouseUp", Field<ToolStripButton>(main, "PB_Add"), LeftUp);
                    ListView booklet = Field<ListView>(main, "PraiseBookItems");
                    // Without song numbering each row shows its place in the booklet, 1 and 2,
                    // before its title; column 2 must be wide enough to show the title.
                    Assert.Equal(new[] { "1 Amazing Grace", "2 Be Thou My Vision" }, booklet.Items.Cast<ListViewItem>().Select(r => Shown(booklet, r)));
                    Assert.True(booklet.Columns[2].Width > 60);
                    // The menu item toggles the setting, so it is clicked only when numbering is
                    // off; the rows then show the item numbers 12 and 7 instead.
                    if (!CommonValues.UseSongNumbers) { Click(main, "Menu_UseSongNumbering"); }
                    Assert.Equal(new[] { "12 Amazing Grace", "7 Be Thou My Vision" }, booklet.Items.Cast<ListViewItem>().Select(r => Shown(booklet, r)));
                }
                finally
                {
                    // Clicked again only if the setting differs from the start, since each click
                    // toggles it.
                    if (CommonValues.UseSongNumbers != songNumbers) { Click(main, "Menu_UseSongNumbering"); }
                    File.Delete(Path.Combine(CommonValues.FullPathBookletsDir, "Numbered Book" + CommonValues.ESP_Ext));
                    CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(database, true);
                }
            });
        }

        [Fact]
        public void BookletMenuSelectsEditsAndClearsTheBooklet()
        {
            string database = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Booklet Songs");
            MainWindow.With(main =>
            {
                try
                {
                    SongsInDatabase(main, database, "Amazing Grace", "Be Thou My Vision");
                    InDialog<FrmManageBooklets>(() => Click(main, "Menu_PraiseBooks"), f =>
                    {
                        f.TypedName = "Menu Book";
                        Call(f, "AddBtn_Click", null, EventArgs.Empty);
                        Call(f, "CloseBtn_Click", null, EventArgs.Empty);
                    });
                    // Adding a booklet in the dialog makes it the current one.
                    Assert.Equal("Menu Book", CommonValues.CurPraiseBook);
                    ListView songs = Field<ListView>(main, "ItemsList");
                    Select(songs, 0, 1);
                    Call(main, "PB_Btn_MouseUp", Field<ToolStripButton>(main, "PB_Add"), LeftUp);
                    ListView booklet = Field<ListView>(main, "PraiseBookItems");
                    Assert.Equal(2, booklet.Items.Count);
                    // The booklets tab is brought into view and messages pumped before the booklet
                    // menu commands are used.
                    Field<TabControl>(main, "tabControlLists").SelectedTab = Field<TabPage>(main, "tabListsBooklets");
                    Application.DoEvents();

                    Click(main, "CMenuPraiseB_SelectAll");
                    Assert.Equal(2, booklet.SelectedItems.Count);
                    Click(main, "CMenuPraiseB_UnselectAll");
                    Assert.Empty(booklet.SelectedItems);

                    // Column 2 of a booklet row holds the song title.
                    Select(booklet, booklet.Items.Cast<ListViewItem>().Single(r => r.SubItems[2].Text == "Be Thou My Vision").Index);
                    Click(main, "CMenuPraiseB_Edit");
                    FrmEditItem editor = Application.OpenForms.OfType<FrmEditItem>().Single(e => e.Visible);
                    Assert.Equal("Be Thou My Vision", Field<TextBox>(editor, "tbTitle").Text);
                    editor.Close();

                    using (var no = new MessageBoxes(false))
                    {
                        Click(main, "CMenuPraiseB_Clear");
                        Assert.Equal(CommonMethods.GetuiUserDefault(ControlId.Main_CMenuPraiseB_ClearPrompt), Text(no));
                    }
                    Assert.Equal(2, booklet.Items.Count);
                    using (new MessageBoxes())
                    {
                        Click(main, "CMenuPraiseB_Clear");
                    }
                    Assert.Empty(booklet.Items);
                    var saved = new ListView();
                    string notes = "";
                    // The booklet file, read back by name, is empty too, so Clear also saves it.
                    Assert.True(IndexFileList.Booklets().Read("Menu Book", saved, ref notes, new ItemFormat()));
                    Assert.Empty(saved.Items);
                }
                finally
                {
                    File.Delete(Path.Combine(CommonValues.FullPathBookletsDir, "Menu Book" + CommonValues.ESP_Ext));
                    CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(database, true);
                }
            });
        }
    }
}
