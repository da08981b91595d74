/*
 * Binds the Emax2 device's status model to entries of a variable map. bindStatus reads the Status
 * object once from _emax2. It then links each named bit in Status.Bits, through its IsOn property,
 * to a map variable addressed by a dotted id under a Status, Trips or WarningAlarms prefix, and
 * finally links two entries of Status.MultiValues through their Value property. Most calls resolve
 * the variable first with _map.GetVariableById and hand it to DeviceBindingHelper.SetBinding; a
 * few pass _map and the id to DeviceBindingHelper.TrySetBinding, leaving the lookup to the helper.
 * Some bits are bound twice, to two different ids, and _emax2 and _map are fields of this partial
 * class that must be assigned before bindStatus runs.
 */
using EkipConnect.Resources;

namespace EkipConnect.Models
{
    public abstract partial class Emax2Binder : IDeviceBinder<Emax2>
    {

        #region Bind

        /// <summary>
        /// Cerca di associare alle variabili definite nella mappa delle variabili, un attributo definito nella classe <see cref="Status"/>
        /// </summary>
        protected virtual void bindStatus()
        {

            // Status is read once into a local, so every binding below targets the same Status
            // instance even if the property would return another object on a later read. If _emax2
            // is null, this line throws NullReferenceException before any binding is made. Because
            // bindStatus is protected virtual, a derived binder that overrides it loses every
            // binding here unless it calls base.bindStatus().
            Status status = _emax2.Status;

            //Valori bit
            DeviceBindingHelper.TrySetBinding(status.Bits["CBClosed"], nameof(StatusBit.IsOn), _map, "Status.Global.CBStatus", "CBStatus");
            // The CBClosed call just above passes a second id after the first, but this
            // TrySetBinding call passes only one. In both calls the helper receives _map itself
            // rather than a resolved variable, so GetVariableById is not invoked from this method
            // for these ids.
            DeviceBindingHelper.TrySetBinding(status.Bits["ReadyToClose"], nameof(StatusBit.IsOn), _map, "Status.Global.ReadyToCloseStatus");
            // From here on, SetBinding receives a variable that is already resolved.
            // GetVariableById runs before SetBinding is entered, so whatever the lookup does for
            // an id the map lacks, whether it throws or returns a value, happens at this call site
            // rather than inside the helper. A null _map throws here at the latest.
            DeviceBindingHelper.SetBinding(status.Bits["CBConnected"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.CBPosition.CBPosition"));
            DeviceBindingHelper.SetBinding(status.Bits["CBInTest"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.CBPosition.CBInTest"));
            // nameof(StatusBit.IsOn) becomes the string "IsOn" at compile time, so renaming that
            // property with a refactoring tool updates every call. The bit keys and map ids, by
            // contrast, are plain string literals the compiler never checks, and a misspelling
            // only shows up at run time.
            DeviceBindingHelper.SetBinding(status.Bits["CBTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.Global.CBTripped"));
            // The CBPosition group under Status holds CBPosition, CBInTest and
            // CBPositionUndefined. The multi-valued CBPosition bound at the end of the method
            // targets Status.Global.CBPosition instead, so two ids share the final segment
            // CBPosition and differ only in their group.
            DeviceBindingHelper.SetBinding(status.Bits["CBPositionUndefined"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.CBPosition.CBPositionUndefined"));
            DeviceBindingHelper.SetBinding(status.Bits["TripCommand"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.Global.TripCommand"));
            DeviceBindingHelper.SetBinding(status.Bits["OperatingMode"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.Global.OperatingModeStatus"));
            // CBStatusUndefined is sent to WarningAlarms.ConnectionAlarms, not to a Status group,
            // so the map group is chosen per id and cannot be inferred from the bit key. When
            // tracing a variable, search for the id string, not the key.
            DeviceBindingHelper.SetBinding(status.Bits["CBStatusUndefined"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ConnectionAlarms.CBUndefined"));
            DeviceBindingHelper.SetBinding(status.Bits["TestUnitStatus"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.Global.TestUnitStatus"));
            // Of the three supply-source bits, only SupplyFromVoltageModule goes through
            // TrySetBinding. SupplyFromVaux and SupplyFromTestConnector use the resolved-variable
            // form.
            DeviceBindingHelper.SetBinding(status.Bits["SupplyFromVaux"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.SupplySources.SupplyFromVaux"));
            DeviceBindingHelper.SetBinding(status.Bits["SupplyFromTestConnector"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.SupplySources.SupplyFromTestConnector"));
            DeviceBindingHelper.TrySetBinding(status.Bits["SupplyFromVoltageModule"], nameof(StatusBit.IsOn), _map, "Status.SupplySources.SupplyFromVoltageModule");
            // Every accessory presence key ends in Present, and that suffix is dropped from the
            // map id. EkipSignalling2K and EkipSignalling10K each come as a numbered triple, K1 to
            // K3, under Status.AccessoriesSignalling.
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling2K1Present"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesSignalling.EkipSignalling2K1"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling2K2Present"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesSignalling.EkipSignalling2K2"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling2K3Present"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesSignalling.EkipSignalling2K3"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling10K1Present"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesSignalling.EkipSignalling10K1"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling10K2Present"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesSignalling.EkipSignalling10K2"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling10K3Present"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesSignalling.EkipSignalling10K3"));
            // The four EkipMultimeter presence bits, numbered 1 to 4, go to
            // Status.AccessoriesRemoteHMIs rather than to the signalling group above.
            DeviceBindingHelper.SetBinding(status.Bits["EkipMultimeter1Present"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesRemoteHMIs.EkipMultimeter1"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipMultimeter2Present"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesRemoteHMIs.EkipMultimeter2"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipMultimeter3Present"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesRemoteHMIs.EkipMultimeter3"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipMultimeter4Present"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesRemoteHMIs.EkipMultimeter4"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipLinkPresent"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesCOMModules.EkipLink"));
            // The key is EkipIOTPresent, but the id ends in EkipCOMHub, so a text search for one
            // name will not find the other. Keep both strings as written when editing this pair.
            DeviceBindingHelper.SetBinding(status.Bits["EkipIOTPresent"], nameof(StatusBit.IsOn), _map.GetVariableById("Status.AccessoriesCOMModules.EkipCOMHub"));
            // The timing bits start here. Each key ending in Timing goes to a WarningAlarms id in
            // either ProtectionAlarms or AdvancedAlarms, and the group does not follow from the
            // key. For example, LTiming, STiming and GTiming go to ProtectionAlarms, while
            // IUTiming directly after them goes to AdvancedAlarms.
            DeviceBindingHelper.SetBinding(status.Bits["LTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.LTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["STiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.STiming"));
            DeviceBindingHelper.SetBinding(status.Bits["GTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.GTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["IUTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.IUTiming"));
            // DFWTiming and DBWTiming target DTimingFW and DTimingBW, so the FW or BW marker moves
            // from inside the key to the end of the id. The plain DTiming key further down targets
            // AdvancedAlarms.DTiming.
            DeviceBindingHelper.SetBinding(status.Bits["DFWTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.DTimingFW"));
            DeviceBindingHelper.SetBinding(status.Bits["DBWTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.DTimingBW"));
            DeviceBindingHelper.SetBinding(status.Bits["UVTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.UVTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["OVTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.OVTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["S2Timing"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.S2Timing"));
            // GextTiming is indexed here and again on the next line, so one bit is bound to two
            // ids, GExtTiming2 first and then GExtTiming1. Note the case difference: Gext in the
            // key, GExt in the ids.
            DeviceBindingHelper.SetBinding(status.Bits["GextTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtTiming2"));
            DeviceBindingHelper.SetBinding(status.Bits["GextTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtTiming1"));
            DeviceBindingHelper.SetBinding(status.Bits["DTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.DTiming"));
            // RVTiming follows the same two-target pattern as GextTiming: the id ending in 2 is
            // bound before the id ending in 1, both from the same bit.
            DeviceBindingHelper.SetBinding(status.Bits["RVTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVTiming2"));
            DeviceBindingHelper.SetBinding(status.Bits["RVTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVTiming1"));
            DeviceBindingHelper.SetBinding(status.Bits["RPTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.RPTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["UFTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.UFTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["OFTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.OFTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["VUTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.VUTiming"));
            // After the AdvancedAlarms run above, OPTiming, SVTiming, RQTiming, ROCOFTiming,
            // SV2Timing, UPTiming and OQTiming return to ProtectionAlarms. The second-stage UV2,
            // OV2, UF2 and OF2 timings that follow go back to AdvancedAlarms.
            DeviceBindingHelper.SetBinding(status.Bits["OPTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.OPTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["SVTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.SVTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["RQTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.RQTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["ROCOFTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.ROCOFTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["SV2Timing"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.SV2Timing"));
            DeviceBindingHelper.SetBinding(status.Bits["UPTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.UPTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["OQTiming"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.OQTiming"));
            DeviceBindingHelper.SetBinding(status.Bits["UV2Timing"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.UV2Timing"));
            DeviceBindingHelper.SetBinding(status.Bits["OV2Timing"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.OV2Timing"));
            DeviceBindingHelper.SetBinding(status.Bits["UF2Timing"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.UF2Timing"));
            DeviceBindingHelper.SetBinding(status.Bits["OF2Timing"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.OF2Timing"));
            // The trip bits start here and run to VUTripped. Every target lives under Trips, split
            // between TripStatusLatched01 and TripStatusLatched02, and the split is not ordered by
            // key. DBWTripped, DTripped and DFWTripped go to 01, while ExtInputTripped and
            // HardwareErrorTripped right after them go to 02.
            DeviceBindingHelper.SetBinding(status.Bits["DBWTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.DirectionalOvercurrentBackwardDANSI6768"));
            DeviceBindingHelper.SetBinding(status.Bits["DTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.DirectionalOvercurrentDANSI6768"));
            DeviceBindingHelper.SetBinding(status.Bits["DFWTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.DirectionalOvercurrentForwardDANSI6768"));
            DeviceBindingHelper.SetBinding(status.Bits["ExtInputTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.ExtInputTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["HardwareErrorTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.HWErrorTrip"));
            // GTripped goes to TripStatusLatched01, while GextTripped two lines down goes to
            // TripStatusLatched02, so the G and Gext pair is not kept in one group.
            DeviceBindingHelper.SetBinding(status.Bits["GTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.EarthFaultGANSI50NTD6851N"));
            DeviceBindingHelper.SetBinding(status.Bits["ITripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.InstantaneousOvercurrentIANSI50"));
            DeviceBindingHelper.SetBinding(status.Bits["GextTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.EarthFaultOnToroidGextANSI50GTD51G"));
            // IinstTripped and the ITripped key above it are separate bits with separate ids.
            // ITripped goes to TripStatusLatched01, and IinstTripped goes to TripStatusLatched02
            // with the short id Iinst.
            DeviceBindingHelper.SetBinding(status.Bits["IinstTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.Iinst"));
            DeviceBindingHelper.SetBinding(status.Bits["LTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.OverloadLANSI49"));
            DeviceBindingHelper.SetBinding(status.Bits["TTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.OverTemperatureT"));
            DeviceBindingHelper.SetBinding(status.Bits["OF2Tripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.SecondOverfrequencyOF2ANSI81H"));
            DeviceBindingHelper.SetBinding(status.Bits["OV2Tripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.SecondOvervoltageOV2ANSI59"));
            DeviceBindingHelper.SetBinding(status.Bits["UF2Tripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.SecondUnderfrequencyUF2ANSI81L"));
            // The second-stage OF2, OV2, UF2 and UV2 trips all go to TripStatusLatched01, whereas
            // their first-stage counterparts OFTripped, OVTripped, UFTripped and UVTripped further
            // down go to TripStatusLatched02.
            DeviceBindingHelper.SetBinding(status.Bits["UV2Tripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.SecondUndervoltageUV2ANSI27"));
            DeviceBindingHelper.SetBinding(status.Bits["STripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.TimedelayedOvercurrentSANSI50TD6851"));
            // TripCommandFailed is a different key from TripCommand, which was bound earlier to
            // Status.Global.TripCommand. This one targets the trip group under the id
            // TripCommandFail.
            DeviceBindingHelper.SetBinding(status.Bits["TripCommandFailed"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched01.TripCommandFail"));
            // From MCRTripped through VUTripped, every target is in TripStatusLatched02. A new
            // trip bit added to this run still needs its group checked against the map, not copied
            // from its neighbour.
            DeviceBindingHelper.SetBinding(status.Bits["MCRTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.ClosingOnShortcircuitMCR"));
            DeviceBindingHelper.SetBinding(status.Bits["IUTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.CurrentUnbalanceIUANSI46"));
            DeviceBindingHelper.SetBinding(status.Bits["RQTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.LossOfFieldOrReverseReactivePowerLOFANSI4032R"));
            DeviceBindingHelper.SetBinding(status.Bits["OFTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.OverfrequencyOFANSI81H"));
            DeviceBindingHelper.SetBinding(status.Bits["OVTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.OvervoltageOVANSI59"));
            DeviceBindingHelper.SetBinding(status.Bits["OPTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.PowerOverloadTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["OQTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.ReactiveOverpowerTripOQANSI32OF"));
            DeviceBindingHelper.SetBinding(status.Bits["ROCOFTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.RateOfChangeOfFrequencyROCOFANSI81R"));
            // The keys spell RC in capitals, while the ids use Rc, as in RcTestTrip and RcTrip.
            // Each spelling must match its own side exactly.
            DeviceBindingHelper.SetBinding(status.Bits["RCTestTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.RcTestTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["RCTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.RcTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["RVTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.ResidualOvervoltageRVANSI59N"));
            DeviceBindingHelper.SetBinding(status.Bits["RPTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.ReverseActivePowerRPANSI32R"));
            DeviceBindingHelper.SetBinding(status.Bits["S2Tripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.SecondTimedelayedOvercurrentS2ANSI50TD"));
            DeviceBindingHelper.SetBinding(status.Bits["SV2Tripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.SecondVoltageControlledOvercurrentSV2ANSI51V"));
            // SimulatedTrip keeps the same string as key and final id segment. TestTripped maps to
            // TestTrip, and OPTripped above maps to PowerOverloadTrip, so the key-to-id rename is
            // not uniform.
            DeviceBindingHelper.SetBinding(status.Bits["SimulatedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.SimulatedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["TestTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.TestTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["UPTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.UnderActivePowerTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["UFTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.UnderfrequencyUFANSI81L"));
            DeviceBindingHelper.SetBinding(status.Bits["UVTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.UndervoltageUVANSI27"));
            DeviceBindingHelper.SetBinding(status.Bits["SVTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.VoltageControlledOvercurrentSVANSI51V"));
            DeviceBindingHelper.SetBinding(status.Bits["VUTripped"], nameof(StatusBit.IsOn), _map.GetVariableById("Trips.TripStatusLatched02.VoltageUnbalanceVUANSI47"));
            // The warnings start here. The key suffix Prealarm becomes PreAlarm in the ids for L,
            // G and Gext. TPrealarm is the exception: it goes to AdvancedAlarms.OTPrealarm,
            // keeping the key's casing and adding an O.
            DeviceBindingHelper.SetBinding(status.Bits["LPrealarm"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.Warnings.LPreAlarm"));
            DeviceBindingHelper.SetBinding(status.Bits["GPrealarm"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.Warnings.GPreAlarm"));
            DeviceBindingHelper.SetBinding(status.Bits["Iw1Warning"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.Warnings.Iw1Warning"));
            DeviceBindingHelper.SetBinding(status.Bits["GextPrealarm"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.Warnings.GextPreAlarm"));
            DeviceBindingHelper.SetBinding(status.Bits["TPrealarm"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.OTPrealarm"));
            DeviceBindingHelper.SetBinding(status.Bits["ContactWearPrealarm"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ContactWearPreAlarm"));
            // InvalidDate targets DateError, and RatingPlugInstallation targets
            // RatingPlugInstallationRequest. Both are in OtherWarningsAlarms, so neither id can be
            // found by searching for the key.
            DeviceBindingHelper.SetBinding(status.Bits["InvalidDate"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.DateError"));
            DeviceBindingHelper.SetBinding(status.Bits["RatingPlugInstallation"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.RatingPlugInstallationRequest"));
            DeviceBindingHelper.SetBinding(status.Bits["Iw2Warning"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.Warnings.Iw2Warning"));
            // BatteryLow targets an id named BatteryLevel. The value carried into it is the bit's
            // IsOn property, like every other binding in this run.
            DeviceBindingHelper.SetBinding(status.Bits["BatteryLow"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.BatteryLevel"));
            DeviceBindingHelper.SetBinding(status.Bits["IEEE1588OutOfSync"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.IEEE1588SynchronizationError"));
            // HeartbeatErrorOnConnectedModules goes to ConnectionAlarms.ConnectedModulesStatus,
            // one of several bits whose error-named key maps to a Status-named id.
            DeviceBindingHelper.SetBinding(status.Bits["HeartbeatErrorOnConnectedModules"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ConnectionAlarms.ConnectedModulesStatus"));
            DeviceBindingHelper.SetBinding(status.Bits["SelectivityDiagnostic"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ZoneSelectivityDiagnostic"));
            DeviceBindingHelper.SetBinding(status.Bits["SNTPOutOfSynch"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.SNTPSynchronizationError"));
            // ConfigurationSessionActive goes to WarningAlarms.Modules, the same group later used
            // by the cumulative CRC and Ethernet link bits and by the EkipCOMHub alarm.
            DeviceBindingHelper.SetBinding(status.Bits["ConfigurationSessionActive"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.Modules.ConfigurationSessionActive"));
            // FrequencyStabilityReached and VoltageStabilityReached keep identical key and id
            // names. FrequencyWarning1 and FrequencyWarning2 after them go to the Warnings group
            // instead of OtherWarningsAlarms.
            DeviceBindingHelper.SetBinding(status.Bits["FrequencyStabilityReached"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.FrequencyStabilityReached"));
            DeviceBindingHelper.SetBinding(status.Bits["VoltageStabilityReached"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.VoltageStabilityReached"));
            DeviceBindingHelper.SetBinding(status.Bits["FrequencyWarning1"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.Warnings.FrequencyWarning1"));
            DeviceBindingHelper.SetBinding(status.Bits["FrequencyWarning2"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.Warnings.FrequencyWarning2"));
            // The blocked-trip bits, interleaved with connection alarms, run from here to
            // DBWBlockedTrip. For S and S2, a key ending in BlockedTrip becomes an id ending in
            // AlarmBlockedTrip under ProtectionAlarms.
            DeviceBindingHelper.SetBinding(status.Bits["SBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.SAlarmBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["S2BlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.S2AlarmBlockedTrip"));
            // NoCommunication targets LocalBusStatus, and TripCoilDisconnected targets
            // TripCoilStatus. Both are in ConnectionAlarms, and neither id contains its key.
            DeviceBindingHelper.SetBinding(status.Bits["NoCommunication"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ConnectionAlarms.LocalBusStatus"));
            DeviceBindingHelper.SetBinding(status.Bits["TripCoilDisconnected"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ConnectionAlarms.TripCoilStatus"));
            DeviceBindingHelper.SetBinding(status.Bits["UVBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.UVAlarmBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["GBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.GAlarmBlockedTrip"));
            // GextBlockedTrip is bound twice, to GExtAlarmBlockedTrip2 and then
            // GExtAlarmBlockedTrip1. This repeats the two-target order used for GextTiming.
            DeviceBindingHelper.SetBinding(status.Bits["GextBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtAlarmBlockedTrip2"));
            DeviceBindingHelper.SetBinding(status.Bits["GextBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.GExtAlarmBlockedTrip1"));
            // TAlarm and TBlockedTrip go to OTAlarm and OTAlarmBlockedTrip, matching the O prefix
            // already used for TPrealarm.
            DeviceBindingHelper.SetBinding(status.Bits["TAlarm"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.OTAlarm"));
            DeviceBindingHelper.SetBinding(status.Bits["TBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.OTAlarmBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["IUBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.IUAlarmBlockedTrip"));
            // RVBlockedTrip also feeds two ids, RVAlarmBlockedTrip2 and then RVAlarmBlockedTrip1,
            // in the same order as the RVTiming pair.
            DeviceBindingHelper.SetBinding(status.Bits["RVBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVAlarmBlockedTrip2"));
            DeviceBindingHelper.SetBinding(status.Bits["RVBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.RVAlarmBlockedTrip1"));
            DeviceBindingHelper.SetBinding(status.Bits["RPBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.RPAlarmBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["UFBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.UFAlarmBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["OFBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.OFAlarmBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["ContactWearAlarm"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ContactWearAlarm"));
            // The four sensor-disconnected bits go to Rogowski ids in ConnectionAlarms. The last
            // key spells Ne, while its id spells NE.
            DeviceBindingHelper.SetBinding(status.Bits["L1SensorDisconnected"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiL1"));
            DeviceBindingHelper.SetBinding(status.Bits["L2SensorDisconnected"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiL2"));
            DeviceBindingHelper.SetBinding(status.Bits["L3SensorDisconnected"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiL3"));
            DeviceBindingHelper.SetBinding(status.Bits["NeSensorDisconnected"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ConnectionAlarms.RogowskiNE"));
            // GextSensorDisconnected is bound twice, both times through TrySetBinding rather than
            // SetBinding, to GTExtSensorRc and to GTExtSensorSGR. The two ids start with GTExt,
            // unlike the GExt spelling used elsewhere.
            DeviceBindingHelper.TrySetBinding(status.Bits["GextSensorDisconnected"], nameof(StatusBit.IsOn), _map, "WarningAlarms.ConnectionAlarms.GTExtSensorRc");
            DeviceBindingHelper.TrySetBinding(status.Bits["GextSensorDisconnected"], nameof(StatusBit.IsOn), _map, "WarningAlarms.ConnectionAlarms.GTExtSensorSGR");
            // RatingPlugError maps to RatingPlugStatus, and InternalError maps to InternalStatus.
            // As with NoCommunication, the id names a status rather than an error.
            DeviceBindingHelper.SetBinding(status.Bits["RatingPlugError"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ConnectionAlarms.RatingPlugStatus"));
            DeviceBindingHelper.SetBinding(status.Bits["InternalError"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ConnectionAlarms.InternalStatus"));
            DeviceBindingHelper.SetBinding(status.Bits["DBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.DAlarmBlockedTrip"));
            // CBStatusWarning targets CBStatusError, a different id from the CBUndefined target of
            // CBStatusUndefined, although both sit in ConnectionAlarms.
            DeviceBindingHelper.SetBinding(status.Bits["CBStatusWarning"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ConnectionAlarms.CBStatusError"));
            // The key says SwitchboardActors, while the id says EkipLinkActors. The two names
            // share no prefix.
            DeviceBindingHelper.SetBinding(status.Bits["SwitchboardActorsCommError"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipLinkActorsCommunicationError"));
            // OP, RQ, ROCOF, SV, SV2, UP and OQ use ids of the form name plus TimingBlockedTrip in
            // ProtectionAlarms. This differs from the AlarmBlockedTrip form used by the bits
            // above, so ids for this group cannot be derived from their neighbours.
            DeviceBindingHelper.SetBinding(status.Bits["OPBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.OPTimingBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["RQBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.RQTimingBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["ROCOFBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.ROCOFTimingBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["SVBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.SVTimingBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["SV2BlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.SV2TimingBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["UPBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.UPTimingBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["OQBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.ProtectionAlarms.OQTimingBlockedTrip"));
            // The second-stage UV2, OV2, UF2 and OF2 blocked trips return to the AlarmBlockedTrip
            // form, under AdvancedAlarms.
            DeviceBindingHelper.SetBinding(status.Bits["UV2BlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.UV2AlarmBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["OV2BlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.OV2AlarmBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["UF2BlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.UF2AlarmBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["OF2BlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.OF2AlarmBlockedTrip"));
            // DFWBlockedTrip and DBWBlockedTrip map to DAlarmFWBlockedTrip and
            // DAlarmBWBlockedTrip. Here the direction marker sits in the middle of the id, whereas
            // the timing ids put it at the end.
            DeviceBindingHelper.SetBinding(status.Bits["DFWBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.DAlarmFWBlockedTrip"));
            DeviceBindingHelper.SetBinding(status.Bits["DBWBlockedTrip"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.AdvancedAlarms.DAlarmBWBlockedTrip"));
            // ConfigurationError stays in OtherWarningsAlarms, while MaintenanceWarning is the
            // only binding in this method that targets the MaintenanceWarnings group.
            DeviceBindingHelper.SetBinding(status.Bits["ConfigurationError"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ConfigurationError"));
            DeviceBindingHelper.SetBinding(status.Bits["MaintenanceWarning"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.MaintenanceWarnings.MaintenanceWarning"));
            // Of the three memory-check bits, Mainboard and Modules use SetBinding, and
            // RelayMemoryCheck uses TrySetBinding with the map and id.
            DeviceBindingHelper.SetBinding(status.Bits["MainboardMemoryCheck"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.MainboardMemoryCheck"));
            DeviceBindingHelper.TrySetBinding(status.Bits["RelayMemoryCheck"], nameof(StatusBit.IsOn), _map, "WarningAlarms.OtherWarningsAlarms.RelayMemoryCheck");
            DeviceBindingHelper.SetBinding(status.Bits["ModulesMemoryCheck"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.ModulesMemoryCheck"));
            // CRCErrorCumulative and EthernetLinkStatusCumulative keep their names in the Modules
            // group. EkipCOMHubAlarm then maps to EkipCOMHubCommunication.
            DeviceBindingHelper.SetBinding(status.Bits["CRCErrorCumulative"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.Modules.CRCErrorCumulative"));
            DeviceBindingHelper.SetBinding(status.Bits["EthernetLinkStatusCumulative"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.Modules.EthernetLinkStatusCumulative"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipCOMHubAlarm"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.Modules.EkipCOMHubCommunication"));
            // The EkipSignalling3T block covers two prefixes, 3T1 and 3T2. Each has nine PT1000
            // keys, three numbered groups times THR1 to THR3 (3 × 3 = 9), followed by three
            // Sensor420mA threshold keys. In every one of them, the key is identical to the id's
            // final segment.
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10001THR1"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR1"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10001THR2"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR2"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10001THR3"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR3"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10002THR1"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR1"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10002THR2"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR2"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10002THR3"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR3"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10003THR1"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR1"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10003THR2"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR2"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T1PT10003THR3"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR3"));
            // The Sensor420mA thresholds for 3T1 use TrySetBinding, unlike the nine PT1000
            // bindings before them, which use SetBinding.
            DeviceBindingHelper.TrySetBinding(status.Bits["EkipSignalling3T1Sensor420mATHR1"], nameof(StatusBit.IsOn), _map, "WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR1");
            DeviceBindingHelper.TrySetBinding(status.Bits["EkipSignalling3T1Sensor420mATHR2"], nameof(StatusBit.IsOn), _map, "WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR2");
            DeviceBindingHelper.TrySetBinding(status.Bits["EkipSignalling3T1Sensor420mATHR3"], nameof(StatusBit.IsOn), _map, "WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR3");
            // 3T2 repeats the 3T1 layout key for key. When copying a line between the two runs,
            // change 3T1 to 3T2 in both the key and the id, or one bit will end up bound to the
            // other channel's variable.
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10001THR1"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR1"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10001THR2"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR2"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10001THR3"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR3"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10002THR1"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR1"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10002THR2"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR2"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10002THR3"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR3"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10003THR1"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR1"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10003THR2"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR2"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3T2PT10003THR3"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR3"));
            // As with 3T1, the three 3T2 Sensor420mA thresholds go through TrySetBinding.
            DeviceBindingHelper.TrySetBinding(status.Bits["EkipSignalling3T2Sensor420mATHR1"], nameof(StatusBit.IsOn), _map, "WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR1");
            DeviceBindingHelper.TrySetBinding(status.Bits["EkipSignalling3T2Sensor420mATHR2"], nameof(StatusBit.IsOn), _map, "WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR2");
            DeviceBindingHelper.TrySetBinding(status.Bits["EkipSignalling3T2Sensor420mATHR3"], nameof(StatusBit.IsOn), _map, "WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR3");
            // EkipSignalling3TConnectionAlarm and EkipSignalling3TThresholdAlarm are single bits
            // without 3T1 or 3T2 in their names. Each is bound once rather than per channel.
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3TConnectionAlarm"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3TConnectionAlarm"));
            DeviceBindingHelper.SetBinding(status.Bits["EkipSignalling3TThresholdAlarm"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3TThresholdAlarm"));
            // NegSeqOverVoltage59Vi and PosSeqUnderVoltage27Vd use the same string as key and
            // final id segment, in OtherWarningsAlarms.
            DeviceBindingHelper.SetBinding(status.Bits["NegSeqOverVoltage59Vi"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.NegSeqOverVoltage59Vi"));
            DeviceBindingHelper.SetBinding(status.Bits["PosSeqUnderVoltage27Vd"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.PosSeqUnderVoltage27Vd"));
            // SWCompatibilityError keeps one name on both sides.
            DeviceBindingHelper.SetBinding(status.Bits["SWCompatibilityError"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.SWCompatibilityError"));
            // YOYCTestUnitAlarm maps to YO_YCTestUnitAlarm, so the id has an underscore that the
            // key lacks. This is the last bit binding before the multi-valued entries.
            DeviceBindingHelper.SetBinding(status.Bits["YOYCTestUnitAlarm"], nameof(StatusBit.IsOn), _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.YO_YCTestUnitAlarm"));

            //Valori multipli
            DeviceBindingHelper.SetBinding(status.MultiValues["CBPosition"], nameof(StatusMultiValue.Value), _map.GetVariableById("Status.Global.CBPosition"));
            // The multi-valued entries are read from status.MultiValues instead of Bits and bound
            // through StatusMultiValue.Value instead of StatusBit.IsOn. CBPosition, bound just
            // above, and ProgrammingSource here are the only two, and both use SetBinding with a
            // resolved variable.
            DeviceBindingHelper.SetBinding(status.MultiValues["ProgrammingSource"], nameof(StatusMultiValue.Value), _map.GetVariableById("Status.ProgrammingStatus.ProgrammingSource"));

        }
        #endregion
    }
}
