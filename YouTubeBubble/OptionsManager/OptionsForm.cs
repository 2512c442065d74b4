/*
 * Runs the options dialog, which edits the application's user settings. On Load it fills the four
 * combo boxes with their fixed choices and then copies the values from Properties.Settings.Default
 * into the controls. OK copies the controls back into those settings, saves them and closes the
 * form. Cancel closes without writing anything, so edits made in the dialog are simply dropped. A
 * separate button, after a Yes/No prompt, overwrites the search history file with an empty table.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace YouTubeBubble.OptionsManager
{
    public partial class OptionsForm : Office2007Form
    {
        public OptionsForm()
        {
            InitializeComponent();
        }

        #region Form events

        /// <summary>
        /// Both tab panels fill the same area, so the General panel is raised above the Appearance
        /// one. The lists are filled before ReadAppConfig so that stored values are put into boxes
        /// that already hold their choices.
        /// </summary>
        private void OptionsForm_Load(object sender, EventArgs e)
        {
            this.tabControlPanel1.BringToFront();
            this.PopulateComboBoxExNumberOfVideosPerPage();
            this.PopulateComboBoxExDefaultView();
            this.PopulateComboBoxExDefaultSort();
            this.PopulateComboBoxExPopularVideosTimeRange();
            this.ReadAppConfig();
        }

        /// <summary>
        /// Enter also triggers this handler because the form's AcceptButton is this button.
        /// Settings are written and saved before the form closes.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.WriteAppConfig();
            this.Close();
        }

        /// <summary>
        /// Escape also triggers this handler through CancelButton. Nothing is written, so settings
        /// keep the values they had when the form opened.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clearing happens only when the user answers Yes; No leaves the file untouched.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (MessageBoxEx.Show("Are you sure you want to delete search history?",
                "YouTubeBubble Options",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A freshly created dataset is written out, so whatever the file held is replaced
                // by an empty SearchHistory table.
                Globals.DataSetSearchHistory ds = new Globals.DataSetSearchHistory();
                ds.Tables["SearchHistory"].Clear();
                ds.WriteXml(Globals.AppGlobals.SearchHistoryFile);
            }
        }

        private void checkBoxXEnableTrace_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Items are added as int values, not strings. ReadAppConfig and WriteAppConfig therefore
        /// go through Text, for example 25 becomes "25" on read and goes back through
        /// Convert.ToInt32 on write.
        /// </summary>
        private void PopulateComboBoxExNumberOfVideosPerPage()
        {
            //Populate number of videos per page combo box
            //Valid values from 1 to 100

            for (int index = 1; index <= 100; index++)
            {
                this.comboBoxExNumberOfVideosPerPage.Items.Add(index);
            }
        }

        private void PopulateComboBoxExDefaultView()
        {
            //Populate default view combo box
            //Valid values Details, Thumbnails, List, and Tiles
            this.comboBoxExDefaultView.Items.Add("Details");
            this.comboBoxExDefaultView.Items.Add("Thumbnails");
            this.comboBoxExDefaultView.Items.Add("List");
            this.comboBoxExDefaultView.Items.Add("Tiles");
        }

        /// <summary>
        /// These strings are stored as the DefaultSort setting, except for the two Date Uploaded
        /// entries, which WriteAppConfig rewrites before storing.
        /// </summary>
        private void PopulateComboBoxExDefaultSort()
        {
            //Populate default sort combo box
            //Valid values
            //None
            //Title Ascending
            //Title Descending
            //Author Ascending
            //Author Descending
            //Length Ascending
            //Length Descending
            //Rating Ascending
            //Rating Descending
            //Raters Ascending
            //Raters Descending
            //Viewers Ascending
            //Viewers Descending
            //Commentators Ascending
            //Commentators Descending
            //Date Uploaded Ascending
            //Date Uploaded Descending
            this.comboBoxExDefaultSort.Items.Add("None");
            this.comboBoxExDefaultSort.Items.Add("Title Ascending");
            this.comboBoxExDefaultSort.Items.Add("Title Descending");
            this.comboBoxExDefaultSort.Items.Add("Author Ascending");
            this.comboBoxExDefaultSort.Items.Add("Author Descending");
            this.comboBoxExDefaultSort.Items.Add("Length Ascending");
            this.comboBoxExDefaultSort.Items.Add("Length Descending");
            this.comboBoxExDefaultSort.Items.Add("Rating Ascending");
            this.comboBoxExDefaultSort.Items.Add("Rating Descending");
            this.comboBoxExDefaultSort.Items.Add("Raters Ascending");
            this.comboBoxExDefaultSort.Items.Add("Raters Descending");
            this.comboBoxExDefaultSort.Items.Add("Viewers Ascending");
            this.comboBoxExDefaultSort.Items.Add("Viewers Descending");
            this.comboBoxExDefaultSort.Items.Add("Commentators Ascending");
            this.comboBoxExDefaultSort.Items.Add("Commentators Descending");
            this.comboBoxExDefaultSort.Items.Add("Date Uploaded Ascending");
            this.comboBoxExDefaultSort.Items.Add("Date Uploaded Descending");
        }

        private void PopulateComboBoxExPopularVideosTimeRange()
        {
            //Populate popular videos time range
            //Valid values Day, Week, Month, and All
            this.comboBoxExPopularVideosTimeRange.Items.Add("Day");
            this.comboBoxExPopularVideosTimeRange.Items.Add("Week");
            this.comboBoxExPopularVideosTimeRange.Items.Add("Month");
            this.comboBoxExPopularVideosTimeRange.Items.Add("All");
        }

        /// <summary>
        /// Each control takes its value from the matching setting; the combo boxes are set through
        /// Text rather than by picking an index.
        /// </summary>
        private void ReadAppConfig()
        {
            this.checkBoxXShowSplashScreen.Checked = Properties.Settings.Default.ShowSplashScreen;
            this.comboBoxExPopularVideosTimeRange.Text = Properties.Settings.Default.PopularVideosTimeRange;
            this.comboBoxExNumberOfVideosPerPage.Text = Properties.Settings.Default.NumberOfVideosPerPage.ToString();
            this.comboBoxExDefaultView.Text = Properties.Settings.Default.DefaultView;
            // WriteAppConfig stores "Date Uploaded" without its space; the list item has it.
            this.comboBoxExDefaultSort.Text = Properties.Settings.Default.DefaultSort.Replace("DateUploaded", "Date Uploaded");
            this.checkBoxXMinimizeToSystemTray.Checked = Properties.Settings.Default.MinimizeToSystemTray;
            this.checkBoxXAutoPlayVideoOnLoad.Checked = Properties.Settings.Default.AutoPlayVideoOnLoad;
            this.checkBoxXSaveApplicationLayoutOnExit.Checked = Properties.Settings.Default.SaveApplicationLayoutOnExit;
            this.checkBoxXSaveWorkspaceOnExit.Checked = Properties.Settings.Default.SaveWorkspaceOnExit;
        }

        /// <summary>
        /// Each setting is assigned in memory one at a time, and nothing is persisted until Save
        /// runs on the last line.
        /// </summary>
        private void WriteAppConfig()
        {
            Properties.Settings.Default.ShowSplashScreen = this.checkBoxXShowSplashScreen.Checked;
            Properties.Settings.Default.PopularVideosTimeRange = this.comboBoxExPopularVideosTimeRange.Text;
            // The box text must parse as an integer, and Convert.ToInt32 throws on anything else.
            // That happens before Save and Close run, so nothing is saved and the form stays open.
            Properties.Settings.Default.NumberOfVideosPerPage = Convert.ToInt32(this.comboBoxExNumberOfVideosPerPage.Text);
            Properties.Settings.Default.DefaultView = this.comboBoxExDefaultView.Text;
            // Example: "Date Uploaded Descending" is stored as "DateUploaded Descending", and
            // ReadAppConfig puts the space back. Every other choice is stored exactly as shown.
            if (this.comboBoxExDefaultSort.Text.Contains("Date Uploaded"))
            {
                Properties.Settings.Default.DefaultSort = this.comboBoxExDefaultSort.Text.Replace("Date Uploaded", "DateUploaded");
            }
            else
            {
                Properties.Settings.Default.DefaultSort = this.comboBoxExDefaultSort.Text;
            }
            Properties.Settings.Default.MinimizeToSystemTray = this.checkBoxXMinimizeToSystemTray.Checked;
            Properties.Settings.Default.AutoPlayVideoOnLoad = this.checkBoxXAutoPlayVideoOnLoad.Checked;
            Properties.Settings.Default.SaveApplicationLayoutOnExit = this.checkBoxXSaveApplicationLayoutOnExit.Checked;
            Properties.Settings.Default.SaveWorkspaceOnExit = this.checkBoxXSaveWorkspaceOnExit.Checked;
            Properties.Settings.Default.Save();
        }

        #endregion
    }
}
