// Stand-in for two web sites the program talks to, which can't be reached here: the publishing
// site's REST API (a blog: JWT sign-in and posts, used by RestClient / FrmPublishSchedule) and the
// software version pages (read by the main window's version check). This small HTTP server answers
// on 127.0.0.1 instead, for tests and tries. It keeps users, tokens and posts in memory only, so
// the program's own code computes every result from what it sent. Point the program at it with the
// environment variables VELDATRA_PUBLISH_BASE_URL and VELDATRA_UPDATES_BASE_URL (or the Options
// settings PublishBaseUrl / UpdatesBaseUrl), set to its BaseUrl (CommonMethods.PublishSiteUrl,
// SoftwareVersionReportUrl, SoftwareVersionsPageUrl).
//
//   POST   /wp-json/jwt-auth/v1/token   {"username","password"} -> 200 {"success":true,"data":{"token"}}
//                                       or 403 {"success":false,...} for an unknown user / wrong password
//   POST   /wp-json/wp/v2/posts         Bearer token; {"title","content","categories","password"?,"status"}
//                                       -> 201 the post (id, author, date, link, title.rendered, ...)
//   GET    /wp-json/wp/v2/posts/?author=&per_page=&categories=   -> the matching posts, newest first
//   DELETE /wp-json/wp/v2/posts/<id>?force=true                  Bearer token of the post's author
//   GET    /<user>/ and /<user>/<id>/   the user's page of posts / one post, as HTML
//   GET    /versions/all/              "Version:" then the bracketed fields of the current release
//                                       and the alternative (beta) release (SetVersions)
//   GET    /versions/<other>/          a plain reply; counted in ReportCount
// Anything else answers 404. A post's date is at least one second after the previous post's, so
// newest-first order is the creation order even within one second.
//
// Standalone start (after `dotnet build Veldatra.csproj`, from the repository root):
//   mcs -d:PUBLISH_SITE_STANDALONE -r:System.Net.Http -r:bin/Debug/net48/Newtonsoft.Json.dll \
//       -out:bin/Debug/net48/PublishSiteServer.exe stubs/PublishSiteServer.cs
//   mono bin/Debug/net48/PublishSiteServer.exe 8766 <user> <password> [<major> <minor> <build> <betaRC>]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Veldatra.Stubs
{
    internal sealed class PublishSiteServer : IDisposable
    {
        /// <summary>
        /// One post as the site keeps it.
        /// </summary>
        internal sealed class Post
        {
            public int Id;
            public int Author;
            public DateTime Date;
            public string Title = "";
            public string Content = "";
            public string Password = "";
            public string Status = "";
            public List<int> Categories = new List<int>();
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread worker;
        private readonly object gate = new object();
        private readonly Dictionary<string, string> passwords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, int> userIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private readonly List<Post> posts = new List<Post>();
        private int nextPostId = 100;
        private DateTime lastPostDate = DateTime.MinValue;
        private string versionsPage = "";
        private int reportCount;

        /// <summary>
        /// "http://127.0.0.1:&lt;port&gt;", without a trailing slash.
        /// </summary>
        public string BaseUrl { get; }

        /// <summary>
        /// The posts held, oldest first (a copy).
        /// </summary>
        public List<Post> Posts
        {
            get
            {
                lock (gate)
                {
                    return new List<Post>(posts);
                }
            }
        }

        /// <summary>
        /// How many times a version page other than /versions/all/ (the version check's report)
        /// was asked for.
        /// </summary>
        public int ReportCount
        {
            get
            {
                lock (gate)
                {
                    return reportCount;
                }
            }
        }

        /// <summary>
        /// Starts serving on 127.0.0.1, on InPort or (0) on a free port.
        /// </summary>
        public PublishSiteServer(int InPort = 0)
        {
            if (InPort == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                InPort = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            BaseUrl = "http://127.0.0.1:" + InPort;
            SetVersions(0, 0, 0, 0, "", "", 0, 0, 0, 0, "", "");
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true, Name = "PublishSiteServer" };
            worker.Start();
        }

        /// <summary>
        /// Adds (or changes) an account of the publishing site.
        /// </summary>
        public void AddUser(string InName, string InPassword)
        {
            lock (gate)
            {
                passwords[InName] = InPassword;
                if (!userIds.ContainsKey(InName))
                {
                    userIds[InName] = userIds.Count + 1;
                }
            }
        }

        /// <summary>
        /// Sets what /versions/all/ lists: the current release (major, minor, build, beta/RC
        /// number, display text, download page, details, and a notice "header;url;details" shown
        /// when there is no update) and the alternative release.
        /// </summary>
        public void SetVersions(int InMajor, int InMinor, int InBuild, int InBetaRC, string InText, string InUrl,
            int InAltMajor = 0, int InAltMinor = 0, int InAltBuild = 0, int InAltBetaRC = 0, string InAltText = "", string InAltUrl = "",
            string InDetails = "", string InHeader = "")
        {
            string page = "<html><body><h2>Versions</h2><p>Version:" +
                Field(InMajor) + Field(InMinor) + Field(InBuild) + Field(InBetaRC) + Field(InText) + Field(InUrl) + Field("") +
                Field(InDetails == "" ? "" : "<p>" + InDetails + "</p>") + Field(InHeader) +
                Field(InAltMajor) + Field(InAltMinor) + Field(InAltBuild) + Field(InAltBetaRC) + Field(InAltText) + Field(InAltUrl) + Field("") +
                "</p></body></html>\n";
            lock (gate)
            {
                versionsPage = page;
            }
        }

        private static string Field(object InValue)
        {
            return "[" + InValue + "]";
        }

        public void Dispose()
        {
            try
            {
                listener.Stop();
                listener.Close();
            }
            catch (Exception)
            {
            }
            worker.Join(2000);
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    try
                    {
                        Send(context.Response, 500, "application/json", Error("internal_error", ex.Message, 500));
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {
                    try
                    {
                        context.Response.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void Answer(HttpListenerContext InContext)
        {
            HttpListenerRequest request = InContext.Request;
            HttpListenerResponse response = InContext.Response;
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath);
            string[] parts = path.Trim('/').Split('/');
            string method = request.HttpMethod.ToUpperInvariant();

            if (method == "POST" && path.TrimEnd('/') == "/wp-json/jwt-auth/v1/token")
            {
                SignIn(ReadJson(request), response);
                return;
            }
            if (path.StartsWith("/wp-json/wp/v2/posts", StringComparison.Ordinal))
            {
                string rest = path.Substring("/wp-json/wp/v2/posts".Length).Trim('/');
                if (method == "POST" && rest == "")
                {
                    CreatePost(request, response);
                    return;
                }
                if (method == "GET" && rest == "")
                {
                    ListPosts(request, response);
                    return;
                }
                int id;
                if (method == "DELETE" && int.TryParse(rest, out id))
                {
                    DeletePost(request, response, id);
                    return;
                }
            }
            else if (method == "GET" && parts.Length == 2 && parts[0] == "versions")
            {
                lock (gate)
                {
                    if (parts[1] == "all")
                    {
                        Send(response, 200, "text/html; charset=utf-8", versionsPage);
                        return;
                    }
                    reportCount++;
                }
                Send(response, 200, "text/html; charset=utf-8", "<html><body>OK</body></html>\n");
                return;
            }
            else if (method == "GET" && (parts.Length == 1 || parts.Length == 2) && parts[0] != "")
            {
                if (UserPage(response, parts[0], parts.Length == 2 ? parts[1] : null))
                {
                    return;
                }
            }

            Send(response, 404, "application/json", Error("rest_no_route", "No route was found matching the URL and request method.", 404));
        }

        private void SignIn(JObject InBody, HttpListenerResponse InResponse)
        {
            string name = InBody == null ? "" : (string)InBody["username"] ?? "";
            string password = InBody == null ? "" : (string)InBody["password"] ?? "";
            string token;
            int id;
            lock (gate)
            {
                string expected;
                if (!passwords.TryGetValue(name, out expected))
                {
                    Send(InResponse, 403, "application/json", Error("invalid_username", "Unknown username. Check again or try your email address.", 403));
                    return;
                }
                if (expected != password)
                {
                    Send(InResponse, 403, "application/json", Error("incorrect_password", "The password you entered for the username " + name + " is incorrect.", 403));
                    return;
                }
                token = Guid.NewGuid().ToString("N");
                tokens[token] = name;
                id = userIds[name];
            }
            JObject answer = new JObject
            {
                ["success"] = true,
                ["statusCode"] = 200,
                ["code"] = "jwt_auth_valid_credential",
                ["message"] = "Credential is valid",
                ["data"] = new JObject { ["token"] = token, ["id"] = id, ["nicename"] = name, ["displayName"] = name }
            };
            Send(InResponse, 200, "application/json", answer.ToString(Formatting.None));
        }

        private void CreatePost(HttpListenerRequest InRequest, HttpListenerResponse InResponse)
        {
            string user = Authorised(InRequest);
            if (user == null)
            {
                Send(InResponse, 401, "application/json", Error("rest_cannot_create", "Sorry, you are not allowed to create posts as this user.", 401));
                return;
            }
            JObject body = ReadJson(InRequest);
            if (body == null)
            {
                Send(InResponse, 400, "application/json", Error("rest_invalid_json", "Invalid JSON body passed.", 400));
                return;
            }
            Post post = new Post
            {
                Title = (string)body["title"] ?? "",
                Content = (string)body["content"] ?? "",
                Password = (string)body["password"] ?? "",
                Status = (string)body["status"] ?? "draft"
            };
            // categories arrive as "111" (RestClient) or [111] / "1,2"
            foreach (string c in CategoryValues(body["categories"]))
            {
                int n;
                if (int.TryParse(c.Trim(), out n))
                {
                    post.Categories.Add(n);
                }
            }
            lock (gate)
            {
                post.Id = nextPostId++;
                post.Author = userIds[user];
                DateTime now = DateTime.Now;
                now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
                post.Date = now > lastPostDate ? now : lastPostDate.AddSeconds(1);
                lastPostDate = post.Date;
                posts.Add(post);
            }
            Send(InResponse, 201, "application/json", PostJson(post).ToString(Formatting.None));
        }

        private void ListPosts(HttpListenerRequest InRequest, HttpListenerResponse InResponse)
        {
            string author = InRequest.QueryString["author"];
            string categories = InRequest.QueryString["categories"];
            int perPage;
            if (!int.TryParse(InRequest.QueryString["per_page"], out perPage) || perPage < 1 || perPage > 100)
            {
                perPage = 10;
            }
            List<Post> found;
            lock (gate)
            {
                found = posts.Where(p =>
                        (string.IsNullOrEmpty(author) || author.Split(',').Contains(p.Author.ToString())) &&
                        (string.IsNullOrEmpty(categories) || categories.Split(',').Any(c => p.Categories.Contains(ToInt(c)))))
                    .OrderByDescending(p => p.Date).ThenByDescending(p => p.Id).Take(perPage).ToList();
            }
            JArray answer = new JArray(found.Select(PostJson));
            Send(InResponse, 200, "application/json", answer.ToString(Formatting.None));
        }

        private void DeletePost(HttpListenerRequest InRequest, HttpListenerResponse InResponse, int InId)
        {
            string user = Authorised(InRequest);
            Post post;
            lock (gate)
            {
                post = posts.FirstOrDefault(p => p.Id == InId);
                if (post == null)
                {
                    Send(InResponse, 404, "application/json", Error("rest_post_invalid_id", "Invalid post ID.", 404));
                    return;
                }
                if (user == null || userIds[user] != post.Author)
                {
                    Send(InResponse, 401, "application/json", Error("rest_cannot_delete", "Sorry, you are not allowed to delete this post.", 401));
                    return;
                }
                if (InRequest.QueryString["force"] != "true")
                {
                    Send(InResponse, 501, "application/json", Error("rest_trash_not_supported", "Posts do not support trashing. Set force=true to delete.", 501));
                    return;
                }
                posts.Remove(post);
            }
            JObject answer = new JObject { ["deleted"] = true, ["previous"] = PostJson(post) };
            Send(InResponse, 200, "application/json", answer.ToString(Formatting.None));
        }

        /// <summary>
        /// The user's page of schedules ("/user/") or one of them ("/user/id/"), as the links the
        /// publish form shows.
        /// </summary>
        private bool UserPage(HttpListenerResponse InResponse, string InUser, string InPostId)
        {
            StringBuilder page = new StringBuilder("<html><body>\n");
            lock (gate)
            {
                int id;
                if (!userIds.TryGetValue(InUser, out id))
                {
                    return false;
                }
                IEnumerable<Post> shown = posts.Where(p => p.Author == id && (InPostId == null || p.Id.ToString() == InPostId)).OrderByDescending(p => p.Date);
                if (InPostId != null && !shown.Any())
                {
                    return false;
                }
                foreach (Post p in shown)
                {
                    page.Append("<h2><a href=\"" + WebUtility.HtmlEncode(Link(p)) + "\">" + WebUtility.HtmlEncode(p.Title) + "</a></h2>\n");
                    if (InPostId != null)
                    {
                        page.Append(p.Password != "" ? "<p>This content is password protected.</p>" : p.Content).Append("\n");
                    }
                }
            }
            page.Append("</body></html>\n");
            Send(InResponse, 200, "text/html; charset=utf-8", page.ToString());
            return true;
        }

        private string Authorised(HttpListenerRequest InRequest)
        {
            string header = InRequest.Headers["Authorization"] ?? "";
            if (!header.StartsWith("Bearer ", StringComparison.Ordinal))
            {
                return null;
            }
            string user;
            lock (gate)
            {
                return tokens.TryGetValue(header.Substring(7).Trim(), out user) ? user : null;
            }
        }

        private JObject PostJson(Post InPost)
        {
            string user;
            lock (gate)
            {
                user = userIds.First(u => u.Value == InPost.Author).Key;
            }
            string date = InPost.Date.ToString("yyyy-MM-ddTHH:mm:ss");
            string dateGmt = InPost.Date.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss");
            return new JObject
            {
                ["id"] = InPost.Id,
                ["date"] = date,
                ["date_gmt"] = dateGmt,
                ["guid"] = new JObject { ["rendered"] = BaseUrl + "/?p=" + InPost.Id },
                ["modified"] = date,
                ["modified_gmt"] = dateGmt,
                ["slug"] = InPost.Id.ToString(),
                ["status"] = InPost.Status,
                ["type"] = "post",
                ["link"] = Link(InPost),
                ["title"] = new JObject { ["rendered"] = InPost.Title },
                ["content"] = new JObject { ["rendered"] = InPost.Content, ["protected"] = InPost.Password != "" },
                ["author"] = InPost.Author,
                ["categories"] = new JArray(InPost.Categories),
                ["_links"] = new JObject { ["author"] = new JArray(new JObject { ["embeddable"] = true, ["href"] = BaseUrl + "/" + user + "/" }) }
            };
        }

        private string Link(Post InPost)
        {
            string user;
            lock (gate)
            {
                user = userIds.First(u => u.Value == InPost.Author).Key;
            }
            return BaseUrl + "/" + Uri.EscapeDataString(user) + "/" + InPost.Id + "/";
        }

        private static IEnumerable<string> CategoryValues(JToken InToken)
        {
            if (InToken == null)
            {
                return new string[0];
            }
            if (InToken.Type == JTokenType.Array)
            {
                return InToken.Select(t => t.ToString());
            }
            return InToken.ToString().Split(',');
        }

        private static int ToInt(string InText)
        {
            int n;
            return int.TryParse(InText, out n) ? n : -1;
        }

        private static JObject ReadJson(HttpListenerRequest InRequest)
        {
            try
            {
                using (StreamReader reader = new StreamReader(InRequest.InputStream, Encoding.UTF8))
                {
                    return JObject.Parse(reader.ReadToEnd());
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string Error(string InCode, string InMessage, int InStatus)
        {
            return new JObject
            {
                ["success"] = false,
                ["statusCode"] = InStatus,
                ["code"] = InCode,
                ["message"] = InMessage,
                ["data"] = new JObject { ["status"] = InStatus }
            }.ToString(Formatting.None);
        }

        private static void Send(HttpListenerResponse InResponse, int InStatus, string InContentType, string InBody)
        {
            byte[] body = Encoding.UTF8.GetBytes(InBody);
            InResponse.StatusCode = InStatus;
            InResponse.KeepAlive = false;
            InResponse.ContentType = InContentType;
            InResponse.ContentLength64 = body.Length;
            InResponse.OutputStream.Write(body, 0, body.Length);
        }

#if PUBLISH_SITE_STANDALONE
        /// <summary>
        /// Serves until Enter: port, one account, and optionally the current release's version
        /// numbers (else 0.0.0.0, so the program finds no update).
        /// </summary>
        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8766;
            using (PublishSiteServer server = new PublishSiteServer(port))
            {
                if (args.Length > 2)
                {
                    server.AddUser(args[1], args[2]);
                }
                if (args.Length > 6)
                {
                    server.SetVersions(int.Parse(args[3]), int.Parse(args[4]), int.Parse(args[5]), int.Parse(args[6]), "", server.BaseUrl + "/download/");
                }
                Console.WriteLine("Publishing site and version pages stand-in on " + server.BaseUrl + " (Enter stops it)");
                if (Console.ReadLine() == null)
                {
                    // started without a console input (in the background): serve until killed
                    Thread.Sleep(Timeout.Infinite);
                }
            }
        }
#endif
    }
}
