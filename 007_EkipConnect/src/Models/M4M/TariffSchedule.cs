using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using EkipConnect.Helpers;
using EkipConnect.Services.Communication;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Tariff schedule of an M4M meter. The meter keeps one day profile per DayProfileType
    /// (profile 1 for weekdays, 2 for weekends), each holding a list of actions; DayProfilePointer
    /// and ActionPointer select which action the shared Action register shows. Tariffs holds the
    /// actions of both profiles as one list of MAX_TARIFFS slots.
    /// </summary>
    public class TariffSchedule : DeviceBindableBase
    {
        #region Private Fields

        private readonly M4MBase _m4m;

        private TariffSchedulingType _tariffSchedulingType;
        private int _currentTariffIndex;
        private int _dayProfileCount;
        private int _dayProfilePointer;
        private int _actionCount;
        private int _actionPointer;
        private int _action;

        #endregion Private Fields

        #region Public Constructors

        public TariffSchedule(M4MBase m4m)
        {
            _m4m = m4m;
            ParentDevice = m4m;
            for (int i = 0; i < MAX_TARIFFS; i++)
            {
                Tariffs.Add(new TariffItem { TariffIndex = i + 1 });
            }
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// What switches the tariff: the internal clock with this schedule, a command over
        /// communication (CurrentTariffIndex), or the inputs.
        /// </summary>
        public TariffSchedulingType TariffSchedulingType
        {
            get { return _tariffSchedulingType; }
            set { SetProperty(ref _tariffSchedulingType, value); }
        }

        public int CurrentTariffIndex
        {
            get { return _currentTariffIndex; }
            set { SetProperty(ref _currentTariffIndex, value); }
        }

        public int DayProfileCount
        {
            get { return _dayProfileCount; }
            set { SetProperty(ref _dayProfileCount, value); }
        }

        public int DayProfilePointer
        {
            get { return _dayProfilePointer; }
            set { SetProperty(ref _dayProfilePointer, value); }
        }

        /// <summary>
        /// Number of actions of the day profile selected by DayProfilePointer.
        /// </summary>
        public int ActionCount
        {
            get { return _actionCount; }
            set { SetProperty(ref _actionCount, value); }
        }

        public int ActionPointer
        {
            get { return _actionPointer; }
            set { SetProperty(ref _actionPointer, value); }
        }

        /// <summary>
        /// The selected action packed in one register: hour in bits 11-15, minute in bits 5-10,
        /// tariff index in bits 0-4.
        /// </summary>
        public int Action
        {
            get { return _action; }
            set { SetProperty(ref _action, value); }
        }

        public BindingList<TariffItem> Tariffs { get; } = new BindingList<TariffItem>();

        #endregion Public Properties

        #region Public Methods

        public bool ReadCollection(IProgress<ProgressInfo> progress = null, CancellationToken token = default(CancellationToken))
        {
            return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => readCollection(progress, token))
                == commErr.Success;
        }

        public bool WriteCollection(IProgress<ProgressInfo> progress = null, CancellationToken token = default(CancellationToken))
        {
            return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => writeCollection(progress, token))
                == commErr.Success;
        }

        public static int EncodeAction(TariffItem item)
        {
            return (item.Hour << 11) | (item.Minute << 5) | item.TariffIndex;
        }

        public static void DecodeAction(int action, TariffItem item)
        {
            item.Hour = (action >> 11) & 0x1F;
            item.Minute = (action >> 5) & 0x3F;
            item.TariffIndex = action & 0x1F;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Fills Tariffs with the actions of every day profile in profile order; slots left over
        /// get DayType None.
        /// </summary>
        private bool readCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            bool tmpRes = ReadProperty(nameof(DayProfileCount));
            SyncProperties();
            int slot = 0;

            for (int profile = 1; tmpRes && profile <= DayProfileCount; profile++)
            {
                progress?.Report(new ProgressInfo() { Progress = profile * 100 / DayProfileCount });

                DayProfilePointer = profile;
                tmpRes = tmpRes && WriteProperty(nameof(DayProfilePointer));
                tmpRes = tmpRes && ReadProperty(nameof(ActionCount));
                SyncProperties();

                for (int action = 1; tmpRes && action <= ActionCount && slot < MAX_TARIFFS; action++)
                {
                    ActionPointer = action;
                    tmpRes = tmpRes && WriteProperty(nameof(ActionPointer));
                    tmpRes = tmpRes && ReadProperty(nameof(Action));
                    SyncProperties();

                    DecodeAction(Action, Tariffs[slot]);
                    Tariffs[slot].DayType = (DayProfileType)profile;
                    slot++;
                }

                token.ThrowIfCancellationRequested();
            }

            for (; tmpRes && slot < MAX_TARIFFS; slot++)
            {
                Tariffs[slot].DayType = DayProfileType.None;
            }

            return tmpRes;
        }

        /// <summary>
        /// Writes one day profile per DayProfileType with the used slots of that type, in list
        /// order.
        /// </summary>
        private bool writeCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            var profiles = new[] { DayProfileType.Weekday, DayProfileType.Weekend };

            DayProfileCount = profiles.Length;
            bool tmpRes = WriteProperty(nameof(DayProfileCount));

            foreach (var profile in profiles)
            {
                progress?.Report(new ProgressInfo() { Progress = (int)profile * 100 / profiles.Length });

                var actions = Tariffs.Where(x => x.DayType == profile).ToList();

                DayProfilePointer = (int)profile;
                tmpRes = tmpRes && WriteProperty(nameof(DayProfilePointer));
                ActionCount = actions.Count;
                tmpRes = tmpRes && WriteProperty(nameof(ActionCount));

                for (int i = 0; i < actions.Count; i++)
                {
                    ActionPointer = i + 1;
                    tmpRes = tmpRes && WriteProperty(nameof(ActionPointer));
                    Action = EncodeAction(actions[i]);
                    tmpRes = tmpRes && WriteProperty(nameof(Action));
                }

                token.ThrowIfCancellationRequested();
            }

            return tmpRes;
        }

        #endregion Private Methods

        #region Public Constants

        public const int MAX_TARIFFS = 6;

        #endregion Public Constants
    }
}
