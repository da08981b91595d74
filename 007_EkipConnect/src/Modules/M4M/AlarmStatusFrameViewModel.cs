/*
 * Status frame for alarms that labels each notification bit with its related alarm. Until the
 * alarm collection has been read it shows the localized "alarm" word and the alarm number;
 * afterwards it shows the collection's text. A change of AlarmsEverRead refills the rows so the
 * labels switch over.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using System.Collections.Generic;

namespace EkipConnect.Modules.M4M
{
    public class AlarmStatusFrameViewModel : StatusFrameViewModel
    {
        private readonly AlarmCollection _alarmCollection;

        public AlarmStatusFrameViewModel(IEnumerable<StatusBit> statusBits, AlarmCollection alarmCollection) : base(statusBits)
        {
            _alarmCollection = alarmCollection;
            _alarmCollection.PropertyChanged += (s, e) => 
            {
                if (e.PropertyName == "AlarmsEverRead")
                    populateFrameCollection();
            };
        }

        protected override string GetDescription(StatusBit statusBit)
        {
            // Bits that are not notification bits carry no alarm link and keep the base
            // description.
            var notificationStatus = statusBit as NotificationStatusBit;
            
            if (notificationStatus == null)
                return base.GetDescription(statusBit);

            // Example: a bit whose dictionary entry has RelatedAlarmIndex 3 shows the alarm word
            // followed by " 3" until alarms are read.
            int alarmIndex = NotificationDictionary.Instance[notificationStatus.NotificationID].RelatedAlarmIndex;

            if (!_alarmCollection.AlarmsEverRead)
                return string.Format("{0} {1}", Resources.Localization.SharedLocals.Alarm, alarmIndex);

            // A null text from the collection falls back to the base description.
            return _alarmCollection.GetAlarmDescription(alarmIndex) ?? base.GetDescription(statusBit);
        }
    }
}
