/*
 * Checks the schedule code that works without the main window by calling the CommonMethods helpers
 * directly and asserting on their results. Most tests write data through one method and read it
 * back through its counterpart. A schedule index file is saved from a ListView and loaded into
 * another, and a format string is generated from an item and parsed into a fresh one. An info
 * screen file is saved and then loaded both as an item and as an import. The last two tests check
 * the string layouts of Bible passage IDs and slide show IDs and a few small converters, each with
 * a worked input and its expected output.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Veldatra.Tests
{
    /// <summary>
    /// The schedule logic that needs no window: the schedule file written and read back, an
    /// item's format string, info screen files, the Bible passage strings and the item ID formats.
    /// </summary>
    [Collection("App")]
    public class ScheduleLogicTests
    {
        static string TempFile(string InName)
        {
            // Each call makes its own folder under the temp path, named with a new GUID, so files
            // from other tests or earlier runs never clash, while the file name itself is kept
            // exactly as given, spaces and ampersand included.
            string dir = Path.Combine(Path.GetTempPath(), "VeldatraSchedule-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, InName);
        }

        [Fact]
        public void ScheduleFileIsWrittenAndReadBack()
        {
            // The row gets its text plus eleven columns. Counting from 1, column 1 holds the item
            // ID, column 2 its format string, column 6 the "O" marker and column 10 the time,
            // which are the indices the assertions read back.
            ListView rows = new ListView();
            ListViewItem row = new ListViewItem("Amazing Grace");
            foreach (string col in new[] { "DHymns.db|Amazing Grace|John Newton", "<FormatData><FontSize1>50</FontSize1></FormatData>", "", "", "", "O", "", "", "", "09:30:00", "" })
            {
                row.SubItems.Add(col);
            }
            row.ImageIndex = 4;
            rows.Items.Add(row);
            ItemFormat settings = new ItemFormat();
            settings.PanelSettings.PanelHeight = 9;
            settings.ScreenColour1 = Color.FromArgb(255, 10, 20, 30);

            // The file name and the notes hold characters that are special in XML, so the round
            // trip also shows they come back unchanged.
            string file = TempFile("Sunday & Co.esw");
            CommonMethods.SaveIndexFile(file, ref rows, CommonEnums.UsageMode.Schedule, true, "", "Notes <1> & 2", settings);

            ListView back = new ListView();
            string notes = "", template = "";
            ItemFormat readSettings = new ItemFormat();
            // LoadIndexFile returns true on success and fills the list, the notes reference and
            // the settings object passed in.
            Assert.True(CommonMethods.LoadIndexFile(file, back, 12, ref notes, readSettings, ref template));
            Assert.Single(back.Items);
            Assert.Equal("Amazing Grace", back.Items[0].Text);
            Assert.Equal("DHymns.db|Amazing Grace|John Newton", back.Items[0].SubItems[1].Text);
            Assert.Equal("09:30:00", back.Items[0].SubItems[10].Text);
            Assert.Equal("", back.Items[0].SubItems[6].Text);      // the live marker is not kept
            Assert.Equal(4, back.Items[0].ImageIndex);
            Assert.Equal("Notes <1> & 2", notes);
            Assert.Equal(9, readSettings.PanelSettings.PanelHeight);
            Assert.Equal(settings.ScreenColour1.ToArgb(), readSettings.ScreenColour1.ToArgb());

            // a template keeps only its format string
            CommonMethods.SaveIndexFile(file, ref rows, CommonEnums.UsageMode.Schedule, false, "<FormatData><FontSize1>61</FontSize1></FormatData>", "", settings);
            // With the fourth argument false the rows were not written, so loading gives an empty
            // list while the format string comes back through the template reference; null is
            // accepted in place of the settings.
            Assert.True(CommonMethods.LoadIndexFile(file, back, 12, ref notes, null, ref template));
            Assert.Empty(back.Items);
            Assert.Contains("<FontSize1>61</FontSize1>", template);

            // a missing file or a file that is no index file is refused
            Assert.False(CommonMethods.LoadIndexFile(file + ".none", back, 12, ref notes, null, ref template));
            // Well-formed XML that is not an index file is refused as well, not only a missing
            // file.
            File.WriteAllText(file, "<other/>");
            Assert.False(CommonMethods.LoadIndexFile(file, back, 12, ref notes, null, ref template));
        }

        [Fact]
        public void FormatStringKeepsTheItemsFormat()
        {
            ItemSettings item = new ItemSettings();
            item.Type = "T";
            item.Format.FontSize1 = 55;
            item.Format.FontColour1 = Color.FromArgb(255, 200, 100, 50);
            item.Format.BackgroundPictureMode = CommonEnums.ImageMode.Tile;
            item.Format.LineSpacing1 = 1.25;
            item.Format.MediaOption = 2;
            item.Format.MediaLocation = @"C:\Media\Rock & Roll.mp3";
            string format = CommonMethods.GenerateNewFormatString(item, false, CommonEnums.UsageMode.IndividualFormat);

            // GetXMLNodeInfo reads one node's text from the generated string; the media path is
            // stored in its own form, so ExtractStoredFilePathFromXML is needed to get the
            // original path back, ampersand and backslashes included.
            Assert.Equal("2", CommonMethods.GetXMLNodeInfo(format, "MediaOption"));
            Assert.Equal(@"C:\Media\Rock & Roll.mp3", CommonMethods.ExtractStoredFilePathFromXML(CommonMethods.GetXMLNodeInfo(format, "MediaLocation")));

            ItemSettings loaded = new ItemSettings();
            loaded.Type = "T";
            // A non-empty format string turns off the database default and copies each stored
            // value, plus the string itself, into the item's format.
            CommonMethods.LoadIndividualFormatData(ref loaded, format);
            Assert.False(loaded.UseDatabaseDefaultFormat);
            Assert.Equal(55, loaded.Format.FontSize1);
            Assert.Equal(item.Format.FontColour1.ToArgb(), loaded.Format.FontColour1.ToArgb());
            Assert.Equal(CommonEnums.ImageMode.Tile, loaded.Format.BackgroundPictureMode);
            Assert.Equal(1.25, loaded.Format.LineSpacing1);
            Assert.Equal(format, loaded.Format.FormatString);

            // "" gives the schedule's defaults
            CommonMethods.LoadIndividualFormatData(ref loaded, "");
            // The flag flips back to true and the font size is taken from CurrentScheduleSettings,
            // so values left by the previous load are overwritten.
            Assert.True(loaded.UseDatabaseDefaultFormat);
            Assert.Equal(CommonMethods.CurrentScheduleSettings.FontSize1, loaded.Format.FontSize1);
        }

        [Fact]
        public void InfoScreenFileIsWrittenAndLoadedAsAnItem()
        {
            ItemSettings info = new ItemSettings();
            info.Title = "Welcome";
            // The content uses bracketed region markers, [1] and [2], each followed by its lines.
            info.CompleteContent = "[1]\nGood morning\n[2]\nNotices";
            info.Author = "Office";
            info.Format.FontSize1 = 44;
            info.UseDatabaseDefaultFormat = false;
            string file = TempFile("Welcome.esi");
            // The call returns true when the file was written.
            Assert.True(CommonMethods.SaveXMLInfoScreen(info, file, true, false, false));

            ItemSettings item = new ItemSettings();
            string title = "";
            // The ID is the type letter "I" followed by the file path; loading splits it so Type
            // gets the letter, ItemID the path, and the title comes back through the reference
            // argument.
            CommonMethods.LoadIndividualData(ref item, "I" + file, "", 1, ref title);
            Assert.Equal("I", item.Type);
            Assert.Equal(file, item.ItemID);
            Assert.Equal("Welcome", title);
            Assert.Contains("Good morning", item.CompleteContent);
            Assert.Equal("Office", item.Author);
            Assert.False(item.UseDatabaseDefaultFormat);
            Assert.Equal(44, item.Format.FontSize1);

            // the import reads the same file
            OneItemsItemStructure song = new OneItemsItemStructure();
            // LoadInfoFile fills the import structure from the same file, its title landing in
            // title1.
            Assert.True(CommonMethods.LoadInfoFile(file, ref song));
            Assert.Equal("Welcome", song.title1);

            // a file that cannot be written is reported as false
            Assert.False(CommonMethods.SaveXMLInfoScreen(info, Path.Combine(file, "sub", "x.esi"), true, false, false));
        }

        [Fact]
        public void BiblePassageStringAndTitleAreBuilt()
        {
            // The stored form is "B1", then the heading, both Bible file names and the passage
            // fields, each ended by ";"; the passage fields 3;16;3;18 give the start chapter and
            // verse and then the end chapter and verse.
            string stored = "B1" + "John 3:16-18;bible1.xml;bible2.xml;" + "43;3;16;3;18;";
            string heading = "", file1 = "", file2 = "", passages = "";
            // SplitBibleString hands each part back through its reference arguments and returns
            // true; the shorter string tested below lacks the heading and file parts, so it gives
            // false.
            Assert.True(CommonMethods.SplitBibleString(stored, ref heading, ref file1, ref file2, ref passages));
            Assert.Equal("John 3:16-18", heading);
            Assert.Equal("bible1.xml", file1);
            Assert.Equal("bible2.xml", file2);
            Assert.Equal("43;3;16;3;18;", passages);
            Assert.StartsWith("John 3:16-18", CommonMethods.BibleStringBuildTitle(stored));
            Assert.False(CommonMethods.SplitBibleString("B43;3;16", ref heading, ref file1, ref file2, ref passages));

            // When both chapters match, only the end verse follows the dash; a different end
            // chapter gives chapter:verse on both sides, and a start verse of 0 gives the chapter
            // alone.
            Assert.Equal("John 3:16-18", CommonMethods.FormatPassageReference("John", 3, 16, 3, 18));
            Assert.Equal("John 3:16-4:2", CommonMethods.FormatPassageReference("John", 3, 16, 4, 2));
            Assert.Equal("Psalm 23", CommonMethods.FormatPassageReference("Psalm", 23, 0, 0, 0));

            // the stored heading: the reference without ";" and the Bible files after it
            string front = CommonMethods.BibleStringHeadingForStoring("John 3:16; 18");
            // The ";" inside the reference becomes "," so that ";" can separate the fields: "John
            // 3:16, 18;" followed by two file names each ended by ";" splits into four parts, the
            // last one empty.
            Assert.StartsWith("John 3:16, 18;", front);
            Assert.EndsWith(";", front);
            Assert.Equal(4, front.Split(';').Length);
        }

        [Fact]
        public void ItemIdsAndVerseCodesHaveTheirFormats()
        {
            // The ID is "F" and the folder, then order, transition, gap and max, joined by ";".
            string id = CommonMethods.SlideShowIDString(@"/pictures/Easter", 3, 15, 8, 40);
            Assert.Equal("F/pictures/Easter;3;15;8;40", id);
            string folder = "";
            int order = 0, transition = 0, gap = 0, max = 0;
            CommonMethods.ExtractSlideShowSettings(id, ref folder, ref order, ref transition, ref gap, ref max);
            Assert.Equal(new[] { 3, 15, 8, 40 }, new[] { order, transition, gap, max });
            Assert.Equal("/pictures/Easter", folder);
            gap = 5;
            CommonMethods.ExtractSlideShowSettings("F/pictures/Easter", ref folder, ref order, ref transition, ref gap, ref max);
            Assert.Equal(5, gap);    // values missing from the ID are kept

            // CHORUS maps to "C" and the value after it to "D", while 12 has no character and
            // gives "".
            Assert.Equal("1", CommonMethods.GetVerseIndexCharacterForDisplay(1));
            Assert.Equal("C", CommonMethods.GetVerseIndexCharacterForDisplay(CommonValues.CHORUS));
            Assert.Equal("D", CommonMethods.GetVerseIndexCharacterForDisplay(CommonValues.CHORUS + 1));
            Assert.Equal("", CommonMethods.GetVerseIndexCharacterForDisplay(12));

            int key = 0;
            // IncrementChord wraps through twelve values: from 0 a step of -1 gives 11, stored
            // back in key, and a step of +1 from 11 gives 0.
            Assert.Equal(11, CommonMethods.IncrementChord(ref key, -1));
            Assert.Equal(0, CommonMethods.IncrementChord(ref key, 1));
            Assert.Equal("\\u233?t\\u-32768?", CommonMethods.UnicodeToAscii_RTF("\u00e9t\u8000"));
            // The characters not allowed are dropped, and the expected result has a single space
            // where " <♫>" stood, with the trailing "?" gone.
            Assert.Equal("Psalm 23 - Copy", CommonMethods.MakeTitleValidFileName("Psalm 23 <♫> - Copy?"));
        }
    }
}
