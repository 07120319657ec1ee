using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The interface text API over CommonValues.UiDisplay (LanguageInterface): text look-up, the
    /// list of language files found, and loading the chosen one.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// The text in use for a tag (English where nothing else is loaded). RemoveMnemonics drops
        /// the '&amp;' markers, for captions that do not show them (tab pages). With the "Show
        /// Message Code" option on, message texts (tags from 10000) start with their code.
        /// </summary>
        internal static string GetuiUserDefault(ui InId, bool RemoveMnemonics = false)
        {
            int id = (int)InId;
            string[,] table = CommonValues.UiDisplay.uiArray;
            if (id < 0 || id > table.GetUpperBound(0)) { return ""; }
            string text = table[id, (int)LanguageInterface.DataType.UserDefault];
            if (string.IsNullOrEmpty(text)) { text = table[id, (int)LanguageInterface.DataType.DefaultEnglish] ?? ""; }
            if (RemoveMnemonics) { text = text.Replace("&&", "\u0001").Replace("&", "").Replace("\u0001", "&"); }
            if (CommonValues.ShowuiCode && id >= 10000 && text != "") { text = "[" + id + "] " + text; }
            return text;
        }

        /// <summary>
        /// The text in use for a tag with {0} filled in.
        /// </summary>
        internal static string GetuiUserDefault(ui InId, string InArgument)
        {
            string text = GetuiUserDefault(InId, false);
            try
            {
                return string.Format(text, InArgument);
            }
            catch (FormatException)
            {
                return text;
            }
        }

        internal static string GetuiEnglish(ui InId)
        {
            int id = (int)InId;
            string[,] table = CommonValues.UiDisplay.uiArray;
            if (id < 0 || id > table.GetUpperBound(0)) { return ""; }
            return table[id, (int)LanguageInterface.DataType.DefaultEnglish] ?? "";
        }

        /// <summary>
        /// Fills CommonValues.LanguagesList: row 0 is the built-in English ("SysLang"), then every
        /// valid language file in the program's System/Languages folder and in the user's
        /// languages folder (the user's copy wins over a system file of the same name). Columns:
        /// language, full file path, version, date, author.
        /// </summary>
        internal static void LoadLanguagesList()
        {
            for (int i = 0; i < CommonValues.MaxLanguages; i++)
            {
                for (int j = 0; j < 5; j++) { CommonValues.LanguagesList[i, j] = ""; }
            }
            CommonValues.LanguagesList[0, 0] = "English";
            CommonValues.LanguagesList[0, 1] = "SysLang";
            CommonValues.LanguagesList[0, 2] = CommonValues.Veldatra_MajorVersion + "." + CommonValues.Veldatra_MinorVersion + "." + CommonValues.Veldatra_BuildVersion;
            CommonValues.LanguagesList[0, 3] = "";
            CommonValues.LanguagesList[0, 4] = "Veldatra";
            int total = 1;

            string[] folders = { CommonValues.AppSystemLanguagesDir, CommonValues.FullPathUserLanguageDir };
            foreach (string folder in folders)
            {
                if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) { continue; }
                foreach (string file in Directory.GetFiles(folder, "*.txt").OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
                {
                    OneLanguageSet header = CommonValues.UiDisplay.LoadLanguageFile(file, false, true);
                    if (header.filename == "" || header.language == "") { continue; }
                    int row = total;
                    for (int i = 1; i < total; i++)
                    {
                        if (string.Equals(Path.GetFileName(CommonValues.LanguagesList[i, 1]), Path.GetFileName(file), StringComparison.OrdinalIgnoreCase)) { row = i; break; }
                    }
                    if (row == total)
                    {
                        if (total >= CommonValues.MaxLanguages) { break; }
                        total++;
                    }
                    CommonValues.LanguagesList[row, 0] = header.language;
                    CommonValues.LanguagesList[row, 1] = file;
                    CommonValues.LanguagesList[row, 2] = header.version;
                    CommonValues.LanguagesList[row, 3] = header.date;
                    CommonValues.LanguagesList[row, 4] = header.author;
                }
            }
            CommonValues.TotalLanguages = total;
        }

        /// <summary>
        /// Loads a language into the text in use. InFile is "English" (any case) or the name of a
        /// listed language file (its full path, or just the file name in any case). An empty name
        /// or one that does not load gives English when DefaultToEnglish is set. SaveSelection
        /// keeps the choice in the user settings for the next start. Returns the header of what
        /// was loaded; its language is "" when nothing was.
        /// </summary>
        internal static OneLanguageSet LoadSelectedLanguage(string InFile, string InLanguage, bool DefaultToEnglish, bool SaveSelection)
        {
            if (CommonValues.TotalLanguages == 0) { LoadLanguagesList(); }
            string file = "English";
            if (!string.IsNullOrEmpty(InFile) && !string.Equals(InFile, "English", StringComparison.OrdinalIgnoreCase))
            {
                file = "";
                for (int i = 1; i < CommonValues.TotalLanguages; i++)
                {
                    string listed = CommonValues.LanguagesList[i, 1];
                    if (string.Equals(listed, InFile, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Path.GetFileName(listed), Path.GetFileName(InFile), StringComparison.OrdinalIgnoreCase))
                    {
                        file = listed;
                        break;
                    }
                }
                if (file == "" && File.Exists(InFile)) { file = InFile; }
                if (file == "" && DefaultToEnglish) { file = "English"; }
            }
            else if (string.IsNullOrEmpty(InFile) && !DefaultToEnglish)
            {
                return new OneLanguageSet();
            }

            OneLanguageSet result = file == "" ? new OneLanguageSet() : CommonValues.UiDisplay.LoadLanguageFile(file, DefaultToEnglish);
            if (file != "English" && result.filename == "" && !DefaultToEnglish)
            {
                result = new OneLanguageSet();
            }
            if (result.language != "")
            {
                CommonValues.currentSelectedLanguageSet = result;
                if (SaveSelection)
                {
                    SaveUserSettings(CommonValues.regSettings, CommonValues.regLanguage, result.language == "English" && file == "English" ? "English" : result.filename);
                    SaveUserSettingsToFile();
                }
            }
            return result;
        }

        /// <summary>
        /// Shows the language window so the operator can choose the interface language.
        /// </summary>
        internal static void LetUserSelectLanguage()
        {
            using (FrmLanguage frmLanguage = new FrmLanguage())
            {
                frmLanguage.ShowDialog();
            }
        }
    }
}
