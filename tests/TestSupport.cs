using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using YouTubeBubble.Globals;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YouTubeBubble.Tests
{
    static class TestSupport
    {
        private static ApiServer.ApiServer server;

        /// <summary>Starts the API server stand-in once, on a free loopback port, and points the program at it.</summary>
        public static string StartServer()
        {
            if (server == null)
            {
                System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                probe.Start();
                int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                server = new ApiServer.ApiServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
                server.Start(port);
                AppGlobals.YouTubeUrl = "http://127.0.0.1:" + port;
                YouTubeAPI.YouTubeAPIGlobals.ApiRestUrl = AppGlobals.YouTubeUrl + "/api2_rest?method=";
                YouTubeAPI.YouTubeAPIGlobals.DevId = "test";
            }
            return AppGlobals.YouTubeUrl;
        }

        /// <summary>Points the program's files at a new empty folder.</summary>
        public static string NewUserDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ytb-" + Guid.NewGuid().ToString("N")) + "/";
            AppGlobals.UserDirectory = dir;
            AppGlobals.WorkspacesDirectory = dir + "Workspaces/";
            AppGlobals.FavoritesFile = dir + "Favorites.xml";
            AppGlobals.SearchHistoryFile = dir + "Search History.xml";
            AppGlobals.ApplicationLayoutFile = dir + "ApplicationLayout.xml";
            AppGlobals.LastWorkspaceFile = AppGlobals.WorkspacesDirectory + "LastWorkspace.xml";
            Directory.CreateDirectory(AppGlobals.WorkspacesDirectory);
            return dir;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Pumps window messages until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Runs the trigger, which opens a modal dialog, and acts on the first open form of type T while it shows.</summary>
        public static void WhileModal<T>(Action trigger, Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        timer.Stop();
                        act((T)form);
                        return;
                    }
                }
            };
            timer.Start();
            trigger();
            timer.Stop();
        }

        /// <summary>Runs the action and answers the first message box it opens, returning the box's caption and text.</summary>
        public static string AnswerMessageBox(Action action, DialogResult answer = DialogResult.OK)
        {
            string seen = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        seen = form.Text + ": " + text.GetValue(form);
                        timer.Stop();
                        form.DialogResult = answer;
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return seen;
        }

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libX11")]
        private static extern int XFlush(IntPtr display);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, UIntPtr delay);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, UIntPtr delay);

        /// <summary>
        /// Presses the left button at a screen point, moves the pointer (to via in one jump
        /// first, when given) in steps to another, and releases it there, through the X server
        /// as a real mouse does. The gesture runs on its own thread while this one pumps window
        /// messages, so that a drag loop or a dialog the gesture opens keeps running.
        /// </summary>
        public static void Drag(Point from, Point to, Point? via = null)
        {
            bool done = false;
            new System.Threading.Thread(() =>
            {
                IntPtr display = XOpenDisplay(IntPtr.Zero);
                Action<Point> move = p => { XTestFakeMotionEvent(display, -1, p.X, p.Y, UIntPtr.Zero); XFlush(display); System.Threading.Thread.Sleep(60); };
                move(from);
                XTestFakeButtonEvent(display, 1, true, UIntPtr.Zero);
                Point start = via ?? from;
                if (via != null)
                {
                    move(start);
                }
                for (int i = 1; i <= 8 && from != to; i++)
                {
                    move(new Point(start.X + (to.X - start.X) * i / 8, start.Y + (to.Y - start.Y) * i / 8));
                }
                System.Threading.Thread.Sleep(from == to ? 0 : 200);
                XTestFakeButtonEvent(display, 1, false, UIntPtr.Zero);
                XFlush(display);
                XCloseDisplay(display);
                done = true;
            }).Start();
            // The application reads the last events a moment after the server has them.
            WaitFor(() => done);
            WaitFor(() => false, 300);
        }

        public static void Click(Point at)
        {
            Drag(at, at);
        }
    }
}
