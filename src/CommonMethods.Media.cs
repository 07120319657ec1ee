using System;
using System.Collections.Generic;
using System.IO;

namespace Veldatra
{
    /// <summary>
    /// Media helpers: where an item's media is, what kind of media a file is, and the media folder's files
    /// that items find by title.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// Media files of the media folder (CommonValues.MediaDir and its subfolders), built by
        /// BuildMediaFolderFilesList.
        /// </summary>
        private static List<string> mediaFolderFiles = new List<string>();
        private static bool mediaFolderFilesBuilt = false;
        private static readonly object mediaFolderFilesLock = new object();

        /// <summary>
        /// The item's media by its media option: 1 the media folder file named after the item's titles,
        /// 2 the file the item names, 3 the capture device ("&lt;&lt;Capture&gt;&gt;N"); "" for none.
        /// </summary>
        internal static string GetMediaLocation(ItemSettings InItem)
        {
            if (InItem == null || InItem.Format == null)
            {
                return "";
            }

            switch (InItem.Format.MediaOption)
            {
                case 1:
                    return GetMediaFilePath(InItem.Title, InItem.Title2);
                case 2:
                    return InItem.Format.MediaLocation ?? "";
                case 3:
                    return CommonValues.MediaCaptureSymbol + InItem.Format.MediaCaptureDeviceNumber.ToString();
                default:
                    return "";
            }
        }

        /// <summary>
        /// Audio or Video by the file's extension (CommonValues' audio and video extension lists); a capture
        /// device is Video; anything else None.
        /// </summary>
        internal static CommonEnums.MediaBackgroundStyle GetMediaType(string InFileName)
        {
            if (string.IsNullOrEmpty(InFileName))
            {
                return CommonEnums.MediaBackgroundStyle.None;
            }

            if (InFileName.StartsWith(CommonValues.MediaCaptureSymbol))
            {
                return CommonEnums.MediaBackgroundStyle.Video;
            }

            string ext;
            try
            {
                ext = Path.GetExtension(InFileName).ToLower();
            }
            catch (ArgumentException)
            {
                return CommonEnums.MediaBackgroundStyle.None;
            }

            if (ext == "")
            {
                return CommonEnums.MediaBackgroundStyle.None;
            }

            if ((CommonValues.audioExtensionsList + ";").Contains(ext + ";"))
            {
                return CommonEnums.MediaBackgroundStyle.Audio;
            }

            if ((CommonValues.vidioExtensionsList + ";").Contains(ext + ";"))
            {
                return CommonEnums.MediaBackgroundStyle.Video;
            }

            return CommonEnums.MediaBackgroundStyle.None;
        }

        /// <summary>
        /// The open dialogs' filter for media files: the audio and video extensions, then all files.
        /// </summary>
        internal static string MediaFilesFilter()
        {
            string filter = "*" + CommonValues.audioExtensionsList.Replace(";", ";*") + ";*" + CommonValues.vidioExtensionsList.Replace(";", ";*");
            return GetuiUserDefault(ui.MediaPlayerControl_label10) + "|" + filter + "|*.*|*.*";
        }

        /// <summary>
        /// Kind of the media folder file named after the titles (None when there is none).
        /// </summary>
        internal static CommonEnums.MediaBackgroundStyle GetMediaFileType(string InTitle1, string InTitle2)
        {
            return GetMediaType(GetMediaFilePath(InTitle1, InTitle2));
        }

        /// <summary>
        /// Full path of the media folder file whose name (without extension, not case sensitive) is the first
        /// title, else the second title; "" when there is none.
        /// </summary>
        internal static string GetMediaFilePath(string InTitle1, string InTitle2)
        {
            lock (mediaFolderFilesLock)
            {
                if (!mediaFolderFilesBuilt)
                {
                    BuildMediaFolderFilesList();
                }

                foreach (string title in new string[] { InTitle1, InTitle2 })
                {
                    string wanted = (title ?? "").Trim();
                    if (wanted == "")
                    {
                        continue;
                    }

                    foreach (string file in mediaFolderFiles)
                    {
                        if (string.Equals(Path.GetFileNameWithoutExtension(file).Trim(), wanted, StringComparison.OrdinalIgnoreCase))
                        {
                            return file;
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Lists the media files (audio and video extensions) of the media folder and its subfolders, in name
        /// order, for GetMediaFilePath. A missing or unreadable folder gives an empty list.
        /// </summary>
        internal static void BuildMediaFolderFilesList()
        {
            List<string> files = new List<string>();
            try
            {
                if (!string.IsNullOrEmpty(CommonValues.MediaDir) && Directory.Exists(CommonValues.MediaDir))
                {
                    foreach (string file in Directory.GetFiles(CommonValues.MediaDir, "*", SearchOption.AllDirectories))
                    {
                        if (GetMediaType(file) != CommonEnums.MediaBackgroundStyle.None)
                        {
                            files.Add(file);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            files.Sort(StringComparer.OrdinalIgnoreCase);
            lock (mediaFolderFilesLock)
            {
                mediaFolderFiles = files;
                mediaFolderFilesBuilt = true;
            }
        }

        /// <summary>
        /// The PowerPoint slide movement for a key direction: first, previous, next or last slide; Refresh
        /// moves nothing.
        /// </summary>
        internal static PowerpointDoc.SlideMovement ReMapKeyDirectionToPowerpoint(CommonEnums.KeyDirection InDirection)
        {
            switch (InDirection)
            {
                case CommonEnums.KeyDirection.FirstOne:
                    return PowerpointDoc.SlideMovement.First;
                case CommonEnums.KeyDirection.PrevOne:
                case CommonEnums.KeyDirection.PrevOne_Comma:
                case CommonEnums.KeyDirection.PrevVerse:
                    return PowerpointDoc.SlideMovement.Previous;
                case CommonEnums.KeyDirection.NextOne:
                case CommonEnums.KeyDirection.NextOne_Period:
                case CommonEnums.KeyDirection.NextVerse:
                    return PowerpointDoc.SlideMovement.Next;
                case CommonEnums.KeyDirection.LastOne:
                    return PowerpointDoc.SlideMovement.Last;
                default:
                    return PowerpointDoc.SlideMovement.None;
            }
        }
    }
}
