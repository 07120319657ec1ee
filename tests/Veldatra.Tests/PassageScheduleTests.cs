using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// The main window as Program.Main makes it: a Bible installed through Manage Bibles, a
    /// passage looked up by its reference and added to a schedule, and the schedule saved and
    /// loaded again through the schedules list.
    /// </summary>
    [Collection("App")]
    public class PassageScheduleTests
    {
        public PassageScheduleTests(AppFixture app)
        {
        }

        [Fact]
        public void PassageGoesIntoAScheduleThatIsSavedAndLoadedAgain()
        {
            string bible = Path.Combine(Path.GetTempPath(), "MainWin-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".xml");
            File.Copy(MainWindow.DataFile("Bibles", "Zefania.xml"), bible);
            MainWindow.With(main =>
            {
                using (new MessageBoxes())
                {
                    // Manage Bibles from the Bibles tab: the file is installed and listed for region 1
                    InDialog<FrmManageBibles>(() => Field<ToolStripItem>(main, "Bibles_Manage").PerformClick(), f =>
                    {
                        Field<TextBox>(f, "OnlineWebsitesUrl").Text = bible;
                        Call(f, "textBoxFileImport_Click", null, EventArgs.Empty);
                        Call(f, "BtnOK_Click", null, EventArgs.Empty);
                    });
                    Assert.NotEmpty(Field<ComboBox>(main, "BibleVersionsRegion1").Items);

                    // two new schedules from Manage > Schedules; the first one is chosen
                    MainWindow.NewSchedules(main, "Window A", "Window B");
                    ComboBox sessions = Field<ComboBox>(main, "SessionList");
                    ListView schedule = Field<ListView>(main, "WorshipListItems");
                    Assert.Equal("Window A", CommonValues.CurSchedule);
                    Assert.Empty(schedule.Items);

                    // the typed reference is found in the book's text and previewed
                    Field<TextBox>(main, "MainBibleUserLookup").Text = "John 3:16";
                    Assert.StartsWith("3:16 For God so loved the world", Field<RichTextBox>(main, "MainBibleText").SelectedText);
                    Assert.StartsWith("John 3:16", CommonValues.PreviewItem.Title);
                    Call(main, "Bibles_AddToWorshipList_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Assert.StartsWith("John 3:16", schedule.Items.Cast<ListViewItem>().Single().Text);

                    // another schedule and back: the passage comes back from the saved file
                    sessions.SelectedIndex = sessions.FindStringExact("Window B");
                    Assert.Empty(schedule.Items);
                    sessions.SelectedIndex = sessions.FindStringExact("Window A");
                    Assert.StartsWith("John 3:16", schedule.Items.Cast<ListViewItem>().Single().Text);
                    Assert.StartsWith("B", schedule.Items[0].SubItems[1].Text);
                }
            });
            foreach (string name in new[] { "Window A", "Window B" })
            {
                File.Delete(Path.Combine(CommonValues.FullPathSchedulesDir, name + CommonValues.ESW_Ext));
            }
        }
    }

    /// <summary>
    /// The main window made as Program.Main makes it (terms already agreed), shown for the steps
    /// of a test and then hidden and disposed: closing it would end the process
    /// (FrmMain_FormClosing). The CommonValues it changed are put back.
    /// </summary>
    static class MainWindow
    {
        public static void With(Action<FrmMain> steps)
        {
            var before = new Dictionary<FieldInfo, object>();
            foreach (FieldInfo f in typeof(CommonValues).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (!f.IsLiteral && !f.IsInitOnly && !(f.GetValue(null) is Array)) { before[f] = f.GetValue(null); }
            }
            SynchronizationContext saved = SynchronizationContext.Current;
            // the window reads the profile again from its file as it starts
            CommonMethods.SaveUserSettings("Settings", "AgreeTermsOfUse", 1);
            CommonMethods.SaveUserSettingsToFile();
            FrmMain main = null;
            try
            {
                using (new MessageBoxes())
                {
                    main = new FrmMain();
                    main.Show();
                    Application.DoEvents();
                }
                // web replies and other awaited work come back on the test's thread (see TestThreadContext)
                SynchronizationContext.SetSynchronizationContext(TestThreadContext.Instance);
                steps(main);
            }
            finally
            {
                if (main != null)
                {
                    foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Owner == main).ToList()) { other.Hide(); }
                    main.Hide();
                    main.Dispose();
                }
                SynchronizationContext.SetSynchronizationContext(saved);
                foreach (KeyValuePair<FieldInfo, object> pair in before) { pair.Key.SetValue(null, pair.Value); }
            }
        }

        /// <summary>
        /// Makes schedules through Manage > Schedules and chooses the first in the schedules list.
        /// </summary>
        public static void NewSchedules(FrmMain main, params string[] names)
        {
            InDialog<FrmManageSchedules>(() => Field<ToolStripItem>(main, "Menu_WorshipLists").PerformClick(), f =>
            {
                foreach (string name in names)
                {
                    f.TypedName = name;
                    Call(f, "AddNewBtn_Click", null, EventArgs.Empty);
                }
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            ComboBox sessions = Field<ComboBox>(main, "SessionList");
            sessions.SelectedIndex = sessions.FindStringExact(names[0]);
        }

        /// <summary>A file under tests/Veldatra.Tests/Data.</summary>
        public static string DataFile(params string[] parts)
        {
            for (string dir = AppDomain.CurrentDomain.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
            {
                string file = Path.Combine(new[] { dir, "Data" }.Concat(parts).ToArray());
                if (File.Exists(file)) { return file; }
            }
            throw new FileNotFoundException(Path.Combine(parts));
        }
    }
}
