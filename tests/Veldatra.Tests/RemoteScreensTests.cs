using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    /// <summary>
    /// The main window's Multicast tab receiving another computer's stage display and live screen
    /// (settings, start, stop), and the operator's stage display messages, against a multicast
    /// server on 127.0.0.1.
    /// </summary>
    [Collection("App")]
    public class RemoteScreensTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own server and port.
        /// </summary>
        readonly SocketServer server = new SocketServer();
        /// <summary>
        /// The port StartLocalServer returned; it is typed into every settings dialog so the client
        /// reaches this server.
        /// </summary>
        readonly int port;

        public RemoteScreensTests(AppFixture app)
        {
            // The server must be listening before any test presses Start.
            port = NetworkTests.StartLocalServer(server);

            // a two-verse song live on its second slide
            CommonValues.OutputItem.Type = "S";
            CommonValues.OutputItem.Title = "Psalm 23";
            CommonValues.OutputItem.CompleteContent = "[1]\nThe Lord is my shepherd\n[2]\nHe makes me lie down";
            CommonValues.OutputItem.SongSequence = "";
            ItemSettings output = CommonValues.OutputItem;
            // Builds the display slides from CompleteContent; it takes the item by ref, so the
            // local copy is passed in.
            CommonMethods.FormatDisplayLyrics(ref output, true, true, true, true);
            // Slide 2 holds "He makes me lie down", the text the tests wait for on the remote
            // windows.
            CommonValues.OutputItem.CurSlide = 2;
            // The pre-increment gives the cached current item a new ID each time a test class
            // instance is built.
            CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem, CommonMethods.Item_ToCompleteXMLString(++CommonValues.RemoteItemID));
        }

        public void Dispose()
        {
            server.StopServer();
            // Pauses 1.5 s after the server stops, before the next test in the "App" collection
            // runs.
            System.Threading.Thread.Sleep(1500);
        }

        /// <summary>
        /// Selects the preview tab first, then the wanted Multicast sub-tab. DoEvents lets the
        /// selection handlers run before any button on the page is clicked.
        /// </summary>
        static void MulticastTab(FrmMain main, string subTab)
        {
            Field<TabControl>(main, "tabControlPreview").SelectedTab = Field<TabPage>(main, "tabPreviewMulticastServer");
            Field<TabControl>(main, "tabControlMulticast").SelectedTab = Field<TabPage>(main, subTab);
            Application.DoEvents();
        }

        /// <summary>Settings, then Start: the window asks for its settings as it opens (taken as they are).</summary>
        void StartStageDisplay(FrmMain main, string ip)
        {
            MulticastTab(main, "tabMulticastSubTabReceiveStage");
            InDialog<FrmReceiveStageDisplaySettings>(() => Field<Button>(main, "buttonMulticastReceiveStageDisplay").PerformClick(), f =>
            {
                // An empty ip is passed through unchanged; the empty-address test relies on this.
                Field<TextBox>(f, "textBoxIP").Text = ip;
                Field<NumericUpDown>(f, "textBoxPort").Value = port;
                Field<TextBox>(f, "textBoxPassword").Text = "stage1";
                // The nickname comes back in the echoed message as "Drums>".
                Field<TextBox>(f, "textBoxNickname").Text = "Drums";
                Field<Button>(f, "BtnOK").PerformClick();
            });
            InDialog<FrmReceiveStageDisplaySettings>(() => Field<Button>(main, "btnMulticastReceiveStageDisplayStart").PerformClick(),
                f => Field<Button>(f, "BtnOK").PerformClick());
        }

        [Fact]
        public void RemoteStageDisplayStartsFromTheMulticastTabAndFollowsTheLiveSlide()
        {
            MainWindow.With(main =>
            {
                StartStageDisplay(main, "127.0.0.1");
                FrmReceiveStageDisplay display = Field<FrmReceiveStageDisplay>(main, "RemoteStageDisplay");
                RichTextBox lyrics = Field<RichTextBox>(display, "CurrentItemLyrics");
                // Waits up to 15 s for both the connected flag at index 1 and the lyrics box
                // showing slide 2's text.
                Assert.True(WaitFor(() => CommonValues.RM_Connected[1] && lyrics.Text.Contains("He makes me lie down"), 15000));
                // The server now counts exactly one stage-display client.
                Assert.Equal(1, CommonMethods.MulticastClientCount(CommonEnums.MulticastType.StageDisplay));

                Field<Button>(main, "btnMulticastReceiveStageDisplayStop").PerformClick();
                // Stop disposes the window at once, but the server notices the lost client only
                // later, so the count is polled.
                Assert.True(display.IsDisposed);
                Assert.True(WaitFor(() => CommonMethods.MulticastClientCount(CommonEnums.MulticastType.StageDisplay) == 0, 10000));
            });
        }

        [Fact]
        public void RemoteLiveScreenStartsFromTheMulticastTabAndShowsTheLiveSlide()
        {
            // Sets the server's password under index 1 to the one the dialog types, so the
            // live-screen client is accepted.
            server.UpdatePassword(1, "live1");
            MainWindow.With(main =>
            {
                MulticastTab(main, "tabMulticastSubTabReceiveLiveScreen");
                InDialog<FrmReceiveLiveScreenSettings>(() => Field<Button>(main, "buttonMulticastReceiveLiveShow").PerformClick(), f =>
                {
                    Field<TextBox>(f, "textBoxIP").Text = "127.0.0.1";
                    Field<NumericUpDown>(f, "textBoxPort").Value = port;
                    Field<TextBox>(f, "textBoxPassword").Text = "live1";
                    Field<Button>(f, "BtnOK").PerformClick();
                });
                // the live show is on at the server
                CommonValues.LiveScreenRunning = true;
                Field<Button>(main, "btnMulticastReceiveLiveShowStart").PerformClick();
                FrmReceiveLiveScreen screen = Field<FrmReceiveLiveScreen>(main, "RemoteLiveShow");
                ImageTransitionControl surface = Field<ImageTransitionControl>(screen, "liveScreen");
                Assert.True(screen.Visible);
                // The live screen draws text as SlideTexts entries, so the check looks for slide
                // 2's line among them.
                Assert.True(WaitFor(() => surface.SlideTexts.Any(t => t.Text.Contains("He makes me lie down")), 15000));
                Assert.Equal(1, CommonMethods.MulticastClientCount(CommonEnums.MulticastType.LiveScreen));

                Field<Button>(main, "btnMulticastReceiveLiveShowStop").PerformClick();
                Assert.True(screen.IsDisposed);
            });
        }

        [Fact]
        public void OperatorsMessageAndTheEchoOfARemotesMessageAppearOnTheRemoteStageDisplayAndClearEmptiesThem()
        {
            MainWindow.With(main =>
            {
                // Set so that the operator's messaging goes out to the connected client.
                CommonValues.MulticastRunning = true;
                StartStageDisplay(main, "127.0.0.1");
                FrmReceiveStageDisplay display = Field<FrmReceiveStageDisplay>(main, "RemoteStageDisplay");
                RichTextBox history = Field<RichTextBox>(display, "StageDisplayMessages");
                // The welcome line in the message history shows that the client joined.
                Assert.True(WaitFor(() => CommonValues.RM_Connected[1] && history.Text.Contains("Welcome"), 15000));

                // the messaging panel is shown while messaging is on (Multicast tab)
                Field<CheckBox>(main, "checkBoxEnableStageDisplayMessaging").Checked = true;
                ClickAt(Field<ToolStripItem>(main, "toolStripButtonStageDisplayMessagingSend"));  // the box empty: nothing is sent
                Field<TextBox>(main, "textboxStageDisplayMessagingText").Text = "Please repeat the chorus";
                ClickAt(Field<ToolStripItem>(main, "toolStripButtonStageDisplayMessagingSend"));
                // Operator messages appear as the server name, "> " and the text.
                Assert.True(WaitFor(() => history.Text.Contains(CommonValues.MulticastServerName + "> Please repeat the chorus"), 10000));
                // A successful send empties the box.
                Assert.Equal("", Field<TextBox>(main, "textboxStageDisplayMessagingText").Text);
                // Carriage returns are removed first; no server-name line with empty text means
                // the earlier click with the empty box sent nothing.
                Assert.DoesNotContain(CommonValues.MulticastServerName + "> \n", history.Text.Replace("\r", ""));

                // the remote's message to the operator is echoed back to it as sent
                Field<TextBox>(display, "textBoxMessage").Text = "@" + CommonValues.MulticastServerName + " hello";
                Field<ToolStrip>(display, "toolStripMessaging").Items[0].PerformClick();
                // The echo shows the sender's nickname, the addressee and the text inside
                // parentheses.
                Assert.True(WaitFor(() => history.Text.Contains("( Drums>@" + CommonValues.MulticastServerName + ": hello )"), 10000));

                // no local stage display is shown: the operator's own history is emptied too
                RichTextBox operatorHistory = Field<RichTextBox>(main, "richtextboxStageDisplayMessagingHistory");
                Assert.True(WaitFor(() => operatorHistory.Text.Contains("Please repeat the chorus"), 10000));
                ClickAt(Field<ToolStripItem>(main, "toolStripButtonStageDisplayMessagingClear"));
                // Clear empties the remote history through the server, so the remote history is
                // polled.
                Assert.True(WaitFor(() => history.Text == "", 10000));
                Assert.Equal("", operatorHistory.Text);
                // Unticking and stopping leave the shared state as the other tests expect.
                Field<CheckBox>(main, "checkBoxEnableStageDisplayMessaging").Checked = false;
                Field<Button>(main, "btnMulticastReceiveStageDisplayStop").PerformClick();
            });
        }

        [Fact]
        public void EmptyServerAddressGivesTheWindowsOwnMessage()
        {
            MainWindow.With(main =>
            {
                using (var boxes = new MessageBoxes())
                {
                    // MessageBoxes catches the box raised when the dialog is accepted with no
                    // address.
                    StartStageDisplay(main, "");
                    Assert.True(WaitFor(() => boxes.Seen.Any(), 5000));
                    // Exactly one box is shown, and it holds the window's own "specify IP" text.
                    Assert.Contains(CommonMethods.GetuiUserDefault(ControlId.RemoteLyricsMonitor_SpecifyIP), boxes.Seen.Single());
                    Field<Button>(main, "btnMulticastReceiveStageDisplayStop").PerformClick();
                }

                // The live screen's address is cleared directly; no settings dialog is opened for
                // it here.
                CommonValues.receiveMulticastLiveScreenIP = "";
                MulticastTab(main, "tabMulticastSubTabReceiveLiveScreen");
                Field<Button>(main, "btnMulticastReceiveLiveShowStart").PerformClick();
                FrmReceiveLiveScreen screen = Field<FrmReceiveLiveScreen>(main, "RemoteLiveShow");
                Assert.True(screen.Visible);
                // F1 (connect) with no address: the reason on the screen
                Call(screen, "ItemKeyPressed", Keys.F1);
                // The reason appears as slide text on the screen itself, not as a message box.
                Assert.Contains(Field<ImageTransitionControl>(screen, "liveScreen").SlideTexts, t => t.Text.StartsWith(CommonMethods.GetuiUserDefault(ControlId.RemoteLiveShow_SpecifyIP)));
                Field<Button>(main, "btnMulticastReceiveLiveShowStop").PerformClick();
                Assert.True(screen.IsDisposed);
            });
        }
    }
}
