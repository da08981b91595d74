/*
 * Hosts a DevExpress swift-plot chart of time-domain signals, with an optional second pane, a
 * legend, cursor lines, a per-group statistics tile grid and three button panels, and keeps all of
 * them in step with a TimeDomainViewModel. Setting ViewModel builds the chart (signal series, one
 * hidden Y axis per series, cursor constant lines, annotation anchors) and binds control
 * properties and list events to the model. Later changes to the signal list rebuild or patch the
 * chart through the same initDiagram steps. Mouse, wheel and key handlers turn drags into signal
 * offsets and X panning, and Shift or Ctrl gestures into per-signal vertical zoom, while the
 * primary Y axis stays at a fixed range. Button and legend clicks are forwarded to view-model
 * commands.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraCharts;
using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using EkipConnect.Models.DataViewer;
using EkipConnect.Resources.Localization;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The view keeps little chart state of its own: the series, axes and constant lines are
    /// rebuilt from the view model whenever the signal list or pane layout changes. Only the cursor
    /// lines list and the last mouse position persist between calls.
    /// </summary>
    public class TimeDomainView : ThemedControl
    {
        /// <summary>
        /// Factor passed to ZoomOutSignals when zooming out vertically: by the wheel or Ctrl+Minus
        /// at full X range, and by a modifier wheel-scroll whose X ratio is not above 1.
        /// </summary>
        private const int ZOOM_OUT_Y_FACTOR = 2;

        //Properties
        private TimeDomainViewModel _viewModel;
        /// <summary>
        /// Every assignment, even of the same instance, runs initView and bindView again; assigning
        /// null stores it but does nothing else.
        /// </summary>
        public TimeDomainViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// Null when the chart's diagram is not a SwiftPlotDiagram; most chart code below
        /// dereferences it without a check.
        /// </summary>
        private SwiftPlotDiagram Diagram => chartControl1.Diagram as SwiftPlotDiagram;

        /// <summary>
        /// Looks the pane up by the name "SecondPane", which InitializeComponent gives to the extra
        /// XYDiagramPane; renaming it there makes this null.
        /// </summary>
        private XYDiagramPaneBase SecondPane => Diagram != null ? ((XYDiagram2D)Diagram).Panes["SecondPane"] : null;

        /// <summary>
        /// Bound one-way from the view model; a real change of visibility rebuilds all series so
        /// that second-pane series get created or dropped.
        /// </summary>
        public bool ShowSecondPane
        {
            get => SecondPane != null ? SecondPane.Visible : false;
            set
            {
                // The equality check stops a binding push of the current value from rebuilding the
                // diagram again.
                if (SecondPane != null && SecondPane.Visible != value)
                {
                    SecondPane.Visible = value;
                    onSecondPaneChanged();
                }
            }
        }

        private SignalGroupType _selectedInfoType;

        /// <summary>
        /// Bound two-way, so a tile click flows back to the view model; the setter refreshes the
        /// info grid, whose row filter reads _selectedInfoType.
        /// </summary>
        public SignalGroupType SelectedInfoType
        {
            get => _selectedInfoType;
            set
            {
                // Only a real change raises SelectedInfoTypeChanged, so repeated tile selections
                // of the same group stay quiet.
                if (_selectedInfoType != value)
                {
                    _selectedInfoType = value;
                    onSelectedInfoTypeChanged();
                }
            }
        }

        /// <summary>
        /// Maps to the layout group's Visibility; InitializeComponent starts this group hidden
        /// (Never).
        /// </summary>
        public bool SignalInfoVisible
        {
            get => LayoutVisibilityConvertor.ToBoolean(layoutGroupSignalInfo.Visibility);
            set => layoutGroupSignalInfo.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        /// <summary>
        /// Driven by bindings in bindView: a group tile is shown only when its signal count is
        /// above zero.
        /// </summary>
        public bool CurrentGroupVisible { get => tileBarItemCurrent.Visible; set => tileBarItemCurrent.Visible = value; }
        public bool VoltageGroupVisible { get => tileBarItemVoltage.Visible; set => tileBarItemVoltage.Visible = value; }
        public bool RawGroupVisible { get => tileBarItemRaw.Visible; set => tileBarItemRaw.Visible = value; }
        public bool CompositeGroupVisible { get => tileBarItemComposite.Visible; set => tileBarItemComposite.Visible = value; }

        /// <summary>
        /// Bound to the group counts, so a count of 3 currents shows as the localized currents
        /// label followed by " (3)".
        /// </summary>
        public string CurrentGroupText { get => tileBarItemCurrent.Text; set => tileBarItemCurrent.Text = value; }
        public string VoltageGroupText { get => tileBarItemVoltage.Text; set => tileBarItemVoltage.Text = value; }
        public string RawGroupText { get => tileBarItemRaw.Text; set => tileBarItemRaw.Text = value; }
        public string CompositeGroupText { get => tileBarItemComposite.Text; set => tileBarItemComposite.Text = value; }

        /// <summary>
        /// Buttons are reached by position in windowsUIButtonPanel1, so the order in which
        /// InitializeComponent adds them decides which button these properties show or hide.
        /// </summary>
        public bool ExpandButtonVisible { get => (windowsUIButtonPanel1.Buttons[0] as WindowsUIButton).Visible; set => (windowsUIButtonPanel1.Buttons[0] as WindowsUIButton).Visible = value; }
        public bool CollapseButtonVisible { get => (windowsUIButtonPanel1.Buttons[1] as WindowsUIButton).Visible; set => (windowsUIButtonPanel1.Buttons[1] as WindowsUIButton).Visible = value; }
        /// <summary>
        /// The getter reads Visible while the setter writes Visibility; the legend and its splitter
        /// hide together when the view model is expanded.
        /// </summary>
        public bool LegendVisible { get => layoutControlItemLegend.Visible; set => layoutControlItemLegend.Visibility = LayoutVisibilityConvertor.FromBoolean(value); }
        public bool SplitterLegendVisible { get => splitterItemLegend.Visible; set => splitterItemLegend.Visibility = LayoutVisibilityConvertor.FromBoolean(value); }

        private CrosshairPosition _crosshairPosition;
        /// <summary>
        /// Bound one-way from the view model; a changed value rebuilds the crosshair label
        /// position.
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
        /// Positions 5, 6 and 7 of windowsUIButtonPanel1, under the same ordering rule as the
        /// expand and collapse buttons.
        /// </summary>
        public bool EnableRuntimeSpectrumVisible { get => (windowsUIButtonPanel1.Buttons[5] as WindowsUIButton).Visible; set => (windowsUIButtonPanel1.Buttons[5] as WindowsUIButton).Visible = value; }
        public bool DisableRuntimeSpectrumVisible { get => (windowsUIButtonPanel1.Buttons[6] as WindowsUIButton).Visible; set => (windowsUIButtonPanel1.Buttons[6] as WindowsUIButton).Visible = value; }
        public bool SignalExpressionVisible { get => (windowsUIButtonPanel1.Buttons[7] as WindowsUIButton).Visible; set => (windowsUIButtonPanel1.Buttons[7] as WindowsUIButton).Visible = value; }

        #region Events
        /// <summary>
        /// Raised after the selected info group changes, through the property setter or a tile
        /// click.
        /// </summary>
        public event EventHandler SelectedInfoTypeChanged;
        /// <summary>
        /// Raised when runtime spectrum is switched on or off, and on each mouse release while the
        /// view model's RuntimeSpectrum is true.
        /// </summary>
        public event EventHandler RangeChanged;
        #endregion

        #region Init
        /// <summary>
        /// InitializeComponent must run first because initHandlers and initChart use the designer
        /// controls; the view model comes later through ViewModel.
        /// </summary>
        public TimeDomainView()
        {
            InitializeComponent();

            initHandlers();

            initChart();
        }

        /// <summary>
        /// Replaces the designer series with two plain series, one per pane, and fixes both axes to
        /// manual ranges. Because these are not SignalSeries, initSeries leaves them alone.
        /// </summary>
        private void initChart()
        {
            chartControl1.RuntimeHitTesting = true;
            chartControl1.Series.BeginUpdate();

            // Clearing drops the series created from SeriesSerializable in InitializeComponent.
            chartControl1.Series.Clear();

            //add first view
            chartControl1.Series.Add(new Series("Series 1", ViewType.SwiftPlot));

            //add second view
            var series2 = new Series("Series 2", ViewType.SwiftPlot);

            // Moving the second placeholder onto SecondPane keeps that pane populated even when no
            // signal series are on it.
            var view = (series2.View as SwiftPlotSeriesView);
            view.Pane = SecondPane;

            chartControl1.Series.Add(series2);

            chartControl1.Series.EndUpdate();

            // X starts at 0..1 with no margins; resetXAxis later widens it to 0..MaxXValue once a
            // view model exists.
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

            Diagram.AxisX.Label.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);

            // The primary Y axis is fixed at -5..5 and hidden. Each signal draws against its own
            // secondary Y axis, and the AxisVisualRangeChanged handler blocks changes to this one.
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

            // Manual grid spacing of 1 over the -5..5 range gives ten fixed horizontal divisions.
            Diagram.AxisY.NumericScaleOptions.AutoGrid = false;
            Diagram.AxisY.NumericScaleOptions.GridSpacing = 1;

            Diagram.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.False;

            // Both axes may zoom, but only X may scroll, and not by mouse drag: drags are used for
            // offsetting signals and panning in ChartControl1_MouseMove.
            Diagram.EnableAxisXZooming = true;
            Diagram.EnableAxisYZooming = true;
            Diagram.EnableAxisYScrolling = false;
            Diagram.EnableAxisXScrolling = true;

            (Diagram as XYDiagram2D).ScrollingOptions.UseMouse = false;

            // All chart interaction handlers are attached here, once per control, independently of
            // the view model.
            chartControl1.MouseMove += ChartControl1_MouseMove;
            chartControl1.MouseUp += ChartControl1_MouseUp;
            chartControl1.MouseDown += ChartControl1_MouseDown;
            chartControl1.AxisVisualRangeChanged += ChartControl1_AxisVisualRangeChanged;
            chartControl1.Zoom += ChartControl1_Zoom;
            // Scrolling moves the X visual range, so annotation anchors are recomputed for the new
            // window.
            chartControl1.Scroll += (s, e) => updateSeriesAnnotations();
            chartControl1.KeyDown += ChartControl1_KeyDown;
            chartControl1.MouseWheel += ChartControl1_MouseWheel;
        }

        /// <summary>
        /// Maps the tile Tag strings set in InitializeComponent to SignalGroupType values; a tag
        /// matching none of the four leaves the selection unchanged.
        /// </summary>
        private void initHandlers()
        {
            //stripTileBar1
            stripTileBar1.SelectedItemChanged += (s, e) =>
            {
                // Assigning through the SelectedInfoType property runs its change check, so
                // reselecting the same tile fires nothing.
                if (stripTileBar1.SelectedItem.Tag.ToString() == "Current")
                    SelectedInfoType = SignalGroupType.Current;
                if (stripTileBar1.SelectedItem.Tag.ToString() == "Voltage")
                    SelectedInfoType = SignalGroupType.Voltage;
                if (stripTileBar1.SelectedItem.Tag.ToString() == "Raw")
                    SelectedInfoType = SignalGroupType.Raw;
                if (stripTileBar1.SelectedItem.Tag.ToString() == "Composite")
                    SelectedInfoType = SignalGroupType.Composite;
            };
        }

        /// <summary>
        /// Holds the X and Y cursor lines built from the view model's cursors; Y lines live only
        /// here until assignAxisYToConstantLine attaches them to the linked signal's axis.
        /// </summary>
        private List<CursorConstantLine> _constantLines = new List<CursorConstantLine>();

        /// <summary>
        /// A null view model is ignored; otherwise the chart is built before bindings are made, so
        /// binding pushes act on series that already exist.
        /// </summary>
        private void onSetViewModel()
        {
            if (_viewModel == null) return;

            initView();
            bindView();
        }

        /// <summary>
        /// The diagram is built before the constant lines so that a linked series exists when the Y
        /// cursor lines look for it.
        /// </summary>
        private void initView()
        {
            initDiagram();
            initConstantLines();
        }

        /// <summary>
        /// Subscribes to the view model's list and property events and binds the control
        /// properties. Each call adds further handlers to the view model and the panels.
        /// </summary>
        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;

            // Only ItemChanged notifications from the cursor list are acted on; added or removed
            // cursors are not picked up here.
            _viewModel.Cursors.ListChanged += onCursorsListChanged;
            _viewModel.Signals.ListChanged += onSignalsListChanged;

            // The Y cursor lines follow whichever signal is linked, so a change of
            // LinkedSignalName moves them to that signal's axis.
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(_viewModel.LinkedSignalName))
                    assignAxisYToConstantLine();
            };

            // ShowSecondPane is one-way, while SelectedInfoType is the only two-way binding, so
            // the group tiles can write back to the model.
            DataBinder.SetBinding(this, nameof(ShowSecondPane), _viewModel, nameof(_viewModel.ShowSecondPane));
            DataBinder.SetBinding(this, nameof(SelectedInfoType), _viewModel, nameof(_viewModel.SelectedInfoType), BindingType.TwoWay);
            DataBinder.SetBinding(this, nameof(SignalInfoVisible), _viewModel, nameof(_viewModel.SignalInfoVisible));
            // The converter turns a count into visibility: 0 hides the tile, 1 or more shows it.
            // The count arrives as object and is unboxed as int.
            DataBinder.SetBinding(this, nameof(CurrentGroupVisible), _viewModel, nameof(_viewModel.CurrentCount), BindingType.OneWay, x => (int)x > 0);
            DataBinder.SetBinding(this, nameof(VoltageGroupVisible), _viewModel, nameof(_viewModel.VoltageCount), BindingType.OneWay, x => (int)x > 0);
            DataBinder.SetBinding(this, nameof(RawGroupVisible), _viewModel, nameof(_viewModel.RawCount), BindingType.OneWay, x => (int)x > 0);
            DataBinder.SetBinding(this, nameof(CompositeGroupVisible), _viewModel, nameof(_viewModel.CompositeCount), BindingType.OneWay, x => (int)x > 0);
            // Tile captions combine a localized group label with the count, for example a Currents
            // label and 4 give "Currents (4)".
            DataBinder.SetBinding(this, nameof(CurrentGroupText), _viewModel, nameof(_viewModel.CurrentCount), BindingType.OneWay, x => $"{SharedLocals.Currents} ({x})");
            DataBinder.SetBinding(this, nameof(VoltageGroupText), _viewModel, nameof(_viewModel.VoltageCount), BindingType.OneWay, x => $"{SharedLocals.Voltages} ({x})");
            DataBinder.SetBinding(this, nameof(RawGroupText), _viewModel, nameof(_viewModel.RawCount), BindingType.OneWay, x => $"{SharedLocals.Raws} ({x})");
            DataBinder.SetBinding(this, nameof(CompositeGroupText), _viewModel, nameof(_viewModel.CompositeCount), BindingType.OneWay, x => $"{SharedLocals.Composites} ({x})");
            // Expanded hides the expand button, the legend and its splitter, and shows the
            // collapse button; collapsing reverses all four.
            DataBinder.SetBinding(this, nameof(ExpandButtonVisible), _viewModel, nameof(_viewModel.Expanded), BindingType.OneWay, x => !(bool)x);
            DataBinder.SetBinding(this, nameof(CollapseButtonVisible), _viewModel, nameof(_viewModel.Expanded));
            DataBinder.SetBinding(lblCursorsInfo, nameof(lblCursorsInfo.Text), _viewModel, nameof(_viewModel.CursorsInfoDescription));
            DataBinder.SetBinding(this, nameof(LegendVisible), _viewModel, nameof(_viewModel.Expanded), BindingType.OneWay, x => !(bool)x);
            DataBinder.SetBinding(this, nameof(SplitterLegendVisible), _viewModel, nameof(_viewModel.Expanded), BindingType.OneWay, x => !(bool)x);
            DataBinder.SetBinding(this, nameof(CrosshairPosition), _viewModel, nameof(_viewModel.CrosshairPosition));
            DataBinder.SetBinding(this, nameof(EnableRuntimeSpectrumVisible), _viewModel, nameof(_viewModel.EnableRuntimeSpectrumVisible));
            DataBinder.SetBinding(this, nameof(DisableRuntimeSpectrumVisible), _viewModel, nameof(_viewModel.DisableRuntimeSpectrumVisible));
            DataBinder.SetBinding(this, nameof(SignalExpressionVisible), _viewModel, nameof(_viewModel.SignalExpressionVisible));

            // The grid reads InfoCollection rows; tileView1_CustomRowFilter then hides rows
            // outside the selected group.
            gridControl1.DataSource = _viewModel.InfoCollection;
            legendControl1.DataSource = _viewModel.Signals;
            // Legend actions go to the view model by the focused signal's name; with no focused
            // signal the name passed is whatever FocusedSignalName returns.
            legendControl1.SettingsClick += (s, e) => _viewModel.ShowSignalSettings(legendControl1.FocusedSignalName);
            legendControl1.ZeroOffsetClick += (s, e) => _viewModel.SetZeroOffset(legendControl1.FocusedSignalName);
            legendControl1.CheckAllBtnClick += (s, e) => _viewModel.CheckAllSignals();
            legendControl1.UncheckAllBtnClick += (s, e) => _viewModel.UncheckAllSignals();
            legendControl1.DeleteBtnClick += (s, e) => _viewModel.DeleteCompositeSignal(legendControl1.FocusedSignalName);

            //windowsUIButtonPanel
            windowsUIButtonPanel1.ButtonClick += (s, e) =>
            {
                // Buttons are dispatched by their Tag string; the tags are resources of the button
                // definitions in InitializeComponent.
                if (e.Button.Properties.Tag.ToString() == "btnTagExpand")
                    _viewModel.Expand();

                if (e.Button.Properties.Tag.ToString() == "btnTagCollapse")
                    _viewModel.Collapse();

                if (e.Button.Properties.Tag.ToString() == "btnTagSignalInfo")
                    _viewModel.ToggleSignalInfo();

                if (e.Button.Properties.Tag.ToString() == "btnTagSplitDiagram")
                    _viewModel.ToggleSecondPane();

                if (e.Button.Properties.Tag.ToString() == "btnTagDigitals")
                    _viewModel.ShowDigitals();

                // Toggling runtime spectrum also raises RangeChanged so listeners can recompute
                // for the current X range.
                if (e.Button.Properties.Tag.ToString() == "btnTagEnableRuntimeSpectrum")
                {
                    _viewModel.EnableRuntimeSpectrum();
                    RangeChanged?.Invoke(this, EventArgs.Empty);
                }

                if (e.Button.Properties.Tag.ToString() == "btnTagDisableRuntimeSpectrum")
                {
                    _viewModel.DisableRuntimeSpectrum();
                    RangeChanged?.Invoke(this, EventArgs.Empty);
                }

                if (e.Button.Properties.Tag.ToString() == "btnTagSignalExpression")
                    _viewModel.ShowSignalsExpression();
            };

            //windowsUIButtonPanel2
            windowsUIButtonPanel2.ButtonClick += (s, e) =>
            {
                // The report receives a PNG snapshot of the chart taken at click time by
                // getChartImage.
                if (e.Button.Properties.Tag.ToString() == "btnTagReport")
                    _viewModel.ShowReport(getChartImage());

                if (e.Button.Properties.Tag.ToString() == "btnTagExport")
                    _viewModel.ShowExport();
            };

            //windowsUIButtonPanel3
            windowsUIButtonPanel3.ButtonClick += (s, e) =>
            {
                if (e.Button.Properties.Tag.ToString() == "btnTagCursors")
                    _viewModel.ShowCursorsSettings();

                // Passes the current X visual range to the view model with the maximum first and
                // the minimum second.
                if (e.Button.Properties.Tag.ToString() == "btnTagResetX")
                    _viewModel.ResetXCursors((double)Diagram.AxisX.VisualRange.MaxValue, (double)Diagram.AxisX.VisualRange.MinValue);

                if (e.Button.Properties.Tag.ToString() == "btnTagResetY")
                    _viewModel.ResetYCursors();

                if (e.Button.Properties.Tag.ToString() == "btnTagResetXAxis")
                    resetXAxis();

                if (e.Button.Properties.Tag.ToString() == "btnTagResetYAxis")
                    resetSignalsYAxes();

                if (e.Button.Properties.Tag.ToString() == "btnTagResetAllAxes")
                {
                    resetXAxis();
                    resetSignalsYAxes();
                }
            };

            // Any signal change in the model re-reads every binding on this control, refreshing
            // counts, captions and visibility.
            _viewModel.SignalChanged += (s, e) => DataBinder.UpdateBindings(this);
        }

        /// <summary>
        /// Exports the chart as PNG into memory and rewinds the stream before decoding. The stream
        /// stays open, as Image.FromStream needs it for the lifetime of the returned image.
        /// </summary>
        private Image getChartImage()
        {
            var ms = new System.IO.MemoryStream();
            chartControl1.ExportToImage(ms, System.Drawing.Imaging.ImageFormat.Png);
            // Without rewinding, the stream sits at its end after the export and the image cannot
            // be decoded.
            ms.Position = 0;
            return Image.FromStream(ms);
        }

        /// <summary>
        /// Cursor moves change the measured values and the cursor description, so both the grid and
        /// the label are repainted.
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
        /// Structural changes (add, delete, reset) rebuild the whole diagram; a change to one
        /// signal only patches annotations, the grid and possibly that signal's series.
        /// </summary>
        private void onSignalsListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset)
            {
                DataBinder.UpdateBindings(this);
                initDiagram();
                refreshLegend();
            }
            else
            {
                if (e.ListChangedType == ListChangedType.ItemChanged)
                {
                    // The descriptor can be null for an ItemChanged without a named property;
                    // propName is then null and only the refresh steps run.
                    string propName = e.PropertyDescriptor?.Name;
                    updateSeriesAnnotations();
                    updateInfo();

                    // e.NewIndex indexes ViewModel.Signals, which is the list raising this event.
                    if (propName == nameof(SignalViewModelBase.VisibleInLegend))
                        onVisibleInLegendChanged(ViewModel.Signals[e.NewIndex]);
                }
            }
        }

        /// <summary>
        /// Adds or removes the series for one signal and then rebuilds all secondary Y axes, since
        /// initAxes recreates them for every series present.
        /// </summary>
        private void onVisibleInLegendChanged(SignalViewModelBase signal)
        {
            chartControl1.Series.BeginUpdate();

            if (signal.VisibleInLegend)
                createSeries(signal);
            else
                deleteSeries(signal);

            chartControl1.Series.EndUpdate();

            // Axes must be rebuilt before the Y cursor lines are reattached, because those lines
            // attach to the linked series' newly created axis.
            initAxes();
            assignAxisYToConstantLine();
            updateSeriesAnnotations();
            refreshLegend();
        }

        /// <summary>
        /// Any change of pane visibility rebuilds everything, as second-pane series exist only
        /// while the pane is shown by the view model.
        /// </summary>
        private void onSecondPaneChanged()
        {
            initDiagram();
        }

        /// <summary>
        /// Order matters: series first, then one axis per series, then cursor lines on the linked
        /// series' axis, then annotation anchors, which read each series' axis range.
        /// </summary>
        private void initDiagram()
        {
            initSeries();
            initAxes();
            assignAxisYToConstantLine();
            updateSeriesAnnotations();
        }

        /// <summary>
        /// Lets the legend re-read its Signals data source after series were added or removed.
        /// </summary>
        private void refreshLegend()
        {
            legendControl1.RefreshControl();
        }
        #endregion

        #region Constant lines
        /// <summary>
        /// X cursor lines go onto the primary X axis shared by all panes; Y cursor lines are only
        /// collected and then placed on the linked signal's axis.
        /// </summary>
        private void initConstantLines()
        {
            _constantLines.Clear();

            //cursors X
            foreach (var cursor in _viewModel.Cursors.OfType<CursorXViewModel>())
            {
                // Each line wraps its cursor view model and keeps a reference to the chart.
                var line = new CursorXConstantLine(cursor) { ChartControl = chartControl1 };
                Diagram.AxisX.ConstantLines.Add(line);
                _constantLines.Add(line);
            }

            //cursors Y
            foreach (var cursor in _viewModel.Cursors.OfType<CursorYViewModel>())
            {
                // Y lines are not added to any axis here; assignAxisYToConstantLine does that.
                var line = new CursorYConstantLine(cursor) { ChartControl = chartControl1 };
                _constantLines.Add(line);
            }

            // Attaches the Y lines now in case a linked series already exists.
            assignAxisYToConstantLine();
        }

        /// <summary>
        /// Moves all Y cursor lines to the first SignalSeries whose Name equals LinkedSignalName;
        /// when no series matches, the lines stay detached and Y cursors are not drawn.
        /// </summary>
        private void assignAxisYToConstantLine()
        {
            //clear Cursors Y constant lines
            foreach (var series in chartControl1.Series.OfType<SignalSeries>())
                series.AxisY.ConstantLines.Clear();

            // whether linked signal exists
            var linkedSeries = chartControl1.Series.OfType<SignalSeries>().FirstOrDefault(x => x.Name == _viewModel.LinkedSignalName);

            // Because every axis was cleared first, the Y lines are on at most one axis after this
            // call.
            if (linkedSeries != null)
                linkedSeries.AxisY.ConstantLines.AddRange(_constantLines.OfType<CursorYConstantLine>().ToArray());
        }
        #endregion

        #region Series
        /// <summary>
        /// Rebuilds every SignalSeries from the signals marked VisibleInLegend, inside one
        /// BeginUpdate/EndUpdate batch, leaving the two placeholder series in place.
        /// </summary>
        private void initSeries()
        {
            chartControl1.Series.BeginUpdate();

            //clear SignalSeries
            foreach (var series in chartControl1.Series.OfType<SignalSeries>().ToArray())
                deleteSeries(series.Signal);

            //create SignalSeries
            foreach (var signal in _viewModel.Signals.Where(x => x.VisibleInLegend))
                createSeries(signal);

            chartControl1.Series.EndUpdate();
        }

        /// <summary>
        /// A signal can get up to two series, one per pane; a null point list from the view model
        /// means no series for that pane, while an empty list still adds a series with no points.
        /// </summary>
        private void createSeries(SignalViewModelBase signal)
        {
            // Points with a NaN Y are dropped, so gaps in the data are left out of the plot.
            var points_pane1 = _viewModel.GetPane1Points(signal.Name)?.Where(p => !double.IsNaN(p.Y));
            if (points_pane1 != null)
            {
                var series_pane1 = new SignalSeries(signal) { ChartControl = chartControl1 };
                // The Any check runs the filtered query once more before AddRange enumerates it
                // again.
                if (points_pane1.Any())
                    series_pane1.Points.AddRange(points_pane1.Select(p => new SeriesPoint(p.X, p.Y)).ToArray());
                chartControl1.Series.Add(series_pane1);
            }
            var points_pane2 = _viewModel.GetPane2Points(signal.Name)?.Where(p => !double.IsNaN(p.Y));
            // Second-pane series are moved onto SecondPane before being added, so they never
            // appear on the default pane.
            if (points_pane2 != null)
            {
                var series_pane2 = new SignalSeries(signal) { ChartControl = chartControl1 };
                (series_pane2.View as SwiftPlotSeriesView).Pane = SecondPane;
                if (points_pane2.Any())
                    series_pane2.Points.AddRange(points_pane2.Select(p => new SeriesPoint(p.X, p.Y)).ToArray());
                chartControl1.Series.Add(series_pane2);
            }
        }

        /// <summary>
        /// Removes the first SignalSeries whose Signal is this instance. First throws if none
        /// exists, so callers only pass signals that have a series. A signal with two series needs
        /// two calls, which initSeries makes by walking a snapshot of all series.
        /// </summary>
        private void deleteSeries(SignalViewModelBase signal)
        {
            // initSeries iterates a ToArray snapshot because this removal changes the series
            // collection.
            SignalSeries series = chartControl1.Series.OfType<SignalSeries>().First(s => s.Signal == signal);
            series.Clear();
            chartControl1.Series.Remove(series);
        }

        /// <summary>
        /// Spreads annotation anchors evenly across the visible X window, separately per pane. With
        /// a window of 0..0.3 and two annotated series on the default pane, space is 0.3 / 3 = 0.1,
        /// so anchors are sought at X = 0.1 and 0.2.
        /// </summary>
        private void updateSeriesAnnotations()
        {
            //set anchor points
            var index = 1;
            // Lazy query: it is re-evaluated on each Count, Any and Where below, so it always
            // reflects the current series.
            var sss = chartControl1.Series.OfType<SignalSeries>().Where(s => s.Signal.Visible && s.Signal.HasAnnotation);
            // Width of the visible X window in axis units, shared by both panes because they share
            // AxisX.
            var VisualRange = (double)Diagram.AxisX.VisualRange.MaxValue - (double)Diagram.AxisX.VisualRange.MinValue;
            var space = VisualRange / (sss.Count(s => s.View.Pane == Diagram.DefaultPane) + 1);
            var spaceSP = VisualRange / (sss.Count(s => s.View.Pane == SecondPane) + 1);
            // Converts an X value to a point index; with deltaX = 0.001, X = 0.1 becomes index
            // 100.
            var deltaX = _viewModel.DeltaXSample;
            foreach (var series in sss.Where(s => s.View.Pane == Diagram.DefaultPane && s.Signal.HasAnnotation))
            {
                // index only advances when an anchor is found, so a series with no usable point
                // does not leave an empty slot.
                var x = (int)System.Math.Round(((double)Diagram.AxisX.VisualRange.MinValue + index * space) / deltaX);
                var point = findBestAnchorPoint(series, x);
                if (point != null)
                {
                    series.SuitedAnchorPoint = point;
                    index++;
                }
            }
            index = 1;
            // Second-pane anchors are placed only while that pane is shown and holds annotated
            // series, with their own count-based spacing.
            if (ShowSecondPane && sss.Any(s => s.View.Pane == SecondPane))
            {
                foreach (var series in sss.Where(s => s.View.Pane == SecondPane && s.Signal.HasAnnotation))
                {
                    var x = (int)System.Math.Round(((double)Diagram.AxisX.VisualRange.MinValue + index * spaceSP) / deltaX);
                    var point = findBestAnchorPoint(series, x);
                    if (point != null)
                    {
                        series.SuitedAnchorPoint = point;
                        index++;
                    }
                }
            }
        }
        #endregion

        #region Axis
        /// <summary>
        /// Gives each SignalSeries its own hidden secondary Y axis named after the series, so
        /// signals scale independently of the fixed primary axis. Axis ranges are manual; no
        /// minimum or maximum is set here.
        /// </summary>
        private void initAxes()
        {
            resetXAxis();

            #region secondary axis Y
            // Axes are recreated on every call, so earlier axis objects, and any constant lines
            // attached to them, are dropped.
            Diagram.SecondaryAxesY.Clear();
            foreach (SignalSeries series in chartControl1.Series.OfType<SignalSeries>())
            {
                // Hidden axis; its labels are still formatted by chartControl1_CustomDrawAxisLabel
                // through the series that owns it.
                var secondaryAxisY = new SwiftPlotDiagramSecondaryAxisY(series.Name) { Visibility = DevExpress.Utils.DefaultBoolean.False };

                #region whole
                secondaryAxisY.WholeRange.Auto = false;
                secondaryAxisY.WholeRange.AutoSideMargins = false;
                secondaryAxisY.WholeRange.SideMarginsValue = 0;
                #endregion

                #region visual
                // Manual visual range without side margins, matching the whole range settings
                // above.
                secondaryAxisY.VisualRange.Auto = false;
                secondaryAxisY.VisualRange.SideMarginsValue = 0;
                secondaryAxisY.VisualRange.AutoSideMargins = false;
                #endregion

                #region label
                secondaryAxisY.Label.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
                #endregion

                Diagram.SecondaryAxesY.Add(secondaryAxisY);
                series.AxisY = secondaryAxisY;
            }
            #endregion
        }
        #endregion

        #region Selected info type
        /// <summary>
        /// The event is raised before the grid refresh, so handlers see the new value while the
        /// grid still shows the old filter.
        /// </summary>
        private void onSelectedInfoTypeChanged()
        {
            riseSelectedInfoTypeChanged();
            updateInfo();
        }

        private void riseSelectedInfoTypeChanged()
        {
            SelectedInfoTypeChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Crosshair position
        /// <summary>
        /// TracingMouse makes the crosshair label follow the pointer; every other value docks the
        /// label in a corner of the default pane.
        /// </summary>
        private void onCrosshairPositionChanged()
        {
            // Returning early keeps the free-position object from being built for the tracing
            // mode.
            if (CrosshairPosition == CrosshairPosition.TracingMouse)
            {
                chartControl1.CrosshairOptions.CommonLabelPosition = new CrosshairMousePosition();
                return;
            }

            // Zero offsets put the label flush against the chosen corner of the default pane.
            var crosshairPosition = new CrosshairFreePosition();
            crosshairPosition.DockTarget = Diagram.DefaultPane;
            crosshairPosition.OffsetX = crosshairPosition.OffsetY = 0;

            switch (CrosshairPosition)
            {
                case CrosshairPosition.TopLeft:
                    crosshairPosition.DockCorner = DockCorner.LeftTop;
                    break;
                case CrosshairPosition.BottomLeft:
                    crosshairPosition.DockCorner = DockCorner.LeftBottom;
                    break;
                case CrosshairPosition.BottomRight:
                    crosshairPosition.DockCorner = DockCorner.RightBottom;
                    break;
                case CrosshairPosition.TopRight:
                    crosshairPosition.DockCorner = DockCorner.RightTop;
                    break;
                // Any value outside the four corners falls back to bottom right.
                default:
                    crosshairPosition.DockCorner = DockCorner.RightBottom;
                    break;
            }

            chartControl1.CrosshairOptions.CommonLabelPosition = crosshairPosition;
        }
        #endregion

        #region //////////// Info ////////////
        /// <summary>
        /// RefreshDataSource re-reads InfoCollection and reapplies the custom row filter; Refresh
        /// then repaints the tiles.
        /// </summary>
        private void updateInfo()
        {
            gridControl1.RefreshDataSource();
            gridControl1.Refresh();
        }

        /// <summary>
        /// The label text comes from a binding; repainting makes cursor changes show at once.
        /// </summary>
        private void updateCursorInfo()
        {
            lblCursorsInfo.Refresh();
        }
        #endregion

        #region First anchor points
        /// <summary>
        /// Returns a point near pointIndex whose first value lies inside the series' Y visual
        /// range, or null. An index outside 0..Count-1 returns null at once.
        /// </summary>
        private SeriesPoint findBestAnchorPoint(SignalSeries series, int pointIndex)
        {
            // Anchor indices come from rounding X positions, so they can fall past either end of
            // the series.
            if (pointIndex > series.Points.Count - 1 || pointIndex < 0) return null;

            // The loop that follows skips empty points forward; each step reads the point at the
            // current index and then advances the index by one.
            var point = series.Points[pointIndex];
            while (point.IsEmpty && pointIndex < series.Points.Count - 1) point = series.Points[pointIndex++];

            // The range check uses the series' own secondary axis, since each signal is scaled
            // independently.
            var axisY = series.AxisY;
            // Walks forward in strides of five points while the current value lies above or below
            // the axis visual range, giving up once the index reaches Count.
            for (; (point.Values[0] > axisY.VisualRange.MaxValueInternal || point.Values[0] < axisY.VisualRange.MinValueInternal) && pointIndex < series.Points.Count; point = series.Points[pointIndex], pointIndex += 5) ;

            // Running off the end, or a point with any NaN value, means no anchor for this series.
            if (pointIndex >= series.Points.Count || point.Values.Any(p => double.IsNaN(p)))
                return null;

            return point;
        }
        #endregion

        #region Reset
        /// <summary>
        /// Sets the primary Y axis back to a symmetric range of
        /// DataViewerConstants.VerticalSpacings in both directions, for both the whole and the
        /// visual range.
        /// </summary>
        private void resetZoomPrimaryAxisY()
        {
            Diagram.AxisY.WholeRange.SetMinMaxValues(-DataViewerConstants.VerticalSpacings, DataViewerConstants.VerticalSpacings);
            Diagram.AxisY.VisualRange.SetMinMaxValues(-DataViewerConstants.VerticalSpacings, DataViewerConstants.VerticalSpacings);
        }

        /// <summary>
        /// Shows the whole recording: X from 0 to the view model's MaxXValue, both whole and
        /// visual, with no margins.
        /// </summary>
        private void resetXAxis()
        {
            // Guards against a missing diagram or secondary axis collection.
            if (Diagram == null || Diagram.SecondaryAxesY == null) return;

            // Reads _viewModel without a null check, so this runs only once a view model is
            // assigned.
            Diagram.AxisX.VisualRange.MaxValue = _viewModel.MaxXValue;
            Diagram.AxisX.VisualRange.MinValue = 0;
            Diagram.AxisX.VisualRange.SideMarginsValue = 0;
            Diagram.AxisX.WholeRange.MaxValue = _viewModel.MaxXValue;
            Diagram.AxisX.WholeRange.MinValue = 0;
            Diagram.AxisX.WholeRange.SideMarginsValue = 0;

            updateSeriesAnnotations();
        }

        /// <summary>
        /// The view model resets each signal's own axis; the primary axis is reset here; anchors
        /// are then recomputed for the new ranges.
        /// </summary>
        private void resetSignalsYAxes()
        {
            _viewModel.ResetSignalsAxes();
            resetZoomPrimaryAxisY();
            updateSeriesAnnotations();
        }
        #endregion

        #region Chart events
        /// <summary>
        /// Picks the signal that a later drag will offset, either by its annotation or by a visible
        /// series near the click.
        /// </summary>
        private void ChartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // With Shift or Ctrl held the click belongs to a zoom gesture, so no signal is
            // selected.
            if (hasZoomShortcats()) return;

            // Annotations are matched to signals by name, so an annotation's Name must equal its
            // signal's Name.
            var annotation = chartControl1.CalcHitInfo(e.Location, true).Annotation;
            if (annotation != null)
            {
                var signal = _viewModel.Signals.FirstOrDefault(s => s.Name == annotation.Name);
                if (signal != null)
                    _viewModel.Signals.SelectedSignal = signal;
            }
            else
            {
                // Without an annotation hit this assigns null when no visible series is near,
                // which clears any selection.
                _viewModel.Signals.SelectedSignal = chartControl1.Series.OfType<SignalSeries>().FirstOrDefault(s => s.IsNear(e.Location) && s.Visible)?.Signal;
            }
        }

        /// <summary>
        /// Previous pointer position in primary axis units, updated on every move; null until the
        /// pointer has been over the diagram.
        /// </summary>
        private double? lastPrimaryY;
        private double? lastPrimaryX;

        /// <summary>
        /// Drag handler. Vertical motion becomes a signal offset; a middle-button drag also pans X.
        /// The finally block records the position even after early returns, so the next move has a
        /// reference.
        /// </summary>
        private void ChartControl1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {

                // The first move after the pointer entered has nothing to compare with and only
                // records the position.
                if (!lastPrimaryY.HasValue)
                    return;

                var axisPoint = Diagram.PointToDiagram(e.Location).GetAxisValue(Diagram.AxisY);
                var axisXPoint = Diagram.PointToDiagram(e.Location).GetAxisValue(Diagram.AxisX);

                if (axisPoint == null || axisXPoint == null)
                    return;

                var y1 = axisPoint.NumericalValue;
                // Previous minus current: moving the pointer from X = 0.50 to 0.52 gives -0.02, so
                // a window of 0.10..0.30 shifts to 0.08..0.28 and the content follows the pointer.
                var delatX = lastPrimaryX.Value - axisXPoint.NumericalValue; //difference between cursorX

                // Middle drag moves every legend-visible signal vertically and pans the X window
                // together.
                if (e.Button == MouseButtons.Middle)
                {
                    // Vertical motion in primary units is scaled per signal: moving from Y = 1.0
                    // to 1.5 with DivAmplitude 2 adds 1.0 to that signal's Offset.
                    foreach (var signal in ViewModel.Signals.Where(s => s.VisibleInLegend))
                        signal.Offset += (y1 - lastPrimaryY.Value) * signal.DivAmplitude;

                    //incline on other side of x axis margin
                    if (((double)Diagram.AxisX.VisualRange.MaxValue >= _viewModel.MaxXValue && delatX > 0) ||
                        ((double)Diagram.AxisX.VisualRange.MinValue <= 0 && delatX < 0))
                    {
                        delatX = 0;
                    }

                    // Both ends move by the same delta, so the window width is kept while panning.
                    Diagram.AxisX.VisualRange.SetMinMaxValues((double)Diagram.AxisX.VisualRange.MinValue + delatX, (double)Diagram.AxisX.VisualRange.MaxValue + delatX);
                    chartControl1.Refresh();
                }
                else
                {
                    // Other buttons, or none, move only the signal chosen in MouseDown; MouseUp
                    // clears that choice, so plain hovering changes nothing.
                    if (_viewModel.Signals.SelectedSignal != null)
                    {
                        _viewModel.Signals.SelectedSignal.Offset += (y1 - lastPrimaryY.Value) * _viewModel.Signals.SelectedSignal.DivAmplitude;
                        chartControl1.Refresh();
                    }
                }
            }
            finally
            {
                lastPrimaryY = Diagram.PointToDiagram(e.Location).GetAxisValue(Diagram.AxisY)?.NumericalValue;
                lastPrimaryX = Diagram.PointToDiagram(e.Location).GetAxisValue(Diagram.AxisX)?.NumericalValue;
            }
        }

        /// <summary>
        /// Ends any drag by clearing the selected signal.
        /// </summary>
        private void ChartControl1_MouseUp(object sender, MouseEventArgs e)
        {
            if (_viewModel.Signals.SelectedSignal != null)
                _viewModel.Signals.SelectedSignal = null;

            // In runtime-spectrum mode each release tells listeners that the visible range may
            // have changed.
            if (_viewModel.RuntimeSpectrum)
                RangeChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Cancelling every primary Y range change keeps that axis fixed; vertical zoom is applied
        /// per signal through the view model.
        /// </summary>
        private void ChartControl1_AxisVisualRangeChanged(object sender, AxisRangeChangedEventArgs e)
        {
            if (e.Axis == Diagram.AxisY)
                e.Cancel = true;
        }

        /// <summary>
        /// Restores the primary Y range first; chart zooms change only the X window directly, and
        /// vertical scaling goes to the view model.
        /// </summary>
        private void ChartControl1_Zoom(object sender, ChartZoomEventArgs e)
        {
            // Without a visible signal there is nothing to scale, and annotations are not updated
            // either.
            resetZoomPrimaryAxisY();
            if (!ViewModel.Signals.Any(s => s.Visible)) return;

            // Ratio of new to old Y span: going from -5..5 to -2.5..2.5 gives 5 / 10 = 0.5 about a
            // middle of 0.
            double zoomFactorY = (e.NewYRange.Max - e.NewYRange.Min) / (e.OldYRange.Max - e.OldYRange.Min);
            double middleY = (e.NewYRange.Max + e.NewYRange.Min) / 2;

            if (hasZoomShortcats())
            {
                if (e.Type == ChartZoomEventType.MouseWheelZooming)
                {
                    ViewModel.ZoomInSignals(zoomFactorY, middleY);
                }
                if (e.Type == ChartZoomEventType.MouseWheelScrolling)
                {
                    double zoomFactorX = (e.NewXRange.Max - e.NewXRange.Min) / (e.OldXRange.Max - e.OldXRange.Min);
                    // A widening X window (old width 0.2, new 0.4) gives factor 2.0; a narrowing
                    // or unchanged window uses ZOOM_OUT_Y_FACTOR instead.
                    double factor = zoomFactorX > 1 ? zoomFactorX : ZOOM_OUT_Y_FACTOR;
                    ViewModel.ZoomOutSignals(factor);
                }

                chartControl1.Refresh();
            }

            updateSeriesAnnotations();
        }

        /// <summary>
        /// At full X range a further zoom-out of X has nowhere to go, so a downward modifier wheel
        /// zooms the signals out vertically instead.
        /// </summary>
        private void ChartControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Needs Shift or Ctrl, a negative Delta (wheel rolled toward the user) and the X
            // window already spanning 0..MaxXValue.
            if (!hasZoomShortcats() || e.Delta >= 0 || !isAxisXMaxRange())
                return;

            _viewModel.ZoomOutSignals(ZOOM_OUT_Y_FACTOR);
        }

        /// <summary>
        /// Keyboard twin of the wheel case; KeyData must be exactly Ctrl+Minus, so extra modifiers
        /// do not match.
        /// </summary>
        private void ChartControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // hasZoomShortcats checks the live modifier state, which Ctrl+Minus satisfies.
            if (!hasZoomShortcats() || !isAxisXMaxRange() || e.KeyData != (Keys.OemMinus | Keys.Control))
                return;

            _viewModel.ZoomOutSignals(ZOOM_OUT_Y_FACTOR);
        }
        #endregion

        #region Info grid events
        /// <summary>
        /// Shows only rows of the selected group that are marked Visible; Handled makes this result
        /// replace the grid's own filtering.
        /// </summary>
        private void tileView1_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            var timeInfo = _viewModel.InfoCollection[e.ListSourceRow];
            // Reads the field directly, which the setter has already updated by the time
            // updateInfo refreshes the grid.
            e.Visible = timeInfo.Group == _selectedInfoType && timeInfo.Visible;
            e.Handled = true;
        }

        /// <summary>
        /// Colors the ColorStrip element, named in the tile template of InitializeComponent, with
        /// each row's signal color.
        /// </summary>
        private void tileView1_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            var item = e.Item;
            if (item == null) return;

            // Rows that are not TimeInfo keep the template's default strip color.
            if (tileView1.GetRow(e.RowHandle) is TimeInfo timeInfo)
                item.GetElementByName("ColorStrip").Appearance.Normal.BackColor = timeInfo.Color;
        }
        #endregion

        #region Chart static
        /// <summary>
        /// Shows the time once, in the first group header, formatted in the view model's domain
        /// unit, and labels each signal value in that signal's unit.
        /// </summary>
        private void chartControl1_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            var ind = 0;
            foreach (var elementGroup in e.CrosshairElementGroups)
            {
                var header = elementGroup.HeaderElement;
                // Only the first group keeps a header, so the shared time appears once even with
                // both panes showing.
                if (ind == 0)
                {
                    header.Text = $"{SharedLocals.Time} = {Formatter.ToEngineer(header.SeriesPoints.First().NumericalArgument, ViewModel.DomainUnit)}";
                    header.TextColor = ThemeManager.Theme.SkinForeColor;
                }
                else
                {
                    header.Text = "";
                }

                // Elements of series that are not SignalSeries, such as the two placeholders, keep
                // the default label.
                foreach (var element in elementGroup.CrosshairElements)
                {
                    if (element.Series is SignalSeries signalSeries)
                    {
                        var value = Formatter.ToEngineer(element.SeriesPoint.Values[0], signalSeries.Signal.Unit);
                        element.LabelElement.Text = $"{element.Series.Name} = {value}";
                    }
                }
                ind++;
            }
        }

        /// <summary>
        /// X labels use the domain unit; a Y label is formatted with the unit of the series that
        /// owns that axis, which is unique because initAxes gives each series its own axis.
        /// </summary>
        private void chartControl1_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            if (e.Item.Axis == Diagram.AxisX)
            {
                e.Item.Text = Formatter.ToEngineer((double)e.Item.AxisValue, ViewModel.DomainUnit);
                e.Item.TextColor = ThemeManager.Theme.SkinForeColor;
            }
            else
            {
                // The primary Y axis belongs to no series, so its labels keep their default text.
                SignalSeries signalSeries = chartControl1.Series.OfType<SignalSeries>().FirstOrDefault(s => s.AxisY == e.Item.Axis);
                if (signalSeries != null)
                {
                    e.Item.Text = Formatter.ToEngineer((double)e.Item.AxisValue, signalSeries.Signal.Unit);
                    e.Item.TextColor = ThemeManager.Theme.SkinForeColor;
                }
            }
        }

        /// <summary>
        /// Any dragged data is accepted with a copy effect; the drop handler checks what it
        /// actually got.
        /// </summary>
        private void chartControl1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Opens only the first dropped file; non-file data yields null and is ignored.
        /// </summary>
        private void chartControl1_DragDropped(object sender, DragEventArgs e)
        {
            string[] fileNames = e.Data.GetData(DataFormats.FileDrop) as string[];

            // Extra dropped files beyond the first are not opened.
            if (fileNames != null && fileNames.Length > 0)
                ViewModel.OpenFile(fileNames[0]);
        }
        #endregion

        #region //////////// Theme ////////////
        /// <summary>
        /// Pushes theme colors to the panels, tiles, layout groups and chart elements; the chart
        /// parts are set directly here.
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
            ThemeHelper.ApplyTheme(layoutControlGroup2, theme);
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

            (Diagram as XYDiagram2D).DefaultPane.BackColor = theme.SkinBackColor2;
            // Dereferences SecondPane directly, so the designer pane named "SecondPane" must exist
            // when a theme is applied.
            SecondPane.BackColor = theme.SkinBackColor2;
        }
        #endregion

        #region Utilities
        /// <summary>
        /// True only when exactly Shift or exactly Ctrl is held; Shift and Ctrl together return
        /// false.
        /// </summary>
        private static bool hasZoomShortcats() => Control.ModifierKeys == Keys.Shift || Control.ModifierKeys == Keys.Control;

        /// <summary>
        /// True when the X window starts at exactly 0 and reaches at least MaxXValue, that is,
        /// nothing more to zoom out.
        /// </summary>
        private bool isAxisXMaxRange()
        {
            return (double)Diagram.AxisX.VisualRange.MinValue == 0 && (double)Diagram.AxisX.VisualRange.MaxValue >= ViewModel.MaxXValue;
        }
        #endregion

        #region Designer
        /// <summary>
        /// Container for designer components; Dispose releases it with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel2;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private StripTileBar stripTileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemCurrent;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemVoltage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemRaw;
        private DevExpress.XtraLayout.SplitterItem splitterItemLegend;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSignalInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private LegendControl legendControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLegend;
        private DevExpress.XtraEditors.LabelControl lblCursorsInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.TileViewColumn colMaximum;
        private DevExpress.XtraGrid.Columns.TileViewColumn colMinimum;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRMS;
        private DevExpress.XtraGrid.Columns.TileViewColumn colPeakToPeak;
        private DevExpress.XtraGrid.Columns.TileViewColumn colMean;
        private DevExpress.XtraGrid.Columns.TileViewColumn colScale;
        private DevExpress.XtraGrid.Columns.TileViewColumn colOffset;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemComposite;

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base control
        /// dispose the rest.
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
        /// Builds the layout, chart, panels and tile grid from resources. It defines the
        /// "SecondPane" pane, the tile Tags and the "ColorStrip" element that the code above relies
        /// on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeDomainView));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions4 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions5 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions6 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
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
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition9 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition10 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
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
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement13 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement14 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement15 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement16 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.XYDiagramPane xyDiagramPane1 = new DevExpress.XtraCharts.XYDiagramPane();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions7 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions8 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions9 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions10 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions11 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions12 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions13 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions14 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions15 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions16 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            colDisplayName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            colMaximum = new DevExpress.XtraGrid.Columns.TileViewColumn();
            colMinimum = new DevExpress.XtraGrid.Columns.TileViewColumn();
            colPeakToPeak = new DevExpress.XtraGrid.Columns.TileViewColumn();
            colRMS = new DevExpress.XtraGrid.Columns.TileViewColumn();
            colMean = new DevExpress.XtraGrid.Columns.TileViewColumn();
            colScale = new DevExpress.XtraGrid.Columns.TileViewColumn();
            colOffset = new DevExpress.XtraGrid.Columns.TileViewColumn();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lblCursorsInfo = new DevExpress.XtraEditors.LabelControl();
            legendControl1 = new LegendControl();
            windowsUIButtonPanel3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            stripTileBar1 = new StripTileBar();
            tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            tileBarItemCurrent = new DevExpress.XtraBars.Navigation.TileBarItem();
            tileBarItemVoltage = new DevExpress.XtraBars.Navigation.TileBarItem();
            tileBarItemRaw = new DevExpress.XtraBars.Navigation.TileBarItem();
            tileBarItemComposite = new DevExpress.XtraBars.Navigation.TileBarItem();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            chartControl1 = new DevExpress.XtraCharts.ChartControl();
            windowsUIButtonPanel2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupSignalInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItemLegend = new DevExpress.XtraLayout.SplitterItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemLegend = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutGroupSignalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItemLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            SuspendLayout();
            // 
            // colDisplayName
            // 
            resources.ApplyResources(colDisplayName, "colDisplayName");
            colDisplayName.FieldName = "DisplayName";
            colDisplayName.MinWidth = 23;
            colDisplayName.Name = "colDisplayName";
            // 
            // colMaximum
            // 
            resources.ApplyResources(colMaximum, "colMaximum");
            colMaximum.FieldName = "Maximum";
            colMaximum.MinWidth = 23;
            colMaximum.Name = "colMaximum";
            // 
            // colMinimum
            // 
            resources.ApplyResources(colMinimum, "colMinimum");
            colMinimum.FieldName = "Minimum";
            colMinimum.MinWidth = 23;
            colMinimum.Name = "colMinimum";
            // 
            // colPeakToPeak
            // 
            resources.ApplyResources(colPeakToPeak, "colPeakToPeak");
            colPeakToPeak.FieldName = "PeakToPeak";
            colPeakToPeak.MinWidth = 23;
            colPeakToPeak.Name = "colPeakToPeak";
            // 
            // colRMS
            // 
            colRMS.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colRMS.AppearanceCell.Font")));
            colRMS.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(colRMS, "colRMS");
            colRMS.FieldName = "RMS";
            colRMS.MinWidth = 23;
            colRMS.Name = "colRMS";
            // 
            // colMean
            // 
            resources.ApplyResources(colMean, "colMean");
            colMean.FieldName = "Mean";
            colMean.MinWidth = 23;
            colMean.Name = "colMean";
            // 
            // colScale
            // 
            resources.ApplyResources(colScale, "colScale");
            colScale.FieldName = "Scale";
            colScale.MinWidth = 23;
            colScale.Name = "colScale";
            // 
            // colOffset
            // 
            resources.ApplyResources(colOffset, "colOffset");
            colOffset.FieldName = "Offset";
            colOffset.MinWidth = 23;
            colOffset.Name = "colOffset";
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(lblCursorsInfo);
            layoutControl1.Controls.Add(legendControl1);
            layoutControl1.Controls.Add(windowsUIButtonPanel3);
            layoutControl1.Controls.Add(stripTileBar1);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Controls.Add(chartControl1);
            layoutControl1.Controls.Add(windowsUIButtonPanel2);
            layoutControl1.Controls.Add(windowsUIButtonPanel1);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(451, 461, 605, 400);
            layoutControl1.Root = layoutControlGroup1;
            // 
            // lblCursorsInfo
            // 
            resources.ApplyResources(lblCursorsInfo, "lblCursorsInfo");
            lblCursorsInfo.AllowHtmlString = true;
            lblCursorsInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCursorsInfo.Appearance.Font")));
            lblCursorsInfo.Appearance.Options.UseFont = true;
            lblCursorsInfo.Name = "lblCursorsInfo";
            lblCursorsInfo.StyleController = layoutControl1;
            // 
            // legendControl1
            // 
            resources.ApplyResources(legendControl1, "legendControl1");
            legendControl1.DataSource = null;
            legendControl1.DivAmplitudeVisible = true;
            legendControl1.Name = "legendControl1";
            legendControl1.OffsetBtnVisible = true;
            // 
            // windowsUIButtonPanel3
            // 
            resources.ApplyResources(windowsUIButtonPanel3, "windowsUIButtonPanel3");
            windowsUIButtonPanel3.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel3.AppearanceButton.Hovered.Font")));
            windowsUIButtonPanel3.AppearanceButton.Hovered.Options.UseFont = true;
            windowsUIButtonPanel3.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel3.AppearanceButton.Normal.Font")));
            windowsUIButtonPanel3.AppearanceButton.Normal.Options.UseFont = true;
            windowsUIButtonPanel3.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel3.AppearanceButton.Pressed.Font")));
            windowsUIButtonPanel3.AppearanceButton.Pressed.Options.UseFont = true;
            windowsUIButtonPanel3.ButtonInterval = 15;
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions2, "windowsUIButtonImageOptions2");
            windowsUIButtonImageOptions2.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions3, "windowsUIButtonImageOptions3");
            windowsUIButtonImageOptions3.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions4, "windowsUIButtonImageOptions4");
            windowsUIButtonImageOptions4.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions5, "windowsUIButtonImageOptions5");
            windowsUIButtonImageOptions5.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions6, "windowsUIButtonImageOptions6");
            windowsUIButtonImageOptions6.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            windowsUIButtonPanel3.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons2"))), resources.GetString("windowsUIButtonPanel3.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons9"))), resources.GetString("windowsUIButtonPanel3.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons14"))), windowsUIButtonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons15"))), resources.GetString("windowsUIButtonPanel3.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons22"))), resources.GetString("windowsUIButtonPanel3.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons25")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons26"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons27"))), windowsUIButtonImageOptions3, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons28"))), resources.GetString("windowsUIButtonPanel3.Buttons29"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons30"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons31"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons32"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons33"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons34"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons35"))), resources.GetString("windowsUIButtonPanel3.Buttons36"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons37"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons38")))),
            new DevExpress.XtraBars.Docking2010.WindowsUISeparator(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons39"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons40"))), windowsUIButtonImageOptions4, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons41"))), resources.GetString("windowsUIButtonPanel3.Buttons42"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons43"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons44"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons45"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons46"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons47"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons48"))), resources.GetString("windowsUIButtonPanel3.Buttons49"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons50"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons51")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons52"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons53"))), windowsUIButtonImageOptions5, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons54"))), resources.GetString("windowsUIButtonPanel3.Buttons55"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons56"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons57"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons58"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons59"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons60"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons61"))), resources.GetString("windowsUIButtonPanel3.Buttons62"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons63"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons64")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons65"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons66"))), windowsUIButtonImageOptions6, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons67"))), resources.GetString("windowsUIButtonPanel3.Buttons68"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons69"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons70"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons71"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons72"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons73"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons74"))), resources.GetString("windowsUIButtonPanel3.Buttons75"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons76"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons77"))))});
            windowsUIButtonPanel3.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            windowsUIButtonPanel3.Name = "windowsUIButtonPanel3";
            windowsUIButtonPanel3.UseButtonBackgroundImages = false;
            // 
            // stripTileBar1
            // 
            resources.ApplyResources(stripTileBar1, "stripTileBar1");
            stripTileBar1.AllowSelectedItem = true;
            stripTileBar1.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("stripTileBar1.AppearanceItem.Normal.Font")));
            stripTileBar1.AppearanceItem.Normal.Options.UseFont = true;
            stripTileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            stripTileBar1.Groups.Add(tileBarGroup2);
            stripTileBar1.ItemSize = 32;
            stripTileBar1.MaxId = 5;
            stripTileBar1.Name = "stripTileBar1";
            stripTileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            stripTileBar1.SelectedItem = tileBarItemCurrent;
            stripTileBar1.ShowGroupText = false;
            stripTileBar1.StripAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Default;
            stripTileBar1.StripColor = System.Drawing.Color.FromArgb(98, 197, 255);
            stripTileBar1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tileBarGroup2
            // 
            tileBarGroup2.Items.Add(tileBarItemCurrent);
            tileBarGroup2.Items.Add(tileBarItemVoltage);
            tileBarGroup2.Items.Add(tileBarItemRaw);
            tileBarGroup2.Items.Add(tileBarItemComposite);
            tileBarGroup2.Name = "tileBarGroup2";
            resources.ApplyResources(tileBarGroup2, "tileBarGroup2");
            // 
            // tileBarItemCurrent
            // 
            tileBarItemCurrent.BackgroundImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileBarItemCurrent.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement1, "tileItemElement1");
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileBarItemCurrent.Elements.Add(tileItemElement1);
            tileBarItemCurrent.Id = 0;
            tileBarItemCurrent.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            tileBarItemCurrent.Name = "tileBarItemCurrent";
            tileBarItemCurrent.Tag = "Current";
            // 
            // tileBarItemVoltage
            // 
            tileBarItemVoltage.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement2, "tileItemElement2");
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileBarItemVoltage.Elements.Add(tileItemElement2);
            tileBarItemVoltage.Id = 1;
            tileBarItemVoltage.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            tileBarItemVoltage.Name = "tileBarItemVoltage";
            tileBarItemVoltage.Tag = "Voltage";
            // 
            // tileBarItemRaw
            // 
            tileBarItemRaw.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement3, "tileItemElement3");
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileBarItemRaw.Elements.Add(tileItemElement3);
            tileBarItemRaw.Id = 3;
            tileBarItemRaw.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            tileBarItemRaw.Name = "tileBarItemRaw";
            tileBarItemRaw.Tag = "Raw";
            // 
            // tileBarItemComposite
            // 
            tileBarItemComposite.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement4, "tileItemElement4");
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileBarItemComposite.Elements.Add(tileItemElement4);
            tileBarItemComposite.Id = 4;
            tileBarItemComposite.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            tileBarItemComposite.Name = "tileBarItemComposite";
            tileBarItemComposite.Tag = "Composite";
            // 
            // gridControl1
            // 
            resources.ApplyResources(gridControl1, "gridControl1");
            gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            gridControl1.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            gridControl1.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage")));
            gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            gridControl1.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            gridControl1.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl1.EmbeddedNavigator.Margin")));
            gridControl1.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize")));
            gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            gridControl1.MainView = tileView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            tileView1,
            gridView1});
            // 
            // tileView1
            // 
            tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colDisplayName,
            colMaximum,
            colMinimum,
            colRMS,
            colPeakToPeak,
            colMean,
            colScale,
            colOffset});
            tileView1.DetailHeight = 530;
            tileView1.FocusBorderColor = System.Drawing.Color.Transparent;
            tileView1.GridControl = gridControl1;
            tileView1.Name = "tileView1";
            tileView1.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileView1.OptionsTiles.IndentBetweenGroups = 0;
            tileView1.OptionsTiles.IndentBetweenItems = 12;
            tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(218, 200);
            tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            tableColumnDefinition1.Length.Value = 19D;
            tableColumnDefinition2.Length.Value = 82D;
            tableColumnDefinition3.Length.Value = 100D;
            tableColumnDefinition4.Length.Value = 17D;
            tileView1.TileColumns.Add(tableColumnDefinition1);
            tileView1.TileColumns.Add(tableColumnDefinition2);
            tileView1.TileColumns.Add(tableColumnDefinition3);
            tileView1.TileColumns.Add(tableColumnDefinition4);
            tableRowDefinition1.Length.Value = 5D;
            tableRowDefinition2.Length.Value = 45D;
            tableRowDefinition3.Length.Value = 25D;
            tableRowDefinition4.Length.Value = 25D;
            tableRowDefinition5.Length.Value = 25D;
            tableRowDefinition6.Length.Value = 25D;
            tableRowDefinition7.Length.Value = 25D;
            tableRowDefinition8.Length.Value = 25D;
            tableRowDefinition9.Length.Value = 25D;
            tableRowDefinition10.Length.Value = 15D;
            tileView1.TileRows.Add(tableRowDefinition1);
            tileView1.TileRows.Add(tableRowDefinition2);
            tileView1.TileRows.Add(tableRowDefinition3);
            tileView1.TileRows.Add(tableRowDefinition4);
            tileView1.TileRows.Add(tableRowDefinition5);
            tileView1.TileRows.Add(tableRowDefinition6);
            tileView1.TileRows.Add(tableRowDefinition7);
            tileView1.TileRows.Add(tableRowDefinition8);
            tileView1.TileRows.Add(tableRowDefinition9);
            tileView1.TileRows.Add(tableRowDefinition10);
            tileViewItemElement1.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = colDisplayName;
            tileViewItemElement1.ColumnIndex = 1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.RowIndex = 1;
            resources.ApplyResources(tileViewItemElement1, "tileViewItemElement1");
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement2.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Column = colMaximum;
            tileViewItemElement2.ColumnIndex = 2;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.RowIndex = 2;
            resources.ApplyResources(tileViewItemElement2, "tileViewItemElement2");
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement3.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Column = colMinimum;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement3.RowIndex = 3;
            resources.ApplyResources(tileViewItemElement3, "tileViewItemElement3");
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font3")));
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Column = colPeakToPeak;
            tileViewItemElement4.ColumnIndex = 2;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement4.RowIndex = 4;
            resources.ApplyResources(tileViewItemElement4, "tileViewItemElement4");
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement5.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font4")));
            tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement5.Column = colRMS;
            tileViewItemElement5.ColumnIndex = 2;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement5.RowIndex = 5;
            resources.ApplyResources(tileViewItemElement5, "tileViewItemElement5");
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement6.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font5")));
            tileViewItemElement6.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement6.Column = colMean;
            tileViewItemElement6.ColumnIndex = 2;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement6.RowIndex = 6;
            resources.ApplyResources(tileViewItemElement6, "tileViewItemElement6");
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement7.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font6")));
            tileViewItemElement7.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement7.Column = colScale;
            tileViewItemElement7.ColumnIndex = 2;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement7.RowIndex = 7;
            resources.ApplyResources(tileViewItemElement7, "tileViewItemElement7");
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement8.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font7")));
            tileViewItemElement8.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement8.Column = colOffset;
            tileViewItemElement8.ColumnIndex = 2;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement8.RowIndex = 8;
            resources.ApplyResources(tileViewItemElement8, "tileViewItemElement8");
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement9.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font8")));
            tileViewItemElement9.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement9.ColumnIndex = 1;
            tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement9.RowIndex = 2;
            resources.ApplyResources(tileViewItemElement9, "tileViewItemElement9");
            tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement10.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font9")));
            tileViewItemElement10.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement10.ColumnIndex = 1;
            tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement10.RowIndex = 3;
            resources.ApplyResources(tileViewItemElement10, "tileViewItemElement10");
            tileViewItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement11.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font10")));
            tileViewItemElement11.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement11.ColumnIndex = 1;
            tileViewItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement11.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement11.RowIndex = 4;
            resources.ApplyResources(tileViewItemElement11, "tileViewItemElement11");
            tileViewItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement12.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font11")));
            tileViewItemElement12.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement12.ColumnIndex = 1;
            tileViewItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement12.RowIndex = 5;
            resources.ApplyResources(tileViewItemElement12, "tileViewItemElement12");
            tileViewItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement13.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font12")));
            tileViewItemElement13.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement13.ColumnIndex = 1;
            tileViewItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement13.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement13.RowIndex = 6;
            resources.ApplyResources(tileViewItemElement13, "tileViewItemElement13");
            tileViewItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement14.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font13")));
            tileViewItemElement14.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement14.ColumnIndex = 1;
            tileViewItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement14.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement14.RowIndex = 7;
            resources.ApplyResources(tileViewItemElement14, "tileViewItemElement14");
            tileViewItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement15.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font14")));
            tileViewItemElement15.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement15.ColumnIndex = 1;
            tileViewItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement15.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement15.RowIndex = 8;
            resources.ApplyResources(tileViewItemElement15, "tileViewItemElement15");
            tileViewItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement16.Appearance.Normal.BackColor = System.Drawing.Color.Turquoise;
            tileViewItemElement16.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement16.ColumnIndex = 1;
            tileViewItemElement16.Height = 5;
            tileViewItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement16.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement16.Name = "ColorStrip";
            tileViewItemElement16.StretchHorizontal = true;
            resources.ApplyResources(tileViewItemElement16, "tileViewItemElement16");
            tileViewItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileView1.TileTemplate.Add(tileViewItemElement1);
            tileView1.TileTemplate.Add(tileViewItemElement2);
            tileView1.TileTemplate.Add(tileViewItemElement3);
            tileView1.TileTemplate.Add(tileViewItemElement4);
            tileView1.TileTemplate.Add(tileViewItemElement5);
            tileView1.TileTemplate.Add(tileViewItemElement6);
            tileView1.TileTemplate.Add(tileViewItemElement7);
            tileView1.TileTemplate.Add(tileViewItemElement8);
            tileView1.TileTemplate.Add(tileViewItemElement9);
            tileView1.TileTemplate.Add(tileViewItemElement10);
            tileView1.TileTemplate.Add(tileViewItemElement11);
            tileView1.TileTemplate.Add(tileViewItemElement12);
            tileView1.TileTemplate.Add(tileViewItemElement13);
            tileView1.TileTemplate.Add(tileViewItemElement14);
            tileView1.TileTemplate.Add(tileViewItemElement15);
            tileView1.TileTemplate.Add(tileViewItemElement16);
            resources.ApplyResources(tileView1, "tileView1");
            tileView1.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(tileView1_ItemCustomize);
            tileView1.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(tileView1_CustomRowFilter);
            // 
            // gridView1
            // 
            resources.ApplyResources(gridView1, "gridView1");
            gridView1.DetailHeight = 431;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            // 
            // chartControl1
            // 
            resources.ApplyResources(chartControl1, "chartControl1");
            chartControl1.AllowDrop = true;
            chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            chartControl1.CrosshairOptions.CrosshairLabelTextOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            chartControl1.CrosshairOptions.GroupHeaderTextOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.NumericScaleOptions.AutoGrid = false;
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagramPane1.Name = "SecondPane";
            xyDiagramPane1.PaneID = 0;
            xyDiagramPane1.Visibility = DevExpress.XtraCharts.ChartElementVisibility.Hidden;
            swiftPlotDiagram1.Panes.AddRange(new DevExpress.XtraCharts.XYDiagramPane[] {
            xyDiagramPane1});
            chartControl1.Diagram = swiftPlotDiagram1;
            chartControl1.Legend.Name = "Default Legend";
            chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            chartControl1.Name = "chartControl1";
            series1.View = swiftPlotSeriesView1;
            chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            chartControl1.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(chartControl1_CustomDrawCrosshair);
            chartControl1.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(chartControl1_CustomDrawAxisLabel);
            chartControl1.DragDrop += new System.Windows.Forms.DragEventHandler(chartControl1_DragDropped);
            chartControl1.DragEnter += new System.Windows.Forms.DragEventHandler(chartControl1_DragEnter);
            // 
            // windowsUIButtonPanel2
            // 
            resources.ApplyResources(windowsUIButtonPanel2, "windowsUIButtonPanel2");
            windowsUIButtonPanel2.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Hovered.Font")));
            windowsUIButtonPanel2.AppearanceButton.Hovered.Options.UseFont = true;
            windowsUIButtonPanel2.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Normal.Font")));
            windowsUIButtonPanel2.AppearanceButton.Normal.Options.UseFont = true;
            windowsUIButtonPanel2.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Pressed.Font")));
            windowsUIButtonPanel2.AppearanceButton.Pressed.Options.UseFont = true;
            resources.ApplyResources(windowsUIButtonImageOptions7, "windowsUIButtonImageOptions7");
            windowsUIButtonImageOptions7.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions8, "windowsUIButtonImageOptions8");
            windowsUIButtonImageOptions8.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            windowsUIButtonPanel2.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons1"))), windowsUIButtonImageOptions7, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel2.Buttons2"))), resources.GetString("windowsUIButtonPanel2.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel2.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons9"))), resources.GetString("windowsUIButtonPanel2.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons14"))), windowsUIButtonImageOptions8, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel2.Buttons15"))), resources.GetString("windowsUIButtonPanel2.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel2.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons22"))), resources.GetString("windowsUIButtonPanel2.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons25"))))});
            windowsUIButtonPanel2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            windowsUIButtonPanel2.Name = "windowsUIButtonPanel2";
            windowsUIButtonPanel2.UseButtonBackgroundImages = false;
            // 
            // windowsUIButtonPanel1
            // 
            resources.ApplyResources(windowsUIButtonPanel1, "windowsUIButtonPanel1");
            windowsUIButtonPanel1.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Hovered.Font")));
            windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseFont = true;
            windowsUIButtonPanel1.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Normal.Font")));
            windowsUIButtonPanel1.AppearanceButton.Normal.Options.UseFont = true;
            windowsUIButtonPanel1.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Pressed.Font")));
            windowsUIButtonPanel1.AppearanceButton.Pressed.Options.UseFont = true;
            windowsUIButtonPanel1.ButtonInterval = 26;
            resources.ApplyResources(windowsUIButtonImageOptions9, "windowsUIButtonImageOptions9");
            windowsUIButtonImageOptions9.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions10, "windowsUIButtonImageOptions10");
            resources.ApplyResources(windowsUIButtonImageOptions11, "windowsUIButtonImageOptions11");
            windowsUIButtonImageOptions11.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions12, "windowsUIButtonImageOptions12");
            windowsUIButtonImageOptions12.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions13, "windowsUIButtonImageOptions13");
            windowsUIButtonImageOptions13.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions14, "windowsUIButtonImageOptions14");
            windowsUIButtonImageOptions14.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions15, "windowsUIButtonImageOptions15");
            windowsUIButtonImageOptions15.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions16, "windowsUIButtonImageOptions16");
            windowsUIButtonImageOptions16.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons1"))), windowsUIButtonImageOptions9, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons2"))), resources.GetString("windowsUIButtonPanel1.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons9"))), resources.GetString("windowsUIButtonPanel1.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons14"))), windowsUIButtonImageOptions10, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons15"))), resources.GetString("windowsUIButtonPanel1.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons22"))), resources.GetString("windowsUIButtonPanel1.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons25")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons26"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons27"))), windowsUIButtonImageOptions11, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons28"))), resources.GetString("windowsUIButtonPanel1.Buttons29"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons30"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons31"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons32"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons33"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons34"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons35"))), resources.GetString("windowsUIButtonPanel1.Buttons36"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons37"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons38")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons39"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons40"))), windowsUIButtonImageOptions12, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons41"))), resources.GetString("windowsUIButtonPanel1.Buttons42"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons43"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons44"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons45"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons46"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons47"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons48"))), resources.GetString("windowsUIButtonPanel1.Buttons49"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons50"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons51")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons52"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons53"))), windowsUIButtonImageOptions13, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons54"))), resources.GetString("windowsUIButtonPanel1.Buttons55"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons56"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons57"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons58"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons59"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons60"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons61"))), resources.GetString("windowsUIButtonPanel1.Buttons62"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons63"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons64")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons65"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons66"))), windowsUIButtonImageOptions14, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons67"))), resources.GetString("windowsUIButtonPanel1.Buttons68"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons69"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons70"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons71"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons72"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons73"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons74"))), resources.GetString("windowsUIButtonPanel1.Buttons75"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons76"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons77")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons78"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons79"))), windowsUIButtonImageOptions15, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons80"))), resources.GetString("windowsUIButtonPanel1.Buttons81"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons82"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons83"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons84"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons85"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons86"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons87"))), resources.GetString("windowsUIButtonPanel1.Buttons88"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons89"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons90")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons91"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons92"))), windowsUIButtonImageOptions16, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons93"))), resources.GetString("windowsUIButtonPanel1.Buttons94"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons95"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons96"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons97"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons98"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons99"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons100"))), resources.GetString("windowsUIButtonPanel1.Buttons101"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons102"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons103"))))});
            windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceGroup.BackColor = System.Drawing.Color.White;
            layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup2,
            layoutControlGroup3});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1597, 798);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem2,
            layoutControlItem3});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(1577, 48);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = windowsUIButtonPanel1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.MinSize = new System.Drawing.Size(5, 34);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1182, 48);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = windowsUIButtonPanel2;
            layoutControlItem3.Location = new System.Drawing.Point(1182, 0);
            layoutControlItem3.MinSize = new System.Drawing.Size(5, 21);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem3.Size = new System.Drawing.Size(395, 48);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutGroupSignalInfo,
            layoutControlGroup4});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 48);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlGroup3.Size = new System.Drawing.Size(1577, 730);
            // 
            // layoutGroupSignalInfo
            // 
            layoutGroupSignalInfo.GroupBordersVisible = false;
            layoutGroupSignalInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem5,
            layoutControlItem1,
            emptySpaceItem3});
            layoutGroupSignalInfo.Location = new System.Drawing.Point(0, 403);
            layoutGroupSignalInfo.Name = "layoutGroupSignalInfo";
            layoutGroupSignalInfo.Size = new System.Drawing.Size(1577, 327);
            layoutGroupSignalInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = stripTileBar1;
            layoutControlItem5.Location = new System.Drawing.Point(0, 12);
            layoutControlItem5.MaxSize = new System.Drawing.Size(0, 44);
            layoutControlItem5.MinSize = new System.Drawing.Size(215, 44);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlItem5.Size = new System.Drawing.Size(1577, 44);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 56);
            layoutControlItem1.MaxSize = new System.Drawing.Size(0, 271);
            layoutControlItem1.MinSize = new System.Drawing.Size(121, 271);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsTableLayoutItem.RowIndex = 5;
            layoutControlItem1.Size = new System.Drawing.Size(1577, 271);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 12);
            emptySpaceItem3.MinSize = new System.Drawing.Size(12, 12);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(1577, 12);
            emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem4,
            splitterItemLegend,
            layoutControlItem6,
            layoutControlItemLegend,
            emptySpaceItem2,
            emptySpaceItem1,
            layoutControlItem8});
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(1577, 403);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = chartControl1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.MinSize = new System.Drawing.Size(104, 23);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(1180, 326);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // splitterItemLegend
            // 
            splitterItemLegend.AllowHotTrack = true;
            splitterItemLegend.Location = new System.Drawing.Point(1180, 0);
            splitterItemLegend.Name = "splitterItemLegend";
            splitterItemLegend.Size = new System.Drawing.Size(15, 326);
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = windowsUIButtonPanel3;
            layoutControlItem6.Location = new System.Drawing.Point(0, 338);
            layoutControlItem6.MaxSize = new System.Drawing.Size(0, 34);
            layoutControlItem6.MinSize = new System.Drawing.Size(430, 34);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(1577, 34);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItemLegend
            // 
            resources.ApplyResources(layoutControlItemLegend, "layoutControlItemLegend");
            layoutControlItemLegend.Control = legendControl1;
            layoutControlItemLegend.Location = new System.Drawing.Point(1195, 0);
            layoutControlItemLegend.MinSize = new System.Drawing.Size(132, 110);
            layoutControlItemLegend.Name = "layoutControlItemLegend";
            layoutControlItemLegend.Size = new System.Drawing.Size(382, 326);
            layoutControlItemLegend.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemLegend.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemLegend.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 326);
            emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 12);
            emptySpaceItem2.MinSize = new System.Drawing.Size(12, 12);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(1577, 12);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 372);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 12);
            emptySpaceItem1.MinSize = new System.Drawing.Size(12, 12);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(1577, 12);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.Control = lblCursorsInfo;
            layoutControlItem8.Location = new System.Drawing.Point(0, 384);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(1577, 19);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            layoutControlItem8.TrimClientAreaToControl = false;
            // 
            // TimeDomainView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "TimeDomainView";
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutGroupSignalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItemLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
