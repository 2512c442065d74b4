/*
 * Defines the program's shared data shapes and settings. Three record classes keep video, user and
 * comment values as strings, exactly as passed to their constructors. A static class gathers
 * folder and file paths, help addresses, message texts, limits and view defaults. An enumeration
 * lists API function names. Nothing here does more than assign values; the one ordering rule is
 * that the static path fields build on each other, so their initializers must stay in textual
 * order.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace YouTubeBubble.Globals
{
    #region "Public Classes"
    /// <summary>
    /// Holds one video's details with every value, counts and times included, kept as a string, so
    /// callers must parse numbers themselves. The parameterless constructor leaves all fields null
    /// for field-by-field filling.
    /// </summary>
    public class VideoObject
    {
        public string Id1;	
        public string Author1;
        public string Title1;
        public string LengthSeconds1;
        public string RatingAvg1;
        public string RatingCount1;
        public string Description1;
        public string ViewCount1;
        public string UploadTime1;
        public string CommentCount1;
        public string Tags1;
        public string Url1;
        public string ThumbnailUrl1;
        public string EmbedStatus1;
        public string UpdateTime1;
        public string RecordingDate1;
        public string RecordingLocation1;
        public string RecordingCountry1;
        
        public VideoObject() {}
        /// <summary>
        /// This constructor fills the core details and Url1. It leaves EmbedStatus1, UpdateTime1
        /// and the three recording fields null.
        /// </summary>
        public VideoObject(string Id, string Author, string Title, string LengthSeconds, string RatingAvg, string RatingCount, string Description, string ViewCount, string UploadTime, string CommentCount, string Tags, string Url, string ThumbnailUrl)
        {
            this.Id1 = Id;
            this.Author1 = Author;
            this.Title1 = Title;
            this.LengthSeconds1 = LengthSeconds;
            this.RatingAvg1 = RatingAvg;
            this.RatingCount1 = RatingCount;
            this.Description1 = Description;
            this.ViewCount1 = ViewCount;
            this.UploadTime1 = UploadTime;
            this.CommentCount1 = CommentCount;
            this.Tags1 = Tags;
            this.Url1 = Url;
            this.ThumbnailUrl1 = ThumbnailUrl;
        }
        
        /// <summary>
        /// This constructor fills the embed, update and recording fields instead. It takes no url
        /// argument, so Url1 stays null when it is used.
        /// </summary>
        public VideoObject(string Id, string Author, string Title, string LengthSeconds, string RatingAvg, string RatingCount, string Description, string ViewCount, string UploadTime, string CommentCount, string Tags, string ThumbnailUrl, string EmbedStatus, string UpdateTime, string RecordingDate, string RecordingLocation, string RecordingCountry)
        {
            this.Id1 = Id;
            this.Author1 = Author;
            this.Title1 = Title;
            this.LengthSeconds1 = LengthSeconds;
            this.RatingAvg1 = RatingAvg;
            this.RatingCount1 = RatingCount;
            this.Description1 = Description;
            this.ViewCount1 = ViewCount;
            this.UploadTime1 = UploadTime;
            this.CommentCount1 = CommentCount;
            this.Tags1 = Tags;
            this.ThumbnailUrl1 = ThumbnailUrl;
            this.EmbedStatus1 = EmbedStatus;
            this.UpdateTime1 = UpdateTime;
            this.RecordingDate1 = RecordingDate;
            this.RecordingLocation1 = RecordingLocation;
            this.RecordingCountry1 = RecordingCountry;
        }
    }
    
    /// <summary>
    /// Holds one user profile as strings. The full constructor copies each argument into the field
    /// of matching name in parameter order, so swapping two string arguments at a call site still
    /// compiles and silently misplaces data.
    /// </summary>
    public class UserObject
    {
        public string User1;	
        public string FirstName1;	
        public string LastName1;	
        public string AboutMe1;
        public string Age1;
        public string VideoUploadCount1;
        public string VideoWatchCount1;
        public string Homepage1;
        public string Hometown1;
        public string Gender1;
        public string Occupations1;
        public string Ccompanies1;
        public string City1;
        public string Country1;
        public string Books1;
        public string Hobbies1;
        public string Movies1;
        public string Relationship1;
        public string FriendCount1;
        public string FavoriteVideoCount1;
        public string CurrentlyOn1;
        
        public UserObject() {}
        public UserObject(string User, string FirstName, string LastName, string AboutMe, string Age, string VideoUploadCount, string VideoWatchCount, string Homepage, string Hometown, string Gender, string Occupations, string Ccompanies, string City, string Country, string Books, string Hobbies, string Movies, string Relationship, string FriendCount, string FavoriteVideoCount, string CurrentlyOn)
        {
            this.User1 = User;
            this.FirstName1 = FirstName;
            this.LastName1 = LastName;
            this.AboutMe1 = AboutMe;
            this.Age1 = Age;
            this.VideoUploadCount1 = VideoUploadCount;
            this.VideoWatchCount1 = VideoWatchCount;
            this.Homepage1 = Homepage;
            this.Hometown1 = Hometown;
            this.Gender1 = Gender;
            this.Occupations1 = Occupations;
            this.Ccompanies1 = Ccompanies;
            this.City1 = City;
            this.Country1 = Country;
            this.Books1 = Books;
            this.Hobbies1 = Hobbies;
            this.Movies1 = Movies;
            this.Relationship1 = Relationship;
            this.FriendCount1 = FriendCount;
            this.FavoriteVideoCount1 = FavoriteVideoCount;
            this.CurrentlyOn1 = CurrentlyOn;
        }
    }
    
    /// <summary>
    /// Ties a comment to its video only through the VideoId1 string; all four values are stored as
    /// given.
    /// </summary>
    public class CommentObject
    {
        public string VideoId1;	
        public string Author1;		
        public string Text1;	
        public string Time1;
        
        public CommentObject() {}
        public CommentObject(string VideoId, string Author, string Text, string Time)
        {
            this.VideoId1 = VideoId;
            this.Author1 = Author;
            this.Text1 = Text;
            this.Time1 = Time;
        }
    }
    #endregion

    #region "Public Classes"
    /// <summary>
    /// All members are public, static and writable, so any code can change these shared settings at
    /// run time and every reader sees the change.
    /// </summary>
    public static class AppGlobals
    {
        #region "Fields"
        /// <summary>
        /// A switch named "TraceLevel" takes its level from the system.diagnostics switches section
        /// of the application config file and is Off when no entry exists. Check its level before
        /// writing detailed trace output.
        /// </summary>
        public static TraceSwitch LogDetailsSwitch = new TraceSwitch("TraceLevel", "Tracing Level");

        public static int MaxNumberOfTagsToParse = 1;

        /// <summary>
        /// Static initializers run in textual order, so this field must stay above the fields that
        /// prepend it. If it were moved below them, they would see null, and C# concatenation
        /// treats null as empty: WorkspacesDirectory would become just "Workspaces\", a relative
        /// path. The trailing backslash lets names append directly, e.g. the Personal folder plus
        /// "\YouTubeBubble\Workspaces\".
        /// </summary>
        public static string UserDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\YouTubeBubble\\";
        public static string WorkspacesDirectory = UserDirectory + "Workspaces\\";
        public static string DownloadDirectory = UserDirectory + "Downloads\\";
        public static string ImagesDirectory = UserDirectory + "Images\\";
        
        public static string ApplicationLayoutFile = UserDirectory + "ApplicationLayout.xml";
        /// <summary>
        /// Built from WorkspacesDirectory rather than UserDirectory, so it also depends on that
        /// field being initialized first.
        /// </summary>
        public static string LastWorkspaceFile = WorkspacesDirectory  + "LastWorkspace.xml";
        public static string UtilitiesFile = UserDirectory  + "Utilities.xml";
        public static string FavoritesFile = UserDirectory  + "Favorites.xml";
        public static string SearchHistoryFile = UserDirectory  + "Search History.xml";
                
        public static string YouTubeUrl = "http://www.youtube.com";
        public static string YouTubeBubbleUrl = "http://www.videoclient.example";
        /// <summary>
        /// Each help, ad and video address below is built from the base address above, so changing
        /// that one field moves them all.
        /// </summary>
        public static string GettingStartedUrl = YouTubeBubbleUrl + "/help/gettingstarted.php";
        public static string FaqUrl = YouTubeBubbleUrl + "/help/faq.php";
        public static string KeyboardShortcutsUrl = YouTubeBubbleUrl + "/help/keyboardshortcuts.php";
        public static string ButtomAdUrl = YouTubeBubbleUrl + "/ads/buttomad.php";
        public static string YouTubeBubbleVideoUrl = YouTubeBubbleUrl + "/videos/YouTubeBubble.swf";
        
        public static string EnterFavoriteName = "Please enter name";
        public static string SelectFolder = "Please select folder";
        /// <summary>
        /// The {0} placeholder is meant for string.Format with the item's name; passing no argument
        /// throws a FormatException.
        /// </summary>
        public static string ConfirmDeleteFavorite = "Are you sure you want to delete {0} ?";
        public static string FavoriteItemAlreadyExists = "{0} already exists";
        public static string UniqueConstraintViolation = "constrained to be unique";
        /// <summary>
        /// The text carries bold markup, so it belongs in a display that renders markup. The listed
        /// characters are only message text; no check is made here.
        /// </summary>
        public static string InvalidTreeNodeLabel = "The characters: <b>@ . , !</b> are not allowed in label";
        public static string TreeNodeLabelCannotBeBlank = "The label cannot be blank";
        /// <summary>
        /// Holds two page titles, matched by whoever reads the array.
        /// </summary>
        public static string[] WebBrowserErrorTitles = {"No page to display", "Cannot find server"};
        public static string ApplicationError = "An application error has occured. The application will now close.";
        
        public static int MaxItemInHistory = 20;
        
        public static int FlashPlayerFormOriginalWidth = 433;
        public static int FlashPlayerFormOriginalHeight = 384;
        public static int ThumbnailImageWidth = 85;
        public static int ThumbnailImageHeight = 70;
        
        /// <summary>
        /// Default view settings; DefaultSort is paired with SortOrder.None so lists start
        /// unsorted.
        /// </summary>
        public static string DefaultView = "Detail";
        public static int DefaultSort = -1;
        public static SortOrder DefaultSortOrder = SortOrder.None;
        #endregion
    }
    #endregion
}

#region "Public Enumerations"
/// <summary>
/// Declared outside the namespace, so it sits in the global namespace. Members get underlying
/// values 0 to 9 in declared order, so inserting or reordering names changes any stored or cast
/// integer.
/// </summary>
public enum APIFunction
{
    users_get_profile,
    users_list_favorite,
    users_list_friends,
    videos_get_details,
    videos_list_by_tag,
    videos_list_by_user,
    videos_list_featured,
    videos_list_by_playlist,
    videos_list_popular,
    videos_list_by_category_and_tag
}
#endregion
