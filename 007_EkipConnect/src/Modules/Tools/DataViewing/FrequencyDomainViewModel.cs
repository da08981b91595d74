/*
 * Drives a frequency-domain chart of signal harmonics. Pane one shows module points and an
 * optional second pane shows phase points. LoadSignals runs the base load, picks which signal
 * group (current, voltage or raw) the legend shows, then refreshes the legend, axes and cursors.
 * Setting SelectedChartType repeats the legend refresh, rescales the visible signals and resets
 * the cursors. initInfo builds one info row per non-digital signal, updateInfo fills those rows
 * from the cursor range, and the report dialog reads the same rows.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Models.DataViewer;
using Math = System.Math;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Profiling;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class FrequencyDomainViewModel : DomainViewModel
    {
        /// <summary>
        /// Backing field for PercentageValues; while true, every SignalViewModel shows "%" as its
        /// unit.
        /// </summary>
        private bool _percentageValues;
        private SignalGroupType _selectedChartType = SignalGroupType.Current;

        /// <summary>
        /// One row per non-digital signal, keyed by signal Name. initInfo rebuilds it, updateInfo
        /// refreshes it, and ShowReport hands it to the report.
        /// </summary>
        public FrequencyInfoCollection InfoCollection { get; set; } = new FrequencyInfoCollection();

        public FrequencyDomainViewModel()
        {
        }

        /// <summary>
        /// The role enum is compared by its integer value, so AdvancedUser and every higher role
        /// may split the pane.
        /// </summary>
        protected override bool CanSplitPane => (int)RoleManager.Role >= (int)RoleType.AdvancedUser;

        protected override string SplitErrorMessage => DataViewerLocals.InvalidRoleForPhases;

        #region Public Members
        /// <summary>
        /// The setter does nothing when the value is unchanged, so assigning the current type does
        /// not refresh the legend or the scaling.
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
        /// Takes the largest X of the first signal's module points, or 1 when there are no signals.
        /// </summary>
        public override double MaxXValue => Signals.Any() ? Signals.First().ModulePoints.Max(p => p.X) : 1;

        /// <summary>
        /// Falls back to 1 only when no signal is in the legend. getMaxValue can still return 0 for
        /// visible signals with no usable points.
        /// </summary>
        public double MaxModule => Signals.Any(s => s.VisibleInLegend) ? getMaxValue(Signals.Where(s => s.VisibleInLegend)) : 1;

        /// <summary>
        /// The raw curves of signals that show them and the signals that are raw themselves (a data
        /// logger file's untyped columns) are in the raw chart.
        /// </summary>
        public bool RawChartVisible => Signals.OfType<SignalViewModel>().Any(s => s.Group == SignalGroupType.Raw && s.Drawable && !s.Protected);

        /// <summary>
        /// Only SignalViewModel instances count; a group's chart is available when at least one of
        /// its signals is drawable and not protected.
        /// </summary>
        public bool VoltageChartVisible => Signals.OfType<SignalViewModel>().Any(s => s.Group == SignalGroupType.Voltage && s.Drawable && !s.Protected);

        public bool CurrentChartVisible => Signals.OfType<SignalViewModel>().Any(s => s.Group == SignalGroupType.Current && s.Drawable && !s.Protected);

        public bool PercentageValues
        {
            get => _percentageValues;
            set
            {
                if (_percentageValues != value)
                {
                    _percentageValues = value;
                    onPercentageValuesChanged();
                }
            }
        }

        /// <summary>
        /// Linked points and pane one points are both the module curve.
        /// </summary>
        public override PointCollection GetLinkedPoints(string signalName)
        {
            return Signals[signalName].ModulePoints;
        }

        public override PointCollection GetPane1Points(string signalName)
        {
            return Signals[signalName].ModulePoints;
        }

        /// <summary>
        /// Returns null while the second pane is hidden, so callers must handle a missing phase
        /// curve.
        /// </summary>
        public override PointCollection GetPane2Points(string signalName)
        {
            if (!ShowSecondPane)
                return null;

            return Signals[signalName].PhasePoints;
        }

        public override string DomainUnit => "Hz";

        /// <summary>
        /// Phase points are served through GetPane2Points, so no signal is ever reported as moved
        /// into the second pane.
        /// </summary>
        public override bool IsSignalInSecondPane(string signalName) => false;


        public override void LoadSignals(SignalCollection signals)
        {
            base.LoadSignals(signals);

            // After base loading the view restarts on the current chart, or on the first chart
            // that has signals when there are no currents (a data logger file's columns are raw).
            // If the type was already the same, the setter does nothing, so the legend is
            // refreshed explicitly below.
            SelectedChartType = CurrentChartVisible ? SignalGroupType.Current : VoltageChartVisible ? SignalGroupType.Voltage : RawChartVisible ? SignalGroupType.Raw : SignalGroupType.Current;

            // The explicit refresh is needed because the setter above skips its own refresh when
            // the type is unchanged.
            updateLegendVisibilities();
            // Sets AutoAxis on each signal so every axis scales itself after a new load.
            setFixedAxisSignals();
            resetCursors();
        }


        /// <summary>
        /// The export view model is disposed by the using block. No dialog opens when nothing is
        /// exportable, and the export runs only on OK.
        /// </summary>
        public override void ShowExport()
        {
            using (var vm = new ExportHarmonicsViewModel(Signals, AcquisitionInfo))
            {
                if (vm.ExportableSignals.Count == 0)
                    return;

                var result = DialogService.ShowFlyoutDialog(DialogType.DataViewerExportHarmonics, vm, SharedLocals.ExportHarmonics);
                if (result == DialogResult.OK)
                    vm.Export();
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// The legend must be updated before rescaling, because updateToOptimalDivAmplitude only
        /// touches signals whose VisibleInLegend is set.
        /// </summary>
        private void onSelectedChartTypeChanged()
        {
            riseSelectedChartTypeChanged();
            updateLegendVisibilities();
            updateToOptimalDivAmplitude();
            resetCursors();
        }

        private void riseSelectedChartTypeChanged()
        {
            OnPropertyChanged("SelectedChartType");
        }

        /// <summary>
        /// List change events are suspended during the loop so bound controls get one ResetBindings
        /// instead of a change per signal. The finally block turns events back on even if the loop
        /// throws.
        /// </summary>
        private void updateLegendVisibilities()
        {
            try
            {
                Signals.RaiseListChangedEvents = false;

                foreach (var item in Signals)
                {
                    // A signal stays in the legend only when it belongs to the selected group and
                    // is drawable and unprotected. Any other chart type clears the whole legend.
                    switch (SelectedChartType)
                    {
                        case SignalGroupType.Current:
                            item.VisibleInLegend = item.Group == SignalGroupType.Current && (item as SignalViewModel).Drawable && !item.Protected;
                            break;
                        case SignalGroupType.Voltage:
                            item.VisibleInLegend = item.Group == SignalGroupType.Voltage && (item as SignalViewModel).Drawable && !item.Protected;
                            break;
                        case SignalGroupType.Raw:
                            item.VisibleInLegend = item.Group == SignalGroupType.Raw && (item as SignalViewModel).Drawable && !item.Protected;
                            break;
                        default:
                            item.VisibleInLegend = false;
                            break;
                    }
                }
            }
            finally
            {
                Signals.RaiseListChangedEvents = true;
                Signals.ResetBindings();
            }
        }

        private void setFixedAxisSignals()
        {
            foreach (var item in Signals)
                item.AutoAxis = true;
        }

        private void onPercentageValuesChanged()
        {
            OnPropertyChanged("PercentageValues");

            // Switching back restores each signal's DefaultUnit. Signals that are not
            // SignalViewModel keep their unit.
            foreach (var s in Signals.OfType<SignalViewModel>())
                s.Unit = PercentageValues ? "%" : s.DefaultUnit;
        }

        /// <summary>
        /// Each group is scaled separately from the largest module among its legend-visible
        /// signals. The offset is minus half that maximum, so a maximum of 80 gives an offset of
        /// -40. DivAmplitude spreads half the maximum over VerticalSpacings divisions.
        /// </summary>
        protected override void updateToOptimalDivAmplitude()
        {
            if (Signals.Any(s => s.Group == SignalGroupType.Voltage && s.VisibleInLegend))
            {
                var signalList = Signals.Where(s => s.Group == SignalGroupType.Voltage && s.VisibleInLegend);

                var maxValue = getMaxValue(signalList);

                foreach (var signal in signalList)
                {
                    signal.DivAmplitude = maxValue / DataViewerConstants.VerticalSpacings / 2;
                    signal.Offset = -maxValue / 2;
                }
            }

            if (Signals.Any(s => s.Group == SignalGroupType.Current && s.VisibleInLegend))
            {
                var signalList = Signals.Where(s => s.Group == SignalGroupType.Current && s.VisibleInLegend);

                var maxValue = getMaxValue(signalList);

                foreach (var signal in signalList)
                {
                    signal.DivAmplitude = maxValue / DataViewerConstants.VerticalSpacings / 2;
                    signal.Offset = -maxValue / 2;
                }
            }

            if (Signals.Any(s => s.Group == SignalGroupType.Raw && s.VisibleInLegend))
            {
                var signalList = Signals.Where(s => s.Group == SignalGroupType.Raw && s.VisibleInLegend);

                var maxValue = getMaxValue(signalList);

                foreach (var signal in signalList)
                {
                    signal.DivAmplitude = maxValue / DataViewerConstants.VerticalSpacings / 2;
                    signal.Offset = -maxValue / 2;
                }
            }
        }


        /// <summary>
        /// Returns 0 for a null or empty list, when any one signal has no module points, or when
        /// every Y is NaN. Otherwise it returns the largest non-NaN Y, so points 2, NaN and 5 give
        /// 5.
        /// </summary>
        protected override double getMaxValue(IEnumerable<SignalViewModelBase> signalList)
        {
            if (signalList == null || !signalList.Any())
                return 0;

            foreach (var s in signalList)
            {
                if (s.ModulePoints.Count == 0)
                    return 0;
            }

            var signalDataList = signalList.SelectMany(s => s.ModulePoints.Select(p => p.Y)).Where(p => !double.IsNaN(p));
            if (!signalDataList.Any())
                return 0;

            return signalDataList.Max();
        }

        /// <summary>
        /// Mirrors getMaxValue with the same zero fallbacks, returning the smallest non-NaN Y
        /// instead.
        /// </summary>
        protected override double getMinValue(IEnumerable<SignalViewModelBase> signalList)
        {
            if (signalList == null || !signalList.Any())
                return 0;

            foreach (var s in signalList)
            {
                if (s.ModulePoints.Count == 0)
                    return 0;
            }

            var signalDataList = signalList.SelectMany(s => s.ModulePoints.Select(p => p.Y)).Where(p => !double.IsNaN(p));
            if (!signalDataList.Any())
                return 0;

            return signalDataList.Min();
        }

        /// <summary>
        /// Digital signals get no info row. Name is stored because updateInfo looks each signal up
        /// by it.
        /// </summary>
        protected override void initInfo()
        {
            InfoCollection.Clear();
            foreach (var signal in Signals.Where(x => x.Group != SignalGroupType.Digital))
                InfoCollection.Add(new FrequencyInfo
                {
                    Group = signal.Group,
                    Name = signal.Name,
                    DisplayName = signal.DisplayName,
                });
        }

        /// <summary>
        /// Hidden signals only get their Visible flag copied. Visible ones also get their colour,
        /// THD and the values that depend on the cursor range.
        /// </summary>
        protected override void updateInfo()
        {
            foreach (var info in InfoCollection)
            {
                var signal = Signals[info.Name] as SignalViewModel;
                info.Visible = signal.Visible;
                if (info.Visible)
                {
                    info.Color = signal.Color;
                    // THD is written with two decimals and a percent sign, so 3.456 becomes "3.46
                    // %".
                    info.THD = $"{signal.Thd:F2} %";

                    // Cursor positions in Hz become harmonic sample indexes. A cursor left of zero
                    // is clamped to index 0, and Round snaps to the nearest bin. For example, 149 Hz
                    // with a DeltaXSample of 50 gives index 3.
                    int x1Index = Math.Max(0, (int)Math.Round(Cursors["X1"].Value / DeltaXSample));
                    int x2Index = Math.Max(0, (int)Math.Round(Cursors["X2"].Value / DeltaXSample));

                    // Ordering the indexes keeps minIndex no greater than maxIndex, whichever
                    // cursor lies further left.
                    var minIndex = Math.Min(x1Index, x2Index);
                    var maxIndex = Math.Max(x1Index, x2Index);

                    info.UpdateCursorDependentValues(signal, minIndex, maxIndex);
                }
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// The setter only acts on a change, but cursors and info are reset and refreshed on every
        /// call.
        /// </summary>
        public void TogglePercentageValues()
        {
            PercentageValues = true;
            resetCursors();
            updateInfo();
        }

        public void ToggleAbsoluteValues()
        {
            PercentageValues = false;
            resetCursors();
            updateInfo();
        }
        #endregion

        #region Logic
        /// <summary>
        /// Closes a split pane the new role may not use, and moves a Raw view back to Current below
        /// AdvancedUser, the same threshold CanSplitPane uses.
        /// </summary>
        public override void OnRoleChanged(RoleType currentRole)
        {
            base.OnRoleChanged(currentRole);

            if (ShowSecondPane && !CanSplitPane)
                ShowSecondPane = false;

            if (SelectedChartType == SignalGroupType.Raw && currentRole < RoleType.AdvancedUser)
                SelectedChartType = SignalGroupType.Current;

            // The legend is refreshed even when the chart type stays the same, since the setter
            // would skip it.
            updateLegendVisibilities();
        }

        /// <summary>
        /// Nothing is shown when there are no signals. The report reuses InfoCollection and the
        /// cursor description as they stand, and the dialog result is ignored.
        /// </summary>
        public override void ShowReport(System.Drawing.Image image)
        {
            if (Signals == null || Signals.Count == 0)
                return;

            var vm = new ReportViewModel
            {
                AcquisitionInfo = AcquisitionInfo,
                ChartImage = image,
                SignalInfo = InfoCollection,
                CursorsDescription = CursorsInfoDescription,
            };
            DialogService.ShowFlyoutDialog(DialogType.DataViewerReport, vm, SharedLocals.DataViewerReport);
        }
        #endregion
    }
}
