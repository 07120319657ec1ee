using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Veldatra.Tests
{
    [Collection("App")]
    public class MediaTests
    {
        public MediaTests(AppFixture app)
        {
        }

        // A silent 16-bit mono WAV file of the given length.
        static string WriteSilentWav(double seconds)
        {
            string file = Path.Combine(Path.GetTempPath(), "veldatra-media-" + Guid.NewGuid().ToString("N") + ".wav");
            int rate = 8000;
            int bytes = (int)(rate * seconds) * 2;
            using (var w = new BinaryWriter(File.Create(file)))
            {
                w.Write("RIFF".ToCharArray()); w.Write(36 + bytes); w.Write("WAVE".ToCharArray());
                w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1);
                w.Write(rate); w.Write(rate * 2); w.Write((short)2); w.Write((short)16);
                w.Write("data".ToCharArray()); w.Write(bytes); w.Write(new byte[bytes]);
            }
            return file;
        }

        [Fact]
        public void LiveMediaItemPlaysAndReportsItsEnd()
        {
            string wav = WriteSilentWav(0.3);
            FrmLiveMediaPlayer player = CommonValues.MediaPlayerWindow;
            var codes = new List<int>();
            FrmLiveMediaPlayer.Message handler = (code, text) => codes.Add(code);
            player.OnMessage += handler;
            bool wasPresent = CommonValues.WMP_Present;
            try
            {
                CommonValues.WMP_Present = true;
                CommonValues.LiveItem.Format.MediaOption = 2;
                CommonValues.LiveItem.Format.MediaLocation = wav;
                Assert.Equal(0, player.Remote_LoadItem());          // 0: audio, not video
                Assert.True(player.Remote_ItemPlayingStatus());

                DateTime until = DateTime.Now.AddSeconds(5);
                while (!codes.Contains((int)CommonEnums.OutputShowAction.MediaItemEnded) && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Contains((int)CommonEnums.OutputShowAction.MediaItemEnded, codes);
                Assert.False(player.Remote_ItemPlayingStatus());

                // An item without media closes the player.
                CommonValues.LiveItem.Format.MediaOption = 0;
                Assert.Equal(0, player.Remote_LoadItem());
                string duration = "", position = "";
                double d = 0, p = 0;
                Assert.False(player.Remote_GetMediaTimings(ref duration, ref position, ref d, ref p));
            }
            finally
            {
                player.OnMessage -= handler;
                CommonValues.WMP_Present = wasPresent;
                CommonValues.LiveItem.Format.MediaLocation = "";
                File.Delete(wav);
            }
        }
    }
}
