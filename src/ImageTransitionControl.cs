/*
 * Renders a layered screen picture for the presentation windows and animates changes to it. Setter
 * methods such as SetBackground, SetSlide, SetBlackClear and StartRef update the layer fields and
 * call Rebuild. Rebuild paints the background, slide picture, slide text and any non-moving
 * reference line into one cached bitmap. SetSlide and SetBlackClear copy the previous bitmap
 * first, so StartTransition can move from it to the new one. OnPaint and ScreenImage both go
 * through DrawAll, which draws the cached bitmap or one transition step, then overlays the moving
 * reference line, the clock and the alert. A single 40 ms timer, started on demand by EnsureTimer,
 * advances transitions, scrolling, flashing, expiry and the clock, and stops itself once nothing
 * is active.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The drawing surface used by the preview, output, live, stage and remote screens. It keeps
    /// its picture in layers: the background (colour pattern or picture), the slide (text blocks
    /// or a slide picture), then the reference line, the clock and the alert on top. Each change
    /// builds a new frame; a slide change can move from the old frame to the new one through a
    /// transition. One timer drives transitions, scrolling and flashing alerts, the reference
    /// countdown and the clock.
    /// </summary>
    public partial class ImageTransitionControl : UserControl
    {
        /// <summary>
        /// None draws the slide at once, AsStored uses the item's stored item or slide transition,
        /// Fade forces a fade.
        /// </summary>
        public enum TransitionAction
        {
            None,
            AsStored,
            Fade
        }

        /// <summary>
        /// What the surface is used for. Black/clear flags and the clock options are read per
        /// style: the main window's output sample and the live window follow the live flags, the
        /// stage displays follow the monitor flags.
        /// </summary>
        public enum MonitorStyle
        {
            Preview,
            Output,
            LiveScreen,
            StageDisplay,
            RemoteStageDisplay,
            RemoteLiveScreen
        }

        /// <summary>
        /// Transition numbers as stored in ItemFormat.ShowItemTransition/ShowSlideTransition.
        /// 0-11 run forwards; 12-23 are the same effects in the reverse direction.
        /// </summary>
        internal const int TransitionNone = 0;
        /// <summary>
        /// Used when SetBlackClear fades between frames because CommonValues.GapItemUseFade is set.
        /// </summary>
        internal const int TransitionFade = 3;
        /// <summary>
        /// Exclusive upper bound: StartTransition treats any number from 24 up as no transition.
        /// </summary>
        internal const int TransitionCount = 24;
        /// <summary>
        /// Indexed by transition number, so the order must match the effect numbering in
        /// DrawTransition: index i and i+12 are the same effect, forwards and reversed. The array
        /// holds 24 entries, equal to TransitionCount.
        /// </summary>
        private static readonly string[] TransitionNames = new string[]
        {
            "None", "Wipe Right", "Wipe Down", "Fade", "Push Right", "Push Down",
            "Cover Right", "Cover Down", "Uncover Right", "Uncover Down", "Split Open", "Zoom In",
            "None (reverse)", "Wipe Left", "Wipe Up", "Fade (reverse)", "Push Left", "Push Up",
            "Cover Left", "Cover Up", "Uncover Left", "Uncover Up", "Split Close", "Zoom Out"
        };

        /// <summary>Set on the main window's output sample screen (FrmMain.2).</summary>
        public bool outputScreen = false;

        /// <summary>Stage displays in subtitle mode draw the text in a band at the bottom.</summary>
        public bool subtitleMode = false;

        private MonitorStyle monitor = MonitorStyle.Preview;
        public MonitorStyle Monitor
        {
            get { return monitor; }
            set { monitor = value; }
        }

        // ---- background layer
        private Color backColour1 = Color.Black;
        private Color backColour2 = Color.Black;
        /// <summary>
        /// Any value of 11 or more makes DrawBackground fill with plain colour 1.
        /// </summary>
        private int backPattern = 11;
        private Image backImage = null;
        /// <summary>
        /// Empty when no picture is loaded; SetBackground compares new paths against this to decide
        /// whether to reload.
        /// </summary>
        private string backImageFile = "";
        private CommonEnums.ImageMode backImageMode = CommonEnums.ImageMode.BestFit;

        // ---- slide layer
        private List<ScreenText> slideTexts = new List<ScreenText>();
        private Image slideImage = null;
        private CommonEnums.ImageMode slideImageMode = CommonEnums.ImageMode.BestFit;
        /// <summary>
        /// 0 means not yet set. SetSlide always stores a positive value, so Rebuild's text scale is
        /// the surface height divided by this.
        /// </summary>
        private int slideLayoutHeight = 0;
        private bool showBlack = false;
        private bool showClear = false;

        // ---- frames
        private Bitmap frame = null;          // the finished frame of the current state
        /// <summary>
        /// Non-null exactly while a transition runs (TransitionRunning reads this); Tick_Tick
        /// disposes it after the last step.
        /// </summary>
        private Bitmap transitionFrom = null; // the frame shown before the transition started
        private int transitionType = 0;
        private int transitionStep = 0;
        /// <summary>
        /// At the 40 ms timer interval, 12 steps make a transition last about 480 ms.
        /// </summary>
        private const int TransitionSteps = 12;

        // ---- reference line
        private ScreenText referenceText = null;
        private DateTime referenceEnd = DateTime.MinValue;
        /// <summary>
        /// When either is set, the reference line is left out of the cached frame and DrawReference
        /// draws it on every paint instead.
        /// </summary>
        private bool referenceScroll, referenceFlash;
        /// <summary>
        /// Left offset in pixels of the scrolling reference line; it starts at the surface width
        /// and StepScrollFlash lowers it.
        /// </summary>
        private float referenceScrollPos = 0;
        private int referenceFlashCount = 0;
        private bool referenceFlashOn = true;
        private DateTime referenceLastFlash = DateTime.MinValue;

        // ---- alert
        private bool alertLive = false;
        private string alertText = "";
        private Font alertFont = null;
        private bool alertScroll, alertFlash, alertTransparent, alertShadow, alertOutline;
        private Color alertTextColour = Color.Red;
        private Color alertBackColour = Color.White;
        private int alertHAlign = 2;
        private int alertVAlign = 2;
        /// <summary>
        /// Fraction of the surface height kept clear below a bottom alert band; 0.1 on a 768-pixel
        /// screen keeps 76.8 pixels free.
        /// </summary>
        private double alertBottomFactor = 0;
        private bool alertUpdatesTimeRemaining = false;
        /// <summary>
        /// DateTime.MaxValue means the alert has no time limit.
        /// </summary>
        private DateTime alertEnd = DateTime.MinValue;
        private float alertScrollPos = 0;
        private int alertFlashCount = 0;
        private bool alertFlashOn = true;
        /// <summary>
        /// Time of the alert's last flash toggle, compared against 500 ms in StepScrollFlash.
        /// </summary>
        private DateTime alertLastSecond = DateTime.MinValue;

        // ---- clock
        private bool clockLive = false;
        private bool clockInitiated = false;
        private ClockDisplay clockStyle = new ClockDisplay();
        /// <summary>
        /// Called on every tick and on every paint, so each call must return the current text.
        /// </summary>
        private Func<string> clockTextSource = null;
        private Font clockFont = null;
        /// <summary>
        /// Tick_Tick compares against this so the surface repaints only when the clock text
        /// changes.
        /// </summary>
        private string clockLastText = "";

        private bool remoteClockLive = false;
        private bool remoteGeneralAlertLive = false;

        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread, so the handler reads and
        /// changes the drawing state without locking.
        /// </summary>
        private Timer tick = new Timer();

        public ImageTransitionControl()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer sends all drawing
            // through OnPaint into an off-screen buffer; ResizeRedraw repaints the whole surface
            // on every resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.Black;
            // 40 ms gives 25 ticks a second. The timer is not started here; EnsureTimer starts it
            // when something needs animating.
            tick.Interval = 40;
            tick.Tick += Tick_Tick;
        }

        #region public members used by the forms

        /// <summary>Clock images exist (SetupClockImages has run once).</summary>
        public bool ClockInitiated
        {
            // Stays true after the first SetupClockImages call, so OnResize knows to rebuild the
            // clock font for the new size.
            get { return clockInitiated; }
        }

        /// <summary>Remote screens: the clock sent by the server is on (false hides it).</summary>
        public bool RemoteClockLive
        {
            get { return remoteClockLive; }
            set
            {
                // Setting true only records the flag; the clock itself appears when ShowClock is
                // called.
                remoteClockLive = value;
                if (!value)
                {
                    HideClock();
                }
            }
        }

        /// <summary>Remote screens: a general alert from the server is running (false stops it).</summary>
        public bool RemoteGeneralAlertLive
        {
            get { return remoteGeneralAlertLive; }
            set
            {
                // As with RemoteClockLive, only false acts at once, by stopping any running alert.
                remoteGeneralAlertLive = value;
                if (!value)
                {
                    StopAlert();
                }
            }
        }

        /// <summary>Fills a transitions drop-down; the index of each entry is its transition number.</summary>
        public void BuildTransitionsList(ref ToolStripComboBox InList)
        {
            // Entries are added in array order, so an entry's index in the drop-down equals the
            // transition number stored in the settings.
            InList.Items.Clear();
            for (int i = 0; i < TransitionNames.Length; i++)
            {
                InList.Items.Add(TransitionNames[i]);
            }
        }

        /// <summary>True while the reference line is shown.</summary>
        public bool RefStatus()
        {
            return referenceText != null;
        }

        public void StopRef()
        {
            // Rebuild is needed because a non-moving reference line is baked into the cached
            // frame; it only runs when a line was actually shown.
            if (referenceText != null)
            {
                referenceText = null;
                Rebuild();
            }
        }

        /// <summary>
        /// Starts an alert band. InDuration is in seconds (0 or less = until stopped). InHAlign 1
        /// left, 2 centre, 3 right; InVAlign is CommonEnums.VAlign (top, centre, bottom, off-top,
        /// off-bottom). InBottomBorderFactor keeps a bottom band clear of the data panel.
        /// InUpdateTimeRemaining makes this screen count down CommonValues.AlertTimeRemaining and
        /// clear the live alert flags at the end.
        /// </summary>
        public void StartAlert(ItemSettings InItem, string InMessage, int InDuration, Font InFont, bool InScroll, bool InFlash, bool InTransparent,
            bool InShadow, bool InOutline, Color InTextColour, Color InBackColour, int InHAlign, int InVAlign, double InBottomBorderFactor, bool InUpdateTimeRemaining)
        {
            // An empty or null message stops any running alert instead of starting a blank band.
            if (string.IsNullOrEmpty(InMessage))
            {
                StopAlert();
                return;
            }

            // The band is drawn as a single line. "\r\n" is replaced first so each Windows line
            // break becomes one space, not two.
            alertText = InMessage.Replace("\r\n", " ").Replace("\n", " ");
            // Without a font the band uses a 30-unit sans serif; DrawAlert later scales that size
            // to the surface.
            alertFont = InFont ?? new Font(FontFamily.GenericSansSerif, 30);
            alertScroll = InScroll;
            alertFlash = InFlash;
            alertTransparent = InTransparent;
            alertShadow = InShadow;
            alertOutline = InOutline;
            alertTextColour = InTextColour;
            alertBackColour = InBackColour;
            alertHAlign = InHAlign;
            alertVAlign = InVAlign;
            alertBottomFactor = InBottomBorderFactor;
            alertUpdatesTimeRemaining = InUpdateTimeRemaining;
            // A duration of 0 or less never ends by time: Tick_Tick's comparison with
            // DateTime.MaxValue never succeeds.
            alertEnd = InDuration > 0 ? DateTime.Now.AddSeconds(InDuration) : DateTime.MaxValue;
            // The scrolling text starts at the right edge and moves left from there; Math.Max
            // keeps a zero-width surface from starting at 0.
            alertScrollPos = Math.Max(Width, 1);
            alertFlashCount = 0;
            alertFlashOn = true;
            alertLastSecond = DateTime.Now;
            alertLive = true;
            if (InUpdateTimeRemaining)
            {
                // Seeds the shared countdown with the full duration; Tick_Tick then lowers it each
                // tick unless the alert is unlimited.
                CommonValues.AlertTimeRemaining = InDuration;
            }
            // The timer drives expiry, scrolling, flashing and the countdown, so it must be
            // running even for a static band.
            EnsureTimer();
            Invalidate();
        }

        /// <summary>(Re)builds the clock font for the current size; the clock is drawn from it.</summary>
        public void SetupClockImages()
        {
            int h = Math.Max(Height, 1);
            // The clock size is scaled like other settings from a 1024x768 base; for example, size
            // 40 on a 1920x1080 surface uses a factor of min(1.875, 1.40625) and gives 56 pixels.
            float size = ScaledFontSize(clockStyle.ClockFontSize, Math.Max(Width, 1), h, 1, 100);
            // FontStyle.Regular is 0, so unset options add nothing to the combined flags.
            FontStyle style = (clockStyle.ClockBold ? FontStyle.Bold : FontStyle.Regular) | (clockStyle.ClockItalic ? FontStyle.Italic : FontStyle.Regular)
                | (clockStyle.ClockUnderline ? FontStyle.Underline : FontStyle.Regular);
            clockFont = MakeFont(clockStyle.ClockFontName, size, style);
            clockInitiated = true;
            Invalidate();
        }

        #endregion

        #region members used by the display helpers (CommonMethods.Display)

        /// <summary>An identity of the background now set, so callers can skip a redundant reload.</summary>
        internal string BackgroundID
        {
            // Joins both colours, the pattern, the loaded file path and the mode. A picture that
            // failed to load shows an empty path here, because SetBackground clears it.
            get { return backColour1.ToArgb() + ";" + backColour2.ToArgb() + ";" + backPattern + ";" + backImageFile + ";" + (int)backImageMode; }
        }

        internal Color BackgroundColour1
        {
            get { return backColour1; }
        }

        /// <summary>
        /// Sets the background: an image file (drawn in InMode) if it exists, else the two
        /// colours in pattern InPattern (11 or equal colours = plain colour 1).
        /// </summary>
        internal void SetBackground(Color InColour1, Color InColour2, int InPattern, string InImageFile, CommonEnums.ImageMode InMode)
        {
            backColour1 = InColour1;
            backColour2 = InColour2;
            backPattern = InPattern;
            backImageMode = InMode;
            // A null path is treated as an empty one, which LoadImageFile turns into no picture.
            string file = InImageFile ?? "";
            // The picture is reloaded only when the path changes; colour, pattern or mode changes
            // alone reuse the loaded picture.
            if (file != backImageFile)
            {
                if (backImage != null)
                {
                    backImage.Dispose();
                    backImage = null;
                }
                backImageFile = file;
                backImage = LoadImageFile(file);
                // On a failed load the stored path is cleared, so a later call with the same path
                // tries to load again rather than matching the stored one.
                if (backImage == null)
                {
                    backImageFile = "";
                }
            }
            // Even an unchanged background rebuilds the cached frame.
            Rebuild();
        }

        /// <summary>
        /// Replaces the slide layer. InLayoutHeight is the screen height the font sizes were
        /// worked out for (fonts scale if the surface is resized). InTransition is a transition
        /// number (see BuildTransitionsList); 0 draws at once.
        /// </summary>
        internal void SetSlide(List<ScreenText> InTexts, Image InSlideImage, CommonEnums.ImageMode InImageMode, int InLayoutHeight, int InTransition)
        {
            // The old frame is copied before Rebuild, because Rebuild disposes the bitmap it
            // replaces and the transition needs the previous picture.
            Bitmap before = frame != null ? (Bitmap)frame.Clone() : null;
            slideTexts = InTexts ?? new List<ScreenText>();
            // The control takes ownership of the slide picture: the previous one is disposed when
            // a different object replaces it, and Dispose releases the current one. Passing the
            // same object again keeps it alive.
            if (slideImage != null && !ReferenceEquals(slideImage, InSlideImage))
            {
                slideImage.Dispose();
            }
            slideImage = InSlideImage;
            slideImageMode = InImageMode;
            // With no layout height given, the current surface height is used, so text draws at
            // its stored pixel size until the surface is resized.
            slideLayoutHeight = InLayoutHeight > 0 ? InLayoutHeight : Math.Max(Height, 1);
            Rebuild();
            // StartTransition takes ownership of the copied frame and disposes it when no
            // transition runs.
            StartTransition(before, InTransition);
        }

        /// <summary>Black shows nothing but black; clear hides the slide text and keeps the background.</summary>
        internal void SetBlackClear(bool InBlack, bool InClear)
        {
            // Nothing is rebuilt or faded when neither flag changes.
            if (showBlack != InBlack || showClear != InClear)
            {
                Bitmap before = frame != null ? (Bitmap)frame.Clone() : null;
                showBlack = InBlack;
                showClear = InClear;
                Rebuild();
                // The gap setting chooses between a fade and an instant switch; the item's own
                // transition is not used here.
                StartTransition(before, CommonValues.GapItemUseFade ? TransitionFade : TransitionNone);
            }
        }

        internal bool BlackShown
        {
            get { return showBlack; }
        }

        internal bool ClearShown
        {
            get { return showClear; }
        }

        /// <summary>
        /// Shows a reference line for InSeconds seconds (0 = until StopRef); InScroll moves it
        /// across the screen and InFlash blinks it, as the alert band does.
        /// </summary>
        internal void StartRef(ScreenText InReference, int InSeconds, bool InScroll, bool InFlash)
        {
            referenceText = InReference;
            // 0 or less means no time limit, the same rule as StartAlert.
            referenceEnd = InSeconds > 0 ? DateTime.Now.AddSeconds(InSeconds) : DateTime.MaxValue;
            referenceScroll = InScroll;
            referenceFlash = InFlash;
            // A scrolling line enters from the right edge; DrawReference moves it back there once
            // it has moved one width off the left.
            referenceScrollPos = Math.Max(Width, 1);
            referenceFlashCount = 0;
            referenceFlashOn = true;
            referenceLastFlash = DateTime.Now;
            // Rebuild bakes a non-moving line into the cached frame, or leaves it out when it
            // scrolls or flashes.
            Rebuild();
            // The timer is needed even for a still line, so that Tick_Tick can end it at
            // referenceEnd.
            EnsureTimer();
        }

        internal bool AlertLive
        {
            get { return alertLive; }
        }

        internal string AlertText
        {
            get { return alertLive ? alertText : ""; }
        }

        internal void StopAlert()
        {
            if (alertLive)
            {
                alertLive = false;
                // Only the screen that keeps the main alert's countdown resets the shared
                // countdown and the live alert flags; other screens leave them alone.
                if (alertUpdatesTimeRemaining)
                {
                    CommonValues.AlertTimeRemaining = 0;
                    CommonValues.MessageAlertLive = false;
                    CommonValues.PrefixAlertLive = false;
                }
                Invalidate();
            }
        }

        /// <summary>Shows the clock in the given style; InText supplies the text at each tick.</summary>
        internal void ShowClock(ClockDisplay InStyle, Func<string> InText)
        {
            // A null style falls back to a default ClockDisplay before SetupClockImages reads it.
            clockStyle = InStyle ?? new ClockDisplay();
            clockTextSource = InText;
            SetupClockImages();
            clockLive = true;
            // Clearing the last text makes the first tick see a change and repaint.
            clockLastText = "";
            EnsureTimer();
            Invalidate();
        }

        internal void HideClock()
        {
            if (clockLive)
            {
                clockLive = false;
                Invalidate();
            }
        }

        internal bool ClockLive
        {
            get { return clockLive; }
        }

        internal string ClockText
        {
            // Calls the text source on each read, so the value is current but not cached.
            get { return clockLive && clockTextSource != null ? clockTextSource() : ""; }
        }

        internal bool TransitionRunning
        {
            get { return transitionFrom != null; }
        }

        /// <summary>The text blocks of the slide now shown.</summary>
        internal List<ScreenText> SlideTexts
        {
            get { return slideTexts; }
        }

        /// <summary>A copy of what the surface shows now (background, slide, reference, clock, alert).</summary>
        internal Bitmap ScreenImage()
        {
            // The caller owns the returned bitmap and must dispose it; the width and height are at
            // least 1 even when the control has no size.
            Bitmap b = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1), PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(b))
            {
                // DrawAll may rebuild the cached frame and move the scroll positions, just as a
                // real paint does.
                DrawAll(g);
            }
            return b;
        }

        /// <summary>
        /// Font sizes in the settings are for a 1024x768 screen: this gives the pixel size for a
        /// screen of InWidth x InHeight (the smaller of the two scales), times InFactor and
        /// InPercent/100, never below 1. Example: 40 on a 512x384 screen gives 20.
        /// </summary>
        internal static int ScaledFontSize(int InSize, int InWidth, int InHeight, int InFactor, int InPercent)
        {
            // The smaller ratio is used, so a wide screen scales by its height: 1280x768 gives
            // min(1.25, 1.0) = 1.0.
            double scale = Math.Min(Math.Max(InWidth, 1) / 1024.0, Math.Max(InHeight, 1) / 768.0);
            // InFactor and InPercent multiply in after scaling; size 30 at 1024x768, factor 2, 50
            // percent gives 30.
            int size = (int)Math.Round(InSize * scale * InFactor * InPercent / 100.0);
            return size < 1 ? 1 : size;
        }

        /// <summary>A pixel-sized font; an empty or unknown name falls back to the default sans serif.</summary>
        internal static Font MakeFont(string InName, float InPixelSize, FontStyle InStyle)
        {
            // Sizes below 1 pixel are raised to 1.
            float size = InPixelSize < 1 ? 1 : InPixelSize;
            try
            {
                // An empty name skips straight to the sans serif fallback.
                if (!string.IsNullOrEmpty(InName))
                {
                    Font f = new Font(InName, size, InStyle, GraphicsUnit.Pixel);
                    return f;
                }
            }
            catch (Exception)
            {
            }
            // Reached for an empty name or when the named font's constructor throws.
            return new Font(FontFamily.GenericSansSerif, size, InStyle, GraphicsUnit.Pixel);
        }

        #endregion

        #region building the frame

        private Bitmap LoadImageFile(string InFile)
        {
            try
            {
                // An empty path or a file that does not exist returns null without touching the
                // disk.
                if (InFile != "" && File.Exists(InFile))
                {
                    // The file is read into memory so it is not kept locked.
                    using (FileStream fs = new FileStream(InFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (Image img = Image.FromStream(fs))
                    {
                        // The new Bitmap copies the pixels, so the stream and the decoded image
                        // can be closed as the using blocks end.
                        return new Bitmap(img);
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>Builds the frame of the current state at the current size.</summary>
        private void Rebuild()
        {
            // A bitmap needs a positive size, so a zero-sized control still gets a 1x1 frame.
            int w = Math.Max(Width, 1);
            int h = Math.Max(Height, 1);
            Bitmap b = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                Rectangle r = new Rectangle(0, 0, w, h);
                // Black replaces every layer, including the background; the clock and reference
                // overlays are also left out in DrawAll.
                if (showBlack)
                {
                    g.Clear(CommonValues.BlackScreenColour);
                }
                else
                {
                    DrawBackground(g, r);
                    if (slideImage != null)
                    {
                        // The slide picture sits above the background and below the text.
                        DrawImage(g, slideImage, r, slideImageMode);
                    }
                    // Clear hides the text blocks only; the background and the slide picture stay.
                    if (!showClear)
                    {
                        // Text was laid out for slideLayoutHeight, so a 384-pixel surface with a
                        // 768 layout height gives a scale of 0.5 and a 40-pixel font draws at 20.
                        float scale = slideLayoutHeight > 0 ? (float)h / slideLayoutHeight : 1f;
                        foreach (ScreenText t in slideTexts)
                        {
                            DrawScreenText(g, t, r, scale);
                        }
                    }
                    // A scrolling or flashing reference line is drawn over the frame (DrawReference).
                    if (referenceText != null && !referenceScroll && !referenceFlash)
                    {
                        // A still reference line is drawn at its stored size, unscaled by the
                        // slide layout.
                        DrawScreenText(g, referenceText, r, 1f);
                    }
                }
            }
            // The new frame is stored before the old one is disposed, so frame never points to a
            // disposed bitmap.
            Bitmap old = frame;
            frame = b;
            if (old != null)
            {
                old.Dispose();
            }
            Invalidate();
        }

        private void DrawBackground(Graphics g, Rectangle r)
        {
            if (backImage != null)
            {
                // Clearing to colour 1 first fills any area a centred or best-fit picture leaves
                // uncovered.
                g.Clear(backColour1);
                DrawImage(g, backImage, r, backImageMode);
                return;
            }
            // Equal colours give a plain fill whatever the pattern.
            if (backPattern >= 11 || backColour1 == backColour2)
            {
                g.Clear(backColour1);
                return;
            }
            switch (backPattern)
            {
                case 4:
                case 9:
                    // Centre-out: colour 1 in the middle, colour 2 at the edges.
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        // The ellipse reaches a quarter of the size past each edge, so its outline
                        // lies outside the visible rectangle and the edges blend toward colour 2
                        // without a hard border.
                        path.AddEllipse(-r.Width / 4, -r.Height / 4, r.Width * 3 / 2, r.Height * 3 / 2);
                        using (PathGradientBrush pb = new PathGradientBrush(path))
                        {
                            pb.CenterColor = backColour1;
                            pb.SurroundColors = new Color[] { backColour2 };
                            // Pixels outside the ellipse path are not painted by the path brush,
                            // so they keep colour 2 from this clear.
                            g.Clear(backColour2);
                            g.FillRectangle(pb, r);
                        }
                    }
                    break;
                default:
                    // The remainder picks the LinearGradientMode: 0 horizontal, 1 vertical, 2
                    // forward diagonal, 3 backward diagonal. Pattern 6 gives a forward diagonal.
                    LinearGradientMode mode = (LinearGradientMode)(backPattern % 4);
                    // From pattern 5 up the colours are swapped, so pattern 6 runs from colour 2
                    // to colour 1 where pattern 2 runs from 1 to 2.
                    bool swap = (backPattern >= 5);
                    using (LinearGradientBrush lb = new LinearGradientBrush(r, swap ? backColour2 : backColour1, swap ? backColour1 : backColour2, mode))
                    {
                        g.FillRectangle(lb, r);
                    }
                    break;
            }
        }

        private static void DrawImage(Graphics g, Image img, Rectangle r, CommonEnums.ImageMode mode)
        {
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            switch (mode)
            {
                case CommonEnums.ImageMode.Tile:
                    // The texture tiles from the graphics origin at the picture's own size, so it
                    // is not scaled.
                    using (TextureBrush tb = new TextureBrush(img, WrapMode.Tile))
                    {
                        g.FillRectangle(tb, r);
                    }
                    break;
                case CommonEnums.ImageMode.Center:
                    // Drawn at its own size; a picture larger than the area gets negative offsets
                    // and is cropped on all sides.
                    g.DrawImage(img, r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
                    break;
                case CommonEnums.ImageMode.StretchFit:
                    g.DrawImage(img, r);
                    break;
                default:
                    // Best fit keeps the aspect ratio and centres the picture.
                    float ratio = Math.Min((float)r.Width / Math.Max(img.Width, 1), (float)r.Height / Math.Max(img.Height, 1));
                    int iw = (int)(img.Width * ratio);
                    int ih = (int)(img.Height * ratio);
                    g.DrawImage(img, r.X + (r.Width - iw) / 2, r.Y + (r.Height - ih) / 2, iw, ih);
                    break;
            }
        }

        /// <summary>
        /// Draws one text block in its area (fractions of the screen). The font shrinks until the
        /// wrapped text fits the area when FitToArea is set.
        /// </summary>
        private static void DrawScreenText(Graphics g, ScreenText t, Rectangle screen, float scale)
        {
            // A block with no text and no back colour draws nothing; a back colour alone still
            // paints its area.
            if (t == null || (string.IsNullOrEmpty(t.Text) && t.BackColour.IsEmpty))
            {
                return;
            }
            // Area fractions map onto the given rectangle: an Area of (0, 0.8, 1, 0.2) on 1024x768
            // gives a band 1024x153.6 starting 614.4 pixels down.
            RectangleF area = new RectangleF(screen.X + t.Area.X * screen.Width, screen.Y + t.Area.Y * screen.Height,
                t.Area.Width * screen.Width, t.Area.Height * screen.Height);
            // Areas smaller than a pixel are skipped, so the fit loop below never measures against
            // a zero size.
            if (area.Width < 1 || area.Height < 1)
            {
                return;
            }
            if (!t.BackColour.IsEmpty)
            {
                using (SolidBrush bb = new SolidBrush(t.BackColour))
                {
                    g.FillRectangle(bb, area);
                }
            }
            if (string.IsNullOrEmpty(t.Text))
            {
                return;
            }

            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = t.Align;
                sf.LineAlignment = t.LineAlign;
                if (t.RightToLeft)
                {
                    sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                }
                if (!t.Wrap)
                {
                    sf.FormatFlags |= StringFormatFlags.NoWrap;
                }
                // The stored size is scaled to this surface, with a floor of 4 pixels.
                float size = Math.Max(t.Font.Size * scale, 4f);
                Font f = new Font(t.Font.FontFamily, size, t.Font.Style, GraphicsUnit.Pixel);
                if (t.FitToArea)
                {
                    // Each pass shrinks the font by 10 percent, at most 40 times, stopping once
                    // the text fits or the size is 6 pixels or less. A 60-pixel font goes to 54,
                    // then 48.6, and so on.
                    for (int i = 0; i < 40; i++)
                    {
                        // With wrapping off, the width of 100000 lets the text measure as one
                        // unbroken line, so an overlong line shows up as too wide.
                        SizeF need = g.MeasureString(t.Text, f, t.Wrap ? (int)area.Width : 100000, sf);
                        // One extra pixel of width is allowed to absorb measuring rounding.
                        if ((need.Height <= area.Height && need.Width <= area.Width + 1) || size <= 6f)
                        {
                            break;
                        }
                        size = size * 0.9f;
                        f.Dispose();
                        f = new Font(t.Font.FontFamily, size, t.Font.Style, GraphicsUnit.Pixel);
                    }
                }
                // Recorded on the shared ScreenText, so callers can read the size actually used
                // after shrinking.
                t.DrawnFontSize = size;

                // Shadow depth scales with the font against a 40-pixel base: depth 2 at 80 pixels
                // gives 4, at 20 pixels gives 1, and it is never below 1.
                int depth = Math.Max(1, (int)(t.ShadowDepth * size / 40f));
                if (t.Shadow)
                {
                    using (SolidBrush sb = new SolidBrush(t.ShadowColour))
                    {
                        RectangleF sr = area;
                        sr.Offset(depth, depth);
                        g.DrawString(t.Text, f, sb, sr, sf);
                    }
                }
                if (t.Outline)
                {
                    int ow = Math.Max(1, (int)(t.OutlineWidth * size / 40f));
                    using (SolidBrush ob = new SolidBrush(t.OutlineColour))
                    {
                        // With a step of ow the loops visit -ow, 0 and +ow on each axis; skipping
                        // the centre leaves eight offset copies forming the outline around the
                        // main text.
                        for (int dx = -ow; dx <= ow; dx += ow)
                        {
                            for (int dy = -ow; dy <= ow; dy += ow)
                            {
                                if (dx != 0 || dy != 0)
                                {
                                    RectangleF or = area;
                                    or.Offset(dx, dy);
                                    g.DrawString(t.Text, f, ob, or, sf);
                                }
                            }
                        }
                    }
                }
                // The main text is drawn last so it sits above its shadow and outline.
                using (SolidBrush tb = new SolidBrush(t.Colour))
                {
                    g.DrawString(t.Text, f, tb, area, sf);
                }
                f.Dispose();
            }
        }

        #endregion

        #region transitions, timer and painting

        private void StartTransition(Bitmap InBefore, int InTransition)
        {
            // A transition still running is dropped; the new one starts from the frame copied by
            // the caller, which already shows the interrupted state's result.
            if (transitionFrom != null)
            {
                transitionFrom.Dispose();
                transitionFrom = null;
            }
            // Numbers 0 and 12 (None and its reverse) and anything out of range switch at once, as
            // does a hidden surface, so no timer work is done for it. The copied frame is disposed
            // here because it will not be used.
            if (InBefore == null || InTransition <= 0 || InTransition == 12 || InTransition >= TransitionCount || !Visible)
            {
                if (InBefore != null)
                {
                    InBefore.Dispose();
                }
                Invalidate();
                return;
            }
            // The control now owns InBefore until the last step in Tick_Tick.
            transitionFrom = InBefore;
            transitionType = InTransition;
            transitionStep = 0;
            EnsureTimer();
            Invalidate();
        }

        private void EnsureTimer()
        {
            // Starting is skipped after disposal, and repeated calls do nothing while the timer
            // runs.
            if (!tick.Enabled && !IsDisposed)
            {
                tick.Start();
            }
        }

        private void Tick_Tick(object sender, EventArgs e)
        {
            // Set by any active feature; if none sets it, the timer stops at the end of this tick.
            bool busy = false;

            if (transitionFrom != null)
            {
                transitionStep++;
                // The step reaches 12 on the twelfth tick, and the old frame is released; the
                // repaint then shows the finished frame alone.
                if (transitionStep >= TransitionSteps)
                {
                    transitionFrom.Dispose();
                    transitionFrom = null;
                }
                else
                {
                    busy = true;
                }
                Invalidate();
            }

            if (referenceText != null)
            {
                if (DateTime.Now >= referenceEnd)
                {
                    // StopRef also rebuilds the frame, removing a still line baked into it.
                    StopRef();
                }
                else
                {
                    busy = true;
                    StepScrollFlash(referenceScroll, referenceFlash, ref referenceScrollPos, ref referenceFlashCount, ref referenceFlashOn, ref referenceLastFlash);
                    // A still, non-flashing line needs no repaint, only the expiry check.
                    if (referenceScroll || referenceFlash)
                    {
                        Invalidate();
                    }
                }
            }

            if (alertLive)
            {
                // A screen that keeps the main alert's time also ends when the operator stops the alert.
                if (DateTime.Now >= alertEnd || (alertUpdatesTimeRemaining && !CommonValues.MessageAlertLive && !CommonValues.PrefixAlertLive))
                {
                    StopAlert();
                }
                else
                {
                    busy = true;
                    StepScrollFlash(alertScroll, alertFlash, ref alertScrollPos, ref alertFlashCount, ref alertFlashOn, ref alertLastSecond);
                    if (alertUpdatesTimeRemaining && alertEnd != DateTime.MaxValue)
                    {
                        // Rounded up, so 4.2 seconds left shows as 5 and the count reaches 0 only
                        // at the end.
                        CommonValues.AlertTimeRemaining = Math.Max(0, (int)Math.Ceiling((alertEnd - DateTime.Now).TotalSeconds));
                    }
                    Invalidate();
                }
            }

            if (clockLive)
            {
                // A live clock keeps the timer running for as long as it is shown.
                busy = true;
                string text = ClockText;
                if (text != clockLastText)
                {
                    clockLastText = text;
                    Invalidate();
                }
            }

            if (!busy)
            {
                // The timer stays stopped until an EnsureTimer call starts something new.
                tick.Stop();
            }
        }

        /// <summary>
        /// One timer step of a scrolling or flashing line (the alert band, the reference line):
        /// it moves left, and blinks every half second, twelve times, then stays on.
        /// </summary>
        private void StepScrollFlash(bool InScroll, bool InFlash, ref float scrollPos, ref int flashCount, ref bool flashOn, ref DateTime lastFlash)
        {
            if (InScroll)
            {
                // Speed grows with the surface: 1500 pixels wide moves 10 pixels a tick (250 per
                // second); narrow surfaces move at least 2.
                scrollPos -= Math.Max(2f, Width / 150f);
            }
            // Toggles at most every 500 ms and only 12 times; since the line starts on, the even
            // count leaves it on once flashing is done.
            if (InFlash && flashCount < 12 && (DateTime.Now - lastFlash).TotalMilliseconds >= 500)
            {
                flashOn = !flashOn;
                flashCount++;
                lastFlash = DateTime.Now;
            }
            else if (!InFlash || flashCount >= 12)
            {
                flashOn = true;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // A minimized or collapsed control reports a zero size; rebuilding is skipped then,
            // and DrawAll rebuilds when it is next painted.
            if (Width > 0 && Height > 0)
            {
                Rebuild();
                if (clockInitiated)
                {
                    // The clock font is sized to the surface, so it is rebuilt only if a clock has
                    // been set up before.
                    SetupClockImages();
                }
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Everything is drawn in OnPaint.
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawAll(e.Graphics);
        }

        /// <summary>Draws the frame (or the transition between two frames) and the overlays.</summary>
        private void DrawAll(Graphics g)
        {
            int w = Math.Max(Width, 1);
            int h = Math.Max(Height, 1);
            // A frame of the wrong size, left over from a resize or never built, is rebuilt before
            // drawing.
            if (frame == null || frame.Width != w || frame.Height != h)
            {
                Rebuild();
            }
            if (transitionFrom != null)
            {
                // The progress runs from 0 to 11/12; it never reaches 1, because the transition
                // ends at step 12 and the finished frame is drawn instead.
                DrawTransition(g, transitionFrom, frame, (float)transitionStep / TransitionSteps, transitionType, w, h);
            }
            else
            {
                g.DrawImageUnscaled(frame, 0, 0);
            }
            // Black hides the reference line and the clock, but an alert still shows over black.
            if (!showBlack)
            {
                DrawReference(g, w, h);
                DrawClock(g, w, h);
            }
            DrawAlert(g, w, h);
        }

        /// <summary>The reference line while it scrolls (from the right edge leftwards, again when gone) or flashes.</summary>
        private void DrawReference(Graphics g, int w, int h)
        {
            if (referenceText == null || (!referenceScroll && !referenceFlash))
            {
                return;
            }
            // The back colour is kept so it can be put back after it is cleared for the text call
            // below.
            Color back = referenceText.BackColour;
            if (!back.IsEmpty)
            {
                using (SolidBrush bb = new SolidBrush(back))
                {
                    // The band spans the full width at the line's own height, so it stays still
                    // while the text moves across it.
                    g.FillRectangle(bb, 0, referenceText.Area.Y * h, w, referenceText.Area.Height * h);
                }
            }
            if (!referenceFlashOn)
            {
                return;
            }
            // Once the shifted screen is a full width off the left, the line restarts at the right
            // edge; the position is changed during painting.
            if (referenceScroll && referenceScrollPos < -w)
            {
                referenceScrollPos = w;
            }
            // While it scrolls the line starts at the scroll position, as the alert's does.
            StringAlignment align = referenceText.Align;
            // The shared ScreenText's alignment and back colour are changed only for this call and
            // restored afterwards. Near alignment makes the text start at the scroll position.
            referenceText.Align = referenceScroll ? StringAlignment.Near : align;
            referenceText.BackColour = Color.Empty;
            // Shifting the whole screen rectangle moves the text area with it, since Area is
            // relative to that rectangle.
            DrawScreenText(g, referenceText, new Rectangle(referenceScroll ? (int)referenceScrollPos : 0, 0, w, h), 1f);
            referenceText.BackColour = back;
            referenceText.Align = align;
        }

        private static void DrawTransition(Graphics g, Bitmap from, Bitmap to, float p, int type, int w, int h)
        {
            // Types 12 to 23 reuse effects 0 to 11 with the direction reversed.
            bool reverse = type >= 12;
            int effect = type % 12;
            // The old frame is drawn first; effects that only partly cover the surface leave it
            // showing around the new frame.
            g.DrawImageUnscaled(from, 0, 0);
            switch (effect)
            {
                case 1: // wipe across
                    {
                        // At w=1200 and step 6 (p=0.5), x is 600: forwards copies the new frame's
                        // left 600 columns, in reverse its right 600.
                        int x = (int)(w * p);
                        Rectangle src = reverse ? new Rectangle(w - x, 0, x, h) : new Rectangle(0, 0, x, h);
                        g.DrawImage(to, src, src, GraphicsUnit.Pixel);
                        break;
                    }
                case 2: // wipe down
                    {
                        int y = (int)(h * p);
                        Rectangle src = reverse ? new Rectangle(0, h - y, w, y) : new Rectangle(0, 0, w, y);
                        g.DrawImage(to, src, src, GraphicsUnit.Pixel);
                        break;
                    }
                case 4: // push across
                    {
                        int x = (int)(w * p);
                        // Clearing to black covers the strip left by integer rounding between the
                        // two moving frames.
                        g.Clear(Color.Black);
                        g.DrawImageUnscaled(from, reverse ? -x : x, 0);
                        // Both frames move together: at p=0.5 and w=1200 the old frame sits at
                        // +600 and the new one at -600; reversed, -600 and +600.
                        g.DrawImageUnscaled(to, reverse ? w - x : x - w, 0);
                        break;
                    }
                case 5: // push down
                    {
                        int y = (int)(h * p);
                        g.Clear(Color.Black);
                        g.DrawImageUnscaled(from, 0, reverse ? -y : y);
                        g.DrawImageUnscaled(to, 0, reverse ? h - y : y - h);
                        break;
                    }
                case 6: // cover across
                    {
                        int x = (int)(w * p);
                        // Only the new frame moves, sliding over the still old one.
                        g.DrawImageUnscaled(to, reverse ? w - x : x - w, 0);
                        break;
                    }
                case 7: // cover down
                    {
                        int y = (int)(h * p);
                        g.DrawImageUnscaled(to, 0, reverse ? h - y : y - h);
                        break;
                    }
                case 8: // uncover across
                    {
                        int x = (int)(w * p);
                        // The new frame is drawn full size underneath and the old one slides away
                        // on top.
                        g.DrawImageUnscaled(to, 0, 0);
                        g.DrawImageUnscaled(from, reverse ? -x : x, 0);
                        break;
                    }
                case 9: // uncover down
                    {
                        int y = (int)(h * p);
                        g.DrawImageUnscaled(to, 0, 0);
                        g.DrawImageUnscaled(from, 0, reverse ? -y : y);
                        break;
                    }
                case 10: // split from the centre (reverse: close to the centre)
                    {
                        // w / 2 is integer division before the multiply, so odd widths lose half a
                        // pixel at the centre.
                        int half = (int)(w / 2 * p);
                        // Forwards reveals a strip of width 2*half growing from the centre;
                        // reverse reveals two strips of width half growing inward from both edges.
                        Rectangle src = reverse ? new Rectangle(0, 0, half, h) : new Rectangle(w / 2 - half, 0, half * 2, h);
                        g.DrawImage(to, src, src, GraphicsUnit.Pixel);
                        if (reverse)
                        {
                            Rectangle src2 = new Rectangle(w - half, 0, half, h);
                            g.DrawImage(to, src2, src2, GraphicsUnit.Pixel);
                        }
                        break;
                    }
                case 11: // zoom
                    {
                        // Forwards the new frame grows from 1 percent of the size to almost full
                        // size; reverse it shrinks from double size toward full size. Both fade in
                        // with the progress.
                        float s = reverse ? 1f + (1f - p) : Math.Max(p, 0.01f);
                        int zw = (int)(w * s);
                        int zh = (int)(h * s);
                        using (ImageAttributes ia = FadeAttributes(p))
                        {
                            // The whole source frame is drawn into the scaled, centred rectangle;
                            // when reversed it overflows the surface and is cropped.
                            g.DrawImage(to, new Rectangle((w - zw) / 2, (h - zh) / 2, zw, zh), 0, 0, w, h, GraphicsUnit.Pixel, ia);
                        }
                        break;
                    }
                // Effect 3 (Fade) and its reverse 15 land here; 0 and 12 never reach this method
                // because StartTransition skips them.
                default: // fade
                    using (ImageAttributes ia = FadeAttributes(p))
                    {
                        g.DrawImage(to, new Rectangle(0, 0, w, h), 0, 0, w, h, GraphicsUnit.Pixel, ia);
                    }
                    break;
            }
        }

        private static ImageAttributes FadeAttributes(float p)
        {
            ColorMatrix cm = new ColorMatrix();
            // Matrix33 scales the alpha channel, so the new frame is drawn at opacity p over the
            // old frame, clamped to the range 0 to 1.
            cm.Matrix33 = Math.Max(0f, Math.Min(1f, p));
            ImageAttributes ia = new ImageAttributes();
            ia.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            return ia;
        }

        private void DrawClock(Graphics g, int w, int h)
        {
            if (!clockLive || clockTextSource == null)
            {
                return;
            }
            // The source is called again here rather than reusing clockLastText, so the paint
            // shows the current text.
            string text = clockTextSource();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            if (clockFont == null)
            {
                // Builds the font on demand when the clock is drawn before any font exists.
                SetupClockImages();
            }
            SizeF sz = g.MeasureString(text, clockFont);
            // Align 1 is left and 3 is right, each with a 2 percent margin; any other value
            // centres.
            float x = clockStyle.ClockTextAlign == 1 ? w * 0.02f : clockStyle.ClockTextAlign == 3 ? w - sz.Width - w * 0.02f : (w - sz.Width) / 2f;
            // Vertical 0 is top and 1 is middle; any other value sits at the bottom with a 2
            // percent margin.
            float y = clockStyle.ClockVerticalAlign == 0 ? h * 0.02f : clockStyle.ClockVerticalAlign == 1 ? (h - sz.Height) / 2f : h - sz.Height - h * 0.02f;
            if (!clockStyle.ClockTransparent)
            {
                using (SolidBrush bb = new SolidBrush(clockStyle.ClockBackColour))
                {
                    // The box reaches 4 pixels past the text on each side.
                    g.FillRectangle(bb, x - 4, y, sz.Width + 8, sz.Height);
                }
            }
            if (clockStyle.ClockShadow)
            {
                using (SolidBrush sb = new SolidBrush(CommonValues.mainFontShadowColour))
                {
                    g.DrawString(text, clockFont, sb, x + 2, y + 2);
                }
            }
            using (SolidBrush tb = new SolidBrush(clockStyle.ClockTextColour))
            {
                g.DrawString(text, clockFont, tb, x, y);
            }
        }

        private void DrawAlert(Graphics g, int w, int h)
        {
            if (!alertLive || alertFont == null)
            {
                return;
            }
            // The alert font's point size is read as a size for a 1024x768 screen and scaled to
            // this one, with at least 6 pixels: 30 on 2048x1536 gives 60 pixels.
            float size = ScaledFontSize((int)Math.Max(alertFont.SizeInPoints, 6), w, h, 1, 100);
            using (Font f = new Font(alertFont.FontFamily, Math.Max(size, 6f), alertFont.Style, GraphicsUnit.Pixel))
            {
                SizeF sz = g.MeasureString(alertText, f);
                // The band is 20 percent taller than the text, which is centred inside it below.
                float bandH = sz.Height * 1.2f;
                float panel = (float)(alertBottomFactor * h);
                float top;
                switch ((CommonEnums.VAlign)alertVAlign)
                {
                    case CommonEnums.VAlign.Top:
                        top = 0;
                        break;
                    case CommonEnums.VAlign.Centre:
                        top = (h - bandH) / 2f;
                        break;
                    case CommonEnums.VAlign.OffTop:
                        top = h * 0.08f;
                        break;
                    case CommonEnums.VAlign.OffBottom:
                        // Off-bottom lifts the band by at least 8 percent of the height, or by the
                        // panel clearance if that is larger.
                        top = h - bandH - Math.Max(panel, h * 0.08f);
                        break;
                    default:
                        // Bottom and any unlisted value sit just above the panel. For example,
                        // h=768, factor 0.1 and a 60-pixel band give a top of 768 - 60 - 76.8 =
                        // 631.2.
                        top = h - bandH - panel;
                        break;
                }
                if (!alertTransparent)
                {
                    using (SolidBrush bb = new SolidBrush(alertBackColour))
                    {
                        g.FillRectangle(bb, 0, top, w, bandH);
                    }
                }
                // During the off phase of a flash the band stays and only the text disappears.
                if (!alertFlashOn)
                {
                    return;
                }
                float x;
                if (alertScroll)
                {
                    // Unlike the reference line, the alert restarts as soon as its own text is
                    // fully off the left edge, measured by the text width, not the surface width.
                    if (alertScrollPos < -sz.Width)
                    {
                        alertScrollPos = w;
                    }
                    x = alertScrollPos;
                }
                else
                {
                    // Same rule as the clock: 1 left, 3 right, each with a 2 percent margin,
                    // otherwise centred.
                    x = alertHAlign == 1 ? w * 0.02f : alertHAlign == 3 ? w - sz.Width - w * 0.02f : (w - sz.Width) / 2f;
                }
                float y = top + (bandH - sz.Height) / 2f;
                if (alertShadow)
                {
                    using (SolidBrush sb = new SolidBrush(CommonValues.mainFontShadowColour))
                    {
                        g.DrawString(alertText, f, sb, x + 2, y + 2);
                    }
                }
                if (alertOutline)
                {
                    using (SolidBrush ob = new SolidBrush(CommonValues.mainFontOutlineColour))
                    {
                        // The alert outline uses two diagonal copies at one pixel, not scaled with
                        // the font as text blocks are.
                        g.DrawString(alertText, f, ob, x - 1, y - 1);
                        g.DrawString(alertText, f, ob, x + 1, y + 1);
                    }
                }
                using (SolidBrush tb = new SolidBrush(alertTextColour))
                {
                    g.DrawString(alertText, f, tb, x, y);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is stopped before the bitmaps are released, so no pending tick draws
                // from a disposed frame.
                tick.Stop();
                tick.Dispose();
                // The control owns these bitmaps and the slide picture passed to SetSlide, so they
                // are released here.
                if (frame != null) frame.Dispose();
                if (transitionFrom != null) transitionFrom.Dispose();
                if (backImage != null) backImage.Dispose();
                if (slideImage != null) slideImage.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }

    /// <summary>
    /// One block of text on a screen surface. Area is in fractions of the surface (0-1); the
    /// font size is in pixels for the layout height given to SetSlide.
    /// </summary>
    internal class ScreenText
    {
        public string Text = "";
        /// <summary>
        /// The style and family of this font are used, and its Size is the base scaled by the
        /// layout ratio. A new font is made for each drawing, so this one is not changed.
        /// </summary>
        public Font Font = new Font(FontFamily.GenericSansSerif, 30, FontStyle.Regular, GraphicsUnit.Pixel);
        public Color Colour = Color.White;
        public StringAlignment Align = StringAlignment.Center;
        public StringAlignment LineAlign = StringAlignment.Center;
        /// <summary>
        /// The default (0, 0, 1, 1) covers the whole surface.
        /// </summary>
        public RectangleF Area = new RectangleF(0, 0, 1, 1);
        public bool Shadow = false;
        public Color ShadowColour = Color.Black;
        /// <summary>
        /// Offsets are in pixels for a 40-pixel font and scale with the drawn size.
        /// </summary>
        public int ShadowDepth = 2;
        public bool Outline = false;
        public Color OutlineColour = Color.Black;
        public int OutlineWidth = 2;
        /// <summary>
        /// When set, DrawScreenText shrinks the font until the text fits or reaches the 6-pixel
        /// floor.
        /// </summary>
        public bool FitToArea = true;
        public bool Wrap = true;
        public bool RightToLeft = false;
        /// <summary>
        /// Color.Empty means no back fill; DrawScreenText tests IsEmpty, so a transparent colour
        /// that is not Empty is still drawn.
        /// </summary>
        public Color BackColour = Color.Empty;
        /// <summary>What each block is (region 1, region 2, heading, panel, reference).</summary>
        public string Role = "";
        /// <summary>The pixel size used at the last drawing (after shrinking to fit).</summary>
        public float DrawnFontSize = 0;
    }
}
