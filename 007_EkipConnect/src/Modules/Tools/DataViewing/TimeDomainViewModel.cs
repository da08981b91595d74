using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Models.DataViewer;
using Math = System.Math;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Profiling;
using RoleManager = EkipConnect.Services.Profiling.RoleManager;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// This class represents the logic of the view for analysis in Time Domain.
    /// </summary>
    public class TimeDomainViewModel : DomainViewModel
    {
        #region Private Fields

        /// <summary>
        /// Local private field for storing runtime spectrum status
        /// </summary>
        private bool _runtimeSpectrum;

        /// <summary>
        /// Composite signal building is visible only for roles at Service level or above. This
        /// relies on the RoleType ordering, and OnRoleChanged updates it.
        /// </summary>
        private bool _signalExpressionVisible = (int) RoleManager.Role >= (int) RoleType.Service;

        #endregion

        #region Protected Properties

        /// <summary>
        /// The unit of measurement for the X axis.
        /// </summary>
        public override string DomainUnit
        {
            get { return "s"; }
        }

        /// <summary>
        /// The check if the chart can be split into two panes.
        /// </summary>
        protected override bool CanSplitPane
        {
            get
            {
                if (Signals != null)
                {
                    // Only voltages can move to the second pane, so splitting makes sense only
                    // when one of them is shown in the legend.
                    return Signals.Any(s => s.Group == SignalGroupType.Voltage && s.VisibleInLegend);
                }

                return false;
            }
        }

        /// <summary>
        /// The message displayed where the chart cannot be split.
        /// </summary>
        protected override string SplitErrorMessage
        {
            get { return DataViewerLocals.VoltagesNotPresent; }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The collection of signal description.
        /// </summary>
        public TimeInfoCollection InfoCollection { get; } = new TimeInfoCollection();

        /// <summary>
        /// Gets the maximum value of x axis.
        /// </summary>
        public override double MaxXValue
        {
            get
            {
                // With no signals, 1 is returned so the axis keeps a non-zero range.
                if (!Signals.Any())
                    return 1;

                // This takes the time span from the last point of the first signal and assumes
                // every signal shares that time base. It throws if the first signal has no points.
                return Signals.First().TimePoints.Last().X;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether "RuntimeSpectrum" is active.
        /// </summary>
        public bool RuntimeSpectrum
        {
            get { return _runtimeSpectrum; }
            set
            {
                if (_runtimeSpectrum != value)
                {
                    _runtimeSpectrum = value;
                    onRuntimeSpectrumChanged();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the composite signal building is possible in the current state.
        /// </summary>
        public bool SignalExpressionVisible
        {
            get { return _signalExpressionVisible; }
            set { SetProperty(ref _signalExpressionVisible, value); }
        }

        /// <summary>
        /// Gets a value indicating whether the enable runtime spectrum control is visible or not.
        /// </summary>
        public bool EnableRuntimeSpectrumVisible
        {
            get
            {
                // These getters always return false and the setters discard the value, so the role
                // checks that assign them have no visible effect.
                return false;
            }
            set { }
        }

        /// <summary>
        /// Gets a value indicating whether the disable runtime spectrum control is visible or not.
        /// </summary>
        public bool DisableRuntimeSpectrumVisible
        {
            get
            {
                return false;
            }
            set { }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Initializes signal information and adds it to the grid table.
        /// </summary>
        protected override void initInfo()
        {
            InfoCollection.Clear();

            // Digital signals have no entry in the info grid; they are handled through
            // ShowDigitals instead.
            foreach (var signal in Signals.Where(x => x.Group != SignalGroupType.Digital))
                InfoCollection.Add(new TimeInfo
                {
                    Group = signal.Group,
                    Name = signal.Name,
                    DisplayName = signal.DisplayName
                });
        }

        /// <summary>
        /// Updates the signal info with new offset and divAmplitude.
        /// </summary>
        protected override void updateInfo()
        {
            foreach (var timeInfo in InfoCollection)
            {
                // Every entry in InfoCollection must have a matching signal by Name. Composite
                // signals keep this in step by adding and removing the info entry together with
                // the signal.
                var signal = Signals[timeInfo.Name];

                // Visibility is copied for every entry, but colour, scale, offset and cursor
                // values are refreshed only for visible signals, so hidden entries keep their last
                // values.
                timeInfo.Visible = signal.Visible;

                if (timeInfo.Visible)
                {
                    timeInfo.Color = signal.Color;
                    timeInfo.Scale = Formatter.ToEngineer(signal.DivAmplitude, signal.Unit);
                    timeInfo.Offset = Formatter.ToEngineer(signal.Offset, signal.Unit);

                    // Cursor positions are seconds; dividing by DeltaXSample turns them into
                    // sample indices. For example, a cursor at 0.02 s with a 0.001 s sample step
                    // gives index 20. A negative cursor position is clamped to index 0.
                    var t1 = Math.Max(0, (int)Math.Round(Cursors["X1"].Value / DeltaXSample));
                    var t2 = Math.Max(0, (int)Math.Round(Cursors["X2"].Value / DeltaXSample));

                    // The cursors may be placed in either order, so the range is normalised to
                    // xMin <= xMax before the per-signal values are computed.
                    var xMin = Math.Min(t1, t2);
                    var xMax = Math.Max(t1, t2);

                    timeInfo.UpdateCursorDependentValues(signal, xMin, xMax);
                }
            }
        }

        /// <summary>
        /// Sets the optimal division amplitude for all signals.
        /// </summary>
        protected override void updateToOptimalDivAmplitude()
        {
            // Each group is scaled separately, so voltages, currents and raw signals each get a
            // division amplitude sized to their own peak.
            if (Signals.Any(s => s.Group == SignalGroupType.Voltage && s.VisibleInLegend))
            {
                var voltages = Signals.Where(s => s.Group == SignalGroupType.Voltage && s.VisibleInLegend);
                setSignalsOptimalDivAmplitude(voltages);
            }

            if (Signals.Any(s => s.Group == SignalGroupType.Current && s.VisibleInLegend))
            {
                var currents = Signals.Where(s => s.Group == SignalGroupType.Current && s.VisibleInLegend);
                setSignalsOptimalDivAmplitude(currents);
            }

            if (Signals.Any(s => s.Group == SignalGroupType.Raw && s.VisibleInLegend))
            {
                var auxiliary = Signals.Where(s => s.Group == SignalGroupType.Raw && s.VisibleInLegend);
                setSignalsOptimalDivAmplitude(auxiliary);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the optimal division amplitude for all provided signals.
        /// </summary>
        /// <param name="signalList">The list of signals on which to set the division amplitude.</param>
        private void setSignalsOptimalDivAmplitude(IEnumerable<SignalViewModelBase> signalList)
        {
            var maxValue = getMaxValue(signalList);
            // The peak absolute value is spread over the vertical divisions and rounded up to the
            // next allowed step. For example, with a peak of 45 over 10 divisions, 4.5 goes up to
            // the first allowed value above 4.5.
            var optimalDivAmplitude = getDiscreteDivAmplitude(maxValue / DataViewerConstants.VerticalSpacings);

            foreach (var signal in signalList)
                signal.DivAmplitude = signal.OptimalDivAmplitude = optimalDivAmplitude;
        }

        protected override double getMaxValue(IEnumerable<SignalViewModelBase> signalList)
        {
            if (signalList == null || !signalList.Any())
                return 0.0;

            // If any signal in the group has no points, the whole group reports 0 instead of the
            // peak of the others.
            foreach (var signal in signalList)
            {
                if (signal.TimePoints.Count == 0)
                    return 0.0;
            }

            // Absolute values are used so that a negative peak also sizes the scale. NaN samples
            // are skipped so that a gap does not affect Max.
            var pointValues = signalList.SelectMany(s => s.TimePoints.Select(p => Math.Abs(p.Y))).Where(p => !double.IsNaN(p));

            if (!pointValues.Any())
                return 0.0;

            return pointValues.Max();
        }

        protected override double getMinValue(IEnumerable<SignalViewModelBase> signalList)
        {
            if (signalList == null || !signalList.Any())
                return 0.0;

            foreach (var signal in signalList)
            {
                if (signal.TimePoints.Count == 0)
                    return 0.0;
            }

            // Unlike getMaxValue, this keeps the sign, so it returns the true minimum. NaN samples
            // are still dropped.
            var pointValues = signalList.SelectMany(s => s.TimePoints.Select(p => p.Y)).Where(p => !double.IsNaN(p));

            if (!pointValues.Any())
                return 0.0;

            return pointValues.Min();
        }

        /// <summary>
        /// Gets a discrete division amplitude value based on a calculated one.
        /// </summary>
        /// <param name="divAmplitude">The calculated division amplitude value.</param>
        /// <returns>The discrete division amplitude value.</returns>
        private double getDiscreteDivAmplitude(double divAmplitude)
        {
            // The values are scanned in their stored order, so this returns the first entry
            // greater than the request. That is the smallest one only if DivAmplitudeValues is
            // ascending. A request at or above every entry is clamped to the largest value.
            if (DataViewerConstants.DivAmplitudeValues.Any(d => d > divAmplitude))
                return DataViewerConstants.DivAmplitudeValues.First(d => d > divAmplitude);

            return DataViewerConstants.DivAmplitudeValues.Max();
        }

        /// <summary>
        /// Handles the change of the runtime spectrum status.
        /// </summary>
        private void onRuntimeSpectrumChanged()
        {
            OnPropertyChanged("RuntimeSpectrum");

            EnableRuntimeSpectrumVisible = (int) RoleManager.Role >= (int) RoleType.Service
                                           && !RuntimeSpectrum;

            DisableRuntimeSpectrumVisible = (int)RoleManager.Role >= (int)RoleType.Service
                                            && RuntimeSpectrum;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the time points to be drawn for the specified signal on the linked chart.
        /// </summary>
        /// <param name="signalName">The signal name.</param>
        /// <returns>The time points to be drawn for the specified signal on the linked chart.</returns>
        public override PointCollection GetLinkedPoints(string signalName)
        {
            return Signals[signalName].TimePoints;
        }

        /// <summary>
        /// Gets the points to be drawn on the first pane for the specified signal.
        /// </summary>
        /// <param name="signalName">The signal name.</param>
        /// <returns>The points to be drawn on the first pane for the specified signal.</returns>
        public override PointCollection GetPane1Points(string signalName)
        {
            if (IsSignalInSecondPane(signalName))
                return null;

            return Signals[signalName].TimePoints;
        }

        /// <summary>
        /// Gets the points to be drawn on the second pane for the specified signal.
        /// </summary>
        /// <param name="signalName">The signal name.</param>
        /// <returns>The points to be drawn on the second pane for the specified signal.</returns>
        public override PointCollection GetPane2Points(string signalName)
        {
            if (!IsSignalInSecondPane(signalName))
                return null;

            return Signals[signalName].TimePoints;
        }

        /// <summary>
        /// Determines if the specified signal needs to be drawn in the second pane.
        /// </summary>
        /// <param name="signalName">The signal name</param>
        /// <returns>true if the specified signal needs to be drawn in the second pane; otherwise, false.</returns>
        public override bool IsSignalInSecondPane(string signalName)
        {
            // When the split is active, every voltage goes to pane 2 and everything else stays in
            // pane 1. The two pane getters return null for signals drawn on the other pane.
            return ShowSecondPane && 
                   Signals[signalName].Group == SignalGroupType.Voltage;
        }

        /// <summary>
        /// Shows a dialog for digital signals visibility.
        /// </summary>
        public void ShowDigitals()
        {
            if (Signals.Count == 0)
                return;

            // Only non-analog signals that can be drawn and are not protected are offered for
            // visibility toggling.
            var data = new DigitalSignalsViewModel(Signals.OfType<SignalViewModel>().Where(x => !x.IsAnalog && x.Drawable && !x.Protected));
            DialogService.ShowFlyoutDialog(DialogType.DataViewerDigitalSignals, data, SharedLocals.DigitalSignals);
        }

        /// <summary>
        /// Shows a dialog for exporting signals to a CSV file.
        /// </summary>
        public override void ShowExport()
        {
            using (var data = new ExportSignalsViewModel(Signals, AcquisitionInfo))
            {
                // With nothing exportable, no dialog is shown. The using block still disposes the
                // view model.
                if (data.ExportableSignals.Count == 0)
                    return;

                if (DialogService.ShowFlyoutDialog(DialogType.DataViewerExportSignals, data, SharedLocals.ExportSignals) ==
                    DialogResult.OK)
                    data.Export();
            }
        }

        /// <summary>
        /// Enables the runtime spectrum.
        /// </summary>
        public void EnableRuntimeSpectrum()
        {
            RuntimeSpectrum = true;
        }

        /// <summary>
        /// Disables the runtime spectrum.
        /// </summary>
        public void DisableRuntimeSpectrum()
        {
            RuntimeSpectrum = false;
        }

        public void ShowSignalsExpression()
        {
            // The same filter is used for the guard and for the dialog input, so the dialog never
            // opens with an empty list.
            if (!Signals.OfType<SignalViewModel>().Any(s => s.Group != SignalGroupType.Digital && s.Drawable && !s.Protected))
                return;

            using (var data = new SignalExpressionViewModel(Signals.OfType<SignalViewModel>().Where(s => s.Group != SignalGroupType.Digital && s.Drawable && !s.Protected).ToList()) { DeltaXSample = DeltaXSample })
            {
                if (DialogService.ShowFlyoutDialog(DialogType.DataViewerSignalExpression, data, SharedLocals.SignalExpression) ==
                    DialogResult.OK)
                {
                    // An OK result with no points is reported as an error and nothing is added.
                    if (data.CompositeSignal == null || data.CompositeSignal.TimePoints.Count == 0)
                    {
                        NotificationService.ShowNotification(SharedLocals.InvalidOperation, NotificationType.Error);
                        return;
                    }
                    // Display names must stay unique among signals, so a duplicate name is
                    // rejected before anything changes.
                    if (Signals.Any(s => s.DisplayName == data.SignalName))
                    {
                        NotificationService.ShowNotification(DataViewerLocals.SignalAlreadyPresent,
                            NotificationType.Warning);
                        return;
                    }
                    try
                    {
                        // List-change events are held back while the signal, its info entry and
                        // its handler are added, so bindings never see a half-updated state. The
                        // finally block restores events and forces a single refresh even if a step
                        // throws.
                        Signals.RaiseListChangedEvents = false;
                        // The new signal is scaled on its own peak before it is added, so it
                        // appears with a usable division amplitude.
                        setSignalsOptimalDivAmplitude(new List<SignalViewModelBase> {data.CompositeSignal});
                        Signals.Add(data.CompositeSignal);
                        InfoCollection.Add(new TimeInfo
                        {
                            Group = data.CompositeSignal.Group,
                            Name = data.CompositeSignal.Name,
                            DisplayName = data.CompositeSignal.DisplayName
                        });
                        // This subscription must be removed again in DeleteCompositeSignal.
                        data.CompositeSignal.PropertyChanged += onSignalPropertyChanged;
                        updateInfo();
                    }
                    finally
                    {
                        Signals.RaiseListChangedEvents = true;
                        Signals.ResetBindings();
                    }
                    NotificationService.ShowNotification(DataViewerLocals.SignalCreated, NotificationType.Success);
                }
            }
        }

        /// <summary>
        /// Deletes a CompositeSignal from signals list
        /// </summary>
        /// <param name="signalName">The signal name.</param>
        public void DeleteCompositeSignal(string signalName)
        {
            // Only composite signals can be deleted. Other names, or unknown names, return without
            // doing anything.
            var signal = Signals.FirstOrDefault(s => s.Name == signalName) as CompositeSignalViewModel;

            if (signal == null)
                return;

            try
            {
                Signals.RaiseListChangedEvents = false;
                Signals.Remove(signal);
                // First throws if the info entry is missing, which relies on it being added
                // together with the signal.
                InfoCollection.Remove(InfoCollection.First(t => t.Name == signal.Name));
                signal.PropertyChanged -= onSignalPropertyChanged;

                // If the removed signal was the one the cursors were linked to, the cursors are
                // reset so they do not point at a signal that no longer exists.
                if (LinkedSignalName == signal.Name) resetCursors();

                updateInfo();
            }
            finally
            {
                Signals.RaiseListChangedEvents = true;
                Signals.ResetBindings();
            }

            NotificationService.ShowNotification(DataViewerLocals.SignalRemoved, NotificationType.Success);
        }

        /// <summary>
        /// Shows the report dialog.
        /// </summary>
        /// <param name="image">Image of the current chart.</param>
        public override void ShowReport(Image image)
        {
            if (Signals == null 
                || Signals.Count == 0)
            {
                return;
            }

            using (var report = new ReportViewModel())
            {
                report.AcquisitionInfo = AcquisitionInfo;
                report.ChartImage = image;
                report.SignalInfo = InfoCollection;
                report.CursorsDescription = CursorsInfoDescription;
                DialogService.ShowFlyoutDialog(DialogType.DataViewerReport, report, SharedLocals.DataViewerReport);
            }
        }

        /// <summary>
        /// Zooms in all visible signals.
        /// </summary>
        /// <param name="zoomYFactor">The zoom y factor.</param>
        /// <param name="offset">The offset.</param>
        public void ZoomInSignals(double zoomYFactor, double offset)
        {
            foreach (var signal in Signals.Where(s => s.IsZoomable && s.VisibleInLegend))
            {
                // The offset is moved by a fraction of the current division before that division
                // shrinks, so the offset is measured in the old scale.
                signal.Offset -= signal.DivAmplitude * offset;
                signal.DivAmplitude *= zoomYFactor;
            }
        }

        /// <summary>
        /// Zooms out all visible signals.
        /// </summary>
        /// <param name="zoomYFactor">The zoom y factor.</param>
        public void ZoomOutSignals(double zoomYFactor)
        {
            foreach (var signal in Signals.Where(s => s.IsZoomable && s.VisibleInLegend))
            {
                signal.Offset /= zoomYFactor;
                // Zooming out is capped at the optimal division amplitude, so the trace never gets
                // smaller than its fitted size.
                signal.DivAmplitude = Math.Min(signal.OptimalDivAmplitude, signal.DivAmplitude * zoomYFactor);
            }
        }

        /// <summary>
        /// Resets all linear axes.
        /// </summary>
        public void ResetSignalsAxes()
        {
            foreach (var signal in Signals.Where(s => s.VisibleInLegend))
            {
                // Offsets are cleared only for signals shown in the legend. The division amplitude
                // is then recomputed per group from the current data.
                signal.Offset = 0;
            }

            updateToOptimalDivAmplitude();
        }

        /// <summary>
        /// Handles the role change operation.
        /// </summary>
        /// <param name="currentRole">The current role.</param>
        public override void OnRoleChanged(RoleType currentRole)
        {
            base.OnRoleChanged(currentRole);

            // Below Service, the runtime spectrum is turned off before visibility is recomputed.
            if ((int)currentRole < (int)RoleType.Service)
                RuntimeSpectrum = false;

            EnableRuntimeSpectrumVisible = (int)RoleManager.Role >= (int)RoleType.Service
                                            && !RuntimeSpectrum;

            DisableRuntimeSpectrumVisible = (int) RoleManager.Role >= (int)RoleType.Service
                                            && RuntimeSpectrum;

            SignalExpressionVisible = (int) currentRole >= (int) RoleType.Service;
        }

        #endregion

    }
}
