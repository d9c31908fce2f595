/*
 * Stand-in for ERM_Acceleration_Ctrl, an outside chart control library that the monitor uses for
 * its X, Y and Z accelerometer charts; it is not part of the monitor. Chart_Ctrl keeps the samples
 * and the peak marks it is given, draws the samples as a line around a zero line, draws each peak
 * mark with its text (above the line for an upper peak, below it for a lower one), and shows a
 * scroll bar to move along the samples while Show_Scroller is set. Without the scroll bar, or
 * while the bar stands at its end, the newest samples are shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ERM_Acceleration_Ctrl
{
    public class Chart_Ctrl : UserControl
    {
        private const int Pixels_Per_Sample = 2;

        private class Peak_Mark
        {
            public long Position;
            public string Text;
            public bool Is_Upper_Peak;
        }

        private readonly List<int> Samples = new List<int>();
        private readonly List<Peak_Mark> Peaks = new List<Peak_Mark>();
        private readonly HScrollBar Scroller = new HScrollBar();
        private bool Is_Scroller_Shown = false;

        public Chart_Ctrl()
        {
            DoubleBuffered = true;
            BackColor = Color.Black;
            ForeColor = Color.LimeGreen;
            Scroller.Dock = DockStyle.Bottom;
            Scroller.Visible = false;
            Scroller.ValueChanged += (sender, e) => Invalidate();
            Controls.Add(Scroller);
        }

        public bool Show_Scroller
        {
            get { return Is_Scroller_Shown; }
            set
            {
                Is_Scroller_Shown = value;
                Scroller.Visible = value;
                Update_Scroller();
                Invalidate();
            }
        }

        public void AddValue(int Value)
        {
            Samples.Add(Value);
            Update_Scroller();
        }

        public void AddPeak(long Position, string Text, bool Is_Upper_Peak)
        {
            Peaks.Add(new Peak_Mark { Position = Position, Text = Text, Is_Upper_Peak = Is_Upper_Peak });
        }

        public void Clear()
        {
            Samples.Clear();
            Peaks.Clear();
            Update_Scroller();
            Invalidate();
        }

        private int Visible_Samples
        {
            get { return Math.Max(1, ClientSize.Width / Pixels_Per_Sample); }
        }

        private int First_Shown_Sample
        {
            get { return Is_Scroller_Shown ? Scroller.Value : Math.Max(0, Samples.Count - Visible_Samples); }
        }

        private void Update_Scroller()
        {
            // A bar that stands at its end follows the newest sample
            bool Is_At_End = Scroller.Value >= Scroller.Maximum - Scroller.LargeChange + 1;

            Scroller.LargeChange = Visible_Samples;
            Scroller.Maximum = Math.Max(Samples.Count, Visible_Samples) - 1;

            if (Is_At_End || Scroller.Value > Scroller.Maximum - Scroller.LargeChange + 1)
            {
                Scroller.Value = Math.Max(0, Scroller.Maximum - Scroller.LargeChange + 1);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Update_Scroller();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int Chart_Height = ClientSize.Height - (Is_Scroller_Shown ? Scroller.Height : 0);
            int Middle = Chart_Height / 2;

            if (Chart_Height < 4)
            {
                return;
            }

            e.Graphics.DrawLine(Pens.DimGray, 0, Middle, ClientSize.Width, Middle);

            if (Samples.Count == 0)
            {
                return;
            }

            // The scale is the same for all samples, so scrolling does not change it
            int Range = 1;
            foreach (int Value in Samples)
            {
                Range = Math.Max(Range, Math.Abs(Value));
            }

            int First = First_Shown_Sample;
            int Last = Math.Min(Samples.Count, First + Visible_Samples);
            List<Point> Points = new List<Point>();

            for (int i = First; i < Last; i++)
            {
                Points.Add(new Point((i - First) * Pixels_Per_Sample, Middle - (int)((long)Samples[i] * (Middle - 2) / Range)));
            }

            using (Pen Line_Pen = new Pen(ForeColor))
            {
                if (Points.Count > 1)
                {
                    e.Graphics.DrawLines(Line_Pen, Points.ToArray());
                }
                else
                {
                    e.Graphics.DrawRectangle(Line_Pen, Points[0].X, Points[0].Y, 1, 1);
                }
            }

            foreach (Peak_Mark Peak in Peaks)
            {
                if (Peak.Position >= First && Peak.Position < Last)
                {
                    int X = (int)(Peak.Position - First) * Pixels_Per_Sample;
                    int Text_Y = Peak.Is_Upper_Peak ? 2 : Chart_Height - Font.Height - 2;

                    e.Graphics.DrawLine(Pens.Yellow, X, 0, X, Chart_Height);
                    e.Graphics.DrawString(Peak.Text, Font, Brushes.Yellow, X + 2, Text_Y);
                }
            }
        }
    }
}
