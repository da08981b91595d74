/*
 * Adds to Protection a settable threshold, and a time that only derived classes can change through
 * the protected field.
 */
namespace EkipConnect.Models
{
    public class FixedTimeProtection : Protection
    {
        #region Protected
        protected double _threshold;
        protected double _time;
        #endregion

        public double Threshold
        {
            get => _threshold;
            set => SetProperty(ref _threshold, value);
        }

        public double Time => _time;
    }
}
