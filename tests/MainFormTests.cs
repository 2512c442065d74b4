/*
 * Drives the main window through its search, paging, sorting, favorites, options, workspace,
 * layout and tray features, reaching private controls by reflection and checking what they show.
 * xUnit builds a new instance per test, so the constructor and Dispose bracket every test with a
 * fresh form, a new empty user folder and reset settings. Search fills the search controls, clicks
 * search and waits for the new results child to finish fetching, and most assertions then read
 * list cells or the two status labels with markup stripped. Restart closes the form and builds a
 * new one, so tests can check what it saves on exit and loads on start.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using YouTubeBubble.FavoritesManager;
using YouTubeBubble.Globals;
using YouTubeBubble.OptionsManager;
using YouTubeBubble.Properties;

namespace YouTubeBubble.Tests
{
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Replaced by Restart, so tests read main again after a restart instead of keeping the old
        /// reference.
        /// </summary>
        private MainForm main;

        public MainFormTests()
        {
            // The server has to be running before the form is built so the program's URLs point at
            // it; only the first call starts it.
            TestSupport.StartServer();
            // A new folder per test keeps favorites, history, workspace and layout files from
            // carrying over between tests.
            TestSupport.NewUserDirectory();
            // Reset drops settings changed by an earlier test; the page size of five is what the
            // paging checks assume, e.g. twelve results at five per page round up to three pages.
            Settings.Default.Reset();
            Settings.Default.NumberOfVideosPerPage = 5;
            main = new MainForm();
            main.Show();
        }

        public void Dispose()
        {
            // Closing before disposing runs the form's closing path, which the workspace and
            // layout tests rely on for saving.
            main.Close();
            main.Dispose();
        }

        private T Field<T>(object owner, string name)
        {
            return TestSupport.Field<T>(owner, name);
        }

        private string Status(string label)
        {
            // The labels hold markup, so anything between angle brackets is removed, e.g.
            // "<b>12</b> videos found" reads "12 videos found".
            return Regex.Replace(Field<LabelItem>(main, label).Text, "<[^>]*>", "");
        }

        /// <summary>Searches as a user does and waits for the results window to finish its fetch.</summary>
        private SearchResultsWithPagingForm Search(int kind, string text, int category = 0)
        {
            // Going by the tests, index 0 is a tag search, 1 a user search and 2 a category
            // search.
            Field<ComboBox>(main, "comboBoxExSearchType").SelectedIndex = kind;
            Field<ComboBox>(main, "comboBoxExCategory").SelectedIndex = category;
            Field<ComboBox>(main, "comboBoxExSearch").Text = text;
            Field<Button>(main, "buttonXSearch").PerformClick();
            // Read straight after the click, while the newly opened results window is still the
            // active child.
            SearchResultsWithPagingForm results = (SearchResultsWithPagingForm)main.ActiveMdiChild;
            WaitForFetch(results);
            return results;
        }

        private static void WaitForFetch(SearchResultsWithPagingForm results)
        {
            // Ready once the list is shown and the background worker has stopped; the test fails
            // if that takes longer than WaitFor's default 15 seconds.
            Assert.True(TestSupport.WaitFor(() => results.listViewEx1.Visible && !results.backgroundWorker1.IsBusy));
        }

        private static string[] Cells(SearchResultsWithPagingForm results, int column)
        {
            // Returns one column's text for every row in list order; the tests use column 0 for
            // titles, 1 for the user, 2 for length and 5 for viewers.
            return results.listViewEx1.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        [Fact]
        public void TagSearchPagesAndShowsCountAndPage()
        {
            SearchResultsWithPagingForm results = Search(0, "music");
            string[] firstPage = Cells(results, 0);
            // Twelve music videos at five per page give a full first page and three pages in all.
            Assert.Equal(5, firstPage.Length);
            Assert.Equal("12 videos found", Status("labelItemStatus1"));
            Assert.Equal("Page 1 of 3", Status("labelItemStatus2"));
            Assert.False(Field<ButtonItem>(results, "buttonItemPreviousPage").Enabled);

            Field<ButtonItem>(results, "buttonItemNextPage").RaiseClick();
            WaitForFetch(results);
            Assert.Equal("Page 2 of 3", Status("labelItemStatus2"));
            Assert.Equal(5, Cells(results, 0).Length);
            // Page two has to hold different videos from page one, not a refetch of the same ones.
            Assert.Empty(Cells(results, 0).Intersect(firstPage));
            Assert.True(Field<ButtonItem>(main, "buttonItemCloseAll").Enabled);

            string api = YouTubeAPI.YouTubeAPIGlobals.ApiRestUrl;
            // Port 1 on loopback makes the next fetch fail; the finally puts the shared static URL
            // back so later steps and tests still reach the server.
            YouTubeAPI.YouTubeAPIGlobals.ApiRestUrl = "http://127.0.0.1:1/api2_rest?method=";
            try
            {
                Field<ButtonItem>(results, "buttonItemNextPage").RaiseClick();
                WaitForFetch(results);
            }
            finally
            {
                YouTubeAPI.YouTubeAPIGlobals.ApiRestUrl = api;
            }
            // A failed fetch replaces the count with some other status text instead of leaving the
            // label empty.
            Assert.NotEmpty(Status("labelItemStatus1"));
            Assert.DoesNotContain("videos found", Status("labelItemStatus1"));

            // Closing a results window while its fetch may still run must let the worker finish
            // and leave the window ribbon and Close All enabled.
            Field<ComboBox>(main, "comboBoxExSearch").Text = "cats";
            Field<Button>(main, "buttonXSearch").PerformClick();
            SearchResultsWithPagingForm closed = (SearchResultsWithPagingForm)main.ActiveMdiChild;
            closed.Close();
            Assert.True(TestSupport.WaitFor(() => !closed.backgroundWorker1.IsBusy));
            Assert.True(Field<RibbonBar>(main, "ribbonBarWindow").Enabled);
            Assert.True(Field<ButtonItem>(main, "buttonItemCloseAll").Enabled);
        }

        [Fact]
        public void UserAndCategorySearchesListTheirVideos()
        {
            SearchResultsWithPagingForm byUser = Search(1, "eve");
            Assert.Equal(new[] {"eve"}, Cells(byUser, 1).Distinct());
            // A user search lists only that user's videos and names its window after the user.
            Assert.Equal("eve videos", byUser.Text);

            // The category is looked up by its text, so the test does not depend on its position
            // in the list.
            int howto = Field<ComboBox>(main, "comboBoxExCategory").Items.IndexOf("Howto & DIY");
            SearchResultsWithPagingForm byCategory = Search(2, "tutorial", howto);
            // Titles are sorted before comparing because only the set is checked: these four
            // videos match both the tag and the category.
            Assert.Equal(new[] {"Bread baking", "Guitar lesson one", "Guitar lesson two", "Pasta in ten minutes"}, Cells(byCategory, 0).OrderBy(t => t));
            Assert.Equal("Search tutorial in Howto & DIY", byCategory.Text);
        }

        [Fact]
        public void SortViewOpenPlayerAndAddToFavorites()
        {
            // Twenty per page puts all twelve music results on one page, so the sort check covers
            // every row.
            Settings.Default.NumberOfVideosPerPage = 20;
            SearchResultsWithPagingForm results = Search(0, "music");
            // The viewers menu item sorts column 5 ascending and checks itself.
            Field<ButtonItem>(results, "buttonItemContextMenuViewers").RaiseClick();
            int[] viewers = Cells(results, 5).Select(int.Parse).ToArray();
            Assert.Equal(viewers.OrderBy(v => v), viewers);
            Assert.True(Field<ButtonItem>(results, "buttonItemContextMenuViewers").Checked);

            // Thumbnails switches the list to large icons and moves the context menu's check from
            // detail to thumbnails.
            Field<ButtonItem>(results, "buttonItemThumbnails").RaiseClick();
            Assert.Equal(View.LargeIcon, results.listViewEx1.View);
            Assert.True(Field<ButtonItem>(results, "buttonItemContextMenuThumbnails").Checked);
            Assert.False(Field<ButtonItem>(results, "buttonItemContextMenuDetail").Checked);

            ListViewItem first = results.listViewEx1.Items[0];
            first.Selected = true;
            // Lets the selection change be processed before the key handler reads it.
            Application.DoEvents();
            // Calls the private key handler with Return, which opens the selected video in a
            // player child.
            results.GetType().GetMethod("listViewEx1_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(results, new object[] {results.listViewEx1, new KeyEventArgs(Keys.Return)});
            FlashPlayerForm player = main.MdiChildren.OfType<FlashPlayerForm>().Single();
            Assert.Equal(first.Text, player.Title1);
            // The player loads its movie from the server's /v/ path for its id; StartServer only
            // returns the URL here, since the server is already running.
            Assert.Equal(TestSupport.StartServer() + "/v/" + player.VideoId1, player.axShockwaveFlash1.Movie);

            TreeView tree = Field<TreeView>(main, "treeViewFavorites");
            // The add button opens the dialog modally, so WhileModal acts on it from a timer while
            // the click waits.
            TestSupport.WhileModal<FavoriteAddForm>(() => Field<ButtonItem>(player, "buttonItemAddToFavorites").RaiseClick(), add =>
            {
                // After buttonX3 and then buttonX2, the tree's top level holds only a node named
                // NewFolder1.
                Field<ButtonX>(add, "buttonX3").PerformClick();
                Field<ButtonX>(add, "buttonX2").PerformClick();
            });
            Assert.Equal(new[] {"NewFolder1"}, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            TestSupport.WhileModal<FavoriteAddForm>(() => Field<ButtonItem>(player, "buttonItemAddToFavorites").RaiseClick(), add =>
            {
                // The text typed before buttonX1 becomes the text of a second top-level node.
                Field<TextBox>(add, "textBoxX1").Text = "Kept";
                Field<ButtonX>(add, "buttonX1").PerformClick();
            });
            Assert.Equal(new[] {"NewFolder1", "Kept"}, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void OptionsSaveSortWordAndClearSearchHistory()
        {
            Search(0, "cats");
            ComboBox search = Field<ComboBox>(main, "comboBoxExSearch");
            // Each search adds its text to the history shown in the search combo box.
            Assert.Equal(new object[] {"cats"}, search.Items.Cast<object>());

            TestSupport.WhileModal<OptionsForm>(() => Field<ButtonItem>(main, "buttonItemOptions").RaiseClick(), options =>
            {
                // The combo shows the sort with a space inside the column name; the saved setting
                // drops it, as checked after the dialog.
                Field<ComboBox>(options, "comboBoxExDefaultSort").Text = "Date Uploaded Descending";
                // Clearing history asks for confirmation; answering Yes empties the combo box, and
                // the caption is checked to start with the options title.
                string asked = TestSupport.AnswerMessageBox(() => Field<Button>(options, "buttonXClearSearchHistory").PerformClick(), DialogResult.Yes);
                Assert.StartsWith("YouTubeBubble Options", asked);
                Field<Button>(options, "buttonX1").PerformClick();
            });
            Assert.Equal("DateUploaded Descending", Settings.Default.DefaultSort);
            Assert.Empty(search.Items);
            string shown = null;
            TestSupport.WhileModal<OptionsForm>(() => Field<ButtonItem>(main, "buttonItemOptions").RaiseClick(), options =>
            {
                shown = Field<ComboBox>(options, "comboBoxExDefaultSort").Text;
                Field<Button>(options, "buttonX2").PerformClick();
            });
            // Reopening the dialog turns the saved word back into the spaced text.
            Assert.Equal("Date Uploaded Descending", shown);
        }
    
        /// <summary>
        /// Calls a private instance handler by name; if no such method exists, GetMethod returns
        /// null and the call throws.
        /// </summary>
        private void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>
        /// Closing runs the exit-time saving, and the new form loads it; settings and the per-test
        /// folder stay as they were, so it reads the same files, and DoEvents lets its startup work
        /// run.
        /// </summary>
        private void Restart()
        {
            main.Close();
            main.Dispose();
            main = new MainForm();
            main.Show();
            Application.DoEvents();
        }

        [Fact]
        public void FavoritesPaneRefusesBadLabelsRenamesMovesOpensAndDeletes()
        {
            FavoritesManagerUtils utils = new FavoritesManagerUtils();
            DataSetFavorites favorites = new DataSetFavorites();
            utils.AddFavoriteFolder(favorites, "Music");
            utils.AddFavoriteItem(favorites, "v01", "Song", "ann", "music", null);
            utils.AddFavoriteItem(favorites, "v13", "Other", "bob", "travel", null);
            // Rebuilds the tree so it shows the folder and the two videos just added; a video
            // added with no folder sits at the top level.
            main.RefreshFavorites();
            TreeView tree = Field<TreeView>(main, "treeViewFavorites");
            TreeNode song = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Song");

            // A blank label gets the blank message, and labels with a dot, at sign, comma or
            // exclamation mark get the invalid-label message; every one cancels the edit.
            foreach (string label in new[] {" ", "a.b", "a@b", "a,b", "a!"})
            {
                song.BeginEdit();
                NodeLabelEditEventArgs edit = new NodeLabelEditEventArgs(song, label);
                // The handler reports through a message box, whose caption and text
                // AnswerMessageBox returns joined by a colon.
                string message = TestSupport.AnswerMessageBox(() => Invoke(main, "treeViewFavorites_AfterLabelEdit", tree, edit));
                string expected = label == " " ? AppGlobals.TreeNodeLabelCannotBeBlank : AppGlobals.InvalidTreeNodeLabel;
                Assert.Equal("Favorites: " + Regex.Replace(expected, "<[^>]*>", ""), message);
                Assert.True(edit.CancelEdit);
            }
            // A valid label is accepted without a message box.
            Invoke(main, "treeViewFavorites_AfterLabelEdit", tree, new NodeLabelEditEventArgs(song, "Song renamed"));

            TreeNode folder = tree.Nodes[0];
            // The drop point is two pixels inside the folder's row, in screen coordinates as
            // DragEventArgs carries them.
            System.Drawing.Point onFolder = tree.PointToScreen(new System.Drawing.Point(folder.Bounds.X + 2, folder.Bounds.Y + 2));
            Invoke(main, "treeViewFavorites_DragDrop", tree, new DragEventArgs(new DataObject(song), 0, onFolder.X, onFolder.Y, DragDropEffects.Move, DragDropEffects.Move));
            // Read from the tree again after the drop instead of reusing the earlier node.
            folder = tree.Nodes[0];
            Assert.Equal("Song renamed", folder.Nodes[0].Text);

            tree.SelectedNode = folder.Nodes[0];
            // Return on a video node opens a player with that video's stored id.
            Invoke(main, "treeViewFavorites_KeyDown", tree, new KeyEventArgs(Keys.Return));
            Assert.Equal("v01", main.MdiChildren.OfType<FlashPlayerForm>().Single().VideoId1);

            tree.SelectedNode = folder;
            // Delete on the folder asks for confirmation; Yes removes the folder and the video
            // inside it, leaving only Other, and the saved file keeps one video row.
            TestSupport.AnswerMessageBox(() => Invoke(main, "treeViewFavorites_KeyDown", tree, new KeyEventArgs(Keys.Delete)), DialogResult.Yes);
            Assert.Equal(new[] {"Other"}, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            favorites = new DataSetFavorites();
            favorites.ReadXml(AppGlobals.FavoritesFile);
            Assert.Equal(1, favorites.Videos.Rows.Count);
        }

        [Fact]
        public void WorkspaceIsSavedOnExitAndReopened()
        {
            // With saving on, the close in Restart records the open results window with its page,
            // and the player.
            Settings.Default.SaveWorkspaceOnExit = true;
            SearchResultsWithPagingForm results = Search(0, "music");
            Field<ButtonItem>(results, "buttonItemNextPage").RaiseClick();
            WaitForFetch(results);
            // Opens a player child directly, without going through a search.
            new Utilities.GeneralUtils().ShowFormAsMdi(new FlashPlayerForm("v05", "Festival crowd", "ann", "music live festival"), main);

            Restart();
            SearchResultsWithPagingForm reopened = main.MdiChildren.OfType<SearchResultsWithPagingForm>().Single();
            WaitForFetch(reopened);
            // The reopened results keep the tag and page two, and fetch five rows again.
            Assert.Equal("music", reopened.Tag1);
            Assert.Equal(2, reopened.CurrentPage1);
            Assert.Equal(5, Cells(reopened, 0).Length);
            Assert.Equal("Festival crowd", main.MdiChildren.OfType<FlashPlayerForm>().Single().Title1);
        }

        [Fact]
        public void LayoutIsRestored()
        {
            Settings.Default.SaveApplicationLayoutOnExit = true;
            // The window bounds and the favorites pane width have to come back after a restart
            // when layout saving is on.
            main.Bounds = new System.Drawing.Rectangle(40, 30, 900, 600);
            Field<TreeView>(main, "treeViewFavorites").Width = 250;
            Restart();
            Assert.Equal(new System.Drawing.Rectangle(40, 30, 900, 600), main.Bounds);
            Assert.Equal(250, Field<TreeView>(main, "treeViewFavorites").Width);
        }

        /// <summary>The screen point in the middle of a ribbon item where it is shown.</summary>
        private static Point Middle(BaseItem item)
        {
            // The item's bounds are relative to its owning strip, so the owner converts the centre
            // to screen coordinates for the pointer.
            Rectangle bounds = item.ToolStripItem.Bounds;
            return item.ToolStripItem.Owner.PointToScreen(new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2));
        }

        [Fact]
        public void ClickedChildWindowShowsItsRibbonAndStatus()
        {
            SearchResultsWithPagingForm music = Search(0, "music");
            Search(0, "funny");
            Assert.Equal("6 videos found", Status("labelItemStatus1"));

            // A y of -8 lies above the child's client area, on its title bar, so the click
            // activates the music window as a user would.
            TestSupport.Click(music.PointToScreen(new Point(60, -8)));
            // Activating it brings its own count back into the main status bar.
            Assert.True(TestSupport.WaitFor(() => Status("labelItemStatus1") == "12 videos found", 3000));
            // A real click on its next-page button still has to reach it after the switch.
            TestSupport.Click(Middle(Field<ButtonItem>(music, "buttonItemNextPage")));
            WaitForFetch(music);
            Assert.Equal(2, music.CurrentPage1);
            Assert.Equal("Page 2 of 3", Status("labelItemStatus2"));
        }

        [Fact]
        public void RestoreFromTrayBringsBackRibbonAndStatus()
        {
            // With tray minimising on, a minimised main window hides and shows the tray icon, and
            // a click on the icon restores it.
            Settings.Default.MinimizeToSystemTray = true;
            Search(0, "music");
            NotifyIcon icon = Field<NotifyIcon>(main, "notifyIcon1");
            // Minimising needs a window manager; it stops once the window is back.
            Process windowManager = Process.Start(new ProcessStartInfo("openbox") {UseShellExecute = false});
            try
            {
                // The condition is never true, so this only pumps messages for a second while the
                // window manager starts.
                TestSupport.WaitFor(() => false, 1000);
                main.WindowState = FormWindowState.Minimized;
                Assert.True(TestSupport.WaitFor(() => !main.Visible && icon.Visible));
                // No tray host runs here: the icon's click is raised as a tray host raises it.
                typeof(NotifyIcon).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(icon, new object[] {EventArgs.Empty});
                Assert.True(TestSupport.WaitFor(() => main.Visible && main.WindowState == FormWindowState.Normal));
            }
            finally
            {
                // The window manager is stopped even when an assertion inside the try fails.
                windowManager.Kill();
                windowManager.WaitForExit();
            }
            Assert.True(TestSupport.WaitFor(() => Status("labelItemStatus1") == "12 videos found"));

            bool optionsOpened = false;
            // A real pointer click on the options button has to open the dialog, which shows the
            // ribbon takes input again after restoring.
            TestSupport.WhileModal<OptionsForm>(() => TestSupport.Click(Middle(Field<ButtonItem>(main, "buttonItemOptions"))), options =>
            {
                optionsOpened = true;
                options.Close();
            });
            Assert.True(optionsOpened);
            // Close All closes every child window.
            TestSupport.Click(Middle(Field<ButtonItem>(main, "buttonItemCloseAll")));
            Assert.True(TestSupport.WaitFor(() => main.MdiChildren.Length == 0));
        }

        [Fact]
        public void DefaultSortHoldsOnEveryPageAndHeaderClickReversesIt()
        {
            // Four per page splits the twelve results over three pages, and the descending length
            // sort has to hold on each fetched page, not only the first.
            Settings.Default.NumberOfVideosPerPage = 4;
            Settings.Default.DefaultSort = "Length Descending";
            SearchResultsWithPagingForm results = Search(0, "music");
            // Lengths of five characters or fewer get a zero-hours prefix, so "4:05" parses as
            // four minutes five seconds rather than four hours; "1:00:00" is kept as it is.
            Func<TimeSpan[]> lengths = () => Cells(results, 2).Select(l => TimeSpan.Parse(l.Length > 5 ? l : "0:" + l)).ToArray();
            Assert.Equal(lengths().OrderByDescending(l => l), lengths());
            for (int page = 2; page <= 3; page++)
            {
                Field<ButtonItem>(results, "buttonItemNextPage").RaiseClick();
                WaitForFetch(results);
                Assert.Equal("Page " + page + " of 3", Status("labelItemStatus2"));
                Assert.Equal(lengths().OrderByDescending(l => l), lengths());
            }

            ListView list = results.listViewEx1;
            // Clicks ten pixels into the third column's header, the length column, which reverses
            // the sort to ascending.
            TestSupport.Click(list.PointToScreen(new Point(list.Columns[0].Width + list.Columns[1].Width + 10, 5)));
            Assert.True(TestSupport.WaitFor(() => list.Sorting == SortOrder.Ascending, 3000));
            Assert.Equal(lengths().OrderBy(l => l), lengths());
            // The reversed order still holds after going back to the first page.
            Field<ButtonItem>(results, "buttonItemFirstPage").RaiseClick();
            WaitForFetch(results);
            Assert.Equal("Page 1 of 3", Status("labelItemStatus2"));
            Assert.Equal(lengths().OrderBy(l => l), lengths());
        }

        [Fact]
        public void EachDragMovesThePressedNode()
        {
            FavoritesManagerUtils utils = new FavoritesManagerUtils();
            DataSetFavorites favorites = new DataSetFavorites();
            utils.AddFavoriteFolder(favorites, "Folder A");
            utils.AddFavoriteFolder(favorites, "Folder B");
            utils.AddFavoriteItem(favorites, "v01", "First", "ann", "music", null);
            utils.AddFavoriteItem(favorites, "v02", "Second", "ann", "music", null);
            main.RefreshFavorites();
            TreeView tree = Field<TreeView>(main, "treeViewFavorites");
            // Returns a screen point five pixels in from the left of a node's row, searching both
            // top-level and child nodes.
            Func<string, Point> at = text =>
            {
                Rectangle bounds = TreeNodes(tree).Single(n => n.Text == text).Bounds;
                return tree.PointToScreen(new Point(bounds.X + 5, bounds.Y + bounds.Height / 2));
            };
            // Reads the saved file for a video's folder name, or null when it has none, so the
            // check follows what was saved rather than the tree.
            Func<string, string> folderOf = title =>
            {
                DataSetFavorites saved = new DataSetFavorites();
                saved.ReadXml(AppGlobals.FavoritesFile);
                DataRow video = saved.Videos.Select("title = '" + title + "'").Single();
                return video.IsNull("folder_id") ? null : (string)saved.Folders.Select("id = '" + video["folder_id"] + "'").Single()["name"];
            };

            // The first move of each drag leaves the pressed node's row.
            TestSupport.Drag(at("Second"), at("Folder B"), new Point(tree.PointToScreen(Point.Empty).X + tree.ClientSize.Width - 5, at("Second").Y));
            Assert.True(TestSupport.WaitFor(() => folderOf("Second") == "Folder B"));
            // This drag passes over Second's row, so Second has to stay in Folder B while First
            // moves.
            TestSupport.Drag(at("First"), at("Folder A"), at("Second"));
            Assert.True(TestSupport.WaitFor(() => folderOf("First") == "Folder A"));
            Assert.Equal("Folder B", folderOf("Second"));
        }

        private static TreeNode[] TreeNodes(TreeView tree)
        {
            // Flattens two levels only: each top-level node followed by its direct children.
            return tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] {n}.Concat(n.Nodes.Cast<TreeNode>())).ToArray();
        }
    }
}
