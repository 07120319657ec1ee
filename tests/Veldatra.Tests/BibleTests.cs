/*
 * Tests Bible handling end to end: installing, listing, renaming, ordering and deleting through
 * the Manage Bibles dialog, downloading from online lists, and going live with ad hoc passages
 * from the main window. They also cover passage parsing and word search through OneBibleDef and
 * CommonMethods. The dialog is driven by reading its controls and calling its handlers by name
 * with Field and Call. Modal windows are run inside their own Shown event, so the steps execute in
 * the dialog's message loop. One shared OnlineListsServer, built by the first test instance,
 * serves the three online lists. Every test shares the App collection's data folder, so Bibles
 * installed by one test stay visible to later ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Veldatra.Stubs;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// Bibles: installing from each format through the Manage Bibles window (opened as the main
    /// window opens it), listing, renaming, use and order, deleting, downloading from the online
    /// list (a local stand-in server), and passage look-up and word search through OneBibleDef.
    /// </summary>
    [Collection("App")]
    public class BibleTests
    {
        /// <summary>
        /// Resolved once, when the type is first used. If no ancestor folder holds Data/Bibles, the
        /// type initializer throws and every test in the class fails.
        /// </summary>
        static readonly string DataDir = FindDataDir();
        /// <summary>
        /// Static because xUnit builds a new class instance for each test; the null check in the
        /// constructor starts the server only on the first one.
        /// </summary>
        static OnlineListsServer server;

        /// <summary>
        /// Runs before each test. Taking the fixture ensures the profile, data folders and
        /// registries exist before any window opens.
        /// </summary>
        public BibleTests(AppFixture app)
        {
            if (server == null)
            {
                // The window asks for its three online lists on opening: they come from here.
                string root = TempDir();
                // These folder names are the three list names. Files are served under
                // /files/<list>/<name>, as the asserted link tag and request paths show.
                foreach (string list in new[] { "bibles", "other52bibles", "bibleswebsites" }) { Directory.CreateDirectory(Path.Combine(root, list)); }
                // The zip holds the Zefania sample as Online.xml, so its Bible installs under an
                // identifier starting with ONLINE.
                ZipOne(Path.Combine(DataDir, "Zefania.xml"), "Online.xml", Path.Combine(root, "bibles", "Online.zip"));
                // A MyBible module served under its own file name; it installs with an identifier
                // starting with REMOTE.
                File.Copy(SampleFile("MyBible.SQLite3"), Path.Combine(root, "other52bibles", "Remote.SQLite3"));
                // The one entry of the web sites list; its panel must end up with exactly one
                // link.
                File.WriteAllText(Path.Combine(root, "bibleswebsites", "Bible site.link"), "http://127.0.0.1/");
                server = new OnlineListsServer(root);
            }
            // Written before every test so each opening of the window fetches its lists from this
            // server, whatever the saved setting held.
            CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonMethods.OnlineBaseUrlSetting, server.BaseUrl);
        }

        // ---- the Manage Bibles window -------------------------------------------------------

        public static IEnumerable<object[]> Formats()
        {
            // The first three are read from Data/Bibles. The other three are made by SampleFile
            // from the Zefania sample if they are not already there.
            yield return new object[] { "Zefania.xml" };
            yield return new object[] { "OpenSong.xml" };
            yield return new object[] { "PlainText.txt" };
            yield return new object[] { "Veldatra.xml" };   // written by ExportVeldaTraXMLBible
            yield return new object[] { "MyBible.SQLite3" }; // written by ExportToMyBibleFormat
            // Made by SampleFile: a zip holding Zefania.xml renamed Zipped.xml.
            yield return new object[] { "Zipped.zip" };
        }

        [Theory]
        [MemberData(nameof(Formats))]
        public void BibleInstallsFromEachFormat(string file)
        {
            string path = SampleFile(file);
            // The expected identifier is the upper-cased file name without its extension, for
            // example "PlainText.txt" gives PLAINTEXT.
            string id = Path.GetFileNameWithoutExtension(file).ToUpper();
            // Any name longer than 10 characters is compared by its first 10 only.
            if (id.Length > 10) { id = id.Substring(0, 10); }
            List<string> messages = null;

            InManageBibles(f => messages = Install(f, path));

            // Matched by prefix, not equality. The first listed Bible with that prefix is taken.
            OneBibleAdminItemStructure installed = Installed().FirstOrDefault(b => b.identifier.StartsWith(id));
            Assert.NotNull(installed);
            // The install messages must name the identifier the Bible actually got.
            Assert.Contains(messages, m => m.Contains(installed.identifier));
            // installed as a MyBible module in the Bibles folder, with the verses readable
            string installedFile = Path.Combine(CommonValues.FullPathBiblesDir, installed.filename);
            // Every source format must end up as a .SQLite3 module.
            Assert.EndsWith(".SQLite3", installedFile);
            var bible = new OneBibleDef(installedFile);
            Assert.True(bible.ValidBible);
            // Book 43, chapter 3, verse 16 is John 3:16, the same numbering the passage strings
            // below use.
            Assert.StartsWith("For God so loved the world", bible.GetOneVerse(43, 3, 16));
        }

        [Fact]
        public void MissingOrUnreadableFilesAreRefused()
        {
            // The file exists but is not a Bible, so it reaches the conversion step and fails
            // there.
            string junk = Path.Combine(TempDir(), "Junk.txt");
            File.WriteAllText(junk, "not a Bible");
            int before = Installed().Count;
            List<string> missing = null, unreadable = null;
            InManageBibles(f =>
            {
                // The path sits in a fresh empty folder, so the file cannot be found.
                missing = Install(f, Path.Combine(TempDir(), "Missing.xml"));
                unreadable = Install(f, junk);
            });
            // Assert.Single requires exactly one message for each failed install.
            Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageErrorFileNotFound), Assert.Single(missing));
            Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.ManageBibles_MessageErrorCannotConvert), Assert.Single(unreadable));
            // Neither refusal may add a Bible.
            Assert.Equal(before, Installed().Count);
        }

        [Fact]
        public void InstalledBiblesAreListed()
        {
            // The sample is copied as ListMe.xml, so it is listed as LISTME.
            InstallSamples("ListMe");
            InManageBibles(f =>
            {
                var rows = Field<ListView>(f, "BibleList").Items.Cast<ListViewItem>().Select(r => r.Text).ToList();
                // The rows must match the admin database list one for one, in the same order.
                Assert.Equal(Installed().Select(b => b.identifier), rows);
                Assert.Contains("LISTME", rows);
            });
        }

        [Fact]
        public void BibleIsRenamedAndDescribed()
        {
            InstallSamples("RenameMe", "Taken");
            InManageBibles(f =>
            {
                Select(f, "RENAMEME");
                Assert.Contains("Sample Zefania Bible", Field<TextBox>(f, "BibleInfoBox").Text);
                Assert.Contains("A few verses for tests", Field<TextBox>(f, "BibleInfoBox").Text);
                using (var boxes = new MessageBoxes())
                {
                    // The test expects the lower-case text to clash with TAKEN: the edit is
                    // cancelled and one message box is shown.
                    Assert.True(EditLabel(f, "taken"));                 // another Bible's identifier
                    Assert.Single(boxes.Seen);
                }
                // Accepted. Like the other changes below, it is kept only once BtnOK_Click runs.
                Assert.False(EditLabel(f, "RENAMED"));
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            // Only the identifier changes; the Bible's name from its file is kept.
            Assert.Contains(Installed(), b => b.identifier == "RENAMED" && b.name == "Sample Zefania Bible");
            Assert.DoesNotContain(Installed(), b => b.identifier == "RENAMEME");
        }

        [Fact]
        public void UseAndOrderAreSaved()
        {
            InstallSamples("OrderA", "OrderB");
            InManageBibles(f =>
            {
                var rows = Field<ListView>(f, "BibleList").Items;
                Select(f, "ORDERB");
                // Installed in that order, so ORDERB starts directly below ORDERA.
                Assert.Equal("ORDERA", rows[rows.IndexOf(Row(f, "ORDERB")) - 1].Text);
                // A left click on the up button moves the selected row one place up.
                Call(f, "Db_MouseUpDown", Field<ToolStripButton>(f, "Db_Up"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Select(f, "ORDERA");
                // Clearing the box is expected to store use as 0 for ORDERA.
                Field<CheckBox>(f, "cbBibleUse").Checked = false;
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            var all = Installed();
            Assert.True(all.FindIndex(b => b.identifier == "ORDERB") < all.FindIndex(b => b.identifier == "ORDERA"));
            Assert.Equal(0, all.First(b => b.identifier == "ORDERA").use);
            // Asks every in-use slot from 0 to HB_TotalVersions - 1 for its identifier; a Bible
            // not in use must fill none of them.
            var inUse = Enumerable.Range(0, CommonValues.HB_TotalVersions)
                .Select(i => CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(i, InUseBibleDataType.identifier)).ToList();
            Assert.Contains("ORDERB", inUse);
            Assert.DoesNotContain("ORDERA", inUse);
        }

        [Fact]
        public void BibleIsDeleted()
        {
            string[] ids = { "DELETEME", "DELETEOFF" };
            InstallSamples("DeleteMe", "DeleteOff");
            // The file paths are taken before deleting, so their removal from disk can be checked
            // afterwards.
            string[] files = ids.Select(id => Path.Combine(CommonValues.FullPathBiblesDir, Installed().First(b => b.identifier == id).filename)).ToArray();
            Assert.True(files.All(File.Exists));
            InManageBibles(f =>
            {
                // The first visit saves DELETEOFF as not in use, so deletion is tried on a Bible
                // in use and on one that is not.
                Select(f, "DELETEOFF");                                          // one Bible not in use
                Field<CheckBox>(f, "cbBibleUse").Checked = false;
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            InManageBibles(f =>
            {
                foreach (string id in ids)
                {
                    Select(f, id);
                    using (var boxes = new MessageBoxes())
                    {
                        Call(f, "bibleRemove_Click", null, EventArgs.Empty);
                        Assert.Contains(boxes.Seen, m => m.Contains(id));         // asked first
                    }
                    // The row disappears as soon as the handler returns.
                    Assert.Null(Row(f, id));
                }
                // Cancel after deleting must still leave the files and database entries gone.
                Call(f, "BtnCancel_Click", null, EventArgs.Empty);              // deleting is not undone
            });
            Assert.DoesNotContain(files, f => File.Exists(f));
            Assert.DoesNotContain(Installed(), b => ids.Contains(b.identifier));
        }

        [Fact]
        public void RemoveWithNoBibleLeftDoesNothing()
        {
            InstallSamples("LastOne");
            InManageBibles(f =>
            {
                var rows = Field<ListView>(f, "BibleList").Items;
                using (var boxes = new MessageBoxes())
                {
                    // Deletes row 0 until the list is empty. This also removes Bibles installed by
                    // earlier tests in the collection.
                    while (rows.Count > 0)                                       // down to the last one
                    {
                        Select(f, rows[0].Text);
                        Call(f, "bibleRemove_Click", null, EventArgs.Empty);
                    }
                    int asked = boxes.Seen.Count;
                    // With no rows and no selection, the handler must not ask anything.
                    Call(f, "bibleRemove_Click", null, EventArgs.Empty);        // again: nothing to delete
                    Assert.Equal(asked, boxes.Seen.Count);
                }
            });
            Assert.Empty(Installed());
        }

        [Fact]
        public void BibleImportedRenamedAndResizedInOneVisitIsSaved()
        {
            // The copy's name gives the identifier FRESHONE.
            string copy = Path.Combine(TempDir(), "FreshOne.xml");
            File.Copy(Path.Combine(DataDir, "Zefania.xml"), copy);
            InManageBibles(f =>
            {
                Install(f, copy);
                Select(f, "FRESHONE");
                Assert.False(EditLabel(f, "FRESHNAME"));
                // The first font size box is expected to be stored as defaultformat.size1.
                Field<NumericUpDown>(f, "FontSizeUpDown0").Value = 33;
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            // All three changes made in one visit must survive under the new identifier.
            Assert.Equal(33, Installed().Single(b => b.identifier == "FRESHNAME").defaultformat.size1);
            Assert.DoesNotContain(Installed(), b => b.identifier == "FRESHONE");
        }

        [Fact]
        public void EachRowShowsItsOwnBiblesUseIconAfterUpAndRename()
        {
            InstallSamples("IconA", "IconB");
            InManageBibles(f =>
            {
                // The window's own working list, which holds each Bible's use flag before it is
                // saved.
                var bibles = Field<List<OneBibleAdminItemStructure>>(f, "TempInstalledBibles");
                // Image 25 marks a Bible in use and 26 one that is not. Each row is checked
                // against its own Bible by identifier, so a row showing another row's icon fails.
                Action icons = () => Assert.All(Field<ListView>(f, "BibleList").Items.Cast<ListViewItem>(),
                    r => Assert.Equal(bibles.Single(b => b.identifier == r.Text).use > 0 ? 25 : 26, r.ImageIndex));
                Select(f, "ICONB");                                              // not in use, goes above A
                Field<CheckBox>(f, "cbBibleUse").Checked = false;
                Call(f, "Db_MouseUpDown", Field<ToolStripButton>(f, "Db_Up"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                icons();
                foreach (string id in new[] { "ICONB", "ICONA" })               // one of the two is unlike row 0
                {
                    Select(f, id);
                    // Renames to ICONB2 and ICONA2; the icons are checked again after each rename.
                    Assert.False(EditLabel(f, id + "2"));
                    icons();
                }
            });
        }

        [Fact]
        public void BibleIsDownloadedFromTheOnlineListAndInstalled()
        {
            List<string> messages = new List<string>();
            InManageBibles(f =>
            {
                var panel = Field<TableLayoutPanel>(f, "tableLayoutVeldatra");
                // The zipped Bible is listed under the Veldatra panel by its file name without the
                // extension.
                LinkLabel link = panel.Controls.OfType<LinkLabel>().Single(l => l.Text == "Online");
                // The link's Tag holds the full download address on the server.
                Assert.Equal(server.BaseUrl + "/files/bibles/Online.zip", link.Tag);
                // the web sites list opens its links in the browser: their tags start with "#"
                Assert.StartsWith("#", (string)Field<TableLayoutPanel>(f, "tableLayoutFileImportWebsites").Controls.OfType<LinkLabel>().Single().Tag);
                // a zip (fetched with progress), and a module sent under its own name
                LinkLabel module = Field<TableLayoutPanel>(f, "tableLayoutOtherThirdParty").Controls.OfType<LinkLabel>().Single(l => l.Text == "Remote");
                // MessageBoxes collects the boxes shown while it is open; its list is copied out
                // before it is disposed.
                using (var boxes = new MessageBoxes())
                {
                    Call(f, "LinkLabelDetails_MouseClick", link, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    // The download runs asynchronously, so WaitFor polls for up to 20000 ms until
                    // the first completion message appears.
                    Assert.True(WaitFor(() => boxes.Seen.Count > 0, 20000));
                    Call(f, "LinkLabelDetails_MouseClick", module, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    // The second download is done only when a second message has arrived.
                    Assert.True(WaitFor(() => boxes.Seen.Count > 1, 20000));
                    messages.AddRange(boxes.Seen);
                }
            });
            // The server records every path requested, which proves both files came from it.
            Assert.Contains("/files/bibles/Online.zip", server.Requests);
            Assert.Contains("/files/other52bibles/Remote.SQLite3", server.Requests);
            foreach (string id in new[] { "ONLINE", "REMOTE" })
            {
                OneBibleAdminItemStructure installed = Installed().FirstOrDefault(b => b.identifier.StartsWith(id));
                Assert.NotNull(installed);
                Assert.Contains(messages, m => m.Contains(installed.identifier));
                // Each downloaded Bible must be installed and readable.
                Assert.True(new OneBibleDef(Path.Combine(CommonValues.FullPathBiblesDir, installed.filename)).ValidBible);
            }
        }

        // ---- the main window's Bibles tab and the ad hoc Bibles tab --------------------------

        [Fact]
        public void AdhocPassageGoesLiveWithItsTextAndTitle()
        {
            // MainWindow.With runs the steps against an open main window.
            MainWindow.With(main =>
            {
                // Element 0 is the installed file's name in the Bibles folder, read from the
                // dialog's selected row.
                string file = InstallFromMain(main, Path.Combine(DataDir, "Zefania.xml"))[0];
                Pick(main, "comboBoxAdhocBiblesVersionRegion1", file);
                // Index 0 of the region 2 list is "none", so only one version is shown.
                Field<ComboBox>(main, "comboBoxAdhocBiblesVersionRegion2").SelectedIndex = 0;
                ItemSettings live = AdhocGoLive(main, "John 3:16");
                // The title is the reference followed by the Bible's identifier in brackets.
                Assert.Equal("John 3:16 (" + CommonMethods.BiblesAdminDatabase.GetIdentifierByBibleFileName(file, false) + ")", live.Title);
                Assert.Contains("16 For God so loved the world", live.CompleteContent);
            });
        }

        [Fact]
        public void AdhocPassageGoesLiveWithTheRegionsSwapped()
        {
            MainWindow.With(main =>
            {
                List<string> files = InstallFromMain(main, Path.Combine(DataDir, "Zefania.xml"), Path.Combine(DataDir, "OpenSong.xml"));
                Pick(main, "comboBoxAdhocBiblesVersionRegion1", files[0]);
                // Offset 1 because the region 2 list starts with "none".
                Pick(main, "comboBoxAdhocBiblesVersionRegion2", files[1], 1);
                ToolStripButton swap = Field<ToolStripButton>(main, "toolStripButtonAdhocBiblesSwapRegions");
                // Turns swapping on only if it is off, so the assertions below always run swapped.
                if (!swap.Checked) { swap.PerformClick(); }
                try
                {
                    ItemSettings live = AdhocGoLive(main, "John 3:16");
                    // Swapped, region 1 takes the second file and region 2 the first, followed by
                    // the passage string for John 3:16.
                    Assert.EndsWith(";" + files[1] + ";" + files[0] + ";43;3;16;3;16;", live.InSubItemItem1Text);
                    Assert.Equal(files[1], live.FileName);
                    // The live text holds exactly one region marker, so it splits into two parts,
                    // each with the verse.
                    string[] regions = live.CompleteContent.Split(new[] { "[region 2]" }, StringSplitOptions.None);
                    Assert.Equal(2, regions.Length);
                    Assert.All(regions, r => Assert.Contains("16 For God so loved the world", r));
                }
                finally
                {
                    // The button is clicked back because the saved setting would otherwise leave
                    // later tests swapped.
                    swap.PerformClick();                                         // the setting is kept
                }
            });
        }

        [Fact]
        public void BookPickedFromTheAdhocListRightAfterStartFillsThePassageBox()
        {
            MainWindow.With(main =>
            {
                Pick(main, "comboBoxAdhocBiblesVersionRegion1", InstallFromMain(main, Path.Combine(DataDir, "Zefania.xml"))[0]);
                ComboBox books = Field<ComboBox>(main, "comboBoxAdhocBiblesBookLookup");
                // Picking John from the book list is expected to fill the look-up box with the
                // book name and a trailing space.
                books.SelectedIndex = books.FindStringExact("John");
                Assert.Equal("John ", Field<TextBox>(main, "textBoxAdhocBiblesUserLookup").Text);
            });
        }

        [Fact]
        public void ReferenceToAVerseTheBibleLacksSelectsNothing()
        {
            string gap = Path.Combine(TempDir(), "Gap.xml");
            // Removes verse 17's element from the Zefania text, so chapter 3 jumps from 16 to 18.
            File.WriteAllText(gap, Regex.Replace(File.ReadAllText(Path.Combine(DataDir, "Zefania.xml")), "<VERS vnumber=\"17\">[^<]*</VERS>", ""));
            MainWindow.With(main =>
            {
                // The main Bibles tab's version list has no "none" entry, so no offset is needed.
                Pick(main, "BibleVersionsRegion1", InstallFromMain(main, gap)[0]);
                RichTextBox text = Field<RichTextBox>(main, "MainBibleText");
                // Setting the text alone is expected to run the look-up.
                Field<TextBox>(main, "MainBibleUserLookup").Text = "John 3:17";  // John 3:15, 16 and 18 are there
                Assert.Contains("3:16 For God so loved", text.Text);
                // The nearby verses are shown, but nothing is selected for the missing verse.
                Assert.Equal(0, text.SelectionLength);
            });
        }

        // ---- look-up and search through OneBibleDef -----------------------------------------

        [Fact]
        public void PassagesAreLookedUp()
        {
            var bible = new OneBibleDef(Path.Combine(DataDir, "Zefania.xml"));
            // The phrase becomes groups of book;chapter;verse;chapter;verse; with one group per
            // part: "John 3:16-17" gives 43;3;16;3;17;.
            var search = CommonMethods.FormatBibleQuery(bible, new BibleSearch { Phrase = "John 3:16-17" });
            Assert.Equal("43;3;16;3;17;", search.FormattedPassageString);
            Assert.Equal(43, search.BookNumber);
            var verses = CommonMethods.LoadBibleVerses(search, true);
            Assert.Equal(new[] { 16, 17 }, verses.Select(v => v.Verse));
            Assert.Equal("John 3:16-17", verses[0].FormattedHeading);
            // Each verse's text starts with its chapter and verse in a superscript tag.
            Assert.Contains("<sup>3:16</sup> For God so loved", verses[0].FormattedTextOutput);
            // mark-up in the verse text is left out (words of Christ kept, the footnote dropped)
            Assert.Equal("He that believeth on him is not condemned.", bible.GetOneVerse(43, 3, 18));

            // other forms: book from the list, commas, several parts and books, '.' for ':', whole chapter
            Assert.Equal("43;3;16;3;16;43;3;18;3;18;", Query(bible, "3:16,18", 43));
            Assert.Equal("43;3;16;3;16;43;4;1;4;2;", Query(bible, "Joh 3:16; 4:1-2"));
            Assert.Equal("43;3;18;4;1;", Query(bible, "John 3:18-4:1"));
            Assert.Equal("45;8;28;8;28;", Query(bible, "Rom 8.28"));
            // A whole chapter ends at verse 0: "Ps 23" gives 19;23;1;23;0;.
            Assert.Equal("19;23;1;23;0;", Query(bible, "Ps 23"));
            // The leading 1 is part of the book name (book 62), not a chapter number.
            Assert.Equal("62;4;8;4;8;", Query(bible, "1 John 4:8"));
            var two = CommonMethods.LoadBibleVerses(new BibleSearch { FileName = bible.BibleFullPath, FormattedPassageString = "43;3;16;3;16;45;8;28;8;28;" }, true);
            // Groups from two books give a heading joined with "; ".
            Assert.Equal("John 3:16; Romans 8:28", two[0].FormattedHeading);
            // a later part that finds nothing leaves the verses of the others
            Assert.Equal(new[] { 16 }, CommonMethods.LoadBibleVerses(new BibleSearch { FileName = bible.BibleFullPath, FormattedPassageString = "43;3;16;3;16;43;3;40;3;40;" }, true).Select(v => v.Verse));
            // a passage string with the version digit, as the ad hoc Bibles panel loads it
            CommonMethods.FormatBibleQuery(bible, new BibleSearch { Phrase = "Ps 23:1-2" });
            // LastSearch keeps the query just formatted. With the version digit 1 in front, Ps
            // 23:1-2 loads 2 verses.
            Assert.Equal(2, CommonMethods.LoadBibleVerses("1" + MainVerseSearch.LastSearch.FormattedPassageString).Count);
        }

        [Theory]
        [InlineData("John 99:1", "ChapterPastEnd")]
        [InlineData("Hezekiah 1:1", "UnknownBook")]
        [InlineData("  ", "EmptyReference")]
        [InlineData("John 3:99", "VersePastEnd")]
        public void BadReferencesAreRefused(string phrase, string error)
        {
            var bible = new OneBibleDef(Path.Combine(DataDir, "Zefania.xml"));
            var search = CommonMethods.FormatBibleQuery(bible, new BibleSearch { Phrase = phrase });
            // A refused reference gives an empty passage string and OnePassageOnly false.
            Assert.Equal("", search.FormattedPassageString);
            Assert.False(search.OnePassageOnly);
            // LastReferenceError names the reason, compared by its enum name.
            Assert.Equal(error, MainVerseSearch.LastReferenceError.ToString());
        }

        [Theory]
        [InlineData("Zefania.xml")]
        [InlineData("MyBible.SQLite3")]
        public void WordsAreFoundWithEachMatchOption(string file)
        {
            // The two formats must give identical results for every match option.
            var bible = new OneBibleDef(SampleFile(file));
            // All: every word must be present, in any order. "world loved" finds only John 3:16.
            var all = Find(bible, "world loved", CommonEnums.HBMatch.All);
            // Any: one word is enough, so darkness or light finds two Genesis verses.
            var any = Find(bible, "darkness light", CommonEnums.HBMatch.Any);
            var exact = Find(bible, "the world", CommonEnums.HBMatch.Exact);
            // Exact keeps word order, so the words swapped find nothing.
            var exactNone = Find(bible, "world the", CommonEnums.HBMatch.Exact);
            // BookNumber 1 limits the search to Genesis.
            var inBook = Find(bible, "God", CommonEnums.HBMatch.All, 1);
            Assert.Equal(new[] { "John 3:16" }, all.Select(v => v.ChapterVerseHeading));
            Assert.Equal(new[] { "Genesis 1:2", "Genesis 1:3" }, any.Select(v => v.ChapterVerseHeading));
            Assert.Equal(new[] { "John 3:16", "John 3:17" }, exact.Select(v => v.ChapterVerseHeading));
            Assert.Empty(exactNone);
            Assert.Equal(new[] { "Genesis 1:1", "Genesis 1:3" }, inBook.Select(v => v.ChapterVerseHeading));
        }

        // ---- helpers ------------------------------------------------------------------------

        static string Query(OneBibleDef bible, string phrase, int book = 0)
        {
            return CommonMethods.FormatBibleQuery(bible, new BibleSearch { Phrase = phrase, BookNumber = book }).FormattedPassageString;
        }

        static List<BibleVerseSet> Find(OneBibleDef bible, string words, CommonEnums.HBMatch match, int book = 0)
        {
            // WordMatch is static state on MainVerseSearch. It is set before every search and
            // stays set afterwards.
            MainVerseSearch.WordMatch = match;
            // OnePassageOnly false with a Phrase makes this a word search rather than a reference
            // look-up.
            return CommonMethods.LoadBibleVerses(new BibleSearch { FileName = bible.BibleFullPath, Phrase = words, OnePassageOnly = false, BookNumber = book }, false);
        }

        static List<OneBibleAdminItemStructure> Installed()
        {
            var list = new List<OneBibleAdminItemStructure>();
            CommonMethods.BiblesAdminDatabase.GenerateListofBibles(ref list, false, "");
            return list;
        }

        /// <summary>
        /// Opens Manage Bibles as the main window does (new + ShowDialog) and runs the steps once it
        /// is shown and its online lists have arrived; closes it (Cancel) if the steps did not.
        /// </summary>
        static void InManageBibles(Action<FrmManageBibles> steps)
        {
            // The steps run inside ShowDialog, so a failure is kept here and rethrown once the
            // dialog is closed.
            Exception failure = null;
            // The test thread's own context, restored after the dialog closes.
            SynchronizationContext testContext = SynchronizationContext.Current;
            using (var form = new FrmManageBibles())
            {
                // The window's web requests report back through the synchronization context of
                // the thread that opens it; see TestThreadContext.
                form.HandleCreated += (s, e) => SynchronizationContext.SetSynchronizationContext(TestThreadContext.Instance);
                // Shown fires inside ShowDialog's message loop, so the steps run on the UI thread
                // with the window visible.
                form.Shown += (s, e) =>
                {
                    try
                    {
                        // Set again here so the steps, and any requests they start, report back
                        // through the same context.
                        SynchronizationContext.SetSynchronizationContext(TestThreadContext.Instance);
                        string waiting = CommonMethods.GetuiUserDefault(ControlId.ManageBibles_GoingOnlineForInformation);
                        // Waits up to 20000 ms until each of the three panels has a first control
                        // whose text is no longer the "going online" message. On timeout the
                        // failure message lists every panel's texts and the list address.
                        Assert.True(WaitFor(() => new[] { "tableLayoutVeldatra", "tableLayoutOtherThirdParty", "tableLayoutFileImportWebsites" }
                            .All(p => Field<TableLayoutPanel>(form, p).Controls.Count > 0 && Field<TableLayoutPanel>(form, p).Controls[0].Text != waiting), 20000),
                            "online lists: " + string.Join(" | ", new[] { "tableLayoutVeldatra", "tableLayoutOtherThirdParty", "tableLayoutFileImportWebsites" }
                            .Select(p => string.Join(", ", Field<TableLayoutPanel>(form, p).Controls.Cast<Control>().Select(c => c.Text)))) + " / " + CommonMethods.OnlineUrl(CommonValues.veldatraBiblesUrl));
                        steps(form);
                    }
                    catch (Exception ex)
                    {
                        // Caught so the dialog is still closed below instead of blocking
                        // ShowDialog.
                        failure = ex;
                    }
                    // Steps that ended with OK or Cancel have already closed the window.
                    if (form.Visible) { form.Close(); }
                };
                // Blocks until the window closes.
                form.ShowDialog();
            }
            SynchronizationContext.SetSynchronizationContext(testContext);
            // Wrapped so the report shows the failure happened inside the dialog; the original is
            // kept as the inner exception.
            if (failure != null) { throw new Exception("In Manage Bibles: " + failure.Message, failure); }
        }

        /// <summary>
        /// Installs a file as the File Import tab does (path typed, then the add button) and
        /// returns the messages shown.
        /// </summary>
        static List<string> Install(FrmManageBibles form, string path)
        {
            using (var boxes = new MessageBoxes())
            {
                // The import path is typed into the OnlineWebsitesUrl box.
                Field<TextBox>(form, "OnlineWebsitesUrl").Text = path;
                Call(form, "textBoxFileImport_Click", null, EventArgs.Empty);
                // Copied to a list before the collector is disposed.
                return boxes.Seen.ToList();
            }
        }

        /// <summary>
        /// Installs copies of the Zefania sample under the given file names (their identifiers).
        /// </summary>
        static void InstallSamples(params string[] names)
        {
            InManageBibles(f =>
            {
                foreach (string name in names)
                {
                    // Each copy goes in its own fresh folder, so its name, and with it the
                    // identifier, is exactly the one given.
                    string copy = Path.Combine(TempDir(), name + ".xml");
                    File.Copy(Path.Combine(DataDir, "Zefania.xml"), copy);
                    Install(f, copy);
                }
                // OK commits the installs to the admin database.
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
        }

        static ListViewItem Row(FrmManageBibles form, string identifier)
        {
            return Field<ListView>(form, "BibleList").Items.Cast<ListViewItem>().FirstOrDefault(r => r.Text == identifier);
        }

        static void Select(FrmManageBibles form, string identifier)
        {
            var list = Field<ListView>(form, "BibleList");
            // Selects only the matching row; if no row matches, nothing is left selected.
            foreach (ListViewItem row in list.Items) { row.Selected = row.Text == identifier; }
            // Runs the list's change handler so the window's info box and controls follow the new
            // selection.
            Call(form, "BibleListIndexChanged");
        }

        /// <summary>
        /// Ends a label edit of the selected row with new text, as the list does after F2 / Rename;
        /// the row takes the text unless the handler cancels. Returns whether it was cancelled.
        /// </summary>
        static bool EditLabel(FrmManageBibles form, string text)
        {
            var list = Field<ListView>(form, "BibleList");
            // Throws if no row is selected.
            int row = list.SelectedIndices[0];
            var args = new LabelEditEventArgs(row, text);
            Call(form, "SongFolder_AfterLabelEdit", list, args);
            // Called directly, the handler cannot rename the row itself, so the row takes the text
            // here only when the edit was not cancelled.
            if (!args.CancelEdit) { list.Items[row].Text = text; }
            return args.CancelEdit;
        }

        /// <summary>
        /// Installs copies of Bible files through Manage Bibles opened from the main window's
        /// Bibles tab; their file names in the Bibles folder.
        /// </summary>
        static List<string> InstallFromMain(FrmMain main, params string[] paths)
        {
            var names = new List<string>();
            // InDialog runs the steps in the Manage Bibles dialog that clicking the Bibles tab's
            // Manage button opens.
            InDialog<FrmManageBibles>(() => Click(main, "Bibles_Manage"), f =>
            {
                foreach (string path in paths)
                {
                    string copy = Path.Combine(TempDir(), Path.GetFileName(path));
                    File.Copy(path, copy);
                    Install(f, copy);
                    // After an install the new Bible's row is selected. Its fourth column holds
                    // the installed file, and only the file name is kept.
                    names.Add(Path.GetFileName(Field<ListView>(f, "BibleList").SelectedItems[0].SubItems[3].Text));
                }
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            return names;
        }

        /// <summary>Picks the in-use Bible of a file in a versions list (offset 1 where "none" comes first).</summary>
        static void Pick(FrmMain main, string list, string file, int offset = 0)
        {
            ComboBox box = Field<ComboBox>(main, list);
            // Scans in-use slots 0 to Count - offset - 1 for the file, ignoring case, then adds
            // the offset. For example, a Bible in slot 1 of a list that starts with "none" gets
            // SelectedIndex 2. First throws if no slot holds the file.
            box.SelectedIndex = offset + Enumerable.Range(0, box.Items.Count - offset)
                .First(i => string.Equals(CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(i, InUseBibleDataType.filename), file, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Types a reference on the ad hoc Bibles tab and presses its LIVE button; the output item.</summary>
        static ItemSettings AdhocGoLive(FrmMain main, string reference)
        {
            Field<TextBox>(main, "textBoxAdhocBiblesUserLookup").Text = reference;
            // The main window's live output window, which the LIVE button shows.
            FrmLiveShow show = Field<FrmLiveShow>(main, "LiveShow");
            try
            {
                Call(main, "btnAdhocBiblesGoLive_Click", null, EventArgs.Empty);
                // The output item is read only once the live screen is confirmed running.
                Assert.True(show.Visible && CommonValues.LiveScreenRunning);
                return CommonValues.OutputItem;
            }
            finally
            {
                // Hidden and disposed even when an assertion fails, so no live window outlives the
                // test.
                show.Hide();
                show.Dispose();
            }
        }

        static string TempDir()
        {
            // A new folder on every call, so copies and made samples never clash.
            string dir = Path.Combine(Path.GetTempPath(), "veldatra-bibles-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static void ZipOne(string file, string entryName, string zip)
        {
            // Create mode needs a zip path that does not exist yet; callers pass a name in a fresh
            // folder.
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                archive.CreateEntryFromFile(file, entryName);
            }
        }

        /// <summary>
        /// A sample Bible by file name: the files under Data/Bibles, or made here from the Zefania
        /// sample (the Veldatra XML and MyBible exports, and a zip).
        /// </summary>
        static string SampleFile(string file)
        {
            string shipped = Path.Combine(DataDir, file);
            // A file shipped in Data/Bibles always takes precedence over one made here.
            if (File.Exists(shipped)) { return shipped; }

            string dir = TempDir();
            var zefania = new OneBibleDef(Path.Combine(DataDir, "Zefania.xml"));
            string made;
            switch (Path.GetExtension(file).ToLower())
            {
                // The export methods return the path they wrote, whose name may differ from the
                // one requested.
                case ".sqlite3": made = zefania.ExportToMyBibleFormat(dir); break;
                case ".xml": made = zefania.ExportVeldaTraXMLBible(dir); break;
                // Any other extension gives a zip holding Zefania.xml under the requested name
                // with .xml, for example Zipped.zip holding Zipped.xml.
                default: made = Path.Combine(dir, file); ZipOne(Path.Combine(DataDir, "Zefania.xml"), Path.ChangeExtension(file, ".xml"), made); break;
            }
            string target = Path.Combine(dir, file);
            // Renamed to the requested name, because callers derive the expected identifier from
            // that name.
            if (made != target) { File.Move(made, target); }
            return target;
        }

        static string FindDataDir()
        {
            // Walks up from the test assembly's folder; GetDirectoryName returns null past the
            // root, which ends the loop.
            for (string dir = AppDomain.CurrentDomain.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
            {
                string data = Path.Combine(dir, "Data", "Bibles");
                if (Directory.Exists(data)) { return data; }
            }
            // The message names where the sample folder is expected to be.
            throw new DirectoryNotFoundException("tests/Veldatra.Tests/Data/Bibles");
        }
    }
}
