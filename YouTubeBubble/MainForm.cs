/*
 * The MDI main window. Its ribbon area holds the search input (with earlier searches in its
 * drop-down), the search kind and category, Options and the window buttons; the active child's
 * RibbonBar, kept hidden in the child's RibbonBarMergeContainer, is shown below them while that
 * child is active. The status bar shows the active child's status text and progress. The
 * favorites pane on the left lists the favorites. On exit the open windows and the window's
 * layout are saved when the options say so, and restored at the next start.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevComponents.DotNetBar;
using YouTubeBubble.FavoritesManager;
using YouTubeBubble.Globals;
using YouTubeBubble.Utilities;

namespace YouTubeBubble
{
    public partial class MainForm : Office2007Form
    {
        GeneralUtils GeneralUtils1 = new GeneralUtils();
        DataSetSearchHistory DataSetSearchHistory1 = new DataSetSearchHistory();
        FavoritesManagerUtils FavoritesManagerUtils1 = new FavoritesManagerUtils();
        DataSetFavorites DataSetFavorites1 = new DataSetFavorites();

        /// <summary>
        /// The active child's RibbonBar while it is shown here, and the container it came from.
        /// </summary>
        RibbonBar MergedRibbonBar;
        RibbonBarMergeContainer MergedRibbonBarContainer;

        /// <summary>
        /// The child whose RibbonBar and status are shown.
        /// </summary>
        Form ShownMdiChild;

        /// <summary>
        /// The favorites node under the mouse when its button went down, and where.
        /// </summary>
        TreeNode PressedNode;
        System.Drawing.Point PressedPoint;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            comboBoxExCategory.Items.AddRange(GeneralUtils.Categories.Values.ToArray());
            comboBoxExCategory.SelectedIndex = 0;
            comboBoxExSearchType.SelectedIndex = 0;
            LoadSearchHistory();
            MdiClient MdiClient1 = Controls.OfType<MdiClient>().First();
            MdiClient1.ControlAdded += MdiClient_ControlAdded;
            MdiClient1.ControlRemoved += MdiClient_ControlRemoved;
            MdiClient1.Layout += MainForm_MdiChildActivate;
            RefreshFavorites();
            if (Properties.Settings.Default.SaveApplicationLayoutOnExit && File.Exists(AppGlobals.ApplicationLayoutFile))
            {
                LoadApplicationLayout();
            }
            if (Properties.Settings.Default.SaveWorkspaceOnExit && File.Exists(AppGlobals.LastWorkspaceFile))
            {
                LoadWorkspace();
            }
        }

        /// <summary>
        /// Saves what the options ask for, then closes the child windows while they still have
        /// this window as their parent.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Properties.Settings.Default.SaveApplicationLayoutOnExit)
            {
                SaveApplicationLayout();
            }
            if (Properties.Settings.Default.SaveWorkspaceOnExit)
            {
                SaveWorkspace();
            }
            foreach (Form Child in MdiChildren)
            {
                Child.Close();
            }
        }

        /// <summary>
        /// Under Mono, Show raises Resize while the window is still minimised: the tray icon,
        /// visible until the restore is done, keeps that from hiding the window again.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized && Properties.Settings.Default.MinimizeToSystemTray && !notifyIcon1.Visible)
            {
                Hide();
                notifyIcon1.Visible = true;
            }
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
        }

        #region Workspace and layout

        /// <summary>
        /// One DataSetWorkspace row per child window: its bounds and state, and its search and
        /// page, or its video.
        /// </summary>
        private void SaveWorkspace()
        {
            DataSetWorkspace Workspace = new DataSetWorkspace();
            foreach (Form Child in MdiChildren)
            {
                DataSetWorkspace.MdiChildrenRow Row = Workspace.MdiChildren.NewMdiChildrenRow();
                System.Drawing.Rectangle Bounds1 = Child.WindowState == FormWindowState.Normal ? Child.Bounds : Child.RestoreBounds;
                Row.form_type = Child.GetType().Name;
                Row.location_x = Bounds1.X;
                Row.location_y = Bounds1.Y;
                Row.width = Bounds1.Width;
                Row.height = Bounds1.Height;
                Row.window_state = Child.WindowState.ToString();
                SearchResultsWithPagingForm Results = Child as SearchResultsWithPagingForm;
                if (Results != null)
                {
                    Row.api_function = Results.APIFunction1.ToString();
                    Row.tag = Results.Tag1 ?? "";
                    Row.user = Results.User1 ?? "";
                    Row.category_id = Results.CategoryId1;
                    Row.current_page = Results.CurrentPage1;
                    Row.view_mode = Results.ViewMode1 ?? "";
                    Row.sort_column = Results.SortColumn1.ToString();
                    Row.sort_order = Results.SortOrder1.ToString();
                }
                FlashPlayerForm Player = Child as FlashPlayerForm;
                if (Player != null)
                {
                    Row.video_id = Player.VideoId1;
                    Row.title = Player.Title1;
                    Row.author = Player.Author1;
                    Row.url = Player.axShockwaveFlash1.Movie;
                    Row.tags = Player.Tags1;
                }
                Workspace.MdiChildren.AddMdiChildrenRow(Row);
            }
            Workspace.WriteXml(AppGlobals.LastWorkspaceFile);
        }

        private void LoadWorkspace()
        {
            DataSetWorkspace Workspace = new DataSetWorkspace();
            Workspace.ReadXml(AppGlobals.LastWorkspaceFile);
            foreach (DataSetWorkspace.MdiChildrenRow Row in Workspace.MdiChildren.Rows)
            {
                Form Child;
                if (Row.form_type == typeof(FlashPlayerForm).Name)
                {
                    Child = new FlashPlayerForm(Row.video_id, Row.title, Row.author, Row.tags);
                }
                else
                {
                    APIFunction Function = (APIFunction)Enum.Parse(typeof(APIFunction), Row.api_function);
                    SearchResultsWithPagingForm Results = Function == APIFunction.videos_list_by_category_and_tag
                        ? new SearchResultsWithPagingForm(Function, Row.category_id, Row.tag)
                        : new SearchResultsWithPagingForm(Function, Function == APIFunction.videos_list_by_user ? Row.user : Row.tag);
                    Results.CurrentPage1 = Row.current_page;
                    Child = Results;
                }
                Child.StartPosition = FormStartPosition.Manual;
                Child.Bounds = new System.Drawing.Rectangle(Row.location_x, Row.location_y, Row.width, Row.height);
                GeneralUtils1.ShowFormAsMdi(Child, this);
                Child.WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), Row.window_state);
                if (Child is SearchResultsWithPagingForm)
                {
                    // Load has read the defaults from the options; the saved view and sort apply
                    // when the page arrives.
                    SearchResultsWithPagingForm Results = (SearchResultsWithPagingForm)Child;
                    Results.ViewMode1 = Row.view_mode;
                    Results.SortColumn1 = int.Parse(Row.sort_column);
                    Results.SortOrder1 = (SortOrder)Enum.Parse(typeof(SortOrder), Row.sort_order);
                }
            }
        }

        private void SaveApplicationLayout()
        {
            System.Drawing.Rectangle Bounds1 = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            new XElement("ApplicationLayout",
                new XElement("location_x", Bounds1.X),
                new XElement("location_y", Bounds1.Y),
                new XElement("width", Bounds1.Width),
                new XElement("height", Bounds1.Height),
                new XElement("window_state", WindowState == FormWindowState.Maximized ? WindowState : FormWindowState.Normal),
                new XElement("favorites_width", treeViewFavorites.Width)).Save(AppGlobals.ApplicationLayoutFile);
        }

        private void LoadApplicationLayout()
        {
            XElement Layout = XElement.Load(AppGlobals.ApplicationLayoutFile);
            StartPosition = FormStartPosition.Manual;
            Bounds = new System.Drawing.Rectangle((int)Layout.Element("location_x"), (int)Layout.Element("location_y"), (int)Layout.Element("width"), (int)Layout.Element("height"));
            WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), (string)Layout.Element("window_state"));
            treeViewFavorites.Width = (int)Layout.Element("favorites_width");
        }

        #endregion

        #region Favorites

        /// <summary>
        /// Fills the favorites pane, folders and items, from the favorites file.
        /// </summary>
        public void RefreshFavorites()
        {
            FavoritesManagerUtils1.LoadAndPopulateFavoritesTree(DataSetFavorites1, treeViewFavorites, true);
            treeViewFavorites.ExpandAll();
        }

        private void treeViewFavorites_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            OpenFavorite(e.Node);
        }

        private void treeViewFavorites_KeyDown(object sender, KeyEventArgs e)
        {
            TreeNode Node = treeViewFavorites.SelectedNode;
            if (Node == null)
            {
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.Return:
                    OpenFavorite(Node);
                    break;
                case Keys.F2:
                    Node.BeginEdit();
                    break;
                case Keys.Delete:
                    DeleteFavorite(Node);
                    break;
            }
        }

        private void OpenFavorite(TreeNode Node)
        {
            FavoriteItem Item = Node.Tag as FavoriteItem;
            if (Item != null)
            {
                GeneralUtils1.ShowFormAsMdi(new FlashPlayerForm(Item.Id1, Item.Title1, Item.Author1, Item.Tags1), this);
            }
        }

        private void DeleteFavorite(TreeNode Node)
        {
            if (MessageBoxEx.Show(String.Format(AppGlobals.ConfirmDeleteFavorite, Node.Text), "Favorites", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            if (Node.Tag is FavoriteFolder)
            {
                FavoritesManagerUtils1.DeleteFavoriteFolder(DataSetFavorites1, ((FavoriteFolder)Node.Tag).Id1);
            }
            else
            {
                FavoritesManagerUtils1.DeleteFavoriteItem(DataSetFavorites1, ((FavoriteItem)Node.Tag).Id1);
            }
            RefreshFavorites();
        }

        private void treeViewFavorites_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label == null)
            {
                return;
            }
            string Message = null;
            if (e.Label.Trim() == "")
            {
                Message = AppGlobals.TreeNodeLabelCannotBeBlank;
            }
            else if (e.Label.IndexOfAny(new[] {'@', '.', ',', '!'}) >= 0)
            {
                Message = AppGlobals.InvalidTreeNodeLabel;
            }
            if (Message != null)
            {
                e.CancelEdit = true;
                MessageBoxEx.Show(Message, "Favorites", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.Node.Tag is FavoriteFolder)
            {
                FavoritesManagerUtils1.UpdateFavoriteFolder(DataSetFavorites1, ((FavoriteFolder)e.Node.Tag).Id1, e.Label);
            }
            else
            {
                FavoritesManagerUtils1.UpdateFavoriteItem(DataSetFavorites1, ((FavoriteItem)e.Node.Tag).Id1, e.Label);
            }
        }

        /// <summary>
        /// Under Mono, ItemDrag hands on the node under the mouse where it has first moved, not
        /// the one pressed, and none over the empty area: the drag starts here instead, with the
        /// node pressed, once the mouse has moved past the drag size.
        /// </summary>
        private void treeViewFavorites_MouseDown(object sender, MouseEventArgs e)
        {
            PressedNode = treeViewFavorites.GetNodeAt(e.Location);
            PressedPoint = e.Location;
        }

        private void treeViewFavorites_MouseMove(object sender, MouseEventArgs e)
        {
            if (PressedNode != null && e.Button == MouseButtons.Left
                && (Math.Abs(e.X - PressedPoint.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - PressedPoint.Y) > SystemInformation.DragSize.Height))
            {
                TreeNode Dragged = PressedNode;
                PressedNode = null;
                // Under Mono a press on the selected node has begun editing its label.
                if (Dragged.IsEditing)
                {
                    Dragged.EndEdit(true);
                }
                DoDragDrop(Dragged, DragDropEffects.Move);
            }
        }

        private void treeViewFavorites_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(typeof(TreeNode)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// A node dropped on a folder moves into it; dropped on the empty area it moves to the
        /// root. A folder is not moved into itself or its own sub-folders.
        /// </summary>
        private void treeViewFavorites_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode Dragged = (TreeNode)e.Data.GetData(typeof(TreeNode));
            TreeNode Target = treeViewFavorites.GetNodeAt(treeViewFavorites.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            if (Target != null && !(Target.Tag is FavoriteFolder))
            {
                return;
            }
            for (TreeNode Node = Target; Node != null; Node = Node.Parent)
            {
                if (Node == Dragged)
                {
                    return;
                }
            }
            FavoritesManagerUtils1.MoveElementTo(DataSetFavorites1, (AbstractFavoriteElement)Dragged.Tag, Target == null ? null : (FavoriteFolder)Target.Tag);
            RefreshFavorites();
        }

        #endregion

        #region Search

        private void buttonXSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void comboBoxExSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Search();
            }
        }

        private void comboBoxExSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxExCategory.Enabled = comboBoxExSearchType.SelectedIndex == 2;
        }

        /// <summary>
        /// Opens a results window for the text in the search input: by tag, by user, or by the
        /// chosen category and tag.
        /// </summary>
        public void Search()
        {
            string Text = comboBoxExSearch.Text.Trim();
            if (Text == "")
            {
                return;
            }
            AddToSearchHistory(Text);

            SearchResultsWithPagingForm Form1;
            switch (comboBoxExSearchType.SelectedIndex)
            {
                case 1:
                    Form1 = new SearchResultsWithPagingForm(APIFunction.videos_list_by_user, Text);
                    break;
                case 2:
                    int CategoryId = GeneralUtils.Categories.Keys.ElementAt(comboBoxExCategory.SelectedIndex);
                    Form1 = new SearchResultsWithPagingForm(APIFunction.videos_list_by_category_and_tag, CategoryId, Text);
                    break;
                default:
                    Form1 = new SearchResultsWithPagingForm(APIFunction.videos_list_by_tag, Text);
                    break;
            }
            GeneralUtils1.ShowFormAsMdi(Form1, this);
        }

        private void LoadSearchHistory()
        {
            DataSetSearchHistory1.Clear();
            if (File.Exists(AppGlobals.SearchHistoryFile))
            {
                DataSetSearchHistory1.ReadXml(AppGlobals.SearchHistoryFile);
            }
            comboBoxExSearch.Items.Clear();
            foreach (DataRow Row in DataSetSearchHistory1.Tables["SearchHistory"].Rows)
            {
                comboBoxExSearch.Items.Add(Row["text"].ToString());
            }
        }

        /// <summary>
        /// Puts the text first in the history, once, keeping at most AppGlobals.MaxItemInHistory.
        /// </summary>
        private void AddToSearchHistory(string Text)
        {
            DataTable History = DataSetSearchHistory1.Tables["SearchHistory"];
            foreach (DataRow Row in History.Select().Where(r => r["text"].ToString() == Text))
            {
                History.Rows.Remove(Row);
            }
            DataRow NewRow = History.NewRow();
            NewRow["text"] = Text;
            History.Rows.InsertAt(NewRow, 0);
            while (History.Rows.Count > AppGlobals.MaxItemInHistory)
            {
                History.Rows.RemoveAt(History.Rows.Count - 1);
            }
            DataSetSearchHistory1.WriteXml(AppGlobals.SearchHistoryFile);
            LoadSearchHistory();
            comboBoxExSearch.Text = Text;
        }

        #endregion

        #region Ribbon

        private void buttonItemOptions_Click(object sender, EventArgs e)
        {
            using (OptionsManager.OptionsForm OptionsForm1 = new OptionsManager.OptionsForm())
            {
                OptionsForm1.ShowDialog(this);
            }
            // Options may have cleared the search history.
            LoadSearchHistory();
        }

        private void buttonItemCascade_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void buttonItemTile_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void buttonItemCloseAll_Click(object sender, EventArgs e)
        {
            foreach (Form Child in MdiChildren)
            {
                Child.Close();
            }
        }

        /// <summary>
        /// The window buttons act on child windows, so they are usable only while one is open.
        /// </summary>
        public void EnableMdiFormRibbonButtons()
        {
            buttonItemCascade.Enabled = true;
            buttonItemTile.Enabled = true;
            buttonItemCloseAll.Enabled = true;
        }

        public void DisableMdiFormRibbonButtons()
        {
            buttonItemCascade.Enabled = false;
            buttonItemTile.Enabled = false;
            buttonItemCloseAll.Enabled = false;
        }

        /// <summary>
        /// Locks the window ribbon while a child fetches, so that no window is closed under it.
        /// </summary>
        public void EnableWindowRibbonButtons()
        {
            ribbonBarWindow.Enabled = true;
        }

        public void DisableWindowRibbonButtons()
        {
            ribbonBarWindow.Enabled = false;
        }

        /// <summary>
        /// Shows the active child's RibbonBar in the ribbon area and its status in the status bar,
        /// when another child was shown; the bar of the child shown before goes back into its own
        /// container. Under Mono MdiChildActivate is raised on only some activations by mouse, and
        /// a child's Activated on most; on every one the client area lays out and the child gets
        /// the focus. Each of these comes here.
        /// </summary>
        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            if (ActiveMdiChild != ShownMdiChild)
            {
                ShowChildRibbonAndStatus(ActiveMdiChild);
            }
        }

        private void MdiClient_ControlAdded(object sender, ControlEventArgs e)
        {
            ((Form)e.Control).Activated += MainForm_MdiChildActivate;
            e.Control.GotFocus += MainForm_MdiChildActivate;
        }

        /// <summary>
        /// Under Mono a closing child leaves the client area before its FormClosed, and the last
        /// one closed raises no activation: the window buttons, ribbon and status are set here.
        /// </summary>
        private void MdiClient_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (MdiChildren.Length == 0)
            {
                DisableMdiFormRibbonButtons();
            }
            ShowChildRibbonAndStatus(ActiveMdiChild == e.Control ? null : ActiveMdiChild);
        }

        private void ShowChildRibbonAndStatus(Form Child)
        {
            if (MergedRibbonBar != null)
            {
                if (MergedRibbonBarContainer.IsDisposed)
                {
                    MergedRibbonBar.Dispose();
                }
                else
                {
                    MergedRibbonBarContainer.Controls.Add(MergedRibbonBar);
                }
                MergedRibbonBar = null;
            }

            ShownMdiChild = Child;
            if (Child == null)
            {
                ResetStatusBar();
                return;
            }
            MergedRibbonBarContainer = Child.Controls.OfType<RibbonBarMergeContainer>().FirstOrDefault();
            if (MergedRibbonBarContainer != null)
            {
                MergedRibbonBar = MergedRibbonBarContainer.Controls.OfType<RibbonBar>().FirstOrDefault();
                panelChildRibbon.Controls.Add(MergedRibbonBar);
            }

            SearchResultsWithPagingForm Results = Child as SearchResultsWithPagingForm;
            if (Results == null)
            {
                ResetStatusBar();
                return;
            }
            SetStatusBarLabel1(Results.StatusBarLabel1);
            SetStatusBarLabel2(Results.StatusBarLabel2);
            SetStatusBarProgressBar(Results.StatusBarProgressBarValue);
            if (Results.StatusBarProgressItemType == eProgressItemType.Marquee)
            {
                SetStatusBarProgressBarMarquee();
            }
            else
            {
                SetStatusBarProgressBarStandard();
            }
        }

        #endregion

        #region Status bar

        public Form GetActivateMdiChild()
        {
            return ActiveMdiChild;
        }

        public void SetStatusBarLabel1()
        {
            SetStatusBarLabel1("");
        }

        public void SetStatusBarLabel1(string Text)
        {
            labelItemStatus1.Text = Text;
        }

        public void SetStatusBarLabel2()
        {
            SetStatusBarLabel2("");
        }

        public void SetStatusBarLabel2(string Text)
        {
            labelItemStatus2.Text = Text;
        }

        public void SetStatusBarProgressBar()
        {
            SetStatusBarProgressBar(0);
        }

        public void SetStatusBarProgressBar(int Value)
        {
            progressBarItem1.Value = Math.Min(Value, progressBarItem1.Maximum);
        }

        public void SetStatusBarProgressBarMarquee()
        {
            progressBarItem1.ProgressType = eProgressItemType.Marquee;
        }

        public void SetStatusBarProgressBarStandard()
        {
            progressBarItem1.ProgressType = eProgressItemType.Standard;
        }

        public void ResetStatusBar()
        {
            SetStatusBarLabel1();
            SetStatusBarLabel2();
            SetStatusBarProgressBar();
            SetStatusBarProgressBarStandard();
        }

        #endregion
    }
}
