/*
 * Drives the main window's four source tabs with files the tests write into the program's own
 * folders or a temp folder: solid-colour PNGs, a minimal .docx zip, silent WAVs, saved info
 * screens and plain text. Import buttons are answered through their real open dialog by
 * ImportThroughDialog, which polls with a forms timer while the button's click is held inside the
 * dialog. Open Folder is checked through a small xdg-open script placed first on PATH that logs
 * each folder it is given. The tests put back what they change, such as UseMediaTab, the schedule
 * background, PATH and added schedule rows, and delete their files in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// The Images, Media and Documents tabs of the main window, the Import / Open Folder /
    /// Refresh buttons of the four source tabs and the output's player buttons, clicked in the
    /// window as Program.Main makes it.
    /// </summary>
    [Collection("App")]
    public class SourceTabsTests
    {
        public SourceTabsTests(AppFixture app)
        {
        }


        static string NewFolder(string parent)
        {
            // A uniquely named folder inside parent, so tests sharing the program's folders do not
            // see each other's files.
            string dir = Path.Combine(parent, "Tab-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string Picture(string dir, string name, Color colour)
        {
            string file = Path.Combine(dir, name);
            // A 32 by 18 image cleared to one colour and saved as PNG; the colour only tells the
            // pictures apart.
            using (var b = new Bitmap(32, 18))
            {
                using (var g = Graphics.FromImage(b)) { g.Clear(colour); }
                b.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            return file;
        }

        static string Docx(string dir, string name, string text)
        {
            string file = Path.Combine(dir, name);
            // A .docx is a zip; this one holds only word/document.xml with one paragraph of text.
            using (var z = ZipFile.Open(file, ZipArchiveMode.Create))
            using (var s = new StreamWriter(z.CreateEntry("word/document.xml").Open()))
            {
                // The text is placed into the XML as given, so it must contain no markup
                // characters.
                s.Write("<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body><w:p><w:r><w:t>" + text + "</w:t></w:r></w:p></w:body></w:document>");
            }
            return file;
        }

        static void Choose(ListView list, string text)
        {
            // The old selection is cleared first so only the named row ends up selected; First
            // fails if no row has that text.
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().First(r => r.Text == text).Selected = true;
            // DoEvents gives the window's queued messages a chance to run before the test reads
            // the preview.
            Application.DoEvents();
        }

        static IEnumerable<string> Rows(FrmMain main, string list)
        {
            // ToList copies the row texts as they are at the time of the call.
            return Field<ListView>(main, list).Items.Cast<ListViewItem>().Select(r => r.Text).ToList();
        }

        /// <summary>
        /// Clicks an Import button and answers its open dialog with InFile, typed into its file
        /// name box, as a user does.
        /// </summary>
        static void ImportThroughDialog(FrmMain main, string button, string file)
        {
            bool answered = false;
            // A forms timer ticks on the UI thread, so it keeps firing while the button's click
            // waits inside the open dialog.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Until a visible form whose type is named DialogForm appears, the tick does
                    // nothing.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                    if (dialog == null) { return; }
                    // Stopped first so the dialog is answered only once.
                    timer.Stop();
                    var controls = new List<Control>();
                    Action<Control> walk = null;
                    // Collects every nested control of the dialog, depth first.
                    walk = c => { foreach (Control k in c.Controls) { controls.Add(k); walk(k); } };
                    walk(dialog);
                    // The file name box is the plain ComboBox that allows typing; derived combo
                    // types and drop-down lists are skipped.
                    controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    answered = true;
                };
                // Started before the click, because Click does not return until the dialog closes.
                timer.Start();
                Click(main, button);
            }
            // If no dialog appeared while the click ran, answered is still false.
            Assert.True(answered, button + " showed no open dialog");
        }

        [Fact]
        public void ChosenPictureFolderShowsItsPicturesAndRefreshListsNewOnes()
        {
            string folder = NewFolder(CommonValues.FullPathImagesDir);
            Picture(folder, "Red.png", Color.Red);
            Picture(folder, "Green.png", Color.Green);
            try
            {
                MainWindow.With(main =>
                {
                    ComboBox folders = Field<ComboBox>(main, "ImagesFolder");
                    FlowLayoutPanel thumbs = Field<FlowLayoutPanel>(main, "flowLayoutImages");
                    // Refreshing first puts the newly made folder into the folder list so
                    // FindStringExact can find it.
                    Click(main, "Image_Refresh");
                    folders.SelectedIndex = folders.FindStringExact(Path.GetFileName(folder));
                    // Thumbnails come in file name order, Green before Red.
                    Assert.Equal(new[] { "Green.png", "Red.png" }, thumbs.Controls.Cast<ImageCanvas>().Select(c => Path.GetFileName(c.ImageFileName)));

                    Picture(folder, "Blue.png", Color.Blue);
                    // After Blue.png is added, the context menu's Refresh lists three pictures and
                    // keeps the same folder selected.
                    Field<ToolStripItem>(main, "CMenuImages_Refresh").PerformClick();
                    Assert.Equal(3, thumbs.Controls.Count);
                    Assert.Equal(Path.GetFileName(folder), folders.Text);
                });
            }
            finally { Directory.Delete(folder, true); }
        }

        [Fact]
        public void ImagesMenuSetsTheRightClickedPictureAsScheduleOrItemBackground()
        {
            string folder = NewFolder(CommonValues.FullPathImagesDir);
            string red = Picture(folder, "Red.png", Color.Red);
            string green = Picture(folder, "Green.png", Color.Green);
            // A text document in the Documents folder gives the preview a non-picture item before
            // any background is applied.
            string text = Path.Combine(CommonValues.FullPathDocumentsDir, "Notices-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            File.WriteAllText(text, "Tea after the service");
            // Kept so the schedule background can be put back at the end.
            string oldBackground = CommonMethods.CurrentScheduleSettings.BackgroundPicture;
            try
            {
                MainWindow.With(main =>
                {
                    Field<TabControl>(main, "tabControlSource").SelectedTab = Field<TabPage>(main, "tabSourceDocuments");
                    Click(main, "Documents_Refresh");
                    Choose(Field<ListView>(main, "DocumentsList"), Path.GetFileNameWithoutExtension(text));
                    // The preview now holds the document, type T.
                    Assert.Equal("T", CommonValues.PreviewItem.Type);
                    Click(main, "Image_Refresh");
                    ComboBox folders = Field<ComboBox>(main, "ImagesFolder");
                    folders.SelectedIndex = folders.FindStringExact(Path.GetFileName(folder));
                    // Thumbnails in name order: index 0 is Green, index 1 is Red.
                    ImageCanvas[] thumbs = Field<FlowLayoutPanel>(main, "flowLayoutImages").Controls.Cast<ImageCanvas>().ToArray();
                    try
                    {
                        // a right click only opens the menu (closed here with nothing chosen); a left click applies the picture
                        Call(thumbs[1], "OnClick", new MouseEventArgs(MouseButtons.Right, 1, 4, 4, 0));
                        Assert.Equal(oldBackground, CommonMethods.CurrentScheduleSettings.BackgroundPicture);
                        Call(thumbs[0], "OnClick", new MouseEventArgs(MouseButtons.Left, 1, 4, 4, 0));
                        Assert.Equal(green, CommonMethods.CurrentScheduleSettings.BackgroundPicture);

                        // a right click on Red picks it for the menu
                        Call(main, "BackgroundThumb_MouseDown", thumbs[1], new MouseEventArgs(MouseButtons.Right, 1, 4, 4, 0));
                        // Used as the schedule default, Red becomes the schedule background and
                        // the preview item uses the database default format.
                        Field<ToolStripItem>(main, "CMenuImages_AddScheduleDefault").PerformClick();
                        Assert.Equal(red, CommonMethods.CurrentScheduleSettings.BackgroundPicture);
                        Assert.True(CommonValues.PreviewItem.UseDatabaseDefaultFormat);

                        Call(main, "BackgroundThumb_MouseDown", thumbs[0], new MouseEventArgs(MouseButtons.Right, 1, 4, 4, 0));
                        // Added to the item instead, Green goes into the preview item's own
                        // format, which then stops using the database default, while the schedule
                        // keeps Red.
                        Field<ToolStripItem>(main, "CMenuImages_AddItem").PerformClick();
                        Assert.Equal(green, CommonValues.PreviewItem.Format.BackgroundPicture);
                        Assert.False(CommonValues.PreviewItem.UseDatabaseDefaultFormat);
                        Assert.Equal(red, CommonMethods.CurrentScheduleSettings.BackgroundPicture);
                    }
                    finally
                    {
                        CommonMethods.CurrentScheduleSettings.BackgroundPicture = oldBackground;
                        // The schedule is saved with the old background, so the stored schedule
                        // ends unchanged too.
                        Call(main, "SaveSchedule");
                    }
                });
            }
            finally
            {
                Directory.Delete(folder, true);
                File.Delete(text);
            }
        }

        [Fact]
        public void ImportCopiesTheChosenFileIntoEachTabsFolderAndRefusesATakenName()
        {
            // The files to import are made in a temp folder and imported from there.
            string source = NewFolder(Path.GetTempPath());
            string picture = Picture(source, "Import.png", Color.Yellow);
            var written = new List<string>();
            bool mediaTab = CommonValues.UseMediaTab;
            // The Media tab is switched on for the test and set back in finally.
            CommonValues.UseMediaTab = true;
            try
            {
                MainWindow.With(main =>
                {
                    using (var boxes = new MessageBoxes())
                    {
                        // Column 1 of PictureGroups, at the selected folder's index, holds the
                        // folder the picture is copied into.
                        string imagesFolder = CommonValues.PictureGroups[Field<ComboBox>(main, "ImagesFolder").SelectedIndex, 1];
                        ImportThroughDialog(main, "Image_Import", picture);
                        // Every copy is recorded so the finally block can delete it.
                        written.Add(Path.Combine(imagesFolder, "Import.png"));
                        // The copied picture shows as a thumbnail with its new path.
                        Assert.Contains(Field<FlowLayoutPanel>(main, "flowLayoutImages").Controls.Cast<ImageCanvas>(), c => c.ImageFileName == written[0]);

                        // InfoScreens, Media and Documents: the same import, into the folder each lists
                        var tabs = new[]
                        {
                            Tuple.Create("InfoScreen_Import", "InfoScreensList", CommonValues.FullPathInfoScreenDir, ".esi"),
                            Tuple.Create("Media_Import", "MediaList", CommonValues.MediaDir, ".wav"),
                            Tuple.Create("Documents_Import", "DocumentsList", CommonValues.FullPathDocumentsDir, ".txt"),
                        };
                        // Each tuple is button, list, destination folder and extension; the file
                        // is made in the form that tab lists.
                        foreach (var tab in tabs)
                        {
                            string name = "Import-" + Guid.NewGuid().ToString("N").Substring(0, 6);
                            // WAV files come from WriteSilentWav, which also returns the path; the
                            // other types only get a path here and are written next.
                            string file = tab.Item4 == ".wav" ? WriteSilentWav(Path.Combine(source, name + ".wav"), 1) : Path.Combine(source, name + tab.Item4);
                            // Info screens are written with default ItemSettings, and the save
                            // must succeed.
                            if (tab.Item4 == ".esi") { Assert.True(CommonMethods.SaveXMLInfoScreen(new ItemSettings(), file, false, false, false)); }
                            if (tab.Item4 == ".txt") { File.WriteAllText(file, "Notices"); }
                            ImportThroughDialog(main, tab.Item1, file);
                            written.Add(Path.Combine(tab.Item3, name + tab.Item4));
                            Assert.True(File.Exists(written.Last()), tab.Item1);
                            // The list row shows the name without its extension.
                            Assert.Contains(name, Rows(main, tab.Item2));
                        }
                        // None of the four imports showed a message.
                        Assert.Empty(boxes.Seen);

                        // a name already in the folder is not overwritten and the user is told
                        ImportThroughDialog(main, "Image_Import", picture);
                        // The refusal message may come after the click returns, so up to three
                        // seconds are allowed for it.
                        Assert.True(WaitFor(() => boxes.Seen.Count == 1, 3000));
                        Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.Main_CannotImportImage), boxes.Seen[0]);
                    }
                });
            }
            finally
            {
                CommonValues.UseMediaTab = mediaTab;
                foreach (string file in written) { File.Delete(file); }
                Directory.Delete(source, true);
            }
        }

        [Fact]
        public void OpenFolderOpensTheFolderEachTabShows()
        {
            string bin = NewFolder(Path.GetTempPath());
            string log = Path.Combine(bin, "opened.txt");
            // A shell script named xdg-open appends its first argument to the log.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            // Made executable so the shell can run it.
            System.Diagnostics.Process.Start("chmod", "+x '" + Path.Combine(bin, "xdg-open") + "'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Placed first on PATH, so an xdg-open started by the program finds the script before
            // any other.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                MainWindow.With(main =>
                {
                    foreach (string button in new[] { "Image_OpenFolder", "InfoScreen_OpenFolder", "Media_OpenFolder", "Documents_OpenFolder" })
                    {
                        Click(main, button);
                    }
                    // Four lines are expected, one per button, waited for up to five seconds.
                    Assert.True(WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == 4, 5000));
                    // The images entry is the folder selected in the Images tab; trailing slashes
                    // are trimmed on both sides since either form may be logged.
                    string images = CommonValues.PictureGroups[Field<ComboBox>(main, "ImagesFolder").SelectedIndex, 1];
                    // each opener runs on its own, so they may finish in any order
                    Assert.Equal(new[] { images, CommonValues.FullPathInfoScreenDir, CommonValues.MediaDir, CommonValues.FullPathDocumentsDir }.Select(d => d.TrimEnd('/')).OrderBy(d => d),
                        File.ReadAllLines(log).Select(d => d.TrimEnd('/')).OrderBy(d => d));
                });
            }
            finally
            {
                // PATH is put back even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        [Fact]
        public void RefreshListsFilesPutInTheFoldersAndCountsThem()
        {
            string name = "Refresh-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The WAV is written while the array is built, before the window opens; the other two
            // files are written once it is open.
            var files = new[]
            {
                Path.Combine(CommonValues.FullPathInfoScreenDir, name + ".esi"),
                WriteSilentWav(Path.Combine(CommonValues.MediaDir, name + ".wav"), 1),
                Path.Combine(CommonValues.FullPathDocumentsDir, name + ".txt"),
            };
            bool mediaTab = CommonValues.UseMediaTab;
            CommonValues.UseMediaTab = true;
            try
            {
                MainWindow.With(main =>
                {
                    // These two are written with the window already open, so the Refresh clicks
                    // are what list them.
                    Assert.True(CommonMethods.SaveXMLInfoScreen(new ItemSettings(), files[0], false, false, false));
                    File.WriteAllText(files[2], "Notices");
                    // StatusBarPanel2 shows each refresh's count.
                    ToolStripItem status = Field<ToolStripItem>(main, "StatusBarPanel2");

                    Click(main, "InfoScreen_Refresh");
                    Assert.Contains(name, Rows(main, "InfoScreensList"));
                    // The expected info screen count is every file in the folder, not only the new
                    // one.
                    int infoScreens = Directory.GetFiles(CommonValues.FullPathInfoScreenDir).Length;
                    Assert.Equal(CommonMethods.GetuiUserDefault(ControlId.Main_InfoScreenListed, infoScreens.ToString()), status.Text);

                    Click(main, "Media_Refresh");
                    Assert.Contains(name, Rows(main, "MediaList"));
                    // For media the expected count is the number of rows the list shows.
                    Assert.Equal(CommonMethods.GetuiUserDefault(ControlId.Main_MediaListed, Field<ListView>(main, "MediaList").Items.Count.ToString()), status.Text);

                    Click(main, "Documents_Refresh");
                    // For Documents only the row is checked; no count is compared.
                    Assert.Contains(name, Rows(main, "DocumentsList"));
                });
            }
            finally
            {
                CommonValues.UseMediaTab = mediaTab;
                foreach (string file in files) { File.Delete(file); }
            }
        }

        [Fact]
        public void MediaFileChosenIsPreviewedAndAddedToTheSchedule()
        {
            string name = "Hymn-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string wav = WriteSilentWav(Path.Combine(CommonValues.MediaDir, name + ".wav"), 2);
            bool mediaTab = CommonValues.UseMediaTab;
            CommonValues.UseMediaTab = true;
            try
            {
                MainWindow.With(main =>
                {
                    ListView schedule = Field<ListView>(main, "WorshipListItems");
                    // The Media tab is selected before its list is refreshed and a row chosen.
                    Field<TabControl>(main, "tabControlSource").SelectedTab = Field<TabPage>(main, "tabSourceMedia");
                    Click(main, "Media_Refresh");
                    Choose(Field<ListView>(main, "MediaList"), name);
                    // Choosing the row previews it as a media item, type M, pointing at the file.
                    Assert.Equal("M", CommonValues.PreviewItem.Type);
                    Assert.Equal(CommonEnums.ItemSource.Media, CommonValues.PreviewItem.Source);
                    Assert.Equal(wav, CommonValues.PreviewItem.Format.MediaLocation);
                    try
                    {
                        // WL_Btn_MouseUp is called for the Add button with a left click, adding
                        // the preview to the schedule.
                        Call(main, "WL_Btn_MouseUp", Field<ToolStripItem>(main, "WL_Add"), new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                        // Sub-item 1 of a schedule row holds the type letter followed by the path.
                        Assert.Contains(schedule.Items.Cast<ListViewItem>(), r => r.SubItems[1].Text == "M" + wav);
                    }
                    finally
                    {
                        // ToList takes the matches first so rows can be removed without changing
                        // the collection being read; the schedule is then saved without them.
                        foreach (ListViewItem row in schedule.Items.Cast<ListViewItem>().Where(r => r.SubItems[1].Text == "M" + wav).ToList()) { row.Remove(); }
                        Call(main, "SaveSchedule");
                    }
                });
            }
            finally
            {
                CommonValues.UseMediaTab = mediaTab;
                File.Delete(wav);
            }
        }

        [Fact]
        public void DocumentChosenIsPreviewedAndFolderRowsOpen()
        {
            string folder = NewFolder(CommonValues.FullPathDocumentsDir);
            // A subfolder of the documents folder holding one Word file.
            Docx(folder, "Week One.docx", "Blessed are the meek");
            try
            {
                MainWindow.With(main =>
                {
                    ListView documents = Field<ListView>(main, "DocumentsList");
                    Field<TabControl>(main, "tabControlSource").SelectedTab = Field<TabPage>(main, "tabSourceDocuments");
                    Click(main, "Documents_Refresh");
                    string before = CommonValues.PreviewItem.IDString;
                    Choose(documents, Path.GetFileName(folder));
                    Assert.Equal(before, CommonValues.PreviewItem.IDString);        // a folder row is not previewed
                    // Double-clicking the folder row lists its contents: a .. row and the document
                    // without its extension.
                    Call(main, "DocumentsList_DoubleClick", documents, EventArgs.Empty);
                    Assert.Equal(new[] { "..", "Week One" }, Rows(main, "DocumentsList"));

                    Choose(documents, "Week One");
                    // The document previews as type W from Documents, with its paragraph in the
                    // content.
                    Assert.Equal("W", CommonValues.PreviewItem.Type);
                    Assert.Equal(CommonEnums.ItemSource.Documents, CommonValues.PreviewItem.Source);
                    Assert.Contains("Blessed are the meek", CommonValues.PreviewItem.CompleteContent);

                    Choose(documents, "..");
                    // Double-clicking .. goes back to the parent list, which shows the folder
                    // again.
                    Call(main, "DocumentsList_DoubleClick", documents, EventArgs.Empty);
                    Assert.Contains(Path.GetFileName(folder), Rows(main, "DocumentsList"));
                });
            }
            finally { Directory.Delete(folder, true); }
        }

        [Fact]
        public void PlayerButtonsDriveTheLiveMedia()
        {
            string name = "Anthem-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string wav = WriteSilentWav(Path.Combine(CommonValues.MediaDir, name + ".wav"), 60);
            bool mediaTab = CommonValues.UseMediaTab;
            CommonValues.UseMediaTab = true;
            // The media player window is taken from CommonValues before the main window opens and
            // is used for every reading.
            FrmLiveMediaPlayer player = CommonValues.MediaPlayerWindow;
            Func<string[]> timings = () => player.Remote_GetPlayingDetails().Split('>');     // position>duration>volume>mute
            try
            {
                MainWindow.With(main =>
                {
                    // The live show window is fetched so it can be hidden and disposed when the
                    // test ends.
                    FrmLiveShow live = Field<FrmLiveShow>(main, "LiveShow");
                    Action<string> press = button => Field<Button>(main, button).PerformClick();
                    try
                    {
                        Field<TabControl>(main, "tabControlSource").SelectedTab = Field<TabPage>(main, "tabSourceMedia");
                        Click(main, "Media_Refresh");
                        Choose(Field<ListView>(main, "MediaList"), name);
                        Click(main, "toolStripButtonPreviewToLive");
                        // Sending the preview to live starts the live screen and the player.
                        Assert.True(CommonValues.LiveScreenRunning && player.Remote_ItemPlayingStatus());

                        press("Player_PlayPauseBtn");
                        Assert.False(player.Remote_ItemPlayingStatus());
                        press("Player_PlayPauseBtn");
                        Assert.True(player.Remote_ItemPlayingStatus());

                        // Two fast-forward presses from near the start must land between 20 and
                        // 30, and one reverse press then between 10 and 20; a step of roughly ten
                        // fits both.
                        press("Player_FastForwardBtn");
                        press("Player_FastForwardBtn");
                        Assert.InRange(double.Parse(timings()[0]), 20, 30);
                        press("Player_FastReverseBtn");
                        Assert.InRange(double.Parse(timings()[0]), 10, 20);

                        // Mute is field 3 of the readings: 1 when muted, 0 when not.
                        press("Player_btnMute");
                        Assert.Equal("1", timings()[3]);
                        press("Player_btnMute");
                        Assert.Equal("0", timings()[3]);
                        // Gradual mute and unmute take time, so each is polled for up to six
                        // seconds.
                        press("Player_btnGradualMute");
                        Assert.True(WaitFor(() => timings()[3] == "1", 6000));
                        press("Player_btnGradualUnmute");
                        Assert.True(WaitFor(() => timings()[3] == "0", 6000));

                        // Stop halts playback and puts the position back to 0; Restart plays again
                        // from near the start.
                        press("Player_StopBtn");
                        Assert.False(player.Remote_ItemPlayingStatus());
                        Assert.Equal("0", timings()[0]);
                        press("Player_Restart");
                        Assert.True(player.Remote_ItemPlayingStatus());
                        Assert.InRange(double.Parse(timings()[0]), 0, 5);
                    }
                    finally
                    {
                        // The live window is hidden and disposed even when an assertion fails.
                        live.Hide();
                        live.Dispose();
                    }
                });
            }
            finally
            {
                CommonValues.UseMediaTab = mediaTab;
                // The player's screen is cleared and the WAV deleted after the main window has
                // closed.
                player.Remote_ClearScreen();
                File.Delete(wav);
            }
        }
    }
}
