/*
 * A modal dialog that adds one video to the favorites under a folder picked in a tree. On load it
 * reads the favorites file into its own DataSetFavorites1 and shows only folders. New Folder adds
 * a folder, saves and rebuilds the tree. Ok checks the name, adds the video row, saves and closes
 * with DialogResult.OK. The video's id, author and tags come only through the four-argument
 * constructor, which also fills the name box with the title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using YouTubeBubble.Globals;

namespace YouTubeBubble.FavoritesManager
{
	public class FavoriteAddForm : Office2007Form
	{
		/// <summary>
		/// Owns the error provider and image list, so Dispose releases them through it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private DevComponents.DotNetBar.ButtonX buttonX2;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
		private DevComponents.DotNetBar.ButtonX buttonX3;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.ImageList imageList1;
		
		/// <summary>
		/// These stay empty unless the four-argument constructor is used, and they are saved into
		/// the row unchanged.
		/// </summary>
		private string VideoId1 = "";
		private string Title1 = "";
		private string Author1 = "";
		private string Tags1 = "";
		
		public string NewFolderName = "NewFolder";
		
		FavoritesManagerUtils FavoritesManagerUtils1 = new FavoritesManagerUtils();
		DataSetFavorites DataSetFavorites1 = new DataSetFavorites();
		
		public FavoriteAddForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		public FavoriteAddForm(string VideoId, string Title, string Author, string Tags)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			VideoId1 = VideoId;
			Title1 = Title;
			Author1 = Author;
			Tags1 = Tags;
			
			textBoxX1.Text = Title1;
		}
		
		private void FavoriteAddForm_Load(object sender, EventArgs e)
		{
			buttonX3.Focus();
			// Passing false leaves videos out, so only folders can be picked as the target.
			FavoritesManagerUtils1.LoadAndPopulateFavoritesTree(DataSetFavorites1, treeView1, false);
		}
		
		private void buttonX1_Click(object sender, EventArgs e)
		{
			errorProvider1.Clear();
			
			bool validate = true;
			// An empty name marks the box with an error and nothing is saved, so the user can
			// retry.
			if (textBoxX1.Text == "") {
				errorProvider1.SetError(textBoxX1, AppGlobals.EnterFavoriteName);
				validate = false;
			}
			
			if (validate) {
				try {
					// With no selection, the video is stored with a null folder id, which places
					// it at the top level.
					if (treeView1.SelectedNode == null) {
						FavoritesManagerUtils1.AddFavoriteItem(DataSetFavorites1, VideoId1, textBoxX1.Text, Author1, Tags1, null);
					}
					if (treeView1.SelectedNode != null && (treeView1.SelectedNode.Tag as FavoriteFolder).Id1 != "") {
						FavoritesManagerUtils1.AddFavoriteItem(DataSetFavorites1, VideoId1, textBoxX1.Text, Author1, Tags1, ( treeView1.SelectedNode.Tag as FavoriteFolder).Id1);
					}
					
					this.DialogResult = DialogResult.OK;
					this.Close();
				} catch (Exception ex) {
					// A duplicate key makes Rows.Add throw before the file is written. The message
					// text is matched to show the name-specific message, and the dialog stays
					// open.
					if (ex.Message.Contains(AppGlobals.UniqueConstraintViolation)) {
						MessageBoxEx.Show(String.Format(AppGlobals.FavoriteItemAlreadyExists, textBoxX1.Text), "Favorites", MessageBoxButtons.OK, MessageBoxIcon.Error);
					} else {
						MessageBoxEx.Show(ex.Message, "Favorites", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
		
		private void buttonX2_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		private void buttonX3_Click(object sender, EventArgs e)
		{
			// With 2 folder rows the name is NewFolder3. The count covers every folder, not just
			// the siblings of the new one.
			string NodeText = NewFolderName + (DataSetFavorites1.Folders.Rows.Count + 1);
			
			if (treeView1.SelectedNode == null) {
				FavoritesManagerUtils1.AddFavoriteFolder(DataSetFavorites1, NodeText);
			}
			if (treeView1.SelectedNode != null) {
				if (treeView1.SelectedNode.Tag is FavoriteFolder) {
					FavoritesManagerUtils1.AddFavoriteFolder(DataSetFavorites1, NodeText, (treeView1.SelectedNode.Tag as FavoriteFolder).Id1);
				} else {
					FavoritesManagerUtils1.AddFavoriteFolder(DataSetFavorites1, NodeText);
				}
			}
			// Rereads the file just written and rebuilds the tree so the new folder shows.
			FavoritesManagerUtils1.LoadAndPopulateFavoritesTree(DataSetFavorites1, treeView1, false);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FavoriteAddForm));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tableLayoutPanel1.Controls.Add(this.textBoxX1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.treeView1, 0, 2);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(368, 313);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// textBoxX1
			// 
			this.textBoxX1.Border.Class = "TextBoxBorder";
			this.textBoxX1.Location = new System.Drawing.Point(3, 3);
			this.textBoxX1.MaxLength = 200;
			this.textBoxX1.Name = "textBoxX1";
			this.textBoxX1.Size = new System.Drawing.Size(340, 20);
			this.textBoxX1.TabIndex = 0;
			this.textBoxX1.WatermarkText = "Name";
			// 
			// treeView1
			// 
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.ImageIndex = 0;
			this.treeView1.ImageList = this.imageList1;
			this.treeView1.Location = new System.Drawing.Point(3, 29);
			this.treeView1.Name = "treeView1";
			this.treeView1.SelectedImageIndex = 0;
			this.treeView1.Size = new System.Drawing.Size(362, 281);
			this.treeView1.TabIndex = 1;
			// 
			// buttonX3
			// 
			this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX3.Location = new System.Drawing.Point(15, 331);
			this.buttonX3.Name = "buttonX3";
			this.buttonX3.Size = new System.Drawing.Size(68, 23);
			this.buttonX3.TabIndex = 2;
			this.buttonX3.Text = "&New Folder";
			this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
			// 
			// buttonX1
			// 
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.Location = new System.Drawing.Point(229, 331);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new System.Drawing.Size(75, 23);
			this.buttonX1.TabIndex = 3;
			this.buttonX1.Text = "&Ok";
			this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
			// 
			// buttonX2
			// 
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonX2.Location = new System.Drawing.Point(310, 331);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new System.Drawing.Size(70, 23);
			this.buttonX2.TabIndex = 4;
			this.buttonX2.Text = "&Cancel";
			this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "FolderClosed.png");
			this.imageList1.Images.SetKeyName(1, "LcdScreen.png");
			// 
			// FavoriteAddForm
			// 
			this.AcceptButton = this.buttonX1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonX2;
			this.ClientSize = new System.Drawing.Size(392, 366);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.buttonX1);
			this.Controls.Add(this.buttonX3);
			this.Controls.Add(this.buttonX2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FavoriteAddForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add Favorite";
			this.Load += new System.EventHandler(this.FavoriteAddForm_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
