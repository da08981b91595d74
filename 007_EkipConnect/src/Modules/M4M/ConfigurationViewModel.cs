/*
 * View model for a device configuration screen split into tab pages, each named by one of the
 * string constants below, with SelectedId choosing which section reads and writes act on. A
 * CapabilityManager built from the device gates the optional sections: a gated getter returns null
 * and its Show flag is false when the capability is missing. The constructor subscribes change
 * handlers that set the ConfigurationChanged dirty flag whenever an observed model property or
 * list changes. ConfigurePoll registers a one-shot poll function that runs readConfiguration for
 * the selected tab, and PollCompleted clears Reading. Write confirms with the user, runs
 * writeConfiguration on a thread-pool thread and clears the dirty flag unless the write was
 * refused; Reset confirms and calls the matching reset on Configuration.
 */
using DevExpress.Mvvm;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Wraps one M4MBase device for binding and implements IPollable through ConfigurePoll.
    /// </summary>
    public class ConfigurationViewModel : DeviceViewModel, IPollable
    {
        /// <summary>
        /// Identifies the 'General' tab page
        /// </summary>
        public const string GENERAL_ID = "General";

        /// <summary>
        /// Identifies the 'Installation' tab page
        /// </summary>
        public const string INSTALLATION_ID = "Installation";

        /// <summary>
        /// Identifies the 'Tariffs' tab page
        /// </summary>
        public const string TARIFFS_ID = "Tariffs";

        /// <summary>
        /// Identifies the 'Demands' tab page
        /// </summary>
        public const string DEMANDS_ID = "Demands";

        /// <summary>
        /// Identifies the 'LoadProfiles' tab page
        /// </summary>
        public const string LOADPROFILES_ID = "LoadProfiles";

        /// <summary>
        /// Identifies the 'Energy' tab page
        /// </summary>
        public const string ENERGY_ID = "Energy";

        /// <summary>
        /// Identifies the 'Alarms' tab page
        /// </summary>
        public const string ALARMS_ID = "Alarms";

        /// <summary>
        /// Identifies the 'CpxAlarms' tab page
        /// </summary>
        public const string CPX_ALARMS_ID = "CpxAlarms";

        /// <summary>
        /// Identifies the 'Communication' tab page
        /// </summary>
        public const string COMMUNICATION_ID = "Communication";

        /// <summary>
        /// Identifies the 'Reset' tab page
        /// </summary>
        public const string RESET_ID = "Reset";

        /// <summary>
        /// Identifies the 'Factory Reset' operation
        /// </summary>
        public const string FACTORY_RESET_ID = "Factory Reset";

        /// <summary>
        /// Identifies the 'Historicals Reset' operation
        /// </summary>
        public const string HISTORICALS_RESET_ID = "Historicals Reset";

        /// <summary>
        /// Identifies the 'Average Min/Max Values Reset' operation
        /// </summary>
        public const string AVGMINMAX_RESET_ID = "AvgMinMax Reset";

        /// <summary>
        /// Identifies the 'Energy Reset' operation
        /// </summary>
        public const string ENERGY_RESET_ID = "Energy Reset";

        /// <summary>
        /// Identifies the 'Notifications Reset' operation
        /// </summary>
        public const string NOTIFICATIONS_RESET_ID = "Notifications Reset";

        /// <summary>
        /// Identifies the 'Counter Reset' operation
        /// </summary>
        public const string COUNTER_RESET_ID = "Counter Reset";

        /// <summary>
        /// The capability manager must exist before initHandlers runs, because initHandlers reads
        /// the Show flags and gated getters, and each of those dereferences _capabilityManager.
        /// </summary>
        public ConfigurationViewModel(M4MBase m4m)
            : base(m4m)
        {
            _m4m = m4m;

            _capabilityManager = new CapabilityManager(_m4m);

            initHandlers();
        }

        /// <summary>
        /// The null-conditional yields null when no device is held, and it is not gated by
        /// capabilities.
        /// </summary>
        public Configuration Configuration
        {
            get { return _m4m?.Configuration; }
        }

        /// <summary>
        /// Returns null when the device lacks tariff support, so callers such as readConfiguration
        /// and writeConfiguration test for null and skip the section instead of touching the
        /// device's schedule.
        /// </summary>
        public TariffSchedule TariffSchedule
        {
            get
            {
                if (!_capabilityManager.AllowTariffs)
                {
                    return null;
                }

                return _m4m.TariffSchedule;
            }
        }

        /// <summary>
        /// Same gating as TariffSchedule, keyed on AllowDemand.
        /// </summary>
        public DemandConfiguration DemandConfiguration
        {
            get
            {
                if (!_capabilityManager.AllowDemand)
                {
                    return null;
                }

                return _m4m.DemandConfiguration;
            }
        }

        /// <summary>
        /// Same gating as TariffSchedule, keyed on AllowLoadProfile.
        /// </summary>
        public LoadProfileConfiguration LoadProfileConfiguration
        {
            get
            {
                if (!_capabilityManager.AllowLoadProfile)
                {
                    return null;
                }

                return _m4m.LoadProfileConfiguration;
            }
        }

        /// <summary>
        /// Not gated by a capability; ShowAlarms decides visibility from IsValidVersion instead.
        /// </summary>
        public AlarmCollection Alarms
        {
            get { return _m4m?.Alarms; }
        }

        /// <summary>
        /// Same gating as TariffSchedule, keyed on AllowComplexAlarms.
        /// </summary>
        public ComplexAlarmCollection ComplexAlarms
        {
            get
            {
                if (!_capabilityManager.AllowComplexAlarms)
                {
                    return null;
                }

                return _m4m.ComplexAlarms;
            }
        }

        /// <summary>
        /// Same gating as TariffSchedule, keyed on AllowEnergy.
        /// </summary>
        public EnergyConfiguration EnergyConfiguration
        {
            get
            {
                if (!_capabilityManager.AllowEnergy)
                {
                    return null;
                }

                return _m4m.EnergyConfiguration;
            }
        }

        public bool ShowNeutralRatio
        {
            get
            {
                return _capabilityManager.AllowNeutralRatio;
            }
        }

        public bool ShowInstallation
        {
            get
            {
                return _capabilityManager.AllowEditInstallation;
            }
        }

        /// <summary>
        /// Both conditions must hold, so complex alarms are hidden whenever the plain alarm
        /// collection is null or reports an invalid version, even if the capability allows them.
        /// </summary>
        public bool ShowComplexAlarms
        {
            get
            {
                return _capabilityManager.AllowComplexAlarms && ShowAlarms;
            }
        }

        public bool ShowModbusRtuGroup
        {
            get
            {
                return _capabilityManager.ModbusRtu;
            }
        }

        public bool ShowModbusTcpGroup
        {
            get
            {
                return _capabilityManager.ModbusTcp;
            }
        }

        public bool ShowTariffs
        {
            get
            {
                return _capabilityManager.AllowTariffs;
            }
        }

        public bool ShowDemand
        {
            get
            {
                return _capabilityManager.AllowDemand;
            }
        }

        public bool ShowLoadProfile
        {
            get
            {
                return _capabilityManager.AllowLoadProfile;
            }
        }

        public bool ShowEnergy
        {
            get
            {
                return _capabilityManager.AllowEnergy;
            }
        }

        /// <summary>
        /// Null-checks first so an absent collection reads as hidden rather than throwing.
        /// </summary>
        public bool ShowAlarms
        {
            get
            {
                return Alarms != null && Alarms.IsValidVersion;
            }
        }

        /// <summary>
        /// True when any of the three historical sections exists; these are the same three tabs
        /// that make Write show the historical reset warning.
        /// </summary>
        public bool ShowHistoricalReset
        {
            get
            {
                return _capabilityManager.AllowLoadProfile ||
                    _capabilityManager.AllowDemand ||
                    _capabilityManager.AllowEnergy;
            }
        }

        /// <summary>
        /// Holds one of the tab constants; the read and write switches key on it, and any value
        /// they do not list is a no-op. It raises no change notification.
        /// </summary>
        public string SelectedId { get; set; }

        /// <summary>
        /// Dirty flag set by every change handler and cleared only by the first poll completion or
        /// a write that was not refused. Write returns at once while it is false.
        /// </summary>
        public bool ConfigurationChanged { get; set; }

        /// <summary>
        /// Set from ProgressInfo reports during reads and writes, and reset to 0 whenever Reading
        /// or Writing changes.
        /// </summary>
        public int Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                SetProperty(ref _progress, value, nameof(Progress));
            }
        }

        public bool ProgressVisible
        {
            get
            {
                return _progressVisible;
            }
            set
            {
                SetProperty(ref _progressVisible, value, nameof(ProgressVisible));
            }
        }

        /// <summary>
        /// The setter acts only on a real change, so onReadingChanged, and with it the progress
        /// reset, runs once per transition.
        /// </summary>
        public bool Reading
        {
            get
            {
                return _reading;
            }
            set
            {
                if (_reading != value)
                {
                    _reading = value;
                    onReadingChanged();
                }
            }
        }

        public bool Writing
        {
            get
            {
                return _writing;
            }
            set
            {
                if (_writing != value)
                {
                    _writing = value;
                    onWritingChanged();
                }
            }
        }

        /// <summary>
        /// Selects which alarm the Alarm* pass-through properties read and write; only AlarmIndex
        /// itself is notified here.
        /// </summary>
        public int AlarmIndex
        {
            get
            {
                return _alarmIndex;
            }
            set
            {
                SetProperty(ref _alarmIndex, value, nameof(AlarmIndex));
            }
        }

        /// <summary>
        /// Re-evaluates the indexer on every access, so it always reflects the current AlarmIndex.
        /// It needs a non-null Alarms.
        /// </summary>
        public Alarm Alarm
        {
            get
            {
                return Alarms[AlarmIndex];
            }
        }

        /// <summary>
        /// Each Alarm* property forwards to the selected alarm. alarmChanged re-raises changes as
        /// "Alarm" plus the model property name, so a Threshold change on the selected alarm raises
        /// AlarmThreshold, matching this class's property names.
        /// </summary>
        public string AlarmObisCode
        {
            get
            {
                return Alarm.ObisCode;
            }
            set
            {
                Alarm.ObisCode = value;
            }
        }

        public AlarmType AlarmType
        {
            get
            {
                return Alarm.Type;
            }
            set
            {
                Alarm.Type = value;
            }
        }

        public double AlarmThreshold
        {
            get
            {
                return Alarm.Threshold;
            }
            set
            {
                Alarm.Threshold = value;
            }
        }

        public double AlarmHysteresis
        {
            get
            {
                return Alarm.Hysteresis;
            }
            set
            {
                Alarm.Hysteresis = value;
            }
        }

        public double AlarmDelay
        {
            get
            {
                return Alarm.Delay;
            }
            set
            {
                Alarm.Delay = value;
            }
        }

        /// <summary>
        /// Selects which complex alarm Operator and Component1 to Component4 edit.
        /// </summary>
        public int ComplexAlarmIndex
        {
            get
            {
                return _complexAlarmIndex;
            }
            set
            {
                SetProperty(ref _complexAlarmIndex, value, nameof(ComplexAlarmIndex));
            }
        }

        /// <summary>
        /// Needs a non-null ComplexAlarms, which requires the complex alarm capability.
        /// </summary>
        public ComplexAlarm ComplexAlarm
        {
            get
            {
                return ComplexAlarms[ComplexAlarmIndex];
            }
        }

        /// <summary>
        /// Unlike the Alarm* group, these names match the ComplexAlarm properties exactly, because
        /// cpxAlarmChanged re-raises the model's property name without a prefix.
        /// </summary>
        public ComplexAlarmOperator Operator
        {
            get
            {
                return ComplexAlarm.Operator;
            }
            set
            {
                ComplexAlarm.Operator = value;
            }
        }

        public int Component1
        {
            get
            {
                return ComplexAlarm.Component1;
            }
            set
            {
                ComplexAlarm.Component1 = value;
            }
        }

        public int Component2
        {
            get
            {
                return ComplexAlarm.Component2;
            }
            set
            {
                ComplexAlarm.Component2 = value;
            }
        }

        public int Component3
        {
            get
            {
                return ComplexAlarm.Component3;
            }
            set
            {
                ComplexAlarm.Component3 = value;
            }
        }

        public int Component4
        {
            get
            {
                return ComplexAlarm.Component4;
            }
            set
            {
                ComplexAlarm.Component4 = value;
            }
        }

        /// <summary>
        /// Puts the current Interval first, labelled NoSliding, followed by the other entries in
        /// their original order with their descriptions. With values A, B, C and Interval B, the
        /// result is (B, NoSliding), (A, A's description), (C, C's description). Single throws if
        /// Interval is absent or occurs more than once, and DemandConfiguration must be non-null.
        /// </summary>
        public IEnumerable<KeyValuePair<object, string>> AvailableSubIntervals
        {
            get
            {
                return DemandConfiguration.AvailableSubIntervals
                    .Single(x => x == DemandConfiguration.Interval)
                    .SingleItemAsEnumerable()
                    .Concat(DemandConfiguration.AvailableSubIntervals
                        .Where(x => x != DemandConfiguration.Interval))
                    .Select(x => new KeyValuePair<object, string>(
                        x,
                        (DemandConfiguration.Interval == x ? M4MLocals.NoSliding : x.ToDescription())));
            }
        }

        /// <summary>
        /// Subscribes to the instances present when it is called. Each optional section is wired
        /// only when its Show flag is true, since its getter would otherwise return null.
        /// </summary>
        private void initHandlers()
        {
            // Any poll completion ends Reading. The first poll also clears the dirty flag, so
            // values loaded by the initial read do not count as user edits.
            _m4m.PollCompleted += (s, e) =>
            {
                Reading = false;

                if (e.FirstPoll)
                {
                    ConfigurationChanged = false;
                }
            };

            Configuration.PropertyChanged += (s, e) =>
            {
                configurationChanged(s, e);
            };

            // Alarms
            if (ShowAlarms)
            {
                // Every alarm is subscribed, not only the selected one; alarmChanged filters what
                // gets forwarded.
                foreach (Alarm alarm in _m4m.Alarms)
                {
                    alarm.PropertyChanged += (s, e) =>
                    {
                        alarmChanged(s, e);
                    };
                }
            }

            // Tariffs
            if (ShowTariffs)
            {
                // The section's property name is re-raised unchanged so same-named bindings on
                // this view model refresh. List changes below only mark the flag, with no
                // notification.
                TariffSchedule.PropertyChanged += (s, e) =>
                {
                    ConfigurationChanged = true;

                    OnPropertyChanged(e.PropertyName);
                };

                TariffSchedule.Tariffs.ListChanged += (s, e) =>
                {
                    ConfigurationChanged = true;
                };
            }

            // LoadProfile
            if (ShowLoadProfile)
            {
                // Same pattern as the tariff handlers: property changes are forwarded by name, and
                // channel list changes only mark the flag.
                LoadProfileConfiguration.PropertyChanged += (s, e) =>
                {
                    ConfigurationChanged = true;

                    OnPropertyChanged(e.PropertyName);
                };

                LoadProfileConfiguration.Channels.ListChanged += (s, e) =>
                {
                    ConfigurationChanged = true;
                };
            }

            // Demand
            if (ShowDemand)
            {
                // Same pattern as the tariff handlers; forwarding lets bindings such as
                // AvailableSubIntervals see the raised name, though no property here forwards an
                // Interval change.
                DemandConfiguration.PropertyChanged += (s, e) =>
                {
                    ConfigurationChanged = true;

                    OnPropertyChanged(e.PropertyName);
                };

                DemandConfiguration.Channels.ListChanged += (s, e) =>
                {
                    ConfigurationChanged = true;
                };
            }

            // Complex alarms
            if (ShowComplexAlarms)
            {
                // ShowComplexAlarms already implies the collection is non-null, so the loop cannot
                // hit a gated null.
                foreach (ComplexAlarm cpxAlarm in ComplexAlarms)
                {
                    cpxAlarm.PropertyChanged += (s, e) =>
                    {
                        cpxAlarmChanged(s, e);
                    };
                }
            }

            // Energy
            if (ShowEnergy)
            {
                // Same pattern as the tariff handlers, for the energy section and its channels.
                EnergyConfiguration.PropertyChanged += (s, e) =>
                {
                    ConfigurationChanged = true;

                    OnPropertyChanged(e.PropertyName);
                };

                EnergyConfiguration.Channels.ListChanged += (s, e) =>
                {
                    ConfigurationChanged = true;
                };
            }
        }

        /// <summary>
        /// Runs as the body of the poll function added in ConfigurePoll and reads only the selected
        /// tab. The &amp;&amp; chains skip later reads once one returns false, and any exception
        /// becomes false. Installation, Communication, Reset and unknown ids read nothing.
        /// </summary>
        private bool readConfiguration(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            bool ret = true;

            try
            {
                switch (SelectedId)
                {
                    case GENERAL_ID:

                        // Only DateTime is read explicitly; the other Configuration properties are
                        // polled through the PollProperties setup in ConfigurePoll.
                        _m4m.Configuration.ReadProperty(propertyName: nameof(_m4m.Configuration.DateTime));
                        break;

                    case TARIFFS_ID:

                        if (TariffSchedule == null)
                        {
                            break;
                        }

                        ret = ret && TariffSchedule.ReadProperty(propertyName: nameof(_m4m.TariffSchedule.TariffSchedulingType));

                        // This checks the freshly read value. Clock scheduling reads the whole
                        // tariff collection, and any other type reads only the current tariff
                        // index.
                        if (_m4m.TariffSchedule.TariffSchedulingType == TariffSchedulingType.Clock)
                        {
                            ret = ret && TariffSchedule.ReadCollection(progress: progress, token: token);
                        }
                        else
                        {
                            ret = ret && TariffSchedule.ReadProperty(propertyName: nameof(_m4m.TariffSchedule.CurrentTariffIndex));
                        }
                        break;

                    // Each of the following sections is skipped when its gated getter returns
                    // null, leaving ret true.
                    case DEMANDS_ID:

                        if (DemandConfiguration == null)
                        {
                            break;
                        }

                        ret = ret && DemandConfiguration.ReadCollection(progress: progress, token: token);
                        break;

                    case LOADPROFILES_ID:

                        if (LoadProfileConfiguration == null)
                        {
                            break;
                        }

                        ret = ret && LoadProfileConfiguration.ReadCollection(false, progress: progress, token: token);
                        break;

                    case ENERGY_ID:

                        if (EnergyConfiguration == null)
                        {
                            break;
                        }

                        ret = ret && EnergyConfiguration.ReadCollection(progress: progress, token: token);
                        break;

                    case ALARMS_ID:

                        if (Alarms == null)
                        {
                            break;
                        }

                        ret = ret && Alarms.ReadCollection(progress, token);
                        break;

                    case CPX_ALARMS_ID:

                        if (ComplexAlarms != null)
                        {
                            ret = ret && ComplexAlarms.ReadCollection(progress, token);
                        }
                        break;

                    case COMMUNICATION_ID:

                        break;

                    case RESET_ID:

                        break;

                    default:

                        break;
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Marks the configuration dirty without re-raising the property, unlike the section
        /// handlers.
        /// </summary>
        private void configurationChanged(object s, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ConfigurationChanged = true;
        }

        /// <summary>
        /// Every alarm change marks the configuration dirty, but only changes on the currently
        /// selected alarm are re-raised, prefixed with "Alarm" to match the pass-through property
        /// names.
        /// </summary>
        private void alarmChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ConfigurationChanged = true;

            // The as-cast yields null for a non-Alarm sender, and the comparison is against the
            // alarm at AlarmIndex at the moment the event fires.
            if (sender as Alarm == Alarm)
            {
                OnPropertyChanged(nameof(Alarm) + e.PropertyName);
            }
        }

        /// <summary>
        /// Same filtering as alarmChanged, but the property name is raised as is.
        /// </summary>
        private void cpxAlarmChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ConfigurationChanged = true;

            if (sender as ComplexAlarm == ComplexAlarm)
            {
                OnPropertyChanged(e.PropertyName);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread from Write, and exceptions propagate to Write's catch.
        /// Except for Energy, it does not report success, so Write cannot tell a partial write
        /// apart.
        /// </summary>
        private void writeConfiguration(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            switch (SelectedId)
            {
                case GENERAL_ID:
                    // Transfers only out-of-sync properties and excludes nested objects, then
                    // reads back DateTime so the shown clock reflects the device after the write.
                    _m4m.Configuration.WriteProperties(writeOptions: new WriteOptions { WriteOutOfSyncOnly = true, WriteNestedObjects = false });
                    _m4m.Configuration.ReadProperty(propertyName: nameof(_m4m.Configuration.DateTime));
                    break;

                // Installation and Communication share the same property write and skip the
                // DateTime read-back.
                case INSTALLATION_ID:
                case COMMUNICATION_ID:
                    _m4m.Configuration.WriteProperties(writeOptions: new WriteOptions { WriteOutOfSyncOnly = true, WriteNestedObjects = false });
                    break;

                case TARIFFS_ID:

                    if (TariffSchedule == null)
                    {
                        break;
                    }

                    // The scheduling type is written before its dependent data. Clock writes
                    // the collection, Communication writes the current index, and any other type
                    // writes nothing further.
                    TariffSchedule.WriteProperty(propertyName: nameof(_m4m.TariffSchedule.TariffSchedulingType));

                    if (_m4m.TariffSchedule.TariffSchedulingType == TariffSchedulingType.Clock)
                    {
                        TariffSchedule.WriteCollection(progress: progress, token: token);
                    }
                    else if (_m4m.TariffSchedule.TariffSchedulingType == TariffSchedulingType.Communication)
                    {
                        TariffSchedule.WriteProperty(propertyName: nameof(_m4m.TariffSchedule.CurrentTariffIndex));
                    }
                    break;

                case DEMANDS_ID:

                    if (DemandConfiguration == null)
                    {
                        break;
                    }

                    DemandConfiguration.WriteCollection(progress: progress, token: token);


                    break;

                case LOADPROFILES_ID:

                    if (LoadProfileConfiguration == null)
                    {
                        break;
                    }

                    LoadProfileConfiguration.WriteCollection(progress: progress, token: token);


                    break;

                case ENERGY_ID:

                    if (EnergyConfiguration == null)
                    {
                        break;
                    }

                    // When a write is not possible, _writeRefused is set so Write keeps the dirty
                    // flag, and the warning is sent to the UI thread because this code runs on a
                    // worker thread.
                    if (EnergyConfiguration.IsWritePossible())
                    {
                        EnergyConfiguration.WriteCollection(progress: progress, token: token);

                    }
                    else
                    {
                        _writeRefused = true;
                        ThreadHelper.SendOrPostToUiThread(() =>
                        {
                            // The fixed string argument is formatted into the localized message.
                            MessageService.ShowWarning(String.Format(M4MLocals.WrongFwMsg, "1.4"));
                        });
                    }

                    break;

                // No null check here, unlike the other sections; Alarms is not capability-gated.
                case ALARMS_ID:

                    _m4m.Alarms.WriteCollection(progress: progress, token: token);
                    break;

                case CPX_ALARMS_ID:

                    if (ComplexAlarm != null)
                    {
                        ComplexAlarms.WriteCollection(progress: progress, token: token);
                    }
                    break;

                case RESET_ID:

                    break;
            }
        }

        /// <summary>
        /// ProgressVisible stays true while either operation is active, so finishing a read during
        /// a write keeps the bar shown. Reading is notified explicitly because its setter does not
        /// use SetProperty.
        /// </summary>
        private void onReadingChanged()
        {
            ProgressVisible = Reading || Writing;
            Progress        = 0;
            OnPropertyChanged(nameof(Reading));
        }

        /// <summary>
        /// Mirrors onReadingChanged for the Writing flag.
        /// </summary>
        private void onWritingChanged()
        {
            ProgressVisible = Reading || Writing;
            Progress        = 0;
            OnPropertyChanged(nameof(Writing));
        }

        /// <summary>
        /// Broadcasts a PollMessage through the DevExpress Messenger. Reading stays true until the
        /// device's PollCompleted event clears it.
        /// </summary>
        public void Read()
        {
            Reading = true;
            Messenger.Default.Send(new PollMessage());
        }

        /// <summary>
        /// Does nothing when nothing changed, or when validation is requested and the user answers
        /// No. Energy, Load Profiles and Demands add a warning that can cancel. needValidation
        /// defaults to false, so the first prompt is skipped.
        /// </summary>
        public async Task Write(Boolean needValidation = false)
        {
            if (!ConfigurationChanged || (needValidation && MessageService.ShowYesNo(M4MLocals.TransferConfirm) == DialogResult.No))
            {
                return;
            }

            if (SelectedId == ENERGY_ID || SelectedId == LOADPROFILES_ID || SelectedId == DEMANDS_ID)
            {
                if (MessageService.ShowOkCancel(M4MLocals.HistoricalResetWarning, ConfirmationBoxImageType.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }

            try
            {
                Writing = true;
                _writeRefused = false;

                // Progress<T> captures the synchronization context of this thread, so reports from
                // the worker update Progress on the UI thread.
                var progress = new Progress<ProgressInfo>(x =>
                {
                    Progress = x.Progress;
                });

                // A default CancellationToken never signals, so the write always runs to
                // completion.
                var token = new CancellationToken();

                // ConfigureAwait(true) resumes on the captured context, so the flag update and
                // MessageService calls afterward run on the calling UI thread.
                await Task.Run(() =>
                {
                    writeConfiguration(progress, token);

                }).ConfigureAwait(true);

                // This is cleared only when writeConfiguration returns normally and did not refuse
                // the write. If it throws, the catch shows the message and the pending changes stay
                // flagged.
                if (!_writeRefused)
                {
                    ConfigurationChanged = false;
                }
            }
            catch (Exception ex)
            {
                // The message is shown and the flag is left set, so the user can retry the write.
                MessageService.ShowError(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so Writing is cleared and the progress bar
                // hidden in both cases.
                Writing = false;
            }
        }

        /// <summary>
        /// Runs synchronously on the caller's thread after a confirmation naming the reset. An
        /// unknown id leaves res false, and a reset that returns false shows nothing.
        /// </summary>
        public void Reset(string resetID)
        {
            if (MessageService.ShowYesNo(String.Format(M4MLocals.ResetConfirm, resetID)) == DialogResult.No)
            {
                return;
            }

            var res = false;
            switch (resetID)
            {
                case FACTORY_RESET_ID:
                    res = Configuration.FactoryReset();
                    break;
                case HISTORICALS_RESET_ID:
                    res = Configuration.HistoricalsReset();
                    break;
                case AVGMINMAX_RESET_ID:
                    res = Configuration.AvgMinMaxReset();
                    break;
                case ENERGY_RESET_ID:
                    res = Configuration.EnergyReset();
                    break;
                case NOTIFICATIONS_RESET_ID:
                    res = Configuration.NotificationsReset();
                    break;
                case COUNTER_RESET_ID:
                    res = Configuration.CounterReset();
                    break;
            }

            if (res)
            {
                NotificationService.ShowNotification(new NotificationOptions { NotificationType = NotificationType.Success, Text = String.Format(M4MLocals.ResetDone, resetID) });
            }
        }

        /// <summary>
        /// Sets Configuration to poll its own, non-nested properties with PollIfValid, then appends
        /// a one-shot poll function that reads the tab selected when it runs, not when it was
        /// registered.
        /// </summary>
        public void ConfigurePoll()
        {
            _m4m.Configuration.PollProperties(new PollOptions
            {
                PollNestedObjects = false,
                PollType = PollType.PollIfValid
            });

            // Created here so reports are marshalled to the context of the thread that called
            // ConfigurePoll.
            var progress = new Progress<ProgressInfo>(x =>
            {
                Progress = x.Progress;
            });

            // The function receives the poll manager's token and returns readConfiguration's
            // success flag.
            _m4m.ModbusMap.PollManager.PollFunctions.Add(new PollFunction(token =>
            {
                return readConfiguration(progress, token);

            })
            {
                PollOnce = true
            });
        }

        private readonly M4MBase _m4m;
        private int _alarmIndex;
        private int _complexAlarmIndex;
        private int _progress;
        private bool _progressVisible;
        private bool _reading;
        private bool _writing;
        /// <summary>
        /// Reset at the start of each Write, set on the worker thread when the energy write is
        /// refused, and read after the await to decide whether to clear ConfigurationChanged.
        /// </summary>
        private bool _writeRefused;
        private readonly CapabilityManager _capabilityManager;
    }
}
