/*
 * Turns one DeviceMaintenance record into report-ready rows. The constructor stores the record and
 * at once runs the populate methods, each filling its own list of label/value rows. The record is
 * read for circuit breaker, trip unit, mainboard, maintenance activity, protection and resistance
 * data. Other properties pass record fields straight through on each read. Visibility flags
 * combine the current RoleManager role with bit tests on the breaker type. The row lists are built
 * only once, but the pass-through properties always read the stored record.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Profiling;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace EkipConnect.Modules.Service.Diana
{
    public class DeviceReportViewModel
    {
        /// <summary>
        /// Captured once by the constructor and never reassigned; every populate method and most
        /// properties read from it.
        /// </summary>
        private readonly DeviceMaintenance _deviceMaintenance;

        public List<ReportRowInfo> CircuitBreakerData { get; } = new List<ReportRowInfo>();

        public List<ReportRowInfo> TripUnitData { get; } = new List<ReportRowInfo>();

        public List<ReportRowInfo> MainboardData { get; } = new List<ReportRowInfo>();

        public List<ReportRowInfo> MaintenanceActivityData { get; } = new List<ReportRowInfo>();

        public List<ReportRowInfo> CurrentSensorsResistance { get; } = new List<ReportRowInfo>();
        public List<ReportRowInfo> ContactsResistance { get; } = new List<ReportRowInfo>();

        public List<ProtectionRowInfo> ProtectionsData { get; } = new List<ProtectionRowInfo>();

        public DeviceReportViewModel(DeviceMaintenance deviceMaintenance)
        {
            // The populate methods dereference the record without a null check, so the constructor
            // needs a non-null argument even though several properties below guard with ?.
            _deviceMaintenance = deviceMaintenance;
            // Each populate call writes only its own list, so swapping their order changes no
            // output. If the record changes later, these lists keep the values taken here while
            // the pass-through properties show the current ones.
            populateCircuitBreakerData();
            populateTripUnitData();
            populateMainboardData();
            populateMaintenanceActivityData();
            populateProtectionsData();
            populateContactsResistance();
            populateCurrentSensorsResistance();
        }

        public string DeviceName
        {
            // Yields null instead of throwing when no record is held; Accessories, Spares and
            // Notes follow the same pattern.
            get { return _deviceMaintenance?.TagName; }
        }

        public IEnumerable<ServiceComponent> Accessories
        {
            get { return _deviceMaintenance?.Accessories; }
        }

        public IEnumerable<ServiceComponent> Spares
        {
            get { return _deviceMaintenance?.Spares; }
        }

        public string Notes
        {
            get { return _deviceMaintenance?.Notes; }
        }

        public bool Resolved
        {
            get { return !(_deviceMaintenance == null) && !_deviceMaintenance.Resolved; }
        }

        public bool ServicePC
        {
            // Reports false rather than throwing when no record is held; ServiceRD behaves the
            // same way.
            get { return !(_deviceMaintenance == null) && (_deviceMaintenance.ServicePC); }
        }

        public bool ServiceRD
        {
            get { return !(_deviceMaintenance == null) && (_deviceMaintenance.ServiceRD); }
        }

        public string EC3Version
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        #region " Maintenance Report fields "

        public string RMO
        {
            // Unlike the properties above, this has no null guard and throws if the record is
            // null.
            get { return _deviceMaintenance.Rmo; }
        }

        public bool CheckAdjustmentArcVisible
        {
            get
            {
                // The & test is non-zero when the breaker type shares at least one bit with the
                // listed set. For example, a breaker of type E2 gives E2 & mask = E2, which is
                // non-zero, so the flag is true unless the role is ServiceMan.
                return RoleManager.Role != RoleType.ServiceMan &&
                    (_deviceMaintenance.BreakerType & (BreakerType.E2dot2 | BreakerType.E4dot2 | BreakerType.E6dot2 |
                        BreakerType.E1 | BreakerType.E2 | BreakerType.E3 | BreakerType.E4 | BreakerType.E6)) != 0;
            }
        }

        public bool CheckCleaningVisible
        {
            get
            {
                // Uses the same bit test as CheckAdjustmentArcVisible with the Entelliguard types
                // added and no role condition, so a ServiceMan still sees this check.
                return (_deviceMaintenance.BreakerType & (BreakerType.E2dot2 | BreakerType.E4dot2 | BreakerType.E6dot2 |
                    BreakerType.E1 | BreakerType.E2 | BreakerType.E3 | BreakerType.E4 | BreakerType.E6 |
                    BreakerType.EntelliguardT | BreakerType.Entelliguard1 | BreakerType.Entelliguard2 |
                    BreakerType.Entelliguard3 | BreakerType.Entelliguard2_5)) != 0;
            }
        }

        public bool CurrentSensorResistanceVisible
        {
            // Depends only on the role, not on the breaker type.
            get { return !(RoleManager.Role == RoleType.ServiceMan); }
        }
        #endregion

        private void populateCircuitBreakerData()
        {
            // Every row is added even when its value is missing, so this list always holds eight
            // rows in this fixed order.
            CircuitBreakerData.Add(new ReportRowInfo(SharedLocals.CbType, _deviceMaintenance.CBType));
            CircuitBreakerData.Add(new ReportRowInfo(SharedLocals.SerialNumber, _deviceMaintenance.SerialNumber));
            CircuitBreakerData.Add(new ReportRowInfo(SharedLocals.PoleNumber, _deviceMaintenance.PoleNumber.ToString()));
            CircuitBreakerData.Add(new ReportRowInfo(SharedLocals.PoleOrder, _deviceMaintenance.PoleOrder?.ToDescription()));
            // A present raw value is cast to StandardType and shown by its description; an absent
            // one gives a null cell rather than a skipped row. ProductExecution below works the
            // same way.
            CircuitBreakerData.Add(new ReportRowInfo(SharedLocals.StandardReference, _deviceMaintenance.StandardReference.HasValue ? ((StandardType)_deviceMaintenance.StandardReference.Value).ToDescription() : null));
            CircuitBreakerData.Add(new ReportRowInfo(SharedLocals.ProductExecution, _deviceMaintenance.ProductExecution.HasValue ? ((ProductExecutionType)_deviceMaintenance.ProductExecution.Value).ToDescription() : null));
            CircuitBreakerData.Add(new ReportRowInfo(DianaLocals.ReportNominalCurrent, _deviceMaintenance.NominalCurrent.ToString()));
            // The ?. operator gives a null value when no voltage is set, as PoleOrder does above.
            CircuitBreakerData.Add(new ReportRowInfo(DianaLocals.ReportPrimaryVoltage, _deviceMaintenance.RatedVoltage?.ToDescription()));
        }

        private void populateTripUnitData()
        {
            // Always adds five rows; the trip unit type is cast from its stored value only when
            // present, otherwise null.
            TripUnitData.Add(new ReportRowInfo(DianaLocals.ReportTripUnitType, _deviceMaintenance.TripUnitType.HasValue ? ((TripUnitType)_deviceMaintenance.TripUnitType.Value).ToDescription() : null));
            TripUnitData.Add(new ReportRowInfo(DianaLocals.ReportSlaveId, _deviceMaintenance.SlaveId.ToString()));
            TripUnitData.Add(new ReportRowInfo(DianaLocals.ReportTripUnitSerialNumber, _deviceMaintenance.TripUnitSerialNumber));
            TripUnitData.Add(new ReportRowInfo(DianaLocals.ReportTripUnitSWVersion, _deviceMaintenance.TripUnitSoftwareVersion));
            TripUnitData.Add(new ReportRowInfo(SharedLocals.SoftwareSubVersion, _deviceMaintenance.TripUnitSoftwareSubversion));
        }

        private void populateMainboardData()
        {
            MainboardData.Add(new ReportRowInfo(DianaLocals.ReportMainboardSerialNumber, _deviceMaintenance.SerialNumber));
            MainboardData.Add(new ReportRowInfo(DianaLocals.ReportMainboardSWVersion, _deviceMaintenance.MainboardSoftwareVersion));
            MainboardData.Add(new ReportRowInfo(SharedLocals.SoftwareSubVersion, _deviceMaintenance.MainboardSoftwareSubversion));
        }

        private void populateMaintenanceActivityData()
        {
            // Read once and reused by all five filters below.
            var breakerType = _deviceMaintenance.BreakerType;

            // Each of the five groups yields exactly one row. Its activities are kept when their
            // ValidIfBreakerType shares a bit with this breaker type, and their descriptions are
            // joined with line breaks into one value. When no activity matches, the value is an
            // empty string but the row is still added.
            MaintenanceActivityData.Add(new ReportRowInfo(MaintenanceActivityFactory.DeviceControlNotes.Name, string.Join(System.Environment.NewLine,
				MaintenanceActivityFactory.DeviceControlNotes.ActivityCollection
				.Where(x => (x.ValidIfBreakerType & breakerType) != 0)
				.Select(x => x.Description))));

            MaintenanceActivityData.Add(new ReportRowInfo(MaintenanceActivityFactory.ArchingChambersNotes.Name, string.Join(System.Environment.NewLine,
				MaintenanceActivityFactory.ArchingChambersNotes.ActivityCollection
				.Where(x => (x.ValidIfBreakerType & breakerType) != 0)
				.Select(x => x.Description))));

            MaintenanceActivityData.Add(new ReportRowInfo(MaintenanceActivityFactory.ContactsNotes.Name, string.Join(System.Environment.NewLine,
				MaintenanceActivityFactory.ContactsNotes.ActivityCollection
				.Where(x => (x.ValidIfBreakerType & breakerType) != 0)
				.Select(x => x.Description))));

            MaintenanceActivityData.Add(new ReportRowInfo(MaintenanceActivityFactory.ChecksNotes.Name, string.Join(System.Environment.NewLine, 
				MaintenanceActivityFactory.ChecksNotes.ActivityCollection
				.Where(x => (x.ValidIfBreakerType & breakerType) != 0)
				.Select(x => x.Description))));

            MaintenanceActivityData.Add(new ReportRowInfo(MaintenanceActivityFactory.FinalInspection.Name, string.Join(System.Environment.NewLine, 
				MaintenanceActivityFactory.FinalInspection.ActivityCollection
				.Where(x => (x.ValidIfBreakerType & breakerType) != 0)
				.Select(x => x.Description))));
        }

        private void populateProtectionsData()
        {
            // The "L" row is always added. The "S", "I" and "G" rows are skipped only when
            // IsEnabled is explicitly false; a null IsEnabled counts as enabled, so this list
            // holds one to four rows.
            ProtectionsData.Add(new ProtectionRowInfo("L", _deviceMaintenance.LongTimeProtection));
            if (!_deviceMaintenance.ShortTimeProtection.IsEnabled.HasValue ||
                _deviceMaintenance.ShortTimeProtection.IsEnabled.Value)
            {
                ProtectionsData.Add(new ProtectionRowInfo("S", _deviceMaintenance.ShortTimeProtection));
            }
            if (!_deviceMaintenance.InstantaneousProtection.IsEnabled.HasValue ||
                _deviceMaintenance.InstantaneousProtection.IsEnabled.Value)
            {
                ProtectionsData.Add(new ProtectionRowInfo("I", _deviceMaintenance.InstantaneousProtection));
            }
            if (!_deviceMaintenance.GroundFaultProtection.IsEnabled.HasValue ||
                _deviceMaintenance.GroundFaultProtection.IsEnabled.Value)
            {
                ProtectionsData.Add(new ProtectionRowInfo("G", _deviceMaintenance.GroundFaultProtection));
            }
        }

        private void populateCurrentSensorsResistance()
        {
            // Always adds four rows. The value from Ne is shown under the label "N", and each
            // value is turned into text with ToString.
            CurrentSensorsResistance.Add(new ReportRowInfo("L1", _deviceMaintenance.SensorResistance.L1.ToString()));
            CurrentSensorsResistance.Add(new ReportRowInfo("L2", _deviceMaintenance.SensorResistance.L2.ToString()));
            CurrentSensorsResistance.Add(new ReportRowInfo("L3", _deviceMaintenance.SensorResistance.L3.ToString()));
            CurrentSensorsResistance.Add(new ReportRowInfo("N", _deviceMaintenance.SensorResistance.Ne.ToString()));
        }

        private void populateContactsResistance()
        {
            // Pairs each pole's current reading with the previous reading of the same pole. Each
            // status then comes from the matching CalculatePerformance method on the current
            // readings.
            var currentPolesResistance = _deviceMaintenance.CurrentPolesResistance;
            var previousPolesResistance = _deviceMaintenance.PreviousPolesResistance;

            var contactsResistancdeL1Status = currentPolesResistance.CalculatePerformanceL1(previousPolesResistance.L1);
            var contactsResistancdeL2Status = currentPolesResistance.CalculatePerformanceL2(previousPolesResistance.L2);
            var contactsResistancdeL3Status = currentPolesResistance.CalculatePerformanceL3(previousPolesResistance.L3);
            var contactsResistancdeNeStatus = currentPolesResistance.CalculatePerformanceNe(previousPolesResistance.Ne);

            // Poles whose status is None get no row, so this list may hold zero to four rows.
            if (contactsResistancdeL1Status != ResistanceContactStatus.None)
            {
                // The status enum is shown through its description text rather than its name.
                ContactsResistance.Add(new ReportRowInfo("L1", contactsResistancdeL1Status.ToDescription()));                
            }

            if (contactsResistancdeL2Status != ResistanceContactStatus.None)
            {
                ContactsResistance.Add(new ReportRowInfo("L2", contactsResistancdeL2Status.ToDescription()));
            }

            if (contactsResistancdeL3Status != ResistanceContactStatus.None)
            {
                ContactsResistance.Add(new ReportRowInfo("L3", contactsResistancdeL3Status.ToDescription()));
            }

            if (contactsResistancdeNeStatus != ResistanceContactStatus.None)
            {
                ContactsResistance.Add(new ReportRowInfo("N", contactsResistancdeNeStatus.ToDescription()));
            }
        }
    }

    /// <summary>
    /// A label/value pair used by every row list except ProtectionsData; both parts are stored as
    /// given, null included.
    /// </summary>
    public class ReportRowInfo
    {
        public ReportRowInfo(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class ProtectionRowInfo
    {
        /// <summary>
        /// Pairs a protection label with its ProtectionTest so the report can show both in one row.
        /// </summary>
        public ProtectionRowInfo(string name, ProtectionTest protection)
        {
            Name = name;
            Protection = protection;
        }

        public string Name { get; set; }
        public ProtectionTest Protection { get; set; }
    }
}
