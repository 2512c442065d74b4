namespace YouTubeBubble.OptionsManager
{
    partial class OptionsForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupPanelStartup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxXShowSplashScreen = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelHistory = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonXClearSearchHistory = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelPopularVideos = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExPopularVideosTimeRange = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXTimeRange = new DevComponents.DotNetBar.LabelX();
            this.groupPanelSearchResults = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxExDefaultSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXDefaultSort = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExDefaultView = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXDefaultView = new DevComponents.DotNetBar.LabelX();
            this.labelXNumberOfVideosPerPage = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExNumberOfVideosPerPage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupPanelVideo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxXAutoPlayVideoOnLoad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelLayout = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxXSaveWorkspaceOnExit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxXSaveApplicationLayoutOnExit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanelApplication = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxXMinimizeToSystemTray = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.groupPanelStartup.SuspendLayout();
            this.groupPanelHistory.SuspendLayout();
            this.groupPanelPopularVideos.SuspendLayout();
            this.groupPanelSearchResults.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.groupPanelVideo.SuspendLayout();
            this.groupPanelLayout.SuspendLayout();
            this.groupPanelApplication.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(305, 434);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "Cancel";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(224, 434);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "Ok";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(368, 416);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabControl1.TabIndex = 4;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Text = "Options";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.groupPanelStartup);
            this.tabControlPanel1.Controls.Add(this.groupPanelHistory);
            this.tabControlPanel1.Controls.Add(this.groupPanelPopularVideos);
            this.tabControlPanel1.Controls.Add(this.groupPanelSearchResults);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(368, 394);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // groupPanelStartup
            // 
            this.groupPanelStartup.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelStartup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelStartup.Controls.Add(this.checkBoxXShowSplashScreen);
            this.groupPanelStartup.Location = new System.Drawing.Point(34, 8);
            this.groupPanelStartup.Name = "groupPanelStartup";
            this.groupPanelStartup.Size = new System.Drawing.Size(300, 67);
            this.groupPanelStartup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelStartup.Style.BackColorGradientAngle = 90;
            this.groupPanelStartup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelStartup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStartup.Style.BorderBottomWidth = 1;
            this.groupPanelStartup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelStartup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStartup.Style.BorderLeftWidth = 1;
            this.groupPanelStartup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStartup.Style.BorderRightWidth = 1;
            this.groupPanelStartup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStartup.Style.BorderTopWidth = 1;
            this.groupPanelStartup.Style.CornerDiameter = 4;
            this.groupPanelStartup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelStartup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelStartup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelStartup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelStartup.TabIndex = 4;
            this.groupPanelStartup.Text = "Startup";
            // 
            // checkBoxXShowSplashScreen
            // 
            this.checkBoxXShowSplashScreen.Location = new System.Drawing.Point(15, 3);
            this.checkBoxXShowSplashScreen.Name = "checkBoxXShowSplashScreen";
            this.checkBoxXShowSplashScreen.Size = new System.Drawing.Size(160, 23);
            this.checkBoxXShowSplashScreen.TabIndex = 0;
            this.checkBoxXShowSplashScreen.Text = "Show splash screen";
            // 
            // groupPanelHistory
            // 
            this.groupPanelHistory.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelHistory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelHistory.Controls.Add(this.buttonXClearSearchHistory);
            this.groupPanelHistory.Location = new System.Drawing.Point(34, 293);
            this.groupPanelHistory.Name = "groupPanelHistory";
            this.groupPanelHistory.Size = new System.Drawing.Size(300, 60);
            this.groupPanelHistory.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelHistory.Style.BackColorGradientAngle = 90;
            this.groupPanelHistory.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelHistory.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHistory.Style.BorderBottomWidth = 1;
            this.groupPanelHistory.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelHistory.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHistory.Style.BorderLeftWidth = 1;
            this.groupPanelHistory.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHistory.Style.BorderRightWidth = 1;
            this.groupPanelHistory.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHistory.Style.BorderTopWidth = 1;
            this.groupPanelHistory.Style.CornerDiameter = 4;
            this.groupPanelHistory.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelHistory.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelHistory.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelHistory.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelHistory.TabIndex = 3;
            this.groupPanelHistory.Text = "History";
            // 
            // buttonXClearSearchHistory
            // 
            this.buttonXClearSearchHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXClearSearchHistory.Location = new System.Drawing.Point(15, 3);
            this.buttonXClearSearchHistory.Name = "buttonXClearSearchHistory";
            this.buttonXClearSearchHistory.Size = new System.Drawing.Size(120, 23);
            this.buttonXClearSearchHistory.TabIndex = 0;
            this.buttonXClearSearchHistory.Text = "Clear Search History";
            this.buttonXClearSearchHistory.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // groupPanelPopularVideos
            // 
            this.groupPanelPopularVideos.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelPopularVideos.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelPopularVideos.Controls.Add(this.comboBoxExPopularVideosTimeRange);
            this.groupPanelPopularVideos.Controls.Add(this.labelXTimeRange);
            this.groupPanelPopularVideos.Location = new System.Drawing.Point(34, 227);
            this.groupPanelPopularVideos.Name = "groupPanelPopularVideos";
            this.groupPanelPopularVideos.Size = new System.Drawing.Size(300, 60);
            this.groupPanelPopularVideos.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelPopularVideos.Style.BackColorGradientAngle = 90;
            this.groupPanelPopularVideos.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelPopularVideos.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPopularVideos.Style.BorderBottomWidth = 1;
            this.groupPanelPopularVideos.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelPopularVideos.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPopularVideos.Style.BorderLeftWidth = 1;
            this.groupPanelPopularVideos.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPopularVideos.Style.BorderRightWidth = 1;
            this.groupPanelPopularVideos.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPopularVideos.Style.BorderTopWidth = 1;
            this.groupPanelPopularVideos.Style.CornerDiameter = 4;
            this.groupPanelPopularVideos.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelPopularVideos.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelPopularVideos.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelPopularVideos.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelPopularVideos.TabIndex = 2;
            this.groupPanelPopularVideos.Text = "Popular Videos";
            // 
            // comboBoxExPopularVideosTimeRange
            // 
            this.comboBoxExPopularVideosTimeRange.DisplayMember = "Text";
            this.comboBoxExPopularVideosTimeRange.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExPopularVideosTimeRange.FormattingEnabled = true;
            this.comboBoxExPopularVideosTimeRange.Location = new System.Drawing.Point(176, 13);
            this.comboBoxExPopularVideosTimeRange.Name = "comboBoxExPopularVideosTimeRange";
            this.comboBoxExPopularVideosTimeRange.Size = new System.Drawing.Size(100, 21);
            this.comboBoxExPopularVideosTimeRange.TabIndex = 1;
            // 
            // labelXTimeRange
            // 
            this.labelXTimeRange.Location = new System.Drawing.Point(15, 11);
            this.labelXTimeRange.Name = "labelXTimeRange";
            this.labelXTimeRange.Size = new System.Drawing.Size(150, 23);
            this.labelXTimeRange.TabIndex = 0;
            this.labelXTimeRange.Text = "Time range";
            // 
            // groupPanelSearchResults
            // 
            this.groupPanelSearchResults.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSearchResults.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSearchResults.Controls.Add(this.comboBoxExDefaultSort);
            this.groupPanelSearchResults.Controls.Add(this.labelXDefaultSort);
            this.groupPanelSearchResults.Controls.Add(this.comboBoxExDefaultView);
            this.groupPanelSearchResults.Controls.Add(this.labelXDefaultView);
            this.groupPanelSearchResults.Controls.Add(this.labelXNumberOfVideosPerPage);
            this.groupPanelSearchResults.Controls.Add(this.comboBoxExNumberOfVideosPerPage);
            this.groupPanelSearchResults.Location = new System.Drawing.Point(34, 81);
            this.groupPanelSearchResults.Name = "groupPanelSearchResults";
            this.groupPanelSearchResults.Size = new System.Drawing.Size(300, 140);
            this.groupPanelSearchResults.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSearchResults.Style.BackColorGradientAngle = 90;
            this.groupPanelSearchResults.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSearchResults.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSearchResults.Style.BorderBottomWidth = 1;
            this.groupPanelSearchResults.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSearchResults.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSearchResults.Style.BorderLeftWidth = 1;
            this.groupPanelSearchResults.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSearchResults.Style.BorderRightWidth = 1;
            this.groupPanelSearchResults.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSearchResults.Style.BorderTopWidth = 1;
            this.groupPanelSearchResults.Style.CornerDiameter = 4;
            this.groupPanelSearchResults.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSearchResults.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSearchResults.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelSearchResults.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelSearchResults.TabIndex = 1;
            this.groupPanelSearchResults.Text = "Search Results";
            // 
            // comboBoxExDefaultSort
            // 
            this.comboBoxExDefaultSort.DisplayMember = "Text";
            this.comboBoxExDefaultSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExDefaultSort.DropDownWidth = 160;
            this.comboBoxExDefaultSort.FormattingEnabled = true;
            this.comboBoxExDefaultSort.Location = new System.Drawing.Point(176, 75);
            this.comboBoxExDefaultSort.Name = "comboBoxExDefaultSort";
            this.comboBoxExDefaultSort.Size = new System.Drawing.Size(100, 21);
            this.comboBoxExDefaultSort.TabIndex = 5;
            // 
            // labelXDefaultSort
            // 
            this.labelXDefaultSort.Location = new System.Drawing.Point(15, 73);
            this.labelXDefaultSort.Name = "labelXDefaultSort";
            this.labelXDefaultSort.Size = new System.Drawing.Size(150, 23);
            this.labelXDefaultSort.TabIndex = 4;
            this.labelXDefaultSort.Text = "Default Sort";
            // 
            // comboBoxExDefaultView
            // 
            this.comboBoxExDefaultView.DisplayMember = "Text";
            this.comboBoxExDefaultView.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExDefaultView.FormattingEnabled = true;
            this.comboBoxExDefaultView.Location = new System.Drawing.Point(176, 46);
            this.comboBoxExDefaultView.Name = "comboBoxExDefaultView";
            this.comboBoxExDefaultView.Size = new System.Drawing.Size(100, 21);
            this.comboBoxExDefaultView.TabIndex = 3;
            // 
            // labelXDefaultView
            // 
            this.labelXDefaultView.Location = new System.Drawing.Point(15, 44);
            this.labelXDefaultView.Name = "labelXDefaultView";
            this.labelXDefaultView.Size = new System.Drawing.Size(150, 23);
            this.labelXDefaultView.TabIndex = 2;
            this.labelXDefaultView.Text = "Default View";
            // 
            // labelXNumberOfVideosPerPage
            // 
            this.labelXNumberOfVideosPerPage.Location = new System.Drawing.Point(15, 15);
            this.labelXNumberOfVideosPerPage.Name = "labelXNumberOfVideosPerPage";
            this.labelXNumberOfVideosPerPage.Size = new System.Drawing.Size(150, 23);
            this.labelXNumberOfVideosPerPage.TabIndex = 1;
            this.labelXNumberOfVideosPerPage.Text = "Number of videos per page";
            // 
            // comboBoxExNumberOfVideosPerPage
            // 
            this.comboBoxExNumberOfVideosPerPage.DisplayMember = "Text";
            this.comboBoxExNumberOfVideosPerPage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExNumberOfVideosPerPage.FormattingEnabled = true;
            this.comboBoxExNumberOfVideosPerPage.Location = new System.Drawing.Point(175, 17);
            this.comboBoxExNumberOfVideosPerPage.Name = "comboBoxExNumberOfVideosPerPage";
            this.comboBoxExNumberOfVideosPerPage.Size = new System.Drawing.Size(50, 21);
            this.comboBoxExNumberOfVideosPerPage.TabIndex = 0;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "General";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.groupPanelVideo);
            this.tabControlPanel2.Controls.Add(this.groupPanelLayout);
            this.tabControlPanel2.Controls.Add(this.groupPanelApplication);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(368, 394);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // groupPanelVideo
            // 
            this.groupPanelVideo.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelVideo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelVideo.Controls.Add(this.checkBoxXAutoPlayVideoOnLoad);
            this.groupPanelVideo.Location = new System.Drawing.Point(34, 70);
            this.groupPanelVideo.Name = "groupPanelVideo";
            this.groupPanelVideo.Size = new System.Drawing.Size(300, 60);
            this.groupPanelVideo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelVideo.Style.BackColorGradientAngle = 90;
            this.groupPanelVideo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelVideo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVideo.Style.BorderBottomWidth = 1;
            this.groupPanelVideo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelVideo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVideo.Style.BorderLeftWidth = 1;
            this.groupPanelVideo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVideo.Style.BorderRightWidth = 1;
            this.groupPanelVideo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVideo.Style.BorderTopWidth = 1;
            this.groupPanelVideo.Style.CornerDiameter = 4;
            this.groupPanelVideo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelVideo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelVideo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelVideo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelVideo.TabIndex = 3;
            this.groupPanelVideo.Text = "Video";
            // 
            // checkBoxXAutoPlayVideoOnLoad
            // 
            this.checkBoxXAutoPlayVideoOnLoad.Location = new System.Drawing.Point(9, 3);
            this.checkBoxXAutoPlayVideoOnLoad.Name = "checkBoxXAutoPlayVideoOnLoad";
            this.checkBoxXAutoPlayVideoOnLoad.Size = new System.Drawing.Size(261, 23);
            this.checkBoxXAutoPlayVideoOnLoad.TabIndex = 0;
            this.checkBoxXAutoPlayVideoOnLoad.Text = "Auto Play video on load";
            // 
            // groupPanelLayout
            // 
            this.groupPanelLayout.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelLayout.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelLayout.Controls.Add(this.checkBoxXSaveWorkspaceOnExit);
            this.groupPanelLayout.Controls.Add(this.checkBoxXSaveApplicationLayoutOnExit);
            this.groupPanelLayout.Location = new System.Drawing.Point(34, 136);
            this.groupPanelLayout.Name = "groupPanelLayout";
            this.groupPanelLayout.Size = new System.Drawing.Size(300, 120);
            this.groupPanelLayout.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelLayout.Style.BackColorGradientAngle = 90;
            this.groupPanelLayout.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelLayout.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelLayout.Style.BorderBottomWidth = 1;
            this.groupPanelLayout.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelLayout.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelLayout.Style.BorderLeftWidth = 1;
            this.groupPanelLayout.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelLayout.Style.BorderRightWidth = 1;
            this.groupPanelLayout.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelLayout.Style.BorderTopWidth = 1;
            this.groupPanelLayout.Style.CornerDiameter = 4;
            this.groupPanelLayout.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelLayout.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelLayout.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelLayout.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelLayout.TabIndex = 1;
            this.groupPanelLayout.Text = "Layout";
            // 
            // checkBoxXSaveWorkspaceOnExit
            // 
            this.checkBoxXSaveWorkspaceOnExit.Location = new System.Drawing.Point(9, 44);
            this.checkBoxXSaveWorkspaceOnExit.Name = "checkBoxXSaveWorkspaceOnExit";
            this.checkBoxXSaveWorkspaceOnExit.Size = new System.Drawing.Size(276, 23);
            this.checkBoxXSaveWorkspaceOnExit.TabIndex = 1;
            this.checkBoxXSaveWorkspaceOnExit.Text = "Save workspace on exit";
            // 
            // checkBoxXSaveApplicationLayoutOnExit
            // 
            this.checkBoxXSaveApplicationLayoutOnExit.Location = new System.Drawing.Point(9, 15);
            this.checkBoxXSaveApplicationLayoutOnExit.Name = "checkBoxXSaveApplicationLayoutOnExit";
            this.checkBoxXSaveApplicationLayoutOnExit.Size = new System.Drawing.Size(276, 23);
            this.checkBoxXSaveApplicationLayoutOnExit.TabIndex = 0;
            this.checkBoxXSaveApplicationLayoutOnExit.Text = "Save Application Layout On Exit";
            // 
            // groupPanelApplication
            // 
            this.groupPanelApplication.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelApplication.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelApplication.Controls.Add(this.checkBoxXMinimizeToSystemTray);
            this.groupPanelApplication.Location = new System.Drawing.Point(34, 4);
            this.groupPanelApplication.Name = "groupPanelApplication";
            this.groupPanelApplication.Size = new System.Drawing.Size(300, 60);
            this.groupPanelApplication.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelApplication.Style.BackColorGradientAngle = 90;
            this.groupPanelApplication.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelApplication.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelApplication.Style.BorderBottomWidth = 1;
            this.groupPanelApplication.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelApplication.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelApplication.Style.BorderLeftWidth = 1;
            this.groupPanelApplication.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelApplication.Style.BorderRightWidth = 1;
            this.groupPanelApplication.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelApplication.Style.BorderTopWidth = 1;
            this.groupPanelApplication.Style.CornerDiameter = 4;
            this.groupPanelApplication.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelApplication.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelApplication.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelApplication.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelApplication.TabIndex = 4;
            this.groupPanelApplication.Text = "Application";
            // 
            // checkBoxXMinimizeToSystemTray
            // 
            this.checkBoxXMinimizeToSystemTray.Location = new System.Drawing.Point(9, 3);
            this.checkBoxXMinimizeToSystemTray.Name = "checkBoxXMinimizeToSystemTray";
            this.checkBoxXMinimizeToSystemTray.Size = new System.Drawing.Size(170, 23);
            this.checkBoxXMinimizeToSystemTray.TabIndex = 0;
            this.checkBoxXMinimizeToSystemTray.Text = "Minimize to system tray";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "Appearance";
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.buttonX1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(392, 466);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.groupPanelStartup.ResumeLayout(false);
            this.groupPanelHistory.ResumeLayout(false);
            this.groupPanelPopularVideos.ResumeLayout(false);
            this.groupPanelSearchResults.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.groupPanelVideo.ResumeLayout(false);
            this.groupPanelLayout.ResumeLayout(false);
            this.groupPanelApplication.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExDefaultSort;
        private DevComponents.DotNetBar.LabelX labelXDefaultSort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExDefaultView;
        private DevComponents.DotNetBar.LabelX labelXDefaultView;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExPopularVideosTimeRange;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPopularVideos;
        private DevComponents.DotNetBar.LabelX labelXTimeRange;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelSearchResults;
        private DevComponents.DotNetBar.LabelX labelXNumberOfVideosPerPage;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExNumberOfVideosPerPage;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelStartup;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXShowSplashScreen;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelHistory;
        private DevComponents.DotNetBar.ButtonX buttonXClearSearchHistory;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelApplication;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXMinimizeToSystemTray;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelVideo;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXAutoPlayVideoOnLoad;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelLayout;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXSaveWorkspaceOnExit;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXSaveApplicationLayoutOnExit;
    }
}
