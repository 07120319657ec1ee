/*
 * Runs the Messages tab of the main window and a few nearby controls: message histories, display
 * options, the clock and countdown, the data panel prefix and the window title. It fills controls
 * from shared settings in CommonValues, writes user changes back there and saves them with
 * CommonMethods.SaveConfigSettings. Messages to show are passed to AlertWindow_OnMessage. The
 * loadingMessagePad flag is raised while controls are filled from settings, so their change
 * handlers don't save half-loaded values. Message histories are text files with one entry per
 * line. They are read into combo boxes and rewritten each time an entry is added or a history is
 * cleared.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The Messages tab of the main window (prefix message, general message, full-screen
    /// message), the reference alert buttons, the clock and countdown, the data panel prefix,
    /// the ad hoc Bible panel's options and the window title.
    /// </summary>
    public partial class FrmMain : Form
    {
        #region Window title

        /// <summary>
        /// The window title: program, version, portable mode, the user profile when not the
        /// default one, and the multicast server while it runs.
        /// </summary>
        private void Main_Text()
        {
            // The title is built up piece by piece. For example, in portable mode with the
            // multicast server on port 5000 it reads program and version, then " - " and the
            // portable-mode text, then "  [", the running text and ": 5000]".
            string title = CommonMethods.GetuiUserDefault(ui.Main_FormTitleText, false) + " " + CommonValues.Veldatra_FullVersionForDisplay;
            if (CommonValues.PortableMode)
            {
                title += " - " + CommonMethods.GetuiUserDefault(ui.Main_PortableMode, false);
            }
            // A null settings object and a null profile id both give an empty profile, which
            // leaves the profile out of the title.
            string profile = CommonValues.MySettings != null ? (CommonValues.MySettings.curSelectedUserProfileId ?? "") : "";
            // The profile is named only outside portable mode, and only when it differs from the
            // default profile id. The two ids are compared ignoring case.
            if (profile != "" && !CommonValues.PortableMode && !string.Equals(profile, CommonValues.defaultUserProfileSettingsID, StringComparison.OrdinalIgnoreCase))
            {
                title += " - " + CommonMethods.GetuiUserDefault(ui.Main_Menu_SelectProfileTitle, false) + " " + profile;
            }
            if (CommonValues.MulticastRunning)
            {
                title += "  [" + CommonMethods.GetuiUserDefault(ui.MulticastSettings_Running, false) + ": " + CommonValues.multicastPortNumber + "]";
            }
            // Text is assigned only when it differs, so repeated calls in the same state leave the
            // caption untouched.
            if (Text != title)
            {
                Text = title;
            }
        }

        #endregion

        #region Messages tab

        /// <summary>
        /// True while MessagePad_Load or PopulateReferenceAlert fill controls from settings. The
        /// option and duration handlers check it, so a control set by code doesn't write back to
        /// the settings and save them.
        /// </summary>
        private bool loadingMessagePad = false;

        /// <summary>
        /// The Messages tab from the settings: message histories, the prefix heading, the scroll /
        /// flash / transparent buttons, the alignments and the durations of both messages.
        /// </summary>
        private void MessagePad_Load()
        {
            // The finally block clears the flag even if a load step throws, so later user changes
            // still save.
            loadingMessagePad = true;
            try
            {
                // Histories load first. LoadAlertHistory keeps each box's current text, so the
                // fallbacks below only fill a box that is still empty.
                LoadAlertHistory(cbMessageAlert, FrmMessagePad.MessageHistoryFile());
                LoadAlertHistory(cbPrefixAlert, FrmMessagePad.PrefixHistoryFile());
                if (cbMessageAlert.Text == "")
                {
                    cbMessageAlert.Text = CommonValues.MessageAlertDetails;
                }
                if (cbPrefixAlert.Text == "")
                {
                    cbPrefixAlert.Text = CommonValues.PrefixAlertDetails;
                }
                // Unlike the two message boxes, the heading box is always overwritten from the
                // settings.
                PrefixAlertTextBox.Text = CommonValues.PrefixAlertHeading;
                if (tbFullScreenAlert.Text == "")
                {
                    tbFullScreenAlert.Text = CommonValues.FullScreenAlertDetails;
                }
                // Undo is usable only when an earlier Clear stored non-empty text.
                toolStripBtnFullScreenMessageUndoClear.Enabled = ClearedFullScreenAlert != "";

                PrefixAlert_Scroll.Checked = CommonValues.PrefixAlertScroll;
                PrefixAlert_Flash.Checked = CommonValues.PrefixAlertFlash;
                PrefixAlert_Transparent.Checked = CommonValues.PrefixAlertTransparent;
                Message_Scroll.Checked = CommonValues.MessageAlertScroll;
                Message_Flash.Checked = CommonValues.MessageAlertFlash;
                Message_Transparent.Checked = CommonValues.MessageAlertTransparent;

                ShowDropDownChoice(Prefix_Align, CommonValues.PrefixAlertTextAlign);
                ShowDropDownChoice(Prefix_VAlign, CommonValues.PrefixAlertVerticalAlign);
                ShowDropDownChoice(Message_Align, CommonValues.MessageAlertTextAlign);
                ShowDropDownChoice(Message_VAlign, CommonValues.MessageAlertVerticalAlign);

                // SetUpDownValue clamps each duration into its control's range. The ValueChanged
                // handlers then copy the clamped value back into CommonValues, but they don't save
                // because the loading flag is set.
                SetUpDownValue(Prefix_AlertUpDown, CommonValues.PrefixAlertDuration);
                SetUpDownValue(MessageAlertDurationUpDown, CommonValues.MessageAlertDuration);
                UpdateAlertTimeRemaining();
            }
            finally
            {
                loadingMessagePad = false;
            }
        }

        /// <summary>
        /// Clamps InValue into Minimum..Maximum before assigning, because NumericUpDown.Value
        /// throws outside that range. For example, 500 with a range of 1..300 becomes 300. The
        /// equality check skips the assignment when nothing changes.
        /// </summary>
        private static void SetUpDownValue(NumericUpDown InUpDown, int InValue)
        {
            decimal value = Math.Max(InUpDown.Minimum, Math.Min(InUpDown.Maximum, InValue));
            if (InUpDown.Value != value)
            {
                InUpDown.Value = value;
            }
        }

        /// <summary>Ticks the drop-down item whose Tag is InValue and shows its picture on the button.</summary>
        private static void ShowDropDownChoice(ToolStripDropDownButton InButton, int InValue)
        {
            // Every item is visited so the old choice gets unticked, and items that are not menu
            // items are skipped. If no Tag matches, every item ends unticked and the button keeps
            // its old Tag and image.
            foreach (ToolStripItem item in InButton.DropDownItems)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null)
                {
                    continue;
                }
                bool chosen = CommonMethods.ObjToInt(menuItem.Tag, -99) == InValue;
                menuItem.Checked = chosen;
                if (chosen)
                {
                    // The button's Tag holds the chosen value as text.
                    InButton.Tag = InValue.ToString();
                    // An item without a picture leaves the button's current picture in place.
                    if (menuItem.Image != null)
                    {
                        InButton.Image = menuItem.Image;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from the history file, one entry per line, skipping blank lines and
        /// exact repeats. The text being edited is saved first and put back at the end, so clearing
        /// the list doesn't lose it. A missing file leaves an empty list, and read errors are
        /// swallowed so a bad file can't stop the tab loading.
        /// </summary>
        private static void LoadAlertHistory(ComboBox InCombo, string InFile)
        {
            string text = InCombo.Text;
            InCombo.Items.Clear();
            try
            {
                if (File.Exists(InFile))
                {
                    foreach (string line in File.ReadAllLines(InFile))
                    {
                        // Lines are compared untrimmed, so entries that differ only in spacing are
                        // both kept. Of exact repeats, the first one kept is the earliest line.
                        if (line.Trim() != "" && !InCombo.Items.Contains(line))
                        {
                            InCombo.Items.Add(line);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            InCombo.Text = text;
        }

        /// <summary>Puts InText first in a message history (no repeats) and writes its file.</summary>
        private static void AddAlertHistory(ComboBox InCombo, string InFile, string InText)
        {
            // Line breaks become spaces so that a message always takes one line of the history
            // file. For example, "Car\r\nblocking" becomes "Car  blocking". Null or blank text
            // adds nothing.
            string text = (InText ?? "").Replace("\r", " ").Replace("\n", " ").Trim();
            if (text == "")
            {
                return;
            }
            // Removing before inserting at index 0 moves a repeated entry to the top instead of
            // listing it twice.
            InCombo.Items.Remove(text);
            InCombo.Items.Insert(0, text);
            // The history keeps at most 50 entries, and the oldest ones, at the end, are dropped.
            while (InCombo.Items.Count > 50)
            {
                InCombo.Items.RemoveAt(InCombo.Items.Count - 1);
            }
            InCombo.Text = text;
            SaveAlertHistory(InCombo, InFile);
        }

        /// <summary>
        /// Replaces the file's content with every list entry, one per line, so an empty list writes
        /// an empty file. Nothing is written when the folder is missing, because no directory is
        /// created. Write errors are ignored, and the list in memory stays as it is either way.
        /// </summary>
        private static void SaveAlertHistory(ComboBox InCombo, string InFile)
        {
            try
            {
                string dir = Path.GetDirectoryName(InFile);
                if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
                {
                    return;
                }
                string[] lines = new string[InCombo.Items.Count];
                for (int i = 0; i < lines.Length; i++)
                {
                    lines[i] = InCombo.Items[i].ToString();
                }
                File.WriteAllLines(InFile, lines);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Shows the prefix message (heading + text) on all screens, going live when needed.</summary>
        private void PrefixAlertShow_Click(object sender, EventArgs e)
        {
            // Text that is blank after trimming does nothing: no setting changes, no history entry
            // and no display.
            string text = cbPrefixAlert.Text.Trim();
            if (text == "")
            {
                return;
            }
            CommonValues.PrefixAlertDetails = text;
            // A blank heading box keeps the previously stored heading rather than clearing it.
            CommonValues.PrefixAlertHeading = PrefixAlertTextBox.Text.Trim() != "" ? PrefixAlertTextBox.Text.Trim() : CommonValues.PrefixAlertHeading;
            AddAlertHistory(cbPrefixAlert, FrmMessagePad.PrefixHistoryFile(), text);
            // The settings and the history file are updated before the message is passed on with
            // the prefix action code.
            AlertWindow_OnMessage((int)CommonEnums.OutputShowAction.PrefixAlertShow, text);
            UpdateAlertTimeRemaining();
        }

        /// <summary>Shows the general message on all screens, going live when needed.</summary>
        private void GeneralAlertShow_Click(object sender, EventArgs e)
        {
            string text = cbMessageAlert.Text.Trim();
            if (text == "")
            {
                return;
            }
            CommonValues.MessageAlertDetails = text;
            AddAlertHistory(cbMessageAlert, FrmMessagePad.MessageHistoryFile(), text);
            AlertWindow_OnMessage((int)CommonEnums.OutputShowAction.GeneralAlertShow, text);
            UpdateAlertTimeRemaining();
        }

        /// <summary>Either stop button takes the running message off every screen.</summary>
        private void Alert_Stop_Click(object sender, EventArgs e)
        {
            // Both live flags and both time counters are zeroed whichever message was running, so
            // one handler serves both stop buttons.
            CommonValues.PrefixAlertLive = false;
            CommonValues.MessageAlertLive = false;
            CommonValues.AlertRunningTimeRemaining = 0;
            CommonValues.AlertTimeRemaining = 0;
            OutputScreen.StopAlert();
            // Other outputs get GeneralAlertHide even when the prefix message was the one running.
            NotifyOutputs(CommonEnums.OutputShowAction.GeneralAlertHide);
            UpdateAlertTimeRemaining();
        }

        private void PrefixAlert_ClearHistory_Click(object sender, EventArgs e)
        {
            // Saving the emptied list writes an empty file, so the history is still empty the next
            // time the tab loads.
            cbPrefixAlert.Items.Clear();
            SaveAlertHistory(cbPrefixAlert, FrmMessagePad.PrefixHistoryFile());
        }

        private void Message_ClearHistory_Click(object sender, EventArgs e)
        {
            cbMessageAlert.Items.Clear();
            SaveAlertHistory(cbMessageAlert, FrmMessagePad.MessageHistoryFile());
        }

        /// <summary>The scroll, flash and transparent buttons of both messages and of the reference alert.</summary>
        private void ScrollFlashOption_Click(object sender, EventArgs e)
        {
            // Returns at once while loadingMessagePad is set, so buttons being filled from
            // settings don't write back.
            if (loadingMessagePad)
            {
                return;
            }
            ToolStripButton button = sender as ToolStripButton;
            if (button == null)
            {
                return;
            }
            // The button's new Checked state goes into the one setting that matches that button. A
            // button not in the list returns without saving.
            bool on = button.Checked;
            if (button == PrefixAlert_Scroll) CommonValues.PrefixAlertScroll = on;
            else if (button == PrefixAlert_Flash) CommonValues.PrefixAlertFlash = on;
            else if (button == PrefixAlert_Transparent) CommonValues.PrefixAlertTransparent = on;
            else if (button == Message_Scroll) CommonValues.MessageAlertScroll = on;
            else if (button == Message_Flash) CommonValues.MessageAlertFlash = on;
            else if (button == Message_Transparent) CommonValues.MessageAlertTransparent = on;
            else if (button == Reference_Scroll) CommonValues.ReferenceAlertScroll = on;
            else if (button == Reference_Flash) CommonValues.ReferenceAlertFlash = on;
            else if (button == Reference_Transparent) CommonValues.ReferenceAlertTransparent = on;
            else return;
            CommonMethods.SaveConfigSettings();
        }

        /// <summary>Alignment of a message chosen from its drop-down: the Tag of the item (1 left, 2 centre, 3 right).</summary>
        private void Prefix_Align_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The drop-down is ticked to the picked value before that value is stored and saved,
            // so the button's picture follows the choice.
            int value = CommonMethods.ObjToInt(e.ClickedItem.Tag, CommonValues.PrefixAlertTextAlign);
            ShowDropDownChoice(Prefix_Align, value);
            CommonValues.PrefixAlertTextAlign = value;
            CommonMethods.SaveConfigSettings();
        }

        private void Message_Align_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int value = CommonMethods.ObjToInt(e.ClickedItem.Tag, CommonValues.MessageAlertTextAlign);
            ShowDropDownChoice(Message_Align, value);
            CommonValues.MessageAlertTextAlign = value;
            CommonMethods.SaveConfigSettings();
        }

        /// <summary>Vertical place of a message: the item's Tag (CommonEnums.VAlign: top, centre, bottom, off top, off bottom).</summary>
        private void Prefix_VAlign_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int value = CommonMethods.ObjToInt(e.ClickedItem.Tag, CommonValues.PrefixAlertVerticalAlign);
            ShowDropDownChoice(Prefix_VAlign, value);
            CommonValues.PrefixAlertVerticalAlign = value;
            CommonMethods.SaveConfigSettings();
        }

        private void Message_VAlign_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int value = CommonMethods.ObjToInt(e.ClickedItem.Tag, CommonValues.MessageAlertVerticalAlign);
            ShowDropDownChoice(Message_VAlign, value);
            CommonValues.MessageAlertVerticalAlign = value;
            CommonMethods.SaveConfigSettings();
        }

        /// <summary>
        /// The value is copied into CommonValues even during loading, but only a user change saves
        /// the settings.
        /// </summary>
        private void Prefix_AlertUpDown_ValueChanged(object sender, EventArgs e)
        {
            CommonValues.PrefixAlertDuration = (int)Prefix_AlertUpDown.Value;
            if (!loadingMessagePad)
            {
                CommonMethods.SaveConfigSettings();
            }
        }

        private void MessageAlertDurationUpDown_ValueChanged(object sender, EventArgs e)
        {
            CommonValues.MessageAlertDuration = (int)MessageAlertDurationUpDown.Value;
            if (!loadingMessagePad)
            {
                CommonMethods.SaveConfigSettings();
            }
        }

        /// <summary>Puts the full-screen message on the output and goes live.</summary>
        private void FullScreenMessageShow_Click(object sender, EventArgs e)
        {
            // Unlike the other two messages, the full-screen text keeps no history and doesn't
            // call UpdateAlertTimeRemaining.
            string text = tbFullScreenAlert.Text.Trim();
            if (text == "")
            {
                return;
            }
            CommonValues.FullScreenAlertDetails = text;
            AlertWindow_OnMessage((int)CommonEnums.OutputShowAction.FullScreenAlertAlert, text);
        }

        /// <summary>Takes the full-screen message off the output (when it is still what the output shows).</summary>
        private void btnFullScreenMessageStop_Click(object sender, EventArgs e)
        {
            ResetOutputItemToBlank("Q");
        }

        private void toolStripBtnFullScreenMessageClear_Click(object sender, EventArgs e)
        {
            // The text is kept for Undo. Clearing an already empty box stores an empty string,
            // which leaves Undo disabled.
            ClearedFullScreenAlert = tbFullScreenAlert.Text;
            tbFullScreenAlert.Text = "";
            toolStripBtnFullScreenMessageUndoClear.Enabled = ClearedFullScreenAlert != "";
            tbFullScreenAlert.Focus();
        }

        private void toolStripBtnFullScreenMessageUndoClear_Click(object sender, EventArgs e)
        {
            // Undo works once, because the button is disabled afterwards even though
            // ClearedFullScreenAlert still holds the text.
            if (ClearedFullScreenAlert != "")
            {
                tbFullScreenAlert.Text = ClearedFullScreenAlert;
            }
            toolStripBtnFullScreenMessageUndoClear.Enabled = false;
        }

        /// <summary>A settings button of the output panel opens the general settings on the tab in its Tag.</summary>
        private void buttonOutputPanelSettings_Click(object sender, EventArgs e)
        {
            // The Tag holds the index of the settings tab to open. A control without a Tag leaves
            // Options_SelectedTabIndex as it was.
            Control button = sender as Control;
            if (button != null && button.Tag != null)
            {
                CommonValues.Options_SelectedTabIndex = CommonMethods.ObjToInt(button.Tag);
            }
            ViewGeneralSettings();
        }

        /// <summary>The reference alert buttons from the settings.</summary>
        private void PopulateReferenceAlert()
        {
            // The flag's earlier value is restored rather than cleared. That way, a call made
            // during MessagePad_Load doesn't end that load's protection early.
            bool loading = loadingMessagePad;
            loadingMessagePad = true;
            try
            {
                Reference_Scroll.Checked = CommonValues.ReferenceAlertScroll;
                Reference_Flash.Checked = CommonValues.ReferenceAlertFlash;
                Reference_Transparent.Checked = CommonValues.ReferenceAlertTransparent;
                // The start/stop button mirrors what OutputScreen.RefStatus reports.
                toolStripBtnRefAlertStartStop.Checked = OutputScreen.RefStatus();
            }
            finally
            {
                loadingMessagePad = loading;
            }
        }

        #endregion

        #region Focus colours of text boxes

        /// <summary>A text box taking the focus shows the focus colour (when that option is on).</summary>
        private void FormControl_Enter(object sender, EventArgs e)
        {
            Control control = sender as Control;
            // With the option off, entering changes no colour, but Leave still sets the normal
            // background colour.
            if (control != null && CommonValues.UseFocusedTextRegionColour)
            {
                control.BackColor = CommonValues.FocusedTextRegionColour;
            }
        }

        /// <summary>A text box losing the focus gets its normal colour back.</summary>
        private void FormControl_Leave(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control != null)
            {
                control.BackColor = CommonValues.NormalTextRegionBackColour;
            }
        }

        /// <summary>
        /// Applies the focus colour now and hooks Leave to restore it. Removing the handler before
        /// adding it keeps exactly one subscription however often the control is entered, so
        /// FormControl_Leave runs once per Leave.
        /// </summary>
        private void FocusColourOnEnter(Control InControl)
        {
            FormControl_Enter(InControl, EventArgs.Empty);
            InControl.Leave -= FormControl_Leave;
            InControl.Leave += FormControl_Leave;
        }

        private void cbPrefixAlert_Enter(object sender, EventArgs e)
        {
            FocusColourOnEnter(cbPrefixAlert);
        }

        private void cbMessageAlert_Enter(object sender, EventArgs e)
        {
            FocusColourOnEnter(cbMessageAlert);
        }

        private void tbLiveMessage_Enter(object sender, EventArgs e)
        {
            FocusColourOnEnter(tbFullScreenAlert);
        }

        #endregion

        #region Data panel prefix and ad hoc Bible options

        /// <summary>Items whose title starts with the prefix are shown without the data panel (when ticked).</summary>
        private void checkBoxDataPanelOffPrefix_CheckedChanged(object sender, EventArgs e)
        {
            CommonValues.disableDataPanelWithPrefixStatus = checkBoxDataPanelOffPrefix.Checked;
            DataPanelPrefixChanged();
        }

        private void textBoxDataPanelOffPrefix_TextChanged(object sender, EventArgs e)
        {
            CommonValues.disableDataPanelWithPrefixString = textBoxDataPanelOffPrefix.Text.Trim();
            DataPanelPrefixChanged();
        }

        /// <summary>
        /// Shared by both data panel prefix handlers, and does nothing while the form is starting
        /// up. Otherwise it saves the settings and redraws the preview and output items without a
        /// transition, so the prefix rule takes effect on screen. Then it tells the other outputs
        /// that the panel changed.
        /// </summary>
        private void DataPanelPrefixChanged()
        {
            if (InitFormLoad)
            {
                return;
            }
            CommonMethods.SaveConfigSettings();
            ShowSlide(ref CommonValues.PreviewItem, ImageTransitionControl.TransitionAction.None);
            ShowSlide(ref CommonValues.OutputItem, ImageTransitionControl.TransitionAction.None);
            NotifyOutputs(CommonEnums.OutputShowAction.PanelChanged);
        }

        /// <summary>Swaps the two ad hoc Bibles between region 1 and 2 (kept in the settings).</summary>
        private void toolStripButtonAdhocBiblesSwapRegions_Click(object sender, EventArgs e)
        {
            // The choice is stored twice: as 1 or 0 through SaveUserSettings, and again in the
            // config settings.
            CommonValues.AdhocBiblesSwapRegions = toolStripButtonAdhocBiblesSwapRegions.Checked;
            CommonMethods.SaveUserSettings(CommonValues.regSettings, CommonValues.regAdhocBiblesSwapRegions, CommonValues.AdhocBiblesSwapRegions ? 1 : 0);
            CommonMethods.SaveConfigSettings();
        }

        /// <summary>A book picked from the ad hoc book list is put into the passage box.</summary>
        private void comboBoxAdhocBiblesBookLookup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // StopAdhocBiblesBookLookupEvent lets code change the list without filling the passage
            // box. A cleared selection (index -1) is also ignored.
            if (StopAdhocBiblesBookLookupEvent || comboBoxAdhocBiblesBookLookup.SelectedIndex < 0)
            {
                return;
            }
            // The trailing space and the caret placed at the end let the user type the rest of the
            // passage straight away. For example, picking John leaves "John " with the caret after
            // the space.
            textBoxAdhocBiblesUserLookup.Text = comboBoxAdhocBiblesBookLookup.Text + " ";
            textBoxAdhocBiblesUserLookup.Focus();
            textBoxAdhocBiblesUserLookup.SelectionStart = textBoxAdhocBiblesUserLookup.Text.Length;
        }

        #endregion

        #region Clock and countdown

        private void TimeChanged(int InClock, CommonEnums.TimeChangedModeTypeEnum InMode)
        {
            TimeChanged(InClock, (int)InMode);
        }

        /// <summary>
        /// Applies the clock choice. Clock 3 is the countdown timer: InAction 1 starts (or goes on
        /// from the time shown), 0 pauses, -1 resets it to its set length. Otherwise the clock and
        /// countdown chosen are read from their buttons and the countdown end time is worked out
        /// (-2 after a settings change, Initial_Load at start). The output screen shows the clock
        /// and the other screens are told (not at start).
        /// </summary>
        private void TimeChanged(int InClock, int InAction)
        {
            // All three countdown pickers are copied into the settings on every call, whichever
            // clock is being changed.
            CommonValues.ClockCountdown1Value = dateTimeCountdown1.Value;
            CommonValues.ClockCountdown2Value = dateTimeCountdown2.Value;
            CommonValues.ClockCountdown3Value = dateTimeCountdown3.Value;
            // HH gives 24-hour hours, so a 13:05:00 timer reads "13:05:00", not "01:05:00". The
            // escaped colons are literal separators.
            string timerLength = dateTimeCountdown3.Value.ToString("HH\\:mm\\:ss");

            if (InClock == 3)
            {
                // A timer with time left resumes from that time, and one at zero starts from its
                // full length. For example, a 00:10:00 timer with 00:03:20 left passes "00:03:20".
                // TimeSpan's hh is only the hours part, so whole days are not shown.
                string remaining = CommonValues.ClockCountdownTimerTimeRemaining > TimeSpan.Zero
                    ? CommonValues.ClockCountdownTimerTimeRemaining.ToString("hh\\:mm\\:ss")
                    : timerLength;
                SetClockCountdownTimer(remaining, InAction, timerLength);
                // Reset also clears the ticking flag, unticks the start button and puts the play
                // picture back on it.
                if (InAction == (int)CommonEnums.TimeChangedModeTypeEnum.Reset)
                {
                    CommonValues.ClockCountdownTimerTicking = false;
                    ClockCountdown3_Start.Checked = false;
                    ClockCountdown3_Start.Image = Veldatra.Properties.Resources.play;
                }
                labelCountdown3.Text = UpdateCountdownTimerEndTime();
            }
            else
            {
                // The first checked radio button wins, and none checked gives 0.
                CommonValues.ClockSelectedStyle = rbTime1.Checked ? 1 : rbTime2.Checked ? 2 : rbTime3.Checked ? 3 : 0;
                CommonValues.ClockCountdownType = rbClockCountdown1.Checked ? 1 : rbClockCountdown2.Checked ? 2 : rbClockCountdown3.Checked ? 3 : 0;
                // Only countdowns 1 and 2 aim at a time of day. Countdown 3 is the timer handled
                // above, so no end time is set for it here.
                if (CommonValues.ClockCountdownType == 1 || CommonValues.ClockCountdownType == 2)
                {
                    DateTime at = CommonValues.ClockCountdownType == 1 ? CommonValues.ClockCountdown1Value : CommonValues.ClockCountdown2Value;
                    CommonValues.ClockCountdownEndTime = CountdownEndTime(at, DateTime.Now);
                }
                CommonValues.clockShowOnLiveScreens = checkBoxClockShowOnLiveScreens.Checked;
                CommonValues.clockShowOnSubtitleScreens = checkBoxClockShowOnSubtitleScreens.Checked;
                CommonValues.clockShowOnGridScreens = checkBoxClockShowOnGridScreens.Checked;
            }

            // The output screen applies the clock on every call. The other screens are notified
            // except during the initial load.
            CommonMethods.ApplyClockChanged(ref CommonValues.OutputItem, ref OutputScreen);
            if (InAction != (int)CommonEnums.TimeChangedModeTypeEnum.Initial_Load)
            {
                NotifyOutputs(CommonEnums.OutputShowAction.TimeChanged);
            }
        }

        /// <summary>
        /// The time a countdown to InAt's time of day ends: today, or tomorrow when that time is
        /// more than the restart time (ClockRestartAfter) past.
        /// </summary>
        private static DateTime CountdownEndTime(DateTime InAt, DateTime InNow)
        {
            // Uses today's date with InAt's time of day and ignores InAt's date. If that moment
            // lies further back than ClockRestartAfter, the end moves to tomorrow. For example, at
            // 21:00 with a target of 20:00 and a restart after 00:30, 20:00 is before 20:30, so
            // the end is 20:00 tomorrow. With a restart after 02:00, the end stays today, already
            // past.
            DateTime end = InNow.Date.Add(InAt.TimeOfDay);
            if (end < InNow - CommonValues.ClockRestartAfter)
            {
                end = end.AddDays(1);
            }
            return end;
        }

        #endregion

        #region Popups

        /// <summary>A popup window closed: the button that opened it is released and the preview gets the focus.</summary>
        private void popupHelper_PopupClosed(object sender, PopupClosedEventArgs e)
        {
            PopupBtnPressed = "";
            FocusPreviewArea();
        }

        #endregion
    }
}
