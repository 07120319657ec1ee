/*
 * Drives the content-editing windows directly: it sets their private controls through helpers and
 * calls their click handlers, then checks what each window wrote to a songs database, a file, or
 * the static CommonValues fields. The constructor records every writable, non-array static field
 * of CommonValues and the current search parameters. Dispose writes them all back and deletes each
 * songs database made through NewDatabase, so tests in the shared "App" collection don't see each
 * other's changes. Modal dialogs are opened through InDialog, together with an action that works
 * on the shown form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// The windows that make and change content, opened as the main window opens them: the song
    /// editor (modeless, handing back through CommonValues.Editor*), the Bible item, schedule
    /// notes and slide show dialogs, the InfoScreen editor, the find window and the copy window.
    /// </summary>
    [Collection("App")]
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// Holds CommonValues field values taken at construction, keyed by field, so Dispose can
        /// write each one back. Array-valued fields are not recorded, so neither a replaced array
        /// nor changed elements are put back.
        /// </summary>
        readonly Dictionary<FieldInfo, object> before = new Dictionary<FieldInfo, object>();
        /// <summary>
        /// xUnit makes a new instance for each test, so this holds the search parameters as they
        /// were when that test started.
        /// </summary>
        readonly FindItemContents searchBefore = CommonMethods.SearchParams;
        /// <summary>
        /// Holds the names of the songs databases this test created; Dispose deletes each one.
        /// </summary>
        readonly List<string> databases = new List<string>();

        public EditorTests(AppFixture app)
        {
            // Covers public and non-public statics alike, because the windows under test may write
            // to either kind.
            foreach (FieldInfo f in typeof(CommonValues).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
            {
                // Skips constants and readonly fields, since they are not values a test run
                // changes and they are not meant to be written back with SetValue.
                if (!f.IsLiteral && !f.IsInitOnly && !(f.GetValue(null) is Array)) { before[f] = f.GetValue(null); }
            }
        }

        public void Dispose()
        {
            // Writes each recorded value back, which undoes the Editor*, InfoScreen* and other
            // hand-back fields the windows set during the test.
            foreach (KeyValuePair<FieldInfo, object> pair in before) { pair.Key.SetValue(null, pair.Value); }
            CommonMethods.SearchParams = searchBefore;
            // xUnit calls Dispose whether the test passed or failed, so the databases are removed
            // either way.
            foreach (string name in databases) { CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(name, true); }
        }

        // ---- helpers --------------------------------------------------------------------------

        string NewDatabase(params OneItemsItemStructure[] songs)
        {
            // Keeps the name CreateNewItemsDatabase returns.
            // SelectedItemsAreCopiedToAnotherDatabase asks twice for "Editor Songs" and needs two
            // separate databases back, so the requested name is not used as the key.
            string name = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Editor Songs");
            databases.Add(name);
            // Seeds the songs with the NoAction option for songs that already exist. When no songs
            // are given, the database stays empty.
            new ItemsDatabase(FileOf(name)).AddNewItemsList(songs.ToList(), CommonEnums.DatabaseIfExistsInsertOption.NoAction);
            return name;
        }

        static string FileOf(string database) { return CommonMethods.ItemsAdminDatabase.GetFileNameFromName(database); }

        static OneItemsItemStructure Song(string title, string author, string contents)
        {
            return new OneItemsItemStructure { title1 = title, author = author, contents = contents };
        }

        static OneItemsItemStructure Stored(string database, string title, string author)
        {
            // Reads the song back from a fresh ItemsDatabase over the file, so the check sees what
            // was written rather than what the editor holds. A song that isn't there comes back
            // with a null title1, which SongLyricsAndTitleAreChangedAndSaved relies on.
            return new ItemsDatabase(FileOf(database), false).GetOneItem(title, author);
        }

        /// <summary>The editor as FrmMain.ShowEditItemForm opens it (new instance, modeless).</summary>
        static FrmEditItem OpenEditor(string database, string id)
        {
            // FrmEditItem takes its database and item from these fields, so they must be set
            // before the constructor runs. An empty id opens the editor for a new song.
            CommonValues.CurFolderName = database;
            CommonValues.DB_CurDbItemID = id;
            // A successful save-and-close is expected to clear this flag, as
            // NewSongIsAddedToItsDatabase asserts at the end.
            CommonValues.EditorFormOpen = true;
            var editor = new FrmEditItem();
            // Uses Show rather than ShowDialog, so the test keeps running while the editor stays
            // open.
            editor.Show();
            return editor;
        }

        /// <summary>
        /// Text is defined on Control, so this works for text boxes, combo boxes and any other
        /// named control.
        /// </summary>
        static void Type(Form f, string box, string text) { Field<Control>(f, box).Text = text; }
        static ItemLyricsEditor Lyrics(Form f) { return Field<ItemLyricsEditor>(f, "lyricsEditor"); }

        static List<string> Click(Form f, string handler)
        {
            // The handler runs with a MessageBoxes scope open, and the texts it raised are
            // returned. An empty list means the handler showed no box.
            using (var boxes = new MessageBoxes())
            {
                Call(f, handler, null, EventArgs.Empty);
                return boxes.Seen.ToList();
            }
        }

        // ---- song editor ----------------------------------------------------------------------

        [Fact]
        public void NewSongIsAddedToItsDatabase()
        {
            string db = NewDatabase();
            FrmEditItem editor = OpenEditor(db, "");
            // An editor opened with an empty id selects the current folder's database.
            Assert.Equal(db, Field<ComboBox>(editor, "comboDatabase").Text);
            Type(editor, "tbTitle", "Morning Has Broken");
            Type(editor, "tbAuthor", "E. Farjeon");
            Type(editor, "tbItemNo", "12");
            Lyrics(editor).Region1Text = "[1]\r\nMorning has broken\r\n[chorus]\r\nPraise for the singing";
            // Region 2 text goes in its own box. When saved, it is placed under a [region 2]
            // marker after the region 1 verse with the same number, ahead of the chorus, as the
            // contents assertion shows.
            Lyrics(editor).Region2Text = "[1]\r\nLe matin est là";
            // Smart add is expected to build the verse sequence from the markers: [1] and [chorus]
            // give the "1c" checked below.
            Call(Lyrics(editor), "Verses_SmartAdd_Click", null, EventArgs.Empty);
            Field<RadioButton>(Lyrics(editor), "Rotate_Multiple").Checked = true;
            DataGridView timings = Field<DataGridView>(Lyrics(editor), "RotateGrid");
            // The rotate grid gets one row per verse in sequence order, and the chorus is labelled
            // Chorus.
            Assert.Equal(new[] { "1", "Chorus" }, timings.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            timings.Rows[0].Cells[1].Value = "0:00";
            // Timings are typed as text. "75" is read as seconds and stored as 1:15, while "0:00"
            // is kept. Each row is stored as its code and time joined by a comma, ending in a
            // semicolon, which gives 1,0:00;5021,1:15 with the chorus row's code as asserted.
            timings.Rows[1].Cells[1].Value = "75";
            Assert.Empty(Click(editor, "Menu_Save_Click"));
            editor.Close();

            OneItemsItemStructure saved = Stored(db, "Morning Has Broken", "E. Farjeon");
            Assert.Equal(12, saved.songnumber);
            Assert.Equal("1c", saved.sequence);
            Assert.Equal("1,0:00;5021,1:15", saved.rotatepattern);
            // Text-box line ends are saved as \r\n.
            Assert.Equal("[1]\r\nMorning has broken\r\n[region 2]\r\nLe matin est là\r\n[chorus]\r\nPraise for the singing", saved.contents);
            Assert.True(CommonValues.EditorItemNew);
            // The expected ID is derived from the database file, title and author, the same way
            // SongLyricsAndTitleAreChangedAndSaved derives the id it opens with.
            Assert.Equal(CommonMethods.Mid(CommonMethods.GenerateDbItemId(FileOf(db), "Morning Has Broken", "E. Farjeon"), 1), CommonValues.EditorItemNewID);
            Assert.Equal(db, CommonValues.EditorItemNewDatabaseName);
            Assert.False(CommonValues.EditorFormOpen);
        }

        [Fact]
        public void SongLyricsAndTitleAreChangedAndSaved()
        {
            // The song is stored with \n line ends and a region 2 block. The editor is expected to
            // split region 2 out into its own box and show both boxes with \r\n, as the next
            // assertions check.
            string db = NewDatabase(Song("Old Title", "Writer", "[1]\nFirst line\n[region 2]\nPremière\n[2]\nSecond line"));
            string id = CommonMethods.Mid(CommonMethods.GenerateDbItemId(FileOf(db), "Old Title", "Writer"), 1);
            FrmEditItem editor = OpenEditor(db, id);
            Assert.Equal("Old Title", Field<TextBox>(editor, "tbTitle").Text);
            Assert.Equal("[1]\r\nFirst line\r\n[2]\r\nSecond line", Lyrics(editor).Region1Text);
            Assert.Equal("[1]\r\nPremière", Lyrics(editor).Region2Text);

            Type(editor, "tbTitle", "New Title");
            Lyrics(editor).Region1Text = "[1]\r\nFirst line changed\r\n[2]\r\nSecond line";
            // With valid input, save-and-exit raises no box and disposes the editor.
            Assert.Empty(Click(editor, "Menu_SaveExit_Click"));
            Assert.True(editor.IsDisposed);

            // A changed title stores the song under the new key, and nothing is left under the old
            // title.
            Assert.Null(Stored(db, "Old Title", "Writer").title1);
            Assert.StartsWith("[1]\r\nFirst line changed\r\n[region 2]\r\nPremière", Stored(db, "New Title", "Writer").contents);
            // Because the title changed, the hand-back fields ask for a reload, flag the key
            // change and carry the original ID along with the new title.
            Assert.True(CommonValues.EditorLoadItem);
            Assert.True(CommonValues.EditorItemTitleAuthorChanged);
            Assert.Equal(id, CommonValues.EditorItemOriginalID);
            Assert.Equal("New Title", CommonValues.EditorItemTitle1);
        }

        [Fact]
        public void RejectedMarkersAndFieldsGiveTheirMessages()
        {
            string db = NewDatabase();
            FrmEditItem editor = OpenEditor(db, "");
            // Each tuple holds title, region 1 text, region 2 text and the one message expected.
            // Every case breaks a single rule: no title, no contents, a repeated verse, a repeated
            // chorus heading, a region 2 marker inside region 1, a region 2 verse with no region 1
            // match, and unmarked region 2 text against a song starting at verse 2.
            var cases = new[]
            {
                Tuple.Create("", "[1]\r\na", "", CommonMethods.GetuiUserDefault(ControlId.EditItem_NoTitle)),
                Tuple.Create("Song", "", "", CommonMethods.GetuiUserDefault(ControlId.EditItem_NoContents)),
                Tuple.Create("Song", "[1]\r\na\r\n[1]\r\nb", "", CommonMethods.GetuiUserDefault(ControlId.EditItem_DuplicateVerse, "1")),
                Tuple.Create("Song", "[1]\r\na\r\n[chorus]\r\nb\r\n[chorus]\r\nc", "", CommonMethods.GetuiUserDefault(ControlId.EditItem_DuplicateHeading, "Chorus")),
                Tuple.Create("Song", "[1]\r\na\r\n[region 2]\r\nb", "", CommonMethods.GetuiUserDefault(ControlId.EditItem_Region2NotAllowed)),
                Tuple.Create("Song", "[1]\r\na", "[3]\r\nc", CommonMethods.GetuiUserDefault(ControlId.EditItem_VerseMissing, "3")),
                Tuple.Create("Song", "[2]\r\na", "b", CommonMethods.GetuiUserDefault(ControlId.EditItem_IndicatorRequiredVerse, "2")),
            };
            foreach (var c in cases)
            {
                Type(editor, "tbTitle", c.Item1);
                Lyrics(editor).Region1Text = c.Item2;
                Lyrics(editor).Region2Text = c.Item3;
                // Compares each box's text after its first ": ", which drops a leading caption. A
                // text without ": " gives IndexOf -1, so the comparison starts at index 1.
                Assert.Equal(new[] { c.Item4 }, Click(editor, "Menu_Save_Click").Select(m => m.Substring(m.IndexOf(": ") + 2)));
            }
            // The lyrics are made valid again, so the only problem left is the song number, where
            // "12a" is not a whole number.
            Lyrics(editor).Region1Text = "[1]\r\na";
            Lyrics(editor).Region2Text = "";
            Type(editor, "tbItemNo", "12a");
            Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.EditItem_SongNumberNumeric), Assert.Single(Click(editor, "Menu_Save_Click")));
            // None of the refused saves wrote a song.
            Assert.Equal(0, new ItemsDatabase(FileOf(db)).GetTotalSongs());
            using (new MessageBoxes(false)) { editor.Close(); }   // unsaved: "save?" answered No
        }

        // ---- Bible item, notes, slide show ------------------------------------------------------

        [Fact]
        public void BibleItemVersionsAndPassageAreChanged()
        {
            // The temporary folder takes the exports; the GUID keeps each run's folder apart.
            string dir = Path.Combine(Path.GetTempPath(), "veldatra-editor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The sample file is exported in MyBible format once per identifier into the app's
            // Bibles folder and registered with use = 1, so both appear in the dialog's version
            // lists.
            var sample = new OneBibleDef(Path.Combine(DataDir(), "Bibles", "Zefania.xml"));
            var files = new List<string>();
            foreach (string id in new[] { "EDA", "EDB" })
            {
                string file = Path.Combine(CommonValues.FullPathBiblesDir, id + ".SQLite3");
                File.Copy(sample.ExportToMyBibleFormat(dir), file, true);
                CommonMethods.BiblesAdminDatabase.AddNewBible(new OneBibleAdminItemStructure { identifier = id, name = id + " Bible", filename = id + ".SQLite3", use = 1 });
                files.Add(id + ".SQLite3");
            }
            try
            {
                // The dialog reads the item from EditBible_IDString and EditBible_Title. Here the
                // string names files[0] as the version, which the dialog shows as "EDA Bible".
                CommonValues.EditBible_IDString = "B0Genesis 1:1;" + files[0] + ";;1;1;1;1;1;";
                CommonValues.EditBible_Title = "Genesis 1:1 (EDA)";
                List<string> messages = null;
                InDialog<FrmEditBibleItem>(() => new FrmEditBibleItem().ShowDialog(), f =>
                {
                    Assert.Equal("Genesis 1:1", Field<TextBox>(f, "tbPassage").Text);
                    Assert.Equal("EDA Bible", Field<ComboBox>(f, "comboR1").Text);
                    Type(f, "tbPassage", "Nowhere 99");
                    // A passage that can't be found is refused with one box, which carries the
                    // ErrorLoadingBible text.
                    messages = Click(f, "BtnOK_Click");                 // not a passage: refused
                    ComboBox r2 = Field<ComboBox>(f, "comboR2");
                    r2.SelectedIndex = r2.Items.IndexOf("EDB Bible");
                    // Swap exchanges the two version boxes, so EDB becomes the first version and
                    // EDA the second, as the split result below shows.
                    Call(f, "SwapBtn_Click", null, EventArgs.Empty);
                    Type(f, "tbPassage", "Genesis 1:2-3");
                    // OK with a valid passage writes the new ID string and title back to
                    // CommonValues.
                    Call(f, "BtnOK_Click", null, EventArgs.Empty);
                });
                Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.EditBibleItem_ErrorLoadingBible), Assert.Single(messages));
                string heading = "", file1 = "", file2 = "", passages = "";
                // SplitBibleString takes the ID string apart into heading, first file, second file
                // and passages, and the test expects it to succeed.
                Assert.True(CommonMethods.SplitBibleString(CommonValues.EditBible_IDString, ref heading, ref file1, ref file2, ref passages));
                Assert.Equal(new[] { "Genesis 1:2-3", files[1], files[0] }, new[] { heading, file1, file2 });
                Assert.Equal("1;1;2;1;3;", passages);
                // The title names both versions by identifier in order, first / second.
                Assert.Equal("Genesis 1:2-3 (EDB / EDA)", CommonValues.EditBible_Title);
            }
            finally
            {
                // Cleanup sits in finally, so the shared Bibles folder and admin list lose both
                // entries even when an assertion fails.
                foreach (string id in new[] { "EDA", "EDB" }) { CommonMethods.BiblesAdminDatabase.DeleteBible(id); }
                foreach (string file in files) { File.Delete(Path.Combine(CommonValues.FullPathBiblesDir, file)); }
            }
        }

        [Fact]
        public void ScheduleNotesAreEdited()
        {
            // The dialog shows EditNotesHeading as its caption and scheduleNotes as its text. OK
            // writes the box back. Cancel leaves scheduleNotes alone, which the second dialog
            // checks.
            CommonValues.scheduleNotes = "Old notes";
            CommonValues.EditNotesHeading = "Notes of Sunday";
            DialogResult result = DialogResult.None;
            // The result is captured in the closure, because ShowDialog's value is only known
            // after the dialog closes.
            InDialog<FrmEditNotes>(() => result = new FrmEditNotes().ShowDialog(), f =>
            {
                Assert.Equal("Notes of Sunday", f.Text);
                Assert.Equal("Old notes", Field<TextBox>(f, "textBoxNotes").Text);
                Type(f, "textBoxNotes", "Bring the\r\nnew songs");
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("Bring the\r\nnew songs", CommonValues.scheduleNotes);

            InDialog<FrmEditNotes>(() => result = new FrmEditNotes().ShowDialog(), f =>
            {
                Type(f, "textBoxNotes", "thrown away");
                Call(f, "BtnCancel_Click", null, EventArgs.Empty);
            });
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal("Bring the\r\nnew songs", CommonValues.scheduleNotes);
        }

        [Fact]
        public void SlideShowOrderAndTimingAreChanged()
        {
            string folder = Path.Combine(Path.GetTempPath(), "veldatra-slides-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Three small PNG files give the dialog something to count. Their pixels don't matter.
            foreach (string name in new[] { "a.png", "b.png", "c.png" })
            {
                using (var image = new Bitmap(4, 4)) { image.Save(Path.Combine(folder, name), ImageFormat.Png); }
            }
            // The folder is passed with "F" prepended. The form is kept outside InDialog so
            // newIDString can be read after the dialog has closed.
            var form = new FrmEditSlideShow("F" + folder);
            InDialog<FrmEditSlideShow>(() => form.ShowDialog(), f =>
            {
                Assert.EndsWith(": 3", Field<Label>(f, "labelImagesCount").Text);
                // The gap starts from CommonValues.slideShowRotateGap.
                Assert.Equal(CommonValues.slideShowRotateGap, (int)Field<NumericUpDown>(f, "numericUpDownRotateGap").Value);
                Field<ComboBox>(f, "comboBoxDisplayOrder").SelectedIndex = (int)CommonEnums.SortByFileAttribute.ModifiedDateDescending;
                Field<ToolStripComboBox>(f, "toolStripComboBoxSlideTransition").SelectedIndex = 2;
                Field<NumericUpDown>(f, "numericUpDownRotateGap").Value = 7;
                Field<NumericUpDown>(f, "numericUpDownMaxImages").Value = 2;
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            // The expected string is built by SlideShowIDString itself, so the check is on the
            // values chosen in the dialog and not on the string's layout.
            Assert.Equal(CommonMethods.SlideShowIDString(folder, 5, 2, 7, 2), form.newIDString);
        }

        // ---- InfoScreen ------------------------------------------------------------------------

        [Fact]
        public void InfoScreenIsMadeSavedAndOpenedAgain()
        {
            // An empty file name makes FrmInfoScreen start a new InfoScreen.
            CommonValues.InfoScreenFileName = "";
            var editor = new FrmInfoScreen();
            editor.Show();
            Type(editor, "tbTitle", "Welcome Notice");
            // [new screen] separates screens. Region 2 text is stored under [region 2] after the
            // first screen's text, with \n line ends, as the CompleteContent check shows.
            Lyrics(editor).Region1Text = "Welcome to all\r\n[new screen]\r\nTea after the service";
            Lyrics(editor).Region2Text = "Bienvenue";
            // A slides gap of 8 is stored as the RotatePattern "8".
            Field<NumericUpDown>(Lyrics(editor), "Rotate_SlidesGapUpDown").Value = 8;
            Assert.Empty(Click(editor, "Menu_SaveExit_Click"));

            // The file is named after the title, with .esi, in the InfoScreens folder.
            string file = Path.Combine(CommonValues.FullPathInfoScreenDir, "Welcome Notice.esi");
            Assert.Equal(file, CommonValues.InfoScreenFileName);
            Assert.True(CommonValues.InfoScreenLoadItem && CommonValues.InfoScreenItemNew);
            Assert.Equal(CommonEnums.InfoType.Save, CommonValues.InfoScreenAction);
            var saved = new ItemSettings();
            Assert.True(CommonMethods.LoadXMLInfoScreen(file, ref saved, true));
            Assert.Equal("Welcome Notice", saved.Title);
            Assert.Equal("Welcome to all\n[region 2]\nBienvenue\n[new screen]\nTea after the service", saved.CompleteContent);
            Assert.Equal("8", saved.RotatePattern);

            // InfoScreenFileName still points at the saved file, so clearing InfoScreenItemNew
            // makes the next editor open that file instead of a blank one.
            CommonValues.InfoScreenItemNew = false;
            editor = new FrmInfoScreen();
            editor.Show();
            Assert.Equal("Welcome to all\r\n[new screen]\r\nTea after the service", Lyrics(editor).Region1Text);
            Type(editor, "tbTitle", "Welcome Notice 2");
            // The retitled InfoScreen is saved over the same file, which now holds the new title,
            // and InfoScreenItemNew stays false.
            Assert.Empty(Click(editor, "Menu_SaveExit_Click"));
            Assert.False(CommonValues.InfoScreenItemNew);
            Assert.True(CommonMethods.LoadXMLInfoScreen(file, ref saved, false));
            Assert.Equal("Welcome Notice 2", saved.Title);
        }

        // ---- find and copy ----------------------------------------------------------------------

        [Fact]
        public void SongsAreFoundByTitleAndByWordsInTheLyrics()
        {
            string db = NewDatabase(Song("Amazing Grace", "Newton", "[1]\nThat saved a wretch like me"),
                Song("Grace Alone", "Someone", "[1]\nEvery promise"),
                Song("Holy Holy", "Heber", "[1]\nBy grace we stand\n[chorus]\nEarly in the morning"));
            // The find dialog is expected to check the current folder's database in its list, as
            // the search lambda asserts each time.
            CommonValues.CurFolderName = db;
            var find = new FrmFind();      // the main window keeps one and shows it again
            // Each search reopens the same dialog, sets the phrase and the fields to search, then
            // runs FindDatabaseItems with the SearchParams the dialog left and returns the titles
            // in the order found.
            Func<string, bool, bool, List<string>> search = (phrase, title, contents) =>
            {
                InDialog<FrmFind>(() => find.ShowDialog(), f =>
                {
                    Assert.True(Field<CheckedListBox>(f, "DatabasesList").CheckedItems.Contains(db));
                    Type(f, "textBoxPhrase", phrase);
                    Field<CheckBox>(f, "cbTitle").Checked = title;
                    Field<CheckBox>(f, "cbContents").Checked = contents;
                    Call(f, "BtnOK_Click", null, EventArgs.Empty);
                });
                Assert.True(CommonValues.FindItemsRequested);
                return CommonMethods.FindDatabaseItems(CommonMethods.SearchParams).Select(s => s.title1).ToList();
            };
            // Searching titles only finds the two titles containing "grace". Adding contents
            // brings in Holy Holy through its lyrics.
            Assert.Equal(new[] { "Amazing Grace", "Grace Alone" }, search("grace", true, false));
            Assert.Equal(new[] { "Amazing Grace", "Grace Alone", "Holy Holy" }, search("grace", true, true));
            // Matching ignores case, and the words need not be adjacent or in the lyric's order.
            Assert.Equal(new[] { "Amazing Grace" }, search("WRETCH saved", false, true));
            Assert.Empty(search("chorus", false, true));        // markers are not lyrics

            List<string> messages = null;
            InDialog<FrmFind>(() => find.ShowDialog(), f =>
            {
                Field<CheckBox>(f, "CheckAll").Checked = true;
                // Checking and then unchecking CheckAll leaves no database checked, so OK is
                // refused with the NoFolderSelected message.
                Field<CheckBox>(f, "CheckAll").Checked = false;
                messages = Click(f, "BtnOK_Click");
            });
            Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.Find_NoFolderSelected), Assert.Single(messages));
        }

        [Fact]
        public void SelectedItemsAreCopiedToAnotherDatabase()
        {
            string source = NewDatabase(Song("Song One", "A", "[1]\none"), Song("Song Two", "B", "[1]\ntwo"));
            string target = NewDatabase(Song("Song One", "A", "[1]\nalready there"));
            // Label1 reports this count of selected items.
            CommonValues.SelectedBookletItemsCount = 2;
            List<string> messages = null;
            DialogResult result = DialogResult.None;
            InDialog<FrmCopy>(() => result = new FrmCopy().ShowDialog(), f =>
            {
                Assert.Contains("2 item(s)", Field<Label>(f, "Label1").Text);
                messages = Click(f, "BtnOK_Click");                    // no database picked yet
                ListBox list = Field<ListBox>(f, "DatabasesList");
                list.SelectedIndex = list.Items.IndexOf(target);
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.Copy_SelectFolder), Assert.Single(messages));
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(target, CommonValues.CopyToFolderName);
            // CopyToFolder is the chosen database's index in the admin list.
            Assert.Equal(CommonMethods.ItemsAdminDatabase.ListDatabases().FindIndex(d => d.name == target), CommonValues.CopyToFolder);

            // the copy as FrmMain.CopyBookletItems makes it with the chosen database
            var items = new[] { Stored(source, "Song One", "A"), Stored(source, "Song Two", "B") }.ToList();
            // RenameNew gives an incoming song whose title and author already exist a new title
            // with "-1" appended, so the target keeps its own Song One next to the copy.
            var ids = new ItemsDatabase(FileOf(CommonValues.CopyToFolderName), true).AddNewItemsList(items, CommonEnums.DatabaseIfExistsInsertOption.RenameNew);
            Assert.Equal(2, ids.Count);
            Assert.Equal("[1]\none", Stored(target, "Song One-1", "A").contents);
            Assert.Equal("[1]\ntwo", Stored(target, "Song Two", "B").contents);

            InDialog<FrmCopy>(() => new FrmCopy().ShowDialog(), f =>
            {
                // Choosing the InfoScreen option sets CopyToFolder to -1 and points
                // ExternalCopyFolderName at the InfoScreens folder, as the assertions show.
                Field<RadioButton>(f, "optCopyToInfoScreen").Checked = true;
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            Assert.Equal(-1, CommonValues.CopyToFolder);
            Assert.Equal(CommonValues.FullPathInfoScreenDir, CommonValues.ExternalCopyFolderName);
        }

        static string DataDir()
        {
            // Walks up from the test binaries' folder to the first ancestor holding Data/Bibles,
            // so it works at any build output depth. Reaching the root without a match throws.
            for (string dir = AppDomain.CurrentDomain.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
            {
                if (Directory.Exists(Path.Combine(dir, "Data", "Bibles"))) { return Path.Combine(dir, "Data"); }
            }
            throw new DirectoryNotFoundException("tests/Veldatra.Tests/Data");
        }
    }
}
