// Stand-in for WMPLib, the COM type library of the Windows Media Player control (not available here).
// Only the members the program calls: the play states and the interfaces behind the player control's
// Ctlcontrols, settings and currentMedia. The control itself is in stubs/AxWMPLib.cs.

namespace WMPLib
{
    /// <summary>
    /// Play states, with the player's own numbering (the program compares them as ints).
    /// </summary>
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsMediaEnded = 8,
        wmppsReady = 10
    }

    public interface IWMPMedia
    {
        /// <summary>Length in seconds; 0 when not known.</summary>
        double duration { get; }

        /// <summary>Length as "mm:ss" (or "h:mm:ss"); "" when no media is open.</summary>
        string durationString { get; }
    }

    public interface IWMPControls
    {
        void play();
        void pause();
        void stop();

        /// <summary>Position in seconds.</summary>
        double currentPosition { get; set; }

        string currentPositionString { get; }

        IWMPMedia currentItem { get; }
    }

    public interface IWMPSettings
    {
        /// <summary>0 to 100.</summary>
        int volume { get; set; }

        bool mute { get; set; }

        /// <summary>How many times the media plays before it ends (1 or more).</summary>
        int playCount { get; set; }

        /// <summary>Modes: "loop", "autoRewind", "shuffle", "showFrame" (names are not case sensitive).</summary>
        bool getMode(string bstrMode);

        void setMode(string bstrMode, bool varfMode);
    }
}
