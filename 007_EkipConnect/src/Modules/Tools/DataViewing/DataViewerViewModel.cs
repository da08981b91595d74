/*
 * Drives the data viewer tool: it parses a chosen file into an Acquisition and keeps a time-domain
 * view and a frequency-domain view in step. Open or NavigateTo leads to ParseFile, and setting
 * Acquisition detaches the child handlers, resets the spectrum flags, then reattaches the
 * handlers, loads signals for the selected domain, copies palette and crosshair, and builds the
 * shared info record. After that, edits to a signal in one domain are copied to the signal of the
 * same name in the other. Moving the time cursors, or toggling runtime spectrum or percentage
 * values, recomputes the frequency signals' spectra.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Models.DataViewer;
using Math = System.Math;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using EkipConnect.Services.Permission;
using EkipConnect.Services.Profiling;
using EkipConnect.Services.Waiting;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class DataViewerViewModel : ToolViewModel, IRoleListener, INavigable
    {
        private Acquisition _acquisition;
        /// <summary>
        /// Built anew for each acquisition and shared by both domains and the info dialog.
        /// </summary>
        private AcquisitionInfo _acquisitionInfo;
        private DomainType _selectedDomain;
        /// <summary>
        /// Starts visible and is hidden while either domain is expanded.
        /// </summary>
        private bool _headerVisible = true;

        public DataViewerViewModel()
        {
            // The children must exist before any handler or role change can reach them. They are
            // created once and reused for every acquisition.
            initChildren();
            subscribeToChanges();
        }

        /// <summary>
        /// Re-read when the AllowDataViewer permission changes; see subscribeToChanges.
        /// </summary>
        public override bool IsValid => PermissionManager.Tools.AllowDataViewer;

        public Acquisition Acquisition
        {
            get => _acquisition;
            set
            {
                if (_acquisition != value)
                {
                    // The order matters. Handlers come off before the swap and go back on
                    // afterwards, so each handler stays attached once per acquisition.
                    onAcquisitionChanging();
                    _acquisition = value;
                    onAcquisitionChanged();
                }
            }
        }

        public string Title
        {
            get
            {
                if (Acquisition == null)
                    return "Data Viewer";

                // The tag name is wrapped in color markup so the header shows it dimmed; without
                // an acquisition the plain title is used.
                return "Data Viewer - <color=#a0a0a0>" + Acquisition.HeaderInfo.TagName + "</color>";
            }
        }

        public string FileName { get; set; }

        public bool HeaderVisible
        {
            get => _headerVisible;
            set => SetProperty(ref _headerVisible, value, nameof(HeaderVisible));
        }

        public DomainType SelectedDomain
        {
            get => _selectedDomain;
            set
            {
                if (_selectedDomain != value)
                {
                    _selectedDomain = value;
                    OnPropertyChanged(nameof(SelectedDomain));
                    // Signals for the newly selected domain are loaded on demand here; the other
                    // domain loads only when selected.
                    onSelectedDomainChanged();
                }
            }
        }

        public TimeDomainViewModel TimeDomain { get; private set; }

        public FrequencyDomainViewModel FrequencyDomain { get; private set; }

        public event EventHandler AcquisitionChanged;

        private void initChildren()
        {
            Children.Add(this.TimeDomain = new TimeDomainViewModel());
            Children.Add(this.FrequencyDomain = new FrequencyDomainViewModel());
            // The frequency signals, rebuilt when the frequency view loads them, get their spectrum
            // first, before the domain and its view scale their axis and cursors on it.
            FrequencyDomain.Signals.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset) updateFrequencyFTTPoints(); };
        }

        private void subscribeToChanges()
        {
            RoleManager.RoleChanged += (s, e) =>
            {
                OnRoleChanged(RoleManager.Role);
            };

            PermissionManager.Tools.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "AllowDataViewer")
                {
                    // Lets listeners re-read IsValid when the permission flips.
                    riseIsValidChanged();
                }
            };
        }

        private void initInfo()
        {
            _acquisitionInfo = new AcquisitionInfo()
            {
                UnitName = Acquisition.HeaderInfo.UnitName,
                TagName = Acquisition.HeaderInfo.TagName,
                LogTime = Acquisition.HeaderInfo.LogTime,
                OperatorName = Acquisition.HeaderInfo.OperatorName,
                Notes = Acquisition.HeaderInfo.Notes,
                SamplingFrequency = Acquisition.HeaderInfo.SamplingFrequency,
                NetFrequency = Acquisition.HeaderInfo.NetFrequency,
                TestSessionActive = Acquisition.TestSessionActive,
                SlaveId = Acquisition.HeaderInfo.SlaveId,
                FileName = this.FileName
            };

            // Both domains hold the same record, not separate copies.
            TimeDomain.AcquisitionInfo = _acquisitionInfo;
            FrequencyDomain.AcquisitionInfo = _acquisitionInfo;
        }

        private void subscribeToChildrenMessages()
        {
            // Paired one for one with unsubscribeToChildrenMessages. A handler added here but not
            // removed there would run twice after the next file is opened.
            TimeDomain.ExpandedChanged += onTimeDomainExpandedChanged;
            FrequencyDomain.ExpandedChanged += onFreqDomainExpandedChanged;

            TimeDomain.Signals.ListChanged += onTimeSignalListChanged;
            FrequencyDomain.Signals.ListChanged += onFreqSignalListChanged;

            TimeDomain.PropertyChanged += onTimeDomainPropertyChanged;
            FrequencyDomain.PropertyChanged += onFreqDomainPropertyChanged;

            TimeDomain.Cursors.ListChanged += onTimeCursorsListChanged;
        }

        private void unsubscribeToChildrenMessages()
        {
            TimeDomain.ExpandedChanged -= onTimeDomainExpandedChanged;
            FrequencyDomain.ExpandedChanged -= onFreqDomainExpandedChanged;

            TimeDomain.Signals.ListChanged -= onTimeSignalListChanged;
            FrequencyDomain.Signals.ListChanged -= onFreqSignalListChanged;

            TimeDomain.PropertyChanged -= onTimeDomainPropertyChanged;
            FrequencyDomain.PropertyChanged -= onFreqDomainPropertyChanged;

            TimeDomain.Cursors.ListChanged -= onTimeCursorsListChanged;
        }

        private void onSelectedDomainChanged()
        {
            loadSignals();
        }

        private void onTimeDomainExpandedChanged(object sender, EventArgs e)
        {
            // Expansion is mirrored so that both domains share one layout state.
            FrequencyDomain.Expanded = TimeDomain.Expanded;
            HeaderVisible = !TimeDomain.Expanded;
        }

        private void onFreqDomainExpandedChanged(object sender, EventArgs e)
        {
            TimeDomain.Expanded = FrequencyDomain.Expanded;
            HeaderVisible = !FrequencyDomain.Expanded;
        }

        private void onTimeSignalListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Only edits to an existing item are mirrored. Adds, removes and resets are ignored.
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
                syncSignalTimeToFreq(TimeDomain.Signals[e.NewIndex]);
        }

        private void onFreqSignalListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
                syncSignalFreqToTime(FrequencyDomain.Signals[e.NewIndex]);
        }

        private void onAcquisitionChanging()
        {
            unsubscribeToChildrenMessages();

            // These resets happen while the property handlers are detached, so they don't trigger
            // a spectrum recomputation against the outgoing data.
            TimeDomain.RuntimeSpectrum = false;
            FrequencyDomain.PercentageValues = false;
        }

        private void onAcquisitionChanged()
        {
            subscribeToChildrenMessages();
            // Marks both domains unloaded so that each reloads from the new acquisition when it is
            // next selected.
            clearSignalsLoaded();
            loadSignals();
            syncPropertiesTimeToFreq();
            initInfo();
            riseAcquisitionChanged();
        }

        private void onTimeDomainPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any time-domain property change copies palette and crosshair across, and not only
            // those two properties.
            syncPropertiesTimeToFreq();

            if (e.PropertyName == nameof(TimeDomain.RuntimeSpectrum))
                updateFrequencyFTTPoints();
        }

        private void onFreqDomainPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            syncPropertiesFreqToTime();

            if (e.PropertyName == nameof(FrequencyDomain.PercentageValues))
                updateFrequencyFTTPoints();
        }

        private void clearSignalsLoaded()
        {
            // Both flags are set to false by one chained assignment.
            TimeDomain.SignalsLoaded = FrequencyDomain.SignalsLoaded = false;
        }

        private void loadSignals()
        {
            // Before a file is opened there is nothing to load.
            if (_acquisition == null)
                return;

            // At most the selected domain is loaded, and only once per acquisition.
            if (SelectedDomain == DomainType.Time && !TimeDomain.SignalsLoaded)
                TimeDomain.LoadSignals(_acquisition.Signals);

            if (SelectedDomain == DomainType.Frequency && !FrequencyDomain.SignalsLoaded)
                FrequencyDomain.LoadSignals(_acquisition.Signals);
        }

        private void riseAcquisitionChanged()
        {
            AcquisitionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void syncPropertiesTimeToFreq()
        {
            FrequencyDomain.PaletteName = TimeDomain.PaletteName;
            FrequencyDomain.CrosshairPosition = TimeDomain.CrosshairPosition;
        }

        private void syncPropertiesFreqToTime()
        {
            TimeDomain.PaletteName = FrequencyDomain.PaletteName;
            TimeDomain.CrosshairPosition = FrequencyDomain.CrosshairPosition;
        }

        private void syncSignalTimeToFreq(SignalViewModelBase sourceSignal)
        {
            // Matches by name; a signal absent from the other domain yields null and is skipped.
            var signalToSync = FrequencyDomain.Signals[sourceSignal.Name];
            if (signalToSync != null)
                syncSignals(sourceSignal, signalToSync);
        }

        private void syncSignalFreqToTime(SignalViewModelBase sourceSignal)
        {
            var signalToSync = TimeDomain.Signals[sourceSignal.Name];
            if (signalToSync != null)
                syncSignals(sourceSignal, signalToSync);
        }

        private void syncSignals(SignalViewModelBase source, SignalViewModelBase signalToSync)
        {
            signalToSync.CheckedInLegend = source.CheckedInLegend;
            signalToSync.Color = source.Color;
            signalToSync.Selected = source.Selected;
            signalToSync.DashStyle = source.DashStyle;
            signalToSync.HasAnnotation = source.HasAnnotation;
            // Thickness is copied only while the source is not selected, so a selected signal's
            // thickness stays local to its domain.
            if (!source.Selected)
                signalToSync.Thickness = source.Thickness;
        }

        private void onTimeCursorsListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Only changes to an X cursor matter, and only while runtime spectrum is on; otherwise
            // the spectrum covers the whole record and cursor moves don't affect it.
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged && TimeDomain.Cursors[e.NewIndex] is CursorXViewModel && TimeDomain.RuntimeSpectrum)
                updateFrequencyFTTPoints();
        }

        private void updateFrequencyFTTPoints()
        {
            // The cursor positions are converted to sample indexes by dividing by the sample
            // spacing. A negative cursor value is clamped to index 0. For
            // example, with X1 = 0.0125 and DeltaXSample = 0.0005, idx1 = 25.
            var idx1 = Math.Max(0, (int)Math.Round(TimeDomain.Cursors["X1"].Value / TimeDomain.DeltaXSample));
            var idx2 = Math.Max(0, (int)Math.Round(TimeDomain.Cursors["X2"].Value / TimeDomain.DeltaXSample));
            // The bounds are ordered so that X2 may sit left of X1. For example, idx1 = 25 and
            // idx2 = 10 give the range 10 to 25. Cursors named X1 and X2 must exist in the time
            // domain.
            var lowerBound = Math.Min(idx1, idx2);
            var upperBound = Math.Max(idx1, idx2);

            // Only drawable analog SignalViewModel instances get a spectrum.
            foreach (var signal in FrequencyDomain.Signals.OfType<SignalViewModel>().Where(s => s.IsAnalog && s.Drawable))
            {
                if (TimeDomain.RuntimeSpectrum)
                    signal.UpdateFTTPoints(lowerBound, upperBound, FrequencyDomain.PercentageValues);
                else
                    signal.UpdateFTTPoints(0, signal.TimePoints.Count - 1, FrequencyDomain.PercentageValues);
            }
        }

        public void Open()
        {
            using (var openFileDialog = new XtraOpenFileDialog()
            {
                Filter = "Data logger files (*.dravevio)|*.dravevio|All Files (*.*)|*.*"
            })
            {
                // A cancelled dialog leaves the current acquisition untouched.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                    ParseFile(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Only files with the exact ".dravevio" extension are accepted; the comparison is
        /// case-sensitive. FileName is set before parsing so that initInfo, which the Acquisition
        /// setter triggers, can record it.
        /// </summary>
        public void ParseFile(string filename)
        {
            try
            {
                // Rejected before the wait indicator is shown.
                if (string.IsNullOrEmpty(filename) || Path.GetExtension(filename) != ".dravevio")
                {
                    MessageService.ShowError(Resources.Localization.SharedLocals.InvalidFile);
                    return;
                }

                WaitingService.ShowWait(Resources.Localization.DataViewerLocals.LoadingSignals);

                this.FileName = filename;
                var parser = new Models.DataViewer.Parser();
                // The Acquisition setter runs the whole reload chain inside this try, so failures
                // while loading signals or building info also end in the error message.
                Acquisition = parser.Parse(filename);
            }
            catch (Exception ex)
            {
                WaitingService.CloseWait();
                // The exception text is appended on a new line after the localized error.
                MessageService.ShowError(Resources.Localization.DataViewerLocals.ErrorParsingFile + Environment.NewLine + ex.Message);
            }
            finally
            {
                WaitingService.CloseWait();
            }
        }

        public void ShowInfo()
        {
            // Needs an acquisition, because the dialog shows the record that initInfo built.
            if (Acquisition == null)
                return;

            var vm = new InfoViewModel(_acquisitionInfo);

            DialogService.ShowFlyoutDialog(DialogType.DataViewerInfo, vm, Resources.Localization.DataViewerLocals.Information, null, null, false);
        }

        public void ShowOptions()
        {
            // The dialog starts from the fixed defaults in DataViewerConstants, not from the
            // viewer's current values.
            var vm = new DataViewerSettingsViewModel();
            vm.DefaultPaletteName = DataViewerConstants.InitialPaletteName;
            vm.DefaultThickness = DataViewerConstants.DefaultThickness;
            vm.CrosshairPosition = DataViewerConstants.InitialCrosshairPosition;
            vm.ShowAnnotations = DataViewerConstants.InitialShowAnnotations;

            var flyoutResult = DialogService.ShowFlyoutDialog(DialogType.DataViewerSettings, vm, Resources.Localization.DataViewerLocals.Settings, null, null, false);
            if (flyoutResult == DialogResult.OK)
            {
                // Only the time domain is set here. Copying to the frequency domain rests on the
                // handlers from subscribeToChildrenMessages, which are attached only once an
                // acquisition is loaded.
                TimeDomain.PaletteName = vm.DefaultPaletteName;
                TimeDomain.CrosshairPosition = vm.CrosshairPosition;
                foreach (var signal in TimeDomain.Signals)
                    signal.HasAnnotation = vm.ShowAnnotations;
                foreach (var signal in TimeDomain.Signals)
                    signal.Thickness = vm.DefaultThickness;

                // The chosen values are also stored in the application settings; the crosshair
                // position is stored as its integer value.
                Properties.Settings.Default.DataViewerThickness = vm.DefaultThickness;
                Properties.Settings.Default.DataViewerCrosshairPosition = (int)vm.CrosshairPosition;
                Properties.Settings.Default.DataViewerPalette = vm.DefaultPaletteName;
                Properties.Settings.Default.DataViewerShowAnnotations = vm.ShowAnnotations;
            }
        }

        public void OnRoleChanged(RoleType currentRole)
        {
            // Forwards the role to both children; subscribeToChanges routes role changes from
            // RoleManager here.
            TimeDomain.OnRoleChanged(currentRole);
            FrequencyDomain.OnRoleChanged(currentRole);
        }

        public void NavigateTo(NavigateToInfo info)
        {
            // Missing data gives a null name, which ParseFile rejects with the invalid-file error.
            var filename = info.Data?.ToString();
            ParseFile(filename);
        }
    }
}
