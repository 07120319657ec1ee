// Stand-in for AxWMPLib, the Windows Forms wrapper of the Windows Media Player ActiveX control (not available
// here). Only the members the program calls. It decodes nothing and shows a black area: it keeps the play state
// (URL opens the media and starts it, play -> Playing, pause -> Paused, stop -> Stopped), a position clock that
// runs while playing, the volume/mute/loop/play-count settings, and reports the end of the media
// (MediaEnded, then Stopped) once the clock passes the media's length. The length is known for WAV files (read
// from their header); other media have length 0 (unknown) and never end by themselves.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private readonly object sync = new object();
        private WMPPlayState state = WMPPlayState.wmppsUndefined;
        private string url = "";
        private bool mediaOpen;
        private double mediaDuration;
        // Position when the clock was last (re)started; the clock runs only while playing.
        private double basePosition;
        private readonly Stopwatch clock = new Stopwatch();
        private int passesDone;
        private readonly PlayerControls controls;
        private readonly PlayerSettings playerSettings;
        private readonly PlayerMedia media;
        private readonly Timer endTimer;

        public AxWindowsMediaPlayer()
        {
            controls = new PlayerControls(this);
            playerSettings = new PlayerSettings();
            media = new PlayerMedia(this);
            BackColor = System.Drawing.Color.Black;

            // Checks for the end of the media on the UI thread, so PlayStateChange is raised there.
            endTimer = new Timer();
            endTimer.Interval = 100;
            endTimer.Tick += EndTimer_Tick;
            endTimer.Start();
        }

        /// <summary>
        /// Only stored. A real AxHost applies the saved state to the ActiveX control, while here it
        /// has no effect.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        /// <summary>
        /// windowlessVideo, uiMode and stretchToFit are kept but never read. Unlike the real
        /// control, they change neither the black area drawn nor the controls shown.
        /// </summary>
        public bool windowlessVideo { get; set; }

        public string uiMode { get; set; } = "full";

        public bool stretchToFit { get; set; }

        /// <summary>
        /// Setting it opens the media and starts playing it (the player's autoStart); "" closes it.
        /// </summary>
        public string URL
        {
            get
            {
                return url;
            }
            set
            {
                // The real control starts on its own only while settings.autoStart is true. This
                // stub has no such setting and starts all media it opens.
                OpenMedia(value ?? "");
            }
        }

        public WMPPlayState playState
        {
            get
            {
                lock (sync)
                {
                    return state;
                }
            }
        }

        public IWMPControls Ctlcontrols
        {
            get { return controls; }
        }

        public IWMPSettings settings
        {
            get { return playerSettings; }
        }

        public IWMPMedia currentMedia
        {
            get { return media; }
        }

        public void close()
        {
            bool changed;
            lock (sync)
            {
                clock.Reset();
                basePosition = 0;
                mediaOpen = false;
                mediaDuration = 0;
                url = "";
                changed = state != WMPPlayState.wmppsUndefined;
                state = WMPPlayState.wmppsUndefined;
            }

            if (changed)
            {
                RaisePlayStateChange(WMPPlayState.wmppsUndefined);
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, unlike AxHost, which uses the pair around the
        /// designer's setup of the control.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                endTimer.Stop();
                endTimer.Dispose();
            }

            base.Dispose(disposing);
        }

        private void OpenMedia(string newUrl)
        {
            if (newUrl == "")
            {
                close();
                return;
            }

            lock (sync)
            {
                clock.Reset();
                basePosition = 0;
                passesDone = 0;
                url = newUrl;
                // Opening only checks the text. A URL is never fetched and no file is decoded, so
                // anything with "://" or any existing file counts as open, while a missing file
                // gives Ready and then no play.
                mediaOpen = newUrl.Contains("://") || File.Exists(newUrl);
                mediaDuration = mediaOpen ? ReadDuration(newUrl) : 0;
                state = WMPPlayState.wmppsReady;
            }

            // The real player usually reports intermediate states, such as transitioning or
            // buffering, before Playing. The stub goes straight from Ready to Playing.
            RaisePlayStateChange(WMPPlayState.wmppsReady);
            Play();
        }

        private double Position()
        {
            lock (sync)
            {
                double pos = basePosition + (clock.IsRunning ? clock.Elapsed.TotalSeconds : 0);
                return (mediaDuration > 0 && pos > mediaDuration) ? mediaDuration : pos;
            }
        }

        private void SetPosition(double value)
        {
            lock (sync)
            {
                if (!mediaOpen)
                {
                    return;
                }

                basePosition = Math.Max(0, (mediaDuration > 0) ? Math.Min(value, mediaDuration) : value);
                if (clock.IsRunning)
                {
                    clock.Restart();
                }
            }
        }

        private void Play()
        {
            lock (sync)
            {
                if (!mediaOpen || state == WMPPlayState.wmppsPlaying)
                {
                    return;
                }

                if (state != WMPPlayState.wmppsPaused)
                {
                    basePosition = 0;
                    passesDone = 0;
                }

                clock.Restart();
                state = WMPPlayState.wmppsPlaying;
            }

            RaisePlayStateChange(WMPPlayState.wmppsPlaying);
        }

        private void Pause()
        {
            lock (sync)
            {
                if (state != WMPPlayState.wmppsPlaying)
                {
                    return;
                }

                basePosition = Position();
                clock.Reset();
                state = WMPPlayState.wmppsPaused;
            }

            RaisePlayStateChange(WMPPlayState.wmppsPaused);
        }

        private void Stop()
        {
            lock (sync)
            {
                if (!mediaOpen || state == WMPPlayState.wmppsStopped)
                {
                    return;
                }

                clock.Reset();
                basePosition = 0;
                state = WMPPlayState.wmppsStopped;
            }

            RaisePlayStateChange(WMPPlayState.wmppsStopped);
        }

        private void EndTimer_Tick(object sender, EventArgs e)
        {
            bool ended = false;
            lock (sync)
            {
                if (state != WMPPlayState.wmppsPlaying || mediaDuration <= 0 || Position() < mediaDuration)
                {
                    return;
                }

                passesDone++;
                if (playerSettings.getMode("loop") || passesDone < playerSettings.playCount)
                {
                    basePosition = 0;
                    clock.Restart();
                }
                else
                {
                    clock.Reset();
                    basePosition = 0;
                    state = WMPPlayState.wmppsStopped;
                    ended = true;
                }
            }

            if (ended)
            {
                RaisePlayStateChange(WMPPlayState.wmppsMediaEnded);
                RaisePlayStateChange(WMPPlayState.wmppsStopped);
            }
        }

        private void RaisePlayStateChange(WMPPlayState newState)
        {
            _WMPOCXEvents_PlayStateChangeEventHandler handler = PlayStateChange;
            if (handler == null)
            {
                return;
            }

            // Like the ActiveX control, events reach the handlers on the thread that owns the control.
            if (InvokeRequired && IsHandleCreated)
            {
                BeginInvoke(handler, this, new _WMPOCXEvents_PlayStateChangeEvent((int)newState));
            }
            else
            {
                handler(this, new _WMPOCXEvents_PlayStateChangeEvent((int)newState));
            }
        }

        private static string TimeString(double seconds)
        {
            TimeSpan t = TimeSpan.FromSeconds(Math.Floor(seconds));
            return t.TotalHours >= 1 ? string.Format("{0}:{1:00}:{2:00}", (int)t.TotalHours, t.Minutes, t.Seconds)
                                     : string.Format("{0:00}:{1:00}", t.Minutes, t.Seconds);
        }

        /// <summary>
        /// Length in seconds of a WAV file from its header (data size / bytes per second); 0 for anything else.
        /// </summary>
        private static double ReadDuration(string path)
        {
            try
            {
                using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
                {
                    if (new string(reader.ReadChars(4)) != "RIFF")
                    {
                        return 0;
                    }

                    reader.ReadInt32();
                    if (new string(reader.ReadChars(4)) != "WAVE")
                    {
                        return 0;
                    }

                    int byteRate = 0;
                    while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                    {
                        string id = new string(reader.ReadChars(4));
                        int size = reader.ReadInt32();
                        long next = reader.BaseStream.Position + size + (size & 1);
                        if (id == "fmt ")
                        {
                            // Format and channels (2 + 2 bytes), sample rate (4), then bytes per second.
                            reader.ReadInt32();
                            reader.ReadInt32();
                            byteRate = reader.ReadInt32();
                        }
                        else if (id == "data")
                        {
                            return byteRate > 0 ? (double)size / byteRate : 0;
                        }

                        reader.BaseStream.Position = next;
                    }
                }
            }
            catch (Exception)
            {
            }

            return 0;
        }

        private class PlayerControls : IWMPControls
        {
            private readonly AxWindowsMediaPlayer player;

            public PlayerControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play()
            {
                player.Play();
            }

            public void pause()
            {
                player.Pause();
            }

            public void stop()
            {
                player.Stop();
            }

            public double currentPosition
            {
                get { return player.Position(); }
                set { player.SetPosition(value); }
            }

            public string currentPositionString
            {
                get { return player.mediaOpen ? TimeString(player.Position()) : ""; }
            }

            public IWMPMedia currentItem
            {
                get { return player.media; }
            }
        }

        private class PlayerMedia : IWMPMedia
        {
            private readonly AxWindowsMediaPlayer player;

            public PlayerMedia(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public double duration
            {
                get { return player.mediaDuration; }
            }

            public string durationString
            {
                get { return player.mediaOpen ? TimeString(player.mediaDuration) : ""; }
            }
        }

        private class PlayerSettings : IWMPSettings
        {
            private int volumeValue = 50;
            private int playCountValue = 1;
            private readonly Dictionary<string, bool> modes = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase)
            {
                { "loop", false }, { "autoRewind", true }, { "shuffle", false }, { "showFrame", false }
            };

            public int volume
            {
                get { return volumeValue; }
                set { volumeValue = Math.Max(0, Math.Min(100, value)); }
            }

            public bool mute { get; set; }

            public int playCount
            {
                get { return playCountValue; }
                set { playCountValue = Math.Max(1, value); }
            }

            public bool getMode(string bstrMode)
            {
                lock (modes)
                {
                    bool on;
                    return modes.TryGetValue(bstrMode ?? "", out on) && on;
                }
            }

            public void setMode(string bstrMode, bool varfMode)
            {
                lock (modes)
                {
                    if (modes.ContainsKey(bstrMode ?? ""))
                    {
                        modes[bstrMode] = varfMode;
                    }
                }
            }
        }
    }
}
