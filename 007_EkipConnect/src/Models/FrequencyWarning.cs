/*
 * Frequency warning with two independent stages. Each stage has its own enable flag, direction and
 * threshold, so the two can be set up separately. The fixed Id "Frequency" identifies this warning
 * kind.
 */
namespace EkipConnect.Models
{
    public class FrequencyWarning : Warning
    {
        /// <summary>
        /// First stage; its direction and threshold are kept even while the stage is disabled.
        /// </summary>
        private bool _firstEnabled;
        private FrequencyWarningDirection _firstDirection;
        private double _firstThreshold;

        /// <summary>
        /// Second stage, stored in the same way and separate from the first.
        /// </summary>
        private bool _secondEnabled;
        private FrequencyWarningDirection _secondDirection;
        private double _secondThreshold;

        public override string Id => "Frequency";

        public bool FirstEnabled
        {
            get => _firstEnabled;
            set => SetProperty(ref _firstEnabled, value);
        }

        public FrequencyWarningDirection FirstDirection
        {
            get => _firstDirection;
            set => SetProperty(ref _firstDirection, value);
        }
        public double FirstThreshold
        {
            get => _firstThreshold;
            set => SetProperty(ref _firstThreshold, value);
        }

        public bool SecondEnabled
        {
            get => _secondEnabled;
            set => SetProperty(ref _secondEnabled, value);
        }
        public FrequencyWarningDirection SecondDirection
        {
            get => _secondDirection;
            set => SetProperty(ref _secondDirection, value);
        }
        public double SecondThreshold
        {
            get => _secondThreshold;
            set => SetProperty(ref _secondThreshold, value);
        }
    }
}
