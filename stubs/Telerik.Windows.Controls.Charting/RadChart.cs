// Stand-in for Telerik's RadChart, written from this program's calls: it draws each series as candlesticks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows.Controls.Charting;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadChart : Control
    {
        public ChartView DefaultView { get; } = new ChartView();

        /// <summary>
        /// This stub ignores each series' Definition and draws every point as a candlestick,
        /// whereas Telerik's RadChart renders each series by the type its Definition sets.
        /// </summary>
        protected override void OnRender(DrawingContext dc)
        {
            var points = DefaultView.ChartArea.DataSeries.SelectMany(s => s).ToList();
            if (points.Count == 0) return;
            double minX = points.Min(p => p.XValue), high = points.Max(p => p.High), low = points.Min(p => p.Low);
            double w = ActualWidth / (points.Max(p => p.XValue) - minX + 1), h = ActualHeight / Math.Max(high - low, 1);
            Func<double, double> y = v => (high - v) * h;
            foreach (var p in points)
            {
                double x = (p.XValue - minX + 0.5) * w, top = y(Math.Max(p.Open, p.Close));
                var brush = p.Close >= p.Open ? Brushes.Green : Brushes.Red;
                dc.DrawLine(new Pen(brush, 1), new Point(x, y(p.Low)), new Point(x, y(p.High)));
                dc.DrawRectangle(brush, null, new Rect(x - w / 4, top, w / 2, y(Math.Min(p.Open, p.Close)) - top));
            }
        }
    }
}

namespace Telerik.Windows.Controls.Charting
{
    public class ChartView
    {
        public ChartArea ChartArea { get; } = new ChartArea();
    }

    public class ChartArea
    {
        public List<DataSeries> DataSeries { get; } = new List<DataSeries>();
    }

    public class DataSeries : List<DataPoint>
    {
        public CandleStickSeriesDefinition Definition { get; set; }
    }

    public class CandleStickSeriesDefinition
    {
    }

    public class DataPoint
    {
        public double Open { get; set; }
        public double Close { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double XValue { get; set; }
    }
}
