/*
 * Tests publishing a schedule and checking for updates against a local PublishSiteServer. The
 * constructor runs before every test, but the shared server and the items database holding two
 * songs are made only on the first run; each run then points the publish URL setting at the server
 * and fills schedule rows 1 and 2, and Dispose clears the saved account, that URL and the row
 * count. The publish tests open FrmPublishSchedule through InPublishWindow, fill its text boxes,
 * call its private async methods by reflection, and wait on the returned tasks with Await. Results
 * are checked in the server's recorded posts and through RestClient.ListPosts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Veldatra.Stubs;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// Publishing a schedule through the Publish Schedule window (RestClient) to the publishing
    /// site, against the local stand-in (stubs/PublishSiteServer).
    /// </summary>
    [Collection("App")]
    public class PublishTests : IDisposable
    {
        /// <summary>
        /// Static, so every test in the class talks to one server and sees the users and posts that
        /// earlier tests left on it.
        /// </summary>
        static PublishSiteServer server;
        /// <summary>
        /// Ids of the two database items, kept static because the database is filled only once.
        /// </summary>
        static string songId, hymnId;
        const string Pin = "2468";

        public PublishTests(AppFixture app)
        {
            // xUnit builds a new instance for each test, so this null check is what limits the
            // server and database setup to the first test that runs.
            if (server == null)
            {
                server = new PublishSiteServer();
                CommonMethods.ItemsAdminDatabase.CreateNewItemsDatabase("Publish Test");
                string file = CommonMethods.ItemsAdminDatabase.GetFileNameFromName("Publish Test");
                var db = new ItemsDatabase(Path.Combine(CommonValues.FullPathDatabasesDir, file));
                // OverwriteOld lets a rerun add the same two items to an existing "Publish Test"
                // database; the tests take ids[0] as the id of Morning Song and ids[1] as the id
                // of Evening Hymn.
                List<string> ids = db.AddNewItemsList(new List<OneItemsItemStructure>
                {
                    new OneItemsItemStructure { title1 = "Morning Song", author = "Ann Lee", copyright = "Public domain", contents = "[1]\nMorning has broken\nLike the first morning\n[chorus]\nPraise for the singing" },
                    new OneItemsItemStructure { title1 = "Evening Hymn", author = "Ann Lee", contents = "Day is done" }
                }, CommonEnums.DatabaseIfExistsInsertOption.OverwriteOld);
                songId = ids[0];
                hymnId = ids[1];
            }
            // Set again for every test because Dispose clears it after each one.
            CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonMethods.PublishBaseUrlSetting, server.BaseUrl);
            // the schedule: the song and a line of text that is not published
            CommonValues.TotalWorshipListItems = 2;
            // Rows are filled from index 1 up to TotalWorshipListItems; row 1 is a database song
            // of type "D", row 2 a type "M" line whose title the published post must not contain.
            SetRow(1, songId, "D", "Morning Song", "");
            SetRow(2, "x", "M", "Notices", "");
        }

        public void Dispose()
        {
            // Empty values here make GetUploadUsername return "" in the next test, which
            // WrongPasswordIsRefused relies on.
            CommonMethods.SaveUploadUserEncryptedDetails("", "", "");
            CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonMethods.PublishBaseUrlSetting, "");
            CommonValues.TotalWorshipListItems = 0;
        }

        /// <summary>
        /// Only columns 0, 1, 2 and 5 are written, so any other column of a row keeps whatever an
        /// earlier schedule left there.
        /// </summary>
        static void SetRow(int row, string id, string type, string title, string exclude)
        {
            CommonValues.ScheduleItems[row, 0] = id;
            CommonValues.ScheduleItems[row, 1] = type;
            CommonValues.ScheduleItems[row, 2] = title;
            CommonValues.ScheduleItems[row, 5] = exclude;
        }

        [Fact]
        public void AccountIsCheckedOnlineAndSavedEncrypted()
        {
            server.AddUser("ann", "open sesame");
            InPublishWindow(f =>
            {
                // Publishing stays disabled until an account has been checked.
                Assert.False(Field<GroupBox>(f, "groupBoxPublishNow").Enabled);
                using (var boxes = new MessageBoxes())
                {
                    Assert.True(Validate(f, "ann", "open sesame", Pin));
                    // A successful check shows exactly one message box.
                    Assert.Single(boxes.Seen);
                }
                Assert.True(Field<GroupBox>(f, "groupBoxPublishNow").Enabled);
                Assert.Equal(server.BaseUrl + "/ann", Field<LinkLabel>(f, "linkLabelPublishResultsAllSchedules").Text);
                Field<TextBox>(f, "textBoxPublishVerifyPin").Text = Pin;
                // The assertions below, made after the window is disposed, expect this PIN to be
                // saved along with the account.
                Field<CheckBox>(f, "checkBoxPublishSavePin").Checked = true;
            });
            Assert.Equal("ann", CommonMethods.GetUploadUsername());
            // The stored password value must not hold the plain text; it can only be read back
            // with the PIN used to save it, and any other PIN gives "".
            Assert.DoesNotContain("sesame", CommonMethods.GetInitConfigOneData(CommonValues.regPublishPassword));
            Assert.Equal("open sesame", CommonMethods.GetUploadEncryptedPassword(Pin));
            Assert.Equal("", CommonMethods.GetUploadEncryptedPassword("1357"));
            Assert.Equal(Pin, CommonMethods.GetUploadEncryptedPin());
            // the next opening fills in the saved PIN
            InPublishWindow(f => Assert.Equal(Pin, Field<TextBox>(f, "textBoxPublishVerifyPin").Text));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            server.AddUser("bob", "right");
            InPublishWindow(f =>
            {
                using (var boxes = new MessageBoxes())
                {
                    Assert.False(Validate(f, "bob", "wrong", Pin));
                    // Exactly one message box is shown, and it holds the verification-failed text.
                    Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.FrmPublishSchedule_messageVerificationFailed, false), Assert.Single(boxes.Seen));
                }
                Assert.False(Field<GroupBox>(f, "groupBoxPublishNow").Enabled);
            });
            Assert.Equal("", CommonMethods.GetUploadUsername());
        }

        [Fact]
        public void ScheduleIsPublishedAndListed()
        {
            server.AddUser("cat", "pw");
            // Saves the account directly, so the window opens already set up and Validate is not
            // needed.
            CommonMethods.SaveUploadUserEncryptedDetails("cat", "pw", Pin);
            string link = "";
            InPublishWindow(f =>
            {
                using (var boxes = new MessageBoxes())
                {
                    // The link label stays empty when the PIN does not unlock the saved password,
                    // so Publish returns "".
                    Assert.Equal("", Publish(f, "Sunday 9am", "1111"));     // a wrong PIN stops it
                    Assert.Single(boxes.Seen);
                }
                link = Publish(f, "Sunday 9am", Pin);
            });
            PublishSiteServer.Post post = server.Posts.Single(p => p.Title == "Sunday 9am");
            // A published link has the form base URL, "/cat/", the post id, then a trailing slash.
            Assert.Equal(server.BaseUrl + "/cat/" + post.Id + "/", link);
            Assert.Contains("Morning Song", post.Content);
            Assert.Contains("Like the first morning", post.Content);
            Assert.Contains("Public domain", post.Content);
            Assert.DoesNotContain("Notices", post.Content);
            Assert.Contains(ListedTitles("cat", "pw"), t => t == "Sunday 9am");

            // quotes and backslashes in the password and the title reach the site as written
            server.AddUser("eve", "say \"hi\" \\o/");
            // A password and a title holding quotes and backslashes must reach the server
            // unchanged for the user to be matched and the title stored as typed.
            CommonMethods.SaveUploadUserEncryptedDetails("eve", "say \"hi\" \\o/", Pin);
            InPublishWindow(f => { using (new MessageBoxes()) { Publish(f, "Carols \"at 6\"", Pin); } });
            Assert.Contains(server.Posts, p => p.Title == "Carols \"at 6\"");
        }

        [Fact]
        public void PublishingAgainReplacesTheSchedule()
        {
            server.AddUser("dan", "pw");
            CommonMethods.SaveUploadUserEncryptedDetails("dan", "pw", Pin);
            InPublishWindow(f => Publish(f, "Evening", Pin));
            // The first post's id is kept so the second publish can be shown to make a new post
            // rather than keep this one.
            int first = server.Posts.Single(p => p.Title == "Evening").Id;
            SetRow(1, hymnId, "D", "Evening Hymn", "");       // another song now
            InPublishWindow(f => Publish(f, "Evening", Pin));
            PublishSiteServer.Post post = server.Posts.Single(p => p.Title == "Evening");
            // A new id, the new song's text, and a single listed "Evening" together show the old
            // post was removed and a fresh one made.
            Assert.NotEqual(first, post.Id);
            Assert.Contains("Day is done", post.Content);
            Assert.DoesNotContain("Morning has broken", post.Content);
            Assert.Equal(new[] { "Evening" }, ListedTitles("dan", "pw"));
        }

        [Fact]
        public void OldestSchedulesAreDeletedPastTheLimit()
        {
            server.AddUser("eve", "pw");
            CommonMethods.SaveUploadUserEncryptedDetails("eve", "pw", Pin);
            InPublishWindow(f =>
            {
                // Publishes one more schedule than the purge limit; with a limit of 5, weeks 1 to
                // 6 are posted, 5 remain listed, and Week 1 is the one gone.
                for (int week = 1; week <= CommonValues.publishPostsPurgeLimit + 1; week++) { Publish(f, "Week " + week, Pin); }
            });
            List<string> titles = ListedTitles("eve", "pw");
            Assert.Equal(CommonValues.publishPostsPurgeLimit, titles.Count);
            Assert.DoesNotContain("Week 1", titles);
            Assert.Contains("Week " + (CommonValues.publishPostsPurgeLimit + 1), titles);
        }

        [Fact]
        public void CheckForUpdatesShowsANewerVersionAndNothingWhenCurrent()
        {
            MainWindow.With(main =>
            {
                // This is a saved setting, not a CommonValues field, so With does not put it back;
                // it is cleared after With returns.
                CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonMethods.UpdatesBaseUrlSetting, server.BaseUrl);
                // as a release build, where only the label tells of an update
                CommonValues.Veldatra_BetaRCVersion = 0;
                // ReportCount is read first so the test can check that the update check made the
                // server count at least one more report.
                int major = CommonValues.Veldatra_MajorVersion, minor = CommonValues.Veldatra_MinorVersion, reports = server.ReportCount;
                ToolStripItem label = Field<ToolStripItem>(main, "Main_LatestSoftwareVersion");
                ToolStripItem check = Field<ToolStripItem>(main, "Menu_SoftwareUpdatesCheckForUpdatesNow");

                // The server offers a version one minor step above the running one, so it counts
                // as newer.
                server.SetVersions(major, minor + 1, 0, 0, "Autumn", server.BaseUrl + "/download/");
                using (var boxes = new MessageBoxes(false))
                {
                    check.PerformClick();
                    // The check finishes asynchronously; WaitFor waits up to 15000 ms for the
                    // first message box.
                    Assert.True(WaitFor(() => boxes.Seen.Count > 0, 15000));
                }
                // With major 5 and minor 2, the label must end with "v5.3 Autumn".
                Assert.EndsWith("v" + major + "." + (minor + 1) + " Autumn", label.Text);
                Assert.Contains(server.BaseUrl + "/download/", label.Tag.ToString());
                Assert.True(label.Available);
                Assert.True(server.ReportCount > reports);

                // The same major, minor and build as the running program, so there is no update to
                // offer.
                server.SetVersions(major, minor, CommonValues.Veldatra_BuildVersion, 0, "", "");
                using (var boxes = new MessageBoxes())
                {
                    check.PerformClick();
                    Assert.True(WaitFor(() => boxes.Seen.Count > 0, 15000));
                    Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.Main_SoftwareVersionUpToDate), boxes.Seen[0]);
                }
                // When the program is up to date the label is emptied and hidden.
                Assert.Equal("", label.Text);
                Assert.False(label.Available);
            });
            CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonMethods.UpdatesBaseUrlSetting, "");
        }

        [Fact]
        public void CheckForUpdatesInAnRcBuildOffersItsFinalRelease()
        {
            MainWindow.With(main =>
            {
                CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonMethods.UpdatesBaseUrlSetting, server.BaseUrl);
                CommonValues.Veldatra_BetaRCVersion = 105;      // 5.2 RC5, told of the final 5.2
                // The offered major, minor and build equal the running ones; only the RC value set
                // above marks the running build as older.
                server.SetVersions(CommonValues.Veldatra_MajorVersion, CommonValues.Veldatra_MinorVersion, CommonValues.Veldatra_BuildVersion, 0, "Final", server.BaseUrl + "/download/");
                using (var boxes = new MessageBoxes(false))
                {
                    Click(main, "Menu_SoftwareUpdatesCheckForUpdatesNow");
                    // Two message boxes are expected in order: the update-available text, then the
                    // text telling a beta or RC user that the full version is out.
                    Assert.True(WaitFor(() => boxes.Seen.Count > 1, 15000));
                    Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.Main_SoftwareVersionAvailable), boxes.Seen[0]);
                    Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.Main_SoftwareVersionRunningBetaFullVersionAvailable), boxes.Seen[1]);
                }
            });
            CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonMethods.UpdatesBaseUrlSetting, "");
        }

        // ---- helpers -------------------------------------------------------------------------

        static void InPublishWindow(Action<FrmPublishSchedule> steps)
        {
            // Awaited work in the form resumes on the test's thread through TestThreadContext; the
            // previous context comes back in finally even when a step fails.
            SynchronizationContext saved = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(TestThreadContext.Instance);
            try
            {
                using (var f = new FrmPublishSchedule("Sunday"))
                {
                    // The form is never shown, so its Load handler is called directly to run its
                    // setup.
                    Call(f, "FrmPublishSchedule_Load", f, EventArgs.Empty);
                    steps(f);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(saved);
            }
        }

        static bool Validate(FrmPublishSchedule f, string user, string password, string pin)
        {
            Field<TextBox>(f, "textBoxUsername").Text = user;
            Field<TextBox>(f, "textBoxPassword").Text = password;
            Field<TextBox>(f, "textBoxChoosePin").Text = pin;
            // Both PIN boxes get the same value, so the PIN is always confirmed.
            Field<TextBox>(f, "textBoxConfirmPin").Text = pin;
            // ValidateAndSaveUserDetails returns Task<bool>; its result is what the tests assert
            // on.
            return Await((Task<bool>)Invoke(f, "ValidateAndSaveUserDetails"));
        }

        /// <summary>Publishes with the given title and PIN; returns the link to the new post.</summary>
        static string Publish(FrmPublishSchedule f, string title, string pin)
        {
            Field<TextBox>(f, "textBoxPublishScheduleTitle").Text = title;
            Field<TextBox>(f, "textBoxPublishVerifyPin").Text = pin;
            Await(Invoke(f, "DoPublish"));
            // The link label's text is read after the task ends, so a stopped publish gives the
            // label's current text.
            return Field<LinkLabel>(f, "linkLabelPublishResultsThisSchedule").Text;
        }

        /// <summary>
        /// The user's schedules as the program lists them (RestClient.ListPosts, for the author
        /// id the last publish stored).
        /// </summary>
        static List<string> ListedTitles(string user, string password)
        {
            // Builds its own client from the stored publish URL and the given account, with the
            // same purge limit the program uses.
            var client = new RestClient(CommonMethods.PublishSiteUrl(), user, password, "111", CommonValues.publishPostsPurgeLimit);
            return Await(client.ListPosts()).Select(p => p.title.rendered).ToList();
        }

        static Task Invoke(object o, string name)
        {
            // Finds a private, parameterless instance method by name; if no such method exists
            // GetMethod returns null and the call throws.
            return (Task)o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[0]);
        }

        static void Await(Task task)
        {
            // Fails the test if the task is not done within 30000 ms; GetResult then rethrows any
            // exception the task ended with.
            Assert.True(WaitFor(() => task.IsCompleted, 30000));
            task.GetAwaiter().GetResult();
        }

        static T Await<T>(Task<T> task)
        {
            Await((Task)task);
            // Result is read only after the wait, when the task has already finished.
            return task.Result;
        }
    }
}
