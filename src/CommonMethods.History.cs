using System;
using System.Net;
using System.Text;

namespace Veldatra
{
    /// <summary>
    /// The recently used lists (languages, edited items) kept in the user settings, and reading
    /// a page of the program's web site.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// Removes from rows 1..InTotal every row whose first two columns repeat an earlier row
        /// (compared ignoring case), closes the gaps and keeps at most InMax rows. ClearRest also
        /// blanks the rows left over at the end.
        /// </summary>
        internal static void RemoveDuplicateEditorHistoryItems(ref string[,] InList, ref int InTotal, int InMax, bool ClearRest)
        {
            int columns = InList.GetLength(1);
            int kept = 0;
            for (int i = 1; i <= InTotal && i <= InList.GetUpperBound(0); i++)
            {
                if (string.IsNullOrEmpty(InList[i, 0])) { continue; }
                bool duplicate = false;
                for (int j = 1; j <= kept; j++)
                {
                    if (string.Equals(InList[j, 0], InList[i, 0], StringComparison.OrdinalIgnoreCase)
                        && string.Equals(InList[j, 1] ?? "", InList[i, 1] ?? "", StringComparison.OrdinalIgnoreCase))
                    {
                        duplicate = true;
                        break;
                    }
                }
                if (duplicate || kept >= InMax) { continue; }
                kept++;
                for (int c = 0; c < columns; c++) { InList[kept, c] = InList[i, c]; }
            }
            if (ClearRest)
            {
                for (int i = kept + 1; i <= InList.GetUpperBound(0); i++)
                {
                    for (int c = 0; c < columns; c++) { InList[i, c] = ""; }
                }
            }
            InTotal = kept;
        }

        private static void SaveHistoryList(string InSection, string[,] InList, int InTotal)
        {
            SaveUserSettings(InSection, "Total", InTotal);
            for (int i = 1; i <= InTotal; i++)
            {
                SaveUserSettings(InSection, "Item" + i, (InList[i, 0] ?? "") + "\t" + (InList[i, 1] ?? ""));
            }
            SaveUserSettingsToFile();
        }

        internal static void SaveLanguageHistoryToRegistry()
        {
            SaveHistoryList(CommonValues.regLanguageHistoryList, CommonValues.LanguageHistoryList, CommonValues.TotalLanguageHistory);
        }

        internal static void SaveMainEditHistoryToRegistry()
        {
            SaveHistoryList(CommonValues.regMainEditList, CommonValues.MainEditHistoryList, CommonValues.TotalMainEditHistory);
        }

        /// <summary>
        /// The text of a web page, "" when it cannot be read.
        /// </summary>
        internal static string GetHtmlFromUrl(string InUrl)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    return client.DownloadString(OnlineUrl(InUrl));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
