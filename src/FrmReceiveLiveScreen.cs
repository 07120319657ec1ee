/*
 * Runs the remote live screen as a TCP client of another PC's server. A background thread reads
 * the stream and cuts it into XML documents at the end tag built from XMLNode_VeldaTra. It answers
 * the handshake messages itself and queues everything that touches the screen into `pending`. A
 * 100 ms WinForms timer drains that queue on the UI thread in arrival order. Both threads send
 * through SendMsg, which `sendLock` serialises together with the swapping of `thisClient` and
 * `writer`. Every message sent carries `curSlideNumber` and `currentRemoteItemID`. The
 * CommonValues flags RemoteLiveScreen_IsActive and RM_Connected hold the connection state that
 * other code reads.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The remote live screen: a full-screen copy of another PC's live output, received from that
    /// PC's multicast server as the "LiveScreen" service (same protocol as the remote stage
    /// display: service, RSA-encrypted password, AES key). It is placed on the monitor chosen in
    /// FrmReceiveLiveScreenSettings (RM index 0). F1 connects, F2 opens the settings, F5 asks for
    /// everything again, Esc or F12 closes.
    /// </summary>
    public partial class FrmReceiveLiveScreen : Form
    {
        /// <summary>
        /// Every per-monitor lookup in this form (RM_* arrays, ReceiveScreenDisplayPanel,
        /// SizeLyricsScreen, RemoteLiveItem.Initialise) uses this one index, so changing it moves
        /// all of them together.
        /// </summary>
        private const int RMNumber = 0;

        /// <summary>
        /// ConnectToMulticast replaces this under sendLock and DisconnectMulticast clears it. The
        /// receive thread compares its own client with this field and stops once they differ.
        /// </summary>
        private TcpClient thisClient;
        private NetworkStream clientStream;
        private StreamWriter writer;
        /// <summary>
        /// SendMsg is called from the receive thread (handshake replies) and from the UI thread
        /// (keys, applied items), so writes and the writer swap are serialised on this object.
        /// </summary>
        private readonly object sendLock = new object();

        /// <summary>
        /// Work for the UI thread, queued by the receive thread in the order the messages came.
        /// </summary>
        private readonly ConcurrentQueue<Action> pending = new ConcurrentQueue<Action>();

        /// <summary>
        /// -1 means no item from the server is shown; ShowText resets it. After a text screen, a
        /// slide change for item 5 does not match -1, so Apply_SlideChanged asks the server for the
        /// current item instead of drawing.
        /// </summary>
        private int currentRemoteItemID = -1;
        /// <summary>
        /// Sent with every outgoing message; set by Apply_ItemChanged and Apply_SlideChanged, and
        /// also written directly on the receive thread for clock messages.
        /// </summary>
        private int curSlideNumber = 0;
        /// <summary>
        /// Kept so ShowSlide can reapply black/clear after drawing each new slide; otherwise a
        /// slide change would undo the server's black or clear state.
        /// </summary>
        private bool remoteBlack = false;
        private bool remoteClear = false;
        /// <summary>
        /// Consumed by the next ShowSlide and then reset to "", so a reference alert is drawn once.
        /// </summary>
        private string referenceMessage = "";
        private string alertString = "";

        public FrmReceiveLiveScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: RemoteLiveItem is initialised before ShowText uses it, and the timer
        /// starts before any connection so work queued by the receive thread is applied.
        /// </summary>
        private void FrmReceiveLiveScreen_Load(object sender, EventArgs e)
        {
            this.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_FormTitleText);
            liveScreen.Monitor = ImageTransitionControl.MonitorStyle.RemoteLiveScreen;
            CommonValues.RemoteLiveItem.Initialise(RMNumber);
            CommonValues.RemoteLiveItem.remoteReceiveType = CommonEnums.RemoteScreenType.Live;
            CommonValues.RM_Connected[RMNumber] = false;
            SetShowWindow();
            ShowText(HelpText());
            timerApply.Start();

            // With a server already set, connect straight away; else wait for F1 / F2.
            if ((CommonValues.receiveMulticastLiveScreenIP ?? "").Trim() != "")
            {
                ConnectToMulticast();
            }
        }

        /// <summary>
        /// The timer stops first so no queued action runs against a closing form; disconnecting
        /// then tells the server this screen closed.
        /// </summary>
        private void FrmReceiveLiveScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerApply.Stop();
            DisconnectMulticast();
        }

        private void SetShowWindow()
        {
            // When SizeLyricsScreen returns true, the form takes the RM_Left/Top/Width/Height
            // stored for this index; otherwise it covers the whole primary screen.
            if (CommonMethods.SizeLyricsScreen(RMNumber, CommonEnums.MonitorAttachment.multicast))
            {
                this.Bounds = new System.Drawing.Rectangle(CommonValues.RM_Left[RMNumber], CommonValues.RM_Top[RMNumber],
                    CommonValues.RM_Width[RMNumber], CommonValues.RM_Height[RMNumber]);
            }
            else
            {
                this.Bounds = Screen.PrimaryScreen.Bounds;
            }
        }

        private string HelpText()
        {
            return CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_ConnectMessage) + "\n" +
                CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_SettingsMessage) + "\n" +
                CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_ReloadMessage) + "\n" +
                CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_ExitMessage);
        }

        /// <summary>
        /// Shows a plain message (help, connection state) in place of the live output.
        /// </summary>
        private void ShowText(string InText)
        {
            // ref needs a variable, so the item passes through a local and is written back,
            // keeping anything LoadSimpleItem replaced.
            ItemSettings item = CommonValues.RemoteLiveItem;
            CommonMethods.LoadSimpleItem(ref liveScreen, ref item, InText, CommonValues.ReceiveScreenDisplayPanel[RMNumber], "", "");
            CommonValues.RemoteLiveItem = item;
            // Any item id now differs from this one, so the next slide change asks the server for
            // the whole item.
            currentRemoteItemID = -1;
        }

        private void UpdateConnectionStatus(string InMessage)
        {
            // Called from the receive thread as well. The changed flag is set after the message so
            // whoever reads the flag finds the new text.
            CommonValues.RM_ConnectionMessage[RMNumber] = InMessage;
            CommonValues.RM_ConnectionStatusChanged[RMNumber] = true;
        }

        /// <summary>
        /// Each 100 ms tick runs every queued action in order. An exception from one is swallowed
        /// so the rest of the queue still runs.
        /// </summary>
        private void timerApply_Tick(object sender, EventArgs e)
        {
            Action work;
            while (pending.TryDequeue(out work))
            {
                try
                {
                    work();
                }
                catch (Exception)
                {
                }
            }
        }

        #region Keys
        /// <summary>
        /// Runs before the focused control sees the key; returning true consumes it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ItemKeyPressed(keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private bool ItemKeyPressed(Keys InKey)
        {
            // The key may be rewritten in place before matching. Keys not listed return false and
            // go on to the base handling.
            CommonMethods.ReMapKeyBoard(ref InKey);
            switch (InKey)
            {
                case Keys.F1:
                    ConnectToMulticast();
                    return true;
                case Keys.F2:
                    Settings();
                    return true;
                case Keys.F5:
                    // With no connection, writer is null and SendMsg sends nothing.
                    SendMsg(SocketCommandType.ToServer_RefreshAll);
                    return true;
                case Keys.Escape:
                case Keys.F12:
                    Close();
                    return true;
            }
            return false;
        }

        private void Settings()
        {
            using (FrmReceiveLiveScreenSettings settings = new FrmReceiveLiveScreenSettings())
            {
                // Only on OK are the window moved (the monitor may have changed) and the
                // connection remade with the new settings; Cancel leaves the current connection as
                // it is.
                if (settings.ShowDialog(this) == DialogResult.OK)
                {
                    SetShowWindow();
                    ConnectToMulticast();
                }
            }
        }
        #endregion

        #region Connection
        /// <summary>
        /// Connects to the server of the settings (a connection already open is closed first).
        /// False, with the reason on the screen, when there is no address or the server can't be
        /// reached.
        /// </summary>
        internal bool ConnectToMulticast()
        {
            // With no address there is nothing to connect to, so the prompt and help replace the
            // screen.
            if ((CommonValues.receiveMulticastLiveScreenIP ?? "").Trim() == "")
            {
                ShowText(CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_SpecifyIP) + "\n\n" + HelpText());
                return false;
            }
            // A port for which ValidatePortNumber returns below 1 stops here.
            if (CommonMethods.ValidatePortNumber(CommonValues.receiveMulticastLiveScreenPortNumber) < 1)
            {
                return false;
            }
            // Closing any old connection first makes its receive thread see a different thisClient
            // and stop.
            DisconnectMulticast();

            IPAddress address = CommonMethods.ValidateIP(CommonValues.receiveMulticastLiveScreenIP);
            TcpClient client = new TcpClient();
            try
            {
                if (address == null)
                {
                    // A null address is turned into a SocketException so the single catch below
                    // reports it through the same message path.
                    throw new SocketException((int)SocketError.HostNotFound);
                }
                client.Connect(address, CommonValues.receiveMulticastLiveScreenPortNumber);
            }
            catch (SocketException e)
            {
                // On failure the socket is closed and the reason goes both to the status fields
                // and onto the screen.
                client.Close();
                string message = CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_ConnectionFailed) + "\n" + e.Message;
                UpdateConnectionStatus(message);
                ShowText(message + "\n\n" + HelpText());
                return false;
            }

            // All three fields are set together under the lock, so SendMsg never writes through a
            // writer of one client while thisClient is another. UTF8Encoding(false) writes no
            // byte-order mark, so the first bytes on the wire are the XML itself.
            lock (sendLock)
            {
                thisClient = client;
                clientStream = client.GetStream();
                writer = new StreamWriter(clientStream, new UTF8Encoding(false));
            }
            // Must be true before the thread starts, as the receive loop checks it and would
            // otherwise exit at once.
            CommonValues.RemoteLiveScreen_IsActive = true;
            // The thread holds its own client reference to compare with thisClient. Being a
            // background thread, it does not keep the process alive.
            Thread receive = new Thread(() => ClientReceive(client));
            receive.IsBackground = true;
            receive.Start();
            return true;
        }

        /// <summary>
        /// Tells the server this screen closes and drops the connection.
        /// </summary>
        private void DisconnectMulticast()
        {
            if (thisClient == null)
            {
                return;
            }
            // The closing notice is sent while writer is still set; SendMsg takes sendLock itself.
            SendMsg(SocketCommandType.ToServer_RemoteScreenClosed);
            lock (sendLock)
            {
                // Clearing the flag ends the receive loop. Closing the client makes a blocked Read
                // throw, which the receive thread catches.
                CommonValues.RemoteLiveScreen_IsActive = false;
                try
                {
                    thisClient.Close();
                }
                catch (Exception)
                {
                }
                thisClient = null;
                writer = null;
            }
            CommonValues.RM_Connected[RMNumber] = false;
        }

        /// <summary>
        /// Every message carries the slide and item this screen shows. Sending is best effort.
        /// </summary>
        private void SendMsg(SocketCommandType InCommand, string msg1 = "", string msg2 = "")
        {
            lock (sendLock)
            {
                try
                {
                    // With no connection the call is a no-op. Exceptions are swallowed so a
                    // dropped connection never reaches the caller.
                    if (writer == null)
                    {
                        return;
                    }
                    SocketCommand command = new SocketCommand();
                    writer.Write(command.Command_ToCompleteXMLString(inCommand: InCommand, Msg1: msg1, Msg2: msg2,
                        inCurSlide: curSlideNumber, inRemoteItemID: currentRemoteItemID));
                    // Flushed after each message so the server gets it at once rather than when
                    // the buffer fills.
                    writer.Flush();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Receive thread: cuts the stream into documents ("&lt;?xml" ... "&lt;/Veldatra&gt;") and
        /// handles each, until the server closes, refuses, or this screen disconnects.
        /// </summary>
        private void ClientReceive(TcpClient InClient)
        {
            byte[] buffer = new byte[8192];
            // A Decoder keeps state between reads, so a multi-byte UTF-8 character split across
            // two reads still decodes correctly. `chars` is sized by GetMaxCharCount, so one
            // read's bytes always fit.
            Decoder decoder = Encoding.UTF8.GetDecoder();
            char[] chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
            // Text received but not yet closed by the end tag, carried over to the next read.
            string saved = "";
            string endTag = "</" + CommonValues.XMLNode_VeldaTra + ">";
            try
            {
                NetworkStream stream = InClient.GetStream();
                // Runs only while the screen is active and this thread's client is still the
                // current one.
                while (CommonValues.RemoteLiveScreen_IsActive && InClient == thisClient)
                {
                    if (!stream.DataAvailable)
                    {
                        // Poll waits up to 10000 microseconds (10 ms). Readable with nothing
                        // available means the peer closed, so the loop ends; otherwise it waits
                        // again.
                        if (InClient.Client.Poll(10000, SelectMode.SelectRead) && InClient.Client.Available == 0)
                        {
                            break;
                        }
                        continue;
                    }
                    int count = stream.Read(buffer, 0, buffer.Length);
                    // A zero-byte read means the connection was closed.
                    if (count == 0)
                    {
                        break;
                    }
                    saved += new string(chars, 0, decoder.GetChars(buffer, 0, count, chars, 0));
                    int end;
                    bool keepGoing = true;
                    // Every complete document in `saved` is handled in turn. If it holds two whole
                    // documents and half of a third, two passes cut off the first two and the half
                    // stays for the next read.
                    while (keepGoing && (end = saved.IndexOf(endTag, StringComparison.Ordinal)) >= 0)
                    {
                        string document = saved.Substring(0, end + endTag.Length);
                        saved = saved.Substring(document.Length);
                        // Text before "<?xml" is dropped, and a piece without "<?xml" is discarded
                        // entirely.
                        int start = document.IndexOf("<?xml", StringComparison.Ordinal);
                        if (start >= 0)
                        {
                            keepGoing = ProcessReceivedData(document.Substring(start));
                        }
                    }
                    // A refusal (false from ProcessReceivedData) ends the loop even when more data
                    // has arrived.
                    if (!keepGoing)
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Only the current client clears RM_Connected, so a replaced thread ending late does
            // not mark a newer connection as down.
            if (InClient == thisClient)
            {
                CommonValues.RM_Connected[RMNumber] = false;
            }
        }

        /// <summary>
        /// Handles one message on the receive thread: the handshake is answered here, everything
        /// shown is queued for the UI thread. False ends the connection (refused).
        /// </summary>
        private bool ProcessReceivedData(string InDocument)
        {
            SocketCommand socketCommand = new SocketCommand();
            // Only the header is parsed here. ItemChanged passes the whole document on because the
            // item itself is in its body.
            socketCommand.LoadSocketHeader_FromXMLString(InDocument);
            SocketCommand.SocketHeader header = socketCommand.HeaderInfo;
            string msg1 = header.MessageData1;
            string msg2 = header.MessageData2;

            switch (header.Command)
            {
                // Handshake replies are sent straight from the receive thread since they touch no
                // control.
                case SocketCommandType.ToClient_ServerRequestWhichServiceRequired:
                    SendMsg(SocketCommandType.ToServer_ClientSendsServiceTypeNumber, CommonEnums.MulticastType.LiveScreen.ToString());
                    break;
                case SocketCommandType.ToClient_ServerRequestConnectPassword:
                    string nickname = (CommonValues.multicastLSNickname ?? "").Trim();
                    if (nickname == "")
                    {
                        nickname = CommonMethods.FormulateMulticastMonitorNickname();
                    }
                    // msg2 from the server is passed to Encrypt with the trimmed password. This
                    // client's RSA public key goes back as the second field so the server can
                    // return the AES key encrypted with it.
                    string password = CommonMethods.Encrypt((CommonValues.receiveMulticastLiveScreenPassword ?? "").Trim(), msg2);
                    SendMsg(SocketCommandType.ToServer_ClientSendConnectPassword, nickname + "\n" + password, CommonValues.ClientRsaEncrypt.GetPublicKeyXML());
                    break;
                case SocketCommandType.ToClient_ServerAcceptsConnection:
                    // ExtractOneInfo removes each leading field from msg1; after both calls msg1
                    // holds the rest, which becomes the status text.
                    CommonMethods.ExtractOneInfo(ref msg1, '\n', true, true);   // the name the server gave this screen
                    CommonMethods.ExtractOneInfo(ref msg1, '\n', true, true);   // controller marker
                    try
                    {
                        // Key and IV come RSA-encrypted in MessageData2 and MessageData3. A
                        // failure here is swallowed and the screen is still marked connected.
                        byte[] key = Convert.FromBase64String(CommonValues.ClientRsaEncrypt.Decrypt(msg2));
                        byte[] iv = Convert.FromBase64String(CommonValues.ClientRsaEncrypt.Decrypt(header.MessageData3));
                        CommonValues.ClientAesEncrypt.SetKeyIv(key, iv);
                    }
                    catch (Exception)
                    {
                    }
                    CommonValues.RM_Connected[RMNumber] = true;
                    UpdateConnectionStatus(msg1);
                    // ShowText touches the control, so it is queued; the lambda captures this
                    // call's msg1.
                    pending.Enqueue(() => ShowText(msg1));
                    SendMsg(SocketCommandType.ToServer_RemoteScreenConnected);
                    break;
                case SocketCommandType.ToClient_ServerRefusedConnection:
                    CommonValues.RM_Connected[RMNumber] = false;
                    UpdateConnectionStatus(msg1);
                    pending.Enqueue(() => ShowText(msg1 + "\n" + HelpText()));
                    // False ends the receive loop, dropping the refused connection.
                    return false;
                case SocketCommandType.ToClient_ServerStopped:
                    UpdateConnectionStatus(msg1);
                    pending.Enqueue(() => ShowText(msg1 + "\n" + HelpText()));
                    break;
                case SocketCommandType.ToClient_ItemChanged:
                    pending.Enqueue(() => Apply_ItemChanged(InDocument, header));
                    break;
                case SocketCommandType.ToClient_SlideChanged:
                    pending.Enqueue(() => Apply_SlideChanged(header, msg1, msg2));
                    break;
                case SocketCommandType.ToClient_ReferenceAlertShow:
                    pending.Enqueue(() => { referenceMessage = msg1; ShowSlide(false); });
                    break;
                case SocketCommandType.ToClient_ReferenceAlertHide:
                    pending.Enqueue(() => liveScreen.StopRef());
                    break;
                case SocketCommandType.ToClient_GeneralAlertShow:
                    pending.Enqueue(() =>
                    {
                        alertString = msg1;
                        CommonMethods.ApplyRemoteSlideAlertString(CommonValues.RemoteLiveItem, ref liveScreen, ref alertString);
                    });
                    break;
                case SocketCommandType.ToClient_GeneralAlertHide:
                    pending.Enqueue(() => liveScreen.RemoteGeneralAlertLive = false);
                    break;
                case SocketCommandType.ToClient_ChineseChanged:
                    pending.Enqueue(() =>
                    {
                        ItemSettings item = CommonValues.RemoteLiveItem;
                        CommonMethods.SwitchChineseLyricsNotationListView(ref item, CommonMethods.StringToInt(msg1), true);
                        ShowSlide(false);
                    });
                    break;
                case SocketCommandType.ToClient_LiveBlackClearChanged:
                    pending.Enqueue(() => Apply_LiveBlackClearChanged(msg1));
                    break;
                case SocketCommandType.ToClient_ClockChanged:
                    // Set here on the receive thread rather than in the queued action, so replies
                    // sent before the queue runs already carry it.
                    curSlideNumber = header.CurSlideNo;
                    pending.Enqueue(() => Apply_ClockChanged(msg1, msg2));
                    break;
                case SocketCommandType.ToClient_EndLiveScreen:
                    pending.Enqueue(() => ShowText(""));
                    break;
            }
            return true;
        }
        #endregion

        #region Applying what was received (UI thread)
        private void Apply_ItemChanged(string InDocument, SocketCommand.SocketHeader InHeader)
        {
            ItemSettings item = CommonValues.RemoteLiveItem;
            item.remoteReceiveType = CommonEnums.RemoteScreenType.Live;
            item.monitorIndex = RMNumber;
            // stageDisplay and SubtitleMode are forced off after loading, so the item is drawn as
            // a live screen whatever the document set. A header slide number above 0 overrides the
            // loaded CurSlide.
            CommonMethods.LoadItemFrom_XMLString(InDocument, ref item);
            item.stageDisplay = false;
            item.SubtitleMode = false;
            if (InHeader.CurSlideNo > 0)
            {
                item.CurSlide = InHeader.CurSlideNo;
            }
            CommonValues.RemoteLiveItem = item;
            currentRemoteItemID = InHeader.RemoteItemID;
            curSlideNumber = item.CurSlide;
            CommonMethods.SetShowBackground(item, ref liveScreen);
            ShowSlide(true);
            // The id is echoed back so the server knows which item this screen holds.
            SendMsg(SocketCommandType.ToServer_ConfirmRemoteItemID, currentRemoteItemID.ToString());
        }

        /// <summary>
        /// A slide of the item shown: drawn when the item ids agree, else the item is asked for
        /// again. Picture items bring the slide's picture along.
        /// </summary>
        private void Apply_SlideChanged(SocketCommand.SocketHeader InHeader, string InReference, string InImage)
        {
            ItemSettings item = CommonValues.RemoteLiveItem;
            // On mismatch the slide is not drawn. If the server says item 7 while item 6 is shown,
            // only a refresh request is sent and the redraw comes with the resent item.
            if (InHeader.RemoteItemID != currentRemoteItemID)
            {
                SendMsg(SocketCommandType.ToServer_RefreshCurrentItem);
                return;
            }
            CommonMethods.ExtractRemoteSlideReferenceData(ref item, InReference, ref referenceMessage);
            CommonMethods.AssignSlideTransition(ref item, InHeader.SlideTransition);
            if (InHeader.CurSlideNo > 0)
            {
                item.CurSlide = InHeader.CurSlideNo;
            }
            // The picture is written only for types "F" or "P" with image data and CurSlide no
            // higher than 1000. Its path is stored only when the line index from Slide[CurSlide,1]
            // lies between 1 and Count-1. An empty path from WriteBase64StringToFile leaves the
            // list unchanged.
            if ((item.Type == "F" || item.Type == "P") && InImage != "" && item.CurSlide <= 1000)
            {
                string picture = CommonMethods.WriteBase64StringToFile(InImage, Path.Combine(CommonValues.FullPathVeldaTraTempDir, CommonMethods.GetUniqueID(false) + ".jpg"));
                int line = item.Slide[item.CurSlide, 1];
                if (picture != "" && line > 0 && line < item.ItemsAndNotationsList.Count)
                {
                    item.ItemsAndNotationsList[line].SubItems2 = picture;
                }
            }
            curSlideNumber = item.CurSlide;
            ShowSlide(false);
        }

        private void ShowSlide(bool InItemChanged)
        {
            ItemSettings item = CommonValues.RemoteLiveItem;
            // The reference text is set for this one draw and cleared afterwards; black and clear
            // are reapplied because drawing a slide would otherwise drop them.
            item.MessagesFormat.ReferenceMessageString = referenceMessage;
            CommonMethods.ShowDBSlide(ref item, ref liveScreen, referenceMessage != "", ImageTransitionControl.TransitionAction.AsStored,
                InItemChanged, CommonValues.ReceiveScreenDisplayPanel[RMNumber]);
            liveScreen.SetBlackClear(remoteBlack, remoteClear);
            referenceMessage = "";
            item.MessagesFormat.ReferenceMessageString = "";
        }

        /// <summary>
        /// InData is "black&gt;clear&gt;fade&gt;", each above 0 when on.
        /// </summary>
        private void Apply_LiveBlackClearChanged(string InData)
        {
            // Only the first two fields are read, so the fade field has no effect here. "1>0>0>"
            // gives black on and clear off.
            remoteBlack = CommonMethods.ExtractNumericData(CommonMethods.ExtractOneInfo(ref InData, '>', true, true)) > 0;
            remoteClear = CommonMethods.ExtractNumericData(CommonMethods.ExtractOneInfo(ref InData, '>', true, true)) > 0;
            liveScreen.SetBlackClear(remoteBlack, remoteClear);
        }

        /// <summary>
        /// InClock is the server's clock ("" hides it); InFlags "live;subtitle;grid;" says on
        /// which screens it is shown ("1" on), this screen following the live one.
        /// </summary>
        private void Apply_ClockChanged(string InClock, string InFlags)
        {
            // "1;0;1;" sets live on, subtitle off and grid on. With the live flag off, the clock
            // is hidden even when InClock has text.
            CommonValues.clockShowOnRemoteLiveScreens = CommonMethods.ExtractOneInfo(ref InFlags, ';', true, true) == "1";
            CommonValues.clockShowOnRemoteSubtitleScreens = CommonMethods.ExtractOneInfo(ref InFlags, ';', true, true) == "1";
            CommonValues.clockShowOnRemoteGridScreens = CommonMethods.ExtractOneInfo(ref InFlags, ';', true, true) == "1";
            if (InClock == "" || !CommonValues.clockShowOnRemoteLiveScreens)
            {
                liveScreen.RemoteClockLive = false;
                return;
            }
            liveScreen.RemoteClockLive = true;
            ItemSettings item = CommonValues.RemoteLiveItem;
            CommonMethods.ApplyClockChanged(ref item, ref liveScreen, InClock);
        }
        #endregion
    }
}
