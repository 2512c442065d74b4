/*
 * Keeps favorites in a DataSetFavorites with a Folders and a Videos table, saved as XML to
 * AppGlobals.FavoritesFile. Each add, update, move or delete changes rows in memory and then
 * rewrites the whole file with whatever the dataset holds, so the dataset is expected to be loaded
 * first. LoadAndPopulateFavoritesTree rereads the file and builds a TreeView whose nodes carry
 * FavoriteFolder or FavoriteItem objects in their Tag. It nests folders by each row's folder_id
 * and, on request, places videos under their folder.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using YouTubeBubble.Globals;

namespace YouTubeBubble.FavoritesManager
{
	public class FavoritesManagerUtils
	{
		///<summary>
		///Gets the Favorites folder beside the executable, creating it if needed.
		///</summary>
		public string GetFavoritesDirectory()
		{
			var AppDir = new DirectoryInfo(Application.ExecutablePath).Parent;
			var FavoritesDir = new DirectoryInfo(AppDir.FullName + "\\Favorites");
			if (!FavoritesDir.Exists) {
				FavoritesDir.Create();
			}
			return FavoritesDir.FullName;
		}
		
		public bool IsFavoritesFileExists()
		{
			if (File.Exists(AppGlobals.FavoritesFile)) {
				return true;
			} else {
				return false;
			}
		}
		
		public bool IsNodeFavoriteItem(object NodeTag)
		{
			try {
				// The as-cast yields null for any other type, reading Id1 then throws, and the
				// catch turns that into false.
				string testItem = (NodeTag as FavoriteItem).Id1;
				return true;
			} catch {
				return false;
			}
		}
		
		public bool IsNodeFavoriteFolder(object NodeTag)
		{
			try {
				string testItem = (NodeTag as FavoriteFolder).Id1;
				return true;
			} catch {
				return false;
			}
		}
		
		public void AddFavoriteItem(DataSetFavorites DataSetFavorites, string VideoId, string Title, string Author, string Tags, string FolderId)
		{
			// Values go to columns by position, so this order must match the Videos table's
			// columns. A duplicate key throws here, before the file is written.
			DataSetFavorites.Videos.Rows.Add(new object[] {VideoId, Title, Author, Tags, FolderId});
			DataSetFavorites.WriteXml(AppGlobals.FavoritesFile);
		}
		
		public void AddFavoriteFolder(DataSetFavorites DataSetFavorites, string Name)
		{
			// A new Guid becomes the folder id and the parent column is left unset, so the folder
			// sits at the top level.
			DataSetFavorites.Folders.Rows.Add(new object[] {System.Guid.NewGuid(), Name});
			DataSetFavorites.WriteXml(AppGlobals.FavoritesFile);
		}
		
		public void AddFavoriteFolder(DataSetFavorites DataSetFavorites, string Name, string FolderId)
		{
			DataSetFavorites.Folders.Rows.Add(new object[] {System.Guid.NewGuid(), Name, FolderId});
			DataSetFavorites.WriteXml(AppGlobals.FavoritesFile);
		}
		
		#region "Stored Procs"
		
		public void UpdateFavoriteItem(DataSetFavorites DataSetFavorites, string ItemId, string title)
		{
			GetFavoriteItem(DataSetFavorites, ItemId)["title"] = title;
			// AcceptChanges commits the edit. For an unknown id the lookup returns null, and the
			// indexer throws before anything is saved.
			DataSetFavorites.AcceptChanges();
			DataSetFavorites.WriteXml(AppGlobals.FavoritesFile);
		}
		
		public void UpdateFavoriteFolder(DataSetFavorites DataSetFavorites, string FolderId, string name)
		{
			GetFavoriteFolder(DataSetFavorites, FolderId)["name"] = name;
			DataSetFavorites.AcceptChanges();
			DataSetFavorites.WriteXml(AppGlobals.FavoritesFile);
		}
		
		public void DeleteFavoriteItem(DataSetFavorites DataSetFavorites, string ItemId)
		{
			// Delete marks the row, and the following AcceptChanges removes it from the table.
			GetFavoriteItem(DataSetFavorites, ItemId).Delete();
			DataSetFavorites.AcceptChanges();
			DataSetFavorites.WriteXml(AppGlobals.FavoritesFile);
		}
		
		public void DeleteFavoriteFolder(DataSetFavorites DataSetFavorites, string FolderId)
		{
			// Walks backward because each delete removes a row at once, which would shift the
			// indexes still to be visited.
			for (int i = DataSetFavorites.Videos.Rows.Count - 1; i >= 0; i--) {
				if (DataSetFavorites.Videos.Rows[i]["folder_id"].ToString() == FolderId) {
					DeleteFavoriteItem(DataSetFavorites, DataSetFavorites.Videos.Rows[i]["id"].ToString());
				}
			}
			// A subfolder's own delete can take rows below i too, so i is brought back within the rows.
			for (int i = DataSetFavorites.Folders.Rows.Count - 1; i >= 0; i = Math.Min(i, DataSetFavorites.Folders.Rows.Count) - 1) {
				// Recurses into subfolders. For example, with 5 folder rows, deleting the
				// subfolder at index 4 together with one child of its own leaves 3 rows, and i
				// becomes Math.Min(4, 3) - 1 = 2.
				if (DataSetFavorites.Folders.Rows[i]["folder_id"].ToString() == FolderId) {
					DeleteFavoriteFolder(DataSetFavorites, DataSetFavorites.Folders.Rows[i]["id"].ToString());
				}
			}
			
			// Runs last, so the folder row goes only after its videos and subfolders are gone.
			GetFavoriteFolder(DataSetFavorites, FolderId).Delete();
			DataSetFavorites.AcceptChanges();
			DataSetFavorites.WriteXml(AppGlobals.FavoritesFile);
		}
		
		private DataRow GetFavoriteItem(DataSetFavorites DataSetFavorites, string ItemId)
		{
			foreach (DataRow RowData in DataSetFavorites.Videos.Rows) {
				if (RowData["id"].ToString() == ItemId) {
					return RowData;
				}
			}
			return null;
		}
		
		private DataRow GetFavoriteFolder(DataSetFavorites DataSetFavorites, string ItemId)
		{
			foreach (DataRow RowData in DataSetFavorites.Folders.Rows) {
				if (RowData["id"].ToString() == ItemId) {
					return RowData;
				}
			}
			return null;
		}
		
		#endregion
		
		public void MoveElementTo(DataSetFavorites DataSetFavorites, AbstractFavoriteElement AbstractFavoriteElement, FavoriteFolder FavoriteFolder)
		{
			string folderId;
			// A null target moves the element to the top level.
			if (FavoriteFolder == null) {
				folderId = null;
			} else {
				folderId = FavoriteFolder.Id1;
			}
			
			if (AbstractFavoriteElement is FavoriteFolder) {
				// The type check picks which typed table's FindByid is used to find the row by id.
				DataSetFavorites.Folders.FindByid(AbstractFavoriteElement.Id1).folder_id = folderId;
			}
			if (AbstractFavoriteElement is FavoriteItem) {
				DataSetFavorites.Videos.FindByid(AbstractFavoriteElement.Id1).folder_id = folderId;
			}
			DataSetFavorites.AcceptChanges();
			DataSetFavorites.WriteXml(AppGlobals.FavoritesFile);
		}
		
		#region "Methods"
		
		public void LoadAndPopulateFavoritesTree(DataSetFavorites DataSetFavorites, TreeView TreeView, bool IncludeItems)
		{
			// Writes the empty dataset when no file exists, so ReadXml has a file to read.
			if (!IsFavoritesFileExists()) {
				DataSetFavorites.WriteXml(AppGlobals.FavoritesFile);
			}
			
			// Clearing first leaves the tables holding just the file's rows.
			DataSetFavorites.Clear();
			DataSetFavorites.ReadXml(AppGlobals.FavoritesFile);
			
			TreeView.Nodes.Clear();
			if (DataSetFavorites.Folders.Rows.Count > 0) {
				// Starts from the empty id, which selects rows whose folder_id is null.
				CreateFavoritesTreeChildFolders(TreeView, null, DataSetFavorites.Folders, "");
			}
			
			if (IncludeItems) {
				if (DataSetFavorites.Videos.Rows.Count > 0) {
					foreach (DataRow RowData in DataSetFavorites.Videos.Rows) {
						// ToString turns a null folder_id into an empty string, which places the
						// video at the top level.
						CreateFavoritesTreeChildItems(TreeView, RowData["id"].ToString(), RowData["title"].ToString(), RowData["author"].ToString(), RowData["folder_id"].ToString(), RowData["tags"].ToString());
					}
				}
			}
		}
		
		public void CreateNewFavoritesTreeChildFolders(TreeView TreeView, TreeNode TreeNodeParent, DataTable DataTable, string FolderId)
		{
			DataView DataView = new DataView(DataTable);
			// A null id becomes '' here, so this matches rows whose folder_id is an empty string,
			// not null ones. Deeper levels are built by CreateFavoritesTreeChildFolders.
			DataView.RowFilter = "folder_id = '" + (FolderId ?? "").Replace("'", "''") + "'";
			foreach (DataRowView Row in DataView) {
				TreeNode TreeNodeChild = new TreeNode();
				TreeNodeChild.Name = Row["name"].ToString();
				TreeNodeChild.Text = Row["name"].ToString();
				TreeNodeChild.Tag = new FavoriteFolder(Row["id"].ToString(), Row["name"].ToString(), FolderId);
				TreeNodeChild.ImageIndex = 0;
				TreeNodeChild.SelectedImageIndex = 0;
				
				if(TreeNodeParent == null) {
					TreeView.Nodes.Add(TreeNodeChild);
				} else {
					TreeNodeParent.Nodes.Add(TreeNodeChild);
				}
				
				CreateFavoritesTreeChildFolders(TreeView, TreeNodeChild, DataTable, Row["id"].ToString());
			}
		}
		
		public void CreateFavoritesTreeChildFolders(TreeView TreeView, TreeNode TreeNodeParent, DataTable DataTable, string FolderId)
		{
			DataView DataView = new DataView(DataTable);
			if (string.IsNullOrEmpty(FolderId)) {
				DataView.RowFilter = "folder_id is null";
			} else {
				// Single quotes are doubled so an id containing one stays a valid filter literal.
				DataView.RowFilter = "folder_id = '" + FolderId.Replace("'", "''") + "'";
			}
			foreach (DataRowView Row in DataView) {
				TreeNode TreeNodeChild = new TreeNode();
				TreeNodeChild.Name = Row["name"].ToString();
				TreeNodeChild.Text = Row["name"].ToString();
				TreeNodeChild.Tag = new FavoriteFolder(Row["id"].ToString(), Row["name"].ToString(), FolderId);
				TreeNodeChild.ImageIndex = 0;
				TreeNodeChild.SelectedImageIndex = 0;
				
				if(TreeNodeParent == null) {
					TreeView.Nodes.Add(TreeNodeChild);
				} else {
					TreeNodeParent.Nodes.Add(TreeNodeChild);
				}
				
				// Depth-first: each folder's subfolders are added under its node before the next
				// sibling is handled.
				CreateFavoritesTreeChildFolders(TreeView, TreeNodeChild, DataTable, Row["id"].ToString());
			}
		}
		
		public void CreateFavoritesTreeChildItems(TreeView TreeView, string VideoId, string Title, string Author, string FolderId, string Tags)
		{
			TreeNode TreeNode = new TreeNode();
			TreeNode.Name = Title;
			TreeNode.Text = Title;
			TreeNode.Tag = new FavoriteItem(VideoId, Title, Author, FolderId, Tags);
			TreeNode.ImageIndex = 1;
			TreeNode.SelectedImageIndex = 1;
			// An empty folder id puts the node at the root. Otherwise it goes under the matching
			// folder node, or nowhere if none matches.
			if (FolderId == "") {
				TreeView.Nodes.Add(TreeNode);
			}else{
				FindAndAddTreeNode(TreeView, FolderId, TreeNode);
			}
		}
		
		public TreeNode FindAndAddTreeNode(TreeView TreeView, string FolderId, TreeNode TreeNodeToAdd)
		{
			// Searches every folder node depth-first and adds the node under each match. The
			// return value is always null.
			foreach (TreeNode TreeNode in TreeView.Nodes) {
				FavoriteFolder FavoriteFolder = TreeNode.Tag as FavoriteFolder;
				if (FavoriteFolder != null) {
					if (FavoriteFolder.Id1.Equals(FolderId)) {
						TreeNode.Nodes.Add(TreeNodeToAdd);
					}else{
						FindAndAddTreeNode(TreeNode, FolderId, TreeNodeToAdd);
					}
				}
			}
			return null;
		}

		private TreeNode FindAndAddTreeNode(TreeNode TreeNode, string FolderId, TreeNode TreeNodeToAdd)
		{
			foreach (TreeNode childNode in TreeNode.Nodes) {
				// Only folder nodes are descended, so nodes with other tags and their children are
				// skipped.
				FavoriteFolder FavoriteFolder = childNode.Tag as FavoriteFolder;
				if (FavoriteFolder != null) {
					if (FavoriteFolder.Id1.Equals(FolderId)) {
						childNode.Nodes.Add(TreeNodeToAdd);
					}else{
						FindAndAddTreeNode(childNode, FolderId, TreeNodeToAdd);
					}
				}
			}
			return null;
		}
		
		#endregion
	}
}
