/*
 * A favorited video as carried in a tree node's Tag: its id, title, author, tags and containing
 * folder id.
 */
namespace YouTubeBubble.FavoritesManager
{
	public class FavoriteItem : AbstractFavoriteElement
	{
		public string Title1;
		public string Author1;
		public string FolderId1;
		public string Tags1;
		
		public FavoriteItem()
		{
		}
		
		public FavoriteItem(string Id, string Title, string Author, string FolderId, string Tags)
		{
			Id1 = Id;
			Title1 = Title;
			Author1 = Author;
			FolderId1 = FolderId;
			Tags1 = Tags;
		}
	}
}
