/*
 * Runs a borderless, always-in-the-back window that plays the live item through either the
 * embedded Windows Media Player control (Wmp1) or a DShowLib capture player, depending on whether
 * the item location starts with "<<Capture>>". The owner drives it through the Remote_* methods,
 * which all swallow exceptions and mostly do nothing unless CommonValues.WMP_Present is set.
 * Window and panel geometry come from the shared CommonValues screen values, scaled by
 * mediaVideoSizeFactor in SetShowWindow and by VideoSize in InitMediaPlayer and
 * ResizePanelToVideo. A background thread posts UpdateProgress and RetryPlay to the UI thread
 * about every 300 ms, keeping the shared timeline position current and retrying play until
 * playback starts. Events flow back to the owner only through OnMessage, raised from the DShowLib
 * colour signal and the WMP media-ended state.
 */
using System;
using System.Windows.Forms;

namespace Veldatra
{

    public partial class FrmLiveMediaPlayer : Form
    {
        public FrmLiveMediaPlayer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Notification sent to the owner as a numeric code plus text; the codes raised here are
        /// 28, 39, 40 and 41, each with empty text.
        /// </summary>
        public delegate void Message(int MsgCode, string MsgString);

        public event Message OnMessage;
        /// <summary>
        /// Builds a cursor from a blank 55x25 bitmap and keeps it in LiveCursor, then lays out the
        /// form and player through InitForm.
        /// </summary>
        private void FrmLiveMediaPlayer_Load(object sender, EventArgs e)
        {
            System.Drawing.Bitmap CursorVideo = new System.Drawing.Bitmap(55, 25);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(CursorVideo);
            IntPtr ptr = CursorVideo.GetHicon();
            LiveCursor = new System.Windows.Forms.Cursor(ptr);
            InitForm(true);
        }

        /// <summary>
        /// Resets the size factor to 1 so SetShowWindow places the window exactly over the LS area,
        /// then sizes the player and, with WMP present, starts the progress thread. Each call with
        /// WMP present starts another thread, and TimerRefresh only restarts a thread once one has
        /// been created here.
        /// </summary>
        public void InitForm(bool AtStartup)
        {
            CommonValues.mediaVideoSizeFactor = 1;

            SetShowWindow();
            this.BackColor = System.Drawing.Color.Black;

            if (CommonValues.WMP_Present)
            {
                InitMediaPlayer();

                timerThread = new System.Threading.Thread(ThreadProc);
                timerThread.IsBackground = true;
                timerThread.Start();
            }

            if (CommonValues.WMP_Present)
            {
                // Windowless video with no UI leaves only the video surface, with no transport
                // controls drawn over it.
                Wmp1.windowlessVideo = true;
                Wmp1.uiMode = "none";
            }

            // Keeps the form behind other windows; FrmLiveMediaPlayer_Activated repeats this each
            // time the form is activated.
            Remote_SendScreenToBack();
        }
        /// <summary>
        /// Defaults only; SetShowWindow overwrites both before InitMediaPlayer reads them.
        /// </summary>
        int adjustedScreenWidth = 1920;
        int adjustedScreenheight = 1080;

        /// <summary>
        /// Sizes the default video area as a 16:9 box of VideoSize percent of the adjusted screen
        /// width, centred horizontally and aligned vertically by VideoVAlign. Example: 1920x1080
        /// and VideoSize 50 give W 960, H 540, L 480, and T 270 for centre alignment.
        /// </summary>
        private void InitMediaPlayer()
        {
            if (CommonValues.WMP_Present)
            {
                // The DShowLib control is parented to this form and positioned in form
                // coordinates, so L and T below are offsets inside the window, not screen
                // positions.
                DShowPlayer.Parent = this;
                DShowPlayer.Location = new System.Drawing.Point(0, 0);
                DShowPlayer.Dock = DockStyle.None;
                Wmp1.Dock = DockStyle.None;
                Wmp1.stretchToFit = false;

                int W = (int)(adjustedScreenWidth * CommonValues.VideoSize / 100);
                int H = (int)(W * 9 / 16);

                // When the 16:9 height would exceed the screen, height is capped and width
                // recomputed from it; VideoSize 150 on 1920x1080 gives W 2880 and H 1620, capped
                // to H 1080 and W 1920.
                if (H > adjustedScreenheight)
                {
                    H = adjustedScreenheight;
                    W = (int)(H * 16 / 9);
                }

                int L = (int)((adjustedScreenWidth - W) / 2);
                L = (int)(L < 0 ? 0 : L);

                int T;
                // VideoVAlign 1 centres the box, 2 puts it at the bottom, and any other value puts
                // it at the top.
                T = CommonValues.VideoVAlign == 1 ? (adjustedScreenheight - H) / 2 :
                    CommonValues.VideoVAlign == 2 ? adjustedScreenheight - H : 0;

                DShowPlayer.SetDefaultSize(L, T, W, H, (CommonEnums.VAlign)CommonValues.VideoVAlign);

                // Removing before adding keeps exactly one subscription, since this method and
                // ResizePanelToVideo can each run many times.
                DShowPlayer.ForeColorChanged -= DShowPlayer_ForeColorChanged;
                DShowPlayer.ForeColorChanged += DShowPlayer_ForeColorChanged;

                // Wmp1 fills the panel and stretches, so the panel rectangle alone decides where
                // and how large WMP video appears.
                Wmp1.Dock = DockStyle.Fill;
                Wmp1.stretchToFit = true;
                setPanelVideoContainerRect(L, T, W, H, true);
            }
        }


        /// <summary>
        /// Fits the video to the file's own aspect ratio, read through MediaInfo, inside a
        /// VideoSize percent box of the LS area; when the size can't be read or MediaInfo throws,
        /// it falls back to the same 16:9 rule as InitMediaPlayer. Unlike InitMediaPlayer it uses
        /// the unscaled LS_Width and LS_Height.
        /// </summary>
        private void ResizePanelToVideo(string mediaFileLocation)
        {
            if (CommonValues.WMP_Present)
            {
                int mediaWidth = 0;
                int mediaHeight = 0;

                int tempW = (int)(CommonValues.LS_Width * CommonValues.VideoSize / 100);
                int tempH = (int)(CommonValues.LS_Height * CommonValues.VideoSize / 100);

                try
                {
                    MediaInfo.MediaInfo MI = new MediaInfo.MediaInfo();
                    MI.Open(mediaFileLocation);
                    MI.Option("Inform", "Video;%Width%");
                    mediaWidth = CommonMethods.StringToInt(MI.Inform());
                    MI.Option("Inform", "Video;%Height%");
                    mediaHeight = CommonMethods.StringToInt(MI.Inform());

                    // Fit width first, then shrink to the height limit. Example: box 1920x1080 and
                    // a 1280x960 file give ar 1.333 and height 1440, which exceeds 1080, so width
                    // becomes 1440 and height 1080.
                    if (mediaWidth > 0 && mediaHeight > 0)
                    {
                        float ar = (float)mediaWidth / (float)mediaHeight;

                        float newHeight = tempW / ar;
                        if (newHeight > tempH)
                        {
                            tempW = (int)(tempH * ar);
                            newHeight = tempH;
                        }

                        tempH = (int)newHeight;
                    }
                    else
                    {
                        tempW = CommonValues.LS_Width * CommonValues.VideoSize / 100;

                        tempH = tempW * 9 / 16;

                        if (tempH > CommonValues.LS_Height)
                        {
                            tempH = CommonValues.LS_Height;
                            tempW = tempH * 16 / 9;
                        }
                    }
                }
                catch (Exception)
                {
                    tempW = CommonValues.LS_Width * CommonValues.VideoSize / 100;

                    tempH = tempW * 9 / 16;

                    if (tempH > CommonValues.LS_Height)
                    {
                        tempH = CommonValues.LS_Height;
                        tempW = tempH * 16 / 9;
                    }
                }

                // Undocking and turning off stretch before the DShowLib resize keeps Wmp1 from
                // following the panel mid-update; both are turned back on after the new rectangle
                // is set.
                Wmp1.Dock = DockStyle.None;
                Wmp1.stretchToFit = false;

                // Horizontal centring, clamped at 0 so a box wider than the screen starts at the
                // left edge: 1440 wide on 1920 gives L 240.
                int L = (int)((CommonValues.LS_Width - tempW) / 2);
                L = (int)(L < 0 ? 0 : L);

                int T;
                T = CommonValues.VideoVAlign == 1 ? (CommonValues.LS_Height - tempH) / 2 :
                    CommonValues.VideoVAlign == 2 ? CommonValues.LS_Height - tempH : 0;
                DShowPlayer.SetDefaultSize(L, T, tempW, tempH, (CommonEnums.VAlign)CommonValues.VideoVAlign);

                DShowPlayer.ForeColorChanged -= DShowPlayer_ForeColorChanged;
                DShowPlayer.ForeColorChanged += DShowPlayer_ForeColorChanged;

                Wmp1.Dock = DockStyle.Fill;
                Wmp1.stretchToFit = true;
                setPanelVideoContainerRect(L, T, tempW, tempH, true);
            }
        }

        /// <summary>
        /// Puts the panel back at the last rectangle stored by setPanelVideoContainerRect, undoing
        /// the zero size that LoadLiveCam gives the panel.
        /// </summary>
        private void restorePanelVideoContainerRect()
        {
            panelVideoContainer.Left = panelVideoContainerRect.Left;
            panelVideoContainer.Top = panelVideoContainerRect.Top;
            panelVideoContainer.Width = panelVideoContainerRect.Width;
            panelVideoContainer.Height = panelVideoContainerRect.Height;
        }

        /// <summary>
        /// Always records the rectangle for restorePanelVideoContainerRect; with setWindow false
        /// the panel itself is left as it is.
        /// </summary>
        private void setPanelVideoContainerRect(int left, int top, int width, int height, bool setWindow = true)
        {
            panelVideoContainerRect = new System.Drawing.Rectangle(left, top, width, height);
            if (setWindow)
            {
                panelVideoContainer.Left = left;
                panelVideoContainer.Top = top;
                panelVideoContainer.Width = width;
                panelVideoContainer.Height = height;
            }
        }

        private System.Drawing.Rectangle panelVideoContainerRect = new System.Drawing.Rectangle(0, 0, 0, 0);


        /// <summary>
        /// DShowLib signals through its ForeColor: Red with a left or right mouse button raises
        /// message 39 or 40, Blue raises 41, and both only while LiveScreenRunning is set. Any
        /// other colour is treated as a play-state change.
        /// </summary>
        private void DShowPlayer_ForeColorChanged(object sender, EventArgs e)
        {
            if ((DShowPlayer.ForeColor == System.Drawing.Color.Red))
            {
                if ((CommonValues.LiveScreenRunning))
                {
                    if (DShowPlayer.MouseBtnPressed == System.Windows.Forms.MouseButtons.Left)
                    {
                        this.OnMessage(39, "");
                        return;
                    }

                    if (DShowPlayer.MouseBtnPressed == System.Windows.Forms.MouseButtons.Right)
                    {
                        this.OnMessage(40, "");
                        return;
                    }
                }
            }
            else if ((DShowPlayer.ForeColor == System.Drawing.Color.Blue))
            {
                if (CommonValues.LiveScreenRunning)
                {
                    this.OnMessage(41, "");
                    return;
                }
            }
            else
            {
                switch (DShowPlayer.currentState)
                {
                    case CommonEnums.PlayState.Stopped:
                        {
                            // On stop the capture volume is zeroed and, for non-camera items, the
                            // shared timeline is rewound to zero.
                            DShowPlayer.currentVolume = 0;

                            if (!CommonValues.ShowLiveCam)
                            {
                                CommonValues.MediaTimelineCurrentPosition = new TimeSpan(0);
                            }

                            break;
                        }

                    case CommonEnums.PlayState.Running:
                        {
                            // Reaching Running ends any connect attempt and clears the connecting
                            // flag shown to the owner.
                            TimerAttemptConnect.Stop();

                            CommonValues.MediaNotifyItemConnecting = false;
                            // Only the first Running after an open rewinds the timeline; later
                            // Running states, such as after a pause, switch rotation off instead.
                            if (ItemFirstPlay)
                            {
                                if (!CommonValues.ShowLiveCam)
                                {
                                    CommonValues.MediaTimelineCurrentPosition = new TimeSpan(0);
                                }
                            }
                            else
                            {
                                CommonValues.MediaDoRotate = false;
                            }

                            ItemFirstPlay = false;

                            bool repeatTheClip = false;
                            // When the clip's duration equals the item's rotate total, or rotate
                            // style 2 has a total of 0, the clip length drives rotation and the
                            // clip is not looped. Otherwise it loops when the item has MediaRepeat
                            // above 0 and no restart of the current item is pending.
                            if ((DShowPlayer.GetClipDuration() == CommonValues.LiveItem.RotateTotal) || ((CommonValues.LiveItem.RotateStyle == 2) && (CommonValues.LiveItem.RotateTotal == 0)))
                            {
                                if (!CommonValues.ShowLiveCam)
                                {
                                    CommonValues.MediaLengthAsRotateLength = true;
                                }
                            }
                            else
                            {
                                if (!CommonValues.ShowLiveCam)
                                {
                                    CommonValues.MediaLengthAsRotateLength = false;
                                }

                                if (CommonValues.LiveItem.Format.MediaRepeat > 0)
                                {
                                    if (!CommonValues.RestartCurrentItem)
                                    {
                                        repeatTheClip = true;
                                    }
                                }
                            }

                            DShowPlayer.LoopClip = repeatTheClip;

                            break;
                        }
                }
            }
        }


        private bool FormFirstLoad = true;
        public void Remote_StopItem()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    Wmp1.Ctlcontrols.stop();
                }
                catch (Exception)
                {
                }
            }
        }

        public void Remote_PauseItem()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    Wmp1.Ctlcontrols.pause();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Toggles playback: a playing item is paused, and a paused, stopped or ready item is
        /// played; any other state, such as buffering or transitioning, is left alone.
        /// </summary>
        public void Remote_PausePlayItem()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    if (Wmp1.playState == WMPLib.WMPPlayState.wmppsPlaying)
                    {
                        Wmp1.Ctlcontrols.pause();
                    }
                    else if (Wmp1.playState == WMPLib.WMPPlayState.wmppsPaused ||
                              Wmp1.playState == WMPLib.WMPPlayState.wmppsStopped ||
                              Wmp1.playState == WMPLib.WMPPlayState.wmppsReady)
                    {
                        Wmp1.Ctlcontrols.play();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns LoadMedia's code, or 0 when WMP is absent or loading throws; reStartMedia true
        /// forces the file to be reloaded even when it is already the current URL.
        /// </summary>
        public int Remote_LoadItem(bool reStartMedia = false)
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    return LoadMedia(true, reStartMedia);
                }
                catch (Exception)
                {
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns 1 after resuming a paused WMP item in its stored panel rectangle; otherwise it
        /// reloads the live item without resuming and returns LoadMedia's code.
        /// </summary>
        public int Remote_ResumeItem()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    if (Wmp1.playState == WMPLib.WMPPlayState.wmppsPaused)
                    {
                        restorePanelVideoContainerRect();
                        Wmp1.Ctlcontrols.play();
                        return 1;
                    }
                    else
                    {
                        return LoadMedia(false);
                    }
                }
                catch (Exception)
                {
                }
            }

            return 0;
        }
        public void Remote_ResumeItemFromStart()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    Remote_LoadItem(true);
                }
                catch (Exception)
                {
                }
            }
        }
        private DShowLib DShowPlayer = new DShowLib();

        /// <summary>
        /// WMP is paused before the capture player opens so both don't play sound at the same time;
        /// returns LoadLiveCam's code, or 0 on failure.
        /// </summary>
        public int Remote_LoadLiveCam()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    Wmp1.Ctlcontrols.pause();
                    return LoadLiveCam();
                }
                catch (Exception)
                {
                }
            }

            return 0;
        }

        /// <summary>
        /// Same as Remote_LoadLiveCam except that UpdateLiveCam reopens the device only when the
        /// camera number has changed.
        /// </summary>
        public int Remote_UpdateLiveCam()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    Wmp1.Ctlcontrols.pause();
                    return UpdateLiveCam();
                }
                catch (Exception)
                {
                }
            }

            return 0;
        }

        public void Remote_ClearScreen()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    Wmp1.Ctlcontrols.stop();

                    DShowPlayer.CloseClip();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Clears the shared repeat-request flag before reloading, so the request is consumed once.
        /// </summary>
        public int Remote_RepeatItem()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    CommonValues.MediaNotifyRepeatItem = false;

                    return LoadMedia(false);
                }
                catch (Exception)
                {
                }
            }

            return 0;
        }

        /// <summary>
        /// Zero bounds plus Hide leave no visible window until SetShowWindow lays it out again.
        /// </summary>
        public void Remote_StopShow()
        {
            Remote_StopItem();

            this.Left = 0;
            this.Top = 0;
            this.Width = 0;
            this.Height = 0;

            this.Hide();
        }

        public bool Remote_ItemPlayingStatus()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    if (Wmp1.playState == WMPLib.WMPPlayState.wmppsPlaying)
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                }
            }

            return false;
        }

        /// <summary>
        /// Setting the size to 0 and back forces DShowLib through a resize, and the Invalidate then
        /// repaints it.
        /// </summary>
        public void Remote_RefreshMediaWindow()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    int tmpWidth = DShowPlayer.Width;
                    int tmpHeight = DShowPlayer.Height;
                    DShowPlayer.Width = 0;
                    DShowPlayer.Height = 0;
                    DShowPlayer.Width = tmpWidth;
                    DShowPlayer.Height = tmpHeight;

                    DShowPlayer.Invalidate();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Re-reads mediaVideoSizeFactor and re-lays out both the window and the default player
        /// size; ItemKeyPressed calls it after changing the factor.
        /// </summary>
        public void Remote_ResizeMediaWindow()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    SetShowWindow(true);
                }
                catch
                {
                }
            }
        }

        public void Remote_SendScreenToBack()
        {
            this.SendToBack();
        }

        /// <summary>
        /// WMP positions are in seconds.
        /// </summary>
        public void Remote_SetCurrentPosition(int InValue)
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    Wmp1.Ctlcontrols.currentPosition = InValue;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The value goes straight to WMP's volume setting, which uses a 0 to 100 scale.
        /// </summary>
        public void Remote_SetVolume(int InValue)
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    Wmp1.settings.volume = InValue;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Volume to return to after any mute; set by LoadMedia, Remote_SetMute and
        /// Remote_SetGradualMute, and read by both unmute paths.
        /// </summary>
        private int volumeBeforeMute = 0;

        public void Remote_SetMute(int InValue)
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    // Muting saves the current volume and unmuting restores it. Unmuting without
                    // an earlier mute restores the volume of the item loaded (LoadMedia).
                    if (InValue > 0)
                    {
                        volumeBeforeMute = Wmp1.settings.volume;
                    }
                    else
                    {
                        Wmp1.settings.volume = volumeBeforeMute;
                    }

                    Wmp1.settings.mute = InValue > 0;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Tick counters that cap each fade at 100 steps.
        /// </summary>
        private int gradualMuteCount = 0;
        private int gradualUnmuteCount = 0;

        private int gradualMuteIncreaseDecreaseAmount = 3;
        /// <summary>
        /// Starts a fade to silence only when not already muted. The step is the saved volume
        /// divided by the number of 60 ms ticks in gradualMuteTotalMilliSeconds, rounded up: volume
        /// 80 over 1200 ms gives 20 ticks and a step of 4.
        /// </summary>
        public void Remote_SetGradualMute()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    if (!Wmp1.settings.mute)
                    {
                        gradualMuteCount = 0;
                        volumeBeforeMute = Wmp1.settings.volume;
                        double count = CommonValues.gradualMuteTotalMilliSeconds / timerGradualUnmute.Interval;

                        gradualMuteIncreaseDecreaseAmount = (int)Math.Ceiling(volumeBeforeMute / count);
                        timerGradualMute.Start();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Starts a fade back up only when muted, with a step sized so volumeBeforeMute is reached
        /// in about gradualMuteTotalMilliSeconds.
        /// </summary>
        public void Remote_SetGradualUnmute()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    if (Wmp1.settings.mute)
                    {
                        gradualUnmuteCount = 0;
                        double count = CommonValues.gradualMuteTotalMilliSeconds / timerGradualUnmute.Interval;

                        gradualMuteIncreaseDecreaseAmount = (int)Math.Ceiling(volumeBeforeMute / count);
                        timerGradualUnmute.Start();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// WMP's Loop mode as read back after it was last set; UpdateProgress uses it to decide
        /// whether to rewind near the end.
        /// </summary>
        bool mediaRepeat;

        /// <summary>
        /// Writes the repeat count into the shared live item, so later loads use it too, and
        /// switches WMP's Loop mode to match.
        /// </summary>
        public void Remote_SetRepeat(int InValue)
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    CommonValues.LiveItem.Format.MediaRepeat = InValue;

                    if (InValue > 0)
                    {
                        mediaRepeat = Wmp1.settings.getMode("Loop");
                        Wmp1.settings.setMode("Loop", true);
                        // Reading back after setting makes mediaRepeat hold the mode WMP actually
                        // has, not the requested one.
                        mediaRepeat = Wmp1.settings.getMode("Loop");
                    }
                    else
                    {
                        mediaRepeat = Wmp1.settings.getMode("Loop");
                        Wmp1.settings.setMode("Loop", false);
                        mediaRepeat = Wmp1.settings.getMode("Loop");
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns "position&gt;duration&gt;volume&gt;mute", for example "12.5&gt;30&gt;80&gt;0",
        /// with position 0 while stopped; an empty string when WMP is absent or any read throws.
        /// </summary>
        public string Remote_GetPlayingDetails()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    double Position = Wmp1.playState == WMPLib.WMPPlayState.wmppsStopped ? 0 : Wmp1.Ctlcontrols.currentPosition;
                    double Duration = Wmp1.currentMedia.duration;

                    int Volume = Wmp1.settings.volume;
                    string Mute = Wmp1.settings.mute ? "1" : "0";
                    return Position.ToString() + ">" + Duration.ToString() + ">" + Volume.ToString() + ">" + Mute;
                }
                catch (Exception)
                {
                }

                return "";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Classifies the current WMP URL through GetMediaType; false when WMP is absent or that
        /// call throws.
        /// </summary>
        public bool MediaIsVideo()
        {
            if (CommonValues.WMP_Present)
            {
                try
                {
                    CommonEnums.MediaBackgroundStyle mediaType = CommonMethods.GetMediaType(Wmp1.URL);
                    if (mediaType == CommonEnums.MediaBackgroundStyle.Video)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception)
                {
                }
            }

            return false;
        }

        private System.Windows.Forms.Cursor LiveCursor;

        /// <summary>
        /// Runs on a background thread and queues UpdateProgress, then RetryPlay 300 ms later, onto
        /// the UI thread with BeginInvoke, so all control access happens there. An exception from
        /// BeginInvoke ends the loop, and TimerRefresh starts a new thread within 500 ms.
        /// </summary>
        public void ThreadProc()
        {
            try
            {
                System.Windows.Forms.MethodInvoker del = UpdateProgress;

                while (true)
                {
                    this.BeginInvoke(del);

                    System.Threading.Thread.Sleep(300);

                    this.BeginInvoke((System.Windows.Forms.MethodInvoker)RetryPlay);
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
        /// Keeps calling play on every pass while a play request is pending, and clears the request
        /// once WMP reports Playing; this covers a URL change after which playback doesn't start at
        /// once.
        /// </summary>
        private void RetryPlay()
        {
            if (playRequested)
            {
                if (Wmp1.playState != WMPLib.WMPPlayState.wmppsPlaying)
                {
                    try
                    {
                        Wmp1.Ctlcontrols.play();
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    playRequested = false;
                }
            }
        }

        /// <summary>
        /// Keeps the shared timeline position current for non-camera items that rotate or loop.
        /// </summary>
        private void UpdateProgress()
        {
            if (Wmp1.Ctlcontrols.currentPosition >= 0)
            {
                if (!CommonValues.ShowLiveCam)
                {
                    if (CommonValues.MediaDoRotate || mediaRepeat)
                    {
                        try
                        {
                            // Within 0.2 s of the end with Loop on, WMP is rewound to 0 here.
                            if (Wmp1.Ctlcontrols.currentPosition > Wmp1.Ctlcontrols.currentItem.duration - 0.2 && mediaRepeat)
                            {
                                Wmp1.Ctlcontrols.currentPosition = 0;
                            }

                            // Whole seconds of the position plus (playCount - 1) times the
                            // duration when the duration is known and playCount exceeds 1,
                            // otherwise plus 1. Example: position 12.7 with duration 30 gives 13
                            // at playCount 1 and 72 at playCount 3.
                            CommonValues.MediaTimelineCurrentPosition = new TimeSpan(0, 0, (int)Wmp1.Ctlcontrols.currentPosition + ((int)Wmp1.currentMedia.duration > 0 && Wmp1.settings.playCount > 1 ? (Wmp1.settings.playCount - 1) * (int)Wmp1.currentMedia.duration : 1));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        private int adjustedScreenLeft, adjustedScreenTop;


        /// <summary>
        /// Places the window over the LS area scaled by mediaVideoSizeFactor and centred on it; a
        /// factor outside 0.1 to 5 is reset to 5. Example: a 1920x1080 area at 0,0 with factor 0.9
        /// gives a 1728x972 window at 96,54.
        /// </summary>
        private void SetShowWindow(bool initPlayerSize = false)
        {
            if (CommonValues.mediaVideoSizeFactor < 0.1 || CommonValues.mediaVideoSizeFactor > 5)
            {
                CommonValues.mediaVideoSizeFactor = 5;
            }

            adjustedScreenWidth = (int)(CommonValues.LS_Width * CommonValues.mediaVideoSizeFactor);
            adjustedScreenheight = (int)(CommonValues.LS_Height * CommonValues.mediaVideoSizeFactor);

            // At factor 1 the LS origin is used directly, so no rounding from the centring term
            // can shift the window.
            adjustedScreenLeft = CommonValues.mediaVideoSizeFactor == 1 ?
                                 CommonValues.LS_Left :
                                 CommonValues.LS_Left + (((CommonValues.LS_Width - adjustedScreenWidth) / 2));
            adjustedScreenTop = CommonValues.mediaVideoSizeFactor == 1 ?
                                CommonValues.LS_Top :
                                CommonValues.LS_Top + (((CommonValues.LS_Height - adjustedScreenheight) / 2));

            this.Left = adjustedScreenLeft;
            this.Top = adjustedScreenTop;
            this.Width = adjustedScreenWidth;
            this.Height = adjustedScreenheight;

            if (initPlayerSize)
                InitMediaPlayer();
        }
        /// <summary>
        /// DShowLib is tidied up when the form closes.
        /// </summary>
        private void FrmLiveMediaPlayer_FormClosing(object sender, FormClosingEventArgs e)
        {
            DShowPlayer.TidyUp();
        }

        /// <summary>
        /// Background progress thread, created in InitForm and recreated by TimerRefresh_Tick if it
        /// has died.
        /// </summary>
        private System.Threading.Thread timerThread;
        private bool playRequested;

        /// <summary>
        /// Location of the last item opened, either a file or a "&lt;&lt;Capture&gt;&gt;" location;
        /// UpdateLiveCam compares against it to skip reopening the same camera.
        /// </summary>
        private string PreviousItemLocation = "";
        /// <summary>
        /// Resolves the live item's location and plays it through DShowLib when it starts with
        /// "&lt;&lt;Capture&gt;&gt;", otherwise through WMP. An empty location closes both players
        /// and returns 0. Capture returns 1 for running audio, 2 for running video and 0 otherwise;
        /// WMP returns 1 when the URL is a video file and 0 otherwise.
        /// </summary>
        private int LoadMedia(bool resumeFromPreviousPosition, bool reStartMedia = false)
        {
            string NewFilename = CommonMethods.GetMediaLocation(CommonValues.LiveItem);
            int retCode = 1;

            if (NewFilename == "")
            {
                Wmp1.close();
                DShowPlayer.CloseClip();
                return 0;
            }

            // The text after the prefix is parsed as the capture device number, so "<<Capture>>2"
            // selects device 2; resumeFromPreviousPosition only affects this branch.
            if (CommonMethods.Left(NewFilename, "<<Capture>>".Length) == "<<Capture>>")
            {
                Wmp1.SendToBack();
                retCode = CommonMethods.StringToInt(CommonMethods.Mid(NewFilename, "<<Capture>>".Length));
                DShowPlayer.SetMute(CommonValues.LiveItem.Format.MediaMute > 0);
                CommonValues.MediaResetStartTime = true;
                DShowPlayer.newFilename = NewFilename;
                DShowPlayer.currentInputDevice = retCode;
                PreviousItemLocation = NewFilename;
                ItemFirstPlay = true;

                DShowPlayer.ResumeFromPreviousPosition = resumeFromPreviousPosition;
                DShowPlayer.OpenClip();
                DShowPlayer.SetVolume(CommonValues.LiveItem.Format.MediaVolume);
                if ((DShowPlayer.currentState == CommonEnums.PlayState.Running) & !DShowPlayer.isVideo)
                {
                    return 1;
                }
                else if ((DShowPlayer.currentState == CommonEnums.PlayState.Running) & DShowPlayer.isVideo)
                {
                    return 2;
                }
                else
                    return 0;

            }
            else
            {
                // Volume, mute and Loop mode are reapplied from the item on every load, and the
                // item volume also becomes the level an unmute returns to.
                Wmp1.BringToFront();
                Wmp1.settings.volume = CommonValues.LiveItem.Format.MediaVolume;
                volumeBeforeMute = CommonValues.LiveItem.Format.MediaVolume;
                bool mute = CommonValues.LiveItem.Format.MediaMute > 0;
                Wmp1.settings.mute = mute;

                mediaRepeat = Wmp1.settings.getMode("Loop");
                Wmp1.settings.setMode("Loop", CommonValues.LiveItem.Format.MediaRepeat > 0);
                mediaRepeat = Wmp1.settings.getMode("Loop");


                // The same file, compared case-insensitively, keeps its current position unless a
                // restart is asked for; only the layout is refreshed and play is requested if it
                // isn't already playing.
                if (Wmp1.URL.ToLower() == NewFilename.ToLower() && !reStartMedia)
                {
                    if (CommonMethods.GetMediaType(NewFilename) == CommonEnums.MediaBackgroundStyle.Video)
                    {
                        ResizePanelToVideo(NewFilename);
                    }

                    if (Wmp1.playState != WMPLib.WMPPlayState.wmppsPlaying)
                    {
                        playRequested = true;
                    }
                }
                else
                {
                    // A new file resets the start time and sets the URL; playRequested lets
                    // RetryPlay start playback on the UI thread.
                    CommonValues.MediaResetStartTime = true;
                    Wmp1.URL = NewFilename;
                    ResizePanelToVideo(NewFilename);

                    System.IO.FileInfo file = new System.IO.FileInfo(NewFilename);
                    PreviousItemLocation = NewFilename;
                    playRequested = true;

                    ItemFirstPlay = true;
                }

                return MediaIsVideo() ? 1 : 0;
            }
        }

        /// <summary>
        /// Opens the configured live camera in DShowLib with its own mute and volume, after
        /// collapsing the WMP panel to zero size; returns 1 for running audio, 2 for running video
        /// and 0 otherwise.
        /// </summary>
        private int LoadLiveCam()
        {
            Wmp1.SendToBack();

            panelVideoContainer.Width = 0;
            panelVideoContainer.Height = 0;

            DShowPlayer.SetMute(CommonValues.LiveCamMute);
            CommonValues.MediaResetStartTime = true;
            DShowPlayer.newFilename = "<<Capture>>" + CommonValues.LiveCamNumber.ToString();
            DShowPlayer.currentInputDevice = CommonValues.LiveCamNumber;
            PreviousItemLocation = DShowPlayer.newFilename;
            ItemFirstPlay = true;

            DShowPlayer.ResumeFromPreviousPosition = false;
            DShowPlayer.OpenClip();
            DShowPlayer.SetVolume(CommonValues.LiveCamVolume);
            if ((DShowPlayer.currentState == CommonEnums.PlayState.Running) & !DShowPlayer.isVideo)
            {
                return 1;
            }
            else if ((DShowPlayer.currentState == CommonEnums.PlayState.Running) & DShowPlayer.isVideo)
            {
                return 2;
            }
            else
                return 0;
        }

        /// <summary>
        /// Refreshes the camera's mute setting, and reopens the device only when the camera number
        /// differs from PreviousItemLocation. The return codes follow LoadLiveCam and reflect
        /// DShowLib's current state even when nothing was reopened.
        /// </summary>
        private int UpdateLiveCam()
        {
            Wmp1.SendToBack();

            DShowPlayer.SetMute(CommonValues.LiveCamMute);

            if (PreviousItemLocation != "<<Capture>>" + CommonValues.LiveCamNumber.ToString())
            {
                CommonValues.MediaResetStartTime = true;
                DShowPlayer.newFilename = "<<Capture>>" + CommonValues.LiveCamNumber.ToString();
                DShowPlayer.currentInputDevice = CommonValues.LiveCamNumber;
                PreviousItemLocation = DShowPlayer.newFilename;
                ItemFirstPlay = true;

                DShowPlayer.ResumeFromPreviousPosition = false;
                DShowPlayer.OpenClip();
                DShowPlayer.SetVolume(CommonValues.LiveCamVolume);

            }

            if ((DShowPlayer.currentState == CommonEnums.PlayState.Running) & !DShowPlayer.isVideo)
            {
                return 1;
            }
            else if ((DShowPlayer.currentState == CommonEnums.PlayState.Running) & DShowPlayer.isVideo)
            {
                return 2;
            }
            else
                return 0;
        }

        private int MaxAttemptConnectCount = 60;
        private int AttemptConnectCount;
        /// <summary>
        /// True from an open until DShowLib first reports Running; it decides whether that Running
        /// rewinds the timeline.
        /// </summary>
        private bool ItemFirstPlay;

        private void FrmLiveMediaPlayer_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires every 500 ms and restarts the progress thread if it has ended; it does nothing
        /// before InitForm has created one.
        /// </summary>
        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            if (timerThread != null)
            {
                if (!timerThread.IsAlive)
                {
                    timerThread = new System.Threading.Thread(ThreadProc);
                    timerThread.IsBackground = true;
                    timerThread.Start();
                }
            }
        }
        /// <summary>
        /// On success fills both strings from WMP and the doubles in seconds; on failure it clears
        /// the strings and leaves the doubles unchanged.
        /// </summary>
        public bool Remote_GetMediaTimings(ref string Duration, ref string Position, ref double inDuration, ref double inPosition)
        {
            if (CommonValues.WMP_Present && Wmp1.URL != "")
            {
                Duration = Wmp1.URL == "" ? "00:00" : Wmp1.currentMedia.durationString;
                Position = Wmp1.Ctlcontrols.currentPositionString;
                inDuration = Wmp1.currentMedia.duration;
                inPosition = Wmp1.Ctlcontrols.currentPosition;
                return true;
            }
            else
            {
                Duration = "";
                Position = "";

                return false;
            }
        }

        private void FrmLiveMediaPlayer_Activated(object sender, EventArgs e)
        {
            Remote_SendScreenToBack();
        }
        /// <summary>
        /// Each 60 ms tick lowers the volume by one step. The fade ends, with volume 0 and mute on,
        /// when the next step would reach 0, when the volume is already 0, or after 100 ticks.
        /// </summary>
        private void timerGradualMute_Tick(object sender, EventArgs e)
        {
            if (gradualMuteCount < 100 && Wmp1.settings.volume > 0)
            {
                gradualMuteCount++;
                if ((Wmp1.settings.volume - gradualMuteIncreaseDecreaseAmount) <= 0)
                {
                    Wmp1.settings.volume = 0;
                    Wmp1.settings.mute = true;
                    timerGradualMute.Stop();
                }
                else
                    Wmp1.settings.volume = (Wmp1.settings.volume - gradualMuteIncreaseDecreaseAmount);
            }
            else
            {
                Wmp1.settings.volume = 0;
                Wmp1.settings.mute = true;
                timerGradualMute.Stop();
            }
        }

        /// <summary>
        /// Each tick clears mute and raises the volume by one step until it reaches
        /// volumeBeforeMute. A volume already at 100, or 100 ticks, jumps straight to
        /// volumeBeforeMute and stops.
        /// </summary>
        private void timerGradualUnmute_Tick(object sender, EventArgs e)
        {
            if (gradualUnmuteCount < 100 && Wmp1.settings.volume < 100)
            {
                gradualUnmuteCount++;
                Wmp1.settings.mute = false;
                if ((Wmp1.settings.volume + gradualMuteIncreaseDecreaseAmount) >= volumeBeforeMute)
                {
                    Wmp1.settings.volume = volumeBeforeMute;
                    Wmp1.settings.mute = false;
                    timerGradualUnmute.Stop();
                }
                else
                    Wmp1.settings.volume = (Wmp1.settings.volume + gradualMuteIncreaseDecreaseAmount);
            }
            else
            {
                Wmp1.settings.volume = volumeBeforeMute;
                Wmp1.settings.mute = false;
                timerGradualUnmute.Stop();
            }
        }

        /// <summary>
        /// Only the media-ended state is reported to the owner, as message 28.
        /// </summary>
        private void Wmp1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            switch (e.newState)
            {
                case (int)WMPLib.WMPPlayState.wmppsPlaying:
                    break;
                case (int)WMPLib.WMPPlayState.wmppsMediaEnded:
                    this.OnMessage(28, "");
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Keys are inspected for the shortcuts below and then always passed on to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            ItemKeyPressed(keyData);

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Ctrl+Minus shrinks the video factor by 0.02 with a floor of 0.1, and Ctrl+Plus grows it
        /// by 0.02; SetShowWindow resets any value above 5 to 5. F5 reloads the live item from its
        /// start.
        /// </summary>
        private void ItemKeyPressed(Keys keyCode)
        {
            if (keyCode == (Keys.Control | Keys.OemMinus))
            {
                CommonValues.mediaVideoSizeFactor -= 0.02f;

                if (CommonValues.mediaVideoSizeFactor < 0.1)
                {
                    CommonValues.mediaVideoSizeFactor = 0.1f;
                }

                Remote_ResizeMediaWindow();
            }
            else if (keyCode == (Keys.Control | Keys.Oemplus))
            {
                CommonValues.mediaVideoSizeFactor += 0.02f;
                Remote_ResizeMediaWindow();
            }
            else if (keyCode == Keys.F5)
            {
                Remote_ResumeItemFromStart();
            }
        }
    }
}
