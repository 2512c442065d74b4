/*
 * Builds REST query URLs for user data and opens an XmlReader on each one. Each method puts a user
 * template from YouTubeAPIGlobals after ApiRestUrl and fills in DevId and the user name. The
 * caller owns the returned reader and should dispose it.
 */
using System;
using System.Xml;
using YouTubeBubble.Utilities;

namespace YouTubeBubble.YouTubeAPI
{
    public class UserMethods
    {      
        public UserMethods()
        {
        }

        public XmlReader GetProfile(string User)
        {
            // With user "bob", the URL is ApiRestUrl followed by
            // youtube.users.get_profile&dev_id=<DevId>&user=bob; the name goes in as given,
            // without URL encoding.
            string Url = String.Format(YouTubeAPIGlobals.ApiRestUrl + YouTubeAPIGlobals.user_get_profile, YouTubeAPIGlobals.DevId, User);
            XmlReader XmlFile = XmlReader.Create(Url);
            return XmlFile;

        }
        public XmlReader ListFavoriteVideos(string User)
        {
            string Url = String.Format(YouTubeAPIGlobals.ApiRestUrl + YouTubeAPIGlobals.user_list_favorite_videos, YouTubeAPIGlobals.DevId, User);
            XmlReader XmlFile = XmlReader.Create(Url);
            return XmlFile;
        }

        public XmlReader ListFriends(string User)
        {
            string Url = String.Format(YouTubeAPIGlobals.ApiRestUrl + YouTubeAPIGlobals.user_list_friends, YouTubeAPIGlobals.DevId, User);
            XmlReader XmlFile = XmlReader.Create(Url);
            return XmlFile;
        }
    }
}
