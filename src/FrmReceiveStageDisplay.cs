/*
 * Runs a remote stage-display client window. It connects to a server over TCP, receives XML
 * messages, and shows a main screen control alongside up to four sidebar panels: current item
 * lyrics, the worship list, next item lyrics and chat messages. ClientReceive runs on its own
 * background thread and cuts the byte stream into messages. ProcessReceivedData copies each header
 * into shared fields and calls a Remote_* method, which only stores the payload and raises a flag.
 * Two background loops post UpdateProgress and UpdateProgressChat to the UI thread every 500 ms,
 * and these apply one pending flag per pass through the matching Apply_* method. User actions such
 * as chat, capo changes and controller buttons go back to the server through SendMsg, which writes
 * on the same stream.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace Veldatra
{
    public partial class FrmReceiveStageDisplay : Form
    {
        /// <summary>
        /// Background loop started in Load; it posts UpdateProgress to the UI thread every 500 ms,
        /// and that is where every pending display flag gets applied.
        /// </summary>
        private Thread timerThread;
        /// <summary>
        /// Second background loop; it posts UpdateProgressChat every 500 ms so chat messages are
        /// shown one per pass.
        /// </summary>
        private Thread timerThreadChat;
        /// <summary>
        /// Number of zip parts written so far for the newest dataset; ExtractDataSet reads it from,
        /// and writes it back to, the last datasetReferencesList record.
        /// </summary>
        private int importRunningTotal;
        /// <summary>
        /// Set when a dataset path check, write or parse fails. ExtractDataSet then ignores later
        /// parts until PrepareForIncomingtDataSet clears it for the next dataset.
        /// </summary>
        private bool importErrorEncountered;
        /// <summary>
        /// Pending-work flags. The receive thread sets them (through the Remote_* methods) and
        /// UpdateProgress clears and applies them on the UI thread. Only one flag is handled per
        /// 500 ms pass, in the order of that method's else-if chain, so a burst of changes is
        /// applied over several passes.
        /// </summary>
        public bool WorshipListDetailsChanged;
        public bool ItemChanged;
        public bool SlideChanged;
        public bool NotationsChanged;
        public bool NextItemLyricsChanged;
        public bool AlertChanged;
        public bool StopReferenceAlert;
        public bool StopGeneralAlert;
        public bool ClockChanged;
        public bool SimpleTextReceived;
        public bool UpdateClientIDReceived;
        public bool ChineseChanged;
        public bool LiveBlackClearChanged;
        public bool ClearMessages;
        public bool RequestToCloseWindow;
        public bool DefaultFormatChanged;
        /// <summary>
        /// Monitor slot number. Every CommonValues.RM_* array, RemoteItem and
        /// ReceiveScreenDisplayPanel lookup in this form is indexed by it, so it must be a valid
        /// index before Load runs.
        /// </summary>
        public int RMNumber = 1;
        public int TotalWorshipListItems;
        /// <summary>
        /// Lets the first VisibleChanged skip InitForm, because Load has already run it; later
        /// re-shows run InitForm again.
        /// </summary>
        bool FormFirstLoad = true;
        /// <summary>
        /// Counts timerChat ticks for the current flash; timerChat_Tick resets everything once it
        /// passes 3.
        /// </summary>
        public int chatFlashCount = 0;
        int ScreenFontSize = 22;
        int monitorScreenWidth;
        int monitorScreenHeight;
        /// <summary>
        /// Chinese display variant received from the server, parsed to an int and applied by
        /// Apply_ChineseChanged.
        /// </summary>
        int ChangeToChineseType;
        DateTime TimeStampStart;
        /// <summary>
        /// One-based position of the current item in the worship list, taken from the loaded item;
        /// HighlightStartPresAtItem selects row CurrentItemNo - 1.
        /// </summary>
        int CurrentItemNo;
        /// <summary>
        /// Read and write positions in the 100-slot ChatArrayMessages ring. Remote_ChatMessage
        /// advances NewChatIndex on the receive thread, and UpdateProgressChat advances
        /// CurChatIndex one step per pass until the two match.
        /// </summary>
        int CurChatIndex;
        int NewChatIndex;
        /// <summary>
        /// CurrentRemoteItemID is the ID of the item last loaded; NewRemoteItemID is copied from
        /// every received header. Apply_SlideChanged only draws when they are equal, and SendMsg
        /// reports CurrentRemoteItemID back to the server.
        /// </summary>
        int CurrentRemoteItemID;
        int NewRemoteItemID;
        /// <summary>
        /// Becomes true once the server accepts the connection; Apply_SlideChanged draws nothing
        /// before that.
        /// </summary>
        bool ConnectionStatus;
        /// <summary>
        /// Total items on the worship list from the latest header; copied into the remote item
        /// before each slide is drawn.
        /// </summary>
        int TotalItemsOnWorshipList;
        /// <summary>
        /// Capo offset kept in the range 0 to 11 by SetCapo.
        /// </summary>
        int currentCapo = 0;
        /// <summary>
        /// Set from the server's acceptance message. It decides whether the verse-button panel can
        /// appear and whether RequestServerToMoveSlide sends anything.
        /// </summary>
        bool ControllerEnabled = false;

        /// <summary>
        /// ThisClient and ClientStream are created by ConnectToMulticast and ClientReceive and are
        /// used only by the receive loop.
        /// </summary>
        TcpClient ThisClient;
        NetworkStream ClientStream;
        /// <summary>
        /// 1 once a connection attempt has started, 0 otherwise; Settings only calls
        /// ConnectToMulticast while it is 0.
        /// </summary>
        int TCPstart;
        /// <summary>
        /// Server address that was last validated and connected to.
        /// </summary>
        public IPAddress ReceiveIP;

        /// <summary>
        /// Main stage screen control. InitializeComponent does not add it; ApplyMainDisplayLocation
        /// or SubtitleMode gives it a parent.
        /// </summary>
        ImageTransitionControl stageDisplayScreen = new ImageTransitionControl();
        /// <summary>
        /// Last applied sidebar layout and mode. The starting value of -1 makes the first
        /// ApplyMainDisplayLocation call always re-parent the containers.
        /// </summary>
        int curMonitorSidebarOption = -1;
        int curSubTitleMode = -1;
        /// <summary>
        /// True while layout is being applied. SavePositions does nothing while it is set, so
        /// splitter positions from a half-built layout are not stored.
        /// </summary>
        bool InitFormLoad = true;

        /// <summary>
        /// Parsed worship list entries from the latest worship list message; rebuilt on each
        /// change.
        /// </summary>
        List<ItemsAndNotationsLine> WorshipListFromRemote = new List<ItemsAndNotationsLine>();
        /// <summary>
        /// Default format and background image from the server, stored by
        /// Remote_DefaultFormatChanged and passed to LoadSimpleItem.
        /// </summary>
        string DefaultFormatString = "";
        string DefaultImageBackground = "";
        int MainDisplaySize = 30;


        /// <summary>
        /// The complete XML of the last item message. ReDisplayItem reparses it whenever colours,
        /// capo or background mode change.
        /// </summary>
        string NewLyricsAndNotationsStream = "";
        string CurrentLyricsAndNotationsStream = "";
        string NewNextItemLyrics = "";
        string NewLyricsAlertDetails = "";

        string NewWorshipListDetails = "";

        int NewCurSlide = 1;
        /// <summary>
        /// Reference text extracted with each slide. It is passed to ShowDBSlide once and then
        /// cleared after drawing.
        /// </summary>
        string ReferenceMessageString = "";
        string AlertString = "";
        string ClockDataString = "";
        string SimpleText = "";
        string MessageString = "";
        /// <summary>
        /// '&gt;'-separated live black, clear and fade values waiting for
        /// Apply_LiveBlackClearChanged.
        /// </summary>
        string LiveBlackClearChangedString = "";
        string PreviousText = "";
        string NewRTFText = "";
        /// <summary>
        /// While true, SetWorshipPraiseListColWidth does nothing; LoadPositions clears it after the
        /// first layout, and later resizes then adjust the column.
        /// </summary>
        bool DontResizeWorshipList = true;
        string BackgroundID = "";
        string UpdateClientID = "";

        bool InitCapoUpDown = true;
        int CurTransition;

        string ServerPublicKey = "";

        public TextReader Reader;
        public TextWriter Writer;
        /// <summary>
        /// Ring buffer of incoming chat text; slots start empty, and Apply_NewMessage skips empty
        /// slots.
        /// </summary>
        string[] ChatArrayMessages = new string[100];

        /// <summary>
        /// Nickname assigned by the server; ClientSocketID holds the client number from the last
        /// header.
        /// </summary>
        string ClientID = "";
        string ClientSocketID = "";

        int ServerScreenSize = 1920 * 1080;
        /// <summary>
        /// Reused by the receive thread to parse each message header.
        /// </summary>
        SocketCommand SocketCmd = new SocketCommand();
        double ReceiveTotalDatabasefactor = 1d;

        /// <summary>
        /// Splitter positions in thousandths of the container size, with one set of four for each
        /// sidebar layout number from 0 to 7. For example, 300 places the main splitter at 30
        /// percent. LoadPositions and SavePositions convert them to and from pixels.
        /// </summary>
        int monitorMainSplit0 = 300;
        int monitorSideASplit0 = 500;
        int monitorSideBSplit0 = 500;
        int monitorSubSplit0 = 500;
        int monitorMainSplit1 = 250;
        int monitorSideASplit1 = 500;
        int monitorSideBSplit1 = 500;
        int monitorSubSplit1 = 500;
        int monitorMainSplit2 = 700;
        int monitorSideASplit2 = 500;
        int monitorSideBSplit2 = 500;
        int monitorSubSplit2 = 500;
        int monitorMainSplit3 = 750;
        int monitorSideASplit3 = 500;
        int monitorSideBSplit3 = 500;
        int monitorSubSplit3 = 500;
        int monitorMainSplit4 = 230;
        int monitorSideASplit4 = 700;
        int monitorSideBSplit4 = 500;
        int monitorSubSplit4 = 500;
        int monitorMainSplit5 = 250;
        int monitorSideASplit5 = 700;
        int monitorSideBSplit5 = 500;
        int monitorSubSplit5 = 500;
        int monitorMainSplit6 = 230;
        int monitorSideASplit6 = 750;
        int monitorSideBSplit6 = 500;
        int monitorSubSplit6 = 500;
        int monitorMainSplit7 = 230;
        int monitorSideASplit7 = 750;
        int monitorSideBSplit7 = 500;
        int monitorSubSplit7 = 500;

        ASCIIEncoding encoder = new ASCIIEncoding();
        byte[] buffer = new byte[4096];

        /// <summary>
        /// The monitor number chooses which slot of the shared per-monitor arrays this window uses.
        /// </summary>
        public FrmReceiveStageDisplay(int inMonitorNumber)
        {
            InitializeComponent();
            RMNumber = inMonitorNumber;
        }
        /// <summary>
        /// The order matters. UI texts are set first, then InitForm builds the layout, shows the
        /// settings dialog and connects, and only then do the two posting loops and the one-second
        /// clock timer start.
        /// </summary>
        private void FrmReceiveStageDisplay_Load(object sender, EventArgs e)
        {
            RemoteCamScreen_Loadui();

            // InitForm runs before the loops start, so the per-monitor item and layout exist
            // before the first UpdateProgress pass reads them.
            InitForm();
            //Start a thread 
            this.timerThread = new Thread(new ThreadStart(this.ThreadProc));
            this.timerThread.IsBackground = true;
            this.timerThread.Start();

            // Fills the ring with empty strings before the chat loop starts, so passes with no
            // messages find nothing to show.
            InitChatArray();
            this.timerThreadChat = new Thread(new ThreadStart(this.ThreadProcChat));
            this.timerThreadChat.IsBackground = true;
            this.timerThreadChat.Start();
            this.timer1.Start();
        }
        /// <summary>
        /// Runs once from Load and again each time the form becomes visible after being hidden. It
        /// docks the controls, applies window size and layout, resets the shared connection state
        /// for this monitor, and shows the settings dialog. Cancelling that dialog closes the
        /// screen.
        /// </summary>
        private void InitForm()
        {
            ReceiveStageDisplay_Loadui();

            CommonMethods.SplitContainerDockFill(ref splitContainerMain);
            CommonMethods.SplitContainerDockFill(ref splitContainerSideA);
            CommonMethods.SplitContainerDockFill(ref splitContainerSideB);
            CommonMethods.SplitContainerDockFill(ref splitContainerSub);
            NextItemLyrics.Dock = DockStyle.Fill;
            CurrentItemLyrics.Dock = DockStyle.Fill;
            WorshipListItems.Dock = DockStyle.Fill;
            StageDisplayMessages.Dock = DockStyle.Fill;
            // The screen is raised and docked here so it fills whichever panel
            // ApplyMainDisplayLocation assigns to it next.
            stageDisplayScreen.BringToFront();
            stageDisplayScreen.Dock = DockStyle.Fill;
            SetShowWindow();

            // This shared flag is also the loop condition in ClientReceive; setting it false
            // anywhere ends the receive loop at its next check.
            CommonValues.RemoteItemsMonitorA_IsActive = true;
            CommonValues.RemoteItem[RMNumber].Initialise(RMNumber);
            stageDisplayScreen.Monitor = ImageTransitionControl.MonitorStyle.RemoteStageDisplay;

            // Clears any connection message and status left in this monitor's slot, so stale state
            // is not reported as current.
            CommonValues.RM_ConnectionMessage[RMNumber] = "";
            CommonValues.RM_ConnectionStatusChanged[RMNumber] = false;
            CommonValues.RM_Connected[RMNumber] = false;
            UpdateCapoLabel(0);

            // The connection is opened inside Settings when the dialog is accepted; any other
            // result closes the window.
            if (Settings() != DialogResult.OK)
            {
                Remote_CloseScreen();
            }
            // Stops any chat flash and restores the normal message colours.
            timerChatReset();
        }
        #region Screen Update - Main Thread Trigger
        /// <summary>
        /// Posts UpdateProgress to the UI thread every 500 ms so controls are only touched there.
        /// The loop ends only on an exception, for example when BeginInvoke fails once the form's
        /// handle is gone.
        /// </summary>
        public void ThreadProc()
        {
            try
            {
                while (true == true)
                {
                    MethodInvoker ScreenMethodInvoker = new MethodInvoker(this.UpdateProgress);
                    // BeginInvoke does not wait, so if the UI thread is busy several
                    // UpdateProgress calls can queue up.
                    this.BeginInvoke(ScreenMethodInvoker);
                    Thread.Sleep(500);
                }
            }
            catch (ThreadInterruptedException)
            {
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Applies at most one pending change per call; the else-if order sets its priority. For
        /// example, if the worship list and the slide change in the same interval, the list is
        /// applied now and the slide 500 ms later. Some Apply_* methods set SlideChanged
        /// themselves, so a redraw follows on a later pass.
        /// </summary>
        void UpdateProgress()
        {
            try
            {
                if (WorshipListDetailsChanged)
                {
                    // Each flag is cleared before its work runs, so a new notification that
                    // arrives during the work sets it again and is not lost.
                    WorshipListDetailsChanged = false;
                    Apply_WorshipListDetailsChanged();
                }
                else if (ItemChanged)
                {
                    ItemChanged = false;
                    Apply_ItemChanged();
                }
                else if (SlideChanged)
                {
                    SlideChanged = false;
                    Apply_SlideChanged();
                }
                else if (NotationsChanged)
                {
                    NotationsChanged = false;
                    Apply_NotationsChanged();
                }
                else if (AlertChanged)
                {
                    AlertChanged = false;
                    Apply_AlertChanged();
                }
                else if (StopReferenceAlert)
                {
                    StopReferenceAlert = false;
                    Apply_StopReferenceAlert();
                }
                else if (StopGeneralAlert)
                {
                    StopGeneralAlert = false;
                    Apply_StopGeneralAlert();
                }
                else if (ClockChanged)
                {
                    ClockChanged = false;
                    Apply_ClockChanged();
                }
                else if (NextItemLyricsChanged)
                {
                    NextItemLyricsChanged = false;
                    Apply_NextItemChanged();
                }
                else if (ChineseChanged)
                {
                    ChineseChanged = false;
                    Apply_ChineseChanged();
                }
                else if (LiveBlackClearChanged)
                {
                    LiveBlackClearChanged = false;
                    Apply_LiveBlackClearChanged();
                }
                else if (SimpleTextReceived)
                {
                    SimpleTextReceived = false;
                    Apply_SimpleText();
                }
                else if (UpdateClientIDReceived)
                {
                    UpdateClientIDReceived = false;
                    Apply_UpdateClientID();
                }
                else if (RequestToCloseWindow)
                {
                    RequestToCloseWindow = false;
                    Remote_CloseScreen();
                }
                else if (CommonValues.Options_RMChanged[RMNumber])
                {
                    CommonValues.Options_RMChanged[RMNumber] = false;
                    Apply_SettingsChanged();
                }
                else if (DefaultFormatChanged)
                {
                    DefaultFormatChanged = false;
                    Apply_DefaultFormatChanged();
                }
                else
                {
                    // Idle pass: refreshes the panel choices and, when the item contains a time
                    // shortcode, redraws the slide so the shown time advances about every 500 ms.
                    CommonValues.ReceiveScreenDisplayPanel[RMNumber].PanelStageMonitorShowPanel = CommonValues.RM_DataPanel[RMNumber];
                    CommonValues.ReceiveScreenDisplayPanel[RMNumber].PanelStageMonitorSubtitleShowPanel = CommonValues.RM_DataPanelSubtitleMode[RMNumber];
                    if (CommonValues.RemoteItem[RMNumber].hasTimeShortcode)
                    {
                        CommonMethods.ShowDBSlide(ref CommonValues.RemoteItem[RMNumber], ref stageDisplayScreen,
                            ReferenceMessageString != "", ImageTransitionControl.TransitionAction.AsStored, false,
                            CommonValues.ReceiveScreenDisplayPanel[RMNumber]);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region Chat Thread Timing
        /// <summary>
        /// Same posting pattern as ThreadProc, driving the chat display instead.
        /// </summary>
        public void ThreadProcChat()
        {
            try
            {
                while (true == true)
                {
                    MethodInvoker ScreenMethodInvoker = new MethodInvoker(this.UpdateProgressChat);
                    this.BeginInvoke(ScreenMethodInvoker);
                    Thread.Sleep(500);
                }
            }
            catch (ThreadInterruptedException)
            {
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows one queued message per call by stepping the read index forward with wrap-around;
        /// for example, an index of 99 moves to 0. A clear request is honoured only when no
        /// messages are waiting.
        /// </summary>
        void UpdateProgressChat()
        {
            try
            {
                if (CurChatIndex != NewChatIndex)
                {
                    if (CurChatIndex >= 99)
                    {
                        CurChatIndex = 0;
                    }
                    else
                    {
                        CurChatIndex++;
                    }
                    Apply_NewMessage(CurChatIndex);
                }
                else if (ClearMessages)
                {
                    ClearMessages = false;
                    Apply_ClearMessages();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Empties all 100 slots and resets the read position; the write position is left as it is.
        /// </summary>
        private void InitChatArray()
        {
            for (int i = 0; i < 100; i++)
            {
                ChatArrayMessages[i] = "";
            }
            CurChatIndex = 0;
        }
        #endregion
        #region Misc Events
        private void WorshipListItems_Resize(object sender, EventArgs e)
        {
            SetWorshipPraiseListColWidth();
        }
        /// <summary>
        /// Only the first column is given a width; the designer sets every other column to 0. For
        /// example, a list 300 pixels wide gives a first column of 275, and anything narrower than
        /// 25 pixels gives 0.
        /// </summary>
        private void SetWorshipPraiseListColWidth()
        {
            if (!DontResizeWorshipList)
            {
                if (WorshipListItems.Columns.Count > 0)
                {
                    WorshipListItems.Columns[0].Width = (WorshipListItems.Width - 25 >= 0) ? (WorshipListItems.Width - 25) : 0;
                }
            }
        }
        #endregion
        #region ApplyControlSettings
        /// <summary>
        /// Sizes the window from this monitor's stored geometry when SizeLyricsScreen returns true,
        /// and from the LS_* values otherwise. It then rebuilds layout, splitter positions,
        /// colours, chat buttons and fonts. InitFormLoad is raised for the whole sequence so the
        /// splitter moves it causes are not saved.
        /// </summary>
        private void SetShowWindow()
        {
            InitFormLoad = true;
            if (CommonMethods.SizeLyricsScreen(RMNumber, CommonEnums.MonitorAttachment.multicast))
            {
                this.Top = CommonValues.RM_Top[RMNumber];
                this.Left = CommonValues.RM_Left[RMNumber];
                this.Width = CommonValues.RM_Width[RMNumber];
                this.Height = CommonValues.RM_Height[RMNumber];
                SetWorshipPraiseListColWidth();
            }
            else
            {
                this.Left = CommonValues.LS_Left;
                this.Top = CommonValues.LS_Top;
                this.Width = CommonValues.LS_Width;
                this.Height = CommonValues.LS_Height;
            }
            ApplyMainDisplayLocation();
            LoadPositions();

            DisplayTextColours();
            UpdateChatButtons();
            SetLyricsFonts(CommonValues.tbItemsMonitorSpace.Font.Name);
            try
            {
                // Making the form visible raises VisibleChanged; any exception from that is
                // swallowed here so InitFormLoad is still cleared.
                this.Visible = true;
            }
            catch { }
            InitFormLoad = false;

        }
        /// <summary>
        /// Builds the nested split layout. Orientation.Horizontal stacks a container's panels top
        /// and bottom, and Vertical puts them side by side. For single-side layouts,
        /// splitContainerSub holds SideA and SideB as the sidebar, opposite the screen in
        /// splitContainerMain. For two-side layouts, SideA sits alone in a main panel, and Sub
        /// splits the screen from SideB. Containers are re-parented only when the layout or mode
        /// has changed since the last call.
        /// </summary>
        private void ApplyMainDisplayLocation()
        {
            if (curMonitorSidebarOption < 0 || curMonitorSidebarOption != CommonValues.RM_SidebarLayout[RMNumber] ||
                CommonValues.RM_Mode[RMNumber] != curSubTitleMode)
            {
                switch (CommonValues.RM_SidebarLayout[RMNumber])
                {
                    // Sidebar in the upper main panel above the screen; within it, SideA and SideB
                    // sit side by side.
                    case (int)CommonEnums.monitorSidebarOption.Top:
                        {
                            //sidebar on top
                            //Lyrics Screen
                            splitContainerSub.Parent = splitContainerMain.Panel1;
                            splitContainerSideA.Parent = splitContainerSub.Panel1;
                            splitContainerSideB.Parent = splitContainerSub.Panel2;
                            stageDisplayScreen.Parent = splitContainerMain.Panel2;

                            splitContainerMain.Orientation = Orientation.Horizontal;
                            splitContainerSub.Orientation = Orientation.Vertical;
                            splitContainerSideA.Orientation = Orientation.Vertical;
                            splitContainerSideB.Orientation = Orientation.Vertical;
                        }
                        break;
                    // Sidebar in the left main panel, with SideA stacked above SideB.
                    case (int)CommonEnums.monitorSidebarOption.Left:
                        {
                            //sidebar on left
                            //Lyrics Screen                    
                            splitContainerSub.Parent = splitContainerMain.Panel1;
                            splitContainerSideA.Parent = splitContainerSub.Panel1;
                            splitContainerSideB.Parent = splitContainerSub.Panel2;
                            stageDisplayScreen.Parent = splitContainerMain.Panel2;

                            splitContainerMain.Orientation = Orientation.Vertical;
                            splitContainerSub.Orientation = Orientation.Horizontal;
                            splitContainerSideA.Orientation = Orientation.Horizontal;
                            splitContainerSideB.Orientation = Orientation.Horizontal;
                        }
                        break;
                    // Same nesting as Top, but the sidebar takes the lower main panel and the
                    // screen the upper one.
                    case (int)CommonEnums.monitorSidebarOption.Bottom:
                        {
                            //sidebar on bottom
                            //Lyrics Screen
                            splitContainerSub.Parent = splitContainerMain.Panel2;
                            splitContainerSideA.Parent = splitContainerSub.Panel1;
                            splitContainerSideB.Parent = splitContainerSub.Panel2;
                            stageDisplayScreen.Parent = splitContainerMain.Panel1;

                            splitContainerMain.Orientation = Orientation.Horizontal;
                            splitContainerSub.Orientation = Orientation.Vertical;
                            splitContainerSideA.Orientation = Orientation.Vertical;
                            splitContainerSideB.Orientation = Orientation.Vertical;
                        }
                        break;
                    // Mirror of Left, with the screen in the left panel and the sidebar on the
                    // right.
                    case (int)CommonEnums.monitorSidebarOption.Right:
                        {
                            //sidebar on right
                            //Lyrics Screen
                            splitContainerSub.Parent = splitContainerMain.Panel2;
                            splitContainerSideA.Parent = splitContainerSub.Panel1;
                            splitContainerSideB.Parent = splitContainerSub.Panel2;
                            stageDisplayScreen.Parent = splitContainerMain.Panel1;

                            splitContainerMain.Orientation = Orientation.Vertical;
                            splitContainerSub.Orientation = Orientation.Horizontal;
                            splitContainerSideA.Orientation = Orientation.Horizontal;
                            splitContainerSideB.Orientation = Orientation.Horizontal;
                        }
                        break;
                    // SideA alone forms the left column. Sub then puts the screen in the middle
                    // and SideB on the right, and each side stacks its two panels vertically.
                    case (int)CommonEnums.monitorSidebarOption.LeftRight:
                        {
                            //sidebar on left and right
                            //Lyrics Screen
                            splitContainerSub.Parent = splitContainerMain.Panel2;
                            splitContainerSideA.Parent = splitContainerMain.Panel1;
                            splitContainerSideB.Parent = splitContainerSub.Panel2;
                            stageDisplayScreen.Parent = splitContainerSub.Panel1;

                            splitContainerMain.Orientation = Orientation.Vertical;
                            splitContainerSub.Orientation = Orientation.Vertical;
                            splitContainerSideA.Orientation = Orientation.Horizontal;
                            splitContainerSideB.Orientation = Orientation.Horizontal;
                        }
                        break;
                    // SideA forms a strip above, and Sub stacks the screen over SideB. Both strips
                    // place their two panels side by side.
                    case (int)CommonEnums.monitorSidebarOption.TopBottom:
                        {
                            //sidebar on top and bottom
                            //Lyrics Screen
                            splitContainerSub.Parent = splitContainerMain.Panel2;
                            splitContainerSideA.Parent = splitContainerMain.Panel1;
                            splitContainerSideB.Parent = splitContainerSub.Panel2;
                            stageDisplayScreen.Parent = splitContainerSub.Panel1;

                            splitContainerMain.Orientation = Orientation.Horizontal;
                            splitContainerSub.Orientation = Orientation.Horizontal;
                            splitContainerSideA.Orientation = Orientation.Vertical;
                            splitContainerSideB.Orientation = Orientation.Vertical;
                        }
                        break;
                    // SideA is a left column with panels stacked; Sub stacks the screen over
                    // SideB, whose two panels sit side by side.
                    case (int)CommonEnums.monitorSidebarOption.LeftBottom:
                        {
                            //sidebar on left and bottom
                            //Lyrics Screen
                            splitContainerSub.Parent = splitContainerMain.Panel2;
                            splitContainerSideA.Parent = splitContainerMain.Panel1;
                            splitContainerSideB.Parent = splitContainerSub.Panel2;
                            stageDisplayScreen.Parent = splitContainerSub.Panel1;

                            splitContainerMain.Orientation = Orientation.Vertical;
                            splitContainerSub.Orientation = Orientation.Horizontal;
                            splitContainerSideA.Orientation = Orientation.Horizontal;
                            splitContainerSideB.Orientation = Orientation.Vertical;
                        }
                        break;
                    // Sub takes the left main panel, with the screen over SideB, and SideA becomes
                    // a right-hand column.
                    case (int)CommonEnums.monitorSidebarOption.RightBottom:
                        {
                            //sidebar on right and bottom
                            //Lyrics Screen
                            splitContainerSub.Parent = splitContainerMain.Panel1;
                            splitContainerSideA.Parent = splitContainerMain.Panel2;
                            splitContainerSideB.Parent = splitContainerSub.Panel2;
                            stageDisplayScreen.Parent = splitContainerSub.Panel1;

                            splitContainerMain.Orientation = Orientation.Vertical;
                            splitContainerSub.Orientation = Orientation.Horizontal;
                            splitContainerSideA.Orientation = Orientation.Horizontal;
                            splitContainerSideB.Orientation = Orientation.Vertical;
                        }
                        break;
                }
            }
            // The controller button bar follows the screen into whatever panel now holds it,
            // docked along its bottom edge.
            panelOutputVerseButtons.Parent = stageDisplayScreen.Parent;
            panelOutputVerseButtons.Dock = DockStyle.Bottom;

            SetOutputVerseButtons(ControllerEnabled);


            bool panelIsCollapsed1 = false;
            bool panelIsCollapsed2 = false;
            bool panelIsCollapsed3 = false;
            bool panelIsCollapsed4 = false;

            // RM_SidebarOrder has four digits; digit i names the content for slot i, where slots 0
            // to 3 are SideA.Panel1, SideA.Panel2, SideB.Panel1 and SideB.Panel2. RM_SidebarItems
            // has one character per content type, in the order current lyrics, worship list, next
            // item, messages, and "0" hides that content. For example, order "2143" with items
            // "1101" gives the list, then current lyrics, then messages, with slot 3 (next item)
            // collapsed.
            for (int i = 0; i < 4; i++)
            {
                switch (CommonMethods.StringToInt(CommonValues.RM_SidebarOrder[RMNumber].Substring(i, 1)))
                {
                    // Current lyrics use character 0 of the items string, whichever slot they land
                    // in.
                    case 1:     //Worship Lyrics = 1
                        {
                            if (i == 0)
                            {
                                CurrentItemLyrics.Parent = splitContainerSideA.Panel1;
                                panelIsCollapsed1 = CommonValues.RM_SidebarItems[RMNumber].Substring(0, 1) == "0";
                                splitContainerSideA.Panel1Collapsed = panelIsCollapsed1;
                            }
                            else if (i == 1)
                            {
                                CurrentItemLyrics.Parent = splitContainerSideA.Panel2;
                                panelIsCollapsed2 = CommonValues.RM_SidebarItems[RMNumber].Substring(0, 1) == "0";
                                splitContainerSideA.Panel2Collapsed = panelIsCollapsed2;
                            }                                
                            else if (i == 2)
                            {
                                CurrentItemLyrics.Parent = splitContainerSideB.Panel1;
                                panelIsCollapsed3 = CommonValues.RM_SidebarItems[RMNumber].Substring(0, 1) == "0";
                                splitContainerSideB.Panel1Collapsed = panelIsCollapsed3;
                            }
                            else
                            {
                                CurrentItemLyrics.Parent = splitContainerSideB.Panel2;
                                panelIsCollapsed4 = CommonValues.RM_SidebarItems[RMNumber].Substring(0, 1) == "0";
                                splitContainerSideB.Panel2Collapsed = panelIsCollapsed4;
                            }
                        }
                        break;
                    // The worship list uses character 1 of the items string.
                    case 2:
                        {
                            //Worship Praise List = 2
                            if (i == 0)
                            {
                                WorshipListItems.Parent = splitContainerSideA.Panel1;
                                panelIsCollapsed1 = CommonValues.RM_SidebarItems[RMNumber].Substring(1, 1) == "0";
                                splitContainerSideA.Panel1Collapsed = panelIsCollapsed1;
                            }
                            else if (i == 1)
                            {
                                WorshipListItems.Parent = splitContainerSideA.Panel2;
                                panelIsCollapsed2 = CommonValues.RM_SidebarItems[RMNumber].Substring(1, 1) == "0";
                                splitContainerSideA.Panel2Collapsed = panelIsCollapsed2;
                            }
                            else if (i == 2)
                            {
                                WorshipListItems.Parent = splitContainerSideB.Panel1;
                                panelIsCollapsed3 = CommonValues.RM_SidebarItems[RMNumber].Substring(1, 1) == "0";
                                splitContainerSideB.Panel1Collapsed = panelIsCollapsed3;
                            }
                            else
                            {
                                WorshipListItems.Parent = splitContainerSideB.Panel2;
                                panelIsCollapsed4 = CommonValues.RM_SidebarItems[RMNumber].Substring(1, 1) == "0";
                                splitContainerSideB.Panel2Collapsed = panelIsCollapsed4;
                            }
                        }
                        break;
                    // Next item lyrics use character 2 of the items string.
                    case 3:
                        {
                            //Worship Next Item Lyrics = 3
                            if (i == 0)
                            {
                                NextItemLyrics.Parent = splitContainerSideA.Panel1;
                                panelIsCollapsed1 = CommonValues.RM_SidebarItems[RMNumber].Substring(2, 1) == "0";
                                splitContainerSideA.Panel1Collapsed = panelIsCollapsed1;
                            }
                            else if (i == 1)
                            {
                                NextItemLyrics.Parent = splitContainerSideA.Panel2;
                                panelIsCollapsed2 = CommonValues.RM_SidebarItems[RMNumber].Substring(2, 1) == "0";
                                splitContainerSideA.Panel2Collapsed = panelIsCollapsed2;
                            }
                            else if (i == 2)
                            {
                                NextItemLyrics.Parent = splitContainerSideB.Panel1;
                                panelIsCollapsed3 = CommonValues.RM_SidebarItems[RMNumber].Substring(2, 1) == "0";
                                splitContainerSideB.Panel1Collapsed = panelIsCollapsed3;
                            }
                            else
                            {
                                NextItemLyrics.Parent = splitContainerSideB.Panel2;
                                panelIsCollapsed4 = CommonValues.RM_SidebarItems[RMNumber].Substring(2, 1) == "0";
                                splitContainerSideB.Panel2Collapsed = panelIsCollapsed4;
                            }
                        }
                        break;
                    // Any digit other than 1 to 3 places the messages box, which uses character 3
                    // of the items string.
                    default:
                        {
                            //Worship Messages = 4
                            if (i == 0)
                            {
                                StageDisplayMessages.Parent = splitContainerSideA.Panel1;
                                panelIsCollapsed1 = CommonValues.RM_SidebarItems[RMNumber].Substring(3, 1) == "0";
                                splitContainerSideA.Panel1Collapsed = panelIsCollapsed1;
                            }
                            else if (i == 1)
                            {
                                StageDisplayMessages.Parent = splitContainerSideA.Panel2;
                                panelIsCollapsed2 = CommonValues.RM_SidebarItems[RMNumber].Substring(3, 1) == "0";
                                splitContainerSideA.Panel2Collapsed = panelIsCollapsed2;
                            }
                            else if (i == 2)
                            {
                                StageDisplayMessages.Parent = splitContainerSideB.Panel1;
                                panelIsCollapsed3 = CommonValues.RM_SidebarItems[RMNumber].Substring(3, 1) == "0";
                                splitContainerSideB.Panel1Collapsed = panelIsCollapsed3;
                            }
                            else
                            {
                                StageDisplayMessages.Parent = splitContainerSideB.Panel2;
                                panelIsCollapsed4 = CommonValues.RM_SidebarItems[RMNumber].Substring(3, 1) == "0";
                                splitContainerSideB.Panel2Collapsed = panelIsCollapsed4;
                            }
                        }
                        break;
                }
            }
            //Apply Sidebar Visual
            bool panelIsCollapsed5_6 = panelIsCollapsed1 & panelIsCollapsed2;
            bool panelIsCollapsed7_8 = panelIsCollapsed3 & panelIsCollapsed4;

            // The panel collapsed for each layout is the one that holds the relevant side
            // container in the switch above; for example, LeftRight collapses Main.Panel1 because
            // SideA sits there.
            switch ((CommonEnums.monitorSidebarOption)CommonValues.RM_SidebarLayout[RMNumber])
            {
                case CommonEnums.monitorSidebarOption.Top:
                    splitContainerSub.Panel1Collapsed = panelIsCollapsed5_6;
                    splitContainerSub.Panel2Collapsed = panelIsCollapsed7_8;
                    splitContainerMain.Panel1Collapsed = panelIsCollapsed5_6 && panelIsCollapsed7_8;
                    break;
                case CommonEnums.monitorSidebarOption.Left:
                    splitContainerSub.Panel1Collapsed = panelIsCollapsed5_6;
                    splitContainerSub.Panel2Collapsed = panelIsCollapsed7_8;
                    splitContainerMain.Panel1Collapsed = panelIsCollapsed5_6 && panelIsCollapsed7_8;
                    break;
                case CommonEnums.monitorSidebarOption.Bottom:
                    splitContainerSub.Panel1Collapsed = panelIsCollapsed5_6;
                    splitContainerSub.Panel2Collapsed = panelIsCollapsed7_8;
                    splitContainerMain.Panel2Collapsed = panelIsCollapsed5_6 && panelIsCollapsed7_8;
                    break;
                case CommonEnums.monitorSidebarOption.Right:
                    splitContainerSub.Panel1Collapsed = panelIsCollapsed5_6;
                    splitContainerSub.Panel2Collapsed = panelIsCollapsed7_8;
                    splitContainerMain.Panel2Collapsed = panelIsCollapsed5_6 && panelIsCollapsed7_8;
                    break;
                case CommonEnums.monitorSidebarOption.LeftRight:
                    splitContainerMain.Panel1Collapsed = panelIsCollapsed5_6;
                    splitContainerSub.Panel2Collapsed = panelIsCollapsed7_8;
                    break;
                case CommonEnums.monitorSidebarOption.TopBottom:
                    splitContainerMain.Panel1Collapsed = panelIsCollapsed5_6;
                    splitContainerSub.Panel2Collapsed = panelIsCollapsed7_8;
                    break;
                case CommonEnums.monitorSidebarOption.LeftBottom:
                    splitContainerMain.Panel1Collapsed = panelIsCollapsed5_6;
                    splitContainerSub.Panel2Collapsed = panelIsCollapsed7_8;
                    break;
                case CommonEnums.monitorSidebarOption.RightBottom:
                    splitContainerMain.Panel2Collapsed = panelIsCollapsed5_6;
                    splitContainerSub.Panel2Collapsed = panelIsCollapsed7_8;
                    break;
            }
            // Remembered so the next call re-parents only if the layout or mode has changed; any
            // mode above 0 counts as subtitle mode for the screen.
            curMonitorSidebarOption = CommonValues.RM_SidebarLayout[RMNumber];
            curSubTitleMode = CommonValues.RM_Mode[RMNumber];
            stageDisplayScreen.subtitleMode = curSubTitleMode > 0;
        }
        /// <summary>
        /// Shows the capo controls only when notations are enabled, then lays the six preset
        /// buttons out left to right after the label.
        /// </summary>
        private void UpdateChatButtons()
        {
            int leftPosition = 5;
            panelCapo.Visible = CommonValues.RM_ShowNotations[RMNumber];

            labelPresets.Left = leftPosition;

            leftPosition = labelPresets.Left + labelPresets.Width + 5;
            buttonQuickChat1.Left = leftPosition;
            leftPosition = setChatButtonWidthAndPosition(ref buttonQuickChat1, CommonValues.multicastPresetMessageText1, leftPosition);
            leftPosition = setChatButtonWidthAndPosition(ref buttonQuickChat2, CommonValues.multicastPresetMessageText2, leftPosition);
            leftPosition = setChatButtonWidthAndPosition(ref buttonQuickChat3, CommonValues.multicastPresetMessageText3, leftPosition);
            leftPosition = setChatButtonWidthAndPosition(ref buttonQuickChat4, CommonValues.multicastPresetMessageText4, leftPosition);
            leftPosition = setChatButtonWidthAndPosition(ref buttonQuickChat5, CommonValues.multicastPresetMessageText5, leftPosition);
            leftPosition = setChatButtonWidthAndPosition(ref buttonQuickChat6, CommonValues.multicastPresetMessageText6, leftPosition);
        }
        /// <summary>
        /// Labels the button with its Tag number and the preset text, sets its width and returns
        /// the left edge for the next button. For example, at 80 with text "Louder" the button is
        /// 100 wide and the result is 182; with empty text it is 50 wide and the result is 132.
        /// </summary>
        private int setChatButtonWidthAndPosition(ref Button inButton, string inText, int leftPosition)
        {
            int buttonWidth1 = 50;
            int buttonWidth2 = 100;
            string buttonText = inButton.Tag.ToString() + ". " + inText;
            inButton.Text = buttonText;
            inButton.Left = leftPosition;
            inButton.Width = (inText != "") ? buttonWidth2 : buttonWidth1;
            toolTip1.SetToolTip(inButton, buttonText);
            return (leftPosition + inButton.Width + 2);
        }
        /// <summary>
        /// Sets the screen background and re-renders the current item (which queues a slide
        /// redraw), then gives the four sidebar boxes this monitor's background and text colours.
        /// </summary>
        public void DisplayTextColours()
        {
            CommonMethods.SetDefaultBackScreen(ref stageDisplayScreen, CommonValues.RM_BackColour[RMNumber], CommonValues.RM_BackColour[RMNumber], 11, ref BackgroundID);
            ReDisplayItem();
            WorshipListItems.BackColor = CommonValues.RM_BackColour[RMNumber];
            NextItemLyrics.BackColor = CommonValues.RM_BackColour[RMNumber];
            CurrentItemLyrics.BackColor = CommonValues.RM_BackColour[RMNumber];
            StageDisplayMessages.BackColor = CommonValues.RM_BackColour[RMNumber];
            WorshipListItems.ForeColor = CommonValues.RM_Region1Colour[RMNumber];
            NextItemLyrics.ForeColor = CommonValues.RM_Region1Colour[RMNumber];
            CurrentItemLyrics.ForeColor = CommonValues.RM_Region1Colour[RMNumber];
            StageDisplayMessages.ForeColor = CommonValues.RM_Region1Colour[RMNumber];

        }
        /// <summary>
        /// All four sidebar boxes share one font face and style with separate sizes. The worship
        /// list uses 8/9 of its configured size, so 18 becomes 16.
        /// </summary>
        public void SetLyricsFonts(string InFontName)
        {
            ScreenFontSize = CommonMethods.DisplayFontSize(CommonValues.RM_MainFontSize[RMNumber], this.Width, this.Height, 1, 100);
            // The computed screen font size never drops below 2.
            if (ScreenFontSize < 2)
            {
                ScreenFontSize = 2;
            }
            CurrentItemLyrics.Font = new Font(InFontName, CommonValues.RM_SidebarFontSizeCurrentItem[RMNumber], CommonValues.tbItemsMonitorSpace.Font.Style);
            NextItemLyrics.Font = new Font(InFontName, CommonValues.RM_SidebarFontSizeNextItem[RMNumber], CommonValues.tbItemsMonitorSpace.Font.Style);
            WorshipListItems.Font = new Font(InFontName, CommonValues.RM_SidebarFontSizeWorshipList[RMNumber] * 8 / 9, CommonValues.tbItemsMonitorSpace.Font.Style);
            StageDisplayMessages.Font = new Font(InFontName, CommonValues.RM_SidebarFontSizeMessageHistory[RMNumber], CommonValues.tbItemsMonitorSpace.Font.Style);

        }
        #endregion
        #region Remote Control Functions
        /// <summary>
        /// Tears the window down. It hides it, clears the sidebar boxes, sends the server a closing
        /// notice, saves splitter positions, clears the active flag (which ends ClientReceive's
        /// loop at its next check) and closes the form.
        /// </summary>
        public void Remote_CloseScreen()
        {
            this.Hide();
            WorshipListItems.Items.Clear();
            CurrentItemLyrics.Text = "";
            NextItemLyrics.Text = "";
            StageDisplayMessages.Text = "";
            DisconnectMulticast();
            SavePositions();
            // Reset so a later Settings call connects again.
            TCPstart = 0;
            CommonValues.RemoteItemsMonitorA_IsActive = false;
            Close();
        }
        /// <summary>
        /// Stored for Apply_SimpleText, which passes both values to LoadSimpleItem.
        /// </summary>
        public void Remote_DefaultFormatChanged(string InFormatString, string InImageString)
        {
            DefaultFormatString = InFormatString;
            DefaultImageBackground = InImageString;
            DefaultFormatChanged = true;
        }
        private void Apply_DefaultFormatChanged()
        {
        }

        /// <summary>
        /// Called on the receive thread with the whole message; parsing waits for the UI thread.
        /// </summary>
        public void Remote_WorshipListChanged(string InWorshipListStream)
        {
            NewWorshipListDetails = InWorshipListStream;
            WorshipListDetailsChanged = true;
        }
        /// <summary>
        /// Parses the list, rebuilds the list view, reselects the current item and resizes the
        /// visible column.
        /// </summary>
        private void Apply_WorshipListDetailsChanged()
        {
            CommonMethods.ExtractFrom_WorshipListXMLString(NewWorshipListDetails, ref WorshipListFromRemote);
            CopyRemoteWorshipListToListView(WorshipListFromRemote, ref WorshipListItems);
            HighlightStartPresAtItem();
            SetWorshipPraiseListColWidth();
        }

        /// <summary>
        /// Each entry becomes one row. The row text gets a "  n  -  " prefix only when SubItems9 is
        /// non-empty; for example, the third entry shows as "  3  -  " followed by its title.
        /// SubItems1 to 7 fill the hidden columns, and SubItems8 is parsed as the row's image index
        /// into imageListSys.
        /// </summary>
        private void CopyRemoteWorshipListToListView(List<ItemsAndNotationsLine> worshipListFromRemote, ref ListView worshipListItems)
        {
            worshipListItems.Items.Clear();
            for (int i = 0; i < worshipListFromRemote.Count; i++)
            {
                ListViewItem myListViewItem = worshipListItems.Items.Add(((worshipListFromRemote[i].SubItems9 != "") ? ("  " + (i + 1).ToString() + "  -  ") : "") + worshipListFromRemote[i].SubItems0);
                myListViewItem.SubItems.Add(worshipListFromRemote[i].SubItems1);
                myListViewItem.SubItems.Add(worshipListFromRemote[i].SubItems2);
                myListViewItem.SubItems.Add(worshipListFromRemote[i].SubItems3);
                myListViewItem.SubItems.Add(worshipListFromRemote[i].SubItems4);
                myListViewItem.SubItems.Add(worshipListFromRemote[i].SubItems5);
                myListViewItem.SubItems.Add(worshipListFromRemote[i].SubItems6);
                myListViewItem.SubItems.Add(worshipListFromRemote[i].SubItems7);
                String indicator = worshipListFromRemote[i].SubItems8;
                myListViewItem.ImageIndex = CommonMethods.StringToInt(indicator);
            }
        }
        /// <summary>
        /// Accepts only 1 to Count; for example, CurrentItemNo 3 selects and scrolls to row index
        /// 2. A value of 0 or one past the end leaves the selection alone.
        /// </summary>
        private void HighlightStartPresAtItem()
        {
            if (CurrentItemNo > 0 && CurrentItemNo <= WorshipListItems.Items.Count && WorshipListItems.Items.Count > 0)
            {
                WorshipListItems.Items[CurrentItemNo - 1].Selected = true;
                WorshipListItems.Items[CurrentItemNo - 1].EnsureVisible();
            }
        }
        public void Remote_NotationsChanged()
        {
            NotationsChanged = true;
        }
        private void Apply_NotationsChanged()
        {
        }
        /// <summary>
        /// Keeps the entire message XML, because LoadItemFrom_XMLString parses the item from it.
        /// </summary>
        public void Remote_ItemChanged(string InLyricsAndNotationsStream)
        {
            NewLyricsAndNotationsStream = InLyricsAndNotationsStream;
            ItemChanged = true;
        }
        private void Apply_ItemChanged()
        {
            LoadItemForDisplay();
        }
        /// <summary>
        /// Runs on the receive thread and updates the shared remote item directly before raising
        /// the flag. For items of type F or P, the base64 image is written to a uniquely named .jpg
        /// in the temp folder and becomes the slide background.
        /// </summary>
        public void Remote_SlideChanged(string InData, string InImageString)
        {
            CommonMethods.ExtractRemoteSlideReferenceData(ref CommonValues.RemoteItem[RMNumber], InData, ref ReferenceMessageString);
            CommonMethods.AssignSlideTransition(ref CommonValues.RemoteItem[RMNumber], CurTransition);

            //Map Image
            if (CommonValues.RemoteItem[RMNumber].Type == "F" || CommonValues.RemoteItem[RMNumber].Type == "P")
            {
                string pictureName = CommonMethods.GetUniqueID(false) + ".jpg";

                string tempMediaFileName = CommonMethods.WriteBase64StringToFile(InImageString, Path.Combine(CommonValues.FullPathVeldaTraTempDir, pictureName));
                CommonValues.RemoteItem[RMNumber].Format.BackgroundPicture = tempMediaFileName;
            }
            SlideChanged = true;
        }
        /// <summary>
        /// Recomputes whether the background follows live. If that value changes, the whole item is
        /// re-rendered and the redraw comes on a later pass. Otherwise the slide is drawn only when
        /// connected and the item IDs match; a mismatch asks the server to resend the current item
        /// instead.
        /// </summary>
        private void Apply_SlideChanged()
        {
            // The earlier value is compared with the new one to detect a change of background
            // mode.
            bool original = CommonValues.RemoteItem[RMNumber].BackgroundAsLive;
            bool newer = (CommonValues.RemoteItem[RMNumber].Type == "F"
                         || CommonValues.RemoteItem[RMNumber].Type == "P"
                         || CommonValues.RM_BackgroundAsLive[RMNumber]);

            CommonValues.RemoteItem[RMNumber].BackgroundAsLive = (CommonValues.RemoteItem[RMNumber].Type == "F"
                                                                  || CommonValues.RemoteItem[RMNumber].Type == "P"
                                                                  || CommonValues.RM_BackgroundAsLive[RMNumber]);
            if (original != newer)
            {
                ReDisplayItem();
            }
            else
            {
                CommonValues.RemoteItem[RMNumber].TotalItems = TotalItemsOnWorshipList;
                // A slide number of 0 or a non-numeric value leaves CurSlide as it was.
                if (CommonMethods.StringToInt(CurSlideNumber) > 0)
                {
                    CommonValues.RemoteItem[RMNumber].CurSlide = CommonMethods.StringToInt(CurSlideNumber);
                }
                if (ConnectionStatus)
                {
                    if (CurrentRemoteItemID == NewRemoteItemID)
                    {
                        // The reference text is attached for this one draw and cleared straight
                        // after, so it is not shown again on later redraws.
                        CommonValues.RemoteItem[RMNumber].MessagesFormat.ReferenceMessageString = ReferenceMessageString;
                        CommonValues.RemoteItem[RMNumber].stageDisplay = true;

                        CommonValues.RemoteItem[RMNumber].UseDatabaseDefaultFormat = false;
                        CommonValues.ReceiveScreenDisplayPanel[RMNumber].PanelStageMonitorShowPanel = CommonValues.RM_DataPanel[RMNumber];
                        CommonValues.ReceiveScreenDisplayPanel[RMNumber].PanelStageMonitorSubtitleShowPanel = CommonValues.RM_DataPanelSubtitleMode[RMNumber];

                        CommonMethods.ShowDBSlide(ref CommonValues.RemoteItem[RMNumber], ref stageDisplayScreen,
                        ReferenceMessageString != "", ImageTransitionControl.TransitionAction.AsStored, false,
                        CommonValues.ReceiveScreenDisplayPanel[RMNumber]);

                        // Marks the current slide's text in the lyrics box using this monitor's
                        // normal and highlight colours.
                        CommonMethods.HighlightDisplaySlidesText(CommonValues.RemoteItem[RMNumber], ref CurrentItemLyrics, true,
                            CommonValues.RM_Region1Colour[RMNumber], CommonValues.RM_Highlight1Colour[RMNumber], 0);
                        CurrentItemLyrics.ScrollToCaret();

                        ReferenceMessageString = "";
                        CommonValues.RemoteItem[RMNumber].MessagesFormat.ReferenceMessageString = "";
                    }
                    else
                    {
                        // The slide belongs to an item this client has not loaded; once the server
                        // resends the item, LoadItemForDisplay adopts its ID and later slides
                        // match.
                        SendMsg(SocketCommandType.ToServer_RefreshCurrentItem);
                    }
                }
            }
        }
        /// <summary>
        /// The payload is not used; the request only raises the flag.
        /// </summary>
        public void Remote_StopReferenceAlert(string InData)
        {
            StopReferenceAlert = true;
        }
        private void Apply_StopReferenceAlert()
        {
            stageDisplayScreen.StopRef();
        }
        /// <summary>
        /// The alert text is kept until the UI thread applies it to the screen.
        /// </summary>
        public void Remote_AlertChanged(string InData)
        {
            AlertString = InData;
            AlertChanged = true;
        }
        public void Apply_AlertChanged()
        {
            CommonMethods.ApplyRemoteSlideAlertString(CommonValues.RemoteItem[RMNumber], ref stageDisplayScreen, ref AlertString);
        }
        public void Remote_StopGeneralAlert(string InData)
        {
            StopGeneralAlert = true;
        }
        public void Apply_StopGeneralAlert()
        {
            stageDisplayScreen.RemoteGeneralAlertLive = false;
        }
        /// <summary>
        /// InData2 holds three ';'-separated 0/1 flags: clock on live, subtitle and grid screens.
        /// For example, "1;0;1" enables live and grid. Successive ExtractOneInfo calls on the same
        /// string return successive fields, which the repeated calls here rely on.
        /// </summary>
        public void Remote_ClockChanged(string InData1, string InData2)
        {
            ClockDataString = InData1;
            CommonValues.clockShowOnRemoteLiveScreens = (CommonMethods.ExtractOneInfo(ref InData2, ';', true, true) == "1");
            CommonValues.clockShowOnRemoteSubtitleScreens = (CommonMethods.ExtractOneInfo(ref InData2, ';', true, true) == "1");
            CommonValues.clockShowOnRemoteGridScreens = (CommonMethods.ExtractOneInfo(ref InData2, ';', true, true) == "1");
            ClockChanged = true;
        }
        /// <summary>
        /// Empty clock data turns the screen clock off. Otherwise the clock is shown and updated,
        /// and in subtitle mode with notations shown the slide is also redrawn.
        /// </summary>
        public void Apply_ClockChanged()
        {
            if (ClockDataString == "")
            {
                stageDisplayScreen.RemoteClockLive = false;
            }
            else
            {
                stageDisplayScreen.RemoteClockLive = true;
                CommonMethods.ApplyClockChanged(ref CommonValues.RemoteItem[RMNumber], ref stageDisplayScreen, ClockDataString);
                if (CommonValues.RemoteItem[RMNumber].SubtitleMode && CommonValues.RemoteItem[RMNumber].Format.ShowNotations == 1)
                {
                    SlideChanged = true;
                }
            }
        }
        /// <summary>
        /// Runs on the receive thread. Messages are decrypted with the session AES key unless the
        /// caller passes plain text, which only the acceptance greeting does. The write index steps
        /// forward with wrap-around, 99 going to 0, and the text is stored for UpdateProgressChat.
        /// </summary>
        public void Remote_ChatMessage(string InMessage, bool encrypted = true)
        {
            if (encrypted)
                InMessage = CommonValues.ClientAesEncrypt.DecryptStringFromString(InMessage);
            if (NewChatIndex < 99)
            {
                NewChatIndex++;
            }
            else
            {
                NewChatIndex = 0;
            }
            ChatArrayMessages[NewChatIndex] = InMessage;
        }
        /// <summary>
        /// ExtractFormattedMessage rewrites receivedData for display and returns any part that
        /// needs acknowledging. A non-empty part is encrypted and sent back. After appending, the
        /// box flashes unless the line starts with this client's own nickname and "&gt;", compared
        /// without case; for example, "stage1&gt; ok" from the client named Stage1 does not flash.
        /// </summary>
        private void Apply_NewMessage(int InIndex)
        {
            try
            {
                if (ChatArrayMessages[InIndex] != "")
                {
                    string receivedData = ChatArrayMessages[InIndex];
                    string capturedMessage = CommonValues.MulticastServer.ExtractFormattedMessage(ref receivedData);
                    StageDisplayMessages.Text = StageDisplayMessages.Text + receivedData + "\r\n";
                    // Moving the caret to the end before scrolling keeps the newest line in view.
                    StageDisplayMessages.Select(StageDisplayMessages.Text.Length, 0);   //cursor down to end text
                    StageDisplayMessages.ScrollToCaret();

                    if (capturedMessage != "") //poll acknowledge
                    {
                        capturedMessage = CommonValues.ClientAesEncrypt.EncryptStringToString(capturedMessage);
                        SendMsg(SocketCommandType.ToServer_AutoChatAcknowledge, capturedMessage, "");
                    }

                    // Any flash already running is stopped and colours restored before a new flash
                    // may start.
                    timerChatReset();
                    bool AlertColour = !receivedData.ToLower().StartsWith(CommonValues.multicastMonitorNickname.ToLower() + ">");
                    if (StageDisplayMessages.Text != "" && CommonValues.MainWindowStageDisplayNewMessageFlash && AlertColour)
                    {
                        timerChat.Start();
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Only raises the flag; the box is cleared on the UI thread when no chat messages are
        /// waiting.
        /// </summary>
        public void Remote_ClearMessages()
        {
            ClearMessages = true;
        }
        public void Apply_ClearMessages()
        {
            StageDisplayMessages.Text = "";
        }
        public void Remote_NextItemChanged(string InNewNextItemLyrics)
        {
            NewNextItemLyrics = InNewNextItemLyrics;
            NextItemLyricsChanged = true;
        }
        private void Apply_NextItemChanged()
        {
            LoadNextItemLyrics();
        }
        /// <summary>
        /// Moves the caret to the start so the top of the new text is in view.
        /// </summary>
        private void LoadNextItemLyrics()
        {
            NextItemLyrics.Text = NewNextItemLyrics;
            NextItemLyrics.SelectionStart = 0;
            NextItemLyrics.SelectionLength = 0;
            NextItemLyrics.ScrollToCaret();
        }
        public void Remote_ChineseChanged(string InChineseType)
        {
            ChangeToChineseType = CommonMethods.StringToInt(InChineseType);
            ChineseChanged = true;
        }
        /// <summary>
        /// Switches the remote item's lyrics to the requested variant, then queues a redraw.
        /// </summary>
        private void Apply_ChineseChanged()
        {
            CommonMethods.SwitchChineseLyricsNotationListView(ref CommonValues.RemoteItem[RMNumber], ChangeToChineseType, true);
            SlideChanged = true;
        }
        public void Remote_LiveBlackClearChanged(string InData)
        {
            LiveBlackClearChangedString = InData;
            LiveBlackClearChanged = true;
        }
        /// <summary>
        /// The string holds three '&gt;'-separated numbers for live black, live clear and gap fade,
        /// and each is true when above 0. For example, "1&gt;0&gt;1" sets black and fade but not
        /// clear.
        /// </summary>
        private void Apply_LiveBlackClearChanged()
        {
            CommonValues.monitorShowLiveBlack = CommonMethods.ExtractNumericData(CommonMethods.ExtractOneInfo(ref LiveBlackClearChangedString, '>', true, true)) > 0;
            CommonValues.monitorShowLiveClear = CommonMethods.ExtractNumericData(CommonMethods.ExtractOneInfo(ref LiveBlackClearChangedString, '>', true, true)) > 0;
            CommonValues.monitorGapItemUseFade = CommonMethods.ExtractNumericData(CommonMethods.ExtractOneInfo(ref LiveBlackClearChangedString, '>', true, true)) > 0;
            SlideChanged = true;
        }
        #endregion
        #region LoadItemForDisplay
        /// <summary>
        /// Builds the current item from the stored message. It parses it, records the monitor and
        /// item number, formats it for this screen, updates the capo label and slide number, and
        /// reselects the item in the list. It then renders the lyrics box, adopts the new item ID,
        /// refreshes layout and verse buttons, queues a slide draw and confirms the ID to the
        /// server.
        /// </summary>
        private void LoadItemForDisplay()
        {
            CommonValues.RemoteItem[RMNumber].remoteReceiveType = CommonEnums.RemoteScreenType.StageDisplay;
            CommonMethods.LoadItemFrom_XMLString(NewLyricsAndNotationsStream, ref CommonValues.RemoteItem[RMNumber]);
            CommonValues.RemoteItem[RMNumber].monitorIndex = RMNumber;
            CurrentItemNo = CommonValues.RemoteItem[RMNumber].CurItemNo;
            CommonValues.RemoteItem[RMNumber].CompleteContent = CommonValues.RemoteItem[RMNumber].CompleteContent.Replace("<sup>", "<sup>".ToString());
            CommonValues.RemoteItem[RMNumber].CompleteContent = CommonValues.RemoteItem[RMNumber].CompleteContent.Replace("</sup>", "</sup>".ToString());
            CommonMethods.FormatTextForStageDisplay(stageDisplayScreen, ref CommonValues.RemoteItem[RMNumber],
                     monitorScreenWidth, monitorScreenHeight, CommonEnums.MonitorAttachment.multicast);
            UpdateCapoLabel(CommonValues.RemoteItem[RMNumber].computedTransposedCapoNumber);
            CommonValues.RemoteItem[RMNumber].CurSlide = CommonMethods.StringToInt(CurSlideNumber);

            CurrentLyricsAndNotationsStream = NewLyricsAndNotationsStream;
            HighlightStartPresAtItem();
            PreviousText = CurrentItemLyrics.Text;
            NewRTFText = CommonMethods.DisplayRemoteSlidesLyrics(ref CommonValues.RemoteItem[RMNumber], CurrentItemLyrics, (int)CurrentItemLyrics.Font.Size, true, true, false);
            // Adopting the ID before the queued redraw makes Apply_SlideChanged see matching IDs
            // and draw rather than request a refresh.
            CurrentRemoteItemID = NewRemoteItemID;
            // Also re-runs SetOutputVerseButtons, so the controller buttons match the new item's
            // slides.
            ApplyMainDisplayLocation();
            SlideChanged = true;
            SendMsg(SocketCommandType.ToServer_ConfirmRemoteItemID, CurrentRemoteItemID.ToString());
        }
        private void Apply_SettingsChanged()
        {
            SetShowWindow();

        }
        #endregion
        #region ReDisplayItemForNewTranspose
        /// <summary>
        /// Re-renders the last received item without changing the item number or ID; it is used
        /// after colour, capo and background-mode changes. Passing false skips the queued redraw.
        /// </summary>
        private void ReDisplayItem(bool setSlideChange = true)
        {
            CommonMethods.LoadItemFrom_XMLString(NewLyricsAndNotationsStream, ref CommonValues.RemoteItem[RMNumber]);
            CommonMethods.FormatTextForStageDisplay(stageDisplayScreen, ref CommonValues.RemoteItem[RMNumber],
                    monitorScreenWidth, monitorScreenHeight, CommonEnums.MonitorAttachment.multicast);
            NewRTFText = CommonMethods.DisplayRemoteSlidesLyrics(ref CommonValues.RemoteItem[RMNumber], CurrentItemLyrics, (int)CurrentItemLyrics.Font.Size, true, false, false);
            SlideChanged = setSlideChange;
        }
        #endregion

        /// <summary>
        /// Stored for Apply_SimpleText, which loads it onto the screen using the server's default
        /// format and background.
        /// </summary>
        public void Remote_SimpleText(string InMessage)
        {
            SimpleText = InMessage;
            SimpleTextReceived = true;
        }
        private void Apply_SimpleText()
        {
            CommonMethods.LoadSimpleItem(ref stageDisplayScreen, ref CommonValues.RemoteItem[RMNumber], SimpleText,
                CommonValues.ReceiveScreenDisplayPanel[RMNumber],
                DefaultFormatString, DefaultImageBackground);
        }
        public void Remote_UpdateClientID(string InMessage)
        {
            UpdateClientID = InMessage;
            UpdateClientIDReceived = true;
        }
        /// <summary>
        /// The nickname also decides which chat lines Apply_NewMessage treats as the client's own;
        /// it is saved with the receive settings.
        /// </summary>
        private void Apply_UpdateClientID()
        {
            ClientID = UpdateClientID;
            CommonValues.multicastMonitorNickname = ClientID;
            CommonMethods.SaveReceiveMulticastData();
        }
        /// <summary>
        /// Only raises the flag, so the window closes on the UI thread.
        /// </summary>
        public void Remote_RequestCloseScreen()
        {
            RequestToCloseWindow = true;
        }
        /// <summary>
        /// The first time the form is shown, setup is skipped because Load already did it; later
        /// re-shows rerun all of InitForm, including the settings dialog. The item ID is set to -1
        /// so slides arriving before a new item trigger a refresh request, and an empty simple text
        /// is queued for the screen. Hiding sends the closing notice and saves positions.
        /// </summary>
        private void FrmReceiveStageDisplay_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (FormFirstLoad)
                {
                    FormFirstLoad = false;
                }
                else
                {
                    InitForm();
                }
                ClientID = CommonMethods.FormulateMulticastMonitorNickname();
                CurrentRemoteItemID = -1;
                Remote_SimpleText("");
            }
            else
            {
                DisconnectMulticast();
                SavePositions();
            }
        }

        /// <summary>
        /// Reapplies fonts, layout, splitter positions and colours, with saving held off while it
        /// runs.
        /// </summary>
        private void Apply_LyricsSettingsChanged()
        {
            InitFormLoad = true;
            SetLyricsFonts(CurrentItemLyrics.Font.Name);
            ApplyMainDisplayLocation();
            LoadPositions();
            DisplayTextColours();
            InitFormLoad = false;
        }
        /// <summary>
        /// Keeps the capo in the range 0 to 11; for example, 0 - 1 becomes 11 and 11 + 1 becomes 0.
        /// The callers only pass +1 or -1. The new value is pushed into the remote item, saved, and
        /// a redraw is queued.
        /// </summary>
        private void SetCapo(int stepAmount)
        {
            
            currentCapo += stepAmount;
            if (currentCapo < 0)
            {
                currentCapo += 12;
            }
            else if (currentCapo >= 12)
            {
                currentCapo %= 12;
            }
            labelCapo.Text = currentCapo.ToString();
            CommonMethods.Update_StageDisplayCapoDetails(ref CommonValues.RemoteItem[RMNumber],
                currentCapo);
            UpdateCapoLabel(currentCapo);

            CommonMethods.SaveMonitorsData();
            SlideChanged = true;
        }
        /// <summary>
        /// Shows the localized label text followed by the number.
        /// </summary>
        private void UpdateCapoLabel(int NewValue)
        {
            labelCapo.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_labelCapo, false) + " " + NewValue.ToString();
        }

        #region Form Positioning Settings
        /// <summary>
        /// Each of the four settings strings holds eight ';'-separated thousandths values, one for
        /// each layout number 0 to 7; missing or non-numeric entries fall back to the defaults
        /// here. Only the set for the current layout is applied, as distance = size × value / 1000.
        /// For example, a height of 800 with 300 gives 240.
        /// </summary>
        private void LoadPositions()
        {
            String mMS = CommonMethods.GetUserSettings("Monitors", "CM0MainSplit", "");
            String mSS = CommonMethods.GetUserSettings("Monitors", "CM0SubSplit", "");
            String mSSA = CommonMethods.GetUserSettings("Monitors", "CM0SideASplit", "");
            String mSSB = CommonMethods.GetUserSettings("Monitors", "CM0SideBSplit", "");
            monitorMainSplit0 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mMS, ';', true, false), 300);
            monitorSubSplit0 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSS, ';', true, false), 500);
            monitorSideASplit0 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSA, ';', true, false), 500);
            monitorSideBSplit0 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSB, ';', true, false), 500);

            monitorMainSplit1 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mMS, ';', true, false), 250);
            monitorSubSplit1 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSS, ';', true, false), 500);
            monitorSideASplit1 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSA, ';', true, false), 500);
            monitorSideBSplit1 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSB, ';', true, false), 500);

            monitorMainSplit2 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mMS, ';', true, false), 700);
            monitorSubSplit2 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSS, ';', true, false), 500);
            monitorSideASplit2 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSA, ';', true, false), 500);
            monitorSideBSplit2 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSB, ';', true, false), 500);

            monitorMainSplit3 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mMS, ';', true, false), 750);
            monitorSubSplit3 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSS, ';', true, false), 500);
            monitorSideASplit3 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSA, ';', true, false), 500);
            monitorSideBSplit3 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSB, ';', true, false), 500);

            monitorMainSplit4 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mMS, ';', true, false), 230);
            monitorSubSplit4 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSS, ';', true, false), 700);
            monitorSideASplit4 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSA, ';', true, false), 500);
            monitorSideBSplit4 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSB, ';', true, false), 500);

            monitorMainSplit5 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mMS, ';', true, false), 250);
            monitorSubSplit5 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSS, ';', true, false), 700);
            monitorSideASplit5 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSA, ';', true, false), 500);
            monitorSideBSplit5 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSB, ';', true, false), 500);

            monitorMainSplit6 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mMS, ';', true, false), 230);
            monitorSubSplit6 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSS, ';', true, false), 750);
            monitorSideASplit6 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSA, ';', true, false), 500);
            monitorSideBSplit6 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSB, ';', true, false), 500);

            monitorMainSplit7 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mMS, ';', true, false), 770);
            monitorSubSplit7 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSS, ';', true, false), 750);
            monitorSideASplit7 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSA, ';', true, false), 500);
            monitorSideBSplit7 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref mSSB, ';', true, false), 500);


            // A splitter distance outside what the container allows throws; the catch leaves any
            // splitters not yet set where they were.
            try
            {
                if (CommonValues.RM_SidebarLayout[RMNumber] == 0)
                {
                    splitContainerMain.SplitterDistance = (splitContainerMain.Height * monitorMainSplit0) / 1000;
                    splitContainerSub.SplitterDistance = (splitContainerSub.Width * monitorSubSplit0) / 1000;
                    splitContainerSideA.SplitterDistance = (splitContainerSideA.Width * monitorSideASplit0) / 1000;
                    splitContainerSideB.SplitterDistance = (splitContainerSideB.Width * monitorSideBSplit0) / 1000;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 1)
                {
                    splitContainerMain.SplitterDistance = (splitContainerMain.Width * monitorMainSplit1) / 1000;
                    splitContainerSub.SplitterDistance = (splitContainerSub.Height * monitorSubSplit1) / 1000;
                    splitContainerSideA.SplitterDistance = (splitContainerSideA.Height * monitorSideASplit1) / 1000;
                    splitContainerSideB.SplitterDistance = (splitContainerSideB.Height * monitorSideBSplit1) / 1000;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 2)
                {
                    splitContainerMain.SplitterDistance = (splitContainerMain.Height * monitorMainSplit2) / 1000;
                    splitContainerSub.SplitterDistance = (splitContainerSub.Width * monitorSubSplit2) / 1000;
                    splitContainerSideA.SplitterDistance = (splitContainerSideA.Width * monitorSideASplit2) / 1000;
                    splitContainerSideB.SplitterDistance = (splitContainerSideB.Width * monitorSideBSplit2) / 1000;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 3)
                {
                    splitContainerMain.SplitterDistance = (splitContainerMain.Width * monitorMainSplit3) / 1000;
                    splitContainerSub.SplitterDistance = (splitContainerSub.Height * monitorSubSplit3) / 1000;
                    splitContainerSideA.SplitterDistance = (splitContainerSideA.Height * monitorSideASplit3) / 1000;
                    splitContainerSideB.SplitterDistance = (splitContainerSideB.Height * monitorSideBSplit3) / 1000;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 4)
                {
                    splitContainerMain.SplitterDistance = (splitContainerMain.Width * monitorMainSplit4) / 1000;
                    splitContainerSub.SplitterDistance = (splitContainerSub.Width * monitorSubSplit4) / 1000;
                    splitContainerSideA.SplitterDistance = (splitContainerSideA.Height * monitorSideASplit4) / 1000;
                    splitContainerSideB.SplitterDistance = (splitContainerSideB.Height * monitorSideBSplit4) / 1000;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 5)
                {
                    splitContainerMain.SplitterDistance = (splitContainerMain.Height * monitorMainSplit5) / 1000;
                    splitContainerSub.SplitterDistance = (splitContainerSub.Height * monitorSubSplit5) / 1000;
                    splitContainerSideA.SplitterDistance = (splitContainerSideA.Width * monitorSideASplit5) / 1000;
                    splitContainerSideB.SplitterDistance = (splitContainerSideB.Width * monitorSideBSplit5) / 1000;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 6)
                {
                    splitContainerMain.SplitterDistance = (splitContainerMain.Width * monitorMainSplit6) / 1000;
                    splitContainerSub.SplitterDistance = (splitContainerSub.Height * monitorSubSplit6) / 1000;
                    splitContainerSideA.SplitterDistance = (splitContainerSideA.Height * monitorSideASplit6) / 1000;
                    splitContainerSideB.SplitterDistance = (splitContainerSideB.Width * monitorSideBSplit6) / 1000;
                }
                else
                {
                    splitContainerMain.SplitterDistance = (splitContainerMain.Width * monitorMainSplit7) / 1000;
                    splitContainerSub.SplitterDistance = (splitContainerSub.Height * monitorSubSplit7) / 1000;
                    splitContainerSideA.SplitterDistance = (splitContainerSideA.Height * monitorSideASplit7) / 1000;
                    splitContainerSideB.SplitterDistance = (splitContainerSideB.Width * monitorSideBSplit7) / 1000;
                }
            }
            catch (Exception) { }

            // The call made while the flag is true does nothing; clearing it afterwards lets later
            // resizes and list updates size the first column.
            DontResizeWorshipList = true;
            SetWorshipPraiseListColWidth();
            DontResizeWorshipList = false;

            // RM_Mode equal to 1 turns subtitle mode on.
            SubtitleMode((CommonValues.RM_Mode[RMNumber] == 1));

        }

        /// <summary>
        /// In subtitle mode the screen is moved onto the form itself and everything else is hidden.
        /// Turning it off only restores visibility; ApplyMainDisplayLocation returns the screen to
        /// a split panel, because it re-parents whenever RM_Mode differs from the last applied
        /// mode.
        /// </summary>
        private void SubtitleMode(bool SetSubtitle)
        {
            if (SetSubtitle)
            {
                stageDisplayScreen.Parent = this;
            }
            splitContainerMain.Visible = !SetSubtitle;
            stageDisplayScreen.Dock = DockStyle.Fill;

            panelLeft.Visible = !SetSubtitle;
            panelTop.Visible = !SetSubtitle;
            panelRight.Visible = !SetSubtitle;
            panelBottom.Visible = !SetSubtitle;

            SetOutputVerseButtons(ControllerEnabled);
        }
        /// <summary>
        /// The reverse of LoadPositions: only the current layout's four values are recomputed as
        /// distance × 1000 / size, for example 240 of 800 giving 300. All eight values of each
        /// container are then written back, each followed by ';'. Nothing is saved while
        /// InitFormLoad is set.
        /// </summary>
        private void SavePositions()
        {
            if (!InitFormLoad)
            {
                if (CommonValues.RM_SidebarLayout[RMNumber] == 0)
                {
                    monitorMainSplit0 = (splitContainerMain.SplitterDistance * 1000) / splitContainerMain.Height;
                    monitorSubSplit0 = (splitContainerSub.SplitterDistance * 1000) / splitContainerSub.Width;
                    monitorSideASplit0 = (splitContainerSideA.SplitterDistance * 1000) / splitContainerSideA.Width;
                    monitorSideBSplit0 = (splitContainerSideB.SplitterDistance * 1000) / splitContainerSideB.Width;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 1)
                {
                    monitorMainSplit1 = (splitContainerMain.SplitterDistance * 1000) / splitContainerMain.Width;
                    monitorSubSplit1 = (splitContainerSub.SplitterDistance * 1000) / splitContainerSub.Height;
                    monitorSideASplit1 = (splitContainerSideA.SplitterDistance * 1000) / splitContainerSideA.Height;
                    monitorSideBSplit1 = (splitContainerSideB.SplitterDistance * 1000) / splitContainerSideB.Height;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 2)
                {
                    monitorMainSplit2 = (splitContainerMain.SplitterDistance * 1000) / splitContainerMain.Height;
                    monitorSubSplit2 = (splitContainerSub.SplitterDistance * 1000) / splitContainerSub.Width;
                    monitorSideASplit2 = (splitContainerSideA.SplitterDistance * 1000) / splitContainerSideA.Width;
                    monitorSideBSplit2 = (splitContainerSideB.SplitterDistance * 1000) / splitContainerSideB.Width;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 3)
                {
                    monitorMainSplit3 = (splitContainerMain.SplitterDistance * 1000) / splitContainerMain.Width;
                    monitorSubSplit3 = (splitContainerSub.SplitterDistance * 1000) / splitContainerSub.Height;
                    monitorSideASplit3 = (splitContainerSideA.SplitterDistance * 1000) / splitContainerSideA.Height;
                    monitorSideBSplit3 = (splitContainerSideB.SplitterDistance * 1000) / splitContainerSideB.Height;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 4)
                {
                    monitorMainSplit4 = (splitContainerMain.SplitterDistance * 1000) / splitContainerMain.Width;
                    monitorSubSplit4 = (splitContainerSub.SplitterDistance * 1000) / splitContainerSub.Width;
                    monitorSideASplit4 = (splitContainerSideA.SplitterDistance * 1000) / splitContainerSideA.Height;
                    monitorSideBSplit4 = (splitContainerSideB.SplitterDistance * 1000) / splitContainerSideB.Height;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 5)
                {
                    monitorMainSplit5 = (splitContainerMain.SplitterDistance * 1000) / splitContainerMain.Height;
                    monitorSubSplit5 = (splitContainerSub.SplitterDistance * 1000) / splitContainerSub.Height;
                    monitorSideASplit5 = (splitContainerSideA.SplitterDistance * 1000) / splitContainerSideA.Width;
                    monitorSideBSplit5 = (splitContainerSideB.SplitterDistance * 1000) / splitContainerSideB.Width;
                }
                else if (CommonValues.RM_SidebarLayout[RMNumber] == 6)
                {
                    monitorMainSplit6 = (splitContainerMain.SplitterDistance * 1000) / splitContainerMain.Width;
                    monitorSubSplit6 = (splitContainerSub.SplitterDistance * 1000) / splitContainerSub.Height;
                    monitorSideASplit6 = (splitContainerSideA.SplitterDistance * 1000) / splitContainerSideA.Height;
                    monitorSideBSplit6 = (splitContainerSideB.SplitterDistance * 1000) / splitContainerSideB.Width;
                }
                else
                {
                    monitorMainSplit7 = (splitContainerMain.SplitterDistance * 1000) / splitContainerMain.Width;
                    monitorSubSplit7 = (splitContainerSub.SplitterDistance * 1000) / splitContainerSub.Height;
                    monitorSideASplit7 = (splitContainerSideA.SplitterDistance * 1000) / splitContainerSideA.Height;
                    monitorSideBSplit7 = (splitContainerSideB.SplitterDistance * 1000) / splitContainerSideB.Width;
                }


                String mMS = "" + CommonMethods.ObjToInt(monitorMainSplit0)
                    + ';' + CommonMethods.ObjToInt(monitorMainSplit1)
                    + ';' + CommonMethods.ObjToInt(monitorMainSplit2)
                    + ';' + CommonMethods.ObjToInt(monitorMainSplit3)
                    + ';' + CommonMethods.ObjToInt(monitorMainSplit4)
                    + ';' + CommonMethods.ObjToInt(monitorMainSplit5)
                    + ';' + CommonMethods.ObjToInt(monitorMainSplit6)
                    + ';' + CommonMethods.ObjToInt(monitorMainSplit7) + ';';
                String mSS = "" + CommonMethods.ObjToInt(monitorSubSplit0)
                    + ';' + CommonMethods.ObjToInt(monitorSubSplit1)
                    + ';' + CommonMethods.ObjToInt(monitorSubSplit2)
                    + ';' + CommonMethods.ObjToInt(monitorSubSplit3)
                    + ';' + CommonMethods.ObjToInt(monitorSubSplit4)
                    + ';' + CommonMethods.ObjToInt(monitorSubSplit5)
                    + ';' + CommonMethods.ObjToInt(monitorSubSplit6)
                    + ';' + CommonMethods.ObjToInt(monitorSubSplit7) + ';';
                String mSSA = "" + CommonMethods.ObjToInt(monitorSideASplit0)
                    + ';' + CommonMethods.ObjToInt(monitorSideASplit1)
                    + ';' + CommonMethods.ObjToInt(monitorSideASplit2)
                    + ';' + CommonMethods.ObjToInt(monitorSideASplit3)
                    + ';' + CommonMethods.ObjToInt(monitorSideASplit4)
                    + ';' + CommonMethods.ObjToInt(monitorSideASplit5)
                    + ';' + CommonMethods.ObjToInt(monitorSideASplit6)
                    + ';' + CommonMethods.ObjToInt(monitorSideASplit7) + ';';
                String mSSB = "" + CommonMethods.ObjToInt(monitorSideBSplit0)
                    + ';' + CommonMethods.ObjToInt(monitorSideBSplit1)
                    + ';' + CommonMethods.ObjToInt(monitorSideBSplit2)
                    + ';' + CommonMethods.ObjToInt(monitorSideBSplit3)
                    + ';' + CommonMethods.ObjToInt(monitorSideBSplit4)
                    + ';' + CommonMethods.ObjToInt(monitorSideBSplit5)
                    + ';' + CommonMethods.ObjToInt(monitorSideBSplit6)
                    + ';' + CommonMethods.ObjToInt(monitorSideBSplit7) + ';';
                CommonMethods.SaveUserSettings("Monitors", "CM0MainSplit", mMS);
                CommonMethods.SaveUserSettings("Monitors", "CM0SubSplit", mSS);
                CommonMethods.SaveUserSettings("Monitors", "CM0SideASplit", mSSA);
                CommonMethods.SaveUserSettings("Monitors", "CM0SideBSplit", mSSB);
            }
        }
        #endregion
        #region General Methods
        /// <summary>
        /// Loads localized placeholder texts; the sidebar boxes show them until real data replaces
        /// them.
        /// </summary>
        private void ReceiveStageDisplay_Loadui()
        {
            this.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_FormTitleText, false);
            CurrentItemLyrics.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_OutputLyrics, false);
            NextItemLyrics.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_PreviewLyrics, false);
            StageDisplayMessages.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_LyricsChatHistory, false);
        }
        /// <summary>
        /// Clearing the active flag ends ClientReceive's loop at its next check.
        /// </summary>
        private void FrmReceiveStageDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            CommonValues.RemoteItemsMonitorA_IsActive = false;
            SavePositions();
        }
        /// <summary>
        /// Only acts once an item with a font has been loaded. It reformats the item for the new
        /// panel size, queues a redraw and rebuilds clock images if the clock is running.
        /// </summary>
        private void ResizeMainDisplay()
        {
            if (CommonValues.RemoteItem[RMNumber].Contents[0].FS_Font != null)
            {
                CommonMethods.FormatTextForStageDisplay(stageDisplayScreen, ref CommonValues.RemoteItem[RMNumber],
                    monitorScreenWidth, monitorScreenHeight, CommonEnums.MonitorAttachment.multicast);
                SlideChanged = true;
                if (stageDisplayScreen.ClockInitiated)
                {
                    stageDisplayScreen.SetupClockImages();
                }
            }
        }
        private void splitContainerMain_SplitterMoved(object sender, SplitterEventArgs e)
        {
            ResizeMainDisplay();
        }
        private void splitContainerSub_SplitterMoved(object sender, SplitterEventArgs e)
        {
            ResizeMainDisplay();
        }
        private void splitContainerSideA_SplitterMoved(object sender, SplitterEventArgs e)
        {
            ResizeMainDisplay();
        }
        private void splitContainerSideB_SplitterMoved(object sender, SplitterEventArgs e)
        {
            ResizeMainDisplay();
        }

        #endregion
        #region CoreLayoutMovements
        /// <summary>
        /// Same localized texts as ReceiveStageDisplay_Loadui, plus the chat and preset labels.
        /// </summary>
        private void RemoteCamScreen_Loadui()
        {
            this.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_FormTitleText, false);
            CurrentItemLyrics.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_OutputLyrics, false);
            NextItemLyrics.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_PreviewLyrics, false);
            StageDisplayMessages.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_LyricsChatHistory, false);
            labelMessage.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_labelMessage, false);
            labelPresets.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_labelPresets, false);
        }
        private void LyricsChatHistory_DoubleClick(object sender, EventArgs e)
        {
            if (StageDisplayMessages.SelectedText.Length > 0)
            {
                string selectedMessage = StageDisplayMessages.SelectedText;
                string newChatMessage = "@" + selectedMessage + " ";
                textBoxMessage.Clear();
                textBoxMessage.Text = newChatMessage;
                textBoxMessage.Focus();
            }
        }
        /// <summary>
        /// Saves the receive connection settings before a connection is attempted.
        /// </summary>
        private void SaveConnectionSettings()
        {
            CommonMethods.SaveReceiveMulticastData();
        }
        #endregion
        #region Client Chat Messaging
        /// <summary>
        /// The button Tag, 1 to 6, picks the preset text to send; an empty preset sends nothing.
        /// </summary>
        private void buttonQuickChat_Click(object sender, EventArgs e)
        {
            switch (CommonMethods.ObjToInt(((Button)sender).Tag))
            {
                case 1:
                    SendChatMessage(CommonValues.multicastPresetMessageText1);
                    break;
                case 2:
                    SendChatMessage(CommonValues.multicastPresetMessageText2);
                    break;
                case 3:
                    SendChatMessage(CommonValues.multicastPresetMessageText3);
                    break;
                case 4:
                    SendChatMessage(CommonValues.multicastPresetMessageText4);
                    break;
                case 5:
                    SendChatMessage(CommonValues.multicastPresetMessageText5);
                    break;
                case 6:
                    SendChatMessage(CommonValues.multicastPresetMessageText6);
                    break;
            }
        }
        /// <summary>
        /// The box is cleared before sending, so the text is gone even if the send fails.
        /// </summary>
        private void SendChatMessageFromChatBox()
        {
            LyricsChatMessage = textBoxMessage.Text;
            textBoxMessage.Text = "";
            SendChatMessage(LyricsChatMessage);
        }
        private String LyricsChatMessage = "";
        private String CurSlideNumber = "";

        /// <summary>
        /// Empty text is not sent. Anything else is encrypted with the session AES key set during
        /// the acceptance handshake.
        /// </summary>
        private void SendChatMessage(String ChatMessage)
        {
            if (ChatMessage != "")
            {
                ChatMessage = CommonValues.ClientAesEncrypt.EncryptStringToString(ChatMessage);
                SendMsg(SocketCommandType.ToServer_NewChatMessage, ChatMessage);
            }
        }
        /// <summary>
        /// Sees every command key before normal handling; returning the base result still lets
        /// controls receive the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            ItemKeyPressed(CommonValues.RemoteItem[RMNumber], keyData);

            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// After remapping, Escape or F12 closes the screen and F5 asks the server to resend
        /// everything.
        /// </summary>
        private void ItemKeyPressed(ItemSettings InItem, Keys KeyCode)
        {
            CommonMethods.ReMapKeyBoard(ref KeyCode);
            if (KeyCode == Keys.Escape || KeyCode == Keys.F12)
            {
                Remote_CloseScreen();
            }
            else if (KeyCode == Keys.F5)
            {
                SendMsg(SocketCommandType.ToServer_RefreshAll);
            }
        }
        #endregion
        #region Stage Display Client Settings
        /// <summary>
        /// Modal settings dialog. When accepted, window, layout, chat buttons and fonts are
        /// reapplied, and a connection is opened if none has been started.
        /// </summary>
        private DialogResult Settings()
        {
            FrmReceiveStageDisplaySettings MyChild = new FrmReceiveStageDisplaySettings(1);

            if (MyChild.ShowDialog() == DialogResult.OK)
            {
                SetShowWindow();
                Apply_LyricsSettingsChanged();
                UpdateChatButtons();
                SetLyricsFonts(CommonValues.tbItemsMonitorSpace.Font.Name);
                if (TCPstart == 0)
                {
                    ConnectToMulticast();
                }
                return DialogResult.OK;
            }
            else
            {
                return DialogResult.Cancel;
            }
        }
        #endregion

        #region Client Logic

        /// <summary>
        /// Hides every section button, then in controller mode outside subtitle mode scans the
        /// item's slides. Slide[n, 0] holds a code, and each code checked here equals the Tag of
        /// the button it reveals, so clicking a button sends that code back. For example, slides
        /// coded 1, 2, 5021 and 1 reveal "1", "2" and "c". The black, clear, item and slide
        /// navigation buttons are never hidden, so they show whenever the panel does.
        /// </summary>
        private void SetOutputVerseButtons(bool controllerMode)
        {
            panelOutputVerseButtons.Visible = false;
            toolStripButtonOutputVerseIntro.Visible = false;
            toolStripButtonOutputVersePreChorus.Visible = false;
            toolStripButtonOutputVersePreChorus2.Visible = false;
            toolStripButtonOutputVersePreChorus3.Visible = false;
            toolStripButtonOutputVersePreChorus4.Visible = false;
            toolStripButtonOutputVerseChorus.Visible = false;
            toolStripButtonOutputVerseChorus2.Visible = false;
            toolStripButtonOutputVerseChorus3.Visible = false;
            toolStripButtonOutputVerseChorus4.Visible = false;
            toolStripButtonOutputVerseBridge.Visible = false;
            toolStripButtonOutputVerseBridge2.Visible = false;
            toolStripButtonOutputVerseBridge3.Visible = false;
            toolStripButtonOutputVerseBridge4.Visible = false;
            toolStripButtonOutputVerseTag.Visible = false;
            toolStripButtonOutputVerseEnding.Visible = false;
            toolStripButtonOutputVerse1.Visible = false;
            toolStripButtonOutputVerse2.Visible = false;
            toolStripButtonOutputVerse3.Visible = false;
            toolStripButtonOutputVerse4.Visible = false;
            toolStripButtonOutputVerse5.Visible = false;
            toolStripButtonOutputVerse6.Visible = false;
            toolStripButtonOutputVerse7.Visible = false;
            toolStripButtonOutputVerse8.Visible = false;
            toolStripButtonOutputVerse9.Visible = false;
            bool introExists = false;
            bool pch1Exists = false;
            bool pch2Exists = false;
            bool pch3Exists = false;
            bool pch4Exists = false;
            bool cho1Exists = false;
            bool cho2Exists = false;
            bool cho3Exists = false;
            bool cho4Exists = false;
            bool b1Exists = false;
            bool b2Exists = false;
            bool b3Exists = false;
            bool b4Exists = false;
            bool tagExists = false;
            bool endExists = false;
            if (controllerMode && !CommonValues.RemoteItem[RMNumber].SubtitleMode)
            {
                // The scan covers at most 999 slides; for example, a count of 1200 is treated as
                // 999.
                int totalSlides = (CommonValues.RemoteItem[RMNumber].TotalSlides >= 1000 ? 999 : CommonValues.RemoteItem[RMNumber].TotalSlides);
                for (int counter = 1; counter <= totalSlides; counter++)
                {
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5041)
                    {
                        introExists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5011)
                    {
                        pch1Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5012)
                    {
                        pch2Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5013)
                    {
                        pch3Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5014)
                    {
                        pch4Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5021)
                    {
                        cho1Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5022)
                    {
                        cho2Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5023)
                    {
                        cho3Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5024)
                    {
                        cho4Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5031)
                    {
                        b1Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5032)
                    {
                        b2Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5033)
                    {
                        b3Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5034)
                    {
                        b4Exists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5051)
                    {
                        tagExists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5061)
                    {
                        endExists = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 1)
                    {
                        toolStripButtonOutputVerse1.Visible = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 2)
                    {
                        toolStripButtonOutputVerse2.Visible = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 3)
                    {
                        toolStripButtonOutputVerse3.Visible = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 4)
                    {
                        toolStripButtonOutputVerse4.Visible = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 5)
                    {
                        toolStripButtonOutputVerse5.Visible = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 6)
                    {
                        toolStripButtonOutputVerse6.Visible = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 7)
                    {
                        toolStripButtonOutputVerse7.Visible = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 8)
                    {
                        toolStripButtonOutputVerse8.Visible = true;
                    }
                    if (CommonValues.RemoteItem[RMNumber].Slide[counter, 0] == 9)
                    {
                        toolStripButtonOutputVerse9.Visible = true;
                    }
                }
                if (introExists)
                {
                    toolStripButtonOutputVerseIntro.Visible = true;
                }
                if (pch1Exists)
                {
                    toolStripButtonOutputVersePreChorus.Visible = true;
                }
                if (pch2Exists)
                {
                    toolStripButtonOutputVersePreChorus2.Visible = true;
                }
                if (pch3Exists)
                {
                    toolStripButtonOutputVersePreChorus3.Visible = true;
                }
                if (pch4Exists)
                {
                    toolStripButtonOutputVersePreChorus4.Visible = true;
                }
                if (cho1Exists)
                {
                    toolStripButtonOutputVerseChorus.Visible = true;
                }
                if (cho2Exists)
                {
                    toolStripButtonOutputVerseChorus2.Visible = true;
                }
                if (cho3Exists)
                {
                    toolStripButtonOutputVerseChorus3.Visible = true;
                }
                if (cho4Exists)
                {
                    toolStripButtonOutputVerseChorus4.Visible = true;
                }
                if (b1Exists)
                {
                    toolStripButtonOutputVerseBridge.Visible = true;
                }
                if (b2Exists)
                {
                    toolStripButtonOutputVerseBridge2.Visible = true;
                }
                if (b3Exists)
                {
                    toolStripButtonOutputVerseBridge3.Visible = true;
                }
                if (b4Exists)
                {
                    toolStripButtonOutputVerseBridge4.Visible = true;
                }
                if (tagExists)
                {
                    toolStripButtonOutputVerseTag.Visible = true;
                }
                if (endExists)
                {
                    toolStripButtonOutputVerseEnding.Visible = true;
                }
            }
            // The panel appears only in controller mode outside subtitle mode.
            panelOutputVerseButtons.Visible = (controllerMode && !CommonValues.RemoteItem[RMNumber].SubtitleMode);
        }
        /// <summary>
        /// Publishes the text and sets the changed flag in this monitor's shared slot for other
        /// parts of the program to read.
        /// </summary>
        private void UpdateConnectionStatus(string MsgString)
        {
            CommonValues.RM_ConnectionMessage[RMNumber] = MsgString;
            CommonValues.RM_ConnectionStatusChanged[RMNumber] = true;
        }
        /// <summary>
        /// Checks the saved address and port; an empty address shows a message and stops, and an
        /// invalid port stops silently. If a connection was already started, a closing notice is
        /// sent first. The TcpClient constructor connects synchronously, then ClientReceive starts
        /// on a background thread. A SocketException shows the failure, closes the form and resets
        /// TCPstart.
        /// </summary>
        private void ConnectToMulticast()
        {
            try
            {
                SaveConnectionSettings();
                if (CommonValues.receiveMulticastonfidenceIP.Trim() == "")
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ControlId.RemoteLyricsMonitor_SpecifyIP, false) + "\n", "", false);
                    return;
                }
                if (CommonMethods.ValidatePortNumber(CommonValues.receiveMulticastStageDisplayPortNumber) < 1)
                {
                    return;
                }
                if (TCPstart == 1)
                {
                    DisconnectMulticast();
                }
                ReceiveIP = CommonMethods.ValidateIP(CommonValues.receiveMulticastonfidenceIP);
                // Set before connecting so the failure path has something to reset.
                TCPstart = 1;
                ThisClient = new TcpClient(ReceiveIP.ToString(), CommonValues.receiveMulticastStageDisplayPortNumber);
                Thread ClientReceiveThread = new Thread(new ThreadStart(ClientReceive));
                ClientReceiveThread.IsBackground = true;
                ClientReceiveThread.Start();
            }
            catch (System.Net.Sockets.SocketException e)
            {
                CommonMethods.ShowMessage("\n" + CommonMethods.GetuiUserDefault(ControlId.RemoteLyricsMonitor_ConnectionFailed, false) + "\n" + e.Message, "", false);
                Close();
                TCPstart = 0;
            }
        }
        private void SendRemoteScreenClosingMessage()
        {
            SendMsg(SocketCommandType.ToServer_RemoteScreenClosed);
        }

        /// <summary>
        /// Wraps the command and up to two message strings in XML, together with the current slide
        /// number and item ID, and writes it on the calling thread. Any failure, including a Writer
        /// not yet created by ClientReceive, is swallowed and the message is dropped.
        /// </summary>
        private void SendMsg(SocketCommandType InCommand, string msg1 = "", string msg2 = "")
        {
            try
            {
                SocketCommand NewConnectMSG = new SocketCommand();
                string returnString = NewConnectMSG.Command_ToCompleteXMLString(inCommand: InCommand, Msg1: msg1, Msg2: msg2,
                    inCurSlide: CommonMethods.StringToInt(CurSlideNumber), inRemoteItemID: CurrentRemoteItemID);
                Writer.Write(returnString);
                Writer.Flush();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Receive loop on its own background thread. The reader and writer are created here, so
        /// SendMsg can only write after this starts. Reads of up to 8192 bytes go through one UTF-8
        /// Decoder, which carries a multi-byte character split between reads into the next read.
        /// The loop runs while the shared active flag stays true, and any exit marks this monitor
        /// disconnected.
        /// </summary>
        public void ClientReceive()
        {
            ClientStream = ThisClient.GetStream();
            Reader = new StreamReader(ClientStream);
            Writer = new StreamWriter(ClientStream);
            byte[] buffer = new byte[8192];
            Decoder decoder = Encoding.UTF8.GetDecoder();
            // Sized for the largest number of characters 8192 bytes can decode to, so GetChars
            // always fits.
            char[] chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
            int i;
            string SaveString = "";
            do
            {
                //Read while there is data and socket connected
                if (ClientStream.DataAvailable || SaveString != "")
                {
                    string OneHopData = "";
                    try
                    {
                        if (ClientStream.DataAvailable)
                        {
                            i = ClientStream.Read(buffer, 0, 8192);
                            // A read of 0 bytes means the peer closed the stream.
                            if (i == 0)
                            {
                                break;
                            }
                            OneHopData = new string(chars, 0, decoder.GetChars(buffer, 0, i, chars, 0));
                        }
                        SaveString = SaveString + OneHopData;
                        OneHopData = "";
                        // Incoming text is cut into messages on the markers "<?xml" and
                        // "</Veldatra>". Both markers present, end after start: the span from
                        // start through the end marker is one message and the rest stays buffered.
                        // End before start: the text ahead of the next start is handed on as a
                        // message and the buffer then begins at that start. Only a start: anything
                        // before it is dropped until the end marker arrives. Neither marker: the
                        // buffer is kept unchanged.
                        int posStartMessage = SaveString.IndexOf("<?xml");
                        int posEndMessage = SaveString.IndexOf("</Veldatra>");
                        String PostMessageString = "";
                        String NewMessageString = "";
                        bool continueReceiving = true;
                        if (posStartMessage >= 0)
                        {
                            if (posEndMessage >= 0)
                            {
                                if (posEndMessage < posStartMessage)
                                {
                                    PostMessageString = SaveString.Substring(posStartMessage);
                                    NewMessageString = SaveString.Remove(posStartMessage);
                                    continueReceiving = ProcessReceivedData(NewMessageString);
                                    SaveString =
                                        PostMessageString;
                                }
                                else
                                {
                                    PostMessageString = SaveString.Substring(posEndMessage + "</Veldatra>".Length);
                                    NewMessageString = SaveString.Substring(posStartMessage, posEndMessage + "</Veldatra>".Length - posStartMessage);
                                    continueReceiving = ProcessReceivedData(NewMessageString);
                                    SaveString =
                                        PostMessageString;
                                }
                            }
                            else
                            {
                                SaveString = SaveString.Substring(posStartMessage);
                            }
                        }
                        else
                        {
                            if (posEndMessage >= 0)
                            {
                                PostMessageString = SaveString.Substring(posEndMessage + "</Veldatra>".Length);
                                NewMessageString = SaveString + SaveString.Remove(posEndMessage) + "</Veldatra>";
                                continueReceiving = ProcessReceivedData(NewMessageString);
                                SaveString =
                                    PostMessageString;
                            }
                        }
                        // ProcessReceivedData returns false only when the server refuses the
                        // connection.
                        if (!continueReceiving)
                        {
                            break;
                        }

                    }
                    catch (Exception)
                    {
                        // Any exception while cutting or handling a message ends the receive loop.
                        break;
                    }
                }
                else if (ThisClient.Client.Poll(10000, SelectMode.SelectRead) && ThisClient.Client.Available == 0)
                {
                    // The server has gone without saying so
                    break;
                }
            } while (CommonValues.RemoteItemsMonitorA_IsActive);
            CommonValues.RM_Connected[RMNumber] = false;
        }
        /// <summary>
        /// Parses the header and ignores messages whose command is None. For every other message,
        /// slide number, item ID, total items, transition and client number are copied into fields
        /// before dispatch, so the Apply_* methods see the latest header. The first three cases
        /// form the handshake: send the service type, send the nickname plus a password encrypted
        /// with the server's public key, then read the session key.
        /// </summary>
        private bool ProcessReceivedData(string InString)
        {
            bool continueReceiving = true;
            SocketCmd.LoadSocketHeader_FromXMLString(InString);

            if ((SocketCmd.HeaderInfo.Command) != SocketCommandType.None)
            {
                ClientSocketID = (SocketCmd.HeaderInfo.ClientNo).ToString();
                ServerScreenSize = SocketCmd.HeaderInfo.ServerScreenSize;
                int inCurSlideNumber = SocketCmd.HeaderInfo.CurSlideNo;
                CurSlideNumber = inCurSlideNumber.ToString();
                NewRemoteItemID = (SocketCmd.HeaderInfo.RemoteItemID);
                TotalItemsOnWorshipList = SocketCmd.HeaderInfo.TotalItems;
                CurTransition = SocketCmd.HeaderInfo.SlideTransition;
                String Msg1 = SocketCmd.HeaderInfo.MessageData1;
                String Msg2 = SocketCmd.HeaderInfo.MessageData2;
                String Msg3 = SocketCmd.HeaderInfo.MessageData3;
                switch (SocketCmd.HeaderInfo.Command)
                {
                    case SocketCommandType.ToClient_ServerRequestWhichServiceRequired:
                        Remote_SimpleText(Msg1);
                        // Answers that this client wants the stage display service.
                        SendMsg(SocketCommandType.ToServer_ClientSendsServiceTypeNumber,
                            CommonEnums.MulticastType.StageDisplay.ToString());
                        break;
                    case SocketCommandType.ToClient_ServerRequestConnectPassword:
                        Remote_SimpleText(Msg1);
                        ServerPublicKey = Msg2;

                        // The client's RSA public key goes with the password so the server can
                        // encrypt the session key for this client.
                        string ClientGeneratedBase64key = CommonValues.ClientRsaEncrypt.GetPublicKeyXML();
                        string ClientEncryptedPassword = CommonMethods.Encrypt(CommonValues.receiveMulticastStageDisplayPassword.Trim(), ServerPublicKey);
                        string ClientNickname = CommonMethods.FormulateMulticastMonitorNickname() + "\n" + ClientEncryptedPassword;

                        SendMsg(SocketCommandType.ToServer_ClientSendConnectPassword, ClientNickname, ClientGeneratedBase64key);
                        break;
                    case SocketCommandType.ToClient_ServerAcceptsConnection:
                        // Msg1 is split on line breaks: the first line is the assigned client ID,
                        // the second is compared with the controller indicator, and the rest is
                        // shown as a plain chat greeting.
                        UpdateClientID = CommonMethods.ExtractOneInfo(ref Msg1, '\n', true, true);
                        Remote_UpdateClientID((UpdateClientID));
                        ControllerEnabled = (CommonMethods.ExtractOneInfo(ref Msg1, '\n', true, true) == CommonValues.multicastControllerIndicator);
                        string ControllerIndicat = ControllerEnabled ? "* " + CommonMethods.GetuiUserDefault(ControlId.SocketServer_ControllerEnabledText, false) + " *" : "";

                        Remote_ChatMessage(Msg1 + ControllerIndicat, encrypted: false);
                        // Msg2 and Msg3 are RSA-decrypted into base64 strings, which become the
                        // AES key and IV used for chat from then on.
                        string ClientEncryptedKEK = CommonValues.ClientRsaEncrypt.Decrypt(Msg2);
                        string ClientEncryptedKEV = CommonValues.ClientRsaEncrypt.Decrypt(Msg3);
                        Byte[] clientKey = Convert.FromBase64String(ClientEncryptedKEK);
                        Byte[] clientIv = Convert.FromBase64String(ClientEncryptedKEV);
                        CommonValues.ClientAesEncrypt.SetKeyIv(clientKey, clientIv);

                        // Blocks this receive thread for 1.5 seconds before the connected notice;
                        // nothing incoming is processed during that time.
                        Thread.Sleep(1500);
                        SendMsg(SocketCommandType.ToServer_RemoteScreenConnected);
                        ConnectionStatus = true;
                        CommonValues.RM_Connected[RMNumber] = true;
                        UpdateConnectionStatus(Msg1 + ControllerIndicat);
                        EnableControls(ControllerEnabled);
                        break;
                    // A refusal stops the receive loop and queues the window to close on the UI
                    // thread.
                    case SocketCommandType.ToClient_ServerRefusedConnection:
                        continueReceiving = false;
                        CommonValues.RM_Connected[RMNumber] = false;
                        UpdateConnectionStatus(Msg1);
                        RequestToCloseWindow = true;
                        break;
                    case SocketCommandType.ToClient_DefaultFormatSettings:
                        Remote_DefaultFormatChanged(Msg1, Msg2);
                        break;
                    // Item and worship list changes pass the whole message because their content
                    // is parsed from the full XML; the other commands use the message fields.
                    case SocketCommandType.ToClient_ItemChanged:
                        Remote_ItemChanged(InString);
                        break;
                    case SocketCommandType.ToClient_NextItemChanged:
                        Remote_NextItemChanged(Msg1);
                        break;
                    case SocketCommandType.ToClient_SlideChanged:
                        Remote_SlideChanged(Msg1, Msg2);
                        break;
                    case SocketCommandType.ToClient_WorshipListChanged:
                        Remote_WorshipListChanged(InString);
                        break;
                    case SocketCommandType.ToClient_ChineseChanged:
                        Remote_ChineseChanged(Msg1);
                        break;
                    case SocketCommandType.ToClient_GeneralAlertShow:
                        Remote_AlertChanged(Msg1);
                        break;
                    case SocketCommandType.ToClient_GeneralAlertHide:
                        Remote_StopGeneralAlert(Msg1);
                        break;
                    case SocketCommandType.ToClient_LiveBlackClearChanged:
                        Remote_LiveBlackClearChanged(Msg1);
                        break;
                    case SocketCommandType.ToClient_ReferenceAlertHide:
                        Remote_StopReferenceAlert(Msg1);
                        break;
                    case SocketCommandType.ToClient_NewChatMessage:
                        Remote_ChatMessage(Msg1);
                        break;
                    case SocketCommandType.ToClient_ClearChatHistory:
                        Remote_ClearMessages();
                        break;
                    case SocketCommandType.ToClient_SystemChatMessage:
                        Remote_ChatMessage(Msg1);
                        break;
                    case SocketCommandType.ToClient_ServerStopped:
                        UpdateConnectionStatus(Msg1);
                        break;
                    case SocketCommandType.ToClient_ClockChanged:
                        Remote_ClockChanged(Msg1, Msg2);
                        break;
                    // Datasets arrive in two steps: a details message opens a record, then each
                    // attached part is written to disk and counted.
                    case SocketCommandType.ToClient_DatasetToBeSentDetails:
                        PrepareForIncomingtDataSet(Msg1);
                        break;
                    case SocketCommandType.ToClient_DatasetAttached:
                        ExtractDataSet(Msg1, Msg2, Msg3);
                        break;
                }
            }
            return continueReceiving;
        }
        /// <summary>
        /// The argument is not used; this only saves splitter positions.
        /// </summary>
        private void EnableControls(bool controllerEnabled)
        {
            SavePositions();
        }
        /// <summary>
        /// inString holds ';'-separated fields: unique ID, name, bible, database type and factor.
        /// The ID becomes a subfolder of the temp folder, and an ID that resolves outside that
        /// folder sets the error flag and stops. Otherwise a record ending in a running total of 0
        /// is appended, the folder is created and emptied, receipt is acknowledged and the error
        /// flag is cleared.
        /// </summary>
        private void PrepareForIncomingtDataSet(string inString)
        {
            string uniqueID = CommonMethods.ExtractOneInfo(ref inString, ';', true, true);
            string path = Path.Combine(CommonValues.FullPathVeldaTraTempDir, uniqueID);
            if (!IsInsideFolder(CommonValues.FullPathVeldaTraTempDir, path))
            {
                importErrorEncountered = true;
                return;
            }
            string name = CommonMethods.ExtractOneInfo(ref inString, ';', true, true);
            string bible = CommonMethods.ExtractOneInfo(ref inString, ';', true, true);
            string dbtype = CommonMethods.ExtractOneInfo(ref inString, ';', true, true);
            string factor = CommonMethods.ExtractOneInfo(ref inString, ';', true, true);
            datasetReferencesList.Add(uniqueID + ";" + path + ";" + name + ";" + bible + ";" + dbtype + ";" + factor + ";" + "0");
            CommonMethods.MakeDir(path);
            CommonMethods.DeleteFolderFiles(path, false);
            SendMsg(SocketCommandType.ToClient_DatasetToBeSentDetailsReceived, uniqueID);
            importErrorEncountered = false;
        }

        /// <summary>
        /// Resolves both paths to full form and gives the base exactly one trailing separator. The
        /// candidate must be longer and start with it, compared without case. So for a base of
        /// temp, temp\a passes, while temp2\a, ..\a and the base itself fail. Empty input resolves
        /// to the current folder, and any path error returns false.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string candidate)
        {
            try
            {
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
                basePath = basePath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(string.IsNullOrEmpty(candidate) ? "." : candidate);
                return fullPath.Length > basePath.Length && fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// One ';'-separated record per announced dataset; ExtractDataSet only ever reads the last
        /// one.
        /// </summary>
        private List<string> datasetReferencesList = new List<string> { };
        /// <summary>
        /// Accepts a part only if it names the newest dataset, no error is pending and a file name
        /// is given. The part is decoded into name.zip inside that dataset's folder, and the
        /// running total in the record is raised up to the expected count held in the database type
        /// field. When the total reaches that count, everything in the folder is applied; for
        /// example, with a count of 3, the third part triggers it. An empty record list throws and
        /// sets the error flag.
        /// </summary>
        private void ExtractDataSet(string inData, string inRef, string inFileName)
        {
            try
            {
                int index = datasetReferencesList.Count - 1;
                string details = datasetReferencesList[index];
                string dataRef = CommonMethods.ExtractOneInfo(ref details, ';', true, true);
                if (dataRef == inRef && !importErrorEncountered && inFileName!= "")
                {
                    string path = CommonMethods.ExtractOneInfo(ref details, ';', true, true);
                    int name = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref details, ';', true, true));
                    int bible = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref details, ';', true, true));
                    int dbtype = CommonMethods.StringToInt(CommonMethods.ExtractOneInfo(ref details, ';', true, true));
                    double factor = CommonMethods.StringToDouble(CommonMethods.ExtractOneInfo(ref details, ';', true, true));
                    importRunningTotal = CommonMethods.StringToInt(details);
                    inFileName = Path.Combine(path, inFileName + ".zip");
                    // A file name that resolves outside the dataset folder is refused and flags an
                    // error.
                    if (!IsInsideFolder(path, inFileName))
                    {
                        importErrorEncountered = true;
                        return;
                    }
                    CommonMethods.WriteBase64StringToFile(inData, inFileName);
                    if (File.Exists(inFileName))
                    {
                        if (importRunningTotal < dbtype)
                        {
                            importRunningTotal++;
                            datasetReferencesList[index] = dataRef + ";" + path + ";" + name + ";" + bible + ";" + dbtype + ";" + factor.ToString() + ";" + importRunningTotal;
                        }
                        if (importRunningTotal == dbtype) //complete - apply Bible and Databases and refresh
                        {
                            CommonMethods.ApplyTransferredBiblesAndDatabases(path);
                        }
                    }
                    else
                    {
                        importErrorEncountered = true;
                    }
                }
            }
            catch (Exception)
            { importErrorEncountered = true; }
        }

        /// <summary>
        /// Only notifies the server; the socket is left to the receive loop to end.
        /// </summary>
        private void DisconnectMulticast()
        {
            SendRemoteScreenClosingMessage();
        }
        private void toolStripButtonMessagingSend_Click(object sender, EventArgs e)
        {
            SendChatMessageFromChatBox();
        }

        /// <summary>
        /// Runs every second. Clock mode 0 hides the clock, 1 shows 12-hour time such as 3:05:09,
        /// and any other positive value shows 24-hour time such as 15:05:09.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            panelClock.Visible = (CommonValues.RM_ClockDisplay[RMNumber] > 0);
            textBoxClock.Text = CommonValues.RM_ClockDisplay[RMNumber] == 1 ? DateTime.Now.ToString("h:mm:ss") : DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Every 500 ms, swaps the text colour between highlight and normal, and the background
        /// between normal and the slide region colour. The fourth tick pushes the count above 3 and
        /// the reset restores the normal colours.
        /// </summary>
        private void timerChat_Tick(object sender, EventArgs e)
        {
            StageDisplayMessages.ForeColor = StageDisplayMessages.ForeColor == CommonValues.RM_Highlight1Colour[RMNumber] ? CommonValues.RM_Region1Colour[RMNumber] : CommonValues.RM_Highlight1Colour[RMNumber];
            StageDisplayMessages.BackColor = StageDisplayMessages.BackColor == CommonValues.RM_BackColour[RMNumber] ? CommonValues.TextRegionSlideBackColour : CommonValues.RM_BackColour[RMNumber];
            chatFlashCount++;
            if (chatFlashCount > 3)
            {
                timerChatReset();
            }
        }

        private void timerChatReset()
        {
            chatFlashCount = 0;
            timerChat.Stop();
            StageDisplayMessages.ForeColor = CommonValues.RM_Region1Colour[RMNumber];
            StageDisplayMessages.BackColor = CommonValues.RM_BackColour[RMNumber];
        }

        /// <summary>
        /// Enter sends the chat text; suppressing the key stops it from also reaching the text box.
        /// </summary>
        private void textBoxChat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendChatMessageFromChatBox();
            }
        }

        private void toolStripTransposeCapoDown_Click(object sender, EventArgs e)
        {
            SetCapo(-1);
        }

        private void toolStripTransposeCapoUp_Click(object sender, EventArgs e)
        {
            SetCapo(1);
        }

        /// <summary>
        /// The button's numeric Tag is the request code sent to the server.
        /// </summary>
        private void ControllerBtn_Click(object sender, EventArgs e)
        {
            ToolStripButton clickedButton = ((ToolStripButton)sender);
            RequestServerToMoveSlide(CommonMethods.ObjToInt(clickedButton.Tag));
        }
        /// <summary>
        /// Without controller rights, clicks and keys that would move slides send nothing.
        /// </summary>
        private void RequestServerToMoveSlide(int inTagNumber)
        {
            if (ControllerEnabled)
            {
                SendMsg(SocketCommandType.ToServer_ControllerChangeRequest, inTagNumber.ToString());
            }
        }

        /// <summary>
        /// Any key release with a row selected requests that item as 10000 plus the zero-based row;
        /// for example, the third row sends 10002.
        /// </summary>
        private void WorshipListItems_KeyUp(object sender, KeyEventArgs e)
        {
            ListView.SelectedIndexCollection SelectedRows;
            SelectedRows = this.WorshipListItems.SelectedIndices;

            if (SelectedRows.Count > 0)
            {
                RequestServerToMoveSlide(10000 + SelectedRows[0]);
            }
        }
        private void WorshipListItems_MouseUp(object sender, MouseEventArgs e)
        {
            ListView.SelectedIndexCollection SelectedRows;
            SelectedRows = this.WorshipListItems.SelectedIndices;

            if (SelectedRows.Count > 0)
            {
                RequestServerToMoveSlide(10000 + SelectedRows[0]);
            }
        }

        /// <summary>
        /// Slide[j, 5] and Slide[j, 6] give the start offset and length of slide j's text in the
        /// lyrics box. The first slide whose range contains the clicked character is requested as
        /// 20000 + j; for example, a click at 130 in a slide starting at 120 with length 40 selects
        /// it. Clicks outside every range send nothing.
        /// </summary>
        private void CurrentItemLyrics_MouseUp(object sender, MouseEventArgs e)
        {
            int mouse_position = CurrentItemLyrics.GetCharIndexFromPosition(e.Location);
            int myTotalSlideLyrics = CommonValues.RemoteItem[RMNumber].TotalSlides;

            //loop around slide to get correct data
            for (int j = 1; j <= myTotalSlideLyrics; j++)
            {
                //found slide
                int iStartPos = CommonValues.RemoteItem[RMNumber].Slide[j, 5];
                int iEndPos = iStartPos + CommonValues.RemoteItem[RMNumber].Slide[j, 6];

                if (mouse_position >= iStartPos && mouse_position < iEndPos)
                {
                    RequestServerToMoveSlide(20000 + j);
                    break;
                }
            }
        }
        /// <summary>
        /// Keeps the caret under the pointer as it moves over the lyrics.
        /// </summary>
        private void CurrentItemLyrics_MouseMove(object sender, MouseEventArgs e)
        {
            CurrentItemLyrics.SelectionStart = CurrentItemLyrics.GetCharIndexFromPosition(e.Location);
        }

        /// <summary>
        /// Any click on the next item box sends 5082, the same code as the item-down button's Tag.
        /// </summary>
        private void NextItemLyrics_MouseUp(object sender, MouseEventArgs e)
        {
            RequestServerToMoveSlide(5082);
        }

        private void CurrentItemLyrics_VScroll(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
