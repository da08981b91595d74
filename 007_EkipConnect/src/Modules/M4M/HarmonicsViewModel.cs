/*
 * Shows the M4M device's harmonic values on up to four charts, one list of points per channel, for
 * the Currents, Voltages or PhaseVoltages selection. The selected ChartType decides which harmonic
 * channels ConfigurePoll polls, which charts are visible and what they are titled. Each time the
 * device raises PollCompleted, the point lists are rebuilt from the current harmonic values.
 * Changing the type clears them and broadcasts a PollMessage. HarmonicPoint is the item bound in
 * each list.
 */
using DevExpress.Mvvm;
using EkipConnect.Helpers;
using EkipConnect.Helpers.DevExpress;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using System.ComponentModel;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// One bar in a harmonics chart: the harmonic number and its value, each raising change
    /// notification when set.
    /// </summary>
    public class HarmonicPoint : NotifyPropertyChangedBase
    {
        private int _harmonicIndex;
        private double _value;

        public double Value
        {
            get { return _value; }
            set { SetProperty(ref _value, value, nameof(Value)); }
        }

        public int HarmonicIndex
        {
            get { return _harmonicIndex; }
            set { SetProperty(ref _harmonicIndex, value, nameof(HarmonicIndex)); }
        }
    }
    public class HarmonicsViewModel : MonitoringChildViewModel, IPollable
    {
        private readonly M4MBase _m4m;
        private ChartType _chartType;
        /// <summary>
        /// Only the fourth chart starts hidden. The constructor then recomputes all four
        /// visibilities from the initial chart type.
        /// </summary>
        private bool _firstChartVisible=true, _secondChartVisible=true, _thirdChartVisible=true, _fourthChartVisible;
        private string _firstChartTitle;
        private string _secondChartTitle;
        private string _thirdChartTitle;
        private string _fourthChartTitle;

        /// <summary>
        /// Each list feeds one chart. The lists are created once and never replaced, so bindings
        /// made against them stay valid while populatePoints refills them in place.
        /// </summary>
        public BindingList<HarmonicPoint> FirstChartPoints { get; } = new BindingList<HarmonicPoint>();
        public BindingList<HarmonicPoint> SecondChartPoints { get; } = new BindingList<HarmonicPoint>();
        public BindingList<HarmonicPoint> ThirdChartPoints { get; } = new BindingList<HarmonicPoint>();
        public BindingList<HarmonicPoint> FourthChartPoints { get; } = new BindingList<HarmonicPoint>();

        public HarmonicsViewModel(M4MBase m4m)
        {
            _m4m = m4m;

            // Every completed device poll rebuilds the points for whatever chart type is selected
            // at that moment.
            _m4m.PollCompleted += _m4m30_PollCompleted;
            // Titles and visibilities are set here because the type setter only reacts to a
            // change, and the initial type never goes through it.
            updateVisibilities();
            updateTitles();
        }

        public ChartType SelectedChartType
        {
            get { return _chartType; }
            // Assigning the type that is already selected does nothing, so no clear or poll
            // request follows.
            set
            {
                if (_chartType != value)
                {
                    _chartType = value;
                    onSelectedChartTypeChanged();
                }
            }
        }

        public bool FirstChartVisible
        {
            get { return _firstChartVisible; }
            set { SetProperty(ref _firstChartVisible, value, nameof(FirstChartVisible)); }
        }

        public bool SecondChartVisible
        {
            get { return _secondChartVisible; }
            set { SetProperty(ref _secondChartVisible, value, nameof(SecondChartVisible)); }
        }

        public bool ThirdChartVisible
        {
            get { return _thirdChartVisible; }
            set { SetProperty(ref _thirdChartVisible, value, nameof(ThirdChartVisible)); }
        }

        public bool FourthChartVisible
        {
            get { return _fourthChartVisible; }
            set { SetProperty(ref _fourthChartVisible, value, nameof(FourthChartVisible)); }
        }

        public string FirstChartTitle
        {
            get { return _firstChartTitle; }
            set { SetProperty(ref _firstChartTitle, value, nameof(FirstChartTitle)); }
        }

        public string SecondChartTitle
        {
            get { return _secondChartTitle; }
            set { SetProperty(ref _secondChartTitle, value, nameof(SecondChartTitle)); }
        }

        public string ThirdChartTitle
        {
            get { return _thirdChartTitle; }
            set { SetProperty(ref _thirdChartTitle, value, nameof(ThirdChartTitle)); }
        }

        public string FourthChartTitle
        {
            get { return _fourthChartTitle; }
            set { SetProperty(ref _fourthChartTitle, value, nameof(FourthChartTitle)); }
        }

        private void _m4m30_PollCompleted(object sender, PollCompletedEventArgs e)
        {
            populatePoints();
        }

        /// <summary>
        /// Notifies first, then updates visibility and titles. Next it empties the lists so points
        /// of the old type never appear under the new titles. Last, it broadcasts a PollMessage
        /// through the DevExpress messenger.
        /// </summary>
        private void onSelectedChartTypeChanged()
        {
            OnPropertyChanged(nameof(SelectedChartType));
            updateVisibilities();
            updateTitles();
            clearAllPoints();
            Messenger.Default.Send(new PollMessage());
        }

        private void updateTitles()
        {
            // Voltages and PhaseVoltages leave FourthChartTitle unchanged; updateVisibilities
            // hides the fourth chart in those modes. A type outside these three cases changes no
            // title.
            switch (SelectedChartType)
            {
                case ChartType.Currents:
                    FirstChartTitle = "L1";
                    SecondChartTitle = "L2";
                    ThirdChartTitle = "L3";
                    FourthChartTitle = "N";
                    break;
                case ChartType.Voltages:
                    FirstChartTitle = "L1";
                    SecondChartTitle = "L2";
                    ThirdChartTitle = "L3";
                    break;
                case ChartType.PhaseVoltages:
                    FirstChartTitle = "L1 - L2";
                    SecondChartTitle = "L2 - L3";
                    ThirdChartTitle = "L3 - L1";
                    break;
            }
        }

        private void updateVisibilities()
        {
            // Only Currents fills the fourth list, from the IN channel. Every other type shows
            // three charts.
            if (SelectedChartType == ChartType.Currents)
            {
                FirstChartVisible = SecondChartVisible = ThirdChartVisible = FourthChartVisible = true;
            }
            else
            {
                FirstChartVisible = SecondChartVisible = ThirdChartVisible = true;
                FourthChartVisible = false;
            }
        }

        private void populatePoints()
        {
            try
            {
                // Muting list events stops the clear and each Add from notifying the charts one
                // item at a time.
                FirstChartPoints.RaiseListChangedEvents = SecondChartPoints.RaiseListChangedEvents = ThirdChartPoints.RaiseListChangedEvents = FourthChartPoints.RaiseListChangedEvents = false;
                clearAllPoints();

                switch (SelectedChartType)
                {
                    case ChartType.Currents:
                        addCurrentPoints();
                        break;
                    case ChartType.Voltages:
                        addVoltagePoints();
                        break;
                    case ChartType.PhaseVoltages:
                        addPhaseVoltagePoints();
                        break;
                    // A type not listed here leaves all four lists empty after the clear.
                    default:
                        break;
                }
            }
            finally
            {
                // This runs even if reading a channel throws, so the lists never stay muted. A
                // failed read leaves the lists partly filled or empty. ResetBindings then sends
                // one reset per list, so each chart redraws once with the full set.
                FirstChartPoints.RaiseListChangedEvents = SecondChartPoints.RaiseListChangedEvents = ThirdChartPoints.RaiseListChangedEvents = FourthChartPoints.RaiseListChangedEvents = true;
                FirstChartPoints.ResetBindings();
                SecondChartPoints.ResetBindings();
                ThirdChartPoints.ResetBindings();
                FourthChartPoints.ResetBindings();
            }
        }

        /// <summary>
        /// Index 0 of each channel is skipped, and the value at index i is labelled as harmonic i +
        /// 1. For example, a HarmonicsCount of 40 gives each chart 39 points numbered 2 to 40. Each
        /// channel's Values must hold at least HarmonicsCount entries.
        /// </summary>
        private void addCurrentPoints()
        {
            var l1s = _m4m.Harmonics["IL1"].Values;
            var l2s = _m4m.Harmonics["IL2"].Values;
            var l3s = _m4m.Harmonics["IL3"].Values;
            var ns = _m4m.Harmonics["IN"].Values;

            for (int i = 1; i < _m4m.HarmonicsCount; i++)
            {
                FirstChartPoints.Add(new HarmonicPoint() { Value = l1s[i].Value, HarmonicIndex = i + 1 });
                SecondChartPoints.Add(new HarmonicPoint() { Value = l2s[i].Value, HarmonicIndex = i + 1 });
                ThirdChartPoints.Add(new HarmonicPoint() { Value = l3s[i].Value, HarmonicIndex = i + 1 });
                FourthChartPoints.Add(new HarmonicPoint() { Value = ns[i].Value, HarmonicIndex = i + 1 });
            }
        }

        /// <summary>
        /// Uses the same index mapping as addCurrentPoints over the VL12, VL23 and VL31 channels;
        /// the fourth list stays empty.
        /// </summary>
        private void addPhaseVoltagePoints()
        {
            var l12s = _m4m.Harmonics["VL12"].Values;
            var l23s = _m4m.Harmonics["VL23"].Values;
            var l31s = _m4m.Harmonics["VL31"].Values;

            for (int i = 1; i < _m4m.HarmonicsCount; i++)
            {
                FirstChartPoints.Add(new HarmonicPoint() { Value = l12s[i].Value, HarmonicIndex = i + 1 });
                SecondChartPoints.Add(new HarmonicPoint() { Value = l23s[i].Value, HarmonicIndex = i + 1 });
                ThirdChartPoints.Add(new HarmonicPoint() { Value = l31s[i].Value, HarmonicIndex = i + 1 });
            }
        }

        /// <summary>
        /// Uses the same index mapping for VL1 to VL3, and the fourth list stays empty.
        /// </summary>
        private void addVoltagePoints()
        {
            var vl1 = _m4m.Harmonics["VL1"].Values;
            var vl2 = _m4m.Harmonics["VL2"].Values;
            var vl3 = _m4m.Harmonics["VL3"].Values;

            for (int i = 1; i < _m4m.HarmonicsCount; i++)
            {
                FirstChartPoints.Add(new HarmonicPoint() { Value = vl1[i].Value, HarmonicIndex = i + 1 });
                SecondChartPoints.Add(new HarmonicPoint() { Value = vl2[i].Value, HarmonicIndex = i + 1 });
                ThirdChartPoints.Add(new HarmonicPoint() { Value = vl3[i].Value, HarmonicIndex = i + 1 });
            }
        }

        private void clearAllPoints()
        {
            FirstChartPoints.Clear();
            SecondChartPoints.Clear();
            ThirdChartPoints.Clear();
            FourthChartPoints.Clear();
        }

        /// <summary>
        /// Polls only the channels of the selected type, which are the same channels populatePoints
        /// reads. The type is read when this is called, so a poll configured before a type change
        /// still covers the old channels. A type outside the three cases polls nothing.
        /// </summary>
        public void ConfigurePoll()
        {
            if (SelectedChartType == ChartType.Voltages)
            {
                _m4m.Harmonics["VL1"].PollProperties(null);
                _m4m.Harmonics["VL2"].PollProperties(null);
                _m4m.Harmonics["VL3"].PollProperties(null);
            }
            else if (SelectedChartType == ChartType.PhaseVoltages)
            {
                _m4m.Harmonics["VL12"].PollProperties(null);
                _m4m.Harmonics["VL23"].PollProperties(null);
                _m4m.Harmonics["VL31"].PollProperties(null);
            }
            else if (SelectedChartType == ChartType.Currents)
            {
                _m4m.Harmonics["IL1"].PollProperties(null);
                _m4m.Harmonics["IL2"].PollProperties(null);
                _m4m.Harmonics["IL3"].PollProperties(null);
                _m4m.Harmonics["IN"].PollProperties(null);
            }
        }
    }
}
