/*
 * Builds the favorites schema in code: two tables whose columns are all strings and whose primary
 * key is id, with every row created as FavoritesRow so that folder_id reads as null instead of
 * DBNull. One base table adds the columns in the order given and sets the key, so a new table
 * needs only its name and a column list that includes id.
 */
using System;
using System.Data;

namespace YouTubeBubble.FavoritesManager
{
	/// <summary>
	/// The favorites, kept in AppGlobals.FavoritesFile: Folders (id, name, folder_id) and
	/// Videos (id, title, author, tags, folder_id). A null folder_id is the root.
	/// </summary>
	public class DataSetFavorites : DataSet
	{
		public FoldersDataTable Folders;
		public VideosDataTable Videos;
		
		public DataSetFavorites()
		{
			DataSetName = "DataSetFavorites";
			Folders = new FoldersDataTable();
			Videos = new VideosDataTable();
			Tables.Add(Folders);
			Tables.Add(Videos);
		}
		
		public class FavoritesRow : DataRow
		{
			internal FavoritesRow(DataRowBuilder Builder) : base(Builder)
			{
			}
			
			/// <summary>
			/// Maps DBNull to null both ways: a root element reads as null, and setting null stores
			/// DBNull, while a stored empty string stays an empty string.
			/// </summary>
			public string folder_id {
				get { return IsNull("folder_id") ? null : (string)this["folder_id"]; }
				set { this["folder_id"] = (object)value ?? DBNull.Value; }
			}
		}
		
		public abstract class FavoritesDataTable : DataTable
		{
			protected FavoritesDataTable(string TableName, params string[] ColumnNames) : base(TableName)
			{
				foreach (string ColumnName in ColumnNames) {
					Columns.Add(ColumnName, typeof(string));
				}
				// FindByid relies on this key, and adding a second row with an id already present
				// throws a ConstraintException.
				PrimaryKey = new DataColumn[] {Columns["id"]};
			}
			
			public FavoritesRow FindByid(string id)
			{
				// Rows.Find gives null when no row has that id, so callers get null rather than an
				// exception.
				return (FavoritesRow)Rows.Find(id);
			}
			
			/// <summary>
			/// GetRowType and NewRowFromBuilder together make each row the table creates a
			/// FavoritesRow, so the cast in FindByid holds.
			/// </summary>
			protected override Type GetRowType()
			{
				return typeof(FavoritesRow);
			}
			
			protected override DataRow NewRowFromBuilder(DataRowBuilder Builder)
			{
				return new FavoritesRow(Builder);
			}
		}
		
		public class FoldersDataTable : FavoritesDataTable
		{
			public FoldersDataTable() : base("Folders", "id", "name", "folder_id")
			{
			}
		}
		
		public class VideosDataTable : FavoritesDataTable
		{
			public VideosDataTable() : base("Videos", "id", "title", "author", "tags", "folder_id")
			{
			}
		}
	}
}
