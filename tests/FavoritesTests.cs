/*
 * Tests the favorites feature at two levels. FavoriteAddForm is driven through its private
 * controls, fetched by name with TestSupport.Field, and its result is then read back from
 * AppGlobals.FavoritesFile. FavoritesManagerUtils edits a DataSetFavorites directly, and a fresh
 * DataSetFavorites filled by LoadAndPopulateFavoritesTree must show those edits. Each test begins
 * with TestSupport.NewUserDirectory.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using YouTubeBubble.FavoritesManager;
using YouTubeBubble.Globals;

namespace YouTubeBubble.Tests
{
    public class FavoritesTests
    {
        private readonly FavoritesManagerUtils utils = new FavoritesManagerUtils();

        [Fact]
        public void AddFormRefusesBlankNameAddsIntoNewFolderAndRefusesDuplicate()
        {
            TestSupport.NewUserDirectory();
            using (FavoriteAddForm form = new FavoriteAddForm("v1", "First video", "ann", "music live"))
            {
                form.Show();
                TextBox name = TestSupport.Field<TextBox>(form, "textBoxX1");
                ButtonX ok = TestSupport.Field<ButtonX>(form, "buttonX1");
                TreeView tree = TestSupport.Field<TreeView>(form, "treeView1");
                // An empty name must stop the OK button and put the EnterFavoriteName error on the
                // name box.
                name.Text = "";
                ok.PerformClick();
                Assert.Equal(AppGlobals.EnterFavoriteName, TestSupport.Field<ErrorProvider>(form, "errorProvider1").GetError(name));

                // buttonX3 adds a folder, which appears as the first root node named NewFolder1.
                TestSupport.Field<ButtonX>(form, "buttonX3").PerformClick();
                Assert.Equal("NewFolder1", tree.Nodes[0].Text);
                // Selecting the new folder before OK is what files the favorite inside it, as
                // checked against folder_id below.
                tree.SelectedNode = tree.Nodes[0];
                name.Text = "My name";
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            DataSetFavorites favorites = new DataSetFavorites();
            favorites.ReadXml(AppGlobals.FavoritesFile);
            DataRow video = favorites.Videos.Rows[0];
            Assert.Equal("My name", video["title"]);
            Assert.Equal(favorites.Folders.Rows[0]["id"], video["folder_id"]);

            using (FavoriteAddForm again = new FavoriteAddForm("v1", "First video", "ann", "music live"))
            {
                again.Show();
                // The second form uses the same video id v1, so OK is refused with a message box.
                // The message names the title passed to the form, "First video", not the saved
                // name "My name".
                string message = TestSupport.AnswerMessageBox(() => TestSupport.Field<ButtonX>(again, "buttonX1").PerformClick());
                Assert.Equal("Favorites: " + string.Format(AppGlobals.FavoriteItemAlreadyExists, "First video"), message);
            }
        }

        [Fact]
        public void RenameMoveAndDeleteFolderWithContent()
        {
            TestSupport.NewUserDirectory();
            DataSetFavorites favorites = new DataSetFavorites();
            utils.AddFavoriteFolder(favorites, "Music");
            string music = favorites.Folders.Rows[0]["id"].ToString();
            utils.AddFavoriteFolder(favorites, "Live", music);
            string live = favorites.Folders.Rows[1]["id"].ToString();
            // A null folder id files the item at the root. Here v1 and v3 start at the root, and
            // v2 goes into Live.
            utils.AddFavoriteItem(favorites, "v1", "Song", "ann", "music", null);
            utils.AddFavoriteItem(favorites, "v2", "Concert", "bob", "live", live);
            utils.AddFavoriteItem(favorites, "v3", "Other", "cid", "misc", null);

            utils.UpdateFavoriteItem(favorites, "v1", "Song renamed");
            utils.UpdateFavoriteFolder(favorites, music, "Music renamed");
            // Moves v1, now titled "Song renamed", from the root into Music, so it appears among
            // Music's children below.
            utils.MoveElementTo(favorites, new FavoriteItem("v1", "Song renamed", "ann", "", "music"), new FavoriteFolder(music, "Music renamed", null));

            TreeView tree = new TreeView();
            DataSetFavorites loaded = new DataSetFavorites();
            // The fresh DataSetFavorites shows the rename and the move, so these utils edits were
            // kept outside the favorites object.
            utils.LoadAndPopulateFavoritesTree(loaded, tree, true);
            TreeNode musicNode = tree.Nodes[0];
            Assert.Equal("Music renamed", musicNode.Text);
            // Inside Music, the subfolder Live lists ahead of the item "Song renamed", and Live
            // still holds Concert.
            Assert.Equal(new[] {"Live", "Song renamed"}, musicNode.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            Assert.Equal("Concert", musicNode.Nodes[0].Nodes[0].Text);

            // Live, moved under the later folder Deep, lists before its new parent.
            utils.AddFavoriteFolder(loaded, "Deep", music);
            string deep = loaded.Folders.Rows[2]["id"].ToString();
            utils.MoveElementTo(loaded, new FavoriteFolder(live, "Live", music), new FavoriteFolder(deep, "Deep", music));
            // Deleting Music also removes everything under it: Deep, Live inside Deep, and the
            // items v1 and v2. That leaves only the root item Other and no folders.
            utils.DeleteFavoriteFolder(loaded, music);
            utils.LoadAndPopulateFavoritesTree(loaded, tree, true);
            Assert.Equal(new[] {"Other"}, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            Assert.Equal(0, loaded.Folders.Rows.Count);
        }
    }
}
