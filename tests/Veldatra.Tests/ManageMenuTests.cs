/*
 * Drives the main window's Manage menu against throwaway song databases. Each test builds its
 * databases with NewDatabase, which records every created name so that Dispose can delete them. It
 * then works inside MainWindow.With, with message boxes captured by MessageBoxes. The recover and
 * smart merge windows are opened through InDialog by a menu click and checked in its callback,
 * where private handlers are run by name with Call and controls are reached with Field. Results
 * are checked on screen, through song list titles and message box text, and again by reopening the
 * database file through ItemsDatabase once the window work is done. The "App" collection keeps
 * these tests from running in parallel with the other tests that share the application.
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
    /// The Manage menu's database jobs from the main window: Recover Deleted Items, Empty
    /// Deleted Folder, Clear All Formatting in Database and Smart Merge.
    /// </summary>
    [Collection("App")]
    public class ManageMenuTests : IDisposable
    {
        /// <summary>
        /// Names returned by NewDatabase for this test. xUnit makes a new instance for each test
        /// and disposes it afterwards, so Dispose deletes each of them even when an assertion
        /// failed partway through.
        /// </summary>
        readonly List<string> databases = new List<string>();

        /// <summary>
        /// The fixture parameter puts the class on the shared AppFixture; nothing from it is kept.
        /// </summary>
        public ManageMenuTests(AppFixture app)
        {
        }

        public void Dispose()
        {
            // Uses the names recorded by NewDatabase, so only databases made by this test are
            // removed.
            foreach (string name in databases) { CommonMethods.ItemsAdminDatabase.DeleteOneItemsDatabase(name, true); }
        }

        [Fact]
        public void TwoDeletedSongsAreListedAndOneIsRecovered()
        {
            // Three songs go in; after the first two rows are deleted, only Gamma is left in the
            // main list.
            string db = NewDatabase("Recover Songs", Song("Alpha"), Song("Beta"), Song("Gamma"));
            MainWindow.With(main =>
            {
                using (new MessageBoxes())
                {
                    // Selecting the database in the main window's list is what fills ItemsList;
                    // ShowDatabase then returns that list.
                    ListView songs = ShowDatabase(main, db);
                    songs.Items[0].Selected = true;
                    songs.Items[1].Selected = true;
                    Click(main, "Main_Delete");
                    Assert.Equal(new[] { "Gamma" }, Titles(songs));

                    // InDialog takes the action that opens the recover window and the checks to
                    // run while it is open.
                    InDialog<FrmRecoverDeleted>(() => Click(main, "Menu_Recover"), f =>
                    {
                        // The recover window can also list items binned in other databases, so
                        // rows are filtered to this database by their source column.
                        List<ListViewItem> rows = BinRows(f, db);
                        Assert.Equal(new[] { "Alpha", "Beta" }, rows.Select(r => r.Text));
                        // Column 2 is the restore target, which starts as the database the song
                        // came from; column 3 is the deletion day in yyyy-MM-dd form, which is
                        // today here.
                        Assert.Equal(db, rows[1].SubItems[2].Text);
                        Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), rows[1].SubItems[3].Text);
                        // Only Beta is ticked, and OK is run by calling the handler directly. The
                        // window stays open, so BinRows can be read again and should show only
                        // Alpha still binned.
                        rows[1].Checked = true;
                        Call(f, "BtnOK_Click", null, EventArgs.Empty);
                        Assert.Equal(new[] { "Alpha" }, BinRows(f, db).Select(r => r.Text));
                    });
                    // The recovered Beta is back in the main list ahead of Gamma.
                    Assert.Equal(new[] { "Beta", "Gamma" }, Titles(songs));
                }
            });
        }

        [Fact]
        public void RecoveryThatCannotBeWrittenSaysNotAllWereRecovered()
        {
            string db = NewDatabase("Recover From", Song("Alpha"));
            string gone = NewDatabase("Recover Gone");
            // Puts an Alpha song into db's deleted folder directly, without going through the
            // window.
            new ItemsDatabase(FileOf(db)).BinSongList(new List<OneItemsItemStructure> { Song("Alpha") });
            // The database named gone stays in the lists, but its file is removed, so any recovery
            // written to it has to fail.
            File.Delete(Path.Combine(CommonValues.FullPathDatabasesDir, FileOf(gone)));
            MainWindow.With(main =>
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    InDialog<FrmRecoverDeleted>(() => Click(main, "Menu_Recover"), f =>
                    {
                        BinRows(f, db)[0].Checked = true;
                        ComboBox restoreTo = Field<ComboBox>(f, "RestoreToList");
                        // Choosing gone as the restore target also rewrites column 2 of the ticked
                        // row, as the next line checks.
                        restoreTo.SelectedIndex = restoreTo.FindStringExact(gone);
                        Assert.Equal(gone, BinRows(f, db)[0].SubItems[2].Text);
                        Call(f, "BtnOK_Click", null, EventArgs.Empty);
                        // The row is still in the bin because it could not be written.
                        Assert.Single(BinRows(f, db));
                    });
                    // EndsWith is used because captured box texts carry a heading in front, in the
                    // form heading + ": " + text, as the empty-bin test shows.
                    Assert.Contains(boxes.Seen, s => s.EndsWith(CommonMethods.GetuiUserDefault(ControlId.RecoverDeleted_NotAllRecovered)));
                }
            });
        }

        [Fact]
        public void EmptyDeletedFolderRemovesTheBinnedSongsForGood()
        {
            string db = NewDatabase("Empty Bin", Song("Alpha"), Song("Beta"));
            // Alpha is binned; emptying should then leave only Beta when every item is listed.
            new ItemsDatabase(FileOf(db)).BinSongList(new List<OneItemsItemStructure> { Song("Alpha") });
            MainWindow.With(main =>
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Click(main, "Menu_Empty");
                    // Exactly one box, the confirmation, is expected, so a successful empty shows
                    // no further message.
                    Assert.Equal(CommonMethods.GetuiUserDefault(ControlId.Main_PermanentDelHeading) + ": " + CommonMethods.GetuiUserDefault(ControlId.Main_SureRemoveDeletedFolder), boxes.Seen.Single());
                }
            });
            List<OneItemsItemStructure> left = new List<OneItemsItemStructure>();
            new ItemsDatabase(FileOf(db)).ListAllItems(ref left, -1, false);
            Assert.Equal(new[] { "Beta" }, left.Select(s => s.title1));
        }

        [Fact]
        public void EmptyDeletedFolderThatFailsSaysSo()
        {
            string broken = NewDatabase("Empty Broken");
            // Overwrites the database file with plain text so that opening it as a database fails
            // during the empty.
            File.WriteAllText(Path.Combine(CommonValues.FullPathDatabasesDir, FileOf(broken)), "not a database");
            MainWindow.With(main =>
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    Click(main, "Menu_Empty");
                    // The confirmation comes first and the error comes last, so only the last box
                    // is checked.
                    Assert.EndsWith(CommonMethods.GetuiUserDefault(ControlId.Main_ErrorEmptyDelFolder), boxes.Seen.Last());
                }
            });
        }

        [Fact]
        public void ClearAllFormattingClearsTheSongsOwnFormats()
        {
            // The same media format is given to both songs; the list marks such songs with a "<♫>"
            // suffix on the title, as checked below.
            const string format = "<MediaOption>2</MediaOption><MediaLocation>song.mp3</MediaLocation>";
            string db = NewDatabase("Clear Formats", Song("Alpha", format), Song("Beta", format));
            MainWindow.With(main =>
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    ListView songs = ShowDatabase(main, db);
                    Assert.Equal(new[] { "Alpha <♫>", "Beta <♫>" }, Titles(songs));
                    Click(main, "Menu_ClearAllFormatting");
                    Assert.EndsWith(CommonMethods.GetuiUserDefault(ControlId.gf_ConfirmClearFormat), boxes.Seen.Single());
                    // Once the formats are cleared, the media marker is gone from both titles.
                    Assert.Equal(new[] { "Alpha", "Beta" }, Titles(songs));
                }
            });
            // The stored format data is checked straight from the file, and is expected to be an
            // empty string.
            Assert.Equal("", new ItemsDatabase(FileOf(db)).GetOneItem("Beta", "").formatdata);
        }

        [Fact]
        public void SmartMergeMakesOneSongPerTickedPairInTheDestination()
        {
            string a = NewDatabase("Merge A", Song("Amazing Grace", "", "[1]\r\nAmazing grace"), Song("Holy Holy", "", "[1]\r\nHoly holy holy"));
            // B's first title differs from A's only in case and a trailing space, yet it still
            // pairs with A's song. Neither "Holy Holy" nor "Santo" finds a partner.
            string b = NewDatabase("Merge B", Song("amazing grace ", "", "[1]\r\nSublime gracia"), Song("Santo", "", "[1]\r\nSanto santo"));
            string merged = NewDatabase("Merged");
            MainWindow.With(main =>
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    InDialog<FrmSmartMerge>(() => Click(main, "Menu_SmartMerge"), f =>
                    {
                        Pick(f, "SourceAList", a);
                        Pick(f, "SourceBList", b);
                        Pick(f, "DestinationList", merged);
                        Call(f, "buttonFindMatches_Click", null, EventArgs.Empty);
                        // Single fails unless exactly one match row comes out ticked, which is the
                        // Amazing Grace pair.
                        ListViewItem pair = Field<ListView>(f, "MatchesList").CheckedItems.Cast<ListViewItem>().Single();
                        // The columns after the first hold A's key, B's key, then the two titles,
                        // each in the form "D" + file name + "|title|". B's trailing space is gone
                        // from both its key and its shown title.
                        Assert.Equal(new[] { "D" + FileOf(a) + "|Amazing Grace|", "D" + FileOf(b) + "|amazing grace|", "Amazing Grace", "amazing grace" },
                            pair.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
                        // Keeps A's title as the merged title1; B's title becomes title2, as
                        // checked at the end.
                        Field<RadioButton>(f, "OptionNewTitleA").Checked = true;
                        Call(f, "BtnOK_Click", null, EventArgs.Empty);
                    });
                    // The summary is filled with the merged count, 1, and the destination's name.
                    Assert.EndsWith(string.Format(CommonMethods.GetuiUserDefault(ControlId.SmartMerge_MergedSummary), 1, merged), boxes.Seen.Last());
                    // After the merge, the main window switches to the destination database and
                    // lists only the new song.
                    Assert.Equal(merged, Field<ComboBox>(main, "ItemsDatabaseList").Text);
                    Assert.Equal(new[] { "Amazing Grace" }, Titles(Field<ListView>(main, "ItemsList")));
                }
            });
            OneItemsItemStructure song = new ItemsDatabase(FileOf(merged)).GetOneItem("Amazing Grace", "");
            Assert.Equal("amazing grace", song.title2);
            // Worked result: A's section "[1]" with its lyrics, then "[region 2]" followed by B's
            // lyrics without B's own "[1]" header line.
            Assert.Equal("[1]\r\nAmazing grace\r\n[region 2]\r\nSublime gracia", song.contents);
        }

        [Fact]
        public void SmartMergeAsksForASourceAndForTickedItems()
        {
            string a = NewDatabase("Merge Only", Song("Alpha"));
            MainWindow.With(main =>
            {
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    InDialog<FrmSmartMerge>(() => Click(main, "Menu_SmartMerge"), f =>
                    {
                        // With no source chosen yet, Find Matches stops and asks for source A.
                        Call(f, "buttonFindMatches_Click", null, EventArgs.Empty);
                        Assert.EndsWith(CommonMethods.GetuiUserDefault(ControlId.SmartMerge_SelectSourceFolderA), boxes.Seen.Last());

                        // The same database serves as both sources and the destination, just so
                        // Find Matches has something to run on.
                        Pick(f, "SourceAList", a);
                        Pick(f, "SourceBList", a);
                        Pick(f, "DestinationList", a);
                        Call(f, "buttonFindMatches_Click", null, EventArgs.Empty);
                        // Clearing cbTickAll is expected to leave no row ticked, so OK reports
                        // that nothing is ticked.
                        Field<CheckBox>(f, "cbTickAll").Checked = false;
                        Call(f, "BtnOK_Click", null, EventArgs.Empty);
                        Assert.EndsWith(CommonMethods.GetuiUserDefault(ControlId.SmartMerge_NoItemsTicked), boxes.Seen.Last());
                    });
                }
            });
        }

        // ---- helpers --------------------------------------------------------------------------


        static void Pick(Form f, string list, string name)
        {
            // FindStringExact returns -1 when no entry matches, and setting SelectedIndex to -1
            // clears the selection rather than throwing.
            ComboBox combo = Field<ComboBox>(f, list);
            combo.SelectedIndex = combo.FindStringExact(name);
        }

        static ListView ShowDatabase(FrmMain main, string name)
        {
            ComboBox list = Field<ComboBox>(main, "ItemsDatabaseList");
            // The main window fills ItemsList in reaction to this selection change.
            list.SelectedIndex = list.FindStringExact(name);
            return Field<ListView>(main, "ItemsList");
        }

        /// <summary>
        /// Column 0 text of each row, in the order the list shows them.
        /// </summary>
        static string[] Titles(ListView songs) { return songs.Items.Cast<ListViewItem>().Select(r => r.Text).ToArray(); }

        /// <summary>The rows of the recover window for the songs binned in one database.</summary>
        static List<ListViewItem> BinRows(FrmRecoverDeleted f, string database)
        {
            // Column 4 holds the database each item was deleted from, while column 2 holds the
            // restore target, which can differ from it.
            return Field<ListView>(f, "DeletedList").Items.Cast<ListViewItem>().Where(r => r.SubItems[4].Text == database).ToList();
        }

        string NewDatabase(string name, params OneItemsItemStructure[] songs)
        {
            // The returned name, not the requested one, is what gets recorded for Dispose and
            // passed to the tests.
            string created = CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase(name);
            databases.Add(created);
            // Songs are written straight into the file, so they already exist before the main
            // window opens.
            new ItemsDatabase(FileOf(created)).AddNewItemsList(songs.ToList(), CommonEnums.DatabaseIfExistsInsertOption.NoAction);
            return created;
        }

        /// <summary>
        /// Turns a database name into the file name that ItemsDatabase, file paths and smart merge
        /// keys use.
        /// </summary>
        static string FileOf(string database) { return CommonMethods.ItemsAdminDatabase.GetFileNameFromName(database); }

        /// <summary>
        /// By default a song has no format and a single "[1]" section holding "Words".
        /// </summary>
        static OneItemsItemStructure Song(string title, string format = "", string contents = "[1]\r\nWords")
        {
            return new OneItemsItemStructure { title1 = title, formatdata = format, contents = contents };
        }
    }
}
