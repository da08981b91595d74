/*
 * Connects an M4MBase device model to entries of its Modbus map so that each model property is
 * paired with a named variable or action of that map. Bind stores the device, takes the map from
 * it, builds a CapabilityManager, then runs eight binding steps in a fixed order. Each step reads
 * one part of the device (information, configuration, alarms, measures, firmware modules, I/O,
 * notifications, status) and hands pairs of target object, property name and map entry to
 * DeviceBindingHelper.SetBinding. All steps share the _m4m, _map and _capabilityManager fields, so
 * none of them can run before Bind has set these. Subclasses may replace the configuration and
 * measure steps, which are the only virtual ones.
 */
using System;
using EkipConnect.Models.Firmware;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Abstract base for M4M binders; it declares no abstract members here, so derived classes need
    /// only override bindConfiguration or bindMeasures when their map uses other ids or other
    /// measures.
    /// </summary>
    public abstract class M4MBinder : IDeviceBinder<M4MBase>
    {
        /// <summary>
        /// Device whose model objects receive the bindings; null until Bind runs, and every bind
        /// step dereferences it.
        /// </summary>
        private M4MBase _m4m;
        /// <summary>
        /// Map of the bound device, read once in Bind; every id lookup in the bind steps goes
        /// through this field.
        /// </summary>
        private ModbusMap _map;

        /// <summary>
        /// Built anew on each Bind from the same device; it is read only in bindIO, where it
        /// decides whether complex alarm settings get bindings.
        /// </summary>
        private CapabilityManager _capabilityManager;

        /// <summary>
        /// Entry point: the device is stored first, then the map and capability manager are derived
        /// from it, and only then the steps run. A second call overwrites all three fields with the
        /// new device's values and repeats every step against that device.
        /// </summary>
        public void Bind(M4MBase m4m)
        {
            _m4m = m4m;
            // The map must come from the same device so the ids looked up below resolve against
            // that device's registers; the steps rely on this field being set already.
            _map = _m4m.ModbusMap;

            // Created before the steps because bindIO reads AllowComplexAlarms; moving this below
            // the step calls would leave the field null, or stale from an earlier Bind, when
            // bindIO runs.
            _capabilityManager = new CapabilityManager(_m4m);

            // bindAlarms and bindIO both bind to the ids Configuration.Alarms.ChannelAlarmNumber,
            // ActionAlarmTriggered and IOPortNumber, each for a different model object, so these
            // registers end up with two bound targets.
            bindInformation();
            bindConfiguration();
            bindAlarms();
            bindMeasures();
            bindFirmwareUpdate();
            bindIO();
            bindNotifications();
            bindStatus();
        }

        /// <summary>
        /// Binds the three identity properties with mapperRequired set. The property name and the
        /// map id need not match: ProductCode is paired with the ProductName variable, and
        /// FirmwareVersion with MeterFirmwareVersion.
        /// </summary>
        private void bindInformation()
        {
            var information = _m4m.Information;

            DeviceBindingHelper.SetBinding(information, nameof(information.ProductCode),
                _map.GetVariableById("Information.Information.ProductName"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(information, nameof(information.SerialNumber),
                _map.GetVariableById("Information.Information.SerialNumber"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(information, nameof(information.FirmwareVersion),
                _map.GetVariableById("Information.Information.MeterFirmwareVersion"), mapperRequired: true);
        }

        /// <summary>
        /// Virtual so a derived binder can bind a different set of configuration ids; an override
        /// that skips calling this base version leaves every property below unbound.
        /// </summary>
        protected virtual void bindConfiguration()
        {
            // Every call below targets this one configuration object; the property name comes from
            // nameof, so renaming a model property updates the string while the map id stays a
            // literal.
            var configuration = _m4m.Configuration;

            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.TagName),
                _map.GetVariableById("Configuration.General.TagName"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.DateTime),
                _map.GetVariableById("Configuration.General.DateTime"), mapperRequired: true);
            // NetworkConnection is bound twice: first to the MID variable with the name
            // NetworkConnectionMID as fourth argument, then to the plain variable with
            // NetworkConnection. Both calls target the same property and pass true as fifth
            // argument; the pairs for the current and voltage transformer ratios below follow the
            // same MID-first order.
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.NetworkConnection),
                _map.GetVariableById("Configuration.Installation.NetworkConnectionMID"), nameof(configuration.NetworkConnectionMID), true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.NetworkConnection),
                _map.GetVariableById("Configuration.Installation.NetworkConnection"), nameof(configuration.NetworkConnection), true);
            // Current transformer ratio numerator and denominator, each bound to its MID variable
            // first and its plain variable second, with the matching name string per call.
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.CurrentTransformerRatioNumerator),
                _map.GetVariableById("Configuration.CTRatioL1L2L3.CurrentTransformerRatioNumeratorMID"), nameof(configuration.CurrentTransformerRatioNumeratorMID), true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.CurrentTransformerRatioNumerator),
                _map.GetVariableById("Configuration.CTRatioL1L2L3.CurrentTransformerRatioNumerator"), nameof(configuration.CurrentTransformerRatioNumerator), true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.CurrentTransformerRatioDenominator),
                _map.GetVariableById("Configuration.CTRatioL1L2L3.CurrentTransformerRatioDenominatorMID"), nameof(configuration.CurrentTransformerRatioDenominatorMID), true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.CurrentTransformerRatioDenominator),
                _map.GetVariableById("Configuration.CTRatioL1L2L3.CurrentTransformerRatioDenominator"), nameof(configuration.CurrentTransformerRatioDenominator), true);
            // Voltage transformer ratio numerator and denominator, bound in the same
            // MID-then-plain pattern as the current transformer ratio above.
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.VoltageTransformerRatioNumerator),
                _map.GetVariableById("Configuration.VTRatio.VoltageTransformerRatioNumeratorMID"), nameof(configuration.VoltageTransformerRatioNumeratorMID), true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.VoltageTransformerRatioNumerator),
                _map.GetVariableById("Configuration.VTRatio.VoltageTransformerRatioNumerator"), nameof(configuration.VoltageTransformerRatioNumerator), true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.VoltageTransformerRatioDenominator),
                _map.GetVariableById("Configuration.VTRatio.VoltageTransformerRatioDenominatorMID"), nameof(configuration.VoltageTransformerRatioDenominatorMID), true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.VoltageTransformerRatioDenominator),
                _map.GetVariableById("Configuration.VTRatio.VoltageTransformerRatioDenominator"), nameof(configuration.VoltageTransformerRatioDenominator), true);
            // Serial line settings: address, baud rate and parity, each a direct one-to-one
            // binding to the ModbusRTU group.
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.Address),
                _map.GetVariableById("Configuration.ModbusRTU.Address"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.Baudrate),
                _map.GetVariableById("Configuration.ModbusRTU.Baudrate"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.Parity),
                _map.GetVariableById("Configuration.ModbusRTU.Parity"), mapperRequired: true);
            // Network settings from the ModbusTCP group; note that DhcpEnabled is paired with the
            // id DHCP and SubnetMask with Mask, so the id cannot be derived from the property
            // name.
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.DhcpEnabled),
                _map.GetVariableById("Configuration.ModbusTCP.DHCP"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.IpAddress),
                _map.GetVariableById("Configuration.ModbusTCP.IPAddress"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.SubnetMask),
                _map.GetVariableById("Configuration.ModbusTCP.Mask"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.Gateway),
                _map.GetVariableById("Configuration.ModbusTCP.Gateway"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.Port),
                _map.GetVariableById("Configuration.ModbusTCP.Port"), mapperRequired: true);
            // The six reset properties are looked up with GetActionById instead of
            // GetVariableById, so they bind to action entries of the map rather than readable
            // variables.
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.FactoryReset),
                _map.GetActionById("Configuration.Reset.FactoryReset"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.HistoricalsReset),
                _map.GetActionById("Configuration.Reset.HistoricalsReset"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.AvgMinMaxReset),
                _map.GetActionById("Configuration.Reset.AvgMinMaxReset"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.EnergyReset),
                _map.GetActionById("Configuration.Reset.EnergyReset"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.NotificationsReset),
                _map.GetActionById("Configuration.Reset.NotificationsReset"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(configuration, nameof(configuration.CounterReset),
                _map.GetActionById("Configuration.Reset.CounterReset"), mapperRequired: true);
        }

        /// <summary>
        /// Binds the alarm collection's AlarmPointer and a single CurrentAlarm object; no per-alarm
        /// loop exists, so only CurrentAlarm and its ActionRegister receive field bindings here.
        /// </summary>
        private void bindAlarms()
        {
            var collection = _m4m.Alarms;

            // The pointer property is bound to the ChannelAlarmNumber variable; bindIO later binds
            // SimpleAlarmPointer to this same id.
            DeviceBindingHelper.SetBinding(collection, nameof(collection.AlarmPointer),
                _map.GetVariableById("Configuration.Alarms.ChannelAlarmNumber"), mapperRequired: true);

            // Quantity, threshold, hysteresis, delay and type of CurrentAlarm each map to one
            // fixed id; ObisCode is paired with the id Quantity and Type with TypeOfAlarm.
            var current = collection.CurrentAlarm;

            DeviceBindingHelper.SetBinding(current, nameof(current.ObisCode),
                _map.GetVariableById("Configuration.Alarms.Quantity"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(current, nameof(current.Threshold),
                _map.GetVariableById("Configuration.Alarms.Threshold"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(current, nameof(current.Hysteresis),
                _map.GetVariableById("Configuration.Alarms.Hysteresis"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(current, nameof(current.Delay),
                _map.GetVariableById("Configuration.Alarms.Delay"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(current, nameof(current.Type),
                _map.GetVariableById("Configuration.Alarms.TypeOfAlarm"), mapperRequired: true);

            // Nested action register of the current alarm; bindIO binds SimpleAlarmActionRegister
            // to these same two ids.
            var actionRegister = current.ActionRegister;

            DeviceBindingHelper.SetBinding(actionRegister, nameof(actionRegister.ActionToPerform),
                _map.GetVariableById("Configuration.Alarms.ActionAlarmTriggered"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(actionRegister, nameof(actionRegister.IOPortNumber),
                _map.GetVariableById("Configuration.Alarms.IOPortNumber"), mapperRequired: true);
        }

        /// <summary>
        /// Virtual measure step. Measures are looked up by string key in MeasureCollection and each
        /// gets its "Value" property bound by literal name, so a key missing from the collection or
        /// a renamed Value property is not caught at compile time.
        /// </summary>
        protected virtual void bindMeasures()
        {
            var collection = _m4m.MeasureCollection;

            // Phase currents IL1 to IL3 and the neutral INe; the neutral key maps to the id
            // Neutral rather than a CurrentL-style name.
            DeviceBindingHelper.SetBinding(collection["IL1"], "Value", _map.GetVariableById("RealTimeMeasurements.Current.CurrentL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["IL2"], "Value", _map.GetVariableById("RealTimeMeasurements.Current.CurrentL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["IL3"], "Value", _map.GetVariableById("RealTimeMeasurements.Current.CurrentL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["INe"], "Value", _map.GetVariableById("RealTimeMeasurements.Current.Neutral"), mapperRequired: true);

            // Phase voltages V1 to V3 followed by line-to-line voltages V12, V23 and V31, each
            // mapped to the id with the same suffix.
            DeviceBindingHelper.SetBinding(collection["V1"], "Value", _map.GetVariableById("RealTimeMeasurements.Voltage.VoltageV1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["V2"], "Value", _map.GetVariableById("RealTimeMeasurements.Voltage.VoltageV2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["V3"], "Value", _map.GetVariableById("RealTimeMeasurements.Voltage.VoltageV3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["V12"], "Value", _map.GetVariableById("RealTimeMeasurements.Voltage.VoltageV12"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["V23"], "Value", _map.GetVariableById("RealTimeMeasurements.Voltage.VoltageV23"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["V31"], "Value", _map.GetVariableById("RealTimeMeasurements.Voltage.VoltageV31"), mapperRequired: true);

            // Active power per phase plus the total; keys P1, P2, P3, Ptot map to ActivePowerL1,
            // L2, L3 and ActivePowerTot.
            DeviceBindingHelper.SetBinding(collection["P1"], "Value", _map.GetVariableById("RealTimeMeasurements.ActivePower.ActivePowerL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["P2"], "Value", _map.GetVariableById("RealTimeMeasurements.ActivePower.ActivePowerL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["P3"], "Value", _map.GetVariableById("RealTimeMeasurements.ActivePower.ActivePowerL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["Ptot"], "Value", _map.GetVariableById("RealTimeMeasurements.ActivePower.ActivePowerTot"), mapperRequired: true);

            // Reactive power Q1 to Q3 and Qtot, in the same per-phase-then-total layout as active
            // power.
            DeviceBindingHelper.SetBinding(collection["Q1"], "Value", _map.GetVariableById("RealTimeMeasurements.ReactivePower.ReactivePowerL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["Q2"], "Value", _map.GetVariableById("RealTimeMeasurements.ReactivePower.ReactivePowerL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["Q3"], "Value", _map.GetVariableById("RealTimeMeasurements.ReactivePower.ReactivePowerL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["Qtot"], "Value", _map.GetVariableById("RealTimeMeasurements.ReactivePower.ReactivePowerTot"), mapperRequired: true);

            // Apparent power S1 to S3 and Stot, same layout again.
            DeviceBindingHelper.SetBinding(collection["S1"], "Value", _map.GetVariableById("RealTimeMeasurements.ApparentPower.ApparentPowerL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["S2"], "Value", _map.GetVariableById("RealTimeMeasurements.ApparentPower.ApparentPowerL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["S3"], "Value", _map.GetVariableById("RealTimeMeasurements.ApparentPower.ApparentPowerL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["Stot"], "Value", _map.GetVariableById("RealTimeMeasurements.ApparentPower.ApparentPowerTot"), mapperRequired: true);

            // The total power factor comes from the PowerQuality page while Frequency comes from
            // RealTimeMeasurements; the page prefix has to be checked per id.
            DeviceBindingHelper.SetBinding(collection["PowerFactor"], "Value", _map.GetVariableById("PowerQuality.PowerFactor.TotalPowerFactor"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["Frequency"], "Value", _map.GetVariableById("RealTimeMeasurements.Frequency.Frequency"), mapperRequired: true);
            // Energy registers: three kinds (active, reactive, apparent) times import, export and
            // net, each with L1, L2, L3 and a total, giving 36 bindings. Keys end in Total while
            // ids end in Tot, e.g. key ActiveImportEnergyTotal pairs with
            // Energy.ActiveImportEnergy.ActiveImportEnergyTot.
            DeviceBindingHelper.SetBinding(collection["ActiveImportEnergyL1"], "Value", _map.GetVariableById("Energy.ActiveImportEnergy.ActiveImportEnergyL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ActiveImportEnergyL2"], "Value", _map.GetVariableById("Energy.ActiveImportEnergy.ActiveImportEnergyL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ActiveImportEnergyL3"], "Value", _map.GetVariableById("Energy.ActiveImportEnergy.ActiveImportEnergyL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ActiveImportEnergyTotal"], "Value", _map.GetVariableById("Energy.ActiveImportEnergy.ActiveImportEnergyTot"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ActiveExportEnergyL1"], "Value", _map.GetVariableById("Energy.ActiveExportEnergy.ActiveExportEnergyL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ActiveExportEnergyL2"], "Value", _map.GetVariableById("Energy.ActiveExportEnergy.ActiveExportEnergyL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ActiveExportEnergyL3"], "Value", _map.GetVariableById("Energy.ActiveExportEnergy.ActiveExportEnergyL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ActiveExportEnergyTotal"], "Value", _map.GetVariableById("Energy.ActiveExportEnergy.ActiveExportEnergyTot"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ActiveNetEnergyL1"], "Value", _map.GetVariableById("Energy.ActiveNetEnergy.ActiveNetEnergyL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ActiveNetEnergyL2"], "Value", _map.GetVariableById("Energy.ActiveNetEnergy.ActiveNetEnergyL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ActiveNetEnergyL3"], "Value", _map.GetVariableById("Energy.ActiveNetEnergy.ActiveNetEnergyL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ActiveNetEnergyTotal"], "Value", _map.GetVariableById("Energy.ActiveNetEnergy.ActiveNetEnergyTot"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveImportEnergyL1"], "Value", _map.GetVariableById("Energy.ReactiveImportEnergy.ReactiveImportEnergyL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveImportEnergyL2"], "Value", _map.GetVariableById("Energy.ReactiveImportEnergy.ReactiveImportEnergyL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveImportEnergyL3"], "Value", _map.GetVariableById("Energy.ReactiveImportEnergy.ReactiveImportEnergyL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveImportEnergyTotal"], "Value", _map.GetVariableById("Energy.ReactiveImportEnergy.ReactiveImportEnergyTot"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveExportEnergyL1"], "Value", _map.GetVariableById("Energy.ReactiveExportEnergy.ReactiveExportEnergyL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveExportEnergyL2"], "Value", _map.GetVariableById("Energy.ReactiveExportEnergy.ReactiveExportEnergyL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveExportEnergyL3"], "Value", _map.GetVariableById("Energy.ReactiveExportEnergy.ReactiveExportEnergyL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveExportEnergyTotal"], "Value", _map.GetVariableById("Energy.ReactiveExportEnergy.ReactiveExportEnergyTot"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveNetEnergyL1"], "Value", _map.GetVariableById("Energy.ReactiveNetEnergy.ReactiveNetEnergyL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveNetEnergyL2"], "Value", _map.GetVariableById("Energy.ReactiveNetEnergy.ReactiveNetEnergyL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveNetEnergyL3"], "Value", _map.GetVariableById("Energy.ReactiveNetEnergy.ReactiveNetEnergyL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ReactiveNetEnergyTotal"], "Value", _map.GetVariableById("Energy.ReactiveNetEnergy.ReactiveNetEnergyTot"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentImportEnergyL1"], "Value", _map.GetVariableById("Energy.ApparentImportEnergy.ApparentImportEnergyL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentImportEnergyL2"], "Value", _map.GetVariableById("Energy.ApparentImportEnergy.ApparentImportEnergyL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentImportEnergyL3"], "Value", _map.GetVariableById("Energy.ApparentImportEnergy.ApparentImportEnergyL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentImportEnergyTotal"], "Value", _map.GetVariableById("Energy.ApparentImportEnergy.ApparentImportEnergyTot"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentExportEnergyL1"], "Value", _map.GetVariableById("Energy.ApparentExportEnergy.ApparentExportEnergyL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentExportEnergyL2"], "Value", _map.GetVariableById("Energy.ApparentExportEnergy.ApparentExportEnergyL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentExportEnergyL3"], "Value", _map.GetVariableById("Energy.ApparentExportEnergy.ApparentExportEnergyL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentExportEnergyTotal"], "Value", _map.GetVariableById("Energy.ApparentExportEnergy.ApparentExportEnergyTot"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentNetEnergyL1"], "Value", _map.GetVariableById("Energy.ApparentNetEnergy.ApparentNetEnergyL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentNetEnergyL2"], "Value", _map.GetVariableById("Energy.ApparentNetEnergy.ApparentNetEnergyL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentNetEnergyL3"], "Value", _map.GetVariableById("Energy.ApparentNetEnergy.ApparentNetEnergyL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["ApparentNetEnergyTotal"], "Value", _map.GetVariableById("Energy.ApparentNetEnergy.ApparentNetEnergyTot"), mapperRequired: true);

            // Voltage THD for the three phases and the three line-to-line pairs; keys THDVL1 to
            // THDVL31 map to ids VL1 to VL31.
            DeviceBindingHelper.SetBinding(collection["THDVL1"], "Value", _map.GetVariableById("PowerQuality.THD.VL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["THDVL2"], "Value", _map.GetVariableById("PowerQuality.THD.VL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["THDVL3"], "Value", _map.GetVariableById("PowerQuality.THD.VL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["THDVL12"], "Value", _map.GetVariableById("PowerQuality.THD.VL12"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["THDVL23"], "Value", _map.GetVariableById("PowerQuality.THD.VL23"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["THDVL31"], "Value", _map.GetVariableById("PowerQuality.THD.VL31"), mapperRequired: true);

            // Current THD for the three phases and neutral; key THDIN pairs with id IN.
            DeviceBindingHelper.SetBinding(collection["THDIL1"], "Value", _map.GetVariableById("PowerQuality.THD.IL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["THDIL2"], "Value", _map.GetVariableById("PowerQuality.THD.IL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["THDIL3"], "Value", _map.GetVariableById("PowerQuality.THD.IL3"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["THDIN"], "Value", _map.GetVariableById("PowerQuality.THD.IN"), mapperRequired: true);

            // Per-phase power factor, separate from the total PowerFactor bound earlier.
            DeviceBindingHelper.SetBinding(collection["PowerFactorL1"], "Value", _map.GetVariableById("PowerQuality.PowerFactor.PowerFactorL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["PowerFactorL2"], "Value", _map.GetVariableById("PowerQuality.PowerFactor.PowerFactorL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["PowerFactorL3"], "Value", _map.GetVariableById("PowerQuality.PowerFactor.PowerFactorL3"), mapperRequired: true);

            // CosPhi keys are paired with the DisplacementFactor ids of the CosPhi group, so the
            // key name and the id suffix differ.
            DeviceBindingHelper.SetBinding(collection["CosPhiL1"], "Value", _map.GetVariableById("PowerQuality.CosPhi.DisplacementFactorL1"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["CosPhiL2"], "Value", _map.GetVariableById("PowerQuality.CosPhi.DisplacementFactorL2"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(collection["CosPhiL3"], "Value", _map.GetVariableById("PowerQuality.CosPhi.DisplacementFactorL3"), mapperRequired: true);
        }

        /// <summary>
        /// Binds each firmware module's SoftwareVersion to the "SW version" variable of a group
        /// named after that module on the map's firmware page. Modules are matched only by that
        /// name; a module without a matching group is skipped and keeps no binding.
        /// </summary>
        private void bindFirmwareUpdate()
        {
            var updater = _m4m.FirmwareUpdater;
            // Module updaters to walk; the loop below treats every entry as a ModuleUpdater.
            var moduleUpdaters = _m4m.FirmwareUpdater.ModuleUpdaterCollection;
            var firmwarePage = _map.FirmwarePage;

            foreach (ModuleUpdater current in moduleUpdaters)
            {
                var name = current.Name;
                // The group name is the module name plus " properties"; for a module named X the
                // lookup is "X properties", and a null result means the page has no such group.
                var group = firmwarePage.VariableGroups.GetVariableGroupByName($"{name} properties");
                if (group != null)
                {
                    // Unlike the other bindings this one passes a converter instead of
                    // mapperRequired. It deletes every "P" character from the read text, e.g.
                    // "P1.04" becomes "1.04"; a null value passes through as null because of the
                    // ?. operator.
                    DeviceBindingHelper.SetBinding(current, nameof(current.SoftwareVersion),
                        group.FindVariableByName("SW version"), (x) => x?.Replace("P", ""));
                }
            }
        }

        /// <summary>
        /// Binds I/O configuration (alarm action registers, pulse output, port functions) and I/O
        /// data (inputs, counters, outputs). Ids for ports and data items are built from each
        /// item's index, so the item collections decide how many ids are looked up.
        /// </summary>
        private void bindIO()
        {
            var ioConfiguration = _m4m.IOConfiguration;

            // Simple alarm pointer and action register share ids with the alarm bindings of
            // bindAlarms, so both objects are bound to the same registers.
            DeviceBindingHelper.SetBinding(ioConfiguration, nameof(ioConfiguration.SimpleAlarmPointer),
                _map.GetVariableById("Configuration.Alarms.ChannelAlarmNumber"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(ioConfiguration.SimpleAlarmActionRegister, nameof(ioConfiguration.SimpleAlarmActionRegister.ActionToPerform),
                _map.GetVariableById("Configuration.Alarms.ActionAlarmTriggered"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(ioConfiguration.SimpleAlarmActionRegister, nameof(ioConfiguration.SimpleAlarmActionRegister.IOPortNumber),
                 _map.GetVariableById("Configuration.Alarms.IOPortNumber"), mapperRequired: true);

            // Complex alarm pointer and action register are bound only when the capability manager
            // allows complex alarms; otherwise these three properties get no binding at all.
            if (_capabilityManager.AllowComplexAlarms)
            {
                DeviceBindingHelper.SetBinding(ioConfiguration, nameof(ioConfiguration.ComplexAlarmPointer),
                    _map.GetVariableById("Configuration.ComplexAlarms.ChannelComplexAlarmNumber"), mapperRequired: true);
                DeviceBindingHelper.SetBinding(ioConfiguration.ComplexAlarmActionRegister, nameof(ioConfiguration.ComplexAlarmActionRegister.ActionToPerform),
                    _map.GetVariableById("Configuration.ComplexAlarms.ActionAlarmTriggered"), mapperRequired: true);
                DeviceBindingHelper.SetBinding(ioConfiguration.ComplexAlarmActionRegister, nameof(ioConfiguration.ComplexAlarmActionRegister.IOPortNumber),
                    _map.GetVariableById("Configuration.ComplexAlarms.IOPortNumber"), mapperRequired: true);
            }

            // Two pointer registers for the pulse output, instance and port number, bound before
            // the buffer fields below.
            DeviceBindingHelper.SetBinding(ioConfiguration, nameof(ioConfiguration.PulseInstancePointer),
                _map.GetVariableById("InputsOutputs.PulseOutputConfiguration.Instance"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(ioConfiguration, nameof(ioConfiguration.PulsePortPointer),
                _map.GetVariableById("InputsOutputs.PulseOutputConfiguration.PortNumber"), mapperRequired: true);

            // Buffer object for pulse output settings; ObisCode pairs with the Quantity id and the
            // other three fields with ids of the same name.
            var pulseOutput = ioConfiguration.PulseOutputBuffer;
            DeviceBindingHelper.SetBinding(pulseOutput, nameof(pulseOutput.ObisCode),
                _map.GetVariableById("InputsOutputs.PulseOutputConfiguration.Quantity"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(pulseOutput, nameof(pulseOutput.ActiveFrequency),
                _map.GetVariableById("InputsOutputs.PulseOutputConfiguration.ActiveFrequency"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(pulseOutput, nameof(pulseOutput.ReactiveFrequency),
                _map.GetVariableById("InputsOutputs.PulseOutputConfiguration.ReactiveFrequency"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(pulseOutput, nameof(pulseOutput.Length),
                _map.GetVariableById("InputsOutputs.PulseOutputConfiguration.Length"), mapperRequired: true);

            // One Function binding per configured port, id built from port.Index; e.g. Index 2
            // looks up InputsOutputs.IOConfiguration.Port2.
            foreach (var port in ioConfiguration.Ports)
            {
                DeviceBindingHelper.SetBinding(port, nameof(port.Function),
                    _map.GetVariableById($"InputsOutputs.IOConfiguration.Port{port.Index}"), mapperRequired: true);
            }

            // Inputs, counters and outputs below use IndexPair.CommunicationIndex, not the plain
            // index, to build their ids.
            var ioData = _m4m.IOData;

            // Each input's Status pairs with the matching InputsStatus id; CommunicationIndex 1
            // yields InputsOutputs.InputsStatus.Input1.
            foreach (var current in ioData.Inputs)
            {
                DeviceBindingHelper.SetBinding(current, nameof(current.Status),
                    _map.GetVariableById($"InputsOutputs.InputsStatus.Input{current.IndexPair.CommunicationIndex}"), mapperRequired: true);
            }

            // Each counter's Count pairs with InputCounter.Counter followed by its communication
            // index.
            foreach (var current in ioData.Counters)
            {
                DeviceBindingHelper.SetBinding(current, nameof(current.Count),
                    _map.GetVariableById($"InputsOutputs.InputCounter.Counter{current.IndexPair.CommunicationIndex}"), mapperRequired: true);
            }

            // Each output's Status pairs with OutputsStatus.Output followed by its communication
            // index.
            foreach (var current in ioData.Outputs)
            {
                DeviceBindingHelper.SetBinding(current, nameof(current.Status),
                    _map.GetVariableById($"InputsOutputs.OutputsStatus.Output{current.IndexPair.CommunicationIndex}"), mapperRequired: true);
            }
        }

        /// <summary>
        /// The three histories share one layout; the page name passed in becomes the first segment
        /// of every id, e.g. "Warnings.Header.EntryNumber".
        /// </summary>
        private void bindNotifications()
        {
            bindNotificationHistory(_m4m.Notifications.Alarms, "Alarms");
            bindNotificationHistory(_m4m.Notifications.Warnings, "Warnings");
            bindNotificationHistory(_m4m.Notifications.Errors, "Errors");
        }

        /// <summary>
        /// Binds a history's header controls and its fixed block of 15 entries, building all ids
        /// from pageName so one method serves Alarms, Warnings and Errors.
        /// </summary>
        private void bindNotificationHistory(NotificationHistory history, string pageName)
        {
            var header = history.Header;
            var dataBlock = history.DataBlock;

            // GetNextEntry, EntryPointer and Direction are header members bound by nameof;
            // EntryPointer pairs with the id EntryNumber rather than a same-named id.
            DeviceBindingHelper.SetBinding(header, nameof(header.GetNextEntry),
                _map.GetVariableById($"{pageName}.Header.GetNextEntry"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(header, nameof(header.EntryPointer),
                _map.GetVariableById($"{pageName}.Header.EntryNumber"), mapperRequired: true);
            DeviceBindingHelper.SetBinding(header, nameof(header.Direction),
                _map.GetVariableById($"{pageName}.Header.Direction"), mapperRequired: true);

            // The loop count is fixed at 15, so dataBlock must hold at least 15 items. Map ids are
            // 1-based while the block index is 0-based: i = 0 yields Entry1Timestamp and i = 14
            // yields Entry15Duration.
            for (var i = 0; i < 15; i++)
            {
                // Entry field names are literal strings, so a renamed entry property would not be
                // caught at compile time; ID pairs with the id suffix EventID.
                DeviceBindingHelper.SetBinding(dataBlock[i], "TimeStamp",
                    _map.GetVariableById($"{pageName}.DataBlock.Entry{i + 1}Timestamp"), mapperRequired: true);
                DeviceBindingHelper.SetBinding(dataBlock[i], "Category",
                    _map.GetVariableById($"{pageName}.DataBlock.Entry{i + 1}Category"), mapperRequired: true);
                DeviceBindingHelper.SetBinding(dataBlock[i], "ID",
                    _map.GetVariableById($"{pageName}.DataBlock.Entry{i + 1}EventID"), mapperRequired: true);
                DeviceBindingHelper.SetBinding(dataBlock[i], "Duration",
                    _map.GetVariableById($"{pageName}.DataBlock.Entry{i + 1}Duration"), mapperRequired: true);
            }
        }

        /// <summary>
        /// Binds the IsOn flag of named bits in the device status to map ids grouped as Errors,
        /// Warnings and Alarms. Bits are looked up by string key and the key rarely equals the id,
        /// so each pair has to be checked on its own.
        /// </summary>
        private void bindStatus()
        {
            var status = _m4m.Status;

            // Error bits, seven in all: audit log, firmware CRC, data storage, RAM and three
            // hardware checks; FWCRC pairs with FwCRCError and HWRTC with HardwareProblemWithRTC.
            DeviceBindingHelper.SetBinding(status.Bits["AuditLogFull"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Errors.AuditLogFull"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["FWCRC"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Errors.FwCRCError"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["DataStorage"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Errors.ErrorInTheDataStorageArea"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["RAMMem"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Errors.RAMMemError"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["HWAnalogCircuit1"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Errors.HardwareProblemWithAnalogCircuit1"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["HWAnalogCircuit2"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Errors.HardwareProblemWithAnalogCircuit2"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["HWRTC"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Errors.HardwareProblemWithRTC"), mapperRequired: true);

            // Warning bits from here through Pulse6Merged, 28 in all: missing voltages and
            // currents, negative powers, frequency, date and time, wiring mismatches,
            // phase-to-neutral and merged pulses.
            DeviceBindingHelper.SetBinding(status.Bits["U1Missing"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.U1Missing"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["U2Missing"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.U2Missing"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["U3Missing"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.U3Missing"), mapperRequired: true);

            // Negative power bits map to LessThan0 ids, e.g. Power1Negative pairs with
            // PowerOnLine1LessThan0 and PowerTotNegative with TotalPowerLessThan0.
            DeviceBindingHelper.SetBinding(status.Bits["Power1Negative"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.PowerOnLine1LessThan0"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["Power2Negative"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.PowerOnLine2LessThan0"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["Power3Negative"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.PowerOnLine3LessThan0"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["PowerTotNegative"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.TotalPowerLessThan0"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["FrequencyOutOfLimit"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.FrequencyOutOfTheMeteringLimit"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["DateNotSet"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.DateNotSet"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["TimeNotSet"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.TimeNotSet"), mapperRequired: true);

            // U2Connected and U3Connected, and further down I2Connected and I3Connected, pair with
            // ids ending in ConnectedForSinglePhaseWiresSetup.
            DeviceBindingHelper.SetBinding(status.Bits["U2Connected"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.U2ConnectedForSinglePhaseWiresSetup"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["U3Connected"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.U3ConnectedForSinglePhaseWiresSetup"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["I1Missing"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.I1Missing"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["I2Missing"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.I2Missing"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["I3Missing"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.I3Missing"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["I2Connected"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.I2ConnectedForSinglePhaseWiresSetup"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["I3Connected"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.I3ConnectedForSinglePhaseWiresSetup"), mapperRequired: true);

            // Neutral current bits refer to the wiring mode in their ids:
            // INMissingFor4WiresConnection and INConnectedInNon4WiresConnection.
            DeviceBindingHelper.SetBinding(status.Bits["INMissing"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.INMissingFor4WiresConnection"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["INConnected"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.INConnectedInNon4WiresConnection"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["Phase1ToN"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.Phase1ConnectedToNeutral"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["Phase2ToN"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.Phase2ConnectedToNeutral"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["Phase3ToN"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.Phase3ConnectedToNeutral"), mapperRequired: true);

            // Six merged-pulse bits, Pulse1Merged to Pulse6Merged, each mapped to the id of the
            // same name.
            DeviceBindingHelper.SetBinding(status.Bits["Pulse1Merged"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.Pulse1Merged"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["Pulse2Merged"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.Pulse2Merged"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["Pulse3Merged"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.Pulse3Merged"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["Pulse4Merged"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.Pulse4Merged"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["Pulse5Merged"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.Pulse5Merged"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["Pulse6Merged"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Warnings.Pulse6Merged"), mapperRequired: true);

            // Simple alarm notifications 1 to 25; key SimpleAlarmN pairs with
            // NotificationOfSimpleAlarmN.
            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm1"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm1"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm2"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm2"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm3"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm3"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm4"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm4"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm5"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm5"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm6"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm6"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm7"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm7"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm8"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm8"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm9"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm9"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm10"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm10"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm11"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm11"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm12"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm12"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm13"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm13"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm14"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm14"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm15"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm15"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm16"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm16"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm17"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm17"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm18"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm18"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm19"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm19"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm20"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm20"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm21"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm21"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm22"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm22"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm23"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm23"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm24"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm24"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["SimpleAlarm25"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfSimpleAlarm25"), mapperRequired: true);

            // Complex alarm notifications 1 to 4 are bound without checking AllowComplexAlarms,
            // unlike the complex alarm settings in bindIO.
            DeviceBindingHelper.SetBinding(status.Bits["ComplexAlarm1"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfComplexAlarm1"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["ComplexAlarm2"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfComplexAlarm2"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["ComplexAlarm3"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfComplexAlarm3"), mapperRequired: true);

            DeviceBindingHelper.SetBinding(status.Bits["ComplexAlarm4"], nameof(StatusBit.IsOn),
            _map.GetVariableById("Status.Alarms.NotificationOfComplexAlarm4"), mapperRequired: true);
        }
    }
}
