// Stand-in for System.Windows.Forms.DataVisualization.Charting: the parts of Chart (see Chart.cs).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// This enum has only Spline, so a new Series defaults to Spline. The library's enum has many
    /// kinds, and a new Series there defaults to Column.
    /// </summary>
    public enum SeriesChartType { Spline }

    public enum AxisType { Primary, Secondary }

    public abstract class ChartElement
    {
        public string Name { get; set; }
        internal Chart Chart;
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        readonly Chart chart;

        internal ChartElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>
        /// In this stub, a name that is not in the collection makes First throw
        /// InvalidOperationException. The library throws ArgumentException.
        /// </summary>
        public T this[string name] => this.First(e => e.Name == name);

        public T FindByName(string name) => this.FirstOrDefault(e => e.Name == name);

        protected override void InsertItem(int index, T item)
        {
            if (item.Name != null && FindByName(item.Name) != null)
                throw new ArgumentException("The collection already holds an element named " + item.Name + ".");
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart) { }

        public Series Add(string name)
        {
            var series = new Series { Name = name };
            Add(series);
            return series;
        }
    }

    public class ChartArea : ChartElement
    {
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisY2 { get; }

        public ChartArea()
        {
            AxisX = new Axis(this, s => true, p => p.X, false);
            AxisY = new Axis(this, s => s.YAxisType == AxisType.Primary, p => p.Y, true);
            AxisY2 = new Axis(this, s => s.YAxisType == AxisType.Secondary, p => p.Y, true);
        }
    }

    public class Axis
    {
        readonly ChartArea area;
        readonly Func<Series, bool> plots;
        readonly Func<DataPoint, double> value;
        readonly bool vertical;

        public string Title { get; set; }
        public Font TitleFont { get; set; }
        /// <summary>NaN (the default): from the data.</summary>
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public AxisScaleView ScaleView { get; }

        internal Axis(ChartArea area, Func<Series, bool> plots, Func<DataPoint, double> value, bool vertical)
        {
            this.area = area;
            this.plots = plots;
            this.value = value;
            this.vertical = vertical;
            ScaleView = new AxisScaleView(this);
        }

        internal Chart Chart => area.Chart;

        /// <summary>The set Minimum and Maximum, else the data's range (from 0 on a vertical axis).</summary>
        internal void Range(out double min, out double max)
        {
            double[] values = Chart == null ? new double[0] : Chart.Series.Where(plots).SelectMany(s => s.Points).Select(value).ToArray();
            // The automatic range here is the exact data minimum and maximum, with no rounding to
            // interval steps. The library's automatic scale applies that rounding.
            min = !double.IsNaN(Minimum) ? Minimum : values.Length == 0 ? 0 : vertical ? Math.Min(0, values.Min()) : values.Min();
            max = !double.IsNaN(Maximum) ? Maximum : values.Length == 0 ? 1 : values.Max();
            if (max <= min)
                max = min + 1;
        }

        public double PixelPositionToValue(double position)
        {
            Rectangle plot = Chart.PlotBox(Chart.ClientRectangle);
            double min = ScaleView.ViewMinimum, max = ScaleView.ViewMaximum;
            return vertical
                ? max - (position - plot.Top) / plot.Height * (max - min)
                : min + (position - plot.Left) / plot.Width * (max - min);
        }

        /// <summary>Maps values to pixels in plot, for the scale view as it is now.</summary>
        internal Func<double, float> ValueToPixel(Rectangle plot)
        {
            double min = ScaleView.ViewMinimum, max = ScaleView.ViewMaximum;
            if (vertical)
                return v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            return v => (float)(plot.Left + (v - min) / (max - min) * plot.Width);
        }

        internal string ViewText() => ScaleView.ViewMinimum.ToString("0.##") + " … " + ScaleView.ViewMaximum.ToString("0.##");
    }

    public class AxisScaleView
    {
        readonly Axis axis;
        double zoomMin = double.NaN, zoomMax = double.NaN;

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
        }

        public double ViewMinimum
        {
            get
            {
                axis.Range(out double min, out double max);
                return double.IsNaN(zoomMin) ? min : zoomMin;
            }
        }

        public double ViewMaximum
        {
            get
            {
                axis.Range(out double min, out double max);
                return double.IsNaN(zoomMax) ? max : zoomMax;
            }
        }

        public void Zoom(double viewStart, double viewEnd)
        {
            zoomMin = viewStart;
            zoomMax = viewEnd;
            axis.Chart?.Invalidate();
        }

        public void ZoomReset()
        {
            zoomMin = zoomMax = double.NaN;
            axis.Chart?.Invalidate();
        }
    }

    public class Legend : ChartElement
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public string Title { get; set; }
    }

    public class Title : ChartElement
    {
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public string Text { get; set; }
    }

    public class Series : ChartElement
    {
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public AxisType YAxisType { get; set; }
        public DataPointCollection Points { get; }

        public Series()
        {
            Points = new DataPointCollection(this);
        }
    }

    public class DataPoint
    {
        /// <summary>
        /// The library's DataPoint keeps XValue and a YValues array as properties; this stub has
        /// two plain fields.
        /// </summary>
        public double X, Y;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>
        /// This stub's AddXY returns nothing, whereas the library's returns the index of the new
        /// point.
        /// </summary>
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { X = xValue, Y = yValue });
            series.Chart?.Invalidate();
        }
    }
}
