/*
 * Routes show events from the main form to each output: the live show window, up to three stage
 * display windows and, when multicast is running, remote clients. NotifyOutputs picks the targets
 * from a NotifyScreens value. It hands the live show to NotifyOutput_LiveScreen, which maps each
 * action to one LiveShow Remote_ call, and hands the stage and remote side to
 * NotifyOutput_OtherScreens. That method refreshes cached XML strings in CommonMethods, pushes
 * them to the visible stage windows, and stores a packaged command string in
 * SubmitNotifyAction[action, 0]. The DisplayLyricsMonitor methods show or hide each stage window,
 * rebuilding it on failure. NotifyOutput_RemoteScreens maps actions onto SendMsgToServers socket
 * commands.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Media;
using System.Drawing.Drawing2D;
using Keys = System.Windows.Forms.Keys;
using SharpCompress.Archives.GZip;
using System.Data.SQLite;

using SharpCompress.Archives;
using SharpCompress.Common;
using SharpCompress.Readers;
using Point = System.Drawing.Point;




namespace Veldatra
{
    public partial class FrmMain : Form
    {
        //Live Output Screen

        //This routine pushes the ActionKey commands back to the orignal frmMain KeyPress event
        private void ActionLiveScreenKeyPress(Keys keyCode)
        {
            // The key is applied to CommonValues.OutputItem, the item being output, rather than to
            // a selected item; both trailing flags are passed as false.
            ItemKeyPressed(CommonValues.OutputItem, keyCode, false, false);
            }

        /// <summary>
        /// Shortest overload: it defaults to the Refresh direction and, through the next overload,
        /// to all screens, so a caller that only names the action reaches both the live show path
        /// and the stage/remote path.
        /// </summary>
        private string NotifyOutputs(CommonEnums.OutputShowAction InAction)
        {
            //standard condition refresh.
            return NotifyOutputs(InAction, CommonEnums.KeyDirection.Refresh);
        }

        /// <summary>
        /// The direction is used only for SlideChanged in NotifyOutput_LiveScreen, where it is cast
        /// to int; every other action ignores it.
        /// </summary>
        private string NotifyOutputs(CommonEnums.OutputShowAction InAction, CommonEnums.KeyDirection InDirection)
        {
            //standard screen, not just update confidence screens.
            return NotifyOutputs(InAction, InDirection, CommonEnums.NotifyScreens.AllScreens);
        }

        /// <summary>
        /// The two checks are independent rather than if/else, so AllScreens and
        /// AllScreensExcludeConfidence pass both: the live show is notified first, then the other
        /// screens. The returned string only ever comes from the live show path, so for
        /// OtherScreensOnly it stays empty. A value in neither list notifies nothing and returns an
        /// empty string.
        /// </summary>
        private string NotifyOutputs(CommonEnums.OutputShowAction InAction, CommonEnums.KeyDirection InDirection, CommonEnums.NotifyScreens IncludeScreens)
        {
            //Notification for live screen actions using gui commands, and for remote screencast actions.
            //PRIVATE ONLY, INTERNAL ACTIONS
            string dataStringReturn = "";

            // LiveScreenOnly and both "all" values include the live show window.
            if ((IncludeScreens == CommonEnums.NotifyScreens.LiveScreenOnly) ||
                (IncludeScreens == CommonEnums.NotifyScreens.AllScreensExcludeConfidence) ||
                (IncludeScreens == CommonEnums.NotifyScreens.AllScreens))
            {
                // This is the only value returned. GetMediaTimings and MediaItemPausePlay yield
                // the live show's string; every other action yields an empty string.
                dataStringReturn = NotifyOutput_LiveScreen(InAction, InDirection);
            }

            // OtherScreensOnly joins the two "all" values here, so LiveScreenOnly is the only
            // listed value that skips the stage/remote path.
            if ((IncludeScreens == CommonEnums.NotifyScreens.OtherScreensOnly) ||
                (IncludeScreens == CommonEnums.NotifyScreens.AllScreensExcludeConfidence) ||
                (IncludeScreens == CommonEnums.NotifyScreens.AllScreens))
            {
                // The action is passed as its int value. The exclude flag is true only for
                // AllScreensExcludeConfidence, and NotifyOutput_OtherScreens uses it only to skip
                // the stage window updates in its ItemChanged branch.
                NotifyOutput_OtherScreens((int) InAction, (IncludeScreens == CommonEnums.NotifyScreens.AllScreensExcludeConfidence));
            }

            return dataStringReturn;
        }

        /// <summary>
        /// Overload for actions that carry no numeric value; it passes 0 as InValue.
        /// </summary>
        private string NotifyOutput_LiveScreen(CommonEnums.OutputShowAction InAction, CommonEnums.KeyDirection InDirection)
        {
            return NotifyOutput_LiveScreen(InAction, InDirection, 0);
        }

        /// <summary>
        /// Maps one action to one LiveShow Remote_ call, and only while the live screen is running.
        /// InValue reaches only the position, volume, mute and repeat media actions.
        /// GetMediaTimings and MediaItemPausePlay return the live show's string directly; every
        /// other path, including an exception, ends at the final empty return.
        /// </summary>
        private string NotifyOutput_LiveScreen(CommonEnums.OutputShowAction InAction, CommonEnums.KeyDirection InDirection, int InValue)
        {
            // When no live show is running the call does nothing, so callers can notify
            // unconditionally.
            if (CommonValues.LiveScreenRunning)
            {
                try
                {
                    // Actions with no case here, such as ScheduleChanged, GeneralAlertHide,
                    // NewChatMessage or EndShow, fall to default and have no effect on the live
                    // show.
                    switch (InAction)
                    {
                        case CommonEnums.OutputShowAction.ItemChanged:
                            LiveShow.Remote_SongChanged(false);
                            break;
                        case CommonEnums.OutputShowAction.SlideChanged:
                            // The KeyDirection value is cast to int, so the live show receives the
                            // direction's numeric value; callers of the one-argument overload send
                            // Refresh.
                            LiveShow.Remote_SlideChanged((int) InDirection);
                            break;
                        case CommonEnums.OutputShowAction.GeneralAlertShow:
                            LiveShow.Remote_MessageAlertRequested();
                            break;
                        case CommonEnums.OutputShowAction.PrefixAlertShow:
                            LiveShow.Remote_ParentalAlertRequested();
                            break;
                        case CommonEnums.OutputShowAction.ReferenceAlertShow:
                            // ReferenceAlertShow and ReferenceAlertHide share one call and differ
                            // only by this boolean.
                            LiveShow.Remote_ReferenceAlertRequested(true);
                            break;
                        case CommonEnums.OutputShowAction.ReferenceAlertHide:
                            LiveShow.Remote_ReferenceAlertRequested(false);
                            break;
                        case CommonEnums.OutputShowAction.TimeChanged:
                            LiveShow.Remote_ClockChanged();
                            break;
                        case CommonEnums.OutputShowAction.FormatChanged:
                            LiveShow.Remote_FormatChanged();
                            break;
                        case CommonEnums.OutputShowAction.PanelChanged:
                            LiveShow.Remote_PanelChanged();
                            break;
                        case CommonEnums.OutputShowAction.DefaultBackgroundChanged:
                            LiveShow.Remote_DefaultBackgroundChanged();
                            break;
                        case CommonEnums.OutputShowAction.BackgroundChanged:
                            LiveShow.Remote_BackgroundChanged();
                            break;
                        case CommonEnums.OutputShowAction.MoveToItemChanged:
                            LiveShow.Remote_MoveToItemChanged();
                            break;
                        case CommonEnums.OutputShowAction.LiveBlackClearChanged:
                            LiveShow.Remote_LiveBlackClearChanged();
                            break;
                        case CommonEnums.OutputShowAction.ChineseChanged:
                            LiveShow.Remote_ChineseChanged();
                            break;
                        case CommonEnums.OutputShowAction.LiveCamStartStop:
                            LiveShow.Remote_LiveCamStartStop();
                            break;
                        case CommonEnums.OutputShowAction.LiveCamUpdate:
                            LiveShow.Remote_LiveCamUpdate();
                            break;
                        case CommonEnums.OutputShowAction.RefreshMediaWindow:
                            LiveShow.Remote_RefreshMediaWindow();
                            break;
                        case CommonEnums.OutputShowAction.RotateOnOffChanged:
                            LiveShow.Remote_RotateOnOffChanged();
                            break;
                        case CommonEnums.OutputShowAction.GetMediaTimings:
                            // Returns straight out of the switch and the try, carrying the live
                            // show's string back through NotifyOutputs to the caller.
                            return LiveShow.Remote_GetMediaTimings();
                        case CommonEnums.OutputShowAction.MediaItemPausePlay:
                            // Also returns the live show's result. If the call throws, control
                            // goes to the catch below and the method returns an empty string
                            // instead.
                            return LiveShow.Remote_MediaItemPausePlay();
                        case CommonEnums.OutputShowAction.MediaItemStop:
                            LiveShow.Remote_MediaItemStop();
                            break;
                        case CommonEnums.OutputShowAction.MediaItemRestart:
                            LiveShow.Remote_MediaItemRestart();
                            break;
                        case CommonEnums.OutputShowAction.MediaItemSetCurrentPosition:
                            // InValue is passed on as given; callers that use the two-argument
                            // overload send 0.
                            LiveShow.Remote_MediaItemSetCurrentPosition(InValue);
                            break;
                        case CommonEnums.OutputShowAction.MediaItemSetVolume:
                            LiveShow.Remote_MediaItemSetVolume(InValue);
                            break;
                        case CommonEnums.OutputShowAction.MediaItemSetMute:
                            LiveShow.Remote_MediaItemSetMute(InValue);
                            break;
                        case CommonEnums.OutputShowAction.MediaItemSetGradualMute:
                            LiveShow.Remote_MediaItemSetGradualMute();
                            break;
                        case CommonEnums.OutputShowAction.MediaItemSetGradualUnmute:
                            LiveShow.Remote_MediaItemSetGradualUnmute();
                            break;
                        case CommonEnums.OutputShowAction.MediaItemSetRepeat:
                            LiveShow.Remote_MediaItemSetRepeat(InValue);
                            break;
                        case CommonEnums.OutputShowAction.ItemJumpTo:
                            // ItemJumpTo has its own live show call, separate from the ItemChanged
                            // path above.
                            LiveShow.Remote_SongJumpTo();
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from a LiveShow call is swallowed and the window object is
                    // replaced, unless the output item's type is "P", in which case the existing
                    // window is kept. The replacement is only constructed and wired here; it is
                    // not shown, and the action that failed is not retried.
                    try
                    {
                        //rebuild the live show window if it has failed.
                        if (CommonValues.OutputItem.Type != "P")
                        {
                            // The new instance has to be wired to LiveShow_OnMessage, because the
                            // handler was attached to the old object. Exceptions while rebuilding
                            // are also swallowed.
                            LiveShow = new FrmLiveShow();
                            LiveShow.OnMessage += new FrmLiveShow.Message(LiveShow_OnMessage);
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // Reached after every non-returning case, when the live screen is off, and after an
            // exception.
            return "";
        }

        /// <summary>
        /// Shows or hides stage window 1. The window is wanted when LM_MonitorOption[1] is in 0..4
        /// and either LM_AlwaysDisplay[1] is set or the live screen is running. For example, option
        /// 2 with always-display false and the live screen off hides it, and option -1 always hides
        /// it. On an exception the window is recreated, the retry counter is raised and the method
        /// calls itself.
        /// </summary>
        void DisplayLyricsMonitor1()
        {
            // Limits the recursion from the catch below. Starting at 0, two failures in a row
            // raise the counter to 2 and the call stops. Only a successful Show resets the
            // counter, so from then on later calls return at once.
            if (LyricsMonitor1ReDisplayAttempts > 1) return;

            try
            {
                // Option values 0 to 4 enable the monitor; anything outside that range, such as
                // -1, disables it.
                if (((CommonValues.LM_MonitorOption[1] > -1) && (CommonValues.LM_MonitorOption[1] < 5)) &&
                    (CommonValues.LM_AlwaysDisplay[1] || CommonValues.LiveScreenRunning))
                {
                    // The show and the two extra notifications happen only when the window goes
                    // from hidden to visible.
                    if (!LyricsWindow1.Visible)
                    {
                        LyricsWindow1.Show();
                        // A successful show clears the retry count, so later failures get fresh
                        // attempts.
                        LyricsMonitor1ReDisplayAttempts = 0;
                        // A newly visible window needs the schedule and then the current item.
                        // These calls use the AllScreens default, so the live show and the cached
                        // multicast strings are refreshed as well.
                        NotifyOutputs(CommonEnums.OutputShowAction.ScheduleChanged);
                        //added to ensure new / other servers get the item
                        //this was added for mutltiple clients at the same time to ensure they all got the item.
                        NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged);
                    }

                    // The schedule is pushed on every call while the window is wanted, so a window
                    // shown just now receives ScheduleChanged twice.
                    NotifyOutputs(CommonEnums.OutputShowAction.ScheduleChanged);
                }
                else if (LyricsWindow1.Visible)
                {
                    // Hide is called only if the window is visible, so repeated calls while it is
                    // unwanted do nothing.
                    LyricsWindow1.Hide();
                }
            }
            catch
            {
                // The failing window reference is dropped and a new FrmStageDisplay is built for
                // monitor 1; the constructor argument matches the index used in the settings
                // arrays.
                LyricsWindow1 = null;
                LyricsWindow1 = new FrmStageDisplay(1);
                LyricsMonitor1ReDisplayAttempts += 1;
                // Retries with the new window; the guard at the top limits this recursion.
                DisplayLyricsMonitor1();
            }

        }

        /// <summary>
        /// Same logic as DisplayLyricsMonitor1, using index 2 of the monitor settings,
        /// LyricsWindow2 and its own retry counter.
        /// </summary>
        void DisplayLyricsMonitor2()
        {
            // After two failed rebuilds in a row this returns at once until a successful Show
            // resets the counter.
            if (LyricsMonitor2ReDisplayAttempts > 1) return;

            try
            {
                // Window 2 is wanted for option 0..4 with either always-display or a running live
                // screen.
                if (((CommonValues.LM_MonitorOption[2] > -1) && (CommonValues.LM_MonitorOption[2] < 5)) &&
                    (CommonValues.LM_AlwaysDisplay[2] || (CommonValues.LiveScreenRunning)))
                {
                    if (!LyricsWindow2.Visible)
                    {
                        LyricsWindow2.Show();
                        LyricsMonitor2ReDisplayAttempts = 0;
                        // The schedule and then the current item are sent once on the transition
                        // to visible; the schedule is sent again below on every call.
                        NotifyOutputs(CommonEnums.OutputShowAction.ScheduleChanged);
                        //added to ensure new / other servers get the item
                        //this was added for mutltiple clients at the same time to ensure they all got the item.
                        NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged);
                    }

                    NotifyOutputs(CommonEnums.OutputShowAction.ScheduleChanged);
                }
                else if (LyricsWindow2.Visible)
                {
                    LyricsWindow2.Hide();
                }
            }
            catch
            {
                // The reference is replaced by a new monitor-2 window before the retry count is
                // raised and the method retried.
                LyricsWindow2 = null;
                LyricsWindow2 = new FrmStageDisplay(2);
                LyricsMonitor2ReDisplayAttempts += 1;
                DisplayLyricsMonitor2();
            }
        }

        /// <summary>
        /// Same logic as DisplayLyricsMonitor1, for index 3 and LyricsWindow3, with its own retry
        /// counter.
        /// </summary>
        void DisplayLyricsMonitor3()
        {
            if (LyricsMonitor3ReDisplayAttempts > 1) return;

            try
            {
                // Window 3 is wanted for option 0..4 with either always-display or a running live
                // screen.
                if (((CommonValues.LM_MonitorOption[3] > -1) && (CommonValues.LM_MonitorOption[3] < 5)) &&
                    (CommonValues.LM_AlwaysDisplay[3] || CommonValues.LiveScreenRunning))
                {
                    if (!LyricsWindow3.Visible)
                    {
                        LyricsWindow3.Show();
                        LyricsMonitor3ReDisplayAttempts = 0;
                        // The schedule and then the current item are sent once on the transition
                        // to visible, then the schedule again below.
                        NotifyOutputs(CommonEnums.OutputShowAction.ScheduleChanged);
                        //added to ensure new / other servers get the item
                        //this was added for mutltiple clients at the same time to ensure they all got the item.
                        NotifyOutputs(CommonEnums.OutputShowAction.ItemChanged);
                    }

                    NotifyOutputs(CommonEnums.OutputShowAction.ScheduleChanged);
                }
                else if (LyricsWindow3.Visible)
                {
                    LyricsWindow3.Hide();
                }
            }
            catch
            {
                // A new monitor-3 window replaces the failing one; the recursion stops once the
                // counter exceeds 1.
                LyricsWindow3 = null;
                LyricsWindow3 = new FrmStageDisplay(3);
                LyricsMonitor3ReDisplayAttempts += 1;
                DisplayLyricsMonitor3();
            }
        }



        /// <summary>
        /// Updates the stage display windows and prepares multicast command strings for one action.
        /// Work is done when any of the three monitor options is in 0..4 or multicast is running;
        /// otherwise only the chat and alert fallbacks further down run. Most branches refresh a
        /// cached XML string, pass it to each visible stage window and, under multicast, wrap it
        /// with Command_ToCompleteXMLString into SubmitNotifyAction[InAction, 0], overwriting any
        /// earlier string for that action. Exceptions are swallowed, so a failed step skips the
        /// rest of that action.
        /// </summary>
        private void NotifyOutput_OtherScreens(int InAction, bool excludeConfidence = false)
        {
            // A single enabled monitor is enough to enter this branch, even if its window turns
            // out to stay hidden.
            if (((CommonValues.LM_MonitorOption[1] > -1) && (CommonValues.LM_MonitorOption[1] < 5)) ||
                ((CommonValues.LM_MonitorOption[2] > -1) && (CommonValues.LM_MonitorOption[2] < 5)) ||
                ((CommonValues.LM_MonitorOption[3] > -1) && (CommonValues.LM_MonitorOption[3] < 5)) ||
                CommonValues.MulticastRunning)
            {
                // The int is cast back to the enum; the calls back into this method below pass the
                // raw ints 0 and 4 in the same way.
                CommonEnums.OutputShowAction outAction = (CommonEnums.OutputShowAction) InAction;
                string DataString = "";

                // Each hidden stage window gets a chance to appear before the action runs.
                // DisplayLyricsMonitorN itself calls NotifyOutputs, so this method can re-enter
                // with ScheduleChanged and ItemChanged before the current action is handled.
                try
                {
                    //check lyrics screens are on (and display them if not.)
                    if (!LyricsWindow1.Visible) DisplayLyricsMonitor1();
                    if (!LyricsWindow2.Visible) DisplayLyricsMonitor2();
                    if (!LyricsWindow3.Visible) DisplayLyricsMonitor3();

                    // Cases that do not wrap anything for multicast leave SubmitNotifyAction
                    // unchanged.
                    switch (outAction)
                    {

                        case CommonEnums.OutputShowAction.ItemChanged:
                            {
                                // RemoteItemID is raised on every item change, so each change gets
                                // a new id. That id goes into the item XML and into every
                                // command's itemPos field.
                                CommonValues.RemoteItemID++;
                                // The four caches are refreshed in this order before any window or
                                // client reads them: current item, reference data, next item, then
                                // schedule. LoadNextItem also updates CommonValues.NextItem
                                // through its ref argument.
                                CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem, CommonMethods.Item_ToCompleteXMLString(CommonValues.RemoteItemID));
                                CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.ReferenceData, CommonMethods.SetRemoteSlideReferenceData());
                                CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.NextItem, CommonMethods.LoadNextItem(ref CommonValues.NextItem));
                                CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.Schedule, CommonMethods.WorshipList_ToCompleteXMLString());

                                // excludeConfidence skips only these stage window updates; the
                                // caches above and the multicast payload are still rebuilt.
                                if (LyricsWindow1.Visible && !excludeConfidence)
                                {
                                    LyricsWindow1.Remote_ItemChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem));
                                    LyricsWindow1.Remote_NextItemChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.NextItem));
                                }

                                if (LyricsWindow2.Visible && !excludeConfidence)
                                {
                                    LyricsWindow2.Remote_ItemChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem));
                                    LyricsWindow2.Remote_NextItemChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.NextItem));
                                }

                                if (LyricsWindow3.Visible && !excludeConfidence)
                                {
                                    LyricsWindow3.Remote_ItemChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem));
                                    LyricsWindow3.Remote_NextItemChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.NextItem));
                                }

                                // The multicast payload has three parts joined by CRLF: a clock
                                // command carrying the shared status fields, a next-item command
                                // with the transition fixed at 0, and the raw current-item XML.
                                if (CommonValues.MulticastRunning)
                                {//This is not part one, as the client needs all of the surrounding information as well before the screen can be updated.
                                    //This command is cached for impending updates...It is then also called after each time a client calls in.
                                    SocketCommandType command = SocketCommandType.ToClient_ClockChanged;
                                    // These status values are read once and reused in both
                                    // commands, so the two parts describe the same moment.
                                    bool showLive = CommonValues.LiveScreenRunning;
                                    int curSlide = CommonMethods.Item_GetCurrentSlideNumber();
                                    int itemPos = CommonValues.RemoteItemID;
                                    int itemMax = CommonValues.TotalWorshipListItems;
                                    int tran = CommonMethods.Item_GetSlideTransition();
                                    string send = CommonMethods.SetRemoteClockDataString();
                                    //INITIALISE TIME TO MOVE ON CLIENT COMPUTERS
                                    string string1 = Command.Command_ToCompleteXMLString(command, 0, showLive, curSlide, itemPos, itemMax, tran, send, "", "");

                                    //string2 is the next item to show selected.
                                    command = SocketCommandType.ToClient_NextItemChanged;
                                    // The command variable is reused. The next item is read from
                                    // the cache filled above, not recomputed.
                                    send = CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.NextItem);
                                    string string2 = Command.Command_ToCompleteXMLString(command, 0, showLive, curSlide, itemPos, itemMax, 0, send, "", "");

                                    //string3 is the main file which will contain all of the data for the SLIDES
                                    string string3 = CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem);

                                    // Example: with RemoteItemID 5 and 12 list items, both wrapped
                                    // commands carry itemPos 5 and itemMax 12, followed by the
                                    // item XML whose id is also 5.
                                    DataString = string1 + "\r\n" + string2 + "\r\n" + string3;

                                    // Only column 0 of the action's row is written.
                                    SubmitNotifyAction[InAction, 0] = DataString;
                                }

                                break;
                            }




                        case CommonEnums.OutputShowAction.SlideChanged:
                            {
                                // The cached current item has only its slide number updated, not
                                // rebuilt. The reference-data cache is then set to empty, so stage
                                // windows receive an empty string below.
                                CommonMethods.SetCachedXMLString_UpdateCurSlideNo();
                                CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.ReferenceData, "");

                                if (LyricsWindow1.Visible) LyricsWindow1.Remote_SlideChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.ReferenceData));
                                if (LyricsWindow2.Visible) LyricsWindow2.Remote_SlideChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.ReferenceData));
                                if (LyricsWindow3.Visible) LyricsWindow3.Remote_SlideChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.ReferenceData));

                                if (CommonValues.MulticastRunning)
                                {
                                    string CurrentSlideBase64String = "";

                                    //this is not part one itemchanged, as the client needs all of the surrounding information as well before the screen can be updated.
                                    if ((CommonValues.OutputItem.Type == "F") || ((CommonValues.PowerpointEnabled) && (CommonValues.OutputItem.Type == "P")))
                                    {
                                        // The current slide index selects a row of Slide, whose
                                        // column 1 gives an index into ItemsAndNotationsList,
                                        // whose SubItems2 holds the image path. For example,
                                        // CurSlide 3 with Slide[3,1] = 7 reads entry 7's path.
                                        int curSlide = CommonValues.OutputItem.CurSlide;
                                        int slideNo = CommonValues.OutputItem.Slide[curSlide, 1];
                                        string imageFileName = CommonValues.OutputItem.ItemsAndNotationsList[slideNo].SubItems2;

                                        // A missing file leaves the image string empty, and the
                                        // command is still built and stored without it.
                                        if (File.Exists(imageFileName))
                                        {
                                            CurrentSlideBase64String = CommonMethods.ConvertImageFileToBase64String(imageFileName, true, 0);
                                        }
                                    }

                                    // The base64 image goes in the field after the reference data,
                                    // and the reference data here is the empty string cached
                                    // above.
                                    DataString = Command.Command_ToCompleteXMLString(SocketCommandType.ToClient_SlideChanged, 0, CommonValues.LiveScreenRunning, CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID, CommonValues.TotalWorshipListItems, CommonMethods.Item_GetSlideTransition(), CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.ReferenceData), CurrentSlideBase64String, "");
                                    SubmitNotifyAction[InAction, 0] = DataString;
                                }

                                break;
                            }



                        case CommonEnums.OutputShowAction.GeneralAlertShow:
                            {
                                // When the live screen runs without dual-monitor mode, the alert
                                // string is built from LiveItem and no alert is started on
                                // OutputScreen. Otherwise the alert is started on OutputScreen
                                // with the stored alert settings, and the string is built from
                                // OutputItem.
                                if (CommonValues.LiveScreenRunning && !CommonValues.DualMonitorMode)
                                {
                                    DataString = CommonMethods.SetRemoteSlideAlertString(ref CommonValues.LiveItem, "");
                                }
                                else
                                {
                                    OutputScreen.StartAlert(CommonValues.OutputItem, CommonValues.Alert_OriginalMessage, CommonValues.AlertTimeRemaining, CommonValues.Alert_UserFont, CommonValues.Alert_Scroll, CommonValues.Alert_Flash, CommonValues.Alert_Transparent, CommonValues.Alert_UserFontShadow, CommonValues.Alert_UserFontOutline, CommonValues.Alert_TextColour, CommonValues.Alert_BackColour, CommonValues.Alert_TextAlign, CommonValues.Alert_VerticalAlign, CommonValues.BottomBorderFactor, true);
                                    DataString = CommonMethods.SetRemoteSlideAlertString(ref CommonValues.OutputItem, "");
                                }

                                //stage display messaging service controls.
                                if (LyricsWindow1.Visible) LyricsWindow1.Remote_AlertChanged(DataString);
                                if (LyricsWindow2.Visible) LyricsWindow2.Remote_AlertChanged(DataString);
                                if (LyricsWindow3.Visible) LyricsWindow3.Remote_AlertChanged(DataString);

                                // The same alert string goes to the stage windows above and,
                                // wrapped, to remote clients. DataString is overwritten only after
                                // the windows have used it.
                                if (CommonValues.MulticastRunning)
                                {
                                    DataString = Command.Command_ToCompleteXMLString(SocketCommandType.ToClient_GeneralAlertShow, 0, CommonValues.LiveScreenRunning, CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID, CommonValues.TotalWorshipListItems, CommonMethods.Item_GetSlideTransition(), DataString, "", "");
                                    SubmitNotifyAction[InAction, 0] = DataString;
                                }

                                break;
                            }



                        // Calls this method again with action value 4, with excludeConfidence back
                        // at its default false; what happens is whatever the switch does for that
                        // value.
                        case CommonEnums.OutputShowAction.PrefixAlertShow:
                            {
                                //handled by the above screen option
                                NotifyOutput_OtherScreens(4);
                                break;
                            }



                        // Stage windows are not told anything here. DataString is still empty at
                        // this point, so the hide command carries an empty data field.
                        case CommonEnums.OutputShowAction.GeneralAlertHide:
                            {
                                if (CommonValues.MulticastRunning)
                                {
                                    DataString = Command.Command_ToCompleteXMLString(SocketCommandType.ToClient_GeneralAlertHide, 0, CommonValues.LiveScreenRunning, CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID, CommonValues.TotalWorshipListItems, CommonMethods.Item_GetSlideTransition(), DataString, "", "");
                                    SubmitNotifyAction[InAction, 0] = DataString;
                                }

                                break;
                            }




                        // Stage windows are not updated here. The reference data is rebuilt fresh
                        // for the command rather than read from the cache.
                        case CommonEnums.OutputShowAction.ReferenceAlertShow:
                            {
                                //note this will get called when a backing track starts too, as its start time is
                                //measured from a start bible timing.

                                if (CommonValues.MulticastRunning)
                                {
                                    DataString = Command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ReferenceAlertShow, 0, CommonValues.LiveScreenRunning, CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID, CommonValues.TotalWorshipListItems, CommonMethods.Item_GetSlideTransition(), CommonMethods.SetRemoteSlideReferenceData(), "", "");
                                    SubmitNotifyAction[InAction, 0] = DataString;
                                }

                                break;
                            }




                        // Stage windows get an empty stop string; remote clients get "*" as the
                        // data field.
                        case CommonEnums.OutputShowAction.ReferenceAlertHide:
                            {
                                //stage display messaging service controls.
                                if (LyricsWindow1.Visible) LyricsWindow1.Remote_StopReferenceAlert("");
                                if (LyricsWindow2.Visible) LyricsWindow2.Remote_StopReferenceAlert("");
                                if (LyricsWindow3.Visible) LyricsWindow3.Remote_StopReferenceAlert("");

                                //remote clients
                                if (CommonValues.MulticastRunning)
                                {
                                    DataString = Command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ReferenceAlertHide, 0, CommonValues.LiveScreenRunning, CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID, CommonValues.TotalWorshipListItems, CommonMethods.Item_GetSlideTransition(), "*", "", "");
                                    SubmitNotifyAction[InAction, 0] = DataString;
                                }

                                break;
                            }




                        // The pending text in ItemsNewMessageDetails goes to the multicast server
                        // together with the server name, then the field is cleared so it is not
                        // sent twice. This branch does not check MulticastRunning and does not
                        // write SubmitNotifyAction.
                        case CommonEnums.OutputShowAction.NewChatMessage:
                            {
                                DataString = CommonValues.ItemsNewMessageDetails;

                                CommonValues.MulticastServer.ValidateAndSendChatMessage(CommonValues.MulticastServerName, DataString);
                                CommonValues.ItemsNewMessageDetails = "";
                                break;
                            }




                        // When multicast is off, DataString stays empty, so the main chat box is
                        // updated with an empty string; otherwise the box receives the same
                        // command string as the clients.
                        case CommonEnums.OutputShowAction.ClearChatHistory:
                            {
                                if (CommonValues.MulticastRunning)
                                {
                                    DataString = Command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ClearChatHistory, 0, CommonValues.LiveScreenRunning, CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID, CommonValues.TotalWorshipListItems, CommonMethods.Item_GetSlideTransition(), "", "", "");
                                    SubmitNotifyAction[InAction, 0] = DataString;
                                }

                                UpdateMainChatBox(DataString, true, true, -5);

                                break;
                            }




                        // Like NewChatMessage, the pending text is sent without a MulticastRunning
                        // check and then cleared, so a second call sends an empty string.
                        case CommonEnums.OutputShowAction.AutoChatAcknowledge:
                            {
                                //Acknowledgements do not have an effect on the remote clients.
                                DataString = CommonValues.ItemsAutoMessageAcknowledge;

                                CommonValues.MulticastServer.SendAutoAcknowledgeChatMessage(DataString);
                                CommonValues.ItemsAutoMessageAcknowledge = "";
                                break;
                            }



                        // This case, the next four and ItemJumpTo all call this method again with
                        // action value 0 and excludeConfidence false, so they do whatever action 0
                        // does rather than work of their own.
                        case CommonEnums.OutputShowAction.FormatChanged:
                            {
                                NotifyOutput_OtherScreens(0);
                                break;

                            }




                        // Same call with action value 0.
                        case CommonEnums.OutputShowAction.PanelChanged:
                            {
                                NotifyOutput_OtherScreens(0);
                                break;
                            }



                        // Same call with action value 0.
                        case CommonEnums.OutputShowAction.DefaultBackgroundChanged:
                            {
                                NotifyOutput_OtherScreens(0);
                                break;
                            }


                        // Same call with action value 0.
                        case CommonEnums.OutputShowAction.BackgroundChanged:
                            {
                                NotifyOutput_OtherScreens(0);
                                break;
                            }



                        // Same call with action value 0.
                        case CommonEnums.OutputShowAction.MoveToItemChanged:
                            {
                                NotifyOutput_OtherScreens(0);
                                break;
                            }



                        // The three flags are packed as 1/0 fields, each ended by ">". For
                        // example, black on, clear off and fade on gives "1>0>1>".
                        case CommonEnums.OutputShowAction.LiveBlackClearChanged:
                            {
                                DataString = (CommonValues.ShowLiveBlack ? "1" : "0") +
                                             ">" + (CommonValues.ShowLiveClear ? "1" : "0") +
                                             ">" + (CommonValues.GapItemUseFade ? "1" : "0") + ">";

                                //stage display messaging service controls.
                                if (LyricsWindow1.Visible) LyricsWindow1.Remote_LiveBlackClearChanged(DataString);
                                if (LyricsWindow2.Visible) LyricsWindow2.Remote_LiveBlackClearChanged(DataString);
                                if (LyricsWindow3.Visible) LyricsWindow3.Remote_LiveBlackClearChanged(DataString);

                                if (CommonValues.MulticastRunning)
                                {
                                    DataString = Command.Command_ToCompleteXMLString(SocketCommandType.ToClient_LiveBlackClearChanged, 0, CommonValues.LiveScreenRunning, CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID, CommonValues.TotalWorshipListItems, CommonMethods.Item_GetSlideTransition(), DataString, "", "");
                                    SubmitNotifyAction[InAction, 0] = DataString;
                                }

                                break;
                            }



                        // CommonMethods.ChineseChanged builds the string once; stage windows get
                        // it raw and clients get it wrapped.
                        case CommonEnums.OutputShowAction.ChineseChanged:
                            {
                                DataString = CommonMethods.ChineseChanged();

                                //update stage lyrics viewver.
                                if (LyricsWindow1.Visible) LyricsWindow1.Remote_ChineseChanged(DataString);
                                if (LyricsWindow2.Visible) LyricsWindow2.Remote_ChineseChanged(DataString);
                                if (LyricsWindow3.Visible) LyricsWindow3.Remote_ChineseChanged(DataString);


                                if (CommonValues.MulticastRunning)
                                {
                                    DataString = Command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ChineseChanged, 0, CommonValues.LiveScreenRunning, CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID, CommonValues.TotalWorshipListItems, CommonMethods.Item_GetSlideTransition(), DataString, "", "");
                                    SubmitNotifyAction[InAction, 0] = DataString;
                                }

                                break;
                            }



                        #region ScheduleChanged

                        // The schedule XML is rebuilt from the worship list on every call. Unlike
                        // most cases, multicast stores the raw cached XML with no command wrapper.
                        case CommonEnums.OutputShowAction.ScheduleChanged:
                            {
                                CommonMethods.SetCachedXMLString(CommonEnums.CachedXMLString.Schedule, CommonMethods.WorshipList_ToCompleteXMLString());
                                if (LyricsWindow1.Visible) LyricsWindow1.Remote_WorshipListChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.Schedule));
                                if (LyricsWindow2.Visible) LyricsWindow2.Remote_WorshipListChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.Schedule));
                                if (LyricsWindow3.Visible) LyricsWindow3.Remote_WorshipListChanged(CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.Schedule));

                                if (CommonValues.MulticastRunning)
                                {
                                    SubmitNotifyAction[InAction, 0] = CommonMethods.GetCachedXMLString(CommonEnums.CachedXMLString.Schedule);
                                }

                                break;
                            }

                        #endregion


                        // Calls this method again with action value 0, like the layout and
                        // background cases above.
                        case CommonEnums.OutputShowAction.ItemJumpTo:
                            {
                                NotifyOutput_OtherScreens(0);
                                break;
                            }



                        // Stage windows only refresh their clocks. Clients get the clock data plus
                        // a detail field of three 1/0 flags, each ended by ";", for live, subtitle
                        // and grid screens; for example live and grid on with subtitle off gives
                        // "1;0;1;".
                        case CommonEnums.OutputShowAction.TimeChanged:
                            {
                                //stage display messaging service controls.
                                if (LyricsWindow1.Visible) LyricsWindow1.Remote_ClockChanged();
                                if (LyricsWindow2.Visible) LyricsWindow2.Remote_ClockChanged();
                                if (LyricsWindow3.Visible) LyricsWindow3.Remote_ClockChanged();

                                if (CommonValues.MulticastRunning)
                                {
                                    string detail = (CommonValues.clockShowOnLiveScreens ? "1" : "0") + ";" +
                                                    (CommonValues.clockShowOnSubtitleScreens ? "1" : "0") + ";" +
                                                    (CommonValues.clockShowOnGridScreens ? "1" : "0") + ";";

                                    DataString = Command.Command_ToCompleteXMLString(SocketCommandType.ToClient_ClockChanged, 0, CommonValues.LiveScreenRunning, CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID, CommonValues.TotalWorshipListItems, CommonMethods.Item_GetSlideTransition(), CommonMethods.SetRemoteClockDataString(), detail, "");
                                    SubmitNotifyAction[InAction, 0] = DataString;
                                }


                                break;
                            }



                        // The three display calls run whatever the windows' visibility, so a
                        // window that is no longer wanted, for example one without always-display
                        // once the live screen has stopped, is hidden. The end command is stored
                        // even when multicast is not running.
                        case CommonEnums.OutputShowAction.EndShow:
                            {
                                //check lyrics screens are on (and display them if not.)
                                DisplayLyricsMonitor1();
                                DisplayLyricsMonitor2();
                                DisplayLyricsMonitor3();

                                DataString = Command.Command_ToCompleteXMLString(SocketCommandType.ToClient_EndLiveScreen, 0, CommonValues.LiveScreenRunning, CommonMethods.Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID, CommonValues.TotalWorshipListItems, CommonMethods.Item_GetSlideTransition(), "", "", "");
                                SubmitNotifyAction[InAction, 0] = DataString;
                                break;
                            }
                    }
                }

                catch (Exception)
                {

                }
            }
            else
            {
                // With no stage monitor enabled and no multicast, only three actions do anything.
                // A new chat message writes a not-available notice to the local history box and
                // leaves ItemsNewMessageDetails uncleared. GeneralAlertShow starts the alert on
                // OutputScreen, and PrefixAlertShow calls this method again with value 4.
                if (InAction == (int)CommonEnums.OutputShowAction.NewChatMessage)
                {
                    //to only show the actual message, not display the title for each screen.
                    ShowChatMessage(0);
                    // Returning here skips the alert switch below.
                    return;
                }

                CommonEnums.OutputShowAction outAction = (CommonEnums.OutputShowAction) InAction;

                try
                {
                    switch (outAction)
                    {
                        case CommonEnums.OutputShowAction.GeneralAlertShow:
                            {
                                // Starts the same alert call as the multicast branch, but without
                                // building a stage or client string.
                                OutputScreen.StartAlert(CommonValues.OutputItem, CommonValues.Alert_OriginalMessage, CommonValues.AlertTimeRemaining, CommonValues.Alert_UserFont, CommonValues.Alert_Scroll, CommonValues.Alert_Flash, CommonValues.Alert_Transparent, CommonValues.Alert_UserFontShadow, CommonValues.Alert_UserFontOutline, CommonValues.Alert_TextColour, CommonValues.Alert_BackColour, CommonValues.Alert_TextAlign, CommonValues.Alert_VerticalAlign, CommonValues.BottomBorderFactor, true);
                                break;
                            }

                        case CommonEnums.OutputShowAction.PrefixAlertShow:
                            {
                                //handled by the above screen option
                                NotifyOutput_OtherScreens(4);
                                break;
                            }
                    }
                }

                catch (Exception)
                {

                }
            }

        }


        /// <summary>
        /// Only type 0 does anything: it appends the ui text
        /// Main_StageDisplayMessagingNotAvailable, fetched by GetuiUserDefault, plus CRLF to the
        /// messaging history box. Any other type leaves the box unchanged.
        /// </summary>
        private void ShowChatMessage(int type)
        {
            if (type == 0)
            {
            richtextboxStageDisplayMessagingHistory.Text += CommonMethods.GetuiUserDefault(ui.Main_StageDisplayMessagingNotAvailable, false) + "\r\n";
            }
        }


        /// <summary>
        /// Sends an already built data string to the servers while multicast is running, choosing
        /// the socket command from the action. Only NewChatMessage passes DataString2 on. The
        /// listed layout, background, jump, prefix-alert and acknowledge actions send nothing, as
        /// does any action without a case, and exceptions are swallowed.
        /// </summary>
        private void NotifyOutput_RemoteScreens(int InAction, string DataString, string DataString2)
        {
            if (CommonValues.MulticastRunning)
            {
                try
                {
                    CommonEnums.OutputShowAction outAction = (CommonEnums.OutputShowAction)InAction;
                    switch (outAction)
                    {
                        case CommonEnums.OutputShowAction.ScheduleChanged:
                            {
                                // ScheduleChanged goes out as the worship-list command.
                                SendMsgToServers(SocketCommandType.ToClient_WorshipListChanged, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.ItemChanged:
                            {
                                // ItemChanged and NextItemChanged map to separate commands here,
                                // while NotifyOutput_OtherScreens bundles the next item into the
                                // item payload.
                                SendMsgToServers(SocketCommandType.ToClient_ItemChanged, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.NextItemChanged:
                            {
                                SendMsgToServers(SocketCommandType.ToClient_NextItemChanged, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.SlideChanged:
                            {
                                SendMsgToServers(SocketCommandType.ToClient_SlideChanged, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.GeneralAlertShow:
                            {
                                SendMsgToServers(SocketCommandType.ToClient_GeneralAlertShow, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.GeneralAlertHide:
                            {
                                SendMsgToServers(SocketCommandType.ToClient_GeneralAlertHide, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.ReferenceAlertShow:
                            {
                                SendMsgToServers(SocketCommandType.ToClient_ReferenceAlertShow, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.ReferenceAlertHide:
                            {
                                SendMsgToServers(SocketCommandType.ToClient_ReferenceAlertHide, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.NewChatMessage:
                            {
                                // Chat is the only action that fills the second data string of the
                                // three-argument SendMsgToServers.
                                SendMsgToServers(SocketCommandType.ToClient_NewChatMessage, DataString, DataString2);
                                break;
                            }

                        case CommonEnums.OutputShowAction.ClearChatHistory:
                            {
                                SendMsgToServers(SocketCommandType.ToClient_ClearChatHistory, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.LiveBlackClearChanged:
                            {
                                SendMsgToServers(SocketCommandType.ToClient_LiveBlackClearChanged, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.ChineseChanged:
                            {
                                SendMsgToServers(SocketCommandType.ToClient_ChineseChanged, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.TimeChanged:
                            {
                                // TimeChanged goes out under the clock command name.
                                SendMsgToServers(SocketCommandType.ToClient_ClockChanged, DataString);
                                break;
                            }

                        case CommonEnums.OutputShowAction.EndShow:
                            {
                                // EndShow goes out as the end-live-screen command.
                                SendMsgToServers(SocketCommandType.ToClient_EndLiveScreen, DataString);
                                break;
                            }


                        // These actions reach the switch but produce no remote message.
                        case CommonEnums.OutputShowAction.ItemJumpTo:
                            break;


                        case CommonEnums.OutputShowAction.PrefixAlertShow:
                            break;


                        case CommonEnums.OutputShowAction.AutoChatAcknowledge:
                            break;


                        case CommonEnums.OutputShowAction.FormatChanged:
                            break;


                        case CommonEnums.OutputShowAction.PanelChanged:
                            break;


                        case CommonEnums.OutputShowAction.DefaultBackgroundChanged:
                            break;


                        case CommonEnums.OutputShowAction.BackgroundChanged:
                            break;


                        case CommonEnums.OutputShowAction.MoveToItemChanged:
                            break;

                    }
                }
                catch { }
            }

        }

        /// <summary>
        /// Overload that sends an empty second data string, for commands that carry a single
        /// payload.
        /// </summary>
        private void SendMsgToServers(SocketCommandType InCommand, string CompleteXMLString)
        {
            //send command without requiring a responce command - can be used for show starting/ending/slide updates.
            SendMsgToServers(InCommand, CompleteXMLString, "");
        }

    }

}
