/*
 * Drives the main window through its own controls and checks what ends up in its lists, its
 * schedule, the preview, the live window and the shared CommonValues state. Private controls and
 * handlers are reached through the Field and Call helpers, by the names passed to them. Each test
 * builds its own song database, temporary folders or named schedules, and removes them afterwards.
 * Because the window and the static CommonValues are shared across the "App" collection, tests
 * restore any shared setting they change, and undo any schedule rows they add.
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
    /// The main window as Program.Main makes it, driven through its own controls: a song made in
    /// the editor goes into the songs list, the schedule and the live window.
    /// </summary>
    [Collection("App")]
    public class MainWindowTests
    {
        /// <summary>
        /// Taking the fixture makes xUnit build the shared app before any test in the collection
        /// runs; the body needs nothing from it.
        /// </summary>
        public MainWindowTests(AppFixture app)
        {
        }

        /// <summary>
        /// A single left-button click at (0,0) with no wheel delta, passed as the event arguments
        /// to the schedule toolbar's mouse-up handler.
        /// </summary>
        static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        /// <summary>A new song database holding one song, chosen in the songs list and so previewed.</summary>
        static string OneSong(FrmMain main, string title, string lyrics)
        {
            // Six hex characters of a fresh GUID go after the title, so a run never reuses a
            // database left by another test; "Gap" might become "Gap3f9a1c". The returned name is
            // what the caller later deletes.
            string database = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase(title + Guid.NewGuid().ToString("N").Substring(0, 6));
            new ItemsDatabase(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(database), true).AddNewItemsList(new List<OneItemsItemStructure> { new OneItemsItemStructure { title1 = title, contents = lyrics } }, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
            // The database list is rebuilt before the combo is searched, because FindStringExact
            // finds only names already listed.
            Call(main, "BuildLyricsDatabaseList", database);
            ComboBox databases = Field<ComboBox>(main, "ItemsDatabaseList");
            databases.SelectedIndex = databases.FindStringExact(database);
            // Selecting the first row is what makes the song the preview item; the other tests
            // rely on this.
            Field<ListView>(main, "ItemsList").Items[0].Selected = true;
            return database;
        }

        static void ChooseSchedule(FrmMain main, string name)
        {
            ComboBox sessions = Field<ComboBox>(main, "SessionList");
            // FindStringExact gives -1 for an unknown name, and that index clears the selection
            // rather than throwing.
            sessions.SelectedIndex = sessions.FindStringExact(name);
        }

        static void DeleteSchedules(params string[] names)
        {
            // File.Delete does not throw when the file is missing, so cleanup can list schedules
            // that were never saved.
            foreach (string name in names) { File.Delete(Path.Combine(CommonValues.FullPathSchedulesDir, name + CommonValues.ESW_Ext)); }
        }

        [Fact]
        public void ASlideShowEditedFromRecentEditsChangesOnlyItsOwnRow()
        {
            // Both folders are empty and named uniquely under the temp path, so Directory.Delete
            // at the end can remove them.
            string[] folders = { Path.Combine(Path.GetTempPath(), "Easter" + Guid.NewGuid().ToString("N")), Path.Combine(Path.GetTempPath(), "Advent" + Guid.NewGuid().ToString("N")) };
            MainWindow.With(main =>
            {
                MainWindow.NewSchedules(main, "Slides A");
                ListView schedule = Field<ListView>(main, "WorshipListItems");
                foreach (string folder in folders) { Directory.CreateDirectory(folder); Call(main, "AddFolderToWorshipList", folder, -1); }
                // The second sub-item text is used as each row's identity; the Recent Edits entry
                // is matched on it as a Tag.
                string easter = schedule.Items[0].SubItems[1].Text, advent = schedule.Items[1].SubItems[1].Text;

                // edited from the schedule, the slide show goes into Recent Edits
                schedule.Items[0].Selected = true;
                // Editing row 0 from the schedule and pressing OK places it in Recent Edits.
                InDialog<FrmEditSlideShow>(() => Call(main, "WL_Btn_MouseUp", Field<ToolStripItem>(main, "WL_Edit"), LeftClick), f => Call(f, "BtnOK_Click", null, EventArgs.Empty));
                ToolStripItem recent = Field<ToolStripMenuItem>(main, "Menu_EditHistoryList").DropDownItems.Cast<ToolStripItem>().First(i => (string)i.Tag == easter);

                // picked there with the other row selected, and then with none
                schedule.Items[0].Selected = false;
                schedule.Items[1].Selected = true;
                // Row 1 is now selected. Picking the Recent Edits entry must still edit the Easter
                // show in row 0, so only row 0's text changes (rotate gap 9) and row 1 keeps its
                // text.
                InDialog<FrmEditSlideShow>(() => recent.PerformClick(), f =>
                {
                    Field<NumericUpDown>(f, "numericUpDownRotateGap").Value = 9;
                    Call(f, "BtnOK_Click", null, EventArgs.Empty);
                });
                string changed = schedule.Items[0].SubItems[1].Text;
                Assert.NotEqual(easter, changed);
                Assert.Equal(advent, schedule.Items[1].SubItems[1].Text);
                schedule.SelectedItems.Clear();
                // With no row selected, the same entry, still tagged with the old text, must leave
                // both rows as they were after the edit.
                InDialog<FrmEditSlideShow>(() => recent.PerformClick(), f => Call(f, "BtnOK_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { changed, advent }, schedule.Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text));
            });
            DeleteSchedules("Slides A");
            foreach (string folder in folders) { Directory.Delete(folder); }
        }

        [Fact]
        public void AScheduleWithASongGoneFromItsDatabaseCountsAllItsRows()
        {
            MainWindow.With(main =>
            {
                string database = OneSong(main, "Gone Song", "[1]\r\nGone");
                MainWindow.NewSchedules(main, "Gone A", "Gone B");
                // WL_Add schedules the previewed song into "Gone A" before its database is deleted
                // underneath it.
                Call(main, "WL_Btn_MouseUp", Field<ToolStripItem>(main, "WL_Add"), LeftClick);
                CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(database, true);
                // Switching to "Gone B" and back reloads "Gone A" from disk. The row for the
                // missing song must still be shown and counted, which gives 1 in both checks.
                ChooseSchedule(main, "Gone B");
                ChooseSchedule(main, "Gone A");
                Assert.Single(Field<ListView>(main, "WorshipListItems").Items);
                Assert.Equal(1, CommonValues.TotalWorshipListItems);
            });
            DeleteSchedules("Gone A", "Gone B");
        }

        [Fact]
        public void AListingOverAFileThatCannotBeWrittenSaysSo()
        {
            // a folder stands where the listing would be written
            string target = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Listing" + Guid.NewGuid().ToString("N"))).FullName;
            MainWindow.With(main =>
            {
                string database = OneSong(main, "Listed", "[1]\r\nListed");
                // The MessageBoxes scope collects the text of each box shown. Exactly two must
                // carry the error, one from the RTF listing and one from the tab-text listing.
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Call(main, "GenerateIndexReportRTF", target);
                    Call(main, "GenerateIndexReportTabText", target);
                    Assert.Equal(2, boxes.Seen.Count(s => s.Contains("Error generating listing " + target)));
                }
                CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(database, true);
            });
            Directory.Delete(target);
        }

        [Fact]
        public void ShiftPCAndBShowTheSecondPreChorusChorusAndBridge()
        {
            MainWindow.With(main =>
            {
                // Slides are numbered in lyric order: 1 verse, 2 prechorus, 3 prechorus 2, 4
                // chorus, 5 chorus 2, 6 bridge, 7 bridge 2. The second of each section is
                // therefore 3, 5 and 7.
                string database = OneSong(main, "Sections", "[1]\r\nVerse\r\n[prechorus]\r\nPre one\r\n[prechorus 2]\r\nPre two\r\n[chorus]\r\nChorus one\r\n[chorus 2]\r\nChorus two\r\n[bridge]\r\nBridge one\r\n[bridge 2]\r\nBridge two");
                Assert.Equal("Sections", CommonValues.PreviewItem.Title);
                // The key presses are handled as preview keys only while the preview text box
                // inside this panel has focus.
                main.ActiveControl = Field<Panel>(main, "panelPreviewRichTextBox").Controls[0];
                foreach (Tuple<Keys, int> press in new[] { Tuple.Create(Keys.P, 3), Tuple.Create(Keys.C, 5), Tuple.Create(Keys.B, 7) })
                {
                    // An empty Message stands for the key message; only the Keys value is used by
                    // these assertions.
                    Call(main, "ProcessCmdKey", new Message(), Keys.Shift | press.Item1);
                    Assert.Equal(press.Item2, CommonValues.PreviewItem.CurSlide);
                }
                CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(database, true);
            });
        }

        [Fact]
        public void PlainGTogglesTheGapItemOption()
        {
            MainWindow.With(main =>
            {
                string database = OneSong(main, "Gap", "[1]\r\nVerse");
                main.ActiveControl = Field<Panel>(main, "panelPreviewRichTextBox").Controls[0];
                // GapItemOption is shared static state, so its value is saved here and put back at
                // the end.
                CommonEnums.GapType before = CommonValues.GapItemOption;
                CommonValues.GapItemOption = CommonEnums.GapType.Black;
                // From Black, one G press turns the gap off (None) and a second press turns it
                // back to Black.
                Call(main, "ProcessCmdKey", new Message(), Keys.G);
                Assert.Equal(CommonEnums.GapType.None, CommonValues.GapItemOption);
                Call(main, "ProcessCmdKey", new Message(), Keys.G);
                Assert.Equal(CommonEnums.GapType.Black, CommonValues.GapItemOption);
                CommonValues.GapItemOption = before;
                CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(database, true);
            });
        }

        [Fact]
        public void TheDataPanelHeightSetIsKeptWhenTheScheduleIsLoadedAgain()
        {
            MainWindow.With(main =>
            {
                MainWindow.NewSchedules(main, "Panel A", "Panel B");
                NumericUpDown height = Field<NumericUpDown>(main, "Def_PanelHeight");
                // The maximum is used so the check cannot pass by matching a default height.
                height.Value = height.Maximum;
                // Loading another schedule and then this one again must keep the height both in
                // the control and in the current schedule's panel settings.
                ChooseSchedule(main, "Panel B");
                ChooseSchedule(main, "Panel A");
                Assert.Equal(height.Maximum, height.Value);
                Assert.Equal((int)height.Maximum, CommonMethods.CurrentScheduleSettings.PanelSettings.PanelHeight);
            });
            DeleteSchedules("Panel A", "Panel B");
        }


        [Fact]
        public void SongFromTheEditorIsScheduledAndStepsThroughTheLiveWindow()
        {
            // This database has a fixed name and starts empty. The finally block deletes it even
            // when an assertion fails.
            string database = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Main Window Songs");
            MainWindow.With(main =>
            {
                FrmLiveShow live = Field<FrmLiveShow>(main, "LiveShow");
                ListView schedule = Field<ListView>(main, "WorshipListItems");
                try
                {
                    ComboBox databases = Field<ComboBox>(main, "ItemsDatabaseList");
                    databases.SelectedIndex = databases.FindStringExact(database);
                    ListView songs = Field<ListView>(main, "ItemsList");
                    Assert.Empty(songs.Items.Cast<ListViewItem>());

                    // New: the editor opens for the database picked; Save and Exit hands the song back
                    Click(main, "Main_New");
                    // Single also checks that New opened exactly one editor.
                    FrmEditItem editor = Application.OpenForms.OfType<FrmEditItem>().Single();
                    Field<TextBox>(editor, "tbTitle").Text = "Amazing Grace";
                    Field<ItemLyricsEditor>(editor, "lyricsEditor").Region1Text = "[1]\r\nAmazing grace\r\n[chorus]\r\nMy chains are gone\r\n[2]\r\nTwas grace";
                    Call(editor, "Menu_SaveExit_Click", null, EventArgs.Empty);
                    // The saved song reaches the list asynchronously, so the list is polled with a
                    // 5000 limit.
                    Assert.True(WaitFor(() => songs.Items.Count == 1, 5000));
                    Assert.Equal("Amazing Grace", songs.Items[0].Text);
                    Assert.Equal("Amazing Grace", CommonValues.PreviewItem.Title);

                    // double-click: into the schedule, selected and previewed from there
                    Call(main, "ItemsList_DoubleClick", songs, EventArgs.Empty);
                    Assert.Equal("Amazing Grace", schedule.SelectedItems.Cast<ListViewItem>().Single().Text);
                    Assert.Equal(CommonEnums.ItemSource.Schedule, CommonValues.PreviewItem.Source);

                    // LIVE: the live window shows the first slide; the output's next-slide button steps
                    Click(main, "toolStripButtonPreviewToLive");
                    Assert.True(live.Visible && CommonValues.LiveScreenRunning);
                    // CurItemNo is 1-based, so the first selected row at index k shows as item
                    // k+1.
                    Assert.Equal(schedule.SelectedIndices[0] + 1, CommonValues.OutputItem.CurItemNo);
                    Assert.Equal("Amazing grace", live.Screen.SlideTexts.First(t => t.Role == "Region1").Text);
                    Click(main, "toolStripButtonOutputSlideDown");
                    // Slide 2 is the chorus, the second section in the lyrics.
                    Assert.Equal(2, CommonValues.OutputItem.CurSlide);
                    ScreenText shown = live.Screen.SlideTexts.First(t => t.Role == "Region1");
                    Assert.Equal("My chains are gone", shown.Text);
                    // in the schedule's default colours (white on blue), not empty ones
                    Assert.Equal(CommonValues.DefaultForeColour.ToArgb(), shown.Colour.ToArgb());
                    Assert.Equal(CommonValues.DefaultBackColour1.ToArgb(), live.Screen.BackgroundColour1.ToArgb());

                    Click(main, "toolStripButtonOutputScreenBlack");
                    Assert.True(live.Screen.BlackShown);
                    // The second Black click turns black off again, so the Clear check that
                    // follows also confirms black is no longer shown.
                    Click(main, "toolStripButtonOutputScreenBlack");
                    Click(main, "toolStripButtonOutputScreenClear");
                    Assert.True(live.Screen.ClearShown && !live.Screen.BlackShown);
                }
                finally
                {
                    // the shared schedule is left as it was
                    foreach (ListViewItem row in schedule.Items.Cast<ListViewItem>().Where(r => r.SubItems[1].Text.EndsWith("|Amazing Grace|")).ToList()) { row.Remove(); }
                    Call(main, "SaveSchedule");
                    live.Hide();
                    live.Dispose();
                    CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(database, true);
                }
            });
        }
    }
}
