/*
 * Builds the event table for an Emax2 relay: each numeric event code is paired with a localized
 * description and an EventKind. The constructor hands the relay to EventLogBase and then fills the
 * inherited _eventInfos list, so the table is complete as soon as the object exists. Codes below
 * 10000 are mostly the "off" or cleared side of a condition, and the same code plus 10000 is
 * usually its "on" side. Higher ranges hold other groups: edits and info from 20000, resets and
 * commands from 30000, and power, watchdog and firmware events from 40000.
 */
namespace EkipConnect.Models
{
    using EkipConnect.Resources.Localization;

    /// <summary>
    /// Rappresenta l'EventLog di un relè Emax2.
    /// </summary>
    public class Emax2EventLog : EventLogBase
    {
        #region Constructors

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="Emax2EventLog"/>.
        /// </summary>
        /// <param name="emax2">Relè di riferimento.</param>
        public Emax2EventLog(Emax2 emax2)
            : base(emax2)
        {
            // Runs after the base constructor has finished, so the inherited _eventInfos list can
            // be filled here. Any EventLogBase code that reads the table during its own
            // construction would therefore see it empty.
            this.initEventLog();
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Inizializza i dati relativi alla struttura di un evento.
        /// </summary>
        private void initEventLog()
        {
            // The table is a flat array, in ascending code order, that is added to _eventInfos in
            // one call. Nothing here checks for duplicate codes, so a new entry whose code is
            // already present would sit beside the old one. Each EventKind is set by hand and is
            // not derived from the code, so paired codes can differ: 247 is AlarmOff while 10247
            // is Status. Not every low code has a +10000 partner; 136 and 137 have none.
            // Descriptions are read from the resource properties once, when this method runs, and
            // are stored as plain strings.
            var eventInfos = new EventInfo[]
            {
                //
                // L’evento notifica un cambiamento nello stato meccanico dell’interruttore.
                //

                new EventInfo()
                {
                    // For protection-specific entries, the description is a short protection label
                    // followed by a shared localized suffix. For example, 130 becomes "S " +
                    // TimingOff, 10130 becomes "S " + TimingOn, and 10162 becomes "S " + Tripped.
                    // Other entries use a single resource string.
                    EventCode = 1,
                    Description = EventsLocals.CircuitBreakerOpen,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 2,
                    Description = EventsLocals.CircuitBreakerIsolated,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 3,
                    Description = EventsLocals.CircuitBreakerInTestOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 4,
                    Description = EventsLocals.CircuitBreakerTrippedOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 5,
                    Description = EventsLocals.ReadyToCloseOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 6,
                    Description = EventsLocals.CircuitBreakerStatusDefined,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 7,
                    Description = EventsLocals.CircuitBreakerOpenOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 8,
                    Description = EventsLocals.BreakerFailureOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 9,
                    Description = EventsLocals.LocalOperatingMode,
                    EventKind = EventKind.Status
                },

                //
                // L’evento notifica l'attivazione di uno stato di warning o di un alarm.
                //

                new EventInfo()
                {
                    EventCode = 10,
                    Description = EventsLocals.AnyWarningOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 11,
                    Description = EventsLocals.AnyAlarmOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 12,
                    Description = EventsLocals.AnyTimingOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 13,
                    Description = EventsLocals.AnyTripOff,
                    EventKind = EventKind.Status
                },

                //
                // L’evento notifica che lo stato dei contatti è "indefinito".
                //

                new EventInfo()
                {
                    EventCode = 14,
                    Description = EventsLocals.CircuitBreakerPositionUndefinedOff,
                    EventKind = EventKind.Status
                },

                new EventInfo()
                {
                    EventCode = 16,
                    Description = EventsLocals.TripUnitDisconnectedOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 67,
                    Description = EventsLocals.TestSessionClosed,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 68,
                    Description = EventsLocals.TestUnitNotConnected,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 69,
                    Description = EventsLocals.WinkOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 70,
                    Description = EventsLocals.SetAOn,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 71,
                    Description = EventsLocals.SupplyFromVauxOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 72,
                    Description = EventsLocals.SupplyFromTestConnOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 73,
                    Description = EventsLocals.SupplyFromVoltageModOff,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 111,
                    Description = EventsLocals.EkipSignalling4kAbsent,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 112,
                    Description = EventsLocals.VoltageModuleAbsent,
                    EventKind = EventKind.Status
                },

                //
                // Evento relativo al timing delle protezioni.
                //

                new EventInfo()
                {
                    EventCode = 129,
                    Description = "L " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 130,
                    Description = "S " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 131,
                    Description = "G " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 132,
                    Description = "R Jam " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 133,
                    Description = "IU " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 134,
                    Description = "D fw " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 135,
                    Description = "D bw " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 136,
                    Description = "UC " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 137,
                    Description = "Phase Loss " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 138,
                    Description = "UV " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 139,
                    Description = "OV " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 140,
                    Description = "S2 " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 141,
                    Description = "Gext " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 142,
                    Description = "D " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 143,
                    Description = "RV " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 144,
                    Description = "RP " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 145,
                    Description = "UF " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 146,
                    Description = "OF " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 147,
                    Description = "VU " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 148,
                    Description = "OP " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 149,
                    Description = "S(V) " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 150,
                    Description = "RQ " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 151,
                    Description = "ROCOF " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 152,
                    Description = "SV2 " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 153,
                    Description = "UP " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 154,
                    Description = "OQ " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 155,
                    Description = "UV2 " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 156,
                    Description = "OV2 " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 157,
                    Description = "UF2 " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 158,
                    Description = "OF2 " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 159,
                    Description = "59.S1 " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },
                new EventInfo()
                {
                    EventCode = 160,
                    Description = "R Stall " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },

                new EventInfo()
                {
                    EventCode = 209,
                    Description = EventsLocals.LPrealarmOff,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 210,
                    Description = EventsLocals.GPrealarmOff,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 211,
                    Description = EventsLocals.Iw1WarningOff,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 212,
                    Description = EventsLocals.GextPrealarmOff,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 213,
                    Description = EventsLocals.SAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 214,
                    Description = EventsLocals.S2AlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 216,
                    Description = EventsLocals.TPrealarmOff,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 217,
                    Description = EventsLocals.DisplayOnTemperature,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 218,
                    Description = EventsLocals.TripCoilConnected,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 219,
                    Description = EventsLocals.LC1Off,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 220,
                    Description = EventsLocals.LC2Off,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 221,
                    Description = EventsLocals.UVAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 222,
                    Description = EventsLocals.OVAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 223,
                    Description = EventsLocals.GAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 224,
                    Description = EventsLocals.GextAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 225,
                    Description = EventsLocals.TAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 226,
                    Description = EventsLocals.TAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 227,
                    Description = EventsLocals.IUAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 228,
                    Description = EventsLocals.RVAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 229,
                    Description = EventsLocals.RPAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 230,
                    Description = EventsLocals.UFAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 231,
                    Description = EventsLocals.OFAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 232,
                    Description = EventsLocals.CWPrealarmOff,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 233,
                    Description = EventsLocals.CWAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 234,
                    Description = EventsLocals.HarmonicDistortionOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 235,
                    Description = EventsLocals.L1SensorConnected,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 236,
                    Description = EventsLocals.L2SensorConnected,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 237,
                    Description = EventsLocals.L3SensorConnected,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 238,
                    Description = EventsLocals.NeSensorConnected,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 239,
                    Description = EventsLocals.GextSensorConnected,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 240,
                    Description = EventsLocals.RatingPlugAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 241,
                    Description = EventsLocals.InternalErrorOff,
                    EventKind = EventKind.ErrorOff
                },
                new EventInfo()
                {
                    EventCode = 242,
                    Description = EventsLocals.PowerFactorAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 243,
                    Description = EventsLocals.PhaseCycleAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 244,
                    Description = EventsLocals.InvalideDateOff,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 245,
                    Description = EventsLocals.DAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 246,
                    Description = EventsLocals.CircuitBreakerStatusErrorOff,
                    EventKind = EventKind.ErrorOff
                },
                new EventInfo()
                {
                    EventCode = 247,
                    Description = EventsLocals.FrequencyRangeOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 248,
                    Description = EventsLocals.RatingPlugInstalled,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 250,
                    Description = EventsLocals.OPAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 251,
                    Description = EventsLocals.RQAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 252,
                    Description = EventsLocals.ROCOFAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 253,
                    Description = EventsLocals.SVAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 254,
                    Description = EventsLocals.S2VAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 255,
                    Description = EventsLocals.Iw2WarningOff,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 259,
                    Description = EventsLocals.VUAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 260,
                    Description = EventsLocals.BatteryLowOff,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 261,
                    Description = EventsLocals.SingleCurrentHarmAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 262,
                    Description = EventsLocals.SingleVoltageHarmAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 263,
                    Description = EventsLocals.ThdCurrentAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 264,
                    Description = EventsLocals.ThdVoltageAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 265,
                    Description = EventsLocals.MeasurementModuleInstallationWarningOff,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 266,
                    Description = EventsLocals.UV2AlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 267,
                    Description = EventsLocals.OV2AlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 268,
                    Description = EventsLocals.UF2AlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 269,
                    Description = EventsLocals.OF2AlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 270,
                    Description = EventsLocals.VoltageModuleErrorOff,
                    EventKind = EventKind.ErrorOff
                },
                new EventInfo()
                {
                    EventCode = 271,
                    Description = EventsLocals.DFwAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 272,
                    Description = EventsLocals.DBwAlarmBlockedTripOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 287,
                    Description = EventsLocals.EkipCOMHubAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 288,
                    Description = EventsLocals.ConfigurationSessionWarningOff,
                    EventKind = EventKind.WarningOff
                },
                new EventInfo()
                {
                    EventCode = 297,
                    Description = EventsLocals.YOYCTestUnitAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 659,
                    Description = EventsLocals.EkipSignalling3TConnectionAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 660,
                    Description = EventsLocals.EkipSignalling3TThresholdAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 661,
                    Description = EventsLocals.EkipComOADRAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 662,
                    Description = EventsLocals.YOYCTestUnit1AlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 663,
                    Description = EventsLocals.YOYCTestUnit2AlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 664,
                    Description = EventsLocals.YOYCTestUnit3AlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 665,
                    Description = EventsLocals.YOYCTestUnit4AlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo()
                {
                    EventCode = 689,
                    Description = "PTC " + EventsLocals.TimingOff,
                    EventKind = EventKind.TimingOff
                },

                new EventInfo()
                {
                    EventCode = 10001,
                    Description = EventsLocals.CircuitBreakerClosed,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10002,
                    Description = EventsLocals.CircuitBreakerConnected,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10005,
                    Description = EventsLocals.ReadyToClose,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10006,
                    Description = EventsLocals.CircuitBreakerStatusUndefined,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10008,
                    Description = EventsLocals.BreakerFailure,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo()
                {
                    EventCode = 10009,
                    Description = EventsLocals.RemoteOperatingMode,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10033,
                    Description = EventsLocals.ParametersChanged,
                    EventKind = EventKind.Edit
                },
                new EventInfo()
                {
                    EventCode = 10034,
                    Description = EventsLocals.TripReset,
                    EventKind = EventKind.Edit
                },
                new EventInfo()
                {
                    EventCode = 10044,
                    Description = EventsLocals.SignalingReset,
                    EventKind = EventKind.Edit
                },
                new EventInfo()
                {
                    EventCode = 10045,
                    Description = EventsLocals.EnergyReset,
                    EventKind = EventKind.Edit
                },
                new EventInfo()
                {
                    EventCode = 10067,
                    Description = EventsLocals.TestSessionOpened,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10068,
                    Description = EventsLocals.TestUnitConnected,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10070,
                    Description = EventsLocals.SetBOn,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10071,
                    Description = EventsLocals.SupplyFromVauxOn,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10072,
                    Description = EventsLocals.SupplyFromTestConnOn,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10073,
                    Description = EventsLocals.SupplyFromVoltageModOn,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10081,
                    Description = EventsLocals.SynchrocheckConditionReached,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10111,
                    Description = EventsLocals.EkipSignalling4kPresent,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10112,
                    Description = EventsLocals.VoltageModulePresent,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 10129,
                    Description = "L " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10130,
                    Description = "S " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10131,
                    Description = "G " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10132,
                    Description = "R Jam " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10133,
                    Description = "IU " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10134,
                    Description = "D fw " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10135,
                    Description = "D bw " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10138,
                    Description = "UV " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10139,
                    Description = "OV " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10140,
                    Description = "S2 " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10141,
                    Description = "Gext " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10142,
                    Description = "D " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10143,
                    Description = "RV " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10144,
                    Description = "RP " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10145,
                    Description = "UF " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10146,
                    Description = "OF " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10147,
                    Description = "VU " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10148,
                    Description = "OP " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10149,
                    Description = "S(V) " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10150,
                    Description = "RQ " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10151,
                    Description = "ROCOF " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10152,
                    Description = "S2(V) " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10153,
                    Description = "UP " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10154,
                    Description = "OQ " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10155,
                    Description = "UV2 " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10156,
                    Description = "OV2 " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10157,
                    Description = "UF2 " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10158,
                    Description = "OF2 " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10159,
                    Description = "59.S1 " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10160,
                    Description = "R Stall " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo()
                {
                    EventCode = 10161,
                    Description = "L " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10162,
                    Description = "S " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10163,
                    Description = "I " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10164,
                    Description = "G " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10165,
                    Description = "Iinst " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10167,
                    Description = "IU " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10172,
                    Description = EventsLocals.SimulatedTripFromTestUnit,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10173,
                    Description = "UV " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10174,
                    Description = "OV " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10175,
                    Description = "S2 " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10176,
                    Description = "Gext " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10177,
                    Description = "D " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10178,
                    Description = "T " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10179,
                    Description = "RV " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10180,
                    Description = "RP " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10181,
                    Description = "UF " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10182,
                    Description = "OF " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10183,
                    Description = EventsLocals.ElectronicTripTest,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10184,
                    Description = EventsLocals.HardwareErrorTrip,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10185,
                    Description = EventsLocals.ExternalInputTrip,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10186,
                    Description = "MCR " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10187,
                    Description = "RC " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10188,
                    Description = "RC test " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10189,
                    Description = "U voltage " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10190,
                    Description = "D fw " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10191,
                    Description = "D bw " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10192,
                    Description = EventsLocals.BreakFailureLatched,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo()
                {
                    EventCode = 10193,
                    Description = "OP " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10194,
                    Description = "S(V) " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10195,
                    Description = "RQ " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10196,
                    Description = "ROCOF " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10197,
                    Description = "S2(V) " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10198,
                    Description = "UP " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10199,
                    Description = "OQ " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10200,
                    Description = "UV2 " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10201,
                    Description = "OV2 " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10202,
                    Description = "UF2 " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10203,
                    Description = "OF2 " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10204,
                    Description = "Second I " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo()
                {
                    EventCode = 10205,
                    Description = "59.S1 " + SharedLocals.Tripped,
                    EventKind = EventKind.Trip
                },
                new EventInfo
                {
                    EventCode = 10209,
                    Description = EventsLocals.LPrealarmOn,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10210,
                    Description = EventsLocals.GPrealarmOn,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10211,
                    Description = EventsLocals.Iw1WarningOn,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10212,
                    Description = EventsLocals.GextPrealarmOn,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10213,
                    Description = EventsLocals.SAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10214,
                    Description = EventsLocals.S2AlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10215,
                    Description = EventsLocals.NoCommOnLocalBus,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 10216,
                    Description = EventsLocals.TPrealarmOn,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10217,
                    Description = EventsLocals.DisplayOffTemperature,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10218,
                    Description = EventsLocals.TripCoilDisconnected,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10219,
                    Description = EventsLocals.LC1On,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 10220,
                    Description = EventsLocals.LC2On,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 10221,
                    Description = EventsLocals.UVAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10222,
                    Description = EventsLocals.OVAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10223,
                    Description = EventsLocals.GAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10224,
                    Description = EventsLocals.GextAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10225,
                    Description = EventsLocals.TAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10226,
                    Description = EventsLocals.TAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10227,
                    Description = EventsLocals.UAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10228,
                    Description = EventsLocals.RVAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10229,
                    Description = EventsLocals.RPAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10230,
                    Description = EventsLocals.UFAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10231,
                    Description = EventsLocals.OFAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10232,
                    Description = EventsLocals.CWPrealarmOn,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10233,
                    Description = EventsLocals.CWAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10234,
                    Description = EventsLocals.HarmonicDistortionOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10235,
                    Description = EventsLocals.L1SensorDisconnected,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10236,
                    Description = EventsLocals.L2SensorDisconnected,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10237,
                    Description = EventsLocals.L3SensorDisconnected,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10238,
                    Description = EventsLocals.NeSensorDisconnected,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10239,
                    Description = EventsLocals.GextSensorDisconnected,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10240,
                    Description = EventsLocals.RatingPlugAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10241,
                    Description = EventsLocals.InternalErrorOn,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo
                {
                    EventCode = 10242,
                    Description = EventsLocals.PowerFactorAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10243,
                    Description = EventsLocals.PhaseCycleAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10244,
                    Description = EventsLocals.InvalidDateWarningOn,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10245,
                    Description = EventsLocals.DAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10246,
                    Description = EventsLocals.CircuitBreakerStatusErrorOn,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo
                {
                    EventCode = 10247,
                    Description = EventsLocals.FrequencyRangeOn,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 10248,
                    Description = EventsLocals.RatingPlugInstallationRequest,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 10249,
                    Description = EventsLocals.SwitchboardActorsCommunicationError,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo
                {
                    EventCode = 10250,
                    Description = EventsLocals.PowerOverloadAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10251,
                    Description = EventsLocals.LOFOverloadAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10252,
                    Description = EventsLocals.ROCOFAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10253,
                    Description = EventsLocals.SVAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10254,
                    Description = EventsLocals.S2VAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10255,
                    Description = EventsLocals.Iw2AlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10256,
                    Description = EventsLocals.PowerControllerPowerExceededWarningOn,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10257,
                    Description = EventsLocals.UPAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10258,
                    Description = EventsLocals.OQAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10259,
                    Description = EventsLocals.VUAlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10260,
                    Description = EventsLocals.BatteryLowOn,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10261,
                    Description = EventsLocals.SingleCurrentHarmonicAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10262,
                    Description = EventsLocals.SingleVoltageHarmonicAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10263,
                    Description = EventsLocals.ThdCurrentAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10264,
                    Description = EventsLocals.ThdVoltageAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10265,
                    Description = EventsLocals.MeasuringModuleInstallationWarningOn,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10266,
                    Description = EventsLocals.UV2AlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10267,
                    Description = EventsLocals.OV2AlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10268,
                    Description = EventsLocals.UF2AlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10269,
                    Description = EventsLocals.OF2AlarmBlockedTripOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10270,
                    Description = EventsLocals.VoltageModuleErrorOn,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo
                {
                    EventCode = 10271,
                    Description = EventsLocals.DForwardAlarmBlockedTrip,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10272,
                    Description = EventsLocals.DBackwardAlarmBlockedTrip,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10273,
                    Description = EventsLocals.IEEE1588OutOfSynch,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10274,
                    Description = EventsLocals.ModulesHeartbeatError,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo
                {
                    EventCode = 10275,
                    Description = EventsLocals.ConfigurationError,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo
                {
                    EventCode = 10276,
                    Description = EventsLocals.Maintenance,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10277,
                    Description = EventsLocals.ZoneSelectivityDiagnostic,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 10278,
                    Description = EventsLocals.CircuitBreakerUndefined,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10279,
                    Description = EventsLocals.SNTPOutOfSynch,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10280,
                    Description = EventsLocals.IEC61850Configuration,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 10281,
                    Description = EventsLocals.ModulesMemoryCheckAlarm,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10282,
                    Description = EventsLocals.ModulesLinkStatusError,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo
                {
                    EventCode = 10283,
                    Description = EventsLocals.HmiActivityWarning,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10284,
                    Description = EventsLocals.ProtectionSecondIActivated,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 10285,
                    Description = EventsLocals.MainboardMemoryCheckAlarm,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 10286,
                    Description = EventsLocals.RelayMemoryCheckAlarm,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 10287,
                    Description = EventsLocals.EkipCOMHubAlarm,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10288,
                    Description = EventsLocals.ConfigurationSessionWarning,
                    EventKind = EventKind.WarningOn
                },
                new EventInfo
                {
                    EventCode = 10297,
                    Description = EventsLocals.YOYCTestUnitAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10659,
                    Description = EventsLocals.EkipSignalling3TConnectionAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10660,
                    Description = EventsLocals.EkipSignalling3TThresholdAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10661,
                    Description = EventsLocals.EkipComOADRAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10662,
                    Description = EventsLocals.YOYCTestUnit1AlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10663,
                    Description = EventsLocals.YOYCTestUnit2AlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10664,
                    Description = EventsLocals.YOYCTestUnit3AlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo
                {
                    EventCode = 10665,
                    Description = EventsLocals.YOYCTestUnit4AlarmOn,
                    EventKind = EventKind.AlarmOn
                },


                new EventInfo
                {
                    EventCode = 10689,
                    Description = "PTC " + EventsLocals.TimingOn,
                    EventKind = EventKind.TimingOn
                },
                new EventInfo
                {
                    EventCode = 20000,
                    Description = EventsLocals.DateTimeChange,
                    EventKind = EventKind.Edit
                },
                new EventInfo
                {
                    EventCode = 20001,
                    Description = EventsLocals.MARKER,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 20002,
                    Description = EventsLocals.MaintenanceReset,
                    EventKind = EventKind.Edit
                },
                new EventInfo
                {
                    EventCode = 20003,
                    Description = EventsLocals.ParameterChangedByTestBus,
                    EventKind = EventKind.Edit
                },
                new EventInfo
                {
                    EventCode = 20004,
                    Description = EventsLocals.ParameterChangedByHmi,
                    EventKind = EventKind.Edit
                },
                new EventInfo
                {
                    EventCode = 20005,
                    Description = EventsLocals.ParameterChangedByLocalBus,
                    EventKind = EventKind.Edit
                },
                new EventInfo
                {
                    EventCode = 20006,
                    Description = EventsLocals.ParameterChangedByNetConfig,
                    EventKind = EventKind.Edit
                },
                new EventInfo
                {
                    EventCode = 20009,
                    Description = EventsLocals.ParameterChangedByHmiInstallation,
                    EventKind = EventKind.Edit
                },
                new EventInfo
                {
                    EventCode = 20010,
                    Description = EventsLocals.NewFileIEC61850,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20011,
                    Description = EventsLocals.NewFileIEC61850R,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20012,
                    Description = EventsLocals.NewFileIOTConfiguration,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20013,
                    Description = EventsLocals.NewFileIOTPublish,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20014,
                    Description = EventsLocals.NewFileCRL,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20015,
                    Description = EventsLocals.EkipCOMHubRemoteFirmwareUpdate,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20016,
                    Description = EventsLocals.EkipCOMHubAutomaticFirmwareUpdate,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20017,
                    Description = EventsLocals.ConfigurationSessionStarted,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 20018,
                    Description = EventsLocals.ConfigurationSessionStopped,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 20019,
                    Description = EventsLocals.RemoteFirmwareUpdateOK,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20020,
                    Description = EventsLocals.RemoteFirmwareUpdateFailed,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo
                {
                    EventCode = 20021,
                    Description = EventsLocals.NewFileOADRConfiguration,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20022,
                    Description = EventsLocals.NewFileOADRPublish,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20023,
                    Description = EventsLocals.NewFileOADRCRL,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20024,
                    Description = EventsLocals.EkipCOMOADRRemoteFirmwareUpdate,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20025,
                    Description = EventsLocals.EkipCOMOADRAutomaticFirmwareUpdate,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20026,
                    Description = EventsLocals.NewFileOADRClientCertificate,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20027,
                    Description = EventsLocals.NewFileOADRClientPrivateKey,
                    EventKind = EventKind.Info
                },
                new EventInfo()
                {
                    EventCode = 20030,
                    Description = EventsLocals.PT100DisconnectionAlarmOn,
                    EventKind = EventKind.AlarmOn
                },
                new EventInfo()
                {
                    EventCode = 20031,
                    Description = EventsLocals.PT100DisconnectionAlarmOff,
                    EventKind = EventKind.AlarmOff
                },
                new EventInfo
                {
                    EventCode = 20032,
                    Description = EventsLocals.LicenseUpdate,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 20033,
                    Description = EventsLocals.UnpairedBLEDevices,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 30010,
                    Description = EventsLocals.TripHistoryReset,
                    EventKind = EventKind.Edit
                },
                new EventInfo()
                {
                    EventCode = 30016,
                    Description = EventsLocals.PowerControllerPowerExceeded,
                    EventKind = EventKind.Status
                },
                new EventInfo()
                {
                    EventCode = 30019,
                    Description = EventsLocals.TripSkippedForLowVTC,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 30026,
                    Description = EventsLocals.MeasureHistoryReset,
                    EventKind = EventKind.Edit
                },
                new EventInfo
                {
                    EventCode = 30031,
                    Description = EventsLocals.YOCommand,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 30032,
                    Description = EventsLocals.YCCommand,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40000,
                    Description = EventsLocals.PowerOff,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40001,
                    Description = EventsLocals.PowerOn,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40002,
                    Description = EventsLocals.Watchdog,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40003,
                    Description = EventsLocals.InputAlimTestOn,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40004,
                    Description = EventsLocals.InputAlimTestOff,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40005,
                    Description = EventsLocals.InputAlimVauxOn,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40006,
                    Description = EventsLocals.InputAlimVauxOff,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40007,
                    Description = EventsLocals.InputAlimVoltageOn,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40008,
                    Description = EventsLocals.InputAlimVoltageOff,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40009,
                    Description = EventsLocals.RelayInstallRequest,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40010,
                    Description = EventsLocals.RelayInstallOk,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40011,
                    Description = EventsLocals.BackupParameters,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40012,
                    Description = EventsLocals.RestoreParameters,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40013,
                    Description = EventsLocals.HighMediaSBlock,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40014,
                    Description = EventsLocals.HighMediaS2Block,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40015,
                    Description = EventsLocals.HighMediaIBlock,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40016,
                    Description = EventsLocals.HighMediaGBlock,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40017,
                    Description = EventsLocals.HighMediaGTBlock,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40018,
                    Description = EventsLocals.HighMediaIVBlock,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40019,
                    Description = EventsLocals.HighMediaIV2Block,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40020,
                    Description = EventsLocals.EkipMainboardFirmwareUpdate,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40021,
                    Description = EventsLocals.EkipTouchLCDDIPFirmwareUpdate,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40022,
                    Description = EventsLocals.EkipModulesFirmwareUpdate,
                    EventKind = EventKind.Info
                },
                new EventInfo
                {
                    EventCode = 40023,
                    Description = EventsLocals.WatchdogTestCommand,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40024,
                    Description = EventsLocals.HardFaultWatchdog,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40025,
                    Description = EventsLocals.EVSPIHMILOOP,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40026,
                    Description = EventsLocals.EVMODBUSLOOP,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40027,
                    Description = EventsLocals.EVPARAMETERLOOP,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40028,
                    Description = EventsLocals.EVSPIFRAMLOOP,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40029,
                    Description = EventsLocals.EVCWDATALOOP,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40030,
                    Description = EventsLocals.HmiParametersUpdate,
                    EventKind = EventKind.Edit
                },
                new EventInfo
                {
                    EventCode = 40031,
                    Description = EventsLocals.HmiFLASHERRCRC,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo
                {
                    EventCode = 40032,
                    Description = EventsLocals.HmiFLASHERRRD,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo
                {
                    EventCode = 40033,
                    Description = EventsLocals.HmiFLASHERRWR,
                    EventKind = EventKind.ErrorOn
                },
                new EventInfo
                {
                    EventCode = 40034,
                    Description = EventsLocals.HmiStartup,
                    EventKind = EventKind.Status
                },
                new EventInfo
                {
                    EventCode = 40039,
                    Description = EventsLocals.FWUpdateStoppedByCore,
                    EventKind = EventKind.Status
                },
            };

            // Appends the table to the list inherited from EventLogBase, which the base class must
            // have created already. The entries keep the array's ascending code order.
            this._eventInfos.AddRange(eventInfos);
        }

        #endregion Private Methods
    }
}
