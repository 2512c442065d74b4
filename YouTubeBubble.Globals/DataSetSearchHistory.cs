using System.Data;

namespace YouTubeBubble.Globals
{
    /// <summary>
    /// Earlier searches, newest first, kept in AppGlobals.SearchHistoryFile: table SearchHistory
    /// with one column, text.
    /// </summary>
    public class DataSetSearchHistory : DataSet
    {
        public DataSetSearchHistory()
        {
            DataSetName = "DataSetSearchHistory";
            Tables.Add("SearchHistory").Columns.Add("text", typeof(string));
        }
    }
}
