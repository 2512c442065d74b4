using System;
using System.IO;
using System.Windows.Forms;
using YouTubeBubble.Globals;
using YouTubeBubble.YouTubeAPI;

namespace YouTubeBubble
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Directory.CreateDirectory(AppGlobals.UserDirectory);
            Directory.CreateDirectory(AppGlobals.WorkspacesDirectory);
            Directory.CreateDirectory(AppGlobals.DownloadDirectory);
            Directory.CreateDirectory(AppGlobals.ImagesDirectory);

            YouTubeAPIGlobals.ApiRestUrl = Properties.Settings.Default.ApiRestUrl;
            YouTubeAPIGlobals.DevId = Properties.Settings.Default.DevId;
            AppGlobals.YouTubeUrl = Properties.Settings.Default.YouTubeUrl;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
