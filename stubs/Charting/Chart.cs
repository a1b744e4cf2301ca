// Stand-in for System.Windows.Forms.DataVisualization.Charting: not Microsoft's chart control, a
// plain one with only the members that FormOP1 uses. Mono's copy of that assembly is an empty shell
// (ChartArea.AxisX is null) and no served package replaces it. It draws the title, each series as
// a line in one plot box (a secondary-axis series against AxisY2), the axes' titles and ranges and
// the series' legend texts; the X range follows the scale view.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkViolet, Color.Goldenrod };

        public ChartElementCollection<ChartArea> ChartAreas { get; }
        public ChartElementCollection<Legend> Legends { get; }
        public SeriesCollection Series { get; }
        public ChartElementCollection<Title> Titles { get; }
        public PrintingManager Printing { get; }

        public Chart()
        {
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Legends = new ChartElementCollection<Legend>(this);
            Series = new SeriesCollection(this);
            Titles = new ChartElementCollection<Title>(this);
            Printing = new PrintingManager(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>The plot box inside bounds: room for the titles above, the axes beside, the legend below.</summary>
        internal Rectangle PlotBox(Rectangle bounds) =>
            Rectangle.FromLTRB(bounds.Left + 60, bounds.Top + 40, bounds.Right - 60, bounds.Bottom - 60);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.FillRectangle(Brushes.White, bounds);
            if (ChartAreas.Count == 0)
                return;
            // Only the first chart area is drawn, unlike the real Chart, which lays out and draws
            // each area in ChartAreas.
            ChartArea area = ChartAreas[0];
            Rectangle plot = PlotBox(bounds);
            var centre = new StringFormat { Alignment = StringAlignment.Center };
            // Every title goes into the same strip at the top, so several titles overlap; the real
            // Chart stacks them.
            foreach (Title t in Titles)
                g.DrawString(t.Text, t.Font ?? Font, Brushes.Black, new RectangleF(bounds.Left, bounds.Top + 5, bounds.Width, 30), centre);
            g.DrawRectangle(Pens.Gray, plot);

            Axis x = area.AxisX;
            g.DrawString(x.ViewText(), Font, Brushes.Black, new RectangleF(plot.Left, plot.Bottom + 3, plot.Width, 20), centre);
            g.DrawString(x.Title, x.TitleFont ?? Font, Brushes.Black, new RectangleF(plot.Left, plot.Bottom + 18, plot.Width, 20), centre);
            g.DrawString(area.AxisY.Title + "\n" + area.AxisY.ViewText(), area.AxisY.TitleFont ?? Font, Brushes.Black, bounds.Left + 2, plot.Top - 35);
            if (Series.Any(s => s.YAxisType == AxisType.Secondary))
                g.DrawString(area.AxisY2.Title + "\n" + area.AxisY2.ViewText(), area.AxisY2.TitleFont ?? Font, Brushes.Black,
                    new RectangleF(bounds.Left, plot.Top - 35, bounds.Width - 2, 35), new StringFormat { Alignment = StringAlignment.Far });

            Func<double, float> xPixel = x.ValueToPixel(plot);
            float legendX = plot.Left;
            for (int i = 0; i < Series.Count; i++)
            {
                Series s = Series[i];
                Func<double, float> yPixel = (s.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY).ValueToPixel(plot);
                using (var pen = new Pen(Palette[i % Palette.Length], 2))
                {
                    PointF[] points = s.Points.Select(p => new PointF(xPixel(p.X), yPixel(p.Y))).ToArray();
                    g.SetClip(plot);
                    if (points.Length > 1)
                        g.DrawLines(pen, points);
                    g.ResetClip();
                    // A legend line is drawn for every series even when Legends is empty, unlike
                    // the real Chart, which shows series only through a Legend it holds.
                    float legendY = plot.Bottom + 45;
                    g.DrawLine(pen, legendX, legendY, legendX + 20, legendY);
                    string text = s.LegendText ?? s.Name;
                    g.DrawString(text, Font, Brushes.Black, legendX + 24, legendY - 7);
                    legendX += 34 + g.MeasureString(text, Font).Width;
                }
            }
        }
    }

    public class PrintingManager
    {
        readonly Chart chart;

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
        }

        public void PrintPaint(Graphics graphics, Rectangle position)
        {
            chart.Draw(graphics, position);
        }
    }
}
