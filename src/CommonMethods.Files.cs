using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// File and folder helpers. Failures are reported by the return value, not by exceptions.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// Reads a whole text file, detecting a byte order mark. InEncoding 1 reads text without a
        /// mark as UTF-8, 0 as the system code page. HeaderOnly reads just the first few lines.
        /// Returns false when the file is missing or unreadable.
        /// </summary>
        internal static bool LoadFileContents(string InFileName, ref string InContents, int InEncoding, int HeaderOnly)
        {
            try
            {
                if (string.IsNullOrEmpty(InFileName) || !File.Exists(InFileName)) { return false; }
                Encoding fallback = InEncoding == 1 ? new UTF8Encoding(false) : DetectEncodingWithoutBom(InFileName);
                using (StreamReader sr = new StreamReader(InFileName, fallback, true))
                {
                    if (HeaderOnly == 1)
                    {
                        StringBuilder sb = new StringBuilder();
                        string line;
                        for (int i = 0; i < 6 && (line = sr.ReadLine()) != null; i++) { sb.Append(line).Append('\n'); }
                        InContents = sb.ToString();
                    }
                    else
                    {
                        InContents = sr.ReadToEnd();
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        internal static string LoadFileContents(string InFileName, int InEncoding)
        {
            string contents = "";
            return LoadFileContents(InFileName, ref contents, InEncoding, 0) ? contents : "";
        }

        /// <summary>
        /// Text without a byte order mark is read as UTF-8 when it is valid UTF-8, else in the
        /// system code page.
        /// </summary>
        private static Encoding DetectEncodingWithoutBom(string InFileName)
        {
            try
            {
                new UTF8Encoding(false, true).GetString(File.ReadAllBytes(InFileName));
                return new UTF8Encoding(false);
            }
            catch
            {
                return Encoding.Default;
            }
        }

        /// <summary>
        /// Writes InContents to a new file (replacing any old one) in the given encoding:
        /// DoubleByte is UTF-16, UTF8 carries a byte order mark, the Ascii kinds are Latin-1.
        /// </summary>
        internal static bool CreateNewFile(string InFileName, CommonEnums.FileContentsType InType = CommonEnums.FileContentsType.UTF8, string InContents = "")
        {
            try
            {
                string dir = GetDirName(InFileName);
                if (dir != "") { Directory.CreateDirectory(dir); }
                Encoding enc;
                switch (InType)
                {
                    case CommonEnums.FileContentsType.DoubleByte: enc = Encoding.Unicode; break;
                    case CommonEnums.FileContentsType.UTF8: enc = new UTF8Encoding(true); break;
                    default: enc = Encoding.GetEncoding("iso-8859-1"); break;
                }
                File.WriteAllText(InFileName, InContents ?? "", enc);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the folder tree. Returns 1 when created, 0 when it was there already, -1 on
        /// failure.
        /// </summary>
        internal static int MakeDir(string InDir)
        {
            try
            {
                if (string.IsNullOrEmpty(InDir)) { return -1; }
                if (Directory.Exists(InDir)) { return 0; }
                Directory.CreateDirectory(InDir);
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        internal static bool ValidateDir(string InDir, bool CreateIfMissing = false)
        {
            if (string.IsNullOrEmpty(InDir)) { return false; }
            if (Directory.Exists(InDir)) { return true; }
            return CreateIfMissing && MakeDir(InDir) >= 0;
        }

        internal static string GetDirName(string InPath)
        {
            try
            {
                return Path.GetDirectoryName(InPath) ?? "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The name of the last folder of a path.
        /// </summary>
        internal static string GetDirectoryName(string InPath)
        {
            try
            {
                return new DirectoryInfo(InPath.TrimEnd(Path.DirectorySeparatorChar, '\\', '/')).Name;
            }
            catch
            {
                return "";
            }
        }

        internal static string GetFileName(string InPath, bool WithExtension = true)
        {
            try
            {
                return WithExtension ? Path.GetFileName(InPath) : Path.GetFileNameWithoutExtension(InPath);
            }
            catch
            {
                return "";
            }
        }

        internal static bool DeleteFile(string InFileName)
        {
            try
            {
                if (!File.Exists(InFileName)) { return false; }
                File.Delete(InFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends a file (or folder) to the desktop's trash where the platform has one, else
        /// deletes it.
        /// </summary>
        internal static bool RecycleBin(string InPath)
        {
            try
            {
                if (Directory.Exists(InPath))
                {
                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(InPath, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                }
                else if (File.Exists(InPath))
                {
                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(InPath, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                try
                {
                    if (Directory.Exists(InPath)) { Directory.Delete(InPath, true); } else { File.Delete(InPath); }
                }
                catch
                {
                    return false;
                }
            }
            return !File.Exists(InPath) && !Directory.Exists(InPath);
        }

        internal static bool CopyFile(string InSource, string InDestination, bool Overwrite = false)
        {
            try
            {
                if (!File.Exists(InSource)) { return false; }
                string dir = GetDirName(InDestination);
                if (dir != "") { Directory.CreateDirectory(dir); }
                File.Copy(InSource, InDestination, Overwrite);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Mode 1 copies to a free name beside InDestination when that name is taken; any other
        /// mode overwrites. Returns the path written, "" on failure.
        /// </summary>
        internal static string CopyFile(string InSource, string InDestination, int Mode)
        {
            string dest = Mode == 1 ? GetUniqueFileName(InDestination) : InDestination;
            return CopyFile(InSource, dest, Mode != 1) ? dest : "";
        }

        /// <summary>
        /// Copies the files of one folder (not its sub-folders) whose extension matches
        /// InExtension (".*" for all) with CopyFile's Mode. Returns the number copied.
        /// </summary>
        internal static int CopyFiles(string InSourceDir, string InDestDir, int Mode, string InExtension)
        {
            int count = 0;
            if (!Directory.Exists(InSourceDir)) { return 0; }
            MakeDir(InDestDir);
            foreach (string f in Directory.GetFiles(InSourceDir))
            {
                if (InExtension == ".*" || string.Equals(Path.GetExtension(f), InExtension, StringComparison.OrdinalIgnoreCase))
                {
                    if (CopyFile(f, Path.Combine(InDestDir, Path.GetFileName(f)), Mode) != "") { count++; }
                }
            }
            return count;
        }

        /// <summary>
        /// Copies a folder with all it holds. UniqueName takes a free name when the destination
        /// exists (otherwise files are overwritten). Returns the folder written, "" on failure.
        /// </summary>
        internal static string CopyDirectory(string InSourceDir, string InDestDir, bool UniqueName, bool Recursive = true)
        {
            try
            {
                if (!Directory.Exists(InSourceDir)) { return ""; }
                string dest = UniqueName ? GetUniqueDirectoryNameByIncrement(InDestDir, CommonEnums.EndIncrementStyle.Dash, 0) : InDestDir;
                Directory.CreateDirectory(dest);
                foreach (string f in Directory.GetFiles(InSourceDir))
                {
                    File.Copy(f, Path.Combine(dest, Path.GetFileName(f)), true);
                }
                if (Recursive)
                {
                    foreach (string d in Directory.GetDirectories(InSourceDir))
                    {
                        if (CopyDirectory(d, Path.Combine(dest, Path.GetFileName(d)), false, true) == "") { return ""; }
                    }
                }
                return dest;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Empties a folder of its files and sub-folders; RemoveFolder also removes the folder.
        /// </summary>
        internal static void DeleteFolderFiles(string InDir, bool RemoveFolder)
        {
            try
            {
                if (!Directory.Exists(InDir)) { return; }
                if (RemoveFolder)
                {
                    Directory.Delete(InDir, true);
                    return;
                }
                foreach (string f in Directory.GetFiles(InDir)) { try { File.Delete(f); } catch { } }
                foreach (string d in Directory.GetDirectories(InDir)) { try { Directory.Delete(d, true); } catch { } }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every file under a folder, sub-folders included.
        /// </summary>
        internal static List<string> ListAllFilesInFolder(string InDir)
        {
            try
            {
                return Directory.Exists(InDir) ? Directory.GetFiles(InDir, "*", SearchOption.AllDirectories).OrderBy(f => f).ToList() : new List<string>();
            }
            catch
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Fills InFiles from row 1 with the files of a folder that have the extension: column 0
        /// the full path, column 1 the name without extension. Returns how many were found.
        /// </summary>
        internal static int ListAllFilesInFolder(string InDir, string InExtension, ref string[,] InFiles)
        {
            int count = 0;
            foreach (string f in FilesWithExtension(InDir, InExtension))
            {
                if (count + 1 > InFiles.GetUpperBound(0)) { break; }
                count++;
                InFiles[count, 0] = f;
                InFiles[count, 1] = Path.GetFileNameWithoutExtension(f);
            }
            return count;
        }

        /// <summary>
        /// Lists the names (without extension) of a folder's files with the extension in a combo
        /// box; ClearFirst empties the list first. Returns how many were listed.
        /// </summary>
        internal static int ListAllFilesInFolder(string InDir, string InExtension, ref ToolStripComboBox InComboBox, bool ClearFirst)
        {
            if (ClearFirst) { InComboBox.Items.Clear(); }
            int count = 0;
            foreach (string f in FilesWithExtension(InDir, InExtension))
            {
                InComboBox.Items.Add(Path.GetFileNameWithoutExtension(f));
                count++;
            }
            return count;
        }

        private static List<string> FilesWithExtension(string InDir, string InExtension)
        {
            try
            {
                if (!Directory.Exists(InDir)) { return new List<string>(); }
                return Directory.GetFiles(InDir)
                    .Where(f => InExtension == ".*" || string.Equals(Path.GetExtension(f), InExtension, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToList();
            }
            catch
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Fills InFolders from index 0 with the full paths of a folder's sub-folders. Returns how
        /// many there are.
        /// </summary>
        internal static int ListAllFolders(string InDir, ref string[] InFolders)
        {
            try
            {
                if (!Directory.Exists(InDir)) { return 0; }
                string[] dirs = Directory.GetDirectories(InDir);
                Array.Sort(dirs, StringComparer.OrdinalIgnoreCase);
                int count = Math.Min(dirs.Length, InFolders.Length);
                Array.Copy(dirs, InFolders, count);
                return count;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// The path unchanged when nothing is there, otherwise the first free name with a number
        /// added in the style asked: "name-1.ext" (Dash), "name (1).ext" (Parenthesis) or
        /// "name-0001.ext" (Formatted, StartDigits wide).
        /// </summary>
        internal static string GetUniqueFileName(string InPath, CommonEnums.EndIncrementStyle InStyle = CommonEnums.EndIncrementStyle.Dash, int StartDigits = 0)
        {
            if (!File.Exists(InPath) && !Directory.Exists(InPath)) { return InPath; }
            string dir = GetDirName(InPath);
            string name = Path.GetFileNameWithoutExtension(InPath);
            string ext = Path.GetExtension(InPath);
            for (int i = 1; ; i++)
            {
                string candidate = Path.Combine(dir, AddIncrement(name, i, InStyle, StartDigits) + ext);
                if (!File.Exists(candidate) && !Directory.Exists(candidate)) { return candidate; }
            }
        }

        internal static string GetUniqueDirectoryNameByIncrement(string InDir, CommonEnums.EndIncrementStyle InStyle, int StartDigits)
        {
            if (!File.Exists(InDir) && !Directory.Exists(InDir)) { return InDir; }
            string parent = GetDirName(InDir);
            string name = Path.GetFileName(InDir);
            for (int i = 1; ; i++)
            {
                string candidate = Path.Combine(parent, AddIncrement(name, i, InStyle, StartDigits));
                if (!File.Exists(candidate) && !Directory.Exists(candidate)) { return candidate; }
            }
        }

        private static string AddIncrement(string InName, int InNumber, CommonEnums.EndIncrementStyle InStyle, int StartDigits)
        {
            switch (InStyle)
            {
                case CommonEnums.EndIncrementStyle.Parenthesis: return InName + " (" + InNumber + ")";
                case CommonEnums.EndIncrementStyle.Formatted: return InName + "-" + InNumber.ToString(new string('0', Math.Max(1, StartDigits)));
                default: return InName + "-" + InNumber;
            }
        }

        /// <summary>
        /// "Hymns" gives "Hymns-1", "Hymns-1" gives "Hymns-2". ForceNew always adds a new number;
        /// Digits pads the number to that width.
        /// </summary>
        internal static string IncrementEndNumericDash(string InName, bool ForceNew = false, int Digits = 0)
        {
            InName = InName ?? "";
            int dash = InName.LastIndexOf('-');
            int number;
            if (!ForceNew && dash >= 0 && int.TryParse(InName.Substring(dash + 1), out number) && number >= 0)
            {
                return InName.Substring(0, dash + 1) + (number + 1).ToString(new string('0', Math.Max(1, Digits)));
            }
            return InName + "-" + 1.ToString(new string('0', Math.Max(1, Digits)));
        }

        private static readonly char[] ExtraInvalidNameChars = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

        /// <summary>
        /// The name with the characters that may not stand in a file or folder name removed.
        /// </summary>
        internal static string CorrectDirNameFormat(string InName)
        {
            string result = InName ?? "";
            RemoveInvalidDirNameChars(ref result);
            return result.Trim();
        }

        internal static void RemoveInvalidDirNameChars(ref string InName)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in InName ?? "")
            {
                if (Array.IndexOf(Path.GetInvalidFileNameChars(), c) < 0 && Array.IndexOf(ExtraInvalidNameChars, c) < 0) { sb.Append(c); }
            }
            InName = sb.ToString();
        }

        /// <summary>
        /// True when the name is not empty and may stand as a file or folder name; InAllowedChars
        /// lists characters to accept even though they are not valid in names.
        /// </summary>
        internal static bool ValidateDirNameFormat(string InName, string InAllowedChars)
        {
            if (string.IsNullOrEmpty(InName) || InName.Trim() == "") { return false; }
            foreach (char c in InName)
            {
                if ((InAllowedChars ?? "").IndexOf(c) >= 0) { continue; }
                if (Array.IndexOf(Path.GetInvalidFileNameChars(), c) >= 0 || Array.IndexOf(ExtraInvalidNameChars, c) >= 0) { return false; }
            }
            return true;
        }

        private static readonly string[] ImageExtensions = { ".bmp", ".gif", ".jpg", ".jpeg", ".png", ".tif", ".tiff", ".wmf", ".emf" };

        internal static bool IsImageFormat(string InFileName)
        {
            return Array.IndexOf(ImageExtensions, Path.GetExtension(InFileName ?? "").ToLower()) >= 0;
        }

        /// <summary>
        /// Media files are those whose extension is in CommonValues' audio or video extension
        /// lists.
        /// </summary>
        internal static bool IsMediaFormat(string InFileName)
        {
            string ext = Path.GetExtension(InFileName ?? "").ToLower();
            if (ext == "") { return false; }
            return (CommonValues.audioExtensionsList + ";" + CommonValues.vidioExtensionsList + ";").Contains(ext + ";");
        }
    }
}
