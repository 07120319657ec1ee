/*
 * Publishes a block of text as a post on a WordPress site through its REST API, then deletes older
 * posts by the same author in the same category. The constructor fills static fields (site
 * address, credentials, category, purge limit) that every later call reads, so one set of settings
 * is shared by all instances. CreatePostAndPurge runs CreatePost, then ListPosts, then PurgePosts,
 * and each of these opens its own HttpClient and fetches a fresh JWT before its real request.
 * CreatePost also sets userAuthorID, which ListPosts uses as its author filter, so the listing
 * only matches the right author after a successful create. Text goes through
 * FormatContentsForWebsite and FormatForHtml, whose output is already JSON-escaped so it can be
 * spliced straight into a hand-built JSON body. Network and parse errors are caught and dropped,
 * and callers get empty or default objects back instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Linq;

namespace Veldatra
{
    /// <summary>
    /// Holds both the HTTP calls and the text-to-HTML formatting; all network methods rely on the
    /// static settings written by the constructor.
    /// </summary>
    class RestClient
    {

        internal enum ItemNumberingStyle
        {
            None = 0,
            Numeric = 1,
            AlphaUpper = 2,
            AlphaLower = 3
        }

        internal enum ItemNumberingEncloseStyle
        {
            None = 0,
            Dot = 1,
            RightBracket = 2,
            LeftRightBracket = 3,
            Colon = 4,
            SpaceColon = 5,
            Dash = 6,
            SpaceDash = 7,
            Comma = 8,
            SemiColon = 9,
        }

        /// <summary>
        /// CreatePostAndPurge and the formatters test only for CollapseOMatic, which selects the
        /// expand and expandsub1 shortcodes; every other value selects the bg_collapse shortcodes.
        /// </summary>
        internal enum ExpandCollapseStyle
        {
            CollapseOMatic = 0,
            ShowHideCollapseExpand = 1,
          }

        /// <summary>
        /// Mapped to the four colour strings below; any value that is not Orange, Red or Green
        /// falls through to the blue string.
        /// </summary>
        internal enum ShowHideCollapseExpandColour
        {
            Orange = 0,
            Red = 1,
            Green = 2,
            Blue = 3,
        }

        /// <summary>
        /// Both paths are relative and are resolved against userURI, which each method sets as the
        /// HttpClient base address.
        /// </summary>
        private const string authJWTAuthURI = "/wp-json/jwt-auth/v1/token";
        private const string postRequestURI = "/wp-json/wp/v2/posts";
        private const string keywordUsername = "username";
        private const string keywordPassword = "password";
        private const string keywordBearer = "Bearer";
        private const string keywordApplicationjson = "application/json";
        private const string keywordStatus = "status";
        private const string keywordDraft = "draft";
        private const string keywordPublish = "publish";
        private const string keywordTitle = "title";
        private const string keywordContent = "content";
        private const string keywordAuthor = "author";
        private const string keywordOrderby = "orderby";
        private const string keywordDate = "date";
        private const string keywordId = "id";
        private const string keywordForceTrue = "force=true";
        private const string keywordCategories = "categories";
        private const string keywordPerPageLimit = "per_page=100";

        /// <summary>
        /// Marker text that FormatForHtml searches for anywhere in a line; only the text after the
        /// marker is kept.
        /// </summary>
        internal const string oneItemStart = "[One-Item-Start]";
        internal const string oneItemEnd = "[One-Item-End]";
        internal const string oneItemInfo = "[One-Item-Info]";

        /// <summary>
        /// The quotes already carry backslash escapes because these strings end up inside a JSON
        /// string value, so once the body is decoded the shortcode sees ordinary double quotes
        /// around the class and colour.
        /// </summary>
        internal const string ShowHideCollapseExpandColourOrange = "\\\"button-orange\\\" color=\\\"#494949\\\"";

        internal const string ShowHideCollapseExpandColourRed = "\\\"button-red\\\" color=\\\"#f5f5f5\\\"";

        internal const string ShowHideCollapseExpandColourGreen = "\\\"button-green\\\" color=\\\"#494949\\\"";

        internal const string ShowHideCollapseExpandColourBlue = "\\\"button-blue\\\" color=\\\"#f5f5f5\\\"";

        /// <summary>
        /// Static, so constructing a second RestClient replaces the site, user and category seen by
        /// every existing instance.
        /// </summary>
        public static string userURI { get; set; }
        public static string endPoint { get; set; }
        public static string userName { get; set; }
        public static string userPassword { get; set; }
        /// <summary>
        /// JSON login body sent to the token endpoint; the constructor builds it, and every network
        /// method posts it again for a new token.
        /// </summary>
        public static string userloginInfo = "";
        /// <summary>
        /// Written by CreatePost from the created post; ListPosts puts it in the author filter, so
        /// it stays 0 until a post has been created.
        /// </summary>
        public static int userAuthorID = 0;
        public static int userPostID = 0;
        /// <summary>
        /// Constructor clamps this to the range 1 to 100, matching the one page of at most 100
        /// posts that ListPosts fetches.
        /// </summary>
        public static int userPostPurgeLimit = 5;
        public static Title userPostTitle = new Title();
        public static string userpostCategory = "";

        /// <summary>
        /// Instance field, unlike the settings above; the constructor points it at the JWT token
        /// path.
        /// </summary>
        internal string authRUI = "";

        public RestClient(string inURI, string inUserName, string InUserPassword, string inPostCategory, int purgeLimit)
        {
            userURI = inURI;
            userName = inUserName;
            userPassword = InUserPassword;
            // Credentials are escaped with JsonConvert.ToString before they are joined into the
            // JSON by hand.
            userloginInfo = "{\"username\": " + JsonConvert.ToString(inUserName) + ", \"password\" : " + JsonConvert.ToString(InUserPassword) + "}";
            userpostCategory = inPostCategory;
            // Clamp example: 0 becomes 1, 250 becomes 100, and 5 stays 5.
            userPostPurgeLimit = 
                purgeLimit > 100 ? 100 :
                purgeLimit > 1 ? purgeLimit
                : 1;
            authRUI = authJWTAuthURI;
        }

        /// <summary>
        /// Needs non-empty userURI, userName and userpostCategory; if any is missing it makes no
        /// request and returns a blank WpPost. The password is not checked here.
        /// </summary>
        public async Task<WpPost> CreatePostAndPurge(
            string postTitle,
            string postContents,
            ExpandCollapseStyle expandScheduleStyle,
            ShowHideCollapseExpandColour scheduleColour,
            ExpandCollapseStyle expandItemStyle,
            ShowHideCollapseExpandColour itemColour,
            string newPostPassword = "")
        {
            WpPost onePost = new WpPost();
            if (
                userURI != null && 
                userURI != "" && 
                userName != null && 
                userName != "" && 
                userpostCategory != null && 
                userpostCategory != "")
            {
                List<WpPost> allUserPosts = new List<WpPost>();
                onePost = await CreatePost(
                    postTitle, 
                    postContents, 
                    expandScheduleStyle,
                    scheduleColour,
                    expandItemStyle,
                    itemColour,
                    newPostPassword);

                // CreatePost hands back a fresh WpPost when anything fails, so a positive id is
                // the signal that the post exists and listing and purging may go ahead.
                if (onePost.id > 0)
                {
                    allUserPosts = await ListPosts();
                    await PurgePosts(allUserPosts, userPostPurgeLimit, onePost);
                }
            }
            return onePost;
        }

        /// <summary>
        /// Gets a token, formats the contents with a timestamp, posts them as a published post and
        /// returns the parsed result. Any exception is swallowed and a blank WpPost is returned.
        /// </summary>
        public async Task<WpPost> CreatePost(
            string postTitle, 
            string postContents,
            ExpandCollapseStyle expandScheduleStyle,
            ShowHideCollapseExpandColour scheduleColour,
            ExpandCollapseStyle expandItemStyle,
            ShowHideCollapseExpandColour itemColour,
            string newPostPassword = "")
        {
            WpPost newPost = new WpPost();
            
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.BaseAddress = new Uri(userURI);
                    var response = await client.PostAsync(authRUI, new StringContent(userloginInfo, Encoding.UTF8, keywordApplicationjson));
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonObj = JsonConvert.DeserializeObject<TokenInfo>(await response.Content.ReadAsStringAsync());
                        // The token is read from TokenInfo.data.token and sent as a Bearer header
                        // on the later request of this client.
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(keywordBearer, jsonObj.data.token);

                        // Formatting must happen before the JSON below is assembled, because the
                        // content is inserted between quotes without further escaping.
                        postContents = FormatContentsForWebsite(
                            postTitle, 
                            postContents, 
                            true,
                            expandScheduleStyle,
                            scheduleColour,
                            expandItemStyle,
                            itemColour);

                        // The body is built by hand. The title, category and password are escaped
                        // with JsonConvert.ToString, while the content was escaped earlier by
                        // FormatContentsForWebsite. The password field is added only when it is
                        // non-blank after trimming.
                        string jsonData = "{\"title\": " + JsonConvert.ToString(postTitle) +
                            ", \"content\": \"" + postContents +
                            "\", \"categories\": " + JsonConvert.ToString(userpostCategory) +
                            ", \"" + (
                                newPostPassword.Trim() != "" ? 
                                "password\": " + JsonConvert.ToString(newPostPassword.Trim()) + ", \"" : ""
                                ) +
                            "status\": \"publish\"}";

                            // The new post is always published; the password field, when present,
                            // only protects its content.
                            response = await client.PostAsync(postRequestURI, new StringContent(jsonData, Encoding.UTF8, keywordApplicationjson));
                        // StoreOnePost never returns null, so the check always passes, and a
                        // failed create writes the default values of a blank post into the statics
                        // below.
                        newPost = await StoreOnePost(response);
                        if (newPost != null)
                        {
                            userAuthorID = newPost.author;
                            userPostID = newPost.id;
                            userPostTitle = newPost.title; 
                        }
                    }
                }
                catch (Exception)
                {
                }
            };
            return newPost;
        }

        /// <summary>
        /// Builds the whole post body: each line goes through FormatForHtml, an optional timestamp
        /// follows, and the result is wrapped in an outer collapsible shortcode titled with
        /// postTitle. The result is JSON-escaped text, not plain HTML.
        /// </summary>
        internal string FormatContentsForWebsite(
            string postTitle, 
            string contents, 
            bool addTimestamp,
            ExpandCollapseStyle expandScheduleStyle,
            ShowHideCollapseExpandColour scheduleColour,
            ExpandCollapseStyle expandItemStyle,
            ShowHideCollapseExpandColour itemColour)
        {

            string scheduleColourString = "";
            string itemColourString = "";

            // Only the schedule colour string is used by the outer wrapper; the item colour string
            // is passed down to FormatForHtml for the per-item collapsibles.
            if (scheduleColour == ShowHideCollapseExpandColour.Orange)
            {
                scheduleColourString = ShowHideCollapseExpandColourOrange;
            }
            else
            if (scheduleColour == ShowHideCollapseExpandColour.Red)
            {
                scheduleColourString = ShowHideCollapseExpandColourRed;
            }
            else
            if (scheduleColour == ShowHideCollapseExpandColour.Green)
            {
                scheduleColourString = ShowHideCollapseExpandColourGreen;
            }
            else
            {
                scheduleColourString = ShowHideCollapseExpandColourBlue;
            }

            if (itemColour == ShowHideCollapseExpandColour.Orange)
            {
                itemColourString = ShowHideCollapseExpandColourOrange;
            }
            else
            if (itemColour == ShowHideCollapseExpandColour.Red)
            {
                itemColourString = ShowHideCollapseExpandColourRed;
            }
            else
            if (itemColour == ShowHideCollapseExpandColour.Green)
            {
                itemColourString = ShowHideCollapseExpandColourGreen;
            }
            else
            {
                itemColourString = ShowHideCollapseExpandColourBlue;
            }

            StringReader sReader = new StringReader(contents);
            string line = string.Empty;
            System.Text.StringBuilder sbContents = new System.Text.StringBuilder();
            int lineNumber = 0;
            string formattedLine = string.Empty;
            // Starts true so the first ordinary line gets a paragraph opener.
            bool priorLineIsPara = true;

            while ((line = sReader.ReadLine()) != null)
            {
                lineNumber++;
                formattedLine = FormatForHtml(
                    line, 
                    lineNumber, 
                    priorLineIsPara,
                    expandItemStyle,
                    itemColourString);

                // An empty input line after the first comes back as just a line break, which marks
                // the next line as starting a new paragraph. Example: two blank lines in a row
                // give a bare break (flag true), then a paragraph opener plus break (flag false).
                if (formattedLine.Trim() == "<br />")
                {
                    priorLineIsPara = true;
                }
                else
                {
                    priorLineIsPara = false;
                }
                sbContents.Append(formattedLine);
            }

            // Appends a small paragraph holding the local time formatted as day, short month name,
            // four-digit year, hours and minutes.
            if (addTimestamp)
            {
                formattedLine = "<p style=\\\"font-size: x-small; \\\">" + DateTime.Now.ToString("dd-MMM-yyyy HH:mm");
                sbContents.Append(formattedLine);
            }

            // A null title becomes empty; backslashes are doubled before quotes are escaped, so
            // the backslashes added for quotes are not doubled again.
            postTitle = (postTitle ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
            string tempContents = "";
            string tempContentsEnd = "";

            // The title is used as the shortcode label; the bg_collapse form repeats it for both
            // the expand and collapse text.
            if (expandScheduleStyle == ExpandCollapseStyle.CollapseOMatic)

            {
                tempContents =
                "<strong> [expand title=\\\"" + postTitle + "\\\" ] </strong>";
                tempContentsEnd =
                "[/expand]";
            }
            else
            {
                tempContents =
                "<strong> [bg_collapse view=" + scheduleColourString + " icon=\\\"arrow\\\" expand_text=\\\"" + postTitle + "\\\" collapse_text=\\\"" + postTitle + "\\\"  ] </strong>";
                tempContentsEnd = 
                "[/bg_collapse]";
            }

            tempContents = 
                "<p style=\\\"font-size: large; \\\"><div>" + tempContents + "<br />";

            // Layout: opening wrapper and break, the formatted lines, two breaks, then the closing
            // shortcode.
            return tempContents + sbContents.ToString() + "<br /><br />" + tempContentsEnd;

        }

        /// <summary>
        /// Converts one line of text into an HTML fragment. Marker lines become collapsible item
        /// openers, info lines or closers, and return early.
        /// </summary>
        internal string FormatForHtml(
            string line, 
            int lineNumber, 
            bool priorLineIsPara,
            ExpandCollapseStyle expandItemStyle,
            string itemColourString)
        {
            // A null line yields an empty fragment, so no paragraph or div is emitted for it.
            if (line == null)
            {
                return "";
            }

            // Tabs become a space and a non-breaking space so indentation survives in HTML.
            line = line.Replace("\t", " &nbsp;");

            // Any text before the marker is dropped; the text after it becomes the item's
            // collapsible label, and the method returns before the number and paragraph handling
            // below.
            if (line.Contains(oneItemStart))
            {
                int pos = line.IndexOf(oneItemStart);
                string text = string.Empty;
                // Example: "[One-Item-Start]Lunch" gives the label "Lunch"; a line ending with the
                // marker gets the label "+".
                if (line.Length > oneItemStart.Length + pos)
                {
                    text = line.Substring(pos + oneItemStart.Length); 
                }
                else
                {
                    text = "+";
                }

                // A double space becomes space plus &nbsp; so the browser does not collapse the
                // run of spaces.
                text = text.Replace("\\", "\\\\").Replace("\"", "\\\"");
                text = text.Replace("  ", " &nbsp;");

                // The opening uses expandsub1 or bg_collapse_level2, which the end marker branch
                // below must match.
                if (expandItemStyle ==  ExpandCollapseStyle.CollapseOMatic)
                {
                    line =
                    "<strong> [expandsub1 title=\\\"" + text + "\\\"] </strong>";
                }
                else
                {
                    line =
                    "<strong> [bg_collapse_level2 view=" + itemColourString + " icon=\\\"arrow\\\" expand_text=\\\"" + text + "\\\" collapse_text=\\\"" + text + "\\\"  ] </strong>";
                }


                line =
                    "<p style=\\\"font-size: large; \\\"><div>" + line + "<br />";

                return line;
            }

            // Info lines become a small-font paragraph; with nothing after the marker the two
            // spaces turn into a space and a non-breaking space.
            if (line.Contains(oneItemInfo))
            {
                int pos = line.IndexOf(oneItemInfo);
                string text = string.Empty;
                if (line.Length > oneItemInfo.Length + pos)
                {
                    text = line.Substring(pos + oneItemInfo.Length);
                }
                else
                {
                    text = "  ";
                }

                text = text.Replace("\\", "\\\\").Replace("\"", "\\\"");
                text = text.Replace("  ", " &nbsp;");

                line =
                    "<p style=\\\"font-size: x-small; \\\">" + text + "<br />";

                return line;
            }

            // Closes the item shortcode opened by the start marker, choosing the same shortcode
            // name from expandItemStyle, and closes its div.
            if (line.Contains(oneItemEnd))
            {
                if (expandItemStyle == ExpandCollapseStyle.CollapseOMatic)
                {
                    line =
                        "<br /><br />[/expandsub1]</div>";
                }
                else
                {
                    line =
                        "<br /><br />[/bg_collapse_level2]</div>";
                }

                return line;
            }

            // Looks at the first '[' and the first ']' in lines longer than one character; nothing
            // changes if ']' comes first or either is absent.
            if (line.Length > 1)
            {
                string oldNumber = string.Empty;
                string newNumber = string.Empty;
                string lhsNumber = string.Empty;
                string rhsNumber = string.Empty;
                int startPos = line.IndexOf('[');
                int endPos = line.IndexOf(']');
                if (startPos >=0 && startPos < endPos)
                {
                    // newNumber is the whole line without any brackets, not just the bracketed
                    // part, so it parses only when the line holds nothing but a number.
                    oldNumber = line.Substring(startPos, endPos - startPos + 1);
                    newNumber = line.Replace("[", "").Replace("]","");
                    lhsNumber = line.Substring(0, startPos);
                    if (line.Length > endPos + 1)
                    {
                        rhsNumber = line.Substring(endPos + 1, line.Length - endPos - 1);
                    }

                    // Example: "[007]" parses to 7, becomes "7" and forces a paragraph opener;
                    // "[12] Item" fails to parse and stays as it was; "[]x" has a two-character
                    // bracket pair and the whole line becomes an indented paragraph opener.
                    if (oldNumber.Length > 2)
                    {
                        int decoded = 0;
                        if (int.TryParse(newNumber, out decoded) == true)
                        {
                            oldNumber = decoded.ToString();
                            priorLineIsPara = true;
                        }
                        line = lhsNumber + oldNumber + rhsNumber;
                    }
                    else
                    {
                        // Uses plain quotes because the escaping below turns them into the
                        // backslash-quote form used elsewhere.
                        line = "<p style=\"font-size: large; padding-left: 35px;\">";
                    }
                }
            }

            // JSON-escapes the line for the hand-built request body; backslashes go first so the
            // escapes added for quotes stay single.
            line = line.Replace("\\", "\\\\");
            line = line.Replace("\"", "\\\"");
            // Runs of two spaces become a space and a non-breaking space so the browser keeps the
            // spacing.
            line = line.Replace("  ", " &nbsp;");

            if (priorLineIsPara)
            {
                line = "<p style=\\\"font-size: large; \\\">" + line;
            }

            // Only the first line opens the div that wraps the content; every line ends with a
            // line break.
            line = (lineNumber == 1 ? "<p style=\\\"font-size: large; \\\"><div>" : "") + line + "<br />";

            return line;
        }

        /// <summary>
        /// True only when the token request succeeds and the response's success field is the string
        /// "true"; a failed status, bad JSON or network error gives false.
        /// </summary>
        public async Task<bool> ValidateUser()
        { 

            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.BaseAddress = new Uri(userURI);
                    var response =
                        await client.PostAsync(authRUI,
                        new StringContent(userloginInfo, Encoding.UTF8, keywordApplicationjson));

                    if (response.IsSuccessStatusCode)
                    {
                        var jsonObj = JsonConvert.DeserializeObject<TokenInfo>(
                            await response.Content.ReadAsStringAsync());
                        if (jsonObj.success == "true")
                        {
                            return true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            };
            return false;
        }

        /// <summary>
        /// Gets a token, then fetches one page of up to 100 posts filtered by userAuthorID and
        /// userpostCategory. Returns an empty list on any failure.
        /// </summary>
        public async Task<List<WpPost>> ListPosts()
        {
            List<WpPost> allUserPosts = new List<WpPost>();

            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.BaseAddress = new Uri(userURI);
                    var response = await client.PostAsync(authRUI, new StringContent(userloginInfo, Encoding.UTF8, keywordApplicationjson));
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonObj = JsonConvert.DeserializeObject<TokenInfo>(await response.Content.ReadAsStringAsync());
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(keywordBearer, jsonObj.data.token);

                        // Example: author 3 and category "7" give
                        // "/wp-json/wp/v2/posts/?author=3&per_page=100&categories=7"; the category
                        // is inserted exactly as given.
                        string getRequestURI =
                            postRequestURI +  
                            "/?author" + "=" + userAuthorID.ToString() + "&" + 
                            keywordPerPageLimit + "&" + keywordCategories + "=" + userpostCategory;

                       response = await
                            client.GetAsync(getRequestURI);

                        allUserPosts = new List<WpPost>();
                        allUserPosts = await StoreAllPosts(response);
                    }
                }
                catch (Exception)
                {
                }
            };
            return allUserPosts;
        }

        /// <summary>
        /// Parses the response as dynamic JSON and copies id, title, author, link and date. A
        /// non-success status returns a blank post; an exception midway returns the fields copied
        /// so far.
        /// </summary>
        public async Task<WpPost> StoreOnePost(HttpResponseMessage inMessage)
        {
            WpPost OnePost = new WpPost();

            if (inMessage.IsSuccessStatusCode)
            {
                dynamic lastJsonObj = JsonConvert.DeserializeObject(
                                await inMessage.Content.ReadAsStringAsync());
                try
                {
                    OnePost.id = lastJsonObj.id;

                    // title is a nested JSON object, so it is turned back into JSON text and
                    // parsed again to read its rendered value.
                    var lastTitleRendered = JsonConvert.DeserializeObject<dynamic>(lastJsonObj.title.ToString());
                    Title tempTitle = new Title();
                    tempTitle.rendered = lastTitleRendered.rendered.ToString();
                    OnePost.title = tempTitle;

                    OnePost.author = lastJsonObj.author;
                    OnePost.link = lastJsonObj.link;
                    OnePost.date = lastJsonObj.date;
                }
                catch (Exception)
                {
                }
            }
            return OnePost;
        }

        /// <summary>
        /// Expects a JSON array of posts; each element is copied as in StoreOnePost, and an element
        /// that throws is skipped instead of ending the loop.
        /// </summary>
        public async Task<List<WpPost>> StoreAllPosts(HttpResponseMessage inMessage)
        {
            List<WpPost> AllUserPosts = new List<WpPost>();

            if (inMessage.IsSuccessStatusCode)
            {
                dynamic inJsonObj = JsonConvert.DeserializeObject(
                                await inMessage.Content.ReadAsStringAsync());
                foreach (var onePostInfo in inJsonObj)
                {
                    try
                    {
                        WpPost OnePost = new WpPost();
                        OnePost.id = onePostInfo.id;
                        OnePost.author = onePostInfo.author;

                        var postTitle = onePostInfo.title;

                        var postTitle2 = JsonConvert.DeserializeObject<dynamic>(postTitle.ToString());

                        Title tempTitle = new Title();
                        tempTitle.rendered = postTitle2.rendered.ToString();
                        OnePost.title = tempTitle;

                        OnePost.link = onePostInfo.link;
                        OnePost.date = onePostInfo.date;
                        AllUserPosts.Add(OnePost);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return AllUserPosts;
        }

        /// <summary>
        /// Walks the posts newest first by date. It keeps the newest post for each title
        /// (case-insensitive, trimmed) until purgeLimit posts have been kept, and permanently
        /// deletes the rest. Always returns 0, and delete responses are not inspected.
        /// </summary>
        public async Task<int> PurgePosts(List<WpPost> inPosts, int purgeLimit, WpPost newPost)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.BaseAddress = new Uri(userURI);
                    var response = await client.PostAsync(authRUI, new StringContent(userloginInfo, Encoding.UTF8, keywordApplicationjson));
                    if (response.IsSuccessStatusCode)
                    {
                        var jsonObj = JsonConvert.DeserializeObject<TokenInfo>(await response.Content.ReadAsStringAsync());
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(keywordBearer, jsonObj.data.token);

                        // Sorting by date means the first post met for each title is the newest
                        // one, which is why later posts with that title are deleted.
                        var PostsDisplayed = from s in inPosts
                                             orderby s.date descending
                                             select s;

                        int totalUndeletedPosts = 0;
                        List<Title> PostTitles = new List<Title>();
                        // Seeded with the new post's title, so older posts with the same title are
                        // deleted even when the new post is not in the list.
                        PostTitles.Add(newPost.title);


                        foreach (WpPost p in PostsDisplayed)
                        {
                            //decide if exceeded limit of saved posts
                            bool purge = false;
                            // The new post is never deleted, but it counts toward the limit when
                            // it appears in the list. Example with limit 2 and posts new "A", "A",
                            // "B", "C": new A is kept (1), the older "A" is deleted, "B" is kept
                            // (2), and "C" is deleted.
                            if (p.id != newPost.id)
                            {
                                if (totalUndeletedPosts >= purgeLimit)
                                {
                                    purge = true;
                                }
                                else
                                {
                                    for (int i = 0; i < PostTitles.Count; i++)
                                    {
                                        if (p.title.rendered.ToLower().Trim() == PostTitles[i].rendered.ToLower().Trim())
                                        {
                                            purge = true;
                                            break;
                                        }
                                    }

                                    if (!purge)
                                    {
                                        PostTitles.Add(p.title);
                                    }
                                }
                            }

                            //purge post if indicated
                            if (purge)
                            {
                                int purgeID = p.id;
                                // force=true tells the WordPress REST API to delete the post
                                // permanently instead of moving it to the trash.
                                string deleteRequestURI =
                                    postRequestURI + "/" + purgeID.ToString() + "?" + keywordForceTrue.ToString();

                                response = await
                                    client.DeleteAsync(deleteRequestURI);
                            }
                            else // update limit counter
                            {
                                totalUndeletedPosts++;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            };
            return 0;
        }
    }
}
