/*
 * Exercises the songs list through the main window against throwaway databases. Each test makes
 * databases with unique names from Id(), fills them through ItemsDatabase, and shows one by
 * rebuilding the database combo box and calling its change handler. It then drives menu items,
 * buttons and dialogs and reads back the list's row texts. Messages shown during dialog steps are
 * caught by MessageBoxes and returned for assertions. A static OnlineListsServer, started on first
 * construction, serves a folder with one database, and every constructor stores its address as the
 * online base URL so the Import window's online list points at it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Veldatra.Stubs;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// The songs list's jobs in the main window: copy and move to another database, select all,
    /// item numbering, the Refresh and Chinese buttons, an edited title, Recent Edits; and the
    /// Import window opened from it for a zipped text export and a download whose address is
    /// escaped; the Export to Android QR code drawn on screen.
    /// </summary>
    [Collection("App")]
    public class SongsListTests
    {
        /// <summary>
        /// Static, so the server outlives the per-test instances xUnit creates and is started only
        /// once per run.
        /// </summary>
        static OnlineListsServer server;

        public SongsListTests(AppFixture app)
        {
            if (server == null)
            {
                string root = TempDir();
                // The server root gets three list folders; only databases holds a file, the one
                // the download test looks for.
                foreach (string list in new[] { "databases", "otherdatabases", "databaseswebsites" }) { Directory.CreateDirectory(Path.Combine(root, list)); }
                // One song in Choir Songs.db; the space in that name is what the download test
                // checks for escaping.
                new ItemsDatabase(Path.Combine(root, "databases", "Choir Songs.db"), true).AddNewItemsList(new List<OneItemsItemStructure> { Song("Choir Song") }, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
                server = new OnlineListsServer(root);
            }
            // Saved on every construction, so each test starts with the online address pointing at
            // this server, whatever an earlier test stored.
            CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonMethods.OnlineBaseUrlSetting, server.BaseUrl);
        }


        static ListView Songs(FrmMain main) { return Field<ListView>(main, "ItemsList"); }

        /// <summary>
        /// Row texts in display order; with selectedOnly only selected rows are kept, so tests can
        /// check both contents and selection.
        /// </summary>
        static string[] Rows(FrmMain main, bool selectedOnly = false)
        {
            return Songs(main).Items.Cast<ListViewItem>().Where(r => !selectedOnly || r.Selected).Select(r => r.Text).ToArray();
        }

        /// <summary>A new database with two songs, shown in the songs list.</summary>
        static string TwoSongs(FrmMain main, string name)
        {
            // Id() keeps names from clashing between tests; the name CreateNewItemsDatabase
            // returns is the one used from here on.
            string database = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase(name + Id());
            // The songs go into the database's file, found from its name, before the list is
            // shown.
            new ItemsDatabase(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(database), true).AddNewItemsList(new List<OneItemsItemStructure> { Song("Amazing Grace"), Song("Be Still") }, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
            Show(main, database);
            return database;
        }

        static void Show(FrmMain main, string database)
        {
            // The combo box is rebuilt so a database created after the window opened is in it;
            // FindStringExact then finds it, and ItemsDatabase_Change is called directly to load
            // its songs.
            Call(main, "BuildLyricsDatabaseList", database);
            ComboBox list = Field<ComboBox>(main, "ItemsDatabaseList");
            list.SelectedIndex = list.FindStringExact(database);
            Call(main, "ItemsDatabase_Change");
        }

        static void SelectAll(FrmMain main)
        {
            foreach (ListViewItem row in Songs(main).Items) { row.Selected = true; }
        }

        /// <summary>Copy (or Move) through FrmCopy to the database named; returns the messages shown.</summary>
        static List<string> CopyTo(FrmMain main, string button, string target)
        {
            using (var boxes = new MessageBoxes())
            {
                // The dialog is opened by clicking the named main-window item; the choice is made
                // in its database list and BtnOK_Click is called directly.
                InDialog<FrmCopy>(() => Click(main, button), f =>
                {
                    ListBox databases = Field<ListBox>(f, "DatabasesList");
                    // A null target gives index -1, so no database is chosen.
                    databases.SelectedIndex = target == null ? -1 : databases.FindStringExact(target);
                    Call(f, "BtnOK_Click", null, EventArgs.Empty);
                });
                // Read before the using block ends, so the messages caught during the dialog are
                // the ones returned.
                return boxes.Seen;
            }
        }

        [Fact]
        public void SelectAllSelectsEverySong()
        {
            MainWindow.With(main =>
            {
                TwoSongs(main, "Select");
                Click(main, "Menu_SelectAll");
                Assert.Equal(new[] { "Amazing Grace", "Be Still" }, Rows(main, true));
            });
        }

        [Fact]
        public void CopiedSongsAreHighlightedInTheChosenDatabase()
        {
            MainWindow.With(main =>
            {
                string target = TwoSongs(main, "CopyTo");
                string source = TwoSongs(main, "CopyFrom");
                // Row 1 is Be Still; only that song is copied.
                Songs(main).Items[1].Selected = true;
                CopyTo(main, "Main_Copy", target);
                // After the copy the window shows the target database, with the copied song
                // selected.
                Assert.Equal(target, Field<ComboBox>(main, "ItemsDatabaseList").Text);
                // The target already holds a Be Still, so the copy is listed as Be Still-1.
                Assert.Equal(new[] { "Be Still-1" }, Rows(main, true));
                Show(main, source);
                // The source keeps both songs, since this was a copy.
                Assert.Equal(new[] { "Amazing Grace", "Be Still" }, Rows(main));
            });
        }

        [Fact]
        public void MovedSongsLeaveTheirDatabase()
        {
            MainWindow.With(main =>
            {
                // The target is empty, so the moved songs keep their titles.
                string target = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("MoveTo" + Id());
                string source = TwoSongs(main, "MoveFrom");
                SelectAll(main);
                CopyTo(main, "Menu_MoveSong", target);
                // Both moved songs are shown selected in the target.
                Assert.Equal(new[] { "Amazing Grace", "Be Still" }, Rows(main, true));
                Show(main, source);
                Assert.Empty(Rows(main));
            });
        }

        [Fact]
        public void MoveWithNoDatabaseChosenGivesFrmCopysMessage()
        {
            MainWindow.With(main =>
            {
                string source = TwoSongs(main, "NoTarget");
                SelectAll(main);
                // Main_Move with no target chosen: exactly one message is expected, holding the
                // Move_SelectFolder text, and both songs stay in the source.
                List<string> messages = CopyTo(main, "Main_Move", null);
                Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.Move_SelectFolder), Assert.Single(messages));
                Show(main, source);
                Assert.Equal(2, Rows(main).Length);
            });
        }

        [Fact]
        public void ItemNumberingIsKeptForTheNextStart()
        {
            MainWindow.With(main =>
            {
                // Numbering starts off, so one click turns it on.
                Assert.False(Field<ToolStripMenuItem>(main, "Menu_UseSongNumbering").Checked);
                Click(main, "Menu_UseSongNumbering");
                Assert.True(CommonValues.UseSongNumbers);
                // as File > Exit keeps the settings
                Call(main, "SaveFormStateToRegistry");
            });
            try
            {
                // the next start reads the profile from its file
                CommonValues.xmlDoc_ProfileSettings = null;
                MainWindow.With(main => Assert.True(Field<ToolStripMenuItem>(main, "Menu_UseSongNumbering").Checked));
            }
            finally
            {
                // Set back to off and written to the file so later tests start without numbering.
                CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonValues.regUseSongNumbers, false);
                CommonMethods.SaveUserSettingsToFile();
            }
        }

        [Fact]
        public void RefreshButtonListsSongsAddedMeanwhile()
        {
            MainWindow.With(main =>
            {
                string database = TwoSongs(main, "Refresh");
                // The third song goes straight into the database file, not through the list, so
                // only Refresh can bring it in.
                new ItemsDatabase(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(database), false).AddNewItemsList(new List<OneItemsItemStructure> { Song("Come Thou Fount") }, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
                Click(main, "Main_Refresh");
                // All three rows are expected in this order, the new song last.
                Assert.Equal(new[] { "Amazing Grace", "Be Still", "Come Thou Fount" }, Rows(main));
            });
        }

        [Fact]
        public void ChineseButtonSwitchesTheOutputItem()
        {
            MainWindow.With(main =>
            {
                string database = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Chinese" + Id());
                // The song is stored in traditional characters; the Chinese button is expected to
                // put the simplified form of the same words into the output item.
                new ItemsDatabase(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(database), true).AddNewItemsList(new List<OneItemsItemStructure> { Song("Love", "[1]\n愛與和平") }, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
                Show(main, database);
                Songs(main).Items[0].Selected = true;
                // Sending the selected song to output first gives Main_Chinese an output item to
                // change.
                Click(main, "toolStripButtonPreviewToOutput");
                Assert.Contains("愛", CommonValues.OutputItem.CompleteContent);
                Click(main, "Main_Chinese");
                Assert.Contains("爱与和平", CommonValues.OutputItem.CompleteContent);
            });
        }

        [Fact]
        public void AnEditedTitleShowsInTheListAtOnce()
        {
            MainWindow.With(main =>
            {
                TwoSongs(main, "Edited");
                Songs(main).Items[0].Selected = true;
                Click(main, "Main_Edit");
                // The editor opens as a separate form, found among the open forms; Single fails if
                // none or more than one is open.
                FrmEditItem editor = Application.OpenForms.OfType<FrmEditItem>().Single();
                Field<TextBox>(editor, "tbTitle").Text = "Amazing Grace (choir)";
                Call(editor, "Menu_SaveExit_Click", null, EventArgs.Empty);
                // The list changes only after the save, so it is polled for up to five seconds; on
                // failure the message lists the rows seen.
                Assert.True(WaitFor(() => Rows(main).Contains("Amazing Grace (choir)"), 5000), string.Join(", ", Rows(main)));
                // The renamed song is also the one selected row.
                Assert.Equal(new[] { "Amazing Grace (choir)" }, Rows(main, true));
            });
        }

        [Fact]
        public void RecentEditsIsEnabledWithItsFirstEntry()
        {
            // An entry count of zero before the window opens leaves Recent Edits empty, which the
            // first assertion expects to be disabled.
            CommonMethods.SaveUserSettings(CommonValues.regMainEditList, "Total", 0);
            MainWindow.With(main =>
            {
                ToolStripMenuItem recent = Field<ToolStripMenuItem>(main, "Menu_EditHistoryList");
                Assert.False(recent.Enabled);
                Show(main, CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Recent" + Id()));
                Click(main, "Main_New");
                FrmEditItem editor = Application.OpenForms.OfType<FrmEditItem>().Single();
                Field<TextBox>(editor, "tbTitle").Text = "Just As I Am";
                // Region1Text fills the lyrics editor's first region with one verse.
                Field<ItemLyricsEditor>(editor, "lyricsEditor").Region1Text = "[1]\r\nJust as I am";
                Call(editor, "Menu_SaveExit_Click", null, EventArgs.Empty);
                Assert.True(WaitFor(() => Rows(main).Length == 1, 5000));
                Assert.True(recent.Enabled);
                // The only entry is numbered 1, followed by two spaces and the title.
                Assert.Equal("1  Just As I Am", recent.DropDownItems.Cast<ToolStripItem>().Single().Text);
            });
        }

        [Fact]
        public void AZippedTextExportIsImported()
        {
            string id = Id();
            // The zip lives in a fresh temp folder, under a name carrying the test's id.
            string zip = Path.Combine(TempDir(), "Zipped" + id + ".zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(archive.CreateEntry("Songs.est").Open()))
            {
                // One .est entry with a header and two songs; each song heading holds its title
                // and the text Hymns plus the id, and the songs are later read back from a
                // database of that name.
                w.Write("[EST3.1][>Amazing Grace>fHymns" + id + "]\r\n[1]\r\nAmazing grace\r\n[>Be Still>fHymns" + id + "]\r\n[1]\r\nBe still my soul\r\n");
            }
            MainWindow.With(main => InImport(main, f =>
            {
                Field<TextBox>(f, "textBoxDatabaseImportFrom").Text = zip;
                // The Return key handler is called as if Enter were pressed in the path box.
                Call(f, "textBoxDatabaseImportFrom_KeyDown", null, new KeyEventArgs(Keys.Return));
                // Destination row 1 is selected and every other row cleared before the import
                // starts.
                SelectRow(Field<ListView>(f, "listViewDatabaseDestinationDatabase"), 1);
                Call(f, "buttonStartImport_Click", null, EventArgs.Empty);
            }));
            var songs = new List<OneItemsItemStructure>();
            // The songs are read back from the database file named Hymns plus the id.
            new ItemsDatabase(CommonMethods.ItemsAdminDatabase.GetFileNameFromName("Hymns" + id), false).ListAllItems(ref songs, 1, false);
            Assert.Equal(new[] { "Amazing Grace", "Be Still" }, songs.Select(s => s.title1));
        }

        [Fact]
        public void ADownloadedDatabaseKeepsItsUnescapedName()
        {
            List<string> messages = null;
            MainWindow.With(main => messages = InImport(main, f =>
            {
                LinkLabel link = Field<TableLayoutPanel>(f, "tableLayoutOnline").Controls.OfType<LinkLabel>().Single(l => l.Text == "Choir Songs");
                // The link's address holds the space escaped as %20, while its text shows the
                // plain name.
                Assert.EndsWith("/Choir%20Songs.db", (string)link.Tag);
                Call(f, "LinkLabelDetails_MouseClick", link, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // The download is waited for up to twenty seconds, until a message box appears or
                // ImportIntoFolderDone is set.
                Assert.True(WaitFor(() => Application.OpenForms.Cast<Form>().Any(b => b.GetType().Name == "MessageBoxForm") || CommonValues.ImportIntoFolderDone, 20000));
                // A condition that never holds makes WaitFor simply let half a second pass.
                WaitFor(() => false, 500);
            }));
            // One message ends with two line breaks and the unescaped name.
            Assert.Contains(messages, m => m.EndsWith("\n\nChoir Songs"));
            // A file is found for the unescaped name, so the database was added under it.
            Assert.NotEqual("", CommonMethods.ItemsAdminDatabase.GetFileNameFromName("Choir Songs"));
        }

        [Fact]
        public void TheExportQRCodeIsDrawnOnScreen()
        {
            MainWindow.With(main =>
            {
                CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Export" + Id());
                CommonValues.MulticastRunning = true;
                InDialog<FrmExportAndroid>(() => Click(main, "Menu_ExportToAndroid"), f =>
                {
                    // The first database in the list is checked, and half a second is allowed
                    // before the screen is read.
                    Field<CheckedListBox>(f, "checkedListBoxDatabases").SetItemChecked(0, true);
                    PictureBox code = Field<PictureBox>(f, "pictureBoxQRCode");
                    WaitFor(() => false, 500);
                    // what the screen shows across the middle of the code
                    using (Bitmap screen = new Bitmap(code.Width, code.Height))
                    {
                        using (Graphics g = Graphics.FromImage(screen))
                        {
                            // Pixels are copied from the screen, so the test sees what is drawn,
                            // not only what the picture box holds.
                            g.CopyFromScreen(code.PointToScreen(Point.Empty), Point.Empty, code.Size);
                        }
                        // At least one pixel along the middle row must be dark, below 0.2
                        // brightness, as a drawn QR code has dark modules.
                        Assert.Contains(Enumerable.Range(0, code.Width), x => screen.GetPixel(x, code.Height / 2).GetBrightness() < 0.2f);
                    }
                });
            });
        }

        // ---- helpers ----------------------------------------------------------------------------

        /// <summary>File > Import from the main window; the steps run once the online lists are in.</summary>
        static List<string> InImport(FrmMain main, Action<FrmImport> steps)
        {
            using (var boxes = new MessageBoxes())
            {
                InDialog<FrmImport>(() => Click(main, "Menu_ImportDatabasesAndFiles"), f =>
                {
                    TableLayoutPanel online = Field<TableLayoutPanel>(f, "tableLayoutOnline");
                    // The online list fills after the dialog opens, so the steps wait up to twenty
                    // seconds for its first link.
                    Assert.True(WaitFor(() => online.Controls.OfType<LinkLabel>().Any(), 20000), "online list");
                    steps(f);
                });
                return boxes.Seen;
            }
        }

        static void SelectRow(ListView list, int index)
        {
            // Exactly the row at index is selected; every other row is cleared, whatever was
            // selected before.
            foreach (ListViewItem row in list.Items) { row.Selected = row.Index == index; }
        }

        static OneItemsItemStructure Song(string title, string contents = "[1]\nWords")
        {
            // With the default contents, a song has one numbered verse.
            return new OneItemsItemStructure { title1 = title, contents = contents };
        }

        static string Id()
        {
            // Six hex characters of a new GUID.
            return Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "veldatra-songs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
