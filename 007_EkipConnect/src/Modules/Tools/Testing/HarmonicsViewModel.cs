/*
 * Keeps a SignalItem wrapper for each signal of the current Test and lets the user set one
 * harmonic's percent amplitude on several signals at once. Assigning Test rebuilds the wrappers
 * and raises TestChanged. ChangeHarmonic writes into the signals' own harmonic collections and
 * then raises SignalCollectionChanged so that listeners can redraw. The ChangeHarmonicsEnabled
 * flag on each wrapper decides which signals a harmonic change reaches.
 */
using System;
using System.Linq;
using EkipConnect.Models.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    public class HarmonicsViewModel : ViewModelBase
    {
        #region private fields

        private       Test            _test;
        /// <summary>
        /// Readonly, so views bound to SignalItems keep the same list; a new test only clears and
        /// refills it.
        /// </summary>
        private readonly SignalItemCollection _signalItems = new SignalItemCollection();

        #endregion

        #region ctor

        public HarmonicsViewModel(Test test)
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
                // Assigning the same Test again does nothing, so the wrappers and their selection
                // flags are not rebuilt.
                if (_test != value)
                {
                    _test = value;
                    onTestChanged();
                }
            }
        }

        public SignalCollection Signals => Test?.Signals;

        public SignalItemCollection SignalItems => _signalItems;

        #endregion

        #region private methods

        private void initSignals()
        {
            // Clearing first drops the old test's wrappers. New wrappers start with
            // ChangeHarmonicsEnabled true, so every signal is selected after a test change.
            _signalItems.Clear();
            foreach (var signal in Signals)
            {
                _signalItems.Add(new SignalItem(signal));
            }
        }

        private void riseSignalCollectionChanged()
        {
            SignalCollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void changeHarmonic(int harmonicIndex, double percentAmplitude)
        {
            // Only selected items are changed. For example, with harmonicIndex 3 and 10.0, each
            // selected signal's harmonic at index 3 gets 10 percent, and unselected ones keep
            // theirs.
            foreach (var item in _signalItems.Where(x => x.ChangeHarmonicsEnabled))
            { 
                item.Harmonics[harmonicIndex].PercentAmplitude = percentAmplitude;
            }
        }

        private void onTestChanged()
        {
            initSignals();
            riseTestChanged();
        }

        private void riseTestChanged()
        {
            TestChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region public methods

        public void ChangeHarmonic(int harmonicIndex, double percentAmplitude)
        {
            changeHarmonic(harmonicIndex, percentAmplitude);
            // Raised once, after all selected items are written.
            riseSignalCollectionChanged();
        }

        public void SelectAllSignals()
        {
            // Only the items' selection flags change here, so no SignalCollectionChanged is
            // raised.
            foreach (var item in _signalItems)
            {
                item.ChangeHarmonicsEnabled = true;
            }
        }

        public void UnselectAllSignals()
        {
            foreach (var item in _signalItems)
            {
                item.ChangeHarmonicsEnabled = false;
            }
        }

        #endregion

        #region events

        public event EventHandler TestChanged;
        public event EventHandler SignalCollectionChanged;

        #endregion
    }
}
