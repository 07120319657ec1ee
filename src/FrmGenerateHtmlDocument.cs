/*
 * Builds a booklet from the booklet rows as a folder of song pages, either HTML or RTF, plus an
 * index.htm that links to them. On load the dialog fills its captions from the language table and
 * its options from the profile. OK calls GenerateFiles, which first runs SaveSettings so that the
 * CommonValues HTML options match the controls. GenerateFiles, HtmlPage and WriteRtfPage all read
 * those options, not the controls, so they must be set before any page is built. GenerateFiles
 * then deletes the earlier pages, writes one page per row from 1 to TotalPraiseBookItems and
 * writes the index last. A failed write or an exception makes it return "", and OK reports that as
 * an error.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// Generates a booklet as a set of files in its own folder under the data folder's Html
    /// folder: index.htm listing the booklet's items (numbered, with references when asked)
    /// and one page per item with its lyrics, either HTML pages or RTF files (with notations
    /// when the song has them). The items are CommonValues.DocumentItems[1..TotalPraiseBookItems]
    /// (the booklet rows, filled by the main window); the options are the HTML options shared
    /// with the web song book pages and are saved in the profile.
    /// </summary>
    public partial class FrmGenerateHtmlDocument : Form
    {
        /// <summary>
        /// HTML line break plus CRLF, used as the line end in the index and in the pages so the
        /// generated source stays readable.
        /// </summary>
        private const string NewLine = "<br>\r\n";

        public FrmGenerateHtmlDocument()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The folder the booklet's files go to: Html\&lt;booklet&gt; in the data folder.
        /// </summary>
        internal static string OutputFolder()
        {
            // A null booklet name becomes "". Characters not allowed in a folder name are removed,
            // and if nothing is left the default booklet name is used.
            string name = CommonValues.CurPraiseBook ?? "";
            CommonMethods.RemoveInvalidDirNameChars(ref name);
            if (CommonMethods.Trim(name) == "")
            {
                name = CommonValues.DefaultBookletName;
            }
            return Path.Combine(CommonValues.AssignedVeldaTraDir ?? "", CommonValues.DefaultHTMLDir, name.Trim());
        }

        /// <summary>
        /// Captions come from the language table; the options come from the profile, falling back
        /// to the defaults given in each call.
        /// </summary>
        private void FrmGenerateHtmlDocument_Load(object sender, EventArgs e)
        {
            Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_FormTitleText);
            groupBoxGenerateFor.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_GenerateFor, CommonValues.CurPraiseBook ?? "");
            label1.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_label1);
            label2.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_label2, "https://www.songbooks.example");
            label3.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_label3);
            label4.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_label4);
            MusicLinkcb.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_MusicLinkcb);
            MusicNumberscb.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_MusicNumberscb);
            ShowindexFilecb.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_ShowindexFilecb);
            BookRefcb.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_BookRefcb);
            UserRefcb.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_UserRefcb);
            // The checkbox caption adds LicAdminNoSymbol, the same wording HtmlPage puts in front
            // of the song number in the credits.
            CcliSongNumbercb.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_ShowCCLISongNumber) + " " + CommonValues.LicAdminNoSymbol;
            OptOutputHTML.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_OptOutputHTML);
            OptOutputRTF.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_OptOutputRTF);
            DoubleBytecb.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_DoubleBytecb);
            label10.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_label10);
            ChorusItaliccb.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_ChorusItaliccb);
            BtnOK.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_BtnOK);
            BtnCancel.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_BtnCancel);
            // The warning names the output folder because GenerateFiles deletes the .htm and .rtf
            // files already in it.
            WarningLabel.Text = CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_WarningOverwrite, OutputFolder());

            string c = CommonValues.regConfig;
            HeadingText0.Text = CommonMethods.GetUserSettings(c, CommonValues.regHTMLPublisher, "");
            HeadingText1.Text = CommonMethods.GetUserSettings(c, CommonValues.regHTMLWeb, "");
            HeadingText2.Text = CommonMethods.GetUserSettings(c, CommonValues.regHTMLInfo1, "");
            HeadingText3.Text = CommonMethods.GetUserSettings(c, CommonValues.regHTMLDate, "");
            // Each flag is stored as 1 or 0, and any stored value other than 1 reads as unchecked.
            MusicLinkcb.Checked = CommonMethods.GetUserSettings(c, CommonValues.regHTMLMusicLink, 1) == 1;
            ShowindexFilecb.Checked = CommonMethods.GetUserSettings(c, CommonValues.regHTMLShowIndex, 1) == 1;
            MusicNumberscb.Checked = CommonMethods.GetUserSettings(c, CommonValues.regHTMLShowNumbers, 0) == 1;
            ChorusItaliccb.Checked = CommonMethods.GetUserSettings(c, CommonValues.regHTMLShowChorusItalics, 1) == 1;
            BookRefcb.Checked = CommonMethods.GetUserSettings(c, CommonValues.regHTMLShowBookRef, 1) == 1;
            UserRefcb.Checked = CommonMethods.GetUserSettings(c, CommonValues.regHTMLShowUserRef, 1) == 1;
            CcliSongNumbercb.Checked = CommonMethods.GetUserSettings(c, CommonValues.regHTMLShowCcliSongNumber, 1) == 1;
            DoubleBytecb.Checked = CommonMethods.GetUserSettings(c, CommonValues.regHTMLDoubleByte, 0) == 1;
            // A stored 1 means RTF output. Any other value, including an unknown one, selects
            // HTML, so exactly one of the two options is checked.
            int option = CommonMethods.GetUserSettings(c, CommonValues.regHTMLDocumentOption, 0);
            OptOutputRTF.Checked = option == 1;
            OptOutputHTML.Checked = option != 1;
            int size = CommonMethods.GetUserSettings(c, CommonValues.regHTMLRTFFontSize, 12);
            // A stored size outside 6..99 falls back to 12; for example, a stored 3 shows as 12.
            FontSizeUpDown.Value = (size < 6 || size > 99) ? 12 : size;
        }

        /// <summary>
        /// Copies the options into CommonValues and the profile.
        /// </summary>
        internal void SaveSettings()
        {
            // Texts are trimmed before storing. GenerateFiles leaves a heading line out when its
            // stored value is "".
            CommonValues.HTMLPublisher = CommonMethods.Trim(HeadingText0.Text);
            CommonValues.HTMLWeb = CommonMethods.Trim(HeadingText1.Text);
            CommonValues.HTMLInfo1 = CommonMethods.Trim(HeadingText2.Text);
            CommonValues.HTMLDate = CommonMethods.Trim(HeadingText3.Text);
            CommonValues.HTMLMusicLink = MusicLinkcb.Checked;
            CommonValues.HTMLShowIndex = ShowindexFilecb.Checked;
            CommonValues.HTMLShowNumbers = MusicNumberscb.Checked;
            CommonValues.HTMLShowChorusItalics = ChorusItaliccb.Checked;
            CommonValues.HTMLShowBookRef = BookRefcb.Checked;
            CommonValues.HTMLShowUserRef = UserRefcb.Checked;
            CommonValues.HTMLShowCcliSongNumber = CcliSongNumbercb.Checked;
            CommonValues.HTMLDoubleByte = DoubleBytecb.Checked;
            // Stored as 1 for RTF and 0 for HTML, the same coding Load reads back.
            CommonValues.HTMLDocumentOption = OptOutputRTF.Checked ? 1 : 0;
            CommonValues.HTMLRTFFontSize = (int)FontSizeUpDown.Value;

            // The profile keys mirror those read in Load, with the booleans written back as 1 or
            // 0.
            string c = CommonValues.regConfig;
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLPublisher, CommonValues.HTMLPublisher);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLWeb, CommonValues.HTMLWeb);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLInfo1, CommonValues.HTMLInfo1);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLDate, CommonValues.HTMLDate);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLMusicLink, CommonValues.HTMLMusicLink ? 1 : 0);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLShowIndex, CommonValues.HTMLShowIndex ? 1 : 0);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLShowNumbers, CommonValues.HTMLShowNumbers ? 1 : 0);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLShowChorusItalics, CommonValues.HTMLShowChorusItalics ? 1 : 0);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLShowBookRef, CommonValues.HTMLShowBookRef ? 1 : 0);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLShowUserRef, CommonValues.HTMLShowUserRef ? 1 : 0);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLShowCcliSongNumber, CommonValues.HTMLShowCcliSongNumber ? 1 : 0);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLDoubleByte, CommonValues.HTMLDoubleByte ? 1 : 0);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLDocumentOption, CommonValues.HTMLDocumentOption);
            CommonMethods.SaveUserSettings(c, CommonValues.regHTMLRTFFontSize, CommonValues.HTMLRTFFontSize);
            // Writes the profile out once, after every key has been set.
            CommonMethods.SaveUserSettingsToFile();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The wait cursor stays up while every page is written; the call runs on the UI
            // thread.
            Cursor = Cursors.WaitCursor;
            string folder = GenerateFiles();
            Cursor = Cursors.Default;
            // "" means generation failed. The dialog stays open with the options kept, so they can
            // be changed and OK pressed again.
            if (folder == "")
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_ErrorGenerating, OutputFolder()), Text, false);
                return;
            }
            // The index is opened only when the show-index option is on; the dialog then closes.
            if (CommonValues.HTMLShowIndex)
            {
                CommonMethods.OpenLinkLocation(Path.Combine(folder, "index.htm"));
            }
            Close();
        }

        /// <summary>
        /// Saves the options, empties the booklet's folder of its earlier pages and writes
        /// index.htm and one page per item. Returns the folder, "" when the files could not be
        /// written.
        /// </summary>
        internal string GenerateFiles()
        {
            // Must come first: everything below, and HtmlPage and WriteRtfPage, read the options
            // from CommonValues.
            SaveSettings();
            string folder = OutputFolder();
            // One flag sets the file encoding here, the charset declared in PageStart and the
            // escaping done by HtmlText.
            bool ascii = !CommonValues.HTMLDoubleByte;
            CommonEnums.FileContentsType pageType = ascii ? CommonEnums.FileContentsType.ASCIICharsOnly : CommonEnums.FileContentsType.TextUTF8Encoded;
            try
            {
                Directory.CreateDirectory(folder);
                // Removes the .htm and .rtf files at the folder's top level, so pages of dropped
                // items or of the other format do not remain. Files in the media subfolder stay.
                foreach (string pattern in new[] { "*.htm", "*.rtf" })
                {
                    foreach (string old in Directory.GetFiles(folder, pattern))
                    {
                        File.Delete(old);
                    }
                }

                StringBuilder index = new StringBuilder();
                index.Append(PageStart(CommonValues.CurPraiseBook ?? "", ascii));
                // The publisher line is linked to the web address only when one is set.
                if (CommonValues.HTMLPublisher != "")
                {
                    index.Append("<font size=\"4\"><b>" + (CommonValues.HTMLWeb != "" ? "<a href=\"" + CommonMethods.HtmlText(CommonValues.HTMLWeb, ascii) + "\">" : "")
                        + CommonMethods.HtmlText(CommonValues.HTMLPublisher, ascii) + (CommonValues.HTMLWeb != "" ? "</a>" : "") + "</b></font>" + NewLine);
                }
                if (CommonValues.HTMLInfo1 != "")
                {
                    index.Append(CommonMethods.HtmlText(CommonValues.HTMLInfo1, ascii) + NewLine);
                }
                if (CommonValues.HTMLDate != "")
                {
                    // The date is prefixed with the form's own date caption from label4.
                    index.Append(CommonMethods.HtmlText(label4.Text + " " + CommonValues.HTMLDate, ascii) + NewLine);
                }
                index.Append("<h2>" + CommonMethods.HtmlText(CommonValues.CurPraiseBook ?? "", ascii) + "</h2>\r\n<ul>\r\n");

                string mediaFolder = Path.Combine(folder, "media");
                // Rows are 1-based. Column 2 gives the title and column 0 the song to load. The
                // song may be null, in which case the page shows only the title.
                for (int i = 1; i <= CommonValues.TotalPraiseBookItems; i++)
                {
                    string title = CommonValues.DocumentItems[i, 2] ?? "";
                    OneItemsItemStructure song = CommonMethods.LoadDocumentItemSong(CommonValues.DocumentItems[i, 0]);
                    string number = ItemNumber(i);
                    // The row number is padded to three digits; for example, row 7 "Amazing Grace"
                    // becomes "007 Amazing Grace". This keeps names distinct when titles repeat
                    // and sorts files in booklet order. Row 1000 and beyond gives four digits.
                    string pageName = i.ToString("000") + " " + CleanName(title);
                    string pageFile = pageName + (CommonValues.HTMLDocumentOption == 1 ? CommonValues.RTF_Ext : CommonValues.WebPage_Ext);

                    // The number is shown only when the numbers option is on and ItemNumber gives
                    // text. The href is escaped by EscapeDataString, so the space after the number
                    // becomes %20.
                    index.Append("<li>" + (CommonValues.HTMLShowNumbers && number != "" ? "<b>" + CommonMethods.HtmlText(number, ascii) + ".</b> " : "")
                        + "<a href=\"" + Uri.EscapeDataString(pageFile) + "\">" + CommonMethods.HtmlText(title, ascii) + "</a>");
                    if (song != null)
                    {
                        if (CommonValues.HTMLShowBookRef && song.bookreference != "")
                        {
                            index.Append(" (" + CommonMethods.HtmlText(song.bookreference, ascii) + ")");
                        }
                        if (CommonValues.HTMLShowUserRef && song.userreference != "")
                        {
                            index.Append(" [" + CommonMethods.HtmlText(song.userreference, ascii) + "]");
                        }
                        // Music links are looked up only when the option is on. An existing file
                        // is copied into the media subfolder, replacing an earlier copy, and
                        // linked by a relative path.
                        string media = CommonValues.HTMLMusicLink ? CommonMethods.GetMediaFilePath(song.title1, song.title2) : "";
                        if (media != "" && File.Exists(media))
                        {
                            Directory.CreateDirectory(mediaFolder);
                            File.Copy(media, Path.Combine(mediaFolder, Path.GetFileName(media)), true);
                            index.Append(" <a href=\"media/" + Uri.EscapeDataString(Path.GetFileName(media)) + "\"><font color=\"#FF00FF\">(Music)</font></a>");
                        }
                    }
                    index.Append("</li>\r\n");

                    string pagePath = Path.Combine(folder, pageFile);
                    // The first page that fails to write ends generation with "". Pages written so
                    // far stay on disk and no index is written.
                    bool written = CommonValues.HTMLDocumentOption == 1 ? WriteRtfPage(pagePath, title, song) : CommonMethods.CreateNewFile(pagePath, pageType, HtmlPage(title, song, ascii));
                    if (!written)
                    {
                        return "";
                    }
                }
                // The index is written last, after every page has been written successfully.
                index.Append("</ul>\r\n</body></html>\r\n");
                if (!CommonMethods.CreateNewFile(Path.Combine(folder, "index.htm"), pageType, index.ToString()))
                {
                    return "";
                }
                return folder;
            }
            catch (Exception)
            {
                // Any I/O error in the loop, such as a locked or read-only file, is reported as ""
                // too.
                return "";
            }
        }

        /// <summary>
        /// The item's number: its song number when the booklet shows song numbers
        /// (DocumentItems[n, 4] = "number&gt;"), else its place in the booklet.
        /// </summary>
        private static string ItemNumber(int InRow)
        {
            // Column 4 holds the song number followed by '>'. The text before the first '>' is
            // trimmed and used, so "23>" gives "23". An empty cell or a lone ">" gives the row
            // number instead, such as "5".
            string stored = CommonValues.DocumentItems[InRow, 4] ?? "";
            int cut = stored.IndexOf('>');
            string number = CommonMethods.Trim(cut >= 0 ? stored.Substring(0, cut) : stored);
            return number != "" ? number : InRow.ToString();
        }

        private static string CleanName(string InTitle)
        {
            // Besides the characters not allowed in folder names, # and % are removed. The name is
            // cut to 60 characters and trimmed again, and a name that ends up empty becomes
            // "item".
            string name = InTitle ?? "";
            CommonMethods.RemoveInvalidDirNameChars(ref name);
            name = name.Replace("#", "").Replace("%", "").Trim();
            if (name.Length > 60)
            {
                name = name.Substring(0, 60).Trim();
            }
            return name == "" ? "item" : name;
        }

        private static string PageStart(string InTitle, bool InAscii)
        {
            // The charset is iso-8859-1 for ASCII output and utf-8 otherwise, matching the
            // encoding GenerateFiles writes the file with.
            return "<!-- Generated by " + Application.ProductName + " -->\r\n<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\"><html><head>"
                + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=" + (InAscii ? "iso-8859-1" : "utf-8") + "\">"
                + "<title>" + CommonMethods.HtmlText(InTitle, InAscii) + "</title></head><body>\r\n";
        }

        /// <summary>
        /// The HTML page of one item: its title, the lyrics slide by slide (verse numbers when the
        /// song has more than one verse; the chorus indented, in italics when asked, and shown in
        /// full the first time only) and the author, copyright and references.
        /// </summary>
        internal static string HtmlPage(string InTitle, OneItemsItemStructure InSong, bool InAscii)
        {
            StringBuilder page = new StringBuilder();
            page.Append(PageStart(InTitle, InAscii));
            // The heading uses the song's own title1 when the song loaded, else the title from the
            // booklet row.
            page.Append("<div align=\"center\"><b><u>" + CommonMethods.HtmlText(InSong != null ? InSong.title1 : InTitle, InAscii) + "</u></b>" + NewLine);
            if (InSong != null)
            {
                // Slide[s, 0] is the slide's code; CHORUS marks a chorus and -CHORUS one of its
                // further screens.
                ItemSettings item = CommonMethods.DocumentItemSlides(InSong, true);
                bool chorusDone = false;
                bool repeatedChorus = false;
                for (int s = 1; s <= item.TotalSlides; s++)
                {
                    int code = item.Slide[s, 0];
                    bool chorus = Math.Abs(code) == CommonValues.CHORUS;
                    // A chorus met again is shown by its first line only; its further screens
                    // are left out.
                    if (code == CommonValues.CHORUS)
                    {
                        // For example, CHORUS, -CHORUS, verse, CHORUS, -CHORUS: the first chorus
                        // and its second screen are shown in full; the verse resets the flag; the
                        // second chorus shows its first line with " ..." and its next screen is
                        // skipped.
                        repeatedChorus = chorusDone;
                        chorusDone = true;
                    }
                    else if (code != -CommonValues.CHORUS)
                    {
                        repeatedChorus = false;
                    }
                    else if (repeatedChorus)
                    {
                        continue;
                    }
                    bool firstLineOnly = repeatedChorus;
                    StringBuilder text = new StringBuilder();
                    // A verse title appears only for positive codes below PRECHORUS, and only when
                    // VersePresent[2] shows the song has a second verse. The title is taken from
                    // VerseTitle by code.
                    if (code > 0 && code < CommonValues.PRECHORUS && item.VersePresent[2])
                    {
                        text.Append(CommonMethods.HtmlText(CommonValues.VerseTitle[code], InAscii) + NewLine);
                    }
                    // Each slide holds two line ranges, in columns 1–2 and 3–4; an end of 0 or
                    // less marks a range as unused.
                    for (int r = 0; r < 2; r++)
                    {
                        int from = item.Slide[s, 1 + 2 * r];
                        int to = item.Slide[s, 2 + 2 * r];
                        if (to <= 0)
                        {
                            continue;
                        }
                        for (int l = from; l <= (firstLineOnly ? from : to); l++)
                        {
                            text.Append(CommonMethods.HtmlText(item.ItemsAndNotationsList[l].SubItems2, InAscii) + (firstLineOnly ? " ..." : "") + NewLine);
                        }
                    }
                    // A chorus is set in a blockquote, in italics when that option is on; any
                    // other slide is preceded by a blank line break.
                    if (chorus)
                    {
                        page.Append("<blockquote>" + (CommonValues.HTMLShowChorusItalics ? "<em>" : "") + text + (CommonValues.HTMLShowChorusItalics ? "</em>" : "") + "</blockquote>\r\n");
                    }
                    else
                    {
                        page.Append(NewLine + text);
                    }
                }
                StringBuilder credits = new StringBuilder();
                AddCredit(credits, InSong.author, true, InAscii);
                AddCredit(credits, InSong.copyright, true, InAscii);
                AddCredit(credits, InSong.bookreference, CommonValues.HTMLShowBookRef, InAscii);
                AddCredit(credits, InSong.userreference, CommonValues.HTMLShowUserRef, InAscii);
                if (InSong.cclisongnumber != "" && CommonValues.HTMLShowCcliSongNumber)
                {
                    AddCredit(credits, CommonMethods.GetuiUserDefault(ui.GenerateHtmlDocument_ShowCCLISongNumber) + " " + CommonValues.LicAdminNoSymbol + ": " + InSong.cclisongnumber, true, InAscii);
                }
                if (credits.Length > 0)
                {
                    page.Append("<p><font size=\"2\">" + credits + "</font></p>");
                }
            }
            page.Append("</div></body></html>\r\n");
            return page.ToString();
        }

        private static void AddCredit(StringBuilder InCredits, string InText, bool InShow, bool InAscii)
        {
            // Hidden or blank entries add nothing. Entries after the first are preceded by <br>,
            // so no break leads the list.
            if (InShow && CommonMethods.Trim(InText) != "")
            {
                InCredits.Append((InCredits.Length > 0 ? "<br>" : "") + CommonMethods.HtmlText(InText, InAscii));
            }
        }

        /// <summary>
        /// The RTF page of one item: the title, the lyrics with each notation line (chords) above
        /// its lyric line in a fixed-width font, the chorus in italics when asked, and the credits.
        /// </summary>
        internal static bool WriteRtfPage(string InFile, string InTitle, OneItemsItemStructure InSong)
        {
            // Unlike HtmlPage, every chorus screen is written in full each time and no verse
            // titles are added. Each notation line (SubItems3) goes above its lyric in Courier
            // New, one point smaller and in blue.
            int size = CommonValues.HTMLRTFFontSize;
            RtfDocument rtf = new RtfDocument("Arial");
            rtf.AddParagraph(InSong != null ? InSong.title1 : InTitle, "", size + 2, Color.Black, true, false, true, size / 2);
            if (InSong != null)
            {
                ItemSettings item = CommonMethods.DocumentItemSlides(InSong, true);
                for (int s = 1; s <= item.TotalSlides; s++)
                {
                    bool chorus = Math.Abs(item.Slide[s, 0]) == CommonValues.CHORUS;
                    for (int r = 0; r < 2; r++)
                    {
                        int to = item.Slide[s, 2 + 2 * r];
                        // The to > 0 test skips an unused range, as the continue in HtmlPage does.
                        for (int l = item.Slide[s, 1 + 2 * r]; to > 0 && l <= to; l++)
                        {
                            ItemsAndNotationsLine line = item.ItemsAndNotationsList[l];
                            if (CommonMethods.Trim(line.SubItems3) != "")
                            {
                                rtf.AddParagraph(line.SubItems3, "Courier New", size - 1, Color.Blue, true);
                            }
                            rtf.AddParagraph(line.SubItems2, "", size, Color.Black, false, chorus && CommonValues.HTMLShowChorusItalics);
                        }
                    }
                    // A blank line of half the font size follows each slide.
                    rtf.AddBlankLine(size / 2);
                }
                // Options that are off give "" and are skipped by the blank check. The CCLI entry
                // here carries only LicAdminNoSymbol before the number, without the caption text
                // used in HtmlPage.
                foreach (string credit in new[] { InSong.author, InSong.copyright, CommonValues.HTMLShowBookRef ? InSong.bookreference : "",
                    CommonValues.HTMLShowUserRef ? InSong.userreference : "",
                    CommonValues.HTMLShowCcliSongNumber && InSong.cclisongnumber != "" ? CommonValues.LicAdminNoSymbol + ": " + InSong.cclisongnumber : "" })
                {
                    if (CommonMethods.Trim(credit) != "")
                    {
                        // Credits are three points below the lyric size but never under 6; for
                        // example, size 8 gives 6, not 5.
                        rtf.AddParagraph(credit, "", Math.Max(6, size - 3), Color.Black);
                    }
                }
            }
            // The result of Save is what GenerateFiles takes as the page having been written.
            return rtf.Save(InFile);
        }
    }
}
