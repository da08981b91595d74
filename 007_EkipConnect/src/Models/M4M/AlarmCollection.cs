/*
 * Keeps a local copy of the device's 25 alarm slots and moves them to and from the device one slot
 * at a time. Each transfer writes AlarmPointer to select a slot, then reads or writes the shared
 * CurrentAlarm staging object and copies it from or into the matching array entry, scaling
 * Threshold by the measure's ThresholdStep on the way. Whole transfers run inside
 * CommunicationManager.Atomic on the device protocol, and IsValidVersion lazily checks the
 * firmware against MIN_VALID_VERSION.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using EkipConnect.Helpers;
using EkipConnect.Services.Communication;

namespace EkipConnect.Models.M4M
{
    public class AlarmCollection : DeviceBindableBase, IEnumerable
    {
        #region Private Fields

        /// <summary>
        /// Array slots are 0-based while the device pointer runs from 1 to MAX_ALARMS, so slot i-1
        /// holds device alarm i.
        /// </summary>
        private readonly Alarm[] _alarms = new Alarm[MAX_ALARMS];

        private readonly ObisDictionary _dictionary = ObisDictionary.Instance;

        private readonly M4MBase _m4m;
        private bool _alarmsEverRead;

        /// <summary>
        /// Flag che segnala se la versione del firmware è già stata letta
        /// </summary>
        private bool _firmwareVersionRead;

        /// <summary>
        /// Cached result of IsValidVersion, meaningful only once _firmwareVersionRead is true.
        /// </summary>
        private bool _isValidVersion;

        #endregion Private Fields

        #region Public Constructors

        public AlarmCollection(M4MBase m4m)
        {
            _m4m = m4m;
            // Every slot starts as a default Alarm with OBIS_CODE_NONE, so the indexer never
            // returns null and writeCollection skips the slot until it is filled.
            for (int i = 0; i < MAX_ALARMS; i++)
            {
                _alarms[i] = new Alarm();
            }
        }

        #endregion Public Constructors

        #region Public Indexers

        public Alarm this[int index]
        {
            get { return _alarms[index]; }
        }

        #endregion Public Indexers

        #region Private Methods

        /// <summary>
        /// Returns false once any pointer write or read fails; the &amp;&amp; short-circuit then
        /// skips all further device traffic, yet the loop still runs to the end for progress and
        /// cancellation. Slots whose device alarm has OBIS_CODE_NONE, or that come after a failure,
        /// keep their previous local contents.
        /// </summary>
        private bool readCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            bool tmpRes = true;

            for (int i = 1; i <= MAX_ALARMS; i++)
            {
                // Progress rises in steps of 4: slot 1 reports 4 and slot 25 reports 100.
                int perc = i * 100 / MAX_ALARMS;
                progress?.Report(new ProgressInfo() { Progress = perc });

                AlarmPointer = i;
                tmpRes = tmpRes && this.WriteProperty(nameof(AlarmPointer));

                tmpRes = tmpRes && CurrentAlarm.ReadProperties();
                CurrentAlarm.SyncProperties();

                if (tmpRes && CurrentAlarm.ObisCode != ObisConst.OBIS_CODE_NONE)
                {
                    // Converts the raw device value to measure units, so with a ThresholdStep of
                    // 0.1 a raw 2300 becomes 230; this alters CurrentAlarm itself, which the next
                    // read refills.
                    CurrentAlarm.Threshold *= _dictionary[CurrentAlarm.ObisCode].ThresholdStep;
                    CurrentAlarm.CopyTo(_alarms[i - 1]);
                }

                // Cancellation is checked after each slot and ends the read with an
                // OperationCanceledException rather than a false result.
                token.ThrowIfCancellationRequested();
            }

            return tmpRes;
        }

        private bool writeCollection(IProgress<ProgressInfo> progress)
        {
            bool tmpRes = true;

            for (int i = 1; i <= MAX_ALARMS; i++)
            {
                int perc = i * 100 / MAX_ALARMS;
                progress?.Report(new ProgressInfo() { Progress = perc });

                var curAlarm = _alarms[i - 1];
                // Empty slots are neither selected nor written, so the device keeps whatever it
                // already holds at that pointer.
                if (curAlarm.ObisCode == ObisConst.OBIS_CODE_NONE)
                {
                    continue;
                }

                AlarmPointer = i;
                tmpRes = tmpRes && this.WriteProperty(nameof(AlarmPointer));

                // The slot is copied into CurrentAlarm before scaling, so the division back to raw
                // units (230 / 0.1 = 2300) never alters the stored alarm.
                curAlarm.CopyTo(CurrentAlarm);
                CurrentAlarm.Threshold /= _dictionary[CurrentAlarm.ObisCode].ThresholdStep;

                tmpRes = tmpRes && CurrentAlarm.WriteProperties(new WriteOptions() { WriteAsBlock = true });
            }

            return tmpRes;
        }

        #endregion Private Methods

        #region Public Fields

        public const int MAX_ALARMS = 25;
        public const string MIN_VALID_VERSION = "1.4";

        #endregion Public Fields

        #region Public Properties

        /// <summary>
        /// 1-based device index of the alarm that CurrentAlarm is exchanged with; it reaches the
        /// device only when WriteProperty is called for it.
        /// </summary>
        public int AlarmPointer { get; set; } = 1;
        public Alarm CurrentAlarm { get; } = new Alarm();

        public int Count
        {
            get { return _alarms.Length; }
        }

        #region IsValidVersion

        /// <summary>
        /// E' true se la versione attuale del firmware è almeno <see cref="MIN_VALID_VERSION"/>
        /// </summary>

        public bool IsValidVersion
        {
            get
            {
                // The firmware version is read from the device on first access only; later calls
                // return the cached answer.
                if (!_firmwareVersionRead)
                {
                    _m4m.Information.ReadProperty(nameof(_m4m.Information.FirmwareVersion));
                    _m4m.Information.SyncProperties();
                    _firmwareVersionRead = true;
                    // Leading 'P' characters are stripped before parsing, so "P1.5" compares as
                    // 1.5 and passes, while "1.3.9" is below 1.4 and fails.
                    _isValidVersion = new Version(_m4m.Information.FirmwareVersion.TrimStart('P')).CompareTo(new Version(MIN_VALID_VERSION)) >= 0;
                }

                return _isValidVersion;
            }
        }

        #endregion IsValidVersion

        #region AlarmsEverRead

        /// <summary>
        /// E' true se l'intera collection è stata letta alemno una volta. Una lettura fallita non
        /// reimposta questa flag
        /// </summary>

        public bool AlarmsEverRead
        {
            get => _alarmsEverRead;
            private set => this.SetProperty(ref _alarmsEverRead, value);
        }

        #endregion AlarmsEverRead

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Takes a 1-based alarm number and returns null outside 1 to MAX_ALARMS; for example, 3
        /// gives "3 : " followed by the description of the OBIS code in slot 2.
        /// </summary>
        public string GetAlarmDescription(int alarmIndex)
        {
            if (alarmIndex < 1 || alarmIndex > MAX_ALARMS)
            {
                return null;
            }

            var curAlarm = this[alarmIndex - 1];
            return $"{alarmIndex} : {ObisDictionary.Instance[curAlarm.ObisCode].Description}";
        }

        public bool ReadCollection()
        {
            return ReadCollection(null, CancellationToken.None);
        }

        public bool ReadCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            // A run counts as successful only when Atomic reports commErr.Success, and only then
            // is AlarmsEverRead raised.
            bool tmpRes = CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => readCollection(progress, token)) == commErr.Success;

            if (tmpRes)
            {
                AlarmsEverRead = true;
            }

            return tmpRes;
        }

        public bool WriteCollection()
        {
            return WriteCollection(null, CancellationToken.None);
        }

        public bool WriteCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => writeCollection(progress)) == commErr.Success;
        }

        #endregion Public Methods

        #region IEnumerable

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _alarms.GetEnumerator();
        }

        #endregion IEnumerable
    }
}
