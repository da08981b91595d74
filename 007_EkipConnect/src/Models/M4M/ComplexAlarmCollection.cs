/*
 * Mirrors the device's four complex alarms locally and transfers them one at a time through a
 * shared CurrentAlarm staging object. For each 1-based slot it writes ComplexAlarmPointer to
 * select it, then either reads CurrentAlarm and copies it into the array, or copies the array
 * entry into CurrentAlarm and writes it as a block. Both directions run inside
 * CommunicationManager.Atomic and report progress and check cancellation per slot, while CopyTo
 * and Equals work slot by slot against another collection.
 */
using System;
using System.Collections;
using System.Threading;
using EkipConnect.Helpers;
using EkipConnect.Services.Communication;

namespace EkipConnect.Models.M4M
{
    public class ComplexAlarmCollection : DeviceBindableBase, IEnumerable
    {
        #region Private Fields

        private readonly M4MBase _m4m;

        /// <summary>
        /// Array index i holds device complex alarm i+1.
        /// </summary>
        private readonly ComplexAlarm[] _complexAlarms = new ComplexAlarm[MAX_COMPLEX_ALARMS];

        #endregion Private Fields

        #region Public Constructors

        public ComplexAlarmCollection(M4MBase m4m)
        {
            _m4m = m4m;
            for (int i = 0; i < MAX_COMPLEX_ALARMS; i++)
            {
                // Each slot starts with operator And and all four components at 0xFF, and the
                // indexer never returns null.
                _complexAlarms[i] = new ComplexAlarm();
            }
        }

        #endregion Public Constructors

        #region Public Indexers

        public ComplexAlarm this[int index]
        {
            get { return _complexAlarms[index]; }
        }

        #endregion Public Indexers

        #region Private Methods

        /// <summary>
        /// Every slot read without error is copied, with no OBIS filter or threshold scaling. After
        /// the first failure the &amp;&amp; short-circuit stops all device traffic and copying, but
        /// the loop still runs for progress and cancellation, so the remaining slots keep their old
        /// contents.
        /// </summary>
        private bool readCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            bool tmpRes = true;

            for (int i = 1; i <= MAX_COMPLEX_ALARMS; i++)
            {
                // With four slots, progress reports 25, 50, 75 and 100.
                int perc = i * 100 / MAX_COMPLEX_ALARMS;
                progress?.Report(new ProgressInfo() { Progress = perc });

                ComplexAlarmPointer = i;
                tmpRes = tmpRes && this.WriteProperty(nameof(ComplexAlarmPointer));

                tmpRes = tmpRes && CurrentAlarm.ReadProperties();
                CurrentAlarm.SyncProperties();

                if (tmpRes)
                {
                    CurrentAlarm.CopyTo(_complexAlarms[i - 1]);
                }

                // A cancelled token throws OperationCanceledException after the current slot, so
                // earlier slots may already be transferred.
                token.ThrowIfCancellationRequested();
            }

            return tmpRes;
        }

        /// <summary>
        /// All four slots are written, including those still at their default values, each as one
        /// block after its pointer is set; the result turns false on the first failed step and
        /// later slots are then not sent.
        /// </summary>
        private bool writeCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            bool tmpRes = true;

            for (int i = 1; i <= MAX_COMPLEX_ALARMS; i++)
            {
                int perc = i * 100 / MAX_COMPLEX_ALARMS;
                progress?.Report(new ProgressInfo() { Progress = perc });

                ComplexAlarmPointer = i;
                tmpRes = tmpRes && this.WriteProperty(nameof(ComplexAlarmPointer));

                _complexAlarms[i - 1].CopyTo(CurrentAlarm);
                tmpRes = tmpRes && CurrentAlarm.WriteProperties(new WriteOptions() { WriteAsBlock = true });

                token.ThrowIfCancellationRequested();
            }

            return tmpRes;
        }

        #endregion Private Methods

        #region Public Properties

        public ComplexAlarm CurrentAlarm { get; } = new ComplexAlarm();

        public int Count
        {
            get { return _complexAlarms.Length; }
        }

        /// <summary>
        /// 1-based device index; it starts at 0 and is set before each slot is transferred.
        /// </summary>
        public int ComplexAlarmPointer { get; set; }

        #endregion Public Properties

        #region Public Methods

        public bool ReadCollection()
        {
            return ReadCollection(null, CancellationToken.None);
        }

        public bool ReadCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => readCollection(progress, token))
                == commErr.Success;
        }

        public bool WriteCollection()
        {
            return WriteCollection(null, CancellationToken.None);
        }

        public bool WriteCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => writeCollection(progress, token))
                == commErr.Success;
        }

        public IEnumerator GetEnumerator()
        {
            return _complexAlarms.GetEnumerator();
        }

        /// <summary>
        /// Copies into the destination's existing slot objects; the destination's CurrentAlarm and
        /// pointer are left untouched.
        /// </summary>
        public void CopyTo(ComplexAlarmCollection destination)
        {
            for (int i = 0; i < MAX_COMPLEX_ALARMS; i++)
            {
                this._complexAlarms[i].CopyTo(destination[i]);
            }
        }

        /// <summary>
        /// Compares slot by slot in order using ComplexAlarm.Equals, which checks the operator and
        /// the four components but not the action register; null or any other type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var otherAlarm = obj as ComplexAlarmCollection;
            if (otherAlarm == null)
            {
                return false;
            }
            else
            {
                bool tmpRes = true;
                int i = 0;
                foreach (ComplexAlarm item in this)
                {
                    tmpRes = tmpRes && item.Equals(otherAlarm[i++]);
                }

                return tmpRes;
            }
        }

        #endregion Public Methods

        #region Public Constants

        public const int MAX_COMPLEX_ALARMS = 4;

        #endregion Public Constants
    }
}
