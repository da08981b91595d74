/*
 * Models startup settings as an abstract base with an enabled flag and a time, plus two variants
 * that add thresholds. One variant has a single Threshold; the other keeps separate forward and
 * backward thresholds. Every value lives in a private field and is written through SetProperty.
 */
namespace EkipConnect.Models
{
    public abstract class StartupBehaviourBase : DeviceBindableBase
    {
        private bool _enabled;
        private double _startupTime;

        public bool Enabled
        {
            get { return _enabled; }
            set { SetProperty(ref _enabled, value); }
        }

        /// <summary>
        /// Tempo di intervento
        /// </summary>
        public double Time
        {
            get { return _startupTime; }
            set { SetProperty(ref _startupTime, value); }
        }
    }

    /// <summary>
    /// Use this variant where the threshold depends on direction; it has no single Threshold
    /// property, so code expecting one must check the type.
    /// </summary>
    public class DirectionalStartupBehaviour : StartupBehaviourBase
    {
        private double _thresholdForward;
        private double _thresholdBackward;

        public double ThresholdForward
        {
            get { return _thresholdForward; }
            set { SetProperty(ref _thresholdForward, value); }
        }

        public double ThresholdBackward
        {
            get { return _thresholdBackward; }
            set { SetProperty(ref _thresholdBackward, value); }
        }
    }

    /// <summary>
    /// Single-threshold variant; its Threshold and the inherited Time start at 0 until set.
    /// </summary>
    public class StartupBehaviour : StartupBehaviourBase
    {
        private double _startupThreshold;

        public double Threshold
        {
            get { return _startupThreshold; }
            set { SetProperty(ref _startupThreshold, value); }
        }
    }
}
