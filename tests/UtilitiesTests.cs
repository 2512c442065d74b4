/*
 * Checks the general utilities directly, without a form: mapping sort words to column numbers,
 * formatting seconds as clock time, and the list comparer on numbers, lengths and dates.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using YouTubeBubble.Utilities;

namespace YouTubeBubble.Tests
{
    public class UtilitiesTests
    {
        private readonly GeneralUtils utils = new GeneralUtils();

        [Fact]
        public void SortColumnWordsAndFormattedTime()
        {
            // Title maps to column 0, DateUploaded to 7 and an unknown word to -1; 125 seconds
            // reads 2:05 and 3661 reads 1:01:01.
            Assert.Equal(0, utils.GetSortColumnIdFromText("Title"));
            Assert.Equal(7, utils.GetSortColumnIdFromText("DateUploaded"));
            Assert.Equal(-1, utils.GetSortColumnIdFromText("None"));
            Assert.Equal("0:05", utils.GetFormattedTime("5"));
            Assert.Equal("2:05", utils.GetFormattedTime("125"));
            Assert.Equal("1:01:01", utils.GetFormattedTime("3661"));
        }

        private static string[] Sorted(int column, SortOrder order, params string[] cells)
        {
            // Each value is placed in column 1 beside a fixed title, and the result is read back
            // from that column.
            ListViewItem[] items = cells.Select(c => new ListViewItem(new[] {"title", c})).ToArray();
            Array.Sort(items, new ListViewItemComparer(1, order).Compare);
            return items.Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void ComparerOrdersNumbersLengthsAndDates()
        {
            // Values compare by meaning, not text: 9 before 10 before 100, 1:00:00 longer than
            // 10:00, and 12/01/2007 before 1/5/2008.
            Assert.Equal(new[] {"9", "10", "100"}, Sorted(1, SortOrder.Ascending, "100", "9", "10"));
            Assert.Equal(new[] {"1:00:00", "10:00", "9:59"}, Sorted(1, SortOrder.Descending, "9:59", "1:00:00", "10:00"));
            Assert.Equal(new[] {"12/01/2007", "1/5/2008"}, Sorted(1, SortOrder.Ascending, "1/5/2008", "12/01/2007"));
        }
    }
}
