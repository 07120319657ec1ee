using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Veldatra
{
    /// <summary>
    /// Switching lyrics between Traditional and Simplified Chinese characters, done by the
    /// OpenCC library (Debian package libopencc1.1, with its t2s/s2t conversion tables).
    /// </summary>
    internal static partial class CommonMethods
    {
        internal const int ChineseToSimplified = 1;
        internal const int ChineseToTraditional = 2;

        [DllImport("libopencc.so.1.1", EntryPoint = "opencc_open")]
        private static extern IntPtr OpenccOpen(string configFileName);

        [DllImport("libopencc.so.1.1", EntryPoint = "opencc_convert_utf8")]
        private static extern IntPtr OpenccConvertUtf8(IntPtr opencc, byte[] input, UIntPtr length);

        [DllImport("libopencc.so.1.1", EntryPoint = "opencc_convert_utf8_free")]
        private static extern void OpenccConvertUtf8Free(IntPtr text);

        [DllImport("libopencc.so.1.1", EntryPoint = "opencc_close")]
        private static extern int OpenccClose(IntPtr opencc);

        /// <summary>
        /// The text converted to Simplified (ChineseToSimplified) or Traditional characters; the
        /// text unchanged when the conversion library is not there.
        /// </summary>
        internal static string ConvertChinese(string InText, int InType)
        {
            if (string.IsNullOrEmpty(InText) || (InType != ChineseToSimplified && InType != ChineseToTraditional)) { return InText ?? ""; }
            IntPtr converter = IntPtr.Zero;
            try
            {
                converter = OpenccOpen(InType == ChineseToSimplified ? "t2s.json" : "s2t.json");
                if (converter == IntPtr.Zero || converter == new IntPtr(-1)) { return InText; }
                byte[] input = Encoding.UTF8.GetBytes(InText);
                IntPtr output = OpenccConvertUtf8(converter, input, (UIntPtr)input.Length);
                if (output == IntPtr.Zero) { return InText; }
                try
                {
                    int length = 0;
                    while (Marshal.ReadByte(output, length) != 0) { length++; }
                    byte[] bytes = new byte[length];
                    Marshal.Copy(output, bytes, 0, length);
                    return Encoding.UTF8.GetString(bytes);
                }
                finally
                {
                    OpenccConvertUtf8Free(output);
                }
            }
            catch (Exception)
            {
                return InText;
            }
            finally
            {
                if (converter != IntPtr.Zero && converter != new IntPtr(-1)) { OpenccClose(converter); }
            }
        }

        /// <summary>
        /// Switches a text to the other Chinese form: text holding Traditional characters becomes
        /// Simplified, otherwise Simplified becomes Traditional. Returns the conversion done, or -1
        /// when the text has no characters to switch.
        /// </summary>
        internal static int SwitchChinese(ref string InText)
        {
            string simplified = ConvertChinese(InText, ChineseToSimplified);
            if (simplified != InText)
            {
                InText = simplified;
                return ChineseToSimplified;
            }
            string traditional = ConvertChinese(InText, ChineseToTraditional);
            if (traditional != InText)
            {
                InText = traditional;
                return ChineseToTraditional;
            }
            return -1;
        }

        /// <summary>
        /// Applies a conversion to the slide lines of an item (and, for a screen that only gets
        /// told the conversion, to its complete text as well).
        /// </summary>
        internal static void SwitchChineseLyricsNotationListView(ref ItemSettings InItem, int InType, bool AlsoCompleteContent)
        {
            if (InItem == null || (InType != ChineseToSimplified && InType != ChineseToTraditional)) { return; }
            foreach (ItemsAndNotationsLine line in InItem.ItemsAndNotationsList)
            {
                line.Main = ConvertChinese(line.Main, InType);
            }
            if (AlsoCompleteContent)
            {
                InItem.CompleteContent = ConvertChinese(InItem.CompleteContent, InType);
            }
            InItem.ChineseChangedResult = InType;
        }

        /// <summary>
        /// The conversion last applied to the live item, as sent to the other screens.
        /// </summary>
        internal static string ChineseChanged()
        {
            return CommonValues.OutputItem.ChineseChangedResult.ToString();
        }
    }
}
