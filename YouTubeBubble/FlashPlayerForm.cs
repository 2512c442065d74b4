/*
 * The constructor keeps the video's id, title, author and tags, titles the window, and points the
 * Flash control at the video's /v/ address under AppGlobals.YouTubeUrl. On load it enables
 * MainForm's window buttons and starts playback when the option says so. Add to Favorites passes
 * the same four values to FavoriteAddForm and then has the MDI parent reload the favorites pane.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using YouTubeBubble.FavoritesManager;
using YouTubeBubble.Globals;

namespace YouTubeBubble
{
    /// <summary>
    /// Plays one video in an MDI child window. Its RibbonBar, kept in its RibbonBarMergeContainer
    /// for MainForm to show, has Add to Favorites.
    /// </summary>
    public class FlashPlayerForm : Office2007Form
    {
        /// <summary>
        /// These are public because MainForm reads them when writing the saved workspace.
        /// </summary>
        public string VideoId1;
        public string Title1;
        public string Author1;
        public string Tags1;

        public AxShockwaveFlashObjects.AxShockwaveFlash axShockwaveFlash1;
        private RibbonBarMergeContainer ribbonBarMergeContainer1;
        private RibbonBar ribbonBar1;
        private ButtonItem buttonItemAddToFavorites;

        public FlashPlayerForm(string VideoId, string Title, string Author, string Tags)
        {
            // This must run first, because axShockwaveFlash1, whose Movie is set below, is created
            // in InitializeComponent.
            InitializeComponent();
            VideoId1 = VideoId;
            Title1 = Title;
            Author1 = Author;
            Tags1 = Tags;
            this.Text = Title + " - " + Author;
            axShockwaveFlash1.Movie = AppGlobals.YouTubeUrl + "/v/" + VideoId;
        }

        /// <summary>
        /// The form must be shown as an MDI child of MainForm, since ParentForm is cast to
        /// MainForm; any other parent makes this fail.
        /// </summary>
        private void FlashPlayerForm_Load(object sender, EventArgs e)
        {
            ((MainForm)this.ParentForm).EnableMdiFormRibbonButtons();
            if (Properties.Settings.Default.AutoPlayVideoOnLoad)
            {
                axShockwaveFlash1.Play();
            }
        }

        private void buttonItemAddToFavorites_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so the refresh below runs only after the dialog has closed.
            using (FavoriteAddForm FavoriteAddForm1 = new FavoriteAddForm(VideoId1, Title1, Author1, Tags1))
            {
                FavoriteAddForm1.ShowDialog(this);
                // New Folder saves to the file at once, so the pane reloads however the dialog closes.
                ((MainForm)this.MdiParent).RefreshFavorites();
            }
        }

        private void InitializeComponent()
        {
            this.axShockwaveFlash1 = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.ribbonBarMergeContainer1 = new RibbonBarMergeContainer();
            this.ribbonBar1 = new RibbonBar();
            this.buttonItemAddToFavorites = new ButtonItem();
            this.ribbonBarMergeContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // axShockwaveFlash1
            // 
            this.axShockwaveFlash1.Dock = DockStyle.Fill;
            this.axShockwaveFlash1.Name = "axShockwaveFlash1";
            // 
            // ribbonBarMergeContainer1
            // 
            this.ribbonBarMergeContainer1.Controls.Add(this.ribbonBar1);
            this.ribbonBarMergeContainer1.Name = "ribbonBarMergeContainer1";
            this.ribbonBarMergeContainer1.RibbonTabText = "Video";
            this.ribbonBarMergeContainer1.Visible = false;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.Dock = DockStyle.Fill;
            this.ribbonBar1.Items.AddRange(new BaseItem[] {this.buttonItemAddToFavorites});
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Text = "Video";
            // 
            // buttonItemAddToFavorites
            // 
            this.buttonItemAddToFavorites.Name = "buttonItemAddToFavorites";
            this.buttonItemAddToFavorites.Text = "Add to Favorites";
            this.buttonItemAddToFavorites.Click += new EventHandler(this.buttonItemAddToFavorites_Click);
            // 
            // FlashPlayerForm
            // 
            this.ClientSize = new System.Drawing.Size(AppGlobals.FlashPlayerFormOriginalWidth, AppGlobals.FlashPlayerFormOriginalHeight);
            this.Controls.Add(this.ribbonBarMergeContainer1);
            this.Controls.Add(this.axShockwaveFlash1);
            this.Name = "FlashPlayerForm";
            this.Load += new EventHandler(this.FlashPlayerForm_Load);
            this.ribbonBarMergeContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
