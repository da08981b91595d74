/*
 * Holds message-delivery statistics: a progress percent, a total message count, and counts of
 * messages that succeeded on the first, second or third try or failed. Each stored value raises
 * change notifications through the base class. The four percentages are computed from the counts
 * on every read and are never stored. Each count setter also announces the percentage that depends
 * on it. The copy constructor and CopyTo move all stored values into another instance through its
 * setters, so that instance raises its own notifications.
 */
using System;

using EkipConnect.Helpers;



namespace EkipConnect.Services.Communication


{
    public class CommunicationInfo : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Percent is stored on its own and is not derived from the counts.
        /// </summary>
        private int _percent;
        private int _messageCount;
        private int _oneTryCount;
        private int _twoTryCount;
        private int _threeTryCount;
        private int _failCount;



        public CommunicationInfo()
        {
        }

        public CommunicationInfo(CommunicationInfo info)
            : this()
        {
            // The source is dereferenced here, so a null info throws NullReferenceException.
            info.CopyTo(this);
        }



        public int Percent
        {
            get { return _percent; }
            set { SetProperty(ref _percent, value); }
        }

        public int MessageCount
        {
            get { return _messageCount; }
            set
            {
                // Every percentage divides by this count, so all four are announced after the
                // change.
                SetProperty(ref _messageCount, value);
                OnPropertyChanged("OneTryPercent");
                OnPropertyChanged("TwoTryPercent");
                OnPropertyChanged("ThreeTryPercent");
                OnPropertyChanged("FailPercent");
            }
        }

        public int OneTryCount
        {
            get { return _oneTryCount; }
            set
            {
                // Only OneTryPercent depends on this count, so only that percentage is announced.
                SetProperty(ref _oneTryCount, value);
                OnPropertyChanged("OneTryPercent");
            }
        }

        public int TwoTryCount
        {
            get { return _twoTryCount; }
            set
            {
                SetProperty(ref _twoTryCount, value);
                OnPropertyChanged("TwoTryPercent");
            }
        }

        public int ThreeTryCount
        {
            get { return _threeTryCount; }
            set
            {
                SetProperty(ref _threeTryCount, value);
                OnPropertyChanged("ThreeTryPercent");
            }
        }

        public int FailCount
        {
            get { return _failCount; }
            set
            {
                SetProperty(ref _failCount, value);
                OnPropertyChanged("FailPercent");
            }
        }

        public int OneTryPercent
        {
            get
            {
                // Guarding against zero keeps the division from producing Infinity or NaN before
                // the cast to int.
                if (MessageCount <= 0)
                    return 0;
                // Math.Round defaults to banker's rounding: 1 of 40 gives 2.5, which becomes 2,
                // while 7 of 9 gives 77.78, which becomes 78.
                return (int)Math.Round((double)OneTryCount * 100 / MessageCount);
            }
        }

        public int TwoTryPercent
        {
            get
            {
                if (MessageCount <= 0)
                    return 0;
                return (int)Math.Round((double)TwoTryCount * 100 / MessageCount);
            }
        }

        public int ThreeTryPercent
        {
            get
            {
                if (MessageCount <= 0)
                    return 0;
                return (int)Math.Round((double)ThreeTryCount * 100 / MessageCount);
            }
        }

        public int FailPercent
        {
            get
            {
                if (MessageCount <= 0)
                    return 0;
                // Derived from FailCount in the same way as the other three, so the four need not
                // sum to 100. Pending messages count toward none of them.
                return (int)Math.Round((double)FailCount * 100 / MessageCount);
            }
        }



        public void CopyTo(CommunicationInfo target)
        {
            // Each assignment goes through the target's setter, so the target raises notifications
            // for every value it receives.
            target.Percent = Percent;
            target.MessageCount = MessageCount;
            target.OneTryCount = OneTryCount;
            target.TwoTryCount = TwoTryCount;
            target.ThreeTryCount = ThreeTryCount;
            target.FailCount = FailCount;
        }
    }
}
