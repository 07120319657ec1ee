/*
 * Drives a borderless stage-display window for one monitor, chosen by LMNumber. The window shows
 * the live slide in an ImageTransitionControl beside up to four sidebar panes: current lyrics, the
 * worship list, next-item lyrics and a message log. Remote_* methods only store their payload and
 * set a flag. A background thread calls BeginInvoke every 500 ms, so UpdateProgress, on the UI
 * thread, applies at most one pending change per tick in a fixed priority order, and a second
 * thread does the same for chat messages held in a 100-slot ring. ApplyMainDisplayLocation nests
 * four SplitContainers to suit the per-monitor sidebar layout, and LoadPositions/SavePositions
 * keep each splitter as thousandths of its container, stored per layout in user settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// A form holds one stage monitor's view. Every per-monitor lookup in CommonValues
    /// (GeneralItem, LM_* arrays, Options_CMChanged, AttachedScreenDisplayPanel) is indexed by
    /// LMNumber, so several instances can run side by side as long as each has its own number.
    /// </summary>
    public class FrmStageDisplay : System.Windows.Forms.Form

    {
        public delegate void Message(int MsgCode);
        public event Message OnMessage;
        /// <summary>
        /// Index into every per-monitor array in CommonValues. It also picks the CM1/CM2/CM3
        /// settings keys in LoadPositions and SavePositions. The constructor overwrites the default
        /// of 1.
        /// </summary>
        public int LMNumber = 1;

        private System.Threading.Thread timerThread;
        private System.Threading.Thread timerThreadChat;

        /// <summary>
        /// Pending-work flags. A Remote_* method sets one of them, and UpdateProgress clears it
        /// just before running the matching Apply_* method. Because UpdateProgress handles one flag
        /// per tick, a flag set while another is being applied simply waits for a later tick.
        /// </summary>
        public bool WorshipListDetailsChanged;
        public bool ItemChanged;
        public bool SlideChanged;
        public bool NotationsChanged;
        public bool NextItemLyricsChanged;
        public bool AlertChanged;
        public bool StopReferenceAlert;
        public bool ClockChanged;
        public bool ChineseChanged;
        public bool LiveBlackClearChanged;
        public bool ClearMessages;

        public int TotalWorshipListItems;

        public int LyricsFlashCount = 0;

        /// <summary>
        /// Lets FrmLyricsMonitor_VisibleChanged skip the first time the form becomes visible,
        /// leaving start-up work to the Load handler.
        /// </summary>
        private bool FormFirstLoad = true;
        private int ScreenFontSize = 22;

        /// <summary>
        /// The slide surface. ApplyMainDisplayLocation reparents it into one of the split panels,
        /// and SubtitleMode moves it straight onto the form when subtitle mode is on.
        /// </summary>
        ImageTransitionControl stageDisplayScreen = new ImageTransitionControl();

        private int monitorScreenWidth;
        private int monitorScreenHeight;

        /// <summary>
        /// Worship list parsed from the last remote stream. Apply_WorshipListDetailsChanged refills
        /// it and then copies it into the WorshipListItems ListView.
        /// </summary>
        List<ItemsAndNotationsLine> WorshipListFromRemote = new List<ItemsAndNotationsLine>();

        /// <summary>
        /// While true, SavePositions does nothing. SetShowWindow raises it for its whole run so
        /// that splitter values set during layout, or a Close during sizing, are not written back
        /// to settings.
        /// </summary>
        bool InitFormLoad = true;

        /// <summary>
        /// Layout and mode last applied by ApplyMainDisplayLocation. The initial -1 forces the
        /// container tree to be built on the first call, and any later change to either setting
        /// forces a rebuild.
        /// </summary>
        int curMonitorSidebarOption = -1;
        int curSubTitleMode = -1;
        int controllerBtnTagNumber = -1;
        int ChangeToChineseType;
        /// <summary>
        /// Pending and current item streams. Remote_ItemChanged writes the new stream.
        /// LoadItemForDisplay copies it into CurrentLyricsAndNotationsStream, which ReDisplayItem
        /// reparses whenever colours, background or settings change.
        /// </summary>
        string NewLyricsAndNotationsStream = "";
        string CurrentLyricsAndNotationsStream = "";
        string NewNextItemLyrics = "";
        string NewLyricsAlertDetails = "";
        string NewWorshipListDetails = "";
        /// <summary>
        /// Slide number captured when a slide or item change arrives. Apply_SlideChanged copies it
        /// into GeneralItem only when it is above zero.
        /// </summary>
        int NewCurSlide = 1;
        /// <summary>
        /// Reference text for the next slide draw. It is passed to ShowDBSlide as a true/false "has
        /// reference" argument and cleared after each Apply_SlideChanged, so a reference is shown
        /// once per slide change.
        /// </summary>
        string ReferenceMessageString = "";
        string AlertString = "";
        string MessageString = "";
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.RichTextBox StageDisplayMessages;
        private System.Windows.Forms.RichTextBox NextItemLyrics;
        private System.Windows.Forms.ListView WorshipListItems;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.RichTextBox CurrentItemLyrics;
        private System.Windows.Forms.Panel panelChatButtons;
        private System.Windows.Forms.Panel panelClock;
        private System.Windows.Forms.TextBox textBoxClock;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerChat;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelCapo;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panel1;
        private ImageList imageListSys;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private SplitContainer splitContainerSideB;
        private SplitContainer splitContainerSideA;
        private SplitContainer splitContainerSub;

        /// <summary>
        /// Only builds the controls and records the monitor number. All layout, settings and
        /// threads start later, in FrmStageDisplay_Load.
        /// </summary>
        public FrmStageDisplay(int inMonitorNumber)
        {
            InitializeComponent();
            LMNumber = inMonitorNumber;
        }

        /// <summary>
        /// Runs InitForm before starting either polling thread, so the flags are never serviced
        /// against an unbuilt layout. The chat array is cleared before its thread starts so the
        /// reader never sees null slots. Both threads are background threads, so they do not keep
        /// the process alive.
        /// </summary>
        private void FrmStageDisplay_Load(object sender, EventArgs e)
        {
            InitForm();

            timerThread = new System.Threading.Thread(ThreadProc);
            timerThread.IsBackground = true;
            timerThread.Start();

            InitChatArray();

            timerThreadChat = new System.Threading.Thread(ThreadProcChat);
            timerThreadChat.IsBackground = true;
            timerThreadChat.Start();
        }
        /// <summary>
        /// Start-up sequence, which also runs again each time the form is reshown. The text and
        /// capo label are loaded first, then the split containers are docked. SetShowWindow applies
        /// size, layout, colours and fonts, and only after that is the item state initialised, the
        /// worship list rebuilt and the clock timer started. ResizeMainDisplay and timerChatReset
        /// finish with the slide format and message colours in their resting state.
        /// </summary>
        private void InitForm()
        {
            StageDisplay_Loadui();

            CommonMethods.SplitContainerDockFill(ref splitContainerMain);
            CommonMethods.SplitContainerDockFill(ref splitContainerSideA);
            CommonMethods.SplitContainerDockFill(ref splitContainerSideB);
            CommonMethods.SplitContainerDockFill(ref splitContainerSub);

            InitFormLoad = false;

            NextItemLyrics.Dock = DockStyle.Fill;
            CurrentItemLyrics.Dock = DockStyle.Fill;
            WorshipListItems.Dock = DockStyle.Fill;
            StageDisplayMessages.Dock = DockStyle.Fill;

            // Bring the slide surface to the top of its parent's z-order before docking, so Fill
            // docking gives it the remaining space rather than laying it under the sidebar
            // controls.
            stageDisplayScreen.BringToFront();
            stageDisplayScreen.Dock = DockStyle.Fill;
            SetShowWindow();



            // Resets this monitor's shared item before the first worship-list load. GeneralItem is
            // shared by all later Apply_* methods.
            CommonValues.GeneralItem[LMNumber].Initialise(LMNumber);
            stageDisplayScreen.Monitor = ImageTransitionControl.MonitorStyle.StageDisplay;
            Apply_WorshipListDetailsChanged();
            timer1.Start();
            ResizeMainDisplay();
            timerChatReset();
        }

        /// <summary>
        /// Polling loop for the main flags. BeginInvoke queues UpdateProgress on the UI thread
        /// without waiting, then the thread sleeps 500 ms. Any exception, for example from
        /// BeginInvoke once the window handle is gone, leaves the loop and ends the thread quietly.
        /// </summary>
        public void ThreadProc()
        {
            try
            {
                MethodInvoker del = new MethodInvoker(UpdateProgress);
                while (true)
                {
                    BeginInvoke(del);
                    System.Threading.Thread.Sleep(500);
                }
            }
            catch (System.Threading.ThreadInterruptedException)
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread. The else-if chain applies only the first raised flag per call, in
        /// this priority: worship list, item, slide, notations, alert, reference stop, clock, next
        /// item, Chinese, black/clear, settings. So if ItemChanged and AlertChanged are both set,
        /// the item loads on this tick and the alert on the next, 500 ms later. When nothing is
        /// pending it refreshes the panel settings and, for items with a time shortcode, redraws
        /// the slide every tick so the time stays current. Exceptions are swallowed so one bad
        /// update does not stop the loop.
        /// </summary>
        private void UpdateProgress()
        {
            try
            {
                if (WorshipListDetailsChanged) { WorshipListDetailsChanged = false; Apply_WorshipListDetailsChanged(); }
                else if (ItemChanged) { ItemChanged = false; Apply_ItemChanged(); }
                else if (SlideChanged) { SlideChanged = false; Apply_SlideChanged(); }
                else if (NotationsChanged) { NotationsChanged = false; Apply_NotationsChanged(); }
                else if (AlertChanged) { AlertChanged = false; Apply_AlertChanged(); }
                else if (StopReferenceAlert) { StopReferenceAlert = false; Apply_StopReferenceAlert(); }
                else if (ClockChanged) { ClockChanged = false; Apply_ClockChanged(); }
                else if (NextItemLyricsChanged) { NextItemLyricsChanged = false; Apply_NextItemChanged(); }
                else if (ChineseChanged) { ChineseChanged = false; Apply_ChineseChanged(); }
                else if (LiveBlackClearChanged) { LiveBlackClearChanged = false; Apply_LiveBlackClearChanged(); }
                else if (CommonValues.Options_CMChanged[LMNumber]) { CommonValues.Options_CMChanged[LMNumber] = false; Apply_SettingsChanged(); }
                else
                {
                    // Idle path: copy this monitor's data-panel choices into its attached display
                    // panel each tick, so settings changes reach the next ShowDBSlide call without
                    // a dedicated flag.
                    CommonValues.AttachedScreenDisplayPanel[LMNumber].PanelStageMonitorShowPanel = CommonValues.LM_DataPanel[LMNumber];
                    CommonValues.AttachedScreenDisplayPanel[LMNumber].PanelStageMonitorSubtitleShowPanel = CommonValues.LM_DataPanelSubtitleMode[LMNumber];

                    if (CommonValues.GeneralItem[LMNumber].hasTimeShortcode)
                        CommonMethods.ShowDBSlide(ref CommonValues.GeneralItem[LMNumber], ref stageDisplayScreen, ReferenceMessageString != "" ? true : false, ImageTransitionControl.TransitionAction.AsStored, false, CommonValues.AttachedScreenDisplayPanel[LMNumber]);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Chat polling loop, built the same way as ThreadProc but driving UpdateProgressChat every
        /// half second.
        /// </summary>
        public void ThreadProcChat()
        {
            try
            {
                MethodInvoker del = new MethodInvoker(UpdateProgressChat);
                while (true)
                {
                    BeginInvoke(del);
                    System.Threading.Thread.Sleep(500);  // check every half a second
                }
            }
            catch (System.Threading.ThreadInterruptedException)
            {
            }
            catch (Exception)
            {
            }
        }

        internal void InitPictureBox()
        {
        }

        /// <summary>
        /// Reader side of the chat ring. Each tick moves CurChatIndex forward one slot, wrapping 99
        /// to 0, and shows that slot, until it catches up with NewChatIndex. A burst of five
        /// messages is therefore shown one per tick over about 2.5 seconds. A clear request is
        /// handled only when no message is waiting.
        /// </summary>
        private void UpdateProgressChat()
        {
            try
            {
                if (CurChatIndex != NewChatIndex)
                {
                    if (CurChatIndex >= 99)
                        CurChatIndex = 0;
                    else
                        CurChatIndex++;

                    Apply_NewMessage(CurChatIndex);
                }
                else if (ClearMessages)
                { ClearMessages = false; Apply_ClearMessages(); }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ring positions. NewChatIndex is the last slot written by Remote_NewMessage, and
        /// CurChatIndex is the last slot shown. Both start at 0, so the first message lands in slot
        /// 1.
        /// </summary>
        int CurChatIndex;
        int NewChatIndex;
        string[] ChatArrayMessages = new string[100];

        /// <summary>
        /// Fills all 100 slots with empty strings, so Apply_NewMessage's empty test never meets
        /// null, and resets the reader position.
        /// </summary>
        private void InitChatArray()
        {
            for (int ii = 0; ii < 100; ii++)
                ChatArrayMessages[ii] = "";

            CurChatIndex = 0;
        }

        private void WorshipListItems_Resize(object sender, EventArgs e)
        {
            SetWorshipPraiseListColWidth();
        }
        bool DontResizeWorshipList = true;
        /// <summary>
        /// Gives column 0 the list width minus 25, clamped at zero, so a 300-pixel list gets a
        /// 275-pixel column and a 20-pixel list gets 0. The other ten columns are 0 wide, so only
        /// the first is visible. Nothing happens while DontResizeWorshipList is true; LoadPositions
        /// clears that flag, and only then do resize events take effect.
        /// </summary>
        private void SetWorshipPraiseListColWidth()
        {
            if (!DontResizeWorshipList && WorshipListItems.Columns.Count > 0)
                WorshipListItems.Columns[0].Width = WorshipListItems.Width - 25 >= 0 ? WorshipListItems.Width - 25 : 0;
        }
        /// <summary>
        /// Sizes the window to this monitor's stored bounds. If SizeLyricsScreen reports the
        /// monitor unusable, the form is hidden and closed; InitFormLoad is already true, so the
        /// SavePositions reached through VisibleChanged or FormClosing does not store anything.
        /// After sizing, layout comes before LoadPositions, because the splitter distances are
        /// computed from the container sizes the layout produces. Fonts are computed after the
        /// window size is known.
        /// </summary>
        private void SetShowWindow()
        {
            InitFormLoad = true;
            if (CommonMethods.SizeLyricsScreen(LMNumber, CommonEnums.MonitorAttachment.attached))
            {
                this.Top = CommonValues.LM_Top[LMNumber];
                this.Left = CommonValues.LM_Left[LMNumber];
                this.Width = CommonValues.LM_Width[LMNumber];
                this.Height = CommonValues.LM_Height[LMNumber];
                SetWorshipPraiseListColWidth();
            }
            else
            {
                this.Visible = false;
                Close();
            }

            ApplyMainDisplayLocation();
            LoadPositions();

            DisplayTextColours();
            // Every sidebar font uses the family of tbItemsMonitorSpace.Font, with sizes taken
            // from this monitor's settings.
            SetLyricsFonts(CommonValues.tbItemsMonitorSpace.Font.Name);

            CommonMethods.Update_StageDisplayCapoDetails(ref CommonValues.GeneralItem[LMNumber], -1);

            InitFormLoad = false;
        }

        /// <summary>
        /// Applies the sidebar layout in three steps. First it rebuilds the container tree, but
        /// only when the layout or subtitle mode differs from the last call. Then it places the
        /// four sidebar controls into the four side slots according to LM_SidebarOrder. Finally it
        /// collapses any container whose panes are all hidden. The applied layout and mode are
        /// recorded at the end for the next comparison.
        /// </summary>
        private void ApplyMainDisplayLocation()
        {

            if (curMonitorSidebarOption < 0 || curMonitorSidebarOption != CommonValues.LM_SidebarLayout[LMNumber] ||
            CommonValues.LM_Mode[LMNumber] != curSubTitleMode)
            {

                // Each case wires two sidebar containers (SideA, SideB) plus the slide surface. In
                // Top, Right, Left and Bottom, both side containers sit inside splitContainerSub,
                // which takes one side of splitContainerMain. In RightBottom, LeftRight, TopBottom
                // and LeftBottom, SideA takes a side of splitContainerMain directly, and
                // splitContainerSub shares the other side between the slide surface and SideB.
                switch ((CommonEnums.monitorSidebarOption)CommonValues.LM_SidebarLayout[LMNumber])
                {
                    case CommonEnums.monitorSidebarOption.Top:

                        splitContainerSub.Parent = splitContainerMain.Panel1;
                        splitContainerSideA.Parent = splitContainerSub.Panel1;
                        splitContainerSideB.Parent = splitContainerSub.Panel2;
                        stageDisplayScreen.Parent = splitContainerMain.Panel2;

                        splitContainerMain.Orientation = Orientation.Horizontal;
                        splitContainerSub.Orientation = Orientation.Vertical;
                        splitContainerSideA.Orientation = Orientation.Vertical;
                        splitContainerSideB.Orientation = Orientation.Vertical;
                        break;

                    case CommonEnums.monitorSidebarOption.Right:

                        splitContainerSub.Parent = splitContainerMain.Panel2;
                        splitContainerSideA.Parent = splitContainerSub.Panel1;
                        splitContainerSideB.Parent = splitContainerSub.Panel2;
                        stageDisplayScreen.Parent = splitContainerMain.Panel1;

                        splitContainerMain.Orientation = Orientation.Vertical;
                        splitContainerSub.Orientation = Orientation.Horizontal;
                        splitContainerSideA.Orientation = Orientation.Horizontal;
                        splitContainerSideB.Orientation = Orientation.Horizontal;
                        break;

                    case CommonEnums.monitorSidebarOption.RightBottom:

                        splitContainerSub.Parent = splitContainerMain.Panel1;
                        splitContainerSideA.Parent = splitContainerMain.Panel2;
                        splitContainerSideB.Parent = splitContainerSub.Panel2;
                        stageDisplayScreen.Parent = splitContainerSub.Panel1;

                        splitContainerMain.Orientation = Orientation.Vertical;
                        splitContainerSub.Orientation = Orientation.Horizontal;
                        splitContainerSideA.Orientation = Orientation.Horizontal;
                        splitContainerSideB.Orientation = Orientation.Vertical;
                        break;


                    case CommonEnums.monitorSidebarOption.Left:

                        splitContainerSub.Parent = splitContainerMain.Panel1;
                        splitContainerSideA.Parent = splitContainerSub.Panel1;
                        splitContainerSideB.Parent = splitContainerSub.Panel2;
                        stageDisplayScreen.Parent = splitContainerMain.Panel2;

                        splitContainerMain.Orientation = Orientation.Vertical;
                        splitContainerSub.Orientation = Orientation.Horizontal;
                        splitContainerSideA.Orientation = Orientation.Horizontal;
                        splitContainerSideB.Orientation = Orientation.Horizontal;
                        break;

                    case CommonEnums.monitorSidebarOption.Bottom:

                        splitContainerSub.Parent = splitContainerMain.Panel2;
                        splitContainerSideA.Parent = splitContainerSub.Panel1;
                        splitContainerSideB.Parent = splitContainerSub.Panel2;
                        stageDisplayScreen.Parent = splitContainerMain.Panel1;

                        splitContainerMain.Orientation = Orientation.Horizontal;
                        splitContainerSub.Orientation = Orientation.Vertical;
                        splitContainerSideA.Orientation = Orientation.Vertical;
                        splitContainerSideB.Orientation = Orientation.Vertical;
                        break;

                    case CommonEnums.monitorSidebarOption.LeftRight:

                        splitContainerSub.Parent = splitContainerMain.Panel2;
                        splitContainerSideA.Parent = splitContainerMain.Panel1;
                        splitContainerSideB.Parent = splitContainerSub.Panel2;
                        stageDisplayScreen.Parent = splitContainerSub.Panel1;

                        splitContainerMain.Orientation = Orientation.Vertical;
                        splitContainerSub.Orientation = Orientation.Vertical;
                        splitContainerSideA.Orientation = Orientation.Horizontal;
                        splitContainerSideB.Orientation = Orientation.Horizontal;
                        break;

                    case CommonEnums.monitorSidebarOption.TopBottom:

                        splitContainerSub.Parent = splitContainerMain.Panel2;
                        splitContainerSideA.Parent = splitContainerMain.Panel1;
                        splitContainerSideB.Parent = splitContainerSub.Panel2;
                        stageDisplayScreen.Parent = splitContainerSub.Panel1;

                        splitContainerMain.Orientation = Orientation.Horizontal;
                        splitContainerSub.Orientation = Orientation.Horizontal;
                        splitContainerSideA.Orientation = Orientation.Vertical;
                        splitContainerSideB.Orientation = Orientation.Vertical;
                        break;

                    case CommonEnums.monitorSidebarOption.LeftBottom:

                        splitContainerSub.Parent = splitContainerMain.Panel2;
                        splitContainerSideA.Parent = splitContainerMain.Panel1;
                        splitContainerSideB.Parent = splitContainerSub.Panel2;
                        stageDisplayScreen.Parent = splitContainerSub.Panel1;

                        splitContainerMain.Orientation = Orientation.Vertical;
                        splitContainerSub.Orientation = Orientation.Horizontal;
                        splitContainerSideA.Orientation = Orientation.Horizontal;
                        splitContainerSideB.Orientation = Orientation.Vertical;
                        break;
                }
            }


            // Per-slot hide flags for the four sidebar slots: A and B are SideA.Panel1/Panel2, and
            // C and D are SideB.Panel1/Panel2.
            bool rightHideA = false;
            bool rightHideB = false;
            bool rightHideC = false;
            bool rightHideD = false;
            //CurrentItemLyrics, WorshipListItems, NextItemLyrics, StageDisplayMessages

            for (int ii = 0; ii < 4; ii++)
            {
                // LM_SidebarOrder holds one digit per slot saying which control goes there: 1
                // current lyrics, 2 worship list, 3 next-item lyrics, anything else the message
                // log. LM_SidebarItems holds one '0'/'1' flag per control, not per slot. For
                // example, order "3124" with items "1101" puts next-item lyrics in slot 0, reads
                // items[2]='0' and collapses that slot, while the other three slots stay open.
                // Both strings need at least four characters, or Substring throws.
                switch (CommonMethods.StringToInt(CommonValues.LM_SidebarOrder[LMNumber].Substring(ii, 1)))
                {
                    case 1:
                        if (ii == 0)
                        {
                            CurrentItemLyrics.Parent = splitContainerSideA.Panel1;
                            rightHideA = CommonValues.LM_SidebarItems[LMNumber].Substring(0, 1) == "0" ? true : false;
                            splitContainerSideA.Panel1Collapsed = rightHideA;
                        }
                        else if (ii == 1)
                        {
                            CurrentItemLyrics.Parent = splitContainerSideA.Panel2;
                            rightHideB = CommonValues.LM_SidebarItems[LMNumber].Substring(0, 1) == "0" ? true : false;
                            splitContainerSideA.Panel2Collapsed = rightHideB;
                        }
                        else if (ii == 2)
                        {
                            CurrentItemLyrics.Parent = splitContainerSideB.Panel1;
                            rightHideC = CommonValues.LM_SidebarItems[LMNumber].Substring(0, 1) == "0" ? true : false;
                            splitContainerSideB.Panel1Collapsed = rightHideC;
                        }
                        else
                        {
                            CurrentItemLyrics.Parent = splitContainerSideB.Panel2;
                            rightHideD = CommonValues.LM_SidebarItems[LMNumber].Substring(0, 1) == "0" ? true : false;
                            splitContainerSideB.Panel2Collapsed = rightHideD;
                        }
                        break;

                    case 2:
                        if (ii == 0)
                        {
                            WorshipListItems.Parent = splitContainerSideA.Panel1;
                            rightHideA = CommonValues.LM_SidebarItems[LMNumber].Substring(1, 1) == "0" ? true : false;
                            splitContainerSideA.Panel1Collapsed = rightHideA;
                        }
                        else if (ii == 1)
                        {
                            WorshipListItems.Parent = splitContainerSideA.Panel2;
                            rightHideB = CommonValues.LM_SidebarItems[LMNumber].Substring(1, 1) == "0" ? true : false;
                            splitContainerSideA.Panel2Collapsed = rightHideB;
                        }
                        else if (ii == 2)
                        {
                            WorshipListItems.Parent = splitContainerSideB.Panel1;
                            rightHideC = CommonValues.LM_SidebarItems[LMNumber].Substring(1, 1) == "0" ? true : false;
                            splitContainerSideB.Panel1Collapsed = rightHideC;
                        }
                        else
                        {
                            WorshipListItems.Parent = splitContainerSideB.Panel2;
                            rightHideD = CommonValues.LM_SidebarItems[LMNumber].Substring(1, 1) == "0" ? true : false;
                            splitContainerSideB.Panel2Collapsed = rightHideD;
                        }
                        break;

                    case 3:
                        if (ii == 0)
                        {
                            NextItemLyrics.Parent = splitContainerSideA.Panel1;
                            rightHideA = CommonValues.LM_SidebarItems[LMNumber].Substring(2, 1) == "0" ? true : false;
                            splitContainerSideA.Panel1Collapsed = rightHideA;
                        }
                        else if (ii == 1)
                        {
                            NextItemLyrics.Parent = splitContainerSideA.Panel2;
                            rightHideB = CommonValues.LM_SidebarItems[LMNumber].Substring(2, 1) == "0" ? true : false;
                            splitContainerSideA.Panel2Collapsed = rightHideB;
                        }
                        else if (ii == 2)
                        {
                            NextItemLyrics.Parent = splitContainerSideB.Panel1;
                            rightHideC = CommonValues.LM_SidebarItems[LMNumber].Substring(2, 1) == "0" ? true : false;
                            splitContainerSideB.Panel1Collapsed = rightHideC;
                        }
                        else
                        {
                            NextItemLyrics.Parent = splitContainerSideB.Panel2;
                            rightHideD = CommonValues.LM_SidebarItems[LMNumber].Substring(2, 1) == "0" ? true : false;
                            splitContainerSideB.Panel2Collapsed = rightHideD;
                        }
                        break;

                    default:
                        if (ii == 0)
                        {
                            StageDisplayMessages.Parent = splitContainerSideA.Panel1;
                            rightHideA = CommonValues.LM_SidebarItems[LMNumber].Substring(3, 1) == "0" ? true : false;
                            splitContainerSideA.Panel1Collapsed = rightHideA;
                        }
                        else if (ii == 1)
                        {
                            StageDisplayMessages.Parent = splitContainerSideA.Panel2;
                            rightHideB = CommonValues.LM_SidebarItems[LMNumber].Substring(3, 1) == "0" ? true : false;
                            splitContainerSideA.Panel2Collapsed = rightHideB;
                        }
                        else if (ii == 2)
                        {
                            StageDisplayMessages.Parent = splitContainerSideB.Panel1;
                            rightHideC = CommonValues.LM_SidebarItems[LMNumber].Substring(3, 1) == "0" ? true : false;
                            splitContainerSideB.Panel1Collapsed = rightHideC;
                        }
                        else
                        {
                            StageDisplayMessages.Parent = splitContainerSideB.Panel2;
                            rightHideD = CommonValues.LM_SidebarItems[LMNumber].Substring(3, 1) == "0" ? true : false;
                            splitContainerSideB.Panel2Collapsed = rightHideD;
                        }
                        break;
                }
            }

            // A side container counts as hidden only when both of its panes are. With the example
            // above, slot A is hidden and slot B is shown, so leftHide is false and SideA stays
            // visible, showing only its second pane.
            bool leftHide = rightHideA && rightHideB;
            bool rightHide = rightHideC && rightHideD;

            // Collapses the parent panels to match the hide flags. In the four single-side
            // layouts, the whole sidebar half of splitContainerMain collapses only when both side
            // containers are hidden, which leaves the slide surface alone in the window. In the
            // split layouts, each side container's own parent panel collapses independently.
            switch ((CommonEnums.monitorSidebarOption)CommonValues.LM_SidebarLayout[LMNumber])
            {
                case CommonEnums.monitorSidebarOption.Top:
                    splitContainerSub.Panel1Collapsed = leftHide;
                    splitContainerSub.Panel2Collapsed = rightHide;
                    splitContainerMain.Panel1Collapsed = leftHide && rightHide;
                    break;

                case CommonEnums.monitorSidebarOption.Right:
                    splitContainerSub.Panel1Collapsed = leftHide;
                    splitContainerSub.Panel2Collapsed = rightHide;
                    splitContainerMain.Panel2Collapsed = leftHide && rightHide;
                    break;

                case CommonEnums.monitorSidebarOption.RightBottom:
                    splitContainerMain.Panel2Collapsed = leftHide;
                    splitContainerSub.Panel2Collapsed = rightHide;
                    break;


                case CommonEnums.monitorSidebarOption.Left:
                    splitContainerSub.Panel1Collapsed = leftHide;
                    splitContainerSub.Panel2Collapsed = rightHide;
                    splitContainerMain.Panel1Collapsed = leftHide && rightHide;
                    break;

                case CommonEnums.monitorSidebarOption.Bottom:
                    splitContainerSub.Panel1Collapsed = leftHide;
                    splitContainerSub.Panel2Collapsed = rightHide;
                    splitContainerMain.Panel2Collapsed = leftHide && rightHide;
                    break;

                case CommonEnums.monitorSidebarOption.LeftRight:
                    splitContainerMain.Panel1Collapsed = leftHide;
                    splitContainerSub.Panel2Collapsed = rightHide;
                    break;

                case CommonEnums.monitorSidebarOption.TopBottom:
                    splitContainerMain.Panel1Collapsed = leftHide;
                    splitContainerSub.Panel2Collapsed = rightHide;
                    break;

                case CommonEnums.monitorSidebarOption.LeftBottom:
                    splitContainerMain.Panel1Collapsed = leftHide;
                    splitContainerSub.Panel2Collapsed = rightHide;
                    break;
            }
            curMonitorSidebarOption = CommonValues.LM_SidebarLayout[LMNumber];
            curSubTitleMode = CommonValues.LM_Mode[LMNumber];


            // Any non-zero LM_Mode turns on the surface's subtitle flag. SubtitleMode, called from
            // LoadPositions, changes the form layout only when the mode equals 1.
            stageDisplayScreen.subtitleMode = curSubTitleMode > 0 ? true : false;
        }
        /// <summary>
        /// Paints the slide background and every sidebar control in this monitor's colours.
        /// ReDisplayItem reparses and reformats the current item with the new settings, and it
        /// raises SlideChanged so the next poll redraws the slide.
        /// </summary>
        public void DisplayTextColours()
        {
            CommonMethods.SetDefaultBackScreen(ref stageDisplayScreen, CommonValues.LM_BackColour[LMNumber], CommonValues.LM_BackColour[LMNumber], 11, ref BackgroundID);
            this.BackColor = CommonValues.LM_BackColour[LMNumber];

            ReDisplayItem();
            WorshipListItems.BackColor = CommonValues.LM_BackColour[LMNumber];
            NextItemLyrics.BackColor = CommonValues.LM_BackColour[LMNumber];
            CurrentItemLyrics.BackColor = CommonValues.LM_BackColour[LMNumber];
            StageDisplayMessages.BackColor = CommonValues.LM_BackColour[LMNumber];

            WorshipListItems.ForeColor = CommonValues.LM_Region1Colour[LMNumber];
            NextItemLyrics.ForeColor = CommonValues.LM_Region1Colour[LMNumber];
            CurrentItemLyrics.ForeColor = CommonValues.LM_Region1Colour[LMNumber];
            StageDisplayMessages.ForeColor = CommonValues.LM_Region1Colour[LMNumber];


        }
        /// <summary>
        /// ScreenFontSize is derived from the main font size and the window size, with a floor of
        /// 2. Sidebar fonts come straight from the per-monitor settings. The worship list font is
        /// scaled by 8/9, so a setting of 18 gives 16.
        /// </summary>
        public void SetLyricsFonts(string InFontName)
        {
            ScreenFontSize = CommonMethods.DisplayFontSize(CommonValues.LM_MainFontSize[LMNumber], this.Width, this.Height, (int)1, (int)(100));
            if (ScreenFontSize < 2) ScreenFontSize = 2;

            CurrentItemLyrics.Font = new Font(InFontName, CommonValues.LM_SidebarFontSizeCurrentItem[LMNumber], CommonValues.tbItemsMonitorSpace.Font.Style);
            NextItemLyrics.Font = new Font(InFontName, CommonValues.LM_SidebarFontSizeNextItem[LMNumber], CommonValues.tbItemsMonitorSpace.Font.Style);
            WorshipListItems.Font = new Font(InFontName, CommonValues.LM_SidebarFontSizeWorshipList[LMNumber] * 8 / 9, CommonValues.tbItemsMonitorSpace.Font.Style);
            StageDisplayMessages.Font = new Font(InFontName, CommonValues.LM_SidebarFontSizeMessageHistory[LMNumber], CommonValues.tbItemsMonitorSpace.Font.Style);



        }
        public void Remote_StopShow()
        {
            this.Hide();
        }

        /// <summary>
        /// Only the latest stream is kept: two calls before the next tick mean only the second list
        /// is applied.
        /// </summary>
        public void Remote_WorshipListChanged(string InWorshipListStream)
        {
            NewWorshipListDetails = InWorshipListStream;
            WorshipListDetailsChanged = true;
        }
        /// <summary>
        /// Parses the stored stream into WorshipListFromRemote, rebuilds the ListView from it,
        /// reselects the start item and resizes the visible column. It also runs once from
        /// InitForm, before any remote list has arrived.
        /// </summary>
        private void Apply_WorshipListDetailsChanged()
        {
            CommonMethods.ExtractFrom_WorshipListXMLString(NewWorshipListDetails, ref WorshipListFromRemote);
            CopyRemoteWorshipListToListView(WorshipListFromRemote, ref WorshipListItems);
            HighlightStartPresAtItem();
            SetWorshipPraiseListColWidth();
        }

        /// <summary>
        /// Clears the list and adds one row per entry. The row label gets a 1-based number prefix
        /// only when SubItems9 is non-empty, so entry i=2 with SubItems0 "Amazing" shows "  3  -
        /// Amazing". Seven further sub-items fill the zero-width columns, and SubItems8 becomes the
        /// icon index into imageListSys.
        /// </summary>
        private void CopyRemoteWorshipListToListView(List<ItemsAndNotationsLine> worshipListFromRemote, ref ListView worshipListItems)
        {
            ListViewItem newItemsLine = new ListViewItem();
            worshipListItems.Items.Clear();
            for (int i = 0; i < worshipListFromRemote.Count; i++)
            {
                ListViewItem itemsLine = new ListViewItem();
                String SubItemsString;

                SubItemsString = (worshipListFromRemote[i].SubItems9 != "" ? ("  " + (i + 1).ToString() + "  -  ") : "") + worshipListFromRemote[i].SubItems0;
                itemsLine = worshipListItems.Items.Add(SubItemsString);

                itemsLine.SubItems.Add(worshipListFromRemote[i].SubItems1);
                itemsLine.SubItems.Add(worshipListFromRemote[i].SubItems2);
                itemsLine.SubItems.Add(worshipListFromRemote[i].SubItems3);
                itemsLine.SubItems.Add(worshipListFromRemote[i].SubItems4);
                itemsLine.SubItems.Add(worshipListFromRemote[i].SubItems5);
                itemsLine.SubItems.Add(worshipListFromRemote[i].SubItems6);
                itemsLine.SubItems.Add(worshipListFromRemote[i].SubItems7);
                itemsLine.ImageIndex = CommonMethods.StringToInt(worshipListFromRemote[i].SubItems8);
            }
        }

        /// <summary>
        /// StartPresAt is 1-based. Values of 0 or less, or beyond the row count, select nothing; a
        /// value of 3 selects and scrolls to the third row.
        /// </summary>
        private void HighlightStartPresAtItem()
        {
            if (CommonValues.StartPresAt > 0 && CommonValues.StartPresAt <= WorshipListItems.Items.Count && WorshipListItems.Items.Count > 0)
            {
                WorshipListItems.Items[CommonValues.StartPresAt - 1].Selected = true;
                WorshipListItems.Items[CommonValues.StartPresAt - 1].EnsureVisible();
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
        /// Stores the item stream; LoadItemForDisplay does the parsing on the next tick that
        /// reaches ItemChanged.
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
        /// The slide number and the reference data are read at call time. The reference extraction
        /// writes into this monitor's GeneralItem and ReferenceMessageString immediately, and only
        /// the drawing is deferred.
        /// </summary>
        public void Remote_SlideChanged(string InData)
        {
            NewCurSlide = CommonMethods.Item_GetCurrentSlideNumber();
            CommonMethods.ExtractRemoteSlideReferenceData(ref CommonValues.GeneralItem[LMNumber], InData, ref ReferenceMessageString);
            SlideChanged = true;
        }
        /// <summary>
        /// Draws the current slide. Items of type "F" or "P" always use the live background, and
        /// other types follow the monitor's BackgroundAsLive setting.
        /// </summary>
        private void Apply_SlideChanged()
        {

            bool BackAsLiveA = CommonValues.GeneralItem[LMNumber].BackgroundAsLive;
            bool BackAsLiveB = (CommonValues.GeneralItem[LMNumber].Type == "F" || CommonValues.GeneralItem[LMNumber].Type == "P") ? true : CommonValues.LM_BackgroundAsLive[LMNumber];
            CommonValues.GeneralItem[LMNumber].BackgroundAsLive = (CommonValues.GeneralItem[LMNumber].Type == "F" || CommonValues.GeneralItem[LMNumber].Type == "P") ? true : CommonValues.LM_BackgroundAsLive[LMNumber];

            // When the resolved background setting differs from the item's previous value, the
            // item is rebuilt and this call ends without drawing. ReDisplayItem() queues a redraw.
            if (BackAsLiveA != BackAsLiveB)
            {
                ReDisplayItem();
                return;
            }

            if (NewCurSlide > 0)
                CommonValues.GeneralItem[LMNumber].CurSlide = NewCurSlide;
            CommonValues.GeneralItem[LMNumber].MessagesFormat.ReferenceMessageString = ReferenceMessageString;
            // Marks the item as drawn for the stage display before ShowDBSlide renders it onto
            // stageDisplayScreen.
            CommonValues.GeneralItem[LMNumber].stageDisplay = true;


            int monitorAsInstance = LMNumber;
            bool subtitleFontShadow = CommonValues.LM_SubtitleFontShadow[monitorAsInstance];
            bool subtitleFontOutline = CommonValues.LM_SubtitleFontOutline[monitorAsInstance];

            int monitourScreenWidth = stageDisplayScreen.Width;
            int monitourScreenHeight = stageDisplayScreen.Height;

            CommonValues.AttachedScreenDisplayPanel[LMNumber].PanelStageMonitorShowPanel = CommonValues.LM_DataPanel[LMNumber];
            CommonValues.AttachedScreenDisplayPanel[LMNumber].PanelStageMonitorSubtitleShowPanel = CommonValues.LM_DataPanelSubtitleMode[LMNumber];

            // Renders the slide with its stored transition. The third argument is true only when a
            // reference message is pending.
            CommonMethods.ShowDBSlide(ref CommonValues.GeneralItem[LMNumber], ref stageDisplayScreen, ReferenceMessageString != "" ? true : false, ImageTransitionControl.TransitionAction.AsStored, false, CommonValues.AttachedScreenDisplayPanel[LMNumber]);

            // Highlights the current slide's text in the current-lyrics pane with the monitor's
            // region and highlight colours, then scrolls it into view. The reference text is then
            // cleared in both places so the next draw does not repeat it.
            CommonMethods.HighlightDisplaySlidesText(CommonValues.GeneralItem[LMNumber], ref CurrentItemLyrics, true, CommonValues.LM_Region1Colour[LMNumber], CommonValues.LM_Highlight1Colour[LMNumber], 0);
            CurrentItemLyrics.ScrollToCaret();
            ReferenceMessageString = "";
            CommonValues.GeneralItem[LMNumber].MessagesFormat.ReferenceMessageString = "";
        }

        public void Remote_StopReferenceAlert(string InData)
        {
            StopReferenceAlert = true;
        }
        private void Apply_StopReferenceAlert()
        {
            stageDisplayScreen.StopRef();
        }

        /// <summary>
        /// Keeps the raw alert string. ApplyRemoteSlideAlertString receives it by ref when the flag
        /// is serviced.
        /// </summary>
        public void Remote_AlertChanged(string InData)
        {
            AlertString = InData;
            AlertChanged = true;
        }
        public void Apply_AlertChanged()
        {
            CommonMethods.ApplyRemoteSlideAlertString(CommonValues.GeneralItem[LMNumber], ref stageDisplayScreen, ref AlertString);
        }
        /// <summary>
        /// Writer side of the chat ring. It advances NewChatIndex first, wrapping 99 to 0, then
        /// stores the message, so NewChatIndex always points at the newest filled slot.
        /// UpdateProgressChat notices the index difference on its next tick.
        /// </summary>
        public void Remote_NewMessage(string InMessage)
        {
            if (NewChatIndex < 99)
                NewChatIndex++;
            else
                NewChatIndex = 0;
            ChatArrayMessages[NewChatIndex] = InMessage;
        }
        /// <summary>
        /// Shows one ring slot. ExtractFormattedMessage works on a ref copy of the stored text, and
        /// whatever it leaves in the string is appended as a new line. The caret is moved to the
        /// end and scrolled to, so the log always shows the newest line. The flash is reset and
        /// restarted only when MainWindowStageDisplayNewMessageFlash is set; empty slots are
        /// skipped entirely.
        /// </summary>
        private void Apply_NewMessage(int InIndex)
        {
            try
            {
                if (ChatArrayMessages[InIndex] != "")
                {
                    string ImgAndMessageStringAndDelay = ChatArrayMessages[InIndex];
                    string imageString = CommonValues.MulticastServer.ExtractFormattedMessage(ref ImgAndMessageStringAndDelay);
                    StageDisplayMessages.Text = StageDisplayMessages.Text + ImgAndMessageStringAndDelay + "\r\n";
                    StageDisplayMessages.Select(StageDisplayMessages.Text.Length, 0);
                    StageDisplayMessages.ScrollToCaret();
                    timerChatReset();
                    if (StageDisplayMessages.Text != "")
                        if (CommonValues.MainWindowStageDisplayNewMessageFlash)
                            timerChat.Start();
                }
            }
            catch
            { }
        }
        public void Remote_ClearMessages()
        {
            ClearMessages = true;
        }
        public void Apply_ClearMessages()
        {
            StageDisplayMessages.Text = "";
        }


        /// <summary>
        /// Only the latest next-item text is kept until the flag is serviced.
        /// </summary>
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
        /// Replaces the pane's text and moves the caret to the start, so the pane shows the top of
        /// the next item rather than keeping an old scroll position.
        /// </summary>
        private void LoadNextItemLyrics()
        {
            NextItemLyrics.Text = NewNextItemLyrics;
            NextItemLyrics.SelectionStart = 0;
            NextItemLyrics.SelectionLength = 0;
            NextItemLyrics.ScrollToCaret();
        }

        /// <summary>
        /// Converts the type string to a number now; the conversion to that script happens on a
        /// later tick.
        /// </summary>
        public void Remote_ChineseChanged(string InChineseType)
        {
            ChangeToChineseType = CommonMethods.StringToInt(InChineseType);
            ChineseChanged = true;
        }

        /// <summary>
        /// Switches the item's text to the requested Chinese type, then raises SlideChanged, so the
        /// redraw happens on a following tick rather than in this one.
        /// </summary>
        private void Apply_ChineseChanged()
        {
            CommonMethods.SwitchChineseLyricsNotationListView(ref CommonValues.GeneralItem[LMNumber], ChangeToChineseType, true);
            SlideChanged = true;
        }

        string LiveBlackClearChangedString = "";
        /// <summary>
        /// Payload carries three '&gt;'-separated numbers, read in order as show-live-black,
        /// show-live-clear and gap-item-fade. Any value above zero means true, so "1&gt;0&gt;2"
        /// sets black on, clear off and fade on.
        /// </summary>
        public void Remote_LiveBlackClearChanged(string InData)
        {
            LiveBlackClearChangedString = InData;
            LiveBlackClearChanged = true;
        }

        /// <summary>
        /// Each ExtractOneInfo call takes the next field from the ref string, so the three reads
        /// must stay in this order. The slide is then queued for a redraw with the new settings.
        /// </summary>
        private void Apply_LiveBlackClearChanged()
        {
            CommonValues.monitorShowLiveBlack = CommonMethods.ExtractNumericData(CommonMethods.ExtractOneInfo(ref LiveBlackClearChangedString, '>', true, true)) > 0 ? true : false;
            CommonValues.monitorShowLiveClear = CommonMethods.ExtractNumericData(CommonMethods.ExtractOneInfo(ref LiveBlackClearChangedString, '>', true, true)) > 0 ? true : false;
            CommonValues.monitorGapItemUseFade = CommonMethods.ExtractNumericData(CommonMethods.ExtractOneInfo(ref LiveBlackClearChangedString, '>', true, true)) > 0 ? true : false;
            SlideChanged = true;
        }
        public void Remote_ClockChanged()
        {
            ClockChanged = true;
        }
        public void Apply_ClockChanged()
        {
            CommonMethods.ApplyClockChanged(ref CommonValues.GeneralItem[LMNumber], ref stageDisplayScreen);
        }
        private string PreviousText = "";
        private string NewRTFText = "";


        /// <summary>
        /// Loads a new item in a fixed order. The slide number is captured before the XML is
        /// parsed, the item is formatted for this monitor, then the capo label and reference data
        /// are refreshed and the slide number is restored. The stream is saved as current so
        /// ReDisplayItem can rebuild it later. The item is then rendered into the current-lyrics
        /// pane, and the layout is reapplied because subtitle mode can change with each item.
        /// SlideChanged makes the next tick draw the slide.
        /// </summary>
        private void LoadItemForDisplay()
        {
            NewCurSlide = CommonMethods.Item_GetCurrentSlideNumber();
            CommonMethods.LoadItemFrom_XMLString(NewLyricsAndNotationsStream, ref CommonValues.GeneralItem[LMNumber]);
            CommonValues.GeneralItem[LMNumber].monitorIndex = LMNumber;
            CommonValues.GeneralItem[LMNumber].CompleteContent = CommonValues.GeneralItem[LMNumber].CompleteContent.Replace("<sup>", "<sup>".ToString());
            CommonValues.GeneralItem[LMNumber].CompleteContent = CommonValues.GeneralItem[LMNumber].CompleteContent.Replace("</sup>", "</sup>".ToString());
            CommonMethods.FormatTextForStageDisplay(stageDisplayScreen, ref CommonValues.GeneralItem[LMNumber], monitorScreenWidth, monitorScreenHeight, CommonEnums.MonitorAttachment.attached);
            StageDisplay_Loadui_Capo();
            CommonMethods.ExtractRemoteSlideReferenceData(ref CommonValues.GeneralItem[LMNumber], CommonValues.GeneralItem[LMNumber].MessagesFormat.ReferenceMessageString, ref ReferenceMessageString);

            CommonValues.GeneralItem[LMNumber].CurSlide = NewCurSlide;
            String backgroundpicture = CommonValues.GeneralItem[LMNumber].Format.BackgroundPicture;
            String imagestring = CommonValues.GeneralItem[LMNumber].Format.ImageString;
            String imageFileName = CommonValues.GeneralItem[LMNumber].Format.TempImageFileName;

            CurrentLyricsAndNotationsStream = NewLyricsAndNotationsStream;

            HighlightStartPresAtItem();
            PreviousText = CurrentItemLyrics.Text;

            // Builds the current-lyrics pane text at the pane's font size, truncated to a whole
            // number.
            NewRTFText = CommonMethods.DisplayRemoteSlidesLyrics(ref CommonValues.GeneralItem[LMNumber], CurrentItemLyrics, (int)(CurrentItemLyrics.Font.Size), true, true, false);

            ApplyMainDisplayLocation();
            SlideChanged = true;
        }
        /// <summary>
        /// Runs when another part of the program sets Options_CMChanged for this monitor;
        /// UpdateProgress clears that flag before calling here. Window size, layout, colours and
        /// fonts are all reapplied, then the capo details are refreshed.
        /// </summary>
        private void Apply_SettingsChanged()
        {
            SetShowWindow();

            UpdateCapoDetails();
        }

        /// <summary>
        /// Recomputes the transposed capo and updates the capo label and separator to match.
        /// </summary>
        private void UpdateCapoDetails()
        {
            CommonMethods.Update_StageDisplayCapoDetails(ref CommonValues.GeneralItem[LMNumber], -1);
            StageDisplay_Loadui_Capo();
        }

        /// <summary>
        /// Reparses the saved current stream and reformats it, without reading a new slide number.
        /// By default it raises SlideChanged so the next tick redraws the slide; passing false
        /// rebuilds without queueing a draw.
        /// </summary>
        private void ReDisplayItem(bool setSlideChange = true)
        {
            CommonMethods.LoadItemFrom_XMLString(CurrentLyricsAndNotationsStream, ref CommonValues.GeneralItem[LMNumber]);

            CommonMethods.FormatTextForStageDisplay(stageDisplayScreen, ref CommonValues.GeneralItem[LMNumber], monitorScreenWidth, monitorScreenHeight, CommonEnums.MonitorAttachment.attached);
            NewRTFText = CommonMethods.DisplayRemoteSlidesLyrics(ref CommonValues.GeneralItem[LMNumber], CurrentItemLyrics, (int)(CurrentItemLyrics.Font.Size), true, false, false);

            SlideChanged = setSlideChange;
        }
        /// <summary>
        /// Showing the form after the first time reruns InitForm to pick up any changed settings.
        /// Hiding it stores the splitter positions.
        /// </summary>
        private void FrmLyricsMonitor_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (FormFirstLoad)
                    FormFirstLoad = false;
                else
                    InitForm();
            }
            else
            {
                SavePositions();
            }
        }
        /// <summary>
        /// Default splitter positions in thousandths, one set of four per layout 0 to 7.
        /// LoadPositions overwrites them from settings, and SavePositions writes all 32 back so
        /// each layout keeps its own proportions.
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
        /// <summary>
        /// Reads four settings strings, one per container, each holding eight ';'-separated values,
        /// one per layout. Monitor 3 uses CM3 keys, monitor 2 uses CM2 keys and every other number
        /// uses CM1 keys. Successive ExtractOneInfo calls walk the values in layout order, with the
        /// second ObjToInt argument as the default.
        /// </summary>
        private void LoadPositions()
        {
            string inMainSplit = CommonMethods.GetUserSettings("Monitors", LMNumber == 3 ? "CM3MainSplit" : LMNumber == 2 ? "CM2MainSplit" : "CM1MainSplit", "");
            string inSubSplit = CommonMethods.GetUserSettings("Monitors", LMNumber == 3 ? "CM3SubSplit" : LMNumber == 2 ? "CM2SubSplit" : "CM1SubSplit", "");
            string inSideASplit = CommonMethods.GetUserSettings("Monitors", LMNumber == 3 ? "CM3SideASplit" : LMNumber == 2 ? "CM2SideASplit" : "CM1SideASplit", "");
            string inSideBSplit = CommonMethods.GetUserSettings("Monitors", LMNumber == 3 ? "CM3SideBSplit" : LMNumber == 2 ? "CM2SideBSplit" : "CM1SideBSplit", "");

            monitorMainSplit0 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inMainSplit, ';', true), 300);
            monitorSubSplit0 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSubSplit, ';', true), 500);
            monitorSideASplit0 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideASplit, ';', true), 500);
            monitorSideBSplit0 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideBSplit, ';', true), 500);

            monitorMainSplit1 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inMainSplit, ';', true), 250);
            monitorSubSplit1 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSubSplit, ';', true), 500);
            monitorSideASplit1 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideASplit, ';', true), 500);
            monitorSideBSplit1 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideBSplit, ';', true), 500);

            monitorMainSplit2 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inMainSplit, ';', true), 700);
            monitorSubSplit2 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSubSplit, ';', true), 500);
            monitorSideASplit2 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideASplit, ';', true), 500);
            monitorSideBSplit2 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideBSplit, ';', true), 500);

            monitorMainSplit3 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inMainSplit, ';', true), 750);
            monitorSubSplit3 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSubSplit, ';', true), 500);
            monitorSideASplit3 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideASplit, ';', true), 500);
            monitorSideBSplit3 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideBSplit, ';', true), 500);

            monitorMainSplit4 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inMainSplit, ';', true), 230);
            monitorSubSplit4 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSubSplit, ';', true), 700);
            monitorSideASplit4 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideASplit, ';', true), 500);
            monitorSideBSplit4 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideBSplit, ';', true), 500);

            monitorMainSplit5 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inMainSplit, ';', true), 250);
            monitorSubSplit5 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSubSplit, ';', true), 700);
            monitorSideASplit5 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideASplit, ';', true), 500);
            monitorSideBSplit5 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideBSplit, ';', true), 500);

            monitorMainSplit6 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inMainSplit, ';', true), 230);
            monitorSubSplit6 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSubSplit, ';', true), 750);
            monitorSideASplit6 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideASplit, ';', true), 500);
            monitorSideBSplit6 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideBSplit, ';', true), 500);

            monitorMainSplit7 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inMainSplit, ';', true), 770);
            monitorSubSplit7 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSubSplit, ';', true), 750);
            monitorSideASplit7 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideASplit, ';', true), 500);
            monitorSideBSplit7 = CommonMethods.ObjToInt(CommonMethods.ExtractOneInfo(ref inSideBSplit, ';', true), 500);


            // Only the current layout's values are applied, scaled to the container's width or
            // height depending on that layout's orientation. With a main height of 800 and a value
            // of 300, the splitter goes to 240. A distance that SplitContainer rejects throws and
            // is swallowed, leaving the remaining splitters in this branch unchanged.
            try
            {
                if (CommonValues.LM_SidebarLayout[LMNumber] == 0)
                {
                    splitContainerMain.SplitterDistance = splitContainerMain.Height * monitorMainSplit0 / 1000;
                    splitContainerSub.SplitterDistance = splitContainerSub.Width * monitorSubSplit0 / 1000;
                    splitContainerSideA.SplitterDistance = splitContainerSideA.Width * monitorSideASplit0 / 1000;
                    splitContainerSideB.SplitterDistance = splitContainerSideB.Width * monitorSideBSplit0 / 1000;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 1)
                {
                    splitContainerMain.SplitterDistance = splitContainerMain.Width * monitorMainSplit1 / 1000;
                    splitContainerSub.SplitterDistance = splitContainerSub.Height * monitorSubSplit1 / 1000;
                    splitContainerSideA.SplitterDistance = splitContainerSideA.Height * monitorSideASplit1 / 1000;
                    splitContainerSideB.SplitterDistance = splitContainerSideB.Height * monitorSideBSplit1 / 1000;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 2)
                {
                    splitContainerMain.SplitterDistance = splitContainerMain.Height * monitorMainSplit2 / 1000;
                    splitContainerSub.SplitterDistance = splitContainerSub.Width * monitorSubSplit2 / 1000;
                    splitContainerSideA.SplitterDistance = splitContainerSideA.Width * monitorSideASplit2 / 1000;
                    splitContainerSideB.SplitterDistance = splitContainerSideB.Width * monitorSideBSplit2 / 1000;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 3)
                {
                    splitContainerMain.SplitterDistance = splitContainerMain.Width * monitorMainSplit3 / 1000;
                    splitContainerSub.SplitterDistance = splitContainerSub.Height * monitorSubSplit3 / 1000;
                    splitContainerSideA.SplitterDistance = splitContainerSideA.Height * monitorSideASplit3 / 1000;
                    splitContainerSideB.SplitterDistance = splitContainerSideB.Height * monitorSideBSplit3 / 1000;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 4)
                {
                    splitContainerMain.SplitterDistance = splitContainerMain.Width * monitorMainSplit4 / 1000;
                    splitContainerSub.SplitterDistance = splitContainerSub.Width * monitorSubSplit4 / 1000;
                    splitContainerSideA.SplitterDistance = splitContainerSideA.Height * monitorSideASplit4 / 1000;
                    splitContainerSideB.SplitterDistance = splitContainerSideB.Height * monitorSideBSplit4 / 1000;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 5)
                {
                    splitContainerMain.SplitterDistance = splitContainerMain.Height * monitorMainSplit5 / 1000;
                    splitContainerSub.SplitterDistance = splitContainerSub.Height * monitorSubSplit5 / 1000;
                    splitContainerSideA.SplitterDistance = splitContainerSideA.Width * monitorSideASplit5 / 1000;
                    splitContainerSideB.SplitterDistance = splitContainerSideB.Width * monitorSideBSplit5 / 1000;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 6)
                {
                    splitContainerMain.SplitterDistance = splitContainerMain.Width * monitorMainSplit6 / 1000;
                    splitContainerSub.SplitterDistance = splitContainerSub.Height * monitorSubSplit6 / 1000;
                    splitContainerSideA.SplitterDistance = splitContainerSideA.Height * monitorSideASplit6 / 1000;
                    splitContainerSideB.SplitterDistance = splitContainerSideB.Width * monitorSideBSplit6 / 1000;
                }
                else
                {
                    splitContainerMain.SplitterDistance = splitContainerMain.Width * monitorMainSplit7 / 1000;
                    splitContainerSub.SplitterDistance = splitContainerSub.Height * monitorSubSplit7 / 1000;
                    splitContainerSideA.SplitterDistance = splitContainerSideA.Height * monitorSideASplit7 / 1000;
                    splitContainerSideB.SplitterDistance = splitContainerSideB.Width * monitorSideBSplit7 / 1000;
                }

            }
            catch (Exception)
            {
            }
            DontResizeWorshipList = true;
            SetWorshipPraiseListColWidth();
            DontResizeWorshipList = false;

            // Subtitle layout is switched on only when the monitor mode is exactly 1.
            SubtitleMode(CommonValues.LM_Mode[LMNumber] == 1 ? true : false);
        }

        /// <summary>
        /// In subtitle mode the slide surface is moved onto the form itself and all split
        /// containers and border panels are hidden, so the slide fills the window. Turning it off
        /// does not move the surface back; ApplyMainDisplayLocation does that, because the mode
        /// change forces its container rebuild.
        /// </summary>
        private void SubtitleMode(bool SetSubtitle)
        {
            if (SetSubtitle)
                stageDisplayScreen.Parent = this;

            splitContainerMain.Visible = !SetSubtitle;

            stageDisplayScreen.Dock = DockStyle.Fill;
            panelChatButtons.Visible = !SetSubtitle;
            panelLeft.Visible = !SetSubtitle;
            panelTop.Visible = !SetSubtitle;
            panelRight.Visible = !SetSubtitle;
            panelBottom.Visible = !SetSubtitle;
            panel1.Visible = !SetSubtitle;
        }
        /// <summary>
        /// Inverse of LoadPositions: converts the current layout's splitter distances back to
        /// thousandths, truncating, so 240 of 800 becomes 300. It then writes all eight values per
        /// container, including the untouched values for the other layouts. Monitor numbers other
        /// than 1, 2 and 3 are not saved.
        /// </summary>
        private void SavePositions()
        {
            if (!InitFormLoad)
            {
                if (CommonValues.LM_SidebarLayout[LMNumber] == 0)
                {
                    monitorMainSplit0 = splitContainerMain.SplitterDistance * 1000 / splitContainerMain.Height;
                    monitorSubSplit0 = splitContainerSub.SplitterDistance * 1000 / splitContainerSub.Width;
                    monitorSideASplit0 = splitContainerSideA.SplitterDistance * 1000 / splitContainerSideA.Width;
                    monitorSideBSplit0 = splitContainerSideB.SplitterDistance * 1000 / splitContainerSideB.Width;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 1)
                {
                    monitorMainSplit1 = splitContainerMain.SplitterDistance * 1000 / splitContainerMain.Width;
                    monitorSubSplit1 = splitContainerSub.SplitterDistance * 1000 / splitContainerSub.Height;
                    monitorSideASplit1 = splitContainerSideA.SplitterDistance * 1000 / splitContainerSideA.Height;
                    monitorSideBSplit1 = splitContainerSideB.SplitterDistance * 1000 / splitContainerSideB.Height;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 2)
                {
                    monitorMainSplit2 = splitContainerMain.SplitterDistance * 1000 / splitContainerMain.Height;
                    monitorSubSplit2 = splitContainerSub.SplitterDistance * 1000 / splitContainerSub.Width;
                    monitorSideASplit2 = splitContainerSideA.SplitterDistance * 1000 / splitContainerSideA.Width;
                    monitorSideBSplit2 = splitContainerSideB.SplitterDistance * 1000 / splitContainerSideB.Width;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 3)
                {
                    monitorMainSplit3 = splitContainerMain.SplitterDistance * 1000 / splitContainerMain.Width;
                    monitorSubSplit3 = splitContainerSub.SplitterDistance * 1000 / splitContainerSub.Height;
                    monitorSideASplit3 = splitContainerSideA.SplitterDistance * 1000 / splitContainerSideA.Height;
                    monitorSideBSplit3 = splitContainerSideB.SplitterDistance * 1000 / splitContainerSideB.Height;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 4)
                {
                    monitorMainSplit4 = splitContainerMain.SplitterDistance * 1000 / splitContainerMain.Width;
                    monitorSubSplit4 = splitContainerSub.SplitterDistance * 1000 / splitContainerSub.Width;
                    monitorSideASplit4 = splitContainerSideA.SplitterDistance * 1000 / splitContainerSideA.Height;
                    monitorSideBSplit4 = splitContainerSideB.SplitterDistance * 1000 / splitContainerSideB.Height;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 5)
                {
                    monitorMainSplit5 = splitContainerMain.SplitterDistance * 1000 / splitContainerMain.Height;
                    monitorSubSplit5 = splitContainerSub.SplitterDistance * 1000 / splitContainerSub.Height;
                    monitorSideASplit5 = splitContainerSideA.SplitterDistance * 1000 / splitContainerSideA.Width;
                    monitorSideBSplit5 = splitContainerSideB.SplitterDistance * 1000 / splitContainerSideB.Width;
                }
                else if (CommonValues.LM_SidebarLayout[LMNumber] == 6)
                {
                    monitorMainSplit6 = splitContainerMain.SplitterDistance * 1000 / splitContainerMain.Width;
                    monitorSubSplit6 = splitContainerSub.SplitterDistance * 1000 / splitContainerSub.Height;
                    monitorSideASplit6 = splitContainerSideA.SplitterDistance * 1000 / splitContainerSideA.Height;
                    monitorSideBSplit6 = splitContainerSideB.SplitterDistance * 1000 / splitContainerSideB.Width;
                }
                else
                {
                    monitorMainSplit7 = splitContainerMain.SplitterDistance * 1000 / splitContainerMain.Width;
                    monitorSubSplit7 = splitContainerSub.SplitterDistance * 1000 / splitContainerSub.Height;
                    monitorSideASplit7 = splitContainerSideA.SplitterDistance * 1000 / splitContainerSideA.Height;
                    monitorSideBSplit7 = splitContainerSideB.SplitterDistance * 1000 / splitContainerSideB.Width;
                }

                string outMainSplit =
                        CommonMethods.ObjToInt(monitorMainSplit0) + ";" +
                        CommonMethods.ObjToInt(monitorMainSplit1) + ";" +
                        CommonMethods.ObjToInt(monitorMainSplit2) + ";" +
                        CommonMethods.ObjToInt(monitorMainSplit3) + ";" +
                        CommonMethods.ObjToInt(monitorMainSplit4) + ";" +
                        CommonMethods.ObjToInt(monitorMainSplit5) + ";" +
                        CommonMethods.ObjToInt(monitorMainSplit6) + ";" +
                        CommonMethods.ObjToInt(monitorMainSplit7) + ";";
                string outSubSplit =
                        CommonMethods.ObjToInt(monitorSubSplit0) + ";" +
                        CommonMethods.ObjToInt(monitorSubSplit1) + ";" +
                        CommonMethods.ObjToInt(monitorSubSplit2) + ";" +
                        CommonMethods.ObjToInt(monitorSubSplit3) + ";" +
                        CommonMethods.ObjToInt(monitorSubSplit4) + ";" +
                        CommonMethods.ObjToInt(monitorSubSplit5) + ";" +
                        CommonMethods.ObjToInt(monitorSubSplit6) + ";" +
                        CommonMethods.ObjToInt(monitorSubSplit7) + ";"; string outSideASplit =
                        CommonMethods.ObjToInt(monitorSideASplit0) + ";" +
                        CommonMethods.ObjToInt(monitorSideASplit1) + ";" +
                        CommonMethods.ObjToInt(monitorSideASplit2) + ";" +
                        CommonMethods.ObjToInt(monitorSideASplit3) + ";" +
                        CommonMethods.ObjToInt(monitorSideASplit4) + ";" +
                        CommonMethods.ObjToInt(monitorSideASplit5) + ";" +
                        CommonMethods.ObjToInt(monitorSideASplit6) + ";" +
                        CommonMethods.ObjToInt(monitorSideASplit7) + ";";
                string outSideBSplit =
                        CommonMethods.ObjToInt(monitorSideBSplit0) + ";" +
                        CommonMethods.ObjToInt(monitorSideBSplit1) + ";" +
                        CommonMethods.ObjToInt(monitorSideBSplit2) + ";" +
                        CommonMethods.ObjToInt(monitorSideBSplit3) + ";" +
                        CommonMethods.ObjToInt(monitorSideBSplit4) + ";" +
                        CommonMethods.ObjToInt(monitorSideBSplit5) + ";" +
                        CommonMethods.ObjToInt(monitorSideBSplit6) + ";" +
                        CommonMethods.ObjToInt(monitorSideBSplit7) + ";";

                if (LMNumber == 1)
                {
                    CommonMethods.SaveUserSettings("Monitors", "CM1MainSplit", outMainSplit);
                    CommonMethods.SaveUserSettings("Monitors", "CM1SubSplit", outSubSplit);
                    CommonMethods.SaveUserSettings("Monitors", "CM1SideASplit", outSideASplit);
                    CommonMethods.SaveUserSettings("Monitors", "CM1SideBSplit", outSideBSplit);
                }
                else if (LMNumber == 2)
                {
                    CommonMethods.SaveUserSettings("Monitors", "CM2MainSplit", outMainSplit);
                    CommonMethods.SaveUserSettings("Monitors", "CM2SubSplit", outSubSplit);
                    CommonMethods.SaveUserSettings("Monitors", "CM2SideASplit", outSideASplit);
                    CommonMethods.SaveUserSettings("Monitors", "CM2SideBSplit", outSideBSplit);
                }
                else if (LMNumber == 3)
                {
                    CommonMethods.SaveUserSettings("Monitors", "CM3MainSplit", outMainSplit);
                    CommonMethods.SaveUserSettings("Monitors", "CM3SubSplit", outSubSplit);
                    CommonMethods.SaveUserSettings("Monitors", "CM3SideASplit", outSideASplit);
                    CommonMethods.SaveUserSettings("Monitors", "CM3SideBSplit", outSideBSplit);
                }
            }
        }
        /// <summary>
        /// Stores the splitter positions when the window closes; InitFormLoad still blocks this
        /// during SetShowWindow.
        /// </summary>
        private void FrmStageDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            SavePositions();
        }




        /// <summary>
        /// Runs only once the item has a font on its first content block, which is taken here as
        /// the sign that an item has been formatted. It reformats the item for the new space,
        /// queues a redraw and rebuilds clock images if the surface already has a clock. All four
        /// splitter-moved handlers call it.
        /// </summary>
        private void ResizeMainDisplay()
        {
            if (CommonValues.GeneralItem[LMNumber].Contents[0].FS_Font != null)
            {
                CommonMethods.FormatTextForStageDisplay(stageDisplayScreen, ref CommonValues.GeneralItem[LMNumber], monitorScreenWidth, monitorScreenHeight, CommonEnums.MonitorAttachment.attached);

                SlideChanged = true;

                if (stageDisplayScreen.ClockInitiated) stageDisplayScreen.SetupClockImages();
            }
        }

        /// <summary>
        /// Background identifier kept between SetDefaultBackScreen calls, which receive it by ref.
        /// </summary>
        string BackgroundID = "";

        /// <summary>
        /// Loads the window title and the initial text of the three text panes from the user
        /// interface defaults, then the capo label.
        /// </summary>
        private void StageDisplay_Loadui()
        {
            this.Text = CommonMethods.GetuiUserDefault(ControlId.LyricsMonitor_FormTitleText);
            CurrentItemLyrics.Text = CommonMethods.GetuiUserDefault(ControlId.LyricsMonitor_OutputLyrics);
            NextItemLyrics.Text = CommonMethods.GetuiUserDefault(ControlId.LyricsMonitor_PreviewLyrics);
            StageDisplayMessages.Text = CommonMethods.GetuiUserDefault(ControlId.LyricsMonitor_Messages);
            StageDisplay_Loadui_Capo();
        }
        /// <summary>
        /// Capo label and its separator are visible only when this monitor shows notations and the
        /// computed capo is above zero; the label text is updated either way.
        /// </summary>
        private void StageDisplay_Loadui_Capo()
        {
            labelCapo.Text = CommonMethods.GetuiUserDefault(ControlId.RemoteStageDisplay_labelCapo) + " " + CommonValues.GeneralItem[LMNumber].computedTransposedCapoNumber.ToString() + "  ";
            labelCapo.Visible = CommonValues.LM_ShowNotations[LMNumber] && CommonValues.GeneralItem[LMNumber].computedTransposedCapoNumber > 0;
            toolStrip1.Visible = CommonValues.LM_ShowNotations[LMNumber] && CommonValues.GeneralItem[LMNumber].computedTransposedCapoNumber > 0;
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

        /// <summary>
        /// Clock setting 0 hides the clock panel. Setting 1 shows 12-hour time without a leading
        /// zero, such as "3:05:09", and any other value shows 24-hour time, such as "15:05:09".
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            panelClock.Visible = CommonValues.LM_ClockDisplay[LMNumber] > 0 ? true : false;
            textBoxClock.Text = CommonValues.LM_ClockDisplay[LMNumber] == 1 ? DateTime.Now.ToString("h:mm:ss") : DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Each 500 ms tick swaps the message pane between its normal colours and the highlight and
        /// slide-region colours. The fourth tick (count above 3) calls timerChatReset, so a new
        /// message flashes for about two seconds and ends in the normal colours.
        /// </summary>
        private void timerChat_Tick(object sender, EventArgs e)
        {
            StageDisplayMessages.ForeColor = StageDisplayMessages.ForeColor == CommonValues.LM_Highlight1Colour[LMNumber] ? CommonValues.LM_Region1Colour[LMNumber] : CommonValues.LM_Highlight1Colour[LMNumber];
            StageDisplayMessages.BackColor = StageDisplayMessages.BackColor == CommonValues.LM_BackColour[LMNumber] ? CommonValues.TextRegionSlideBackColour : CommonValues.LM_BackColour[LMNumber];
            LyricsFlashCount++;
            if (LyricsFlashCount > 3) timerChatReset();
        }
        /// <summary>
        /// Stops the flash and restores the normal message colours. It is called before each new
        /// flash starts, so repeated messages restart the count at zero rather than extending the
        /// current flash.
        /// </summary>
        private void timerChatReset()
        {
            LyricsFlashCount = 0;
            timerChat.Stop();
            StageDisplayMessages.ForeColor = CommonValues.LM_Region1Colour[LMNumber];
            StageDisplayMessages.BackColor = CommonValues.LM_BackColour[LMNumber];
        }

        /// <summary>
        /// Disposes the designer container, which owns the image list and both timers, before the
        /// base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The sizes, positions and parents set here are overridden at run
        /// time: InitForm docks the split containers and panes to fill, and
        /// ApplyMainDisplayLocation reparents them. Only the first list column has a non-zero
        /// width, and the icon positions in imageListSys are the indexes read from each
        /// worship-list entry's SubItems8.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStageDisplay));
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelChatButtons = new System.Windows.Forms.Panel();
            this.labelCapo = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.panelClock = new System.Windows.Forms.Panel();
            this.textBoxClock = new System.Windows.Forms.TextBox();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.StageDisplayMessages = new System.Windows.Forms.RichTextBox();
            this.NextItemLyrics = new System.Windows.Forms.RichTextBox();
            this.WorshipListItems = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imageListSys = new System.Windows.Forms.ImageList(this.components);
            this.CurrentItemLyrics = new System.Windows.Forms.RichTextBox();
            this.splitContainerSideB = new System.Windows.Forms.SplitContainer();
            this.splitContainerSideA = new System.Windows.Forms.SplitContainer();
            this.splitContainerSub = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerChat = new System.Windows.Forms.Timer(this.components);
            this.panelBottom.SuspendLayout();
            this.panelChatButtons.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSideB)).BeginInit();
            this.splitContainerSideB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSideA)).BeginInit();
            this.splitContainerSideA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSub)).BeginInit();
            this.splitContainerSub.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(522, 3);
            this.panelTop.TabIndex = 6;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelChatButtons);
            this.panelBottom.Controls.Add(this.panelClock);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 327);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(522, 25);
            this.panelBottom.TabIndex = 7;
            // 
            // panelChatButtons
            // 
            this.panelChatButtons.BackColor = System.Drawing.SystemColors.Control;
            this.panelChatButtons.Controls.Add(this.labelCapo);
            this.panelChatButtons.Controls.Add(this.toolStrip1);
            this.panelChatButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelChatButtons.Location = new System.Drawing.Point(317, 0);
            this.panelChatButtons.Name = "panelChatButtons";
            this.panelChatButtons.Size = new System.Drawing.Size(90, 25);
            this.panelChatButtons.TabIndex = 12;
            // 
            // labelCapo
            // 
            this.labelCapo.AutoSize = true;
            this.labelCapo.BackColor = System.Drawing.SystemColors.Control;
            this.labelCapo.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelCapo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCapo.Location = new System.Drawing.Point(20, 0);
            this.labelCapo.Name = "labelCapo";
            this.labelCapo.Size = new System.Drawing.Size(60, 24);
            this.labelCapo.TabIndex = 7;
            this.labelCapo.Text = "Capo ";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(80, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(10, 25);
            this.toolStrip1.TabIndex = 14;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // panelClock
            // 
            this.panelClock.BackColor = System.Drawing.Color.Transparent;
            this.panelClock.Controls.Add(this.textBoxClock);
            this.panelClock.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelClock.Location = new System.Drawing.Point(407, 0);
            this.panelClock.Name = "panelClock";
            this.panelClock.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.panelClock.Size = new System.Drawing.Size(115, 25);
            this.panelClock.TabIndex = 14;
            // 
            // textBoxClock
            // 
            this.textBoxClock.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxClock.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxClock.Location = new System.Drawing.Point(0, 0);
            this.textBoxClock.Multiline = true;
            this.textBoxClock.Name = "textBoxClock";
            this.textBoxClock.Size = new System.Drawing.Size(90, 25);
            this.textBoxClock.TabIndex = 0;
            this.textBoxClock.TabStop = false;
            this.textBoxClock.Text = "00:00:00";
            this.textBoxClock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelLeft
            // 
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 3);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(3, 324);
            this.panelLeft.TabIndex = 9;
            // 
            // panelRight
            // 
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(519, 3);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(3, 324);
            this.panelRight.TabIndex = 10;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerMain.Location = new System.Drawing.Point(24, 27);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.StageDisplayMessages);
            this.splitContainerMain.Panel1.Controls.Add(this.NextItemLyrics);
            this.splitContainerMain.Panel1.Controls.Add(this.WorshipListItems);
            this.splitContainerMain.Panel1.Controls.Add(this.CurrentItemLyrics);
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerSideB);
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerSideA);
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerSub);
            this.splitContainerMain.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerMain.Size = new System.Drawing.Size(363, 227);
            this.splitContainerMain.SplitterDistance = 144;
            this.splitContainerMain.SplitterWidth = 3;
            this.splitContainerMain.TabIndex = 11;
            this.splitContainerMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerMain_SplitterMoved);
            // 
            // StageDisplayMessages
            // 
            this.StageDisplayMessages.BackColor = System.Drawing.SystemColors.Window;
            this.StageDisplayMessages.Location = new System.Drawing.Point(239, 88);
            this.StageDisplayMessages.Name = "StageDisplayMessages";
            this.StageDisplayMessages.ReadOnly = true;
            this.StageDisplayMessages.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.StageDisplayMessages.Size = new System.Drawing.Size(64, 65);
            this.StageDisplayMessages.TabIndex = 6;
            this.StageDisplayMessages.Text = " ";
            // 
            // NextItemLyrics
            // 
            this.NextItemLyrics.BackColor = System.Drawing.SystemColors.Window;
            this.NextItemLyrics.Location = new System.Drawing.Point(161, 88);
            this.NextItemLyrics.Name = "NextItemLyrics";
            this.NextItemLyrics.ReadOnly = true;
            this.NextItemLyrics.Size = new System.Drawing.Size(67, 65);
            this.NextItemLyrics.TabIndex = 5;
            this.NextItemLyrics.Text = "";
            // 
            // WorshipListItems
            // 
            this.WorshipListItems.AllowDrop = true;
            this.WorshipListItems.BackColor = System.Drawing.SystemColors.Window;
            this.WorshipListItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.WorshipListItems.FullRowSelect = true;
            this.WorshipListItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.WorshipListItems.HideSelection = false;
            this.WorshipListItems.LabelWrap = false;
            this.WorshipListItems.Location = new System.Drawing.Point(85, 88);
            this.WorshipListItems.MultiSelect = false;
            this.WorshipListItems.Name = "WorshipListItems";
            this.WorshipListItems.Resize += new System.EventHandler(this.WorshipListItems_Resize);
            this.WorshipListItems.ShowGroups = false;
            this.WorshipListItems.ShowItemToolTips = true;
            this.WorshipListItems.Size = new System.Drawing.Size(68, 65);
            this.WorshipListItems.SmallImageList = this.imageListSys;
            this.WorshipListItems.TabIndex = 4;
            this.WorshipListItems.UseCompatibleStateImageBehavior = false;
            this.WorshipListItems.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Width = 0;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Width = 0;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Width = 0;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Width = 0;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Width = 0;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Width = 0;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 0;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 0;
            // 
            // imageListSys
            // 
            this.imageListSys.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSys.ImageStream")));
            this.imageListSys.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSys.Images.SetKeyName(0, "dbitemw1.png");
            this.imageListSys.Images.SetKeyName(1, "dbitemw1-highlight.png");
            this.imageListSys.Images.SetKeyName(2, "PPImg.gif");
            this.imageListSys.Images.SetKeyName(3, "PPImg - Highlight.gif");
            this.imageListSys.Images.SetKeyName(4, "bible3.png");
            this.imageListSys.Images.SetKeyName(5, "bible3-highlight.png");
            this.imageListSys.Images.SetKeyName(6, "textfile.png");
            this.imageListSys.Images.SetKeyName(7, "textfile-highlight.png");
            this.imageListSys.Images.SetKeyName(8, "infoscreen.png");
            this.imageListSys.Images.SetKeyName(9, "infoscreen-highlight.png");
            this.imageListSys.Images.SetKeyName(10, "word3.png");
            this.imageListSys.Images.SetKeyName(11, "word3-highlight.png");
            this.imageListSys.Images.SetKeyName(12, "monitor1.png");
            this.imageListSys.Images.SetKeyName(13, "monitor2.png");
            this.imageListSys.Images.SetKeyName(14, "keyboard.gif");
            this.imageListSys.Images.SetKeyName(15, "screenblack.png");
            this.imageListSys.Images.SetKeyName(16, "screenblackred.png");
            this.imageListSys.Images.SetKeyName(17, "screenblue.png");
            this.imageListSys.Images.SetKeyName(18, "screenbluered.png");
            this.imageListSys.Images.SetKeyName(19, "folder-yellow.png");
            this.imageListSys.Images.SetKeyName(20, "Image.png");
            this.imageListSys.Images.SetKeyName(21, "bible3.png");
            this.imageListSys.Images.SetKeyName(22, "options.gif");
            this.imageListSys.Images.SetKeyName(23, "infoscreen.png");
            this.imageListSys.Images.SetKeyName(24, "PPImg.gif");
            this.imageListSys.Images.SetKeyName(25, "Tick.gif");
            this.imageListSys.Images.SetKeyName(26, "NumNewScreen.gif");
            this.imageListSys.Images.SetKeyName(27, "ques.gif");
            this.imageListSys.Images.SetKeyName(28, "Media2.png");
            this.imageListSys.Images.SetKeyName(29, "Media2-highlight.png");
            this.imageListSys.Images.SetKeyName(30, "videocam.png");
            this.imageListSys.Images.SetKeyName(31, "videocam-red.png");
            this.imageListSys.Images.SetKeyName(32, "PPImg2.gif");
            this.imageListSys.Images.SetKeyName(33, "PPImg2-highlight.gif");
            this.imageListSys.Images.SetKeyName(34, "word3.png");
            this.imageListSys.Images.SetKeyName(35, "word3-highlight.png");
            this.imageListSys.Images.SetKeyName(36, "speaker.ico");
            this.imageListSys.Images.SetKeyName(37, "speaker_mute.ico");
            this.imageListSys.Images.SetKeyName(38, "Image.png");
            this.imageListSys.Images.SetKeyName(39, "Image-highlight.png");
            this.imageListSys.Images.SetKeyName(40, "Play.png");
            this.imageListSys.Images.SetKeyName(41, "Pause.png");
            this.imageListSys.Images.SetKeyName(42, "imagegroup.png");
            this.imageListSys.Images.SetKeyName(43, "imagegroup-highlight.png");
            this.imageListSys.Images.SetKeyName(44, "music.png");
            this.imageListSys.Images.SetKeyName(45, "music-highlight.png");
            this.imageListSys.Images.SetKeyName(46, "orikeyboard1.gif");
            this.imageListSys.Images.SetKeyName(47, "orikeyboard2.gif");
            this.imageListSys.Images.SetKeyName(48, "letterT.png");
            // 
            // CurrentItemLyrics
            // 
            this.CurrentItemLyrics.BackColor = System.Drawing.SystemColors.Window;
            this.CurrentItemLyrics.Location = new System.Drawing.Point(12, 88);
            this.CurrentItemLyrics.Name = "CurrentItemLyrics";
            this.CurrentItemLyrics.ReadOnly = true;
            this.CurrentItemLyrics.Size = new System.Drawing.Size(67, 65);
            this.CurrentItemLyrics.TabIndex = 3;
            this.CurrentItemLyrics.Text = "";
            // 
            // splitContainerSideB
            // 
            this.splitContainerSideB.Location = new System.Drawing.Point(242, 12);
            this.splitContainerSideB.Name = "splitContainerSideB";
            this.splitContainerSideB.Size = new System.Drawing.Size(99, 70);
            this.splitContainerSideB.SplitterDistance = 33;
            this.splitContainerSideB.TabIndex = 2;
            this.splitContainerSideB.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerSideB_SplitterMoved);
            // 
            // splitContainerSideA
            // 
            this.splitContainerSideA.Location = new System.Drawing.Point(127, 12);
            this.splitContainerSideA.Name = "splitContainerSideA";
            this.splitContainerSideA.Size = new System.Drawing.Size(99, 70);
            this.splitContainerSideA.SplitterDistance = 33;
            this.splitContainerSideA.TabIndex = 1;
            this.splitContainerSideA.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerSideA_SplitterMoved);
            // 
            // splitContainerSub
            // 
            this.splitContainerSub.Location = new System.Drawing.Point(12, 12);
            this.splitContainerSub.Name = "splitContainerSub";
            this.splitContainerSub.Size = new System.Drawing.Size(99, 70);
            this.splitContainerSub.SplitterDistance = 33;
            this.splitContainerSub.TabIndex = 0;
            this.splitContainerSub.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerSub_SplitterMoved);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 352);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 3);
            this.panel1.TabIndex = 13;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerChat
            // 
            this.timerChat.Interval = 500;
            this.timerChat.Tick += new System.EventHandler(this.timerChat_Tick);
            // 
            // FrmStageDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(522, 355);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStageDisplay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Stage Display";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStageDisplay_FormClosing);
            this.Load += new System.EventHandler(this.FrmStageDisplay_Load);
            this.VisibleChanged += new System.EventHandler(this.FrmLyricsMonitor_VisibleChanged);
            this.panelBottom.ResumeLayout(false);
            this.panelChatButtons.ResumeLayout(false);
            this.panelChatButtons.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelClock.ResumeLayout(false);
            this.panelClock.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSideB)).EndInit();
            this.splitContainerSideB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSideA)).EndInit();
            this.splitContainerSideA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSub)).EndInit();
            this.splitContainerSub.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }

}
