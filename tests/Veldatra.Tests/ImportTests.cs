/*
 * Drives the program's Import, Manage Databases and HTML song-book windows the way a user would,
 * reaching their controls and handler methods by name through the TestHelpers Field, Call and
 * InDialog helpers. The results are then checked through the same database registry the program
 * uses. The first test instance builds a folder of online lists and serves it with
 * OnlineListsServer. Every instance points the program's online base URL setting at that server,
 * so the Import window's three lists load from it. InImport and InManage open the windows, collect
 * message-box texts through MessageBoxes and pass the open form to each test's steps. Sample,
 * NewDatabase and SongDatabase make inputs whose names carry an Id suffix, so tests sharing the
 * "App" collection and its data folder do not collide.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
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
    /// Song import (the Import window: files of each kind, a folder of documents, the online
    /// lists through a local stand-in server), Manage Databases, the older install's conversion
    /// at start-up, and the HTML song book pages.
    /// </summary>
    [Collection("App")]
    public class ImportTests
    {
        /// <summary>
        /// Static, so the server and its folder are built once. xUnit creates a new class instance
        /// for every test, and the null check in the constructor keeps later instances from
        /// starting a second server.
        /// </summary>
        static OnlineListsServer server;

        /// <summary>
        /// Each list subfolder holds what one Import panel offers. There is a valid song database,
        /// a file that is not a database (to get the not-valid message), a zipped collection, and a
        /// .link file whose content is a web address.
        /// </summary>
        public ImportTests(AppFixture app)
        {
            if (server == null)
            {
                string root = TempDir();
                foreach (string list in new[] { "databases", "otherdatabases", "databaseswebsites" }) { Directory.CreateDirectory(Path.Combine(root, list)); }
                SongDatabase(Path.Combine(root, "databases", "OnlineSongs.db"), Song("Online Song", "[1]\nFrom the web"));
                File.WriteAllText(Path.Combine(root, "databases", "Broken.db"), "not a database");
                File.Copy(Sample("OpenSong.zip", TempDir()), Path.Combine(root, "otherdatabases", "Choruses.zip"));
                File.WriteAllText(Path.Combine(root, "databaseswebsites", "Song site.link"), "http://127.0.0.1/");
                server = new OnlineListsServer(root);
            }
            // Saved on every construction, so the setting points at this server before any Import
            // window opens, whatever ran before in the shared collection.
            CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonMethods.OnlineBaseUrlSetting, server.BaseUrl);
        }

        // ---- the Import window ----------------------------------------------------------------

        [Theory]
        [InlineData("Text.est", "Amazing Grace|Be Still|Jesus Loves Me")]
        [InlineData("Export.xml", "Be Thou My Vision|Lord I Lift")]
        [InlineData("OpenSong.zip", "Abide With Me|Holy Holy Holy")]
        [InlineData("OpenSong.7z", "Shine Jesus Shine")]
        [InlineData("SongSelect.txt", "Great Is Thy Faithfulness")]
        [InlineData("OpenLP.sqlite", "Ten Thousand Reasons")]
        [InlineData("Welcome.esi", "Welcome")]
        [InlineData("Songs.db", "In Christ Alone")]
        public void EachFormatIsImportedIntoANewDatabase(string sample, string titles)
        {
            // The sample gets a unique file name. Destination row 0 leads to a new database, which
            // the assertion expects to be named after the file with "-1" appended. Option 1 is the
            // rename-new choice.
            string file = Sample(sample, TempDir());
            List<string> results = null;
            InImport(f => results = ImportFile(f, file, 0, 1));

            string database = Path.GetFileNameWithoutExtension(file) + "-1";
            Assert.Contains(results, r => r.Contains(database));
            // Titles are compared after sorting, because the order in which an import stores songs
            // is not what is being tested.
            Assert.Equal(titles.Split('|'), Songs(database).Select(s => s.title1).OrderBy(t => t));
            // ImportIntoFolderDone is expected to be set once a file import has finished.
            Assert.True(CommonValues.ImportIntoFolderDone);
        }

        [Fact]
        public void ImportedSongsKeepTheirDetails()
        {
            // Three formats are imported in a single visit to the window, each into its own new
            // database.
            string text = Sample("Text.est", TempDir()), openLp = Sample("OpenLP.sqlite", TempDir()), openSong = Sample("OpenSong.7z", TempDir());
            InImport(f =>
            {
                ImportFile(f, text, 0, 1);
                ImportFile(f, openLp, 0, 1);
                ImportFile(f, openSong, 0, 1);
            });
            // one-letter header fields (key, capo) and a v4.0 sequence of a text export
            var grace = Songs(Path.GetFileNameWithoutExtension(text) + "-1").Single(s => s.title1 == "Amazing Grace");
            // The expected values come from the TextExport header of "Amazing Grace": the second
            // title, the k key field, and the w author. Its @ field 1,0,2 is expected back as the
            // sequence "1c2", and the capo as 2.
            Assert.Equal(new[] { "How Sweet", "G", "John Newton", "1c2" }, new[] { grace.title2, grace.songkey, grace.author, grace.sequence });
            Assert.Equal(2, grace.capo);
            // the item numbers (>n) of the records
            Assert.Equal(new[] { 12, 5 }, Songs(Path.GetFileNameWithoutExtension(text) + "-1").Where(s => s.title1 != "Jesus Loves Me").OrderBy(s => s.title1).Select(s => s.songnumber));
            Assert.StartsWith("[1]\nAmazing grace", grace.contents);
            // OpenLP: sections, verse order, author, chords split off into notations
            var reasons = Songs(Path.GetFileNameWithoutExtension(openLp) + "-1").Single();
            // The lyrics XML's verse types v and c become [1] and [chorus]. The verse order "c1 v1
            // c1" becomes "c,1,c". The inline [G] chord is removed from the words and expected on
            // the second line of notations.
            Assert.Equal("[1]\nBless the Lord\n\n[chorus]\nO my soul", reasons.contents.Trim());
            Assert.Equal("c,1,c", reasons.sequence);
            Assert.Equal("Matt Redman", reasons.author);
            Assert.Equal("12345", reasons.cclisongnumber);
            Assert.Equal("G", reasons.notations.Split('\n')[1].Trim());
            // OpenSong: "." chord lines to notations, [C] to the chorus label
            var shine = Songs(Path.GetFileNameWithoutExtension(openSong) + "-1").Single();
            // The 7z archive's content is the file shipped under Data/Import, so these
            // expectations follow that file.
            Assert.Equal("[1]\nLord the light of Your love is shining\n[chorus]\nShine Jesus shine", shine.contents);
            Assert.Equal("1,c", shine.sequence);
            Assert.StartsWith("G        D", shine.notations.Split('\n')[1]);
        }

        [Fact]
        public void FoldersBecomeDatabasesOfTheirOwnNames()
        {
            // Destination row 1 is the choice under which each folder named in the export becomes
            // its own database. The Id suffix on the folder names keeps "Hymns" and "Choruses"
            // apart from databases made by other tests.
            string id = Id();
            string file = Path.Combine(TempDir(), "Folders.est");
            File.WriteAllText(file, TextExport(id));
            InImport(f => ImportFile(f, file, 1, 1));
            Assert.Equal(new[] { "Amazing Grace", "Be Still" }, Songs("Hymns" + id).Select(s => s.title1));
            Assert.Equal(new[] { "Jesus Loves Me" }, Songs("Choruses" + id).Select(s => s.title1));
        }

        [Fact]
        public void EachFolderOfAZippedCollectionBringsOnlyItsOwnFiles()
        {
            // For two formats, builds a zip with one file at the root and one under Hymns/. Each
            // file is a copy of the sample with its title replaced by the entry's own name, so the
            // titles One and Two show which entry each song came from.
            var zips = new Dictionary<string, string> { { "SongSelect.txt", "Great Is Thy Faithfulness" }, { "Welcome.esi", "Welcome" } }.Select(sample =>
            {
                string dir = TempDir(), file = Path.Combine(dir, "Zipped" + Id() + ".zip"), text = File.ReadAllText(Sample(sample.Key, dir));
                using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
                {
                    foreach (string entry in new[] { "One", "Hymns/Two" })      // listed as "/" and "Hymns", both ticked
                    {
                        using (StreamWriter w = new StreamWriter(zip.CreateEntry(entry + Path.GetExtension(sample.Key)).Open())) { w.Write(text.Replace(sample.Value, Path.GetFileName(entry))); }
                    }
                }
                return file;
            }).ToList();
            // Both zips are imported in one visit. Each database must end with exactly One and
            // Two, so no entry is imported twice and none crosses over from the other archive.
            InImport(f => zips.ForEach(file => ImportFile(f, file, 0, 1)));
            foreach (string file in zips)
            {
                Assert.Equal(new[] { "One", "Two" }, Songs(Path.GetFileNameWithoutExtension(file) + "-1").Select(s => s.title1).OrderBy(t => t));
            }
        }

        [Fact]
        public void EachIfExistsOptionIsFollowed()
        {
            // An existing database already holds a song with the same title as the export but
            // different contents, so each if-exists option can be observed on it.
            string existing = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Existing" + Id(), true);
            AddSongs(existing, Song("Be Thou My Vision", "old words", "Irish"));
            string file = Sample("Export.xml", TempDir());

            // The destination is picked by database name. Option 0 keeps the old contents, yet
            // "Lord I Lift", which did not exist, is still imported.
            InImport(f => ImportFile(f, file, existing, 0));              // do not import
            Assert.Equal("old words", Songs(existing).Single(s => s.title1 == "Be Thou My Vision").contents);
            Assert.Contains(Songs(existing), s => s.title1 == "Lord I Lift");

            InImport(f => ImportFile(f, file, existing, 1));              // rename the new
            Assert.Contains(Songs(existing), s => s.title1 == "Be Thou My Vision-1" && s.contents.Contains("Be thou my vision"));

            InImport(f => ImportFile(f, file, existing, 2));              // overwrite the old
            Assert.StartsWith("[1]\nBe thou my vision", Songs(existing).Single(s => s.title1 == "Be Thou My Vision").contents);
            // Trace of the count: after option 0 there are 2 songs; option 1 adds "Be Thou My
            // Vision-1" and "Lord I Lift-1" for 4; option 2 overwrites the two originals in place,
            // so the total stays at 4.
            Assert.Equal(4, Songs(existing).Count);              // the other song came in, then as "Lord I Lift-1"
        }

        [Fact]
        public void AFolderOfDocumentsIsImported()
        {
            // The folder holds one file of each kind the folder tab reads: a song file without an
            // extension, two samples, a plain note and a .docx document.
            string folder = Path.Combine(TempDir(), "Folder" + Id());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Abide With Me"), OpenSong("Abide With Me"));
            Sample("Welcome.esi", folder);
            Sample("SongSelect.txt", folder);
            File.WriteAllText(Path.Combine(folder, "Notes.txt"), "Bring a friend");
            // A minimal .docx holding only word/document.xml with two paragraphs. They are
            // expected back as two lines of one song titled after the file.
            using (ZipArchive docx = ZipFile.Open(Path.Combine(folder, "Psalm 23.docx"), ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(docx.CreateEntry("word/document.xml").Open()))
            {
                w.Write("<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>"
                    + "<w:p><w:r><w:t>The Lord is my shepherd</w:t></w:r></w:p><w:p><w:r><w:t>I shall not want</w:t></w:r></w:p></w:body></w:document>");
            }

            InImport(f =>
            {
                // The same Start button serves both tabs, and the selected tab decides which
                // import runs. ImportFile selects tab 0; this test selects tab 1 after filling in
                // the folder fields.
                Field<TextBox>(f, "textBoxFolderFilesSourceLocation").Text = folder;
                SelectRow(Field<ListView>(f, "listViewFolderFilesDestinationDatabase"), 0);
                Field<TabControl>(f, "tabControlImport").SelectedIndex = 1;
                Call(f, "buttonStartImport_Click", null, EventArgs.Empty);
            });
            // The new database takes the folder's name. "Notes.txt" is imported as a song titled
            // "Notes", and the song-sheet text keeps its CCLI number in cclisongnumber.
            var songs = Songs(Path.GetFileName(folder));
            Assert.Equal(new[] { "Abide With Me", "Great Is Thy Faithfulness", "Notes", "Psalm 23", "Welcome" }, songs.Select(s => s.title1).OrderBy(t => t));
            Assert.Equal("The Lord is my shepherd\nI shall not want", songs.Single(s => s.title1 == "Psalm 23").contents);
            Assert.Equal("18723", songs.Single(s => s.title1 == "Great Is Thy Faithfulness").cclisongnumber);
            // The file without an extension is recognised by its content: [V] becomes [1] and [C]
            // becomes [chorus].
            Assert.Equal("[1]\nAbide With Me fast falls the eventide\n[chorus]\nChange and decay", songs.Single(s => s.title1 == "Abide With Me").contents);
        }

        [Fact]
        public void UnrecognisedOrMissingFilesImportNothing()
        {
            string dir = TempDir();
            // Two files whose content the import does not take as songs: plain words in a .txt,
            // and song-like XML under an extension it does not know.
            string junkText = Path.Combine(dir, "Junk.txt"), junkOther = Path.Combine(dir, "Junk.abc");
            File.WriteAllText(junkText, "just some words");
            File.WriteAllText(junkOther, "<song><title>x</title></song>");
            List<string> messages = InImport(f =>
            {
                foreach (string junk in new[] { junkText, junkOther })
                {
                    // Each junk file must put the no-songs message among the result rows and leave
                    // the folder list empty.
                    Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.Import_NoSongsImported), ImportFile(f, junk, 0, 1));
                    Assert.Empty(Field<ListView>(f, "listViewDatabaseImportFolderList").Items);
                }
                // Neither junk file raises a message box, so the missing file's box becomes the
                // single message checked after the window closes.
                Assert.Empty(Boxes.Seen);
                ImportFile(f, Path.Combine(dir, "Missing.xml"), 0, 1);
            });
            Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.Import_FileNotFound), Assert.Single(messages));
            // "Junk-1" is the name a successful import would have used. Songs returns an empty
            // list when that name is not registered.
            Assert.Empty(Songs("Junk-1"));
        }

        [Fact]
        public void DatabasesAreDownloadedFromTheOnlineLists()
        {
            List<string> messages = InImport(f =>
            {
                // Gathers the links of the two downloadable panels. Each link's Tag holds its
                // download address under /files/ followed by the list's folder name.
                var links = new[] { "tableLayoutOnline", "tableLayoutThirdParty" }.SelectMany(p => Field<TableLayoutPanel>(f, p).Controls.OfType<LinkLabel>()).ToList();
                Assert.Equal(server.BaseUrl + "/files/databases/OnlineSongs.db", links.Single(l => l.Text == "OnlineSongs").Tag);
                // The website panel's single link carries a Tag starting with "#" rather than the
                // server's address.
                Assert.StartsWith("#", (string)Field<TableLayoutPanel>(f, "tableLayoutWebsites").Controls.OfType<LinkLabel>().Single().Tag);
                // Each click downloads in the background. The loop waits up to 20 seconds for a
                // new message box before the next click, so the messages arrive in order and
                // "Broken", clicked last, gives the last message.
                foreach (string name in new[] { "OnlineSongs", "Choruses", "Broken" })
                {
                    int seen = Boxes.Seen.Count;
                    Call(f, "LinkLabelDetails_MouseClick", links.Single(l => l.Text == name), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Assert.True(WaitFor(() => Boxes.Seen.Count > seen, 20000), name);
                }
            });
            string installed = CommonMethods.GetuiUserDefault(ControlId.FrmImportOnlineDatabases_InstalledSuccess);
            Assert.Contains(messages, m => m.Contains(installed) && m.Contains("OnlineSongs"));
            Assert.Contains(messages, m => m.Contains(installed) && m.Contains("Choruses"));
            Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.FrmImportOnlineDatabases_NotValidFile), messages.Last());
            // The .db file is installed as a database of its own, and the zipped collection is
            // imported as a database of its two songs.
            Assert.Equal("Online Song", Songs("OnlineSongs").Single().title1);
            Assert.Equal(2, Songs("Choruses").Count);
        }

        // ---- Manage Databases -----------------------------------------------------------------

        [Fact]
        public void DatabasesAreManaged()
        {
            // The Id suffix keeps these three names next to each other in name order, which the
            // moves below rely on.
            string id = Id();
            // listed in name order: A (copied, then deleted), B, C (renamed, formatted, moved above B)
            string first = NewDatabase("ManageA" + id, Song("Alpha", "a")), above = NewDatabase("ManageB" + id), second = NewDatabase("ManageC" + id, Song("Gamma", "c"));
            string outside = Path.Combine(TempDir(), "Linked" + id + ".db");
            SongDatabase(outside, Song("Delta", "d"));
            var spaced = new OneItemAdminItemStructure();
            CommonMethods.ItemsAdminDatabase.GetOneItemsDatabaseByName(ref spaced, above);
            // A line spacing of 2.5 stored in the registry must show up as 2.5 in the window's
            // maximum-spacing control.
            spaced.defaultformat.linespacing1 = 2.5;                    // stored spacing up to 3 is shown
            CommonMethods.ItemsAdminDatabase.UpdateItemsDatabaseSettings(spaced);
            List<string> messages = null;
            InDialog<FrmManageDatabases>(() => { using (var f = new FrmManageDatabases()) { f.ShowDialog(); } }, f =>
            {
                var list = Field<ListView>(f, "DatabasesList");
                using (var boxes = new MessageBoxes())
                {
                    int rows = list.Items.Count;
                    // A blank name adds no row. The second real name differs only in case and is
                    // refused with the folder-name-exists message, so one row is added in all.
                    Create(f, "   ");                                        // empty name: nothing
                    Assert.Equal(rows, list.Items.Count);
                    Create(f, "Created" + id);
                    Create(f, "created" + id);                               // name already used
                    Assert.Equal(rows + 1, list.Items.Count);
                    Select(f, above);
                    Assert.Equal(2.5m, Field<NumericUpDown>(f, "ShowLineSpacingMaxUpDown").Value);
                    Select(f, first);
                    // The first database is copied and then removed. The copy is expected under
                    // the first database's name plus "-1", and the original's file is deleted on
                    // OK.
                    Call(f, "btnDatabaseCopy_Click", null, EventArgs.Empty);
                    Select(f, first);
                    Call(f, "btnDatabaseRemove_Click", null, EventArgs.Empty);
                    Select(f, second);
                    // A rename is driven by calling the after-label-edit handler and then writing
                    // the label into the row, as the list itself does after an edit that was not
                    // cancelled.
                    var edit = new LabelEditEventArgs(list.SelectedIndices[0], "Renamed" + id);
                    Call(f, "SongFolder_AfterLabelEdit", list, edit);
                    Assert.False(edit.CancelEdit);
                    list.Items[edit.Item].Text = edit.Label;
                    // The font size and bold button apply to the selected, just-renamed database.
                    // They are checked after OK as size1 44 and bold1 1.
                    Field<NumericUpDown>(f, "FontSizeUpDown0").Value = 44;
                    var bold = Field<ToolStripButton>(f, "ToolBarFont_R1Bold");
                    bold.Checked = true;
                    Call(f, "ToolBarFont_R1_Click", bold, EventArgs.Empty);
                    // Before the move the row above is B. After Up, the renamed database must come
                    // before B in the saved order.
                    Assert.Equal(above, list.Items[edit.Item - 1].Text);
                    Call(f, "Db_MouseUpDown", Field<ToolStripButton>(f, "Db_Up"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    // Links a database file kept outside the databases folder. The second path
                    // does not exist and must raise the file-not-found message.
                    Call(f, "AddNewLinkDatabase", outside);
                    Call(f, "AddNewLinkDatabase", outside + ".missing");
                    // The messages are copied before OK, so only those raised by the steps above
                    // are checked.
                    messages = boxes.Seen.ToList();
                    Call(f, "BtnOK_Click", null, EventArgs.Empty);
                }
            });

            Assert.Contains(messages, m => m.Contains(CommonMethods.GetuiUserDefault(ControlId.Options_ErrorFolderNameExists)));
            Assert.Contains(messages, m => m.Contains(CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseCopyErrorFileNotFound)));
            var all = CommonMethods.ItemsAdminDatabase.ListDatabases(false);
            // Exactly one entry matches regardless of case, which proves the second, case-only
            // create was refused.
            Assert.Single(all, d => d.name.ToLower() == ("created" + id).ToLower());
            Assert.True(File.Exists(Path.Combine(CommonValues.FullPathDatabasesDir, all.Single(d => d.name == "Created" + id).filename)));
            Assert.Equal("Alpha", Songs(first + "-1").Single().title1);                                 // the copy
            Assert.DoesNotContain(all, d => d.name == first || d.name == second);                     // deleted, renamed
            Assert.False(File.Exists(Path.Combine(CommonValues.FullPathDatabasesDir, first + ".db")));
            Assert.Equal("Gamma", Songs("Renamed" + id).Single().title1);
            Assert.True(all.FindIndex(d => d.name == "Renamed" + id) < all.FindIndex(d => d.name == above));
            var renamed = new OneItemAdminItemStructure();
            CommonMethods.ItemsAdminDatabase.GetOneItemsDatabaseByName(ref renamed, "Renamed" + id, false);
            Assert.Equal(44, renamed.defaultformat.size1);
            Assert.Equal(1, renamed.defaultformat.bold1);
            // A linked database keeps its full outside path as its file name, unlike the databases
            // created here, whose file names are relative.
            Assert.Equal(outside, all.Single(d => d.name == "Linked" + id).filename);
            Assert.Equal("Delta", Songs("Linked" + id).Single().title1);
        }

        [Fact]
        public void ADatabaseRenamedAndRemovedInOneVisitIsGone()
        {
            // The file path is worked out before the visit, because the registry entry is gone
            // afterwards.
            string id = Id(), db = NewDatabase("RR" + id), file = Path.Combine(CommonValues.FullPathDatabasesDir, CommonMethods.ItemsAdminDatabase.GetFileNameFromName(db));
            InManage(f =>
            {
                Select(f, db);
                Rename(f, "RRX" + id);
                Call(f, "btnDatabaseRemove_Click", null, EventArgs.Empty);
                Assert.DoesNotContain(Field<ListView>(f, "DatabasesList").Items.Cast<ListViewItem>(), r => r.Text == "RRX" + id);
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
                // db was shown in the main window, so removing it clears
                // CurMainSelectedDatabaseName.
                Assert.Equal("", CommonValues.CurMainSelectedDatabaseName);       // it was the main window's database
            }, db);
            Assert.DoesNotContain(CommonMethods.ItemsAdminDatabase.ListDatabases(false), d => d.name == db || d.name == "RRX" + id);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void NewDatabasesMovedToTheTopStayFirst()
        {
            // A linked and a created database, both pending until OK, are each moved to the top in
            // turn. Reopening the window must show TopCreated then TopLinked, so the order set
            // before OK is the one saved.
            string id = Id(), outside = Path.Combine(TempDir(), "TopLinked" + id + ".db");
            NewDatabase("TopOld" + id);
            SongDatabase(outside, Song("Delta", "d"));
            InManage(f =>
            {
                Call(f, "AddNewLinkDatabase", outside);
                ToTop(f);
                Create(f, "TopCreated" + id);
                ToTop(f);
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            InManage(f => Assert.Equal(new[] { "TopCreated" + id, "TopLinked" + id }, Field<ListView>(f, "DatabasesList").Items.Cast<ListViewItem>().Take(2).Select(r => r.Text)));
        }

        [Fact]
        public void AnUnusedDatabaseAndARenamedOneAreCopied()
        {
            // One database is set unused before the visit, and another is renamed during it. Both
            // copies must succeed without the copy-error message.
            string id = Id(), unused = NewDatabase("Unused" + id, Song("Alpha", "a")), renamed = NewDatabase("Copied" + id, Song("Beta", "b"));
            var item = new OneItemAdminItemStructure();
            CommonMethods.ItemsAdminDatabase.GetOneItemsDatabaseByName(ref item, unused);
            item.use = 0;
            CommonMethods.ItemsAdminDatabase.UpdateItemsDatabaseSettings(item);
            List<string> messages = InManage(f =>
            {
                Select(f, unused);
                Call(f, "btnDatabaseCopy_Click", null, EventArgs.Empty);
                Select(f, renamed);
                Rename(f, "Renamed" + id);
                Call(f, "btnDatabaseCopy_Click", null, EventArgs.Empty);
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            Assert.DoesNotContain(messages, m => m.Contains(CommonMethods.GetuiUserDefault(ControlId.FolderSettings_btnDatabaseCopyErrorEncountered)));
            Assert.Equal("Alpha", Songs(unused + "-1").Single().title1);
            // The copy of the renamed database is named after its old name plus "-1", while the
            // renamed database itself keeps its song.
            Assert.Equal("Beta", Songs(renamed + "-1").Single().title1);
            Assert.Equal("Beta", Songs("Renamed" + id).Single().title1);
        }

        [Fact]
        public void ADatabaseCreatedAndRemovedInOneVisitIsNeverCreated()
        {
            string id = Id();
            List<string> messages = InManage(f =>
            {
                Create(f, "Tmp" + id);
                Call(f, "btnDatabaseRemove_Click", null, EventArgs.Empty);
                Assert.DoesNotContain(Field<ListView>(f, "DatabasesList").Items.Cast<ListViewItem>(), r => r.Text == "Tmp" + id);
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            // Removing asks a question ending in the name and "?", which MessageBoxes answers.
            // Because the database was only pending, neither a registry entry nor a file is ever
            // made.
            Assert.Contains(messages, m => m.Contains("Tmp" + id + "?"));
            Assert.DoesNotContain(CommonMethods.ItemsAdminDatabase.ListDatabases(false), d => d.name == "Tmp" + id);
            Assert.False(File.Exists(Path.Combine(CommonValues.FullPathDatabasesDir, "Tmp" + id + ".db")));
        }

        [Fact]
        public void AfterUpAndARenameEachRowShowsItsOwnIcon()
        {
            string id = Id(), used = NewDatabase("IconA" + id), unused = NewDatabase("IconB" + id);
            var item = new OneItemAdminItemStructure();
            CommonMethods.ItemsAdminDatabase.GetOneItemsDatabaseByName(ref item, unused);
            item.use = 0;
            CommonMethods.ItemsAdminDatabase.UpdateItemsDatabaseSettings(item);
            InManage(f =>
            {
                var rows = Field<ListView>(f, "DatabasesList").Items.Cast<ListViewItem>();
                var icons = rows.ToDictionary(r => r.Text, r => r.ImageIndex);
                // The test expects image index 25 for a database in use and 26 for one not in use.
                Assert.Equal(new[] { 25, 26 }, new[] { icons[used], icons[unused] });
                Select(f, unused);
                Call(f, "Db_MouseUpDown", Field<ToolStripButton>(f, "Db_Up"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // After Up, every row must still show the icon recorded for its own text, so the
                // move does not leave icons with the old positions.
                Assert.All(rows, r => Assert.Equal(icons[r.Text], r.ImageIndex));
                // renamed: a database whose icon differs from the first row's
                string renamed = rows.First().ImageIndex == 25 ? unused : used;
                Select(f, renamed);
                Rename(f, "IconX" + id);
                icons["IconX" + id] = icons[renamed];
                Assert.All(rows, r => Assert.Equal(icons[r.Text], r.ImageIndex));
            });
        }

        // ---- an older install at start-up -----------------------------------------------------

        [Fact]
        public void AnOlderInstallHasItsRotatePatternsConverted()
        {
            // The admin paths and installation type are static and shared by the whole collection,
            // so they are saved here and put back in the finally block.
            string admin = CommonValues.ItemsAdminFullPathFileName, beta3 = CommonValues.ItemsAdminFullPathFileNameV5b3;
            var installation = CommonValues.InstallationType;
            string dir = TempDir();
            try
            {
                // the older list of databases, with a song whose rotate pattern uses v4.0 codes
                CommonValues.ItemsAdminFullPathFileNameV5b3 = Path.Combine(dir, CommonValues.DefaultItemsAdminFilenameV5b3);
                CommonValues.ItemsAdminFullPathFileName = Path.Combine(dir, CommonValues.DefaultItemsAdminFilename);
                var olderList = new ItemsAdmin(CommonValues.ItemsAdminFullPathFileNameV5b3);
                string name = olderList.CreateNewItemsDatabase("Beta3" + Id(), true);
                var song = Song("Rotating", "[1]\nverse\n[chorus]\nchorus\n[bridge]\nbridge");
                // The pattern is entries separated by ";", each a code and a time separated by
                // ",". The assertion after conversion expects codes 0, 100 and 102 to become 5021,
                // 5031 and 5022, while 1 stays as it is.
                song.rotatepattern = "1,0:00;0,0:20;100,0:40;102,1:00";
                SongDatabase(Path.Combine(CommonValues.FullPathDatabasesDir, olderList.GetFileNameFromName(name)), song);

                // InstallationType is forced to NoActionRequired before initialising, and the old
                // value is restored in the finally block.
                CommonValues.InstallationType = CommonEnums.ReinstallRequired.NoActionRequired;
                Assert.True(CommonMethods.InitialiseApplicationData());      // opens the conversion window

                Assert.True(File.Exists(CommonValues.ItemsAdminFullPathFileName));
                Assert.Equal("1,0:00;5021,0:20;5031,0:40;5022,1:00", Songs(name).Single().rotatepattern);
                // a pattern is kept only for the sections the song has
                Assert.Equal("1,0:00;5021,0:20;8", CommonMethods.ValidateRotatePattern("1,0:00;5021,0:20;5041,0:30;8", song.contents));
            }
            finally
            {
                CommonValues.ItemsAdminFullPathFileName = admin;
                CommonValues.ItemsAdminFullPathFileNameV5b3 = beta3;
                // Re-initialising with the restored paths brings the shared application back to
                // its normal registry for the tests that follow.
                CommonMethods.InitialiseApplicationData();
                CommonValues.InstallationType = installation;
            }
        }

        // ---- HTML song books ------------------------------------------------------------------

        [Fact]
        public void SongBookPagesAreGenerated()
        {
            // One song has a chorus, so both plain verses and chorus styling can be checked on the
            // generated pages.
            string name = NewDatabase("Book" + Id(), Song("Amazing Grace", "[1]\nAmazing grace how sweet\n[chorus]\nMy chains are gone"), Song("Be Still", "Be still my soul"));
            string output;
            using (var form = new FrmGenerateHtmlWebPages())
            using (var boxes = new MessageBoxes())
            {
                form.Show();
                var books = Field<CheckedListBox>(form, "SongFoldersList");
                books.SetItemChecked(books.Items.IndexOf(name), true);
                Field<CheckBox>(form, "ShowindexFilecb").Checked = false;
                Call(form, "BtnOK_Click", null, EventArgs.Empty);
                // The warning label's text ends with the output folder; the test skips its first
                // four characters to get the path.
                output = Field<Label>(form, "WarningLabel").Text.Substring(4);
                Assert.Single(boxes.Seen);
                form.Close();
            }
            Assert.StartsWith(Path.Combine(CommonValues.FullPathOutputsDir, "weblyrics"), output);
            // The folder and page names are HexString of the database and song names. The top
            // index links each database with its song count, here (2).
            string folder = CommonMethods.HexString(name);
            Assert.Contains("<a href=\"" + folder + "/index.htm\">" + name + "</a> (2)", File.ReadAllText(Path.Combine(output, "index.htm")));
            string index = File.ReadAllText(Path.Combine(output, folder, "index.htm"));
            Assert.Contains(CommonMethods.HexString("Be Still") + ".htm", index);
            string page = File.ReadAllText(Path.Combine(output, folder, CommonMethods.HexString("Amazing Grace") + ".htm"));
            Assert.Contains("Amazing grace how sweet", page);
            // The chorus is expected inside <blockquote><em>, which sets it apart from the verse.
            Assert.Contains("<blockquote><em>My chains are gone", page);
            Assert.True(Directory.Exists(Path.Combine(output, "media")));
        }

        [Fact]
        public void SongPageKeepsTheSectionAfterARepeatedChorus()
        {
            OneItemsItemStructure song = Song("Three Verses", "[1]\nVerse one\n[chorus]\nChorus line\n[2]\nVerse two\n[3]\nVerse three A\n[new screen]\nVerse three B");
            // Sequence "1c2c3" repeats the chorus. Verse three is split by [new screen] into two
            // parts, which must both appear and come after the second chorus.
            song.sequence = "1c2c3";
            string name = NewDatabase("Book" + Id(), song);
            using (var form = new FrmGenerateHtmlWebPages())
            using (var boxes = new MessageBoxes())
            {
                form.Show();
                var books = Field<CheckedListBox>(form, "SongFoldersList");
                books.SetItemChecked(books.Items.IndexOf(name), true);
                Call(form, "BtnOK_Click", null, EventArgs.Empty);
                string page = File.ReadAllText(Path.Combine(Field<Label>(form, "WarningLabel").Text.Substring(4), CommonMethods.HexString(name), CommonMethods.HexString("Three Verses") + ".htm"));
                form.Close();
                // Counts occurrences by splitting on the text: n pieces mean n - 1 matches.
                Func<string, int> count = text => page.Split(new[] { text }, StringSplitOptions.None).Length - 1;
                // "Chorus line" counted 2 includes the one inside "Chorus line ...", so the chorus
                // is written out once in full and referred to once in short form.
                Assert.Equal(new[] { 1, 1, 1, 1, 2, 1 }, new[] { "Verse one", "Verse two", "Verse three A", "Verse three B", "Chorus line", "Chorus line ..." }.Select(count));
                // Verse three must not be styled in <em>, so the styling of the repeated chorus
                // does not carry over into the section after it.
                Assert.DoesNotContain("<em>Verse three", page);
            }
        }

        // ---- helpers ----------------------------------------------------------------------------

        /// <summary>
        /// Opens the Import window as the main window does and runs the steps once its three
        /// online lists have come in.
        /// </summary>
        static List<string> InImport(Action<FrmImport> steps)
        {
            // Boxes is a static field rather than a local, so the download test can watch
            // Boxes.Seen while the window is still open.
            using (Boxes = new MessageBoxes())
            {
                InDialog<FrmImport>(() => { using (var f = new FrmImport()) { f.ShowDialog(); } }, f =>
                {
                    string waiting = CommonMethods.GetuiUserDefault(ControlId.FrmImportOnlineDatabases_GoingOnlineForInformation);
                    string[] panels = { "tableLayoutOnline", "tableLayoutThirdParty", "tableLayoutWebsites" };
                    // Waits up to 20 seconds until each panel's first control no longer shows the
                    // waiting text, so the steps always see the loaded lists.
                    Assert.True(WaitFor(() => panels.All(p => Field<TableLayoutPanel>(f, p).Controls.Count > 0 && Field<TableLayoutPanel>(f, p).Controls[0].Text != waiting), 20000), "online lists");
                    steps(f);
                });
                // The texts are gathered after the dialog has closed, so every box raised during
                // the visit is included.
                return Boxes.Seen.ToList();
            }
        }

        /// <summary>
        /// Answers the message boxes while the Import window is open (InImport).
        /// </summary>
        static MessageBoxes Boxes;

        /// <summary>
        /// Imports a file as the first tab does (path typed + Enter, all folders ticked, a
        /// destination row by index or database name, an if-exists option) and returns the
        /// result rows.
        /// </summary>
        static List<string> ImportFile(FrmImport f, string file, object destination, int option)
        {
            Field<TabControl>(f, "tabControlImport").SelectedIndex = 0;
            Field<TextBox>(f, "textBoxDatabaseImportFrom").Text = file;
            // Typing the path and pressing Enter makes the window read the file and list its
            // folders before a destination is chosen.
            Call(f, "textBoxDatabaseImportFrom_KeyDown", null, new KeyEventArgs(Keys.Return));
            var targets = Field<ListView>(f, "listViewDatabaseDestinationDatabase");
            // An int destination is a row index; a string picks the first row whose text equals
            // it.
            SelectRow(targets, destination is int ? (int)destination : targets.Items.Cast<ListViewItem>().First(r => r.Text == (string)destination).Index);
            Field<RadioButton>(f, "radioButtonDatabaseOptImport" + option).Checked = true;
            Call(f, "buttonStartImport_Click", null, EventArgs.Empty);
            // Returns the second column of each result row, or an empty string for rows without
            // one.
            return Field<ListView>(f, "listViewDatabaseSongsListResults").Items.Cast<ListViewItem>().Select(r => r.SubItems.Count > 1 ? r.SubItems[1].Text : "").ToList();
        }

        static void SelectRow(ListView list, int index)
        {
            // Selects exactly one row and clears every other, so no earlier selection lingers.
            foreach (ListViewItem row in list.Items) { row.Selected = row.Index == index; }
        }

        static void Create(FrmManageDatabases f, string name)
        {
            Field<TextBox>(f, "tbNewLyricsFolder").Text = name;
            Call(f, "btnDatabaseCreate_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Opens Manage > Databases from the main window (showing the database shown first, if
        /// given) and does the steps in it; gives back the texts of the message boxes answered Yes/OK.
        /// </summary>
        static List<string> InManage(Action<FrmManageDatabases> steps, string shown = null)
        {
            using (var boxes = new MessageBoxes())
            {
                MainWindow.With(main =>
                {
                    // Choosing the named database in the main window's list first makes it the
                    // main window's selection, which the rename-and-remove test relies on.
                    if (shown != null) { Field<ComboBox>(main, "ItemsDatabaseList").SelectedIndex = Field<ComboBox>(main, "ItemsDatabaseList").FindStringExact(shown); }
                    InDialog(() => Click(main, "Menu_Databases"), steps);
                });
                return boxes.Seen.ToList();
            }
        }

        static void Rename(FrmManageDatabases f, string name)
        {
            var list = Field<ListView>(f, "DatabasesList");
            var edit = new LabelEditEventArgs(list.SelectedIndices[0], name);
            Call(f, "SongFolder_AfterLabelEdit", list, edit);
            // Writes the new label into the row, as the list does after an edit the handler did
            // not cancel.
            list.Items[edit.Item].Text = edit.Label;
        }

        static void ToTop(FrmManageDatabases f)
        {
            // Clicks Up until the selected row reaches index 0. This relies on Up keeping the
            // moved row selected; otherwise the loop would not end.
            while (Field<ListView>(f, "DatabasesList").SelectedIndices[0] > 0) { Call(f, "Db_MouseUpDown", Field<ToolStripButton>(f, "Db_Up"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); }
        }

        static void Select(FrmManageDatabases f, string name)
        {
            SelectRow(Field<ListView>(f, "DatabasesList"), Field<ListView>(f, "DatabasesList").Items.Cast<ListViewItem>().First(r => r.Text == name).Index);
            // The index-changed method is called after selecting, so the window loads the chosen
            // database's settings before the next step reads or edits them.
            Call(f, "SongFolderIndexChanged");
        }

        static List<OneItemsItemStructure> Songs(string database)
        {
            var songs = new List<OneItemsItemStructure>();
            string file = CommonMethods.ItemsAdminDatabase.GetFileNameFromName(database);
            // An empty file name means the name is not registered, which gives an empty list.
            // False opens without creating a file.
            if (file != "") { new ItemsDatabase(file, false).ListAllItems(ref songs, 1, true); }
            return songs;
        }

        /// <summary>
        /// The parameter order differs from the data-layer tests' Song: contents comes second and
        /// author is optional here.
        /// </summary>
        static OneItemsItemStructure Song(string title, string contents, string author = "")
        {
            return new OneItemsItemStructure { title1 = title, contents = contents, author = author };
        }

        static void AddSongs(string database, params OneItemsItemStructure[] songs)
        {
            // RenameNew, so seed songs that share a title are all stored rather than dropped.
            new ItemsDatabase(CommonMethods.ItemsAdminDatabase.GetFileNameFromName(database), true).AddNewItemsList(songs.ToList(), CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
        }

        static string NewDatabase(string name, params OneItemsItemStructure[] songs)
        {
            // The created name can differ from the one asked for by a suffix, so callers use the
            // returned name.
            string created = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase(name, true);
            AddSongs(created, songs);
            return created;
        }

        static void SongDatabase(string file, params OneItemsItemStructure[] songs)
        {
            new ItemsDatabase(file, true).AddNewItemsList(songs.ToList(), CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
        }

        static string Id()
        {
            // Six hex characters of a new GUID, enough to keep names from different tests and runs
            // apart.
            return Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "veldatra-import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string TextExport(string folderSuffix)
        {
            // "{0}" is replaced with the suffix, so the same export serves plain folder names and
            // unique ones.
            return ("[EST3.1][>Amazing Grace>>How Sweet>fHymns{0}>n12>kG>02>wJohn Newton>@1,0,2]\r\n[1]\r\nAmazing grace how sweet the sound\r\n[chorus]\r\nMy chains are gone\r\n[2]\r\nTwas grace that taught\r\n"
                + "[>Be Still>fHymns{0}>n5]\r\n[1]\r\nBe still my soul\r\n[>Jesus Loves Me>fChoruses{0}]\r\n[1]\r\nJesus loves me this I know\r\n").Replace("{0}", folderSuffix);
        }

        static string OpenSong(string title)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<song>\n  <title>" + title + "</title>\n  <presentation>V1</presentation>\n  <lyrics>[V]\n " + title + " fast falls the eventide\n[C]\n Change and decay</lyrics>\n</song>\n";
        }

        /// <summary>
        /// A small input of each kind the Import window reads, made in InDir under a name of its
        /// own (the 7z archive is shipped under Data/Import: nothing here writes 7z).
        /// </summary>
        static string Sample(string sample, string InDir)
        {
            string ext = Path.GetExtension(sample);
            // The Id goes before the extension, so several copies of one sample in the same folder
            // never clash and the extension still decides the format.
            string file = Path.Combine(InDir, Path.GetFileNameWithoutExtension(sample) + Id() + ext);
            switch (sample)
            {
                case "Text.est":
                    File.WriteAllText(file, TextExport(""));
                    break;
                case "Export.xml":
                    File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Veldatra>\n<Item><Title1>Be Thou My Vision</Title1><Folder>Hymns</Folder><Contents>[1]\nBe thou my vision\n[chorus]\nNaught be all else</Contents>"
                        + "<Sequence>1c1</Sequence><Author>Irish</Author></Item>\n<Item><Title1>Lord I Lift</Title1><Folder>Hymns</Folder><Contents>Lord I lift your name on high</Contents></Item>\n</Veldatra>\n");
                    break;
                case "OpenSong.zip":
                    using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
                    {
                        foreach (string title in new[] { "Abide With Me", "Holy Holy Holy" })
                        {
                            using (StreamWriter w = new StreamWriter(zip.CreateEntry("Hymns/" + title).Open())) { w.Write(OpenSong(title)); }
                        }
                    }
                    break;
                case "OpenSong.7z":
                    // No 7z writer is used here, so the archive is copied from the data folder
                    // found by FindDataDir.
                    File.Copy(Path.Combine(FindDataDir(), "OpenSong.7z"), file);
                    break;
                case "SongSelect.txt":
                    File.WriteAllText(file, "Great Is Thy Faithfulness\r\n\r\nVerse 1\r\nGreat is Thy faithfulness O God my Father\r\n\r\nChorus\r\nGreat is Thy faithfulness\r\n\r\n"
                        + "CCLI Song # 18723\r\nThomas Chisholm | William Runyan\r\n© 1923 Hope Publishing\r\nFor use solely with the SongSelect Terms of Use. All rights reserved.\r\nCCLI License # 12345\r\n");
                    break;
                case "OpenLP.sqlite":
                    // Builds a small SQLite song library holding only the tables and rows this
                    // sample needs: one song, one author and the link between them.
                    using (var c = new SQLiteConnection(string.Format("datasource='{0}'", file)))
                    {
                        c.Open();
                        new SQLiteCommand("CREATE TABLE songs(id INTEGER PRIMARY KEY, title TEXT, alternate_title TEXT, lyrics TEXT, verse_order TEXT, copyright TEXT, ccli_number TEXT);"
                            + "CREATE TABLE authors(id INTEGER PRIMARY KEY, display_name TEXT); CREATE TABLE authors_songs(author_id INTEGER, song_id INTEGER);"
                            + "INSERT INTO authors VALUES (1, 'Matt Redman'); INSERT INTO authors_songs VALUES (1, 1);", c).ExecuteNonQuery();
                        var insert = new SQLiteCommand("INSERT INTO songs VALUES (1, 'Ten Thousand Reasons', '', @lyrics, 'c1 v1 c1', '', '12345')", c);
                        insert.Parameters.AddWithValue("@lyrics", "<?xml version='1.0' encoding='UTF-8'?><song version=\"1.0\"><lyrics><verse type=\"v\" label=\"1\"><![CDATA[Bless the [G]Lord]]></verse>"
                            + "<verse type=\"c\" label=\"1\"><![CDATA[O my soul]]></verse></lyrics></song>");
                        insert.ExecuteNonQuery();
                    }
                    // Clears pooled SQLite connections so the file is not held open when the
                    // import later opens or copies it.
                    SQLiteConnection.ClearAllPools();
                    break;
                case "Welcome.esi":
                    File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Veldatra><Item><Type>I</Type><Title1>Welcome</Title1><Contents>Welcome to our service</Contents></Item></Veldatra>\n");
                    break;
                case "Songs.db":
                    SongDatabase(file, Song("In Christ Alone", "[1]\nIn Christ alone my hope is found"));
                    break;
            }
            return file;
        }

        static string FindDataDir()
        {
            // Walks up from the test's base directory until a Data/Import folder is found, and
            // throws if the root is reached without one.
            for (string dir = AppDomain.CurrentDomain.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
            {
                string data = Path.Combine(dir, "Data", "Import");
                if (Directory.Exists(data)) { return data; }
            }
            throw new DirectoryNotFoundException("tests/Veldatra.Tests/Data/Import");
        }
    }
}
