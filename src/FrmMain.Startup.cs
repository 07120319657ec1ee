/*
 * Startup and periodic refresh for the main window. The constructor runs three checks in order:
 * the Windows account type, the data directory, and InitFormControls. Any failure marks the splash
 * screen closable, sets the global exit flag and closes the form. The Load event calls LoadForm,
 * which wires controls and starts two background threads. Every 500 ms these threads marshal
 * UpdateProgress and UpdateProgressChat onto the UI thread. Those methods poll flags and arrays in
 * CommonValues that other code sets, and apply each change to the screens, including scheduled
 * auto-start of items and routing chat to stage display windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Diagnostics;
using AxWMPLib;
using WMPLib;
using System.Reflection;
using System.Linq;
using System.Net.Sockets;
using static Veldatra.CommonValues;
using static Veldatra.MainVerseSearch;
using Veldatra;
namespace Veldatra
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        private string PopupBtnPressed = "";
        private string DragListView = "";
        private Color Pic_BorderColour = CommonValues.BlackScreenColour;
        private Color Pic_HighlightColour = Color.Red;
        private Color DefaultButtonForeColour = Color.Gray;
        private bool InitFormLoad = true;
        private string InContents = "";
        private string[ , ] tempFolderLyricsHeading = new string[1000, 2];
        private string[] Verse = new string[5101];
        private string KeyCapoText = "";


        private string[] BackgroundImagename = new string[1024];
        private string BackgroundCurImagePath = "";
        private string[] ExternalPPTIHoldersFileName = new string[1024];
        private string[] ExternalPPImagename = new string[1024];
        private string ExternalPPCurImagePath = "";
        private string[] OutputPPTIHoldersFileName = new string[1024];
        private string[] OutputPPImagename = new string[1024];
        private int[] OutputPPSlideNumber = new int[1024];
        private string[] PreviewPPTIHoldersFileName = new string[1024];
        private string[] PreviewPPImagename = new string[1024];
        private int[] PreviewPPSlideNumber = new int[1024];
        private string[] LastSelectedItemsListItem = new string[2];
        private string MainHB_CurSelectedTitle = "";
        private string MainHB_CurSelectedPassages = "";
        private string MainHB_CurSelectedFormat = "";
        private string QuickHB_CurSelectedTitle = "";
        private string QuickHB_CurSelectedPassages = "";
        private string QuickHB_CurSelectedFormat = "";
        /// <summary>
        /// Starts true so the ad hoc book lookup does not react while the form is being built;
        /// FrmMain_Load clears it after LoadForm finishes.
        /// </summary>
        private bool StopAdhocBiblesBookLookupEvent = true;
        private string adhocBiblesSearchString = "";
        private string adhocBiblesFormattedHeading = "";
        private string lastLiveFrontPageItemID = "";
        private int WorshipListInsertAt = -1;
        private string GenerateListingDir = "";
        private string GenerateListingFileName = "";
        private bool SaveToRegistryOnClosing = true;
        private string StatusBarOutputPaneMess1 = "";
        private string StatusBarOutputPaneMess2 = "";
        /// <summary>
        /// Pending remote-screen notifications, MaxSubmitNotifyAction rows of two strings. A row
        /// with a non-empty column 0 is waiting; UpdateProgress passes both columns to
        /// NotifyOutput_RemoteScreens and then empties column 0 to free the row.
        /// </summary>
        private string[ , ] SubmitNotifyAction = new string[MaxSubmitNotifyAction, 2];
        private bool dragOverScheduleItem = true;
        /// <summary>
        /// Default of 30 until ApplySplitterValues succeeds in setting the live output/chat
        /// splitter, which then copies the applied distance here.
        /// </summary>
        private int controlsAndChatSplitterDistance = 30;

        private string imagesImportInitialFolder = "";


        private SocketCommand Command = new SocketCommand();
        private PowerpointDoc MainPPT = new PowerpointDoc();
        private string CurInfoScreensDir = "";
        private string CurDocumentsDir = "";
        private string CurMediaDir = "";
        private string CurInfoScreensDirRelative = "";
        private string CurDocumentsDirRelative = "";
        private string CurMediaDirRelative = "";

        private double Player_TimeIncrement= 1d;
        private string Player_PreviousStatus = "";


        private ImageCanvas[] BackgroundImagesCanvas = new ImageCanvas[1024];
        private ImageTransitionControl PreviewScreen = new ImageTransitionControl();
        /// <summary>
        /// LoadForm sets outputScreen to true on this instance as its last step, which
        /// distinguishes it from PreviewScreen.
        /// </summary>
        private ImageTransitionControl OutputScreen = new ImageTransitionControl();
        private System.Windows.Forms.RichTextBox[] Lyrics_PreviewRichTextBoxes = new RichTextBox[1000];
        private System.Windows.Forms.RichTextBox[] Lyrics_OutputRichTextBoxes = new RichTextBox[1000];
        private ImageCanvas[] slideShow_PreviewImagesCanvas = new ImageCanvas[1024];
        private ImageCanvas[] slideShow_OutputImagesCanvas = new ImageCanvas[1024];
        /// <summary>
        /// Stays true until ApplySplitterValues has run once; FrmMain_Resize only restores saved
        /// splitter positions while this is true and the window is maximized.
        /// </summary>
        private bool FormFirstLoad = true;
        private string TimeCountDownEndTimeString = "";
        private string TimerCountDownEndString = "";


        private OneItemAdminItemStructure SelectedItemsDatabaseFormat = new OneItemAdminItemStructure();
        private string SelectedItemsDatabaseName = "";
        private string SelectedItemsDatabaseFileName = "";


        private FrmFind FrmFind = new FrmFind();
        private FrmMessagePad MessagePad = new FrmMessagePad();
        private FrmEditItem FrmEditItem = new FrmEditItem();
        private FrmInfoScreen FrmInfoScreen = new FrmInfoScreen();
        private FrmSettings FrmSettings = new FrmSettings();
        private FrmLiveShow LiveShow = new FrmLiveShow();

        private FrmReceiveStageDisplay RemoteStageDisplay = new FrmReceiveStageDisplay(1);

        private FrmReceiveLiveScreen RemoteLiveShow = new FrmReceiveLiveScreen();
        private FrmGenerateHtmlWebPages PublishHtmlSongBooks = new FrmGenerateHtmlWebPages();

        /// <summary>
        /// Both image panels are created here but get their parent, docking, Tag and event handlers
        /// only in SetupSelectableFlowLayoutPanel, called from LoadForm.
        /// </summary>
        private SelectableFlowLayoutPanel flowLayoutPanelPreviewImages = new SelectableFlowLayoutPanel();
        private SelectableFlowLayoutPanel flowLayoutPanelOutputImages = new SelectableFlowLayoutPanel();
        private string ClearedFullScreenAlert = "";


        #region "Form Handlers"

        /// <summary>
        /// Each failed check below follows the same pattern: mark the splash screen, show a
        /// message, let the splash close, set exitApplication, close the form and return so later
        /// initialisation is skipped.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();

            // Runs before any check, so the localised error texts fetched through GetuiUserDefault
            // below come after it.
            CommonValues.UiDisplay.InitAll();

            if (CommonValues.LimitedWindowsAccount)
            {
                CommonValues.SplashScreenBack = 2;
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.gf_ErrorWindowsLimitedAccount, false), "", false);
                CommonValues.SplashScreenCanClose = true;       // Allow immediate close
                CommonValues.exitApplication = true;
                this.Close();
                return;
            }

            if (!CommonMethods.InitVeldaTraDir())
            {
                CommonValues.SplashScreenBack = 2;
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.gf_ErrorCannotInitVeldatraDirectory, false), "", false);
                CommonValues.SplashScreenCanClose = true;       // Allow immediate close
                CommonValues.exitApplication = true;
                this.Close();
                return;
            }

            // When InitFormControls fails and has already set exitApplication itself, the generic
            // data error message is not shown a second time.
            if (!InitFormControls())
            {
                CommonValues.SplashScreenBack = 2;
                if (!CommonValues.exitApplication) { CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.gf_ErrorCannotInitVeldatraData, false), "", false); }
                CommonValues.SplashScreenCanClose = true;       // Allow immediate close
                CommonValues.exitApplication = true;
                this.Close();
                return;
            }

            // Reached only when all three checks pass.
            this.TopMost = false;
        }

        /// <summary>
        /// Load runs after the constructor succeeded; the lookup flag is released only after
        /// LoadForm completes, so events raised while loading do not trigger a book lookup.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            LoadForm();
            // Books picked from the ad hoc book list fill the passage box from now on.
            StopAdhocBiblesBookLookupEvent = false;
        }

        // This is the main screen GUI load code
        public void LoadForm()
        {
            // Control positions are fixed first, before tab orders and panels that depend on them
            // are set up.
            AdjustPositionsAfterLanguageLoad();         // Positions all controls

            ApplyTabOrders();

            CommonValues.WMP_Present = DShowPlayerPresent();

            SetupSelectableFlowLayoutPanel();

            // When the schedule already holds items, the first one (index 0) is selected so the
            // preview has content at startup.
            if (this.WorshipListItems.Items.Count > 0)
            {
                ScheduleIndexChanged(0, true);
            }

            this.LiveShow.OnMessage += new Veldatra.FrmLiveShow.Message(this.LiveShow_OnMessage);

            toolStripOutputScreenButtons.ImageList = imageListSys;

            // The PowerPoint document is initialised before its polling timer starts, so the timer
            // never sees an uninitialised document.
            MainPPT.Init();
            StartTimerPowerpoint();

            TimerToFront.Start();

            // Threading for display updates
            timerThread = new Thread(ThreadProc);
            // Background threads do not keep the process alive, so the endless loops in ThreadProc
            // and ThreadProcChat end with the application.
            timerThread.IsBackground = true;  // allows program to exit if thread is running
            timerThread.Start();

            // Added threading for chat message updates
            InitChatArray();
            // InitChatArray runs just before this thread starts, so the first chat tick sees a
            // cleared message array and index 0.
            timerThreadChat = new Thread(ThreadProcChat);
            timerThreadChat.IsBackground = true;  // allows program to exit if thread is running
            timerThreadChat.Start();

            // Interval is set unconditionally from AlertGap even when the remote player timer is
            // not started here.
            TimerRemotePlayer.Interval = CommonValues.AlertGap;     // always set, just in case it gets used

            // Clear SubmitNotifyAction()  NOT really necessary since starts with ""
            for (int p = 0; p < MaxSubmitNotifyAction; p++)
            {
                for (int q = 0; q < 2; q++)
                {
                    // Every row of SubmitNotifyAction is emptied, so UpdateProgress starts with no
                    // pending notifications.
                    SubmitNotifyAction[p, q] = "";
                }
            }


            // The splash screen is released only after the threads and timers are running; the
            // stage display monitors and output flag below are set after that.
            CommonValues.SplashScreenCanClose = true;       // Allow the splash screen to close

            DisplayLyricsMonitor1();     // Display stage display monitor 1 if required
            DisplayLyricsMonitor2();     // Display stage display monitor 2 if required
            DisplayLyricsMonitor3();     // Display stage display monitor 3 if required
            ResetStageDisplayPictureBox();

            ResizeDisplayedLanguage();
            // Marks the output control as the live one; this is the last step of LoadForm.
            OutputScreen.outputScreen = true;
        }

        /// <summary>
        /// Loops forever on the background thread, queuing UpdateProgress onto the UI thread with
        /// BeginInvoke every 500 ms. BeginInvoke does not wait, so a busy UI thread can collect
        /// several queued calls. Any exception, such as BeginInvoke failing once the window handle
        /// is gone, ends the loop silently.
        /// </summary>
        public void ThreadProc()
        {
            try
            {
                MethodInvoker _updateDel = new MethodInvoker(UpdateProgress);

                while (true)
                {
                    this.BeginInvoke(_updateDel);
                    Thread.Sleep(500);
                }
            }

            catch (ThreadInterruptedException)
            {
                // Shuts down thread
                // In case of any unhandled thread exceptions
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs on the UI thread about twice a second. Each block polls a flag or value that other
        /// code sets, acts on it and resets it, so each request is handled once. Every exception is
        /// swallowed, so a failure in one block skips the rest of that tick only.
        /// </summary>
        private void UpdateProgress()
        {
            try
            {
                if (SingleMonitorLoadOutput == true)
                {
                    // Cleared before loading so that a load which throws is not retried on every
                    // tick.
                    SingleMonitorLoadOutput = false;

                    ApplyOutputDefaultBackgroundIfRequired();
                    LoadItem(ref CommonValues.OutputItem, CommonValues.LoadItemToOutput_IDString, CommonValues.LoadItemToOutput_FormatString, CommonValues.LoadItemToOutput_SlideNo, ref CommonValues.LoadItemToOutput_Title, true);
                }

                for (int w = 0; w < MaxSubmitNotifyAction; w++)
                {
                    // An empty column 0 means the row is free; only column 0 is cleared after
                    // sending, and column 1 is left as it was.
                    if (SubmitNotifyAction[w, 0] != "")
                    {
                        NotifyOutput_RemoteScreens(w, SubmitNotifyAction[w, 0], SubmitNotifyAction[w, 1]);
                        SubmitNotifyAction[w, 0] = "";
                    }
                }


                // Refresh time shortcodes
                if (CommonValues.PreviewItem.hasTimeShortcode)
                {
                    // Items containing time shortcodes are redrawn every tick with no transition,
                    // so the shown time keeps up to date.
                    ShowSlide(ref CommonValues.PreviewItem, ImageTransitionControl.TransitionAction.None);
                }

                if (CommonValues.OutputItem.hasTimeShortcode)
                {
                    ShowSlide(ref CommonValues.OutputItem, ImageTransitionControl.TransitionAction.None);
                }

                // Display multicast status, if appropriate
                ShowMulticastStatus();

                // DISPLAY THE APP COUNTDOWN TIMER
                labelCountdown3.Text = UpdateCountdownTimerEndTime();

                // See if another screen has changed the controller display, and update accordingly
                if (CommonValues.receiveControllerTagNumber > 0)
                {
                    // Only values above zero are applied; resetting to -1 marks the remote change
                    // as consumed so it is applied once.
                    ApplyControllerChange(CommonValues.receiveControllerTagNumber);
                    CommonValues.receiveControllerTagNumber = -1;
                }


                // Index 0 carries status for the received live show and index 1 for the received
                // stage display, matching the two text boxes they update.
                if (CommonValues.RM_ConnectionStatusChanged[0])
                {
                    CommonValues.RM_ConnectionStatusChanged[0] = false;
                    this.richTextBoxMulticastReceiveLiveShowInfo.Text = CommonValues.RM_ConnectionMessage[0];
                }


                if (CommonValues.RM_ConnectionStatusChanged[1])
                {
                    CommonValues.RM_ConnectionStatusChanged[1] = false;
                    this.richTextBoxMulticastReceiveStageDisplayInfo.Text = CommonValues.RM_ConnectionMessage[1];
                }


                // Auto-load the next scheduled item. Depends on AutoStart and on what time it is. **************************************
                if (AutoStartPresent)
                {
                    // An off-screen ListBox is used only for its string sorting; it is never added
                    // to the form.
                    ListBox TempList1 = new ListBox();                  // List to store the next items in scheduled
                    TempList1.Items.Clear();

                    int i;
                    DateTime CurTimeHMS;
                    int CurTimeInSeconds333;

                    // Find next scheduled item

                    for (i = 0; i < 200; i++)
                    {
                        // AutoStartTimeSeconds holds a start time as seconds after midnight;
                        // entries below zero are skipped. Example: 36000 is 10:00:00; at 09:30:00
                        // the result is 1800 + 1 = 1801, inside the one-hour window. At 10:30:00
                        // it is -1799, so a day is added and 84601 falls outside the window.
                        if (CommonMethods.StringToInt(AutoStartTimeSeconds[i]) >= 0)
                        {
                            CurTimeHMS = DateTime.Now.Date;
                            CurTimeHMS = DateTime.Now.Date;
                            CurTimeHMS = CurTimeHMS.AddSeconds(CommonMethods.StringToInt(AutoStartTimeSeconds[i]));
                            CurTimeInSeconds333 = (int)CurTimeHMS.Subtract(DateTime.Now).TotalSeconds + 1;

                            // If scheduled time is earlier in the day, add 24 hours
                            if (CurTimeInSeconds333 < -1)
                            {
                                CurTimeInSeconds333 += 86400;   // Seconds per day '24*60*60 = 86400
                            }

                            // See if time is within 1 hour
                            if (CurTimeInSeconds333 >= -1 & CurTimeInSeconds333 < 3600)
                            {
                                if (!AutoStartDone[i])
                                {
                                    // Add time to list: 6, 8, 6 characters, so the list sorts by seconds remaining
                                    TempList1.Items.Add(CommonMethods.Format6(CurTimeInSeconds333.ToString()) + AutoStartTimeHHMMSS[i] + CommonMethods.Format6(AutoStartIndexPosition[i]));
                                }
                            }
                        }
                    }

                    // See if any items added to list
                    if (TempList1.Items.Count > 0)
                    {
                        // With fixed-width fields of 6, 8 and 6 characters, sorting the strings
                        // puts the entry with the fewest seconds remaining first.
                        TempList1.Sorted = true;

                        // The first entry is split back into its three fields: characters 0–5 are
                        // seconds remaining, turned into countdown text; 6–13 are the HH:MM:SS
                        // start time; 14–19 are the schedule position, passed through an int to
                        // drop the padding.
                        string TempString1 = SetAutoStartStringFromSeconds(CommonMethods.StringToInt(TempList1.Items[0].ToString().Substring(0, 6)));
                        string TempString2 = TempList1.Items[0].ToString().Substring(6, 8);
                        string TempString3 = CommonMethods.StringToInt(TempList1.Items[0].ToString().Substring(14, 6)).ToString();
                        // An empty countdown text blanks the message instead of showing a partial
                        // one.
                        if (TempString1 != "")
                        {
                            CommonValues.AutoStartDisplayMessage = CommonMethods.GetuiUserDefault(ui.Main_AutoStartNextText, false) + ": " + TempString3 + "  (" + TempString2 + ")  " + TempString1;
                        }
                        else
                        {
                            CommonValues.AutoStartDisplayMessage = "";
                        }
                    }
                    else
                    {
                        CommonValues.AutoStartDisplayMessage = "";
                    }


                    // See if any items within range and ready to load
                    for (int t = 0; t < 200; t++)
                    {
                        // Second pass: the item loads when the adjusted value is between -9 and 0.
                        // Example: with AutoStartLoadEarly 5, 3 seconds remaining gives 3 + 2 - 5
                        // = 0, so it loads; 4 seconds gives 1, so it waits. A window of ten values
                        // is wide enough for a 500 ms tick to land in.
                        if (CommonMethods.StringToInt(AutoStartTimeSeconds[t]) >= 0)
                        {
                            CurTimeHMS = DateTime.Now.Date;
                            CurTimeHMS = DateTime.Now.Date;
                            CurTimeHMS = CurTimeHMS.AddSeconds(CommonMethods.StringToInt(AutoStartTimeSeconds[t]));
                            CurTimeInSeconds333 = (int)CurTimeHMS.Subtract(DateTime.Now).TotalSeconds + 2 - CommonValues.AutoStartLoadEarly;

                            if (CurTimeInSeconds333 < 1 & CurTimeInSeconds333 > -10)
                            {
                                if (!AutoStartDone[t])
                                {
                                    // Moves the live output to the scheduled position, goes live
                                    // if the live screen is not already running, and marks the
                                    // entry done so later ticks inside the window do not reload
                                    // it.
                                    ManualMoveToItem(CommonValues.OutputItem, CommonMethods.StringToInt(AutoStartIndexPosition[t]));
                                    if (!CommonValues.LiveScreenRunning)
                                    {
                                        GoLive(true);
                                    }
                                    AutoStartDone[t] = true;
                                }
                            }
                            else if (CurTimeInSeconds333 < -30)
                            {
                                // Reset the AutoStartDone flag so can load again tomorrow if required.
                                if (AutoStartDone[t])
                                {
                                    // More than about 30 seconds past the start time the done flag
                                    // is cleared; the value stays negative for the rest of the
                                    // day, so the entry only fires again when the time comes round
                                    // the next day.
                                    AutoStartDone[t] = false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without auto-start entries the display message is always cleared, so no
                    // stale text remains.
                    CommonValues.AutoStartDisplayMessage = "";
                }


                // See if we need to display nothing on public screen because workspace is empty
                setPanelMainOutput();

                // See if screen saver should be activated
                CommonMethods.SetScreenSaverActive(false);

                // Update the alert time remaining
                UpdateAlertTimeRemaining();
            }
            catch(Exception)
            {

            }
        }

        // Selects the Output Controller buttons, based on a remote change
        public void ApplyControllerChange(int inControllerTagNumber)
        {
            // Negative tags, including the -1 that UpdateProgress stores after use, are ignored.
            if (inControllerTagNumber < 0)
                return;

            // If a verse of the song has been selected
            if (inControllerTagNumber <= 5061)
            {
                // Every tag from 0 to 5061 is handled as a verse button. Tags 5062–5077 and
                // 5091–9999 match no branch and do nothing.
                ApplyOutputBtnVerse(inControllerTagNumber);
                return;
            }

            if (inControllerTagNumber >= 5081 & inControllerTagNumber <= 5084)
            {
                ApplyOutputBtnUpDown(inControllerTagNumber);
                return;
            }

            // The black and clear buttons are toggled first, and then the new checked state is
            // applied, so the local button and the live screen stay in step.
            if (inControllerTagNumber == 5079)
            {
                // Screen Black
                toolStripButtonOutputScreenBlack.Checked = !toolStripButtonOutputScreenBlack.Checked;

                this.LiveBlack(toolStripButtonOutputScreenBlack.Checked);
                return;
            }


            if (inControllerTagNumber == 5080)
            {
                // Screen Clear
                toolStripButtonOutputScreenClear.Checked = !toolStripButtonOutputScreenClear.Checked;

                // We can ignore false. False has just been cleared.
                this.LiveClear(toolStripButtonOutputScreenClear.Checked);
                return;
            }

            if (inControllerTagNumber == 5078)
            {
                // Chinese Switch
                this.OutputChineseSwitch();
                return;
            }


            // Select / unselect
            if (inControllerTagNumber >= 5085 & inControllerTagNumber <= 5090)
            {
                // All six tags from 5085 to 5090 have a branch below, each returning after its
                // move.
                if (inControllerTagNumber == 5085)
                {
                    // First Item Output
                    ManualMoveToItem(CommonValues.OutputItem, CommonEnums.KeyDirection.FirstOne);
                    return;
                }

                if (inControllerTagNumber == 5087)
                {
                    // First Slide Output
                    MoveSlide(CommonValues.OutputItem, CommonEnums.KeyDirection.FirstOne);
                    return;
                }

                if (inControllerTagNumber == 5088)
                {
                    // Last Slide Output
                    MoveSlide(CommonValues.OutputItem, CommonEnums.KeyDirection.LastOne);
                    return;
                }

                if (inControllerTagNumber == 5086)
                {
                    // Last Item Output
                    ManualMoveToItem(CommonValues.OutputItem, CommonEnums.KeyDirection.LastOne);
                    return;
                }

                if (inControllerTagNumber == 5090)
                {
                    // Next Verse Output
                    Main_JumpToVerseStart(CommonValues.OutputItem, CommonEnums.KeyDirection.NextVerse);
                    return;
                }

                if (inControllerTagNumber == 5089)
                {
                    // Prev Verse Output
                    Main_JumpToVerseStart(CommonValues.OutputItem, CommonEnums.KeyDirection.PrevVerse);
                    return;
                }
            }

            // Manually select an item on the schedule
            else if(inControllerTagNumber >= 10000 && inControllerTagNumber < 20000)
            {
                // Item tags are zero-based and CurItemNo is one-based: tag 10004 selects item 5,
                // and only when the schedule holds at least 5 items.
                int i = inControllerTagNumber - 10000 + 1;       // Collected the item number

                if(this.WorshipListItems.Items.Count >= i)
                { 
                    CommonValues.OutputItem.CurItemNo = i;
                    this.MoveToOutputItem(CommonValues.OutputItem, CommonEnums.KeyDirection.Refresh, 1, true);
                }
            }

            // Manually select a slide on the live
            else if(inControllerTagNumber >= 20000)
            {
                // Slide tags have no offset: tag 20003 sets slide 3. No bound is checked here
                // before the refresh.
                int i = inControllerTagNumber - 20000;          // Collected the slide number
                CommonValues.OutputItem.CurSlide = i;          // Set the slide number on which to move to ready for live populate
                this.MoveSlideOutputItem(CommonValues.OutputItem, CommonEnums.KeyDirection.Refresh, true);
            }
        }

        /// <summary>
        /// Same loop as ThreadProc, but it queues UpdateProgressChat; it also stops silently on any
        /// exception.
        /// </summary>
        public void ThreadProcChat()
        {
            try
            {
                MethodInvoker _updateDel = new MethodInvoker(UpdateProgressChat);

                while (true)
                {
                    this.BeginInvoke(_updateDel);
                    Thread.Sleep(500);
                }
            }

            catch (ThreadInterruptedException)
            {
                // Shuts down thread
                // In case of any unhandled thread exceptions
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Advances CurChatIndex by one slot per tick towards NewMessageIndex, wrapping at
        /// MessageArrayMax. When several messages arrive together, one is shown every 500 ms until
        /// the index catches up.
        /// </summary>
        private void UpdateProgressChat()
        {
            try
            {
                if (CurChatIndex != CommonValues.NewMessageIndex)
                {
                    // Increment CurChatIndex but keep in range 0 to 99
                    if (CurChatIndex >= CommonValues.MessageArrayMax - 1)
                    {     // Minus 1 as array based on 0.
                        CurChatIndex = 0;
                    }

                    else
                    {
                        CurChatIndex = CurChatIndex + 1;
                    }

                    UpdateMainChatBox(CurChatIndex);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties both rows of the shared message array and resets the read index; NewMessageIndex
        /// is not changed here.
        /// </summary>
        private void InitChatArray()
        {
            for (int w3 = 0; w3 < CommonValues.MessageArrayMax; w3++)
            {
                CommonValues.MessageArrayMessages[0, w3] = "";
                CommonValues.MessageArrayMessages[1, w3] = "";
            }

            CurChatIndex = 0;
        }

        /// <summary>
        /// Row 0 of the slot holds the client number as text and row 1 the message. Client -1 goes
        /// to the main history only, passed on as -5 so that no stage window matches. Clients -2 to
        /// -5 go to stage windows only. Client 0 goes to the main history and all visible windows.
        /// Any other number is dropped.
        /// </summary>
        private void UpdateMainChatBox(int InIndex)
        {
            try
            {
                if (CommonValues.MessageArrayMessages[1, InIndex] != "")
                {
                    int TempLen3 = CommonMethods.StringToInt(CommonValues.MessageArrayMessages[0, InIndex]);
                    string TempAddr = CommonValues.MessageArrayMessages[1, InIndex];       // Copy the message into TempAddr
                    int ClientNumber = CommonMethods.ObjToInt(CommonValues.MessageArrayMessages[0, InIndex]);

                    if (ClientNumber >= -5)
                    {
                        if (ClientNumber == -1)        // The server
                        {
                            UpdateMainChatBox(TempAddr, false, true, -5);
                        }

                        else if (ClientNumber < -1)      // The server
                        {
                            UpdateMainChatBox(TempAddr, false, false, ClientNumber);
                        }

                        else if (ClientNumber == 0)      // To everyone, messages, clear history
                        {
                            UpdateMainChatBox(TempAddr, false, true, ClientNumber);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// ClearHistory takes priority and empties the main history and every visible stage window;
        /// otherwise an empty DataString does nothing. Each stage window accepts only its own
        /// client number or 0.
        /// </summary>
        private void UpdateMainChatBox(string DataString, bool ClearHistory = false, bool UpdateMainbox = true, int ClientNumber = -5)
        {
            if (ClearHistory)
            {
                richtextboxStageDisplayMessagingHistory.Text = "";

                if (LyricsWindow1.Visible == true)
                {
                    LyricsWindow1.Remote_ClearMessages();
                }

                if (LyricsWindow2.Visible == true)
                {
                    LyricsWindow2.Remote_ClearMessages();
                }

                if (LyricsWindow3.Visible == true)
                {
                    LyricsWindow3.Remote_ClearMessages();
                }
            }
            else if (DataString != "")
            {
                if (UpdateMainbox)
                {
                    string dataStringWithoutSender = DataString;
                    // ExtractFormattedMessage rewrites the local copy through ref and returns a
                    // message id; a non-empty id is acknowledged back to the sender.
                    string messageId = CommonValues.MulticastServer.ExtractFormattedMessage(ref dataStringWithoutSender);

                    richtextboxStageDisplayMessagingHistory.Text = richtextboxStageDisplayMessagingHistory.Text + dataStringWithoutSender + "\r\n";
                    richtextboxStageDisplayMessagingHistory.Select(richtextboxStageDisplayMessagingHistory.Text.Length, 0);  // Put cursor at end of text
                    richtextboxStageDisplayMessagingHistory.ScrollToCaret();

                    if (messageId != "")
                    {
                        SendAutoChatAcknowledge(messageId);
                    }

                    timerChatReset();

                    // Compared in lower case, so the server-name prefix matches regardless of
                    // case.
                    bool MsgNotVeldatraServer = !dataStringWithoutSender.ToLower().StartsWith(CommonValues.MulticastServerName.ToLower() + ">");     // Don't flash for the server's own message

                    // The flash timer starts only when the history has text, the flash setting is
                    // on, and the message did not come from the server itself.
                    if ((richtextboxStageDisplayMessagingHistory.Text != "") && (CommonValues.MainWindowStageDisplayNewMessageFlash) && (MsgNotVeldatraServer))
                    {
                        timerChat.Start();
                    }
                }

                if (LyricsWindow1.Visible == true)
                {
                    if (ClientNumber == -2 || ClientNumber == 0)
                    {
                        // Here the extraction only yields the id to acknowledge; the window gets
                        // the unaltered DataString. For client 0 the same id can be acknowledged
                        // by the main box and again by each visible window.
                        string dataStringWithoutSender2 = DataString;
                        string messageId = CommonValues.MulticastServer.ExtractFormattedMessage(ref dataStringWithoutSender2);

                        LyricsWindow1.Remote_NewMessage(DataString);

                        if (messageId != "")
                        {
                            SendAutoChatAcknowledge(messageId);
                        }
                    }
                }

                // Window 2 accepts client -3 or 0.
                if (LyricsWindow2.Visible == true)
                {
                    if (ClientNumber == -3 || ClientNumber == 0)
                    {
                        string dataStringWithoutSender3 = DataString;
                        string messageId = CommonValues.MulticastServer.ExtractFormattedMessage(ref dataStringWithoutSender3);

                        LyricsWindow2.Remote_NewMessage(DataString);    // Note, as this may be a screen config message then NewMessage can
                        // dedect this and adjust colours accordingly (not text messages because the client number is checked first)

                        if (messageId != "")
                        {
                            SendAutoChatAcknowledge(messageId);
                        }
                    }
                }

                // Window 3 accepts client -4 or 0.
                if (LyricsWindow3.Visible == true)
                {
                    if (ClientNumber == -4 || ClientNumber == 0)
                    {
                        string dataStringWithoutSender4 = DataString;
                        string messageId = CommonValues.MulticastServer.ExtractFormattedMessage(ref dataStringWithoutSender4);

                        LyricsWindow3.Remote_NewMessage(DataString);    // Note, as this may be a screen config message then NewMessage can
                        // dedect this and adjust colours accordingly (not text messages because the client number is checked first)

                        if (messageId != "")
                        {
                            SendAutoChatAcknowledge(messageId);
                        }
                    }
                }
            }
        }

        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // Saved splitter positions are restored on the first maximize only, because
            // ApplySplitterValues clears FormFirstLoad.
            if (FormFirstLoad && this.WindowState == FormWindowState.Maximized)
            {
                ApplySplitterValues();
            }

            ResizeDisplayedLanguage();
        }

        private void FrmMain_ResizeBegin(object sender, EventArgs e)
        {
        }

        private void FrmMain_ResizeEnd(object sender, EventArgs e)
        {
            // Bounds are stored only when the form is in the Normal state, so a maximized or
            // minimized size never replaces the remembered restore size.
            UpdateFormSizeAndLocation();
            ResizeDisplayedLanguage();
        }

        private void UpdateFormSizeAndLocation()
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                MainScreenLeft_Normal = this.Left;
                MainScreenTop_Normal = this.Top;
                MainScreenWidth_Normal = this.Width;
                MainScreenHeight_Normal = this.Height;
            }
        }

        private void ResizeDisplayedLanguage()
        {
        }


        /// <summary>
        /// Both panels get a Tag string that the shared Enter, Leave and key handlers use to tell
        /// them apart; any other Tag value is treated as the preview panel.
        /// </summary>
        private void SetupSelectableFlowLayoutPanel()
        {
            this.flowLayoutPanelPreviewImages.Parent = panelPreviewText;
            this.flowLayoutPanelPreviewImages.Dock = DockStyle.Fill;
            this.flowLayoutPanelPreviewImages.Tag = "Preview";      // Only used to identify which list it is
            this.flowLayoutPanelPreviewImages.AutoScroll = true;

            // Event subscription for holding down shift key for multi-select
            this.flowLayoutPanelPreviewImages.PreviewKeyDown += new PreviewKeyDownEventHandler(FlowLayoutPanelAllImages_PreviewKeyDown);

            // Added for navigating between the two image list, as focus is messed up using [tab] key
            this.flowLayoutPanelPreviewImages.Enter += new EventHandler(FlowLayoutPanelAllImages_Enter);
            this.flowLayoutPanelPreviewImages.Leave += new EventHandler(FlowLayoutPanelAllImages_Leave);

            // Output Images

            this.flowLayoutPanelOutputImages.Parent = splitContainerMainLiveOutputTextAndChat.Panel1;
            this.flowLayoutPanelOutputImages.Dock = DockStyle.Fill;
            this.flowLayoutPanelOutputImages.Tag = "Output";      // Only used to identify which list it is
            this.flowLayoutPanelOutputImages.AutoScroll = true;

            // Event subscription for holding down shift key for multi-select
            this.flowLayoutPanelOutputImages.PreviewKeyDown += new PreviewKeyDownEventHandler(FlowLayoutPanelAllImages_PreviewKeyDown);

            // Added for navigating between the two image list, as focus is messed up using [tab] key
            this.flowLayoutPanelOutputImages.Enter += new EventHandler(FlowLayoutPanelAllImages_Enter);
            this.flowLayoutPanelOutputImages.Leave += new EventHandler(FlowLayoutPanelAllImages_Leave);
        }

        private void FlowLayoutPanelAllImages_Enter(object sender, EventArgs e)
        {
            // Tag is typed object, so == compares references. It matches because the Tag was given
            // the same interned "Output" literal in SetupSelectableFlowLayoutPanel; setting it
            // from a built string would send every event to the preview branch.
            if (((SelectableFlowLayoutPanel)sender).Tag == "Output")
            {
                flowLayoutPanelOutputImages.BackColor = CommonValues.FocusedTextRegionColour;
            }

            else
            {
                this.flowLayoutPanelPreviewImages.BackColor = CommonValues.FocusedTextRegionColour;
            }
        }

        private void FlowLayoutPanelAllImages_Leave(object sender, EventArgs e)
        {
            // Leaving either panel also resets the form's own background colour, besides the
            // panel's.
            this.BackColor = Control.DefaultBackColor;

            if (((SelectableFlowLayoutPanel)sender).Tag == "Output")
            {
                flowLayoutPanelOutputImages.BackColor = Control.DefaultBackColor;
            }
            else
            {
                this.flowLayoutPanelPreviewImages.BackColor = Control.DefaultBackColor;
            }
        }

        private void FlowLayoutPanelAllImages_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Keys kc = e.KeyCode;

            // Keys are passed with the Shift state to the matching item, Output or Preview, so
            // Shift can extend a multi-selection.
            if (((SelectableFlowLayoutPanel)sender).Tag == "Output")
            {
                this.ItemKeyPressed(CommonValues.OutputItem, kc, e.Shift, true);
            }

            else
            {
                this.ItemKeyPressed(CommonValues.PreviewItem, kc, e.Shift, true);
            }
        }



        /// <summary>
        /// Reads the stored window size, using 1200 x 675 when it is missing or below 1. The
        /// current size then replaces it, so every default splitter distance below scales with the
        /// window as it is now.
        /// </summary>
        private void ApplySplitterValues()
        {
            MainScreenWidth = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainWidth", 1200));
            MainScreenHeight = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainHeight", 675));

            if (MainScreenWidth < 1)
            {
                MainScreenWidth = 1200;
            }

            if (MainScreenHeight < 1)
            {
                MainScreenHeight = 675;
            }

            // Set any realignment to form positions based on what was original design screen size
            float widthRatio = (float)this.Width / (float)MainScreenWidth;
            float heightRatio = (float)this.Height / (float)MainScreenHeight;
            MainScreenWidth = this.Width;
            MainScreenHeight = this.Height;

            int splitDistance = 0;

            // SplitterDistance cannot be a negative value, so each assignment is guarded

            try
            {
                // Each default is a fraction of the current size, computed with integer maths
                // (multiply, then divide). Example: width 1350 gives 1350 * 13 / 27 = 650. A saved
                // value, when present, overrides the default.
                splitDistance = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainSplitterDistance", MainScreenWidth * 13 / 27));
                splitContainerMain.SplitterDistance = splitDistance;
            }
            catch (Exception) { }

            try
            {
                // This default and later ones read splitters already set above, so the order of
                // these blocks matters.
                splitDistance = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainSourceAndPreviewSplitterDistance", splitContainerMain.SplitterDistance * 11 / 27));
                splitContainerMainSourceAndPreview.SplitterDistance = splitDistance;
            }
            catch (Exception) { }

            try
            {
                splitDistance = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainSourceSplitterDistance", MainScreenHeight * 12 / 27));
                splitContainerMainSource.SplitterDistance = splitDistance;
            }
            catch (Exception) { }

            try
            {
                splitDistance = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainPreviewSplitterDistance", MainScreenHeight * 11 / 27));
                splitContainerMainPreview.SplitterDistance = splitDistance;
            }
            catch (Exception) { }

            try
            {
                splitDistance = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainPreviewTextAndScreenSplitterDistance", (splitContainerMainSourceAndPreview.Width - splitContainerMainSourceAndPreview.SplitterDistance) * 11 / 27));
                splitContainerMainPreviewTextAndScreen.SplitterDistance = splitDistance;
            }
            catch (Exception) { }

            try
            {
                splitDistance = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainLiveScreenAndControlsSplitterDistance", MainScreenHeight * 10 / 27));
                splitContainerMainLiveScreenAndControls.SplitterDistance = splitDistance;
            }
            catch (Exception) { }

            // Output screen and chat
            try
            {
                // Default is three quarters of the container height; for example, 400 gives 300.
                // The value is copied to controlsAndChatSplitterDistance only when the assignment
                // did not throw.
                splitDistance = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainLiveOutputTextAndChatSplitterDistance", splitContainerMainLiveOutputTextAndChat.Height * 3/4));
                splitContainerMainLiveOutputTextAndChat.SplitterDistance =  splitDistance;
                controlsAndChatSplitterDistance = splitDistance;
            }
            catch (Exception) { }

            try
            {
                // Default uses the width left of the main splitter; for example, (1350 - 650) * 9
                // / 27 = 233.
                splitDistance = CommonMethods.ObjToInt(CommonMethods.GetUserSettings("Settings", "MainLiveSplitterDistance", (MainScreenWidth - splitContainerMain.SplitterDistance) * 9 / 27));
                splitContainerMainLive.SplitterDistance = splitDistance;
            }
            catch (Exception) { }

            // The chat box is resized after all splitters are placed, so it uses their final
            // sizes.
            ResizeChatBox();

            // Cleared so that later maximizes keep the user's current splitter positions.
            FormFirstLoad = false;
        }
        #endregion
    }
}
