/*
 * Lists, validates, creates, renames, copies and deletes named list files kept in one folder under
 * one extension, and moves settings between those files and template files. IndexFileList turns a
 * name into a path and wraps the file system and CommonMethods load and save calls; most of its
 * methods catch exceptions and return false. IndexFileListActions sits on top: each action checks
 * that the selected name exists or that the new name is valid, asks the user where needed, calls
 * the list, and shows a localized message on each failure. A list object holds only its readonly
 * folder, extension and usage, so one instance can serve any number of calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The schedules (.esw in the schedules folder) or booklets (.esp in the booklets folder)
    /// as the manage windows handle them: by name (the file name without extension). Files are
    /// written and read with CommonMethods.SaveIndexFile / LoadIndexFile; templates (.est) keep
    /// only the settings.
    /// </summary>
    internal class IndexFileList
    {
        /// <summary>
        /// Never null, because the constructor turns null into ""; an empty folder makes every path
        /// relative to the current directory.
        /// </summary>
        internal readonly string Folder;
        /// <summary>
        /// Must include the leading dot, because Names compares it with Path.GetExtension, which
        /// returns ".esw" rather than "esw".
        /// </summary>
        internal readonly string Extension;
        /// <summary>
        /// Decides the mode Write saves with, the template mode WriteTemplate uses, and which
        /// message texts the actions pick.
        /// </summary>
        internal readonly CommonEnums.UsageMode Usage;

        internal IndexFileList(string InFolder, string InExtension, CommonEnums.UsageMode InUsage)
        {
            Folder = InFolder ?? "";
            Extension = InExtension;
            Usage = InUsage;
        }

        internal static IndexFileList Schedules()
        {
            return new IndexFileList(CommonValues.FullPathSchedulesDir, CommonValues.ESW_Ext, CommonEnums.UsageMode.Schedule);
        }

        internal static IndexFileList Booklets()
        {
            return new IndexFileList(CommonValues.FullPathBookletsDir, CommonValues.ESP_Ext, CommonEnums.UsageMode.Booklet);
        }

        internal string FileOf(string InName)
        {
            // The name is not checked here; Add, Rename and Copy pass new names through ValidName
            // first. Example: "Week 1" with ".esw" gives Folder\Week 1.esw.
            return Path.Combine(Folder, InName + Extension);
        }

        /// <summary>
        /// The names present, in alphabetical order.
        /// </summary>
        internal List<string> Names()
        {
            // A missing folder yields an empty list instead of the exception Directory.GetFiles
            // would throw.
            if (!Directory.Exists(Folder))
            {
                return new List<string>();
            }
            // On Windows a pattern with a three-letter extension such as "*.esw" also matches
            // longer ones like ".eswx", so the exact, case-insensitive extension test drops those;
            // the names are then sorted without regard to case.
            return Directory.GetFiles(Folder, "*" + Extension).Where(f => string.Equals(Path.GetExtension(f), Extension, StringComparison.OrdinalIgnoreCase))
                .Select(f => Path.GetFileNameWithoutExtension(f)).OrderBy(n => n, StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        internal bool Exists(string InName)
        {
            return File.Exists(FileOf(InName));
        }

        /// <summary>
        /// A name a file can have: not empty, without the characters file names cannot hold.
        /// </summary>
        internal static bool ValidName(string InName)
        {
            // Surrounding spaces are ignored, so "  a  " passes; the explicit character list keeps
            // the Windows rules on systems whose invalid-character set is smaller, and "." and
            // ".." are refused because they name directories.
            string name = (InName ?? "").Trim();
            return name != "" && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && name.IndexOfAny(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) < 0
                && name != "." && name != "..";
        }

        /// <summary>
        /// Reads a list's rows (into InRows when given), notes and settings. False when the file
        /// is missing or unreadable.
        /// </summary>
        internal bool Read(string InName, ListView InRows, ref string OutNotes, ItemFormat OutSettings)
        {
            string template = "";
            // The third argument is 12 only when rows are to be filled and 0 when InRows is null;
            // the template name read back is discarded.
            return CommonMethods.LoadIndexFile(FileOf(InName), InRows, InRows == null ? 0 : 12, ref OutNotes, OutSettings, ref template);
        }

        /// <summary>
        /// Writes a list (its rows, notes and settings). False when the file could not be written.
        /// </summary>
        internal bool Write(string InName, ListView InRows, string InNotes, ItemFormat InSettings)
        {
            try
            {
                // A null InRows becomes an empty ListView, which is how Create writes a list with
                // no rows; a local is needed because the parameter is passed by ref.
                ListView rows = InRows ?? new ListView();
                CommonMethods.SaveIndexFile(FileOf(InName), ref rows, Usage, true, "", InNotes ?? "", InSettings);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A new empty list with the settings of the default template (InTemplatesFolder\Default.est)
        /// when there is one.
        /// </summary>
        internal bool Create(string InName, string InTemplatesFolder)
        {
            ItemFormat settings = new ItemFormat();
            // When there is no default template, ReadTemplate returns false and that result is
            // ignored, so the new list keeps ItemFormat's defaults.
            ReadTemplate(Path.Combine(InTemplatesFolder ?? "", CommonValues.DefaultScheduleTemplateName), settings);
            // Write replaces any file already there; Add rules out an existing name before this is
            // called.
            return Write(InName, null, "", settings);
        }

        internal bool Rename(string InName, string InNewName)
        {
            try
            {
                // File.Move refuses an existing target, so a rename never overwrites another list
                // and reports false instead.
                File.Move(FileOf(InName), FileOf(InNewName));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal bool Copy(string InName, string InNewName)
        {
            try
            {
                // The target is overwritten; Copy in IndexFileListActions asks the user before
                // that happens.
                File.Copy(FileOf(InName), FileOf(InNewName), true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal bool Delete(string InName)
        {
            try
            {
                File.Delete(FileOf(InName));
                // Success is judged by the file being gone; File.Delete does not throw for a
                // missing file, so a missing name also returns true.
                return !File.Exists(FileOf(InName));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Applies a template file's settings to OutSettings. False when there is no such template.
        /// </summary>
        internal static bool ReadTemplate(string InTemplateFile, ItemFormat OutSettings)
        {
            string notes = "", template = "";
            // The existence check short-circuits, so LoadIndexFile only runs on a file that is
            // present, with no rows to fill.
            return File.Exists(InTemplateFile) && CommonMethods.LoadIndexFile(InTemplateFile, null, 0, ref notes, OutSettings, ref template);
        }

        internal bool WriteTemplate(string InTemplateFile, ItemFormat InSettings)
        {
            try
            {
                // A template holds no rows; the null must sit in a local because SaveIndexFile
                // takes it by ref.
                ListView none = null;
                // A Schedule list writes a ScheduleTemplate; any other usage writes a
                // BookletTemplate.
                CommonMethods.SaveIndexFile(InTemplateFile, ref none, Usage == CommonEnums.UsageMode.Schedule ? CommonEnums.UsageMode.ScheduleTemplate : CommonEnums.UsageMode.BookletTemplate,
                    false, "", "", InSettings);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

namespace Veldatra
{
    /// <summary>
    /// Add, rename, copy and delete of schedules or booklets by name, each telling the user why
    /// it could not be done (the manage windows' buttons).
    /// </summary>
    internal static class IndexFileListActions
    {
        /// <summary>
        /// The localized word for the kind of list, filled into the messages below.
        /// </summary>
        private static string Kind(IndexFileList InList)
        {
            return CommonMethods.GetuiUserDefault(InList.Usage == CommonEnums.UsageMode.Schedule ? ui.ManageBooklets_ScheduleTitle : ui.ManageBooklets_BookletTitle);
        }

        private static string Format(ui InId, params object[] InArgs)
        {
            // When the localized text's placeholders do not fit the arguments, for example "{1}"
            // with a single argument, string.Format throws FormatException and the raw text is
            // shown instead.
            string text = CommonMethods.GetuiUserDefault(InId);
            try
            {
                return string.Format(text, InArgs);
            }
            catch (FormatException)
            {
                return text;
            }
        }

        /// <summary>
        /// The new name checked: valid and (unless InAllowExisting) not taken.
        /// </summary>
        private static bool CheckNewName(IndexFileList InList, string InNewName, bool InAllowExisting)
        {
            // The message names the field and appends the characters that are not allowed.
            if (!IndexFileList.ValidName(InNewName))
            {
                CommonMethods.ShowMessage(Format(ui.gf_ErrorTitleMustNotContain, CommonMethods.GetuiUserDefault(ui.UpdateFileName_Title)) + " \\ / : * ? \" < > |", "", false);
                return false;
            }
            // InAllowExisting lets through Copy, which asks before overwriting, and a rename that
            // only changes case.
            if (!InAllowExisting && InList.Exists(InNewName))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.UpdateFileName_ListExists), "", false);
                return false;
            }
            return true;
        }

        internal static bool Add(IndexFileList InList, string InNewName, string InTemplatesFolder)
        {
            // The name is trimmed before the check, so files are never created with leading or
            // trailing spaces.
            string name = (InNewName ?? "").Trim();
            if (!CheckNewName(InList, name, false))
            {
                return false;
            }
            if (!InList.Create(name, InTemplatesFolder))
            {
                // The folder is put into the message, since a failed Create is reported as missing
                // write access there.
                CommonMethods.ShowMessage(Format(ui.UpdateFileName_ErrorCreateWriteAccess, InList.Folder), "", false);
                return false;
            }
            return true;
        }

        internal static bool Rename(IndexFileList InList, string InName, string InNewName)
        {
            string name = (InNewName ?? "").Trim();
            // The selection must still exist on disk; an empty name or a file removed in the
            // meantime gets the "nothing selected" message.
            if (string.IsNullOrEmpty(InName) || !InList.Exists(InName))
            {
                CommonMethods.ShowMessage(Format(ui.ManageBooklets_NotSelectedRename, Kind(InList)), "", false);
                return false;
            }
            // An identical name needs no file operation and counts as success.
            if (name == InName)
            {
                return true;
            }
            // A change of case only is a rename of the same file.
            if (!CheckNewName(InList, name, string.Equals(name, InName, StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            // For a case-only change such as "week" to "Week", a case-insensitive file system
            // treats the target as the existing source, so the file first moves to
            // "week.renaming.esw" and then to "Week.esw"; both moves must succeed.
            bool ok = string.Equals(name, InName, StringComparison.OrdinalIgnoreCase)
                ? InList.Rename(InName, InName + ".renaming") && InList.Rename(InName + ".renaming", name)
                : InList.Rename(InName, name);
            if (!ok)
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.UpdateFileName_ErrorRenameWriteAccess), "", false);
            }
            return ok;
        }

        /// <summary>
        /// A copy under a new name; an existing list of that name is replaced when the user
        /// agrees.
        /// </summary>
        internal static bool Copy(IndexFileList InList, string InName, string InNewName)
        {
            string name = (InNewName ?? "").Trim();
            if (string.IsNullOrEmpty(InName) || !InList.Exists(InName))
            {
                CommonMethods.ShowMessage(Format(ui.ManageBooklets_NotSelectedSaveAs, Kind(InList)), "", false);
                return false;
            }
            // A copy onto its own name, in any case, is refused with the "already exists" message;
            // an invalid name has already shown its own message in CheckNewName.
            if (!CheckNewName(InList, name, true) || string.Equals(name, InName, StringComparison.OrdinalIgnoreCase))
            {
                if (string.Equals(name, InName, StringComparison.OrdinalIgnoreCase))
                {
                    CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.UpdateFileName_ListExists), "", false);
                }
                return false;
            }
            // When the target exists the user must answer Yes to the overwrite question; No
            // cancels without touching either file.
            if (InList.Exists(name) && !CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(InList.Usage == CommonEnums.UsageMode.Schedule ? ui.UpdateFileName_WorshipListOverwrite : ui.UpdateFileName_PraisebookOverwrite)))
            {
                return false;
            }
            if (!InList.Copy(InName, name))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.UpdateFileName_ErrorSavingWriteAccess), "", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes a list after the user confirms.
        /// </summary>
        internal static bool Delete(IndexFileList InList, string InName)
        {
            if (string.IsNullOrEmpty(InName) || !InList.Exists(InName))
            {
                CommonMethods.ShowMessage(Format(ui.ManageBooklets_NotSelectedDelete, Kind(InList)), "", false);
                return false;
            }
            // The confirmation shows both the list's name and its kind.
            if (!CommonMethods.ShowMessageYesNo(Format(ui.ManageBooklets_ReallyDelete, InName, Kind(InList))))
            {
                return false;
            }
            if (!InList.Delete(InName))
            {
                CommonMethods.ShowMessage(Format(ui.ManageBooklets_ErrorDelete, Kind(InList)), "", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies a template's settings to a list after the user confirms.
        /// </summary>
        internal static bool ApplyTemplate(IndexFileList InList, string InName, string InTemplateFile)
        {
            if (string.IsNullOrEmpty(InName) || !InList.Exists(InName))
            {
                CommonMethods.ShowMessage(Format(ui.ManageBooklets_NotSelectedSaveTemplate, Kind(InList)), "", false);
                return false;
            }
            if (!CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.ManageBooklets_ConfirmApplyTemplate) + " '" + InName + "'?"))
            {
                return false;
            }
            // The rows and notes are read as well, so that writing back keeps them and only the
            // settings change.
            ListView rows = new ListView();
            string notes = "";
            ItemFormat settings = new ItemFormat();
            // The template is applied over the settings just read from the list; an unreadable
            // list or a missing template stops the action before anything is written.
            if (!InList.Read(InName, rows, ref notes, settings) || !IndexFileList.ReadTemplate(InTemplateFile, settings))
            {
                CommonMethods.ShowMessage(Format(ui.ManageBooklets_ErrorSaveCannotFind, Kind(InList)), "", false);
                return false;
            }
            if (!InList.Write(InName, rows, notes, settings))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.ManageBooklets_ErrorSavingWriteAccess), "", false);
                return false;
            }
            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.ManageBooklets_TemplateApplied) + " '" + InName + "'");
            return true;
        }

        /// <summary>
        /// Saves a list's settings as a template file (an existing one is replaced when the user
        /// agrees; InAsDefault asks first and says so when done).
        /// </summary>
        internal static bool SaveTemplate(IndexFileList InList, string InName, string InTemplateFile, bool InAsDefault)
        {
            if (string.IsNullOrEmpty(InName) || !InList.Exists(InName))
            {
                CommonMethods.ShowMessage(Format(InAsDefault && InList.Usage == CommonEnums.UsageMode.Booklet ? ui.ManageBooklets_NotSelectedSaveDefaultTemplatePrompt : ui.ManageBooklets_NotSelectedSaveTemplate, Kind(InList)), "", false);
                return false;
            }
            // Saving as default always asks first; otherwise the user is asked only when the
            // template file already exists.
            if (InAsDefault)
            {
                if (!CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(InList.Usage == CommonEnums.UsageMode.Schedule ? ui.ManageSchedules_SaveDefaultTemplatePrompt : ui.ManageBooklets_SaveDefaultTemplatePrompt)))
                {
                    return false;
                }
            }
            else if (File.Exists(InTemplateFile) && !CommonMethods.ShowMessageYesNo(CommonMethods.GetuiUserDefault(ui.ManageBooklets_AlreadyTemplate)))
            {
                return false;
            }
            string notes = "";
            ItemFormat settings = new ItemFormat();
            // Only the settings are needed, so no ListView is passed and no rows are read.
            if (!InList.Read(InName, null, ref notes, settings))
            {
                CommonMethods.ShowMessage(Format(ui.ManageBooklets_ErrorSaveCannotFind, Kind(InList)), "", false);
                return false;
            }
            if (!InList.WriteTemplate(InTemplateFile, settings))
            {
                CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(ui.ManageBooklets_ErrorSavingWriteAccess), "", false);
                return false;
            }
            // The success message depends on whether this was the default template and, if so, on
            // the kind of list.
            CommonMethods.ShowMessage(CommonMethods.GetuiUserDefault(!InAsDefault ? ui.ManageBooklets_SavedAsTemplate
                : InList.Usage == CommonEnums.UsageMode.Schedule ? ui.ManageBooklets_SavedAsDefaultScheduleTemplate : ui.ManageBooklets_SavedAsDefaultBookletTemplate));
            return true;
        }
    }
}
