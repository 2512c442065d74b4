/*
 * Works with the site the way a browser form would. The three-argument constructor posts a login
 * form, keeps the returned cookies and records whether any came back. Upload sends those cookies
 * with a multipart form that holds the video fields and the file. Download streams the response
 * for a watch URL into a local file. Upload has cookies to send only when the logging-in
 * constructor was used; the parameterless one leaves the collection null.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Web;
using YouTubeBubble.Globals;

namespace YouTubeBubble.YouTubeAPI
{
	/// <summary>
	/// This class allows to Authenticate a user, Download and Upload videos to Youtube
	/// </summary>
	public class YouTubeUploadDownload
	{
        /// <summary>
        /// Stays null unless the login request runs; Upload skips adding cookies while it is null.
        /// </summary>
        private HttpCookieCollection HttpCookieCollection1 = null;
        private Boolean Debug1;
        private Boolean Authenticated1;
      
		public YouTubeUploadDownload()
		{
		}

        public YouTubeUploadDownload(string Username, string Password, Boolean Debug)
        {
            //Log the user in
            if (Username != "" && Password != "")
            {
                string LoginUrl = AppGlobals.YouTubeUrl + "/login";
                // Both credentials are URL-encoded, so an & or = in a password cannot split the
                // form fields.
                string LoginData = "username=" + HttpUtility.UrlEncode(Username) + "&password=" + HttpUtility.UrlEncode(Password) + "&next=/index&current_form=loginForm&action_login=1";
                this.Debug1 = Debug;
                
                HttpWebRequest WebRequest = (HttpWebRequest)HttpWebRequest.Create(LoginUrl);
                WebRequest.Method = "POST";
                WebRequest.ContentType = "application/x-www-form-urlencoded";
                // Without an attached CookieContainer, HttpWebResponse.Cookies would stay empty
                // and no session cookie could be captured.
                WebRequest.CookieContainer = new CookieContainer();
                byte[] LoginBytes = Encoding.ASCII.GetBytes(LoginData);
                // ContentLength must equal the number of bytes written next; ASCII is enough
                // because the UrlEncode output and the fixed fields contain only ASCII characters.
                WebRequest.ContentLength = LoginBytes.Length;
                using (Stream RequestStream = WebRequest.GetRequestStream())
                {
                    RequestStream.Write(LoginBytes, 0, LoginBytes.Length);
                }
                // GetResponse throws a WebException on an HTTP error status, and that exception
                // leaves the constructor.
                HttpWebResponse WebResponse = (HttpWebResponse) WebRequest.GetResponse();
                // Keeps the session cookie for the requests that follow.
                HttpCookieCollection1 = new HttpCookieCollection();
                foreach (Cookie Cookie1 in WebResponse.Cookies)
                {
                    HttpCookieCollection1.Add(new HttpCookie(Cookie1.Name, Cookie1.Value));
                }
                WebResponse.Close();
               
                // Authenticated only when the site handed back a session cookie.
                this.Authenticated1 = HttpCookieCollection1.Count > 0;

            }
        }

        /// <summary>
        /// Download a video
        /// </summary>
        /// <param name="VideoId"></param>
        /// <param name="VideoFilename"></param>
        public void Download(string VideoId, string VideoFilename)
        {            
            // Each Read fills at most 4096 bytes; the loop writes whatever came back and stops
            // when Read returns 0 at the end of the stream.
            byte[] Buffer = new byte[4096];
            string VideoUrl = AppGlobals.YouTubeUrl + "/watch?v=" + VideoId;

            HttpWebRequest WebRequest = (HttpWebRequest)HttpWebRequest.Create(VideoUrl);
            using (HttpWebResponse WebResponse = (HttpWebResponse) WebRequest.GetResponse())
            {
                using (System.IO.Stream GetYoutubeStream = WebResponse.GetResponseStream())
                {
                    //open destination stream
                    using (FileStream GetFileStream = new FileStream(VideoFilename, FileMode.Create))
                    {
                        int BytesRead = 0;
                        do
                        {
                            BytesRead = GetYoutubeStream.Read(Buffer, 0, Buffer.Length);
                            GetFileStream.Write(Buffer, 0, BytesRead);
                        }
                        while (BytesRead != 0);
                    }
                }
            }
        }

        /// <summary>
        ///  Upload a new Video
        /// </summary>
        /// <param name="VideoFilename">Name of the Video file to be uploaded</param>
        /// <param name="VideoTitle">Title of the Video</param>
        /// <param name="VideoTags">Keywords for the Video</param>
        /// <param name="VideoDescription">Description of the Video</param>
        /// <param name="VideoCategory">Category</param>
        /// <param name="VideoLanguage">Language</param>
        /// <param name="IsPblic">Wether or not it's a Public or Private Video</param>
        /// <param name="IsFamily">Wether or not it's a Family/Friends Video</param>
        /// <param name="IsFriends">Wether or not it's a Friends Video</param>
        public void Upload(string VideoFilename, string VideoTitle, string VideoTags, string VideoDescription, string VideoCategory, string VideoLanguage, Boolean IsPblic, Boolean IsFamily, Boolean IsFriends)
        {
            // A GUID in "N" format is 32 hex digits, so the boundary is very unlikely to appear
            // inside the field values or the file bytes.
            string Boundary = "----" + Guid.NewGuid().ToString("N");
            HttpWebRequest WebRequest = (HttpWebRequest)HttpWebRequest.Create(AppGlobals.YouTubeUrl + "/my_videos_upload");
            WebRequest.Method = "POST";
            WebRequest.ContentType = "multipart/form-data; boundary=" + Boundary;
            if (HttpCookieCollection1 != null)
            {
                foreach (string Name in HttpCookieCollection1.AllKeys)
                {
                    // Each stored cookie is added as its own Cookie header value, Name=Value.
                    WebRequest.Headers.Add(HttpRequestHeader.Cookie, Name + "=" + HttpCookieCollection1[Name].Value);
                }
            }

            // Each row is a form field name and its value; the flags are sent as "True" or "False"
            // from Boolean.ToString.
            string[,] Fields = { {"title", VideoTitle}, {"tags", VideoTags}, {"description", VideoDescription}, {"category", VideoCategory}, {"language", VideoLanguage}, {"public", IsPblic.ToString()}, {"family", IsFamily.ToString()}, {"friends", IsFriends.ToString()} };
            // No ContentLength is set, so by default HttpWebRequest buffers the whole body, video
            // file included, before sending it.
            using (Stream RequestStream = WebRequest.GetRequestStream())
            {
                for (int i = 0; i < Fields.GetLength(0); i++)
                {
                    // For title "Trip", the part is the boundary line, then Content-Disposition
                    // with name="title", then a blank line, then Trip and a CRLF.
                    WriteText(RequestStream, "--" + Boundary + "\r\nContent-Disposition: form-data; name=\"" + Fields[i, 0] + "\"\r\n\r\n" + Fields[i, 1] + "\r\n");
                }
                // Only the file name is sent as filename, without its folder path.
                WriteText(RequestStream, "--" + Boundary + "\r\nContent-Disposition: form-data; name=\"file\"; filename=\"" + Path.GetFileName(VideoFilename) + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
                using (FileStream VideoFile = File.OpenRead(VideoFilename))
                {
                    VideoFile.CopyTo(RequestStream);
                }
                // The leading CRLF ends the file bytes, and the two trailing dashes mark the final
                // boundary.
                WriteText(RequestStream, "\r\n--" + Boundary + "--\r\n");
            }
            // The response is requested only to complete the upload and is closed without being
            // read; an HTTP error status throws a WebException.
            WebRequest.GetResponse().Close();
        }

        private static void WriteText(Stream Stream, string Text)
        {
            // UTF-8 sends non-ASCII titles or descriptions as multibyte sequences.
            byte[] Bytes = Encoding.UTF8.GetBytes(Text);
            Stream.Write(Bytes, 0, Bytes.Length);
        }


	}
}
