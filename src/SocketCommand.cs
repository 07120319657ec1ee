/*
 * Builds and reads the XML messages of the socket protocol. For sending, each
 * Command_ToCompleteXMLString overload fills a fresh SocketHeader through NewHeader. The two
 * shorter overloads take the live state, item id and schedule size from CommonValues. The header
 * is stored in HeaderInfo, and CompleteXMLString writes it as the SocketItem element inside the
 * declaration and the root. For receiving, LoadSocketHeader_FromXMLString cuts the SocketItem
 * element out of the text, parses it and replaces HeaderInfo. The writer and the reader both take
 * their element names from CommonValues, so a name changed there changes both ends.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace Veldatra
{
    /// <summary>
    /// One message of the multicast socket protocol. Every message is a complete XML document:
    /// &lt;?xml ...?&gt;&lt;Veldatra&gt;&lt;SocketItem&gt;header&lt;/SocketItem&gt;...&lt;/Veldatra&gt;. The receive
    /// loops cut the stream into messages on "&lt;?xml" and "&lt;/Veldatra&gt;", so the root is never
    /// self-closed and every payload text is escaped.
    /// </summary>
    public class SocketCommand
    {
        /// <summary>
        /// Written as literal text in front of the root, because CompleteXMLString's writer is set
        /// to omit the declaration; the receive loops find the start of each message by this text.
        /// </summary>
        internal const string XMLDeclaration = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

        /// <summary>
        /// The SocketItem header. Command is written as the enum's number.
        /// </summary>
        public class SocketHeader
        {
            public SocketCommandType Command = SocketCommandType.Nothing;
            public int ClientNo = 0;
            public string ClientName = "";
            public bool ShowRunning = false;
            public int ServerScreenSize = 0;       // node LiveScreenSize: width * height of the server's live screen
            public int CurSlideNo = 0;
            public int RemoteItemID = 0;
            public int TotalItems = 0;
            public int SlideTransition = 0;
            public string MessageData1 = "";
            public string MessageData2 = "";
            public string MessageData3 = "";
        }

        /// <summary>
        /// Shared state: every Command_ToCompleteXMLString call and every
        /// LoadSocketHeader_FromXMLString call replaces it, so it holds the header last built or
        /// last read.
        /// </summary>
        public SocketHeader HeaderInfo = new SocketHeader();

        public SocketCommand()
        {
        }

        /// <summary>
        /// A message carrying a client number and up to three data texts.
        /// </summary>
        public string Command_ToCompleteXMLString(SocketCommandType inCommand, int clientNo, string Msg1, string Msg2, string Msg3)
        {
            // Forwards to the full overload with showRunning set to
            // CommonValues.LiveScreenRunning, the slide and the transition set to 0, and the item
            // id and schedule size taken from CommonValues.
            return Command_ToCompleteXMLString(inCommand, clientNo, CommonValues.LiveScreenRunning, 0, CommonValues.RemoteItemID,
                CommonValues.TotalWorshipListItems, 0, Msg1, Msg2, Msg3);
        }

        /// <summary>
        /// A message naming a client (the sender of a chat message, or the client accepted).
        /// </summary>
        public string Command_ToCompleteXMLString(SocketCommandType inCommand, string clientName, string Msg1, string Msg2, string Msg3)
        {
            // The client number is 0 here, and the name travels in ClientName instead.
            HeaderInfo = NewHeader(inCommand, 0, clientName, CommonValues.LiveScreenRunning, 0, CommonValues.RemoteItemID,
                CommonValues.TotalWorshipListItems, 0, Msg1, Msg2, Msg3);
            return CompleteXMLString(HeaderInfo, "");
        }

        /// <summary>
        /// A message with the full header: live state, slide, item id, schedule size and transition.
        /// </summary>
        public string Command_ToCompleteXMLString(SocketCommandType inCommand, int clientNo = 0, bool showRunning = false, int inCurSlide = 0,
            int inRemoteItemID = 0, int totalItems = 0, int slideTransition = 0, string Msg1 = "", string Msg2 = "", string Msg3 = "")
        {
            HeaderInfo = NewHeader(inCommand, clientNo, "", showRunning, inCurSlide, inRemoteItemID, totalItems, slideTransition, Msg1, Msg2, Msg3);
            return CompleteXMLString(HeaderInfo, "");
        }

        /// <summary>
        /// Reads the SocketItem header of a received message into HeaderInfo. Never throws: text
        /// without a readable header leaves Command = Nothing and the other fields cleared.
        /// </summary>
        public void LoadSocketHeader_FromXMLString(string xml)
        {
            // Cleared first, so each early return below leaves Command = Nothing and every other
            // field at its default.
            HeaderInfo = new SocketHeader();
            try
            {
                if (string.IsNullOrEmpty(xml))
                {
                    return;
                }
                string openTag = "<" + CommonValues.XMLNode_SocketItem + ">";
                string closeTag = "</" + CommonValues.XMLNode_SocketItem + ">";
                // Only the first SocketItem element is parsed, so a body after it (an item or a
                // schedule) is never loaded here and cannot break header reading. For "<?xml
                // ...?><Veldatra><SocketItem>...</SocketItem><Item>...</Item></Veldatra>", the
                // substring runs from "<SocketItem>" to the end of "</SocketItem>".
                int start = xml.IndexOf(openTag, StringComparison.Ordinal);
                if (start < 0)
                {
                    return;
                }
                int end = xml.IndexOf(closeTag, start, StringComparison.Ordinal);
                if (end < 0)
                {
                    return;
                }

                XmlDocument doc = new XmlDocument();
                // Without this, a message text made only of spaces or new lines would be dropped
                // as insignificant whitespace and read back as "".
                doc.PreserveWhitespace = true;
                doc.LoadXml(xml.Substring(start, end + closeTag.Length - start));
                XmlNode root = doc.DocumentElement;

                SocketHeader header = new SocketHeader();
                int command = CommonMethods.StringToInt(NodeText(root, CommonValues.XMLNode_Command));
                // A number that is not a member of SocketCommandType becomes Nothing rather than
                // an undefined enum value.
                header.Command = Enum.IsDefined(typeof(SocketCommandType), command) ? (SocketCommandType)command : SocketCommandType.Nothing;
                header.ClientNo = CommonMethods.StringToInt(NodeText(root, CommonValues.XMLNode_ClientNumber));
                header.ClientName = NodeText(root, CommonValues.XMLNode_ClientName);
                // Only "1" reads as true, matching the "1"/"0" that CompleteXMLString writes.
                header.ShowRunning = NodeText(root, CommonValues.XMLNode_ShowRunning) == "1";
                header.ServerScreenSize = CommonMethods.StringToInt(NodeText(root, CommonValues.XMLNode_LiveScreenSize));
                header.CurSlideNo = CommonMethods.StringToInt(NodeText(root, CommonValues.XMLNode_CurrentSlideNo));
                header.RemoteItemID = CommonMethods.StringToInt(NodeText(root, CommonValues.XMLNode_RemoteItemID));
                header.TotalItems = CommonMethods.StringToInt(NodeText(root, CommonValues.XMLNode_TotalItems));
                header.SlideTransition = CommonMethods.StringToInt(NodeText(root, CommonValues.XMLNode_SlideTransition));
                header.MessageData1 = NodeText(root, CommonValues.XMLNode_MessageData1);
                header.MessageData2 = NodeText(root, CommonValues.XMLNode_MessageData2);
                header.MessageData3 = NodeText(root, CommonValues.XMLNode_MessageData3);
                // The header is built in a local variable, so HeaderInfo only ever holds a fully
                // read header or a cleared one.
                HeaderInfo = header;
            }
            catch (Exception)
            {
                // LoadXml throws on a header that is not well-formed, for example one cut short.
                HeaderInfo = new SocketHeader();
            }
        }

        /// <summary>
        /// A complete message document: the header of inHeader, then bodyXML (already-formed XML
        /// elements, e.g. an item or a schedule) inside the root element.
        /// </summary>
        internal static string CompleteXMLString(SocketHeader inHeader, string bodyXML)
        {
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            settings.NewLineHandling = NewLineHandling.Entitize;   // keeps "\r" in the texts
            // Fragment lets the writer produce a lone element with no document around it; the
            // declaration and the root are added as strings below.
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            using (XmlWriter w = XmlWriter.Create(sb, settings))
            {
                w.WriteStartElement(CommonValues.XMLNode_SocketItem);
                w.WriteElementString(CommonValues.XMLNode_Command, ((int)inHeader.Command).ToString());
                w.WriteElementString(CommonValues.XMLNode_ClientNumber, inHeader.ClientNo.ToString());
                // The texts go through XmlSafe first, because the writer checks characters by
                // default and would throw on a control character.
                w.WriteElementString(CommonValues.XMLNode_ClientName, XmlSafe(inHeader.ClientName));
                w.WriteElementString(CommonValues.XMLNode_ShowRunning, inHeader.ShowRunning ? "1" : "0");
                w.WriteElementString(CommonValues.XMLNode_LiveScreenSize, inHeader.ServerScreenSize.ToString());
                w.WriteElementString(CommonValues.XMLNode_CurrentSlideNo, inHeader.CurSlideNo.ToString());
                w.WriteElementString(CommonValues.XMLNode_RemoteItemID, inHeader.RemoteItemID.ToString());
                w.WriteElementString(CommonValues.XMLNode_TotalItems, inHeader.TotalItems.ToString());
                w.WriteElementString(CommonValues.XMLNode_SlideTransition, inHeader.SlideTransition.ToString());
                w.WriteElementString(CommonValues.XMLNode_MessageData1, XmlSafe(inHeader.MessageData1));
                w.WriteElementString(CommonValues.XMLNode_MessageData2, XmlSafe(inHeader.MessageData2));
                w.WriteElementString(CommonValues.XMLNode_MessageData3, XmlSafe(inHeader.MessageData3));
                w.WriteEndElement();
            }
            // bodyXML is inserted verbatim, neither escaped nor checked, so the caller must pass
            // well-formed elements; null is treated as "".
            return XMLDeclaration + "<" + CommonValues.XMLNode_VeldaTra + ">" + sb.ToString() + (bodyXML ?? "")
                + "</" + CommonValues.XMLNode_VeldaTra + ">";
        }

        internal static SocketHeader NewHeader(SocketCommandType inCommand, int clientNo, string clientName, bool showRunning, int inCurSlide,
            int inRemoteItemID, int totalItems, int slideTransition, string Msg1, string Msg2, string Msg3)
        {
            SocketHeader header = new SocketHeader();
            header.Command = inCommand;
            header.ClientNo = clientNo;
            header.ClientName = clientName ?? "";
            header.ShowRunning = showRunning;
            // Always the current live screen, whatever the caller passes. For example, 1920 * 1080
            // gives 2073600.
            header.ServerScreenSize = CommonValues.LS_Width * CommonValues.LS_Height;
            header.CurSlideNo = inCurSlide;
            header.RemoteItemID = inRemoteItemID;
            header.TotalItems = totalItems;
            header.SlideTransition = slideTransition;
            header.MessageData1 = Msg1 ?? "";
            header.MessageData2 = Msg2 ?? "";
            header.MessageData3 = Msg3 ?? "";
            return header;
        }

        /// <summary>
        /// Drops the characters XML 1.0 cannot carry (control characters other than tab and new lines).
        /// </summary>
        internal static string XmlSafe(string inText)
        {
            if (string.IsNullOrEmpty(inText))
            {
                return "";
            }
            // The builder is created only at the first invalid character, so text that is already
            // valid is returned as the same string.
            StringBuilder sb = null;
            for (int i = 0; i < inText.Length; i++)
            {
                char c = inText[i];
                // IsXmlChar rejects each surrogate half alone, so a high surrogate counts as valid
                // only when a low one follows it, and the low surrogate is accepted through the
                // check below. A lone half is dropped.
                bool valid = XmlConvert.IsXmlChar(c) ||
                    (char.IsHighSurrogate(c) && i + 1 < inText.Length && char.IsLowSurrogate(inText[i + 1]));
                if (char.IsLowSurrogate(c) && i > 0 && char.IsHighSurrogate(inText[i - 1]))
                {
                    valid = true;
                }
                if (!valid && sb == null)
                {
                    sb = new StringBuilder(inText.Substring(0, i));
                }
                else if (valid && sb != null)
                {
                    sb.Append(c);
                }
            }
            return sb == null ? inText : sb.ToString();
        }

        private static string NodeText(XmlNode inParent, string inName)
        {
            // The name is a relative path, so this finds the first direct child with that name; a
            // missing element gives "", which the int fields then pass to StringToInt.
            XmlNode node = inParent.SelectSingleNode(inName);
            return node == null ? "" : node.InnerText;
        }
    }
}
