/*
 * STAND-IN for the video site's API server, which can't be had. An HTTP server on 127.0.0.1 that
 * answers the api2_rest methods that UserMethods and VideoMethods call, serves a generated
 * thumbnail for each video and the video's bytes for /watch?v=ID, checks the log-in and takes a
 * multipart upload from a logged-in user. Every answer is computed from the request and from
 * data.xml, which ships beside it. Start: mono ApiServer.exe PORT
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace ApiServer
{
    public class ApiServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<XElement> videos;
        private readonly List<XElement> users;
        private readonly Dictionary<string, byte[]> uploads = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        private readonly DateTime started = DateTime.UtcNow;
        private readonly object sync = new object();

        public ApiServer(string dataFile)
        {
            XElement data = XElement.Load(dataFile);
            videos = data.Elements("video").ToList();
            users = data.Elements("user").ToList();
        }

        public static void Main(string[] args)
        {
            ApiServer server = new ApiServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
            server.Start(int.Parse(args[0]));
            Console.WriteLine("API server stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(context));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            response.KeepAlive = false;
            try
            {
                string path = context.Request.Url.AbsolutePath;
                lock (sync)
                {
                    if (path.EndsWith("/api2_rest")) Send(response, "text/xml", Encoding.UTF8.GetBytes(Api(context.Request).ToString()));
                    else if (path.StartsWith("/thumb/")) Send(response, "image/png", Thumbnail(Path.GetFileNameWithoutExtension(path)));
                    else if (path == "/watch") Watch(context);
                    else if (path == "/login") Login(context);
                    else if (path == "/my_videos_upload") Upload(context);
                    else response.StatusCode = 404;
                }
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                Console.Error.WriteLine(ex);
            }
            response.Close();
        }

        private static void Send(HttpListenerResponse response, string type, byte[] body)
        {
            response.ContentType = type;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        #region REST methods

        private XElement Api(HttpListenerRequest request)
        {
            var q = request.QueryString;
            string method = q["method"] ?? "";
            // This stub only checks that dev_id is present and not empty, so any value passes. The
            // real API checks the developer id against its registered ids.
            if (string.IsNullOrEmpty(q["dev_id"])) return Fail(6, "Missing dev_id parameter.");
            string root = request.Url.GetLeftPart(UriPartial.Authority);
            Func<IEnumerable<XElement>, XElement> page = list => VideoList(list, root, Int(q["page"], 1), Int(q["per_page"], 20));
            switch (method)
            {
                case "youtube.users.get_profile":
                    return Profile(User(q["user"]));
                case "youtube.users.list_favorite_videos":
                    return VideoList(Words(User(q["user"]), "favorites").Select(Video).Where(v => v != null), root, 1, int.MaxValue);
                case "youtube.users.list_friends":
                    return Ok(new XElement("friend_list", Words(User(q["user"]), "friends").Select(User).Where(u => u != null).Select(Friend)));
                case "youtube.videos.get_details":
                    XElement video = Video(q["video_id"]);
                    return video == null ? Fail(100, "Video not found.") : Ok(new XElement("video_details", VideoFields(video, root)));
                case "youtube.videos.list_by_tag":
                    return page(videos.Where(v => HasAllTags(v, q["tag"])));
                case "youtube.videos.list_by_user":
                    return page(videos.Where(v => Same((string)v.Attribute("author"), q["user"])));
                case "youtube.videos.list_featured":
                    return VideoList(videos.Where(v => (string)v.Attribute("featured") == "true"), root, 1, int.MaxValue);
                case "youtube.videos.list_by_related":
                    return page(videos.Where(v => Words(q["tag"]).Any(t => Words(v, "tags").Contains(t))));
                case "youtube.videos.list_by_playlist":
                    return page(videos.Where(v => (string)v.Attribute("playlist") == q["id"]));
                case "youtube.videos.list_popular":
                    double hours = HoursIn(q["time_range"]);
                    return VideoList(videos.Where(v => (DateTime.UtcNow - Uploaded(v)).TotalHours <= hours).OrderByDescending(v => (int)v.Attribute("view_count")), root, 1, int.MaxValue);
                case "youtube.videos.list_by_category_and_tag":
                    return page(videos.Where(v => (string)v.Attribute("category_id") == q["category_id"] && HasAllTags(v, q["tag"])));
                default:
                    return Fail(7, "Unknown method specified.");
            }
        }

        private static XElement Ok(XElement content)
        {
            return new XElement("ut_response", new XAttribute("status", "ok"), content);
        }

        private static XElement Fail(int code, string description)
        {
            return new XElement("ut_response", new XAttribute("status", "fail"),
                new XElement("error", new XElement("code", code), new XElement("description", description)));
        }

        /// <summary>total counts every match; the answer holds page perPage of them, pages counted from one.</summary>
        private XElement VideoList(IEnumerable<XElement> matches, string root, int page, int perPage)
        {
            List<XElement> all = matches.ToList();
            IEnumerable<XElement> shown = all.Skip((int)Math.Min((long)(page - 1) * perPage, int.MaxValue)).Take(perPage);
            return Ok(new XElement("video_list", new XElement("total", all.Count),
                shown.Select(v => new XElement("video", VideoFields(v, root)))));
        }

        private IEnumerable<XElement> VideoFields(XElement v, string root)
        {
            string id = (string)v.Attribute("id");
            foreach (string name in new[] {"id", "author", "title", "length_seconds", "rating_avg", "rating_count", "description", "view_count"})
            {
                yield return new XElement(name, (string)v.Attribute(name) ?? "");
            }
            yield return new XElement("upload_time", (long)(Uploaded(v) - new DateTime(1970, 1, 1)).TotalSeconds);
            yield return new XElement("comment_count", (string)v.Attribute("comment_count"));
            yield return new XElement("tags", (string)v.Attribute("tags"));
            yield return new XElement("url", root + "/watch?v=" + id);
            yield return new XElement("thumbnail_url", root + "/thumb/" + id + ".png");
        }

        private XElement Profile(XElement user)
        {
            if (user == null) return Fail(101, "User not found.");
            string name = (string)user.Attribute("name");
            return Ok(new XElement("user_profile",
                new XElement("user", name),
                new XElement("first_name", (string)user.Attribute("first_name")),
                new XElement("last_name", (string)user.Attribute("last_name")),
                new XElement("about_me", (string)user.Attribute("about_me")),
                new XElement("age", (string)user.Attribute("age")),
                new XElement("video_upload_count", videos.Count(v => Same((string)v.Attribute("author"), name))),
                new XElement("friend_count", Words(user, "friends").Count()),
                new XElement("favorite_video_count", Words(user, "favorites").Count())));
        }

        private XElement Friend(XElement user)
        {
            string name = (string)user.Attribute("name");
            return new XElement("friend",
                new XElement("user", name),
                new XElement("video_upload_count", videos.Count(v => Same((string)v.Attribute("author"), name))),
                new XElement("favorite_count", Words(user, "favorites").Count()),
                new XElement("friend_count", Words(user, "friends").Count()));
        }

        private DateTime Uploaded(XElement v)
        {
            // Upload times are not stored. Each one is the server's start time minus the video's
            // hours_ago, so it moves with every restart, where a real site keeps a fixed upload
            // time.
            return started.AddHours(-(double)v.Attribute("hours_ago"));
        }

        private static double HoursIn(string timeRange)
        {
            switch (timeRange)
            {
                case "day": return 24;
                case "week": return 24 * 7;
                case "month": return 24 * 31;
                default: return double.MaxValue;
            }
        }

        private XElement User(string name)
        {
            return users.FirstOrDefault(u => Same((string)u.Attribute("name"), name));
        }

        private XElement Video(string id)
        {
            return videos.FirstOrDefault(v => (string)v.Attribute("id") == id);
        }

        private static bool HasAllTags(XElement v, string tag)
        {
            string[] wanted = Words(tag).ToArray();
            return wanted.Length > 0 && wanted.All(Words(v, "tags").Contains);
        }

        private static IEnumerable<string> Words(XElement e, string attribute)
        {
            return e == null ? Enumerable.Empty<string>() : Words((string)e.Attribute(attribute));
        }

        private static IEnumerable<string> Words(string text)
        {
            return (text ?? "").ToLowerInvariant().Split(new[] {' ', ','}, StringSplitOptions.RemoveEmptyEntries);
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static int Int(string text, int fallback)
        {
            int value;
            return int.TryParse(text, out value) && value > 0 ? value : fallback;
        }

        #endregion

        #region Site pages

        /// <summary>A placeholder picture in a colour taken from the video id, with the id written on it.</summary>
        private static byte[] Thumbnail(string id)
        {
            using (Bitmap bitmap = new Bitmap(130, 97))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (MemoryStream stream = new MemoryStream())
            {
                int hash = id.Aggregate(17, (h, c) => h * 31 + c) & 0xFFFFFF;
                g.Clear(Color.FromArgb(255, Color.FromArgb(hash)));
                g.DrawString(id, SystemFonts.DefaultFont, Brushes.White, 8, 8);
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        private void Watch(HttpListenerContext context)
        {
            string id = context.Request.QueryString["v"] ?? "";
            byte[] body;
            if (!uploads.TryGetValue(id, out body))
            {
                if (Video(id) == null) { context.Response.StatusCode = 404; return; }
                // Videos from data.xml get 64 repeated lines of ASCII text sent as video/x-flv,
                // not playable FLV data as the real site sends.
                body = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("FLV stand-in video " + id + "\n", 64)));
            }
            Send(context.Response, "video/x-flv", body);
        }

        private void Login(HttpListenerContext context)
        {
            var form = HttpUtility.ParseQueryString(new StreamReader(context.Request.InputStream).ReadToEnd());
            XElement user = User(form["username"]);
            if (user == null || (string)user.Attribute("password") != form["password"])
            {
                context.Response.StatusCode = 403;
                return;
            }
            string token = Guid.NewGuid().ToString("N");
            sessions[token] = (string)user.Attribute("name");
            context.Response.SetCookie(new Cookie("LOGIN_INFO", token, "/"));
            Send(context.Response, "text/plain", Encoding.ASCII.GetBytes("ok"));
        }

        /// <summary>Adds the uploaded video under the logged-in user and answers its new id.</summary>
        private void Upload(HttpListenerContext context)
        {
            Cookie session = context.Request.Cookies["LOGIN_INFO"];
            string author;
            if (session == null || !sessions.TryGetValue(session.Value, out author))
            {
                context.Response.StatusCode = 403;
                return;
            }
            Dictionary<string, byte[]> parts = Multipart(context.Request);
            Func<string, string> text = name => parts.ContainsKey(name) ? Encoding.UTF8.GetString(parts[name]) : "";
            string id = "u" + (uploads.Count + 1);
            uploads[id] = parts.ContainsKey("file") ? parts["file"] : new byte[0];
            videos.Add(new XElement("video", new XAttribute("id", id), new XAttribute("author", author),
                new XAttribute("title", text("title")), new XAttribute("tags", text("tags")),
                new XAttribute("description", text("description")), new XAttribute("category_id", text("category")),
                new XAttribute("language", text("language")), new XAttribute("public", text("public")),
                new XAttribute("family", text("family")), new XAttribute("friends", text("friends")),
                new XAttribute("length_seconds", 0), new XAttribute("rating_avg", 0), new XAttribute("rating_count", 0),
                new XAttribute("view_count", 0), new XAttribute("comment_count", 0), new XAttribute("hours_ago", 0),
                new XAttribute("featured", "false"), new XAttribute("playlist", 0)));
            Send(context.Response, "text/plain", Encoding.ASCII.GetBytes(id));
        }

        /// <summary>The parts of a multipart/form-data body by field name.</summary>
        private static Dictionary<string, byte[]> Multipart(HttpListenerRequest request)
        {
            byte[] body;
            using (MemoryStream stream = new MemoryStream())
            {
                request.InputStream.CopyTo(stream);
                body = stream.ToArray();
            }
            string boundary = "--" + request.ContentType.Split(new[] {"boundary="}, StringSplitOptions.None)[1].Trim('"');
            // Latin-1 keeps one char a byte, so offsets in the text are offsets in the body.
            string latin = Encoding.GetEncoding(28591).GetString(body);
            var parts = new Dictionary<string, byte[]>();
            int start = latin.IndexOf(boundary);
            while (start >= 0)
            {
                int next = latin.IndexOf(boundary, start + boundary.Length);
                if (next < 0) break;
                int headerEnd = latin.IndexOf("\r\n\r\n", start);
                string header = latin.Substring(start, headerEnd - start);
                int nameAt = header.IndexOf("name=\"") + 6;
                string name = header.Substring(nameAt, header.IndexOf('"', nameAt) - nameAt);
                int dataStart = headerEnd + 4, dataEnd = next - 2;
                parts[name] = body.Skip(dataStart).Take(dataEnd - dataStart).ToArray();
                start = next;
            }
            return parts;
        }

        #endregion
    }
}
