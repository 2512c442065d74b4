namespace YouTubeBubble.FavoritesManager
{
	/// <summary>
	/// A node of the favorites tree: a folder or an item, known by its id.
	/// </summary>
	public abstract class AbstractFavoriteElement
	{
		public string Id1;
	}
}
