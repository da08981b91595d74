/*
 * Wraps one Signal for display. It passes the signal's values through and relays its property
 * change notifications under the same names, so a view bound to the wrapper updates when the
 * signal is changed elsewhere. It adds a per-item selection flag for harmonic editing and a colour
 * looked up by signal name.
 */
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    public class SignalItem : NotifyPropertyChangedBase
    {
        #region private fields

        private readonly Signal       _signal;
        private          bool         _changeHarmonicsEnabled = true;
        private readonly ColorManager _colorManager           = new ColorManager();

        #endregion

        #region ctor

        public SignalItem(Signal signal)
        {
            _signal = signal;
            // Re-raises each change of the signal with the same property name, matching the
            // pass-through properties below.
            _signal.PropertyChanged += (s, e) =>
            {
                OnPropertyChanged(e.PropertyName);
            };
        }

        #endregion

        #region public properties

        public string Name => _signal.Name;

        public string Unit => _signal.Unit;

        public string RelativeUnit => _signal.RelativeUnit;

        public double Amplitude
        {
            get { return _signal.Amplitude; }
            set { ; }
        }

        public double RelativeAmplitude
        {
            get => _signal.RelativeAmplitude;
            set { ; }
        }

        public double Phase
        {
            get => _signal.Phase;
            set { ; }
        }

        public double NominalValue
        {
            get { return _signal.NominalValue; }
            set { ; }
        }

        public bool IsCurrent => _signal.IsCurrent;

        public bool IsVoltage => _signal.IsVoltage;

        /// <summary>
        /// Looked up again from the signal name on each read.
        /// </summary>
        public Color Color => _colorManager.GetColorByName(Name);

        public bool Enabled
        {
            get { return _signal.Enabled; }
            // Writes straight to the signal, so enabling or disabling here changes the test
            // itself.
            set { _signal.Enabled = value; }
        }

        /// <summary>
        /// Held only in the wrapper, not in the signal, so it starts at true again whenever
        /// wrappers are rebuilt for a new test.
        /// </summary>
        public bool ChangeHarmonicsEnabled
        {
            get { return _changeHarmonicsEnabled; }
            set
            {
                SetProperty(ref _changeHarmonicsEnabled, value);
            }
        }

        /// <summary>
        /// This is the signal's own collection, so edits made through it change the test's
        /// harmonics.
        /// </summary>
        public HarmonicCollection Harmonics => _signal.Harmonics;

        #endregion

        #region public methods

        public PointD[] GetPoints(int nPoints)
        {
            return _signal.GetPoints(nPoints);
        } 

        #endregion
    }
}
