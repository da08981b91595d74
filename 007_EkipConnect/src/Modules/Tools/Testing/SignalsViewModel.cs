/*
 * Edits the amplitudes and phases of a Test's signals and keeps them consistent with the test's
 * display options. Every public change goes through changeAmplitude or changePhase. These may
 * spread the value to other signals (equal amplitudes, phases 120 degrees apart, or phases tied to
 * a power factor), then recompute the neutral current, and the call ends by raising
 * SignalCollectionChanged. Changing an option re-applies the first current's and first voltage's
 * values through the same path. Assigning Test rebuilds the SignalItem wrappers and clears the
 * cached voltage and current lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Models.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    public class SignalsViewModel : ViewModelBase
    {
        #region private fields

        private       Test               _test;
        /// <summary>
        /// Cached subsets of Signals, filled on first use and cleared by initSignals when the test
        /// changes. Order follows Signals, so index 0 is the first voltage or current.
        /// </summary>
        private       List<Signal>       _voltages;
        private       List<Signal>       _currents;
        private readonly SignalItemCollection _signalItems = new SignalItemCollection();

        #endregion

        #region ctor

        public SignalsViewModel(Test test)
        {
            Test = test;
        }

        #endregion

        #region public properties

        public Test Test
        {
            get { return _test; }
            set
            {
                if (_test != value)
                {
                    _test = value;
                    onTestChanged();
                }
            }
        }

        public SignalCollection Signals => Test?.Signals;
        public TestDisplayOptions TestDisplayOptions => Test?.TestDisplayOptions;

        public SignalItemCollection SignalItems => _signalItems;

        /// <summary>
        /// Each option setter below stores into the test's TestDisplayOptions, notifies, then
        /// reapplies amplitudes and phases so existing signals follow the new rule at once. Setting
        /// the same value does nothing.
        /// </summary>
        public PhaseChangeMode PhaseChangeMode
        {
            get { return TestDisplayOptions.PhaseChangeMode; }
            set
            {
                if (TestDisplayOptions.PhaseChangeMode != value)
                {
                    TestDisplayOptions.PhaseChangeMode = value;
                    OnPropertyChanged(nameof(PhaseChangeMode));
                    onSettingsChanged();
                }
            }
        }

        public double PowerFactor
        {
            get { return TestDisplayOptions.PowerFactor; }
            set
            {
                if (TestDisplayOptions.PowerFactor != value)
                {
                    TestDisplayOptions.PowerFactor = value;
                    OnPropertyChanged(nameof(PowerFactor));
                    onSettingsChanged();
                }
            }
        }

        public PowerFactorType PowerFactorType
        {
            get { return TestDisplayOptions.PowerFactorType; }
            set
            {
                if (TestDisplayOptions.PowerFactorType != value)
                {
                    TestDisplayOptions.PowerFactorType = value;
                    OnPropertyChanged(nameof(PowerFactorType));
                    onSettingsChanged();
                }
            }
        }

        public NeutralCurrentMode NeutralCurrentMode
        {
            get { return TestDisplayOptions.NeutralCurrentMode; }
            set
            {
                if (TestDisplayOptions.NeutralCurrentMode != value)
                {
                    TestDisplayOptions.NeutralCurrentMode = value;
                    OnPropertyChanged(nameof(NeutralCurrentMode));
                    onSettingsChanged();
                }
            }
        }

        public bool SameAmplitudeForAllCurrents
        {
            get { return TestDisplayOptions.SameAmplitudeForAllCurrents; }
            set
            {
                if (TestDisplayOptions.SameAmplitudeForAllCurrents != value)
                {
                    TestDisplayOptions.SameAmplitudeForAllCurrents = value;
                    OnPropertyChanged(nameof(SameAmplitudeForAllCurrents));
                    onSettingsChanged();
                }
            }
        }

        public bool SameAmplitudeForAllVoltages
        {
            get { return TestDisplayOptions.SameAmplitudeForAllVoltages; }
            set
            {
                if (TestDisplayOptions.SameAmplitudeForAllVoltages != value)
                {
                    TestDisplayOptions.SameAmplitudeForAllVoltages = value;
                    OnPropertyChanged(nameof(SameAmplitudeForAllVoltages));
                    onSettingsChanged();
                }
            }
        }

        private List<Signal> Voltages
        {
            get
            {
                if (_voltages != null)
                {
                    return _voltages;
                }

                return _voltages = Signals.Where(x => x.IsVoltage).ToList();
            }
        }

        private List<Signal> Currents
        {
            get
            {
                if (_currents != null)
                {
                    return _currents;
                }

                return _currents = Signals.Where(x => x.IsCurrent).ToList();
            }
        }

        /// <summary>
        /// Phase offset in degrees from the first voltage to the first current, used only in
        /// FixedPowerFactor mode and 0 otherwise. For example, a power factor of 0.5 gives
        /// acos(0.5) = 60 degrees, which becomes -60 when the type is Inductive.
        /// </summary>
        private double PowerFactor2DeltaPhase
        {
            get
            {
                var deltaPhase = 0.0;
                if (TestDisplayOptions.PhaseChangeMode == PhaseChangeMode.FixedPowerFactor)
                {
                    // Math.Acos works in radians and returns NaN for inputs outside -1 to 1.
                    deltaPhase = Math.Acos(TestDisplayOptions.PowerFactor) * 180.0 / Math.PI;
                    if (TestDisplayOptions.PowerFactorType == PowerFactorType.Inductive) 
                    {
                        deltaPhase = -deltaPhase; 
                    }
                }

                return deltaPhase;
            }
        }

        /// <summary>
        /// These scan only Currents. When several signals are neutral or ground, the first one is
        /// used.
        /// </summary>
        private bool IsNeutralCurrentPresent => Currents.Any(x => x.IsNeutralCurrent);

        public Signal NeutralCurrent => Currents.FirstOrDefault(x => x.IsNeutralCurrent);

        public bool IsGroundCurrentPresent => Currents.Any(x => x.IsGroundCurrent);

        public Signal GroundCurrent => Currents.FirstOrDefault(x => x.IsGroundCurrent);

        #endregion

        #region private methods

        private void initSignals()
        {
            // Caches are cleared before the wrappers are rebuilt, so later reads of Voltages and
            // Currents take the new test's signals.
            resetCurrents();
            resetVoltages();
            _signalItems.Clear();
            foreach (var signal in Signals)
            {
                _signalItems.Add(new SignalItem(signal));
            }
        }

        private void changeAmplitude(string signalName, double newAmplitude)
        {
            // Looks the signal up by name through the collection indexer. An unknown name leaves
            // every amplitude alone, but the neutral current is still recomputed.
            var signal = Signals[signalName];

            if (signal != null)
            {
                // With SameAmplitudeForAllCurrents on, any phase current sets all phase currents.
                // Other currents fall through to the single-signal branch, while the voltage rule
                // covers every voltage signal.
                if (signal.IsPhaseCurrent && TestDisplayOptions.SameAmplitudeForAllCurrents)
                {
                    foreach (var phaseCurrent in Signals.Where(x => x.IsPhaseCurrent))
                    {
                        setAmplitude(phaseCurrent, newAmplitude);
                    }
                }
                else if (signal.IsVoltage && TestDisplayOptions.SameAmplitudeForAllVoltages)
                {
                    foreach (var phaseVoltage in Signals.Where(x => x.IsVoltage))
                    {
                        setAmplitude(phaseVoltage, newAmplitude);
                    }
                }
                else
                {
                    setAmplitude(signal, newAmplitude);
                }
            }

            // Runs after every amplitude change, so the neutral current follows the new values.
            changeNeutralCurrent();
        }

        private void setAmplitude(Signal signal, double amplitude)
        {
            signal.Amplitude = amplitude;
        }

        private void changePhase(string signalName, double newPhase)
        {
            var signal = Signals[signalName];
            if (signal != null)
            {
                // The mode decides how far one phase change spreads; in Free only the named signal
                // moves.
                switch (TestDisplayOptions.PhaseChangeMode)
                {
                    case PhaseChangeMode.Free:
                        signal.Phase = newPhase;
                        break;
                    case PhaseChangeMode.FixedPowerFactor:
                        // The change is measured on the named signal but applied to the first
                        // voltage, whichever signal was edited. For example, with the first
                        // voltage at 0 and a current moved from -60 to -30, the delta is 30:
                        // voltages become 30, -90 and -210. With power factor 0.5 inductive,
                        // currents become -30, -150 and -270.
                        var deltaPhase = newPhase - signal.Phase;
                        if (Voltages.Count > 0)
                        {
                            Voltages[0].Phase += deltaPhase;
                        }
                        if (Voltages.Count > 1)
                        {
                            Voltages[1].Phase = Voltages[0].Phase - 120.0;
                        }
                        if (Voltages.Count > 2)
                        {
                            Voltages[2].Phase = Voltages[0].Phase - 240.0;
                        }
                        if (Currents.Count > 0)
                        {
                            // With no voltage, the first current just shifts by the same delta.
                            // Otherwise its phase is derived entirely from the first voltage plus
                            // the power factor offset.
                            Currents[0].Phase = (Voltages.Count > 0) ? Voltages[0].Phase + PowerFactor2DeltaPhase : Currents[0].Phase + deltaPhase;
                        }
                        if (Currents.Count > 1)
                        {
                            Currents[1].Phase = Currents[0].Phase - 120.0;
                        }
                        if (Currents.Count > 2)
                        {
                            Currents[2].Phase = Currents[0].Phase - 240.0;
                        }
                        break;
                    case PhaseChangeMode.BalancedAt120:
                        // Only the group of the edited signal moves: a voltage shifts the first
                        // three voltages, a current the first three currents, each kept 120 and
                        // 240 degrees behind the first. Phases are stored as computed, without
                        // wrapping to a range.
                        var deltaPhase1 = newPhase - signal.Phase;
                        if (signal.IsVoltage)
                        {
                            if (Voltages.Count > 0)
                            {
                                Voltages[0].Phase += deltaPhase1;
                            }
                            if (Voltages.Count > 1)
                            {
                                Voltages[1].Phase = Voltages[0].Phase - 120.0;
                            }
                            if (Voltages.Count > 2)
                            {
                                Voltages[2].Phase = Voltages[0].Phase - 240.0;
                            }

                        }
                        else if (signal.IsCurrent)
                        {
                            if (Currents.Count > 0)
                            {
                                Currents[0].Phase += deltaPhase1;
                            }
                            if (Currents.Count > 1)
                            {
                                Currents[1].Phase = Currents[0].Phase - 120.0;
                            }
                            if (Currents.Count > 2)
                            {
                                Currents[2].Phase = Currents[0].Phase - 240.0;
                            }
                        }
                        break;
                }

                // Only reached when the named signal exists.
                changeNeutralCurrent();
            }
        }

        private void changeNeutralCurrent()
        {
            // Acts only in SumEqualsZero mode; otherwise the neutral current keeps whatever values
            // it has.
            if (IsNeutralCurrentPresent)
            {
                if (TestDisplayOptions.NeutralCurrentMode == NeutralCurrentMode.SumEqualsZero)
                {
                    // Sums every other current as a vector, with degrees converted to radians and
                    // any ground current included. The neutral is then set to the negative of that
                    // sum, so all currents add to zero.
                    var sumX = 0.0;
                    var sumY = 0.0;

                    foreach (var current in Currents)
                    {
                        if (current != NeutralCurrent)
                        {
                            sumX += current.Amplitude * Math.Cos(current.Phase * Math.PI / 180.0);
                            sumY += current.Amplitude * Math.Sin(current.Phase * Math.PI / 180.0);
                        }
                    }

                    // For example, amplitude 10 at 0 degrees and 10 at 90 degrees give sumX 10 and
                    // sumY 10, so the neutral becomes 14.14 at atan2(-10, -10) = -135 degrees.
                    // Both values are rounded to two decimals.
                    NeutralCurrent.Amplitude = Math.Round(Math.Sqrt(sumX * sumX + sumY * sumY), 2);
                    NeutralCurrent.Phase = Math.Round(Math.Atan2(-sumY, -sumX) * 180.0 / Math.PI, 2);
                }
            }
        }

        private void riseSignalCollectionChanged()
        {
            SignalCollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Re-runs the change path with each group's first signal's own values. This leaves that
        /// signal unchanged but makes the rest of its group and the neutral current follow the
        /// current options. A group with no signals is skipped, and one SignalCollectionChanged is
        /// raised at the end.
        /// </summary>
        private void initAmplitudesAndPhases()
        {
            if (Currents.Any())
            {
                var currentsInitializer = Currents.First();
                changeAmplitude(currentsInitializer.Name, currentsInitializer.Amplitude);
                changePhase(currentsInitializer.Name, currentsInitializer.Phase);
            }
             
            if (Voltages.Any())
            {
                var voltagesInitializer = Voltages.First();
                changeAmplitude(voltagesInitializer.Name, voltagesInitializer.Amplitude);
                changePhase(voltagesInitializer.Name, voltagesInitializer.Phase);
            }

            riseSignalCollectionChanged();
        }

        private void resetCurrents()
        {
            _currents = null;
        }

        private void resetVoltages()
        {
            _voltages = null;
        }

        private void onTestChanged()
        {
            // Wrappers are rebuilt before TestChanged, so handlers see the new items.
            initSignals();
            riseTestChanged();
        }

        private void riseTestChanged()
        {
            TestChanged?.Invoke(this, EventArgs.Empty);
        }

        private void onSettingsChanged()
        {
            initAmplitudesAndPhases();
        }

        #endregion

        #region public methods

        public void ChangeAmplitudeAndPhase(string signalName, double newAmplitude, double newPhase)
        {
            // Amplitude is applied before phase, so the neutral current is recomputed twice and
            // ends on the final values; one event covers both.
            changeAmplitude(signalName, newAmplitude);
            changePhase(signalName, newPhase);
            riseSignalCollectionChanged();
        }

        public void ChangeAmplitude(string signalName, double newAmplitude)
        {
            changeAmplitude(signalName, newAmplitude);
            riseSignalCollectionChanged();
        }

        public void ChangePhase(string signalName, double newPhase)
        {
            changePhase(signalName, newPhase);
            riseSignalCollectionChanged();
        }

        #endregion

        #region events

        public event EventHandler TestChanged;
        public event EventHandler SignalCollectionChanged;

        #endregion
    }
}
