/*
 * A folder node that stores its id, display name and parent folder id as passed in, with no
 * checks.
 */
namespace YouTubeBubble.FavoritesManager
{
	public class FavoriteFolder : AbstractFavoriteElement
	{
		public string Name1;
		public string FolderId1;
		
		public FavoriteFolder(string Id, string Name, string FolderId)
		{
			Id1 = Id;
			Name1 = Name;
			FolderId1 = FolderId;
		}
	}
}
