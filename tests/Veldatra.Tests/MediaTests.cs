/*
 * Checks the live media player window that CommonValues holds. One test drives it directly through
 * its Remote_ methods, and the other goes through the main window's Media tab, the item format
 * dialog and the live mute button. Both tests write a silent WAV file with WriteSilentWav and
 * delete it in finally. The first also puts back the shared values it changed on CommonValues,
 * because the player window and those values stay in use by the other tests of the "App"
 * collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Veldatra.Tests.TestHelpers;

namespace Veldatra.Tests
{
    [Collection("App")]
    public class MediaTests
    {
        public MediaTests(AppFixture app)
        {
        }

        [Fact]
        public void LiveMediaItemPlaysAndReportsItsEnd()
        {
            // A 0.3 second file with a unique name in the temp folder, so that it ends quickly and
            // cannot collide with another run.
            string wav = WriteSilentWav(Path.Combine(Path.GetTempPath(), "veldatra-media-" + Guid.NewGuid().ToString("N") + ".wav"), 0.3);
            FrmLiveMediaPlayer player = CommonValues.MediaPlayerWindow;
            var codes = new List<int>();
            // Collects every code the player reports; it is unsubscribed in finally so later tests
            // do not keep adding to this list.
            FrmLiveMediaPlayer.Message handler = (code, text) => codes.Add(code);
            player.OnMessage += handler;
            // Saved because it is forced to true below, whatever the machine reports, and is
            // restored afterwards.
            bool wasPresent = CommonValues.WMP_Present;
            try
            {
                CommonValues.WMP_Present = true;
                // The same option value with a location is used as a song's media format in the
                // Manage menu tests; option 0 further down is an item without media.
                CommonValues.LiveItem.Format.MediaOption = 2;
                CommonValues.LiveItem.Format.MediaLocation = wav;
                Assert.Equal(0, player.Remote_LoadItem());          // 0: audio, not video
                Assert.True(player.Remote_ItemPlayingStatus());

                // Polls for up to five seconds, 20 ms at a time. Application.DoEvents pumps the UI
                // thread so the player's end-of-media message can be delivered to the handler.
                DateTime until = DateTime.Now.AddSeconds(5);
                while (!codes.Contains((int)CommonEnums.OutputShowAction.MediaItemEnded) && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Contains((int)CommonEnums.OutputShowAction.MediaItemEnded, codes);
                // Once the end has been reported, the player no longer counts as playing.
                Assert.False(player.Remote_ItemPlayingStatus());

                // An item without media closes the player.
                CommonValues.LiveItem.Format.MediaOption = 0;
                Assert.Equal(0, player.Remote_LoadItem());
                string duration = "", position = "";
                double d = 0, p = 0;
                // No media is loaded, so no timings are returned; the ref arguments are only there
                // for output.
                Assert.False(player.Remote_GetMediaTimings(ref duration, ref position, ref d, ref p));
            }
            finally
            {
                player.OnMessage -= handler;
                CommonValues.WMP_Present = wasPresent;
                // Cleared so the shared live item does not point at the file that is deleted next.
                CommonValues.LiveItem.Format.MediaLocation = "";
                File.Delete(wav);
            }
        }

        [Fact]
        public void MutedMediaItemUnmutesAtItsOwnVolume()
        {
            string name = "Muted-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Placed in MediaDir so the Media tab lists it, under "Muted-" plus six hex
            // characters. At 30 seconds it keeps playing while the checks run.
            string wav = WriteSilentWav(Path.Combine(CommonValues.MediaDir, name + ".wav"), 30);
            FrmLiveMediaPlayer player = CommonValues.MediaPlayerWindow;
            try
            {
                MainWindow.With(main =>
                {
                    FrmLiveShow live = Field<FrmLiveShow>(main, "LiveShow");
                    try
                    {
                        // Options: Media tab on, as applied by the main window
                        CommonValues.UseMediaTab = true;
                        // Applies UseMediaTab the way the main window does, so the Media tab and
                        // its list exist before the refresh.
                        Call(main, "SetTabsVisibility");
                        Field<TabControl>(main, "tabControlSource").SelectedTab = Field<TabPage>(main, "tabSourceMedia");
                        Click(main, "Media_Refresh");
                        // First throws if the new file did not show up after the refresh.
                        Field<ListView>(main, "MediaList").Items.Cast<ListViewItem>().First(r => r.Text == name).Selected = true;
                        Application.DoEvents();
                        // the item's own format: Mute on, volume 80
                        InDialog<FrmMediaPlayerControl>(() => Call(main, "Ind_Media_Clicked"), f =>
                        {
                            Field<CheckBox>(f, "cbMute").Checked = true;
                            Field<TrackBar>(f, "trackBarVolume").Value = 80;
                            Call(f, "BtnOK_Click", null, EventArgs.Empty);
                        });
                        Click(main, "toolStripButtonPreviewToLive");
                        // Past the first two '>'-separated fields there must be exactly the volume
                        // and the mute flag: after going live they are "80" and "1", meaning
                        // muted.
                        Assert.Equal(new[] { "80", "1" }, player.Remote_GetPlayingDetails().Split('>').Skip(2));
                        Field<Button>(main, "Player_btnMute").PerformClick();
                        // The live mute button unmutes at the item's own volume of 80, not at some
                        // other level.
                        Assert.Equal(new[] { "80", "0" }, player.Remote_GetPlayingDetails().Split('>').Skip(2));
                    }
                    finally
                    {
                        live.Hide();
                        live.Dispose();
                    }
                });
            }
            finally
            {
                // Clears the player before the file it may still be playing is deleted.
                player.Remote_ClearScreen();
                File.Delete(wav);
            }
        }
    }
}
