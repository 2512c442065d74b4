namespace YouTubeBubble
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panelRibbon = new System.Windows.Forms.FlowLayoutPanel();
            this.comboBoxExSearch = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxExSearchType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxExCategory = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonXSearch = new DevComponents.DotNetBar.ButtonX();
            this.ribbonBarWindow = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItemOptions = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCascade = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemTile = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemCloseAll = new DevComponents.DotNetBar.ButtonItem();
            this.panelChildRibbon = new System.Windows.Forms.Panel();
            this.barStatus = new DevComponents.DotNetBar.RibbonBar();
            this.labelItemStatus1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItemStatus2 = new DevComponents.DotNetBar.LabelItem();
            this.progressBarItem1 = new DevComponents.DotNetBar.ProgressBarItem();
            this.treeViewFavorites = new System.Windows.Forms.TreeView();
            this.splitterFavorites = new System.Windows.Forms.Splitter();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.panelRibbon.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRibbon
            // 
            this.panelRibbon.Controls.Add(this.comboBoxExSearch);
            this.panelRibbon.Controls.Add(this.comboBoxExSearchType);
            this.panelRibbon.Controls.Add(this.comboBoxExCategory);
            this.panelRibbon.Controls.Add(this.buttonXSearch);
            this.panelRibbon.Controls.Add(this.ribbonBarWindow);
            this.panelRibbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRibbon.Name = "panelRibbon";
            this.panelRibbon.Size = new System.Drawing.Size(984, 32);
            // 
            // comboBoxExSearch
            // 
            this.comboBoxExSearch.Name = "comboBoxExSearch";
            this.comboBoxExSearch.Size = new System.Drawing.Size(200, 21);
            this.comboBoxExSearch.TabIndex = 0;
            this.comboBoxExSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxExSearch_KeyDown);
            // 
            // comboBoxExSearchType
            // 
            this.comboBoxExSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExSearchType.Items.AddRange(new object[] {"Tag", "User", "Category and Tag"});
            this.comboBoxExSearchType.Name = "comboBoxExSearchType";
            this.comboBoxExSearchType.Size = new System.Drawing.Size(120, 21);
            this.comboBoxExSearchType.TabIndex = 1;
            this.comboBoxExSearchType.SelectedIndexChanged += new System.EventHandler(this.comboBoxExSearchType_SelectedIndexChanged);
            // 
            // comboBoxExCategory
            // 
            this.comboBoxExCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExCategory.Enabled = false;
            this.comboBoxExCategory.Name = "comboBoxExCategory";
            this.comboBoxExCategory.Size = new System.Drawing.Size(150, 21);
            this.comboBoxExCategory.TabIndex = 2;
            // 
            // buttonXSearch
            // 
            this.buttonXSearch.Name = "buttonXSearch";
            this.buttonXSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonXSearch.TabIndex = 3;
            this.buttonXSearch.Text = "&Search";
            this.buttonXSearch.Click += new System.EventHandler(this.buttonXSearch_Click);
            // 
            // ribbonBarWindow
            // 
            this.ribbonBarWindow.Dock = System.Windows.Forms.DockStyle.None;
            this.ribbonBarWindow.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemOptions,
            this.buttonItemCascade,
            this.buttonItemTile,
            this.buttonItemCloseAll});
            this.ribbonBarWindow.Name = "ribbonBarWindow";
            this.ribbonBarWindow.Text = "Window";
            // 
            // buttonItemOptions
            // 
            this.buttonItemOptions.Name = "buttonItemOptions";
            this.buttonItemOptions.Text = "Options";
            this.buttonItemOptions.Click += new System.EventHandler(this.buttonItemOptions_Click);
            // 
            // buttonItemCascade
            // 
            this.buttonItemCascade.Enabled = false;
            this.buttonItemCascade.Name = "buttonItemCascade";
            this.buttonItemCascade.Text = "Cascade";
            this.buttonItemCascade.Click += new System.EventHandler(this.buttonItemCascade_Click);
            // 
            // buttonItemTile
            // 
            this.buttonItemTile.Enabled = false;
            this.buttonItemTile.Name = "buttonItemTile";
            this.buttonItemTile.Text = "Tile";
            this.buttonItemTile.Click += new System.EventHandler(this.buttonItemTile_Click);
            // 
            // buttonItemCloseAll
            // 
            this.buttonItemCloseAll.Enabled = false;
            this.buttonItemCloseAll.Name = "buttonItemCloseAll";
            this.buttonItemCloseAll.Text = "Close All";
            this.buttonItemCloseAll.Click += new System.EventHandler(this.buttonItemCloseAll_Click);
            // 
            // panelChildRibbon
            // 
            this.panelChildRibbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChildRibbon.Name = "panelChildRibbon";
            this.panelChildRibbon.Size = new System.Drawing.Size(984, 26);
            // 
            // barStatus
            // 
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItemStatus1,
            this.labelItemStatus2,
            this.progressBarItem1});
            this.barStatus.Name = "barStatus";
            this.barStatus.Text = "Status";
            // 
            // labelItemStatus1
            // 
            this.labelItemStatus1.Name = "labelItemStatus1";
            // 
            // labelItemStatus2
            // 
            this.labelItemStatus2.Name = "labelItemStatus2";
            // 
            // progressBarItem1
            // 
            this.progressBarItem1.Maximum = 100;
            this.progressBarItem1.Name = "progressBarItem1";
            // 
            // treeViewFavorites
            // 
            this.treeViewFavorites.AllowDrop = true;
            this.treeViewFavorites.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewFavorites.HideSelection = false;
            this.treeViewFavorites.LabelEdit = true;
            this.treeViewFavorites.Name = "treeViewFavorites";
            this.treeViewFavorites.Size = new System.Drawing.Size(200, 400);
            this.treeViewFavorites.TabIndex = 4;
            this.treeViewFavorites.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewFavorites_AfterLabelEdit);
            this.treeViewFavorites.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewFavorites_DragOver);
            this.treeViewFavorites.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewFavorites_DragDrop);
            this.treeViewFavorites.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewFavorites_MouseDown);
            this.treeViewFavorites.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeViewFavorites_MouseMove);
            this.treeViewFavorites.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewFavorites_KeyDown);
            this.treeViewFavorites.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewFavorites_NodeMouseDoubleClick);
            // 
            // splitterFavorites
            // 
            this.splitterFavorites.Name = "splitterFavorites";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Text = "YouTubeBubble";
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.splitterFavorites);
            this.Controls.Add(this.treeViewFavorites);
            this.Controls.Add(this.panelChildRibbon);
            this.Controls.Add(this.panelRibbon);
            this.Controls.Add(this.barStatus);
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "YouTubeBubble";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.MdiChildActivate += new System.EventHandler(this.MainForm_MdiChildActivate);
            this.panelRibbon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel panelRibbon;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExSearch;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExSearchType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExCategory;
        private DevComponents.DotNetBar.ButtonX buttonXSearch;
        private DevComponents.DotNetBar.RibbonBar ribbonBarWindow;
        private DevComponents.DotNetBar.ButtonItem buttonItemOptions;
        private DevComponents.DotNetBar.ButtonItem buttonItemCascade;
        private DevComponents.DotNetBar.ButtonItem buttonItemTile;
        private DevComponents.DotNetBar.ButtonItem buttonItemCloseAll;
        private System.Windows.Forms.Panel panelChildRibbon;
        private DevComponents.DotNetBar.RibbonBar barStatus;
        private DevComponents.DotNetBar.LabelItem labelItemStatus1;
        private DevComponents.DotNetBar.LabelItem labelItemStatus2;
        public DevComponents.DotNetBar.ProgressBarItem progressBarItem1;
        private System.Windows.Forms.TreeView treeViewFavorites;
        private System.Windows.Forms.Splitter splitterFavorites;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
    }
}
