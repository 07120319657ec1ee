/*
 * Drives the program's start-up and language windows through the same calls the program makes,
 * then checks the state they leave behind in CommonValues, the user settings and the user language
 * folder. Each test opens a window and works its controls by private field name inside a callback.
 * It then asserts on dialog results, on the message boxes seen and on static values. These windows
 * change process-wide statics, settings files and language files, so each test that changes them
 * puts them back in a finally block. xUnit runs the tests of the "App" collection one after
 * another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Veldatra.Stubs;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// The start-up and language windows, opened as the program opens them: the terms of use,
    /// choosing, deleting and downloading interface languages, exporting language files for
    /// translators, recovering from a missing data folder, and the auto-start times.
    /// </summary>
    [Collection("App")]
    public class StartupWindowsTests
    {
        /// <summary>
        /// The body is empty; the AppFixture parameter only ties this class to the collection
        /// fixture, which xUnit builds before these tests run.
        /// </summary>
        public StartupWindowsTests(AppFixture app)
        {
        }

        [Fact]
        public void TermsAreAcceptedOrDeclined()
        {
            // Checks the licence text's opening first, so the window comparison below is made
            // against the expected text.
            Assert.StartsWith("Veldatra End User Licence Agreement", CommonValues.EULA);
            // The same dialog is shown twice, once agreeing and once declining, so both results
            // are covered.
            foreach (bool agree in new[] { true, false })
            {
                using (var form = new FrmAgreement())
                {
                    // None is the starting value, so the assertion below fails if ShowDialog never
                    // assigned a result.
                    DialogResult result = DialogResult.None;
                    // ShowDialog blocks, so its result is captured in the first lambda, while the
                    // second lambda works the open window.
                    InDialog<FrmAgreement>(() => result = form.ShowDialog(), f =>
                    {
                        // A RichTextBox keeps line breaks as LF only, so both texts go through
                        // Lines to drop CR and trailing newlines before comparing.
                        Assert.Equal(Lines(CommonValues.EULA), Lines(Field<RichTextBox>(f, "richTextBoxEula").Text));
                        Field<Button>(f, agree ? "btnAgree" : "btnDoNotAgree").PerformClick();
                    });
                    // Agree must give OK and decline must give Cancel.
                    Assert.Equal(agree ? DialogResult.OK : DialogResult.Cancel, result);
                }
            }
        }

        [Fact]
        public void DecliningTheTermsAtStartExitsWithoutAMessage()
        {
            // Storing 0 and writing the file makes the FrmMain constructor open the terms window
            // instead of passing it by.
            CommonMethods.SaveUserSettings("Settings", "AgreeTermsOfUse", 0);
            CommonMethods.SaveUserSettingsToFile();
            try
            {
                using (var boxes = new MessageBoxes())
                {
                    FrmMain main = null;
                    // The terms window opens inside the FrmMain constructor, so main is assigned
                    // only after the decline click has closed it.
                    InDialog<FrmAgreement>(() => main = new FrmMain(), f => Field<Button>(f, "btnDoNotAgree").PerformClick());
                    // Runs pending window messages, so a message box raised after construction
                    // would be recorded before the check.
                    Application.DoEvents();
                    Assert.Empty(boxes.Seen);
                    Assert.True(CommonValues.exitApplication);
                    main.Dispose();
                }
            }
            finally
            {
                // Clears the exit and splash-screen values that start-up may have set, and stores
                // acceptance again so later tests that build FrmMain are not stopped by the terms
                // window.
                CommonValues.exitApplication = false;
                CommonValues.SplashScreenCanClose = false;
                CommonValues.SplashScreenBack = 0;
                CommonMethods.SaveUserSettings("Settings", "AgreeTermsOfUse", 1);
                CommonMethods.SaveUserSettingsToFile();
            }
        }

        [Fact]
        public void TranslationIsListedChosenAndUsed()
        {
            // The file goes into the user language folder, from which the language window builds
            // its list.
            string file = WriteLanguage("Testish.txt", "Testish", "Jawohl");
            // Choosing a language writes into the history array, so a copy and the count are kept
            // and saved back in the finally.
            var history = (string[,])CommonValues.LanguageHistoryList.Clone();
            int historyTotal = CommonValues.TotalLanguageHistory;
            try
            {
                InDialog<FrmLanguage>(CommonMethods.LetUserSelectLanguage, f =>
                {
                    ListViewItem row = SelectLanguage(f, "Testish");
                    // The columns show the file's language, version and date headers, its file
                    // name and the translator.
                    Assert.Equal(new[] { "Testish", "1.0", "01-02-2024", "Testish.txt", "Tester" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                    Field<Button>(f, "BtnOK").PerformClick();
                });
                // After OK, the new set is current, and the OK lookup returns "Jawohl" from the
                // file. The language sits in history slot [1,0], and the file name is stored in
                // the settings.
                Assert.Equal("Testish", CommonValues.currentSelectedLanguageSet.language);
                Assert.Equal("Jawohl", CommonMethods.GetuiUserDefault(ControlId.Language_OK));
                Assert.Equal("Testish", CommonValues.LanguageHistoryList[1, 0]);
                Assert.Equal("Testish.txt", CommonMethods.GetUserSettings(CommonValues.regSettings, CommonValues.regLanguage, ""));
            }
            finally
            {
                File.Delete(file);
                RestoreEnglish();
                CommonValues.LanguageHistoryList = history;
                CommonValues.TotalLanguageHistory = historyTotal;
                CommonMethods.SaveLanguageHistoryToRegistry();
            }
            // Runs after the restore: the user-default OK text matching the English text shows
            // that English is in use again.
            Assert.Equal(CommonMethods.GetuiEnglish(ControlId.Language_OK), CommonMethods.GetuiUserDefault(ControlId.Language_OK));
        }

        [Fact]
        public void LanguageFileIsDeleted()
        {
            // The language exists only for this test, so deleting it removes nothing the program
            // ships.
            string file = WriteLanguage("DeleteMe.txt", "Deletish", "Weg");
            InDialog<FrmLanguage>(CommonMethods.LetUserSelectLanguage, f =>
            {
                var delete = Field<ToolStripButton>(f, "toolStripButtonDelete");
                SelectLanguage(f, "English");
                Assert.False(delete.Enabled);                         // English can't be deleted
                SelectLanguage(f, "Deletish");
                Assert.True(delete.Enabled);
                using (var boxes = new MessageBoxes())
                {
                    // The click is made inside the MessageBoxes scope, so the box it raises is
                    // counted.
                    delete.PerformClick();
                    Assert.Single(boxes.Seen);                        // asked first
                }
                // The list is read after the delete to check that the row has gone and English
                // remains.
                var rows = Field<ListView>(f, "listViewLanguagesList").Items.Cast<ListViewItem>().Select(r => r.Text).ToList();
                Assert.DoesNotContain("Deletish", rows);
                Assert.Contains("English", rows);
                Field<Button>(f, "BtnCancel").PerformClick();
            });
            // Even after Cancel, the file has gone from disk and English is still the current
            // language.
            Assert.False(File.Exists(file));
            Assert.Equal("English", CommonValues.currentSelectedLanguageSet.language);
        }

        [Fact]
        public void LanguagesComeFromTheOnlineList()
        {
            // root is the folder the local server serves, and staging holds the folder that is
            // zipped into it.
            string root = TempDir();
            string staging = Path.Combine(TempDir(), "Languages");
            Directory.CreateDirectory(staging);
            File.WriteAllText(Path.Combine(staging, "Onlinish.txt"), LanguageFile("Onlinish", "Online"), Encoding.UTF8);
            Directory.CreateDirectory(Path.Combine(root, "languages"));
            // includeBaseDirectory is true, so the archive holds Onlinish.txt inside a Languages
            // folder.
            ZipFile.CreateFromDirectory(staging, Path.Combine(root, "languages", "Languages.zip"), CompressionLevel.Fastest, true);
            // Where the downloaded file is expected to land; it is deleted in the finally.
            string downloaded = Path.Combine(CommonValues.FullPathUserLanguageDir, "Onlinish.txt");
            string before = Environment.GetEnvironmentVariable(CommonMethods.OnlineBaseUrlVariable);
            bool allowOnline = CommonValues.AllowLanguageUpdateOnline;
            try
            {
                using (var server = new OnlineListsServer(root))
                {
                    // Setting the base URL variable to the local server sends the window's online
                    // requests there.
                    Environment.SetEnvironmentVariable(CommonMethods.OnlineBaseUrlVariable, server.BaseUrl);
                    InDialog<FrmLanguage>(CommonMethods.LetUserSelectLanguage, f =>
                    {
                        var list = Field<ListView>(f, "listViewLanguagesList");
                        using (var boxes = new MessageBoxes())
                        {
                            // Invokes the private link handler directly, with a null sender and
                            // null event arguments.
                            Call(f, "UpdateFromOnline_LinkClicked", null, null);
                            // The update finishes while the window stays open, so the test polls
                            // for the new row for up to 20000 ms. A failure message lists the
                            // requests the server received.
                            Assert.True(WaitFor(() => list.Items.Cast<ListViewItem>().Any(r => r.Text == "Onlinish"), 20000), string.Join(" | ", server.Requests));
                            Assert.Single(boxes.Seen);                // the confirmation
                        }
                        // with no list on the site, the window says so
                        Directory.Delete(Path.Combine(root, "languages"), true);
                        // The first box is again the confirmation, and the second must end with
                        // the language error text.
                        using (var boxes = new MessageBoxes())
                        {
                            Call(f, "UpdateFromOnline_LinkClicked", null, null);
                            Assert.Equal(2, boxes.Seen.Count);
                            Assert.EndsWith(CommonMethods.GetuiUserDefault(ControlId.Language_ErrorMessage), boxes.Seen[1]);
                        }
                        Field<Button>(f, "BtnCancel").PerformClick();
                    });
                    // Listing, zip, then listing again: once the listing is missing, the second
                    // attempt requests no zip.
                    Assert.Equal(new[] { "/main/online/languages/", "/files/languages/Languages.zip", "/main/online/languages/" }, server.Requests);
                }
                // The file on disk must match the text that was put in the zip.
                Assert.Equal(LanguageFile("Onlinish", "Online"), File.ReadAllText(downloaded));
            }
            finally
            {
                Environment.SetEnvironmentVariable(CommonMethods.OnlineBaseUrlVariable, before);
                // Restored in case the online update changed this flag.
                CommonValues.AllowLanguageUpdateOnline = allowOnline;
                File.Delete(downloaded);
            }
        }

        [Fact]
        public void LanguageFilesAreExportedForTranslators()
        {
            string file = WriteLanguage("Exportish.txt", "Exportish", "Jawohl");
            string folder = CommonValues.ExtractTextDir;
            // ok is the numeric id of the language window's OK button, and english is its English
            // text; both are used to find the exported lines.
            int ok = (int)ControlId.Language_OK;
            string english = CommonMethods.GetuiEnglish(ControlId.Language_OK);
            try
            {
                // Makes Exportish the current language, so the window exports it.
                CommonMethods.LoadSelectedLanguage(file, "Exportish", false, false);
                // With ExtractTextDir blank, the window shows FullPathOutputsDir as the export
                // location; the old value comes back in the finally.
                CommonValues.ExtractTextDir = "";
                string current = null, template = null;
                using (var form = new FrmExportLanguageFile())
                {
                    InDialog<FrmExportLanguageFile>(() => form.ShowDialog(), f =>
                    {
                        Assert.Equal(CommonValues.FullPathOutputsDir, Field<Label>(f, "tbExportLocation").Text);
                        // OK exports the current language, and labelFilename then names the file
                        // written.
                        Field<Button>(f, "BtnOK").PerformClick();
                        current = Field<Label>(f, "labelFilename").Text;
                        // Ctrl+E, sent to the private KeyDown handler, exports the English
                        // template as english.txt.
                        Call(f, "FrmExportLanguageFile_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.E));
                        template = Field<Label>(f, "labelFilename").Text;
                    });
                }
                Assert.EndsWith(": Exportish.txt", current);
                Assert.EndsWith(": english.txt", template);
                // Both exports are read as UTF-16, which is Encoding.Unicode.
                string[] translation = File.ReadAllLines(Path.Combine(CommonValues.FullPathOutputsDir, "Exportish.txt"), Encoding.Unicode);
                string[] englishOnly = File.ReadAllLines(Path.Combine(CommonValues.FullPathOutputsDir, "english.txt"), Encoding.Unicode);
                // Takes the first five lines and drops the version line (it starts with "2"),
                // leaving four. The exported date header reads "Date (DD-MM-YYYY)", while the
                // source file said only "Date".
                Assert.Equal(new[] { "1\tveldatra\tveldatra", "3\tLanguage\tExportish", "4\tTranslated By\tTester", "5\tDate (DD-MM-YYYY)\t01-02-2024" }, translation.Take(5).Where(l => !l.StartsWith("2")));
                // A translation line holds id, English and translation; the template line holds
                // only id and English.
                Assert.Contains(ok + "\t" + english + "\tJawohl", translation);
                Assert.Contains(ok + "\t" + english, englishOnly);
                Assert.Equal("3\tLanguage\tEnglish", englishOnly[2]);
                // a second export of the same language does not overwrite the first
                using (var form = new FrmExportLanguageFile())
                {
                    InDialog<FrmExportLanguageFile>(() => form.ShowDialog(), f => Field<Button>(f, "BtnOK").PerformClick());
                }
                // The second export finds Exportish.txt taken and writes Exportish-1.txt.
                Assert.True(File.Exists(Path.Combine(CommonValues.FullPathOutputsDir, "Exportish-1.txt")));
            }
            finally
            {
                CommonValues.ExtractTextDir = folder;
                File.Delete(file);
                RestoreEnglish();
            }
        }

        [Fact]
        public void MissingDataFolderIsReplacedAtStart()
        {
            // settings is the same object that StartWithMissingFolder changes, so writing before
            // back into it in the finally restores the stored path.
            ApplicationSettings settings = CommonValues.MySettings;
            string before = settings.dataLocationPath;
            string missing = Path.Combine(TempDir(), "Gone");
            string existing = TempDir();
            // Neither missing nor created exists; created is expected to be made by the window.
            string created = Path.Combine(TempDir(), "New");
            CommonMethods.SaveUserSettingsToFile();
            try
            {
                // Exit
                Assert.False(StartWithMissingFolder(missing, f =>
                {
                    Assert.Contains(missing, Field<Label>(f, "labelMessage").Text);
                    Field<RadioButton>(f, "radioButtonExit").Checked = true;
                    Field<Button>(f, "buttonOK").PerformClick();
                }));
                Assert.Equal("", CommonValues.SettingsRootDir);

                // an empty path is refused, then an existing folder is used
                Assert.True(StartWithMissingFolder(missing, f =>
                {
                    using (var boxes = new MessageBoxes())
                    {
                        // An empty path shows the select-valid-folder message and keeps the window
                        // open.
                        Field<TextBox>(f, "textBoxFolderLocation").Text = "";
                        Field<Button>(f, "buttonOK").PerformClick();
                        Assert.EndsWith(CommonMethods.GetuiUserDefault(ControlId.DataFolderMissing_SelectValidFolder), boxes.Seen.Single());
                    }
                    Assert.True(f.Visible);
                    Field<TextBox>(f, "textBoxFolderLocation").Text = existing;
                    Field<Button>(f, "buttonOK").PerformClick();
                }));
                // The accepted folder is stored with a trailing separator and gets a languages
                // subfolder. RestoreDefaultItems stays false for a folder that already existed.
                Assert.Equal(existing + Path.DirectorySeparatorChar, CommonValues.AssignedVeldaTraDir);
                Assert.True(Directory.Exists(Path.Combine(existing, CommonValues.DefaultLanguagesDir)));
                Assert.False(CommonValues.RestoreDefaultItems);

                // a new folder is created after asking
                Assert.True(StartWithMissingFolder(missing, f =>
                {
                    using (var boxes = new MessageBoxes())
                    {
                        // A path that does not exist raises one question naming it before the
                        // folder is made.
                        Field<TextBox>(f, "textBoxFolderLocation").Text = created;
                        Field<Button>(f, "buttonOK").PerformClick();
                        Assert.Contains(created, boxes.Seen.Single());
                    }
                }));
                Assert.Equal(created + Path.DirectorySeparatorChar, CommonValues.AssignedVeldaTraDir);
                Assert.True(Directory.Exists(Path.Combine(created, CommonValues.DefaultSettingsDir)));
                // Defaults are to be restored only into the newly made folder.
                Assert.True(CommonValues.RestoreDefaultItems);
            }
            finally
            {
                // Resets the start-up flags and the stored path, then InitVeldaTraDir must succeed
                // again with the original folder.
                CommonValues.InstallationType = CommonEnums.ReinstallRequired.NoActionRequired;
                CommonValues.DataFolderChanged = false;
                CommonValues.RestoreDefaultItems = false;
                settings.dataLocationPath = before;
                Assert.True(CommonMethods.InitVeldaTraDir());
            }
            Assert.Equal(before, CommonValues.AssignedVeldaTraDir);
        }

        [Fact]
        public void AutoStartTimesAreSetSortedAndReturned()
        {
            // Each item holds a title, a time and a schedule index. With five items, valid indices
            // are 0 to 4, and Prayer has no time.
            var schedule = new List<ThreeStringsColumns>
            {
                Item("Welcome", "09:30:00", "0"), Item("Song", "09:00:00", "1"),
                Item("Talk", "9:45", "2"),                            // bad time: dropped
                Item("Notes", "10:00:00", "7"),                       // no such item: dropped
                Item("Prayer", "", ""),
            };
            // Snapshot of the four auto-start statics, put back in the finally.
            var saved = new { CommonValues.AutoStartList, CommonValues.AutoStartPresetTime, CommonValues.AutoStartLoadEarly, CommonValues.AutoStartSortListOption };
            // Starts from sort option 0, so the later check for 1 shows the radio button choice
            // was saved.
            CommonValues.AutoStartSortListOption = 0;
            try
            {
                using (var form = new FrmAutoStart(schedule))
                {
                    DialogResult result = DialogResult.None;
                    InDialog<FrmAutoStart>(() => result = form.ShowDialog(), f =>
                    {
                        var source = Field<ListView>(f, "listViewSource");
                        var entries = Field<FlowLayoutPanel>(f, "flowLayoutPanelAutoStartControls").Controls;
                        // Every title is listed with a 1-based number and two spaces, including
                        // the entries that were dropped.
                        Assert.Equal(new[] { "1.  Welcome", "2.  Song", "3.  Talk", "4.  Notes", "5.  Prayer" }, source.Items.Cast<ListViewItem>().Select(r => r.Text));
                        // Only Welcome and Song became entries: Talk's time lacks seconds, Notes
                        // points past the list, and Prayer is blank.
                        Assert.Equal(2, entries.Count);
                        Field<Button>(f, "buttonAddSelectedItem").PerformClick();     // no item selected: nothing added
                        Assert.Equal(2, entries.Count);
                        source.Items[0].Selected = true;
                        Field<Button>(f, "buttonAddSelectedItem").PerformClick();     // index 0 has a time already
                        Assert.Equal(2, entries.Count);
                        // Sets the picker to 08:00 today, then selects Prayer at index 4 and adds
                        // it as a third entry.
                        Field<DateTimePicker>(f, "dateTimePickerSource").Value = DateTime.Today.AddHours(8);
                        source.Items[4].Selected = true;
                        Field<Button>(f, "buttonAddSelectedItem").PerformClick();
                        Assert.Equal(3, entries.Count);
                        Field<RadioButton>(f, "radioButtonSortListByNormalTime").Checked = true;
                        Field<NumericUpDown>(f, "numericUpDownLoadEarly").Value = 5;
                        Field<Button>(f, "BtnOK").PerformClick();
                    });
                    Assert.Equal(DialogResult.OK, result);
                }
                // Sorted by time: index 4 at 08:00, index 1 at 09:00, index 0 at 09:30, with each
                // index padded to six digits.
                Assert.Equal(new[] { "000004 08:00:00", "000001 09:00:00", "000000 09:30:00" }, CommonValues.AutoStartList.Select(c => c.col1 + " " + c.col2));
                Assert.Equal(1, CommonValues.AutoStartSortListOption);
                Assert.Equal(5, CommonValues.AutoStartLoadEarly);

                // back in schedule order, and Remove all empties the list
                using (var form = new FrmAutoStart(schedule.Take(2).ToList()))
                {
                    InDialog<FrmAutoStart>(() => form.ShowDialog(), f =>
                    {
                        // A two-item schedule saved in schedule order keeps index 0 before index
                        // 1, even though 09:00 is earlier.
                        Field<RadioButton>(f, "radioButtonSortListByScheduleIndex").Checked = true;
                        Field<Button>(f, "BtnOK").PerformClick();
                    });
                }
                Assert.Equal(new[] { "000000 09:30:00", "000001 09:00:00" }, CommonValues.AutoStartList.Select(c => c.col1 + " " + c.col2));
                using (var form = new FrmAutoStart(schedule))
                {
                    InDialog<FrmAutoStart>(() => form.ShowDialog(), f =>
                    {
                        // Delete all followed by OK saves an empty list.
                        Field<Button>(f, "buttonDeleteAll").PerformClick();
                        Field<Button>(f, "BtnOK").PerformClick();
                    });
                }
                Assert.Empty(CommonValues.AutoStartList);
            }
            finally
            {
                CommonValues.AutoStartList = saved.AutoStartList;
                CommonValues.AutoStartPresetTime = saved.AutoStartPresetTime;
                CommonValues.AutoStartLoadEarly = saved.AutoStartLoadEarly;
                CommonValues.AutoStartSortListOption = saved.AutoStartSortListOption;
            }
        }

        // ---- helpers ------------------------------------------------------------------------

        static ThreeStringsColumns Item(string title, string time, string index)
        {
            // Copies the raw strings unchanged: title to col1, time to col2, schedule index to
            // col3.
            return new ThreeStringsColumns { col1 = title, col2 = time, col3 = index };
        }

        /// <summary>
        /// A language file as translators write it, translating the language window's OK button.
        /// </summary>
        static string LanguageFile(string language, string okText)
        {
            // Five header lines, then one tab-separated line of OK id, English text and
            // translation, each line ending in CRLF; for "Jawohl" the last line is the id, the
            // English OK text and Jawohl.
            return "1\tveldatra\tveldatra\r\n2\tVersion\t1.0\r\n3\tLanguage\t" + language + "\r\n4\tTranslated By\tTester\r\n5\tDate\t01-02-2024\r\n"
                + (int)ControlId.Language_OK + "\t" + CommonMethods.GetuiEnglish(ControlId.Language_OK) + "\t" + okText + "\r\n";
        }

        static string WriteLanguage(string fileName, string language, string okText)
        {
            // Writes UTF-8 into the user language folder and returns the path so the test can
            // delete it.
            string file = Path.Combine(CommonValues.FullPathUserLanguageDir, fileName);
            File.WriteAllText(file, LanguageFile(language, okText), Encoding.UTF8);
            return file;
        }

        static ListViewItem SelectLanguage(FrmLanguage form, string language)
        {
            var list = Field<ListView>(form, "listViewLanguagesList");
            // Selects only the named row, then calls ShowDeleteButton directly so the delete
            // button's state follows that selection.
            foreach (ListViewItem row in list.Items) { row.Selected = row.Text == language; }
            Call(form, "ShowDeleteButton");
            // Single throws unless exactly one row has that text.
            return list.Items.Cast<ListViewItem>().Single(r => r.Text == language);
        }

        static void RestoreEnglish()
        {
            // Reloads the list after test files are removed, then makes English current again.
            CommonMethods.LoadLanguagesList();
            CommonMethods.LoadSelectedLanguage("English", "English", true, true);
        }

        /// <summary>
        /// Starts the data folder set-up as the program does when the stored folder has gone.
        /// </summary>
        static bool StartWithMissingFolder(string missing, Action<FrmDataFolderMissing> steps)
        {
            // Sets UserToSelect with a path that does not exist so that InitVeldaTraDir opens the
            // missing-folder window for steps to work; its return value is passed back.
            CommonValues.InstallationType = CommonEnums.ReinstallRequired.UserToSelect;
            CommonValues.MySettings.dataLocationPath = missing;
            bool started = false;
            InDialog(() => started = CommonMethods.InitVeldaTraDir(), steps);
            return started;
        }

        static string[] Lines(string text)
        {
            // Example: "a\r\nb\r\n" becomes "a\nb\n", is trimmed to "a\nb" and splits to ["a",
            // "b"].
            return text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
        }

        static string TempDir()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call makes a new, empty
            // folder.
            string dir = Path.Combine(Path.GetTempPath(), "veldatra-startup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
