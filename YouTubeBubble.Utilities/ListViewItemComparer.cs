/*
 * Each comparison reads the sort column's text from both rows and tries number, duration, date and
 * text comparison in that order, using the first test both cells pass. The sign is flipped only at
 * the end, for Descending. A row without that column counts as empty text, which fails every parse
 * and so is compared as text.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace YouTubeBubble.Utilities
{
    /// <summary>
    /// Orders list rows by one column: numbers as numbers, lengths (m:ss, h:mm:ss) as durations,
    /// dates as dates, anything else as text. Descending reverses the order.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// Digits followed by one or two :dd groups, so 3:05 and 1:02:09 match but 3:5 does not;
        /// bare numbers never get here because the number test catches them first.
        /// </summary>
        private static readonly Regex Duration = new Regex(@"^\d+(:\d{2}){1,2}$");
        private readonly int Column1;
        private readonly SortOrder SortOrder1;

        public ListViewItemComparer(int Column, SortOrder SortOrder)
        {
            Column1 = Column;
            SortOrder1 = SortOrder;
        }

        public int Compare(object x, object y)
        {
            int Result = CompareText(CellText(x), CellText(y));
            return SortOrder1 == SortOrder.Descending ? -Result : Result;
        }

        private string CellText(object Item)
        {
            ListViewItem ListViewItem1 = (ListViewItem)Item;
            return Column1 < ListViewItem1.SubItems.Count ? ListViewItem1.SubItems[Column1].Text : "";
        }

        private static int CompareText(string a, string b)
        {
            double NumberA, NumberB;
            DateTime DateA, DateB;
            // Invariant culture makes 1.5 parse with a dot whatever the user's locale; 3:05 fails
            // here and goes on to the duration test.
            if (double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out NumberA) && double.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out NumberB))
            {
                return NumberA.CompareTo(NumberB);
            }
            if (Duration.IsMatch(a) && Duration.IsMatch(b))
            {
                return ToSeconds(a).CompareTo(ToSeconds(b));
            }
            if (DateTime.TryParse(a, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateA) && DateTime.TryParse(b, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateB))
            {
                return DateA.CompareTo(DateB);
            }
            // Also reached when the two cells are of different kinds, such as 12 against 3:05,
            // which are then compared as text.
            return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
        }

        private static int ToSeconds(string Time)
        {
            int Seconds = 0;
            foreach (string Part in Time.Split(':'))
            {
                // Each part shifts the running total by 60: 1:02:09 gives (1*60+2)*60+9 = 3729.
                Seconds = Seconds * 60 + int.Parse(Part);
            }
            return Seconds;
        }
    }
}
