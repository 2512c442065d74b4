/*
 * A timer tick moves the lead spoke on by one, wrapping at NumberSpoke, and invalidates the
 * control. OnPaint then draws every spoke as a round-capped line from the inner to the outer
 * radius around the control's centre, with its alpha set by how many steps it trails the lead.
 * While inactive, all spokes are drawn at one faint alpha.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace YouTubeBubble.Utilities
{
    /// <summary>
    /// A busy indicator: NumberSpoke spokes between InnerCircleRadius and OuterCircleRadius,
    /// drawn in Color and fading behind the lead spoke, which moves on every RotationSpeed ms
    /// while Active.
    /// </summary>
    public class LoadingCircle : Control
    {
        public enum StylePresets { MacOSX }

        private readonly Timer Timer1 = new Timer();
        private int LeadSpoke;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            // Math.Max keeps the modulo from dividing by zero when NumberSpoke is 0.
            Timer1.Tick += (sender, e) => { LeadSpoke = (LeadSpoke + 1) % Math.Max(NumberSpoke, 1); Invalidate(); };
            // The timer is created disabled, so the circle stays still until Active is set true.
            RotationSpeed = 100;
        }

        public Color Color { get; set; } = Color.DarkGray;
        public int NumberSpoke { get; set; } = 12;
        public int InnerCircleRadius { get; set; } = 5;
        public int OuterCircleRadius { get; set; } = 11;
        public int SpokeThickness { get; set; } = 2;
        public StylePresets StylePreset { get; set; }

        public int RotationSpeed
        {
            get { return Timer1.Interval; }
            // Timer.Interval rejects values below 1, so zero or negative speeds become 1 ms.
            set { Timer1.Interval = Math.Max(value, 1); }
        }

        public bool Active
        {
            get { return Timer1.Enabled; }
            // Invalidating here repaints at once, so switching off shows the faint colour instead
            // of keeping the last frame.
            set { Timer1.Enabled = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            PointF Center = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < NumberSpoke; i++)
            {
                // Counts how many steps this spoke trails the lead, 0 to NumberSpoke-1; adding
                // NumberSpoke keeps the remainder non-negative. With 12 spokes and lead 2, spoke 5
                // has age (2-5+12)%12 = 9.
                int Age = (LeadSpoke - i + NumberSpoke) % NumberSpoke;
                // Multiplying before dividing keeps integer precision: with 12 spokes, age 9 gives
                // 255-1800/12 = 105, and the oldest spoke, age 11, gives 255-183 = 72.
                int Alpha = Active ? 255 - Age * 200 / NumberSpoke : 80;
                // Spoke i sits at i/NumberSpoke of a full turn from the positive x axis; because
                // screen y grows downward, increasing angles run clockwise.
                double Angle = 2 * Math.PI * i / NumberSpoke;
                using (Pen Pen1 = new Pen(Color.FromArgb(Alpha, Color), SpokeThickness))
                {
                    Pen1.StartCap = Pen1.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(Pen1, Point(Center, Angle, InnerCircleRadius), Point(Center, Angle, OuterCircleRadius));
                }
            }
        }

        private static PointF Point(PointF Center, double Angle, int Radius)
        {
            return new PointF(Center.X + (float)(Radius * Math.Cos(Angle)), Center.Y + (float)(Radius * Math.Sin(Angle)));
        }
    }
}
