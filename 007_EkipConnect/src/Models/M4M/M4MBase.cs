/*
 * Serves as the abstract device base in the M4M model and wires the parts every derived device
 * shares. Its constructor builds the event log, alarms, I/O, notifications and status bits in that
 * order, handing this to each part that needs the device. Feature parts such as tariff schedule,
 * demand and load-profile data, energy histories and harmonics have protected setters and are left
 * for derived classes to assign. The firmware updater is created on first access. Information and
 * Configuration also serve as the base information and configuration that Device asks for, and
 * SynchronizeTime writes the PC clock through Configuration.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Firmware;
using EkipConnect.Resources;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Members with protected setters are not set here, so they stay null in any derived class that
    /// does not assign them.
    /// </summary>
    public abstract class M4MBase : Device, IMeasureProvider, IEventLogProvider, IFirmwareUpdatable,
        ITimeSynchronizable, IStatusProvider
    {
        /// <summary>
        /// Stays null until FirmwareUpdater is first read; that read creates one M4MUpdater for
        /// this device, and later reads reuse it.
        /// </summary>
        private M4MUpdater _firmwareUpdater;

        /// <summary>
        ///     Information collection
        /// </summary>
        public Information Information { get; } = new Information();

        /// <summary>
        ///     Configuration collection
        /// </summary>
        public Configuration Configuration { get; } = new Configuration();

        /// <summary>
        ///     Measures collection
        /// </summary>
        public MeasureCollectionBase MeasureCollection { get; } = new MeasureCollection();

        /// <summary>
        /// Property initializers for Information, Configuration and MeasureCollection have already
        /// run when this body starts, but derived constructors have not. The parts built here
        /// therefore receive an object whose derived-only members, such as ComplexAlarms and
        /// DemandHistory, are still null.
        /// </summary>
        protected M4MBase()
        {
            //
            // Elementi comuni tra M4M20, M4M30 e X
            //
            initEventLog();
            // Each init step assigns a property with a private setter, so these parts can only be
            // replaced from within this class.
            initAlarms();
            initIO();
            initNotifications();
            // Status is built last; it needs no device reference, only NotificationDictionary for
            // the bit descriptions.
            initStatus();
        }

        /// <summary>
        ///     Event log
        /// </summary>
        public EventLogBase EventLog { get; private set; }

        /// <summary>
        ///     Firmware updater
        /// </summary>
        public FirmwareUpdater FirmwareUpdater => _firmwareUpdater ?? (_firmwareUpdater = new M4MUpdater(this));

        /// <summary>
        ///     Alarms collection
        /// </summary>
        public AlarmCollection Alarms { get; private set; }

        /// <summary>
        ///     Gestisce allarmi complessi
        /// </summary>
        public ComplexAlarmCollection ComplexAlarms { get; protected set; }

        /// <summary>
        ///     Tariff schedule
        /// </summary>
        public TariffSchedule TariffSchedule { get; protected set; }

        /// <summary>
        ///     Demand configuration
        /// </summary>
        public DemandConfiguration DemandConfiguration { get; protected set; }

        /// <summary>
        ///     Demand history
        /// </summary>
        public DemandHistory DemandHistory { get; protected set; }

        /// <summary>
        ///     Load profile configuration
        /// </summary>
        public LoadProfileConfiguration LoadProfileConfiguration { get; protected set; }

        /// <summary>
        ///     Load profile history
        /// </summary>
        public LoadProfileHistory LoadProfileHistory { get; protected set; }

        /// <summary>
        ///     Energy configuration
        /// </summary>
        public EnergyConfiguration EnergyConfiguration { get; protected set; }

        /// <summary>
        ///     Energy history
        /// </summary>
        public EnergyHistory EnergySnapshotsHistory { get; protected set; }

        /// <summary>
        /// Like the other protected-set parts, it stays null unless a derived class assigns it,
        /// independently of EnergySnapshotsHistory.
        /// </summary>
        public EnergyHistory EnergyTrendHistory { get; protected set; }

        /// <summary>
        /// Keyed by measure name through MeasuresHarmonicCollection and null until a derived class
        /// sets it; HarmonicsCount is virtual and returns 0 unless overridden.
        /// </summary>
        public MeasuresHarmonicCollection Harmonics { get; protected set; }

        /// <summary>
        ///     Gets the number of currently supported harmonics
        /// </summary>
        public virtual int HarmonicsCount { get; }

        /// <summary>
        ///     Gets the IO data collection
        /// </summary>
        public IODataCollection IOData { get; private set; }

        /// <summary>
        ///     Gets the IO configuration
        /// </summary>
        public IOConfiguration IOConfiguration { get; private set; }

        /// <summary>
        ///     Gets the notifications
        /// </summary>
        public Notifications Notifications { get; private set; }

        /// <summary>
        ///     Gets the status of device
        /// </summary>
        public Status Status { get; private set; }

        /// <summary>
        ///     Inizializza il registro degli eventi
        /// </summary>
        private void initEventLog()
        {
            // The concrete EventLog is stored behind the abstract EventLogBase property type.
            EventLog = new EventLog(this);
        }

        private void initAlarms()
        {
            // Created once per device here and never reassigned elsewhere in this class.
            Alarms = new AlarmCollection(this);
        }

        private void initIO()
        {
            // I/O data and I/O configuration are separate objects, both built for this device.
            IOData = new IODataCollection(this);
            IOConfiguration = new IOConfiguration(this);
        }

        private void initNotifications()
        {
            Notifications = new Notifications(this);
        }

        private void initStatus()
        {
            // A new Status is created here, and the bits below are appended to its Bits list.
            Status = new Status();
            // The shared dictionary instance supplies each bit's Description in the loop after the
            // list.
            var dictionary = NotificationDictionary.Instance;
            // Adds 64 bits in three groups by StatusKind: 7 errors, 28 warnings and 29 alarms.
            // Each name is paired with a fixed NotificationID. In the alarm group, SimpleAlarmN
            // uses 2012 + N, so SimpleAlarm25 is 2037, and ComplexAlarmN uses 2037 + N, so
            // ComplexAlarm4 is 2041.
            Status.Bits.AddRange(new StatusBit[]
            {
                new NotificationStatusBit("AuditLogFull")
                    {NotificationID = 40, StatusKind = StatusKind.Error},
                new NotificationStatusBit("FWCRC") {NotificationID = 41, StatusKind = StatusKind.Error},
                new NotificationStatusBit("DataStorage")
                    {NotificationID = 42, StatusKind = StatusKind.Error},
                new NotificationStatusBit("RAMMem")
                    {NotificationID = 43, StatusKind = StatusKind.Error},
                new NotificationStatusBit("HWAnalogCircuit1")
                    {NotificationID = 51, StatusKind = StatusKind.Error},
                new NotificationStatusBit("HWAnalogCircuit2")
                    {NotificationID = 52, StatusKind = StatusKind.Error},
                new NotificationStatusBit("HWRTC") {NotificationID = 53, StatusKind = StatusKind.Error},

                new NotificationStatusBit("U1Missing")
                    {NotificationID = 1000, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("U2Missing")
                    {NotificationID = 1001, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("U3Missing")
                    {NotificationID = 1002, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Power1Negative")
                    {NotificationID = 1004, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Power2Negative")
                    {NotificationID = 1005, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Power3Negative")
                    {NotificationID = 1006, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("PowerTotNegative")
                    {NotificationID = 1007, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("FrequencyOutOfLimit")
                    {NotificationID = 1008, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("DateNotSet")
                    {NotificationID = 1010, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("TimeNotSet")
                    {NotificationID = 1011, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("U2Connected")
                    {NotificationID = 1012, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("U3Connected")
                    {NotificationID = 1013, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("I1Missing")
                    {NotificationID = 1014, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("I2Missing")
                    {NotificationID = 1015, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("I3Missing")
                    {NotificationID = 1016, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("I2Connected")
                    {NotificationID = 1017, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("I3Connected")
                    {NotificationID = 1018, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("INMissing")
                    {NotificationID = 1019, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("INConnected")
                    {NotificationID = 1020, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Phase1ToN")
                    {NotificationID = 1021, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Phase2ToN")
                    {NotificationID = 1022, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Phase3ToN")
                    {NotificationID = 1023, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Pulse1Merged")
                    {NotificationID = 1024, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Pulse2Merged")
                    {NotificationID = 1025, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Pulse3Merged")
                    {NotificationID = 1026, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Pulse4Merged")
                    {NotificationID = 1027, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Pulse5Merged")
                    {NotificationID = 1028, StatusKind = StatusKind.Warning},
                new NotificationStatusBit("Pulse6Merged")
                    {NotificationID = 1029, StatusKind = StatusKind.Warning},

                new NotificationStatusBit("SimpleAlarm1") {NotificationID = 2013, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm2") {NotificationID = 2014, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm3") {NotificationID = 2015, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm4") {NotificationID = 2016, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm5") {NotificationID = 2017, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm6") {NotificationID = 2018, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm7") {NotificationID = 2019, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm8") {NotificationID = 2020, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm9") {NotificationID = 2021, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm10") {NotificationID = 2022, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm11") {NotificationID = 2023, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm12") {NotificationID = 2024, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm13") {NotificationID = 2025, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm14") {NotificationID = 2026, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm15") {NotificationID = 2027, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm16") {NotificationID = 2028, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm17") {NotificationID = 2029, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm18") {NotificationID = 2030, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm19") {NotificationID = 2031, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm20") {NotificationID = 2032, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm21") {NotificationID = 2033, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm22") {NotificationID = 2034, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm23") {NotificationID = 2035, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm24") {NotificationID = 2036, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("SimpleAlarm25") {NotificationID = 2037, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("ComplexAlarm1") {NotificationID = 2038, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("ComplexAlarm2") {NotificationID = 2039, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("ComplexAlarm3") {NotificationID = 2040, StatusKind = StatusKind.Alarm},
                new NotificationStatusBit("ComplexAlarm4") {NotificationID = 2041, StatusKind = StatusKind.Alarm}
            });
            // Looks up each bit's NotificationID in the dictionary and copies that entry's
            // Description. The cast holds for the bits added above; a StatusBit of another type in
            // the list would throw InvalidCastException.
            foreach (var s in Status.Bits)
                s.Description = dictionary[((NotificationStatusBit) s).NotificationID].Description;
        }

        /// <summary>
        /// Device receives Information and Configuration through these overrides, so the same
        /// instances serve both the M4M-specific view and the base view.
        /// </summary>
        protected override BaseInformation getBaseInformation()
        {
            return Information;
        }

        protected override BaseConfiguration getBaseConfiguration()
        {
            return Configuration;
        }

        #region ITimeSynchronizable Members

        /// <summary>
        ///     Synchronizes the date and time of devices with the local PC
        /// </summary>
        public void SynchronizeTime()
        {
            // Uses local PC time from DateTime.Now, not UTC.
            Configuration.DateTime = DateTime.Now;
            // Only the DateTime property is written; SynchronizeTime returns nothing, so the bool
            // result of WriteProperty stays inside this method.
            Configuration.WriteProperty(nameof(Configuration.DateTime));
        }

        #endregion
    }
}
