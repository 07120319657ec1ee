using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Helpers of the main window: folder lists, item title and format header parsing, verse
    /// jumps, extra Bible verses beyond a passage, the next item for the stage displays, pictures
    /// for remote screens, and the system settings (taskbar, screen saver) the live show changes.
    /// </summary>
    internal static partial class CommonMethods
    {
        #region System settings (taskbar, screen saver)

        /// <summary>
        /// Number of verses added before or after a Bible passage when the operator steps beyond
        /// its first or last slide (FrmMain.MoveToForBibleItem).
        /// </summary>
        internal const int AdditionalCountBeyondSearchedPassage = 3;

        private const int SPI_GETSCREENSAVEACTIVE = 0x0010;
        private const int SPI_SETSCREENSAVEACTIVE = 0x0011;
        private const int SPIF_SENDCHANGE = 0x0002;
        private const int SW_SHOW = 5;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool SystemParametersInfo(int uiAction, int uiParam, ref int pvParam, int fWinIni);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>The screen saver state found at start (null until read).</summary>
        private static bool? originalScreenSaverActive = null;
        /// <summary>The screen saver state this program last set (null when it set none).</summary>
        private static bool? appliedScreenSaverActive = null;

        private static bool IsWindowsDesktop()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT;
        }

        /// <summary>
        /// Makes sure the Windows taskbar is visible (a live show on the primary monitor may have
        /// covered it). Other systems have no taskbar to restore.
        /// </summary>
        internal static void ShowTaskBar()
        {
            if (!IsWindowsDesktop())
            {
                return;
            }
            try
            {
                IntPtr taskBar = FindWindow("Shell_TrayWnd", null);
                if (taskBar != IntPtr.Zero)
                {
                    ShowWindow(taskBar, SW_SHOW);
                }
            }
            catch (Exception)
            {
            }
        }

        private static bool? ReadScreenSaverActive()
        {
            if (!IsWindowsDesktop())
            {
                return null;
            }
            try
            {
                int active = 0;
                if (SystemParametersInfo(SPI_GETSCREENSAVEACTIVE, 0, ref active, 0))
                {
                    return active != 0;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        private static void WriteScreenSaverActive(bool InActive)
        {
            if (appliedScreenSaverActive == InActive)
            {
                return;
            }
            appliedScreenSaverActive = InActive;
            if (!IsWindowsDesktop())
            {
                return;
            }
            try
            {
                int dummy = 0;
                SystemParametersInfo(SPI_SETSCREENSAVEACTIVE, InActive ? 1 : 0, ref dummy, SPIF_SENDCHANGE);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Records the screen saver setting found at start, so it can be put back when the live
        /// show ends and when the program closes.
        /// </summary>
        internal static void SetLiveShowScreenSaverSettings()
        {
            if (originalScreenSaverActive == null)
            {
                originalScreenSaverActive = ReadScreenSaverActive() ?? true;
            }
        }

        /// <summary>
        /// Called twice a second: while the live show runs and the option "disable screen saver"
        /// is on, the screen saver is set to InActive (false keeps it off); otherwise the setting
        /// found at start is in force. The system is only told when the wanted state changes.
        /// </summary>
        internal static void SetScreenSaverActive(bool InActive)
        {
            SetLiveShowScreenSaverSettings();
            if (CommonValues.DisableSreenSaver && CommonValues.LiveScreenRunning)
            {
                WriteScreenSaverActive(InActive);
            }
            else if (appliedScreenSaverActive != null)
            {
                WriteScreenSaverActive(originalScreenSaverActive ?? true);
            }
        }

        /// <summary>Puts back the screen saver setting found at start (on closing).</summary>
        internal static void RestoreScreenSaverSettings()
        {
            if (originalScreenSaverActive != null && appliedScreenSaverActive != null)
            {
                WriteScreenSaverActive(originalScreenSaverActive.Value);
            }
        }

        /// <summary>
        /// Removes the slide pictures made from presentations of the preview and output items
        /// (their powerPointTempFolder), which PowerPoint items leave behind.
        /// </summary>
        internal static void ClearUpPowerpointWindows()
        {
            foreach (ItemSettings item in new ItemSettings[] { CommonValues.PreviewItem, CommonValues.OutputItem, CommonValues.LiveItem })
            {
                try
                {
                    if (item != null && !string.IsNullOrEmpty(item.powerPointTempFolder) && Directory.Exists(item.powerPointTempFolder))
                    {
                        Directory.Delete(item.powerPointTempFolder, true);
                        item.powerPointTempFolder = "";
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion

        #region Titles and format headers

        /// <summary>
        /// The title without the media marker (" &lt;♫&gt;" audio, " &lt;▶&gt;" video) that lists
        /// add after items with a background media file.
        /// </summary>
        internal static string RemoveMusicSym(string InTitle)
        {
            if (string.IsNullOrEmpty(InTitle))
            {
                return "";
            }
            string title = InTitle;
            foreach (string sym in new string[] { CommonValues.musicSymBracketed, CommonValues.playSymBracketed })
            {
                if (title.EndsWith(sym))
                {
                    title = title.Substring(0, title.Length - sym.Length);
                }
                title = title.Replace(sym, "");
            }
            return title;
        }

        /// <summary>
        /// Field number InIndex (1 = the first field after the leading separator) of a header such
        /// as "&gt;a&gt;b&gt;c": fields are separated by InSeparator. "" when the header has no
        /// such field.
        /// </summary>
        internal static string ExtractHeaderInfov4(string InHeader, int InIndex, char InSeparator)
        {
            if (string.IsNullOrEmpty(InHeader) || InIndex < 0)
            {
                return "";
            }
            string[] fields = InHeader.Split(InSeparator);
            // A header starting with the separator has an empty field 0, so field 1 is the first value.
            int index = (fields.Length > 0 && fields[0] == "") ? InIndex : InIndex - 1;
            if (index < 0 || index >= fields.Length)
            {
                return "";
            }
            return fields[index];
        }

        /// <summary>
        /// Sets the tool tip of a drop-down button to the choices it offers (their texts, set
        /// before this call), the current one first, so the button says what it changes.
        /// </summary>
        internal static void AssignDropDownToolTipText(ref ToolStripDropDownButton InButton, params ToolStripMenuItem[] InItems)
        {
            if (InButton == null)
            {
                return;
            }
            List<string> texts = new List<string>();
            string current = "";
            foreach (ToolStripMenuItem item in InItems)
            {
                if (item == null)
                {
                    continue;
                }
                string text = (item.Text ?? "").Replace("&", "").Trim();
                if (text == "")
                {
                    continue;
                }
                if (item.Checked && current == "")
                {
                    current = text;
                }
                else
                {
                    texts.Add(text);
                }
            }
            if (current != "")
            {
                texts.Insert(0, current);
            }
            InButton.ToolTipText = string.Join(" | ", texts.ToArray());
        }

        #endregion

        #region Folder lists

        /// <summary>The schedule type letter and the imageListSys icon of a file in a folder list ("" when not listed).</summary>
        private static string FileItemType(string InFileName, out int InIconIndex)
        {
            string ext = Path.GetExtension(InFileName ?? "").ToLowerInvariant();
            InIconIndex = (int)CommonEnums.ItemIcon.TX;
            switch (ext)
            {
                case ".esi":
                    InIconIndex = (int)CommonEnums.ItemIcon.INF;
                    return "I";
                case ".txt":
                    InIconIndex = (int)CommonEnums.ItemIcon.TX;
                    return "T";
                case ".doc":
                case ".docx":
                case ".rtf":
                case ".odt":
                    InIconIndex = ext == ".docx" ? (int)CommonEnums.ItemIcon.WDX : (int)CommonEnums.ItemIcon.WD;
                    return "W";
                case ".ppt":
                case ".pps":
                case ".pptx":
                case ".ppsx":
                case ".odp":
                    InIconIndex = (ext == ".pptx" || ext == ".ppsx") ? (int)CommonEnums.ItemIcon.PPX : (int)CommonEnums.ItemIcon.PP;
                    return "P";
            }
            if (IsImageFormat(InFileName))
            {
                InIconIndex = (int)CommonEnums.ItemIcon.JPG;
                return "J";
            }
            if (IsMediaFormat(InFileName))
            {
                InIconIndex = GetMediaType(InFileName) == CommonEnums.MediaBackgroundStyle.Audio ? (int)CommonEnums.ItemIcon.AUD : (int)CommonEnums.ItemIcon.MD;
                return "M";
            }
            return "";
        }

        /// <summary>
        /// Lists folder InDir in a list view (a missing folder lists InRootDir). Each file row
        /// shows the name without extension and holds its type letter plus full path in column 1
        /// ("I" info screen, "T" text, "W" document, "P" presentation, "J" picture, "M" media), as
        /// schedule rows do. InFilter ("*.esi", "esi" or "") limits the files. With
        /// InSubFolders the sub-folders come first, with their path after "\" in column 1, and
        /// ".." leads back up while below InRootDir. Returns the folder listed ("" when none).
        /// </summary>
        internal static string LoadDirListView(ref ListView InListView, string InDir, string InFilter, string InRootDir, bool InSubFolders)
        {
            if (InListView == null)
            {
                return "";
            }
            string dir = InDir ?? "";
            try
            {
                if (dir == "" || !Directory.Exists(dir))
                {
                    dir = InRootDir ?? "";
                }
            }
            catch (Exception)
            {
                dir = InRootDir ?? "";
            }

            string filter = (InFilter ?? "").Trim().TrimStart('*').ToLowerInvariant();
            if (filter != "" && !filter.StartsWith("."))
            {
                filter = "." + filter;
            }

            InListView.BeginUpdate();
            try
            {
                InListView.Items.Clear();
                if (dir == "" || !Directory.Exists(dir))
                {
                    return "";
                }

                if (InSubFolders)
                {
                    string root = (InRootDir ?? "").TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    string here = dir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    if (root != "" && !string.Equals(root, here, StringComparison.OrdinalIgnoreCase) && here.Length > root.Length)
                    {
                        AddListRow(InListView, "..", "\\" + Path.GetDirectoryName(here), (int)CommonEnums.ItemIcon.Folder);
                    }
                    List<string> folders = new List<string>(Directory.GetDirectories(dir));
                    folders.Sort(StringComparer.OrdinalIgnoreCase);
                    foreach (string folder in folders)
                    {
                        AddListRow(InListView, Path.GetFileName(folder), "\\" + folder, (int)CommonEnums.ItemIcon.Folder);
                    }
                }

                List<string> files = new List<string>(Directory.GetFiles(dir));
                files.Sort(StringComparer.OrdinalIgnoreCase);
                foreach (string file in files)
                {
                    if (filter != "" && Path.GetExtension(file).ToLowerInvariant() != filter)
                    {
                        continue;
                    }
                    int icon;
                    string type = FileItemType(file, out icon);
                    if (type == "")
                    {
                        continue;
                    }
                    AddListRow(InListView, Path.GetFileNameWithoutExtension(file), type + file, icon);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                InListView.EndUpdate();
            }
            return dir;
        }

        private static void AddListRow(ListView InListView, string InText, string InIDString, int InIcon)
        {
            ListViewItem row = new ListViewItem(InText);
            row.SubItems.Add(InIDString);
            row.ImageIndex = InIcon;
            InListView.Items.Add(row);
        }

        #endregion

        #region Verse jumps

        /// <summary>
        /// The slide where section InVerseCode starts (1-5000 verse n, 5011.. pre-chorus, 5021..
        /// chorus, 5031.. bridge, 5041 intro, 5051 tag, 5061 ending), or -1 when the item has no
        /// such section.
        /// </summary>
        internal static int JumpToVerse(ItemSettings InItem, int InVerseCode)
        {
            if (InItem == null || InVerseCode < 1 || InItem.TotalSlides < 1)
            {
                return -1;
            }
            if (InVerseCode < InItem.SongVerses.Length && InItem.SongVerses[InVerseCode] > 0 && InItem.SongVerses[InVerseCode] <= InItem.TotalSlides)
            {
                return InItem.SongVerses[InVerseCode];
            }
            for (int s = 1; s <= InItem.TotalSlides && s < 1001; s++)
            {
                if (InItem.Slide[s, 0] == InVerseCode)
                {
                    return s;
                }
            }
            return -1;
        }

        /// <summary>
        /// The slide to show for Tab (NextVerse: start of the next section) or Backspace
        /// (PrevVerse: start of this section, or of the one before when already at its start).
        /// The direction becomes Refresh for a move within the item. Beyond the first or last
        /// section it becomes PrevOne / NextOne with InJumpToStartOfVerse set, so the caller moves
        /// on to the previous or next item (or more Bible verses). -1 when there is nothing to do.
        /// </summary>
        internal static int JumpToVerseStart(ItemSettings InItem, ref CommonEnums.KeyDirection InDirection, ref bool InJumpToStartOfVerse)
        {
            if (InItem == null || InItem.TotalSlides < 1)
            {
                return -1;
            }
            int total = Math.Min(InItem.TotalSlides, 1000);
            int cur = Math.Max(1, Math.Min(InItem.CurSlide, total));
            if (InDirection == CommonEnums.KeyDirection.NextVerse)
            {
                for (int s = cur + 1; s <= total; s++)
                {
                    if (InItem.Slide[s, 0] > 0)
                    {
                        InDirection = CommonEnums.KeyDirection.Refresh;
                        return s;
                    }
                }
                InDirection = CommonEnums.KeyDirection.NextOne;
                InJumpToStartOfVerse = true;
                return total;
            }
            if (InDirection == CommonEnums.KeyDirection.PrevVerse)
            {
                int start = 1;
                for (int s = cur; s >= 1; s--)
                {
                    if (InItem.Slide[s, 0] > 0)
                    {
                        start = s;
                        break;
                    }
                }
                if (start < cur)
                {
                    InDirection = CommonEnums.KeyDirection.Refresh;
                    return start;
                }
                for (int s = start - 1; s >= 1; s--)
                {
                    if (InItem.Slide[s, 0] > 0)
                    {
                        InDirection = CommonEnums.KeyDirection.Refresh;
                        return s;
                    }
                }
                InDirection = CommonEnums.KeyDirection.PrevOne;
                InJumpToStartOfVerse = true;
                return 1;
            }
            return -1;
        }

        #endregion

        #region Bible verses beyond a passage

        private static readonly Regex PassageGroup = new Regex(@"(?<![\d])(\d{1,3});(\d{1,3});(\d{1,3});(\d{1,3});(\d{1,3});");

        /// <summary>
        /// The "book;chapter;verse;endchapter;endverse;" groups of a Bible item id: a stored Bible
        /// passage string ("heading;file1;file2;groups", see SplitBibleString) or an ad hoc passage
        /// string (a version digit, then the groups). InVersion returns that digit ("1" for a
        /// stored string).
        /// </summary>
        internal static List<int[]> BiblePassageGroups(string InItemID, out string InVersion)
        {
            InVersion = "1";
            List<int[]> groups = new List<int[]>();
            string id = InItemID ?? "";
            string heading = "", file1 = "", file2 = "", passages = "";
            if (SplitBibleString(id, ref heading, ref file1, ref file2, ref passages) && PassageGroup.IsMatch(passages))
            {
                id = passages;
            }
            else if (id.Length > 1 && (id[0] == '1' || id[0] == '2') && PassageGroup.Match(id.Substring(1)).Index == 0 && PassageGroup.IsMatch(id.Substring(1)))
            {
                InVersion = id.Substring(0, 1);
                id = id.Substring(1);
            }
            foreach (Match m in PassageGroup.Matches(id))
            {
                int[] g = new int[5];
                for (int i = 0; i < 5; i++)
                {
                    g[i] = StringToInt(m.Groups[i + 1].Value);
                }
                groups.Add(g);
            }
            return groups;
        }

        private static string PassageGroupString(int InBook, int InChapter, int InVerse, int InEndChapter, int InEndVerse)
        {
            return InBook + ";" + InChapter + ";" + InVerse + ";" + InEndChapter + ";" + InEndVerse + ";";
        }

        private static OneBibleDef BibleOfPassageFile(string InFile)
        {
            if (string.IsNullOrEmpty(InFile))
            {
                return null;
            }
            try
            {
                string path = Path.IsPathRooted(InFile) ? InFile : Path.Combine(CommonValues.FullPathBiblesDir ?? "", InFile);
                return File.Exists(path) ? MainVerseSearch.GetBible(path) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The passage of the AdditionalCountBeyondSearchedPassage verses after (InDirection 1) or
        /// before (-1) the Bible item's passage, running into the next or previous chapter when
        /// the passage ends or starts a chapter. It comes back in the form of the item's id (a
        /// stored passage string with the same Bibles, or an ad hoc passage string). InCode
        /// returns the item's format, so the added verses look the same. "" when there are none.
        /// </summary>
        internal static string GetAdditionalBibleVerses(ItemSettings InItem, bool InJumpToStartOfVerse, int InDirection, ref string InCode)
        {
            if (InItem == null || InItem.Type != "B" || InDirection == 0)
            {
                return "";
            }
            string id = InItem.ItemID ?? "";
            string heading = "", file1 = "", file2 = "", passages = "";
            bool stored = SplitBibleString(id, ref heading, ref file1, ref file2, ref passages);
            string version;
            List<int[]> groups = BiblePassageGroups(id, out version);
            if (groups.Count == 0)
            {
                return "";
            }
            OneBibleDef bible = stored ? BibleOfPassageFile(file1)
                : BibleOfPassageFile(version == "2" ? MainVerseSearch.LastSearch.FileName2 : MainVerseSearch.LastSearch.FileName);
            if (bible == null)
            {
                return "";
            }
            int count = AdditionalCountBeyondSearchedPassage;
            string group;
            if (InDirection > 0)
            {
                int[] last = groups[groups.Count - 1];
                int book = last[0];
                int chapter = last[3] > 0 ? last[3] : last[1];
                int maxVerse = bible.GetMaxVerseInChapter(book, chapter);
                int verse = last[4] > 0 ? last[4] : maxVerse;
                if (maxVerse > 0 && verse < maxVerse)
                {
                    group = PassageGroupString(book, chapter, verse + 1, chapter, Math.Min(verse + count, maxVerse));
                }
                else
                {
                    int nextMax = bible.GetMaxVerseInChapter(book, chapter + 1);
                    if (nextMax < 1)
                    {
                        return "";
                    }
                    group = PassageGroupString(book, chapter + 1, 1, chapter + 1, Math.Min(count, nextMax));
                }
            }
            else
            {
                int[] first = groups[0];
                int book = first[0];
                int chapter = first[1];
                int verse = Math.Max(first[2], 1);
                if (verse > 1)
                {
                    group = PassageGroupString(book, chapter, Math.Max(1, verse - count), chapter, verse - 1);
                }
                else
                {
                    int previousMax = chapter > 1 ? bible.GetMaxVerseInChapter(book, chapter - 1) : 0;
                    if (previousMax < 1)
                    {
                        return "";
                    }
                    group = PassageGroupString(book, chapter - 1, Math.Max(1, previousMax - count + 1), chapter - 1, previousMax);
                }
            }
            InCode = InItem.Format.FormatString ?? "";
            return stored ? "1;" + file1 + ";" + file2 + ";" + group : version + group;
        }

        #endregion

        #region Next item and pictures for the stage displays

        /// <summary>
        /// Loads the schedule item after the one on output into InNextItem and returns its text
        /// for the stage displays' "next item" box: the title, then the words of each slide (a
        /// blank line between slides). "" when the output item is the last one.
        /// </summary>
        internal static string LoadNextItem(ref ItemSettings InNextItem)
        {
            if (InNextItem == null)
            {
                InNextItem = new ItemSettings();
            }
            ListView schedule = FindScheduleList();
            int next = CommonValues.StartPresAt;      // 1-based live item = 0-based index of the next row
            if (schedule == null || next < 0 || next >= schedule.Items.Count)
            {
                InNextItem.Initialise(InNextItem.monitorIndex);
                InNextItem.Type = "";
                InNextItem.ItemID = "";
                return "";
            }
            ListViewItem row = schedule.Items[next];
            string idString = ListSubItemText(row, 1);
            string format = ListSubItemText(row, 2);
            string title = RemoveMusicSym(row.Text);
            try
            {
                InNextItem.Initialise(InNextItem.monitorIndex);
                InNextItem.Source = CommonEnums.ItemSource.Schedule;
                InNextItem.InMainItemText = title;
                InNextItem.InSubItemItem1Text = idString;
                InNextItem.CurItemNo = next + 1;
                InNextItem.TotalItems = schedule.Items.Count;
                string loadTitle = title;
                LoadIndividualData(ref InNextItem, idString, format, 1, ref loadTitle);
                if (InNextItem.Title == "")
                {
                    InNextItem.Title = loadTitle != "" ? loadTitle : title;
                }
                if (InNextItem.TotalSlides < 1)
                {
                    FormatDisplayLyrics(ref InNextItem, true, true, true, true);
                }
            }
            catch (Exception)
            {
                InNextItem.Title = title;
            }

            StringBuilder text = new StringBuilder();
            text.Append(InNextItem.Title != "" ? InNextItem.Title : title);
            if (InNextItem.Type != "F" && InNextItem.Type != "P")
            {
                for (int s = 1; s <= InNextItem.TotalSlides && s <= 1000; s++)
                {
                    string r1 = SlideRegionText(InNextItem, s, 1, false);
                    string r2 = SlideRegionText(InNextItem, s, 2, false);
                    string slideText = (r1 + (r1 != "" && r2 != "" ? "\n" : "") + r2).Trim();
                    if (slideText != "")
                    {
                        text.Append("\n\n").Append(slideText);
                    }
                }
            }
            return text.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        /// <summary>
        /// A picture file as Base64 for the remote screens. InAsJpeg re-encodes it as JPEG (what
        /// the receivers save it as); InMaxWidth above 0 scales a wider picture down to it. ""
        /// when the file cannot be read.
        /// </summary>
        internal static string ConvertImageFileToBase64String(string InFileName, bool InAsJpeg, int InMaxWidth)
        {
            try
            {
                if (string.IsNullOrEmpty(InFileName) || !File.Exists(InFileName))
                {
                    return "";
                }
                if (!InAsJpeg && InMaxWidth <= 0)
                {
                    return Convert.ToBase64String(File.ReadAllBytes(InFileName));
                }
                using (FileStream fs = new FileStream(InFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (Image source = Image.FromStream(fs))
                {
                    int width = source.Width;
                    int height = source.Height;
                    if (InMaxWidth > 0 && width > InMaxWidth)
                    {
                        height = Math.Max(1, (int)((long)height * InMaxWidth / width));
                        width = InMaxWidth;
                    }
                    using (Bitmap picture = new Bitmap(width, height))
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (Graphics g = Graphics.FromImage(picture))
                        {
                            g.Clear(Color.Black);
                            g.DrawImage(source, 0, 0, width, height);
                        }
                        picture.Save(ms, InAsJpeg ? ImageFormat.Jpeg : ImageFormat.Png);
                        return Convert.ToBase64String(ms.ToArray());
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        #endregion
    }
}
