/*
 * Holds the settings of the warning keyed "VoltageStability": an on/off flag, a source, upper and
 * lower thresholds and a time, each written through SetProperty. Its Id is the key
 * WarningCollection indexes it by, so the same collection cannot hold two of them.
 */
namespace EkipConnect.Models
{
    /// <summary>
    /// Warning "VoltageStability"
    /// </summary>
    public class VoltageStabilityWarning : Warning
    {
        private bool _enabled;
        private StabilitySourceType _source;
        /// <summary>
        /// A new instance starts at ThresholdUp 1.5 and ThresholdDown 1, while
        /// FrequencyStabilityWarning starts both at 0.
        /// </summary>
        private double _thresholdUp = 1.5;
        private double _thresholdDown = 1;
        private double _time;

        public override string Id => "VoltageStability";

        public bool Enabled
        {
            get { return _enabled; }
            set { SetProperty(ref _enabled, value); }
        }

        public StabilitySourceType Source
        {
            get { return _source; }
            set { SetProperty(ref _source, value); }
        }

        public double ThresholdUp
        {
            get { return _thresholdUp; }
            set { SetProperty(ref _thresholdUp, value); }
        }

        public double ThresholdDown
        {
            get { return _thresholdDown; }
            set { SetProperty(ref _thresholdDown, value); }
        }

        public double Time
        {
            get { return _time; }
            set { SetProperty(ref _time, value); }
        }
    }
}
