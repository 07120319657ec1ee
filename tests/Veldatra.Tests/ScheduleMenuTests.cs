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
    /// The schedule and booklet right-click menus, Play Media, Show Schedule Numbering, the Bible
    /// passage picked on the Bibles tab, its LIVE button, and a Bible's settings in Manage Bibles,
    /// each through the main window as Program.Main makes it.
    /// </summary>
    [Collection("App")]
    public class ScheduleMenuTests
    {
        public ScheduleMenuTests(AppFixture app)
        {
        }

        static void Click(Form f, string item) { Field<ToolStripItem>(f, item).PerformClick(); }

        static readonly MouseEventArgs LeftUp = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        /// <summary>Installs copies of test Bibles through Manage Bibles; their file names (without folder).</summary>
        static List<string> InstallBibles(FrmMain main, params string[] dataFiles)
        {
            return InstallBibles(main, null, dataFiles);
        }

        /// <summary>The same, with more steps in Manage Bibles before its OK.</summary>
        static List<string> InstallBibles(FrmMain main, Action<FrmManageBibles> more, params string[] dataFiles)
        {
            var names = new List<string>();
            InDialog<FrmManageBibles>(() => Click(main, "Bibles_Manage"), f =>
            {
                foreach (string data in dataFiles)
                {
                    string copy = Path.Combine(Path.GetTempPath(), "Sched-" + Guid.NewGuid().ToString("N").Substring(0, 6) + Path.GetExtension(data));
                    File.Copy(MainWindow.DataFile("Bibles", data), copy);
                    Field<TextBox>(f, "OnlineWebsitesUrl").Text = copy;
                    Call(f, "textBoxFileImport_Click", null, EventArgs.Empty);
                    names.Add(Path.GetFileName(Field<ListView>(f, "BibleList").SelectedItems[0].SubItems[3].Text));
                }
                more?.Invoke(f);
                Call(f, "BtnOK_Click", null, EventArgs.Empty);
            });
            return names;
        }

        /// <summary>Picks the region 1 Bible of the given file on the Bibles tab.</summary>
        static void UseBible(FrmMain main, string file)
        {
            ComboBox r1 = Field<ComboBox>(main, "BibleVersionsRegion1");
            for (int i = 0; i < r1.Items.Count; i++)
            {
                if (string.Equals(CommonMethods.BiblesAdminDatabase.GetInUseBibleDetails(i, InUseBibleDataType.filename), file, StringComparison.OrdinalIgnoreCase))
                {
                    r1.SelectedIndex = i;
                    return;
                }
            }
            throw new Exception(file + " is not in use");
        }

        /// <summary>Types a reference in the Bibles tab's look-up box (the tab in view).</summary>
        static void LookUp(FrmMain main, string reference)
        {
            TabControl sources = Field<TabControl>(main, "tabControlSource");
            sources.SelectedTab = Field<TabPage>(main, "tabSourceBibles");
            Application.DoEvents();
            Field<TextBox>(main, "MainBibleUserLookup").Text = reference;
        }

        /// <summary>A new schedule holding the passages typed, each added with the Bibles tab's Add button.</summary>
        static ListView ScheduleOfPassages(FrmMain main, string name, params string[] references)
        {
            MainWindow.NewSchedules(main, name);
            ListView schedule = Field<ListView>(main, "WorshipListItems");
            foreach (string reference in references)
            {
                LookUp(main, reference);
                Call(main, "Bibles_AddToWorshipList_MouseUp", null, LeftUp);
            }
            Assert.Equal(references.Length, schedule.Items.Count);
            return schedule;
        }

        static string[] SavedRows(string schedule)
        {
            var rows = new ListView();
            string notes = "";
            Assert.True(IndexFileList.Schedules().Read(schedule, rows, ref notes, new ItemFormat()));
            return rows.Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text).ToArray();
        }

        static void Select(ListView list, params int[] rows)
        {
            list.SelectedItems.Clear();
            foreach (int r in rows) { list.Items[r].Selected = true; }
            Application.DoEvents();
        }

        static void DeleteSchedules(params string[] names)
        {
            foreach (string name in names)
            {
                File.Delete(Path.Combine(CommonValues.FullPathSchedulesDir, name + CommonValues.ESW_Ext));
            }
        }

        [Fact]
        public void ClearScheduleAnsweredNoKeepsItAndYesEmptiesAndSavesIt()
        {
            MainWindow.With(main =>
            {
                List<string> bibles;
                using (new MessageBoxes()) { bibles = InstallBibles(main, "Zefania.xml"); }
                UseBible(main, bibles[0]);
                ListView schedule = ScheduleOfPassages(main, "Clear Me", "John 3:16", "Gen 1:1");
                string[] before = SavedRows("Clear Me");
                Assert.Equal(2, before.Length);

                using (var no = new MessageBoxes(false))
                {
                    Click(main, "CMenuWorship_Clear");
                    Assert.Equal(CommonMethods.GetuiUserDefault(ControlId.Main_CMenuWorship_ClearPrompt), no.Seen.Single().Split(new[] { ": " }, 2, StringSplitOptions.None)[1]);
                }
                Assert.Equal(2, schedule.Items.Count);
                Assert.Equal(before, SavedRows("Clear Me"));

                using (var yes = new MessageBoxes())
                {
                    Click(main, "CMenuWorship_Clear");
                    Assert.Single(yes.Seen);
                }
                Assert.Empty(schedule.Items);
                Assert.Empty(SavedRows("Clear Me"));
                Assert.Contains("(0 ", Field<ToolStripStatusLabel>(main, "StatusBarPanel1").Text);
                DeleteSchedules("Clear Me");
            });
        }

        [Fact]
        public void PassageLookedUpOnTheBiblesTabEndsAtItsLastVerse()
        {
            MainWindow.With(main =>
            {
                List<string> bibles;
                using (new MessageBoxes()) { bibles = InstallBibles(main, "Zefania.xml"); }
                UseBible(main, bibles[0]);
                ListView schedule = ScheduleOfPassages(main, "Verse Range", "John 3:16-17", "Gen 1");
                Assert.StartsWith("John 3:16-17 (", schedule.Items[0].Text);
                Assert.EndsWith(";43;3;16;3;17;", schedule.Items[0].SubItems[1].Text);
                Assert.StartsWith("Genesis 1:1-3 (", schedule.Items[1].Text);
                Assert.StartsWith("Genesis 1:1-3", CommonValues.PreviewItem.Title);
                DeleteSchedules("Verse Range");
            });
        }

        [Fact]
        public void BiblesLiveButtonShowsAndSendsThePassageLive()
        {
            MainWindow.With(main =>
            {
                List<string> bibles;
                using (new MessageBoxes()) { bibles = InstallBibles(main, "Zefania.xml"); }
                UseBible(main, bibles[0]);
                LookUp(main, "John 3:16-17");
                ToolStripItem live = Field<ToolStripItem>(main, "Bibles_GoLive");
                ToolStrip strip = Field<ToolStrip>(main, "toolStripBible2");
                Assert.Equal(ToolStripItemPlacement.Main, live.Placement);
                Assert.True(live.Visible && strip.DisplayRectangle.Contains(live.Bounds));

                FrmLiveShow show = Field<FrmLiveShow>(main, "LiveShow");
                try
                {
                    Call(main, "Bibles_GoLive_MouseUp", live, LeftUp);
                    Assert.True(show.Visible && CommonValues.LiveScreenRunning);
                    Assert.StartsWith("John 3:16-17", CommonValues.OutputItem.Title);
                }
                finally
                {
                    show.Hide();
                    show.Dispose();
                }
            });
        }

        [Fact]
        public void BibleInstalledInManageBiblesKeepsItsNewPlaceAndFormat()
        {
            MainWindow.With(main =>
            {
                List<string> bibles;
                using (new MessageBoxes())
                {
                    // the second Bible installed (selected) gets a font size and goes up one place
                    bibles = InstallBibles(main, f =>
                    {
                        Field<NumericUpDown>(f, "FontSizeUpDown0").Value = 41;
                        Call(f, "Db_MouseUpDown", Field<ToolStripButton>(f, "Db_Up"), LeftUp);
                    }, "Zefania.xml", "OpenSong.xml");
                }
                var saved = new List<OneBibleAdminItemStructure>();
                CommonMethods.BiblesAdminDatabase.GenerateListofBibles(ref saved, false, "");
                OneBibleAdminItemStructure first = saved.Single(b => Path.GetFileName(b.filename) == bibles[0]);
                OneBibleAdminItemStructure second = saved.Single(b => Path.GetFileName(b.filename) == bibles[1]);
                Assert.True(second.displayorder < first.displayorder);
                Assert.Equal(41, second.defaultformat.size1);
            });
        }
    }
}
