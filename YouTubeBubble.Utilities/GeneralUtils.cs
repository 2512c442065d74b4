using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace YouTubeBubble.Utilities
{
    public class GeneralUtils
    {
        /// <summary>
        /// The video categories of the API, by id.
        /// </summary>
        public static readonly SortedDictionary<int, string> Categories = new SortedDictionary<int, string>
        {
            {1, "Film & Animation"}, {2, "Autos & Vehicles"}, {10, "Music"}, {15, "Pets & Animals"},
            {17, "Sports"}, {19, "Travel & Places"}, {20, "Gadgets & Games"}, {22, "People & Blogs"},
            {23, "Comedy"}, {24, "Entertainment"}, {25, "News & Politics"}, {26, "Howto & DIY"},
            {27, "Education"}, {28, "Science & Technology"}, {29, "Nonprofits & Activism"}
        };

        /// <summary>
        /// The column words of the DefaultSort setting, in the column order of the results list.
        /// </summary>
        private static readonly string[] SortColumns = {"Title", "Author", "Length", "Rating", "Raters", "Viewers", "Commentators", "DateUploaded"};

        public void ShowFormAsMdi(Form Form, Form Parent)
        {
            Form.MdiParent = Parent;
            Form.Show();
        }

        public int NumberOfMdiChildren(Form Parent)
        {
            return Parent.MdiChildren.Length;
        }

        public string GetCategoryById(int CategoryId)
        {
            string Name;
            return Categories.TryGetValue(CategoryId, out Name) ? Name : "";
        }

        /// <summary>
        /// Seconds as m:ss, or h:mm:ss from an hour on. Text that is not a number gives "".
        /// </summary>
        public string GetFormattedTime(string Seconds)
        {
            int Value;
            if (!int.TryParse(Seconds, out Value))
            {
                return "";
            }
            TimeSpan Time = TimeSpan.FromSeconds(Value);
            return Time.TotalHours >= 1 ? string.Format("{0}:{1:mm\\:ss}", (int)Time.TotalHours, Time) : string.Format("{0}:{1:ss}", Time.Minutes, Time);
        }

        /// <summary>
        /// Unix seconds as local date and time, yyyy-MM-dd HH:mm. Text that is not a number gives "".
        /// </summary>
        public string GetFormattedDateTime(string UnixSeconds)
        {
            long Value;
            if (!long.TryParse(UnixSeconds, out Value))
            {
                return "";
            }
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Value).ToLocalTime().ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Title gives 0 up to DateUploaded 7; None or any other word gives -1.
        /// </summary>
        public int GetSortColumnIdFromText(string Text)
        {
            return Array.IndexOf(SortColumns, Text);
        }
    }
}
