namespace Veldatra
{
    /// <summary>
    /// Indexes and stored codes of the live screen and stage display (lyrics monitor) settings
    /// held in the CommonValues LM_* arrays. Several groups share numbers, so the values are
    /// compared as ints. The order of the items in each Options drop-down follows these values.
    /// </summary>
    internal enum MonitorConstants
    {
        // index into the LM_* arrays: the live screen, then stage displays A to C
        LiveIndex = 0,
        MonitorA = 1,
        MonitorB = 2,
        MonitorC = 3,

        // LM_SidebarLayout, the same numbers as CommonEnums.monitorSidebarOption
        Sidebar_Top = 0,
        Sidebar_Left = 1,
        Sidebar_Bottom = 2,
        Sidebar_Right = 3,
        Sidebar_LeftRight = 4,
        Sidebar_TopBottom = 5,
        Sidebar_LeftBottom = 6,
        Sidebar_RightBottom = 7,

        // LM_VerseSplitStyle: 2 shows the complete item
        DisplayVerseSeparated = 0,
        DisplayVerseAsOneSlide = 1,

        // LM_RemoteCapoOption, as CommonEnums.LMCapoOption: 2 takes the capo from the song
        CapoOption_Zero = 0,
        CapoOption_AsServer = 1,

        // LM_ClockDisplay: 2 is the 24-hour clock
        ClockDisplay_None = 0,
        ClockDisplay_12Hour = 1,

        // LM_DataPanel and LM_DataPanelSubtitleMode: 2 follows the live screen's settings
        DataPanel_Off = 0,
        DataPanel_On = 1,
        DataPanel_subtitleoff = 0,
        DataPanel_subtitleon = 1,

        // LM_Mode (FrmStageDisplay shows subtitles when it is 1)
        Mode_Grid = 0,
        Mode_Subtitle = 1,

        // LM_SubtitleVerticalAlign: 0 expands the subtitles bottom up
        AlignCentre = 1,
        AlignTop = 2
    }
}
