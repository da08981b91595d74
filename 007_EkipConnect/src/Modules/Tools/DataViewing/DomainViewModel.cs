/*
 * Abstract view model for one domain of a data viewer. It holds the signal list, four measurement
 * cursors (X1, X2, Y1, Y2) and display state, while subclasses supply points, axis extremes, the
 * unit, info panels and the pane split rules. LoadSignals drives the main path: it rebuilds signal
 * view models from a model collection, colors them by group, rewires change handlers, refreshes
 * info and puts the cursors on the first legend signal. Cursor value changes go through
 * onCursorPropertyChanged, which applies the pairing or sampling rule of SignalTrackType and then
 * refreshes info and the cursor description. Property setters notify through on...Changed helpers
 * that also push the change into cursors or colors.
 */
using DevExpress.Utils.Extensions;
using EkipConnect.Models.DataViewer;
using Math = System.Math;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Profiling;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// Also implements IRoleListener, so a role change is passed on to every signal and the
    /// amplitudes and cursors are recomputed.
    /// </summary>
    public abstract class DomainViewModel : ViewModelBase, IRoleListener
    {
        private bool _showSecondPane;
        private SignalGroupType _selectedInfoType = SignalGroupType.Current;
        private SignalTrackType _signalTrackType;
        private string _linkedSignalName;
        /// <summary>
        /// _deltaX and _deltaY always hold X2-X1 and Y2-Y1 after a cursor moves. The cursor
        /// handlers write these fields directly, because going through the setters would move X2 or
        /// Y2 again.
        /// </summary>
        private double _deltaX;
        private double _deltaY;
        private bool _signalInfoVisible;
        private bool _expanded;
        private string _paletteName = DataViewerConstants.InitialPaletteName;
        private CrosshairPosition _crosshairPosition = DataViewerConstants.InitialCrosshairPosition;
        /// <summary>
        /// Created in the constructor by initCursorsInfo and wraps the Cursors collection, so
        /// CursorsInfoDescription can be read as soon as construction ends.
        /// </summary>
        private CursorsInfo _cursorsInfo;

        /// <summary>
        /// The order matters: the cursors must exist before CursorsInfo wraps them and before their
        /// PropertyChanged events can be subscribed.
        /// </summary>
        protected DomainViewModel()
        {
            initCursors();
            initCursorsInfo();
            subscribeToCursorChanges();
        }

        public SignalViewModelCollection Signals { get; private set; } = new SignalViewModelCollection();

        /// <summary>
        /// These counts are computed again on every read by scanning Signals. Only signals of the
        /// group whose Visible is true are counted.
        /// </summary>
        public int CurrentCount => Signals.Where(x => x.Group == SignalGroupType.Current && x.Visible).Count();
        public int VoltageCount => Signals.Where(x => x.Group == SignalGroupType.Voltage && x.Visible).Count();
        public int RawCount => Signals.Where(x => x.Group == SignalGroupType.Raw && x.Visible).Count();
        public int CompositeCount => Signals.Where(x => x.Group == SignalGroupType.Composite && x.Visible).Count();

        public CursorCollectionViewModel Cursors { get; private set; }

        protected abstract bool CanSplitPane { get; }

        protected abstract string SplitErrorMessage { get; }


        /// <summary>
        /// The setter notifies only through onShowSecondPaneChanged. That helper also moves the
        /// cursors into the pane that holds the linked signal.
        /// </summary>
        public bool ShowSecondPane
        {
            get => _showSecondPane;
            set
            {
                if (_showSecondPane != value)
                {
                    _showSecondPane = value;
                    onShowSecondPaneChanged();
                }
            }
        }

        public bool SignalInfoVisible
        {
            get => _signalInfoVisible;
            set => SetProperty(ref _signalInfoVisible, value);
        }

        public SignalTrackType SignalTrackType
        {
            get => _signalTrackType;
            set
            {
                if (_signalTrackType != value)
                {
                    _signalTrackType = value;
                    onSignalTrackTypeChanged();
                }
            }
        }

        public string LinkedSignalName
        {
            get => _linkedSignalName;
            set
            {
                if (_linkedSignalName != value)
                {
                    _linkedSignalName = value;
                    onLinkedSignalNameChanged();
                }
            }
        }

        /// <summary>
        /// Both conditions are needed: a non-empty name whose lookup in Signals finds a signal.
        /// After a load where no signal is visible in the legend, the name is null and this is
        /// false.
        /// </summary>
        public bool IsSignalLinked => !string.IsNullOrEmpty(LinkedSignalName) && Signals[LinkedSignalName] != null;

        public double DeltaX
        {
            get => _deltaX;
            set
            {
                if (_deltaX != value)
                {
                    _deltaX = value;
                    onDeltaXChanged();
                }
            }
        }

        public double DeltaY
        {
            get => _deltaY;
            set
            {
                if (_deltaY != value)
                {
                    _deltaY = value;
                    onDeltaYChanged();
                }
            }
        }

        public SignalGroupType SelectedInfoType
        {
            get => _selectedInfoType;
            set => SetProperty(ref _selectedInfoType, value);
        }

        public bool Expanded
        {
            get => _expanded;
            set
            {
                if (_expanded != value)
                {
                    _expanded = value;
                    ExpandedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string PaletteName
        {
            get => _paletteName;
            set
            {
                if (_paletteName != value)
                {
                    _paletteName = value;
                    onPaletteNameChanged();
                }
            }
        }

        public CrosshairPosition CrosshairPosition
        {
            get => _crosshairPosition;
            set => SetProperty(ref _crosshairPosition, value);
        }

        public string CursorsInfoDescription => _cursorsInfo.Description;


        public AcquisitionInfo AcquisitionInfo { get; set; }

        /// <summary>
        /// The X distance between adjacent samples of the linked signal. For example, MaxXValue 20
        /// with 400 linked points gives 0.05. With no linked signal it falls back to 1.
        /// </summary>
        public double DeltaXSample => IsSignalLinked ? MaxXValue / GetLinkedPoints(LinkedSignalName).Count : 1;

        public DataViewerViewModel Parent => ParentViewModel as DataViewerViewModel;

        public bool SignalsLoaded { get; set; }

        /// <summary>
        /// The names X1, X2, Y1 and Y2 are the keys that the Cursors indexer looks up everywhere in
        /// this class. resetCursors then picks the linked signal and places the cursors.
        /// </summary>
        private void initCursors()
        {
            Cursors = new CursorCollectionViewModel();
            Cursors.Add(new CursorXViewModel { Name = "X1" });
            Cursors.Add(new CursorXViewModel { Name = "X2" });
            Cursors.Add(new CursorYViewModel { Name = "Y1" });
            Cursors.Add(new CursorYViewModel { Name = "Y2" });

            resetCursors();
        }

        /// <summary>
        /// Cursors is assigned only in initCursors, so this subscription is made once for the four
        /// cursors.
        /// </summary>
        private void subscribeToCursorChanges()
        {
            foreach (var cursor in Cursors)
            {
                cursor.PropertyChanged += onCursorPropertyChanged;
            }
        }

        /// <summary>
        /// Any property change on a cursor refreshes info and the cursor description. Only a change
        /// of Value first applies the tracking rules.
        /// </summary>
        private void onCursorPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                if (sender is CursorXViewModel)
                {
                    onCursorXValueChanged(sender as CursorXViewModel);
                }
                if (sender is CursorYViewModel)
                {
                    onCursorYValueChanged(sender as CursorYViewModel);
                }
            }
            updateInfo();
            updateCursorsInfo();
        }

        /// <summary>
        /// In XLinked mode, moving either X cursor drags the other so their gap stays DeltaX. For
        /// example, with DeltaX 2, X1 moved to 3 puts X2 at 5. In X1Y1Tracked mode, Y1 follows the
        /// linked signal's sample under X1.
        /// </summary>
        private void onCursorXValueChanged(CursorXViewModel cursor)
        {
            if (SignalTrackType == SignalTrackType.XLinked)
            {
                if (cursor.Name == "X1")
                    Cursors["X2"].Value = Cursors["X1"].Value + DeltaX;
                if (cursor.Name == "X2")
                    Cursors["X1"].Value = Cursors["X2"].Value - DeltaX;
            }

            if (SignalTrackType == SignalTrackType.X1Y1Tracked)
            {
                // Maps the X1 position to a sample index by dividing by the spacing between
                // samples. With MaxXValue 10 and 1000 linked points, DeltaXSample is 0.01, so X1
                // at 2.345 rounds to index 235. A cursor left of zero is clamped to index 0.
                int index = Math.Max(0, (int)Math.Round(Cursors["X1"].Value / DeltaXSample));
                // If X1 lies past the last sample, Y1 keeps its previous value.
                if (index < GetLinkedPoints(LinkedSignalName).Count)
                {
                    var point = GetLinkedPoints(LinkedSignalName)[index];
                    Cursors["Y1"].Value = point.Y;
                }
            }

            // The gap is taken from the actual positions in every mode, including free ones, so
            // DeltaX stays current for the cursor settings dialog.
            _deltaX = Cursors["X2"].Value - Cursors["X1"].Value;
        }

        /// <summary>
        /// The Y counterpart of onCursorXValueChanged. In YLinked mode, moving either Y cursor
        /// drags the other so their gap stays DeltaY.
        /// </summary>
        private void onCursorYValueChanged(CursorYViewModel cursor)
        {
            if (SignalTrackType == SignalTrackType.YLinked)
            {
                if (cursor.Name == "Y1")
                    Cursors["Y2"].Value = Cursors["Y1"].Value + DeltaY;
                if (cursor.Name == "Y2")
                    Cursors["Y1"].Value = Cursors["Y2"].Value - DeltaY;
            }
            _deltaY = Cursors["Y2"].Value - Cursors["Y1"].Value;
        }

        /// <summary>
        /// After notifying, X2 is placed at X1 plus the new gap. That X2 change passes through
        /// onCursorXValueChanged, which sets _deltaX again from the positions.
        /// </summary>
        private void onDeltaXChanged()
        {
            OnPropertyChanged(nameof(DeltaX));
            Cursors["X2"].Value = Cursors["X1"].Value + DeltaX; 
        }

        private void onDeltaYChanged()
        {
            OnPropertyChanged(nameof(DeltaY));
            Cursors["Y2"].Value = Cursors["Y1"].Value + DeltaY;
        }

        /// <summary>
        /// Linking a signal moves all four cursors into that signal's pane and points the Y cursors
        /// at it. ResetYCursors then spreads Y1 and Y2 across the signal's range.
        /// </summary>
        private void onLinkedSignalNameChanged()
        {
            OnPropertyChanged(nameof(LinkedSignalName));
            // With no linked signal, cursor pane and link settings are left as they are. Cursor
            // visibility is still updated, so cursors shown earlier are hidden.
            if (!IsSignalLinked)
            {
                updateCursorVisibilities();
                return;
            }

            foreach (var cursor in Cursors)
            {
                cursor.InSecondPane = IsSignalInSecondPane(LinkedSignalName);
            }
            foreach (var yCursor in Cursors.OfType<CursorYViewModel>())
            {
                yCursor.LinkedSignalName = LinkedSignalName;
            }
            ResetYCursors();
            updateCursorVisibilities();
        }

        private void onSignalTrackTypeChanged()
        {
            OnPropertyChanged(nameof(SignalTrackType));
            updateCursorVisibilities();
        }

        /// <summary>
        /// Cursor panes are moved only while a signal is linked. Otherwise they stay where they
        /// were.
        /// </summary>
        private void onShowSecondPaneChanged()
        {
            OnPropertyChanged(nameof(ShowSecondPane));
            if (IsSignalLinked)
            {
                foreach (var cursor in Cursors)
                {
                    cursor.InSecondPane = IsSignalInSecondPane(LinkedSignalName);
                }
            }
        }

        private void onPaletteNameChanged()
        {
            OnPropertyChanged(nameof(PaletteName));
            updateColors();
        }

        /// <summary>
        /// Without a linked signal, all cursors are hidden and cannot be dragged. With one, all are
        /// shown and draggable, and then the mode narrows this: XLinked hides Y, YLinked hides X,
        /// and X1Y1Tracked shows only X1 and Y1 with just X1 draggable, since Y1 is driven by the
        /// signal. Other modes keep all four.
        /// </summary>
        private void updateCursorVisibilities()
        {
            if (!IsSignalLinked)
            {
                foreach (var cursor in Cursors)
                {
                    cursor.Visible = cursor.Draggable = false;
                }
                return;
            }

            foreach (var cursor in Cursors)
            {
                cursor.Visible = cursor.Draggable = true;
            }

            switch (SignalTrackType)
            {
                case SignalTrackType.XLinked:
                    foreach (var yCursor in Cursors.OfType<CursorYViewModel>())
                    {
                        yCursor.Visible = yCursor.Draggable = false;
                    }
                    break;
                case SignalTrackType.YLinked:
                    foreach (var xCursor in Cursors.OfType<CursorXViewModel>())
                    {
                        xCursor.Visible = xCursor.Draggable = false;
                    }
                    break;
                case SignalTrackType.X1Y1Tracked:
                    Cursors["Y1"].Draggable = Cursors["Y2"].Draggable = Cursors["X2"].Draggable = false;
                    Cursors["Y2"].Visible = Cursors["X2"].Visible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs before initSignals clears the list, so the replaced signal view models stop calling
        /// back into this view model.
        /// </summary>
        private void unsubscribeFromSignalChanges()
        {
            foreach (var signal in Signals)
            {
                signal.PropertyChanged -= onSignalPropertyChanged;
            }
        }

        /// <summary>
        /// List change events are turned off during the rebuild. The finally block turns them back
        /// on and calls ResetBindings, so bound controls get a single refresh even if an exception
        /// is thrown. A signal with ShowRaw gets a RawSignalViewModel added right after it, built
        /// from the same model signal.
        /// </summary>
        private void initSignals(SignalCollection signals)
        {
            try
            {
                Signals.RaiseListChangedEvents = false;
                Signals.Clear();

                foreach (Models.DataViewer.Signal signal in signals)
                {
                    SignalViewModel signalVM = new SignalViewModel(signal);
                    // Analog signals the acquisition holds start listed and checked; digital ones
                    // are listed through the digitals dialog.
                    signalVM.VisibleInLegend = signalVM.CheckedInLegend = signalVM.IsAnalog && signalVM.Drawable && !signalVM.Protected;
                    Signals.Add(signalVM);
                    if (signalVM.ShowRaw)
                        Signals.Add(new RawSignalViewModel(signal));
                }

                // The palette is requested at one color per entry, raw entries included.
                List<Color> palettes = ColorManager.GetPalettesByName(PaletteName, Signals.Count);
                // indexes lists each signal's position in order of its group number. OrderBy is
                // stable, so signals in the same group keep their list order. The i-th palette
                // color goes to the i-th signal in that order. For example, with [V1, I1, I2] and
                // Current sorting before Voltage, I1 gets color 0, I2 color 1 and V1 color 2.
                List<int> indexes = Signals.OrderBy(x => (int)x.Group).Select((x, i) => new { Signal = x, Index = Signals.IndexOf(x) }).Select(x => x.Index).ToList();
                for (int i = 0; i < Signals.Count; i++)
                {
                    Signals[indexes[i]].Color = palettes[i];
                }
            }
            finally
            {
                Signals.RaiseListChangedEvents = true;
                Signals.ResetBindings();
            }
        }

        private void subscribeToSignalChanges()
        {
            foreach (var signal in Signals)
            {
                signal.PropertyChanged += onSignalPropertyChanged;
            }
        }

        /// <summary>
        /// A change to any property of any subscribed signal raises SignalChanged and refreshes
        /// info.
        /// </summary>
        protected void onSignalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SignalChanged?.Invoke(this, EventArgs.Empty);
            updateInfo();
        }

        /// <summary>
        /// Links the first signal visible in the legend, or none if there is no such signal. The
        /// mode is set to AllFree before the cursors move, so X1 and X2 are placed apart without
        /// pairing. X spans 0 to MaxXValue.
        /// </summary>
        protected void resetCursors()
        {
            LinkedSignalName = Signals.FirstOrDefault(s => s.VisibleInLegend)?.Name;
            SignalTrackType = SignalTrackType.AllFree;
            ResetXCursors(MaxXValue, 0);
            ResetYCursors();
        }

        /// <summary>
        /// Applies the same group-ordered coloring as initSignals, but with list events on, so each
        /// color change notifies on its own.
        /// </summary>
        private void updateColors()
        {
            List<Color> palettes = ColorManager.GetPalettesByName(PaletteName, Signals.Count);
            List<int> indexes = Signals.OrderBy(x => (int)x.Group).Select((x, i) => new { Signal = x, Index = Signals.IndexOf(x) }).Select(x => x.Index).ToList();
            for (int i = 0; i < Signals.Count; i++)
            {
                Signals[indexes[i]].Color = palettes[i];
            }
        }

        protected void initCursorsInfo()
        {
            _cursorsInfo = new CursorsInfo(Cursors);
            _cursorsInfo.DomainUnit = DomainUnit;
        }

        /// <summary>
        /// When no signal is linked, the unit and display name of the previous link stay in
        /// CursorsInfo. Only the track type is updated.
        /// </summary>
        protected void updateCursorsInfo()
        {
            if (IsSignalLinked)
            {
                _cursorsInfo.LinkedSignalUnit = Signals[LinkedSignalName].Unit;
                _cursorsInfo.LinkedSignalDisplayName = Signals[LinkedSignalName].DisplayName;
            }
            _cursorsInfo.SignalTrackType = SignalTrackType;
            OnPropertyChanged(nameof(CursorsInfoDescription));
        }


        /// <summary>
        /// When the subclass forbids splitting, the pane state is left as it is and a warning with
        /// the subclass's message is shown.
        /// </summary>
        public void ToggleSecondPane()
        {
            if (CanSplitPane)
                ShowSecondPane = !ShowSecondPane;
            else
                NotificationService.ShowNotification(SplitErrorMessage, NotificationType.Warning);
        }

        public void ToggleSignalInfo()
        {
            SignalInfoVisible = !SignalInfoVisible;
        }

        /// <summary>
        /// The order matters. Handlers leave the old signals before the list is rebuilt and join
        /// the new ones before info is built. resetCursors runs after the new list exists, so it
        /// links the first legend signal of that list. The second pane is always closed after a
        /// load.
        /// </summary>
        public virtual void LoadSignals(SignalCollection signals)
        {
            unsubscribeFromSignalChanges();
            initSignals(signals);
            updateToOptimalDivAmplitude();
            subscribeToSignalChanges();
            initInfo();
            updateInfo();
            resetCursors();
            updateCursorsInfo();
            ShowSecondPane = false;
        }

        protected abstract void initInfo();

        protected abstract void updateToOptimalDivAmplitude();

        protected abstract double getMaxValue(IEnumerable<SignalViewModelBase> signalList);

        protected abstract double getMinValue(IEnumerable<SignalViewModelBase> signalList);

        protected abstract void updateInfo();

        public void Expand()
        {
            Expanded = true;
        }

        public void Collapse()
        {
            Expanded = false;
        }

        /// <summary>
        /// Only signals visible in the legend are checked, so signals that are not listed keep
        /// their state.
        /// </summary>
        public void CheckAllSignals()
        {
            if (Signals == null) return;
            Signals.Where(x => x.VisibleInLegend).ToList().ForEach(x => x.CheckedInLegend = true);
        }

        public void UncheckAllSignals()
        {
            if (Signals == null) return;
            Signals.Where(x => x.VisibleInLegend).ToList().ForEach(x => x.CheckedInLegend = false);
        }

        /// <summary>
        /// If the name matches no signal, the lookup finds none and nothing changes.
        /// </summary>
        public void SetZeroOffset(string signalName)
        {
            if (Signals.Count == 0)
                return;
            var signal = Signals[signalName];
            if (signal != null)
            {
                signal.Offset = 0.0;
            }
        }

        /// <summary>
        /// Moves each X cursor in from its end of the range by CursorsRelativeValue times the
        /// range. For example, a fraction of 0.1 on 0..10 gives X1 = 1 and X2 = 9. X1 is set first,
        /// so in XLinked mode X2 first follows it and is then overwritten.
        /// </summary>
        public void ResetXCursors(double maxValue, double minValue)
        {
            if (Cursors.Count == 0)
                return;
            double delta = DataViewerConstants.CursorsRelativeValue * (maxValue - minValue);
            Cursors["X1"].Value = minValue + delta;
            Cursors["X2"].Value = maxValue - delta;
        }

        /// <summary>
        /// Does nothing unless a signal is linked. With a manual axis, the range is plus or minus
        /// VerticalSpacings times DivAmplitude, shifted by minus Offset. For example, with 4
        /// spacings, DivAmplitude 2 and Offset 1, maxY is 7 and minY is -9. With an automatic axis,
        /// the extremes come from the subclass over all visible signals. Both cursors are then
        /// moved in by CursorsRelativeValue of the span.
        /// </summary>
        public void ResetYCursors()
        {
            if (Cursors.Count == 0 || !IsSignalLinked)
                return;

            double maxY;
            double minY;
            var activeSignal = Signals[LinkedSignalName];

            if (!activeSignal.AutoAxis)
            {
                maxY = (DataViewerConstants.VerticalSpacings * activeSignal.DivAmplitude) - activeSignal.Offset;
                minY = (-DataViewerConstants.VerticalSpacings * activeSignal.DivAmplitude) - activeSignal.Offset;
            }
            else
            {
                maxY = getMaxValue(Signals.Where(s => s.Visible));
                minY = getMinValue(Signals.Where(s => s.Visible));
            }

            double deltaY = maxY - minY;
            double delta = DataViewerConstants.CursorsRelativeValue * deltaY;

            Cursors["Y2"].Value = maxY - delta;
            Cursors["Y1"].Value = minY + delta;
        }

        /// <summary>
        /// RawCount is a computed property with no setter of its own, so it is announced here after
        /// the signals have taken the new role.
        /// </summary>
        public virtual void OnRoleChanged(RoleType currentRole)
        {
            foreach (var signal in Signals)
            {
                ((IRoleListener)signal).OnRoleChanged(currentRole);
            }

            updateToOptimalDivAmplitude();
            resetCursors();
            OnPropertyChanged(nameof(RawCount));
        }

        /// <summary>
        /// The dialog edits a copy of the color, thickness and dash style. They are written back to
        /// the signal only when the result is OK.
        /// </summary>
        public void ShowSignalSettings(string signalName)
        {
            if (Signals.Count == 0)
                return;

            var signal = Signals[signalName];
            SignalSettingsViewModel signalSettingsVM = new SignalSettingsViewModel
            {
                Color = signal.Color,
                Thickness = signal.Thickness,
                DashStyle = signal.DashStyle
            };
            DialogResult result = DialogService.ShowFlyoutDialog(DialogType.DataViewerSignalSettings, signalSettingsVM, SharedLocals.SignalSettings);
            if (result == DialogResult.OK)
            {
                signal.Color = signalSettingsVM.Color;
                signal.Thickness = signalSettingsVM.Thickness;
                signal.DashStyle = signalSettingsVM.DashStyle;
            }
        }

        /// <summary>
        /// The dialog opens only if some non-digital signal is listed in the legend. MaxDeltaX
        /// keeps X2 at or before MaxXValue. On OK, the linked signal is applied first, so DeltaX
        /// and DeltaY then place X2 and Y2 relative to cursors already set for that signal. The
        /// track type comes last so the visibilities match the chosen mode. The description is
        /// refreshed even when the dialog is cancelled.
        /// </summary>
        public void ShowCursorsSettings()
        {
            if (!Signals.Any(s => s.VisibleInLegend && s.Group != SignalGroupType.Digital))
                return;

            CursorSettingsViewModel cursorSettingsVM = new CursorSettingsViewModel
            {
                DeltaX = DeltaX,
                DeltaY = DeltaY,
                LinkedSignalName = LinkedSignalName,
                TrackType = SignalTrackType,
                DomainUnit = DomainUnit,
                MaxDeltaX = Signals[LinkedSignalName] != null ? MaxXValue - Cursors["X1"].Value : double.MaxValue
            };
            cursorSettingsVM.Signals = Signals.Where(s => s.VisibleInLegend && s.Group != SignalGroupType.Digital);
            DialogResult result = DialogService.ShowFlyoutDialog(DialogType.DataViewerCursorSettings, cursorSettingsVM, SharedLocals.CursorSettings);
            if (result == DialogResult.OK)
            {
                LinkedSignalName = cursorSettingsVM.LinkedSignalName;
                DeltaX = cursorSettingsVM.DeltaX;
                DeltaY = cursorSettingsVM.DeltaY;
                SignalTrackType = cursorSettingsVM.TrackType;
            }
            updateCursorsInfo();
        }

        public abstract PointCollection GetPane1Points(string signalName);

        public abstract PointCollection GetPane2Points(string signalName);

        public abstract PointCollection GetLinkedPoints(string signalName);

        public abstract bool IsSignalInSecondPane(string signalName);

        public abstract string DomainUnit { get; }

        public abstract double MaxXValue { get; }

        /// <summary>
        /// File parsing is handed to the parent data viewer. Parent is the parent view model cast
        /// with as, so it is null when the parent is not a DataViewerViewModel.
        /// </summary>
        public void OpenFile(string filename)
        {
            Parent.ParseFile(filename);
        }

        public abstract void ShowExport();

        public abstract void ShowReport(System.Drawing.Image image);

        /// <summary>
        /// ExpandedChanged fires only when Expanded actually changes. SignalChanged fires for every
        /// property change of a subscribed signal.
        /// </summary>
        public event EventHandler ExpandedChanged;
        public event EventHandler SignalChanged;
    }
}
