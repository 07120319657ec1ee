// Stand-in for the program's download web site: the online lists of Bibles, song databases and
// languages (pages under /main/online/<list>/) and the files they link to. That site can't be
// reached here, so this small HTTP server answers on 127.0.0.1 instead, for tests and tries. Point
// the program at it with the VELDATRA_ONLINE_BASE_URL environment variable or the Options /
// OnlineBaseUrl setting (CommonMethods.OnlineUrl), set to its BaseUrl.
//
// It serves a folder: each sub-folder is one list, named as in the program's addresses (bibles,
// other52bibles, bibleswebsites, databases, otherdatabases, databaseswebsites, languages).
//   GET /main/online/<list>/   a page with a heading line, then one link per file of <folder>/<list>
//                              in name order; a "<name>.link" file holds a web address to link to
//                              instead of a file (for the web site lists)
//   GET /files/<list>/<file>   that file, sent as an attachment under its own name
// Anything else, and a list with no folder, answers 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Veldatra.Stubs
{
    internal sealed class OnlineListsServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread worker;
        private readonly List<string> requests = new List<string>();

        /// <summary>
        /// The folder served (one sub-folder per list).
        /// </summary>
        public string FilesFolder { get; }

        /// <summary>
        /// "http://127.0.0.1:&lt;port&gt;", without a trailing slash.
        /// </summary>
        public string BaseUrl { get; }

        /// <summary>
        /// The paths asked for so far, in order.
        /// </summary>
        public List<string> Requests
        {
            get
            {
                lock (requests)
                {
                    return new List<string>(requests);
                }
            }
        }

        /// <summary>
        /// Starts serving InFilesFolder on 127.0.0.1, on InPort or (0) on a free port.
        /// </summary>
        public OnlineListsServer(string InFilesFolder, int InPort = 0)
        {
            FilesFolder = Path.GetFullPath(InFilesFolder);
            if (InPort == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                InPort = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            BaseUrl = "http://127.0.0.1:" + InPort;
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true, Name = "OnlineListsServer" };
            worker.Start();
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
                catch (Exception)
                {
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
            string path = Uri.UnescapeDataString(InContext.Request.Url.AbsolutePath);
            lock (requests)
            {
                requests.Add(path);
            }

            string[] parts = path.Trim('/').Split('/');
            if (parts.Length == 3 && parts[0] == "main" && parts[1] == "online" && SafeName(parts[2]))
            {
                string listFolder = Path.Combine(FilesFolder, parts[2]);
                if (Directory.Exists(listFolder))
                {
                    Send(InContext.Response, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(ListPage(parts[2], listFolder)), null);
                    return;
                }
            }
            else if (parts.Length == 3 && parts[0] == "files" && SafeName(parts[1]) && SafeName(parts[2]))
            {
                string file = Path.Combine(FilesFolder, parts[1], parts[2]);
                if (File.Exists(file))
                {
                    Send(InContext.Response, "application/octet-stream", File.ReadAllBytes(file), parts[2]);
                    return;
                }
            }

            InContext.Response.StatusCode = 404;
            Send(InContext.Response, "text/plain", Encoding.UTF8.GetBytes("Not found"), null);
        }

        private string ListPage(string InList, string InListFolder)
        {
            StringBuilder page = new StringBuilder();
            page.Append("<html><head><title>" + WebUtility.HtmlEncode(InList) + "</title></head><body>\n");
            page.Append("<h2>Online list: " + WebUtility.HtmlEncode(InList) + "</h2>\n");
            foreach (string file in Directory.GetFiles(InListFolder).OrderBy(f => Path.GetFileName(f), StringComparer.OrdinalIgnoreCase))
            {
                string name = Path.GetFileName(file);
                string url = Path.GetExtension(name).ToLower() == ".link"
                    ? File.ReadAllText(file).Trim()
                    : BaseUrl + "/files/" + Uri.EscapeDataString(InList) + "/" + Uri.EscapeDataString(name);
                page.Append("<p><a href=\"" + WebUtility.HtmlEncode(url) + "\">" + WebUtility.HtmlEncode(Path.GetFileNameWithoutExtension(name)) + "</a></p>\n");
            }
            page.Append("</body></html>\n");
            return page.ToString();
        }

        private static void Send(HttpListenerResponse InResponse, string InContentType, byte[] InBody, string InAttachmentName)
        {
            // Each answer closes its connection, as clients such as WebClient.OpenReadAsync may
            // leave the reply stream open and so hold on to a kept-alive connection.
            InResponse.KeepAlive = false;
            InResponse.ContentType = InContentType;
            if (InAttachmentName != null)
            {
                InResponse.AddHeader("Content-Disposition", "attachment; filename=\"" + InAttachmentName + "\"");
            }
            InResponse.ContentLength64 = InBody.Length;
            InResponse.OutputStream.Write(InBody, 0, InBody.Length);
        }

        private static bool SafeName(string InName)
        {
            return InName != "" && InName != "." && InName != ".." && InName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && InName.IndexOf('\\') < 0;
        }
    }
}
