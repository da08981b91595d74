/*
 * Connects the named status indicators of an EkipEk1 device model to variables in that device's
 * Modbus map, so each indicator follows one or more map entries. Bind stores the device and its
 * ModbusMap in fields and then hands the device to the Emax2Binder base. bindStatus reads those
 * two fields and makes one DeviceBindingHelper.SetBinding call per pairing: boolean bits are bound
 * on their IsOn property and multi-valued entries on their Value property. Of the four hooks
 * overridden here, only bindStatus creates bindings; the other three are empty. Bind must run
 * before bindStatus, since both fields start out null.
 */
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    /// <summary>
    /// Specialises the Emax2Binder behaviour for EkipEk1 by keeping a typed reference to the device
    /// and overriding four bind hooks. The class adds no state beyond the two fields set in Bind,
    /// so an instance holds one device at a time. Calling Bind again with another device overwrites
    /// both fields before the base call.
    /// </summary>
    public class EkipEk1Binder : Emax2Binder, IDeviceBinder<EkipEk1>
    {
        /// <summary>
        /// Typed reference to the device passed to Bind, kept so bindStatus can read its Status
        /// directly. It stays null until Bind runs.
        /// </summary>
        private EkipEk1 _ekipEk1;
        /// <summary>
        /// Map captured from the device's ModbusMap property at Bind time. Because it is a stored
        /// reference, a later reassignment of that property on the device is not seen here until
        /// Bind is called again. Every GetVariableById lookup in bindStatus goes through this
        /// field.
        /// </summary>
        private ModbusMap _map;

        /// <summary>
        /// Entry point for wiring a device. Both fields are assigned first, and only then does
        /// control pass to base.Bind. Any overridden hook below that runs during or after that base
        /// call therefore finds _ekipEk1 and _map already set. Reversing the order would leave them
        /// null for anything the base call triggers.
        /// </summary>
        public void Bind(EkipEk1 ekipEk1)
        {
            // Stored before _map is derived, because the next line reads the map through this
            // field.
            _ekipEk1 = ekipEk1;
            _map = _ekipEk1.ModbusMap;
            // Passes the same instance on, so the base class and this class work on one device
            // object.
            base.Bind(ekipEk1);
        }

        /// <summary>
        /// Builds the status bindings. Each call follows one pattern: take a named entry from the
        /// device's Status, take a variable from the Modbus map by its dotted identifier, and ask
        /// DeviceBindingHelper.SetBinding to tie a property of the entry to that variable, always
        /// with null and true as the last two arguments. For example, the CBTripped line pairs
        /// status.Bits["CBTripped"] with the map variable Status.Global.CBTripped on the IsOn
        /// property. The calls are independent of each other, except where one bit receives two
        /// bindings.
        /// </summary>
        protected override void bindStatus()
        {
            // Read once into a local so every line below works on the same Status object. It
            // dereferences _ekipEk1, so running this before Bind throws a NullReferenceException.
            Status status = _ekipEk1.Status;

            // The Status key and the map identifier are matched by hand, not by name: here
            // CBClosed pairs with CBStatus, and on the next line CBConnected pairs with
            // CBPosition. Renaming an entry on either side means finding and changing its
            // counterpart in this list.
            DeviceBindingHelper.SetBinding(status.Bits["CBClosed"], "IsOn", _map.GetVariableById("Status.Global.CBStatus"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["CBConnected"], "IsOn", _map.GetVariableById("Status.CBPosition.CBPosition"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["CBInTest"], "IsOn", _map.GetVariableById("Status.CBPosition.CBInTest"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["CBTripped"], "IsOn", _map.GetVariableById("Status.Global.CBTripped"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["CBPositionUndefined"], "IsOn", _map.GetVariableById("Status.CBPosition.CBPositionUndefined"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["TripCommand"], "IsOn", _map.GetVariableById("Status.Global.TripCommand"), null, true);
            // OperatingMode is handled as a bit and bound on IsOn, unlike the multi-valued entries
            // at the end of the method, which bind on Value.
            DeviceBindingHelper.SetBinding(status.Bits["OperatingMode"], "IsOn", _map.GetVariableById("Status.Global.OperatingModeStatus"), null, true);
            // This status bit takes its source from a different branch: CBStatusUndefined comes
            // from WarningAlarms.ConnectionAlarms, not from the Status tree used by the lines
            // above.
            DeviceBindingHelper.SetBinding(status.Bits["CBStatusUndefined"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.CBUndefined"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["TestUnitStatus"], "IsOn", _map.GetVariableById("Status.Global.TestUnitStatus"), null, true);
            // SupplyFromVaux and SupplyFromTestConnector are the only two lines that read the
            // Status.SupplySources group.
            DeviceBindingHelper.SetBinding(status.Bits["SupplyFromVaux"], "IsOn", _map.GetVariableById("Status.SupplySources.SupplyFromVaux"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["SupplyFromTestConnector"], "IsOn", _map.GetVariableById("Status.SupplySources.SupplyFromTestConnector"), null, true);
            // The Timing bits from here on draw from either WarningAlarms.ProtectionAlarms or
            // WarningAlarms.AdvancedAlarms. The bit name does not show which branch holds a given
            // variable, so check the map identifier rather than the neighbouring lines when adding
            // one.
            DeviceBindingHelper.SetBinding(status.Bits["LTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.LTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["STiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.STiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["GTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["IUTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.IUTiming"), null, true);
            // DFWTiming and DBWTiming map to DTimingFW and DTimingBW. On the map side the
            // direction suffix comes at the end of the name, not in the middle as in the Status
            // key.
            DeviceBindingHelper.SetBinding(status.Bits["DFWTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DTimingFW"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["DBWTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DTimingBW"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UVTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UVTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OVTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OVTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["S2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.S2Timing"), null, true);
            // GextTiming is bound twice in a row, first to GExtTiming2 and then to GExtTiming1.
            // Both calls target the same bit and property, so the combined effect depends on how
            // SetBinding treats a second binding on a property that already has one. Keep the pair
            // and its order together when editing.
            DeviceBindingHelper.SetBinding(status.Bits["GextTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtTiming2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["GextTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtTiming1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["DTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DTiming"), null, true);
            // Same two-call pattern as GextTiming: RVTiming is attached to RVTiming2 first and
            // RVTiming1 second.
            DeviceBindingHelper.SetBinding(status.Bits["RVTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVTiming2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RVTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVTiming1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RPTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RPTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UFTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UFTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OFTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OFTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["VUTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.VUTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OPTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.OPTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["SVTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.SVTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RQTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.RQTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["ROCOFTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.ROCOFTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["SV2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.SV2Timing"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UPTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.UPTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OQTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.OQTiming"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UV2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UV2Timing"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OV2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OV2Timing"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UF2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UF2Timing"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OF2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OF2Timing"), null, true);
            // Trip bits begin here. Their sources are split across two map groups,
            // Trips.TripStatusLatched01 and Trips.TripStatusLatched02. The map identifiers are
            // much longer than the Status keys, for instance DBWTripped against
            // DirectionalOvercurrentBackwardDANSI6768.
            DeviceBindingHelper.SetBinding(status.Bits["DBWTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.DirectionalOvercurrentBackwardDANSI6768"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["DTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.DirectionalOvercurrentDANSI6768"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["DFWTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.DirectionalOvercurrentForwardDANSI6768"), null, true);
            // ExtInputTripped and HardwareErrorTripped sit between entries from the 01 group but
            // read from the 02 group, so the list is not ordered by group.
            DeviceBindingHelper.SetBinding(status.Bits["ExtInputTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.ExtInputTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["HardwareErrorTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.HWErrorTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["GTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.EarthFaultGANSI50NTD6851N"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["ITripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.InstantaneousOvercurrentIANSI50"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["GextTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.EarthFaultOnToroidGextANSI50GTD51G"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["IinstTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.Iinst"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["LTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.OverloadLANSI49"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["TTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.OverTemperatureT"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OF2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.SecondOverfrequencyOF2ANSI81H"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OV2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.SecondOvervoltageOV2ANSI59"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UF2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.SecondUnderfrequencyUF2ANSI81L"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UV2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.SecondUndervoltageUV2ANSI27"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["STripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.TimedelayedOvercurrentSANSI50TD6851"), null, true);
            // TripCommandFailed reads Trips.TripStatusLatched01.TripCommandFail and is bound like
            // the trip bits, even though its key does not end in Tripped.
            DeviceBindingHelper.SetBinding(status.Bits["TripCommandFailed"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.TripCommandFail"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["MCRTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.ClosingOnShortcircuitMCR"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["IUTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.CurrentUnbalanceIUANSI46"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RQTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.LossOfFieldOrReverseReactivePowerLOFANSI4032R"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OFTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.OverfrequencyOFANSI81H"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OVTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.OvervoltageOVANSI59"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OPTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.PowerOverloadTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OQTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.ReactiveOverpowerTripOQANSI32OF"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["ROCOFTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.RateOfChangeOfFrequencyROCOFANSI81R"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RCTestTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.RcTestTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RCTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.RcTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RVTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.ResidualOvervoltageRVANSI59N"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RPTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.ReverseActivePowerRPANSI32R"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["S2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.SecondTimedelayedOvercurrentS2ANSI50TD"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["SV2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.SecondVoltageControlledOvercurrentSV2ANSI51V"), null, true);
            // SimulatedTrip and TestTripped also read from the Trips.TripStatusLatched02 group,
            // and this method binds them in exactly the same way as the other trip bits.
            DeviceBindingHelper.SetBinding(status.Bits["SimulatedTrip"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.SimulatedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["TestTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.TestTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UPTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.UnderActivePowerTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UFTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.UnderfrequencyUFANSI81L"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UVTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.UndervoltageUVANSI27"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["SVTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.VoltageControlledOvercurrentSVANSI51V"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["VUTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.VoltageUnbalanceVUANSI47"), null, true);
            // Prealarm and warning bits follow, taken mostly from WarningAlarms.Warnings.
            // TPrealarm a few lines down is an exception: it reads OTPrealarm under
            // AdvancedAlarms.
            DeviceBindingHelper.SetBinding(status.Bits["LPrealarm"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.LPreAlarm"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["GPrealarm"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.GPreAlarm"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["Iw1Warning"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.Iw1Warning"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["GextPrealarm"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.GextPreAlarm"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["TPrealarm"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OTPrealarm"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["ContactWearPrealarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ContactWearPreAlarm"), null, true);
            // In this block, several keys name a condition while the map variable has a different
            // name. InvalidDate reads DateError, BatteryLow reads BatteryLevel, and
            // HeartbeatErrorOnConnectedModules reads ConnectedModulesStatus. Each bit shows
            // whatever SetBinding derives from its variable for IsOn.
            DeviceBindingHelper.SetBinding(status.Bits["InvalidDate"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.DateError"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RatingPlugInstallation"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.RatingPlugInstallationRequest"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["Iw2Warning"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.Iw2Warning"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["BatteryLow"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.BatteryLevel"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["IEEE1588OutOfSync"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.IEEE1588SynchronizationError"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["HeartbeatErrorOnConnectedModules"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.ConnectedModulesStatus"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["SelectivityDiagnostic"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ZoneSelectivityDiagnostic"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["SNTPOutOfSynch"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.SNTPSynchronizationError"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["FrequencyStabilityReached"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.FrequencyStabilityReached"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["VoltageStabilityReached"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.VoltageStabilityReached"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["FrequencyWarning1"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.FrequencyWarning1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["FrequencyWarning2"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.FrequencyWarning2"), null, true);
            // BlockedTrip bits start here and continue, with interruptions, down to the
            // DBWBlockedTrip line. Their map names use two forms: SBlockedTrip reads
            // SAlarmBlockedTrip, while OPBlockedTrip further down reads OPTimingBlockedTrip.
            DeviceBindingHelper.SetBinding(status.Bits["SBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.SAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["S2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.S2AlarmBlockedTrip"), null, true);
            // NoCommunication reads LocalBusStatus and TripCoilDisconnected reads TripCoilStatus.
            // In both pairs the key names the condition and the map entry carries a Status name.
            DeviceBindingHelper.SetBinding(status.Bits["NoCommunication"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.LocalBusStatus"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["TripCoilDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.TripCoilStatus"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UVBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UVAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["GBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GAlarmBlockedTrip"), null, true);
            // GextBlockedTrip receives two bindings, GExtAlarmBlockedTrip2 and then
            // GExtAlarmBlockedTrip1, following the same doubled pattern as GextTiming above.
            DeviceBindingHelper.SetBinding(status.Bits["GextBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtAlarmBlockedTrip2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["GextBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtAlarmBlockedTrip1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["TAlarm"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OTAlarm"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["TBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OTAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["IUBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.IUAlarmBlockedTrip"), null, true);
            // RVBlockedTrip is likewise bound to the variable ending in 2 first and the one ending
            // in 1 second.
            DeviceBindingHelper.SetBinding(status.Bits["RVBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVAlarmBlockedTrip2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RVBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVAlarmBlockedTrip1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RPBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RPAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UFBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UFAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OFBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OFAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["ContactWearAlarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ContactWearAlarm"), null, true);
            // The L1, L2, L3 and Ne sensor bits read the RogowskiL1, RogowskiL2, RogowskiL3 and
            // RogowskiNE entries under ConnectionAlarms.
            DeviceBindingHelper.SetBinding(status.Bits["L1SensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiL1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["L2SensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiL2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["L3SensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiL3"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["NeSensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiNE"), null, true);
            // GextSensorDisconnected is bound twice, to GTExtSensorRc and then to GTExtSensorSGR.
            // It is one of five bits in this method with two sources; the others are GextTiming,
            // RVTiming, GextBlockedTrip and RVBlockedTrip.
            DeviceBindingHelper.SetBinding(status.Bits["GextSensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.GTExtSensorRc"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["GextSensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.GTExtSensorSGR"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RatingPlugError"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.RatingPlugStatus"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["InternalError"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.InternalStatus"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["DBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["CBStatusWarning"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.CBStatusError"), null, true);
            // SwitchboardActorsCommError reads EkipLinkActorsCommunicationError. The key and the
            // map entry share no common stem, so searching for one name will not find the other.
            DeviceBindingHelper.SetBinding(status.Bits["SwitchboardActorsCommError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipLinkActorsCommunicationError"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OPBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.OPTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RQBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.RQTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["ROCOFBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.ROCOFTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["SVBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.SVTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["SV2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.SV2TimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UPBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.UPTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OQBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.OQTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UV2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UV2AlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OV2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OV2AlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["UF2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UF2AlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["OF2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OF2AlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["DFWBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DAlarmFWBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["DBWBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DAlarmBWBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["ConfigurationError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ConfigurationError"), null, true);
            // MaintenanceWarning is the only line in this method that reads from
            // WarningAlarms.MaintenanceWarnings.
            DeviceBindingHelper.SetBinding(status.Bits["MaintenanceWarning"], "IsOn", _map.GetVariableById("WarningAlarms.MaintenanceWarnings.MaintenanceWarning"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["MainboardMemoryCheck"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.MainboardMemoryCheck"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["RelayMemoryCheck"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.RelayMemoryCheck"), null, true);
            // The EkipSignalling3T block is regular. For each of T1 and T2 there are entries for
            // PT10001, PT10002, PT10003 and Sensor420mA, each with THR1 to THR3, and the Status
            // key matches the final map segment exactly. That gives 2 × 4 × 3 = 24 bindings,
            // followed by two more bits, ConnectionAlarm and ThresholdAlarm.
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10001THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10001THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10001THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR3"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10002THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10002THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10002THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR3"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10003THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10003THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10003THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR3"), null, true);
            // The Sensor420mA entries use the same THR1 to THR3 pattern as the PT10001 to PT10003
            // entries before them.
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1Sensor420mATHR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1Sensor420mATHR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1Sensor420mATHR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR3"), null, true);
            // The T2 lines repeat the T1 sequence line for line, differing only in the T1/T2 part
            // of both names.
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10001THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10001THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10001THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR3"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10002THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10002THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10002THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR3"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10003THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10003THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10003THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR3"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2Sensor420mATHR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR1"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2Sensor420mATHR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR2"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2Sensor420mATHR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR3"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3TConnectionAlarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3TConnectionAlarm"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3TThresholdAlarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3TThresholdAlarm"), null, true);
            // From here to the end of the Bits section, the Status key equals the final segment of
            // the map identifier. The one exception is YOYCTestUnitAlarm, which reads
            // YO_YCTestUnitAlarm with an underscore.
            DeviceBindingHelper.SetBinding(status.Bits["NegSeqOverVoltage59Vi"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.NegSeqOverVoltage59Vi"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["PosSeqUnderVoltage27Vd"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.PosSeqUnderVoltage27Vd"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["SWCompatibilityError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.SWCompatibilityError"), null, true);
            DeviceBindingHelper.SetBinding(status.Bits["YOYCTestUnitAlarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.YO_YCTestUnitAlarm"), null, true);

            // The last two bindings use status.MultiValues and the Value property instead of Bits
            // and IsOn. CBPosition here reads Status.Global.CBPosition, which is a different
            // variable from the Status.CBPosition.CBPosition entry behind the CBConnected bit.
            DeviceBindingHelper.SetBinding(status.MultiValues["CBPosition"], "Value", _map.GetVariableById("Status.Global.CBPosition"), null, true);
            // ProgrammingSource is the only identifier in this method under the
            // Status.ProgrammingStatus group.
            DeviceBindingHelper.SetBinding(status.MultiValues["ProgrammingSource"], "Value", _map.GetVariableById("Status.ProgrammingStatus.ProgrammingSource"), null, true);
        }

        /// <summary>
        /// Overridden with an empty body and no call to base, so the inherited protection binding
        /// code does not run for this binder. The bound device gets no protection bindings through
        /// this hook.
        /// </summary>
        protected override void bindProtections()
        {
        }

        /// <summary>
        /// Empty, like bindProtections: the warning hook from Emax2Binder is replaced with nothing.
        /// Warning and alarm conditions for this device reach the model through the Status bits in
        /// bindStatus instead.
        /// </summary>
        protected override void bindWarnings()
        {
        }

        /// <summary>
        /// Also left empty with no base call, so this hook creates no programmable status bindings
        /// for an EkipEk1.
        /// </summary>
        protected override void bindProgrammableStatus()
        {
        }
    }
}
