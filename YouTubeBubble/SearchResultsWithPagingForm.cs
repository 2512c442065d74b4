/*
 * Shows one page of video search results in an MDI child window. The constructors choose the
 * search kind (by tag, by user, or by category and tag) and its terms. Load reads defaults from
 * settings and calls GetData, which locks the ribbon, shows the loading circle and starts
 * backgroundWorker1. The worker fills DataSet1 from the XML that VideoMethods1 returns, turns each
 * video row into a list item with a thumbnail and works out the page count; on completion the list
 * is sorted, the status bar and paging items are updated and the list replaces the spinner. Status
 * bar text and progress are kept in public fields and pushed to the parent MainForm only while
 * this window is its active child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using YouTubeBubble.Globals;
using YouTubeBubble.YouTubeAPI;
using YouTubeBubble.Utilities;
using DevComponents.DotNetBar;

namespace YouTubeBubble
{
    public partial class SearchResultsWithPagingForm : DevComponents.DotNetBar.Office2007Form
    {
        Utilities.GeneralUtils GeneralUtils1 = new Utilities.GeneralUtils();
        /// <summary>
        /// Holds the parsed XML of the current page. GetData clears it before each fetch, so
        /// ReadXml in DoWork starts from empty tables and rows from the previous page are not kept.
        /// </summary>
        DataSet DataSet1 = new DataSet();
        YouTubeAPI.VideoMethods VideoMethods1 = new YouTubeAPI.VideoMethods();

        /// <summary>
        /// Chooses which VideoMethods1 call DoWork makes and which title and status text GetData
        /// shows.
        /// </summary>
        public APIFunction APIFunction1;
        public string ViewMode1; //possible values are "Details" (View.Details), "Thumbnails" (View.LargeIcon), "List" (View.List), "Tiles" (View.Tile)
        /// <summary>
        /// Index of the sort column, 0 to 7 in the column order Title to Date Uploaded. A value of
        /// -1 makes DoSort do nothing and unchecks every Sort By item.
        /// </summary>
        public int SortColumn1;
        /// <summary>
        /// Order applied when a column different from the last sorted one is chosen. InitParams
        /// sets it from the DefaultSort setting; if that setting has no order word it stays at the
        /// enum default, None.
        /// </summary>
        public System.Windows.Forms.SortOrder SortOrder1;
        public string Tag1;
        public string User1;
        /// <summary>
        /// Read only when APIFunction1 is videos_list_by_category_and_tag.
        /// </summary>
        public int CategoryId1;
        /// <summary>
        /// One-based page number sent with every request. The paging methods keep it between 1 and
        /// TotalPages1.
        /// </summary>
        public int CurrentPage1 = 1;

        /// <summary>
        /// Copied from the parent's progress bar on Load. It is the fill value used when a fetch
        /// completes and the cap in SetStatusBarProgressBar.
        /// </summary>
        int StatusBarProgressBarMaximumValue;
        /// <summary>
        /// These status values are stored even when this window is not the active child; in that
        /// case nothing is sent to MainForm.
        /// </summary>
        public int StatusBarProgressBarValue;
        public string StatusBarLabel1 = "";
        public eProgressItemType StatusBarProgressItemType = eProgressItemType.Marquee;
        public string StatusBarLabel2 = "";

        /// <summary>
        /// Total count reported by the response. An empty total leaves the previous value in place,
        /// which is zero before the first page.
        /// </summary>
        int TotalVideos1;
        /// <summary>
        /// TotalVideos1 capped at 1000. Only this many results are paged through.
        /// </summary>
        int TotalVideosTruncated;
        int TotalPages1;
        /// <summary>
        /// Starts as a VideoObject built with no arguments. NewFlashPlayer uses that object if
        /// Enter or a double-click comes before any selection.
        /// </summary>
        VideoObject SelectedVideo1 = new VideoObject();
        int PerPage1;

        /// <summary>
        /// Column used by the last DoSort. Starting at -1 means the first sort always applies
        /// SortOrder1 instead of toggling.
        /// </summary>
        int LastSortColumn = -1;


        public SearchResultsWithPagingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// TagOrUser goes to Tag1 for a tag search or User1 for a user search. Any other
        /// APIFunction stores neither.
        /// </summary>
        public SearchResultsWithPagingForm(APIFunction APIFunction, string TagOrUser)
        {
            InitializeComponent();

            APIFunction1 = APIFunction;
            switch (APIFunction1)
            {
                case APIFunction.videos_list_by_tag:
                    Tag1 = TagOrUser;
                    break;
                case APIFunction.videos_list_by_user:
                    User1 = TagOrUser;
                    break;
            }
        }

        /// <summary>
        /// Stores all three values as given. CategoryId1 is read only for
        /// videos_list_by_category_and_tag.
        /// </summary>
        public SearchResultsWithPagingForm(APIFunction APIFunction, int CategoryId, string Tag)
        {
            InitializeComponent();

            APIFunction1 = APIFunction;
            CategoryId1 = CategoryId;
            Tag1 = Tag;
        }

        //interface elements

        private void SearchResultsForm_Load(object sender, EventArgs e)
        {
            // Replaces the designer's spinner sizes (radii 5 and 11, spoke thickness 2) with
            // larger ones.
            loadingCircle1.NumberSpoke = 12;
            loadingCircle1.InnerCircleRadius = 16;
            loadingCircle1.OuterCircleRadius = 22;
            loadingCircle1.SpokeThickness = 3;

            ((MainForm)this.ParentForm).EnableMdiFormRibbonButtons();

            // Must run before GetData: the request uses PerPage1, and the completion step uses the
            // sort settings and the view mode.
            InitParams();

            StatusBarProgressBarMaximumValue = ((MainForm)this.ParentForm).progressBarItem1.Maximum;

            // Checks the Sort By item for the default column before the first results arrive.
            SyncContextMenuSortBy();

            GetData();
        }

        private void SearchResultsWithPagingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A fetch still running stops at its next video, and its completion no longer comes
            // to this window, which is gone by then. FormClosed unlocks the window ribbon instead.
            StopSearch();
            backgroundWorker1.RunWorkerCompleted -= backgroundWorker1_RunWorkerCompleted;
            backgroundWorker1.Dispose();
        }

        private void SearchResultsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When NumberOfMdiChildren reports none, the ribbon buttons that act on child windows
            // are disabled. The status bar is reset and the window ribbon unlocked in either case.
            // MdiParent: under Mono a closed child has already left its parent's client area, so
            // ParentForm is null here and the count no longer includes this window.
            if (GeneralUtils1.NumberOfMdiChildren(this.MdiParent) == 0)
            {
                ((MainForm)this.MdiParent).DisableMdiFormRibbonButtons();
            }

            ((MainForm)this.MdiParent).ResetStatusBar();
            ((MainForm)this.MdiParent).EnableWindowRibbonButtons();
        }

        private void buttonItemStop_Click(object sender, EventArgs e)
        {
            StopSearch();
        }

        private void buttonItemRefresh_Click(object sender, EventArgs e)
        {
            RefreshSearch();
        }

        /// <summary>
        /// Each menu has its own option group ("Views" on the ribbon, "ContextMenuView" on the
        /// context menu). So each view handler checks the matching item in the other menu by hand
        /// to keep the two in step.
        /// </summary>
        private void buttonItemDetail_Click(object sender, EventArgs e)
        {
            ViewMode1 = "Details";
            listViewEx1.SuspendLayout();
            listViewEx1.View = System.Windows.Forms.View.Details;
            // ResetHeaderHandler is called only when switching to Details, the one view that shows
            // column headers.
            listViewEx1.ResetHeaderHandler();
            buttonItemContextMenuDetail.Checked = true;
            listViewEx1.ResumeLayout();
        }

        private void buttonItemThumbnails_Click(object sender, EventArgs e)
        {
            ViewMode1 = "Thumbnails";
            listViewEx1.SuspendLayout();
            listViewEx1.View = View.LargeIcon;
            buttonItemContextMenuThumbnails.Checked = true;
            listViewEx1.ResumeLayout();
        }

        private void buttonItemList_Click(object sender, EventArgs e)
        {
            ViewMode1 = "List";
            listViewEx1.SuspendLayout();
            listViewEx1.View = View.List;
            buttonItemContextMenuList.Checked = true;
            listViewEx1.ResumeLayout();
        }

        private void buttonItemTile_Click(object sender, EventArgs e)
        {
            ViewMode1 = "Tiles";
            listViewEx1.SuspendLayout();
            listViewEx1.View = View.Tile;
            buttonItemContextMenuTiles.Checked = true;
            listViewEx1.ResumeLayout();
        }

        private void buttonItemFirstPage_Click(object sender, EventArgs e)
        {
            FirstPage();
        }

        private void buttonItemPreviousPage_Click(object sender, EventArgs e)
        {
            PreviousPage();
        }

        private void buttonItemNextPage_Click(object sender, EventArgs e)
        {
            NextPage();
        }

        private void buttonItemLastPage_Click(object sender, EventArgs e)
        {
            LastPage();
        }

        private void listViewEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewEx1.SelectedItems.Count > 0)
            {
                // Tag holds the VideoObject that AddItemToListView attached. MultiSelect is off,
                // so index 0 is the only selection. When the selection is cleared, SelectedVideo1
                // keeps the last video.
                SelectedVideo1 = (VideoObject)listViewEx1.SelectedItems[0].Tag;
            }
        }

        private void listViewEx1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // e.Column uses the same 0 to 7 indexes as the Sort By items, so a header click also
            // checks the matching menu item. Clicking the same header again reverses the order in
            // DoSort.
            SortColumn1 = e.Column;
            SyncContextMenuSortBy();
            DoSort();
        }

        private void listViewEx1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens whatever SelectedVideo1 holds, which is the most recently selected item.
            NewFlashPlayer();
        }

        private void listViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                NewFlashPlayer();
            }
        }

        private void buttonItemContextMenuDetail_Click(object sender, EventArgs e)
        {
            ViewMode1 = "Details";
            listViewEx1.SuspendLayout();
            listViewEx1.View = View.Details;
            listViewEx1.ResetHeaderHandler();
            buttonItemDetail.Checked = true;
            listViewEx1.ResumeLayout();
        }

        private void buttonItemContextMenuThumbnails_Click(object sender, EventArgs e)
        {
            ViewMode1 = "Thumbnails";
            listViewEx1.SuspendLayout();
            listViewEx1.View = View.LargeIcon;
            buttonItemThumbnails.Checked = true;
            listViewEx1.ResumeLayout();
        }

        private void buttonItemContextMenuList_Click(object sender, EventArgs e)
        {
            ViewMode1 = "List";
            listViewEx1.SuspendLayout();
            listViewEx1.View = View.List;
            buttonItemList.Checked = true;
            listViewEx1.ResumeLayout();
        }

        private void buttonItemContextMenuTiles_Click(object sender, EventArgs e)
        {
            ViewMode1 = "Tiles";
            listViewEx1.SuspendLayout();
            listViewEx1.View = View.Tile;
            buttonItemTile.Checked = true;
            listViewEx1.ResumeLayout();
        }

        private void buttonItemContextMenuTitle_Click(object sender, EventArgs e)
        {
            // The fixed indexes in these handlers follow the designer's column order: Title 0,
            // Author 1, Length 2, Rating 3, Raters 4, Viewers 5, Commentators 6, Date Uploaded 7.
            SortColumn1 = 0;
            DoSort();
        }

        private void buttonItemContextMenuAuthor_Click(object sender, EventArgs e)
        {
            SortColumn1 = 1;
            DoSort();
        }

        private void buttonItemContextMenuLength_Click(object sender, EventArgs e)
        {
            SortColumn1 = 2;
            DoSort();
        }

        private void buttonItemContextMenuRating_Click(object sender, EventArgs e)
        {
            SortColumn1 = 3;
            DoSort();
        }

        private void buttonItemContextMenuRaters_Click(object sender, EventArgs e)
        {
            SortColumn1 = 4;
            DoSort();
        }

        private void buttonItemContextMenuViewers_Click(object sender, EventArgs e)
        {
            SortColumn1 = 5;
            DoSort();
        }

        private void buttonItemContextMenuCommentators_Click(object sender, EventArgs e)
        {
            SortColumn1 = 6;
            DoSort();
        }

        private void buttonItemContextMenuDateUploaded_Click(object sender, EventArgs e)
        {
            SortColumn1 = 7;
            DoSort();
        }

        private void buttonItemContextMenuFirstPage_Click(object sender, EventArgs e)
        {
            FirstPage();
        }

        private void buttonItemContextMenuPreviousPage_Click(object sender, EventArgs e)
        {
            PreviousPage();
        }

        private void buttonItemContextMenuNextPage_Click(object sender, EventArgs e)
        {
            NextPage();
        }

        private void buttonItemContextMenuLastPage_Click(object sender, EventArgs e)
        {
            LastPage();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The page number and page size go with every call, and the
            // returned XML is read into the DataSet that GetData has just emptied.
            switch (APIFunction1)
            {
                case APIFunction.videos_list_by_tag:
                    using (System.Xml.XmlReader Xml = VideoMethods1.ListByTag(Tag1, CurrentPage1, PerPage1)) DataSet1.ReadXml(Xml);
                    break;
                case APIFunction.videos_list_by_user:
                    using (System.Xml.XmlReader Xml = VideoMethods1.ListByUser(User1, CurrentPage1, PerPage1)) DataSet1.ReadXml(Xml);
                    break;
                case APIFunction.videos_list_by_category_and_tag:
                    using (System.Xml.XmlReader Xml = VideoMethods1.ListByCategoryAndTag(CategoryId1, Tag1, CurrentPage1, PerPage1)) DataSet1.ReadXml(Xml);
                    break;
            }

            // List items reach the control through AddItemToListView, which hands each add to the
            // UI thread.
            BuildAndPopulateGuiObjects();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork. Only the first load sorts through DoSort, which
            // would toggle the order of the column sorted last. A later page keeps that sort: the
            // list orders its items by the last sort's comparer as they are added.
            if (SortColumn1 != LastSortColumn)
            {
                DoSort();
            }
            listViewEx1.ResetHeaderHandler();
            // Pairs with the SuspendLayout called in BuildAndPopulateGuiObjects.
            listViewEx1.ResumeLayout();
            ((MainForm)this.ParentForm).EnableWindowRibbonButtons();
            // A failed fetch shows its error. Example: a total of 2500 shows "2500 videos found.
            // Showing first 1000", while 800 shows only the count. The page text uses TotalPages1,
            // which comes from the capped count.
            if (e.Error != null)
            {
                SetStatusBarLabel1(e.Error.Message);
            }
            else if (TotalVideos1 > 0)
            {
                if (TotalVideos1 > TotalVideosTruncated)
                {
                    SetStatusBarLabel1("<b>" + TotalVideos1 + "</b> videos found. Showing first 1000");
                }
                else
                {
                    SetStatusBarLabel1("<b>" + TotalVideos1 + "</b> videos found");
                }
                SetStatusBarLabel2("Page <b>" + CurrentPage1 + "</b> of <b>" + TotalPages1 + "</b>");
            }
            else
            {
                SetStatusBarLabel1("No videos found");
            }
            EnableRibbonButtons();
            SetNavigationButtons();
            // Switches the shared bar from marquee to standard and fills it to the parent's
            // maximum once the fetch is done.
            SetStatusBarProgressBarStandard();
            SetStatusBarProgressBar(StatusBarProgressBarMaximumValue);
            // The spinner and the list swap visibility back, reversing what GetData did.
            loadingCircle1.Visible = false;
            listViewEx1.Visible = true;
        }

        //subroutines

        public void FirstPage()
        {
            // All four paging methods act only when the worker is idle and not cancelling, so a
            // click during a fetch is ignored. Each also checks its page bound; for example, on
            // page 3 of 3 NextPage and LastPage do nothing.
            if (CurrentPage1 > 1 && !backgroundWorker1.IsBusy && !backgroundWorker1.CancellationPending)
            {
                CurrentPage1 = 1;
                SetStatusBarProgressBarMarquee();
                GetData();
            }
        }

        public void PreviousPage()
        {
            if (CurrentPage1 > 1 && !backgroundWorker1.IsBusy && !backgroundWorker1.CancellationPending)
            {
                CurrentPage1--;
                SetStatusBarProgressBarMarquee();
                GetData();
            }
        }

        public void NextPage()
        {
            if (CurrentPage1 < TotalPages1 && !backgroundWorker1.IsBusy && !backgroundWorker1.CancellationPending)
            {
                CurrentPage1++;
                SetStatusBarProgressBarMarquee();
                GetData();
            }
        }

        public void LastPage()
        {
            if (CurrentPage1 < TotalPages1 && !backgroundWorker1.IsBusy && !backgroundWorker1.CancellationPending)
            {
                CurrentPage1 = TotalPages1;
                SetStatusBarProgressBarMarquee();
                GetData();
            }
        }

        private void InitParams()
        {
            // Must be one of the four strings SwitchViewMode knows. Any other value leaves the
            // designer's Details view.
            ViewMode1 = Properties.Settings.Default.DefaultView;

            // DefaultSort is a column name, optionally followed by a space and None, Ascending or
            // Descending. For example, "Title Descending" gives the column id that
            // GetSortColumnIdFromText returns for Title, with SortOrder1 set to Descending.
            string[] Sorting = Properties.Settings.Default.DefaultSort.Split(' ');
            SortColumn1 = GeneralUtils1.GetSortColumnIdFromText(Sorting[0]);
            if (Sorting.Length > 1)
            {
                switch (Sorting[1])
                {
                    case "None":
                        SortOrder1 = System.Windows.Forms.SortOrder.None;
                        break;
                    case "Ascending":
                        SortOrder1 = System.Windows.Forms.SortOrder.Ascending;
                        break;
                    case "Descending":
                        SortOrder1 = System.Windows.Forms.SortOrder.Descending;
                        break;
                }
            }

            // PerPage1 is the divisor for TotalPages1 and the page size of every request, so it
            // must be above zero.
            PerPage1 = Properties.Settings.Default.NumberOfVideosPerPage;
        }

        /// <summary>
        /// Covers only the ribbon view, refresh and paging buttons. The context-menu items are left
        /// as they are.
        /// </summary>
        private void DisableRibbonbuttons()
        {
            buttonItemViews.Enabled = false;
            buttonItemRefresh.Enabled = false;
            buttonItemFirstPage.Enabled = false;
            buttonItemPreviousPage.Enabled = false;
            buttonItemNextPage.Enabled = false;
            buttonItemLastPage.Enabled = false;
        }

        private void EnableRibbonButtons()
        {
            buttonItemViews.Enabled = true;
            buttonItemRefresh.Enabled = true;
            buttonItemFirstPage.Enabled = true;
            buttonItemPreviousPage.Enabled = true;
            buttonItemNextPage.Enabled = true;
            buttonItemLastPage.Enabled = true;
        }

        public void StopSearch()
        {
            // CancelAsync sets CancellationPending, which the fetch checks before each video and
            // the paging methods check before starting a fetch. It is set only while a fetch runs:
            // set while idle, it would stay until the next fetch and block paging. The buttons
            // come back here only if no fetch is running; otherwise RunWorkerCompleted enables them.
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
            }
            else
            {
                EnableRibbonButtons();
            }
        }

        public void RefreshSearch()
        {
            // Reloads the page in CurrentPage1, which stays unchanged. A fetch still running is only
            // stopped: the worker can't start again until it has ended.
            if (backgroundWorker1.IsBusy)
            {
                StopSearch();
                return;
            }
            SetStatusBarProgressBarMarquee();
            GetData();
        }

        private void GetData()
        {
            // Order matters: the controls are locked, the list is hidden, and both DataSet1 and
            // the list items are cleared before the worker starts. This keeps the new page from
            // mixing with the old one.
            DisableRibbonbuttons();
            loadingCircle1.Visible = true;
            listViewEx1.Visible = false;
            SetStatusBarProgressBarMarquee();

            DataSet1.Clear();
            listViewEx1.Items.Clear();
            thumbnails.Images.Clear();

            switch (APIFunction1)
            {
                case APIFunction.videos_list_by_tag:
                    this.Text = "Search " + Tag1;
                    SetStatusBarLabel1("Searching videos for <b>" + Tag1 + "</b> . . .");
                    break;
                case APIFunction.videos_list_by_user:
                    this.Text = User1 + " videos";
                    SetStatusBarLabel1("Searching videos for user <b>" + User1 + "</b> . . .");
                    break;
                case APIFunction.videos_list_by_category_and_tag:
                    // The category name is used only for the window title and status text. The
                    // request itself sends CategoryId1.
                    string Category = GeneralUtils1.GetCategoryById(CategoryId1);
                    this.Text = "Search " + Tag1 + " in " + Category;
                    SetStatusBarLabel1("Searching videos for <b>" + Tag1 + "</b> in <b>" + Category + "</b> . . .");
                    break;
            }

            ((MainForm)this.ParentForm).DisableWindowRibbonButtons();
            // Starts DoWork on a pool thread. RunWorkerCompleted later restores the buttons and
            // shows the list.
            backgroundWorker1.RunWorkerAsync();
        }

        private void BuildAndPopulateGuiObjects()
        {
            //populate items

            // Runs on the worker thread, so the controls are reached through the UI thread.
            InvokeWhileOpen(new MethodInvoker(listViewEx1.SuspendLayout));

            //populate videos
            DataView Videos = new DataView(DataSet1.Tables["video"]);
            // Each row of the "video" table becomes a VideoObject. Thumbnails are downloaded one
            // after another inside this loop on the worker thread, so the page appears only after
            // every image has been fetched.
            foreach(DataRowView Video in Videos)
            {
                VideoObject VideoObject = new VideoObject(Video["id"].ToString(), Video["author"].ToString(), Video["title"].ToString(), Video["length_seconds"].ToString(), Video["rating_avg"].ToString(), Video["rating_count"].ToString(), Video["description"].ToString(), Video["view_count"].ToString(), Video["upload_time"].ToString(), Video["comment_count"].ToString(), Video["tags"].ToString(), Video["url"].ToString(), Video["thumbnail_url"].ToString());
                Image Image = VideoMethods1.GetImageFromURL(VideoObject.ThumbnailUrl1);
                if (backgroundWorker1.CancellationPending)
                {
                    break;
                }
                AddItemToListView(listViewEx1, VideoObject, Image);
            }

            // The first row of the "video_list" table carries the total result count for the
            // search, not just for this page.
            DataRow DataRow1 = DataSet1.Tables["video_list"].Rows[0];
            if (!string.IsNullOrEmpty(DataRow1["total"].ToString()))
            {
                TotalVideos1 = Convert.ToInt32(DataRow1["total"]);
            }

            // Example: a total of 2500 with PerPage1 20 is capped to 1000, and ceiling(1000 / 20)
            // gives 50 pages. A total of 45 gives ceiling(2.25) = 3. A total of zero gives zero
            // pages.
            if (TotalVideos1 > 1000)
            {
                TotalVideosTruncated = 1000;
            }
            else
            {
                TotalVideosTruncated = TotalVideos1;
            }

            TotalPages1 = Convert.ToInt32(Math.Ceiling((double)TotalVideosTruncated / (double)PerPage1));
 
            // Applies ViewMode1 and checks the matching ribbon view item after the items are
            // added.
            InvokeWhileOpen(new MethodInvoker(SwitchViewMode));
        }

        /// <summary>
        /// Invoke for the worker thread that gives up once this window is gone. Mono drops a call
        /// queued just before the window is destroyed, and Invoke would then wait for it forever,
        /// leaving the worker busy after the window is closed.
        /// </summary>
        private void InvokeWhileOpen(Delegate Method, params object[] Args)
        {
            IAsyncResult Result = this.BeginInvoke(Method, Args);
            while (!Result.AsyncWaitHandle.WaitOne(100))
            {
                if (this.IsDisposed)
                {
                    throw new ObjectDisposedException(this.Name);
                }
            }
            this.EndInvoke(Result);
        }

        private delegate void AddItemToListViewCallback(DevComponents.DotNetBar.Controls.ListViewEx ListViewEx, VideoObject VideoObject, Image Image);
        
        /// <summary>
        /// Called from the worker thread. When the control belongs to another thread, the method
        /// re-enters itself through Invoke, which waits until the UI thread has added the item.
        /// </summary>
        private void AddItemToListView(DevComponents.DotNetBar.Controls.ListViewEx ListViewEx, VideoObject VideoObject, Image Image)
        {
            if (ListViewEx.InvokeRequired)
            {
                AddItemToListViewCallback d = new AddItemToListViewCallback(AddItemToListView);
                InvokeWhileOpen(d, ListViewEx, VideoObject, Image);
                return;
            }

            // Subitems are added in column order Title to Date Uploaded, which matches the 0 to 7
            // indexes that SortColumn1 and ListViewItemComparer use.
            ListViewItem ListViewItem1 = new ListViewItem(VideoObject.Title1);
            ListViewItem1.SubItems.Add(VideoObject.Author1);
            ListViewItem1.SubItems.Add(GeneralUtils1.GetFormattedTime(VideoObject.LengthSeconds1));
            ListViewItem1.SubItems.Add(VideoObject.RatingAvg1);
            ListViewItem1.SubItems.Add(VideoObject.RatingCount1);
            ListViewItem1.SubItems.Add(VideoObject.ViewCount1);
            ListViewItem1.SubItems.Add(VideoObject.CommentCount1);
            ListViewItem1.SubItems.Add(GeneralUtils1.GetFormattedDateTime(VideoObject.UploadTime1));
            ListViewItem1.ToolTipText = GetToolTipText(VideoObject);
            ListViewItem1.Tag = VideoObject;
            // An item gets a thumbnail only when its URL is not empty. The image is appended to
            // the thumbnails ImageList, and ImageIndex points at that last entry.
            if (VideoObject.ThumbnailUrl1 != "")
            {
                this.thumbnails.Images.Add(Image);
                ListViewItem1.ImageIndex = this.thumbnails.Images.Count - 1;
            }
            ListViewEx.Items.Add(ListViewItem1);
        }

        /// <summary>
        /// Chooses the order. A new column takes SortOrder1; the same column again turns Ascending
        /// into Descending, and None or Descending into Ascending. Example: with SortOrder1
        /// Descending, the first click on Rating sorts Descending and a second click sorts
        /// Ascending.
        /// </summary>
        private void DoSort()
        {
            if (SortColumn1 >= 0)
            {
                if (SortColumn1 != LastSortColumn)
                {
                    LastSortColumn = SortColumn1;
                    listViewEx1.Sorting = SortOrder1;
                }
                else if (listViewEx1.Sorting == SortOrder.Ascending)
                {
                    listViewEx1.Sorting = SortOrder.Descending;
                }
                else
                {
                    listViewEx1.Sorting = SortOrder.Ascending;
                }
                listViewEx1.Sort();
                // Assigning a new ListViewItemSorter makes the ListView sort again, so the list
                // ends up ordered by this comparer for the chosen column and order.
                this.listViewEx1.ListViewItemSorter = new Utilities.ListViewItemComparer(SortColumn1, listViewEx1.Sorting);
            }
        }

        private void SyncContextMenuSortBy()
        {
            // A value of -1 unchecks every item under Sort By. Values 0 to 7 check the matching
            // item, and other values change nothing.
            switch (SortColumn1)
            {
                case -1:
                    foreach (ButtonItem ButtonItem1 in buttonItemContextMenuSortBy.SubItems)
                    {
                        ButtonItem1.Checked = false;
                    }
                    break;
                case 0:
                    buttonItemContextMenuTitle.Checked = true;
                    break;
                case 1:
                    buttonItemContextMenuAuthor.Checked = true;
                    break;
                case 2:
                    buttonItemContextMenuLength.Checked = true;
                    break;
                case 3:
                    buttonItemContextMenuRating.Checked = true;
                    break;
                case 4:
                    buttonItemContextMenuRaters.Checked = true;
                    break;
                case 5:
                    buttonItemContextMenuViewers.Checked = true;
                    break;
                case 6:
                    buttonItemContextMenuCommentators.Checked = true;
                    break;
                case 7:
                    buttonItemContextMenuDateUploaded.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The paging items follow the page. Page 1 disables First and Previous, and the last page
        /// disables Next and Last, so a single page disables both pairs. With no results
        /// TotalPages1 is 0, and page 1 leaves Next and Last enabled; the bound check in NextPage
        /// and LastPage then stops them.
        /// </summary>
        private void SetNavigationButtons()
        {
            //set enabled setting for first page and previous page buttons
            if (CurrentPage1 == 1)
            {
                buttonItemFirstPage.Enabled = false;
                buttonItemPreviousPage.Enabled = false;
                buttonItemContextMenuFirstPage.Enabled = false;
                buttonItemContextMenuPreviousPage.Enabled = false;
            }
            else
            {
                buttonItemFirstPage.Enabled = true;
                buttonItemPreviousPage.Enabled = true;
                buttonItemContextMenuFirstPage.Enabled = true;
                buttonItemContextMenuPreviousPage.Enabled = true;
            }

            //set enabled setting for last page and next page buttons
            if (CurrentPage1 == TotalPages1)
            {
                buttonItemLastPage.Enabled = false;
                buttonItemNextPage.Enabled = false;
                buttonItemContextMenuNextPage.Enabled = false;
                buttonItemContextMenuLastPage.Enabled = false;
            }
            else
            {
                buttonItemLastPage.Enabled = true;
                buttonItemNextPage.Enabled = true;
                buttonItemContextMenuNextPage.Enabled = true;
                buttonItemContextMenuLastPage.Enabled = true;
            }
        }

        private void NewFlashPlayer()
        {
            // Opens a new player window as an MDI child of the same parent, using the selected
            // video's id, title, author and tags.
            FlashPlayerForm FlashPlayerForm1 = new FlashPlayerForm(SelectedVideo1.Id1, SelectedVideo1.Title1, SelectedVideo1.Author1, SelectedVideo1.Tags1);
            GeneralUtils1.ShowFormAsMdi(FlashPlayerForm1, this.ParentForm);
        }

        private string GetToolTipText(VideoObject VideoObject)
        {
            // Builds one line per field, separated by CRLF, with the same formatting of length and
            // upload date as the list columns.
            string str;
            str = "Title: " + VideoObject.Title1;
            str += "\r\nAuthor: " + VideoObject.Author1;
            str += "\r\nLength: " + GeneralUtils1.GetFormattedTime(VideoObject.LengthSeconds1);
            str += "\r\nRating: " + VideoObject.RatingAvg1;
            str += "\r\nRaters: " + VideoObject.RatingCount1;
            str += "\r\nViewers: " + VideoObject.ViewCount1;
            str += "\r\nCommentators: " + VideoObject.CommentCount1;
            str += "\r\nDate Uploaded: " + GeneralUtils1.GetFormattedDateTime(VideoObject.UploadTime1);
            return str;
        }

        private void SwitchViewMode()
        {
            // Called for every loaded page. An unknown ViewMode1 leaves both the view and the
            // checked item unchanged.
            switch (ViewMode1)
            {
                case "Details":
                    buttonItemDetail.Checked = true;
                    listViewEx1.View = View.Details;
                    break;
                case "Thumbnails":
                    buttonItemThumbnails.Checked = true;
                    listViewEx1.View = View.LargeIcon;
                    break;
                case "List":
                    buttonItemList.Checked = true;
                    listViewEx1.View = View.List;
                    break;
                case "Tiles":
                    buttonItemTile.Checked = true;
                    listViewEx1.View = View.Tile;
                    break;
            }
        }

        private void SetStatusBarLabel1()
        {
            // The no-argument setters clear the stored text and ask MainForm to refresh its label,
            // but only while this window is the active child.
            StatusBarLabel1 = "";
            if (((MainForm)this.ParentForm).GetActivateMdiChild() == this)
            {
                ((MainForm)this.ParentForm).SetStatusBarLabel1();
            }
        }

        private void SetStatusBarLabel1(string Text)
        {
            // Stores the text first, so it is kept for this window even when another child is
            // active and nothing is sent.
            StatusBarLabel1 = Text;
            if (((MainForm)this.ParentForm).GetActivateMdiChild() == this)
            {
                ((MainForm)this.ParentForm).SetStatusBarLabel1(Text);
            }
        }

        private void SetStatusBarProgressBar()
        {
            StatusBarProgressBarValue = 0;
            if (((MainForm)this.ParentForm).GetActivateMdiChild() == this)
            {
                ((MainForm)this.ParentForm).SetStatusBarProgressBar();
            }
        }

        private void SetStatusBarProgressBar(int Value)
        {
            // Clamps only the stored value. For example, 150 with a maximum of 100 stores 100,
            // while MainForm is still passed the original 150.
            if (Value > StatusBarProgressBarMaximumValue)
            {
                StatusBarProgressBarValue = StatusBarProgressBarMaximumValue;
            }
            else
            {
                StatusBarProgressBarValue = Value;
            }
            if (((MainForm)this.ParentForm).GetActivateMdiChild() == this)
            {
                ((MainForm)this.ParentForm).SetStatusBarProgressBar(Value);
            }
        }

        private void SetStatusBarProgressBarMarquee()
        {
            // Unlike the label and value setters, the bar type is sent to MainForm whether or not
            // this window is the active child.
            StatusBarProgressItemType = eProgressItemType.Marquee;
            ((MainForm)this.ParentForm).SetStatusBarProgressBarMarquee();
        }

        private void SetStatusBarProgressBarStandard()
        {
            StatusBarProgressItemType = eProgressItemType.Standard;
            ((MainForm)this.ParentForm).SetStatusBarProgressBarStandard();
        }

        private void SetStatusBarLabel2()
        {
            StatusBarLabel2 = "";
            if (((MainForm)this.ParentForm).GetActivateMdiChild() == this)
            {
                ((MainForm)this.ParentForm).SetStatusBarLabel2();
            }
        }

        private void SetStatusBarLabel2(string Text)
        {
            StatusBarLabel2 = Text;
            if (((MainForm)this.ParentForm).GetActivateMdiChild() == this)
            {
                ((MainForm)this.ParentForm).SetStatusBarLabel2(Text);
            }
        }

    }
}
