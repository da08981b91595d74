/*
 * Models a Modbus field device and runs its background communication: a heartbeat loop that tracks
 * presence and blinks a status LED, and a poll loop that keeps selected registers fresh. The
 * ModbusMap field is the shared state that both loops and the public read methods work on. Callers
 * fill the map with ParseModbusMap and BindModbusMap, then start the heartbeat and poll tasks.
 * StopHeartbeat, StopPoll or Dispose cancel the tasks and wait for them to end. Derived devices
 * supply SlaveId and override the virtual hooks for images, information, configuration and write
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Helpers.Functions;
using EkipConnect.Models.Versioning;
using EkipConnect.Modbus;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Localization;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Parsing;

// ReSharper disable LocalizableElement

namespace EkipConnect.Models
{
    /// <summary>
    /// Base for concrete devices; SlaveId is abstract and identifies the device type, both for
    /// descriptor lookup and for the presence check.
    /// </summary>
    public abstract class Device : DeviceBindableBase, IDisposable, IVersionManagerProvider
    {
        #region Private Members

        protected bool _present;
        protected string _serialNumber;
        protected LedStatus _ledStatus;
        private DeviceVersionManager _versionManager;
        /// <summary>
        /// StartHeartbeat uses this as its default period, in milliseconds.
        /// </summary>
        public const int MIN_HEARTBEAT_PERIOD = 1000;
        /// <summary>
        /// Pauses between poll rounds, in milliseconds: 5 s while the device is absent, 1 s after a
        /// failed read, 1 s after a good round.
        /// </summary>
        private const int POLL_NOTPRESENT_WAIT = 5000;
        private const int POLL_READERROR_WAIT = 1000;
        private const int POLL_COMPLETED_WAIT = 1000;
        /// <summary>
        /// A null task field means that loop is not running; the Start and Stop methods test it to
        /// stay idempotent.
        /// </summary>
        private Task taskHeartbeat;
        private CancellationTokenSource _ctsHeartbeat;
        private Task taskPoll;
        private CancellationTokenSource _ctsPoll;

        #endregion

        #region Public Members

        protected ModbusMap _modbusMap = new ModbusMap();
        /// <summary>
        /// The virtual subscribe runs from the base constructor, so a derived override runs before
        /// the derived constructor body.
        /// </summary>
        protected Device()
        {
            subscribeToModbusMapEvents();
        }
        public ModbusMap ModbusMap => _modbusMap;

        public virtual int? ProductId { get; }

        public virtual string DType { get; set; }

        public virtual string FamilyName
        {
            // Family names from DeviceFamily win; if SlaveId is not there, the first descriptor
            // with a matching SlaveId supplies the name, else null.
            get
            {
                if (!DeviceFamily.Dictionary.ContainsKey(SlaveId))
                {
                    if (!DeviceDescriptorManager.GetAllInfo().Any(x => x.SlaveId == SlaveId))
                        return null;

                    return DeviceDescriptorManager.GetAllInfo().First(x => x.SlaveId == SlaveId).Name;
                }
                return DeviceFamily.Dictionary[SlaveId].GetName(ProductId);
            }
        }

        public virtual string Name
        {
            get
            {
                // For example, family "X" with tag "T1" gives "X T1"; with no tag the name is just
                // "X".
                if (!HasTagName) return FamilyName;
                return FamilyName + " " + TagName;
            }
        }

        public abstract int SlaveId { get; }

        public virtual string TagName => ModbusMap.DeviceInfo.TagName;
        public bool HasTagName => TagName != null;

        public virtual string DisplayName { get; set; }

        public virtual string SerialNumber
        {
            get
            {
                // A serial number read into the map takes precedence; the value set here is only a
                // fallback while the map holds none.
                if (ModbusMap.DeviceInfo.DeviceSerialNumber == null) return _serialNumber;
                else return ModbusMap.DeviceInfo.DeviceSerialNumber;
            }
            set
            {
                _serialNumber = value;
            }
        }
        public bool HasSerialNumber => SerialNumber != null;

        public bool Present
        {
            get => _present;
            set => SetProperty(ref _present, value);
        }

        public int SlaveAddress
        {
            get
            {
                // With no protocol the address reads as 0, and a set is silently dropped.
                var protocol = ModbusMap.Protocol;
                return protocol == null ? 0 : protocol.SlaveAddress;
            }
            set
            {
                var protocol = ModbusMap.Protocol;
                if (protocol != null) protocol.SlaveAddress = value;
            }
        }
        public string SlaveDescription => ModbusMap.Protocol.SlaveDescription;

        /// <summary>
        /// True unless the status flag is exactly false, so with a nullable flag an unread status
        /// counts as in alarm.
        /// </summary>
        public bool InAlarm => ModbusMap.DeviceStatus.InAlarm != false;

        public LedStatus LedStatus { get => _ledStatus; set => SetProperty(ref _ledStatus, value); }

        public string IpAddress => (ModbusMap.Protocol as ModbusTcpProtocol)?.HostName;

        public virtual IEnumerable<string> IpAddresses => IpAddress != null ? new[] { IpAddress } : Enumerable.Empty<string>();

        public CommunicationChannel CommunicationChannel
        {
            // TCP maps to Ethernet and RTU to Serial; a missing map, a missing protocol or any
            // other protocol type gives None.
            get
            {
                if (ModbusMap == null) return CommunicationChannel.None;
                if (ModbusMap.Protocol == null) return CommunicationChannel.None;
                if (ModbusMap.Protocol.ProtocolType == MbusProtocolType.MbusTcp) return CommunicationChannel.Ethernet;
                if (ModbusMap.Protocol.ProtocolType == MbusProtocolType.MbusRtu) return CommunicationChannel.Serial;
                return CommunicationChannel.None;
            }
        }

        public CommunicationEndPoint CommunicationEndPoint { get; set; }

        public string PortName
        {
            get
            {
                if (ModbusMap == null) return null;
                var rtu = ModbusMap.Protocol as ModbusRtuProtocol;
                if (rtu == null) return null;
                return rtu.PortName;
            }
        }

        public virtual bool WriteAllowed => true;
        public virtual string WriteForbiddenReason => null;
        public virtual string WriteForbiddenHint => null;

        public BaseInformation Information => getBaseInformation();

        public BaseConfiguration Configuration => getBaseConfiguration();

        public BaseInformation ReservedInformation => getBaseReservedInformation();

        public BaseConfiguration ReservedConfiguration => getBaseReservedConfiguration();

        public virtual Image SmallImage => null;
        public virtual Image LargeImage => null;

        /// <summary>
        /// Created on first access and then reused.
        /// </summary>
        public VersionManager VersionManager => _versionManager ?? (_versionManager = new DeviceVersionManager(this));

        #endregion
        #region Protected Methods

        /// <summary>
        /// Hooks the two property-change handlers below; derived classes override the handlers to
        /// react to new info or status values.
        /// </summary>
        protected virtual void subscribeToModbusMapEvents()
        {
            ModbusMap.DeviceInfo.PropertyChanged += onDeviceInfoPropertyChanged;
            ModbusMap.DeviceStatus.PropertyChanged += onDeviceStatusPropertyChanged;
        }

        protected virtual void onDeviceInfoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
        protected virtual void onDeviceStatusPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        protected virtual BaseInformation getBaseInformation()
        {
            return null;
        }

        protected virtual BaseConfiguration getBaseConfiguration()
        {
            return null;
        }

        protected virtual BaseInformation getBaseReservedInformation()
        {
            return null;
        }

        protected virtual BaseConfiguration getBaseReservedConfiguration()
        {
            return null;
        }
        #endregion
        #region Private Methods

        private void onHeartbeatCompleted()
        {
            changeLedStatus();
        }

        /// <summary>
        /// Called after every heartbeat tick, so the LED blinks with a full cycle of two heartbeat
        /// periods. When the device switches from alarm to OK, the current AlarmOn or AlarmOff
        /// differs from OkOn, so the LED goes straight to OkOn.
        /// </summary>
        private void changeLedStatus()
        {
            if (!Present)
            {
                LedStatus = LedStatus.Disconnected;
                return;
            }

            if (InAlarm)
            {
                LedStatus = LedStatus == LedStatus.AlarmOn ? LedStatus.AlarmOff : LedStatus.AlarmOn;
            }
            else
            {
                LedStatus = LedStatus == LedStatus.OkOn ? LedStatus.OkOff : LedStatus.OkOn;
            }
        }

        private void localizeModbusMap()
        {
            // Only applied when a resource file exists for this SlaveId; otherwise the map keeps
            // its parsed text.
            var resxFile = LocalizationService.FindResXFileName(SlaveId);
            if (resxFile != null)
                ModbusMap.Localize(resxFile);
        }
        #endregion
        #region Public methods

        public void ParseModbusMap()
        {
            // Parse first, because localization acts on the map items that parsing creates.
            DeviceDescriptorParser.Parse(ModbusMap, SlaveId);
            localizeModbusMap();
        }

        public void ReadInfo()
        {
            ModbusMap.DeviceInfo.Read();
        }

        public void BindModbusMap()
        {
            // Binder.Bind is generic, so reflection closes it over the runtime derived type rather
            // than Device.
            var thisType = GetType();

            var method = typeof(DeviceBinder).GetMethod(nameof(DeviceBinder.Bind));

            var typedMethod = method.MakeGenericMethod(thisType);
            typedMethod.Invoke(null, new object[] { this });
        }
        public virtual void OnAfterBuild()
        {
            // Communication settings from the map override the protocol's timeout and close
            // behaviour only when their Force flags are set.
            if (ModbusMap.CommunicationInfo.ForceTimeout)
                ModbusMap.Protocol.Timeout = ModbusMap.CommunicationInfo.Timeout;

            if (ModbusMap.CommunicationInfo.ForceDontClose)
                ModbusMap.Protocol.DontClose = true;
        }

        /// <summary>
        /// Returning false is meant to stop a write; the base allows every write.
        /// </summary>
        public virtual bool OnBeforeWrite(IEnumerable<Variable> variables)
        {
            return true;
        }
        public void StartPoll()
        {
            // A second call while a poll task exists does nothing. The token passed to Task.Run
            // only prevents a start; the loop itself watches _ctsPoll.
            if (taskPoll == null)
            {
                _ctsPoll = new CancellationTokenSource();
                taskPoll = Task.Run(poll, _ctsPoll.Token);
            }
        }

        public void StopPoll()
        {
            if (taskPoll == null)
                return;

            // Cancellation surfaces as an exception from Task.Delay inside the loop, which Wait
            // wraps in the AggregateException ignored below.
            _ctsPoll.Cancel();
            try
            {
                taskPoll.Wait();
            }
            catch (AggregateException)
            {
            }
            finally
            {
                // Poll registrations are cleared on every stop, so a new StartPoll polls only what
                // is registered after this.
                ModbusMap.PollManager.ClearAll();
                _ctsPoll.Dispose();
                taskPoll = null;
                Log.Information("Stop poll", LogSender.Communication);
            }
        }

        public void StartHeartbeat(int heartbeatPeriod = MIN_HEARTBEAT_PERIOD)
        {
            // A heartbeat that is already running keeps its own period; the new period is ignored
            // until StopHeartbeat.
            if (taskHeartbeat == null)
            {
                Log.Information("Start heartbeat", LogSender.None);

                _ctsHeartbeat = new CancellationTokenSource();
                taskHeartbeat = Task.Run(() => heartbeat(heartbeatPeriod), _ctsHeartbeat.Token);
            }
        }



        public void StopHeartbeat()
        {
            if (taskHeartbeat == null)
                return;

            // Same cancel, wait and clean-up sequence as StopPoll, without touching the poll
            // manager.
            _ctsHeartbeat.Cancel();
            try
            {
                taskHeartbeat.Wait();
            }
            catch (AggregateException)
            {
            }
            finally
            {
                _ctsHeartbeat.Dispose();
                taskHeartbeat = null;
                Log.Information("Stop heartbeat", LogSender.None);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void CheckIfPresent()
        {
            // Also raises a property change through SetProperty, which drives the LED logic and
            // the checks in the loops.
            Present = ModbusMap.Verify(SlaveId);
        }

        public async Task ReadAll(IProgress<ProgressInfo> progress, CancellationToken ct)
        {
            // Only pages of the params and history kinds are read, and only those whose validity
            // flag is set after ReadPageValidities.
            if (ModbusMap == null)
                throw new NullReferenceException(nameof(ModbusMap));

            #region Read ModbusMap validity

            progress?.Report(new ProgressInfo { Progress = 0 });

            var pages = ModbusMap.Pages.Where(x => x is ParamsPage || x is HistoryPage);

            await Task.Run(() => ModbusMap.ReadPageValidities(pages)).ConfigureAwait(false);

            #endregion

            #region ReadAll

            var validPages = pages.Where(x => x.Valid);
            var pageCtr = 0;
            foreach (var page in validPages)
            {
                // Progress counts pages after the increment; with 4 valid pages it reports 25, 50,
                // 75 and 100.
                progress?.Report(new ProgressInfo
                {
                    Progress = (++pageCtr * 100) / validPages.Count(),
                    Caption = "Read Device",
                    Description = "Reading " + page.Name
                });

                await Task.Run(() => page.Read()).ConfigureAwait(false);

                // Presence is checked after each page, so a lost device ends the read with
                // DeviceDisconnectedException.
                CheckIfPresent();
                if (!Present)
                    throw new DeviceDisconnectedException();

                // Cancellation is checked only between pages; a page already being read finishes
                // first.
                ct.ThrowIfCancellationRequested();
            }

            #endregion

        }
        #endregion Public Methods
        #region Protected Methods

        /// <summary>
        /// Heartbeat is stopped before poll; nothing runs when disposing is false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;
            StopHeartbeat();
            StopPoll();
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised on the UI thread after each good poll round; the argument is true only for the
        /// first good round.
        /// </summary>
        public event PollCompletedHandler PollCompleted;

        #endregion

        #region Private Methods

        private async Task heartbeat(int heartbeatPeriod)
        {
            // ctr counts ticks while present; info and status are read on ticks where ctr is 0,
            // 10, 20 and so on. With the 1000 ms default that is about every 10 s.
            int ctr = 0;
            while (true)
            {
                CheckIfPresent();
                // Cancellation is checked after every blocking read so Stop does not wait for the
                // next delay.
                _ctsHeartbeat.Token.ThrowIfCancellationRequested();
                if (Present && ctr % 10 == 0)
                {
                    ModbusMap.DeviceInfo.Read(); _ctsHeartbeat.Token.ThrowIfCancellationRequested();
                    ModbusMap.DeviceStatus.Read(); _ctsHeartbeat.Token.ThrowIfCancellationRequested();
                }
                onHeartbeatCompleted();
                await Task.Delay(heartbeatPeriod, _ctsHeartbeat.Token).ConfigureAwait(false);
                // While absent, ctr stays frozen; if the device drops at ctr 3, after reconnecting
                // it reads info again only when ctr reaches 10.
                if (!Present) continue;
                ctr++;
            }
        }

        private async Task poll()
        {
            // Null rule or variable lists become empty sets, so a round with nothing registered
            // still succeeds.
            var pollRules = ModbusMap.PollManager.PollRules ?? Enumerable.Empty<Rule>();
            var pollVariables = ModbusMap.PollManager.PollVariables ?? Enumerable.Empty<Variable>();
            var pollFunctions = ModbusMap.PollManager.PollFunctions;

            var firstPoll = true;
            var validMapItems = new HashSet<MapItem>();
            // Logs each distinct register address that rules and variables will read.
            Log.Information($"Start poll. Params: Addresses = {string.Join(",", pollVariables.Select(x => x.MapItem).Union(pollRules.SelectMany(x => x.MapItems)).OrderBy(x => x.Address).OrderBy(x => x.Address).Distinct().Select(x => $"{x.Address}"))}", LogSender.Communication);
            while (true)
            {
                // not present
                if (!Present)
                {
                    await Task.Delay(POLL_NOTPRESENT_WAIT, _ctsPoll.Token).ConfigureAwait(false);
                    continue;
                }

                // read registers pollRules
                var ok = true;
                var readMapItems = pollRules.SelectMany(x => x.MapItems);

                // read registers for variables pollType==pollAnyway
                var pollVariableMapItems1 = pollVariables.Where(x => x.PollType == PollType.PollAnyway).Select(x => x.MapItem);
                // PollAnyway variables are all read on the first round; afterwards only read-only
                // ones are read again.
                var readVariableMapItems1 = pollVariableMapItems1.Where(x => firstPoll || x.Access == AccessType.ReadOnly);
                // Read runs before the && so it happens even when ok is already false.
                ok = ModbusMap.Read(readMapItems.Union(readVariableMapItems1)) && ok;

                // read registers for variables pollType==pollWhenValid
                // A variable that has become valid since the last round (its rule switched) is
                // read as in the first round, so its property takes what the device holds.
                var pollVariableMapItems2 = pollVariables.Where(x => x.PollType == PollType.PollIfValid && x.Valid).Select(x => x.MapItem).ToList();
                // A valid PollIfValid item is read when it is read-only, on the first round, or
                // when it was not valid in the previous round.
                var readVariableMapItems2 = pollVariableMapItems2.Where(x => firstPoll || x.Access == AccessType.ReadOnly || !validMapItems.Contains(x));
                ok = ModbusMap.Read(readVariableMapItems2) && ok;

                // run polled functions
                foreach (var pollFunction in pollFunctions.Where(x => firstPoll || !x.PollOnce))
                {
                    // The && here short-circuits: after one failure the remaining functions are
                    // skipped this round.
                    ok = ok && pollFunction.Run(_ctsPoll.Token);
                }

                // check ok
                if (!ok)
                {
                    // firstPoll stays true after a failure, so the retry reads writable items and
                    // PollOnce functions again.
                    await Task.Delay(POLL_READERROR_WAIT, _ctsPoll.Token).ConfigureAwait(false);
                    continue;
                }

                if (!_ctsPoll.IsCancellationRequested && PollCompleted != null && firstPoll)
                {
                    ThreadHelper.SendOrPostToUiThread(() => PollCompleted?.Invoke(this, new PollCompletedEventArgs(true)));
                }

                // send PollCompleted event
                if (!_ctsPoll.IsCancellationRequested && PollCompleted != null && !firstPoll)
                {
                    ThreadHelper.SendOrPostToUiThread(() => PollCompleted?.Invoke(this, new PollCompletedEventArgs(false)));
                }

                firstPoll = false;
                // Snapshot of valid items from this round, used by the next round to find newly
                // valid ones.
                validMapItems = new HashSet<MapItem>(pollVariableMapItems2);

                // Cancellation during any delay throws and ends the loop; StopPoll absorbs the
                // exception.
                await Task.Delay(POLL_COMPLETED_WAIT, _ctsPoll.Token).ConfigureAwait(false);
            }
        }

        #endregion
    }
}
