using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Veldatra
{
    /// <summary>
    /// Data-layer helpers: song item IDs, the diacritics-free search copies, where a registered
    /// song database lives, and the RSA step of the remote-screen handshake.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// Separates the database file name, title and author inside an item ID. File names cannot
        /// hold it, so the file name always ends at the first one; the author starts after the
        /// last one, and a title may contain it.
        /// </summary>
        internal const string DbItemIdSeparator = "|";

        /// <summary>
        /// The type letter that starts a song-database item in the lists (schedule, songs list,
        /// booklet).
        /// </summary>
        internal const string DbItemIdTypeLetter = "D";

        /// <summary>
        /// The ID of one song in the list-column form: "D" + file + "|" + title + "|" + author,
        /// for example "DHymns.db|Amazing Grace|John Newton". The file is the name the database
        /// registry holds (a bare name inside the databases folder, a full path for a linked
        /// file). ExtractDbItemIDDetails(id, true) reverses it.
        /// </summary>
        internal static string GenerateDbItemId(string InFileName, string InTitle, string InAuthor)
        {
            return DbItemIdTypeLetter + (InFileName ?? "").Trim() + DbItemIdSeparator + (InTitle ?? "").Trim() + DbItemIdSeparator + (InAuthor ?? "").Trim();
        }

        /// <summary>
        /// Splits an item ID into file name, title and author. HasTypeLetter says the ID still
        /// starts with its one-letter type code ("D..."), which is dropped first. Parts that are
        /// missing come back as "".
        /// </summary>
        internal static DbItemID ExtractDbItemIDDetails(string InItemID, bool HasTypeLetter = false)
        {
            DbItemID result = new DbItemID();
            string key = InItemID ?? "";
            if (HasTypeLetter && key.Length > 0)
            {
                key = key.Substring(1);
            }

            int first = key.IndexOf(DbItemIdSeparator, StringComparison.Ordinal);
            if (first < 0)
            {
                result.FileName = key.Trim();
                return result;
            }
            result.FileName = key.Substring(0, first).Trim();
            string rest = key.Substring(first + DbItemIdSeparator.Length);
            int last = rest.LastIndexOf(DbItemIdSeparator, StringComparison.Ordinal);
            if (last < 0)
            {
                result.Title = rest.Trim();
                return result;
            }
            result.Title = rest.Substring(0, last).Trim();
            result.Author = rest.Substring(last + DbItemIdSeparator.Length).Trim();
            return result;
        }

        /// <summary>
        /// The text with accents and other marks taken off the letters ("Café" gives "Cafe",
        /// "Straße" gives "Strasse"), for the *normalized search columns. Case is kept. Null gives "".
        /// </summary>
        internal static string ConvertDiacritics(string InText)
        {
            if (string.IsNullOrEmpty(InText))
            {
                return "";
            }

            string decomposed = InText.Normalize(NormalizationForm.FormD);
            StringBuilder result = new StringBuilder(decomposed.Length);
            foreach (char c in decomposed)
            {
                UnicodeCategory category = CharUnicodeInfo.GetUnicodeCategory(c);
                if (category == UnicodeCategory.NonSpacingMark || category == UnicodeCategory.EnclosingMark)
                {
                    continue;
                }
                // Letters that carry their mark inside the letter do not decompose.
                switch (c)
                {
                    case 'ß': result.Append("ss"); break;
                    case 'æ': result.Append("ae"); break;
                    case 'Æ': result.Append("AE"); break;
                    case 'œ': result.Append("oe"); break;
                    case 'Œ': result.Append("OE"); break;
                    case 'ø': result.Append('o'); break;
                    case 'Ø': result.Append('O'); break;
                    case 'đ': result.Append('d'); break;
                    case 'Đ': result.Append('D'); break;
                    case 'ł': result.Append('l'); break;
                    case 'Ł': result.Append('L'); break;
                    case 'þ': result.Append("th"); break;
                    case 'Þ': result.Append("Th"); break;
                    case 'ı': result.Append('i'); break;
                    default: result.Append(c); break;
                }
            }
            return result.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// Where a registered song database's file lives: 1 = inside the databases folder (a bare
        /// file name, or a path in CommonValues.FullPathDatabasesDir), 2 = a linked file given by
        /// its full path elsewhere, 0 = no usable name (empty, invalid or a relative path with
        /// folders).
        /// </summary>
        internal static int IsInternalDatabase(string InFileName)
        {
            if (InFileName == null || InFileName.Trim() == "")
            {
                return 0;
            }
            string fileName = InFileName.Trim();
            if (fileName.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                return 0;
            }
            try
            {
                string directory = Path.GetDirectoryName(fileName);
                if (string.IsNullOrEmpty(directory))
                {
                    return Path.GetFileName(fileName) != "" ? 1 : 0;
                }
                if (!Path.IsPathRooted(fileName))
                {
                    return 0;
                }
                if (!string.IsNullOrEmpty(CommonValues.FullPathDatabasesDir))
                {
                    string databasesDir = Path.GetFullPath(CommonValues.FullPathDatabasesDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    string fileDir = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    if (string.Equals(databasesDir, fileDir, StringComparison.OrdinalIgnoreCase))
                    {
                        return 1;
                    }
                }
                return 2;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Encrypts text with the other side's public key (RSA XML key string) with OAEP padding,
        /// the padding RSADataEncrypt.Decrypt expects, and returns Base64. With a 1024-bit key the
        /// UTF-8 text may be at most 86 bytes. "" when the key is unusable or the text too long.
        /// </summary>
        internal static string Encrypt(string InData, string InPublicKeyXML)
        {
            if (InData == null || string.IsNullOrEmpty(InPublicKeyXML))
            {
                return "";
            }
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    try
                    {
                        rsa.FromXmlString(InPublicKeyXML);
                        byte[] encryptedBytes = rsa.Encrypt(Encoding.UTF8.GetBytes(InData), true);
                        return Convert.ToBase64String(encryptedBytes);
                    }
                    finally
                    {
                        rsa.PersistKeyInCsp = false;
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
