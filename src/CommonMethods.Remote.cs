/*
 * Serializes the live item and the schedule into the XML documents a multicast server sends to
 * stage displays and remote live screens, reads them back on the receiving side, and keeps the
 * shared state and settings those exchanges use. WriteObjectFields and WriteListLine on the
 * sending side are mirrored by ReadObjectFields and ReadListLine, which match by element name, so
 * both ends must agree on field and element names. The four cached documents are guarded by
 * cachedXMLLock and the chat ring by chatLock. HighlightDisplaySlidesText works only on a box that
 * DisplayRemoteSlidesLyrics has filled, because it reads the slide ranges recorded there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Veldatra
{
    /// <summary>
    /// Multicast (socket server and remote screens): the cached item, schedule and reference
    /// documents sent to the clients, the item and schedule XML both ends agree on, chat storage,
    /// dataset files, and the multicast settings.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// Guards the four Cached_* strings in CommonValues. GetCachedXMLString, SetCachedXMLString
        /// and SetCachedXMLString_UpdateCurSlideNo all take it, so a read through these methods
        /// cannot interleave with the slide-number rewrite of the current item document.
        /// </summary>
        private static readonly object cachedXMLLock = new object();
        /// <summary>
        /// Taken by LoadNewChatMessage so that advancing NewMessageIndex and filling both rows of
        /// the new slot happen as one step for any reader that takes the same lock.
        /// </summary>
        private static readonly object chatLock = new object();

        /// <summary>
        /// The schedule list the schedule document is built from. When not set, the open form's
        /// control named "WorshipListItems" (the main window's schedule) is used.
        /// </summary>
        internal static ListView ScheduleListSource = null;

        /// <summary>
        /// Fields of ItemSettings that belong to the receiving screen and are not taken from a
        /// received item.
        /// </summary>
        private static readonly string[] itemLocalFields = { "remoteReceiveType", "monitorIndex", "stageDisplay", "AtLiveScreen", "powerPointTempFolder", "BackgroundAsLive" };

        #region Cache
        /// <summary>
        /// Returns one of the four cached documents under cachedXMLLock. A cache that was never set
        /// comes back as "" rather than null. An InType that matches no case leaves the switch and
        /// reaches the final return.
        /// </summary>
        internal static string GetCachedXMLString(CommonEnums.CachedXMLString InType)
        {
            lock (cachedXMLLock)
            {
                switch (InType)
                {
                    case CommonEnums.CachedXMLString.CurrentItem: return CommonValues.Cached_CurrentItemXMLString ?? "";
                    case CommonEnums.CachedXMLString.NextItem: return CommonValues.Cached_NextItemXMLString ?? "";
                    case CommonEnums.CachedXMLString.Schedule: return CommonValues.Cached_WorshipListXMLString ?? "";
                    case CommonEnums.CachedXMLString.ReferenceData: return CommonValues.Cached_ReferenceDataXMLString ?? "";
                }
            }
            // Reached only when InType matches none of the four cases.
            return "";
        }

        /// <summary>
        /// Stores a cached document under cachedXMLLock. Null is stored as "", so the getter and
        /// the slide-number update always find a string. An InType outside the four cases is
        /// ignored and nothing is stored.
        /// </summary>
        internal static void SetCachedXMLString(CommonEnums.CachedXMLString InType, string InString)
        {
            lock (cachedXMLLock)
            {
                switch (InType)
                {
                    case CommonEnums.CachedXMLString.CurrentItem: CommonValues.Cached_CurrentItemXMLString = InString ?? ""; break;
                    case CommonEnums.CachedXMLString.NextItem: CommonValues.Cached_NextItemXMLString = InString ?? ""; break;
                    case CommonEnums.CachedXMLString.Schedule: CommonValues.Cached_WorshipListXMLString = InString ?? ""; break;
                    case CommonEnums.CachedXMLString.ReferenceData: CommonValues.Cached_ReferenceDataXMLString = InString ?? ""; break;
                }
            }
        }

        /// <summary>
        /// Writes the live item's current slide number into the header of the cached current item,
        /// so a client refreshed later gets the slide now shown.
        /// </summary>
        internal static void SetCachedXMLString_UpdateCurSlideNo()
        {
            lock (cachedXMLLock)
            {
                string doc = CommonValues.Cached_CurrentItemXMLString ?? "";
                // An empty cache means no current-item document has been built yet, so there is no
                // header element to patch and nothing is written.
                if (doc == "")
                {
                    return;
                }
                // The open and close tags of the slide-number element go to InsertSubString with
                // the new number, and its result replaces the whole cached string while the lock
                // is still held.
                string open = "<" + CommonValues.XMLNode_CurrentSlideNo + ">";
                string close = "</" + CommonValues.XMLNode_CurrentSlideNo + ">";
                CommonValues.Cached_CurrentItemXMLString = InsertSubString(doc, open, close, CommonValues.OutputItem.CurSlide.ToString());
            }
        }

        /// <summary>
        /// The slide now shown live: the number kept in the cached current item (updated on each
        /// slide change), else the live item's own counter.
        /// </summary>
        internal static int Item_GetCurrentSlideNumber()
        {
            // Reads through the locked getter, so the cached document is not read while
            // SetCachedXMLString_UpdateCurSlideNo is rewriting it.
            string doc = GetCachedXMLString(CommonEnums.CachedXMLString.CurrentItem);
            string slide = GetXMLNodeInfo(doc, CommonValues.XMLNode_CurrentSlideNo);
            // An empty node text (no cached document, or no slide element in it) falls back to the
            // live counter. For example, a cached element holding "4" returns 4 even when
            // OutputItem.CurSlide has already moved to 5.
            if (slide != "")
            {
                return StringToInt(slide);
            }
            return CommonValues.OutputItem.CurSlide;
        }

        /// <summary>
        /// The transition of the live item's slides.
        /// </summary>
        internal static int Item_GetSlideTransition()
        {
            // The same value goes into the header of the complete item document as its transition.
            return CommonValues.OutputItem.Format.ShowSlideTransition;
        }
        #endregion

        #region Item and schedule documents
        /// <summary>
        /// The live item as a complete socket document (header Command = ItemChanged with the
        /// item id), the item's fields, lyrics lines, slide table and format, and its background
        /// picture as Base64 in &lt;Image&gt; (stage displays get it emptied).
        /// </summary>
        internal static string Item_ToCompleteXMLString(int InRemoteItemID)
        {
            ItemSettings item = CommonValues.OutputItem;
            // The header carries the ItemChanged command, whether the live screen is running, the
            // current slide, InRemoteItemID, the schedule's item count and the slide transition.
            // The arguments passed as 0 or "" are left empty for this command.
            SocketCommand.SocketHeader header = SocketCommand.NewHeader(SocketCommandType.ToClient_ItemChanged, 0, "", CommonValues.LiveScreenRunning,
                item.CurSlide, InRemoteItemID, CommonValues.TotalWorshipListItems, Item_GetSlideTransition(), "", "", "");

            StringBuilder sb = new StringBuilder();
            // RemoteXmlWriterSettings writes a fragment with no XML declaration, so
            // CompleteXMLString can join this body to the header.
            using (XmlWriter w = XmlWriter.Create(sb, RemoteXmlWriterSettings()))
            {
                w.WriteStartElement(CommonValues.XMLNode_Item);
                w.WriteStartElement(CommonValues.XMLNode_Settings);
                // The fields in itemLocalFields are left out here. ReadObjectFields skips the same
                // list, so a receiver keeps its own monitor, receive type and the other
                // screen-local fields.
                WriteObjectFields(w, item, itemLocalFields);
                w.WriteEndElement();

                w.WriteStartElement(CommonValues.XMLNode_FormatData);
                // The format and the message format are written with no skip list, so every field
                // that TransferableFields accepts goes out.
                WriteObjectFields(w, item.Format, null);
                w.WriteEndElement();

                w.WriteStartElement(CommonValues.XMLNode_ReferenceAlert);
                WriteObjectFields(w, item.MessagesFormat, null);
                w.WriteEndElement();

                w.WriteStartElement(CommonValues.XMLNode_LyricsAndNotationsArray);
                // ToList() iterates over a copy, so a change to the list made while the document
                // is being written does not break the loop.
                foreach (ItemsAndNotationsLine line in item.ItemsAndNotationsList.ToList())
                {
                    WriteListLine(w, line);
                }
                w.WriteEndElement();

                // The picture file is read whole and Base64-encoded. A missing or unreadable file
                // writes an empty element, and the receiver treats that as "no picture".
                w.WriteElementString(CommonValues.XMLNode_Image, ConvertTextFileToBase64String(item.Format.BackgroundPicture));
                // The extension (for example ".png") is sent so the receiver can give its copy the
                // same file type. A null picture path gives "".
                w.WriteElementString(CommonValues.XMLNode_Type, SocketCommand.XmlSafe(Path.GetExtension(item.Format.BackgroundPicture ?? "")));
                w.WriteEndElement();
            }
            return SocketCommand.CompleteXMLString(header, sb.ToString());
        }

        /// <summary>
        /// Loads an item document made by Item_ToCompleteXMLString into InItem. Fields the
        /// receiving screen owns (its monitor, receive type) are kept; a received background
        /// picture is written to the temporary folder and used from there.
        /// </summary>
        internal static void LoadItemFrom_XMLString(string InXMLString, ref ItemSettings InItem)
        {
            // A null target is replaced by a new ItemSettings, so a caller can pass null and still
            // get an item back through the ref parameter.
            if (InItem == null)
            {
                InItem = new ItemSettings();
            }
            // Any exception while parsing ends the load without a message. Whatever was already
            // assigned to InItem stays assigned.
            try
            {
                // LoadDocumentNode returns null for text without both the declaration and the
                // closing root tag. In that case InItem is returned unchanged, apart from the null
                // replacement above.
                XmlNode itemNode = LoadDocumentNode(InXMLString, CommonValues.XMLNode_Item);
                if (itemNode == null)
                {
                    return;
                }

                XmlNode settings = itemNode.SelectSingleNode(CommonValues.XMLNode_Settings);
                if (settings != null)
                {
                    // Only fields with an element in the document are set. Skipped fields and
                    // missing elements keep InItem's current values.
                    ReadObjectFields(settings, InItem, itemLocalFields);
                }

                // The format is read into a new ItemFormat rather than the existing one. A format
                // field missing from the document therefore takes ItemFormat's default, not the
                // previous item's value, and array sizes come from the new object.
                ItemFormat format = new ItemFormat();
                XmlNode formatNode = itemNode.SelectSingleNode(CommonValues.XMLNode_FormatData);
                if (formatNode != null)
                {
                    ReadObjectFields(formatNode, format, null);
                }
                InItem.Format = format;

                XmlNode alertNode = itemNode.SelectSingleNode(CommonValues.XMLNode_ReferenceAlert);
                // Unlike the format, the message format is replaced only when its element is
                // present; otherwise the previous MessagesFormat stays.
                if (alertNode != null)
                {
                    MessagingFormat messages = new MessagingFormat();
                    ReadObjectFields(alertNode, messages, null);
                    InItem.MessagesFormat = messages;
                }

                List<ItemsAndNotationsLine> lines = new List<ItemsAndNotationsLine>();
                XmlNode linesNode = itemNode.SelectSingleNode(CommonValues.XMLNode_LyricsAndNotationsArray);
                if (linesNode != null)
                {
                    foreach (XmlNode lineNode in linesNode.ChildNodes)
                    {
                        // Only element children are read. PreserveWhitespace keeps whitespace text
                        // nodes between the lines, and those would otherwise become empty lines.
                        if (lineNode.NodeType == XmlNodeType.Element)
                        {
                            lines.Add(ReadListLine(lineNode));
                        }
                    }
                }
                // The line list is always replaced, so a document without a lyrics element leaves
                // the item with no lines.
                InItem.ItemsAndNotationsList = lines;

                // The picture path of the server means nothing here: use the received picture or none.
                InItem.Format.BackgroundPicture = "";
                string image = NodeInnerText(itemNode, CommonValues.XMLNode_Image);
                if (image != "")
                {
                    string extension = NodeInnerText(itemNode, CommonValues.XMLNode_Type);
                    // An extension that is empty or holds characters not allowed in a file name is
                    // replaced by ".jpg", so the received Type text cannot change the folder the
                    // picture is written to.
                    if (extension == "" || extension.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    {
                        extension = ".jpg";
                    }
                    // Each received picture is written to its own "remote_" file in the temporary
                    // folder, named with an id from GetUniqueID.
                    string pictureFile = Path.Combine(CommonValues.FullPathVeldaTraTempDir, "remote_" + GetUniqueID(false) + extension);
                    // WriteBase64StringToFile returns "" on failure, so Base64 that cannot be
                    // decoded leaves the item with no background picture.
                    InItem.Format.BackgroundPicture = WriteBase64StringToFile(image, pictureFile);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The schedule as a complete socket document (Command = WorshipListChanged): one row per
        /// schedule item with its columns in SubItems0-7, its icon in SubItems8 and SubItems9 set
        /// when the schedule is shown numbered.
        /// </summary>
        internal static string WorshipList_ToCompleteXMLString()
        {
            List<ItemsAndNotationsLine> rows = new List<ItemsAndNotationsLine>();
            // With no schedule list found, the row list stays empty and the document is sent with
            // a count of 0.
            ListView schedule = FindScheduleList();
            if (schedule != null)
            {
                foreach (ListViewItem listItem in schedule.Items)
                {
                    ItemsAndNotationsLine row = new ItemsAndNotationsLine();
                    // ListSubItemText returns "" for columns the row does not have, so all eight
                    // columns are always filled.
                    row.SubItems0 = ListSubItemText(listItem, 0);
                    row.SubItems1 = ListSubItemText(listItem, 1);
                    row.SubItems2 = ListSubItemText(listItem, 2);
                    row.SubItems3 = ListSubItemText(listItem, 3);
                    row.SubItems4 = ListSubItemText(listItem, 4);
                    row.SubItems5 = ListSubItemText(listItem, 5);
                    row.SubItems6 = ListSubItemText(listItem, 6);
                    row.SubItems7 = ListSubItemText(listItem, 7);
                    // The icon's index is sent as text; a row without an icon sends the
                    // ListViewItem default of -1.
                    row.SubItems8 = listItem.ImageIndex.ToString();
                    // "" rather than "0", because WriteListLine omits empty sub-items; a receiver
                    // reads "1" for a numbered schedule and "" otherwise.
                    row.SubItems9 = CommonValues.showScheduleNumbering ? "1" : "";
                    rows.Add(row);
                }
            }
            return WorshipList_ToCompleteXMLString(rows);
        }

        /// <summary>
        /// Takes its item count for the header from InRows.Count, its slide from
        /// Item_GetCurrentSlideNumber and its item id from RemoteItemID. The body is a list-header
        /// element with the numbering flag ("1" or "0"), followed by one list-item element per row.
        /// </summary>
        internal static string WorshipList_ToCompleteXMLString(List<ItemsAndNotationsLine> InRows)
        {
            SocketCommand.SocketHeader header = SocketCommand.NewHeader(SocketCommandType.ToClient_WorshipListChanged, 0, "", CommonValues.LiveScreenRunning,
                Item_GetCurrentSlideNumber(), CommonValues.RemoteItemID, InRows.Count, 0, "", "", "");

            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, RemoteXmlWriterSettings()))
            {
                w.WriteStartElement(CommonValues.XMLNode_ListHeader);
                w.WriteElementString(CommonValues.XMLNode_ShowScheduleNumbering, CommonValues.showScheduleNumbering ? "1" : "0");
                w.WriteEndElement();
                foreach (ItemsAndNotationsLine row in InRows)
                {
                    // Rows use the XMLNode_ListItem element name instead of the default "L".
                    // ExtractFrom_WorshipListXMLString selects rows by that name and does not read
                    // the list-header element.
                    WriteListLine(w, row, CommonValues.XMLNode_ListItem);
                }
            }
            return SocketCommand.CompleteXMLString(header, sb.ToString());
        }

        /// <summary>
        /// Reads the schedule rows of a document made by WorshipList_ToCompleteXMLString.
        /// </summary>
        internal static void ExtractFrom_WorshipListXMLString(string InXMLString, ref List<ItemsAndNotationsLine> InList)
        {
            if (InList == null)
            {
                InList = new List<ItemsAndNotationsLine>();
            }
            // The list is always cleared first, so unreadable text or a parse failure returns an
            // empty list rather than the previous rows.
            InList.Clear();
            try
            {
                // With a null node name the document element itself is returned, and the rows are
                // its direct ListItem children.
                XmlNode root = LoadDocumentNode(InXMLString, null);
                if (root == null)
                {
                    return;
                }
                foreach (XmlNode row in root.SelectNodes(CommonValues.XMLNode_ListItem))
                {
                    InList.Add(ReadListLine(row));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// An assigned ScheduleListSource wins while it is not disposed. Otherwise each open form's
        /// controls are searched recursively for a ListView named "WorshipListItems", and it is
        /// used only when the form's type name is "FrmMain". Any exception during the search gives
        /// null.
        /// </summary>
        private static ListView FindScheduleList()
        {
            if (ScheduleListSource != null && !ScheduleListSource.IsDisposed)
            {
                return ScheduleListSource;
            }
            try
            {
                foreach (Form form in Application.OpenForms)
                {
                    Control[] found = form.Controls.Find("WorshipListItems", true);
                    if (found.Length > 0 && found[0] is ListView && form.GetType().Name == "FrmMain")
                    {
                        return (ListView)found[0];
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        private static string ListSubItemText(ListViewItem InItem, int InIndex)
        {
            // An index past the row's sub-item count gives "", so short rows are padded.
            return InIndex < InItem.SubItems.Count ? InItem.SubItems[InIndex].Text : "";
        }

        private static XmlWriterSettings RemoteXmlWriterSettings()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            // Entitize writes line breaks in text as character references, so multi-line lyrics
            // keep their exact line breaks when the receiver parses the document.
            settings.NewLineHandling = NewLineHandling.Entitize;
            return settings;
        }

        /// <summary>
        /// The root element of a received document (or its first InNode child), null when the text
        /// is not a readable document.
        /// </summary>
        private static XmlNode LoadDocumentNode(string InXMLString, string InNode)
        {
            if (string.IsNullOrEmpty(InXMLString))
            {
                return null;
            }
            // The document is cut from the "<?xml" declaration to the end of the first closing
            // root tag after it. Text before or after, such as the socket header, is dropped:
            // "abc<?xml…?><root>…</root>xyz" loads only the middle part.
            int start = InXMLString.IndexOf("<?xml", StringComparison.Ordinal);
            string endTag = "</" + CommonValues.XMLNode_VeldaTra + ">";
            // The search for the closing tag starts at the declaration, so a closing tag that
            // appears earlier in the text is not used.
            int end = InXMLString.IndexOf(endTag, start < 0 ? 0 : start, StringComparison.Ordinal);
            if (start < 0 || end < 0)
            {
                return null;
            }
            XmlDocument doc = new XmlDocument();
            // Keeps whitespace inside text elements, such as the leading spaces that line up
            // chords with lyrics.
            doc.PreserveWhitespace = true;
            // LoadXml throws on malformed text. Both callers catch the exception and leave their
            // result empty or unchanged.
            doc.LoadXml(InXMLString.Substring(start, end + endTag.Length - start));
            // The InNode lookup is relative to the document element and gives null when that child
            // is missing.
            return InNode == null ? doc.DocumentElement : doc.DocumentElement.SelectSingleNode(InNode);
        }

        private static string NodeInnerText(XmlNode InParent, string InName)
        {
            XmlNode node = InParent.SelectSingleNode(InName);
            // A missing child gives "", which ReadListLine and LoadItemFrom_XMLString treat as an
            // empty value.
            return node == null ? "" : node.InnerText;
        }

        /// <summary>
        /// Main is always written, even when empty. SubItems0-9 are written only when non-empty,
        /// and ReadListLine gives "" for absent ones, so null and "" both arrive as "". A line with
        /// only SubItems2 = "a.jpg" writes just Main and SubItems2.
        /// </summary>
        private static void WriteListLine(XmlWriter w, ItemsAndNotationsLine InLine, string InElement = "L")
        {
            w.WriteStartElement(InElement);
            w.WriteElementString("Main", SocketCommand.XmlSafe(InLine.Main));
            string[] subs = { InLine.SubItems0, InLine.SubItems1, InLine.SubItems2, InLine.SubItems3, InLine.SubItems4,
                              InLine.SubItems5, InLine.SubItems6, InLine.SubItems7, InLine.SubItems8, InLine.SubItems9 };
            for (int i = 0; i < subs.Length; i++)
            {
                if (!string.IsNullOrEmpty(subs[i]))
                {
                    w.WriteElementString("SubItems" + i, SocketCommand.XmlSafe(subs[i]));
                }
            }
            w.WriteEndElement();
        }

        /// <summary>
        /// Mirrors WriteListLine: each of the eleven values is read by element name, and a missing
        /// element gives "".
        /// </summary>
        private static ItemsAndNotationsLine ReadListLine(XmlNode InNode)
        {
            ItemsAndNotationsLine line = new ItemsAndNotationsLine();
            line.Main = NodeInnerText(InNode, "Main");
            line.SubItems0 = NodeInnerText(InNode, "SubItems0");
            line.SubItems1 = NodeInnerText(InNode, "SubItems1");
            line.SubItems2 = NodeInnerText(InNode, "SubItems2");
            line.SubItems3 = NodeInnerText(InNode, "SubItems3");
            line.SubItems4 = NodeInnerText(InNode, "SubItems4");
            line.SubItems5 = NodeInnerText(InNode, "SubItems5");
            line.SubItems6 = NodeInnerText(InNode, "SubItems6");
            line.SubItems7 = NodeInnerText(InNode, "SubItems7");
            line.SubItems8 = NodeInnerText(InNode, "SubItems8");
            line.SubItems9 = NodeInnerText(InNode, "SubItems9");
            return line;
        }

        /// <summary>
        /// Writes each value field of InObject (text, numbers, flags, enums, colours, fonts and
        /// arrays of these) as an element named after the field; an array as child elements
        /// &lt;e i="index"&gt; ("row,column" for two dimensions) for its non-default entries only.
        /// </summary>
        private static void WriteObjectFields(XmlWriter w, object InObject, string[] InSkip)
        {
            // Fields come from TransferableFields, and the reader looks each one up by name, so
            // the order GetFields returns does not have to match between sender and receiver.
            foreach (FieldInfo field in TransferableFields(InObject.GetType(), InSkip))
            {
                object value = field.GetValue(InObject);
                Array array = value as Array;
                if (array == null)
                {
                    // A null array field writes no element, so the receiver keeps its own array. A
                    // null string field writes an empty element.
                    if (!field.FieldType.IsArray)
                    {
                        w.WriteElementString(field.Name, SocketCommand.XmlSafe(ValueToText(value)));
                    }
                    continue;
                }
                // Arrays of more than two dimensions are skipped, and not even their element is
                // written.
                if (array.Rank > 2)
                {
                    continue;
                }
                w.WriteStartElement(field.Name);
                // The default to compare against is a fresh instance of a value-type element (0,
                // false, Color.Empty). For string elements it is null, with "" also counted as
                // default below.
                object defaultValue = field.FieldType.GetElementType().IsValueType ? Activator.CreateInstance(field.FieldType.GetElementType()) : null;
                int columns = array.Rank == 2 ? array.GetLength(1) : 1;
                for (int n = 0; n < array.Length; n++)
                {
                    // Flat index n maps to row n / columns and column n % columns. In a [3,4]
                    // array, n = 6 gives row 1, column 2, written as i="1,2".
                    object v = array.Rank == 2 ? array.GetValue(n / columns, n % columns) : array.GetValue(n);
                    // Default entries are left out. The receiver builds a fresh array that already
                    // holds defaults, so they come back unchanged.
                    if (v == null || v.Equals(defaultValue) || (v is string && (string)v == ""))
                    {
                        continue;
                    }
                    w.WriteStartElement("e");
                    w.WriteAttributeString("i", array.Rank == 2 ? (n / columns) + "," + (n % columns) : n.ToString());
                    w.WriteString(SocketCommand.XmlSafe(ValueToText(v)));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        private static void ReadObjectFields(XmlNode InNode, object InObject, string[] InSkip)
        {
            foreach (FieldInfo field in TransferableFields(InObject.GetType(), InSkip))
            {
                // A field with no element in the document keeps the receiver's value.
                XmlNode node = InNode.SelectSingleNode(field.Name);
                if (node == null)
                {
                    continue;
                }
                try
                {
                    if (!field.FieldType.IsArray)
                    {
                        object value = TextToValue(field.FieldType, node.InnerText);
                        // TextToValue gives null for a type it cannot convert and for an
                        // unreadable font; the field is then left as it was.
                        if (value != null)
                        {
                            field.SetValue(InObject, value);
                        }
                        continue;
                    }
                    Array current = field.GetValue(InObject) as Array;
                    // The receiver's current array supplies the rank and size. An array field that
                    // is null on the receiver is not filled.
                    if (current == null)
                    {
                        continue;
                    }
                    // A fresh array of the receiver's size, filled with the entries sent.
                    Type element = field.FieldType.GetElementType();
                    // The new array has the receiver's dimensions, not the sender's. Entries
                    // outside them are dropped by the range check below.
                    Array array = Array.CreateInstance(element, Enumerable.Range(0, current.Rank).Select(r => current.GetLength(r)).ToArray());
                    foreach (XmlNode entry in node.SelectNodes("e"))
                    {
                        XmlAttribute index = entry.Attributes["i"];
                        if (index == null)
                        {
                            continue;
                        }
                        // "1,2" becomes { 1, 2 }. An index with the wrong number of parts is
                        // skipped by the rank check.
                        int[] indices = index.Value.Split(',').Select(x => StringToInt(x, true)).ToArray();
                        if (indices.Length != array.Rank)
                        {
                            continue;
                        }
                        bool inRange = true;
                        for (int r = 0; r < indices.Length; r++)
                        {
                            // Every dimension must lie within 0 to length - 1 before SetValue is
                            // called.
                            inRange = inRange && indices[r] >= 0 && indices[r] < array.GetLength(r);
                        }
                        if (inRange)
                        {
                            array.SetValue(TextToValue(element, entry.InnerText), indices);
                        }
                    }
                    // The whole array is replaced, so entries absent from the document become
                    // defaults even where the receiver held other values.
                    field.SetValue(InObject, array);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Skips private and readonly fields, names containing "&lt;", and the names in InSkip.
        /// Internal and protected fields are still included because NonPublic is requested and only
        /// IsPrivate is excluded.
        /// </summary>
        private static IEnumerable<FieldInfo> TransferableFields(Type InType, string[] InSkip)
        {
            foreach (FieldInfo field in InType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.IsPrivate || field.IsInitOnly || field.Name.Contains("<") || (InSkip != null && InSkip.Contains(field.Name)))
                {
                    continue;
                }
                Type t = field.FieldType;
                Type e = t.IsArray ? t.GetElementType() : t;
                // Accepted types: string, int, bool, double, float, long, enums and Color, alone
                // or in arrays. Font is accepted only as a single field, never as an array.
                if (e == typeof(string) || e == typeof(int) || e == typeof(bool) || e == typeof(double) || e == typeof(float) || e == typeof(long)
                    || e.IsEnum || e == typeof(Color) || (!t.IsArray && e == typeof(Font)))
                {
                    yield return field;
                }
            }
        }

        /// <summary>
        /// Uses the invariant culture throughout, so "." is always the decimal separator whatever
        /// the sender's regional settings.
        /// </summary>
        private static string ValueToText(object InValue)
        {
            if (InValue == null) { return ""; }
            if (InValue is bool) { return (bool)InValue ? "1" : "0"; }
            // A colour travels as its ARGB integer: opaque red is -65536.
            if (InValue is Color) { return ((Color)InValue).ToArgb().ToString(); }
            // The "R" format gives text that parses back to the same double or float.
            if (InValue is double) { return ((double)InValue).ToString("R", CultureInfo.InvariantCulture); }
            if (InValue is float) { return ((float)InValue).ToString("R", CultureInfo.InvariantCulture); }
            if (InValue is Enum) { return Convert.ToInt32(InValue).ToString(); }
            if (InValue is Font)
            {
                Font font = (Font)InValue;
                // A bold 12-point Arial is written as "Arial|12|1", since FontStyle.Bold is 1.
                return font.Name + "|" + font.Size.ToString(CultureInfo.InvariantCulture) + "|" + ((int)font.Style).ToString();
            }
            return Convert.ToString(InValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Mirrors ValueToText. Unreadable numbers become 0, and any text other than "1" becomes
        /// false.
        /// </summary>
        private static object TextToValue(Type InType, string InText)
        {
            if (InType == typeof(string)) { return InText; }
            if (InType == typeof(int)) { return StringToInt(InText); }
            if (InType == typeof(long)) { long l; return long.TryParse(InText, NumberStyles.Integer, CultureInfo.InvariantCulture, out l) ? l : 0L; }
            if (InType == typeof(bool)) { return InText == "1"; }
            if (InType == typeof(double)) { double d; return double.TryParse(InText, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0.0; }
            if (InType == typeof(float)) { float f; return float.TryParse(InText, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0f; }
            if (InType.IsEnum) { return Enum.ToObject(InType, StringToInt(InText)); }
            if (InType == typeof(Color)) { return Color.FromArgb(StringToInt(InText)); }
            if (InType == typeof(Font))
            {
                string[] parts = InText.Split('|');
                // Fewer than three parts or a size that is not positive gives null, so the field
                // keeps the receiver's font rather than failing in the Font constructor.
                if (parts.Length < 3) { return null; }
                float size;
                if (!float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out size) || size <= 0) { return null; }
                return new Font(parts[0], size, (FontStyle)StringToInt(parts[2]));
            }
            return null;
        }

        #endregion

        #region Stage display lyrics
        /// <summary>
        /// Where each slide's text starts and ends in a stage display's lyrics box, as last filled
        /// by DisplayRemoteSlidesLyrics.
        /// </summary>
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<RichTextBox, List<int[]>> lyricsSlideRanges =
            new System.Runtime.CompilerServices.ConditionalWeakTable<RichTextBox, List<int[]>>();

        /// <summary>
        /// Fills a stage display's lyrics box with every slide of the item, one block per slide
        /// separated by a blank line (InHeadings puts the section name, e.g. "[chorus]", above the
        /// first screen of each section; InShowNotations adds the chord lines). InNewItem puts
        /// the caret back at the top. Returns the box's RTF.
        /// </summary>
        internal static string DisplayRemoteSlidesLyrics(ref ItemSettings InItem, RichTextBox InBox, int InFontSize, bool InHeadings, bool InNewItem, bool InShowNotations)
        {
            // Each entry is { slide number, start offset, length } in the box's text, read back by
            // HighlightDisplaySlidesText.
            List<int[]> ranges = new List<int[]>();
            StringBuilder sb = new StringBuilder();
            bool notations = InShowNotations || InItem.Format.ShowNotations > 0;
            // Items of type "F" and "P" list each slide as a numbered picture name instead of
            // text, and they get no section headings.
            bool pictures = InItem.Type == "F" || InItem.Type == "P";
            // Slides are numbered from 1, and no more than 1000 are listed.
            for (int slide = 1; slide <= InItem.TotalSlides && slide <= 1000; slide++)
            {
                // Every block already ends with "\n", so this extra one leaves an empty line
                // between blocks.
                if (sb.Length > 0)
                {
                    sb.Append("\n");
                }
                // Column 0 of the slide table is a section code that indexes VerseSymbol. A
                // heading is added only when the code is in range and its entry is not empty.
                int code = InItem.Slide[slide, 0];
                if (InHeadings && !pictures && code > 0 && code < CommonValues.VerseSymbol.Length && !string.IsNullOrEmpty(CommonValues.VerseSymbol[code]))
                {
                    sb.Append(CommonValues.VerseSymbol[code]).Append("\n");
                }
                // The range starts after the heading, so highlighting colours only the slide's own
                // text.
                int start = sb.Length;
                string text;
                if (pictures)
                {
                    int line = InItem.Slide[slide, 1];
                    // Column 1 of the slide table points at a line whose SubItems2 holds the
                    // picture path. Slide 3 pointing at "C:\pics\sunset.jpg" shows "3. sunset"; a
                    // line index of 0 or out of range shows just "3. ".
                    text = slide.ToString() + ". " + (line > 0 && line < InItem.ItemsAndNotationsList.Count ? Path.GetFileNameWithoutExtension(InItem.ItemsAndNotationsList[line].SubItems2) : "");
                }
                else
                {
                    text = SlideRegionText(InItem, slide, 1, notations);
                    string region2 = SlideRegionText(InItem, slide, 2, notations);
                    if (region2 != "")
                    {
                        // Region 2's text follows region 1 on a new line, or stands alone when
                        // region 1 is empty.
                        text = (text == "" ? "" : text + "\n") + region2;
                    }
                }
                sb.Append(text).Append("\n");
                // The length includes the trailing "\n". A first slide under a "[chorus]" heading
                // with text "ab" gives start 9 and length 3.
                ranges.Add(new int[] { slide, start, sb.Length - start });
            }

            InBox.SuspendLayout();
            // The font is replaced only for a positive size that differs by more than 0.1, which
            // avoids making a new Font on every refresh.
            if (InFontSize > 0 && Math.Abs(InBox.Font.Size - InFontSize) > 0.1)
            {
                InBox.Font = new Font(InBox.Font.FontFamily, InFontSize, InBox.Font.Style);
            }
            // The text is built with "\n" line breaks only, so the offsets recorded in ranges line
            // up with the box's own character positions.
            InBox.Text = sb.ToString();
            InBox.ResumeLayout();
            // Removed first because ConditionalWeakTable.Add throws for a key that is already
            // present. The table does not keep a closed box alive.
            lyricsSlideRanges.Remove(InBox);
            lyricsSlideRanges.Add(InBox, ranges);
            if (InNewItem)
            {
                InBox.SelectionStart = 0;
                InBox.SelectionLength = 0;
            }
            return InBox.Rtf;
        }

        /// <summary>
        /// Colours a stage display's lyrics box: all text InTextColour, the slide now shown
        /// InHighlightColour. With InSelect the caret goes to that slide so the caller's
        /// ScrollToCaret brings it into view. InRegion is the region whose colours are used
        /// (0 or 1 region 1, 2 region 2) when the colours given are empty.
        /// </summary>
        internal static void HighlightDisplaySlidesText(ItemSettings InItem, ref RichTextBox InBox, bool InSelect, Color InTextColour, Color InHighlightColour, int InRegion)
        {
            List<int[]> ranges;
            // A box never filled by DisplayRemoteSlidesLyrics has no ranges, and an empty box has
            // nothing to colour.
            if (!lyricsSlideRanges.TryGetValue(InBox, out ranges) || InBox.TextLength == 0)
            {
                return;
            }
            if (InTextColour.IsEmpty)
            {
                // An empty colour means "take it from the format": region 2 uses the second colour
                // pair, and any other value uses the first.
                InTextColour = InRegion == 2 ? InItem.Format.FontColour2 : InItem.Format.FontColour1;
            }
            if (InHighlightColour.IsEmpty)
            {
                InHighlightColour = InRegion == 2 ? InItem.Format.FontHighlightColour2 : InItem.Format.FontHighlightColour1;
            }
            InBox.SuspendLayout();
            // All text is reset to the base colour first, so the previously highlighted slide
            // loses its highlight.
            InBox.SelectAll();
            InBox.SelectionColor = InTextColour;
            int caret = 0;
            foreach (int[] range in ranges)
            {
                // Only the current slide's range is coloured. The length check skips a range that
                // no longer fits, for example after the box's text has been changed.
                if (range[0] == InItem.CurSlide && range[1] + range[2] <= InBox.TextLength)
                {
                    InBox.Select(range[1], range[2]);
                    InBox.SelectionColor = InHighlightColour;
                    caret = range[1];
                }
            }
            // The selection is collapsed to length 0, so nothing stays visibly selected after the
            // colouring.
            InBox.Select(InSelect ? caret : InBox.SelectionStart, 0);
            InBox.ResumeLayout();
        }

        /// <summary>
        /// The stage display's capo: InCapo from its capo buttons (0-11, kept for this monitor),
        /// or -1 to take it from the monitor's capo option (0 none, 1 the item's own capo, 2 the
        /// number set for the monitor). Chords are shown moved down by the capo.
        /// </summary>
        internal static void Update_StageDisplayCapoDetails(ref ItemSettings InItem, int InCapo)
        {
            bool remote = InItem.remoteReceiveType == CommonEnums.RemoteScreenType.StageDisplay;
            // The RM_ arrays serve a received stage display and the LM_ arrays any other, each
            // indexed by the item's monitor. An out-of-range monitor index falls back to 0.
            int[] options = remote ? CommonValues.RM_RemoteCapoOption : CommonValues.LM_RemoteCapoOption;
            int[] numbers = remote ? CommonValues.RM_RemoteCapoNumber : CommonValues.LM_RemoteCapoNumber;
            int[] offsets = remote ? CommonValues.RM_RemoteCapoOffset : CommonValues.LM_RemoteCapoOffset;
            int i = InItem.monitorIndex >= 0 && InItem.monitorIndex < options.Length ? InItem.monitorIndex : 0;
            int capo;
            if (InCapo >= 0)
            {
                // A button value is stored for the monitor with option 2, so later calls with -1
                // keep using it. InCapo 14 is stored as 2.
                capo = InCapo % 12;
                numbers[i] = capo;
                options[i] = 2;
            }
            else if (options[i] == 2)
            {
                // The double modulo keeps a stored number in 0-11 even when it is negative: -1
                // becomes 11.
                capo = ((numbers[i] % 12) + 12) % 12;
            }
            else if (options[i] == 1)
            {
                capo = InItem.Capo > 0 ? InItem.Capo % 12 : 0;
            }
            else
            {
                capo = 0;
            }
            InItem.computedTransposedCapoNumber = capo;
            // Capo 3 gives an offset of 9: moving chords up 9 semitones names the same chords as
            // moving them down 3. Capo 0 gives 0.
            InItem.computedTransposedOffset = capo == 0 ? 0 : 12 - capo;
            offsets[i] = InItem.computedTransposedOffset;
        }

        /// <summary>
        /// The live item's reference text for the stage displays and remote screens ("" when
        /// none is shown).
        /// </summary>
        internal static string SetRemoteSlideReferenceData()
        {
            // A null reference message is sent as "".
            return CommonValues.OutputItem.MessagesFormat.ReferenceMessageString ?? "";
        }

        /// <summary>
        /// Reads reference data made by SetRemoteSlideReferenceData: the reference text to show
        /// with the next slide.
        /// </summary>
        internal static void ExtractRemoteSlideReferenceData(ref ItemSettings InItem, string InData, ref string InReferenceMessage)
        {
            InReferenceMessage = InData ?? "";
            // Kept as the original text on the item as well as returned through
            // InReferenceMessage.
            InItem.MessagesFormat.ReferenceMessageString_Original = InReferenceMessage;
        }

        /// <summary>
        /// The transition a remote screen uses for the next slide (the server's, from the header).
        /// </summary>
        internal static void AssignSlideTransition(ref ItemSettings InItem, int InTransition)
        {
            // A negative value from the header leaves the item's own transition.
            if (InTransition >= 0)
            {
                InItem.Format.ShowSlideTransition = InTransition;
            }
        }

        internal static void SplitContainerDockFill(ref SplitContainer InContainer)
        {
            InContainer.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// With a custom keyboard map chosen (KeyBoardOption 1 or 2), a key of that map becomes the
        /// standard key of the same action (row 0 of KeyMapOptions); map 2 lists its keys in the
        /// action order given by KeyBoardOption2Map.
        /// </summary>
        internal static void ReMapKeyBoard(ref Keys InKey)
        {
            int option = CommonValues.KeyBoardOption;
            // Option 0, or any value other than 1 or 2, leaves the key unchanged.
            if (option < 1 || option > 2)
            {
                return;
            }
            string map = CommonValues.KeyBoardOption2Map ?? "";
            // The custom map's row is scanned, and only the first column holding InKey is used;
            // None entries never match.
            for (int j = 0; j < CommonValues.KeyMapOptions.GetLength(1); j++)
            {
                Keys custom = CommonValues.KeyMapOptions[option, j];
                if (custom == Keys.None || custom != InKey)
                {
                    continue;
                }
                int action = j;
                if (option == 2)
                {
                    string[] order = map.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    // Map 2's semicolon list gives, per column, the action index. With map "2;0;1"
                    // a key in column 0 becomes the standard key of action 2. A missing or
                    // out-of-range entry leaves InKey unchanged.
                    action = j < order.Length ? StringToInt(order[j], true) : -1;
                    if (action < 0 || action >= CommonValues.KeyMapOptions.GetLength(1))
                    {
                        return;
                    }
                }
                // When the standard map has no key for that action, InKey stays as pressed.
                if (CommonValues.KeyMapOptions[0, action] != Keys.None)
                {
                    InKey = CommonValues.KeyMapOptions[0, action];
                }
                return;
            }
        }
        #endregion

        #region Chat
        /// <summary>
        /// Stores a chat message (AES text of the server key) in the next slot of the chat ring:
        /// row 0 the client number it is for, row 1 the plain text. The main window's chat timer
        /// shows each slot up to NewMessageIndex.
        /// </summary>
        internal static void LoadNewChatMessage(int InClientNumber, string InEncryptedMessage)
        {
            // Decrypted before the lock is taken, so the lock is held only for the slot update.
            string message = CommonValues.ServerAesEncrypt.DecryptStringFromString(InEncryptedMessage);
            lock (chatLock)
            {
                // The ring wraps: with MessageArrayMax 10, index 9 is followed by 0. Once it has
                // wrapped, the oldest message is overwritten.
                int index = CommonValues.NewMessageIndex >= CommonValues.MessageArrayMax - 1 ? 0 : CommonValues.NewMessageIndex + 1;
                CommonValues.MessageArrayMessages[0, index] = InClientNumber.ToString();
                CommonValues.MessageArrayMessages[1, index] = message;
                // The index moves only after both rows are written.
                CommonValues.NewMessageIndex = index;
            }
        }
        #endregion

        #region Files sent over the socket
        /// <summary>
        /// The bytes of a file as Base64 ("" when it can't be read).
        /// </summary>
        internal static string ConvertTextFileToBase64String(string InFileName)
        {
            try
            {
                // An empty name, a missing file or a read failure all give "".
                if (string.IsNullOrEmpty(InFileName) || !File.Exists(InFileName))
                {
                    return "";
                }
                return Convert.ToBase64String(File.ReadAllBytes(InFileName));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Writes Base64 text as a file; returns the file name, "" on error.
        /// </summary>
        internal static string WriteBase64StringToFile(string InBase64, string InFileName)
        {
            try
            {
                if (string.IsNullOrEmpty(InBase64) || string.IsNullOrEmpty(InFileName))
                {
                    return "";
                }
                // The target folder is created when it is missing. WriteAllBytes replaces any
                // existing file of that name.
                string folder = Path.GetDirectoryName(InFileName);
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                File.WriteAllBytes(InFileName, Convert.FromBase64String(InBase64));
                // The name is returned so a caller can use the result directly as a path, with ""
                // meaning nothing was written.
                return InFileName;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Prepares the dataset a data-transfer client asked for. InQRList holds one entry per
        /// offered dataset: "refId;name;database files;Bible files", the file lists separated by
        /// "|". Each file is zipped into temp/&lt;uniqueID&gt;/. Returns
        /// "uniqueID;databaseCount;bibleCount;fileCount;factor" (factor = megabytes in all), or ""
        /// when the reference is unknown or nothing could be prepared.
        /// </summary>
        internal static string PrepareDatasetFiles(string InRefId, List<string> InQRList)
        {
            try
            {
                string entry = null;
                // The list object itself is locked, and only for the lookup; the first entry whose
                // first field equals InRefId is used.
                lock (InQRList)
                {
                    entry = InQRList.FirstOrDefault(e => (e ?? "").Split(';')[0] == InRefId);
                }
                if (entry == null)
                {
                    return "";
                }
                string[] parts = entry.Split(';');
                // A missing part gives an empty list, and empty names between "|" separators are
                // dropped.
                string[] databases = parts.Length > 2 ? parts[2].Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
                string[] bibles = parts.Length > 3 ? parts[3].Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];

                string uniqueID = GetUniqueID(false);
                string folder = Path.Combine(CommonValues.FullPathVeldaTraTempDir, uniqueID);
                Directory.CreateDirectory(folder);

                int fileCount = 0;
                long totalBytes = 0;
                // Database files come first, then Bible files. Missing files are skipped, but the
                // counts in the result still come from the lists.
                foreach (string file in databases.Concat(bibles))
                {
                    if (!File.Exists(file))
                    {
                        continue;
                    }
                    string zipName = Path.Combine(folder, Path.GetFileName(file) + ".zip");
                    using (ZipArchive zip = ZipFile.Open(zipName, ZipArchiveMode.Create))
                    {
                        zip.CreateEntryFromFile(file, Path.GetFileName(file));
                    }
                    // The size of the zip, not of the source file, is added to the total.
                    totalBytes += new FileInfo(zipName).Length;
                    fileCount++;
                }
                if (fileCount == 0)
                {
                    return "";
                }
                // Megabytes rounded to two places: 1,572,864 bytes give 1.5, so a result reads
                // like "id;2;1;3;1.5".
                double factor = Math.Round(totalBytes / (1024.0 * 1024.0), 2);
                return uniqueID + ";" + databases.Length + ";" + bibles.Length + ";" + fileCount + ";" + factor.ToString(CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Installs a received dataset: every zip in InFolder is unpacked; song databases (.db)
        /// are added to the databases list, any other file is installed as a Bible (copied to the
        /// Bibles folder and registered under its file name). The folder is removed afterwards.
        /// </summary>
        internal static void ApplyTransferredBiblesAndDatabases(string InFolder)
        {
            try
            {
                if (string.IsNullOrEmpty(InFolder) || !Directory.Exists(InFolder))
                {
                    return;
                }
                string unpacked = Path.Combine(InFolder, "unpacked");
                Directory.CreateDirectory(unpacked);
                // The trailing separator makes the prefix check below reject a sibling folder such
                // as "unpacked2".
                string unpackedRoot = Path.GetFullPath(unpacked) + Path.DirectorySeparatorChar;
                foreach (string zipFile in Directory.GetFiles(InFolder, "*.zip"))
                {
                    using (ZipArchive zip = ZipFile.OpenRead(zipFile))
                    {
                        foreach (ZipArchiveEntry entry in zip.Entries)
                        {
                            // Entries with an empty Name are folder entries and hold nothing to
                            // extract.
                            if (entry.Name == "")
                            {
                                continue;
                            }
                            // Only the entry's file name is used, so every file lands directly in
                            // the unpacked folder whatever path it had in the zip.
                            string target = Path.GetFullPath(Path.Combine(unpacked, Path.GetFileName(entry.Name)));
                            if (!target.StartsWith(unpackedRoot, StringComparison.Ordinal))
                            {
                                continue;
                            }
                            // Existing files are overwritten, so a later zip with the same file
                            // name replaces the earlier copy.
                            entry.ExtractToFile(target, true);
                        }
                    }
                }

                foreach (string file in Directory.GetFiles(unpacked))
                {
                    // The .db test ignores case. Databases are handed over by path and skipped
                    // when no items database admin is loaded.
                    if (Path.GetExtension(file).ToLowerInvariant() == ".db")
                    {
                        if (ItemsAdminDatabase != null)
                        {
                            ItemsAdminDatabase.DuplicateAnItemsDatabase(file);
                        }
                    }
                    else if (BiblesAdminDatabase != null && !string.IsNullOrEmpty(CommonValues.FullPathBiblesDir))
                    {
                        // The copy's name from GetUniqueFileName is also the Bible's identifier
                        // and name: a returned path ending in "abc.xml" registers identifier "abc"
                        // and filename "abc.xml".
                        string bibleFile = GetUniqueFileName(Path.Combine(CommonValues.FullPathBiblesDir, Path.GetFileName(file)));
                        File.Copy(file, bibleFile);
                        OneBibleAdminItemStructure bible = new OneBibleAdminItemStructure();
                        bible.Init();
                        bible.identifier = Path.GetFileNameWithoutExtension(bibleFile);
                        bible.name = bible.identifier;
                        bible.filename = Path.GetFileName(bibleFile);
                        bible.use = 1;
                        BiblesAdminDatabase.AddNewBible(bible);
                    }
                }
                // The whole received folder, zips and unpacked copies included, is removed only
                // after every file has been handled. An exception earlier leaves it in place.
                Directory.Delete(InFolder, true);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Multicast server state
        /// <summary>
        /// 1 running, 2 stopping, 0 stopped.
        /// </summary>
        internal static int MulticastRunningStatus()
        {
            SocketServer server = CommonValues.MulticastServer;
            if (server == null)
            {
                return 0;
            }
            // Checked before ServerRunning, so a server that is shutting down reports 2 even while
            // it is still running.
            if (server.ServerShuttingDown)
            {
                return 2;
            }
            return server.ServerRunning ? 1 : 0;
        }

        /// <summary>
        /// Clients connected to one service; with a list view, it is filled with their names.
        /// </summary>
        internal static int MulticastClientCount(CommonEnums.MulticastType InType)
        {
            // A throwaway list view lets the overload fill names without the caller supplying one.
            ListView none = new ListView();
            return MulticastClientCount(InType, ref none);
        }

        internal static int MulticastClientCount(CommonEnums.MulticastType InType, ref ListView InListView)
        {
            SocketServer server = CommonValues.MulticastServer;
            // With no running server, the list is cleared and 0 is returned.
            if (server == null || !server.ServerRunning)
            {
                InListView.Items.Clear();
                return 0;
            }
            // Stage display and its controller map to 0, live screen and its controller to 1, and
            // anything else to 2, matching the order of LoadMulticastServices.
            int index = InType == CommonEnums.MulticastType.StageDisplay || InType == CommonEnums.MulticastType.StageDisplayController ? 0
                : InType == CommonEnums.MulticastType.LiveScreen || InType == CommonEnums.MulticastType.LiveScreenController ? 1 : 2;
            return server.TotalLiveConnections(index, ref InListView);
        }
        #endregion

        #region Addresses and ports
        /// <summary>
        /// The address of a multicast server typed by the user: an IP address, or a host name
        /// resolved to its first IPv4 address. Null when it can't be resolved.
        /// </summary>
        internal static IPAddress ValidateIP(string InAddress)
        {
            string text = (InAddress ?? "").Trim();
            IPAddress address;
            // An address literal is used as typed; only other text goes to DNS.
            if (IPAddress.TryParse(text, out address))
            {
                return address;
            }
            try
            {
                IPAddress[] found = Dns.GetHostAddresses(text);
                // The first IPv4 address is preferred, else the first address of any family. No
                // addresses gives null, as does a lookup that throws.
                return found.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? found.FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The port when it is in 1-65535, else -1 after telling the user.
        /// </summary>
        internal static int ValidatePortNumber(int InPort)
        {
            // For example, 0 or 70000 shows the range message and gives -1.
            if (InPort < 1 || InPort > 65535)
            {
                ShowMessage(GetuiUserDefault(ui.SocketServer_ErrorPortRange, InPort.ToString()), "", false);
                return -1;
            }
            return InPort;
        }
        #endregion

        #region Multicast settings
        /// <summary>
        /// Reads the multicast settings (server port, passwords and client limits; the addresses,
        /// ports, passwords and nicknames the remote screens use; the preset chat messages) and
        /// sets up the three services the server offers.
        /// </summary>
        internal static void LoadMulticastSettings()
        {
            string s = CommonValues.regMulticast;
            CommonValues.multicastPortNumber = GetUserSettings(s, CommonValues.regMulticastPort, CommonValues.multicastDefaultPortNumber);
            CommonValues.multicastStageDisplayPassword = GetUserSettings(s, CommonValues.regMulticastStageDisplayPassword, "");
            CommonValues.multicastStageDisplayControllerPassword = GetUserSettings(s, CommonValues.regMulticastStageDisplayControllerPassword, "");
            CommonValues.multicastLiveScreenPassword = GetUserSettings(s, CommonValues.regMulticastLiveScreenPassword, "");
            CommonValues.multicastLiveScreenControllerPassword = GetUserSettings(s, CommonValues.regMulticastLiveScreenControllerPassword, "");
            // The current values serve as defaults, so an unset client limit keeps the value
            // already held.
            CommonValues.multicastStageDisplayMaxClients = GetUserSettings(s, CommonValues.regMulticastStageDisplayMaxClients, CommonValues.multicastStageDisplayMaxClients);
            CommonValues.multicastLiveScreenMaxClients = GetUserSettings(s, CommonValues.regMulticastTxMaxLSClients, CommonValues.multicastLiveScreenMaxClients);

            CommonValues.receiveMulticastonfidenceIP = GetUserSettings(s, CommonValues.regReceiveStageDisplayIP, "");
            CommonValues.receiveMulticastStageDisplayPortNumber = GetUserSettings(s, CommonValues.regReceiveStageDisplayPort, CommonValues.multicastDefaultPortNumber);
            CommonValues.receiveMulticastStageDisplayPassword = GetUserSettings(s, CommonValues.regReceiveStageDisplayPassword, "");
            CommonValues.receiveMulticastStageDisplayControllerPassword = GetUserSettings(s, CommonValues.regReceiveStageDisplayControllerPassword, "");
            // Flags are stored as text, and only "1" reads as enabled.
            CommonValues.receiveMulticastStageDisplayControllerEnabled = GetUserSettings(s, CommonValues.regReceiveStageDisplayControllerEnabled, "0") == "1";
            CommonValues.receiveMulticastLiveScreenIP = GetUserSettings(s, CommonValues.regReceiveLiveScreenIP, "");
            CommonValues.receiveMulticastLiveScreenPortNumber = GetUserSettings(s, CommonValues.regReceiveLiveScreenPort, CommonValues.multicastDefaultPortNumber);
            CommonValues.receiveMulticastLiveScreenPassword = GetUserSettings(s, CommonValues.regReceiveLiveScreenPassword, "");
            CommonValues.receiveMulticastLiveScreenControllerPassword = GetUserSettings(s, CommonValues.regReceiveLiveScreenControllerPassword, "");
            CommonValues.receiveMulticastLiveScreenControllerEnabled = GetUserSettings(s, CommonValues.regReceiveLiveScreenControllerEnabled, "0") == "1";
            CommonValues.multicastMonitorNickname = GetUserSettings(s, CommonValues.regMulticastStageDisplayNickname, "");
            CommonValues.multicastLSNickname = GetUserSettings(s, CommonValues.regMulticastLSNickname, "");
            CommonValues.multicastPresetMessageText1 = GetUserSettings(s, CommonValues.regMulticastPresetMessageText1, "");
            CommonValues.multicastPresetMessageText2 = GetUserSettings(s, CommonValues.regMulticastPresetMessageText2, "");
            CommonValues.multicastPresetMessageText3 = GetUserSettings(s, CommonValues.regMulticastPresetMessageText3, "");
            CommonValues.multicastPresetMessageText4 = GetUserSettings(s, CommonValues.regMulticastPresetMessageText4, "");
            CommonValues.multicastPresetMessageText5 = GetUserSettings(s, CommonValues.regMulticastPresetMessageText5, "");
            CommonValues.multicastPresetMessageText6 = GetUserSettings(s, CommonValues.regMulticastPresetMessageText6, "");
            // A server name is made only when none is set yet: spaces become underscores and the
            // name is cut to 12 characters, so "FRONT DESK COMPUTER" becomes "FRONT_DESK_C".
            if ((CommonValues.MulticastServerName ?? "") == "")
            {
                // The name the operator's chat messages and the welcome text carry: this PC's.
                string name = Environment.MachineName.Replace(" ", "_");
                CommonValues.MulticastServerName = name.Length > 12 ? name.Substring(0, 12) : name;
            }
            // The services are rebuilt last, so they take the passwords and limits just read.
            LoadMulticastServices();
        }

        /// <summary>
        /// The three services the server offers, in the order SocketServer indexes them: stage
        /// display, live screen, data transfer (which shares the stage display passwords).
        /// </summary>
        internal static void LoadMulticastServices()
        {
            List<MulticastService> services = new List<MulticastService>();
            // Passwords are trimmed here only, so the saved settings keep them as typed.
            services.Add(new MulticastService
            {
                type = CommonEnums.MulticastType.StageDisplay,
                generalPassword = (CommonValues.multicastStageDisplayPassword ?? "").Trim(),
                controllerPassword = (CommonValues.multicastStageDisplayControllerPassword ?? "").Trim(),
                maxClients = CommonValues.multicastStageDisplayMaxClients
            });
            services.Add(new MulticastService
            {
                type = CommonEnums.MulticastType.LiveScreen,
                generalPassword = (CommonValues.multicastLiveScreenPassword ?? "").Trim(),
                controllerPassword = (CommonValues.multicastLiveScreenControllerPassword ?? "").Trim(),
                maxClients = CommonValues.multicastLiveScreenMaxClients
            });
            // Data transfer reuses the stage display passwords and client limit; its place as
            // index 2 is the index MulticastClientCount uses for it.
            services.Add(new MulticastService
            {
                type = CommonEnums.MulticastType.DataTransfer,
                generalPassword = (CommonValues.multicastStageDisplayPassword ?? "").Trim(),
                controllerPassword = (CommonValues.multicastStageDisplayControllerPassword ?? "").Trim(),
                maxClients = CommonValues.multicastStageDisplayMaxClients
            });
            // The whole list is replaced rather than edited in place.
            CommonValues.multicastService = services;
        }

        /// <summary>
        /// Saves the four passwords of the multicast server and applies them to the services.
        /// </summary>
        internal static void SaveServerMulticastPasswords()
        {
            string s = CommonValues.regMulticast;
            SaveUserSettings(s, CommonValues.regMulticastStageDisplayPassword, CommonValues.multicastStageDisplayPassword ?? "");
            SaveUserSettings(s, CommonValues.regMulticastStageDisplayControllerPassword, CommonValues.multicastStageDisplayControllerPassword ?? "");
            SaveUserSettings(s, CommonValues.regMulticastLiveScreenPassword, CommonValues.multicastLiveScreenPassword ?? "");
            SaveUserSettings(s, CommonValues.regMulticastLiveScreenControllerPassword, CommonValues.multicastLiveScreenControllerPassword ?? "");
            SaveUserSettingsToFile();
            // The services are rebuilt before the running server is updated, so it receives the
            // trimmed passwords.
            LoadMulticastServices();
            SocketServer server = CommonValues.MulticastServer;
            if (server != null)
            {
                // Service i of the list is passed to the server as index i, so the list order must
                // match the server's.
                for (int i = 0; i < CommonValues.multicastService.Count; i++)
                {
                    server.UpdatePassword(i, CommonValues.multicastService[i].generalPassword);
                    server.UpdateControllerPassword(i, CommonValues.multicastService[i].controllerPassword);
                }
            }
        }

        /// <summary>
        /// Saves what the remote screens of this PC use: server addresses, ports, passwords,
        /// nicknames and the preset chat messages.
        /// </summary>
        internal static void SaveReceiveMulticastData()
        {
            string s = CommonValues.regMulticast;
            SaveUserSettings(s, CommonValues.regReceiveStageDisplayIP, CommonValues.receiveMulticastonfidenceIP ?? "");
            SaveUserSettings(s, CommonValues.regReceiveStageDisplayPort, CommonValues.receiveMulticastStageDisplayPortNumber);
            SaveUserSettings(s, CommonValues.regReceiveStageDisplayPassword, CommonValues.receiveMulticastStageDisplayPassword ?? "");
            SaveUserSettings(s, CommonValues.regReceiveStageDisplayControllerPassword, CommonValues.receiveMulticastStageDisplayControllerPassword ?? "");
            SaveUserSettings(s, CommonValues.regReceiveStageDisplayControllerEnabled, CommonValues.receiveMulticastStageDisplayControllerEnabled);
            SaveUserSettings(s, CommonValues.regReceiveLiveScreenIP, CommonValues.receiveMulticastLiveScreenIP ?? "");
            SaveUserSettings(s, CommonValues.regReceiveLiveScreenPort, CommonValues.receiveMulticastLiveScreenPortNumber);
            SaveUserSettings(s, CommonValues.regReceiveLiveScreenPassword, CommonValues.receiveMulticastLiveScreenPassword ?? "");
            SaveUserSettings(s, CommonValues.regReceiveLiveScreenControllerPassword, CommonValues.receiveMulticastLiveScreenControllerPassword ?? "");
            SaveUserSettings(s, CommonValues.regReceiveLiveScreenControllerEnabled, CommonValues.receiveMulticastLiveScreenControllerEnabled);
            SaveUserSettings(s, CommonValues.regMulticastStageDisplayNickname, CommonValues.multicastMonitorNickname ?? "");
            SaveUserSettings(s, CommonValues.regMulticastLSNickname, CommonValues.multicastLSNickname ?? "");
            SaveUserSettings(s, CommonValues.regMulticastPresetMessageText1, CommonValues.multicastPresetMessageText1 ?? "");
            SaveUserSettings(s, CommonValues.regMulticastPresetMessageText2, CommonValues.multicastPresetMessageText2 ?? "");
            SaveUserSettings(s, CommonValues.regMulticastPresetMessageText3, CommonValues.multicastPresetMessageText3 ?? "");
            SaveUserSettings(s, CommonValues.regMulticastPresetMessageText4, CommonValues.multicastPresetMessageText4 ?? "");
            SaveUserSettings(s, CommonValues.regMulticastPresetMessageText5, CommonValues.multicastPresetMessageText5 ?? "");
            SaveUserSettings(s, CommonValues.regMulticastPresetMessageText6, CommonValues.multicastPresetMessageText6 ?? "");
            // Written to the settings file once, after all values are set.
            SaveUserSettingsToFile();
        }

        /// <summary>
        /// The name a remote stage display gives the server: the saved nickname, else one made
        /// from this PC's name.
        /// </summary>
        internal static string FormulateMulticastMonitorNickname()
        {
            string name = (CommonValues.multicastMonitorNickname ?? "").Trim();
            if (name == "")
            {
                name = Environment.MachineName;
                // Only letters, digits, '-' and '_' are kept: "Stage PC #2" becomes "StagePC2". If
                // nothing is left, "Monitor" is used.
                name = new string(name.Where(c => char.IsLetterOrDigit(c) || c == '-' || c == '_').ToArray());
                name = (name == "" ? "Monitor" : name);
                name = name.Length > 12 ? name.Substring(0, 12) : name;
            }
            // Spaces in a saved nickname become underscores: "Band Left" becomes "Band_Left".
            return name.Replace(" ", "_");
        }
        #endregion
    }
}
