/*
 * Exposes a Test's name, timeout and trip-time settings as bindable properties that read from and
 * write to the wrapped Test with no local copy. Only the trip-time setters raise change
 * notifications, and they keep MinTripTime no greater than MaxTripTime by moving the other bound
 * when needed.
 */
using EkipConnect.Models.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    public class TestPropertiesViewModel : ViewModelBase
    {
        private readonly Test _test;

        #region Constructor

        public TestPropertiesViewModel(Test test)
        {
            _test = test;
        }

        /// <summary>
        /// The TestName, Timeout and CheckTripTimeInRange setters write to the model without
        /// raising PropertyChanged.
        /// </summary>
        public string TestName
        {
            get
            {
                return _test.Name;
            }
            set
            {
                _test.Name = value;
            }
        }

        public int Timeout
        {
            get { return _test.Timeout; }
            set
            {
                _test.Timeout = value;
            }
        }

        public bool CheckTripTimeInRange
        {
            get
            {
                return _test.CheckTripTimeInRange;
            }
            set
            {
                _test.CheckTripTimeInRange = value;
            }
        }

        public int MinTripTime
        {
            get
            {
                return _test.MinTripTime;
            }
            set
            {
                _test.MinTripTime = value;
                OnPropertyChanged("MinTripTime");

                // Pushes the upper bound up instead of rejecting the value. With Min 20 and Max
                // 40, setting Min to 50 sets Max to 50. The Max setter's own check then finds 50 <
                // 50 false, so the two setters do not recurse further.
                if(MinTripTime > MaxTripTime)
                {
                    MaxTripTime = MinTripTime;
                }
            }
        }

        public int MaxTripTime
        {
            get
            {
                return _test.MaxTripTime;
            }
            set
            {
                _test.MaxTripTime = value;
                OnPropertyChanged("MaxTripTime");

                // Mirror of the MinTripTime rule. With Min 30 and Max 60, setting Max to 10 lowers
                // Min to 10, and the Min setter then sees 10 > 10 false and stops.
                if(MaxTripTime < MinTripTime)
                    {
                    MinTripTime = MaxTripTime;
                }
            }
        }
        #endregion
    }
}
