using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Veldatra
{
    /// <summary>
    /// The program's online lists (Bibles, song databases, languages): where they are and how their
    /// pages are read.
    /// </summary>
    internal static partial class CommonMethods
    {
        /// <summary>
        /// Environment variable that, when set, replaces the site address of the online lists, for
        /// example "http://127.0.0.1:8765" for a local stand-in server.
        /// </summary>
        internal const string OnlineBaseUrlVariable = "VELDATRA_ONLINE_BASE_URL";

        /// <summary>
        /// User setting (section Options) doing the same as OnlineBaseUrlVariable; the variable
        /// wins when both are set.
        /// </summary>
        internal const string OnlineBaseUrlSetting = "OnlineBaseUrl";

        /// <summary>
        /// The address to use for one of the online list constants (CommonValues.veldatraBiblesUrl
        /// and the like): unchanged, or with its site part (scheme, host and port) replaced by the
        /// base address set in OnlineBaseUrlVariable or the OnlineBaseUrl setting. The path stays,
        /// so "https://site/main/online/bibles/" becomes "http://127.0.0.1:8765/main/online/bibles/".
        /// </summary>
        internal static string OnlineUrl(string InDefaultUrl)
        {
            string baseUrl = Environment.GetEnvironmentVariable(OnlineBaseUrlVariable);
            if (string.IsNullOrWhiteSpace(baseUrl))
            {
                try
                {
                    baseUrl = GetUserSettings(CommonValues.regOptions, OnlineBaseUrlSetting, "");
                }
                catch (Exception)
                {
                    baseUrl = "";
                }
            }

            Uri defaultUri;
            if (!Uri.TryCreate(InDefaultUrl, UriKind.Absolute, out defaultUri))
            {
                return InDefaultUrl;
            }
            string url = string.IsNullOrWhiteSpace(baseUrl) ? InDefaultUrl : baseUrl.Trim().TrimEnd('/') + defaultUri.PathAndQuery;
            AllowManyConnections(url);
            return url;
        }

        /// <summary>
        /// The windows ask for their three lists at once and leave each reply stream for the
        /// garbage collector. Under Mono a connection stays taken until its stream is closed, so
        /// with the usual limit of two connections per site the third list would never come: the
        /// site of the online lists gets no such limit.
        /// </summary>
        private static void AllowManyConnections(string InUrl)
        {
            try
            {
                ServicePointManager.FindServicePoint(new Uri(InUrl)).ConnectionLimit = int.MaxValue;
            }
            catch (Exception)
            {
            }
        }

        private static readonly Regex OnlinePageNoise = new Regex(@"<(head|script|style)\b.*?</\1\s*>|<!--.*?-->", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        private static readonly Regex OnlinePageBlocks = new Regex(@"\r?\n|<\s*/?\s*(?:br|p|li|h[1-6]|div|tr|dt|dd|ul|ol|table|section)\b[^>]*>", RegexOptions.IgnoreCase);
        private static readonly Regex OnlinePageLink = new Regex(@"<a\b[^>]*?\bhref\s*=\s*(?:""(?<url>[^""]*)""|'(?<url>[^']*)'|(?<url>[^\s>]+))[^>]*>(?<text>.*?)</a\s*>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        private static readonly Regex OnlinePageTag = new Regex(@"<[^>]*>");
        private static readonly Regex OnlinePageSpaces = new Regex(@"\s+");

        /// <summary>
        /// Reads an online list page into rows of InList: Text is the description and SubItems[1]
        /// the address of the file (or web site) to fetch. Each link (&lt;a href&gt;) is a row; a line
        /// of the page with text but no link (a heading, a note) is a row with an empty address, shown
        /// as a plain label. Rows keep the order of the page, so the page heading is row 0. The three
        /// lists (Bibles, databases, languages) share this page layout.
        /// </summary>
        internal static void ExtractOnlineItemsList(ref ListView InList, string InPage, CommonEnums.OnlineExtractType InType)
        {
            if (InList == null || string.IsNullOrEmpty(InPage))
            {
                return;
            }

            string page = OnlinePageNoise.Replace(InPage, " ");
            foreach (string block in OnlinePageBlocks.Split(page))
            {
                MatchCollection links = OnlinePageLink.Matches(block);
                if (links.Count == 0)
                {
                    string label = OnlinePageText(block);
                    if (label != "")
                    {
                        InList.Items.Add(label).SubItems.Add("");
                    }
                    continue;
                }

                foreach (Match link in links)
                {
                    string url = WebUtility.HtmlDecode(link.Groups["url"].Value).Trim();
                    if (url == "" || url.StartsWith("#") || url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase) || url.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    // A line with one link takes the line's whole text ("KJV - King James
                    // Version"); with several links each takes its own text.
                    string description = OnlinePageText(links.Count == 1 ? block : link.Groups["text"].Value);
                    if (description == "")
                    {
                        description = Uri.UnescapeDataString(url.TrimEnd('/').Substring(url.TrimEnd('/').LastIndexOf('/') + 1));
                    }
                    InList.Items.Add(description).SubItems.Add(url);
                }
            }
        }

        private static string OnlinePageText(string InHtml)
        {
            return OnlinePageSpaces.Replace(WebUtility.HtmlDecode(OnlinePageTag.Replace(InHtml, " ")), " ").Trim();
        }
    }
}
