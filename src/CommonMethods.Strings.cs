using System;
using System.Text.RegularExpressions;

namespace Veldatra
{
    /// <summary>
    /// Null-safe, 0-based string helpers in the style of the old VB functions, and the small
    /// field/XML extractors the stored data formats use.
    /// </summary>
    internal static partial class CommonMethods
    {
        internal static string Trim(string InString)
        {
            return InString == null ? "" : InString.Trim();
        }

        internal static string TrimEnd(string InString)
        {
            return InString == null ? "" : InString.TrimEnd();
        }

        internal static string Left(string InString, int Length)
        {
            if (InString == null || Length <= 0) { return ""; }
            return Length >= InString.Length ? InString : InString.Substring(0, Length);
        }

        internal static string Right(string InString, int Length)
        {
            if (InString == null || Length <= 0) { return ""; }
            return Length >= InString.Length ? InString : InString.Substring(InString.Length - Length);
        }

        /// <summary>
        /// The text from the 0-based Start to the end, or Length characters of it.
        /// </summary>
        internal static string Mid(string InString, int Start, int Length = -1)
        {
            if (InString == null || Start >= InString.Length) { return ""; }
            if (Start < 0) { Start = 0; }
            if (Length < 0 || Start + Length > InString.Length) { Length = InString.Length - Start; }
            return InString.Substring(Start, Length);
        }

        /// <summary>
        /// Replaces what stands between StartTag and EndTag with InsertString (empty by default),
        /// keeping the tags.
        /// </summary>
        internal static string InsertSubString(string InString, string StartTag, string EndTag, string InsertString = "")
        {
            if (InString == null) { return ""; }
            int start = InString.IndexOf(StartTag, StringComparison.Ordinal);
            if (start < 0) { return InString; }
            start += StartTag.Length;
            int end = InString.IndexOf(EndTag, start, StringComparison.Ordinal);
            if (end < 0) { return InString; }
            return InString.Substring(0, start) + InsertString + InString.Substring(end);
        }

        /// <summary>
        /// Returns the text before the first Separator (all of InString when there is none). With
        /// RemoveFromSource, that text and the separator are cut off InString. An empty InString
        /// gives "-1" when MinusOneWhenEmpty is set, so callers can loop until the fields run out.
        /// </summary>
        internal static string ExtractOneInfo(ref string InString, char Separator, bool RemoveFromSource = true, bool MinusOneWhenEmpty = false)
        {
            return ExtractOneInfo(ref InString, Separator.ToString(), RemoveFromSource, MinusOneWhenEmpty);
        }

        internal static string ExtractOneInfo(ref string InString, string Separator, bool RemoveFromSource, bool MinusOneWhenEmpty)
        {
            if (string.IsNullOrEmpty(InString))
            {
                InString = "";
                return MinusOneWhenEmpty ? "-1" : "";
            }
            int pos = InString.IndexOf(Separator, StringComparison.Ordinal);
            string result;
            if (pos < 0)
            {
                result = InString;
                if (RemoveFromSource) { InString = ""; }
            }
            else
            {
                result = InString.Substring(0, pos);
                if (RemoveFromSource) { InString = InString.Substring(pos + Separator.Length); }
            }
            return result;
        }

        /// <summary>
        /// Returns the text between the next OpenTag and CloseTag ("" when there is none); with
        /// RemoveFromSource everything up to and including CloseTag is cut off InString.
        /// </summary>
        internal static string ExtractOneInfo(ref string InString, string OpenTag, string CloseTag, bool RemoveFromSource)
        {
            if (string.IsNullOrEmpty(InString)) { InString = ""; return ""; }
            int start = InString.IndexOf(OpenTag, StringComparison.Ordinal);
            if (start < 0) { return ""; }
            int end = InString.IndexOf(CloseTag, start + OpenTag.Length, StringComparison.Ordinal);
            if (end < 0) { return ""; }
            string result = InString.Substring(start + OpenTag.Length, end - start - OpenTag.Length);
            if (RemoveFromSource) { InString = InString.Substring(end + CloseTag.Length); }
            return result;
        }

        /// <summary>
        /// Returns the text up to and including the first Separator, leaving the rest in InString;
        /// with no separator the whole text is returned and InString emptied.
        /// </summary>
        internal static string ExtractPreString(ref string InString, string Separator)
        {
            if (InString == null || InString.IndexOf(Separator, StringComparison.Ordinal) < 0)
            {
                string all = InString ?? "";
                InString = "";
                return all;
            }
            return ExtractOneInfo(ref InString, Separator, true, false) + Separator;
        }

        /// <summary>
        /// The number a text starts with (digits, sign and decimal point), 0 when there is none.
        /// </summary>
        internal static double ExtractNumericData(string InString)
        {
            Match m = Regex.Match(InString ?? "", @"^\s*[-+]?\d+(\.\d+)?");
            return m.Success ? StringToDouble(m.Value) : 0;
        }

        /// <summary>
        /// The inner text of the first &lt;InNode&gt;...&lt;/InNode&gt; in a small XML string, "" if none.
        /// </summary>
        internal static string GetXMLNodeInfo(string InXML, string InNode)
        {
            string xml = InXML ?? "";
            return ExtractOneInfo(ref xml, "<" + InNode + ">", "</" + InNode + ">", false);
        }

        /// <summary>
        /// Sets the inner text of InNode in a small XML string. A missing node is added at the end
        /// (inside the root element when there is one) when AddIfMissing is set.
        /// </summary>
        internal static void UpdateXMLNode(ref string InXML, string InValue, string InNode, bool AddIfMissing = true, bool EscapeValue = true, bool RemoveIfEmpty = false)
        {
            if (InXML == null) { InXML = ""; }
            string value = EscapeValue ? System.Security.SecurityElement.Escape(InValue ?? "") : (InValue ?? "");
            string open = "<" + InNode + ">";
            string close = "</" + InNode + ">";
            int start = InXML.IndexOf(open, StringComparison.Ordinal);
            int end = start < 0 ? -1 : InXML.IndexOf(close, start, StringComparison.Ordinal);
            if (start >= 0 && end >= 0)
            {
                if (RemoveIfEmpty && value == "")
                {
                    InXML = InXML.Substring(0, start) + InXML.Substring(end + close.Length);
                }
                else
                {
                    InXML = InXML.Substring(0, start + open.Length) + value + InXML.Substring(end);
                }
            }
            else if (AddIfMissing && !(RemoveIfEmpty && value == ""))
            {
                Match root = Regex.Match(InXML, @"</([A-Za-z_][\w.-]*)>\s*$");
                string node = open + value + close;
                InXML = root.Success ? InXML.Substring(0, root.Index) + node + InXML.Substring(root.Index) : InXML + node;
            }
        }

        /// <summary>
        /// The current date and time as a text usable in a file or folder name.
        /// </summary>
        internal static string GetDateTimeString()
        {
            return DateTime.Now.ToString("yyyyMMdd-HHmmss-fff");
        }

        /// <summary>
        /// A unique token of letters and digits, usable as a name; the long form is 32 characters,
        /// the short one 16.
        /// </summary>
        internal static string GetUniqueID(bool LongForm = true)
        {
            string id = Guid.NewGuid().ToString("N");
            return LongForm ? id : id.Substring(0, 16);
        }
    }
}
