/*
 * Builds the monitoring page: a top label with the date range, a chart with two DateTime-scaled
 * line series, and a read-only grid of candidate loads on the right. Setting ViewModel binds the
 * grid and hooks ListChanged on both point lists and StartDateChanged. Each handler redraws only
 * its own series or the label. OnLoad redraws all three every time the page is shown, which
 * catches changes made while it was hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Tools.PowerController
{
    /// <summary>
    /// The monitoring page of the power controller: the mean power read from the device and the
    /// forecast mean power over the days shown, as two lines, and the state of the controlled
    /// loads. The lines are redrawn whenever the view model's point lists change.
    /// </summary>
    public class MonitoringView : ChildView
    {
        private MonitoringViewModel _viewModel;
        private readonly LabelControl _range = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.None, Height = 24 };
        private readonly ChartControl _chart = new ChartControl { Dock = DockStyle.Fill };
        private readonly Series _meanSeries = new Series("Mean power", ViewType.Line);
        private readonly Series _forecastSeries = new Series("Forecast", ViewType.Line);
        private readonly DataGridView _loadsGrid = new DataGridView
        {
            Dock = DockStyle.Right,
            Width = 320,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AutoGenerateColumns = false
        };

        public MonitoringView()
        {
            Name = "MonitoringView";
            // Both series use a DateTime argument scale so each DateTimePoint's Argument is placed
            // on a time axis.
            _meanSeries.ArgumentScaleType = ScaleType.DateTime;
            _forecastSeries.ArgumentScaleType = ScaleType.DateTime;
            _chart.Series.Add(_meanSeries);
            _chart.Series.Add(_forecastSeries);
            _loadsGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Load" });
            _loadsGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Enabled", HeaderText = "Enabled" });
            _loadsGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NominalPower", HeaderText = "Power" });
            // Docking runs in reverse order of adding. The range label, added last, takes the
            // full-width top strip first. The grid then takes the right side below it, and the
            // chart fills the rest.
            Controls.Add(_chart);
            Controls.Add(_loadsGrid);
            Controls.Add(_range);
        }

        public MonitoringViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                _loadsGrid.DataSource = _viewModel.CandidateLoadCollection;
                // Each change redraws the whole series from the full list. Adding five points one
                // at a time therefore clears and refills the series five times.
                _viewModel.MeanPowerPoints.ListChanged += (s, e) => fill(_meanSeries, _viewModel.MeanPowerPoints);
                _viewModel.ForecastedMeanPowerPoints.ListChanged += (s, e) => fill(_forecastSeries, _viewModel.ForecastedMeanPowerPoints);
                // The label is refreshed only on StartDateChanged and in OnLoad, and EndDate is
                // read at those same moments.
                _viewModel.StartDateChanged += (s, e) => showRange();
                showRange();
            }
        }

        public override void OnLoad()
        {
            // Until a view model is set, showing the page changes nothing.
            if (_viewModel == null) return;
            fill(_meanSeries, _viewModel.MeanPowerPoints);
            fill(_forecastSeries, _viewModel.ForecastedMeanPowerPoints);
            showRange();
        }

        private void showRange()
        {
            // Both dates use the current culture's short date format.
            _range.Text = $"{_viewModel.StartDate:d} - {_viewModel.EndDate:d}";
        }

        private static void fill(Series series, System.Collections.Generic.IEnumerable<DateTimePoint> points)
        {
            // The series is emptied and refilled from every point, so removed points disappear
            // too.
            series.Points.Clear();
            foreach (var point in points)
                series.Points.Add(new SeriesPoint(point.Argument, point.Value));
        }
    }
}
