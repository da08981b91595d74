/*
 * Defines the D protection as a current protection that carries separate threshold and time pairs
 * for the forward and backward directions, plus a minimum direction angle, each written through
 * SetProperty.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class ProtectionD : Protection
    {
        #region private fields
        private double _thresholdForward;
        private double _timeForward;
        private double _thresholdBackward;
        private double _timeBackward;
        private DirectionAngle _directionMinimumAngle;
        #endregion


        public ProtectionD()
        {
            _protectionKind = ProtectionKind.CurrentProtection;
            _initials = "D";
            _name = "D 67";
            _description = SharedLocals.ProtectionTypeD;
        }

        /// <summary>
        /// The forward and backward pairs are independent: nothing here orders or validates one
        /// threshold against the other, and this class derives no trip time from them.
        /// </summary>
        public double ThresholdForward
        {
            get { return _thresholdForward; }
            set { SetProperty(ref _thresholdForward, value); }
        }
        public double TimeForward
        {
            get { return _timeForward; }
            set { SetProperty(ref _timeForward, value); }
        }
        public double ThresholdBackward
        {
            get { return _thresholdBackward; }
            set { SetProperty(ref _thresholdBackward, value); }
        }
        public double TimeBackward
        {
            get { return _timeBackward; }
            set { SetProperty(ref _timeBackward, value); }
        }

        public DirectionAngle DirectionMinimumAngle
        {
            get { return _directionMinimumAngle; }
            set { SetProperty(ref _directionMinimumAngle, value); }
        }


    }
}
