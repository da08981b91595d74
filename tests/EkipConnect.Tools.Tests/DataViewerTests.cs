using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraCharts;
using EkipConnect.Helpers;
using EkipConnect.Modules;
using EkipConnect.Modules.Tools.DataViewing;
using EkipConnect.Resources.Localization;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// The data viewer on a data logger file of two columns sampled at 4800 Hz: column 0 is
    /// 1000 at 50 Hz plus 200 at 150 Hz, column 1 is 500 at 50 Hz.
    /// </summary>
    public class DataViewerTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dravevio");
        private readonly DataViewerViewModel _viewer = new DataViewerViewModel();

        public DataViewerTests()
        {
            var lines = new[] { "*\tSampling Freq\t4800\t\t\t\t*", "*\tNet Freq\t50\t\t\t\t*", "Channel#0,Channel#1" }
                .Concat(Enumerable.Range(0, 4800).Select(n => 2 * Math.PI * 50 * n / 4800)
                    .Select(a => string.Format(CultureInfo.InvariantCulture, "{0},{1}", Math.Round(1000 * Math.Sin(a) + 200 * Math.Sin(3 * a)), Math.Round(500 * Math.Sin(a)))));
            File.WriteAllLines(_path, lines);
            _viewer.ParseFile(_path);
        }

        public void Dispose() => File.Delete(_path);

        private static void mouseDown(Control control, Point point)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
        }

        [Fact]
        public void AClickInTheTimePlotSelectsTheSignalUnderIt()
        {
            using (var form = new Form { ClientSize = new Size(1200, 700) })
            {
                var view = new TimeDomainView { Dock = DockStyle.Fill, ViewModel = _viewer.TimeDomain };
                form.Controls.Add(view);
                form.Show();
                var chart = (ChartControl)typeof(TimeDomainView).GetField("chartControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                chart.Refresh();
                var diagram = (SwiftPlotDiagram)chart.Diagram;
                var pane = diagram.DefaultPane.Bounds;

                // Above the curves: no signal.
                mouseDown(chart, new Point(pane.Left + pane.Width / 2, pane.Top + 2));
                Assert.Null(_viewer.TimeDomain.Signals.SelectedSignal);

                // On column 0's peak, which column 1 never reaches.
                var series = chart.Series.OfType<SignalSeries>().Single(s => s.Name == "Channel#0");
                var peak = series.Points.OrderByDescending(p => p.Values[0]).First();
                mouseDown(chart, diagram.DiagramToPoint(peak.NumericalArgument, peak.Values[0], series.View.AxisX, series.AxisY).Point);
                Assert.Equal("Channel#0", _viewer.TimeDomain.Signals.SelectedSignal?.Name);
            }
        }

        [Fact]
        public void FrequencyViewOpensOnTheChartThatHasTheFilesSignals()
        {
            _viewer.SelectedDomain = DomainType.Frequency;
            var frequency = _viewer.FrequencyDomain;

            Assert.Equal(SignalGroupType.Raw, frequency.SelectedChartType);
            Assert.Equal(new[] { "Channel#0", "Channel#1" }, frequency.Signals.Where(s => s.VisibleInLegend).Select(s => s.Name));
            Assert.InRange(frequency.MaxModule, 990, 1010);
        }

        [Fact]
        public void AFileWithoutChannelColumnsIsRefusedWithTheParsersReasonOnItsOwnLine()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dravevio");
            File.WriteAllLines(path, new[] { "*\tNet Freq\t50\t*" });
            string shown = null;
            // The error box is modal: its message is read and the box closed once it shows.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<FlyoutDialog>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                shown = dialog.GetAllControls().OfType<IConfirmationBox>().Single().Message;
                dialog.Close();
            };
            timer.Start();
            try
            {
                new DataViewerViewModel().ParseFile(path);
            }
            finally
            {
                timer.Dispose();
                File.Delete(path);
            }

            Assert.Equal(DataViewerLocals.ErrorParsingFile + Environment.NewLine + "the file has no channel columns.", shown);
        }
    }
}
