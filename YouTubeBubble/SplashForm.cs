using System.Drawing;
using System.Windows.Forms;

namespace YouTubeBubble
{
    /// <summary>
    /// A plain splash window, shown briefly at start when the ShowSplashScreen option is set.
    /// </summary>
    public class SplashForm : Form
    {
        public SplashForm()
        {
            Label Label1 = new Label();
            Label1.Dock = DockStyle.Fill;
            Label1.Font = new Font(FontFamily.GenericSansSerif, 20F, FontStyle.Bold);
            Label1.Text = "YouTubeBubble\nLoading . . .";
            Label1.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(Label1);
            BackColor = Color.White;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            Size = new Size(360, 180);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "YouTubeBubble";
        }
    }
}
