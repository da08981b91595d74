/*
 * Wires an EkipEk2 device model to the variables of its Modbus map through
 * DeviceBindingHelper.SetBinding. Each call pairs a model object and a property name with a
 * variable, or with a validity rule, found by an id string. Bind stores the device and its map,
 * then passes the device to the Emax2DisplayBinder base. bindStatus fills the Status bits and
 * multi-values, and bind3T1 and bind3T2 fill two signalling modules, skipping one that is missing.
 * The programmable-status, load-shedding, network-analyzer, protection and warning hooks are
 * emptied, so this binder adds no bindings there, while bindModules defers to the base.
 */
using System;
using EkipConnect.Modbus;
using EkipConnect.Models.Breakers;
using EkipConnect.Models.Breakers.Signalling;


namespace EkipConnect.Models
{
    /// <summary>
    /// Implements IDeviceBinder&lt;EkipEk2&gt; by adding a typed Bind entry point and overriding
    /// the Emax2DisplayBinder hooks that need EkipEk2-specific ids. Every hook override reads the
    /// two fields below, and only Bind assigns them. A hook that runs before Bind has stored a
    /// device therefore dereferences null and throws a NullReferenceException.
    /// </summary>
    public class EkipEk2Binder : Emax2DisplayBinder, IDeviceBinder<EkipEk2>
    {
        /// <summary>
        /// Map of the device currently bound, copied from _ekipEk2.ModbusMap in Bind. Every
        /// variable and validity-rule lookup in the hooks goes through this field rather than
        /// through the device property. The hooks therefore use the map object that was present
        /// when Bind ran, even if the device later exposes a different one.
        /// </summary>
        private ModbusMap _map;
        /// <summary>
        /// Device being bound; its Status object and its Modules collection are the targets of
        /// every binding made here. Each Bind call reassigns it, so one binder instance refers to
        /// one device at a time.
        /// </summary>
        private EkipEk2 _ekipEk2;


        #region IDeviceBinder<EkipEk2> Members



        /// <summary>
        /// Satisfies IDeviceBinder&lt;EkipEk2&gt;. Both fields are assigned before base.Bind, so
        /// any overridden hook that runs from within base.Bind sees this device and its map. In the
        /// reverse order those hooks would read null, or the previous device when the binder is
        /// reused. A second call replaces both fields before binding again.
        /// </summary>
        public void Bind(EkipEk2 ekipEk2)
        {
            _ekipEk2 = ekipEk2;
            // The map is taken from the device passed in, so _map always belongs to the same
            // device as _ekipEk2. A null argument throws here, on the ModbusMap access, before the
            // base ever sees it.
            _map = _ekipEk2.ModbusMap;

            // The base call is non-virtual, so it reaches the inherited Bind rather than recursing
            // into this method; the same device object is handed on unchanged.
            base.Bind(ekipEk2);
        }


        /// <summary>
        /// Binds each named entry of Status.Bits to its IsOn property and each named entry of
        /// Status.MultiValues to its Value property. The bit or value is selected by a string key
        /// and the map variable by its id, and the two strings often differ. For example,
        /// CBConnected reads Status.CBPosition.CBPosition and NoCommunication reads
        /// WarningAlarms.ConnectionAlarms.LocalBusStatus, so renaming either side means editing the
        /// matching string here. Unlike the 3T hooks, nothing here checks whether a signalling
        /// module is present, so its alarm bits are bound regardless.
        /// </summary>
        protected override void bindStatus()
        {
            // Read once, so every binding below targets this one Status instance; its Bits and
            // MultiValues are indexed by string key.
            Status s = _ekipEk2.Status;
            // Breaker state and position bits come first, read from Status.Global and
            // Status.CBPosition. CBClosed takes the global CBStatus variable, while position flags
            // such as CBInTest and CBPositionUndefined take their own CBPosition ids.
            DeviceBindingHelper.SetBinding(s.Bits["CBClosed"], "IsOn", _map.GetVariableById("Status.Global.CBStatus"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["CBConnected"], "IsOn", _map.GetVariableById("Status.CBPosition.CBPosition"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["CBInTest"], "IsOn", _map.GetVariableById("Status.CBPosition.CBInTest"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["CBTripped"], "IsOn", _map.GetVariableById("Status.Global.CBTripped"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["CBPositionUndefined"], "IsOn", _map.GetVariableById("Status.CBPosition.CBPositionUndefined"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["TripCommand"], "IsOn", _map.GetVariableById("Status.Global.TripCommand"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OperatingMode"], "IsOn", _map.GetVariableById("Status.Global.OperatingModeStatus"), null, true);
            // CBStatusUndefined is the first status bit fed from an alarm group rather than from a
            // Status id. The group prefix WarningAlarms.ConnectionAlarms is part of the id string
            // looked up in the map.
            DeviceBindingHelper.SetBinding(s.Bits["CBStatusUndefined"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.CBUndefined"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["TestUnitStatus"], "IsOn", _map.GetVariableById("Status.Global.TestUnitStatus"), null, true);
            // Supply-source bits share the Status.SupplySources group and keep identical names on
            // both sides.
            DeviceBindingHelper.SetBinding(s.Bits["SupplyFromVaux"], "IsOn", _map.GetVariableById("Status.SupplySources.SupplyFromVaux"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SupplyFromTestConnector"], "IsOn", _map.GetVariableById("Status.SupplySources.SupplyFromTestConnector"), null, true);
            // Hardware zone selectivity has one In and one Out bit each for G and S. The key
            // inserts Hardware before ZoneSelectivity and ends in In or Out. The id sits under the
            // HWZoneSelectivity group, omits Hardware and ends in IN or OUT, so a text search
            // using one spelling will not find the other.
            DeviceBindingHelper.SetBinding(s.Bits["GHardwareZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.HWZoneSelectivity.GZoneSelectivityIN"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GHardwareZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.HWZoneSelectivity.GZoneSelectivityOUT"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SHardwareZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.HWZoneSelectivity.SZoneSelectivityIN"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SHardwareZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.HWZoneSelectivity.SZoneSelectivityOUT"), null, true);
            // Logic zone selectivity covers six functions (DBw, DFw, Gext, G, S2 and S), each with
            // an In and an Out bit, twelve bindings in all. The key inserts Logic before
            // ZoneSelectivity. The id leaves Logic to the LogicZoneSelectivity group name and ends
            // in IN or OUT.
            DeviceBindingHelper.SetBinding(s.Bits["DBwLogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.DBwZoneSelectivityIN"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["DBwLogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.DBwZoneSelectivityOUT"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["DFwLogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.DFwZoneSelectivityIN"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["DFwLogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.DFwZoneSelectivityOUT"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GextLogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.GextZoneSelectivityIN"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GextLogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.GextZoneSelectivityOUT"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GLogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.GZoneSelectivityIN"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GLogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.GZoneSelectivityOUT"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["S2LogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.S2ZoneSelectivityIN"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["S2LogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.S2ZoneSelectivityOUT"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SLogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.SZoneSelectivityIN"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SLogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.SZoneSelectivityOUT"), null, true);
            // Timing bits, one per protection, are drawn from two alarm groups. L, S, G, S2, Gext,
            // OP, SV, RQ, ROCOF, SV2, UP and OQ come from ProtectionAlarms, and the rest come from
            // AdvancedAlarms. The key gives no hint of the group, so a new entry needs its group
            // taken from the map.
            DeviceBindingHelper.SetBinding(s.Bits["LTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.LTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["STiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.STiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["IUTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.IUTiming"), null, true);
            // DFWTiming and DBWTiming put the direction before Timing in the key, but the ids
            // DTimingFW and DTimingBW put it after. The plain DTiming bit further down reads a
            // separate variable.
            DeviceBindingHelper.SetBinding(s.Bits["DFWTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DTimingFW"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["DBWTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DTimingBW"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UVTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UVTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OVTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OVTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["S2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.S2Timing"), null, true);
            // GextTiming receives two bindings on the same IsOn property, from GExtTiming2 and
            // then GExtTiming1, both with a null key. DeviceBindingHelper decides how two sources
            // for one property combine and which of them prevails, so the order of these two lines
            // may matter. The key writes Gext and the id writes GExt.
            DeviceBindingHelper.SetBinding(s.Bits["GextTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtTiming2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GextTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtTiming1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["DTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DTiming"), null, true);
            // RVTiming follows the same two-source pattern as GextTiming, with RVTiming2 bound
            // before RVTiming1.
            DeviceBindingHelper.SetBinding(s.Bits["RVTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVTiming2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RVTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVTiming1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RPTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RPTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UFTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UFTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OFTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OFTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["VUTiming"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.VUTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OPTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.OPTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SVTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.SVTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RQTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.RQTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["ROCOFTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.ROCOFTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SV2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.SV2Timing"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UPTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.UPTiming"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OQTiming"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.OQTiming"), null, true);
            // The second-stage voltage and frequency timings (UV2, OV2, UF2 and OF2) come from
            // AdvancedAlarms, whereas the second-stage SV2 timing above comes from
            // ProtectionAlarms.
            DeviceBindingHelper.SetBinding(s.Bits["UV2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UV2Timing"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OV2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OV2Timing"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UF2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UF2Timing"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OF2Timing"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OF2Timing"), null, true);
            // Latched trip bits start here. Their ids live in two groups, TripStatusLatched01 and
            // TripStatusLatched02, and the lines are not sorted by group, so the group has to be
            // checked for each bit. The key is a short protection code plus Tripped, while the id
            // is a long descriptive name; for example DBWTripped reads
            // DirectionalOvercurrentBackwardDANSI6768.
            DeviceBindingHelper.SetBinding(s.Bits["DBWTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.DirectionalOvercurrentBackwardDANSI6768"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["DTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.DirectionalOvercurrentDANSI6768"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["DFWTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.DirectionalOvercurrentForwardDANSI6768"), null, true);
            // ExtInputTripped and HardwareErrorTripped are the first trips taken from
            // TripStatusLatched02, and they are interleaved with TripStatusLatched01 lines before
            // and after them.
            DeviceBindingHelper.SetBinding(s.Bits["ExtInputTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.ExtInputTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["HardwareErrorTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.HWErrorTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.EarthFaultGANSI50NTD6851N"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["ITripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.InstantaneousOvercurrentIANSI50"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GextTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.EarthFaultOnToroidGextANSI50GTD51G"), null, true);
            // IinstTripped reads TripStatusLatched02.Iinst and is distinct from ITripped on the
            // next line, which reads InstantaneousOvercurrentIANSI50 from TripStatusLatched01.
            DeviceBindingHelper.SetBinding(s.Bits["IinstTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.Iinst"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["LTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.OverloadLANSI49"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["TTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.OverTemperatureT"), null, true);
            // Every id from OF2Tripped through TripCommandFailed is in TripStatusLatched01. Every
            // id from MCRTripped to the end of the trip list is in TripStatusLatched02.
            DeviceBindingHelper.SetBinding(s.Bits["OF2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.SecondOverfrequencyOF2ANSI81H"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OV2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.SecondOvervoltageOV2ANSI59"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UF2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.SecondUnderfrequencyUF2ANSI81L"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UV2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.SecondUndervoltageUV2ANSI27"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["STripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.TimedelayedOvercurrentSANSI50TD6851"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["TripCommandFailed"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched01.TripCommandFail"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["MCRTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.ClosingOnShortcircuitMCR"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["IUTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.CurrentUnbalanceIUANSI46"), null, true);
            // RQTripped reads the id LossOfFieldOrReverseReactivePowerLOFANSI4032R, which does not
            // contain the key's RQ code, so searching the map for RQ will not find it.
            DeviceBindingHelper.SetBinding(s.Bits["RQTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.LossOfFieldOrReverseReactivePowerLOFANSI4032R"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OFTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.OverfrequencyOFANSI81H"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OVTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.OvervoltageOVANSI59"), null, true);
            // OPTripped here and UPTripped further down read ids without an ANSI suffix
            // (PowerOverloadTrip and UnderActivePowerTrip), unlike most of their neighbours.
            DeviceBindingHelper.SetBinding(s.Bits["OPTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.PowerOverloadTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OQTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.ReactiveOverpowerTripOQANSI32OF"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["ROCOFTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.RateOfChangeOfFrequencyROCOFANSI81R"), null, true);
            // RCTestTripped and RCTripped use upper-case RC in the key but Rc in the ids
            // RcTestTrip and RcTrip; copy the casing from each side exactly as written.
            DeviceBindingHelper.SetBinding(s.Bits["RCTestTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.RcTestTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RCTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.RcTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RVTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.ResidualOvervoltageRVANSI59N"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RPTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.ReverseActivePowerRPANSI32R"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["S2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.SecondTimedelayedOvercurrentS2ANSI50TD"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SV2Tripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.SecondVoltageControlledOvercurrentSV2ANSI51V"), null, true);
            // SimulatedTrip has no Tripped suffix in its key, unlike the bits around it, and reads
            // the same-named id from TripStatusLatched02.
            DeviceBindingHelper.SetBinding(s.Bits["SimulatedTrip"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.SimulatedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["TestTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.TestTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UPTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.UnderActivePowerTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UFTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.UnderfrequencyUFANSI81L"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UVTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.UndervoltageUVANSI27"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SVTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.VoltageControlledOvercurrentSVANSI51V"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["VUTripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.VoltageUnbalanceVUANSI47"), null, true);
            // The key 2ndITripped begins with a digit, which is allowed because it is only a
            // string; its id spells the same bit as SecondITrip.
            DeviceBindingHelper.SetBinding(s.Bits["2ndITripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.SecondITrip"), null, true);
            // Prealarm and warning bits follow. Most come from WarningAlarms.Warnings or
            // WarningAlarms.OtherWarningsAlarms, and the key writes Prealarm where the id writes
            // PreAlarm.
            DeviceBindingHelper.SetBinding(s.Bits["LPrealarm"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.LPreAlarm"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GPrealarm"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.GPreAlarm"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["Iw1Warning"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.Iw1Warning"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GextPrealarm"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.GextPreAlarm"), null, true);
            // TPrealarm reads OTPrealarm from AdvancedAlarms rather than from Warnings like the
            // other prealarms; the T of the key appears as OT in the id.
            DeviceBindingHelper.SetBinding(s.Bits["TPrealarm"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OTPrealarm"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["ContactWearPrealarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ContactWearPreAlarm"), null, true);
            // Several keys name the condition in other words than their id does. InvalidDate reads
            // DateError, RatingPlugInstallation reads RatingPlugInstallationRequest, and
            // BatteryLow reads BatteryLevel.
            DeviceBindingHelper.SetBinding(s.Bits["InvalidDate"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.DateError"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RatingPlugInstallation"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.RatingPlugInstallationRequest"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["Iw2Warning"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.Iw2Warning"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["BatteryLow"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.BatteryLevel"), null, true);
            // IEEE1588OutOfSync reads IEEE1588SynchronizationError, and SNTPOutOfSynch a few lines
            // down reads SNTPSynchronizationError. The two keys spell the suffix differently, Sync
            // and Synch.
            DeviceBindingHelper.SetBinding(s.Bits["IEEE1588OutOfSync"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.IEEE1588SynchronizationError"), null, true);
            // HeartbeatErrorOnConnectedModules reads ConnectionAlarms.ConnectedModulesStatus, a
            // connection alarm rather than an OtherWarningsAlarms entry.
            DeviceBindingHelper.SetBinding(s.Bits["HeartbeatErrorOnConnectedModules"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.ConnectedModulesStatus"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SelectivityDiagnostic"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ZoneSelectivityDiagnostic"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SNTPOutOfSynch"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.SNTPSynchronizationError"), null, true);
            // FrequencyStabilityReached and VoltageStabilityReached keep identical names on both
            // sides; the two frequency warnings after them come from the Warnings group.
            DeviceBindingHelper.SetBinding(s.Bits["FrequencyStabilityReached"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.FrequencyStabilityReached"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["VoltageStabilityReached"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.VoltageStabilityReached"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["FrequencyWarning1"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.FrequencyWarning1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["FrequencyWarning2"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.FrequencyWarning2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["DisplayOffForTemperature"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.DisplayOffForTemperature"), null, true);
            // FrequencyRangeWarning and EkipMeasuringInstallation carry words in the key that
            // their ids, FrequencyRange and MeasuringInstallationRequest, do not.
            DeviceBindingHelper.SetBinding(s.Bits["FrequencyRangeWarning"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.FrequencyRange"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipMeasuringInstallation"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.MeasuringInstallationRequest"), null, true);
            // SecondIProtActivated is the only status bit fed from a settings group,
            // SettingsA.SecondI.ProtSecondI. Every other bit in this hook reads a Status,
            // WarningAlarms or Trips id.
            DeviceBindingHelper.SetBinding(s.Bits["SecondIProtActivated"], "IsOn", _map.GetVariableById("SettingsA.SecondI.ProtSecondI"), null, true);
            // Blocked-trip bits begin here, mixed with connection and contact-wear alarms. S, S2
            // and G take AlarmBlockedTrip ids from ProtectionAlarms.
            DeviceBindingHelper.SetBinding(s.Bits["SBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.SAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["S2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.S2AlarmBlockedTrip"), null, true);
            // NoCommunication reads LocalBusStatus and TripCoilDisconnected reads TripCoilStatus,
            // both from ConnectionAlarms. The key for NoCommunication shares no word with its id.
            DeviceBindingHelper.SetBinding(s.Bits["NoCommunication"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.LocalBusStatus"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["TripCoilDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.TripCoilStatus"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UVBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UVAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GAlarmBlockedTrip"), null, true);
            // GextBlockedTrip takes two sources, GExtAlarmBlockedTrip2 and then
            // GExtAlarmBlockedTrip1, in the same order as the two GextTiming bindings above.
            DeviceBindingHelper.SetBinding(s.Bits["GextBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtAlarmBlockedTrip2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GextBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtAlarmBlockedTrip1"), null, true);
            // TAlarm and TBlockedTrip read OTAlarm and OTAlarmBlockedTrip from AdvancedAlarms,
            // with the same T-to-OT renaming as TPrealarm.
            DeviceBindingHelper.SetBinding(s.Bits["TAlarm"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OTAlarm"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["TBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OTAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["IUBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.IUAlarmBlockedTrip"), null, true);
            // RVBlockedTrip repeats the two-source pattern, with number 2 bound before number 1.
            DeviceBindingHelper.SetBinding(s.Bits["RVBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVAlarmBlockedTrip2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RVBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVAlarmBlockedTrip1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RPBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.RPAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UFBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UFAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OFBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OFAlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["ContactWearAlarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ContactWearAlarm"), null, true);
            // The sensor-disconnection bits for L1, L2, L3 and Ne map to the ids RogowskiL1
            // through RogowskiNE; the key writes Ne where the id writes NE.
            DeviceBindingHelper.SetBinding(s.Bits["L1SensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiL1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["L2SensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiL2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["L3SensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiL3"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["NeSensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiNE"), null, true);
            // GextSensorDisconnected takes two sources, GTExtSensorRc and then GTExtSensorSGR,
            // which are named by suffix rather than as a numbered pair.
            DeviceBindingHelper.SetBinding(s.Bits["GextSensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.GTExtSensorRc"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["GextSensorDisconnected"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.GTExtSensorSGR"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RatingPlugError"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.RatingPlugStatus"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["InternalError"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.InternalStatus"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["DBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DAlarmBlockedTrip"), null, true);
            // CBStatusWarning reads CBStatusError. Together with CBStatusUndefined near the top,
            // it is one of two breaker-status bits drawn from ConnectionAlarms.
            DeviceBindingHelper.SetBinding(s.Bits["CBStatusWarning"], "IsOn", _map.GetVariableById("WarningAlarms.ConnectionAlarms.CBStatusError"), null, true);
            // SwitchboardActorsCommError reads EkipLinkActorsCommunicationError; the word
            // Switchboard from the key does not appear in the id.
            DeviceBindingHelper.SetBinding(s.Bits["SwitchboardActorsCommError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipLinkActorsCommunicationError"), null, true);
            // From OP to OQ, the blocked-trip ids are named TimingBlockedTrip and sit in
            // ProtectionAlarms. The UV2 to DBW blocked trips below use AlarmBlockedTrip in
            // AdvancedAlarms, so the id pattern depends on the group.
            DeviceBindingHelper.SetBinding(s.Bits["OPBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.OPTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RQBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.RQTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["ROCOFBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.ROCOFTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SVBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.SVTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SV2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.SV2TimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UPBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.UPTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OQBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.ProtectionAlarms.OQTimingBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UV2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UV2AlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OV2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OV2AlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["UF2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.UF2AlarmBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["OF2BlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.OF2AlarmBlockedTrip"), null, true);
            // DFWBlockedTrip and DBWBlockedTrip place the direction after Alarm in the ids
            // DAlarmFWBlockedTrip and DAlarmBWBlockedTrip. That is a third placement, besides
            // DTimingFW and the key's DFW prefix.
            DeviceBindingHelper.SetBinding(s.Bits["DFWBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DAlarmFWBlockedTrip"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["DBWBlockedTrip"], "IsOn", _map.GetVariableById("WarningAlarms.AdvancedAlarms.DAlarmBWBlockedTrip"), null, true);
            // ConfigurationError and the two memory checks come from OtherWarningsAlarms, while
            // MaintenanceWarning has its own MaintenanceWarnings group.
            DeviceBindingHelper.SetBinding(s.Bits["ConfigurationError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ConfigurationError"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["MaintenanceWarning"], "IsOn", _map.GetVariableById("WarningAlarms.MaintenanceWarnings.MaintenanceWarning"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["MainboardMemoryCheck"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.MainboardMemoryCheck"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["RelayMemoryCheck"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.RelayMemoryCheck"), null, true);
            // Twenty-four signalling threshold bits follow: two modules times four inputs
            // (PT10001, PT10002, PT10003 and Sensor420mA) times three thresholds, so 2 x 4 x 3 =
            // 24. Here the key equals the last id segment. bind3T1 and bind3T2 bind the same ids
            // again to each input's AlarmThreshold1 to AlarmThreshold3, so one variable drives
            // both a status bit and a module property. These bits are bound even when the module
            // itself is absent.
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1PT10001THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1PT10001THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1PT10001THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR3"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1PT10002THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1PT10002THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1PT10002THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR3"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1PT10003THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1PT10003THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1PT10003THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR3"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1Sensor420mATHR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1Sensor420mATHR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T1Sensor420mATHR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR3"), null, true);
            // The second module's twelve threshold bits differ from the block above only by 3T2 in
            // both key and id.
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2PT10001THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2PT10001THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2PT10001THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR3"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2PT10002THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2PT10002THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2PT10002THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR3"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2PT10003THR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2PT10003THR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2PT10003THR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR3"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2Sensor420mATHR1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR1"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2Sensor420mATHR2"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR2"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3T2Sensor420mATHR3"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR3"), null, true);
            // ConnectionAlarm and ThresholdAlarm are single bits with no 3T1 or 3T2 suffix, unlike
            // the per-module threshold bits above.
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3TConnectionAlarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3TConnectionAlarm"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["EkipSignalling3TThresholdAlarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3TThresholdAlarm"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["NegSeqOverVoltage59Vi"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.NegSeqOverVoltage59Vi"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["PosSeqUnderVoltage27Vd"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.PosSeqUnderVoltage27Vd"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SWCompatibilityError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.SWCompatibilityError"), null, true);
            // YOYCTestUnitAlarm drops the underscore of its id YO_YCTestUnitAlarm.
            DeviceBindingHelper.SetBinding(s.Bits["YOYCTestUnitAlarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.YO_YCTestUnitAlarm"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["LC1Alarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.LC1Alarm"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["LC2Alarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.LC2Alarm"), null, true);
            // The key HarmonicDistortionGreater2.1 contains a dot, while its id
            // HarmonicDistortion21 does not. The key is a plain string, so the dot is part of the
            // name and must be kept wherever this bit is referred to.
            DeviceBindingHelper.SetBinding(s.Bits["HarmonicDistortionGreater2.1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.HarmonicDistortion21"), null, true);
            // In the power-quality bits, PhaseCycleError and PowerFactorError read Alarm ids, and
            // the harmonic bits reorder words. For example, SingleVoltageHarmonicOverthreshold
            // reads SingleHarmonicVoltageOverThreshold, and VoltageTHDOverthreshold reads
            // THDVoltageOverThreshold.
            DeviceBindingHelper.SetBinding(s.Bits["PhaseCycleError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.PhaseCycleAlarm"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["PowerFactorError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.PowerFactorAlarm"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SingleVoltageHarmonicOverthreshold"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.SingleHarmonicVoltageOverThreshold"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["SingleCurrentHarmonicOverthreshold"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.SingleHarmonicCurrentOverThreshold"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["VoltageTHDOverthreshold"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.THDVoltageOverThreshold"), null, true);
            DeviceBindingHelper.SetBinding(s.Bits["CurrentTHDOverthreshold"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.THDCurrentOverThreshold"), null, true);
            // EkipMeasuringError reads MeasuringError and closes the bit list; the two multi-value
            // bindings that follow use a different target property.
            DeviceBindingHelper.SetBinding(s.Bits["EkipMeasuringError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.MeasuringError"), null, true);

            // Multi-values are bound on Value, not IsOn. This CBPosition multi-value reads
            // Status.Global.CBPosition, a different variable from the Status.CBPosition.CBPosition
            // id behind the CBConnected bit, so the two must not be swapped.
            DeviceBindingHelper.SetBinding(s.MultiValues["CBPosition"], "Value", _map.GetVariableById("Status.Global.CBPosition"), null, true);
            // ProgrammingSource reads the Status.ProgrammingStatus group, which no bit above uses.
            DeviceBindingHelper.SetBinding(s.MultiValues["ProgrammingSource"], "Value", _map.GetVariableById("Status.ProgrammingStatus.ProgrammingSource"), null, true);
        }


        /// <summary>
        /// Behaves exactly like the inherited method, because the override adds nothing before or
        /// after the base call.
        /// </summary>
        protected override void bindModules()
        {
            base.bindModules();
        }


        /// <summary>
        /// Binds the first signalling module: its validity, four inputs with three thresholds each,
        /// and four information values. Inputs are picked by string key. I41 is the 4...20 mA
        /// input, and I44, I43 and I42 are PT1000 No.1, No.2 and No.3, so the key number falls as
        /// the PT1000 number rises. A PT1000 input differs from the mA input by a SensorType
        /// binding and by taking three keyed variables for its measure, hysteresis and value.
        /// </summary>
        protected override void bind3T1()
        {
            // _3T1 is null when the device model has no such module. The early return then leaves
            // the module with no bindings at all, including IsValid, while bindStatus still binds
            // its alarm bits.
            _3T1Module set3T1 = _ekipEk2.Modules._3T1;
            if (set3T1 == null) return;

            // IsValid is bound to a validity rule from GetValidityRuleById rather than to a
            // variable, and the rule id is the bare module name with no dotted path.
            DeviceBindingHelper.SetBinding(set3T1, "IsValid", _map.GetValidityRuleById("EkipSignalling3T1"), null, true);


            //4...20 mA
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"], "Enabled", _map.GetVariableById("EkipSignalling3T1.Setup.EnableSensor420mA"), null, true);
            // AlarmThreshold1 to AlarmThreshold3 read the same ids that bindStatus binds to the
            // EkipSignalling3T1Sensor420mATHR bits, so one map variable drives both a status bit
            // and this input property.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR1"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR2"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR3"), null, true);

            // The mA input has a single measure variable, so no key is passed; the PT1000 inputs
            // below bind three variables to the same property.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.CurrentSensor420mA"), null, true);
            
            // SetAThresholds slots 0, 1 and 2 correspond to THR1, THR2 and THR3 in the ids. Each
            // slot gets four bindings: Enabled from the Protection id, Hysteresis from the
            // Hysteresis id, HysteresisDirection from the Config id, and Value from the bare THRn
            // id.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR1Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR1Hysteresis"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR1Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR1"), null, true);

            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR2Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR2Hysteresis"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR2Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR2"), null, true);

            // The third and last slot; this hook indexes SetAThresholds only from 0 to 2, matching
            // THR1 to THR3.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR3Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR3Hysteresis"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR3Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I41"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR3"), null, true);



            // PT1000 No.1
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"], "Enabled", _map.GetVariableById("EkipSignalling3T1.Setup.EnablePT10001"), null, true);
            // SensorType is bound only on PT1000 inputs, from the setup variable SelectorPT10001;
            // the 4...20 mA input has no selector binding.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"], "SensorType", _map.GetVariableById("EkipSignalling3T1.Setup.SelectorPT10001"), null, true);
            // As with the mA input, these three alarm ids are also the ids of status bits, here
            // EkipSignalling3T1PT10001THR1 to THR3.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR1"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR2"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR3"), null, true);

            // Three temperature variables feed the single Measure.Value property. They are told
            // apart only by the fourth argument, the keys TemperatureMinV310C, TemperatureMinV310F
            // and TemperatureMaxV309. Every PT1000 input of both modules reuses these key strings
            // unchanged.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10001MinV310C"), "TemperatureMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10001MinV310F"), "TemperatureMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10001MaxV309"), "TemperatureMaxV309", true);

            // PT1000 thresholds keep the four-property layout of the mA input, but Hysteresis and
            // Value each take three variables. Hysteresis uses the keys HysteresisMaxV309,
            // HysteresisMinV310C and HysteresisMinV310F, and Value uses ValueMaxV309,
            // ValueMinV310C and ValueMinV310F. Enabled and HysteresisDirection each take one
            // unkeyed variable, which makes eight bindings per slot.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1MinV310F"), "ValueMinV310F", true);

            // In slot 1 the keys are identical to slot 0, so only the slot index and the THR2 in
            // each id separate this threshold from the first.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2MinV310F"), "ValueMinV310F", true);

            // This slot completes 32 bindings for the input: Enabled, SensorType, three alarms,
            // three measures and 3 x 8 threshold bindings.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I44"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3MinV310F"), "ValueMinV310F", true);



            // PT1000 No.2
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"], "Enabled", _map.GetVariableById("EkipSignalling3T1.Setup.EnablePT10002"), null, true);
            // Input I43 is PT1000 No.2, and every id below uses PT10002. Key numbers and PT1000
            // numbers run in opposite directions, so adding or reordering inputs needs both
            // checked.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"], "SensorType", _map.GetVariableById("EkipSignalling3T1.Setup.SelectorPT10002"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR1"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR2"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR3"), null, true);

            // These are the same three keyed temperature sources as for No.1, with SensorsPT10002
            // in the ids.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10002MinV310C"), "TemperatureMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10002MinV310F"), "TemperatureMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10002MaxV309"), "TemperatureMaxV309", true);

            // Slots 0 to 2 map to PT10002THR1 to PT10002THR3, with the same eight bindings per
            // slot as No.1.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1MinV310F"), "ValueMinV310F", true);

            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2MinV310F"), "ValueMinV310F", true);

            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I43"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3MinV310F"), "ValueMinV310F", true);



            // PT1000 No.3
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"], "Enabled", _map.GetVariableById("EkipSignalling3T1.Setup.EnablePT10003"), null, true);
            // I42, the lowest-numbered PT1000 key, is PT1000 No.3 and reads the PT10003 ids.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"], "SensorType", _map.GetVariableById("EkipSignalling3T1.Setup.SelectorPT10003"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR1"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR2"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR3"), null, true);

            // Temperature measures for No.3, keyed exactly as for the other two PT1000 inputs.
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10003MinV310C"), "TemperatureMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10003MinV310F"), "TemperatureMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10003MaxV309"), "TemperatureMaxV309", true);

            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1MinV310F"), "ValueMinV310F", true);

            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2MinV310F"), "ValueMinV310F", true);

            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T1.Inputs["I42"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3MinV310F"), "ValueMinV310F", true);



            // Information
            DeviceBindingHelper.SetBinding(set3T1, "HardwareVersion", _map.GetVariableById("EkipSignalling3T1.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(set3T1, "BootVersion", _map.GetVariableById("EkipSignalling3T1.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(set3T1, "SoftwareVersion", _map.GetVariableById("EkipSignalling3T1.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(set3T1, "SerialNumber", _map.GetVariableById("EkipSignalling3T1.Information.SerialNumber"), null, true);
        }


        /// <summary>
        /// Mirrors bind3T1 for the second signalling module. Every id uses EkipSignalling3T2 where
        /// bind3T1 uses EkipSignalling3T1. The inputs are keyed I51 for 4...20 mA and I54, I53 and
        /// I52 for PT1000 No.1, No.2 and No.3. The two hooks have the same shape, so a structural
        /// change to one normally needs the same change in the other. A 3T1 id left here would bind
        /// the second module to the first module's variables.
        /// </summary>
        protected override void bind3T2()
        {
            // A null _3T2 leaves this module unbound regardless of whether _3T1 was present, since
            // each hook checks only its own module.
            _3T2Module set3T2 = _ekipEk2.Modules._3T2;
            if (set3T2 == null) return;

            // The validity rule id is the module name EkipSignalling3T2, without a dotted path.
            DeviceBindingHelper.SetBinding(set3T2, "IsValid", _map.GetValidityRuleById("EkipSignalling3T2"), null, true);

            //4...20 mA
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"], "Enabled", _map.GetVariableById("EkipSignalling3T2.Setup.EnableSensor420mA"), null, true);
            // These three alarm ids are shared with the EkipSignalling3T2Sensor420mATHR bits bound
            // in bindStatus.
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR1"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR2"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR3"), null, true);

            // A single unkeyed measure for the mA input, from
            // EkipSignalling3T2.Measures.CurrentSensor420mA.
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.CurrentSensor420mA"), null, true);

            // The thresholds read the OtherSettingsA.EkipSignalling3T2Protection group, and slots
            // 0, 1 and 2 match THR1, THR2 and THR3 as in bind3T1.
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR1Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR1Hysteresis"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR1Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR1"), null, true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR2Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR2Hysteresis"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR2Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR2"), null, true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR3Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR3Hysteresis"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR3Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I51"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR3"), null, true);



            // PT1000 No.1
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"], "Enabled", _map.GetVariableById("EkipSignalling3T2.Setup.EnablePT10001"), null, true);
            // SensorType on I54 reads SelectorPT10001 from the second module's setup group.
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"], "SensorType", _map.GetVariableById("EkipSignalling3T2.Setup.SelectorPT10001"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR1"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR2"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR3"), null, true);

            // The three keyed temperature sources for I54 use the same key strings as in the first
            // module; only the module segment of the ids changes.
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10001MinV310C"), "TemperatureMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10001MinV310F"), "TemperatureMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10001MaxV309"), "TemperatureMaxV309", true);

            // The second module's PT1000 No.1 thresholds have eight bindings per slot. Hysteresis
            // and Value each take the MaxV309, MinV310C and MinV310F variables under the matching
            // keys.
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1MinV310F"), "ValueMinV310F", true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2MinV310F"), "ValueMinV310F", true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I54"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3MinV310F"), "ValueMinV310F", true);



            // PT1000 No.2
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"], "Enabled", _map.GetVariableById("EkipSignalling3T2.Setup.EnablePT10002"), null, true);
            // I53 is PT1000 No.2 of the second module and reads the PT10002 ids.
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"], "SensorType", _map.GetVariableById("EkipSignalling3T2.Setup.SelectorPT10002"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR1"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR2"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR3"), null, true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10002MinV310C"), "TemperatureMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10002MinV310F"), "TemperatureMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10002MaxV309"), "TemperatureMaxV309", true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1MinV310F"), "ValueMinV310F", true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2MinV310F"), "ValueMinV310F", true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I53"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3MinV310F"), "ValueMinV310F", true);



            // PT1000 No.3
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"], "Enabled", _map.GetVariableById("EkipSignalling3T2.Setup.EnablePT10003"), null, true);
            // I52 is PT1000 No.3. Together with I51, I53 and I54, it gives the second module the
            // same four inputs as the first.
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"], "SensorType", _map.GetVariableById("EkipSignalling3T2.Setup.SelectorPT10003"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR1"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR2"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR3"), null, true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10003MinV310C"), "TemperatureMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10003MinV310F"), "TemperatureMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10003MaxV309"), "TemperatureMaxV309", true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1MinV310F"), "ValueMinV310F", true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2MinV310F"), "ValueMinV310F", true);

            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3Protection"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3Config"), null, true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3MaxV309"), "ValueMaxV309", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3MinV310C"), "ValueMinV310C", true);
            DeviceBindingHelper.SetBinding(set3T2.Inputs["I52"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3MinV310F"), "ValueMinV310F", true);


            // Information
            DeviceBindingHelper.SetBinding(set3T2, "HardwareVersion", _map.GetVariableById("EkipSignalling3T2.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(set3T2, "BootVersion", _map.GetVariableById("EkipSignalling3T2.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(set3T2, "SoftwareVersion", _map.GetVariableById("EkipSignalling3T2.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(set3T2, "SerialNumber", _map.GetVariableById("EkipSignalling3T2.Information.SerialNumber"), null, true);
        }


        /// <summary>
        /// Empty override that does not call base.bindProgrammableStatus, so this binder creates no
        /// programmable-status bindings for an EkipEk2, whatever the base would have created.
        /// </summary>
        protected override void bindProgrammableStatus()
        {
        }


        /// <summary>
        /// Empty override: the base load-shedding bindings are replaced by nothing rather than
        /// extended.
        /// </summary>
        protected override void bindLoadShedding()
        {
        }


        /// <summary>
        /// Empty override that suppresses the base class's network-analyzer bindings for this
        /// device.
        /// </summary>
        protected override void bindNetworkAnalyzer()
        {
        }

        /// <summary>
        /// Empty override: this binder binds no protection settings. Within this binder,
        /// protection-related state reaches the model only through the Timing, Tripped and
        /// BlockedTrip status bits bound in bindStatus.
        /// </summary>
        protected override void bindProtections()
        {
        }

        /// <summary>
        /// Empty override: warnings get no bindings of their own here, because the warning and
        /// prealarm variables are bound as Status bits in bindStatus.
        /// </summary>
        protected override void bindWarnings()
        {
        }
    }
    #endregion



}
