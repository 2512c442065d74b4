/*
 * Starts the desktop program. It makes sure the user, workspaces, download and images folders
 * exist, and copies the API address, dev id and site address from the settings into the static
 * globals. If the splash option is on, it shows the splash form for about one and a half seconds,
 * then runs the main form's message loop until that form closes.
 */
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
            if (Properties.Settings.Default.ShowSplashScreen)
            {
                using (SplashForm SplashForm1 = new SplashForm())
                {
                    SplashForm1.Show();
                    // No message loop is running yet, so calling DoEvents every 20 ms is what lets
                    // the splash paint. The using block disposes the splash before MainForm is
                    // created.
                    for (DateTime Until = DateTime.Now.AddSeconds(1.5); DateTime.Now < Until; System.Threading.Thread.Sleep(20))
                    {
                        Application.DoEvents();
                    }
                }
            }
            Application.Run(new MainForm());
        }
    }
}
