/*
 * Runs a reusable alert dialog. Each time it becomes visible it reloads the localized captions,
 * the alert options and current texts from CommonValues, and the two history lists from their
 * files. While it is visible a timer polls for language changes. The show buttons and the Enter
 * key trim the text, record general and prefix texts in their histories, store the text in
 * CommonValues, and then raise OnMessage with an action code. The option checkboxes write all six
 * flags back to CommonValues, except while LoadOptions is filling them in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The message pad: a general message, a prefix message (prefix + alert, for example a child's
    /// number for the parents) and a full-screen quick message. "Go Live" stores the text in
    /// CommonValues and reports the action to the main window through OnMessage with an
    /// OutputShowAction code; the main window sets up the alert and sends it to the screens. The
    /// general and prefix texts keep a history in Alerts.txt / PrefixAlert.txt in the settings
    /// folder.
    /// </summary>
    public partial class FrmMessagePad : Form
    {
        /// <summary>
        /// MsgCode carries a CommonEnums.OutputShowAction cast to int. MsgString is the trimmed
        /// alert text, or an empty string for the hide action.
        /// </summary>
        public delegate void Message(int MsgCode, string MsgString);
        public event Message OnMessage;

        /// <summary>
        /// Caps both history lists, both when reading a file in LoadHistory and when adding an
        /// entry in AddToHistory.
        /// </summary>
        private const int MaxHistory = 50;
        /// <summary>
        /// Set while LoadOptions fills the checkboxes. Without it, checking the first box would
        /// fire AlertOption_CheckedChanged, which would copy the other five boxes' old values into
        /// CommonValues before they were loaded.
        /// </summary>
        private bool loadingOptions = false;
        /// <summary>
        /// Holds the full-screen text removed by the last Clear, so a single Undo can restore it.
        /// </summary>
        private string clearedFullScreenText = "";

        public FrmMessagePad()
        {
            InitializeComponent();
        }

        private void SendMessage(CommonEnums.OutputShowAction InAction, string InText)
        {
            // Copying the event to a local means a subscriber removed between the null check and
            // the call cannot cause a null reference.
            Message handler = OnMessage;
            if (handler != null)
            {
                handler((int)InAction, InText);
            }
        }

        #region loading

        private void FrmMessagePad_VisibleChanged(object sender, EventArgs e)
        {
            // Tracks visibility in both directions, so the flag becomes false again when the pad
            // is hidden.
            CommonValues.AlertFormOpen = Visible;
            if (Visible)
            {
                // LoadOptions runs before LoadHistory so the combo boxes already hold their text.
                // LoadHistory then keeps that text while it rebuilds the item lists.
                LoadTexts();
                LoadOptions();
                LoadHistory(cbMessageAlert, MessageHistoryFile());
                LoadHistory(cbPrefixAlert, PrefixHistoryFile());
                // The language flag is polled only while the pad is visible. Each time the pad is
                // shown, LoadTexts runs directly anyway.
                timerLanguage.Start();
            }
            else
            {
                timerLanguage.Stop();
            }
        }

        private void LoadTexts()
        {
            Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsFormTitleText);
            groupBoxGeneral.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsGeneralMessage);
            labelMessageAlert.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_Alertslabel1);
            btnMessageShow.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsMessageShow);
            btnMessageStop.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsBtnStop1);
            btnMessageClearHistory.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsbtnClearHistoryMessage);
            checkBoxMessageScroll.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsMessage_Scroll_TTT);
            checkBoxMessageFlash.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsMessage_Flash_TTT);
            checkBoxMessageTransparent.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsMessage_Transparent_TTT);

            groupBoxPrefix.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsPrefixMessage);
            labelPrefix.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_Alertslabel3);
            labelPrefixAlert.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_Alertslabel2);
            btnPrefixShow.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsPrefixAlertShow);
            btnPrefixStop.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsBtnStop2);
            btnPrefixClearHistory.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsbtnClearHistoryPrefixAlert);
            checkBoxPrefixScroll.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsPrefixAlert_Scroll_TTT);
            checkBoxPrefixFlash.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsPrefixAlert_Flash_TTT);
            checkBoxPrefixTransparent.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsPrefixAlert_Transparent_TTT);

            groupBoxFullScreen.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsFullScreenMessage);
            labelQuickMessage.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsQuickMessage);
            btnFullScreenShow.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsFullScreenAlertShow);
            btnFullScreenClear.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsbtnClearFullScreenAlert);
            btnFullScreenUndoClear.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsbtnUndoClearFullScreenAlert);
            btnClose.Text = CommonMethods.GetuiUserDefault(ui.OutputPanel_AlertsBtnCancel);
        }

        private void LoadOptions()
        {
            loadingOptions = true;
            checkBoxMessageScroll.Checked = CommonValues.MessageAlertScroll;
            checkBoxMessageFlash.Checked = CommonValues.MessageAlertFlash;
            checkBoxMessageTransparent.Checked = CommonValues.MessageAlertTransparent;
            checkBoxPrefixScroll.Checked = CommonValues.PrefixAlertScroll;
            checkBoxPrefixFlash.Checked = CommonValues.PrefixAlertFlash;
            checkBoxPrefixTransparent.Checked = CommonValues.PrefixAlertTransparent;
            textBoxPrefix.Text = CommonValues.PrefixAlertHeading;
            // Only empty fields are filled from CommonValues. Text typed before the pad was hidden
            // stays when it is shown again.
            if (cbMessageAlert.Text == "")
            {
                cbMessageAlert.Text = CommonValues.MessageAlertDetails;
            }
            if (cbPrefixAlert.Text == "")
            {
                cbPrefixAlert.Text = CommonValues.PrefixAlertDetails;
            }
            if (tbFullScreenAlert.Text == "")
            {
                tbFullScreenAlert.Text = CommonValues.FullScreenAlertDetails;
            }
            loadingOptions = false;
        }

        private void timerLanguage_Tick(object sender, EventArgs e)
        {
            if (CommonValues.MessagePad_LanguageChanged)
            {
                // The flag is cleared before reloading, so one language change causes exactly one
                // reload.
                CommonValues.MessagePad_LanguageChanged = false;
                LoadTexts();
            }
        }

        #endregion

        #region history

        internal static string MessageHistoryFile()
        {
            // If the settings folder is null, this becomes the bare file name. SaveHistory then
            // finds no directory part and writes nothing.
            return Path.Combine(CommonValues.FullPathSettingsDir ?? "", CommonValues.DefaultAlertsFilename);
        }

        internal static string PrefixHistoryFile()
        {
            return Path.Combine(CommonValues.FullPathSettingsDir ?? "", CommonValues.DefaultPrefixFilename);
        }

        private static void LoadHistory(ComboBox InCombo, string InFile)
        {
            // The typed text is saved before the items are cleared and restored afterwards, so
            // rebuilding the list does not lose the message being edited.
            string text = InCombo.Text;
            InCombo.Items.Clear();
            try
            {
                if (File.Exists(InFile))
                {
                    foreach (string line in File.ReadAllLines(InFile))
                    {
                        // Blank lines and repeats are skipped, keeping the first occurrence, and
                        // reading stops adding once 50 entries exist. The file's top lines
                        // therefore win: a file of 60 distinct lines loads only its first 50.
                        if (line.Trim() != "" && !InCombo.Items.Contains(line) && InCombo.Items.Count < MaxHistory)
                        {
                            InCombo.Items.Add(line);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // This runs even if reading failed. In that case the list keeps whatever entries were
            // added before the error.
            InCombo.Text = text;
        }

        /// <summary>Puts InText at the top of the history (no repeats, at most 50) and writes the file.</summary>
        private static void AddToHistory(ComboBox InCombo, string InFile, string InText)
        {
            // Line breaks become spaces because the file stores one entry per line. For example,
            // "Hi\r\nthere" becomes "Hi  there" with two spaces, since only the ends are trimmed.
            string text = InText.Replace("\r", " ").Replace("\n", " ").Trim();
            if (text == "")
            {
                return;
            }
            // Removing any equal string first moves an existing entry to the top instead of
            // duplicating it.
            InCombo.Items.Remove(text);
            InCombo.Items.Insert(0, text);
            // After the insert there can be at most 51 entries, so this drops the oldest entry
            // from the bottom.
            while (InCombo.Items.Count > MaxHistory)
            {
                InCombo.Items.RemoveAt(InCombo.Items.Count - 1);
            }
            InCombo.Text = text;
            SaveHistory(InCombo, InFile);
        }

        private static void SaveHistory(ComboBox InCombo, string InFile)
        {
            try
            {
                List<string> lines = new List<string>();
                foreach (object o in InCombo.Items)
                {
                    lines.Add(o.ToString());
                }
                // The file is written only when its folder part is non-empty and already exists.
                // No folder is created, and write errors are ignored.
                if (Path.GetDirectoryName(InFile) != "" && Directory.Exists(Path.GetDirectoryName(InFile)))
                {
                    File.WriteAllLines(InFile, lines.ToArray());
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnMessageClearHistory_Click(object sender, EventArgs e)
        {
            // Saving the empty list empties the file when its folder exists, so the history stays
            // cleared the next time the pad is shown.
            cbMessageAlert.Items.Clear();
            SaveHistory(cbMessageAlert, MessageHistoryFile());
        }

        private void btnPrefixClearHistory_Click(object sender, EventArgs e)
        {
            cbPrefixAlert.Items.Clear();
            SaveHistory(cbPrefixAlert, PrefixHistoryFile());
        }

        #endregion

        #region sending messages

        /// <summary>
        /// One handler is shared by all six checkboxes. It copies every flag, not just the one that
        /// changed.
        /// </summary>
        private void AlertOption_CheckedChanged(object sender, EventArgs e)
        {
            if (loadingOptions)
            {
                return;
            }
            CommonValues.MessageAlertScroll = checkBoxMessageScroll.Checked;
            CommonValues.MessageAlertFlash = checkBoxMessageFlash.Checked;
            CommonValues.MessageAlertTransparent = checkBoxMessageTransparent.Checked;
            CommonValues.PrefixAlertScroll = checkBoxPrefixScroll.Checked;
            CommonValues.PrefixAlertFlash = checkBoxPrefixFlash.Checked;
            CommonValues.PrefixAlertTransparent = checkBoxPrefixTransparent.Checked;
        }

        /// <summary>Sends the general message live (nothing happens for an empty text).</summary>
        internal void ShowGeneralMessage(string InText)
        {
            // A null text counts as empty. Whitespace-only input stores nothing, adds no history
            // and raises no event.
            string text = (InText ?? "").Trim();
            if (text == "")
            {
                return;
            }
            // The history and CommonValues are updated before OnMessage is raised, so a handler
            // that reads MessageAlertDetails sees the new text.
            AddToHistory(cbMessageAlert, MessageHistoryFile(), text);
            CommonValues.MessageAlertDetails = text;
            SendMessage(CommonEnums.OutputShowAction.GeneralAlertShow, text);
        }

        /// <summary>Sends the prefix message live: InPrefix (for example "Parents:") then InText.</summary>
        internal void ShowPrefixMessage(string InPrefix, string InText)
        {
            string text = (InText ?? "").Trim();
            if (text == "")
            {
                return;
            }
            AddToHistory(cbPrefixAlert, PrefixHistoryFile(), text);
            // The prefix is stored trimmed and may be empty. Only the alert text goes into the
            // history, not the prefix.
            CommonValues.PrefixAlertHeading = (InPrefix ?? "").Trim();
            CommonValues.PrefixAlertDetails = text;
            // The event carries only the alert text. The heading reaches any handler only through
            // CommonValues.PrefixAlertHeading.
            SendMessage(CommonEnums.OutputShowAction.PrefixAlertShow, text);
        }

        /// <summary>Sends the quick message as a full-screen item.</summary>
        internal void ShowFullScreenMessage(string InText)
        {
            string text = (InText ?? "").Trim();
            if (text == "")
            {
                return;
            }
            // Unlike the other two kinds of message, the full-screen text is not added to any
            // history.
            CommonValues.FullScreenAlertDetails = text;
            SendMessage(CommonEnums.OutputShowAction.FullScreenAlertAlert, text);
        }

        private void btnMessageShow_Click(object sender, EventArgs e)
        {
            ShowGeneralMessage(cbMessageAlert.Text);
        }

        private void btnPrefixShow_Click(object sender, EventArgs e)
        {
            ShowPrefixMessage(textBoxPrefix.Text, cbPrefixAlert.Text);
        }

        private void cbMessageAlert_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press stops the Enter key from being processed any further
                // by the combo box.
                e.SuppressKeyPress = true;
                ShowGeneralMessage(cbMessageAlert.Text);
            }
        }

        private void cbPrefixAlert_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                ShowPrefixMessage(textBoxPrefix.Text, cbPrefixAlert.Text);
            }
        }

        /// <summary>Both stop buttons take the running alert off every screen.</summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Both live flags and the remaining time are reset whichever stop button was pressed,
            // and the action sent is always GeneralAlertHide.
            CommonValues.MessageAlertLive = false;
            CommonValues.PrefixAlertLive = false;
            CommonValues.AlertRunningTimeRemaining = 0;
            SendMessage(CommonEnums.OutputShowAction.GeneralAlertHide, "");
        }

        private void btnFullScreenShow_Click(object sender, EventArgs e)
        {
            ShowFullScreenMessage(tbFullScreenAlert.Text);
        }

        private void btnFullScreenClear_Click(object sender, EventArgs e)
        {
            // Clearing a box that is already empty stores an empty string, which disables Undo.
            clearedFullScreenText = tbFullScreenAlert.Text;
            tbFullScreenAlert.Text = "";
            btnFullScreenUndoClear.Enabled = clearedFullScreenText != "";
            tbFullScreenAlert.Focus();
        }

        private void btnFullScreenUndoClear_Click(object sender, EventArgs e)
        {
            // Undo works for one level only. It is disabled afterwards until the next Clear that
            // had text to remove.
            tbFullScreenAlert.Text = clearedFullScreenText;
            btnFullScreenUndoClear.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hiding raises VisibleChanged, which stops the language timer and sets AlertFormOpen
            // to false.
            Hide();
        }

        /// <summary>The pad is reused: closing only hides it.</summary>
        private void FrmMessagePad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is cancelled. Other close reasons, such as the
            // application exiting, still close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        #endregion
    }
}
