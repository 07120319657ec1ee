/*
 * Drives the live window (FrmLiveShow) the way the main window does: set shared state in
 * CommonValues, then call one of its Remote_* members. Each test builds a fresh window with
 * StartLive, which loads a known song into CommonValues.OutputItem. It then runs the message loop
 * with Pump so that painting, timers and transitions advance on the test thread. Results are
 * checked by reading the drawing surface back as a bitmap and counting pixels close to an expected
 * colour. The statics these tests change are reset in finally blocks, because later tests read the
 * same CommonValues.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Veldatra.Tests
{
    /// <summary>
    /// The live output: the live window (FrmLiveShow) driven through its Remote_* members the way
    /// the main window drives it, its drawing surface read back as pixels, the media item through
    /// the media player stand-in, and the message pad sending a message live.
    /// </summary>
    [Collection("App")]
    public class LiveOutputTests
    {
        /// <summary>
        /// The background and text colours differ by at least 160 in every channel, far beyond the
        /// tolerance of 40 in Near, so text pixels and background pixels are never confused.
        /// </summary>
        static readonly Color Back = Color.FromArgb(0, 0, 160);
        static readonly Color TextColour = Color.FromArgb(255, 255, 0);

        /// <summary>
        /// Taking AppFixture lets xUnit supply the collection's shared fixture before any test
        /// runs; nothing from it is kept.
        /// </summary>
        public LiveOutputTests(AppFixture app)
        {
        }

        /// <summary>A two-verse song with a chorus, blue background, yellow text, no panel.</summary>
        static void LoadOutputSong()
        {
            ItemSettings item = CommonValues.OutputItem;
            item.Initialise();
            item.Type = "D";
            item.ItemID = "D1";
            item.Title = "Test Song";
            // There are three sections here: verse 1, the chorus and verse 2.
            item.CompleteContent = "[1]\nAmazing grace how sweet\n[chorus]\nMy chains are gone\n[2]\nThrough many dangers\n";
            // With this sequence the order is verse 1, chorus, verse 2, chorus, which gives the
            // four slides asserted later.
            item.SongSequence = "1c2c";
            item.Format.ScreenColour1 = Back;
            item.Format.ScreenColour2 = Back;
            item.Format.ScreenPatternStyle = 11;
            item.Format.BackgroundPicture = "";
            item.Format.FontColour1 = TextColour;
            item.Format.FontSize1 = 60;
            item.Format.UseShadowFont = 0;
            item.Format.ShowItemHeadings = 0;
            item.Format.ShowDataPanel = 0;
            item.Format.ShowItemTransition = 0;
            item.Format.ShowSlideTransition = 3;
            CommonMethods.FormatDisplayLyrics(ref item, true, true, true, true);
            // Starting on slide 1 with neither black nor clear set means the first verse is drawn
            // as soon as the window shows.
            item.CurSlide = 1;
            CommonValues.ShowLiveBlack = false;
            CommonValues.ShowLiveClear = false;
        }

        static FrmLiveShow StartLive()
        {
            LoadOutputSong();
            var live = new FrmLiveShow();
            live.Show();
            // This gives the new window time to handle its first messages and paint before
            // anything reads its screen.
            Pump(100);
            return live;
        }

        /// <summary>
        /// Runs Application.DoEvents every 10 ms until ms milliseconds pass or until returns true.
        /// For example, Pump(3000, () =&gt; !running) returns as soon as a transition ends, but
        /// after 3 s at the latest, so callers still assert the condition afterwards.
        /// </summary>
        static void Pump(int ms, Func<bool> until = null)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end && (until == null || !until()))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Samples every second pixel in both directions, so about a quarter of the pixels are
        /// tested; thresholds such as "&gt; 20" are counts of sampled pixels.
        /// </summary>
        static int Count(Bitmap b, Func<Color, bool> test)
        {
            int n = 0;
            for (int y = 0; y < b.Height; y += 2)
                for (int x = 0; x < b.Width; x += 2)
                    if (test(b.GetPixel(x, y))) n++;
            return n;
        }

        /// <summary>
        /// Each channel must differ by less than 40. For example, (0,0,160) and (10,5,190) match,
        /// while anti-aliased edges that blend blue and yellow do not.
        /// </summary>
        static bool Near(Color a, Color b) => Math.Abs(a.R - b.R) < 40 && Math.Abs(a.G - b.G) < 40 && Math.Abs(a.B - b.B) < 40;

        [Fact]
        public void SlideIsDrawnWithItsBackgroundAndFormat()
        {
            var live = StartLive();
            try
            {
                // the sequence 1 c 2 c gives four slides, the chorus twice
                Assert.Equal(4, CommonValues.LiveItem.TotalSlides);
                // Slide 2 is the first chorus, and column 0 of Slide holds that slide's section
                // code.
                Assert.Equal(CommonValues.CHORUS, CommonValues.LiveItem.Slide[2, 0]);
                using (Bitmap b = live.Screen.ScreenImage())
                {
                    // Pixel (2,2) lies in the corner, away from the centred text, so it shows only
                    // the background.
                    Assert.True(Near(b.GetPixel(2, 2), Back));
                    Assert.True(Count(b, c => Near(c, TextColour)) > 20);
                }
                Assert.Equal("Amazing grace how sweet", live.Screen.SlideTexts[0].Text);

                // a background picture replaces the colour
                string png = Path.Combine(Path.GetTempPath(), "veldatra-back-" + Guid.NewGuid().ToString("N") + ".png");
                using (var pic = new Bitmap(8, 8))
                {
                    using (Graphics g = Graphics.FromImage(pic)) g.Clear(Color.Red);
                    pic.Save(png, ImageFormat.Png);
                }
                CommonValues.OutputItem.Format.BackgroundPicture = png;
                CommonValues.OutputItem.Format.BackgroundPictureMode = CommonEnums.ImageMode.StretchFit;
                // This redraws with the new background picture without changing the slide.
                live.Remote_BackgroundChanged();
                using (Bitmap b = live.Screen.ScreenImage())
                    Assert.True(Near(b.GetPixel(2, 2), Color.Red));
                File.Delete(png);
            }
            finally { live.Hide(); live.Dispose(); }
        }

        [Fact]
        public void NextSlideFollowsWithItsTransition()
        {
            var live = StartLive();
            try
            {
                // The main window first moves CurSlide on OutputItem and then tells the live
                // window the direction; the live item is expected to follow to slide 2.
                CommonValues.OutputItem.CurSlide = 2;
                live.Remote_SlideChanged((int)CommonEnums.KeyDirection.NextOne);
                Assert.True(live.Screen.TransitionRunning);        // fade (3) stored as the slide transition
                // The fade lasts a while, so the test waits up to 3 s for it to finish before
                // checking the new slide.
                Pump(3000, () => !live.Screen.TransitionRunning);
                Assert.False(live.Screen.TransitionRunning);
                Assert.Equal(2, CommonValues.LiveItem.CurSlide);
                Assert.Equal("My chains are gone", live.Screen.SlideTexts[0].Text);
                using (Bitmap b = live.Screen.ScreenImage())
                    Assert.True(Count(b, c => Near(c, TextColour)) > 20);
            }
            finally { live.Hide(); live.Dispose(); }
        }

        [Fact]
        public void BlackAndClearBlankTheScreen()
        {
            var live = StartLive();
            try
            {
                // Black must leave every sampled pixel with R+G+B of 30 or less.
                CommonValues.ShowLiveBlack = true;
                live.Remote_LiveBlackClearChanged();
                Pump(3000, () => !live.Screen.TransitionRunning);
                using (Bitmap b = live.Screen.ScreenImage())
                    Assert.Equal(0, Count(b, c => c.R + c.G + c.B > 30));

                CommonValues.ShowLiveBlack = false;
                // Clear removes the text but keeps the background: the centre pixel is blue and no
                // yellow pixel remains.
                CommonValues.ShowLiveClear = true;
                live.Remote_LiveBlackClearChanged();
                Pump(3000, () => !live.Screen.TransitionRunning);
                using (Bitmap b = live.Screen.ScreenImage())
                {
                    Assert.True(Near(b.GetPixel(b.Width / 2, b.Height / 2), Back));
                    Assert.Equal(0, Count(b, c => Near(c, TextColour)));
                }
            }
            finally { CommonValues.ShowLiveClear = false; live.Hide(); live.Dispose(); }
        }

        [Fact]
        public void AlertScrollsAcrossAndStops()
        {
            var live = StartLive();
            try
            {
                // All alert settings are placed in CommonValues first, then AlertSettings is
                // called and the live window is asked for the alert, in the same order the main
                // window uses.
                CommonValues.MessageAlertDetails = "Car park full";
                CommonValues.MessageAlertDuration = 30;
                CommonValues.MessageAlertScroll = true;
                CommonValues.MessageAlertFlash = false;
                CommonValues.MessageAlertTransparent = false;
                CommonValues.MessageAlertBackColour = Color.White;
                CommonValues.MessageAlertTextColour = Color.Red;
                // Bottom alignment puts the alert band in the lower half, which is why the scans
                // below start at Height / 2.
                CommonValues.MessageAlertVerticalAlign = (int)CommonEnums.VAlign.Bottom;
                CommonMethods.AlertSettings(CommonEnums.AlertType.Message);
                live.Remote_MessageAlertRequested();
                Assert.Equal("Car park full", live.Screen.AlertText);

                // Scans columns from left to right and, in each one, every second row of the lower
                // half. It returns the first x that holds red alert text, or -1 if there is none.
                // As the text scrolls left, this x gets smaller.
                Func<Bitmap, int> leftmostRed = b =>
                {
                    for (int x = 0; x < b.Width; x++)
                        for (int y = b.Height / 2; y < b.Height; y += 2)
                            if (Near(b.GetPixel(x, y), Color.Red)) return x;
                    return -1;
                };
                Pump(600);
                int first, second;
                using (Bitmap b = live.Screen.ScreenImage())
                {
                    int band = 0;                                                     // the band in the lower part
                    // Counts the white rows in column 2 of the lower half; more than 10 shows that
                    // the band was drawn.
                    for (int y = b.Height / 2; y < b.Height; y++) if (Near(b.GetPixel(2, y), Color.White)) band++;
                    Assert.True(band > 10);
                    first = leftmostRed(b);
                }
                Pump(600);
                using (Bitmap b = live.Screen.ScreenImage()) second = leftmostRed(b);
                // first > 0 also requires that the text did not begin at the left edge, so that a
                // later, smaller x can be seen.
                Assert.True(first > 0 && second >= 0 && second < first);           // moved to the left

                // stopping the alert (message pad / main window) takes it off
                CommonValues.MessageAlertLive = false;
                // No Remote_* call follows the flag change, so the live window has to notice it by
                // itself; the test pumps for up to 1.5 s while that happens.
                Pump(1500, () => !live.Screen.AlertLive);
                Assert.False(live.Screen.AlertLive);
            }
            finally { live.Hide(); live.Dispose(); }
        }

        [Fact]
        public void ClockShowsTheTime()
        {
            var live = StartLive();
            try
            {
                CommonValues.clockShow1.ClockTextColour = Color.Lime;
                CommonValues.clockShow1.ClockTransparent = true;
                CommonValues.clockShow1.ClockVerticalAlign = 0;
                CommonValues.clockShowOnLiveScreens = true;
                CommonValues.ClockCountdownType = 0;
                // As this test checks, style 1 puts the clock on the live screen and style 0 takes
                // it off again.
                CommonValues.ClockSelectedStyle = 1;
                live.Remote_ClockChanged();
                Assert.True(live.Screen.ClockLive);
                // The clock text must have the form hh:mm, two digits, a colon and two digits.
                Assert.Matches(@"^\d\d:\d\d$", live.Screen.ClockText);
                using (Bitmap b = live.Screen.ScreenImage())
                    Assert.True(Count(b, c => Near(c, Color.Lime)) > 5);

                CommonValues.ClockSelectedStyle = 0;
                live.Remote_ClockChanged();
                Assert.False(live.Screen.ClockLive);
            }
            finally { CommonValues.ClockSelectedStyle = 0; live.Hide(); live.Dispose(); }
        }

        [Fact]
        public void MediaItemPlaysAndItsEndIsReported()
        {
            string wav = Path.Combine(Path.GetTempPath(), "veldatra-live-" + Guid.NewGuid().ToString("N") + ".wav");
            // The format is 8000 Hz mono with 16-bit samples (byte rate 16000, block align 2). So
            // 8000 / 4 * 2 = 4000 bytes, which is 2000 samples or 0.25 s of silence.
            int bytes = 8000 / 4 * 2;
            using (var w = new BinaryWriter(File.Create(wav)))
            {
                // The RIFF size is the 36 header bytes after this field plus the data, and
                // BinaryWriter writes each ASCII char of the tags as a single byte.
                w.Write("RIFF".ToCharArray()); w.Write(36 + bytes); w.Write("WAVE".ToCharArray());
                w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1);
                w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                w.Write("data".ToCharArray()); w.Write(bytes); w.Write(new byte[bytes]);
            }
            bool wasPresent = CommonValues.WMP_Present;
            // The media player is marked present so the media path runs; the earlier value is
            // restored in finally.
            CommonValues.WMP_Present = true;
            var live = StartLive();
            var codes = new List<int>();
            // OnMessage carries the codes the live window sends back to the main window; the test
            // collects them to see the end of the media.
            live.OnMessage += (code, key) => codes.Add(code);
            try
            {
                CommonValues.OutputItem.Format.MediaOption = 2;
                CommonValues.OutputItem.Format.MediaLocation = wav;
                live.Remote_SongChanged(false);
                Assert.NotEqual("", live.Remote_GetMediaTimings());               // "position>duration>volume>mute"
                // The clip lasts only 0.25 s, so 5 s leaves plenty of time for MediaItemEnded to
                // arrive.
                Pump(5000, () => codes.Contains((int)CommonEnums.OutputShowAction.MediaItemEnded));
                Assert.Contains((int)CommonEnums.OutputShowAction.MediaItemEnded, codes);
            }
            finally
            {
                CommonValues.OutputItem.Format.MediaOption = 0;
                live.Hide(); live.Dispose();
                CommonValues.WMP_Present = wasPresent;
                File.Delete(wav);
            }
        }

        [Fact]
        public void MessagePadSendsAMessageLive()
        {
            var live = StartLive();
            var pad = new FrmMessagePad();
            var sent = new List<string>();
            // what the main window does with the pad's message (AlertWindow_OnMessage, NotifyOutputs)
            pad.OnMessage += (code, text) =>
            {
                // Every message the pad raises is recorded, and only GeneralAlertShow is passed on
                // to the live window.
                sent.Add(text);
                if (code == (int)CommonEnums.OutputShowAction.GeneralAlertShow)
                {
                    CommonMethods.AlertSettings(CommonEnums.AlertType.Message);
                    live.Remote_MessageAlertRequested();
                }
            };
            try
            {
                pad.ShowGeneralMessage("   ");                  // an empty message is not sent
                Assert.Empty(sent);
                pad.ShowGeneralMessage("Welcome everyone");
                Assert.Equal(new[] { "Welcome everyone" }, sent);
                Assert.True(live.Screen.AlertLive);
                Assert.Equal("Welcome everyone", live.Screen.AlertText);
                // Sending a message also writes it into the pad's history file, and the test looks
                // for it among that file's lines.
                Assert.Contains("Welcome everyone", File.ReadAllLines(FrmMessagePad.MessageHistoryFile()));
            }
            finally
            {
                // The alert is taken down before disposal so it does not carry over into later
                // tests.
                CommonValues.MessageAlertLive = false;
                pad.Dispose(); live.Hide(); live.Dispose();
            }
        }

        [Fact]
        public void RemoteAlertStringRoundTripsAndBadOnesStop()
        {
            // A bare screen control of 320x180 that is never shown is enough to decode the remote
            // string.
            var screen = new ImageTransitionControl { Width = 320, Height = 180 };
            // The '>' in the text checks that the message survives being encoded and decoded.
            CommonValues.MessageAlertDetails = "Parking > full";
            CommonMethods.AlertSettings(CommonEnums.AlertType.Message);
            ItemSettings item = CommonValues.OutputItem;
            // SetRemoteSlideAlertString encodes the current alert for a remote screen, and
            // ApplyRemoteSlideAlertString decodes it back onto the control.
            string data = CommonMethods.SetRemoteSlideAlertString(ref item, "");
            CommonMethods.ApplyRemoteSlideAlertString(item, ref screen, ref data);
            Assert.Equal("Parking > full", screen.AlertText);
            Assert.True(screen.RemoteGeneralAlertLive);
            string bad = "garbage";
            // A string that cannot be decoded takes the alert off instead of showing it.
            CommonMethods.ApplyRemoteSlideAlertString(item, ref screen, ref bad);
            Assert.False(screen.AlertLive);
            CommonValues.MessageAlertLive = false;
            screen.Dispose();
        }
    }
}
