using System;
using System.Reflection;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The full-screen live output window. It shows a copy of the output item (CommonValues.LiveItem)
    /// on the live monitor from the settings (screen index 0 of SizeLyricsScreen). The main window
    /// tells it of each change through the Remote_* methods; keys, mouse clicks and media events on
    /// it go back to the main window as OutputShowAction codes through OnMessage. Media items are
    /// played by CommonValues.MediaPlayerWindow. Showing the window starts the show, hiding it stops
    /// it.
    /// </summary>
    public partial class FrmLiveShow : Form
    {
        public delegate void Message(int MsgCode, Keys keyCode);
        public event Message OnMessage;

        private bool showRunning = false;
        private bool mediaSubscribed = false;
        private bool mediaIsVideo = false;
        private DateTime nextRotate = DateTime.MaxValue;
        // An item rotating by its sections' start times: when it went live, and its next timing.
        private DateTime itemLiveStart = DateTime.MinValue;
        private int nextTiming = 0;

        public FrmLiveShow()
        {
            InitializeComponent();
        }

        /// <summary>The drawing surface of the live window.</summary>
        internal ImageTransitionControl Screen
        {
            get { return liveScreen; }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && !showRunning)
            {
                StartShow();
            }
            else if (!Visible && showRunning)
            {
                StopShow();
            }
        }

        /// <summary>Sizes the window onto the live monitor, joins the media window and shows the output item.</summary>
        private void StartShow()
        {
            showRunning = true;
            if (CommonMethods.SizeLyricsScreen(0, CommonEnums.MonitorAttachment.attached))
            {
                Bounds = new System.Drawing.Rectangle(CommonValues.LS_Left, CommonValues.LS_Top, Math.Max(CommonValues.LS_Width, 1), Math.Max(CommonValues.LS_Height, 1));
                // The drawing surface must cover the whole monitor, whatever frame the system keeps.
                ClientSize = new System.Drawing.Size(Math.Max(CommonValues.LS_Width, 1), Math.Max(CommonValues.LS_Height, 1));
                Location = new System.Drawing.Point(CommonValues.LS_Left - (Width - ClientSize.Width) / 2, CommonValues.LS_Top - (Height - ClientSize.Height) / 2);
            }
            if (!CommonValues.LiveScreenAsSingleMonitor)
            {
                TopMost = true;
            }
            liveScreen.Monitor = ImageTransitionControl.MonitorStyle.LiveScreen;

            if (!mediaSubscribed && CommonValues.MediaPlayerWindow != null)
            {
                CommonValues.MediaPlayerWindow.OnMessage += MediaPlayerWindow_OnMessage;
                mediaSubscribed = true;
            }
            try
            {
                if (CommonValues.WMP_Present && CommonValues.MediaPlayerWindow != null)
                {
                    CommonValues.MediaPlayerWindow.Show();
                    CommonValues.MediaPlayerWindow.Remote_ResizeMediaWindow();
                }
            }
            catch (Exception)
            {
            }

            Remote_SongChanged(true);
            Remote_ClockChanged();
            timerLive.Start();
            Activate();
        }

        /// <summary>Stops media, alerts and rotation; the window is hidden by the caller.</summary>
        private void StopShow()
        {
            showRunning = false;
            timerLive.Stop();
            nextRotate = DateTime.MaxValue;
            liveScreen.StopAlert();
            liveScreen.StopRef();
            liveScreen.HideClock();
            CommonValues.LivePP.EndSlideShow();
            if (mediaSubscribed && CommonValues.MediaPlayerWindow != null)
            {
                CommonValues.MediaPlayerWindow.OnMessage -= MediaPlayerWindow_OnMessage;
                mediaSubscribed = false;
            }
            try
            {
                if (CommonValues.MediaPlayerWindow != null)
                {
                    CommonValues.MediaPlayerWindow.Remote_StopShow();
                }
            }
            catch (Exception)
            {
            }
        }

        private void SendMessage(CommonEnums.OutputShowAction InAction, Keys InKey = Keys.None)
        {
            Message handler = OnMessage;
            if (handler != null)
            {
                handler((int)InAction, InKey);
            }
        }

        #region copying and drawing the live item

        private static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// CommonValues.LiveItem becomes a copy of the output item: its own slide table, lines,
        /// contents and format, so the live window can step through it on its own.
        /// </summary>
        internal static void CopyOutputItemToLive()
        {
            ItemSettings from = CommonValues.OutputItem;
            ItemSettings copy = (ItemSettings)memberwiseClone.Invoke(from, null);
            copy.ItemsAndNotationsList = new System.Collections.Generic.List<ItemsAndNotationsLine>(from.ItemsAndNotationsList);
            copy.Slide = (int[,])from.Slide.Clone();
            copy.Contents = (ItemSettings.ItemContent[])from.Contents.Clone();
            copy.SongVerses = (int[])from.SongVerses.Clone();
            copy.ChorusSlides = (int[])from.ChorusSlides.Clone();
            copy.VersePresent = (bool[])from.VersePresent.Clone();
            copy.VerseLineLoc = (int[,])from.VerseLineLoc.Clone();
            copy.Format = (ItemFormat)memberwiseClone.Invoke(from.Format, null);
            copy.Format.PanelSettings = from.Format.PanelSettings;
            copy.MessagesFormat = (MessagingFormat)memberwiseClone.Invoke(from.MessagesFormat, null);
            CommonValues.LiveItem = copy;
        }

        private void ShowLiveSlide(ImageTransitionControl.TransitionAction InAction, bool InItemChanged, bool InShowReference = false)
        {
            ImageTransitionControl screen = liveScreen;
            CommonMethods.ShowDBSlide(ref CommonValues.LiveItem, ref screen, InShowReference, InAction, InItemChanged, CommonValues.MainDisplayPanel);
        }

        private void LoadLiveMedia()
        {
            mediaIsVideo = false;
            if (!CommonValues.WMP_Present || CommonValues.MediaPlayerWindow == null)
            {
                return;
            }
            try
            {
                if (CommonValues.ShowLiveCam)
                {
                    return;
                }
                int result = CommonValues.MediaPlayerWindow.Remote_LoadItem();
                mediaIsVideo = result == 1;
                if (mediaIsVideo)
                {
                    CommonValues.MediaPlayerWindow.BringToFront();
                }
                else
                {
                    BringToFront();
                }
            }
            catch (Exception)
            {
            }
        }

        private void SetRotateTimer()
        {
            ItemSettings item = CommonValues.LiveItem;
            string[] timings = (item.RotateTimings ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (CommonValues.AutoRotateOn && item.RotateStyle > 0 && item.RotateGap > 0 && item.TotalSlides > 0)
            {
                nextRotate = DateTime.Now.AddSeconds(item.RotateGap);
            }
            else if (CommonValues.AutoRotateOn && item.RotateStyle > 0 && item.RotateGap <= 0 && item.TotalSlides > 0 && nextTiming < timings.Length)
            {
                nextRotate = itemLiveStart.AddSeconds(CommonMethods.StringToInt(timings[nextTiming]));
            }
            else
            {
                nextRotate = DateTime.MaxValue;
            }
        }

        #endregion

        #region Remote_ members called by the main window

        /// <summary>The output item changed: copy it, set its background, draw its slide with the item transition and load its media.</summary>
        public void Remote_SongChanged(bool InShowStarting)
        {
            CopyOutputItemToLive();
            // A live presentation runs as PowerPoint's slide show, which the main window follows and steps.
            if (CommonValues.PowerpointEnabled && CommonValues.LiveItem.Type == "P")
            {
                CommonValues.LivePP.RunSlideShow(CommonValues.LiveItem.Path, CommonValues.LiveItem.CurSlide);
            }
            else
            {
                CommonValues.LivePP.EndSlideShow();
            }
            ImageTransitionControl screen = liveScreen;
            CommonMethods.SetShowBackground(CommonValues.LiveItem, ref screen);
            ImageTransitionControl.TransitionAction action = InShowStarting ? ImageTransitionControl.TransitionAction.None : CommonValues.MainAction_SongChanged_Transaction;
            ShowLiveSlide(action, true);
            // The action set for one item change is used once; the next change goes back to the stored transition.
            CommonValues.MainAction_SongChanged_Transaction = ImageTransitionControl.TransitionAction.AsStored;
            LoadLiveMedia();
            itemLiveStart = DateTime.Now;
            nextTiming = 0;
            SetRotateTimer();
        }

        /// <summary>The output slide changed (InDirection is a CommonEnums.KeyDirection).</summary>
        public void Remote_SlideChanged(int InDirection)
        {
            if (CommonValues.LiveItem.ItemID != CommonValues.OutputItem.ItemID || CommonValues.LiveItem.TotalSlides != CommonValues.OutputItem.TotalSlides)
            {
                Remote_SongChanged(false);
                return;
            }
            CommonValues.LiveItem.CurSlide = CommonValues.OutputItem.CurSlide;
            ShowLiveSlide(ImageTransitionControl.TransitionAction.AsStored, false);
            SetRotateTimer();
        }

        /// <summary>The main window jumped within the item (verse jump): new slide, slide transition.</summary>
        public void Remote_SongJumpTo()
        {
            Remote_SlideChanged((int)CommonEnums.KeyDirection.Refresh);
        }

        /// <summary>The item to move to changed (gap item, next item): redraw with the current item.</summary>
        public void Remote_MoveToItemChanged()
        {
            Remote_SongChanged(false);
        }

        public void Remote_MessageAlertRequested()
        {
            StartAlertFromSettings();
        }

        public void Remote_ParentalAlertRequested()
        {
            StartAlertFromSettings();
        }

        private void StartAlertFromSettings()
        {
            liveScreen.StartAlert(CommonValues.LiveItem, CommonValues.Alert_OriginalMessage, CommonValues.AlertTimeRemaining, CommonValues.Alert_UserFont,
                CommonValues.Alert_Scroll, CommonValues.Alert_Flash, CommonValues.Alert_Transparent, CommonValues.Alert_UserFontShadow, CommonValues.Alert_UserFontOutline,
                CommonValues.Alert_TextColour, CommonValues.Alert_BackColour, CommonValues.Alert_TextAlign, CommonValues.Alert_VerticalAlign,
                CommonValues.BottomBorderFactor, true);
        }

        /// <summary>Shows (true) or hides the reference line of the live item.</summary>
        public void Remote_ReferenceAlertRequested(bool InShow)
        {
            if (InShow)
            {
                CommonValues.LiveItem.MessagesFormat.ReferenceMessageString = CommonValues.OutputItem.MessagesFormat.ReferenceMessageString;
                ShowLiveSlide(ImageTransitionControl.TransitionAction.None, false, true);
            }
            else
            {
                liveScreen.StopRef();
            }
        }

        public void Remote_ClockChanged()
        {
            ImageTransitionControl screen = liveScreen;
            CommonMethods.ApplyClockChanged(ref CommonValues.LiveItem, ref screen);
        }

        /// <summary>The item's format changed: take the output item again and redraw without a transition.</summary>
        public void Remote_FormatChanged()
        {
            int slide = CommonValues.LiveItem.CurSlide;
            CopyOutputItemToLive();
            if (CommonValues.LiveItem.ItemID == CommonValues.OutputItem.ItemID && slide <= CommonValues.LiveItem.TotalSlides)
            {
                CommonValues.LiveItem.CurSlide = slide;
            }
            ImageTransitionControl screen = liveScreen;
            CommonMethods.SetShowBackground(CommonValues.LiveItem, ref screen);
            ShowLiveSlide(ImageTransitionControl.TransitionAction.None, false);
        }

        public void Remote_PanelChanged()
        {
            ShowLiveSlide(ImageTransitionControl.TransitionAction.None, false);
        }

        public void Remote_DefaultBackgroundChanged()
        {
            Remote_BackgroundChanged();
        }

        public void Remote_BackgroundChanged()
        {
            CommonValues.LiveItem.Format.BackgroundPicture = CommonValues.OutputItem.Format.BackgroundPicture;
            CommonValues.LiveItem.Format.BackgroundPictureMode = CommonValues.OutputItem.Format.BackgroundPictureMode;
            CommonValues.LiveItem.Format.ScreenColour1 = CommonValues.OutputItem.Format.ScreenColour1;
            CommonValues.LiveItem.Format.ScreenColour2 = CommonValues.OutputItem.Format.ScreenColour2;
            CommonValues.LiveItem.Format.ScreenPatternStyle = CommonValues.OutputItem.Format.ScreenPatternStyle;
            ImageTransitionControl screen = liveScreen;
            CommonMethods.SetShowBackground(CommonValues.LiveItem, ref screen);
        }

        /// <summary>Black or clear changed (CommonValues.ShowLiveBlack / ShowLiveClear).</summary>
        public void Remote_LiveBlackClearChanged()
        {
            ShowLiveSlide(ImageTransitionControl.TransitionAction.None, false);
            try
            {
                if (mediaIsVideo && CommonValues.MediaPlayerWindow != null)
                {
                    if (CommonValues.ShowLiveBlack)
                    {
                        BringToFront();
                    }
                    else
                    {
                        CommonValues.MediaPlayerWindow.BringToFront();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>The output text was switched between Traditional and Simplified Chinese.</summary>
        public void Remote_ChineseChanged()
        {
            int slide = CommonValues.LiveItem.CurSlide;
            CopyOutputItemToLive();
            CommonValues.LiveItem.CurSlide = Math.Min(slide, Math.Max(CommonValues.LiveItem.TotalSlides, 1));
            ShowLiveSlide(ImageTransitionControl.TransitionAction.None, false);
        }

        /// <summary>Starts the live camera (CommonValues.ShowLiveCam) or goes back to the item's media.</summary>
        public void Remote_LiveCamStartStop()
        {
            if (CommonValues.MediaPlayerWindow == null)
            {
                return;
            }
            try
            {
                if (CommonValues.ShowLiveCam)
                {
                    CommonValues.MediaPlayerWindow.Remote_LoadLiveCam();
                    CommonValues.MediaPlayerWindow.BringToFront();
                }
                else
                {
                    CommonValues.MediaPlayerWindow.Remote_ClearScreen();
                    CommonValues.MediaPlayerWindow.Remote_ResumeItem();
                    if (!mediaIsVideo)
                    {
                        BringToFront();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void Remote_LiveCamUpdate()
        {
            try
            {
                if (CommonValues.ShowLiveCam && CommonValues.MediaPlayerWindow != null)
                {
                    CommonValues.MediaPlayerWindow.Remote_UpdateLiveCam();
                }
            }
            catch (Exception)
            {
            }
        }

        public void Remote_RefreshMediaWindow()
        {
            try
            {
                CommonValues.MediaPlayerWindow.Remote_RefreshMediaWindow();
            }
            catch (Exception)
            {
            }
        }

        public void Remote_RotateOnOffChanged()
        {
            SetRotateTimer();
        }

        /// <summary>"position>duration>volume>mute" of the media playing ("" when none).</summary>
        public string Remote_GetMediaTimings()
        {
            try
            {
                return CommonValues.MediaPlayerWindow.Remote_GetPlayingDetails();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>Toggles play/pause; returns "1" when the media now plays, else "0".</summary>
        public string Remote_MediaItemPausePlay()
        {
            try
            {
                CommonValues.MediaPlayerWindow.Remote_PausePlayItem();
                return CommonValues.MediaPlayerWindow.Remote_ItemPlayingStatus() ? "1" : "0";
            }
            catch (Exception)
            {
                return "0";
            }
        }

        public void Remote_MediaItemStop()
        {
            try
            {
                CommonValues.MediaPlayerWindow.Remote_StopItem();
            }
            catch (Exception)
            {
            }
        }

        public void Remote_MediaItemRestart()
        {
            try
            {
                CommonValues.MediaPlayerWindow.Remote_ResumeItemFromStart();
            }
            catch (Exception)
            {
            }
        }

        public void Remote_MediaItemSetCurrentPosition(int InValue)
        {
            try
            {
                CommonValues.MediaPlayerWindow.Remote_SetCurrentPosition(InValue);
            }
            catch (Exception)
            {
            }
        }

        public void Remote_MediaItemSetVolume(int InValue)
        {
            try
            {
                CommonValues.MediaPlayerWindow.Remote_SetVolume(InValue);
            }
            catch (Exception)
            {
            }
        }

        public void Remote_MediaItemSetMute(int InValue)
        {
            try
            {
                CommonValues.MediaPlayerWindow.Remote_SetMute(InValue);
            }
            catch (Exception)
            {
            }
        }

        public void Remote_MediaItemSetGradualMute()
        {
            try
            {
                CommonValues.MediaPlayerWindow.Remote_SetGradualMute();
            }
            catch (Exception)
            {
            }
        }

        public void Remote_MediaItemSetGradualUnmute()
        {
            try
            {
                CommonValues.MediaPlayerWindow.Remote_SetGradualUnmute();
            }
            catch (Exception)
            {
            }
        }

        public void Remote_MediaItemSetRepeat(int InValue)
        {
            try
            {
                CommonValues.MediaPlayerWindow.Remote_SetRepeat(InValue);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region events from the window, the media window and the timer

        /// <summary>
        /// Media window messages: 28 media ended, 39/40 left/right click on the video (next/previous
        /// slide, as on this window), 41 mouse up.
        /// </summary>
        private void MediaPlayerWindow_OnMessage(int MsgCode, string MsgString)
        {
            switch ((CommonEnums.OutputShowAction)MsgCode)
            {
                case CommonEnums.OutputShowAction.MediaItemEnded:
                    mediaIsVideo = false;
                    BringToFront();
                    SendMessage(CommonEnums.OutputShowAction.MediaItemEnded);
                    break;
                case CommonEnums.OutputShowAction.Key_MouseDownLeft:
                    SendMessage(CommonEnums.OutputShowAction.LiveScreenKeyPressed, Keys.Down);
                    break;
                case CommonEnums.OutputShowAction.Key_MouseDownRight:
                    SendMessage(CommonEnums.OutputShowAction.LiveScreenKeyPressed, Keys.Up);
                    break;
                default:
                    SendMessage((CommonEnums.OutputShowAction)MsgCode);
                    break;
            }
        }

        /// <summary>Keys on the live window go to the main window; Escape ends the show.</summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Escape)
            {
                SendMessage(CommonEnums.OutputShowAction.EndShow, key);
                return true;
            }
            if (key != Keys.None && key != Keys.ShiftKey && key != Keys.ControlKey && key != Keys.Menu)
            {
                SendMessage(CommonEnums.OutputShowAction.LiveScreenKeyPressed, keyData);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>A left click moves to the next slide, a right click to the previous one.</summary>
        private void liveScreen_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SendMessage(CommonEnums.OutputShowAction.LiveScreenKeyPressed, Keys.Down);
            }
            else if (e.Button == MouseButtons.Right)
            {
                SendMessage(CommonEnums.OutputShowAction.LiveScreenKeyPressed, Keys.Up);
            }
        }

        /// <summary>
        /// Every half second: stop an alert the main window has taken off, redraw slides with a
        /// time shortcode, and rotate slides of a rotating item (at the end: back to the first
        /// slide for the repeating styles, on to the next item for the grouped styles).
        /// </summary>
        private void timerLive_Tick(object sender, EventArgs e)
        {
            if (liveScreen.AlertLive && !CommonValues.MessageAlertLive && !CommonValues.PrefixAlertLive)
            {
                liveScreen.StopAlert();
            }
            if (CommonValues.LiveItem.hasTimeShortcode)
            {
                ShowLiveSlide(ImageTransitionControl.TransitionAction.None, false);
            }
            if (DateTime.Now < nextRotate)
            {
                return;
            }
            ItemSettings item = CommonValues.LiveItem;
            if (item.RotateGap <= 0)
            {
                ShowTimedSection(item);
                return;
            }
            if (item.CurSlide < item.TotalSlides)
            {
                item.CurSlide++;
                ShowLiveSlide(ImageTransitionControl.TransitionAction.AsStored, false);
                SetRotateTimer();
                SendMessage(CommonEnums.OutputShowAction.SlideChanged);
                return;
            }
            switch (CommonValues.AutoRotateStyle)
            {
                case CommonEnums.RotateRepeatStyle.OneItemRepeat:
                case CommonEnums.RotateRepeatStyle.OneItemRepeatSlideShow:
                    item.CurSlide = 1;
                    ShowLiveSlide(ImageTransitionControl.TransitionAction.AsStored, false);
                    SetRotateTimer();
                    SendMessage(CommonEnums.OutputShowAction.SlideChanged);
                    break;
                case CommonEnums.RotateRepeatStyle.GroupedItems:
                case CommonEnums.RotateRepeatStyle.GroupedItemsRepeat:
                    nextRotate = DateTime.MaxValue;
                    item.CurItemNo = item.CurItemNo + 1;
                    item.CurSlide = 1;
                    SendMessage(CommonEnums.OutputShowAction.ItemChanged);
                    break;
                default:
                    nextRotate = DateTime.MaxValue;
                    break;
            }
        }

        /// <summary>
        /// The start time of the next timed section (RotateSequence) is reached: its slide is shown,
        /// the first one after the current slide where the section starts (a chorus comes again).
        /// </summary>
        private void ShowTimedSection(ItemSettings InItem)
        {
            string[] sections = (InItem.RotateSequence ?? "").Split(';');
            int code = nextTiming < sections.Length ? CommonMethods.StringToInt(sections[nextTiming]) : 0;
            nextTiming++;
            int slide = -1;
            for (int s = InItem.CurSlide + 1; s <= InItem.TotalSlides && s < 1001 && slide < 0; s++)
            {
                if (InItem.Slide[s, 0] == code)
                {
                    slide = s;
                }
            }
            if (slide < 0)
            {
                slide = CommonMethods.JumpToVerse(InItem, code);
            }
            if (slide > 0 && slide != InItem.CurSlide)
            {
                InItem.CurSlide = slide;
                ShowLiveSlide(ImageTransitionControl.TransitionAction.AsStored, false);
                SendMessage(CommonEnums.OutputShowAction.SlideChanged);
            }
            SetRotateTimer();
        }

        private void FrmLiveShow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window is kept for the next show: closing by the user only hides it and ends the show.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                SendMessage(CommonEnums.OutputShowAction.EndShow);
            }
        }

        #endregion
    }
}
