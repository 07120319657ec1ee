// Stand-in for DirectShowLib, the .NET wrapper of Windows DirectShow (filter graphs, capture devices), which is
// not available here. Only the types and members src/DShowLib.cs calls, with the wrapper's signatures (HRESULT
// return values). It decodes and captures nothing: no capture devices are listed, a graph "renders" an existing
// file without any video or audio renderer (the video-window calls answer E_NOINTERFACE, the length is 0), and
// a graph raises no events.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
    internal static class StandInHResult
    {
        internal const int S_OK = 0;
        internal const int E_FAIL = unchecked((int)0x80004005);
        internal const int E_ABORT = unchecked((int)0x80004004);
        internal const int E_NOINTERFACE = unchecked((int)0x80004002);
        internal const int VFW_E_NOT_FOUND = unchecked((int)0x80040216);
        internal const int VFW_E_CANNOT_RENDER = unchecked((int)0x80040218);
    }

    public static class DsError
    {
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
            {
                throw new COMException("DirectShow error 0x" + hr.ToString("X8"), hr);
            }
        }
    }

    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public static class PinCategory
    {
        public static readonly Guid Preview = new Guid("fb6c4282-0353-11d1-905f-0000c0cc16ba");
    }

    public static class MediaType
    {
        public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00AA00389B71");
        public static readonly Guid Audio = new Guid("73647561-0000-0010-8000-00AA00389B71");
    }

    public class DsGuid
    {
        private readonly Guid guid;

        public DsGuid(Guid g)
        {
            guid = g;
        }

        public static implicit operator DsGuid(Guid g)
        {
            return new DsGuid(g);
        }

        public override string ToString()
        {
            return guid.ToString();
        }
    }

    public class DsLong
    {
        private readonly long value;

        public DsLong(long value)
        {
            this.value = value;
        }

        public long ToInt64()
        {
            return value;
        }
    }

    /// <summary>A device of a filter category. No devices exist on this machine.</summary>
    public class DsDevice : IDisposable
    {
        public string Name { get; private set; }

        public IMoniker Mon { get; private set; }

        public static DsDevice[] GetDevicesOfCat(Guid FilterCategory)
        {
            return new DsDevice[0];
        }

        public void Dispose()
        {
            Mon = null;
        }
    }

    [Flags]
    public enum WindowStyle
    {
        ClipChildren = 0x02000000,
        ClipSiblings = 0x04000000,
        Child = 0x40000000
    }

    public enum OABool
    {
        False = 0,
        True = -1
    }

    public enum EventCode
    {
        Complete = 0x01,
        ErrorAbort = 0x03,
        DeviceLost = 0x1f
    }

    [Flags]
    public enum AMSeekingSeekingFlags
    {
        NoPositioning = 0x00,
        AbsolutePositioning = 0x01
    }

    public interface IBaseFilter
    {
    }

    public interface IGraphBuilder
    {
        int RenderFile(string lpcwstrFile, string lpcwstrPlayList);
    }

    public interface IFilterGraph2 : IGraphBuilder
    {
        int AddSourceFilterForMoniker(IMoniker pMoniker, IBindCtx pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter);
    }

    public interface IMediaControl
    {
        int Run();
        int Stop();
    }

    public interface IMediaEventEx
    {
        int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout);
        int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2);
        int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
    }

    public interface IVideoWindow
    {
        int put_Owner(IntPtr Owner);
        int put_WindowStyle(WindowStyle WindowStyle);
        int put_Visible(OABool Visible);
        int put_MessageDrain(IntPtr Drain);
        int SetWindowPosition(int Left, int Top, int Width, int Height);
    }

    public interface IBasicAudio
    {
        int put_Volume(int lVolume);
    }

    public interface IBasicVideo
    {
        int GetVideoSize(out int pWidth, out int pHeight);
    }

    public interface IMediaSeeking
    {
        int GetDuration(out long pDuration);
        int GetCurrentPosition(out long pCurrent);
        int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags);
    }

    public interface ICaptureGraphBuilder2
    {
        int SetFiltergraph(IGraphBuilder pfg);
        int RenderStream(DsGuid PinCategory, DsGuid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer);
    }

    /// <summary>The filter graph manager: one object answering all the graph interfaces.</summary>
    public class FilterGraph : IFilterGraph2, IMediaControl, IMediaEventEx, IVideoWindow, IBasicAudio, IBasicVideo, IMediaSeeking
    {
        private bool rendered;
        private long position;

        public int RenderFile(string lpcwstrFile, string lpcwstrPlayList)
        {
            if (string.IsNullOrEmpty(lpcwstrFile) || !File.Exists(lpcwstrFile))
            {
                return StandInHResult.VFW_E_NOT_FOUND;
            }

            rendered = true;
            return StandInHResult.S_OK;
        }

        public int AddSourceFilterForMoniker(IMoniker pMoniker, IBindCtx pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter)
        {
            ppFilter = null;
            // Binding a device moniker always fails here, whereas DirectShow would add that
            // device's capture filter to the graph.
            return StandInHResult.VFW_E_NOT_FOUND;
        }

        public int Run()
        {
            // Unlike the real graph, Run starts no playback or clock: after a successful
            // RenderFile it only answers S_OK, and before one it answers E_FAIL.
            return rendered ? StandInHResult.S_OK : StandInHResult.E_FAIL;
        }

        public int Stop()
        {
            return StandInHResult.S_OK;
        }

        public int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout)
        {
            lEventCode = 0;
            lParam1 = IntPtr.Zero;
            lParam2 = IntPtr.Zero;
            return StandInHResult.E_ABORT;
        }

        public int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2)
        {
            return StandInHResult.S_OK;
        }

        public int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData)
        {
            return StandInHResult.S_OK;
        }

        public int put_Owner(IntPtr Owner)
        {
            return StandInHResult.E_NOINTERFACE;
        }

        public int put_WindowStyle(WindowStyle WindowStyle)
        {
            return StandInHResult.E_NOINTERFACE;
        }

        public int put_Visible(OABool Visible)
        {
            return StandInHResult.E_NOINTERFACE;
        }

        public int put_MessageDrain(IntPtr Drain)
        {
            return StandInHResult.E_NOINTERFACE;
        }

        public int SetWindowPosition(int Left, int Top, int Width, int Height)
        {
            return StandInHResult.E_NOINTERFACE;
        }

        public int put_Volume(int lVolume)
        {
            return rendered ? StandInHResult.S_OK : StandInHResult.E_NOINTERFACE;
        }

        public int GetVideoSize(out int pWidth, out int pHeight)
        {
            pWidth = 0;
            pHeight = 0;
            return StandInHResult.E_NOINTERFACE;
        }

        public int GetDuration(out long pDuration)
        {
            pDuration = 0;
            return rendered ? StandInHResult.S_OK : StandInHResult.E_FAIL;
        }

        public int GetCurrentPosition(out long pCurrent)
        {
            // The position never advances while the graph runs, unlike DirectShow: it stays at the
            // last absolute value given to SetPositions, or 0.
            pCurrent = position;
            return rendered ? StandInHResult.S_OK : StandInHResult.E_FAIL;
        }

        public int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags)
        {
            if (!rendered)
            {
                return StandInHResult.E_FAIL;
            }

            // Only an absolute current position is kept; relative seeking and the stop position
            // and its flags are ignored, where DirectShow would apply them.
            if ((dwCurrentFlags & AMSeekingSeekingFlags.AbsolutePositioning) != 0 && pCurrent != null)
            {
                position = pCurrent.ToInt64();
            }

            return StandInHResult.S_OK;
        }
    }

    public class CaptureGraphBuilder2 : ICaptureGraphBuilder2
    {
        private IGraphBuilder graph;

        public int SetFiltergraph(IGraphBuilder pfg)
        {
            graph = pfg;
            return StandInHResult.S_OK;
        }

        public int RenderStream(DsGuid PinCategory, DsGuid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer)
        {
            // Never succeeds: E_FAIL without a graph or source, otherwise VFW_E_CANNOT_RENDER,
            // whereas DirectShow would connect the source's pin to a renderer.
            return (graph == null || pSource == null) ? StandInHResult.E_FAIL : StandInHResult.VFW_E_CANNOT_RENDER;
        }
    }
}
