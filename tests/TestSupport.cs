using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using YouTubeBubble.Globals;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YouTubeBubble.Tests
{
    static class TestSupport
    {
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
    }
}
