using System;
using System.Collections.Generic;

namespace Veldatra
{
    public partial class FrmPublishSchedule
    {
        /// <summary>
        /// Builds the document to publish from the ticked schedule items: for each one the marker
        /// lines RestClient.FormatContentsForWebsite reads ("[One-Item-Start]" + numbered title,
        /// "[One-Item-Info]" + author and copyright, "[One-Item-End]") around its lyrics, verse
        /// numbers as "[n]" lines and other sections (chorus, bridge, ...) as indented "[]"
        /// paragraphs, as AddtoRTF writes them. The RTF copy of each block is built alongside, as
        /// for the printed song book, but only the plain text is returned. Returns "" when no item
        /// is ticked.
        /// </summary>
        private string StartGeneration(RestClient.ItemNumberingStyle InNumberingStyle, string InEncloseStyle)
        {
            totalPublishedItems = 0;
            int totalToPublish = UpdateExcludeFromUploadChanges();
            if (totalToPublish == 0)
            {
                return "";
            }

            InitRTF();
            string rtf = "";
            try
            {
                // The font table comes from the installed song databases.
                rtf = BuildRTFHeader();
            }
            catch (Exception)
            {
            }

            string plainText = "";
            for (int row = 1; row <= CommonValues.TotalWorshipListItems; row++)
            {
                if (CommonValues.ScheduleItems[row, 5] == "Y")
                {
                    continue;
                }

                CurrentSong = row;
                CurSlide = 0;
                ChorusDone = false;
                bool loaded = true;
                try
                {
                    LoadItem(ref DocItem);
                }
                catch (Exception)
                {
                    loaded = false;
                }

                totalPublishedItems++;
                string title = loaded && DocItem.Title != "" ? DocItem.Title : CommonMethods.RTFCheck(CommonValues.ScheduleItems[row, 2]);
                plainText += RestClient.oneItemStart + FormatItemNumbering(title, totalPublishedItems, InNumberingStyle, InEncloseStyle) + "\r\n";

                if (loaded)
                {
                    try
                    {
                        rtf += AddtoRTF(title, 0, 1, 0, 1, 1);
                        if (DocItem.Copyright.Trim() != "")
                        {
                            plainText += RestClient.oneItemInfo + DocItem.Copyright.Trim() + "\r\n";
                            rtf += AddtoRTF(DocItem.Copyright.Trim(), 0, 2, 0, 1, 0);
                        }
                        rtf += AddItemLyrics(ref plainText);
                    }
                    catch (Exception)
                    {
                    }
                }

                plainText += RestClient.oneItemEnd + "\r\n";

                progressBar.Value = Math.Min(progressBar.Maximum - 1, totalPublishedItems * (progressBar.Maximum - 1) / totalToPublish);
                progressBar.Invalidate();
            }

            return plainText;
        }

        /// <summary>
        /// Adds DocItem's slides in play order (the item's sequence when InBookSettings.PBItemPattern
        /// is set): each section opens with its verse number or, for the other kinds, an indented
        /// paragraph; a section met again is written again only when PBRepeatingChorus is set
        /// (ChorusDone marks a chorus already written). Returns the RTF of the lines.
        /// </summary>
        private string AddItemLyrics(ref string InPlainText)
        {
            string rtf = "";
            List<int> sectionsDone = new List<int>();
            bool skipSection = false;
            int section = 0;

            for (CurSlide = 1; CurSlide <= DocItem.TotalSlides; CurSlide++)
            {
                int code = DocItem.Slide[CurSlide, 0];
                if (code > 0)
                {
                    section = code;
                    skipSection = sectionsDone.Contains(section) && InBookSettings.PBRepeatingChorus == 0;
                    if (!skipSection && DocItem.Slide[CurSlide, 1] > 0)
                    {
                        if (section <= CommonValues.DB_MAXNORMALVERSES)
                        {
                            if (InBookSettings.PBShowHeadings0_Verse > 0)
                            {
                                InPlainText += "[" + section.ToString() + "]\r\n";
                            }
                        }
                        else if (ShowSectionHeading(section) && CommonValues.VerseTitle[section] != null)
                        {
                            InPlainText += CommonValues.VerseTitle[section] + "\r\n";
                        }
                    }
                    sectionsDone.Add(section);
                    if (section >= CommonValues.CHORUS && section < CommonValues.BRIDGE)
                    {
                        ChorusDone = true;
                    }
                }
                if (skipSection)
                {
                    continue;
                }

                // Verses sit at the first tab; choruses and the other sections are indented.
                int tabNum = section <= CommonValues.DB_MAXNORMALVERSES ? 1 : 2;
                int formatOption = section >= CommonValues.CHORUS && section < CommonValues.BRIDGE ? 4 : 3;
                for (int region = 0; region < 2; region++)
                {
                    int startLoc = DocItem.Slide[CurSlide, 1 + 2 * region];
                    int endLoc = DocItem.Slide[CurSlide, 2 + 2 * region];
                    if (startLoc > 0 && endLoc >= startLoc)
                    {
                        rtf += AddtoRTF("", region, formatOption, tabNum, 0, 0, startLoc, endLoc, ref InPlainText);
                    }
                }
            }
            return rtf;
        }

        /// <summary>
        /// Whether the heading of a non-verse section is shown, by InBookSettings.PBShowHeadings*.
        /// </summary>
        private bool ShowSectionHeading(int InSection)
        {
            if (InSection >= CommonValues.END) return InBookSettings.PBShowHeadings6_End > 0;
            if (InSection >= CommonValues.TAG) return InBookSettings.PBShowHeadings5_Tag > 0;
            if (InSection >= CommonValues.INTRO) return InBookSettings.PBShowHeadings4_Intro > 0;
            if (InSection >= CommonValues.BRIDGE) return InBookSettings.PBShowHeadings2_Bridge > 0;
            if (InSection >= CommonValues.CHORUS) return InBookSettings.PBShowHeadings1_Chorus > 0;
            return InBookSettings.PBShowHeadings3_PreChorus > 0;
        }
    }
}
