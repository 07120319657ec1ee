using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace Veldatra
{
    /// <summary>
    /// Writes a plain RTF document: page size and margins, one or two columns, a footer, and
    /// paragraphs of text in a font, size, colour and style. Used for the booklet and schedule
    /// documents (FrmGenerateDoc) and the usage report (FrmUsages). Text is escaped for RTF:
    /// the control characters \ { } and every character beyond ASCII as \uN?.
    /// </summary>
    internal class RtfDocument
    {
        /// <summary>
        /// Page sizes in twips (1/1440 inch): A4 and Letter.
        /// </summary>
        internal static readonly Size PageA4 = new Size(11906, 16838);
        internal static readonly Size PageLetter = new Size(12240, 15840);

        private readonly List<string> fonts = new List<string>();
        private readonly List<Color> colours = new List<Color>();
        private readonly StringBuilder body = new StringBuilder();
        private string sectionSettings = "";
        private string footer = "";

        internal Size PageSize = PageA4;
        /// <summary>
        /// Margins in millimetres: left, top, right, bottom.
        /// </summary>
        internal int[] MarginsMM = new int[] { 20, 20, 20, 20 };

        internal RtfDocument(string InDefaultFont)
        {
            FontIndex(string.IsNullOrEmpty(InDefaultFont) ? "Arial" : InDefaultFont);
            colours.Add(Color.Black);
        }

        internal static int MMToTwips(int InMM)
        {
            return (int)Math.Round(InMM * 1440.0 / 25.4);
        }

        /// <summary>
        /// The number of a font in the font table (added when new).
        /// </summary>
        internal int FontIndex(string InFontName)
        {
            string name = string.IsNullOrEmpty(InFontName) ? fonts[0] : InFontName;
            int i = fonts.FindIndex(f => string.Equals(f, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
            {
                fonts.Add(name);
                i = fonts.Count - 1;
            }
            return i;
        }

        /// <summary>
        /// The number of a colour in the colour table (added when new; 1 is the first).
        /// </summary>
        internal int ColourIndex(Color InColour)
        {
            int i = colours.FindIndex(c => c.R == InColour.R && c.G == InColour.G && c.B == InColour.B);
            if (i < 0)
            {
                colours.Add(InColour);
                i = colours.Count - 1;
            }
            return i + 1;
        }

        /// <summary>
        /// The text in RTF form: \ { } escaped, line breaks as \line, tabs as \tab, characters
        /// beyond ASCII as \uN? (N the signed 16-bit code).
        /// </summary>
        internal static string Escape(string InText)
        {
            StringBuilder s = new StringBuilder();
            foreach (char c in (InText ?? "").Replace("\r\n", "\n"))
            {
                switch (c)
                {
                    case '\\': s.Append("\\\\"); break;
                    case '{': s.Append("\\{"); break;
                    case '}': s.Append("\\}"); break;
                    case '\n': s.Append("\\line "); break;
                    case '\t': s.Append("\\tab "); break;
                    case '\r': break;
                    default:
                        if (c < 128)
                        {
                            s.Append(c);
                        }
                        else
                        {
                            s.Append("\\u" + ((short)c).ToString(CultureInfo.InvariantCulture) + "?");
                        }
                        break;
                }
            }
            return s.ToString();
        }

        /// <summary>
        /// Two (or more) columns with a gap in millimetres, from the next paragraph on.
        /// </summary>
        internal void SetColumns(int InColumns, int InGapMM)
        {
            sectionSettings = InColumns > 1 ? "\\cols" + InColumns + "\\colsx" + MMToTwips(InGapMM) : "";
        }

        internal void SetFooter(string InText)
        {
            footer = InText ?? "";
        }

        /// <summary>
        /// One paragraph. InSize in points; InSpaceAfter in points.
        /// </summary>
        internal void AddParagraph(string InText, string InFont, int InSize, Color InColour, bool InBold = false, bool InItalic = false, bool InUnderline = false, int InSpaceAfter = 0, bool InKeepWithNext = false, bool InCentre = false)
        {
            body.Append("\\pard\\plain" + (InCentre ? "\\qc" : "") + (InKeepWithNext ? "\\keepn" : "") + "\\sa" + (InSpaceAfter * 20)
                + "\\f" + FontIndex(InFont) + "\\fs" + (Math.Max(InSize, 1) * 2) + "\\cf" + ColourIndex(InColour)
                + (InBold ? "\\b" : "") + (InItalic ? "\\i" : "") + (InUnderline ? "\\ul" : "") + " "
                + Escape(InText) + "\\par\r\n");
        }

        /// <summary>
        /// An empty paragraph of the given height in points.
        /// </summary>
        internal void AddBlankLine(int InSize)
        {
            body.Append("\\pard\\plain\\fs" + (Math.Max(InSize, 1) * 2) + "\\par\r\n");
        }

        internal void AddPageBreak()
        {
            body.Append("\\page\r\n");
        }

        /// <summary>
        /// Starts a new section (for an index page in one column before a two-column body).
        /// </summary>
        internal void AddSectionBreak(int InColumns, int InGapMM)
        {
            body.Append("\\sect\\sectd" + (InColumns > 1 ? "\\cols" + InColumns + "\\colsx" + MMToTwips(InGapMM) : "") + "\r\n");
        }

        internal string ToRtf()
        {
            StringBuilder rtf = new StringBuilder();
            rtf.Append("{\\rtf1\\ansi\\ansicpg1252\\deff0\\uc1{\\fonttbl");
            for (int i = 0; i < fonts.Count; i++)
            {
                rtf.Append("{\\f" + i + "\\fnil\\fcharset0 " + Escape(fonts[i]) + ";}");
            }
            rtf.Append("}{\\colortbl ;");
            foreach (Color c in colours)
            {
                rtf.Append("\\red" + c.R + "\\green" + c.G + "\\blue" + c.B + ";");
            }
            rtf.Append("}\r\n");
            rtf.Append("\\paperw" + PageSize.Width + "\\paperh" + PageSize.Height
                + "\\margl" + MMToTwips(MarginsMM[0]) + "\\margt" + MMToTwips(MarginsMM[1])
                + "\\margr" + MMToTwips(MarginsMM[2]) + "\\margb" + MMToTwips(MarginsMM[3]) + "\r\n");
            rtf.Append("\\sectd" + sectionSettings + "\r\n");
            if (footer != "")
            {
                rtf.Append("{\\footer\\pard\\plain\\qc\\fs16 " + Escape(footer) + "\\par}\r\n");
            }
            rtf.Append(body.ToString());
            rtf.Append("}");
            return rtf.ToString();
        }

        /// <summary>
        /// Writes the document (ASCII, as RTF is). False when the file could not be written (for
        /// example because it is open in another program).
        /// </summary>
        internal bool Save(string InFileName)
        {
            try
            {
                string folder = Path.GetDirectoryName(InFileName);
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                File.WriteAllText(InFileName, ToRtf(), Encoding.ASCII);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
