/*
 * Holds the base REST address, the developer id and one query template per API method. All are
 * public static strings that the method classes join and fill with String.Format. Because they are
 * writable static fields, setting DevId once at startup affects every later request.
 */
namespace YouTubeBubble.YouTubeAPI
{
    /// <summary>
    /// Summary description for YouTubeAPIGlobals.
    /// </summary>
    public static class YouTubeAPIGlobals
    {
        /// <summary>
        /// Every template starts with a method name, so it must come right after this text, which
        /// ends in method=.
        /// </summary>
        public static string ApiRestUrl = "http://www.youtube.com/api2_rest?method=";
        public static string DevId = "YOUR_DEV_ID";
        public static string User = "sample_user";
        // Users
        public static string user_get_profile = "youtube.users.get_profile&dev_id={0}&user={1}";
        public static string user_list_favorite_videos = "youtube.users.list_favorite_videos&dev_id={0}&user={1}";
        public static string user_list_friends = "youtube.users.list_friends&dev_id={0}&user={1}";
        // Videos
        public static string video_get_details = "youtube.videos.get_details&dev_id={0}&video_id={1}";
        /// <summary>
        /// Placeholders are positional and {0} is the developer id in every template, so the
        /// argument order in VideoMethods must match these indices.
        /// </summary>
        public static string video_list_by_tag = "youtube.videos.list_by_tag&dev_id={0}&tag={1}&page={2}&per_page={3}";
        public static string video_list_by_user = "youtube.videos.list_by_user&dev_id={0}&user={1}&page={2}&per_page={3}";
        public static string video_list_featured = "youtube.videos.list_featured&dev_id={0}";
        public static string video_list_by_related = "youtube.videos.list_by_related&dev_id={0}&tag={1}&page={2}&per_page={3}";
        public static string video_list_by_playlist = "youtube.videos.list_by_playlist&dev_id={0}&id={1}&page={2}&per_page={3}";
        public static string video_list_popular = "youtube.videos.list_popular&dev_id={0}&time_range={1}";
        public static string video_list_by_category_and_tag = "youtube.videos.list_by_category_and_tag&dev_id={0}&category_id={1}&tag={2}&page={3}&per_page={4}";
    }
}
