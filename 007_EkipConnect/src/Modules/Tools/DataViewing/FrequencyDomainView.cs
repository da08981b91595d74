/*
 * Draws frequency-domain signal data on a DevExpress swift-plot chart with a main pane (magnitude
 * on ModuleAxis) and an optional second pane (phase on PhaseAxis), plus a legend, a cursor label
 * and a tile grid of per-signal statistics. Setting ViewModel builds constant lines and series,
 * then binds view properties, buttons and list-change events to the view model. Later changes are
 * routed through initDiagram, which rebuilds the series, resets the axes and re-places the
 * annotations, in that order. Chart and info types are kept in step between the tile bar, the
 * chart-type buttons and the view model through two-way bindings guarded by equality checks.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using EkipConnect.Helpers;
using EkipConnect.Models.DataViewer;
using Math = System.Math;
using EkipConnect.Resources.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// Themed user control whose state lives mostly in the view model; the control itself keeps
    /// only the selected group types, crosshair placement and the cursor lines it created.
    /// </summary>
    public class FrequencyDomainView : ThemedControl
    {
        /// <summary>
        /// Raised from the SelectedInfoType setter only when the value really changes.
        /// </summary>
        public event EventHandler SelectedInfoTypeChanged;
        /// <summary>
        /// Raised from the SelectedChartType setter only when the value really changes, before the
        /// chart is rebuilt.
        /// </summary>
        public event EventHandler SelectedChartTypeChanged;

        /// <summary>
        /// Stays null until the ViewModel setter runs; most handlers dereference it, so they assume
        /// a model has been set.
        /// </summary>
        FrequencyDomainViewModel _viewModel;
        /// <summary>
        /// Group whose statistic tiles are shown; read by tileView1_CustomRowFilter.
        /// </summary>
        SignalGroupType _selectedInfoType;
        SignalGroupType _selectedChartType;
        /// <summary>
        /// Last applied crosshair label placement; compared in the setter so the label position is
        /// rebuilt only on change.
        /// </summary>
        CrosshairPosition _crosshairPosition;

        /// <summary>
        /// Cursor lines made by initConstantLines; clearing this list does not take the lines off
        /// the axes they were added to.
        /// </summary>
        List<CursorConstantLine> _constantLines = new List<CursorConstantLine>();

        /// <summary>
        /// InitializeComponent must come first because initChart looks up the panes and secondary
        /// axes it creates by name; no view model exists yet, so only static chart setup happens
        /// here.
        /// </summary>
        public FrequencyDomainView()
        {
            InitializeComponent();

            initHandlers();
            initChart();
            initLegend();
        }

        /// <summary>
        /// Assigning a non-null model builds the view and wires bindings and events; assigning null
        /// leaves the current chart and bindings as they are.
        /// </summary>
        public FrequencyDomainViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }
        /// <summary>
        /// The diagram, pane and axes are found by the names given in InitializeComponent
        /// ("SecondPane", "PhaseAxis", "ModuleAxis"); renaming them there makes these lookups fail.
        /// </summary>
        SwiftPlotDiagram Diagram => chartControl1.Diagram as SwiftPlotDiagram;
        XYDiagramPaneBase SecondPane => Diagram?.Panes["SecondPane"];
        SwiftPlotDiagramAxisYBase PhaseAxis => Diagram?.SecondaryAxesY["PhaseAxis"];
        SwiftPlotDiagramAxisYBase ModuleAxis => Diagram?.SecondaryAxesY["ModuleAxis"];

        /// <summary>
        /// Reads false when the pane cannot be found; the setter rebuilds the diagram only when
        /// visibility really changes, so repeated one-way binding updates cost nothing.
        /// </summary>
        public bool ShowSecondPane
        {
            get => SecondPane?.Visible ?? false;
            set
            {
                if (SecondPane != null && SecondPane.Visible != value)
                {
                    SecondPane.Visible = value;
                    onSecondPaneChanged();
                }
            }
        }
        /// <summary>
        /// The equality guard stops a loop: setting this checks a chart button and selects a tile,
        /// whose handlers assign this property again with the same value.
        /// </summary>
        public SignalGroupType SelectedChartType
        {
            get => _selectedChartType;
            set
            {
                if (_selectedChartType != value)
                {
                    _selectedChartType = value;
                    onSelectedChartTypeChanged();
                }
            }
        }
        /// <summary>
        /// Two-way bound to the view model; the equality guard keeps the binding and the tile bar
        /// handler from re-entering each other.
        /// </summary>
        public SignalGroupType SelectedInfoType
        {
            get => _selectedInfoType;
            set
            {
                if (_selectedInfoType != value)
                {
                    _selectedInfoType = value;
                    onSelectedInfoTypeChanged();
                }
            }
        }

        /// <summary>
        /// Layout groups use a LayoutVisibility value, so the converter maps it to and from a bool.
        /// </summary>
        public bool SignalInfoVisible
        {
            get => DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.ToBoolean(layoutGroupSignalInfo.Visibility);
            set => layoutGroupSignalInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
        }
        public bool CurrentGroupVisible
        {
            get => tileBarItemCurrent.Visible;
            set => tileBarItemCurrent.Visible = value;
        }
        public bool VoltageGroupVisible
        {
            get => tileBarItemVoltage.Visible;
            set => tileBarItemVoltage.Visible = value;
        }
        public bool RawGroupVisible
        {
            get => tileBarItemRaw.Visible;
            set => tileBarItemRaw.Visible = value;
        }
        public string CurrentGroupText
        {
            get => tileBarItemCurrent.Text;
            set => tileBarItemCurrent.Text = value;
        }
        public string VoltageGroupText
        {
            get => tileBarItemVoltage.Text;
            set => tileBarItemVoltage.Text = value;
        }
        public string RawGroupText
        {
            get => tileBarItemRaw.Text;
            set => tileBarItemRaw.Text = value;
        }

        /// <summary>
        /// These properties reach buttons by position in windowsUIButtonPanel1, so they depend on
        /// the AddRange order in InitializeComponent; reordering the buttons changes which one they
        /// show or hide.
        /// </summary>
        public bool ExpandButtonVisible
        {
            get => (windowsUIButtonPanel1.Buttons[0] as WindowsUIButton).Visible;
            set => (windowsUIButtonPanel1.Buttons[0] as WindowsUIButton).Visible = value;
        }
        public bool CollapseButtonVisible
        {
            get => (windowsUIButtonPanel1.Buttons[1] as WindowsUIButton).Visible;
            set => (windowsUIButtonPanel1.Buttons[1] as WindowsUIButton).Visible = value;
        }
        public bool PercentageButtonVisible
        {
            get => (windowsUIButtonPanel1.Buttons[4] as WindowsUIButton).Visible;
            set => (windowsUIButtonPanel1.Buttons[4] as WindowsUIButton).Visible = value;
        }
        public bool AbsoluteButtonVisible
        {
            get => (windowsUIButtonPanel1.Buttons[5] as WindowsUIButton).Visible;
            set => (windowsUIButtonPanel1.Buttons[5] as WindowsUIButton).Visible = value;
        }

        /// <summary>
        /// Reads the item's Visible flag but writes its Visibility, which the layout then turns
        /// into visibility.
        /// </summary>
        public bool LegendVisible
        {
            get => layoutControlItemLegend.Visible;
            set => layoutControlItemLegend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
        }
        public bool SplitterLegendVisible
        {
            get => splitterItemLegend.Visible;
            set => splitterItemLegend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
        }
        /// <summary>
        /// Indexes 0 to 2 of windowsUIButtonPanel2 are assumed to be the three chart-type buttons,
        /// in the same order as the button panel's AddRange.
        /// </summary>
        public bool CurrentChartVisible
        {
            get => (windowsUIButtonPanel2.Buttons[0] as WindowsUIButton).Visible;
            set => (windowsUIButtonPanel2.Buttons[0] as WindowsUIButton).Visible = value;
        }
        public bool VoltageChartVisible
        {
            get => (windowsUIButtonPanel2.Buttons[1] as WindowsUIButton).Visible;
            set => (windowsUIButtonPanel2.Buttons[1] as WindowsUIButton).Visible = value;
        }
        public bool RawChartVisible
        {
            get => (windowsUIButtonPanel2.Buttons[2] as WindowsUIButton).Visible;
            set => (windowsUIButtonPanel2.Buttons[2] as WindowsUIButton).Visible = value;
        }

        /// <summary>
        /// One-way bound from the view model; a change swaps the chart's crosshair label position
        /// object.
        /// </summary>
        public CrosshairPosition CrosshairPosition
        {
            get => _crosshairPosition;
            set
            {
                if (_crosshairPosition != value)
                {
                    _crosshairPosition = value;
                    onCrosshairPositionChanged();
                }
            }
        }

        /// <summary>
        /// Sets the fixed parts of the chart once; data-dependent ranges are set later by initAxes
        /// when a model exists.
        /// </summary>
        private void initChart()
        {
            chartControl1.RuntimeHitTesting = true;

            chartControl1.Series.BeginUpdate();

            // Removes the designer series before adding two plain series; these are not
            // SignalSeries, so initSeries and deleteSeries never remove them.
            chartControl1.Series.Clear();

            Series series1 = new Series("Series 1", ViewType.SwiftPlot);
            chartControl1.Series.Add(series1);

            Series series2 = new Series("Series 2", ViewType.SwiftPlot);
            (series2.View as SwiftPlotSeriesView).Pane = SecondPane;
            (series2.View as SwiftPlotSeriesView).AxisY = PhaseAxis;
            chartControl1.Series.Add(series2);

            chartControl1.Series.EndUpdate();

            // X starts at 0 to 1 with no side margins as a placeholder; initAxes replaces the
            // maximum with the model's MaxXValue.
            Diagram.AxisX.WholeRange.MinValue = 0;
            Diagram.AxisX.WholeRange.MaxValue = 1;
            Diagram.AxisX.WholeRange.AutoSideMargins = false;
            Diagram.AxisX.WholeRange.SideMarginsValue = 0;
            Diagram.AxisX.WholeRange.Auto = false;

            Diagram.AxisX.VisualRange.MinValue = 0;
            Diagram.AxisX.VisualRange.MaxValue = 1;
            Diagram.AxisX.VisualRange.Auto = false;
            Diagram.AxisX.VisualRange.AutoSideMargins = false;
            Diagram.AxisX.VisualRange.SideMarginsValue = 0;

            // Label font size is given in pixels, so it does not scale with the system DPI font
            // setting.
            Diagram.AxisX.Label.Font = new Font("Helvetica Neue eText Pro Light", 12f, FontStyle.Regular, GraphicsUnit.Pixel);

            // The primary Y axis is pinned to -5..5 and hidden;
            // ChartControl1_AxisVisualRangeChanged cancels any change to it, so series bound to
            // the secondary axes carry the real scale.
            Diagram.AxisY.WholeRange.Auto = false;
            Diagram.AxisY.WholeRange.AutoSideMargins = false;
            Diagram.AxisY.WholeRange.SideMarginsValue = 0;
            Diagram.AxisY.WholeRange.MaxValue = 5;
            Diagram.AxisY.WholeRange.MinValue = -5;

            Diagram.AxisY.VisualRange.Auto = false;
            Diagram.AxisY.VisualRange.AutoSideMargins = false;
            Diagram.AxisY.VisualRange.MaxValue = 5;
            Diagram.AxisY.VisualRange.MinValue = -5;
            Diagram.AxisY.VisualRange.SideMarginsValue = 0;

            Diagram.AxisY.NumericScaleOptions.AutoGrid = false;
            Diagram.AxisY.NumericScaleOptions.GridSpacing = 1;
            Diagram.AxisY.Visibility = DefaultBoolean.False;

            // The magnitude axis starts on automatic range; initAxes later gives it explicit
            // limits.
            ModuleAxis.WholeRange.Auto = true;
            ModuleAxis.WholeRange.AutoSideMargins = false;
            ModuleAxis.WholeRange.SideMarginsValue = 0;
            ModuleAxis.WholeRange.MinValue = 0;
            ModuleAxis.WholeRange.MaxValue = 1;

            ModuleAxis.VisualRange.Auto = true;
            ModuleAxis.VisualRange.AutoSideMargins = false;
            ModuleAxis.VisualRange.SideMarginsValue = 0;
            ModuleAxis.VisualRange.MinValue = 0;
            ModuleAxis.VisualRange.MaxValue = 1;

            ModuleAxis.NumericScaleOptions.AutoGrid = true;
            ModuleAxis.Label.Font = new Font("Helvetica Neue eText Pro Light", 12f, FontStyle.Regular, GraphicsUnit.Pixel);

            // Only X zooming is allowed; Y stays fixed to keep magnitude and phase scales steady.
            Diagram.EnableAxisXZooming = true;
            Diagram.EnableAxisYZooming = false;

            Diagram.EnableAxisXScrolling = false;
            Diagram.EnableAxisXScrolling = true;
            // Scrolling stays enabled but the mouse cannot drive it, so it happens only by other
            // means such as zooming.
            Diagram.ScrollingOptions.UseMouse = false;


            chartControl1.MouseUp += chartControl1_MouseUp;
            chartControl1.MouseDown += chartControl1_MouseDown;

            // Zooming or scrolling changes the visible X range, and annotation anchors are spaced
            // across that range, so they are recomputed.
            chartControl1.Zoom += (s,e) => updateSeriesAnnotations();
            chartControl1.Scroll += (s,e) => updateSeriesAnnotations();
            chartControl1.AxisVisualRangeChanged += ChartControl1_AxisVisualRangeChanged;
        }

        private void initLegend()
        {
            legendControl1.DivAmplitudeVisible = legendControl1.OffsetBtnVisible = false;
        }
        /// <summary>
        /// Maps the selected tile's Tag to the info type; the tags "Current", "Voltage" and "Raw"
        /// are set on the tile items in InitializeComponent, and an unmatched tag changes nothing.
        /// </summary>
        private void initHandlers()
        {
            stripTileBar1.SelectedItemChanged += (s,e)=> 
            {
                if (stripTileBar1.SelectedItem.Tag.ToString() == "Current")
                { SelectedInfoType = SignalGroupType.Current; }

                if (stripTileBar1.SelectedItem.Tag.ToString() == "Voltage")
                { SelectedInfoType = SignalGroupType.Voltage; }

                if (stripTileBar1.SelectedItem.Tag.ToString() == "Raw")
                { SelectedInfoType = SignalGroupType.Raw; }

            };
        }
        /// <summary>
        /// Build must precede bind: bindings push values such as ShowSecondPane into setters that
        /// call initDiagram, which needs the cursors and series already in place.
        /// </summary>
        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            initView();
            bindView();
        }
        private void initView()
        {
            initDiagram();
            initConstantLines();
        }
        /// <summary>
        /// Subscribes to list changes and wires bindings and buttons; calling it for a second model
        /// subscribes again without removing earlier handlers.
        /// </summary>
        private void bindView()
        {
            // A local binding context keeps these bindings separate from the parent form's
            // currency managers.
            layoutControl1.UseLocalBindingContext = true;
            _viewModel.Cursors.ListChanged += onCursorsListChanged;
            _viewModel.Signals.ListChanged += onSignalsListChanged;

            DataBinder.SetBinding(this, "ShowSecondPane", _viewModel, "ShowSecondPane", BindingType.OneWay, null, null);
            DataBinder.SetBinding(this, "SelectedInfoType", _viewModel, "SelectedInfoType", BindingType.TwoWay, null, null);
            DataBinder.SetBinding(this, "SelectedChartType", _viewModel, "SelectedChartType", BindingType.TwoWay, null, null);

            DataBinder.SetBinding(this, "SignalInfoVisible", _viewModel, "SignalInfoVisible", BindingType.OneWay);

            // Each group tile is visible only when its count is above zero, e.g. a RawCount of 0
            // hides the Raw tile.
            DataBinder.SetBinding(this, "CurrentGroupVisible", _viewModel, "CurrentCount", BindingType.OneWay, x => (int) x > 0);
            DataBinder.SetBinding(this, "VoltageGroupVisible", _viewModel, "VoltageCount", BindingType.OneWay, x => (int) x > 0);
            DataBinder.SetBinding(this, "RawGroupVisible", _viewModel, "RawCount", BindingType.OneWay, x => (int) x > 0);

            DataBinder.SetBinding(this, "CurrentChartVisible", _viewModel, "CurrentChartVisible", BindingType.OneWay);
            DataBinder.SetBinding(this, "VoltageChartVisible", _viewModel, "VoltageChartVisible", BindingType.OneWay);
            DataBinder.SetBinding(this, "RawChartVisible", _viewModel, "RawChartVisible", BindingType.OneWay);

            // Tile text joins the localized group word with the count, e.g. count 3 becomes
            // "<word> (3)".
            DataBinder.SetBinding(this, "CurrentGroupText", _viewModel, "CurrentCount", BindingType.OneWay, x => string.Format("{0} ({1})", SharedLocals.Currents, x));
            DataBinder.SetBinding(this, "VoltageGroupText", _viewModel, "VoltageCount", BindingType.OneWay, x => string.Format("{0} ({1})", SharedLocals.Voltages, x));
            DataBinder.SetBinding(this, "RawGroupText", _viewModel, "RawCount", BindingType.OneWay, x => string.Format("{0} ({1})", SharedLocals.Raws, x));

            // Expanded hides the expand button, the legend and its splitter and shows the collapse
            // button; Expanded false does the reverse.
            DataBinder.SetBinding(this, "ExpandButtonVisible", _viewModel, "Expanded", BindingType.OneWay, x => !(bool) x);
            DataBinder.SetBinding(this, "CollapseButtonVisible", _viewModel, "Expanded", BindingType.OneWay);
            DataBinder.SetBinding(lblCursorsInfo, "Text", _viewModel, "CursorsInfoDescription", BindingType.OneWay);

            DataBinder.SetBinding(this, "LegendVisible", _viewModel, "Expanded", BindingType.OneWay, x => !(bool) x);
            DataBinder.SetBinding(this, "SplitterLegendVisible", _viewModel, "Expanded", BindingType.OneWay, x => !(bool) x);

            DataBinder.SetBinding(this, "CrosshairPosition", _viewModel, "CrosshairPosition", BindingType.OneWay);

            // Legend actions pass the name of the legend's focused signal, so the view model looks
            // the signal up by name.
            legendControl1.SettingsClick += (s,e) => _viewModel.ShowSignalSettings(legendControl1.FocusedSignalName);
            legendControl1.ZeroOffsetClick += (s, e) => _viewModel.SetZeroOffset(legendControl1.FocusedSignalName);
            legendControl1.CheckAllBtnClick += (s, e) => _viewModel.CheckAllSignals();
            legendControl1.UncheckAllBtnClick += (s, e) => _viewModel.UncheckAllSignals();

            // The tile grid shows InfoCollection rows, filtered per group by
            // tileView1_CustomRowFilter.
            gridControl1.DataSource = _viewModel.InfoCollection;
            legendControl1.DataSource = _viewModel.Signals;

            // Buttons are told apart by their Tag strings, which come from the resource file.
            windowsUIButtonPanel1.ButtonClick += (s, e) =>
            {
                if (e.Button.Properties.Tag.ToString() == "btnTagExpand")
                { _viewModel.Expand(); }

                if (e.Button.Properties.Tag.ToString() == "btnTagCollapse")
                { _viewModel.Collapse(); }

                if (e.Button.Properties.Tag.ToString() == "btnTagSignalInfo")
                { _viewModel.ToggleSignalInfo(); }

                if (e.Button.Properties.Tag.ToString() == "btnTagSplitDiagram")
                { _viewModel.ToggleSecondPane(); }

                // Percentage and absolute toggles change the point values, so the series are
                // rebuilt straight after.
                if (e.Button.Properties.Tag.ToString() == "btnTagPercentage")
                { _viewModel.TogglePercentageValues(); UpdateView(); }

                if (e.Button.Properties.Tag.ToString() == "btnTagAbsolute")
                { _viewModel.ToggleAbsoluteValues(); UpdateView(); }

            };
            windowsUIButtonPanel2.ButtonClick += (s, e) =>
            {
                // The report gets a PNG snapshot of the chart as it is drawn at that moment.
                if (e.Button.Properties.Tag.ToString() == "btnTagReport")
                { _viewModel.ShowReport(getChartImage()); }

                if (e.Button.Properties.Tag.ToString() == "btnTagExport")
                { _viewModel.ShowExport(); }
            };

            windowsUIButtonPanel3.ButtonClick += (s, e) =>
            {
                if (e.Button.Properties.Tag.ToString() == "btnTagCursors")
                { _viewModel.ShowCursorsSettings(); }

                if (e.Button.Properties.Tag.ToString() == "btnTagResetX")
                { _viewModel.ResetXCursors((double)Diagram.AxisX.VisualRange.MaxValue, (double)Diagram.AxisX.VisualRange.MinValue); }

                if (e.Button.Properties.Tag.ToString() == "btnTagResetY")
                { _viewModel.ResetYCursors(); }

            };

            // Checking a chart-type button sets SelectedChartType, which is also two-way bound to
            // the view model.
            windowsUIButtonPanel2.ButtonChecked += (s, e) =>
            {
                if (e.Button.Properties.Tag.ToString() == "btnTagCurrent")
                { SelectedChartType = SignalGroupType.Current; }

                if (e.Button.Properties.Tag.ToString() == "btnTagVoltage")
                { SelectedChartType = SignalGroupType.Voltage; }

                if (e.Button.Properties.Tag.ToString() == "btnTagRaw")
                { SelectedChartType = SignalGroupType.Raw; }
            };

            // A signal change may alter several bound values at once, so every binding on the
            // control is refreshed.
            _viewModel.SignalChanged += (s, e) => DataBinder.UpdateBindings(this);


        }
        /// <summary>
        /// Exports the chart as PNG into memory and rewinds to 0 so Image.FromStream reads from the
        /// start; the stream is left open because GDI+ needs it for the image's lifetime.
        /// </summary>
        private System.Drawing.Image getChartImage()
        {
            
            Stream stream = new MemoryStream();
            chartControl1.ExportToImage(stream, ImageFormat.Png);
            stream.Position = 0;
            
            return Image.FromStream(stream);
        }

        /// <summary>
        /// Only edits to existing cursors are handled; they change the statistics and the cursor
        /// description.
        /// </summary>
        private void onCursorsListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                updateInfo();
                updateCursorInfo();
            }
        }
        /// <summary>
        /// Adding, deleting or resetting signals rebuilds every series; an item edit only re-places
        /// annotations and refreshes statistics.
        /// </summary>
        private void onSignalsListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded
                || e.ListChangedType == ListChangedType.ItemDeleted
                || e.ListChangedType == ListChangedType.Reset)
            {
                initDiagram();
                refreshLegend();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                var property = e.PropertyDescriptor?.Name;
                updateSeriesAnnotations();
                updateInfo();

                // A VisibleInLegend edit adds or removes only that signal's series; NewIndex is
                // the edited item's position in Signals.
                if (property == "VisibleInLegend")
                    onVisibleInLegendChanged(ViewModel.Signals[e.NewIndex]);
            }

        }

        /// <summary>
        /// createSeries leaves the Y axis unset, so initAxes has to follow it before annotations
        /// are re-placed, since anchor search reads each series' Y axis.
        /// </summary>
        private void onVisibleInLegendChanged(SignalViewModelBase signal)
        {
            chartControl1.Series.BeginUpdate();
            if (signal.VisibleInLegend)
            {
                createSeries(signal);
            }
            else
            {
                deleteSeries(signal);
            }
            chartControl1.Series.EndUpdate();

            initAxes();
            updateSeriesAnnotations();
            refreshLegend();
        }
        /// <summary>
        /// Showing or hiding the phase pane changes which series are annotated, so the whole
        /// diagram is rebuilt.
        /// </summary>
        private void onSecondPaneChanged()
        {
            initDiagram();
        }
        /// <summary>
        /// The order matters: series first, then axes (which bind each series to its Y axis by
        /// pane), then annotations, which read those axes.
        /// </summary>
        private void initDiagram()
        {
            initSeries();
            initAxes();
            updateSeriesAnnotations();
        }
        private void refreshLegend()
        {
            legendControl1.RefreshControl();
        }
        /// <summary>
        /// X cursors become vertical lines on the X axis; Y cursors become horizontal lines on the
        /// magnitude axis, not the hidden primary Y axis.
        /// </summary>
        private void initConstantLines()
        {
            _constantLines.Clear();

            foreach (var cursor in _viewModel.Cursors.OfType<CursorXViewModel>())
            {
                var line = new CursorXConstantLine(cursor) { ChartControl = chartControl1 };
                Diagram.AxisX.ConstantLines.Add(line);
                _constantLines.Add(line);
            }

            foreach (var cursor in _viewModel.Cursors.OfType<CursorYViewModel>())
            {
                var line = new CursorYConstantLine(cursor) { ChartControl = chartControl1 };
                ModuleAxis.ConstantLines.Add(line);
                _constantLines.Add(line);
            }
        }
        /// <summary>
        /// Snapshots SignalSeries with ToArray before removal, then recreates series only for
        /// signals visible in the legend, inside one update batch so the chart redraws once.
        /// </summary>
        private void initSeries()
        {
            chartControl1.Series.BeginUpdate();

            foreach (SignalSeries series in chartControl1.Series.OfType<SignalSeries>().ToArray())
            {
                deleteSeries(series.Signal);
            }

            foreach (var signal in _viewModel.Signals.Where(x => x.VisibleInLegend))
            {
                createSeries(signal);
            }

            chartControl1.Series.EndUpdate();
        }
        /// <summary>
        /// A signal gets up to two series sharing the same signal object: one on the default pane
        /// and one on the phase pane. A null point list skips that pane; an empty list after
        /// dropping NaN values still adds an empty series.
        /// </summary>
        private void createSeries(SignalViewModelBase signal)
        {

            var p1points1 = _viewModel.GetPane1Points(signal.Name)?.Where(p => !double.IsNaN(p.Y));

            if (p1points1 != null)
            {
                var series1 = new SignalSeries(signal) { ChartControl = chartControl1 };

                if (p1points1.Any())
                {
                    series1.Points.AddRange(p1points1.Select(p => new SeriesPoint(p.X, p.Y)).ToArray());
                }

                chartControl1.Series.Add(series1);
            }


            var p2points2 = _viewModel.GetPane2Points(signal.Name)?.Where(p => !double.IsNaN(p.Y));

            if (p2points2 != null)
            {
                var series2 = new SignalSeries(signal) { ChartControl = chartControl1 };
                series2.View.Pane = SecondPane;

                if (p2points2.Any())
                {
                    series2.Points.AddRange(p2points2.Select(p => new SeriesPoint(p.X, p.Y)).ToArray());
                }

                chartControl1.Series.Add(series2);
            }
        }
        /// <summary>
        /// Removes every series tied to the signal, so both its panes go together; the ToArray
        /// snapshot keeps the collection safe to change inside the loop.
        /// </summary>
        private void deleteSeries(SignalViewModelBase signal)
        {
            foreach (var series in chartControl1.Series.OfType<SignalSeries>().Where(s => s.Signal == signal).ToArray())
            {
                series.Clear();
                chartControl1.Series.Remove(series);
            }
        }
        /// <summary>
        /// Places each annotated series' label at evenly spaced X positions across the visible
        /// range, so labels in one pane do not stack on each other.
        /// </summary>
        private void updateSeriesAnnotations()
        {
            // The slot counter advances only when an anchor is found, so a series with no usable
            // point does not leave a gap.
            int j = 1;
            // This query is lazy: each Count, Where and Any below runs it again on the current
            // series list.
            var signalSeries = chartControl1.Series
                .OfType<SignalSeries>()
                .Where(s => s.Signal.Visible && s.Signal.HasAnnotation);

            // Visible X span, e.g. a range of 0..1000 gives 1000.
            double width = (double)Diagram.AxisX.VisualRange.MaxValue - (double)Diagram.AxisX.VisualRange.MinValue;


            //Direct pane
            var directPaneWidth = width / (signalSeries.Count(s => s.View.Pane == Diagram.DefaultPane)+1);

            foreach (var series in signalSeries.Where(s => s.View.Pane == Diagram.DefaultPane && s.Signal.HasAnnotation))
            {
                // Converts an X position to a point index: MaxXValue 1000 over 500 module points
                // gives a step of 2, so X = 250 maps to index 125.
                double step = _viewModel.MaxXValue / series.Signal.ModulePoints.Count;
                int pointIndex = (int)Math.Round(((double)Diagram.AxisX.VisualRange.MinValue + j * directPaneWidth) / step);
                
                var anchorPoint = findBestAnchorPoint(series, pointIndex);

                if (anchorPoint != null)
                {
                    series.SuitedAnchorPoint = anchorPoint;
                    j++;
                }
            }

            // The slot counter restarts so the phase pane spaces its own labels from the left.
            j = 1;

            // Phase-pane labels are placed only while that pane is shown and holds a series.
            if (ShowSecondPane && signalSeries.Any(s => s.View.Pane == SecondPane))
            {
                //SecondPane
                var secondPaneWidth = width / (signalSeries.Count(s => s.View.Pane == SecondPane)+1);

                foreach (var series in signalSeries.Where(s => s.View.Pane == SecondPane && s.Signal.HasAnnotation))
                {
                    // Uses the phase point count, which may differ from the module point count, to
                    // turn X into an index.
                    double step = _viewModel.MaxXValue / series.Signal.PhasePoints.Count;
                    int pointIndex = (int)Math.Round(((double)Diagram.AxisX.VisualRange.MinValue + j * secondPaneWidth) / step);

                    var anchorPoint = findBestAnchorPoint(series, pointIndex);

                    if (anchorPoint != null)
                    {
                        series.SuitedAnchorPoint = anchorPoint;
                        j++;
                    }
                }
            }


        }
        /// <summary>
        /// Sets X to 0..MaxXValue and the magnitude axis to 0..MaxModule; a MaxModule of 0 or less
        /// becomes 1, so an empty signal set still gets a non-zero range of 0..1.
        /// </summary>
        private void initAxes()
        {
            if (Diagram == null || Diagram.SecondaryAxesY == null)
            {
                return;
            }

            Diagram.AxisX.VisualRange.MaxValue = _viewModel.MaxXValue;
            Diagram.AxisX.VisualRange.MinValue = 0;
            Diagram.AxisX.VisualRange.SideMarginsValue = 0;
            Diagram.AxisX.WholeRange.MaxValue = _viewModel.MaxXValue;
            Diagram.AxisX.WholeRange.MinValue = 0;
            Diagram.AxisX.WholeRange.SideMarginsValue = 0;

            ModuleAxis.VisualRange.MaxValue = _viewModel.MaxModule > 0 ? _viewModel.MaxModule : 1;
            ModuleAxis.VisualRange.MinValue = 0;
            ModuleAxis.VisualRange.SideMarginsValue = 0;

            ModuleAxis.WholeRange.MaxValue = _viewModel.MaxModule > 0 ? _viewModel.MaxModule : 1;
            ModuleAxis.WholeRange.MinValue = 0;
            ModuleAxis.WholeRange.SideMarginsValue = 0;


            // Series on the phase pane take the phase axis; all others take the magnitude axis.
            foreach (var s in chartControl1.Series.OfType<SignalSeries>())
            {
                s.AxisY = s.View.Pane == SecondPane ? PhaseAxis : ModuleAxis;
            }
        }

        /// <summary>
        /// The event fires before the grid refresh, so listeners see the new type while the tiles
        /// are still refiltered.
        /// </summary>
        private void onSelectedInfoTypeChanged()
        {
            riseSelectedInfoTypeChanged();
            updateInfo();
        }
        /// <summary>
        /// Syncs the tile bar and the checked chart button with the new chart type, then rebuilds
        /// the chart; selecting a tile also sets SelectedInfoType through the tile bar handler.
        /// </summary>
        private void onSelectedChartTypeChanged()
        {
            riseSelectedChartTypeChanged();

            // Falls back to the first chart button when the type matches no case, so a button is
            // always checked.
            var button = windowsUIButtonPanel2.Buttons[0];
            switch (SelectedChartType)
            {
                case SignalGroupType.Current:
                    stripTileBar1.SelectedItem = tileBarItemCurrent;
                    button = windowsUIButtonPanel2.Buttons.First(b => (b.Properties.Tag).ToString() == "btnTagCurrent");
                    break;
                case SignalGroupType.Voltage:
                    stripTileBar1.SelectedItem = tileBarItemVoltage;
                    button = windowsUIButtonPanel2.Buttons.First(b => (b.Properties.Tag).ToString() == "btnTagVoltage");
                    break;
                case SignalGroupType.Raw:
                    stripTileBar1.SelectedItem = tileBarItemRaw;
                    button = windowsUIButtonPanel2.Buttons.First(b => (b.Properties.Tag).ToString() == "btnTagRaw");
                    break;
            }
            button.Properties.Checked = true;

            initDiagram();
        }
        private void riseSelectedInfoTypeChanged()
        {
            SelectedInfoTypeChanged?.Invoke(this, EventArgs.Empty);
        }
        private void riseSelectedChartTypeChanged()
        {
            SelectedChartTypeChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// MousePosition makes the label follow the pointer; any other value docks it to a corner
        /// of the default pane with no offset, and unknown values use the bottom-right corner.
        /// </summary>
        private void onCrosshairPositionChanged()
        {
            if (CrosshairPosition == EkipConnect.Modules.Tools.DataViewing.CrosshairPosition.MousePosition)
            {
                chartControl1.CrosshairOptions.CommonLabelPosition = new CrosshairMousePosition();
            }
            else
            {
                var position = new CrosshairFreePosition();
                position.DockTarget = Diagram.DefaultPane;
                position.OffsetX = position.OffsetY = 0;


                switch (CrosshairPosition)
                {
                    case EkipConnect.Modules.Tools.DataViewing.CrosshairPosition.TopLeft:
                        position.DockCorner = DockCorner.LeftTop;
                        break;
                    case EkipConnect.Modules.Tools.DataViewing.CrosshairPosition.BottomLeft:
                        position.DockCorner = DockCorner.LeftBottom;
                        break;
                    case EkipConnect.Modules.Tools.DataViewing.CrosshairPosition.BottomRight:
                        position.DockCorner = DockCorner.RightBottom;
                        break;
                    case EkipConnect.Modules.Tools.DataViewing.CrosshairPosition.TopRight:
                        position.DockCorner = DockCorner.RightTop;
                        break;
                    default:
                        position.DockCorner = DockCorner.RightBottom;
                        break;
                }

                chartControl1.CrosshairOptions.CommonLabelPosition = position;
            }
        }
        /// <summary>
        /// Re-reading the data source re-runs the custom row filter, so tiles follow the current
        /// info type and visibility.
        /// </summary>
        private void updateInfo()
        {
            gridControl1.RefreshDataSource();
            gridControl1.Refresh();
        }
        private void updateCursorInfo()
        {
            lblCursorsInfo.Refresh();
        }

        /// <summary>
        /// Starts at the wanted index, skips empty points and points whose value lies outside the
        /// series' Y axis visual range, and returns null when the index is out of bounds, the scan
        /// reaches the end, or the chosen point has a NaN value.
        /// </summary>
        private SeriesPoint findBestAnchorPoint(SignalSeries series, int pointIndex)
        {
            if (pointIndex > series.Points.Count-1 || pointIndex < 0)
            {
                return null;
            }

            SeriesPoint point = series.Points[pointIndex];

            while (point.IsEmpty && pointIndex < series.Points.Count)
            {
                point = series.Points[pointIndex++];
            }

            var pane = series.AxisY;

            while ((point.Values[0] > pane.VisualRange.MaxValueInternal ||
                point.Values[0] < pane.VisualRange.MinValueInternal) 
                && pointIndex < series.Points.Count)
            {
                point = series.Points[pointIndex++];
            }

            if (pointIndex == series.Points.Count || point.Values.Any(p => double.IsNaN(p)))
            {
                return null;
            }

            return point;

        }

        /// <summary>
        /// True only when Shift alone is held; mouse-down selection is then skipped.
        /// </summary>
        private static bool hasZoomShortcats()
        {
            return ModifierKeys == Keys.Shift;
        }

        /// <summary>
        /// Public entry for a full rebuild of series, axes and annotations.
        /// </summary>
        public void UpdateView()
        {
            initDiagram();
        }

        /// <summary>
        /// Applies the theme to panels, tiles, layout groups, chart background, crosshair labels,
        /// axes and both panes; it reads the panes and axes by name, so it needs
        /// InitializeComponent to have run.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {

            ThemeHelper.ApplyTheme(windowsUIButtonPanel1, theme);
            ThemeHelper.ApplyTheme(windowsUIButtonPanel2, theme);
            ThemeHelper.ApplyTheme(windowsUIButtonPanel3, theme);

            ThemeHelper.ApplyTheme(stripTileBar1, theme);
            stripTileBar1.StripColor = theme.Color;

            ThemeHelper.ApplyTheme(tileView1, theme);
            tileView1.Appearance.ItemSelected.BackColor = theme.SkinFocusedRowColor;
            tileView1.Appearance.ItemSelected.ForeColor = theme.SkinForeColor;
            tileView1.Appearance.ItemNormal.ForeColor = theme.SkinForeColor;
            tileView1.Appearance.ItemNormal.BackColor = theme.SkinBackColor2;

            ThemeHelper.ApplyTheme(layoutControlGroup1, theme);
            ThemeHelper.ApplyTheme(layoutControlGroup5, theme);
            ThemeHelper.ApplyTheme(layoutControlGroup3, theme);
            ThemeHelper.ApplyTheme(layoutControlGroup4, theme);
            ThemeHelper.ApplyTheme(layoutGroupSignalInfo, theme);

            chartControl1.BackColor = theme.SkinBackColor2;
            chartControl1.BorderOptions.Color = theme.SkinBorderColor;

            chartControl1.CrosshairOptions.CrosshairLabelBackColor = theme.SkinBackColor2;
            chartControl1.CrosshairOptions.CrosshairLabelTextOptions.TextColor = theme.SkinForeColor;

            Diagram.AxisX.Color = theme.SkinForeColor;
            Diagram.AxisX.Label.TextColor = theme.SkinForeColor;
            Diagram.AxisY.Color = theme.SkinForeColor;
            Diagram.AxisY.Label.TextColor = theme.SkinForeColor;
            Diagram.AxisY.GridLines.Color = theme.SkinBackColor;
            PhaseAxis.GridLines.Color = theme.SkinBackColor;
            ModuleAxis.Color = theme.SkinForeColor;
            ModuleAxis.Label.TextColor = theme.SkinForeColor;
            PhaseAxis.Color = theme.SkinForeColor;
            PhaseAxis.Label.TextColor = theme.SkinForeColor;

            Diagram.DefaultPane.BackColor = theme.SkinBackColor2;
            SecondPane.BackColor = theme.SkinBackColor2;
        }

        /// <summary>
        /// Handled = true replaces the grid's own filtering: a tile shows only if its group equals
        /// the selected info type and it is visible. ListSourceRow indexes InfoCollection directly.
        /// </summary>
        private void tileView1_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            var info = _viewModel.InfoCollection[e.ListSourceRow];

            e.Visible = (info.Group == _selectedInfoType) && info.Visible;
            e.Handled = true;
        }

        /// <summary>
        /// A click on an annotation selects the signal whose Name equals the annotation's Name;
        /// otherwise it selects the first visible series near the pointer, or null if none is near.
        /// </summary>
        private void chartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (hasZoomShortcats())
            {
                return;
            }

            var clickedAnnotation = chartControl1.CalcHitInfo(e.Location, true).Annotation;
            if (clickedAnnotation != null)
            {
                var signal = _viewModel.Signals.FirstOrDefault(s => s.Name == clickedAnnotation.Name);
                if (signal != null)
                {
                    _viewModel.Signals.SelectedSignal = signal;
                }
            }
            else
            {
                _viewModel.Signals.SelectedSignal = chartControl1.Series
                    .OfType<SignalSeries>()
                    .FirstOrDefault(s => s.IsNear(e.Location) && s.Visible)?.Signal;
            }
        }

        /// <summary>
        /// Selection lasts only while the button is held: releasing it clears the selected signal.
        /// </summary>
        private void chartControl1_MouseUp(object sender, MouseEventArgs e)
        {
            if (_viewModel.Signals.SelectedSignal != null)
            {
                _viewModel.Signals.SelectedSignal = null;
            }
        }

        /// <summary>
        /// Colors the template element named "ColorStrip" with the row's color so each tile matches
        /// its signal; rows that are not FrequencyInfo are left as they are.
        /// </summary>
        private void tileView1_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            var item = e.Item;
            if (item == null)
                return;

            var info = tileView1.GetRow(e.RowHandle) as FrequencyInfo;

            if (info != null)
            {
                (e.Item.GetElementByName("ColorStrip") as TileItemElement).Appearance.Normal.BackColor = info.Color;
            }
        }

        /// <summary>
        /// Only the first group header shows text, the frequency of its first point with the domain
        /// unit; later headers are blanked so the label has one frequency line.
        /// </summary>
        private void chartControl1_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            int i = 0;
            foreach (CrosshairElementGroup group in e.CrosshairElementGroups)
            {
                CrosshairGroupHeaderElement headerElement = group.HeaderElement;

                if (i == 0)
                {
                    headerElement.Text = SharedLocals.Frequency + " = " + headerElement.SeriesPoints.First().NumericalArgument.ToEngineer(ViewModel.DomainUnit);
                    headerElement.TextColor = ThemeManager.Theme.SkinForeColor;
                }
                else
                {
                    headerElement.Text = "";
                }


                // Phase values show in degrees with two decimals, e.g. 12.345 becomes "12.35°";
                // magnitude values use engineering format with the signal's unit. The plain series
                // from initChart are not SignalSeries and keep their default text.
                foreach (var el in group.CrosshairElements)
                {
                    var series = el.Series as SignalSeries;
                    if (series != null)
                    {
                        var point = series.View.Pane == SecondPane ?
                                    string.Format("{0:F2}°", el.SeriesPoint.Values[0]) :
                                    el.SeriesPoint.Values[0].ToEngineer(series.Signal.Unit);

                        el.LabelElement.Text = el.Series.Name + " = " + point;
                    }
                }
            }
        }

        /// <summary>
        /// X labels use the domain unit; magnitude labels use the unit of the first signal visible
        /// in the legend, and fall back to the raw value's text when there is none or it is empty.
        /// </summary>
        private void chartControl1_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {

            if (e.Item.Axis == Diagram.AxisX)
            {
                e.Item.Text = ((double)e.Item.AxisValue).ToEngineer(_viewModel.DomainUnit);
            }
            else if (e.Item.Axis == ModuleAxis)
            {
                var firstUnit = _viewModel.Signals.FirstOrDefault(s => s.VisibleInLegend)?.Unit;

                if (string.IsNullOrEmpty(firstUnit))
                {
                    e.Item.Text = e.Item.AxisValue.ToString();
                }
                else
                {
                    e.Item.Text = ((double)e.Item.AxisValue).ToEngineer(firstUnit);
                }
            }

        }

        /// <summary>
        /// Cancelling every change to the primary Y axis keeps it at the -5..5 range set in
        /// initChart.
        /// </summary>
        private void ChartControl1_AxisVisualRangeChanged(object sender, AxisRangeChangedEventArgs e)
        {
            if (e.Axis == Diagram.AxisY)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Offers a copy effect for any dragged data; the drop handler decides what to use.
        /// </summary>
        private void ChartControl1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Only the first dropped file is opened; drops that carry no file list are ignored.
        /// </summary>
        private void ChartControl1_DragDropped(object sender, DragEventArgs e)
        {
            var files = e.Data.GetData(DataFormats.FileDrop) as string[];

            if (files != null && files.Length > 0)
            {
                ViewModel.OpenFile(files[0]);
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: button panels, tile bar, tile grid with its tile template, the
        /// chart with its second pane and secondary axes, the legend and cursor label. The pane and
        /// axis names and the tile tags set here are looked up by name or tag in the rest of the
        /// class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrequencyDomainView));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions4 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions5 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions6 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions7 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions8 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions9 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions10 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions11 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition6 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition7 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition8 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement10 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement11 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement12 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.XYDiagramPane xyDiagramPane1 = new DevExpress.XtraCharts.XYDiagramPane();
            DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY swiftPlotDiagramSecondaryAxisY1 = new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY();
            DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY swiftPlotDiagramSecondaryAxisY2 = new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions12 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions13 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions14 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colMaximum = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colMinimum = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colRMS = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colMean = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTHD = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.windowsUIButtonPanel2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.stripTileBar1 = new StripTileBar();
            this.tileBarGroup1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItemCurrent = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemVoltage = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemRaw = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.windowsUIButtonPanel3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.legendControl1 = new LegendControl();
            this.lblCursorsInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupSignalInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItemLegend = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLegend = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSignalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // colDisplayName
            // 
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.MinWidth = 23;
            this.colDisplayName.Name = "colDisplayName";
            resources.ApplyResources(this.colDisplayName, "colDisplayName");
            // 
            // colMaximum
            // 
            this.colMaximum.FieldName = "Maximum";
            this.colMaximum.MinWidth = 23;
            this.colMaximum.Name = "colMaximum";
            resources.ApplyResources(this.colMaximum, "colMaximum");
            // 
            // colMinimum
            // 
            this.colMinimum.FieldName = "Minimum";
            this.colMinimum.MinWidth = 23;
            this.colMinimum.Name = "colMinimum";
            resources.ApplyResources(this.colMinimum, "colMinimum");
            // 
            // colRMS
            // 
            this.colRMS.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colRMS.AppearanceCell.Font")));
            this.colRMS.AppearanceCell.Options.UseFont = true;
            this.colRMS.FieldName = "RMS";
            this.colRMS.MinWidth = 23;
            this.colRMS.Name = "colRMS";
            resources.ApplyResources(this.colRMS, "colRMS");
            // 
            // colMean
            // 
            this.colMean.FieldName = "Mean";
            this.colMean.MinWidth = 23;
            this.colMean.Name = "colMean";
            resources.ApplyResources(this.colMean, "colMean");
            // 
            // colTHD
            // 
            this.colTHD.FieldName = "THD";
            this.colTHD.MinWidth = 23;
            this.colTHD.Name = "colTHD";
            resources.ApplyResources(this.colTHD, "colTHD");
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel1);
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel2);
            this.layoutControl1.Controls.Add(this.stripTileBar1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.chartControl1);
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel3);
            this.layoutControl1.Controls.Add(this.legendControl1);
            this.layoutControl1.Controls.Add(this.lblCursorsInfo);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(603, 239, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Options.UseFont = true;
            this.windowsUIButtonPanel1.ButtonInterval = 32;
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions2, "windowsUIButtonImageOptions2");
            resources.ApplyResources(windowsUIButtonImageOptions3, "windowsUIButtonImageOptions3");
            windowsUIButtonImageOptions3.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions4, "windowsUIButtonImageOptions4");
            windowsUIButtonImageOptions4.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions5, "windowsUIButtonImageOptions5");
            windowsUIButtonImageOptions5.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions6, "windowsUIButtonImageOptions6");
            windowsUIButtonImageOptions6.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons2"))), resources.GetString("windowsUIButtonPanel1.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons9"))), resources.GetString("windowsUIButtonPanel1.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons14"))), windowsUIButtonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons15"))), resources.GetString("windowsUIButtonPanel1.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons22"))), resources.GetString("windowsUIButtonPanel1.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons25")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons26"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons27"))), windowsUIButtonImageOptions3, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons28"))), resources.GetString("windowsUIButtonPanel1.Buttons29"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons30"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons31"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons32"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons33"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons34"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons35"))), resources.GetString("windowsUIButtonPanel1.Buttons36"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons37"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons38")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons39"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons40"))), windowsUIButtonImageOptions4, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons41"))), resources.GetString("windowsUIButtonPanel1.Buttons42"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons43"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons44"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons45"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons46"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons47"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons48"))), resources.GetString("windowsUIButtonPanel1.Buttons49"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons50"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons51")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons52"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons53"))), windowsUIButtonImageOptions5, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons54"))), resources.GetString("windowsUIButtonPanel1.Buttons55"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons56"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons57"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons58"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons59"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons60"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons61"))), resources.GetString("windowsUIButtonPanel1.Buttons62"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons63"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons64")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons65"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons66"))), windowsUIButtonImageOptions6, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons67"))), resources.GetString("windowsUIButtonPanel1.Buttons68"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons69"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons70"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons71"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons72"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons73"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons74"))), resources.GetString("windowsUIButtonPanel1.Buttons75"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons76"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons77"))))});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.windowsUIButtonPanel1, "windowsUIButtonPanel1");
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // windowsUIButtonPanel2
            // 
            this.windowsUIButtonPanel2.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel2.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel2.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel2.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel2.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel2.AppearanceButton.Pressed.Options.UseFont = true;
            windowsUIButtonImageOptions7.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            windowsUIButtonImageOptions8.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            windowsUIButtonImageOptions9.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions10, "windowsUIButtonImageOptions10");
            windowsUIButtonImageOptions10.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions11, "windowsUIButtonImageOptions11");
            windowsUIButtonImageOptions11.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            this.windowsUIButtonPanel2.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons1"))), windowsUIButtonImageOptions7, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel2.Buttons2"))), resources.GetString("windowsUIButtonPanel2.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel2.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons9"))), resources.GetString("windowsUIButtonPanel2.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons14"))), windowsUIButtonImageOptions8, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel2.Buttons15"))), resources.GetString("windowsUIButtonPanel2.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel2.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons22"))), resources.GetString("windowsUIButtonPanel2.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons25")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons26"), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons27"))), windowsUIButtonImageOptions9, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel2.Buttons28"))), resources.GetString("windowsUIButtonPanel2.Buttons29"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons30"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons31"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel2.Buttons32"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons33"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons34"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons35"))), resources.GetString("windowsUIButtonPanel2.Buttons36"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons37"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons38")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons39"), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons40"))), windowsUIButtonImageOptions10, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel2.Buttons41"))), resources.GetString("windowsUIButtonPanel2.Buttons42"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons43"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons44"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel2.Buttons45"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons46"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons47"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons48"))), resources.GetString("windowsUIButtonPanel2.Buttons49"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons50"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons51")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons52"), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons53"))), windowsUIButtonImageOptions11, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel2.Buttons54"))), resources.GetString("windowsUIButtonPanel2.Buttons55"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons56"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons57"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel2.Buttons58"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons59"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons60"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons61"))), resources.GetString("windowsUIButtonPanel2.Buttons62"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons63"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons64"))))});
            this.windowsUIButtonPanel2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.windowsUIButtonPanel2, "windowsUIButtonPanel2");
            this.windowsUIButtonPanel2.Name = "windowsUIButtonPanel2";
            this.windowsUIButtonPanel2.UseButtonBackgroundImages = false;
            // 
            // stripTileBar1
            // 
            this.stripTileBar1.AllowSelectedItem = true;
            this.stripTileBar1.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("stripTileBar1.AppearanceItem.Normal.Font")));
            this.stripTileBar1.AppearanceItem.Normal.Options.UseFont = true;
            this.stripTileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.stripTileBar1.Groups.Add(this.tileBarGroup1);
            this.stripTileBar1.ItemSize = 32;
            resources.ApplyResources(this.stripTileBar1, "stripTileBar1");
            this.stripTileBar1.MaxId = 4;
            this.stripTileBar1.Name = "stripTileBar1";
            this.stripTileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.stripTileBar1.SelectedItem = this.tileBarItemCurrent;
            this.stripTileBar1.ShowGroupText = false;
            this.stripTileBar1.StripAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Default;
            this.stripTileBar1.StripColor = System.Drawing.Color.FromArgb(98, 197, 255);
            this.stripTileBar1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tileBarGroup1
            // 
            this.tileBarGroup1.Items.Add(this.tileBarItemCurrent);
            this.tileBarGroup1.Items.Add(this.tileBarItemVoltage);
            this.tileBarGroup1.Items.Add(this.tileBarItemRaw);
            this.tileBarGroup1.Name = "tileBarGroup1";
            // 
            // tileBarItemCurrent
            // 
            this.tileBarItemCurrent.BackgroundImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.StretchVertical;
            this.tileBarItemCurrent.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement1, "tileItemElement1");
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileBarItemCurrent.Elements.Add(tileItemElement1);
            this.tileBarItemCurrent.Id = 0;
            this.tileBarItemCurrent.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemCurrent.Name = "tileBarItemCurrent";
            this.tileBarItemCurrent.Tag = "Current";
            // 
            // tileBarItemVoltage
            // 
            this.tileBarItemVoltage.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement2, "tileItemElement2");
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileBarItemVoltage.Elements.Add(tileItemElement2);
            this.tileBarItemVoltage.Id = 1;
            this.tileBarItemVoltage.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemVoltage.Name = "tileBarItemVoltage";
            this.tileBarItemVoltage.Tag = "Voltage";
            // 
            // tileBarItemRaw
            // 
            this.tileBarItemRaw.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement3, "tileItemElement3");
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileBarItemRaw.Elements.Add(tileItemElement3);
            this.tileBarItemRaw.Id = 3;
            this.tileBarItemRaw.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItemRaw.Name = "tileBarItemRaw";
            this.tileBarItemRaw.Tag = "Raw";
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl1.EmbeddedNavigator.Margin")));
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.tileView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1,
            this.gridView1});
            // 
            // tileView1
            // 
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colMaximum,
            this.colMinimum,
            this.colRMS,
            this.colMean,
            this.colTHD});
            this.tileView1.DetailHeight = 431;
            this.tileView1.FocusBorderColor = System.Drawing.Color.Transparent;
            this.tileView1.GridControl = this.gridControl1;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView1.OptionsTiles.IndentBetweenGroups = 0;
            this.tileView1.OptionsTiles.IndentBetweenItems = 12;
            this.tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(218, 200);
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            tableColumnDefinition1.Length.Value = 19D;
            tableColumnDefinition2.Length.Value = 84D;
            tableColumnDefinition3.Length.Value = 98D;
            tableColumnDefinition4.Length.Value = 17D;
            this.tileView1.TileColumns.Add(tableColumnDefinition1);
            this.tileView1.TileColumns.Add(tableColumnDefinition2);
            this.tileView1.TileColumns.Add(tableColumnDefinition3);
            this.tileView1.TileColumns.Add(tableColumnDefinition4);
            tableRowDefinition1.Length.Value = 5D;
            tableRowDefinition2.Length.Value = 45D;
            tableRowDefinition3.Length.Value = 25D;
            tableRowDefinition4.Length.Value = 25D;
            tableRowDefinition5.Length.Value = 25D;
            tableRowDefinition6.Length.Value = 25D;
            tableRowDefinition7.Length.Value = 25D;
            tableRowDefinition8.Length.Value = 15D;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            this.tileView1.TileRows.Add(tableRowDefinition3);
            this.tileView1.TileRows.Add(tableRowDefinition4);
            this.tileView1.TileRows.Add(tableRowDefinition5);
            this.tileView1.TileRows.Add(tableRowDefinition6);
            this.tileView1.TileRows.Add(tableRowDefinition7);
            this.tileView1.TileRows.Add(tableRowDefinition8);
            tileViewItemElement1.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = this.colDisplayName;
            tileViewItemElement1.ColumnIndex = 1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.RowIndex = 1;
            resources.ApplyResources(tileViewItemElement1, "tileViewItemElement1");
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement2.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Column = this.colMaximum;
            tileViewItemElement2.ColumnIndex = 2;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 2;
            resources.ApplyResources(tileViewItemElement2, "tileViewItemElement2");
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement3.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Column = this.colMinimum;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 3;
            resources.ApplyResources(tileViewItemElement3, "tileViewItemElement3");
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font3")));
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Column = this.colRMS;
            tileViewItemElement4.ColumnIndex = 2;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 4;
            resources.ApplyResources(tileViewItemElement4, "tileViewItemElement4");
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement5.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font4")));
            tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement5.Column = this.colMean;
            tileViewItemElement5.ColumnIndex = 2;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.RowIndex = 5;
            resources.ApplyResources(tileViewItemElement5, "tileViewItemElement5");
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement6.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font5")));
            tileViewItemElement6.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement6.Column = this.colTHD;
            tileViewItemElement6.ColumnIndex = 2;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement6.RowIndex = 6;
            resources.ApplyResources(tileViewItemElement6, "tileViewItemElement6");
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement7.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font6")));
            tileViewItemElement7.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement7.ColumnIndex = 1;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement7.RowIndex = 2;
            resources.ApplyResources(tileViewItemElement7, "tileViewItemElement7");
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement8.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font7")));
            tileViewItemElement8.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement8.ColumnIndex = 1;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement8.RowIndex = 3;
            resources.ApplyResources(tileViewItemElement8, "tileViewItemElement8");
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement9.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font8")));
            tileViewItemElement9.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement9.ColumnIndex = 1;
            tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement9.RowIndex = 4;
            resources.ApplyResources(tileViewItemElement9, "tileViewItemElement9");
            tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement10.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font9")));
            tileViewItemElement10.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement10.ColumnIndex = 1;
            tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement10.RowIndex = 5;
            resources.ApplyResources(tileViewItemElement10, "tileViewItemElement10");
            tileViewItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement11.Appearance.Normal.BackColor = System.Drawing.Color.Turquoise;
            tileViewItemElement11.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement11.ColumnIndex = 1;
            tileViewItemElement11.Height = 5;
            tileViewItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement11.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement11.Name = "ColorStrip";
            tileViewItemElement11.StretchHorizontal = true;
            resources.ApplyResources(tileViewItemElement11, "tileViewItemElement11");
            tileViewItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement12.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font10")));
            tileViewItemElement12.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement12.ColumnIndex = 1;
            tileViewItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement12.Name = "THD:";
            tileViewItemElement12.RowIndex = 6;
            resources.ApplyResources(tileViewItemElement12, "tileViewItemElement12");
            tileViewItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            this.tileView1.TileTemplate.Add(tileViewItemElement3);
            this.tileView1.TileTemplate.Add(tileViewItemElement4);
            this.tileView1.TileTemplate.Add(tileViewItemElement5);
            this.tileView1.TileTemplate.Add(tileViewItemElement6);
            this.tileView1.TileTemplate.Add(tileViewItemElement7);
            this.tileView1.TileTemplate.Add(tileViewItemElement8);
            this.tileView1.TileTemplate.Add(tileViewItemElement9);
            this.tileView1.TileTemplate.Add(tileViewItemElement10);
            this.tileView1.TileTemplate.Add(tileViewItemElement11);
            this.tileView1.TileTemplate.Add(tileViewItemElement12);
            this.tileView1.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView1_ItemCustomize);
            this.tileView1.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.tileView1_CustomRowFilter);
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // chartControl1
            // 
            this.chartControl1.AllowDrop = true;
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.CrosshairOptions.CrosshairLabelTextOptions.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.chartControl1.CrosshairOptions.GroupHeaderTextOptions.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.NumericScaleOptions.AutoGrid = false;
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.VisualRange.Auto = false;
            swiftPlotDiagram1.AxisY.VisualRange.AutoSideMargins = false;
            swiftPlotDiagram1.AxisY.VisualRange.MaxValueSerializable = "5";
            swiftPlotDiagram1.AxisY.VisualRange.MinValueSerializable = "-5";
            swiftPlotDiagram1.AxisY.VisualRange.SideMarginsValue = 0D;
            swiftPlotDiagram1.AxisY.WholeRange.Auto = false;
            swiftPlotDiagram1.AxisY.WholeRange.AutoSideMargins = false;
            swiftPlotDiagram1.AxisY.WholeRange.MaxValueSerializable = "5";
            swiftPlotDiagram1.AxisY.WholeRange.MinValueSerializable = "-5";
            swiftPlotDiagram1.AxisY.WholeRange.SideMarginsValue = 0D;
            xyDiagramPane1.Name = "SecondPane";
            xyDiagramPane1.PaneID = 0;
            xyDiagramPane1.Visibility = DevExpress.XtraCharts.ChartElementVisibility.Hidden;
            swiftPlotDiagram1.Panes.AddRange(new DevExpress.XtraCharts.XYDiagramPane[] {
            xyDiagramPane1});
            resources.ApplyResources(swiftPlotDiagramSecondaryAxisY1, "swiftPlotDiagramSecondaryAxisY1");
            swiftPlotDiagramSecondaryAxisY1.AxisID = 0;
            swiftPlotDiagramSecondaryAxisY1.GridLines.Visible = true;
            swiftPlotDiagramSecondaryAxisY1.Label.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font11")));
            swiftPlotDiagramSecondaryAxisY1.Label.TextPattern = "{V}°";
            swiftPlotDiagramSecondaryAxisY1.Name = "PhaseAxis";
            swiftPlotDiagramSecondaryAxisY1.VisibleInPanesSerializable = "-1";
            swiftPlotDiagramSecondaryAxisY1.VisualRange.Auto = false;
            swiftPlotDiagramSecondaryAxisY1.VisualRange.AutoSideMargins = false;
            swiftPlotDiagramSecondaryAxisY1.VisualRange.MaxValueSerializable = "180";
            swiftPlotDiagramSecondaryAxisY1.VisualRange.MinValueSerializable = "-180";
            swiftPlotDiagramSecondaryAxisY1.VisualRange.SideMarginsValue = 0D;
            swiftPlotDiagramSecondaryAxisY1.WholeRange.Auto = false;
            swiftPlotDiagramSecondaryAxisY1.WholeRange.AutoSideMargins = false;
            swiftPlotDiagramSecondaryAxisY1.WholeRange.MaxValueSerializable = "180";
            swiftPlotDiagramSecondaryAxisY1.WholeRange.MinValueSerializable = "-180";
            swiftPlotDiagramSecondaryAxisY1.WholeRange.SideMarginsValue = 0D;
            resources.ApplyResources(swiftPlotDiagramSecondaryAxisY2, "swiftPlotDiagramSecondaryAxisY2");
            swiftPlotDiagramSecondaryAxisY2.AxisID = 1;
            swiftPlotDiagramSecondaryAxisY2.Name = "ModuleAxis";
            swiftPlotDiagramSecondaryAxisY2.Visibility = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotDiagramSecondaryAxisY2.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY[] {
            swiftPlotDiagramSecondaryAxisY1,
            swiftPlotDiagramSecondaryAxisY2});
            this.chartControl1.Diagram = swiftPlotDiagram1;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.chartControl1, "chartControl1");
            this.chartControl1.Name = "chartControl1";
            series1.View = swiftPlotSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartControl1.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartControl1_CustomDrawCrosshair);
            this.chartControl1.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(this.chartControl1_CustomDrawAxisLabel);
            this.chartControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChartControl1_DragDropped);
            this.chartControl1.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChartControl1_DragEnter);
            // 
            // windowsUIButtonPanel3
            // 
            this.windowsUIButtonPanel3.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel3.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel3.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel3.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel3.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel3.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel3.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel3.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel3.AppearanceButton.Pressed.Options.UseFont = true;
            this.windowsUIButtonPanel3.ButtonInterval = 15;
            resources.ApplyResources(windowsUIButtonImageOptions12, "windowsUIButtonImageOptions12");
            windowsUIButtonImageOptions12.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions13, "windowsUIButtonImageOptions13");
            windowsUIButtonImageOptions13.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions14, "windowsUIButtonImageOptions14");
            windowsUIButtonImageOptions14.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            this.windowsUIButtonPanel3.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons1"))), windowsUIButtonImageOptions12, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons2"))), resources.GetString("windowsUIButtonPanel3.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons9"))), resources.GetString("windowsUIButtonPanel3.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons14"))), windowsUIButtonImageOptions13, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons15"))), resources.GetString("windowsUIButtonPanel3.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons22"))), resources.GetString("windowsUIButtonPanel3.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons25")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons26"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons27"))), windowsUIButtonImageOptions14, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons28"))), resources.GetString("windowsUIButtonPanel3.Buttons29"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons30"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons31"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons32"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons33"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons34"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons35"))), resources.GetString("windowsUIButtonPanel3.Buttons36"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons37"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons38"))))});
            this.windowsUIButtonPanel3.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.windowsUIButtonPanel3, "windowsUIButtonPanel3");
            this.windowsUIButtonPanel3.Name = "windowsUIButtonPanel3";
            this.windowsUIButtonPanel3.UseButtonBackgroundImages = false;
            // 
            // legendControl1
            // 
            this.legendControl1.DataSource = null;
            this.legendControl1.DivAmplitudeVisible = true;
            resources.ApplyResources(this.legendControl1, "legendControl1");
            this.legendControl1.Name = "legendControl1";
            this.legendControl1.OffsetBtnVisible = true;
            // 
            // lblCursorsInfo
            // 
            this.lblCursorsInfo.AllowHtmlString = true;
            this.lblCursorsInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCursorsInfo.Appearance.Font")));
            this.lblCursorsInfo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblCursorsInfo, "lblCursorsInfo");
            this.lblCursorsInfo.Name = "lblCursorsInfo";
            this.lblCursorsInfo.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1389, 689);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1369, 34);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.windowsUIButtonPanel1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(5, 21);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(734, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.windowsUIButtonPanel2;
            this.layoutControlItem3.Location = new System.Drawing.Point(734, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(5, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.Size = new System.Drawing.Size(635, 34);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupSignalInfo,
            this.layoutControlGroup5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 34);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlGroup4.Size = new System.Drawing.Size(1369, 635);
            // 
            // layoutGroupSignalInfo
            // 
            this.layoutGroupSignalInfo.GroupBordersVisible = false;
            this.layoutGroupSignalInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.emptySpaceItem3});
            this.layoutGroupSignalInfo.Location = new System.Drawing.Point(0, 308);
            this.layoutGroupSignalInfo.Name = "layoutGroupSignalInfo";
            this.layoutGroupSignalInfo.Size = new System.Drawing.Size(1369, 327);
            this.layoutGroupSignalInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.stripTileBar1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 12);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(215, 44);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItem5.Size = new System.Drawing.Size(1369, 44);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 271);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(121, 271);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItem1.Size = new System.Drawing.Size(1369, 271);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 12);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(12, 12);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1369, 12);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.splitterItemLegend,
            this.layoutControlItem6,
            this.layoutControlItemLegend,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.layoutControlItem8});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1369, 308);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chartControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(104, 23);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1011, 226);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitterItemLegend
            // 
            this.splitterItemLegend.AllowHotTrack = true;
            this.splitterItemLegend.Location = new System.Drawing.Point(1011, 0);
            this.splitterItemLegend.Name = "splitterItemLegend";
            this.splitterItemLegend.Size = new System.Drawing.Size(12, 226);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.windowsUIButtonPanel3;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(444, 34);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(444, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1369, 34);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItemLegend
            // 
            this.layoutControlItemLegend.Control = this.legendControl1;
            this.layoutControlItemLegend.Location = new System.Drawing.Point(1023, 0);
            this.layoutControlItemLegend.MinSize = new System.Drawing.Size(132, 110);
            this.layoutControlItemLegend.Name = "layoutControlItemLegend";
            this.layoutControlItemLegend.Size = new System.Drawing.Size(346, 226);
            this.layoutControlItemLegend.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemLegend.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLegend.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 226);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 12);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(12, 12);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1369, 12);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 272);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1369, 17);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem8.Control = this.lblCursorsInfo;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1369, 19);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.TrimClientAreaToControl = false;
            // 
            // FrequencyDomainView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrequencyDomainView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSignalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel2;
        /// <summary>
        /// Tile bar whose selection sets SelectedInfoType through the handler in initHandlers.
        /// </summary>
        private StripTileBar stripTileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemCurrent;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemVoltage;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemRaw;
        /// <summary>
        /// Grid whose main view is tileView1, showing one tile of statistics per row of the view
        /// model's InfoCollection.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.TileViewColumn colMaximum;
        private DevExpress.XtraGrid.Columns.TileViewColumn colMinimum;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRMS;
        private DevExpress.XtraGrid.Columns.TileViewColumn colMean;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Chart holding the plain series from initChart and one or two SignalSeries per signal
        /// visible in the legend.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel3;
        /// <summary>
        /// Legend bound to the view model's Signals; its buttons call back into the view model by
        /// focused signal name.
        /// </summary>
        private LegendControl legendControl1;
        /// <summary>
        /// Shows the view model's CursorsInfoDescription as HTML-enabled text; refreshed when
        /// cursors change.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblCursorsInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Signal-info group toggled through SignalInfoVisible; it starts hidden.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSignalInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Splitter beside the legend, hidden together with the legend when the view is expanded.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItemLegend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLegend;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTHD;
    }
}
