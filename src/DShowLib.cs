using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DirectShowLib;

namespace Veldatra
{
    /// <summary>
    /// The live screen's DirectShow player: a panel that shows capture device N (newFilename
    /// "&lt;&lt;Capture&gt;&gt;N", currentInputDevice N counted from 1) or plays a media file. It tells its parent
    /// form what happens through ForeColor: Red when a mouse button goes down (MouseBtnPressed says which), Blue
    /// when it goes up, and Black and White in turn for each change of currentState.
    /// </summary>
    public class DShowLib : Control
    {
        // WM_APP + 1: the graph posts it when it has events to collect.
        private const int WM_GRAPHNOTIFY = 0x8000 + 1;
        private const int DirectShowSilence = -10000;

        private IFilterGraph2 graphBuilder;
        private ICaptureGraphBuilder2 captureGraphBuilder;
        private IMediaControl mediaControl;
        private IMediaEventEx mediaEventEx;
        private IVideoWindow videoWindow;
        private IBasicAudio basicAudio;
        private IBasicVideo basicVideo;
        private IMediaSeeking mediaSeeking;

        private string openFilename = "";
        // Position (100 ns units) of the last clip closed, for ResumeFromPreviousPosition.
        private string previousFilename = "";
        private long previousPosition;
        private int volume = 100;
        private bool muted;
        private CommonEnums.VAlign videoVAlign = CommonEnums.VAlign.Top;

        public MouseButtons MouseBtnPressed = MouseButtons.None;
        internal CommonEnums.PlayState currentState = CommonEnums.PlayState.Init;
        public bool isVideo;
        public bool LoopClip;
        public string newFilename = "";
        public int currentInputDevice = 1;
        public bool ResumeFromPreviousPosition;

        public DShowLib()
        {
            BackColor = Color.Black;
            ForeColor = Color.Black;
        }

        /// <summary>
        /// Volume 0 to 100, applied to the playing graph.
        /// </summary>
        public int currentVolume
        {
            get
            {
                return volume;
            }
            set
            {
                volume = Math.Max(0, Math.Min(100, value));
                ApplyVolume();
            }
        }

        public void SetVolume(int InVolume)
        {
            currentVolume = InVolume;
        }

        public void SetMute(bool InMute)
        {
            muted = InMute;
            ApplyVolume();
        }

        /// <summary>
        /// Opens newFilename (a capture device or a file) and runs it. currentState becomes Running, or
        /// Stopped when it cannot be opened; isVideo tells whether it shows video.
        /// </summary>
        public void OpenClip()
        {
            ReleaseGraph(true);

            string filename = newFilename ?? "";
            if (filename == "")
            {
                SetState(CommonEnums.PlayState.Stopped);
                return;
            }

            try
            {
                graphBuilder = (IFilterGraph2)new FilterGraph();
                if (filename.StartsWith(CommonValues.MediaCaptureSymbol))
                {
                    RenderCaptureDevice(currentInputDevice);
                }
                else
                {
                    DsError.ThrowExceptionForHR(graphBuilder.RenderFile(filename, null));
                }

                mediaControl = (IMediaControl)graphBuilder;
                mediaEventEx = (IMediaEventEx)graphBuilder;
                videoWindow = graphBuilder as IVideoWindow;
                basicAudio = graphBuilder as IBasicAudio;
                basicVideo = graphBuilder as IBasicVideo;
                mediaSeeking = graphBuilder as IMediaSeeking;
                openFilename = filename;

                DsError.ThrowExceptionForHR(mediaEventEx.SetNotifyWindow(Handle, WM_GRAPHNOTIFY, IntPtr.Zero));
                isVideo = AttachVideoWindow();
                ApplyVolume();

                if (ResumeFromPreviousPosition && mediaSeeking != null && previousPosition > 0 && string.Equals(filename, previousFilename, StringComparison.OrdinalIgnoreCase))
                {
                    mediaSeeking.SetPositions(new DsLong(previousPosition), AMSeekingSeekingFlags.AbsolutePositioning, null, AMSeekingSeekingFlags.NoPositioning);
                }

                DsError.ThrowExceptionForHR(mediaControl.Run());
                SetState(CommonEnums.PlayState.Running);
            }
            catch (Exception)
            {
                ReleaseGraph(false);
                SetState(CommonEnums.PlayState.Stopped);
            }
        }

        /// <summary>
        /// Stops and closes the clip or device; a file's position is kept for ResumeFromPreviousPosition.
        /// </summary>
        public void CloseClip()
        {
            bool wasOpen = mediaControl != null;
            ReleaseGraph(true);
            if (wasOpen || currentState != CommonEnums.PlayState.Stopped)
            {
                SetState(CommonEnums.PlayState.Stopped);
            }
        }

        /// <summary>
        /// Releases everything when the window closes, without telling the form.
        /// </summary>
        public void TidyUp()
        {
            ReleaseGraph(false);
            currentState = CommonEnums.PlayState.Stopped;
        }

        /// <summary>
        /// Length of the open clip in whole seconds; 0 for a capture device or when not known.
        /// </summary>
        public int GetClipDuration()
        {
            long duration;
            if (mediaSeeking != null && mediaSeeking.GetDuration(out duration) >= 0)
            {
                return (int)(duration / 10000000);
            }

            return 0;
        }

        /// <summary>
        /// Places the player at the given rectangle of its parent; the video keeps its shape inside it, centred
        /// across and aligned top, centre or bottom by InVAlign.
        /// </summary>
        internal void SetDefaultSize(int InLeft, int InTop, int InWidth, int InHeight, CommonEnums.VAlign InVAlign)
        {
            videoVAlign = InVAlign;
            Bounds = new Rectangle(InLeft, InTop, InWidth, InHeight);
            PositionVideo();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PositionVideo();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            MouseBtnPressed = e.Button;
            ForeColor = Color.Red;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MouseBtnPressed = e.Button;
            ForeColor = Color.Blue;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_GRAPHNOTIFY)
            {
                HandleGraphEvents();
                return;
            }

            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            ReleaseGraph(false);
            base.Dispose(disposing);
        }

        private void SetState(CommonEnums.PlayState InState)
        {
            currentState = InState;
            // A colour other than Red and Blue that differs from the current one, so ForeColorChanged fires.
            ForeColor = (ForeColor == Color.Black) ? Color.White : Color.Black;
        }

        private void RenderCaptureDevice(int InDeviceNumber)
        {
            DsDevice[] devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
            try
            {
                if (InDeviceNumber < 1 || InDeviceNumber > devices.Length)
                {
                    throw new ArgumentOutOfRangeException("InDeviceNumber", "No capture device " + InDeviceNumber.ToString());
                }

                DsDevice device = devices[InDeviceNumber - 1];
                IBaseFilter source;
                DsError.ThrowExceptionForHR(graphBuilder.AddSourceFilterForMoniker(device.Mon, null, device.Name, out source));

                captureGraphBuilder = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();
                DsError.ThrowExceptionForHR(captureGraphBuilder.SetFiltergraph(graphBuilder));
                DsError.ThrowExceptionForHR(captureGraphBuilder.RenderStream(PinCategory.Preview, MediaType.Video, source, null, null));
                // Sound from the device is optional: many devices have no audio pin.
                captureGraphBuilder.RenderStream(PinCategory.Preview, MediaType.Audio, source, null, null);
            }
            finally
            {
                foreach (DsDevice device in devices)
                {
                    device.Dispose();
                }
            }
        }

        /// <summary>
        /// Puts the graph's video window inside this control; false when the graph has no video.
        /// </summary>
        private bool AttachVideoWindow()
        {
            if (videoWindow == null || videoWindow.put_Owner(Handle) < 0)
            {
                return false;
            }

            videoWindow.put_WindowStyle(WindowStyle.Child | WindowStyle.ClipSiblings | WindowStyle.ClipChildren);
            // Mouse messages of the video window come to this control, so clicks reach the form.
            videoWindow.put_MessageDrain(Handle);
            videoWindow.put_Visible(OABool.True);
            isVideo = true;
            PositionVideo();
            return true;
        }

        private void PositionVideo()
        {
            if (videoWindow == null || !isVideo)
            {
                return;
            }

            Rectangle area = ClientRectangle;
            int videoWidth, videoHeight;
            if (basicVideo != null && basicVideo.GetVideoSize(out videoWidth, out videoHeight) >= 0 && videoWidth > 0 && videoHeight > 0 && area.Width > 0 && area.Height > 0)
            {
                // Fit the video's shape inside the area. Example: 640×480 in 1920×1080 gives 1440×1080.
                int w = area.Width;
                int h = (int)((long)area.Width * videoHeight / videoWidth);
                if (h > area.Height)
                {
                    h = area.Height;
                    w = (int)((long)area.Height * videoWidth / videoHeight);
                }

                int top = (videoVAlign == CommonEnums.VAlign.Centre) ? (area.Height - h) / 2 :
                          (videoVAlign == CommonEnums.VAlign.Bottom || videoVAlign == CommonEnums.VAlign.OffBottom) ? area.Height - h : 0;
                area = new Rectangle((area.Width - w) / 2, top, w, h);
            }

            videoWindow.SetWindowPosition(area.Left, area.Top, area.Width, area.Height);
        }

        private void ApplyVolume()
        {
            if (basicAudio == null)
            {
                return;
            }

            // DirectShow volume is in hundredths of a decibel, -10000 (silence) to 0 (full).
            int level = (muted || volume <= 0) ? DirectShowSilence : (int)Math.Max(DirectShowSilence, 2000 * Math.Log10(volume / 100.0));
            basicAudio.put_Volume(level);
        }

        private void HandleGraphEvents()
        {
            EventCode code;
            IntPtr param1, param2;
            while (mediaEventEx != null && mediaEventEx.GetEvent(out code, out param1, out param2, 0) >= 0)
            {
                mediaEventEx.FreeEventParams(code, param1, param2);
                if (code == EventCode.Complete)
                {
                    ClipCompleted();
                }
                else if (code == EventCode.ErrorAbort || code == EventCode.DeviceLost)
                {
                    CloseClip();
                }
            }
        }

        /// <summary>
        /// End of the clip: back to the start when looping, otherwise stopped at the start.
        /// </summary>
        private void ClipCompleted()
        {
            if (mediaSeeking != null)
            {
                mediaSeeking.SetPositions(new DsLong(0), AMSeekingSeekingFlags.AbsolutePositioning, null, AMSeekingSeekingFlags.NoPositioning);
            }

            if (LoopClip && mediaSeeking != null)
            {
                return;
            }

            if (mediaControl != null)
            {
                mediaControl.Stop();
            }

            SetState(CommonEnums.PlayState.Stopped);
        }

        /// <summary>
        /// Stops the graph and releases it. KeepPosition stores the open file's position for
        /// ResumeFromPreviousPosition (capture devices have none).
        /// </summary>
        private void ReleaseGraph(bool KeepPosition)
        {
            try
            {
                if (KeepPosition && mediaSeeking != null && openFilename != "" && !openFilename.StartsWith(CommonValues.MediaCaptureSymbol))
                {
                    long position;
                    if (mediaSeeking.GetCurrentPosition(out position) >= 0)
                    {
                        previousFilename = openFilename;
                        previousPosition = position;
                    }
                }

                if (mediaControl != null)
                {
                    mediaControl.Stop();
                }

                if (mediaEventEx != null)
                {
                    mediaEventEx.SetNotifyWindow(IntPtr.Zero, WM_GRAPHNOTIFY, IntPtr.Zero);
                }

                if (videoWindow != null && isVideo)
                {
                    videoWindow.put_Visible(OABool.False);
                    videoWindow.put_MessageDrain(IntPtr.Zero);
                    videoWindow.put_Owner(IntPtr.Zero);
                }
            }
            catch (Exception)
            {
            }

            if (captureGraphBuilder != null && Marshal.IsComObject(captureGraphBuilder))
            {
                Marshal.ReleaseComObject(captureGraphBuilder);
            }

            if (graphBuilder != null && Marshal.IsComObject(graphBuilder))
            {
                Marshal.ReleaseComObject(graphBuilder);
            }

            captureGraphBuilder = null;
            graphBuilder = null;
            mediaControl = null;
            mediaEventEx = null;
            videoWindow = null;
            basicAudio = null;
            basicVideo = null;
            mediaSeeking = null;
            openFilename = "";
            isVideo = false;
        }
    }
}
