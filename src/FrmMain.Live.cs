using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The live side of the main window: starting and ending the live show, black and clear
    /// screens, the remote controller buttons, auto-rotate, the stage display windows, the
    /// multicast server, the remote receivers and the auto-start schedule.
    /// </summary>
    public partial class FrmMain : Form
    {
        #region Stage displays, keys and multicast server

        /// <summary>The attached stage display (confidence monitor) windows 1 to 3.</summary>
        private FrmStageDisplay LyricsWindow1 = new FrmStageDisplay(1);
        private FrmStageDisplay LyricsWindow2 = new FrmStageDisplay(2);
        private FrmStageDisplay LyricsWindow3 = new FrmStageDisplay(3);

        /// <summary>
        /// The multicast server object exists from the start (it listens only once started), so
        /// chat with attached stage displays works while multicast is off.
        /// </summary>
        private readonly bool multicastServerCreated = CreateMulticastServer();

        private static bool CreateMulticastServer()
        {
            if (CommonValues.MulticastServer == null)
            {
                CommonValues.MulticastServer = new SocketServer();
            }
            return true;
        }

        /// <summary>
        /// Section codes of the letter keys (CommonValues section numbering): P, Q, M, N
        /// pre-chorus 1-4; C, D, F, G chorus 1-4; B, W, X, Y bridge 1-4; I intro; T tag; E ending.
        /// </summary>
        private new enum KeyPress
        {
            P = 5011, Q = 5012, M = 5013, N = 5014,
            C = 5021, D = 5022, F = 5023, G = 5024,
            B = 5031, W = 5032, X = 5033, Y = 5034,
            I = 5041, T = 5051, E = 5061
        }

        #endregion

        #region Keyboard on the slide areas

        /// <summary>
        /// The show keys (ItemKeyPressed: items, slides, sections, rotate, gap, reference...)
        /// work while the focus is on a slide area of the preview or the output: its slide boxes,
        /// their panel or the sample screen. The picture slide panels get them through their own
        /// PreviewKeyDown.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key != Keys.None && key != Keys.ShiftKey && key != Keys.ControlKey && key != Keys.Menu
                && (keyData & (Keys.Control | Keys.Alt)) == Keys.None)
            {
                int area = SlideAreaOf(FocusedControl());
                if (area != 0)
                {
                    ItemKeyPressed(area > 0 ? CommonValues.OutputItem : CommonValues.PreviewItem, key, (keyData & Keys.Shift) == Keys.Shift, true);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private Control FocusedControl()
        {
            Control control = ActiveControl;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
            {
                control = ((ContainerControl)control).ActiveControl;
            }
            return control;
        }

        /// <summary>1 when InControl is part of the output's slide area, -1 the preview's, 0 neither.</summary>
        private int SlideAreaOf(Control InControl)
        {
            for (Control c = InControl; c != null; c = c.Parent)
            {
                if (c == panelOutputRichTextBox || c == OutputScreen)
                {
                    return 1;
                }
                if (c == panelPreviewRichTextBox || c == PreviewScreen)
                {
                    return -1;
                }
                if (c == this)
                {
                    break;
                }
            }
            return 0;
        }

        #endregion

        #region Live show, black and clear

        /// <summary>
        /// Starts (true) or ends (false) the live show: the live window on the output monitor,
        /// the Live button and menu, the stage displays (shown while live unless always shown)
        /// and the other screens told of the end of the show.
        /// </summary>
        internal void GoLive(bool InStart)
        {
            if (InStart)
            {
                if (LiveShow == null || LiveShow.IsDisposed)
                {
                    LiveShow = new FrmLiveShow();
                    LiveShow.OnMessage += new FrmLiveShow.Message(LiveShow_OnMessage);
                }
                CommonMethods.SizeLyricsScreen(0, CommonEnums.MonitorAttachment.attached);
                CommonValues.DualMonitorMode = Screen.AllScreens.Length > 1 && !CommonValues.LiveScreenAsSingleMonitor;
                CommonValues.LiveScreenRunning = true;
                try
                {
                    if (!LiveShow.Visible)
                    {
                        LiveShow.Show();
                    }
                    else
                    {
                        LiveShow.Remote_SongChanged(true);
                    }
                }
                catch (Exception)
                {
                    // The window could not be shown: build a fresh one for the next try.
                    CommonValues.LiveScreenRunning = false;
                    LiveShow = new FrmLiveShow();
                    LiveShow.OnMessage += new FrmLiveShow.Message(LiveShow_OnMessage);
                }
                // The main window takes the keyboard back once the live window is up.
                CommonValues.LaunchShowUpdateDone = true;
            }
            else
            {
                CommonValues.LiveScreenRunning = false;
                try
                {
                    if (LiveShow != null && !LiveShow.IsDisposed && LiveShow.Visible)
                    {
                        LiveShow.Hide();
                    }
                }
                catch (Exception)
                {
                }
                NotifyOutputs(CommonEnums.OutputShowAction.EndShow, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.OtherScreensOnly);
            }

            toolStripButtonOutputScreenLive.Checked = CommonValues.LiveScreenRunning;
            toolStripButtonOutputScreenLive.ForeColor = CommonValues.LiveScreenRunning ? CommonValues.ButtonPressedForeColour : CommonValues.ButtonDefaultForeColour;
            Menu_StartShow.Checked = CommonValues.LiveScreenRunning;

            // Stage displays that are shown only while live follow the show.
            DisplayLyricsMonitor1();
            DisplayLyricsMonitor2();
            DisplayLyricsMonitor3();

            DisplayOutputItemAutoRotateLabel();
            ShowStatusBarSummary();
            if (CommonValues.LiveScreenRunning)
            {
                Activate();
                FocusOutputArea();
            }
        }

        /// <summary>Shows (true) or takes off (false) the black screen on the live outputs.</summary>
        internal void LiveBlack(bool InStatus)
        {
            CommonValues.ShowLiveBlack = InStatus;
            toolStripButtonOutputScreenBlack.Checked = InStatus;
            toolStripButtonOutputScreenBlack.ImageIndex = (int)(InStatus ? CommonEnums.IconIndex.Black_Selected : CommonEnums.IconIndex.Black);
            Menu_BlackScreen.Checked = InStatus;
            ApplyBlackClearToOutputScreen();
        }

        /// <summary>Hides (true) or shows again (false) the text on the live outputs, keeping the background.</summary>
        internal void LiveClear(bool InStatus)
        {
            CommonValues.ShowLiveClear = InStatus;
            toolStripButtonOutputScreenClear.Checked = InStatus;
            toolStripButtonOutputScreenClear.ImageIndex = (int)(InStatus ? CommonEnums.IconIndex.Clear_Selected : CommonEnums.IconIndex.Clear);
            Menu_ClearScreen.Checked = InStatus;
            ApplyBlackClearToOutputScreen();
        }

        private void ApplyBlackClearToOutputScreen()
        {
            PostitionBlackClearGapRotateLabels();
            ShowSlide(ref CommonValues.OutputItem, ImageTransitionControl.TransitionAction.None);
            NotifyOutputs(CommonEnums.OutputShowAction.LiveBlackClearChanged);
            ShowStatusBarSummary();
            FocusOutputArea();
        }

        /// <summary>
        /// Puts the full-screen message on the output as a quick message item ("Q" + its text):
        /// not a schedule item, shown with the default format and background.
        /// </summary>
        private void CopyLiveMessageToOutput(string InMessage)
        {
            string text = (InMessage ?? "").Trim().Replace("\r\n", "\n");
            if (text == "")
            {
                return;
            }
            ApplyOutputDefaultBackgroundIfRequired();
            CommonValues.OutputItem.Source = CommonEnums.ItemSource.FullScreenAlert;
            CommonValues.OutputItem.CurItemNo = 0;
            CommonValues.OutputItem.InMainItemText = "";
            CommonValues.OutputItem.InSubItemItem1Text = "Q" + text;
            string title = "";
            LoadItem(ref CommonValues.OutputItem, "Q" + text, "", 1, ref title, true);
            UpdateWorshipShowIcons();
            NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.AllScreens);
            FocusOutputArea();
        }

        #endregion

        #region Remote controller buttons

        /// <summary>A controller's verse or section button: jump the output item to that section.</summary>
        private void ApplyOutputBtnVerse(int InVerseCode)
        {
            Main_JumpToVerse(CommonValues.OutputItem, InVerseCode);
        }

        /// <summary>A controller's previous/next item (5081/5082) or previous/next slide (5083/5084) button.</summary>
        private void ApplyOutputBtnUpDown(int InButtonCode)
        {
            switch (InButtonCode)
            {
                case CommonValues.PREVIOUSITEM:
                    ManualMoveToItem(CommonValues.OutputItem, CommonEnums.KeyDirection.PrevOne);
                    break;
                case CommonValues.NEXTITEM:
                    ManualMoveToItem(CommonValues.OutputItem, CommonEnums.KeyDirection.NextOne);
                    break;
                case CommonValues.PREVIOUSSLIDE:
                    MoveSlide(CommonValues.OutputItem, CommonEnums.KeyDirection.PrevOne);
                    break;
                case CommonValues.NEXTSLIDE:
                    MoveSlide(CommonValues.OutputItem, CommonEnums.KeyDirection.NextOne);
                    break;
            }
        }

        #endregion

        #region Auto-rotate

        private bool settingRotateState = false;

        /// <summary>Turns auto-rotate on or off: the option, its check box, the rotate list and the live window.</summary>
        private void SetRotateState(bool InOn)
        {
            if (settingRotateState)
            {
                return;
            }
            settingRotateState = true;
            try
            {
                CommonValues.AutoRotateOn = InOn;
                if (checkBoxRotateEnableAutoRotate.Checked != InOn)
                {
                    checkBoxRotateEnableAutoRotate.Checked = InOn;
                }
                PopulateRotateList();
                DisplayOutputItemAutoRotateLabel();
                NotifyOutputs(CommonEnums.OutputShowAction.RotateOnOffChanged);
                ShowStatusBarSummary();
            }
            finally
            {
                settingRotateState = false;
            }
        }

        /// <summary>
        /// Skips the rotating items from InItem's place on: the first schedule item after them
        /// goes to output (or is selected in the preview).
        /// </summary>
        private void GotoNextNonRotateItem(ItemSettings InItem)
        {
            int next = CommonMethods.GetNextNonRotateItem(false, InItem.CurItemNo > 0 ? InItem.CurItemNo : CommonValues.StartPresAt);
            if (next < 1 || next > WorshipListItems.Items.Count)
            {
                return;
            }
            if (InItem.OutputStyleScreen)
            {
                ManualMoveToItem(InItem, next);
            }
            else
            {
                ScheduleIndexChanged(next - 1, true);
            }
        }

        #endregion

        #region Multicast server and receivers

        /// <summary>Starts the multicast server for the remote screens on the set port.</summary>
        private void StartMulticast()
        {
            CreateMulticastServer();
            if (CommonValues.multicastService == null || CommonValues.multicastService.Count < 3)
            {
                CommonMethods.LoadMulticastSettings();
            }
            CommonValues.MulticastRunning = CommonValues.MulticastServer.StartServer(CommonValues.multicastPortNumber, CommonValues.multicastService);
            if (CommonValues.MulticastRunning)
            {
                // New clients get the schedule and the item now on output.
                NotifyOutputs(CommonEnums.OutputShowAction.ScheduleChanged, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.OtherScreensOnly);
                NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged, CommonEnums.KeyDirection.Refresh, CommonEnums.NotifyScreens.OtherScreensOnly);
            }
            ShowMulticastStatus();
        }

        /// <summary>Stops the multicast server (clients are told the server stopped).</summary>
        private void StopAllMulticasts()
        {
            try
            {
                if (CommonValues.MulticastServer != null && CommonValues.MulticastServer.ServerRunning)
                {
                    CommonValues.MulticastServer.StopServer();
                }
            }
            catch (Exception)
            {
            }
            CommonValues.MulticastRunning = false;
        }

        /// <summary>Sends a socket command to every connected remote client.</summary>
        private void SendMsgToServers(SocketCommandType InCommand, string CompleteXMLString, string InData2)
        {
            try
            {
                if (CommonValues.MulticastServer != null && CommonValues.MulticastRunning)
                {
                    CommonValues.MulticastServer.SendMsgToClients(InCommand, 0, CompleteXMLString ?? "", InData2 ?? "");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Acknowledges a chat message that asked for it (by its id).</summary>
        private void SendAutoChatAcknowledge(string InMessageId)
        {
            if (string.IsNullOrEmpty(InMessageId))
            {
                return;
            }
            CommonValues.ItemsAutoMessageAcknowledge = InMessageId;
            NotifyOutputs(CommonEnums.OutputShowAction.AutoChatAcknowledge);
        }

        /// <summary>Opens (true) or closes (false) the window receiving another computer's stage display.</summary>
        internal void StartStopReceiveStageDisplay(bool InStart)
        {
            try
            {
                if (InStart)
                {
                    if (RemoteStageDisplay == null || RemoteStageDisplay.IsDisposed)
                    {
                        RemoteStageDisplay = new FrmReceiveStageDisplay(1);
                    }
                    if (!RemoteStageDisplay.Visible)
                    {
                        RemoteStageDisplay.Show();
                    }
                    RemoteStageDisplay.BringToFront();
                }
                else if (CommonMethods.FormInUse(RemoteStageDisplay))
                {
                    RemoteStageDisplay.Remote_CloseScreen();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Opens (true) or closes (false) the window receiving another computer's live screen.</summary>
        internal void StartStopReceiveLiveShow(bool InStart)
        {
            try
            {
                if (InStart)
                {
                    if (RemoteLiveShow == null || RemoteLiveShow.IsDisposed)
                    {
                        RemoteLiveShow = new FrmReceiveLiveScreen();
                    }
                    if (!RemoteLiveShow.Visible)
                    {
                        RemoteLiveShow.Show();
                    }
                    RemoteLiveShow.BringToFront();
                }
                else if (CommonMethods.FormInUse(RemoteLiveShow))
                {
                    RemoteLiveShow.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Auto-start of schedule items

        /// <summary>True when at least one schedule item has an auto-start time.</summary>
        private bool AutoStartPresent = false;
        /// <summary>Per slot: already started today.</summary>
        private bool[] AutoStartDone = new bool[CommonValues.AutoStartMaxItems];
        /// <summary>Per slot: start time in seconds after midnight ("-1" = unused slot).</summary>
        private string[] AutoStartTimeSeconds = NewAutoStartSlots("-1");
        /// <summary>Per slot: start time as "HH:mm:ss".</summary>
        private string[] AutoStartTimeHHMMSS = NewAutoStartSlots("00:00:00");
        /// <summary>Per slot: 1-based schedule position of the item.</summary>
        private string[] AutoStartIndexPosition = NewAutoStartSlots("0");

        private static string[] NewAutoStartSlots(string InValue)
        {
            string[] slots = new string[CommonValues.AutoStartMaxItems];
            for (int i = 0; i < slots.Length; i++)
            {
                slots[i] = InValue;
            }
            return slots;
        }

        /// <summary>Clears all auto-start times.</summary>
        private void ResetAutoStartVariables()
        {
            AutoStartPresent = false;
            for (int i = 0; i < CommonValues.AutoStartMaxItems; i++)
            {
                AutoStartDone[i] = false;
                AutoStartTimeSeconds[i] = "-1";
                AutoStartTimeHHMMSS[i] = "00:00:00";
                AutoStartIndexPosition[i] = "0";
            }
            CommonValues.AutoStartDisplayMessage = "";
        }

        /// <summary>
        /// Takes the auto-start list (col1 = 0-based schedule index, col2 = "HH:mm:ss") into the
        /// slots the half-second timer reads. Entries with a bad index or time are left out. The
        /// timer moves to a 1-based item number, so the index is stored plus one.
        /// </summary>
        private void UpdateScheduleItemAutoStartVariables(List<TwoStringsColumns> InList)
        {
            ResetAutoStartVariables();
            if (InList == null)
            {
                return;
            }
            int slot = 0;
            foreach (TwoStringsColumns entry in InList)
            {
                if (slot >= CommonValues.AutoStartMaxItems)
                {
                    break;
                }
                if (entry == null)
                {
                    continue;
                }
                int index = CommonMethods.StringToInt(entry.col1, true);
                int seconds = CommonMethods.ConvertTimeStringToSeconds(entry.col2 ?? "");
                if (index < 0 || index >= WorshipListItems.Items.Count || seconds < 0 || seconds >= 24 * 60 * 60)
                {
                    continue;
                }
                AutoStartTimeSeconds[slot] = seconds.ToString();
                AutoStartTimeHHMMSS[slot] = new TimeSpan(0, 0, seconds).ToString("hh\\:mm\\:ss");
                AutoStartIndexPosition[slot] = (index + 1).ToString();
                AutoStartDone[slot] = false;
                slot++;
            }
            AutoStartPresent = slot > 0;
        }

        /// <summary>The auto-start times stored in the schedule rows (column 10) into the timer slots.</summary>
        private void LoadScheduleAutoStartTimes()
        {
            List<TwoStringsColumns> list = new List<TwoStringsColumns>();
            for (int i = 0; i < WorshipListItems.Items.Count; i++)
            {
                if (WorshipListItems.Items[i].SubItems.Count > 10 && WorshipListItems.Items[i].SubItems[10].Text.Trim() != "")
                {
                    list.Add(new TwoStringsColumns { col1 = i.ToString(), col2 = WorshipListItems.Items[i].SubItems[10].Text.Trim() });
                }
            }
            CommonValues.AutoStartList = list;
            UpdateScheduleItemAutoStartVariables(list);
        }

        /// <summary>
        /// The countdown to the next auto-start as "m:ss" (an hour or more as "h:mm:ss"); ""
        /// when the time has passed, which hides the message.
        /// </summary>
        private string SetAutoStartStringFromSeconds(int InSeconds)
        {
            if (InSeconds < 0)
            {
                return "";
            }
            TimeSpan left = TimeSpan.FromSeconds(InSeconds);
            if (left.TotalHours >= 1)
            {
                return ((int)left.TotalHours).ToString() + ":" + left.Minutes.ToString("00") + ":" + left.Seconds.ToString("00");
            }
            return ((int)left.TotalMinutes).ToString() + ":" + left.Seconds.ToString("00");
        }

        #endregion

        #region Alert time remaining

        /// <summary>
        /// Shows the seconds left of the running alert (mm:ss) beside the prefix or general
        /// message; "00:00" when none runs.
        /// </summary>
        private void UpdateAlertTimeRemaining()
        {
            string prefixText = "00:00";
            string messageText = "00:00";
            if (CommonValues.PrefixAlertLive || CommonValues.MessageAlertLive)
            {
                int left = Math.Max(0, CommonValues.AlertTimeRemaining);
                string text = (left / 60).ToString("00") + ":" + (left % 60).ToString("00");
                if (CommonValues.PrefixAlertLive)
                {
                    prefixText = text;
                }
                else
                {
                    messageText = text;
                }
            }
            if (PrefixAlert_TimeRemaining.Text != prefixText)
            {
                PrefixAlert_TimeRemaining.Text = prefixText;
            }
            if (Message_TimeRemaining.Text != messageText)
            {
                Message_TimeRemaining.Text = messageText;
            }
        }

        #endregion

        #region PowerPoint slides on the output

        /// <summary>
        /// After PowerPoint moved the output presentation's slide, the output sample screen and
        /// the slide thumbnails follow it.
        /// </summary>
        private void ShowDualMonitorPP_Preview(ref ItemSettings InItem)
        {
            if (InItem.TotalSlides > 0 && (InItem.CurSlide < 1 || InItem.CurSlide > InItem.TotalSlides))
            {
                InItem.CurSlide = InItem.CurSlide < 1 ? 1 : InItem.TotalSlides;
            }
            curMainPPTSlide = InItem.CurSlide;
            if (InItem.OutputStyleScreen)
            {
                HighlightOutputPowerpointImageCanvas(true);
            }
            else
            {
                HighlightPreviewPowerpointImageCanvas(true);
            }
            ShowSlide(ref InItem, ImageTransitionControl.TransitionAction.None);
        }

        #endregion
    }
}
