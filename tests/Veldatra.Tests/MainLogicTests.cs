/*
 * Tests the CommonMethods helpers that need no open window. Each test builds its own input, such
 * as an ItemSettings, a temporary folder, a ListView or an image file, calls a helper and checks
 * what comes back. Statics that a test swaps, namely ScheduleListSource and StartPresAt, are put
 * back in finally. FindBible locates the sample Bible by searching upward from the test output
 * folder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Veldatra.Tests
{
    /// <summary>
    /// The main window's helpers that need no window: verse jumps within an item, the Bible verses
    /// added beyond a passage, the folder lists, the next item sent to the stage displays, titles
    /// and headers, and pictures sent to remote screens.
    /// </summary>
    [Collection("App")]
    public class MainLogicTests
    {
        public MainLogicTests(AppFixture app)
        {
        }

        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "VeldatraMain-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void VerseKeysJumpToSections()
        {
            var item = new ItemSettings();
            item.Initialise();
            item.Type = "D";
            item.CompleteContent = "[1]\nVerse one\n[chorus]\nThe chorus\n[2]\nVerse two\n";
            // With no song sequence, the three sections give three slides, one for each.
            CommonMethods.FormatDisplayLyrics(ref item, true, false, true, true);
            Assert.Equal(3, item.TotalSlides);

            // JumpToVerse returns the slide number where a section starts, or -1 if the item has
            // no such section, as with verse 4 here.
            Assert.Equal(2, CommonMethods.JumpToVerse(item, CommonValues.CHORUS));
            Assert.Equal(3, CommonMethods.JumpToVerse(item, 2));
            Assert.Equal(-1, CommonMethods.JumpToVerse(item, 4));

            // Tab: the next section in the item, then on to the next item from the last one.
            var dir = CommonEnums.KeyDirection.NextVerse;
            bool toStart = false;
            item.CurSlide = 1;
            // From slide 1, Tab moves to slide 2, and the direction becomes Refresh because the
            // item stays the same.
            Assert.Equal(2, CommonMethods.JumpToVerseStart(item, ref dir, ref toStart));
            Assert.Equal(CommonEnums.KeyDirection.Refresh, dir);
            item.CurSlide = 3;
            dir = CommonEnums.KeyDirection.NextVerse;
            // The last section has nowhere further to go in the item, so the current slide 3 is
            // returned, the direction becomes NextOne and toStart asks for the next item to open
            // at its beginning.
            Assert.Equal(3, CommonMethods.JumpToVerseStart(item, ref dir, ref toStart));
            Assert.Equal(CommonEnums.KeyDirection.NextOne, dir);
            Assert.True(toStart);
            // Backspace from the first section goes back to the item before.
            item.CurSlide = 1;
            dir = CommonEnums.KeyDirection.PrevVerse;
            // From the first section, PrevVerse stays on slide 1 and turns into PrevOne, which
            // goes to the previous item.
            Assert.Equal(1, CommonMethods.JumpToVerseStart(item, ref dir, ref toStart));
            Assert.Equal(CommonEnums.KeyDirection.PrevOne, dir);
        }

        [Fact]
        public void ExtraBibleVersesFollowThePassage()
        {
            string bible = FindBible("Zefania.xml");
            var item = new ItemSettings { Type = "B" };
            item.Format.FormatString = "fmt";
            string code = "";

            // After John 3:16-17 comes 3:18 (the sample's last verse of the chapter), then 4:1-2.
            item.ItemID = "1John 3:16-17;" + bible + ";;43;3;16;3;17;";
            Assert.Equal("1;" + bible + ";;43;3;18;3;18;", CommonMethods.GetAdditionalBibleVerses(item, false, 1, ref code));
            Assert.Equal("fmt", code);
            item.ItemID = "1;" + bible + ";;43;3;17;3;18;";
            // Going forward from 3:17-18 continues into chapter 4 and gives 4:1-2.
            Assert.Equal("1;" + bible + ";;43;4;1;4;2;", CommonMethods.GetAdditionalBibleVerses(item, false, 1, ref code));

            // Before John 4:1 come the last verses of chapter 3; nothing before the sample's chapter 3.
            item.ItemID = "1;" + bible + ";;43;4;1;4;2;";
            // Going back from 4:1-2 gives 3:16-18, the end of the previous chapter.
            Assert.Equal("1;" + bible + ";;43;3;16;3;18;", CommonMethods.GetAdditionalBibleVerses(item, false, -1, ref code));
            item.ItemID = "1;" + bible + ";;43;3;1;3;2;";
            Assert.Equal("", CommonMethods.GetAdditionalBibleVerses(item, false, -1, ref code));
            // Not a Bible item, or a Bible that cannot be read: nothing.
            Assert.Equal("", CommonMethods.GetAdditionalBibleVerses(new ItemSettings { Type = "D", ItemID = item.ItemID }, false, 1, ref code));
            item.ItemID = "1;missing.xml;;43;3;16;3;17;";
            Assert.Equal("", CommonMethods.GetAdditionalBibleVerses(item, false, 1, ref code));
        }

        [Fact]
        public void FolderListsShowTypedRows()
        {
            string root = TempDir();
            string sub = Path.Combine(root, "Sub");
            Directory.CreateDirectory(Path.Combine(sub, "Inner"));
            foreach (string name in new[] { "Welcome.esi", "Notes.txt", "Sunset.jpg", "data.xyz" })
            {
                File.WriteAllText(Path.Combine(sub, name), "x");
            }
            var list = new ListView();

            Assert.Equal(sub, CommonMethods.LoadDirListView(ref list, sub, "", root, true));
            string[] rows = list.Items.Cast<ListViewItem>().Select(r => r.Text + "|" + r.SubItems[1].Text).ToArray();
            Assert.Equal(new[]
            {
                "..|\\" + root, "Inner|\\" + Path.Combine(sub, "Inner"),
                "Notes|T" + Path.Combine(sub, "Notes.txt"), "Sunset|J" + Path.Combine(sub, "Sunset.jpg"), "Welcome|I" + Path.Combine(sub, "Welcome.esi")
            }, rows);

            // a filter, no sub-folders, and a missing folder falling back to the root
            Assert.Equal(sub, CommonMethods.LoadDirListView(ref list, sub, "*.esi", root, false));
            Assert.Equal(new[] { "Welcome" }, list.Items.Cast<ListViewItem>().Select(r => r.Text).ToArray());
            // A folder that does not exist falls back to the root. Listing the root shows no ".."
            // row, so its first row is the "Sub" folder.
            Assert.Equal(root, CommonMethods.LoadDirListView(ref list, Path.Combine(root, "Gone"), "", root, true));
            Assert.Equal("Sub", list.Items[0].Text);
            Directory.Delete(root, true);
        }

        [Fact]
        public void NextItemTextComesFromTheSchedule()
        {
            var schedule = new ListView();
            // Each row has a title, the type letter Q followed by its text, and an empty third
            // column.
            foreach (string[] row in new[] { new[] { "First", "QOne" }, new[] { "Second <♫>", "QLine one\n\nLine two" } })
            {
                var item = new ListViewItem(row[0]);
                item.SubItems.Add(row[1]);
                item.SubItems.Add("");
                schedule.Items.Add(item);
            }
            // The shared schedule source and the live position are saved here so the finally block
            // can restore them for other tests.
            ListView before = CommonMethods.ScheduleListSource;
            int live = CommonValues.StartPresAt;
            try
            {
                CommonMethods.ScheduleListSource = schedule;
                var next = new ItemSettings();
                // The live item is row 1, so the next item is row 2. Its title comes back without
                // the trailing "<♫>", followed by a blank line and then its text.
                CommonValues.StartPresAt = 1;
                string text = CommonMethods.LoadNextItem(ref next);
                Assert.StartsWith("Second\r\n\r\n", text);
                Assert.Contains("Line one", text);
                Assert.Contains("Line two", text);
                Assert.Equal(2, next.CurItemNo);
                // the last item has no next one
                CommonValues.StartPresAt = 2;
                // Row 2 is the last row, so there is no next item and an empty string comes back.
                Assert.Equal("", CommonMethods.LoadNextItem(ref next));
            }
            finally
            {
                CommonMethods.ScheduleListSource = before;
                CommonValues.StartPresAt = live;
            }
        }

        [Fact]
        public void TitlesAndHeadersAreRead()
        {
            Assert.Equal("Amazing Grace", CommonMethods.RemoveMusicSym("Amazing Grace" + CommonValues.musicSymBracketed));
            Assert.Equal("Film", CommonMethods.RemoveMusicSym("Film" + CommonValues.playSymBracketed));
            // Fields are counted from 1, and a leading separator is optional: ">a>b>c" and "a>b>c"
            // both give "b" as field 2. A field number beyond the end gives "".
            Assert.Equal("b", CommonMethods.ExtractHeaderInfov4(">a>b>c", 2, '>'));
            Assert.Equal("a", CommonMethods.ExtractHeaderInfov4("a>b", 1, '>'));
            Assert.Equal("", CommonMethods.ExtractHeaderInfov4(">a>b", 71, '>'));
        }

        [Fact]
        public void PicturesGoToRemoteScreensAsJpeg()
        {
            string dir = TempDir();
            string file = Path.Combine(dir, "wide.png");
            using (var bmp = new Bitmap(40, 20))
            {
                bmp.Save(file, ImageFormat.Png);
            }
            // The 40x20 picture comes back as a JPEG of 20x10: the width is set to 20 and the
            // height keeps the same proportion.
            string base64 = CommonMethods.ConvertImageFileToBase64String(file, true, 20);
            string back = CommonMethods.WriteBase64StringToFile(base64, Path.Combine(dir, "back.jpg"));
            using (var img = Image.FromFile(back))
            {
                Assert.Equal(ImageFormat.Jpeg.Guid, img.RawFormat.Guid);
                Assert.Equal(new Size(20, 10), img.Size);
            }
            // A file that does not exist gives an empty string.
            Assert.Equal("", CommonMethods.ConvertImageFileToBase64String(Path.Combine(dir, "none.png"), true, 0));
        }

        static string FindBible(string file)
        {
            // Checks Data/Bibles at each folder from the output folder up to the root, where
            // GetDirectoryName returns null and ends the loop; if no copy is found,
            // FileNotFoundException is thrown.
            for (string dir = AppDomain.CurrentDomain.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
            {
                string path = Path.Combine(dir, "Data", "Bibles", file);
                if (File.Exists(path)) { return path; }
            }
            throw new FileNotFoundException(file);
        }
    }
}
