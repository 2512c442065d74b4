/*
 * Wraps the video calls of a REST API and adds two image helpers. Each list or detail method fills
 * one YouTubeAPIGlobals template with DevId and its arguments, puts it after ApiRestUrl and
 * returns an XmlReader opened on that URL. Tags and user names are URL-encoded, and numbers are
 * inserted as formatted. GetImageFromURL loads a picture into memory and gives null on any
 * failure, while ResizeImage redraws an image onto a new bitmap of the requested size.
 */
using System;
using System.Xml;
using System.Net;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Web;
using YouTubeBubble.Utilities;


namespace YouTubeBubble.YouTubeAPI
{
    public class VideoMethods
    {
        private GeneralUtils GeneralUtils1 = new GeneralUtils();

        public VideoMethods()
        {
        }

        public XmlReader GetDetails(string VideoId)
        {
            string Url = String.Format(YouTubeAPIGlobals.ApiRestUrl + YouTubeAPIGlobals.video_get_details, YouTubeAPIGlobals.DevId, VideoId);
            XmlReader Xml = XmlReader.Create(Url);
            return Xml;
        }

        public XmlReader ListByTag(string Tag, int Page, int PerPage)
        {
            // HttpUtility.UrlEncode turns "funny cats" into "funny+cats", so spaces or & in a tag
            // cannot break the query; Page fills {2} and PerPage fills {3}.
            string Url = String.Format(YouTubeAPIGlobals.ApiRestUrl + YouTubeAPIGlobals.video_list_by_tag, YouTubeAPIGlobals.DevId, HttpUtility.UrlEncode(Tag), Page, PerPage);
            XmlReader Xml = XmlReader.Create(Url);
            return Xml;
        }

        public XmlReader ListByUser(string User, int Page, int PerPage)
        {
            string Url = String.Format(YouTubeAPIGlobals.ApiRestUrl + YouTubeAPIGlobals.video_list_by_user, YouTubeAPIGlobals.DevId, HttpUtility.UrlEncode(User), Page, PerPage);
            XmlReader Xml = XmlReader.Create(Url);            
            return Xml;
        }

        public XmlReader ListFeatured()
        {
            string Url = String.Format(YouTubeAPIGlobals.ApiRestUrl + YouTubeAPIGlobals.video_list_featured, YouTubeAPIGlobals.DevId);
            XmlReader Xml = XmlReader.Create(Url);
            return Xml;
        }

        public XmlReader ListByRelated(string Tag, int Page, int PerPage)
        {
            string Url = String.Format(YouTubeAPIGlobals.ApiRestUrl + YouTubeAPIGlobals.video_list_by_related, YouTubeAPIGlobals.DevId, HttpUtility.UrlEncode(Tag), Page, PerPage);
            XmlReader Xml = XmlReader.Create(Url);
            return Xml;
        }

        public XmlReader ListByPlaylist(int Id, int Page, int PerPage)
        {
            string Url = String.Format(YouTubeAPIGlobals.ApiRestUrl + YouTubeAPIGlobals.video_list_by_playlist, YouTubeAPIGlobals.DevId, Id, Page, PerPage);
            XmlReader Xml= XmlReader.Create(Url);
            return Xml;
        }

        public XmlReader ListPopular(string TimeRange)
        {
            // TimeRange fills {1} as given, without URL encoding.
            string Url = String.Format(YouTubeAPIGlobals.ApiRestUrl + YouTubeAPIGlobals.video_list_popular, YouTubeAPIGlobals.DevId, TimeRange);
            XmlReader Xml = XmlReader.Create(Url);
            return Xml;
        }

        public XmlReader ListByCategoryAndTag(int CategoryId, string Tag, int Page, int PerPage)
        {
            // Arguments map to the template in order: DevId {0}, CategoryId {1}, encoded Tag {2},
            // Page {3}, PerPage {4}.
            string Url = String.Format(YouTubeAPIGlobals.ApiRestUrl + YouTubeAPIGlobals.video_list_by_category_and_tag, YouTubeAPIGlobals.DevId, CategoryId, HttpUtility.UrlEncode(Tag), Page, PerPage);
            XmlReader Xml = XmlReader.Create(Url);
            return Xml;
        }

        /// <summary>
        /// This is small and fast
        /// </summary>
        /// <returns>Image of HttpWebResponse</returns>
        public Image GetImageFromURL(string Url)
        {          
            Image ReturnImage = null;
            try {
                HttpWebRequest WebRequest = (HttpWebRequest)HttpWebRequest.Create(Url);
                // Timeout limits the wait for the response to 5 seconds, and ReadWriteTimeout
                // limits each read of the body to 20 seconds; if either runs out, an exception is
                // thrown and handled by the catch.
                WebRequest.Timeout = 5000;
                WebRequest.ReadWriteTimeout = 20000;
                // The whole body is read and the response closed, so the connection is given back.
                using (HttpWebResponse WebResponse = (HttpWebResponse)WebRequest.GetResponse())
                {
                    // The body is copied into memory so the image no longer needs the network
                    // stream after the response is disposed. The MemoryStream stays open because
                    // Image.FromStream needs its stream for as long as the image is used.
                    MemoryStream ImageStream = new MemoryStream();
                    WebResponse.GetResponseStream().CopyTo(ImageStream);
                    ReturnImage = Image.FromStream(ImageStream);
                }
            }
            catch (System.Exception) {
                ReturnImage = null;
            }                 		
            return ReturnImage;
        }

        /// <summary> Resize a Bitmap </summary>
        /// <param name="ImageToResize">System.Drawing.Image</param>
        /// <param name="Width">new width</param>
        /// <param name="Height">new height</param>
        /// <returns>a resized Bitmap</returns>
        public Image ResizeImage(Image ImageToResize, int Width, int Height)
        {
            // The new bitmap is exactly Width by Height and the source is stretched to fill it, so
            // the aspect ratio can change: 320x240 into 100x100 scales width by 0.31 but height by
            // 0.42.
            Image ReturnImage = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(ReturnImage);

            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(ImageToResize, 0, 0, Width, Height);
            // Only the Graphics is disposed here; the returned bitmap belongs to the caller.
            g.Dispose();
            
            return ReturnImage;
        }


    }
}
