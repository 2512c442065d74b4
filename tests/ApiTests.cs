/*
 * Tests the YouTubeAPI client classes against a local server started by TestSupport.StartServer
 * before each test. Each API call hands back an XmlReader, which Read loads into a DataSet. Column
 * then flattens one column of its "video" table into strings, so that paging, filtering, upload
 * and download, thumbnails, user data and popular time ranges can be checked as plain arrays.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using Xunit;
using YouTubeBubble.YouTubeAPI;

namespace YouTubeBubble.Tests
{
    public class ApiTests
    {
        private readonly VideoMethods videos = new VideoMethods();

        /// <summary>
        /// xUnit builds a new ApiTests instance for every test method, so this constructor runs
        /// ahead of each test.
        /// </summary>
        public ApiTests()
        {
            TestSupport.StartServer();
        }

        private static DataSet Read(XmlReader xml)
        {
            // The using block disposes the reader once it is read, so callers can pass a reader
            // straight from an API call.
            using (xml)
            {
                DataSet data = new DataSet();
                data.ReadXml(xml);
                return data;
            }
        }

        private static string[] Column(DataSet data, string column)
        {
            // ReadXml creates no "video" table when the reply has no video element, for example a
            // page past the end, so that case yields an empty array instead of a null reference.
            return data.Tables["video"] == null ? new string[0] : data.Tables["video"].Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        [Fact]
        public void ListByTagPagesThroughEveryMatch()
        {
            // With 12 matches and a page size of 5, pages 1 and 2 are full and page 3 holds 12 -
            // 10 = 2, which is what the two length checks expect.
            DataSet first = Read(videos.ListByTag("music", 1, 5));
            DataSet third = Read(videos.ListByTag("music", 3, 5));
            Assert.Equal("12", first.Tables["video_list"].Rows[0]["total"].ToString());
            Assert.Equal(5, Column(first, "id").Length);
            Assert.Equal(2, Column(third, "id").Length);
            Assert.Empty(Column(first, "id").Intersect(Column(third, "id")));
            // Tags come back as one space-separated string, so "music" must be one of the split
            // words, not merely a substring.
            Assert.All(Column(third, "tags"), tags => Assert.Contains("music", tags.Split(' ')));
        }

        [Fact]
        public void ListByUserAndByCategoryAndTagFilter()
        {
            DataSet byUser = Read(videos.ListByUser("eve", 1, 20));
            Assert.Equal(5, Column(byUser, "id").Length);
            Assert.All(Column(byUser, "author"), author => Assert.Equal("eve", author));

            DataSet byCategory = Read(videos.ListByCategoryAndTag(26, "tutorial", 1, 20));
            Assert.Equal(new[] {"Guitar lesson one", "Guitar lesson two", "Pasta in ten minutes", "Bread baking"}, Column(byCategory, "title"));
        }

        [Fact]
        public void UploadedVideoIsListedAndDownloadsItsBytes()
        {
            string file = Path.GetTempFileName();
            // 5000 bytes cycling through 0..250 make any shifted, missing or truncated chunk show
            // up in the byte comparison after download.
            byte[] content = Enumerable.Range(0, 5000).Select(i => (byte)(i % 251)).ToArray();
            File.WriteAllBytes(file, content);
            // A wrong password makes the constructor throw a WebException; closing its Response
            // frees the connection before the real session logs in.
            Assert.Throws<WebException>(() => new YouTubeUploadDownload("dee", "wrong", false)).Response.Close();

            YouTubeUploadDownload session = new YouTubeUploadDownload("dee", "dee-pass", false);
            session.Upload(file, "My upload", "science upload", "About it", "28", "en", true, false, false);

            DataSet byUser = Read(videos.ListByUser("dee", 1, 20));
            DataRow upload = byUser.Tables["video"].Rows.Cast<DataRow>().Single(r => r["title"].ToString() == "My upload");
            Assert.Equal("science upload", upload["tags"]);

            string downloaded = Path.GetTempFileName();
            session.Download(upload["id"].ToString(), downloaded);
            Assert.Equal(content, File.ReadAllBytes(downloaded));
        }

        [Fact]
        public void ImageFromThumbnailUrlOrNull()
        {
            DataSet details = Read(videos.GetDetails("v03"));
            string url = details.Tables["video_details"].Rows[0]["thumbnail_url"].ToString();
            Assert.Equal(130, videos.GetImageFromURL(url).Width);
            // Port 1 on the loopback address is expected to refuse the connection, and
            // GetImageFromURL must then return null instead of throwing.
            Assert.Null(videos.GetImageFromURL("http://127.0.0.1:1/none.png"));
        }
    
        [Fact]
        public void UserProfileFavoritesAndFriends()
        {
            UserMethods users = new UserMethods();
            Assert.Equal("Archer", Read(users.GetProfile("ann")).Tables["user_profile"].Rows[0]["last_name"]);
            Assert.Equal(new[] {"v01", "v07", "v12"}, Column(Read(users.ListFavoriteVideos("ann")), "id"));
            DataSet friends = Read(users.ListFriends("ann"));
            Assert.Equal(new[] {"bob", "cid"}, friends.Tables["friend"].Rows.Cast<DataRow>().Select(r => r["user"].ToString()));
        }

        [Fact]
        public void PopularListsOnlyUploadsWithinTheTimeRange()
        {
            string[] day = Column(Read(videos.ListPopular("day")), "upload_time");
            // This is seconds since the Unix epoch in UTC, the unit the comparison below expects
            // upload_time to use.
            long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            Assert.NotEmpty(day);
            // Every day-range upload must be between 0 and 86400 seconds old relative to now.
            Assert.All(day, time => Assert.InRange(now - long.Parse(time), 0, 24 * 3600));
            // The "all" range must include strictly more videos than "day", so it must list
            // uploads older than a day.
            Assert.True(Column(Read(videos.ListPopular("all")), "id").Length > day.Length);
        }
    }
}
