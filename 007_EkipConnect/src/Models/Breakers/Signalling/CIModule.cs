/*
 * Models a signalling module with one digital input, one digital output and one temperature input,
 * each built in the constructor with this module as parent. The singular DigitalInput,
 * DigitalOutput and TemperatureInput properties read the first entry of each collection, so they
 * depend on the constructor having filled it. The CRC, calibration and PT100 connection flags are
 * plain values passed through SetProperty, and nothing in this class derives one from another.
 */
using System.Linq;

namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Signalling module CI class.
    /// </summary>
    public class CIModule : SignallingModule, ITemperatureInputProvider
    {
        #region Constructors

        /// <summary>
        /// Assigns the collection setters inherited from SignallingModule; the channel names are
        /// fixed strings kept as written.
        /// </summary>
        public CIModule()
        {
            DigitalInputs = new DigitalInputCollection(new[]
            {
                new DigitalInput(this) {Name = "I 63"}
            });

            DigitalOutputs = new DigitalOutputCollection(new[]
            {
                new DigitalOutput(this) {Name = "O 61"}
            });

            TemperatureInputs = new TemperatureInputCollection(new[]
            {
                new TemperatureInput(this) {Name = "I 61"}
            });
        }
        #endregion
        #region Overrides
        public override string ModuleId => "CI";
        public override string Name => "Ekip CI";
        #endregion
        #region Fields
        private bool _enabled;

        private CrcAlgorithmStatus _crcAlgorithmStatus;
        private bool _crcIsOk;
        private bool _calibrationInProgress;
        private bool _calibrationIsOk;
        private bool _pt100ConnectionError;
        #endregion

        #region Properties
        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }

        /// <summary>
        /// First() throws InvalidOperationException if the collection has been emptied, so each
        /// single-channel accessor needs at least one entry.
        /// </summary>
        public DigitalInput DigitalInput => DigitalInputs.First();

        public DigitalOutput DigitalOutput => DigitalOutputs.First();

        public TemperatureInput TemperatureInput => TemperatureInputs.First();

        /// <summary>
        /// Get-only, so only the constructor sets it, unlike the inherited collections, whose
        /// setters are protected.
        /// </summary>
        public TemperatureInputCollection TemperatureInputs { get; }

        public CrcAlgorithmStatus CrcAlgorithmStatus
        {
            get => _crcAlgorithmStatus;
            set => SetProperty(ref _crcAlgorithmStatus, value);
        }

        public bool CrcIsOk
        {
            get => _crcIsOk;
            set => SetProperty(ref _crcIsOk, value);
        }

        public bool CalibrationInProgress
        {
            get => _calibrationInProgress;
            set => SetProperty(ref _calibrationInProgress, value);
        }

        public bool CalibrationIsOk
        {
            get => _calibrationIsOk;
            set => SetProperty(ref _calibrationIsOk, value);
        }

        public bool PT100ConnectionError
        {
            get => _pt100ConnectionError;
            set => SetProperty(ref _pt100ConnectionError, value);
        }
        #endregion
    }
}
