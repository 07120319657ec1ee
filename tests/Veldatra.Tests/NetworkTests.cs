/*
 * Tests the multicast server against clients in the same process over loopback: a small
 * StageClient that speaks the handshake directly, and the program's own stage display and live
 * screen windows. xUnit makes a new instance for each test, so the constructor starts a fresh
 * SocketServer on a free port and Dispose stops it. The tests share state through CommonValues
 * statics such as passwords, cached XML strings and the per-display arrays. Each test sets these
 * before it connects, and some put them back afterwards. Window tests poll with WaitFor while
 * pumping messages, and a WinForms timer answers the settings dialog the window opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Veldatra.Tests
{
    /// <summary>
    /// The multicast server and a remote stage display in one process over 127.0.0.1. The client
    /// speaks the protocol the remote stage display speaks (service, RSA-encrypted password, AES
    /// key hand-over), through the program's SocketCommand and encryption classes.
    /// </summary>
    [Collection("App")]
    public class NetworkTests : IDisposable
    {
        /// <summary>
        /// One server per test instance; the constructor gives it its port and Dispose stops it.
        /// </summary>
        readonly SocketServer server = new SocketServer();
        readonly int port;

        /// <summary>
        /// xUnit injects the "App" collection's fixture here, and tests in one collection run one
        /// after another, so the CommonValues statics they set do not overlap.
        /// </summary>
        public NetworkTests(AppFixture app)
        {
            // Set before StartLocalServer loads the services, so the controller password is in
            // place when the server starts. The "guess" case of WrongPasswordIsRefused matches
            // neither this nor "stage1".
            CommonValues.multicastStageDisplayControllerPassword = "boss1";
            port = StartLocalServer(server);
        }

        /// <summary>
        /// Starts the multicast server on 127.0.0.1 at a free port, with stage display password
        /// "stage1" and live screen password "live1"; the port.
        /// </summary>
        internal static int StartLocalServer(SocketServer server)
        {
            // The loopback address goes into the multicast settings before the services are loaded
            // and the server is started.
            CommonValues.MySettings.SetValue(CommonValues.regMulticast, "ServerIP", "127.0.0.1");
            // Port 0 lets the system choose a free port. The probe is stopped at once so that
            // StartServer can bind the same number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            CommonValues.multicastStageDisplayPassword = "stage1";
            CommonValues.multicastLiveScreenPassword = "live1";
            // Runs after both passwords are set, so the services it builds carry "stage1" and
            // "live1".
            CommonMethods.LoadMulticastServices();
            // Code that reaches the server through CommonValues, such as the
            // MulticastRunningStatus check, sees this instance.
            CommonValues.MulticastServer = server;
            // A port that cannot be bound fails the test in its constructor.
            Assert.True(server.StartServer(port, CommonValues.multicastService));
            return port;
        }

        public void Dispose()
        {
            server.StopServer();
            // The pause comes after StopServer and before the next test makes its own server.
            System.Threading.Thread.Sleep(1500);
        }

        [Fact]
        public void StageDisplayConnectsWithPasswordAndReceivesScheduleAndItem()
        {
            CommonValues.OutputItem.Title = "Amazing Grace";
            CommonValues.OutputItem.ItemsAndNotationsList = new List<ItemsAndNotationsLine> { new ItemsAndNotationsLine { Main = "Amazing grace, how sweet the sound" } };
            CommonValues.OutputItem.CurSlide = 2;
            // The pre-increment gives the cached item a new RemoteItemID, which the received
            // header must carry (checked below).
            CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem, CommonMethods.Item_ToCompleteXMLString(++CommonValues.RemoteItemID));
            CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.Schedule, CommonMethods.WorshipList_ToCompleteXMLString(
                new List<ItemsAndNotationsLine> { new ItemsAndNotationsLine { SubItems0 = "Amazing Grace" }, new ItemsAndNotationsLine { SubItems0 = "Psalm 23" } }));

            using (var client = new StageClient(port))
            {
                // Connect returns the accepting header, and its first data field begins with the
                // nickname that was sent.
                Assert.StartsWith("Tester\nx\n", client.Connect("Tester", "stage1").MessageData1);
                // Equal keys show that the RSA-wrapped AES key and IV were unwrapped correctly.
                Assert.Equal(CommonValues.ServerAesEncrypt.GetKey(), client.Aes.GetKey());
                // The test expects the cached schedule and item to be pushed only after this
                // message. Receive skips anything else that arrives, such as clock updates.
                client.Send(SocketCommandType.ToServer_RemoteScreenConnected);

                var schedule = new List<ItemsAndNotationsLine>();
                CommonMethods.ExtractFrom_WorshipListXMLString(client.Receive(SocketCommandType.ToClient_WorshipListChanged).Item2, ref schedule);
                Assert.Equal(new[] { "Amazing Grace", "Psalm 23" }, schedule.ConvertAll(r => r.SubItems0));

                var item = client.Receive(SocketCommandType.ToClient_ItemChanged);
                Assert.Equal(CommonValues.RemoteItemID, item.Item1.RemoteItemID);
                // CurSlideNo is 2 because OutputItem.CurSlide was set to 2 before the item was
                // cached.
                Assert.Equal(2, item.Item1.CurSlideNo);
                var received = new ItemSettings();
                CommonMethods.LoadItemFrom_XMLString(item.Item2, ref received);
                Assert.Equal("Amazing Grace", received.Title);
                Assert.Equal("Amazing grace, how sweet the sound", received.ItemsAndNotationsList[0].Main);
                // Exactly one client is counted on service 0, the service the StageClient asked
                // for.
                Assert.Equal(1, server.TotalClients(0));
                Assert.Equal(1, CommonMethods.MulticastRunningStatus());
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]  // the screen takes the live background: the slide is still shown
        public void RemoteStageDisplayShowsItemAndScheduleAndItsChatReachesTheServer(bool backgroundAsLive)
        {
            // Caches "Psalm 23" on its second slide, so the lyrics should show and select "He
            // makes me lie down".
            SetLiveItem();
            // Index 1 matches the display number passed to FrmReceiveStageDisplay(1). It is reset
            // to false at the end of the test.
            CommonValues.RM_BackgroundAsLive[1] = backgroundAsLive;
            CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.Schedule, CommonMethods.WorshipList_ToCompleteXMLString(
                new List<ItemsAndNotationsLine> { new ItemsAndNotationsLine { SubItems0 = "Psalm 23" }, new ItemsAndNotationsLine { SubItems0 = "Amazing Grace" } }));
            CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.NextItem, "Amazing grace, how sweet the sound");
            CommonValues.EnableStageDisplayMessaging = true;
            CommonValues.receiveMulticastonfidenceIP = "127.0.0.1";
            CommonValues.receiveMulticastStageDisplayPortNumber = port;
            CommonValues.receiveMulticastStageDisplayPassword = "stage1";
            // The nickname shows up as "Bass> " in the window's history and as "Bass " in the
            // server's message array.
            CommonValues.multicastMonitorNickname = "Bass";
            CommonValues.RM_MonitorOption[1] = 0;
            // The window asks for its settings first: accept them as they are.
            var accept = new Timer { Interval = 200 };
            // A WinForms timer ticks on the UI thread, including inside the dialog's modal loop.
            // It stops itself before clicking, so OK is pressed only once.
            accept.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<FrmReceiveStageDisplaySettings>().FirstOrDefault();
                if (dialog != null) { accept.Stop(); ((Button)dialog.Controls.Find("BtnOK", true)[0]).PerformClick(); }
            };
            accept.Start();

            // The settings dialog opens while this window is made or shown, and the timer above
            // answers it.
            using (var display = new FrmReceiveStageDisplay(1))
            {
                display.Show();
                var lyrics = (RichTextBox)display.Controls.Find("CurrentItemLyrics", true)[0];
                var schedule = (ListView)display.Controls.Find("WorshipListItems", true)[0];
                var next = (RichTextBox)display.Controls.Find("NextItemLyrics", true)[0];
                // The conditions are checked together: connected, current lyrics, both schedule
                // rows, and the next item. Each one depends on a network message being handled
                // while WaitFor pumps messages.
                Assert.True(WaitFor(() => CommonValues.RM_Connected[1] && lyrics.Text.Contains("He makes me lie down") && schedule.Items.Count == 2 && next.Text.StartsWith("Amazing grace")));
                // The selection lands on the second verse because the cached item is on slide 2.
                Assert.True(WaitFor(() => lyrics.SelectionStart == lyrics.Text.IndexOf("He makes me lie down")));

                display.Controls.Find("textBoxMessage", true)[0].Text = "Louder please";
                ((ToolStrip)display.Controls.Find("toolStripMessaging", true)[0]).Items[0].PerformClick();
                var history = (RichTextBox)display.Controls.Find("StageDisplayMessages", true)[0];
                // Item 0 of the messaging tool strip sends the text. It comes back into the
                // history with the nickname and "> ".
                Assert.True(WaitFor(() => history.Text.Contains("Bass> Louder please")));
                // The server stores the same message as "nickname text", joined by a single space.
                Assert.Equal("Bass Louder please", CommonValues.MessageArrayMessages[1, CommonValues.NewMessageIndex]);
                display.Close();
            }
            CommonValues.RM_BackgroundAsLive[1] = false;
        }

        [Fact]
        public void GridChosenInTheRemoteStageDisplaySettingsShowsItsMessagingAndIsKept()
        {
            CommonValues.receiveMulticastonfidenceIP = "127.0.0.1";
            CommonValues.receiveMulticastStageDisplayPortNumber = port;
            CommonValues.receiveMulticastStageDisplayPassword = "stage1";
            CommonValues.RM_MonitorOption[1] = 0;
            var choose = new Timer { Interval = 200 };
            choose.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<FrmReceiveStageDisplaySettings>().FirstOrDefault();
                // Ticks before the dialog is open do nothing, so the timer keeps waiting.
                if (dialog == null) { return; }
                choose.Stop();
                // A foreach over Find checks every matching radio button.
                foreach (RadioButton grid in dialog.Controls.Find("SelectModeGrid", true)) { grid.Checked = true; }
                ((Button)dialog.Controls.Find("BtnOK", true)[0]).PerformClick();
            };
            choose.Start();

            using (var display = new FrmReceiveStageDisplay(1))
            {
                display.Show();
                var history = (RichTextBox)display.Controls.Find("StageDisplayMessages", true)[0];
                Assert.True(WaitFor(() => CommonValues.RM_Connected[1]));
                // These messaging controls are visible in grid mode.
                Assert.True(history.Visible && display.Controls.Find("textBoxMessage", true)[0].Visible && display.Controls.Find("buttonQuickChat1", true)[0].Visible);
                // The message starts at the server and travels to the client, whose history shows
                // it under the server's name.
                server.ValidateAndSendChatMessage(CommonValues.MulticastServerName, "Please repeat the chorus");
                Assert.True(WaitFor(() => history.Text.Contains(CommonValues.MulticastServerName + "> Please repeat the chorus")));
                display.Close();
            }
            // kept in the profile for the next start
            CommonValues.RM_Mode[1] = (int)MonitorConstants.Mode_Subtitle;
            // RM_Mode was overwritten in memory first, so Grid can only return from the profile
            // the settings dialog saved.
            CommonMethods.LoadMonitorsData();
            Assert.Equal((int)MonitorConstants.Mode_Grid, CommonValues.RM_Mode[1]);
            CommonValues.RM_Mode[1] = (int)MonitorConstants.Mode_Subtitle;
            // Subtitle is saved back so later tests start from it.
            CommonMethods.SaveMonitorsData();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]  // Use live screen background ticked for this stage display
        public void LocalStageDisplayShowsItemNextItemAndMessages(bool backgroundAsLive)
        {
            SetLiveItem();
            CommonValues.LM_BackgroundAsLive[1] = backgroundAsLive;
            CommonValues.LM_MonitorOption[1] = 0;
            // No network here: the Remote_ methods are called directly with the strings the server
            // would send.
            using (var display = new FrmStageDisplay(1))
            {
                display.Show();
                display.Remote_ItemChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem));
                display.Remote_NextItemChanged("Amazing grace, how sweet the sound");
                display.Remote_SlideChanged("");
                // The first word is taken as the sender, shown as "Bob> Hello there".
                display.Remote_NewMessage("Bob Hello there");
                var lyrics = (RichTextBox)display.Controls.Find("CurrentItemLyrics", true)[0];
                var next = (RichTextBox)display.Controls.Find("NextItemLyrics", true)[0];
                var history = (RichTextBox)display.Controls.Find("StageDisplayMessages", true)[0];
                Assert.True(WaitFor(() => lyrics.Text.Contains("He makes me lie down") && next.Text.StartsWith("Amazing grace") && history.Text.Contains("Bob> Hello there")));
                // Checked after WaitFor, so the selection is read only once the lyrics are in
                // place.
                Assert.Equal(lyrics.Text.IndexOf("He makes me lie down"), lyrics.SelectionStart);
                display.Close();
            }
            CommonValues.LM_BackgroundAsLive[1] = false;
        }

        [Theory]
        [InlineData("guess", "boss1")]
        [InlineData("", "")]  // no controller password set: an empty one admits no controller
        public void WrongPasswordIsRefused(string password, string controllerPassword)
        {
            // Sets the controller password of service 0 for each case. With "" on both sides, an
            // empty password must still be refused.
            server.UpdateControllerPassword(0, controllerPassword);
            using (var client = new StageClient(port))
            {
                var reply = client.Connect("Intruder", password);
                Assert.Equal(SocketCommandType.ToClient_ServerRefusedConnection, reply.Command);
                // The refusal text includes the program's own "password incorrect" message.
                Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.SocketServer_PasswordIncorrect), reply.MessageData1);
                Assert.Equal(0, server.TotalClients(0));
                // ClosedByServer is true only when a read returns 0 bytes within 8 seconds, that
                // is, when the server has closed the connection.
                Assert.True(client.ClosedByServer(8000));
            }
        }

        [Fact]
        public void ServiceTypeSentAgainAfterTheGeneralPasswordGivesNoControllerRights()
        {
            // -1 marks "no controller", so any controller change would show up in the check below.
            CommonValues.receiveControllerTagNumber = -1;
            using (var client = new StageClient(port))
            {
                client.Connect("Viewer", "stage1");
                // Sends the controller service type again after being admitted with the general
                // stage display password.
                client.Send(SocketCommandType.ToServer_ClientSendsServiceTypeNumber, CommonEnums.MulticastType.StageDisplayController.ToString());
                client.Send(SocketCommandType.ToServer_ControllerChangeRequest, "7");
                client.Send(SocketCommandType.ToServer_RemoteScreenConnected);
                // A clock message after RemoteScreenConnected shows the server has read past the
                // two requests above before the tag is checked.
                client.Receive(SocketCommandType.ToClient_ClockChanged);
                Assert.Equal(-1, CommonValues.receiveControllerTagNumber);
            }
        }

        [Fact]
        public void HeaderOfUnreadableTextIsNothing()
        {
            var command = new SocketCommand();
            // Text that is not a complete message gives the Nothing command instead of throwing.
            command.LoadSocketHeader_FromXMLString("junk <SocketItem><Command>12</Comm</Veldatra>");
            Assert.Equal(SocketCommandType.Nothing, command.HeaderInfo.Command);
            // A round trip keeps "&", "<" and the CRLF unchanged. The second argument becomes
            // ClientName and the third becomes MessageData1.
            command.LoadSocketHeader_FromXMLString(command.Command_ToCompleteXMLString(SocketCommandType.ToClient_SystemChatMessage, "A&B", "<x>\r\n", "", ""));
            Assert.Equal("<x>\r\n", command.HeaderInfo.MessageData1);
            Assert.Equal("A&B", command.HeaderInfo.ClientName);
        }

        [Fact]
        public void RemoteLiveScreenConnectsAndShowsTheLiveSlide()
        {
            CommonValues.multicastLiveScreenPassword = "live1";
            CommonMethods.LoadMulticastServices();
            // Sets the running server's password for service 1 to match the one the live screen
            // window will send.
            server.UpdatePassword(1, "live1");
            CommonValues.LiveScreenRunning = true;
            SetLiveItem();
            CommonValues.receiveMulticastLiveScreenIP = "127.0.0.1";
            CommonValues.receiveMulticastLiveScreenPortNumber = port;
            CommonValues.receiveMulticastLiveScreenPassword = "live1";

            using (var screen = new FrmReceiveLiveScreen())
            {
                screen.Show();
                // The window holds exactly one ImageTransitionControl, and its slide texts must
                // hold the second verse.
                var surface = screen.Controls.OfType<ImageTransitionControl>().Single();
                Assert.True(WaitFor(() => CommonValues.RemoteLiveItem.Title == "Psalm 23" && surface.SlideTexts.Any(t => t.Text.Contains("He makes me lie down"))));
                Assert.True(CommonValues.RM_Connected[0]);
                // One client is counted for the live screen service.
                Assert.Equal(1, CommonMethods.MulticastClientCount(CommonEnums.MulticastType.LiveScreen));
                screen.Close();
            }
            CommonValues.LiveScreenRunning = false;
        }

        [Fact]
        public void PasswordsSavedInMulticastSettingsAreUsedByTheRunningServer()
        {
            using (var settings = new FrmMulticastSettings())
            {
                ((TextBox)settings.Controls.Find("textBoxMulticastConfidencePassword", true)[0]).Text = " stage2 ";
                // The padded text is stored trimmed, as the next line checks.
                settings.SaveServerMulticastData();
            }
            Assert.Equal("stage2", CommonMethods.GetUserSettings(CommonValues.regMulticast, CommonValues.regMulticastStageDisplayPassword, ""));
            using (var client = new StageClient(port))
            {
                // The server started earlier now accepts the new password without a restart.
                Assert.Equal(SocketCommandType.ToClient_ServerAcceptsConnection, client.Connect("Keys", "stage2").Command);
            }
        }

        [Fact]
        public void QRCodeCarriesTheConnectionDetailsAndThePasswordUnderThePin()
        {
            CommonValues.multicastPortNumber = port;
            // The PIN "4321" protects the stage display password inside the connect string.
            string details = FrmMulticastQRCode.ConnectString(SocketCommandType.ToClient_StageDisplayConnectString, "4321");
            using (var image = FrmMulticastQRCode.MakeQRCode(details, 300))
            {
                // Decoding the QR image gives back the exact text it was made from.
                Assert.Equal(details, new ZXing.BarcodeReader().Decode(image).Text);
            }
            string[] parts = details.Split(';');
            // The connect string is split on ';'. Its first three fields are checked, and the
            // third is the server's port.
            Assert.Equal(new[] { "161", "127.0.0.1", port.ToString() }, parts.Take(3));
            // Field 3 is base64 bytes that, with the PIN, build the cipher. Field 4 is the
            // encrypted password it decrypts.
            Assert.Equal("stage1", FrmMulticastQRCode.PinCipher("4321", Convert.FromBase64String(parts[3])).DecryptStringFromString(parts[4]));
            // a wrong PIN never gives the password back (mostly "", as its padding fails to check)
            Assert.NotEqual("stage1", FrmMulticastQRCode.PinCipher("1111", Convert.FromBase64String(parts[3])).DecryptStringFromString(parts[4]));
        }

        /// <summary>
        /// A two-verse song live on its second slide, cached as the server sends it.
        /// </summary>
        static void SetLiveItem()
        {
            CommonValues.OutputItem.Type = "S";
            CommonValues.OutputItem.Title = "Psalm 23";
            // "[n]" lines mark the two verses. FormatDisplayLyrics turns the content into display
            // lines before the slide is chosen.
            CommonValues.OutputItem.CompleteContent = "[1]\nThe Lord is my shepherd\n[2]\nHe makes me lie down";
            CommonValues.OutputItem.SongSequence = "";
            ItemSettings output = CommonValues.OutputItem;
            CommonMethods.FormatDisplayLyrics(ref output, true, true, true, true);
            // Slide 2 is set after formatting, so the cached item is on "He makes me lie down".
            CommonValues.OutputItem.CurSlide = 2;
            // A new RemoteItemID is used for each call, like the one in the first test.
            CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem, CommonMethods.Item_ToCompleteXMLString(++CommonValues.RemoteItemID));
        }

        static bool WaitFor(Func<bool> condition)
        {
            // The deadline is 15 seconds. Unlike TestHelpers.WaitFor, this version does not run
            // TestThreadContext's queue.
            var end = DateTime.Now.AddSeconds(15);
            while (DateTime.Now < end)
            {
                // Pumping messages first lets network-driven updates reach the controls before
                // each check.
                Application.DoEvents();
                if (condition()) { return true; }
                // A 20 ms pause between checks.
                System.Threading.Thread.Sleep(20);
            }
            return false;
        }

        /// <summary>
        /// A remote stage display reduced to its protocol.
        /// </summary>
        sealed class StageClient : IDisposable
        {
            readonly TcpClient tcp;
            readonly NetworkStream stream;
            readonly StreamWriter writer;
            /// <summary>
            /// The decoder keeps state between reads, so a UTF-8 character split across two reads
            /// is still decoded whole.
            /// </summary>
            readonly Decoder decoder = Encoding.UTF8.GetDecoder();
            readonly RSADataEncrypt rsa = new RSADataEncrypt();
            /// <summary>
            /// Holds decoded text that has not yet been cut into whole messages.
            /// </summary>
            string buffer = "";
            public readonly AESDataEncrypt Aes = new AESDataEncrypt();

            public StageClient(int port)
            {
                tcp = new TcpClient("127.0.0.1", port);
                stream = tcp.GetStream();
                // A 10-second timeout makes a missing message fail with an IOException instead of
                // blocking forever.
                stream.ReadTimeout = 10000;
                // UTF-8 without a byte order mark, so the first message starts directly with its
                // XML.
                writer = new StreamWriter(stream, new UTF8Encoding(false));
            }

            /// <summary>
            /// Runs the handshake; returns the server's answer to the password.
            /// </summary>
            public SocketCommand.SocketHeader Connect(string nickname, string password)
            {
                // The handshake runs in this order: service request, service type, password
                // request, password, then accept or refuse.
                Receive(SocketCommandType.ToClient_ServerRequestWhichServiceRequired);
                Send(SocketCommandType.ToServer_ClientSendsServiceTypeNumber, CommonEnums.MulticastType.StageDisplay.ToString());
                string serverKey = Receive(SocketCommandType.ToClient_ServerRequestConnectPassword).Item1.MessageData2;
                // The password is encrypted with the key from the server's request. It is sent
                // after the nickname and a newline, with this client's RSA public key as the
                // second field.
                Send(SocketCommandType.ToServer_ClientSendConnectPassword, nickname + "\n" + CommonMethods.Encrypt(password, serverKey), rsa.GetPublicKeyXML());
                var reply = Receive(SocketCommandType.ToClient_ServerAcceptsConnection, SocketCommandType.ToClient_ServerRefusedConnection).Item1;
                if (reply.Command == SocketCommandType.ToClient_ServerAcceptsConnection)
                {
                    // MessageData2 and MessageData3 hold the AES key and IV. Each is RSA-encrypted
                    // to this client and base64 once decrypted.
                    Aes.SetKeyIv(Convert.FromBase64String(rsa.Decrypt(reply.MessageData2)), Convert.FromBase64String(rsa.Decrypt(reply.MessageData3)));
                }
                return reply;
            }

            public void Send(SocketCommandType command, string msg1 = "", string msg2 = "")
            {
                // Each message is one complete XML document. Flush sends it at once instead of
                // leaving it in the writer.
                writer.Write(new SocketCommand().Command_ToCompleteXMLString(inCommand: command, Msg1: msg1, Msg2: msg2));
                writer.Flush();
            }

            /// <summary>
            /// The next message with one of the wanted commands (others are skipped): its header
            /// and the whole document.
            /// </summary>
            public Tuple<SocketCommand.SocketHeader, string> Receive(params SocketCommandType[] wanted)
            {
                while (true)
                {
                    // The end tag marks where one message stops. Anything after it stays in the
                    // buffer for the next call.
                    int end = buffer.IndexOf("</Veldatra>");
                    if (end >= 0)
                    {
                        string doc = buffer.Substring(0, end + "</Veldatra>".Length);
                        buffer = buffer.Substring(doc.Length);
                        var command = new SocketCommand();
                        command.LoadSocketHeader_FromXMLString(doc);
                        if (Array.IndexOf(wanted, command.HeaderInfo.Command) >= 0)
                        {
                            return Tuple.Create(command.HeaderInfo, doc);
                        }
                        // An unwanted message is dropped for good, and the loop looks for the next
                        // one.
                        continue;
                    }
                    byte[] bytes = new byte[8192];
                    int n = stream.Read(bytes, 0, bytes.Length);
                    // A zero-byte read means the server closed the stream before a wanted message
                    // came.
                    Assert.True(n > 0, "The server closed the connection");
                    // GetMaxCharCount sizes the array for the worst case of n bytes.
                    char[] chars = new char[Encoding.UTF8.GetMaxCharCount(n)];
                    buffer += new string(chars, 0, decoder.GetChars(bytes, 0, n, chars, 0));
                }
            }

            public bool ClosedByServer(int timeoutMs)
            {
                // The new timeout stays in force for any later reads.
                stream.ReadTimeout = timeoutMs;
                try
                {
                    // Any data that arrives first also gives false, as does a timeout through the
                    // IOException below.
                    return stream.Read(new byte[8192], 0, 8192) == 0;
                }
                catch (IOException)
                {
                    return false;
                }
            }

            public void Dispose()
            {
                // Closing the TcpClient also ends its stream and the writer's use of it.
                tcp.Close();
            }
        }
    }
}
