namespace YouTubeBubble
{
    partial class SearchResultsWithPagingForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchResultsWithPagingForm));
            this.thumbnails = new System.Windows.Forms.ImageList(this.components);
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.ribbonBarMergeContainer1 = new DevComponents.DotNetBar.RibbonBarMergeContainer();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemStop = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemViews = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemDetail = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemThumbnails = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemList = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemTile = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemFirstPage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemPreviousPage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemNextPage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemLastPage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemToggleViewMode = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItemContextMenu1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuView = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuDetail = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuThumbnails = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuList = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuTiles = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuSortBy = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuTitle = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuAuthor = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuLength = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuRating = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuRaters = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuViewers = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuCommentators = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuDateUploaded = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuNavigate = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuFirstPage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuPreviousPage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuNextPage = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemContextMenuLastPage = new DevComponents.DotNetBar.ButtonItem();
            this.listViewEx1 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.loadingCircle1 = new YouTubeBubble.Utilities.LoadingCircle();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarMergeContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // thumbnails
            // 
            this.thumbnails.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.thumbnails.ImageSize = new System.Drawing.Size(130, 97);
            this.thumbnails.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // buttonItem1
            // 
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "Zoom \r\n   In";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // ribbonBarMergeContainer1
            // 
            this.ribbonBarMergeContainer1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBarMergeContainer1.Controls.Add(this.ribbonBar1);
            this.ribbonBarMergeContainer1.Location = new System.Drawing.Point(12, 38);
            this.ribbonBarMergeContainer1.MergeRibbonGroupName = "Search";
            this.ribbonBarMergeContainer1.MergeRibbonTabItemIndex = 2;
            this.ribbonBarMergeContainer1.Name = "ribbonBarMergeContainer1";
            this.ribbonBarMergeContainer1.RibbonTabText = "Search";
            this.ribbonBarMergeContainer1.Size = new System.Drawing.Size(308, 100);
            this.ribbonBarMergeContainer1.TabIndex = 2;
            this.ribbonBarMergeContainer1.Visible = false;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemStop,
            this.buttonItemRefresh,
            this.buttonItemViews,
            this.buttonItemFirstPage,
            this.buttonItemPreviousPage,
            this.buttonItemNextPage,
            this.buttonItemLastPage});
            this.ribbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(308, 100);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "Search";
            // 
            // buttonItemStop
            // 
            this.buttonItemStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemStop.Image")));
            this.buttonItemStop.ImagePaddingHorizontal = 8;
            this.buttonItemStop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemStop.Name = "buttonItemStop";
            this.buttonItemStop.Text = "Stop";
            this.buttonItemStop.Visible = false;
            this.buttonItemStop.Click += new System.EventHandler(this.buttonItemStop_Click);
            // 
            // buttonItemRefresh
            // 
            this.buttonItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemRefresh.Image")));
            this.buttonItemRefresh.ImagePaddingHorizontal = 8;
            this.buttonItemRefresh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemRefresh.Name = "buttonItemRefresh";
            this.buttonItemRefresh.Text = "Refresh";
            this.buttonItemRefresh.Visible = false;
            this.buttonItemRefresh.Click += new System.EventHandler(this.buttonItemRefresh_Click);
            // 
            // buttonItemViews
            // 
            this.buttonItemViews.AutoExpandOnClick = true;
            this.buttonItemViews.GlobalName = "View";
            this.buttonItemViews.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemViews.Image")));
            this.buttonItemViews.ImagePaddingHorizontal = 8;
            this.buttonItemViews.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemViews.Name = "buttonItemViews";
            this.buttonItemViews.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F9);
            this.buttonItemViews.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemDetail,
            this.buttonItemThumbnails,
            this.buttonItemList,
            this.buttonItemTile});
            this.buttonItemViews.Text = "Views";
            // 
            // buttonItemDetail
            // 
            this.buttonItemDetail.Checked = true;
            this.buttonItemDetail.GlobalName = "ViewDetail";
            this.buttonItemDetail.ImagePaddingHorizontal = 8;
            this.buttonItemDetail.Name = "buttonItemDetail";
            this.buttonItemDetail.OptionGroup = "Views";
            this.buttonItemDetail.Text = "Detail";
            this.buttonItemDetail.Click += new System.EventHandler(this.buttonItemDetail_Click);
            // 
            // buttonItemThumbnails
            // 
            this.buttonItemThumbnails.GlobalName = "ViewThumbnails";
            this.buttonItemThumbnails.ImagePaddingHorizontal = 8;
            this.buttonItemThumbnails.Name = "buttonItemThumbnails";
            this.buttonItemThumbnails.OptionGroup = "Views";
            this.buttonItemThumbnails.Text = "Thumbnails";
            this.buttonItemThumbnails.Click += new System.EventHandler(this.buttonItemThumbnails_Click);
            // 
            // buttonItemList
            // 
            this.buttonItemList.GlobalName = "ViewList";
            this.buttonItemList.ImagePaddingHorizontal = 8;
            this.buttonItemList.Name = "buttonItemList";
            this.buttonItemList.OptionGroup = "Views";
            this.buttonItemList.Text = "List";
            this.buttonItemList.Click += new System.EventHandler(this.buttonItemList_Click);
            // 
            // buttonItemTile
            // 
            this.buttonItemTile.GlobalName = "ViewTiles";
            this.buttonItemTile.ImagePaddingHorizontal = 8;
            this.buttonItemTile.Name = "buttonItemTile";
            this.buttonItemTile.OptionGroup = "Views";
            this.buttonItemTile.Text = "Tiles";
            this.buttonItemTile.Click += new System.EventHandler(this.buttonItemTile_Click);
            // 
            // buttonItemFirstPage
            // 
            this.buttonItemFirstPage.BeginGroup = true;
            this.buttonItemFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemFirstPage.Image")));
            this.buttonItemFirstPage.ImagePaddingHorizontal = 8;
            this.buttonItemFirstPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemFirstPage.Name = "buttonItemFirstPage";
            this.buttonItemFirstPage.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up));
            this.buttonItemFirstPage.Text = "First\r\nPage";
            this.buttonItemFirstPage.Click += new System.EventHandler(this.buttonItemFirstPage_Click);
            // 
            // buttonItemPreviousPage
            // 
            this.buttonItemPreviousPage.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemPreviousPage.Image")));
            this.buttonItemPreviousPage.ImagePaddingHorizontal = 8;
            this.buttonItemPreviousPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemPreviousPage.Name = "buttonItemPreviousPage";
            this.buttonItemPreviousPage.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left));
            this.buttonItemPreviousPage.Text = "Previous\r\n  Page";
            this.buttonItemPreviousPage.Click += new System.EventHandler(this.buttonItemPreviousPage_Click);
            // 
            // buttonItemNextPage
            // 
            this.buttonItemNextPage.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemNextPage.Image")));
            this.buttonItemNextPage.ImagePaddingHorizontal = 8;
            this.buttonItemNextPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemNextPage.Name = "buttonItemNextPage";
            this.buttonItemNextPage.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right));
            this.buttonItemNextPage.Text = "Next\r\nPage";
            this.buttonItemNextPage.Click += new System.EventHandler(this.buttonItemNextPage_Click);
            // 
            // buttonItemLastPage
            // 
            this.buttonItemLastPage.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemLastPage.Image")));
            this.buttonItemLastPage.ImagePaddingHorizontal = 8;
            this.buttonItemLastPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemLastPage.Name = "buttonItemLastPage";
            this.buttonItemLastPage.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down));
            this.buttonItemLastPage.Text = "Last\r\nPage";
            this.buttonItemLastPage.Click += new System.EventHandler(this.buttonItemLastPage_Click);
            // 
            // buttonItemToggleViewMode
            // 
            this.buttonItemToggleViewMode.ImageIndex = 1;
            this.buttonItemToggleViewMode.ImagePaddingHorizontal = 8;
            this.buttonItemToggleViewMode.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemToggleViewMode.Name = "buttonItemToggleViewMode";
            this.buttonItemToggleViewMode.Text = " View<br></br>Details";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Page     ";
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemContextMenu1});
            this.contextMenuBar1.Location = new System.Drawing.Point(179, 192);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(75, 25);
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.contextMenuBar1.TabIndex = 3;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // buttonItemContextMenu1
            // 
            this.buttonItemContextMenu1.AutoExpandOnClick = true;
            this.buttonItemContextMenu1.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenu1.Name = "buttonItemContextMenu1";
            this.buttonItemContextMenu1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemContextMenuView,
            this.buttonItemContextMenuSortBy,
            this.buttonItemContextMenuNavigate});
            this.buttonItemContextMenu1.Text = "ContextMenu1";
            // 
            // buttonItemContextMenuView
            // 
            this.buttonItemContextMenuView.GlobalName = "View";
            this.buttonItemContextMenuView.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuView.Name = "buttonItemContextMenuView";
            this.buttonItemContextMenuView.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemContextMenuDetail,
            this.buttonItemContextMenuThumbnails,
            this.buttonItemContextMenuList,
            this.buttonItemContextMenuTiles});
            this.buttonItemContextMenuView.Text = "View";
            // 
            // buttonItemContextMenuDetail
            // 
            this.buttonItemContextMenuDetail.Checked = true;
            this.buttonItemContextMenuDetail.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuDetail.Name = "buttonItemContextMenuDetail";
            this.buttonItemContextMenuDetail.OptionGroup = "ContextMenuView";
            this.buttonItemContextMenuDetail.Text = "Detail";
            this.buttonItemContextMenuDetail.Click += new System.EventHandler(this.buttonItemContextMenuDetail_Click);
            // 
            // buttonItemContextMenuThumbnails
            // 
            this.buttonItemContextMenuThumbnails.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuThumbnails.Name = "buttonItemContextMenuThumbnails";
            this.buttonItemContextMenuThumbnails.OptionGroup = "ContextMenuView";
            this.buttonItemContextMenuThumbnails.Text = "Thumbnails";
            this.buttonItemContextMenuThumbnails.Click += new System.EventHandler(this.buttonItemContextMenuThumbnails_Click);
            // 
            // buttonItemContextMenuList
            // 
            this.buttonItemContextMenuList.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuList.Name = "buttonItemContextMenuList";
            this.buttonItemContextMenuList.OptionGroup = "ContextMenuView";
            this.buttonItemContextMenuList.Text = "List";
            this.buttonItemContextMenuList.Click += new System.EventHandler(this.buttonItemContextMenuList_Click);
            // 
            // buttonItemContextMenuTiles
            // 
            this.buttonItemContextMenuTiles.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuTiles.Name = "buttonItemContextMenuTiles";
            this.buttonItemContextMenuTiles.OptionGroup = "ContextMenuView";
            this.buttonItemContextMenuTiles.Text = "Tiles";
            this.buttonItemContextMenuTiles.Click += new System.EventHandler(this.buttonItemContextMenuTiles_Click);
            // 
            // buttonItemContextMenuSortBy
            // 
            this.buttonItemContextMenuSortBy.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuSortBy.Name = "buttonItemContextMenuSortBy";
            this.buttonItemContextMenuSortBy.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemContextMenuTitle,
            this.buttonItemContextMenuAuthor,
            this.buttonItemContextMenuLength,
            this.buttonItemContextMenuRating,
            this.buttonItemContextMenuRaters,
            this.buttonItemContextMenuViewers,
            this.buttonItemContextMenuCommentators,
            this.buttonItemContextMenuDateUploaded});
            this.buttonItemContextMenuSortBy.Text = "Sort By";
            // 
            // buttonItemContextMenuTitle
            // 
            this.buttonItemContextMenuTitle.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuTitle.Name = "buttonItemContextMenuTitle";
            this.buttonItemContextMenuTitle.OptionGroup = "ContextMenuSortBy";
            this.buttonItemContextMenuTitle.Text = "Title";
            this.buttonItemContextMenuTitle.Click += new System.EventHandler(this.buttonItemContextMenuTitle_Click);
            // 
            // buttonItemContextMenuAuthor
            // 
            this.buttonItemContextMenuAuthor.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuAuthor.Name = "buttonItemContextMenuAuthor";
            this.buttonItemContextMenuAuthor.OptionGroup = "ContextMenuSortBy";
            this.buttonItemContextMenuAuthor.Text = "Author";
            this.buttonItemContextMenuAuthor.Click += new System.EventHandler(this.buttonItemContextMenuAuthor_Click);
            // 
            // buttonItemContextMenuLength
            // 
            this.buttonItemContextMenuLength.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuLength.Name = "buttonItemContextMenuLength";
            this.buttonItemContextMenuLength.OptionGroup = "ContextMenuSortBy";
            this.buttonItemContextMenuLength.Text = "Length";
            this.buttonItemContextMenuLength.Click += new System.EventHandler(this.buttonItemContextMenuLength_Click);
            // 
            // buttonItemContextMenuRating
            // 
            this.buttonItemContextMenuRating.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuRating.Name = "buttonItemContextMenuRating";
            this.buttonItemContextMenuRating.OptionGroup = "ContextMenuSortBy";
            this.buttonItemContextMenuRating.Text = "Rating";
            this.buttonItemContextMenuRating.Click += new System.EventHandler(this.buttonItemContextMenuRating_Click);
            // 
            // buttonItemContextMenuRaters
            // 
            this.buttonItemContextMenuRaters.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuRaters.Name = "buttonItemContextMenuRaters";
            this.buttonItemContextMenuRaters.OptionGroup = "ContextMenuSortBy";
            this.buttonItemContextMenuRaters.Text = "Raters";
            this.buttonItemContextMenuRaters.Click += new System.EventHandler(this.buttonItemContextMenuRaters_Click);
            // 
            // buttonItemContextMenuViewers
            // 
            this.buttonItemContextMenuViewers.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuViewers.Name = "buttonItemContextMenuViewers";
            this.buttonItemContextMenuViewers.OptionGroup = "ContextMenuSortBy";
            this.buttonItemContextMenuViewers.Text = "Viewers";
            this.buttonItemContextMenuViewers.Click += new System.EventHandler(this.buttonItemContextMenuViewers_Click);
            // 
            // buttonItemContextMenuCommentators
            // 
            this.buttonItemContextMenuCommentators.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuCommentators.Name = "buttonItemContextMenuCommentators";
            this.buttonItemContextMenuCommentators.OptionGroup = "ContextMenuSortBy";
            this.buttonItemContextMenuCommentators.Text = "Commentators";
            this.buttonItemContextMenuCommentators.Click += new System.EventHandler(this.buttonItemContextMenuCommentators_Click);
            // 
            // buttonItemContextMenuDateUploaded
            // 
            this.buttonItemContextMenuDateUploaded.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuDateUploaded.Name = "buttonItemContextMenuDateUploaded";
            this.buttonItemContextMenuDateUploaded.OptionGroup = "ContextMenuSortBy";
            this.buttonItemContextMenuDateUploaded.Text = "Date Uploaded";
            this.buttonItemContextMenuDateUploaded.Click += new System.EventHandler(this.buttonItemContextMenuDateUploaded_Click);
            // 
            // buttonItemContextMenuNavigate
            // 
            this.buttonItemContextMenuNavigate.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuNavigate.Name = "buttonItemContextMenuNavigate";
            this.buttonItemContextMenuNavigate.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemContextMenuFirstPage,
            this.buttonItemContextMenuPreviousPage,
            this.buttonItemContextMenuNextPage,
            this.buttonItemContextMenuLastPage});
            this.buttonItemContextMenuNavigate.Text = "Navigate";
            // 
            // buttonItemContextMenuFirstPage
            // 
            this.buttonItemContextMenuFirstPage.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuFirstPage.Name = "buttonItemContextMenuFirstPage";
            this.buttonItemContextMenuFirstPage.Text = "First Page";
            this.buttonItemContextMenuFirstPage.Click += new System.EventHandler(this.buttonItemContextMenuFirstPage_Click);
            // 
            // buttonItemContextMenuPreviousPage
            // 
            this.buttonItemContextMenuPreviousPage.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuPreviousPage.Name = "buttonItemContextMenuPreviousPage";
            this.buttonItemContextMenuPreviousPage.Text = "Previous Page";
            this.buttonItemContextMenuPreviousPage.Click += new System.EventHandler(this.buttonItemContextMenuPreviousPage_Click);
            // 
            // buttonItemContextMenuNextPage
            // 
            this.buttonItemContextMenuNextPage.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuNextPage.Name = "buttonItemContextMenuNextPage";
            this.buttonItemContextMenuNextPage.Text = "Next Page";
            this.buttonItemContextMenuNextPage.Click += new System.EventHandler(this.buttonItemContextMenuNextPage_Click);
            // 
            // buttonItemContextMenuLastPage
            // 
            this.buttonItemContextMenuLastPage.ImagePaddingHorizontal = 8;
            this.buttonItemContextMenuLastPage.Name = "buttonItemContextMenuLastPage";
            this.buttonItemContextMenuLastPage.Text = "Last Page";
            this.buttonItemContextMenuLastPage.Click += new System.EventHandler(this.buttonItemContextMenuLastPage_Click);
            // 
            // listViewEx1
            // 
            this.listViewEx1.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listViewEx1.Border.Class = "ListViewBorder";
            this.listViewEx1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.contextMenuBar1.SetContextMenuEx(this.listViewEx1, this.buttonItemContextMenu1);
            this.listViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.LargeImageList = this.thumbnails;
            this.listViewEx1.Location = new System.Drawing.Point(0, 0);
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.ShowItemToolTips = true;
            this.listViewEx1.Size = new System.Drawing.Size(792, 366);
            this.listViewEx1.TabIndex = 5;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = System.Windows.Forms.View.Details;
            this.listViewEx1.Visible = false;
            this.listViewEx1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewEx1_MouseDoubleClick);
            this.listViewEx1.SelectedIndexChanged += new System.EventHandler(this.listViewEx1_SelectedIndexChanged);
            this.listViewEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewEx1_KeyDown);
            this.listViewEx1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewEx1_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Title";
            this.columnHeader1.Width = 275;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Author";
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Length";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Rating";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Raters";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Viewers";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Commentators";
            this.columnHeader7.Width = 85;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Date Uploaded";
            this.columnHeader8.Width = 110;
            // 
            // loadingCircle1
            // 
            this.loadingCircle1.Active = true;
            this.loadingCircle1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.loadingCircle1.BackColor = System.Drawing.Color.Transparent;
            this.loadingCircle1.Color = System.Drawing.Color.MediumBlue;
            this.loadingCircle1.InnerCircleRadius = 5;
            this.loadingCircle1.Location = new System.Drawing.Point(341, 153);
            this.loadingCircle1.Name = "loadingCircle1";
            this.loadingCircle1.NumberSpoke = 12;
            this.loadingCircle1.OuterCircleRadius = 11;
            this.loadingCircle1.RotationSpeed = 100;
            this.loadingCircle1.Size = new System.Drawing.Size(110, 60);
            this.loadingCircle1.SpokeThickness = 2;
            this.loadingCircle1.StylePreset = YouTubeBubble.Utilities.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle1.TabIndex = 1;
            this.loadingCircle1.Text = "loadingCircle1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Checked = true;
            this.buttonItem2.GlobalName = "ViewDetail";
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.OptionGroup = "Views";
            this.buttonItem2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this.buttonItem2.Text = "Detail";
            // 
            // SearchResultsWithPagingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 366);
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.ribbonBarMergeContainer1);
            this.Controls.Add(this.loadingCircle1);
            this.Controls.Add(this.listViewEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SearchResultsWithPagingForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SearchResultsForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchResultsWithPagingForm_FormClosing);
            this.Load += new System.EventHandler(this.SearchResultsForm_Load);
            this.ribbonBarMergeContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private YouTubeBubble.Utilities.LoadingCircle loadingCircle1;
        private DevComponents.DotNetBar.RibbonBarMergeContainer ribbonBarMergeContainer1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItemToggleViewMode;
        private DevComponents.DotNetBar.ButtonItem buttonItemViews;
        private DevComponents.DotNetBar.ButtonItem buttonItemDetail;
        private DevComponents.DotNetBar.ButtonItem buttonItemList;
        private DevComponents.DotNetBar.ButtonItem buttonItemTile;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        public DevComponents.DotNetBar.ButtonItem buttonItemThumbnails;
        private DevComponents.DotNetBar.ButtonItem buttonItemFirstPage;
        private DevComponents.DotNetBar.ButtonItem buttonItemPreviousPage;
        private DevComponents.DotNetBar.ButtonItem buttonItemNextPage;
        private DevComponents.DotNetBar.ButtonItem buttonItemLastPage;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenu1;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuView;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuSortBy;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuTitle;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuAuthor;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuLength;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuRating;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuRaters;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuViewers;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuCommentators;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuDetail;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuThumbnails;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuList;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuTiles;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuNavigate;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuFirstPage;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuPreviousPage;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuNextPage;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuLastPage;
        private DevComponents.DotNetBar.ButtonItem buttonItemStop;
        private DevComponents.DotNetBar.ButtonItem buttonItemRefresh;
        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.ButtonItem buttonItemContextMenuDateUploaded;
        private System.Windows.Forms.ImageList thumbnails;
        public DevComponents.DotNetBar.Controls.ListViewEx listViewEx1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
    }
}
