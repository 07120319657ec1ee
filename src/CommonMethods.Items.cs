using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace Veldatra
{
    /// <summary>
    /// Items as the main window keeps them: the individual format string of an item, loading any
    /// item type by its typed ID ("D" song, "B" Bible passage, "I" info screen, "T" text file,
    /// "W" Word document, "M" media, "F" slide show folder, "J" picture, "P" presentation, "G" gap,
    /// "Q" full screen message), the schedule/booklet/template index files (.esw, .esp, .est), the
    /// info screen files (.esi), Bible passage strings, and small file name and text helpers.
    ///
    /// Format string: an XML fragment &lt;FormatData&gt; holding one element per ItemFormat value,
    /// named after the field (&lt;MediaOption&gt;2&lt;/MediaOption&gt;), so GetXMLNodeInfo can read
    /// single values from it. Colours are ARGB numbers, flags 1/0, enums their numbers, decimals
    /// in the invariant culture; text is XML escaped (ExtractStoredFilePathFromXML reads a path
    /// back). The schedule settings also carry &lt;PanelSettings&gt; (the data panel).
    ///
    /// Bible passage string (a "B" item ID without its letter, FrmMain.MainHB_CurSelectedPassages):
    /// "&lt;0|1&gt;&lt;heading&gt;;&lt;Region 1 Bible file&gt;;&lt;Region 2 Bible file&gt;;&lt;passages&gt;", where
    /// the first character is 1 when the passage was picked in the Bible text and 0 when it came
    /// from the typed reference only, and passages are the "book;chapter;verse;endchapter;endverse;"
    /// groups of MainVerseSearch.
    ///
    /// Slide show ID: "F" + folder [+ ";" + display order + ";" + transition + ";" + rotate gap
    /// + ";" + maximum images].
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>The layout FrmGenerateDoc builds (schedule or booklet), set before it opens.</summary>
        internal static CommonEnums.BookletLayout SelectedDocLayout = CommonEnums.BookletLayout.Schedule;

        #region text and file names

        /// <summary>
        /// The text with the characters a file name cannot hold removed (and surrounding spaces
        /// and dots), for building file names such as "Listing of Hymns.rtf".
        /// </summary>
        internal static string CleanTextForFilename(string InText)
        {
            if (string.IsNullOrEmpty(InText))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(InText.Length);
            char[] invalid = Path.GetInvalidFileNameChars();
            foreach (char c in InText)
            {
                if (Array.IndexOf(invalid, c) < 0 && c != '\\' && c != '/' && c != ':' && c != '*' && c != '?' && c != '"' && c != '<' && c != '>' && c != '|')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Trim().Trim('.').Trim();
        }

        /// <summary>
        /// An item title made usable as a file name: the media marks (" &lt;♫&gt;", " &lt;▶&gt;")
        /// and characters a file name cannot hold are taken out; an empty result gives "-".
        /// </summary>
        internal static string MakeTitleValidFileName(string InTitle)
        {
            string title = (InTitle ?? "").Replace(" <♫>", "").Replace(" <▶>", "").Replace("<♫>", "").Replace("<▶>", "");
            title = CleanTextForFilename(title.Replace("\r", " ").Replace("\n", " ").Replace("\t", " "));
            return title == "" ? "-" : title;
        }

        /// <summary>The file name of a path without its folder and extension.</summary>
        internal static string GetDisplayNameOnly(ref string InFileName)
        {
            if (string.IsNullOrEmpty(InFileName))
            {
                return "";
            }
            try
            {
                return Path.GetFileNameWithoutExtension(InFileName);
            }
            catch (ArgumentException)
            {
                return InFileName;
            }
        }

        /// <summary>
        /// Sets OutFullPath to InNewPath (InBaseDir when InNewPath is empty) and OutRelativePath to
        /// the same folder relative to InBaseDir ("Documents\Sub" style, for the list captions); a
        /// folder outside InBaseDir is shown whole.
        /// </summary>
        internal static void GetDirectoryPathsFromDefault(ref string OutFullPath, ref string OutRelativePath, string InNewPath, string InBaseDir)
        {
            string full = (InNewPath ?? "").Trim();
            string baseDir = (InBaseDir ?? "").Trim();
            if (full == "")
            {
                full = baseDir;
            }
            OutFullPath = full;
            if (baseDir == "" || full == "")
            {
                OutRelativePath = full;
                return;
            }
            string fullNorm = full.TrimEnd('\\', '/');
            string baseNorm = baseDir.TrimEnd('\\', '/');
            if (fullNorm.Equals(baseNorm, StringComparison.OrdinalIgnoreCase))
            {
                OutRelativePath = Path.GetFileName(baseNorm);
            }
            else if (fullNorm.StartsWith(baseNorm + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase)
                || fullNorm.StartsWith(baseNorm + "\\", StringComparison.OrdinalIgnoreCase)
                || fullNorm.StartsWith(baseNorm + "/", StringComparison.OrdinalIgnoreCase))
            {
                OutRelativePath = fullNorm.Substring(baseNorm.Length + 1);
            }
            else
            {
                OutRelativePath = full;
            }
        }

        /// <summary>Waits InTimes x InMilliseconds (used off the window thread).</summary>
        internal static void delayTimer(int InTimes, int InMilliseconds)
        {
            for (int i = 0; i < InTimes; i++)
            {
                Thread.Sleep(Math.Max(0, InMilliseconds));
            }
        }

        /// <summary>
        /// RTF text: characters beyond ASCII become "\uN?" (N the signed 16-bit code), so an
        /// ANSI RTF file keeps any script.
        /// </summary>
        internal static string UnicodeToAscii_RTF(string InText)
        {
            if (string.IsNullOrEmpty(InText))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(InText.Length);
            foreach (char c in InText)
            {
                if (c > 127)
                {
                    sb.Append("\\u" + ((short)c).ToString(CultureInfo.InvariantCulture) + "?");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// A path stored in a format string or item file: the XML escapes are undone and
        /// surrounding spaces dropped.
        /// </summary>
        internal static string ExtractStoredFilePathFromXML(string InStoredText)
        {
            if (string.IsNullOrEmpty(InStoredText))
            {
                return "";
            }
            return Items_XmlUnescape(InStoredText).Trim();
        }

        private static string Items_XmlUnescape(string InText)
        {
            if (InText.IndexOf('&') < 0)
            {
                return InText;
            }
            return InText.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }

        #endregion

        #region verse buttons, chords, rotation

        /// <summary>
        /// The letter of a verse button: "1".."9" for verses, and the keyboard letters of the
        /// other sections (P Q M N pre-chorus 1-4, C D F G chorus 1-4, B W X Y bridge 1-4, I intro,
        /// T tag, E ending). "" means no button (verses above 9, other codes).
        /// </summary>
        internal static string GetVerseIndexCharacterForDisplay(int InVerseReference)
        {
            if (InVerseReference >= 1 && InVerseReference <= 9)
            {
                return InVerseReference.ToString(CultureInfo.InvariantCulture);
            }
            switch (InVerseReference)
            {
                case CommonValues.PRECHORUS: return "P";
                case CommonValues.PRECHORUS + 1: return "Q";
                case CommonValues.PRECHORUS + 2: return "M";
                case CommonValues.PRECHORUS + 3: return "N";
                case CommonValues.CHORUS: return "C";
                case CommonValues.CHORUS + 1: return "D";
                case CommonValues.CHORUS + 2: return "F";
                case CommonValues.CHORUS + 3: return "G";
                case CommonValues.BRIDGE: return "B";
                case CommonValues.BRIDGE + 1: return "W";
                case CommonValues.BRIDGE + 2: return "X";
                case CommonValues.BRIDGE + 3: return "Y";
                case CommonValues.INTRO: return "I";
                case CommonValues.TAG: return "T";
                case CommonValues.END: return "E";
            }
            return "";
        }

        /// <summary>
        /// Moves a key/capo offset by InStep semitones within one octave (0..11; -1 from 0 gives
        /// 11) and returns it; InOffset is updated too. A step of 0 only brings it into range.
        /// </summary>
        internal static int IncrementChord(ref int InOffset, int InStep)
        {
            int value = (InOffset + InStep) % 12;
            if (value < 0)
            {
                value += 12;
            }
            InOffset = value;
            return value;
        }

        /// <summary>
        /// Greater than 0 when the item of a typed ID rotates its slides by itself: a song or info
        /// screen with a rotate pattern, or a slide show with a rotate gap. 0 otherwise (also for
        /// items that cannot be found).
        /// </summary>
        internal static int GetItemRotateResult(string InIDString)
        {
            string id = InIDString ?? "";
            if (id.Length < 2)
            {
                return 0;
            }
            string type = id.Substring(0, 1);
            try
            {
                switch (type)
                {
                    case "D":
                        {
                            DbItemID dbId = ExtractDbItemIDDetails(id, true);
                            ItemsDatabase db = new ItemsDatabase(dbId.FileName, false);
                            OneItemsItemStructure song = db.GetOneItem(dbId.Title, dbId.Author);
                            return (song.title1 != null && Trim(song.rotatepattern) != "") ? 1 : 0;
                        }
                    case "I":
                        {
                            ItemSettings info = new ItemSettings();
                            string file = id.Substring(1);
                            if (LoadXMLInfoScreen(file, ref info, false))
                            {
                                return Trim(info.RotatePattern) != "" ? 1 : 0;
                            }
                            return 0;
                        }
                    case "F":
                        {
                            string folder = "";
                            int order = 0, transition = 0, gap = 0, max = 0;
                            ExtractSlideShowSettings(id, ref folder, ref order, ref transition, ref gap, ref max);
                            return gap > 0 ? 1 : 0;
                        }
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// The 1-based schedule position of the first item after InCurItemNo that does not rotate
        /// (CommonValues.ScheduleItems, filled by the schedule validation); with WrapAround the
        /// search goes on from the first item. 0 when there is none.
        /// </summary>
        internal static int GetNextNonRotateItem(bool WrapAround, int InCurItemNo)
        {
            int total = CommonValues.TotalWorshipListItems;
            if (total < 1)
            {
                return 0;
            }
            for (int i = Math.Max(1, InCurItemNo + 1); i <= total && i < CommonValues.ScheduleItems.GetLength(0); i++)
            {
                if (GetItemRotateResult(CommonValues.ScheduleItems[i, 0]) <= 0)
                {
                    return i;
                }
            }
            if (WrapAround)
            {
                for (int i = 1; i < InCurItemNo && i <= total && i < CommonValues.ScheduleItems.GetLength(0); i++)
                {
                    if (GetItemRotateResult(CommonValues.ScheduleItems[i, 0]) <= 0)
                    {
                        return i;
                    }
                }
            }
            return 0;
        }

        #endregion

        #region lists and dialogs

        /// <summary>
        /// Fills a Bible combo with the names of the Bibles in use (in their list order, so an
        /// entry's index is its in-use index); WithNoneEntry puts "None" first (index 0 = no
        /// second Bible). The former text is selected again when it is still there.
        /// </summary>
        internal static void LoadBibleList(ref ComboBox InComboBox, bool WithNoneEntry)
        {
            if (InComboBox == null)
            {
                return;
            }
            string previous = InComboBox.Text;
            InComboBox.Items.Clear();
            if (WithNoneEntry)
            {
                InComboBox.Items.Add(GetuiUserDefault(ui.Options_None));
            }
            if (BiblesAdminDatabase != null)
            {
                for (int i = 0; ; i++)
                {
                    string name = BiblesAdminDatabase.GetInUseBibleDetails(i, InUseBibleDataType.name);
                    if (name == "" && BiblesAdminDatabase.GetInUseBibleDetails(i, InUseBibleDataType.filename) == "")
                    {
                        break;
                    }
                    InComboBox.Items.Add(name);
                }
            }
            int index = previous == "" ? -1 : InComboBox.FindStringExact(previous);
            if (index >= 0)
            {
                InComboBox.SelectedIndex = index;
            }
            else if (InComboBox.Items.Count > 0)
            {
                InComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The position of a database (by display name, case ignored) in the list of databases in
        /// use: the index of its entry in CommonValues.ItemsDatabaseGroupStyle. 0 when unknown.
        /// </summary>
        internal static int GetDatabaseNumber(string InDatabaseName)
        {
            if (ItemsAdminDatabase == null || string.IsNullOrEmpty(InDatabaseName))
            {
                return 0;
            }
            List<OneItemAdminItemStructure> list = ItemsAdminDatabase.ListDatabases(true);
            for (int i = 0; i < list.Count && i < CommonValues.ItemsDatabaseGroupStyle.Length; i++)
            {
                if (string.Equals(list[i].name, InDatabaseName.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Lets the user choose a background colour (and, with AskSecondColour, a second one for a
        /// gradient). On OK the colours and pattern (11 = plain, 0 = gradient) are set, the
        /// button shows the first colour when SetButtonColour, and true is returned.
        /// </summary>
        internal static bool SelectBackgroundColours(ref ToolStripButton InButton, ref Color InColour1, ref Color InColour2, ref int InPattern, bool AskSecondColour, bool SetButtonColour)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.FullOpen = true;
                dialog.Color = InColour1;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                Color first = dialog.Color;
                Color second = first;
                int pattern = 11;
                if (AskSecondColour)
                {
                    dialog.Color = InColour2;
                    if (dialog.ShowDialog() == DialogResult.OK && dialog.Color.ToArgb() != first.ToArgb())
                    {
                        second = dialog.Color;
                        pattern = 0;
                    }
                }
                InColour1 = first;
                InColour2 = second;
                InPattern = pattern;
                if (SetButtonColour && InButton != null)
                {
                    InButton.BackColor = first;
                }
                return true;
            }
        }

        #endregion

        #region Bible passage strings

        /// <summary>
        /// The front of a stored Bible passage string for a typed reference: the reference (";"
        /// taken out), then the file names of the Region 1 Bible (CommonValues.MainBibleR1) and of
        /// the Region 2 Bible chosen (CommonValues.biblesRegion2SelectedBible, "" for none), each
        /// followed by ";". The caller puts the passage groups after it.
        /// </summary>
        internal static string BibleStringHeadingForStoring(string InHeading)
        {
            string heading = Trim(InHeading).Replace(";", ",").Replace("\r", " ").Replace("\n", " ");
            string file1 = CommonValues.MainBibleR1 != null ? CommonValues.MainBibleR1.BibleFileName : "";
            if (string.IsNullOrEmpty(file1) && CommonValues.MainBibleR1 != null)
            {
                file1 = Path.GetFileName(CommonValues.MainBibleR1.BibleFullPath ?? "");
            }
            string file2 = "";
            if (BiblesAdminDatabase != null && Trim(CommonValues.biblesRegion2SelectedBible) != "")
            {
                for (int i = 0; ; i++)
                {
                    string f = BiblesAdminDatabase.GetInUseBibleDetails(i, InUseBibleDataType.filename);
                    if (f == "")
                    {
                        break;
                    }
                    if (string.Equals(BiblesAdminDatabase.GetInUseBibleDetails(i, InUseBibleDataType.name), CommonValues.biblesRegion2SelectedBible, StringComparison.OrdinalIgnoreCase))
                    {
                        file2 = f;
                        break;
                    }
                }
            }
            return heading + ";" + (file1 ?? "") + ";" + file2 + ";";
        }

        /// <summary>
        /// The title shown for a stored Bible passage string (with or without its "B"): the heading
        /// followed by the Bible identifiers in brackets, e.g. "John 3:16-17 (KJV)" or
        /// "John 3:16 (KJV / NIV)". The passage groups give the heading when the string holds none.
        /// </summary>
        internal static string BibleStringBuildTitle(string InBibleString)
        {
            string heading = "", file1 = "", file2 = "", passages = "";
            if (!SplitBibleString(InBibleString, ref heading, ref file1, ref file2, ref passages))
            {
                return "";
            }
            if (heading == "")
            {
                heading = BiblePassagesHeading(file1, passages);
            }
            string id1 = BiblesAdminDatabase != null && file1 != "" ? BiblesAdminDatabase.GetIdentifierByBibleFileName(file1, false) : "";
            string id2 = BiblesAdminDatabase != null && file2 != "" ? BiblesAdminDatabase.GetIdentifierByBibleFileName(file2, false) : "";
            string versions = id1 + (id2 != "" ? (id1 != "" ? " / " : "") + id2 : "");
            return heading + (versions != "" ? " (" + versions + ")" : "");
        }

        /// <summary>
        /// Splits a stored Bible passage string (optionally starting with "B") into its heading
        /// (without the 0/1 flag), the two Bible file names and the passage groups. False when
        /// the string does not have the three leading fields.
        /// </summary>
        internal static bool SplitBibleString(string InBibleString, ref string OutHeading, ref string OutFile1, ref string OutFile2, ref string OutPassages)
        {
            string s = InBibleString ?? "";
            if (s.StartsWith("B"))
            {
                s = s.Substring(1);
            }
            string[] parts = s.Split(new[] { ';' }, 4);
            if (parts.Length < 4)
            {
                return false;
            }
            string heading = parts[0];
            if (heading.Length > 0 && (heading[0] == '0' || heading[0] == '1'))
            {
                heading = heading.Substring(1);
            }
            OutHeading = heading.Trim();
            OutFile1 = parts[1].Trim();
            OutFile2 = parts[2].Trim();
            OutPassages = parts[3];
            return true;
        }

        /// <summary>"Book C:V-V; Book C:V" for the passage groups, with the book names of the Bible file.</summary>
        private static string BiblePassagesHeading(string InFile1, string InPassages)
        {
            OneBibleDef bible = BibleFromFileName(InFile1);
            List<string> parts = new List<string>();
            string[] f = (InPassages ?? "").Split(';');
            for (int i = 0; i + 4 < f.Length; i += 5)
            {
                int book = StringToInt(f[i]), ch = StringToInt(f[i + 1]), v = StringToInt(f[i + 2]), ech = StringToInt(f[i + 3]), ev = StringToInt(f[i + 4]);
                if (book < 1)
                {
                    continue;
                }
                string name = bible != null ? bible.GetBookName(book) : book.ToString(CultureInfo.InvariantCulture);
                parts.Add(FormatPassageReference(name, ch, v, ech, ev));
            }
            return string.Join("; ", parts);
        }

        /// <summary>"John 3:16-17", "John 3:16-4:2", "Psalm 23" style reference of one passage group.</summary>
        internal static string FormatPassageReference(string InBookName, int InChapter, int InVerse, int InEndChapter, int InEndVerse)
        {
            string text = (InBookName ?? "").Trim();
            if (InChapter < 1)
            {
                return text;
            }
            text += " " + InChapter.ToString(CultureInfo.InvariantCulture);
            if (InVerse > 0)
            {
                text += ":" + InVerse.ToString(CultureInfo.InvariantCulture);
            }
            if (InEndChapter > 0 && InEndChapter != InChapter)
            {
                text += "-" + InEndChapter.ToString(CultureInfo.InvariantCulture) + (InEndVerse > 0 ? ":" + InEndVerse.ToString(CultureInfo.InvariantCulture) : "");
            }
            else if (InEndVerse > 0 && InEndVerse != InVerse)
            {
                text += "-" + InEndVerse.ToString(CultureInfo.InvariantCulture);
            }
            return text;
        }

        /// <summary>The Bible of a file name (in the Bibles folder or a full path), null when it is not there.</summary>
        private static OneBibleDef BibleFromFileName(string InFileName)
        {
            string name = Trim(InFileName);
            if (name == "")
            {
                return CommonValues.MainBibleR1;
            }
            string path = Path.IsPathRooted(name) ? name : Path.Combine(CommonValues.FullPathBiblesDir ?? "", name);
            try
            {
                return MainVerseSearch.GetBible(path);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region format strings

        private static readonly string[] FormatFieldsNotStored =
        {
            "Name", "FormatString", "DBStoredFormat", "ImageString", "TempImageFileName", "Buffer_Width", "Buffer_Height", "PreviousKeyTransposeOffset"
        };

        private static bool Items_IsStorableType(Type InType)
        {
            return InType == typeof(int) || InType == typeof(double) || InType == typeof(bool) || InType == typeof(string)
                || InType == typeof(Color) || InType.IsEnum;
        }

        private static IEnumerable<FieldInfo> Items_StorableFields(Type InType)
        {
            foreach (FieldInfo f in InType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (f.IsInitOnly || f.Name.Contains("<") || !Items_IsStorableType(f.FieldType))
                {
                    continue;
                }
                if (InType == typeof(ItemFormat) && Array.IndexOf(FormatFieldsNotStored, f.Name) >= 0)
                {
                    continue;
                }
                yield return f;
            }
        }

        private static string Items_ValueToText(object InValue)
        {
            if (InValue == null)
            {
                return "";
            }
            if (InValue is Color)
            {
                return ((Color)InValue).ToArgb().ToString(CultureInfo.InvariantCulture);
            }
            if (InValue is bool)
            {
                return (bool)InValue ? "1" : "0";
            }
            if (InValue is double)
            {
                return ((double)InValue).ToString("R", CultureInfo.InvariantCulture);
            }
            if (InValue.GetType().IsEnum)
            {
                return Convert.ToInt32(InValue, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            if (InValue is int)
            {
                return ((int)InValue).ToString(CultureInfo.InvariantCulture);
            }
            return InValue.ToString();
        }

        private static bool Items_TextToValue(string InText, Type InType, out object OutValue)
        {
            OutValue = null;
            try
            {
                if (InType == typeof(string))
                {
                    OutValue = InText;
                    return true;
                }
                if (InType == typeof(int))
                {
                    int i;
                    if (int.TryParse(InText.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) { OutValue = i; return true; }
                    return false;
                }
                if (InType == typeof(double))
                {
                    double d;
                    if (double.TryParse(InText.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) { OutValue = d; return true; }
                    return false;
                }
                if (InType == typeof(bool))
                {
                    string t = InText.Trim().ToLowerInvariant();
                    OutValue = t == "1" || t == "true" || t == "yes" || t == "y";
                    return true;
                }
                if (InType == typeof(Color))
                {
                    int argb;
                    if (int.TryParse(InText.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out argb)) { OutValue = Color.FromArgb(argb); return true; }
                    return false;
                }
                if (InType.IsEnum)
                {
                    int e;
                    if (int.TryParse(InText.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out e)) { OutValue = Enum.ToObject(InType, e); return true; }
                    return false;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        private static void Items_WriteFields(XmlWriter w, object InObject)
        {
            foreach (FieldInfo f in Items_StorableFields(InObject.GetType()))
            {
                w.WriteElementString(f.Name, Items_ValueToText(f.GetValue(InObject)));
            }
        }

        private static void Items_ReadFields(XmlNode InNode, object InObject)
        {
            Dictionary<string, FieldInfo> fields = new Dictionary<string, FieldInfo>();
            foreach (FieldInfo f in Items_StorableFields(InObject.GetType()))
            {
                fields[f.Name] = f;
            }
            foreach (XmlNode child in InNode.ChildNodes)
            {
                FieldInfo f;
                object value;
                if (child.NodeType == XmlNodeType.Element && fields.TryGetValue(child.Name, out f) && Items_TextToValue(child.InnerText, f.FieldType, out value))
                {
                    f.SetValue(InObject, value);
                }
            }
        }

        /// <summary>The format values of InFormat as a format string (see the class notes).</summary>
        internal static string FormatToString(ItemFormat InFormat, bool IncludePanelSettings)
        {
            if (InFormat == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment, NewLineHandling = NewLineHandling.Entitize };
            using (XmlWriter w = XmlWriter.Create(sb, settings))
            {
                w.WriteStartElement(CommonValues.XMLNode_FormatData);
                Items_WriteFields(w, InFormat);
                if (IncludePanelSettings && InFormat.PanelSettings != null)
                {
                    w.WriteStartElement("PanelSettings");
                    Items_WriteFields(w, InFormat.PanelSettings);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Sets the values a format string holds on InFormat (others are left). False when the
        /// string is empty or not a format string.
        /// </summary>
        internal static bool ApplyFormatString(ItemFormat InFormat, string InFormatString)
        {
            if (InFormat == null || string.IsNullOrEmpty(InFormatString) || InFormatString.IndexOf("<" + CommonValues.XMLNode_FormatData, StringComparison.Ordinal) < 0)
            {
                return false;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(InFormatString.Substring(InFormatString.IndexOf("<" + CommonValues.XMLNode_FormatData, StringComparison.Ordinal)));
                XmlNode root = doc.DocumentElement;
                Items_ReadFields(root, InFormat);
                XmlNode panel = root.SelectSingleNode("PanelSettings");
                if (panel != null)
                {
                    if (InFormat.PanelSettings == null)
                    {
                        InFormat.PanelSettings = new DisplayPanel();
                    }
                    Items_ReadFields(panel, InFormat.PanelSettings);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>A copy of a format (its own data panel and lists), so changing one leaves the other.</summary>
        internal static ItemFormat CopyItemFormat(ItemFormat InFormat)
        {
            ItemFormat copy = new ItemFormat();
            if (InFormat == null)
            {
                return copy;
            }
            foreach (FieldInfo f in typeof(ItemFormat).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (f.IsInitOnly)
                {
                    continue;
                }
                object value = f.GetValue(InFormat);
                if (value is Array)
                {
                    f.SetValue(copy, ((Array)value).Clone());
                }
                else if (value is DisplayPanel)
                {
                    DisplayPanel panel = new DisplayPanel();
                    foreach (FieldInfo pf in Items_StorableFields(typeof(DisplayPanel)))
                    {
                        pf.SetValue(panel, pf.GetValue(value));
                    }
                    f.SetValue(copy, panel);
                }
                else
                {
                    f.SetValue(copy, value);
                }
            }
            return copy;
        }

        /// <summary>
        /// The format string of an item's present format. IncludePanelSettings adds the data panel
        /// (schedule settings); InUsage says what the string is for (an individual format, the
        /// schedule or booklet settings, a template).
        /// </summary>
        internal static string GenerateNewFormatString(ItemSettings InItem, bool IncludePanelSettings, CommonEnums.UsageMode InUsage)
        {
            if (InItem == null)
            {
                return "";
            }
            bool panel = IncludePanelSettings || InUsage == CommonEnums.UsageMode.Schedule || InUsage == CommonEnums.UsageMode.Booklet
                || InUsage == CommonEnums.UsageMode.ScheduleTemplate || InUsage == CommonEnums.UsageMode.BookletTemplate;
            return FormatToString(InItem.Format, panel);
        }

        /// <summary>
        /// Gives the item its format: the schedule settings (CommonMethods.CurrentScheduleSettings),
        /// for a song the font settings of its database, then the values of InFormatString. An
        /// empty string leaves the defaults (the item then follows the database/schedule
        /// defaults: UseDatabaseDefaultFormat). The string is kept in Format.FormatString.
        /// </summary>
        internal static void LoadIndividualFormatData(ref ItemSettings InItem, string InFormatString)
        {
            if (InItem == null)
            {
                return;
            }
            string formatString = InFormatString ?? "";
            ItemFormat old = InItem.Format ?? new ItemFormat();
            ItemFormat format = CopyItemFormat(CurrentScheduleSettings);
            if (InItem.Type == "D" && ItemsAdminDatabase != null && Trim(InItem.FolderName) != "")
            {
                try
                {
                    ItemsAdminDatabase.GetOneDatabaseSongFormatByName(ref format, InItem.FolderName);
                }
                catch (Exception)
                {
                }
            }
            bool individual = ApplyFormatString(format, formatString);
            format.FormatString = individual ? formatString : "";
            format.DBStoredFormat = old.DBStoredFormat;
            format.ImageString = old.ImageString;
            format.TempImageFileName = individual ? format.BackgroundPicture : old.TempImageFileName;
            if (InItem.Type == "J" && !individual)
            {
                // A picture item is its picture, shown whole.
                format.BackgroundPicture = InItem.Path;
                format.BackgroundPictureMode = CommonEnums.ImageMode.BestFit;
            }
            if (InItem.Type == "M" && old.MediaOption == 2 && !individual)
            {
                format.MediaOption = 2;
                format.MediaLocation = old.MediaLocation;
            }
            InItem.Format = format;
            InItem.UseDatabaseDefaultFormat = !individual;
        }

        /// <summary>
        /// Stores an individual format string with a database song (InItemID without its "D").
        /// "" clears it.
        /// </summary>
        internal static void SaveFormatStringToDatabase(string InItemID, string InFormatString)
        {
            string id = InItemID ?? "";
            if (id.StartsWith(DbItemIdTypeLetter) && id.IndexOf(DbItemIdSeparator, StringComparison.Ordinal) > 0 && !File.Exists(Path.Combine(CommonValues.FullPathDatabasesDir ?? "", ExtractDbItemIDDetails(id).FileName)))
            {
                id = id.Substring(1);
            }
            DbItemID dbId = ExtractDbItemIDDetails(id);
            if (dbId.FileName == "" || dbId.Title == "")
            {
                return;
            }
            try
            {
                ItemsDatabase db = new ItemsDatabase(dbId.FileName, false);
                OneItemsItemStructure song = db.GetOneItem(dbId.Title, dbId.Author);
                if (song.title1 == null)
                {
                    return;
                }
                song.formatdata = InFormatString ?? "";
                db.UpdateOneItem(song.title1, song.author, song);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region loading items

        /// <summary>
        /// Loads the item of a typed ID into InItem without drawing it: its type, ID, titles, text
        /// (CompleteContent, the slides are built by FormatDisplayLyrics), song details, and its
        /// format (InFormat, else the format stored with the song or info screen, else the
        /// defaults). Picture items ("F" slide show, "J" picture) get their slides here. InSlide
        /// becomes the current slide (0 = the first).
        /// </summary>
        internal static void LoadIndividualData(ref ItemSettings InItem, string InIDString, string InFormat, int InSlide)
        {
            string title = "";
            LoadIndividualData(ref InItem, InIDString, InFormat, InSlide, ref title);
        }

        /// <summary>
        /// As the other overload; InTitle gives the title for items that have none of their own
        /// (Bible passages, text files) and returns the title loaded.
        /// </summary>
        internal static void LoadIndividualData(ref ItemSettings InItem, string InIDString, string InFormat, int InSlide, ref string InTitle)
        {
            if (InItem == null)
            {
                InItem = new ItemSettings();
            }
            string id = Trim(InIDString);
            string type = Left(id, 1);
            string key = Mid(id, 1);
            string format = InFormat ?? "";

            // What the caller set about where the item is shown stays as it was.
            CommonEnums.ItemSource source = InItem.Source;
            bool outputStyle = InItem.OutputStyleScreen;
            int curItemNo = InItem.CurItemNo;
            int totalItems = InItem.TotalItems;
            string mainText = InItem.InMainItemText;
            string subText = InItem.InSubItemItem1Text;
            InItem.Initialise(InItem.monitorIndex);
            InItem.Source = source;
            InItem.OutputStyleScreen = outputStyle;
            InItem.CurItemNo = curItemNo;
            InItem.TotalItems = totalItems;
            InItem.InMainItemText = mainText;
            InItem.InSubItemItem1Text = subText;
            InItem.Type = type;
            InItem.ItemID = key;
            InItem.IDString = id;
            InItem.Path = "";
            InItem.FolderName = "";
            InItem.FolderNo = 0;
            InItem.Notations = "";
            InItem.SongSequence = "";
            InItem.SongBasicSequence = "";
            InItem.SongOriginalLoadedSequence = "";
            InItem.Author = "";
            InItem.Category = "";
            InItem.Timing = "";
            InItem.SongKey = "";
            InItem.RotatePattern = "";
            InItem.RotateStyle = 0;
            InItem.RotateGap = 0;
            InItem.Format.DBStoredFormat = "";
            InItem.Format.ImageString = "";
            InItem.Format.TempImageFileName = "";
            string storedFormat = "";
            string embeddedPicture = "";
            string embeddedImage = "";

            try
            {
                switch (type)
                {
                    case "D":
                        {
                            DbItemID dbId = ExtractDbItemIDDetails(id, true);
                            ItemsDatabase db = new ItemsDatabase(dbId.FileName, false);
                            OneItemsItemStructure song = db.GetOneItem(dbId.Title, dbId.Author);
                            InItem.FileName = dbId.FileName;
                            InItem.FolderName = ItemsAdminDatabase != null ? ItemsAdminDatabase.GetNameFromFileName(dbId.FileName) : "";
                            if (song.title1 == null)
                            {
                                InItem.Title = dbId.Title;
                                InItem.Author = dbId.Author;
                                break;
                            }
                            InItem.Title = song.title1 ?? "";
                            InItem.Title2 = song.title2 ?? "";
                            InItem.CompleteContent = song.contents ?? "";
                            InItem.Notations = song.notations ?? "";
                            InItem.SongSequence = song.sequence ?? "";
                            InItem.SongOriginalLoadedSequence = InItem.SongSequence;
                            InItem.Author = song.author ?? "";
                            InItem.Copyright = song.copyright ?? "";
                            InItem.Category = song.category ?? "";
                            InItem.Timing = song.timing ?? "";
                            InItem.SongKey = song.songkey ?? "";
                            InItem.Capo = song.capo;
                            InItem.ItemNumber = song.songnumber;
                            InItem.FolderNo = song.folderno;
                            InItem.Show_LicAdminInfo1 = song.licenceadmin1 ?? "";
                            InItem.Show_LicAdminInfo2 = song.licenceadmin2 ?? "";
                            InItem.In_LicAdminInfo1 = InItem.Show_LicAdminInfo1;
                            InItem.In_LicAdminInfo2 = InItem.Show_LicAdminInfo2;
                            InItem.Book_Reference = song.bookreference ?? "";
                            InItem.User_Reference = song.userreference ?? "";
                            InItem.CcliSongNumber = song.cclisongnumber ?? "";
                            InItem.RotatePattern = song.rotatepattern ?? "";
                            InItem.Format.DBStoredFormat = song.formatdata ?? "";
                            storedFormat = song.formatdata ?? "";
                            break;
                        }
                    case "B":
                        LoadBiblePassageItem(ref InItem, key, ref InTitle);
                        break;
                    case "I":
                        {
                            InItem.Path = key;
                            if (LoadXMLInfoScreen(key, ref InItem, true))
                            {
                                storedFormat = InItem.Format.FormatString;
                                embeddedPicture = InItem.Format.TempImageFileName;
                                embeddedImage = InItem.Format.ImageString;
                            }
                            if (Trim(InItem.Title) == "")
                            {
                                InItem.Title = GetDisplayNameOnly(ref key);
                            }
                            break;
                        }
                    case "T":
                        InItem.Path = key;
                        InItem.Title = Trim(InTitle) != "" ? InTitle : GetDisplayNameOnly(ref key);
                        InItem.CompleteContent = File.Exists(key) ? LoadTextFile(key) : "";
                        break;
                    case "W":
                        InItem.Path = key;
                        InItem.Title = Trim(InTitle) != "" ? InTitle : GetDisplayNameOnly(ref key);
                        InItem.CompleteContent = File.Exists(key) ? ExtractDocTextContents(key) : "";
                        break;
                    case "M":
                        InItem.Path = key;
                        InItem.Title = Trim(InTitle) != "" ? RemoveMediaMarks(InTitle) : GetDisplayNameOnly(ref key);
                        InItem.Format.MediaOption = 2;
                        InItem.Format.MediaLocation = key;
                        break;
                    case "J":
                    case "P":
                        InItem.Path = key;
                        InItem.Title = Trim(InTitle) != "" ? InTitle : GetDisplayNameOnly(ref key);
                        break;
                    case "F":
                        {
                            string folder = "";
                            int order = CommonValues.slideShowDisplayOrder, transition = CommonValues.slideShowSlideTransition, gap = CommonValues.slideShowRotateGap, max = CommonValues.slideShowMaxImages;
                            ExtractSlideShowSettings(id, ref folder, ref order, ref transition, ref gap, ref max);
                            InItem.Path = folder;
                            InItem.Title = Trim(InTitle) != "" ? InTitle : Path.GetFileName(folder.TrimEnd('\\', '/'));
                            InItem.FolderDisplayOrder = order;
                            InItem.FolderTransition = transition;
                            InItem.FolderRotateGap = gap;
                            InItem.RotateGap = gap;
                            InItem.RotateStyle = gap > 0 ? 1 : 0;
                            break;
                        }
                    case "G":
                        InItem.Title = Trim(InTitle);
                        break;
                    case "Q":
                        InItem.Title = Trim(InTitle);
                        InItem.CompleteContent = key;
                        break;
                    default:
                        InItem.Title = Trim(InTitle);
                        break;
                }
            }
            catch (Exception)
            {
            }

            LoadIndividualFormatData(ref InItem, format != "" ? format : storedFormat);
            if (embeddedPicture != "")
            {
                // The picture carried in the info screen file stands in for one that is not here.
                InItem.Format.TempImageFileName = embeddedPicture;
                InItem.Format.ImageString = embeddedImage;
                if (!InItem.UseDatabaseDefaultFormat && (InItem.Format.BackgroundPicture == "" || !File.Exists(InItem.Format.BackgroundPicture)))
                {
                    InItem.Format.BackgroundPicture = embeddedPicture;
                }
            }
            if (type == "F")
            {
                InItem.Format.ShowSlideTransition = InItem.FolderTransition;
                BuildSlideShowSlides(ref InItem);
            }
            else if (type == "P")
            {
                // One blank placeholder slide per slide PowerPoint counts in the presentation.
                BuildPictureSlides(ref InItem, new List<string>(System.Linq.Enumerable.Repeat("", CommonValues.ExternalPPT.SlideCount(InItem.Path))));
            }
            if (InItem.RotateStyle == 0 && Trim(InItem.RotatePattern) != "")
            {
                InItem.RotateStyle = 1;
            }
            SetItemRotation(ref InItem);
            InItem.CurSlide = InSlide < 1 ? 1 : InSlide;
            InTitle = InItem.Title;
        }

        private static string RemoveMediaMarks(string InTitle)
        {
            return (InTitle ?? "").Replace(" <♫>", "").Replace(" <▶>", "").Trim();
        }

        private static string LoadTextFile(string InFileName)
        {
            try
            {
                return File.ReadAllText(InFileName, Encoding.UTF8);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// The verses of a stored Bible passage string as the item's text: one numbered section
        /// per verse ("[n]"), with the Region 2 Bible's verse under "[region 2]".
        /// </summary>
        private static void LoadBiblePassageItem(ref ItemSettings InItem, string InPassageString, ref string InTitle)
        {
            string heading = "", file1 = "", file2 = "", passages = "";
            if (!SplitBibleString(InPassageString, ref heading, ref file1, ref file2, ref passages))
            {
                InItem.Title = Trim(InTitle);
                return;
            }
            OneBibleDef bible1 = BibleFromFileName(file1);
            OneBibleDef bible2 = file2 != "" ? BibleFromFileName(file2) : null;
            List<BibleVerseSet> verses1 = bible1 != null ? MainVerseSearch.LoadPassages(bible1, passages, true) : new List<BibleVerseSet>();
            List<BibleVerseSet> verses2 = bible2 != null ? MainVerseSearch.LoadPassages(bible2, passages, true) : new List<BibleVerseSet>();

            StringBuilder content = new StringBuilder();
            for (int i = 0; i < verses1.Count && i < CommonValues.DB_MAXNORMALVERSES; i++)
            {
                BibleVerseSet v = verses1[i];
                content.Append("[" + (i + 1).ToString(CultureInfo.InvariantCulture) + "]\n");
                content.Append(v.Verse.ToString(CultureInfo.InvariantCulture) + " " + Trim(v.BibleText) + "\n");
                BibleVerseSet v2 = null;
                foreach (BibleVerseSet c in verses2)
                {
                    if (c.Book == v.Book && c.Chapter == v.Chapter && c.Verse == v.Verse)
                    {
                        v2 = c;
                        break;
                    }
                }
                if (v2 != null)
                {
                    content.Append("[region 2]\n");
                    content.Append(v2.Verse.ToString(CultureInfo.InvariantCulture) + " " + Trim(v2.BibleText) + "\n");
                }
            }
            InItem.CompleteContent = content.ToString();
            InItem.FileName = file1;
            InItem.BibleR1 = bible1;
            InItem.BibleR2 = bible2;
            InItem.Region2Present = verses2.Count > 0;
            InItem.bibleR1VersionIdentifer = bible1 != null ? bible1.BibleIdentifier : "";
            InItem.bibleR2VersionIdentifer = bible2 != null ? bible2.BibleIdentifier : "";
            if (heading == "")
            {
                heading = BiblePassagesHeading(file1, passages);
            }
            InItem.BibleReference = heading;
            InItem.bibleR1PassageTitle = heading;
            InItem.bibleR2PassageTitle = bible2 != null ? heading : "";
            InItem.Copyright = bible1 != null && BiblesAdminDatabase != null ? Items_BibleCopyright(file1) : "";
            string title = BibleStringBuildTitle("B" + InPassageString);
            InItem.Title = Trim(InTitle) != "" ? InTitle : title;
            InItem.Title2 = heading;
        }

        private static string Items_BibleCopyright(string InFileName)
        {
            OneBibleAdminItemStructure admin = null;
            BiblesAdminDatabase.GetOneBibleByFileName(ref admin, InFileName, false);
            return admin != null ? (admin.copyright ?? "") : "";
        }

        /// <summary>
        /// Reads a slide show ID ("F" + folder [+ ";" order ";" transition ";" rotate gap ";" max
        /// images]); values missing from the ID keep what the caller passed in.
        /// </summary>
        internal static void ExtractSlideShowSettings(string InIDString, ref string OutFolder, ref int OutDisplayOrder, ref int OutTransition, ref int OutRotateGap, ref int OutMaxImages)
        {
            string s = InIDString ?? "";
            if (s.StartsWith("F"))
            {
                s = s.Substring(1);
            }
            string[] parts = s.Split(';');
            OutFolder = parts[0].Trim();
            if (parts.Length > 1 && parts[1].Trim() != "") { OutDisplayOrder = StringToInt(parts[1]); }
            if (parts.Length > 2 && parts[2].Trim() != "") { OutTransition = StringToInt(parts[2]); }
            if (parts.Length > 3 && parts[3].Trim() != "") { OutRotateGap = StringToInt(parts[3]); }
            if (parts.Length > 4 && parts[4].Trim() != "") { OutMaxImages = StringToInt(parts[4]); }
        }

        /// <summary>
        /// The rotation of an item from its rotate pattern (see ValidateRotatePattern): a gap alone
        /// (every slide shown that many seconds) gives RotateGap; the timed sections give their
        /// start times in seconds in RotateTimings and their section codes in RotateSequence, in
        /// order, ";" between.
        /// </summary>
        private static void SetItemRotation(ref ItemSettings InItem)
        {
            List<string> timings = new List<string>();
            List<string> sections = new List<string>();
            foreach (string entry in (InItem.RotatePattern ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int comma = entry.IndexOf(',');
                if (comma < 0)
                {
                    InItem.RotateGap = StringToInt(entry.Trim());
                }
                else
                {
                    int seconds = 0;
                    foreach (string part in entry.Substring(comma + 1).Split(':'))
                    {
                        seconds = seconds * 60 + StringToInt(part.Trim());
                    }
                    timings.Add(seconds.ToString(CultureInfo.InvariantCulture));
                    sections.Add(entry.Substring(0, comma).Trim());
                }
            }
            InItem.RotateTimings = string.Join(";", timings);
            InItem.RotateSequence = string.Join(";", sections);
        }

        /// <summary>The slide show ID of a folder with its display order, transition, rotate gap and maximum images.</summary>
        internal static string SlideShowIDString(string InFolder, int InDisplayOrder, int InTransition, int InRotateGap, int InMaxImages)
        {
            return "F" + (InFolder ?? "").Trim() + ";" + InDisplayOrder.ToString(CultureInfo.InvariantCulture) + ";" + InTransition.ToString(CultureInfo.InvariantCulture)
                + ";" + InRotateGap.ToString(CultureInfo.InvariantCulture) + ";" + InMaxImages.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>The pictures of a slide show folder, in its display order, at most its maximum, as slides.</summary>
        private static void BuildSlideShowSlides(ref ItemSettings InItem)
        {
            List<string> pictures = new List<string>();
            try
            {
                if (Directory.Exists(InItem.Path))
                {
                    List<FileInfo> files = new List<FileInfo>();
                    foreach (string f in Directory.GetFiles(InItem.Path))
                    {
                        if (IsImageFormat(f))
                        {
                            files.Add(new FileInfo(f));
                        }
                    }
                    switch ((CommonEnums.SortByFileAttribute)InItem.FolderDisplayOrder)
                    {
                        case CommonEnums.SortByFileAttribute.NameDescending:
                            files.Sort((a, b) => string.Compare(b.Name, a.Name, StringComparison.OrdinalIgnoreCase));
                            break;
                        case CommonEnums.SortByFileAttribute.CreatedDateAscending:
                            files.Sort((a, b) => a.CreationTime.CompareTo(b.CreationTime));
                            break;
                        case CommonEnums.SortByFileAttribute.CreatedDateDescending:
                            files.Sort((a, b) => b.CreationTime.CompareTo(a.CreationTime));
                            break;
                        case CommonEnums.SortByFileAttribute.ModifiedDateAscending:
                            files.Sort((a, b) => a.LastWriteTime.CompareTo(b.LastWriteTime));
                            break;
                        case CommonEnums.SortByFileAttribute.ModifiedDateDescending:
                            files.Sort((a, b) => b.LastWriteTime.CompareTo(a.LastWriteTime));
                            break;
                        case CommonEnums.SortByFileAttribute.Random:
                            Random random = new Random();
                            for (int i = files.Count - 1; i > 0; i--)
                            {
                                int j = random.Next(i + 1);
                                FileInfo t = files[i];
                                files[i] = files[j];
                                files[j] = t;
                            }
                            break;
                        default:
                            files.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase));
                            break;
                    }
                    int max = InItem.FolderRotateGap >= 0 && CommonValues.slideShowMaxImages > 0 ? CommonValues.slideShowMaxImages : 1000;
                    string dummyFolder = "";
                    int o = 0, t2 = 0, g = 0;
                    ExtractSlideShowSettings(InItem.IDString, ref dummyFolder, ref o, ref t2, ref g, ref max);
                    for (int i = 0; i < files.Count && pictures.Count < Math.Max(1, Math.Min(max, 1000)); i++)
                    {
                        pictures.Add(files[i].FullName);
                    }
                }
            }
            catch (Exception)
            {
            }
            BuildPictureSlides(ref InItem, pictures);
        }

        /// <summary>One slide per picture: the path in SubItems2 of the slide's line (as ShowDBSlide reads it).</summary>
        private static void BuildPictureSlides(ref ItemSettings InItem, List<string> InPictures)
        {
            InItem.ItemsAndNotationsList.Clear();
            InItem.ItemsAndNotationsList.Add(new ItemsAndNotationsLine());
            Array.Clear(InItem.Slide, 0, InItem.Slide.Length);
            int slide = 0;
            foreach (string picture in InPictures)
            {
                if (slide >= 1000)
                {
                    break;
                }
                slide++;
                InItem.ItemsAndNotationsList.Add(new ItemsAndNotationsLine
                {
                    Main = Path.GetFileName(picture),
                    SubItems0 = "1",
                    SubItems1 = "1",
                    SubItems2 = picture,
                    SubItems4 = slide.ToString(CultureInfo.InvariantCulture)
                });
                InItem.Slide[slide, 0] = slide == 1 ? 1 : -1;
                InItem.Slide[slide, 1] = InItem.ItemsAndNotationsList.Count - 1;
                InItem.Slide[slide, 2] = InItem.ItemsAndNotationsList.Count - 1;
            }
            if (slide == 0)
            {
                slide = 1;
                InItem.Slide[1, 0] = 1;
            }
            InItem.TotalSlides = slide;
            for (int i = 0; i < InItem.Format.imagesList.Length; i++)
            {
                InItem.Format.imagesList[i] = i >= 1 && i <= InPictures.Count ? InPictures[i - 1] : "";
            }
        }

        #endregion

        #region info screen files (.esi)

        /// <summary>
        /// Writes an item as an info screen file: &lt;Veldatra&gt;&lt;Item&gt; with Title1, Title2,
        /// Contents, Notations, Sequence, Author, Copyright, Category, Timing, SongKey, Capo,
        /// LicenceAdmin1/2, BookReference, UserReference, CcliSongNumber, SongNumber,
        /// BibleReference, RotatePattern, FormatData (IncludeFormat: the item's individual format)
        /// and, with EmbedImage, the background picture as Base64 (Image, its extension in Type).
        /// False when the file cannot be written (ShowErrorMessage then says so).
        /// </summary>
        internal static bool SaveXMLInfoScreen(ItemSettings InItem, string InFileName, bool IncludeFormat = true, bool EmbedImage = true, bool ShowErrorMessage = true)
        {
            if (InItem == null || string.IsNullOrEmpty(InFileName))
            {
                return false;
            }
            try
            {
                string dir = Path.GetDirectoryName(InFileName);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                string formatString = "";
                if (IncludeFormat)
                {
                    formatString = InItem.UseDatabaseDefaultFormat && Trim(InItem.Format.FormatString) == "" ? "" : FormatToString(InItem.Format, false);
                }
                // Only an item with its own format has its own picture to carry.
                string picture = EmbedImage && formatString != "" ? (InItem.Format.BackgroundPicture ?? "") : "";

                XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false), NewLineHandling = NewLineHandling.Entitize };
                string temp = InFileName + ".tmp";
                using (XmlWriter w = XmlWriter.Create(temp, settings))
                {
                    w.WriteStartDocument();
                    w.WriteStartElement(CommonValues.XMLNode_VeldaTra);
                    w.WriteStartElement(CommonValues.XMLNode_Item);
                    w.WriteElementString(CommonValues.XMLNode_Title1, InItem.Title ?? "");
                    w.WriteElementString(CommonValues.XMLNode_Title2, InItem.Title2 ?? "");
                    w.WriteElementString(CommonValues.XMLNode_Contents, InItem.CompleteContent ?? "");
                    w.WriteElementString(CommonValues.XMLNode_Notations, InItem.Notations ?? "");
                    w.WriteElementString(CommonValues.XMLNode_Sequence, InItem.SongSequence ?? "");
                    w.WriteElementString(CommonValues.XMLNode_Author, InItem.Author ?? "");
                    w.WriteElementString(CommonValues.XMLNode_Copyright, InItem.Copyright ?? "");
                    w.WriteElementString(CommonValues.XMLNode_Category, InItem.Category ?? "");
                    w.WriteElementString(CommonValues.XMLNode_Timing, InItem.Timing ?? "");
                    w.WriteElementString(CommonValues.XMLNode_SongKey, InItem.SongKey ?? "");
                    w.WriteElementString(CommonValues.XMLNode_Capo, InItem.Capo.ToString(CultureInfo.InvariantCulture));
                    w.WriteElementString(CommonValues.XMLNode_LicenceAdmin1, InItem.Show_LicAdminInfo1 ?? "");
                    w.WriteElementString(CommonValues.XMLNode_LicenceAdmin2, InItem.Show_LicAdminInfo2 ?? "");
                    w.WriteElementString(CommonValues.XMLNode_BookReference, InItem.Book_Reference ?? "");
                    w.WriteElementString(CommonValues.XMLNode_UserReference, InItem.User_Reference ?? "");
                    w.WriteElementString(CommonValues.XMLNode_CcliSongNumber, InItem.CcliSongNumber ?? "");
                    w.WriteElementString(CommonValues.XMLNode_SongNumber, InItem.ItemNumber.ToString(CultureInfo.InvariantCulture));
                    w.WriteElementString(CommonValues.XMLNode_BibleReference, InItem.BibleReference ?? "");
                    w.WriteElementString(CommonValues.XMLNode_RotatePattern, InItem.RotatePattern ?? "");
                    w.WriteElementString(CommonValues.XMLNode_FormatData, formatString);
                    if (picture != "" && File.Exists(picture))
                    {
                        w.WriteElementString(CommonValues.XMLNode_Image, Convert.ToBase64String(File.ReadAllBytes(picture)));
                        w.WriteElementString(CommonValues.XMLNode_Type, Path.GetExtension(picture));
                    }
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndDocument();
                }
                if (File.Exists(InFileName))
                {
                    File.Delete(InFileName);
                }
                File.Move(temp, InFileName);
                return true;
            }
            catch (Exception)
            {
                try
                {
                    if (File.Exists(InFileName + ".tmp"))
                    {
                        File.Delete(InFileName + ".tmp");
                    }
                }
                catch (Exception)
                {
                }
                if (ShowErrorMessage)
                {
                    ShowMessage(GetuiUserDefault(ui.Main_ErrorSave_WriteAccess, false) + "\n" + InFileName, "", false);
                }
                return false;
            }
        }

        /// <summary>
        /// Reads an info screen file into InItem (Type "I", Path = the file): titles, text and
        /// details, its format string into Format.FormatString (not applied), and an embedded
        /// picture, written to the temporary folder, as Format.TempImageFileName. With
        /// WholeItem false only the details are read (no picture). False when it cannot be read.
        /// </summary>
        internal static bool LoadXMLInfoScreen(string InFileName, ref ItemSettings InItem, bool WholeItem)
        {
            if (InItem == null)
            {
                InItem = new ItemSettings();
            }
            if (string.IsNullOrEmpty(InFileName) || !File.Exists(InFileName))
            {
                return false;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(InFileName);
                XmlNode item = doc.SelectSingleNode("/" + CommonValues.XMLNode_VeldaTra + "/" + CommonValues.XMLNode_Item) ?? doc.DocumentElement;
                if (item == null)
                {
                    return false;
                }
                Func<string, string> read = node =>
                {
                    XmlNode n = item.SelectSingleNode(node);
                    return n != null ? n.InnerText : "";
                };
                InItem.Type = "I";
                InItem.Path = InFileName;
                InItem.Title = read(CommonValues.XMLNode_Title1);
                InItem.Title2 = read(CommonValues.XMLNode_Title2);
                InItem.CompleteContent = read(CommonValues.XMLNode_Contents).Replace("\r\n", "\n");
                InItem.Notations = read(CommonValues.XMLNode_Notations);
                InItem.SongSequence = read(CommonValues.XMLNode_Sequence);
                InItem.SongOriginalLoadedSequence = InItem.SongSequence;
                InItem.Author = read(CommonValues.XMLNode_Author);
                if (InItem.Author == "")
                {
                    InItem.Author = read(CommonValues.XMLNode_Writer);
                }
                InItem.Copyright = read(CommonValues.XMLNode_Copyright);
                InItem.Category = read(CommonValues.XMLNode_Category);
                InItem.Timing = read(CommonValues.XMLNode_Timing);
                InItem.SongKey = read(CommonValues.XMLNode_SongKey);
                InItem.Capo = read(CommonValues.XMLNode_Capo) == "" ? -1 : StringToInt(read(CommonValues.XMLNode_Capo), true);
                InItem.Show_LicAdminInfo1 = read(CommonValues.XMLNode_LicenceAdmin1);
                InItem.Show_LicAdminInfo2 = read(CommonValues.XMLNode_LicenceAdmin2);
                InItem.Book_Reference = read(CommonValues.XMLNode_BookReference);
                InItem.User_Reference = read(CommonValues.XMLNode_UserReference);
                InItem.CcliSongNumber = read(CommonValues.XMLNode_CcliSongNumber);
                InItem.ItemNumber = StringToInt(read(CommonValues.XMLNode_SongNumber));
                InItem.BibleReference = read(CommonValues.XMLNode_BibleReference);
                InItem.RotatePattern = read(CommonValues.XMLNode_RotatePattern);
                InItem.Format.FormatString = read(CommonValues.XMLNode_FormatData);
                if (WholeItem)
                {
                    string image = read(CommonValues.XMLNode_Image);
                    if (image != "")
                    {
                        string ext = read(CommonValues.XMLNode_Type);
                        if (ext == "" || ext.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                        {
                            ext = ".jpg";
                        }
                        string dir = CommonValues.FullPathVeldaTraTempDir;
                        Directory.CreateDirectory(dir);
                        string picture = Path.Combine(dir, "info_" + GetUniqueID(false) + ext);
                        File.WriteAllBytes(picture, Convert.FromBase64String(image));
                        InItem.Format.TempImageFileName = picture;
                        InItem.Format.ImageString = image;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes a schedule item as an info screen in InDir (for schedule packages): named
        /// InNewName when given, else after its title (AsNewFile: a new unique name) or its own
        /// file name. The item's picture goes in the file. col1 of the one row returned is the
        /// file written, col2 the item's former ID; the list is empty when nothing was written.
        /// </summary>
        internal static List<TwoStringsColumns> CopyScheduleItemToInfoScreen(ref ItemSettings InItem, string InDir, bool AsNewFile, string InNewName)
        {
            List<TwoStringsColumns> result = new List<TwoStringsColumns>();
            if (InItem == null || string.IsNullOrEmpty(InDir))
            {
                return result;
            }
            string name = Trim(InNewName);
            if (name == "")
            {
                if (!AsNewFile && Trim(InItem.Path) != "")
                {
                    name = Path.GetFileName(InItem.Path);
                }
                else
                {
                    name = MakeTitleValidFileName(InItem.Title);
                }
            }
            if (Path.GetExtension(name).ToLowerInvariant() != CommonValues.Info_Ext)
            {
                name += CommonValues.Info_Ext;
            }
            string target = Path.Combine(InDir, Path.GetFileName(name));
            if (AsNewFile)
            {
                target = GetUniqueFileName(target, CommonEnums.EndIncrementStyle.Dash, 0);
            }
            ItemSettings copy = InItem;
            if (copy.Format.BackgroundPicture == "" && Trim(copy.Format.TempImageFileName) != "" && File.Exists(copy.Format.TempImageFileName))
            {
                copy.Format.BackgroundPicture = copy.Format.TempImageFileName;
            }
            if (SaveXMLInfoScreen(copy, target, true, true, false))
            {
                result.Add(new TwoStringsColumns { col1 = target, col2 = InItem.IDString ?? "" });
            }
            return result;
        }

        #endregion

        #region index files (.esw schedules, .esp booklets, .est templates)

        /// <summary>
        /// Writes a schedule, booklet or template file: a &lt;ListHeader&gt; with the usage
        /// (Type), Notes, the schedule/booklet settings (Settings, the format string of
        /// InDefaultFormat with its data panel) and a Template format string (InFormatString,
        /// used by the individual format templates), then with SaveItems one &lt;ListItem&gt; per
        /// row of InList (ImageIndex and SubItems0.. in column order). A schedule's live marker
        /// (column 6) is not kept. Throws when the file cannot be written.
        /// </summary>
        internal static void SaveIndexFile(string InFileName, ref ListView InList, CommonEnums.UsageMode InUsage, bool SaveItems, string InFormatString, string InNotes, ItemFormat InDefaultFormat)
        {
            string dir = Path.GetDirectoryName(InFileName);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false), NewLineHandling = NewLineHandling.Entitize };
            string temp = InFileName + ".tmp";
            using (XmlWriter w = XmlWriter.Create(temp, settings))
            {
                w.WriteStartDocument();
                w.WriteStartElement(CommonValues.XMLNode_VeldaTra);
                w.WriteStartElement(CommonValues.XMLNode_ListHeader);
                w.WriteElementString(CommonValues.XMLNode_Type, InUsage.ToString());
                w.WriteElementString(CommonValues.XMLNode_Notes, InNotes ?? "");
                w.WriteElementString(CommonValues.XMLNode_Settings, InDefaultFormat != null ? FormatToString(InDefaultFormat, true) : "");
                w.WriteElementString(CommonValues.XMLNode_Template, InFormatString ?? "");
                w.WriteElementString(CommonValues.XMLNode_ShowScheduleNumbering, CommonValues.showScheduleNumbering ? "1" : "0");
                w.WriteEndElement();
                if (SaveItems && InList != null)
                {
                    foreach (ListViewItem row in InList.Items)
                    {
                        w.WriteStartElement(CommonValues.XMLNode_ListItem);
                        w.WriteElementString("ImageIndex", row.ImageIndex.ToString(CultureInfo.InvariantCulture));
                        for (int c = 0; c < row.SubItems.Count; c++)
                        {
                            string text = row.SubItems[c].Text ?? "";
                            if (InUsage == CommonEnums.UsageMode.Schedule && c == 6)
                            {
                                text = "";
                            }
                            w.WriteElementString("SubItems" + c.ToString(CultureInfo.InvariantCulture), text);
                        }
                        w.WriteEndElement();
                    }
                }
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            if (File.Exists(InFileName))
            {
                File.Delete(InFileName);
            }
            File.Move(temp, InFileName);
        }

        /// <summary>
        /// Reads a file written by SaveIndexFile: its rows into InList (when given; padded to
        /// InMinColumns columns), the notes, the settings format string applied to OutSettings
        /// (when given) and the template format string. False when the file is missing or not an
        /// index file (InList is then left empty).
        /// </summary>
        internal static bool LoadIndexFile(string InFileName, ListView InList, int InMinColumns, ref string OutNotes, ItemFormat OutSettings, ref string OutTemplate)
        {
            if (InList != null)
            {
                InList.Items.Clear();
            }
            if (string.IsNullOrEmpty(InFileName) || !File.Exists(InFileName))
            {
                return false;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(InFileName);
                XmlNode root = doc.DocumentElement;
                if (root == null || root.Name != CommonValues.XMLNode_VeldaTra)
                {
                    return false;
                }
                XmlNode header = root.SelectSingleNode(CommonValues.XMLNode_ListHeader);
                if (header != null)
                {
                    XmlNode n = header.SelectSingleNode(CommonValues.XMLNode_Notes);
                    OutNotes = n != null ? n.InnerText : "";
                    n = header.SelectSingleNode(CommonValues.XMLNode_Template);
                    OutTemplate = n != null ? n.InnerText : "";
                    n = header.SelectSingleNode(CommonValues.XMLNode_Settings);
                    if (OutSettings != null && n != null && n.InnerText != "")
                    {
                        ApplyFormatString(OutSettings, n.InnerText);
                    }
                }
                if (InList != null)
                {
                    InList.BeginUpdate();
                    try
                    {
                        foreach (XmlNode row in root.SelectNodes(CommonValues.XMLNode_ListItem))
                        {
                            List<string> columns = new List<string>();
                            for (int c = 0; ; c++)
                            {
                                XmlNode cell = row.SelectSingleNode("SubItems" + c.ToString(CultureInfo.InvariantCulture));
                                if (cell == null)
                                {
                                    break;
                                }
                                columns.Add(cell.InnerText);
                            }
                            while (columns.Count < Math.Max(1, InMinColumns))
                            {
                                columns.Add("");
                            }
                            ListViewItem item = new ListViewItem(columns[0]);
                            for (int c = 1; c < columns.Count; c++)
                            {
                                item.SubItems.Add(columns[c]);
                            }
                            XmlNode image = row.SelectSingleNode("ImageIndex");
                            item.ImageIndex = image != null ? StringToInt(image.InnerText, true) : -1;
                            InList.Items.Add(item);
                        }
                    }
                    finally
                    {
                        InList.EndUpdate();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                if (InList != null)
                {
                    InList.Items.Clear();
                }
                return false;
            }
        }

        #endregion
    }
}
