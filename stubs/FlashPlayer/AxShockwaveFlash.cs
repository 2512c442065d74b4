/*
 * STAND-IN for the Flash player ActiveX control, which does not exist here. It takes the movie
 * URL, plays and stops, and shows which it is doing; it renders no video.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : UserControl
    {
        private readonly Label state = new Label();
        private string movie = "";

        public AxShockwaveFlash()
        {
            BackColor = Color.Black;
            state.ForeColor = Color.White;
            state.Dock = DockStyle.Fill;
            state.TextAlign = ContentAlignment.MiddleCenter;
            Button play = new Button { Text = "Play", Dock = DockStyle.Bottom, BackColor = SystemColors.Control };
            Button stop = new Button { Text = "Stop", Dock = DockStyle.Bottom, BackColor = SystemColors.Control };
            play.Click += (sender, e) => Play();
            stop.Click += (sender, e) => Stop();
            Controls.Add(state);
            Controls.Add(stop);
            Controls.Add(play);
            ShowState();
        }

        public bool Playing { get; private set; }

        public string Movie
        {
            get { return movie; }
            set { movie = value ?? ""; Playing = false; ShowState(); }
        }

        public void Play()
        {
            Playing = movie != "";
            ShowState();
        }

        public void Stop()
        {
            Playing = false;
            ShowState();
        }

        private void ShowState()
        {
            state.Text = (Playing ? "Playing" : "Stopped") + "\n" + movie;
        }
    }
}
