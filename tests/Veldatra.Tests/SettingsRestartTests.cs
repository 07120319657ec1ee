/*
 * Checks that settings changed in the main window come back after a simulated restart.
 * AcrossRestart is the shared frame: it snapshots the selected profile file, runs a change step in
 * one main window and saves that window's state, drops the cached profile XML so the next window
 * reads the file again, then runs a check step in a second window. The snapshot is written back in
 * a finally block. The tests drive the window's own menu items, buttons and controls, fetched by
 * their field names, and assert on those controls or on CommonValues globals. Two tests outside
 * that frame cover the language export and the publish option.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// Settings that survive File > Exit and a new start: a setting changed in the main window is
    /// saved as Exit saves it (SaveFormStateToRegistry; Exit itself ends the process), the profile
    /// is read again from its file as the program's start reads it, and a new main window shows
    /// the setting. The profile file is put back afterwards. Also Tools > Export Language File and
    /// the publish option's setting read at start.
    /// </summary>
    [Collection("App")]
    public class SettingsRestartTests
    {
        public SettingsRestartTests(AppFixture app)
        {
        }

        static void AcrossRestart(Action<FrmMain> change, Action<FrmMain> check)
        {
            string profile = CommonValues.MySettings.curSelectedUserProfileIdPath;
            // Writing the in-memory settings first makes the file match them, so the snapshot
            // taken next holds the state later tests expect to find.
            CommonMethods.SaveUserSettingsToFile();
            // The whole file is kept as text and written back as it was once the check is done,
            // even when an assertion fails.
            string saved = File.ReadAllText(profile);
            try
            {
                MainWindow.With(main =>
                {
                    change(main);
                    // Exit's own handler ends the process, so only its saving step is called;
                    // without it the second window would have nothing new to read.
                    Call(main, "SaveFormStateToRegistry");
                });
                // Clearing the cached profile document makes the next read load it from the file,
                // as a fresh start does.
                CommonValues.xmlDoc_ProfileSettings = null;
                MainWindow.With(check);
            }
            finally
            {
                File.WriteAllText(profile, saved);
                // Cleared again so the next test reads the restored file instead of the document
                // cached during the check step.
                CommonValues.xmlDoc_ProfileSettings = null;
            }
        }

        [Fact]
        public void StatusBarAndPanelHeadingsSwitchedOffStayOff()
        {
            AcrossRestart(main =>
            {
                Field<ToolStripItem>(main, "Menu_StatusBar").PerformClick();
                Field<ToolStripItem>(main, "Menu_PanelHeadings").PerformClick();
                // The global flag is checked while the first window is still open, right after the
                // clicks.
                Assert.False(CommonValues.mainShowStatusBar);
            }, main =>
            {
                Assert.False(Field<ToolStripMenuItem>(main, "Menu_StatusBar").Checked);
                // The strip itself must be hidden, not just the menu tick cleared.
                Assert.False(Field<StatusStrip>(main, "statusStripMain").Visible);
                Assert.False(Field<ToolStripMenuItem>(main, "Menu_PanelHeadings").Checked);
                Assert.False(CommonValues.mainShowPanelHeadings);
            });
        }

        [Fact]
        public void UpdateAutocheckAndBetasStayOn()
        {
            AcrossRestart(main =>
            {
                // the version check it starts goes to this machine
                CommonMethods.SaveUserSettings(CommonValues.regOptions, CommonMethods.UpdatesBaseUrlSetting, "http://127.0.0.1:1");
                // Each item is clicked once and expected to be checked after the restart, which
                // needs both to be off when the test begins.
                Field<ToolStripItem>(main, "Menu_SoftwareUpdates_EnableAutoCheck").PerformClick();
                Field<ToolStripItem>(main, "Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta").PerformClick();
            }, main =>
            {
                Assert.True(Field<ToolStripMenuItem>(main, "Menu_SoftwareUpdates_EnableAutoCheck").Checked);
                Assert.True(Field<ToolStripMenuItem>(main, "Menu_SoftwareUpdates_EnableAutoCheckIncludeBeta").Checked);
            });
        }

        [Fact]
        public void AdhocBiblesSwapRegionsStaysOn()
        {
            AcrossRestart(main => Field<ToolStripItem>(main, "toolStripButtonAdhocBiblesSwapRegions").PerformClick(),
                main => Assert.True(Field<ToolStripButton>(main, "toolStripButtonAdhocBiblesSwapRegions").Checked));
        }

        [Fact]
        public void ClockStyleCountdownAndScreensStay()
        {
            // A fixed time today, 10:45, so the countdown value to expect is known exactly.
            DateTime at = DateTime.Today.AddHours(10).AddMinutes(45);
            AcrossRestart(main =>
            {
                Field<RadioButton>(main, "rbTime2").Checked = true;
                Field<RadioButton>(main, "rbClockCountdown1").Checked = true;
                Field<DateTimePicker>(main, "dateTimeCountdown1").Value = at;
                Field<CheckBox>(main, "checkBoxClockShowOnGridScreens").Checked = false;
            }, main =>
            {
                Assert.True(Field<RadioButton>(main, "rbTime2").Checked);
                Assert.True(Field<RadioButton>(main, "rbClockCountdown1").Checked);
                // Only the time of day is compared, so the date part the picker holds after the
                // new start does not affect the result.
                Assert.Equal(at.TimeOfDay, Field<DateTimePicker>(main, "dateTimeCountdown1").Value.TimeOfDay);
                Assert.False(Field<CheckBox>(main, "checkBoxClockShowOnGridScreens").Checked);
            });
        }

        [Fact]
        public void AutoStartPresetTimeStays()
        {
            DateTime at = DateTime.Today.AddHours(9).AddMinutes(30);
            AcrossRestart(main =>
            {
                // The preset is set in the Auto Start dialog opened from its menu item, and OK
                // confirms it.
                InDialog<FrmAutoStart>(() => Field<ToolStripItem>(main, "Menu_AutoStart").PerformClick(), f =>
                {
                    Field<DateTimePicker>(f, "dateTimePickerSource").Value = at;
                    Field<Button>(f, "BtnOK").PerformClick();
                });
            }, main =>
            {
                // Checked on the global the start fills, not on a control; 09:30 is expected back.
                Assert.Equal(at.TimeOfDay, CommonValues.AutoStartPresetTime.TimeOfDay);
            });
        }

        [Fact]
        public void ScheduleNumberingOffStaysOff()
        {
            AcrossRestart(main =>
            {
                // Numbering must be on when the test begins; one click turns it off.
                Assert.True(Field<ToolStripMenuItem>(main, "Menu_ShowScheduleNumbering").Checked);
                Field<ToolStripItem>(main, "Menu_ShowScheduleNumbering").PerformClick();
            }, main => Assert.False(Field<ToolStripMenuItem>(main, "Menu_ShowScheduleNumbering").Checked));
        }

        [Fact]
        public void ExportLanguageFileWritesTheFileAndCloses()
        {
            // A fresh folder under the temp path, named with six hex characters of a new GUID, so
            // the export is the only .txt file in it.
            string folder = Path.Combine(Path.GetTempPath(), "LangExport-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(folder);
            string before = CommonValues.ExtractTextDir;
            // ExtractTextDir points the export into that folder and is set back once the window
            // has closed.
            CommonValues.ExtractTextDir = folder;
            MainWindow.With(main =>
            {
                InDialog<FrmExportLanguageFile>(() => Field<ToolStripItem>(main, "Menu_ExportLanguageFile").PerformClick(), f =>
                {
                    Field<Button>(f, "BtnOK").PerformClick();
                    Field<Button>(f, "BtnClose").PerformClick();
                    // Close ends the dialog with Cancel even after a successful OK.
                    Assert.Equal(DialogResult.Cancel, f.DialogResult);
                });
            });
            CommonValues.ExtractTextDir = before;
            // Indexing the first match fails the test if no .txt file was written.
            string written = Directory.GetFiles(folder, "*.txt")[0];
            // The file must open with the expected first tab-separated entry.
            Assert.StartsWith("1\tveldatra", File.ReadAllText(written));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PublishOptionIsReadFromTheInitialConfigAtStart()
        {
            // nothing is stored for it: the start reads it as it finds it, and Publish Schedule stays hidden
            CommonValues.publishEnvironment = null;
            MainWindow.With(main =>
            {
                Assert.Equal(CommonMethods.GetInitConfigOneData(CommonValues.regPublishEnvironment), CommonValues.publishEnvironment);
                Assert.False(Field<ToolStripMenuItem>(main, "Menu_UploadSchedule").Visible);
            });
            CommonValues.publishEnvironment = "";
        }
    }
}
