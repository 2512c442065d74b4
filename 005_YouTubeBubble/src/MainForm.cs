/*
 * The MDI main window. Its ribbon area holds the search input (with earlier searches in its
 * drop-down), the search kind and category, Options and the window buttons; the active child's
 * RibbonBar, kept hidden in the child's RibbonBarMergeContainer, is shown below them while that
 * child is active. The status bar shows the active child's status text and progress.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using YouTubeBubble.Globals;
using YouTubeBubble.Utilities;

namespace YouTubeBubble
{
    public partial class MainForm : Office2007Form
    {
        GeneralUtils GeneralUtils1 = new GeneralUtils();
        DataSetSearchHistory DataSetSearchHistory1 = new DataSetSearchHistory();

        /// <summary>
        /// The active child's RibbonBar while it is shown here, and the container it came from.
        /// </summary>
        RibbonBar MergedRibbonBar;
        RibbonBarMergeContainer MergedRibbonBarContainer;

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
            Controls.OfType<MdiClient>().First().ControlRemoved += MdiClient_ControlRemoved;
        }

        /// <summary>
        /// Closes the child windows while they still have this window as their parent.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (Form Child in MdiChildren)
            {
                Child.Close();
            }
        }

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
        /// Shows the active child's RibbonBar in the ribbon area and its status in the status bar;
        /// the bar of the child that was active before goes back into its own container.
        /// </summary>
        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            ShowChildRibbonAndStatus(ActiveMdiChild);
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
