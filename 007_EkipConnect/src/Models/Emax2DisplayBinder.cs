/*
 * Binds an Emax2Display device model to its Modbus map. Each status bit, configuration property
 * and measure is tied, by property name, to a map variable found by its string id, with converters
 * where a value needs units. Bind stores the device and its map in two fields, hands the device to
 * the base binder, then runs a fixed sequence of feature binders. The status, configuration and
 * measures overrides call the base method first and then add display-specific bindings. SetBinding
 * resolves the id with GetVariableById before the call, while TrySetBinding receives the map and
 * id so the helper can bind only the ids the map holds.
 */
using System.Reflection;

namespace EkipConnect.Models
{
	public partial class Emax2DisplayBinder : Emax2Binder, IDeviceBinder<Emax2Display>
	{
		/// <summary>
		/// Device model being bound, set once by Bind; every override below reads it.
		/// </summary>
		Emax2Display _emax2d;
		/// <summary>
		/// Modbus map of the bound device, cached from _emax2d.ModbusMap so each binding can look
		/// up variables and actions by id without going back through the device.
		/// </summary>
		ModbusMap _map;

		#region IDeviceBinder methods

		/// <summary>
		/// Binder init
		/// </summary>
		/// <param name="emax2d">Device</param>
		public void Bind(Emax2Display emax2d)
		{
			// Both fields are assigned before base.Bind and before any override runs, because
			// every override here reads _emax2d and _map; calling them earlier would dereference
			// null fields.
			_emax2d = emax2d;
			_map = _emax2d.ModbusMap;
			// The device is passed to the base binder as its Emax2Binder-level model, so the
			// bindings shared with other Emax2 devices are set up on the same object.
			base.Bind(_emax2d);

			// The feature binders run one after another in this fixed order, after the base
			// binding has returned, so they start with both fields set.
			bindDataLogger();
			bindLoadController();
			bindLoadShedding();
			bindPowerController();
			bindInterfaceProtection();
			bindSoftwarePackages();
			bindNetworkAnalyzer();
		}

		/// <summary>
		/// Status binding
		/// </summary>
		protected override void bindStatus()
		{
			// Base status bits are bound first; the lines below only add bits that belong to this
			// device model, looked up by key in status.Bits.
			base.bindStatus();

			// Each status bit exposes an IsOn property, which is the binding target for every line
			// in this method.
			var status = _emax2d.Status;	

			// Hardware zone selectivity: the G and S channels each have an input and an output
			// bit, so the four lines pair In with IN and Out with OUT variables under
			// Status.HWZoneSelectivity.
			DeviceBindingHelper.SetBinding(status.Bits["GHardwareZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.HWZoneSelectivity.GZoneSelectivityIN"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["GHardwareZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.HWZoneSelectivity.GZoneSelectivityOUT"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["SHardwareZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.HWZoneSelectivity.SZoneSelectivityIN"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["SHardwareZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.HWZoneSelectivity.SZoneSelectivityOUT"), null, true);

			// Logic zone selectivity follows the same In/Out pairing for six channels (DBw, DFw,
			// Gext, G, S2, S). The key carries the word Logic while the variable id carries it in
			// its group path, so both names must be edited together.
			DeviceBindingHelper.SetBinding(status.Bits["DBwLogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.DBwZoneSelectivityIN"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["DBwLogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.DBwZoneSelectivityOUT"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["DFwLogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.DFwZoneSelectivityIN"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["DFwLogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.DFwZoneSelectivityOUT"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["GextLogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.GextZoneSelectivityIN"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["GextLogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.GextZoneSelectivityOUT"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["GLogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.GZoneSelectivityIN"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["GLogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.GZoneSelectivityOUT"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["S2LogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.S2ZoneSelectivityIN"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["S2LogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.S2ZoneSelectivityOUT"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["SLogicZoneSelectivityIn"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.SZoneSelectivityIN"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["SLogicZoneSelectivityOut"], "IsOn", _map.GetVariableById("Status.LogicZoneSelectivity.SZoneSelectivityOUT"), null, true);

			// Accessory presence bits. Most ids sit under Status.AccessoriesCOMModules, but the
			// Synchrocheck and Measuring bits come from Status.AccessoriesOthers. A bit named for
			// one module is tied to the id of that module, so the key and the id must be kept
			// matched when adding a module.
			DeviceBindingHelper.SetBinding(status.Bits["EkipComEthernetIpPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipCOMEthernetIP"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComModbusRS485Present"], "IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipCOMModbusRS485"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComProfibusPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipCOMProfibus"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComModbusTcpPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipCOMModbusTCP"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComDeviceNetPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipCOMDeviceNet"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipSynchrocheckPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesOthers.EkipSynchrocheck"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComProfinetPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipCOMProfinet"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComIEC61850Present"], "IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipCOMIEC61850"), null, true);
			// Signalling 4K goes through TrySetBinding, unlike its neighbours, so a map that has
			// no Status.AccessoriesSignalling.EkipSignalling4K variable still binds the other
			// presence bits instead of stopping here.
			DeviceBindingHelper.TrySetBinding(status.Bits["EkipSignalling4KPresent"], "IsOn", _map, "Status.AccessoriesSignalling.EkipSignalling4K", null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipMeasuringPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesOthers.MeasuringModulePresent"), null, true);
			// Redundant communication modules have their own presence bits and their own variable
			// group, Status.AccessoriesRedundantCOMModules, separate from the primary module bits
			// above.
			DeviceBindingHelper.SetBinding(status.Bits["EkipComModbusRS485RedundantPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesRedundantCOMModules.EkipCOMModbusRS485Redundant"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComProfibusRedundantPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesRedundantCOMModules.EkipCOMProfibusRedundant"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComModbusTcpRedundantPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesRedundantCOMModules.EkipCOMModbusTCPRedundant"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComDeviceNetRedundantPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesRedundantCOMModules.EkipCOMDeviceNetRedundant"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComProfinetRedundantPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesRedundantCOMModules.EkipCOMProfinetRedundant"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComEthernetIpRedundantPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesRedundantCOMModules.EkipCOMEthernetIPRedundant"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipComIEC61850RedundantPresent"], "IsOn", _map.GetVariableById("Status.AccessoriesRedundantCOMModules.EkipCOMIEC61850Redundant"), null, true);

			// Presence of the four YO/YC test units, numbered 1 to 4, each read from
			// Status.AccessoriesOthers.
			DeviceBindingHelper.SetBinding(status.Bits["YOYCTestUnit1Present"], "IsOn", _map.GetVariableById("Status.AccessoriesOthers.YOYCTestUnit1"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["YOYCTestUnit2Present"], "IsOn", _map.GetVariableById("Status.AccessoriesOthers.YOYCTestUnit2"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["YOYCTestUnit3Present"], "IsOn", _map.GetVariableById("Status.AccessoriesOthers.YOYCTestUnit3"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["YOYCTestUnit4Present"], "IsOn", _map.GetVariableById("Status.AccessoriesOthers.YOYCTestUnit4"), null, true);

			// The two Signalling 3T bits use TrySetBinding, so their ids may be absent from the
			// map without affecting the bits around them.
			DeviceBindingHelper.TrySetBinding(status.Bits["EkipSignalling3T1Present"], "IsOn", _map, "Status.AccessoriesOthers.EkipSignalling3T1", null, true);
			DeviceBindingHelper.TrySetBinding(status.Bits["EkipSignalling3T2Present"], "IsOn", _map, "Status.AccessoriesOthers.EkipSignalling3T2", null, true);

			DeviceBindingHelper.SetBinding(status.Bits["YOYCTestUnit1Present"], "IsOn", _map.GetVariableById("Status.AccessoriesOthers.YOYCTestUnit1"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["YOYCTestUnit2Present"], "IsOn", _map.GetVariableById("Status.AccessoriesOthers.YOYCTestUnit2"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["YOYCTestUnit3Present"], "IsOn", _map.GetVariableById("Status.AccessoriesOthers.YOYCTestUnit3"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["YOYCTestUnit4Present"], "IsOn", _map.GetVariableById("Status.AccessoriesOthers.YOYCTestUnit4"), null, true);

			// Status bits are not limited to Status.* ids. This group reads a latched trip from
			// Trips and warnings from WarningAlarms, so the bit key and the map section can differ
			// in naming.
			DeviceBindingHelper.SetBinding(status.Bits["2ndITripped"], "IsOn", _map.GetVariableById("Trips.TripStatusLatched02.SecondITrip"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["DisplayOffForTemperature"], "IsOn", _map.GetVariableById("WarningAlarms.Warnings.DisplayOffForTemperature"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["FrequencyRangeWarning"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.FrequencyRange"), null, true);
			// TrySetBinding here lets the measuring-installation request bit stay unbound when the
			// map lacks that warning id, while the other warning bits bind normally.
			DeviceBindingHelper.TrySetBinding(status.Bits["EkipMeasuringInstallation"], "IsOn", _map, "WarningAlarms.OtherWarningsAlarms.MeasuringInstallationRequest", null, true);

			// SecondIProtActivated is taken from a protection setting in SettingsA rather than
			// from a status register, so the bit follows the configured value of that setting.
			DeviceBindingHelper.SetBinding(status.Bits["SecondIProtActivated"], "IsOn", _map.GetVariableById("SettingsA.SecondI.ProtSecondI"), null, true);
			// From here to the end of the method, alarm bits come from
			// WarningAlarms.OtherWarningsAlarms. Several keys differ from their ids, for example
			// PhaseCycleError reading PhaseCycleAlarm and VoltageTHDOverthreshold reading
			// THDVoltageOverThreshold.
			DeviceBindingHelper.SetBinding(status.Bits["LC1Alarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.LC1Alarm"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["LC2Alarm"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.LC2Alarm"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["HarmonicDistortionGreater2.1"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.HarmonicDistortion21"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["PhaseCycleError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.PhaseCycleAlarm"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["PowerFactorError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.PowerFactorAlarm"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["SingleVoltageHarmonicOverthreshold"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.SingleHarmonicVoltageOverThreshold"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["SingleCurrentHarmonicOverthreshold"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.SingleHarmonicCurrentOverThreshold"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["VoltageTHDOverthreshold"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.THDVoltageOverThreshold"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["CurrentTHDOverthreshold"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.THDCurrentOverThreshold"), null, true);
			DeviceBindingHelper.SetBinding(status.Bits["EkipMeasuringError"], "IsOn", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.MeasuringError"), null, true);
		}

		/// <summary>
		/// Configuration binding
		/// </summary>
		protected override void bindConfiguration()
		{
			// Base configuration bindings come first; this method then adds the properties
			// specific to this device.
			base.bindConfiguration();

			// Configuration properties are bound directly on this object by property name, not
			// through an indexed collection as status bits and measures are.
			var cfg = _emax2d.Configuration;

			// NominalVoltage is bound to three alternative variables, each tagged by the last
			// argument and shown by the page row of that name. Each one goes through TrySetBinding,
			// so a map that holds only some of these ids still binds the ones it has. The
			// string/double converter pair with unit "V" and 0 decimals is the same for all three,
			// so the property keeps one format whichever variable supplies it.
			DeviceBindingHelper.TrySetBinding(cfg, "NominalVoltage", _map, "UnitConfiguration.PlantConfiguration.PrimaryVoltageTransformerPresent", ConverterFactory.String2DoubleProperty(), ConverterFactory.DoubleProperty2String("V", 0), "TransformerPresent");
			DeviceBindingHelper.TrySetBinding(cfg, "NominalVoltage", _map, "UnitConfiguration.PlantConfiguration.PrimaryVoltageTransformerNotPresent", ConverterFactory.String2DoubleProperty(), ConverterFactory.DoubleProperty2String("V", 0), "TransformerNotPresent");
			DeviceBindingHelper.TrySetBinding(cfg, "NominalVoltage", _map, "UnitConfiguration.PlantConfiguration.PrimaryVoltageMinV311", ConverterFactory.String2DoubleProperty(), ConverterFactory.DoubleProperty2String("V", 0), "PrimaryVoltageMinV311");

			// The five free-text information page rows and their enable flag map one to one onto
			// UnitConfiguration.CustomFields variables; the row number in the property name
			// matches the row number in the id.
			DeviceBindingHelper.SetBinding(cfg, "InformationPageRow5", _map.GetVariableById("UnitConfiguration.CustomFields.InfoPageRow5"), null, true);
			DeviceBindingHelper.SetBinding(cfg, "InformationPageRow4", _map.GetVariableById("UnitConfiguration.CustomFields.InfoPageRow4"), null, true);
			DeviceBindingHelper.SetBinding(cfg, "InformationPageRow3", _map.GetVariableById("UnitConfiguration.CustomFields.InfoPageRow3"), null, true);
			DeviceBindingHelper.SetBinding(cfg, "InformationPageRow2", _map.GetVariableById("UnitConfiguration.CustomFields.InfoPageRow2"), null, true);
			DeviceBindingHelper.SetBinding(cfg, "InformationPageRow1", _map.GetVariableById("UnitConfiguration.CustomFields.InfoPageRow1"), null, true);
			DeviceBindingHelper.SetBinding(cfg, "InformationPageEnable", _map.GetVariableById("UnitConfiguration.CustomFields.InfoPagesEnable"), null, true);
			DeviceBindingHelper.SetBinding(cfg, "Language", _map.GetVariableById("UnitConfiguration.UnitConfiguration.Language"), null, true);
			// The property name is passed as a string, so it must match the model property exactly
			// as spelled; the compiler does not check it, and a rename in the model would not show
			// up here.
			DeviceBindingHelper.SetBinding(cfg, "HarmonicDistorsionWarning", _map.GetVariableById("UnitConfiguration.UnitConfiguration.HarmonicDistortionWarning"), null, true);
			// PowerFactorWarning reads the PowerFactorAlarm variable; property and id names
			// differ, so searching by one name will not find the other.
			DeviceBindingHelper.SetBinding(cfg, "PowerFactorWarning", _map.GetVariableById("UnitConfiguration.UnitConfiguration.PowerFactorAlarm"), null, true);
			// SecondaryVoltage uses the same pattern as NominalVoltage, with two alternative ids,
			// each tagged by its last argument, and one shared volt converter pair with 0
			// decimals. Only the ids the map holds are bound.
			DeviceBindingHelper.TrySetBinding(cfg, "SecondaryVoltage", _map, "UnitConfiguration.PlantConfiguration.SecondaryVoltage", ConverterFactory.String2DoubleProperty(), ConverterFactory.DoubleProperty2String("V", 0), "SecondaryVoltageDiscrete");
			DeviceBindingHelper.TrySetBinding(cfg, "SecondaryVoltage", _map, "UnitConfiguration.PlantConfiguration.SecondaryVoltageMinV311", ConverterFactory.String2DoubleProperty(), ConverterFactory.DoubleProperty2String("V", 0), "SecondaryVoltageMinV311");
			DeviceBindingHelper.SetBinding(cfg, "PowerFactorThreshold", _map.GetVariableById("UnitConfiguration.UnitConfiguration.PowerFactorThreshold"), null, true);
			// VoltageTransformerPresent goes through TrySetBinding, so a map without
			// UnitConfiguration.PlantConfiguration.VoltageTransformer leaves it unbound instead of
			// failing.
			DeviceBindingHelper.TrySetBinding(cfg, "VoltageTransformerPresent", _map, "UnitConfiguration.PlantConfiguration.VoltageTransformer", null, true);
			DeviceBindingHelper.SetBinding(cfg, "NeutralVoltagePresent", _map.GetVariableById("UnitConfiguration.PlantConfiguration.NeutralVoltage"), null, true);
			// ExternalToroidCurrent has a single id and no tag (null as last argument), and its
			// converter formats the double with unit "A" and 0 decimals.
			DeviceBindingHelper.TrySetBinding(cfg, "ExternalToroidCurrent", _map, "UnitConfiguration.UnitConfiguration.ExtGroundToroid", ConverterFactory.String2DoubleProperty(), ConverterFactory.DoubleProperty2String("A", 0), null);
			// ExternalToroidType takes one of two alternative ids, each tagged with its own name
			// and passed with true instead of a converter pair, so this call has a different
			// argument shape from the voltage alternatives.
			DeviceBindingHelper.TrySetBinding(cfg, "ExternalToroidType", _map, "UnitConfiguration.UnitConfiguration.ExtToroidTypeMaxv39", "ExtToroidTypeMaxv39", true);
			DeviceBindingHelper.TrySetBinding(cfg, "ExternalToroidType", _map, "UnitConfiguration.UnitConfiguration.ExtToroidTypeMinv310", "ExtToroidTypeMinv310", true);
			DeviceBindingHelper.SetBinding(cfg, "PowerDirection", _map.GetVariableById("UnitConfiguration.PlantConfiguration.PowerDirection"), null, true);
			DeviceBindingHelper.SetBinding(cfg, "PhaseRotationWarning", _map.GetVariableById("UnitConfiguration.UnitConfiguration.PhaseRotationWarning"), null, true);
			DeviceBindingHelper.SetBinding(cfg, "LocalBusEnabled", _map.GetVariableById("UnitConfiguration.UnitConfiguration.LocalBusEnable"), null, true);
			DeviceBindingHelper.SetBinding(cfg, "PhaseRotationCycle", _map.GetVariableById("UnitConfiguration.UnitConfiguration.PhaseRotationCycle"), null, true);
			// HomopolarVoltageFromExternalModule is tied to the V0Source variable, so the property
			// reflects which source the homopolar voltage comes from.
			DeviceBindingHelper.SetBinding(cfg, "HomopolarVoltageFromExternalModule", _map.GetVariableById("UnitConfiguration.UnitConfiguration.V0Source"), null, true);
			DeviceBindingHelper.SetBinding(cfg, "StartUpThreshold", _map.GetVariableById("UnitConfiguration.UnitConfiguration.StartUpThreshold"), null, true);
			DeviceBindingHelper.SetBinding(cfg, "CircuitBreakerExecution", _map.GetVariableById("UnitConfiguration.CBExecution.CBExecution"), null, true);

			// These four properties are bound with TrySetBinding, including SecondIMode, which
			// comes from SettingsA rather than UnitConfiguration; each stays unbound when its id
			// is missing from the map.
			DeviceBindingHelper.TrySetBinding(cfg, "NominalVoltageType", _map, "UnitConfiguration.PlantConfiguration.NominalVoltageType", null, true);
			DeviceBindingHelper.TrySetBinding(cfg, "SecondIMode", _map, "SettingsA.SecondI.SecondIMode", null, true);
			DeviceBindingHelper.TrySetBinding(cfg, "BleModuleEnabled", _map, "UnitConfiguration.UnitConfiguration.BLEModule", null, true);
			DeviceBindingHelper.TrySetBinding(cfg, "TftOrientation", _map, "UnitConfiguration.UnitConfiguration.TFTOrientation", null, true);
		}

		/// <summary>
		/// Measures binding
		/// </summary>
		protected override void bindMeasures()
		{
			// Base measures are bound first; the entries below add the ones specific to this
			// device to the same collection.
			base.bindMeasures();

			// Despite the name cfg, this is the measure collection. Each measure is fetched by key
			// and bound through its Value property, while the reset commands at the end bind to
			// properties of the collection itself.
			var cfg = _emax2d.MeasureCollection;

			// Peak factors for the three phases and the neutral, one per entry, under
			// Measures.PeakFactors.
			DeviceBindingHelper.SetBinding(cfg["IL1PeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Phase1"), null, true);
			DeviceBindingHelper.SetBinding(cfg["IL2PeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Phase2"), null, true);
			DeviceBindingHelper.SetBinding(cfg["IL3PeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Phase3"), null, true);
			DeviceBindingHelper.SetBinding(cfg["INePeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Neutral"), null, true);
			// Phase voltages U1 to U3 and line voltages U12, U23 and U31. U0 is read from the
			// residual voltage id U0Residual.
			DeviceBindingHelper.SetBinding(cfg["U1"], "Value", _map.GetVariableById("Measures.Voltages.U1"), null, true);
			DeviceBindingHelper.SetBinding(cfg["U2"], "Value", _map.GetVariableById("Measures.Voltages.U2"), null, true);
			DeviceBindingHelper.SetBinding(cfg["U3"], "Value", _map.GetVariableById("Measures.Voltages.U3"), null, true);
			DeviceBindingHelper.SetBinding(cfg["U0"], "Value", _map.GetVariableById("Measures.Voltages.U0Residual"), null, true);
			DeviceBindingHelper.SetBinding(cfg["U12"], "Value", _map.GetVariableById("Measures.Voltages.U12"), null, true);
			DeviceBindingHelper.SetBinding(cfg["U23"], "Value", _map.GetVariableById("Measures.Voltages.U23"), null, true);
			DeviceBindingHelper.SetBinding(cfg["U31"], "Value", _map.GetVariableById("Measures.Voltages.U31"), null, true);
			// Active, reactive and apparent powers each have three per-phase entries and one total
			// entry, so Ptot, Qtot and Stot are read from the device's PTotal, QTotal and STotal
			// rather than summed here.
			DeviceBindingHelper.SetBinding(cfg["P1"], "Value", _map.GetVariableById("Measures.ActivePowers.P1"), null, true);
			DeviceBindingHelper.SetBinding(cfg["P2"], "Value", _map.GetVariableById("Measures.ActivePowers.P2"), null, true);
			DeviceBindingHelper.SetBinding(cfg["P3"], "Value", _map.GetVariableById("Measures.ActivePowers.P3"), null, true);
			DeviceBindingHelper.SetBinding(cfg["Ptot"], "Value", _map.GetVariableById("Measures.ActivePowers.PTotal"), null, true);
			DeviceBindingHelper.SetBinding(cfg["Q1"], "Value", _map.GetVariableById("Measures.ReactivePowers.Q1"), null, true);
			DeviceBindingHelper.SetBinding(cfg["Q2"], "Value", _map.GetVariableById("Measures.ReactivePowers.Q2"), null, true);
			DeviceBindingHelper.SetBinding(cfg["Q3"], "Value", _map.GetVariableById("Measures.ReactivePowers.Q3"), null, true);
			DeviceBindingHelper.SetBinding(cfg["Qtot"], "Value", _map.GetVariableById("Measures.ReactivePowers.QTotal"), null, true);
			DeviceBindingHelper.SetBinding(cfg["S1"], "Value", _map.GetVariableById("Measures.ApparentPowers.S1"), null, true);
			DeviceBindingHelper.SetBinding(cfg["S2"], "Value", _map.GetVariableById("Measures.ApparentPowers.S2"), null, true);
			DeviceBindingHelper.SetBinding(cfg["S3"], "Value", _map.GetVariableById("Measures.ApparentPowers.S3"), null, true);
			DeviceBindingHelper.SetBinding(cfg["Stot"], "Value", _map.GetVariableById("Measures.ApparentPowers.STotal"), null, true);
			// Energy counters come in total, positive and negative variants for active and
			// reactive energy, while apparent energy has only a total.
			DeviceBindingHelper.SetBinding(cfg["ActiveEnergy"], "Value", _map.GetVariableById("Measures.Energies.ActiveTotal"), null, true);
			DeviceBindingHelper.SetBinding(cfg["ActiveEnergyPositive"], "Value", _map.GetVariableById("Measures.Energies.ActivePositive"), null, true);
			DeviceBindingHelper.SetBinding(cfg["ActiveEnergyNegative"], "Value", _map.GetVariableById("Measures.Energies.ActiveNegative"), null, true);
			DeviceBindingHelper.SetBinding(cfg["ReactiveEnergy"], "Value", _map.GetVariableById("Measures.Energies.ReactiveTotal"), null, true);
			DeviceBindingHelper.SetBinding(cfg["ReactiveEnergyPositive"], "Value", _map.GetVariableById("Measures.Energies.ReactivePositive"), null, true);
			DeviceBindingHelper.SetBinding(cfg["ReactiveEnergyNegative"], "Value", _map.GetVariableById("Measures.Energies.ReactiveNegative"), null, true);
			DeviceBindingHelper.SetBinding(cfg["ApparentEnergy"], "Value", _map.GetVariableById("Measures.Energies.ApparentTotal"), null, true);
			DeviceBindingHelper.SetBinding(cfg["PowerFactor"], "Value", _map.GetVariableById("Measures.PowerFactor.Total"), null, true);
			DeviceBindingHelper.SetBinding(cfg["Frequency"], "Value", _map.GetVariableById("Measures.Frequency.MeasuredFrequency"), null, true);

			// Commands are bound with GetActionById and a different overload without converters.
			// The voltage min/max reset id lives under OtherMeasures, while the energy counter
			// reset lives under Measures.
			DeviceBindingHelper.SetBinding(cfg, "VoltageMinMaxReset", _map.GetActionById("OtherMeasures.Commands.VMinMaxReset"), true);
			DeviceBindingHelper.SetBinding(cfg, "EnergyCountersReset", _map.GetActionById("Measures.Commands.ECountersReset"), true);
		}

		/// <summary>
		/// Unlike the other overrides, this one does not call the base method; protections are
		/// bound by the set A method and then the set B method, in that order.
		/// </summary>
		protected override void bindProtections()
		{
			bindProtectionsSetA();
			bindProtectionsSetB();
		}

		#endregion
	}
}
