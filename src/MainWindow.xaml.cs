/*
 * Builds a candlestick chart when the main window is created, adding one series with four daily
 * open/high/low/close points starting today.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls.Charting;

namespace WpfApplication1
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // The later lines reach this series as DataSeries[0], so it must be the chart's first
            // series.
            RadChart1.DefaultView.ChartArea.DataSeries.Add(new DataSeries() { Definition = new CandleStickSeriesDefinition() });
            // ToOADate turns each date into a day count, so the points sit one unit apart.
            RadChart1.DefaultView.ChartArea.DataSeries[0].Add(new DataPoint() { Open = 10, Close = 40, High = 60, Low = 10, XValue = DateTime.Today.ToOADate()});
            RadChart1.DefaultView.ChartArea.DataSeries[0].Add(new DataPoint() { Open=40, Close=50, High=60, Low=30, XValue=DateTime.Today.AddDays(1).ToOADate()});
            RadChart1.DefaultView.ChartArea.DataSeries[0].Add(new DataPoint() { Open = 50, Close = 60, High = 60, Low = 50, XValue=DateTime.Today.AddDays(2).ToOADate()});
            RadChart1.DefaultView.ChartArea.DataSeries[0].Add(new DataPoint() { Open = 60, Close = 10, High = 65, Low = 10, XValue=DateTime.Today.AddDays(3).ToOADate()});
        }
    }
}
