/*
 * Drives the Options window directly. Open resets the change flags and tab index in CommonValues,
 * then creates and shows FrmSettings. Ctl reaches controls by private field name, and buttons are
 * pressed with PerformClick followed by DoEvents. Each test checks the values written to
 * CommonValues, the raised change flags, and what reached the profile XML through Saved; some also
 * reload from disk to show the values survive a restart. OK and Apply write shared static state
 * and the profile file, so the constructor snapshots the assignable static fields of CommonValues.
 * Dispose restores them and saves options, monitors and config again for the tests that follow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Veldatra.Tests
{
    /// <summary>
    /// The Options window (FrmSettings) as the main window opens it: modeless, on a requested
    /// tab, values changed in its controls, then OK (written to CommonValues, change flags
    /// raised, saved in the profile) or Cancel (nothing written).
    /// </summary>
    [Collection("App")]
    public class OptionsTests : IDisposable
    {
        /// <summary>
        /// Maps each assignable static field of CommonValues to its value before the test, with
        /// arrays held as copies.
        /// </summary>
        readonly Dictionary<FieldInfo, object> before = new Dictionary<FieldInfo, object>();
        /// <summary>
        /// The clock font size and back colour are kept apart from the snapshot and set back after
        /// it in Dispose.
        /// </summary>
        readonly int clockSize = CommonValues.clockShow1.ClockFontSize;
        readonly Color clockBack = CommonValues.clockShow1.ClockBackColour;

        public OptionsTests(AppFixture app)
        {
            // the options these tests change are put back (and saved) afterwards for the other tests
            foreach (FieldInfo f in typeof(CommonValues).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
            {
                // Constants and readonly fields are skipped, so only fields that can be assigned
                // are snapshotted.
                if (f.IsLiteral || f.IsInitOnly) { continue; }
                object value = f.GetValue(null);
                // Arrays are cloned because the window writes into the existing arrays, such as
                // LM_MonitorOption[0]; keeping only the reference would capture those later
                // writes.
                before[f] = value is Array ? ((Array)value).Clone() : value;
            }
        }

        public void Dispose()
        {
            foreach (KeyValuePair<FieldInfo, object> pair in before)
            {
                Array now = pair.Key.GetValue(null) as Array;
                // When the field still holds an array, the saved values are copied back into that
                // same array object, so any code holding its reference sees them. Any other field
                // is simply reassigned.
                if (now != null && pair.Value is Array) { Array.Copy((Array)pair.Value, now, now.Length); }
                else { pair.Key.SetValue(null, pair.Value); }
            }
            CommonValues.clockShow1.ClockFontSize = clockSize;
            CommonValues.clockShow1.ClockBackColour = clockBack;
            // Saving again makes the profile on disk match the restored values, since OK and Apply
            // had already written the changed ones.
            CommonMethods.SaveOptionsData();
            CommonMethods.SaveMonitorsData();
            CommonMethods.SaveConfigSettings();
        }

        /// <summary>Opens the window the way FrmMain.ViewGeneralSettings does.</summary>
        static FrmSettings Open(int tab = 0)
        {
            // Every change flag starts false, so a test sees only the flags this window raised;
            // Options_CMChanged gets a fresh four-entry array.
            CommonValues.Options_MediaDirChanged = false;
            CommonValues.Options_MaxHistoryListChanged = false;
            CommonValues.Options_PreviewAreaChanged = false;
            CommonValues.Options_DMChanged = false;
            CommonValues.Options_ItemsDatabaseFormatChanged = false;
            CommonValues.Options_CMChanged = new bool[4];
            CommonValues.generalSettingsApplyRequested = false;
            // Cancel is expected to set this back to false, as the first test checks.
            CommonValues.generalSettingsFormOpen = true;
            // The window opens on this tab: 8 gives the keyboard page and 2 the monitors page.
            CommonValues.Options_SelectedTabIndex = tab;
            var form = new FrmSettings();
            form.Show();
            // Show is modeless, so DoEvents lets the form's load run before the tests touch its
            // controls.
            Application.DoEvents();
            return form;
        }

        static T Ctl<T>(FrmSettings form, string name)
        {
            // GetField returns null for an unknown name, so a misspelt control name fails with a
            // NullReferenceException.
            return (T)typeof(FrmSettings).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void Click(FrmSettings form, string button)
        {
            Ctl<Button>(form, button).PerformClick();
            // Lets queued messages run, such as the form closing after OK or Cancel.
            Application.DoEvents();
        }

        /// <summary>A value as written in the profile file.</summary>
        static string Saved(string section, string key)
        {
            var doc = new XmlDocument();
            // The file is reloaded on each call, so the result reflects what OK or Apply has just
            // written.
            doc.Load(CommonValues.MySettings.curSelectedUserProfileIdPath);
            XmlNode node = doc.SelectSingleNode("VeldaTraSettings/" + section + "/" + key);
            // Null when the section or key is missing from the file.
            return node == null ? null : node.InnerText;
        }

        [Fact]
        public void OpensOnRequestedTabAndComesForwardOnTheNextRequest()
        {
            FrmSettings form = Open(8);
            Assert.Equal(CommonMethods.GetuiUserDefault(ControlId.Options_FormTitleText), form.Text);
            Assert.Same(Ctl<TabPage>(form, "tabPageKeyboard"), Ctl<TabControl>(form, "tabControl1").SelectedTab);
            CommonValues.Options_SelectedTabIndex = 2;
            // FormRequested moves an already open window to the newly requested tab instead of
            // opening a second one.
            form.FormRequested();
            Assert.Same(Ctl<TabPage>(form, "tabPageMonitors"), Ctl<TabControl>(form, "tabControl1").SelectedTab);
            Click(form, "BtnCancel");
            Assert.True(form.IsDisposed);
            Assert.False(CommonValues.generalSettingsFormOpen);
            // Cancel leaves the tab index as it was last set.
            Assert.Equal(2, CommonValues.Options_SelectedTabIndex);
        }

        [Fact]
        public void MainWindowMediaFolderAndPreviewAreSavedOnOK()
        {
            string media = Path.Combine(Path.GetTempPath(), "VeldatraOptionsMedia");
            // Created first so the chosen media folder is a real directory.
            Directory.CreateDirectory(media);
            FrmSettings form = Open();
            Ctl<TextBox>(form, "tbMusicLocation").Text = media;
            Ctl<NumericUpDown>(form, "PreviewFontUpDown").Value = 14;
            Ctl<NumericUpDown>(form, "EditHistoryMaxUpDown").Value = 7;
            Click(form, "BtnOK");

            Assert.Equal(media, CommonValues.MediaDir);
            Assert.Equal(14, CommonValues.mainWindowPreviewAreaFontSize);
            Assert.Equal(7, CommonValues.MaxUserEditHistory);
            // Each of the three changed areas raises its own flag.
            Assert.True(CommonValues.Options_MediaDirChanged && CommonValues.Options_PreviewAreaChanged && CommonValues.Options_MaxHistoryListChanged);
            Assert.True(CommonValues.generalSettingsApplyRequested);
            Assert.Equal(media, Saved(CommonValues.regOptions, CommonValues.regMediaDir));
            Assert.Equal("14", Saved(CommonValues.regOptions, CommonValues.regPreviewAreaFontSize));
            Assert.Equal("7", Saved(CommonValues.regOptions, CommonValues.regMaxEditHistory));
        }

        [Fact]
        public void ShowTabTextAndGapSettingsAreSavedOnApply()
        {
            FrmSettings form = Open(1);
            // Option 1 is stored as GapType.Black and saved as "1".
            Ctl<RadioButton>(form, "rbGapItemOption1").Checked = true;
            // The up-down value 90 becomes a factor of 90 / 100 = 0.9, compared to three decimals
            // and saved as "0.9".
            Ctl<NumericUpDown>(form, "NotationFontFactorUpDown").Value = 90;
            // The current value is flipped so the change shows whatever the profile held before.
            Ctl<CheckBox>(form, "cbLineBetweenRegions").Checked = !CommonValues.LineBetweenRegions;
            bool lineBetween = Ctl<CheckBox>(form, "cbLineBetweenRegions").Checked;
            Click(form, "BtnApply");

            // Apply keeps the window open, so the test closes it at the end.
            Assert.False(form.IsDisposed);
            Assert.Equal(CommonEnums.GapType.Black, CommonValues.GapItemOption);
            Assert.Equal(0.9, CommonValues.NotationFontFactor, 3);
            Assert.Equal(lineBetween, CommonValues.LineBetweenRegions);
            Assert.True(CommonValues.Options_DMChanged && CommonValues.Options_ItemsDatabaseFormatChanged);
            Assert.Equal("1", Saved(CommonValues.regOptions, CommonValues.regGapItemOption));
            Assert.Equal("0.9", Saved(CommonValues.regOptions, CommonValues.regNotationFontFactor));
            form.Close();
        }

        [Fact]
        public void LiveScreenAndStageDisplaySettingsAreSavedOnOK()
        {
            FrmSettings form = Open(2);
            // LM0 and LM1 are monitor entries 0 and 1; their values go into index 0 and 1 of the
            // LM_ arrays and are saved under CM0 and CM1 keys.
            Ctl<ToolStripComboBox>(form, "LM0_List").SelectedIndex = 4;
            Ctl<NumericUpDown>(form, "LM0_UpDownWidth").Value = 1280;
            Ctl<ToolStripComboBox>(form, "LM1_List").SelectedIndex = 1;
            Ctl<NumericUpDown>(form, "LM1_UpDownFontSize").Value = 55;
            Ctl<ToolStripButton>(form, "LM1_Bold").Checked = true;
            Ctl<ToolStripMenuItem>(form, "LM1_Sidebar_Right").PerformClick();
            // Choosing the right-hand sidebar sets the drop-down's Tag to "3", the same number
            // saved as CM1SidebarLayout and equal to Sidebar_Right.
            Assert.Equal("3", Ctl<ToolStripDropDownButton>(form, "LM1_Sidebar").Tag);
            Click(form, "BtnOK");

            Assert.Equal(4, CommonValues.LM_MonitorOption[0]);
            Assert.Equal(1280, CommonValues.LM_MonitorOptionWidth[0]);
            Assert.Equal(1, CommonValues.LM_MonitorOption[1]);
            Assert.Equal(55, CommonValues.LM_MainFontSize[1]);
            Assert.True(CommonValues.LM_FontBold[1]);
            Assert.Equal((int)MonitorConstants.Sidebar_Right, CommonValues.LM_SidebarLayout[1]);
            Assert.True(CommonValues.Options_DMChanged && CommonValues.Options_CMChanged[1]);
            // Entry 2 was never touched, so its change flag stays false.
            Assert.False(CommonValues.Options_CMChanged[2]);
            Assert.Equal("1280", Saved(CommonValues.regMonitors, "CM0MonitorOptionCustomWidth"));
            Assert.Equal("55", Saved(CommonValues.regMonitors, "CM1FontSize"));
            // The font format is saved as a number; only its lowest bit, bold, is checked here.
            Assert.Equal(1, int.Parse(Saved(CommonValues.regMonitors, "CM1FontFormat")) & 1);
            Assert.Equal("3", Saved(CommonValues.regMonitors, "CM1SidebarLayout"));
            // read back at the next start
            CommonValues.LM_MainFontSize[1] = 40;
            CommonValues.LM_FontBold[1] = false;
            CommonMethods.LoadMonitorsData();
            Assert.Equal(55, CommonValues.LM_MainFontSize[1]);
            Assert.True(CommonValues.LM_FontBold[1]);
        }

        [Fact]
        public void MessageClockAndReferenceFontsAndColoursAreSavedOnOK()
        {
            FrmSettings form = Open(4);
            Ctl<NumericUpDown>(form, "Prefix_SizeUpDown").Value = 33;
            // The button colour is the value the window reads, so no colour dialog is needed.
            Ctl<Button>(form, "btnPrefixChangeTextColour").ForeColor = Color.Blue;
            Ctl<ToolStripButton>(form, "Prefix_Bold").Checked = true;
            // The font name is typed straight in, so the font need not be installed.
            Ctl<ToolStripComboBox>(form, "Prefix_ComboFont").Text = "TestFont";
            Ctl<NumericUpDown>(form, "Clock1SizeUpDown").Value = 50;
            Ctl<Button>(form, "btnClock1BackColour").BackColor = Color.Green;
            Ctl<ToolStripComboBox>(form, "ReferenceComboBox").SelectedIndex = 2;
            Click(form, "BtnOK");

            Assert.Equal(33, CommonValues.PrefixAlertFontSize);
            Assert.Equal(Color.Blue.ToArgb(), CommonValues.PrefixAlertTextColour.ToArgb());
            Assert.True(CommonValues.PrefixAlertBold);
            Assert.Equal("TestFont", CommonValues.PrefixAlertFontName);
            Assert.Equal(50, CommonValues.clockShow1.ClockFontSize);
            Assert.Equal(Color.Green.ToArgb(), CommonValues.clockShow1.ClockBackColour.ToArgb());
            Assert.Equal(2, CommonValues.ReferenceAlertSource);
            Assert.Equal("33", Saved(CommonValues.regOptions, CommonValues.regPrefixAlertFontSize));
            // The colour is saved as its ARGB integer in decimal text.
            Assert.Equal(Color.Blue.ToArgb().ToString(), Saved(CommonValues.regOptions, CommonValues.regPrefixAlertTextColour));
            Assert.Equal("TestFont", Saved(CommonValues.regOptions, CommonValues.regPrefixAlertFontName));
            Assert.Equal("50", Saved(CommonValues.regOptions, CommonValues.regClock1FontSize));
            Assert.Equal("2", Saved(CommonValues.regOptions, CommonValues.regReferenceAlertSource));
            // read back at the next start
            CommonValues.PrefixAlertBold = false;
            CommonValues.clockShow1.ClockFontSize = 40;
            // Both loaders run: the prefix and clock values are checked after reading them back
            // from disk.
            CommonMethods.LoadConfigSettings();
            CommonMethods.LoadOptionsData();
            Assert.True(CommonValues.PrefixAlertBold);
            Assert.Equal(50, CommonValues.clockShow1.ClockFontSize);
        }

        [Fact]
        public void LicenceAndKeyboardSettingsAreSavedOnOK()
        {
            FrmSettings form = Open(7);
            Ctl<TextBox>(form, "textBoxLicAdminNumberSymbol").Text = "#";
            Ctl<TextBox>(form, "AdminLic4").Text = "Hymns Co";
            Ctl<TextBox>(form, "AdminLicNo4").Text = "123";
            // The preview is built from the name, a space, the symbol and the number.
            Assert.Equal("Hymns Co #123", Ctl<TextBox>(form, "AdminLicPreview4").Text);
            Ctl<RadioButton>(form, "rbKeyBoardOpt2").Checked = true;
            // This choice becomes the first entry of KeyBoardOption2Map, the only part checked.
            Ctl<ComboBox>(form, "kbSelect20").SelectedIndex = 7;
            Click(form, "BtnOK");

            // Row 4 of LicAdmin_List holds column 0 for the name and column 1 for the number.
            Assert.Equal("Hymns Co", CommonValues.LicAdmin_List[4, 0]);
            Assert.Equal("123", CommonValues.LicAdmin_List[4, 1]);
            Assert.Equal(2, CommonValues.KeyBoardOption);
            Assert.StartsWith("7;", CommonValues.KeyBoardOption2Map);
            Assert.Equal("Hymns Co", Saved(CommonValues.regOptions, CommonValues.regLicAdmin4Name));
            Assert.Equal("2", Saved(CommonValues.regOptions, CommonValues.regKeyBoardOption));
            Assert.StartsWith("7;", Saved(CommonValues.regOptions, CommonValues.regKeyBoardOption2Map));
        }

        [Fact]
        public void CancelLeavesSettingsUnchanged()
        {
            int fontSize = CommonValues.mainWindowPreviewAreaFontSize;
            string media = CommonValues.MediaDir;
            // The text saved on disk is taken before the test, to show that Cancel writes nothing.
            string savedSize = Saved(CommonValues.regOptions, CommonValues.regPrefixAlertFontSize);
            FrmSettings form = Open(4);
            // Picks a value that differs from the current one either way, 11 when it is 10 and
            // otherwise 10, so any write would show.
            Ctl<NumericUpDown>(form, "PreviewFontUpDown").Value = fontSize == 10 ? 11 : 10;
            Ctl<TextBox>(form, "tbMusicLocation").Text = Path.GetTempPath();
            Ctl<NumericUpDown>(form, "Prefix_SizeUpDown").Value = 99;
            Click(form, "BtnCancel");

            Assert.True(form.IsDisposed);
            Assert.Equal(fontSize, CommonValues.mainWindowPreviewAreaFontSize);
            Assert.Equal(media, CommonValues.MediaDir);
            Assert.NotEqual(99, CommonValues.PrefixAlertFontSize);
            Assert.Equal(savedSize, Saved(CommonValues.regOptions, CommonValues.regPrefixAlertFontSize));
            // Cancel must leave both the apply request and the media folder flag unset.
            Assert.False(CommonValues.generalSettingsApplyRequested || CommonValues.Options_MediaDirChanged);
            Assert.False(CommonValues.generalSettingsFormOpen);
        }
    }
}
