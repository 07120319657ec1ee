using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Documents of booklets and schedules (the songs of CommonValues.DocumentItems laid out
    /// by slides), and the song usage log (UsagesAdmin): recording the database songs of a
    /// schedule.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// The settings of the current booklet (its .esp file's Settings): the RTF document
        /// layout (the PB* values) that FrmGenerateDoc edits for a booklet, as
        /// CurrentScheduleSettings holds them for the schedule.
        /// </summary>
        internal static ItemFormat CurrentBookletSettings
        {
            // Made on first use, like CurrentScheduleSettings: a field initialiser would run
            // inside CommonValues' own static set-up, before the colours an ItemFormat copies.
            get { return currentBookletSettings ?? (currentBookletSettings = new ItemFormat()); }
            set { currentBookletSettings = value; }
        }
        private static ItemFormat currentBookletSettings;

        /// <summary>
        /// Records in the usage log the database songs ("D" rows, column 1 the item ID) of a
        /// schedule list, all rows or only the selected ones, as used on InDate in schedule
        /// InScheduleName. The details come from the song's database; a song no longer there is
        /// recorded with the title and author of its ID. Returns the number of songs recorded,
        /// 0 when the list holds none, -1 when the log could not be written.
        /// </summary>
        internal static int AddScheduleItemsToUsages(ListView InList, bool InSelectedOnly, string InScheduleName, DateTime InDate)
        {
            List<OneUsageItem> usages = new List<OneUsageItem>();
            if (InList != null)
            {
                foreach (ListViewItem row in InList.Items)
                {
                    if ((InSelectedOnly && !row.Selected) || row.SubItems.Count < 2)
                    {
                        continue;
                    }
                    string itemId = row.SubItems[1].Text;
                    if (Left(itemId, 1) != DbItemIdTypeLetter)
                    {
                        continue;
                    }
                    usages.Add(UsageOfItem(itemId, InScheduleName, InDate));
                }
            }
            if (usages.Count == 0)
            {
                return 0;
            }
            if (UsagesAdminDatabase == null || !UsagesAdminDatabase.AddNewUsagesList(usages))
            {
                return -1;
            }
            return usages.Count;
        }

        /// <summary>
        /// One usage row for a song given by its list ID ("D" + file + "|" + title + "|" + author).
        /// </summary>
        private static OneUsageItem UsageOfItem(string InItemId, string InScheduleName, DateTime InDate)
        {
            DbItemID id = ExtractDbItemIDDetails(InItemId, true);
            OneUsageItem usage = new OneUsageItem();
            usage.worshipdate = InDate.Date;
            usage.worshiplist = InScheduleName ?? "";
            usage.songtitle = id.Title;
            usage.songauthor = id.Author;
            usage.databasefilename = id.FileName;
            usage.databasename = ItemsAdminDatabase == null ? "" : ItemsAdminDatabase.GetNameFromFileName(id.FileName);
            OneItemsItemStructure song = new ItemsDatabase(id.FileName, false).GetOneItem(id.Title, id.Author);
            if (song.title1 != null)
            {
                usage.songtitle = song.title1;
                usage.songauthor = song.author ?? "";
                usage.songnumber = song.songnumber;
                usage.userreference = song.userreference ?? "";
                usage.cclisongnumber = song.cclisongnumber ?? "";
                usage.admin1 = song.licenceadmin1 ?? "";
                usage.admin2 = song.licenceadmin2 ?? "";
            }
            return usage;
        }

        /// <summary>
        /// The song of a document row (CommonValues.DocumentItems[n, 0], the list ID "D" + file +
        /// "|" + title + "|" + author); null when the row is not a database song or the song is
        /// no longer in its database.
        /// </summary>
        internal static OneItemsItemStructure LoadDocumentItemSong(string InItemId)
        {
            if (Left(InItemId ?? "", 1) != DbItemIdTypeLetter)
            {
                return null;
            }
            DbItemID id = ExtractDbItemIDDetails(InItemId, true);
            OneItemsItemStructure song = new ItemsDatabase(id.FileName, false).GetOneItem(id.Title, id.Author);
            return song.title1 == null ? null : song;
        }

        /// <summary>
        /// A song laid out in slides as the screens show it (one screen per slide, every screen
        /// whole): InUseSequence follows the song's stored sequence (repeated choruses included),
        /// else each section once in the order written.
        /// </summary>
        internal static ItemSettings DocumentItemSlides(OneItemsItemStructure InSong, bool InUseSequence)
        {
            ItemSettings item = new ItemSettings();
            item.Initialise(0);
            item.SplitScreens = false;
            item.Type = DbItemIdTypeLetter;
            item.Title = InSong.title1 ?? "";
            item.Title2 = InSong.title2 ?? "";
            item.CompleteContent = InSong.contents ?? "";
            item.Notations = InSong.notations ?? "";
            item.SongSequence = InUseSequence ? (InSong.sequence ?? "") : "";
            FormatDisplayLyrics(ref item, true, InUseSequence, true, false);
            return item;
        }

        /// <summary>
        /// Text for an HTML page: HTML-escaped, and with InAsciiOnly every character beyond ASCII
        /// as a numeric reference, so the page can be written in a single-byte encoding.
        /// </summary>
        internal static string HtmlText(string InText, bool InAsciiOnly)
        {
            string encoded = WebUtility.HtmlEncode(InText ?? "");
            if (!InAsciiOnly)
            {
                return encoded;
            }
            StringBuilder s = new StringBuilder();
            for (int i = 0; i < encoded.Length; i++)
            {
                char c = encoded[i];
                if (c < 128)
                {
                    s.Append(c);
                }
                else if (char.IsHighSurrogate(c) && i + 1 < encoded.Length)
                {
                    s.Append("&#" + char.ConvertToUtf32(c, encoded[i + 1]) + ";");
                    i++;
                }
                else
                {
                    s.Append("&#" + (int)c + ";");
                }
            }
            return s.ToString();
        }
    }
}
