/*
 * Drives the main window's InfoScreens tab through MainWindow.With, reaching private fields and
 * handlers by name, and checks the list rows, the preview and output items in CommonValues, files
 * on disk, the media player and PowerPoint. Tests that need files write them into a new, randomly
 * named folder under the InfoScreens folder, point the window's CurInfoScreensDir at it, rebuild
 * the list and delete the folder at the end. Tests that send rows live remove their rows from the
 * shared schedule by path or title, save the schedule and close the live window.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// The main window's InfoScreens tab, its front page LIVE button and Tools > Install Infoscreen
    /// Examples; a song's WAV and a media row playing live through the stand-in player; a
    /// presentation going live as PowerPoint's slide show. Each test lists a folder of its own
    /// under the InfoScreens folder.
    /// </summary>
    [Collection("App")]
    public class InfoScreensTests
    {
        public InfoScreensTests(AppFixture app)
        {
        }


        static ListView List(FrmMain main) { return Field<ListView>(main, "InfoScreensList"); }

        static string[] Rows(ListView list) { return list.Items.Cast<ListViewItem>().Select(r => r.Text).ToArray(); }

        /// <summary>A new folder under the InfoScreens folder with InfoScreens of these titles, listed in the InfoScreens tab.</summary>
        static string ListNewFolder(FrmMain main, params string[] titles)
        {
            // The "T" prefix plus eight hex digits of a GUID gives each test its own folder name.
            string dir = Path.Combine(CommonValues.FullPathInfoScreenDir, "T" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            foreach (string title in titles)
            {
                // Each InfoScreen gets two verses, so it previews as two slides and its region 1
                // text starts with "<title> one".
                ItemSettings item = new ItemSettings { Title = title, CompleteContent = "[1]\n" + title + " one\n[2]\n" + title + " two" };
                Assert.True(CommonMethods.SaveXMLInfoScreen(item, Path.Combine(dir, title + ".esi"), false, false, false));
            }
            // CurInfoScreensDir is private, so it is set by reflection before
            // BuildInfoScreenFolderList lists that folder.
            typeof(FrmMain).GetField("CurInfoScreensDir", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, dir);
            Call(main, "BuildInfoScreenFolderList", false);
            return dir;
        }

        /// <summary>Chooses these rows in the InfoScreens tab, shown first.</summary>
        static void Choose(FrmMain main, params string[] names)
        {
            // The InfoScreens tab is made current before rows are picked. With no names, the
            // helper only clears the selection.
            Field<TabControl>(main, "tabControlSource").SelectedTab = Field<TabPage>(main, "tabSourceInfoScreens");
            ListView list = List(main);
            list.SelectedItems.Clear();
            // Rows match by exact text, so a folder row such as Older is picked the same way as a
            // file row.
            foreach (ListViewItem row in list.Items.Cast<ListViewItem>().Where(r => names.Contains(r.Text)))
            {
                row.Selected = true;
            }
        }

        /// <summary>Takes the rows this test added out of the shared schedule and closes the live window.</summary>
        static void CleanUpScheduleAndLive(FrmMain main, params string[] InIdParts)
        {
            ListView schedule = Field<ListView>(main, "WorshipListItems");
            // A row is removed when its second column, the item ID such as "I" plus the file path,
            // contains any given part. ToList copies the matches first, so removing rows doesn't
            // disturb the enumeration.
            foreach (ListViewItem row in schedule.Items.Cast<ListViewItem>().Where(r => InIdParts.Any(p => r.SubItems[1].Text.Contains(p))).ToList()) { row.Remove(); }
            // Saves the trimmed schedule so the removed rows don't reach later tests.
            Call(main, "SaveSchedule");
            FrmLiveShow live = Field<FrmLiveShow>(main, "LiveShow");
            live.Hide();
            live.Dispose();
        }

        [Fact]
        public void ChoosingARowPreviewsItAndAFolderRowOpens()
        {
            MainWindow.With(main =>
            {
                string dir = ListNewFolder(main, "Welcome", "Notices");
                Directory.CreateDirectory(Path.Combine(dir, "Older"));
                Call(main, "BuildInfoScreenFolderList", false);
                // Rows list ".." first, then folders, then InfoScreens by title.
                Assert.Equal(new[] { "..", "Older", "Notices", "Welcome" }, Rows(List(main)));

                Choose(main, "Welcome");
                Assert.Equal(CommonEnums.ItemSource.InfoScreens, CommonValues.PreviewItem.Source);
                Assert.Equal("I", CommonValues.PreviewItem.Type);
                Assert.Equal("Welcome", CommonValues.PreviewItem.Title);
                Assert.Equal(2, CommonValues.PreviewItem.TotalSlides);
                Choose(main, "Notices");
                Assert.Equal("Notices", CommonValues.PreviewItem.Title);

                // a folder row is not previewed; double-clicked, it is listed
                Choose(main, "Older");
                // Choosing a folder row leaves the earlier preview in place.
                Assert.Equal("Notices", CommonValues.PreviewItem.Title);
                Call(main, "InfoScreensList_DoubleClick", List(main), EventArgs.Empty);
                // Older is empty, so opening it lists only "..".
                Assert.Equal(new[] { ".." }, Rows(List(main)));
                Directory.Delete(dir, true);
            });
        }

        [Fact]
        public void NewOpensTheInfoScreenWindowForANewInfoScreen()
        {
            MainWindow.With(main =>
            {
                Click(main, "InfoScreen_New");
                // Single also fails if more than one InfoScreen editor is visible.
                FrmInfoScreen editor = Application.OpenForms.OfType<FrmInfoScreen>().Single(f => f.Visible);
                Assert.Equal("", Field<TextBox>(editor, "tbTitle").Text);
                editor.Close();
            });
        }

        [Fact]
        public void ANewInfoScreenInASubfolderIsSelectedAndPreviewed()
        {
            MainWindow.With(main =>
            {
                string dir = ListNewFolder(main, "Welcome");
                // No row is chosen, so the New button creates the InfoScreen in the listed folder.
                Choose(main);
                Field<TextBox>(main, "InfoScreen_NewTextBox").Text = "Fresh";
                Click(main, "InfoScreen_NewBtn");
                // The new row's selection may come after the click returns, so the check is
                // retried through WaitFor.
                Assert.True(WaitFor(() => List(main).SelectedItems.Count == 1, 3000));
                Assert.Equal("Fresh", List(main).SelectedItems[0].Text);
                Assert.Equal(Path.Combine(dir, "Fresh.esi"), CommonValues.PreviewItem.ItemID);
                Directory.Delete(dir, true);
            });
        }

        [Fact]
        public void EditOpensTheChosenInfoScreenAndAsksForOneRow()
        {
            MainWindow.With(main =>
            {
                string dir = ListNewFolder(main, "Welcome", "Notices");
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    // With two rows chosen, Edit gives one message and opens no editor.
                    Choose(main, "Welcome", "Notices");
                    Click(main, "InfoScreen_Edit");
                    Assert.EndsWith("Please select ONE InfoScreen to edit", boxes.Seen.Single());
                    Assert.DoesNotContain(Application.OpenForms.OfType<FrmInfoScreen>(), f => f.Visible);
                }
                Choose(main, "Notices");
                // The right-click Edit opens the single chosen row.
                Click(main, "CMenuFiles_Edit");
                FrmInfoScreen editor = Application.OpenForms.OfType<FrmInfoScreen>().Single(f => f.Visible);
                Assert.Equal("Notices", Field<TextBox>(editor, "tbTitle").Text);
                editor.Close();
                Directory.Delete(dir, true);
            });
        }

        [Fact]
        public void CopyPutsTheChosenInfoScreensIntoAnotherFolder()
        {
            MainWindow.With(main =>
            {
                string dir = ListNewFolder(main, "Welcome", "Notices");
                string sub = Path.Combine(dir, "Sub");
                Directory.CreateDirectory(sub);
                // The list is rebuilt so the new Sub folder appears.
                Call(main, "BuildInfoScreenFolderList", false);
                Choose(main, "Welcome", "Notices");
                InDialog<FrmCopyMoveExternal>(() => Click(main, "InfoScreen_Copy"), f =>
                {
                    Assert.StartsWith("You have selected 2 item(s) for copying.", Field<Label>(f, "Label1").Text);
                    ListBox folders = Field<ListBox>(f, "FoldersList");
                    // The target list names folders relative to the InfoScreens folder, as the
                    // FindStringExact argument shows.
                    folders.SelectedIndex = folders.FindStringExact(Path.Combine(Path.GetFileName(dir), "Sub"));
                    Call(f, "BtnOK_Click", null, EventArgs.Empty);
                });
                Assert.True(File.Exists(Path.Combine(sub, "Welcome.esi")) && File.Exists(Path.Combine(sub, "Notices.esi")));
                // Copying leaves the originals in place.
                Assert.True(File.Exists(Path.Combine(dir, "Welcome.esi")));
                // the folder copied to is listed with the copies selected
                Assert.Equal(new[] { "Notices", "Welcome" }, List(main).SelectedItems.Cast<ListViewItem>().Select(r => r.Text).ToArray());
                // Afterwards the list shows the Sub folder, with the copies selected, and the
                // second row's path column names Sub.
                Assert.Contains("Sub", List(main).Items[1].SubItems[1].Text);
                Directory.Delete(dir, true);
            });
        }

        [Fact]
        public void MoveTakesAnInfoScreenIntoASongDatabase()
        {
            // The database is made before the window opens and deleted after it closes, so it
            // exists throughout the move.
            string database = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("InfoScreen Moves");
            MainWindow.With(main =>
            {
                string dir = ListNewFolder(main, "Welcome", "Notices");
                Choose(main, "Notices");
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    InDialog<FrmCopyMoveExternal>(() => Click(main, "InfoScreen_Move"), f =>
                    {
                        // The database option is chosen. OK without a database picked gives one
                        // message and leaves the dialog open for the second OK.
                        Field<RadioButton>(f, "optCopyToFolder").Checked = true;
                        // no database chosen: the dialog asks for one and stays
                        Call(f, "BtnOK_Click", null, EventArgs.Empty);
                        Assert.EndsWith("Please select a database to move to!", boxes.Seen.Single());
                        ListBox databases = Field<ListBox>(f, "DatabasesList");
                        databases.SelectedIndex = databases.FindStringExact(database);
                        Call(f, "BtnOK_Click", null, EventArgs.Empty);
                    });
                }
                // Moving removes the file from the folder and its row from the list.
                Assert.False(File.Exists(Path.Combine(dir, "Notices.esi")));
                Assert.Equal(new[] { "Welcome" }, Rows(List(main)).Where(r => r != "..").ToArray());
                // The main window then switches to the target database and selects the moved item.
                Assert.Equal(database, Field<ComboBox>(main, "ItemsDatabaseList").Text);
                Assert.Equal("Notices", Field<ListView>(main, "ItemsList").SelectedItems.Cast<ListViewItem>().Single().Text);
                Directory.Delete(dir, true);
            });
            CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(database, true);
        }

        [Fact]
        public void DeleteAsksFirstAndThenRemovesTheFiles()
        {
            MainWindow.With(main =>
            {
                string dir = ListNewFolder(main, "Welcome", "Notices");
                Choose(main, "Notices");
                using (MessageBoxes boxes = new MessageBoxes(false))
                {
                    Click(main, "InfoScreen_Delete");
                    Assert.Equal("Delete: Delete Selected 1 to Windows Recycle Bin?", boxes.Seen.Single());
                }
                Assert.True(File.Exists(Path.Combine(dir, "Notices.esi")));
                using (new MessageBoxes())
                {
                    Click(main, "InfoScreen_Delete");
                }
                Assert.False(File.Exists(Path.Combine(dir, "Notices.esi")));
                Assert.Equal(new[] { "..", "Welcome" }, Rows(List(main)));
                Directory.Delete(dir, true);
            });
        }

        [Fact]
        public void SelectAllUnselectAllAndRefreshFromTheRightClickMenu()
        {
            MainWindow.With(main =>
            {
                string dir = ListNewFolder(main, "Welcome", "Notices");
                Choose(main);
                Click(main, "CMenuFiles_SelectAll");
                // Select all includes the ".." row, giving three rows for two InfoScreens.
                Assert.Equal(3, List(main).SelectedItems.Count);
                Click(main, "CMenuFiles_UnselectAll");
                Assert.Empty(List(main).SelectedItems);
                // A file added outside the window only appears after Refresh.
                File.Copy(Path.Combine(dir, "Welcome.esi"), Path.Combine(dir, "Later.esi"));
                Click(main, "CMenuFiles_Refresh");
                Assert.Equal(new[] { "..", "Later", "Notices", "Welcome" }, Rows(List(main)));
                Directory.Delete(dir, true);
            });
        }

        [Fact]
        public void AddAndShowPutsTheRowInTheScheduleAndLive()
        {
            MainWindow.With(main =>
            {
                string dir = ListNewFolder(main, "Welcome", "Notices");
                try
                {
                    Choose(main, "Welcome");
                    // Add and show appends the row to the schedule, selected, with the ID "I" plus
                    // the full path, and sends it live at once.
                    Click(main, "CMenuFiles_AddShow");
                    ListView schedule = Field<ListView>(main, "WorshipListItems");
                    Assert.Equal("I" + Path.Combine(dir, "Welcome.esi"), schedule.SelectedItems.Cast<ListViewItem>().Single().SubItems[1].Text);
                    Assert.True(CommonValues.LiveScreenRunning);
                    Assert.Equal("Welcome", CommonValues.OutputItem.Title);
                    // The live screen's Region1 text is the first verse's line.
                    Assert.Equal("Welcome one", Field<FrmLiveShow>(main, "LiveShow").Screen.SlideTexts.First(t => t.Role == "Region1").Text);
                }
                finally
                {
                    CleanUpScheduleAndLive(main, dir);
                    Directory.Delete(dir, true);
                }
            });
        }

        [Fact]
        public void FrontPageLiveShowsTheChosenInfoScreen()
        {
            // The random part keeps the name unique. The file is saved straight into the
            // InfoScreens folder, where the front page list finds it by exact name.
            string name = "a-Front " + Guid.NewGuid().ToString("N").Substring(0, 6);
            string file = Path.Combine(CommonValues.FullPathInfoScreenDir, name + ".esi");
            Assert.True(CommonMethods.SaveXMLInfoScreen(new ItemSettings { Title = name, CompleteContent = "[1]\nFront page" }, file, false, false, false));
            MainWindow.With(main =>
            {
                try
                {
                    Field<TabControl>(main, "tabControlOutput").SelectedTab = Field<TabPage>(main, "tabOutputFrontpage");
                    ListBox list = Field<ListBox>(main, "FrontpageInfoScreenList");
                    list.SelectedIndex = list.FindStringExact(name);
                    Field<Button>(main, "btnFrontpageInfoScreenGoLive").PerformClick();
                    Assert.True(CommonValues.LiveScreenRunning);
                    Assert.Equal("I" + file, CommonValues.OutputItem.IDString);
                    Assert.Equal("Front page", Field<FrmLiveShow>(main, "LiveShow").Screen.SlideTexts.First(t => t.Role == "Region1").Text);
                }
                finally
                {
                    // The file path matches the "I"-prefixed ID of any schedule row the button
                    // added.
                    CleanUpScheduleAndLive(main, file);
                }
            });
            File.Delete(file);
        }

        [Fact]
        public void InstallExamplesCopiesThemOrSaysItCannot()
        {
            string welcome = Path.Combine(CommonValues.FullPathInfoScreenDir, "a-example Welcome.esi");
            MainWindow.With(main =>
            {
                // Examples come from AppSystemExamplesDir. A folder holding examples copies them
                // and reports success; the NoExamples folder gives the error text.
                CommonValues.AppSystemExamplesDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "System", "Setupfiles", "Examples");
                // The welcome example is removed first, so its presence afterwards shows the
                // install wrote it.
                File.Delete(welcome);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Click(main, "Menu_InstallInfoscreenExamples");
                    Assert.EndsWith("Done. Infoscreen examples installed in the Infoscreens folder. The examples begin with 'a-example...'", boxes.Seen.Single());
                }
                Assert.True(File.Exists(welcome));
                // The list is refreshed after the install and shows the new example.
                Assert.Contains("a-example Welcome", Rows(List(main)));

                CommonValues.AppSystemExamplesDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "System", "Setupfiles", "NoExamples");
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Click(main, "Menu_InstallInfoscreenExamples");
                    Assert.EndsWith("Error. Could not install the Infoscreen Examples", boxes.Seen.Single());
                }
            });
        }

        [Fact]
        public void ASongsWavAndAMediaRowPlayLiveAndEndByThemselves()
        {
            string database = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Songs With Media");
            MainWindow.With(main =>
            {
                string dir = ListNewFolder(main);
                // Two silent WAV files are written. Song.wav is assigned to a song, and Bells.wav
                // stays in the folder as a media row.
                string songWav = WriteSilentWav(Path.Combine(dir, "Song.wav"), 0.5);
                WriteSilentWav(Path.Combine(dir, "Bells.wav"), 0.5);
                Call(main, "BuildInfoScreenFolderList", false);
                // Reads the player control inside the media player window to check what plays and
                // when it stops.
                AxWMPLib.AxWindowsMediaPlayer player = Field<AxWMPLib.AxWindowsMediaPlayer>(CommonValues.MediaPlayerWindow, "Wmp1");
                try
                {
                    ComboBox databases = Field<ComboBox>(main, "ItemsDatabaseList");
                    databases.SelectedIndex = databases.FindStringExact(database);
                    // Main_New opens the song editor on the chosen database, and Single fails if
                    // more than one editor is open.
                    Click(main, "Main_New");
                    FrmEditItem editor = Application.OpenForms.OfType<FrmEditItem>().Single();
                    Field<TextBox>(editor, "tbTitle").Text = "Song With Wav";
                    Field<ItemLyricsEditor>(editor, "lyricsEditor").Region1Text = "[1]\r\nFirst verse";
                    Call(editor, "Menu_SaveExit_Click", null, EventArgs.Empty);
                    // Previewing the new song may happen after save-and-exit returns, so the test
                    // waits for it.
                    Assert.True(WaitFor(() => CommonValues.PreviewItem.Title == "Song With Wav", 5000));

                    // the Settings tab's media button assigns the WAV to the song
                    InDialog<FrmMediaPlayerControl>(() => Call(main, "Ind_Items_MouseUp", Field<ToolStripButton>(main, "Ind_AssignMedia"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)), f =>
                    {
                        Field<RadioButton>(f, "SourceOption2").Checked = true;
                        Field<TextBox>(f, "textBoxLocation").Text = songWav;
                        Call(f, "BtnOK_Click", null, EventArgs.Empty);
                    });
                    // The double-click loads the song. Preview-to-live then sends it live and
                    // starts its WAV, which must stop on its own within the wait.
                    Call(main, "ItemsList_DoubleClick", Field<ListView>(main, "ItemsList"), EventArgs.Empty);
                    Click(main, "toolStripButtonPreviewToLive");
                    Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, player.playState);
                    Assert.Equal(songWav, player.URL);
                    Assert.True(WaitFor(() => player.playState == WMPLib.WMPPlayState.wmppsStopped, 5000));

                    // a media row of the list, added and shown
                    Choose(main, "Bells");
                    Click(main, "CMenuFiles_AddShow");
                    // The WAV row goes live as type M and plays until it ends by itself.
                    Assert.Equal("M", CommonValues.OutputItem.Type);
                    Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, player.playState);
                    Assert.EndsWith("Bells.wav", player.URL);
                    Assert.True(WaitFor(() => player.playState == WMPLib.WMPPlayState.wmppsStopped, 5000));
                }
                finally
                {
                    // Cleanup matches schedule rows by the song title or by the folder path.
                    CleanUpScheduleAndLive(main, "Song With Wav", dir);
                    CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(database, true);
                    Directory.Delete(dir, true);
                }
            });
        }

        [Fact]
        public void APresentationGoesLiveAsPowerPointsSlideShowAndSteps()
        {
            MainWindow.With(main =>
            {
                string dir = ListNewFolder(main);
                // a .pptx is a zip with one part per slide
                using (ZipArchive zip = ZipFile.Open(Path.Combine(dir, "Talk.pptx"), ZipArchiveMode.Create))
                {
                    zip.CreateEntry("ppt/presentation.xml");
                    // Three empty entries under ppt/slides are enough for the preview to count
                    // three slides.
                    for (int i = 1; i <= 3; i++) { zip.CreateEntry("ppt/slides/slide" + i + ".xml"); }
                }
                Call(main, "BuildInfoScreenFolderList", false);
                // The PowerPoint application object is created through interop, so the test can
                // look at its slide show windows.
                var powerPoint = new Microsoft.Office.Interop.PowerPoint.Application();
                try
                {
                    Choose(main, "Talk");
                    Assert.Equal("P", CommonValues.PreviewItem.Type);
                    Assert.Equal(3, CommonValues.PreviewItem.TotalSlides);

                    Click(main, "CMenuFiles_AddShow");
                    // Add and show starts exactly one slide show, at the first slide.
                    Assert.Equal(1, powerPoint.SlideShowWindows.Count);
                    Microsoft.Office.Interop.PowerPoint.SlideShowView show = powerPoint.SlideShowWindows[1].View;
                    Assert.Equal(1, show.CurrentShowPosition);
                    // stepping the live item moves the show
                    Click(main, "toolStripButtonOutputSlideDown");
                    // Stepping the output down moves the show and the output item's current slide
                    // together.
                    Assert.Equal(2, show.CurrentShowPosition);
                    Assert.Equal(2, CommonValues.OutputItem.CurSlide);
                    // the show moved in PowerPoint: the output follows
                    show.Next();
                    // A move made in PowerPoint is picked up by the app, and the output follows
                    // within the wait.
                    Assert.True(WaitFor(() => CommonValues.OutputItem.CurSlide == 3, 3000));
                }
                finally
                {
                    CleanUpScheduleAndLive(main, dir);
                    Directory.Delete(dir, true);
                }
                // Closing the live window ends the slide show.
                Assert.Equal(0, powerPoint.SlideShowWindows.Count);
            });
        }
    }
}
