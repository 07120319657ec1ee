using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Veldatra
{
    /// <summary>
    /// Publishing a schedule to the publishing web site (the account details kept for it, the
    /// site's address) and the addresses of the software version check.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// The publishing web site: its REST API (sign-in, posts), each user's page of schedules
        /// ("/" + user name) and the account register page all live under this address.
        /// </summary>
        internal const string PublishSiteAddress = "https://www.publish-host.example";

        /// <summary>
        /// Environment variable that, when set, replaces the site part of the publishing web site's
        /// address, for example "http://127.0.0.1:8766" for the local stand-in server.
        /// </summary>
        internal const string PublishBaseUrlVariable = "VELDATRA_PUBLISH_BASE_URL";

        /// <summary>
        /// User setting (section Options) doing the same as PublishBaseUrlVariable; the variable
        /// wins when both are set. With neither, the online lists' override applies (OnlineUrl).
        /// </summary>
        internal const string PublishBaseUrlSetting = "PublishBaseUrl";

        /// <summary>
        /// Environment variable that, when set, replaces the site part of the two software version
        /// check addresses (CommonValues.veldatraCheckLatestVersionURL and
        /// CommonValues.veldatraCheckLatestVersionForAllURL).
        /// </summary>
        internal const string UpdatesBaseUrlVariable = "VELDATRA_UPDATES_BASE_URL";

        /// <summary>
        /// User setting (section Options) doing the same as UpdatesBaseUrlVariable.
        /// </summary>
        internal const string UpdatesBaseUrlSetting = "UpdatesBaseUrl";

        /// <summary>
        /// The address of a page of the publishing web site: PublishSiteAddress followed by InPath
        /// ("" for the site itself, "/" + user name for the user's schedules,
        /// "/accounts/register/"), with the site part overridden as PublishBaseUrlVariable says.
        /// </summary>
        internal static string PublishSiteUrl(string InPath = "")
        {
            return OverriddenSiteUrl(PublishSiteAddress + InPath, PublishBaseUrlVariable, PublishBaseUrlSetting);
        }

        /// <summary>
        /// The page the version check calls first, only to report in (its reply is not read).
        /// </summary>
        internal static string SoftwareVersionReportUrl()
        {
            return OverriddenSiteUrl(CommonValues.veldatraCheckLatestVersionURL, UpdatesBaseUrlVariable, UpdatesBaseUrlSetting);
        }

        /// <summary>
        /// The page listing the current release and the alternative (beta) release, read by the
        /// version check after the "Version:" marker as bracketed fields.
        /// </summary>
        internal static string SoftwareVersionsPageUrl()
        {
            return OverriddenSiteUrl(CommonValues.veldatraCheckLatestVersionForAllURL, UpdatesBaseUrlVariable, UpdatesBaseUrlSetting);
        }

        /// <summary>
        /// InDefaultUrl with its scheme, host and port replaced by the base address in the
        /// environment variable InVariable or the Options setting InSetting; with neither set, the
        /// online lists' override (OnlineUrl) decides. The path and query stay.
        /// </summary>
        private static string OverriddenSiteUrl(string InDefaultUrl, string InVariable, string InSetting)
        {
            string baseUrl = Environment.GetEnvironmentVariable(InVariable);
            if (string.IsNullOrWhiteSpace(baseUrl))
            {
                try
                {
                    baseUrl = GetUserSettings(CommonValues.regOptions, InSetting, "");
                }
                catch (Exception)
                {
                    baseUrl = "";
                }
            }

            Uri defaultUri;
            if (string.IsNullOrWhiteSpace(baseUrl) || !Uri.TryCreate(InDefaultUrl, UriKind.Absolute, out defaultUri))
            {
                return OnlineUrl(InDefaultUrl);
            }
            // A bare site address keeps its own form ("https://host" stays without a "/").
            string path = defaultUri.PathAndQuery == "/" && !InDefaultUrl.EndsWith("/") ? "" : defaultUri.PathAndQuery;
            return baseUrl.Trim().TrimEnd('/') + path;
        }

        /// <summary>
        /// The publishing user name saved by SaveUploadUserEncryptedDetails ("" when none). It is
        /// kept as it is typed, since the form shows it and builds the user's page address from it.
        /// </summary>
        internal static string GetUploadUsername()
        {
            return GetInitConfigOneData(CommonValues.regPublishUsername);
        }

        /// <summary>
        /// The PIN saved by SaveUploadUserPin, decrypted ("" when none is saved or it cannot be
        /// read back, for example after the profile moved to another user account).
        /// </summary>
        internal static string GetUploadEncryptedPin()
        {
            string stored = GetInitConfigOneData(CommonValues.regPublishPin);
            if (stored == "")
            {
                return "";
            }
            try
            {
                byte[] plain = ProtectedData.Unprotect(Convert.FromBase64String(stored), Encoding.UTF8.GetBytes(CommonValues.regPublishPin), DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(plain);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// The saved publishing password, decrypted with InPin; "" when no password is saved or
        /// InPin is not the PIN it was saved with.
        /// </summary>
        internal static string GetUploadEncryptedPassword(string InPin)
        {
            string stored = GetInitConfigOneData(CommonValues.regPublishPassword);
            if (stored == "" || string.IsNullOrEmpty(InPin))
            {
                return "";
            }
            // Stored as "salt:cipher", both Base64.
            string saltText = ExtractOneInfo(ref stored, ':', true, false);
            try
            {
                AESDataEncrypt aes = UploadPasswordCipher(InPin, Convert.FromBase64String(saltText));
                string plain = aes.DecryptStringFromString(stored);
                // The check text tells a right PIN from a wrong one whose key happens to give
                // valid padding.
                if (!plain.StartsWith(UploadPasswordCheckText, StringComparison.Ordinal))
                {
                    return "";
                }
                return plain.Substring(UploadPasswordCheckText.Length);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Saves the publishing user name and the password encrypted with InPin (the PIN itself is
        /// not kept here; see SaveUploadUserPin). Empty strings erase the saved user name,
        /// password and PIN. A saved PIN that differs from InPin is dropped, as it no longer opens
        /// the password.
        /// </summary>
        internal static void SaveUploadUserEncryptedDetails(string InUsername, string InPassword, string InPin)
        {
            InUsername = InUsername ?? "";
            InPassword = InPassword ?? "";
            InPin = InPin ?? "";

            string encrypted = "";
            if (InUsername != "" && InPassword != "" && InPin != "")
            {
                byte[] salt = new byte[16];
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                {
                    rng.GetBytes(salt);
                }
                AESDataEncrypt aes = UploadPasswordCipher(InPin, salt);
                encrypted = Convert.ToBase64String(salt) + ":" + aes.EncryptStringToString(UploadPasswordCheckText + InPassword);
            }
            else
            {
                InUsername = "";
            }

            CommonValues.MySettings.SetInitialConfigValue(CommonValues.regPublishUsername, InUsername);
            CommonValues.MySettings.SetInitialConfigValue(CommonValues.regPublishPassword, encrypted);
            if (encrypted == "" || GetUploadEncryptedPin() != InPin)
            {
                SaveUploadUserPin("");
            }
        }

        /// <summary>
        /// Saves the PIN (encrypted for this user account) so the publish form can fill it in;
        /// "" erases it.
        /// </summary>
        internal static void SaveUploadUserPin(string InPin)
        {
            string stored = "";
            if (!string.IsNullOrEmpty(InPin))
            {
                try
                {
                    byte[] cipher = ProtectedData.Protect(Encoding.UTF8.GetBytes(InPin), Encoding.UTF8.GetBytes(CommonValues.regPublishPin), DataProtectionScope.CurrentUser);
                    stored = Convert.ToBase64String(cipher);
                }
                catch (Exception)
                {
                    stored = "";
                }
            }
            CommonValues.MySettings.SetInitialConfigValue(CommonValues.regPublishPin, stored);
        }

        private const string UploadPasswordCheckText = "VeldatraPublish:";

        /// <summary>
        /// The AES key and IV for the saved password, derived from the PIN and the saved salt.
        /// </summary>
        private static AESDataEncrypt UploadPasswordCipher(string InPin, byte[] InSalt)
        {
            AESDataEncrypt aes = new AESDataEncrypt();
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(InPin, InSalt, 10000))
            {
                byte[] key = derive.GetBytes(32);
                byte[] iv = derive.GetBytes(16);
                aes.SetKeyIv(key, iv);
            }
            return aes;
        }

        /// <summary>
        /// Makes text safe inside an RTF document: backslashes and braces are escaped. The publish
        /// form runs titles and item text through it before building its document.
        /// </summary>
        internal static string RTFCheck(string InString)
        {
            if (string.IsNullOrEmpty(InString))
            {
                return "";
            }
            return InString.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}");
        }

        private static readonly Regex SyllableDash = new Regex(@"(?<=\w)(?:[ \t]+-[ \t]*|-[ \t]+)(?=\w)");

        /// <summary>
        /// Prepares one lyrics line for a printed or published copy: the stand-in for a run of
        /// dashes is turned back into the dashes, and when notations are not shown
        /// (InShowNotations 0) the dashes that split a word into syllables under its chords are
        /// closed up ("Hal - le - lu - jah" becomes "Hallelujah"; "well-known", with no space by its
        /// dash, stays).
        /// </summary>
        internal static void SubstituteDashes(ref string InString, int InShowNotations)
        {
            if (string.IsNullOrEmpty(InString))
            {
                InString = InString ?? "";
                return;
            }
            InString = InString.Replace(CommonValues.DashesStringSubstitute, CommonValues.DashesString);
            if (InShowNotations == 0 && InString.IndexOf(CommonValues.DashesString, StringComparison.Ordinal) < 0)
            {
                InString = SyllableDash.Replace(InString, "");
            }
        }
    }
}
