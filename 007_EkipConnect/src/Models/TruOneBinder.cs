/*
 * Connects the properties of a TruOne device model to entries of the device's own Modbus map, so
 * that each model property is tied to a named map variable, action or validity rule. Bind is the
 * public entry point. It caches the device and its map in two fields and then runs a fixed series
 * of section binders. Each binder takes one part of the model (information, configuration, status
 * bits, statistics, measures, modules, event log) and calls SetBinding with a property name and a
 * dotted map id. Many bindings also pass a pair of lambdas that convert the raw map value into the
 * model's type and back, most often turning a 0/1 register into an inverted bool. The methods here
 * only hand sources and converters to SetBinding and never read or write a device value
 * themselves.
 */
using System;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// Binder for TruOneBase models. The five protected virtual section binders let a derived
    /// binder replace one section's mapping, while Bind keeps calling the sections in the same
    /// order. The protected module binders can be called from a subclass but not overridden.
    /// </summary>
    public class TruOneBinder : IDeviceBinder<TruOne.TruOneBase>
    {
        /// <summary>
        /// Model whose properties receive the bindings. It stays null until Bind runs, and every
        /// helper below reads it instead of taking a parameter, so no helper may be called before
        /// Bind has assigned it.
        /// </summary>
        private TruOne.TruOneBase _truOne;
        /// <summary>
        /// Cached copy of truOne.ModbusMap and the single source of every variable, action and
        /// validity rule looked up by id in this class. Only Bind assigns it, together with
        /// _truOne, so the two always describe the same device.
        /// </summary>
        private ModbusMap _map;

        
        /// <summary>
        /// Binds one device in section order. Both fields are assigned before the first helper call
        /// because every helper reads them. Calling Bind again with another device repoints both
        /// fields and binds that device in turn.
        /// </summary>
        public void Bind(TruOne.TruOneBase truOne)
        {
            _truOne = truOne;
            // The map is taken from the device itself, so the binder holds no map of its own.
            // Every dotted id in this class has to exist in whatever map the device carries.
            _map = truOne.ModbusMap;

            // Sections run in this fixed order. The calls to bindConfiguration,
            // bindReservedConfiguration, bindStatus, bindStatistics and bindMeasures are virtual
            // and dispatch to a derived override when one exists. The other calls always run the
            // code in this class.
            bindInformation();
            bindConfiguration();
            bindReservedConfiguration();
            bindStatus();
            bindStatistics();
            bindMeasures();
            // Fans out to the per-module binders for the signalling and communication modules.
            // Each of those binders sets its module's IsValid before the module's other
            // properties.
            bindModules();
            // May return without binding anything when the map has no EventLog page, so events can
            // be left unbound while every other section is bound.
            bindEventLog();
            // Firmware-update binding is delegated to the shared DeviceBinder helper and runs
            // last, after all model sections are wired.
            bindFirmwareUpdate();
        }

        /// <summary>
        /// Binds the identification properties of the Information model for both the switch
        /// controller and the HMI: serial numbers, software versions and subversions, type, rating,
        /// pole count, standard, positions, installation date and operation mode. Each one is bound
        /// straight to one map variable without converters, so the property gets the raw map value.
        /// </summary>
        private void bindInformation()
        {
            var info = _truOne.Information;

            // ControllerSerialNumber and SerialNumber, four lines below, are both bound to
            // Information.Switch.SerialNumber, so the two properties read one and the same map
            // variable.
            info.SetBinding("ControllerSerialNumber", _map.GetVariableById("Information.Switch.SerialNumber"));
            info.SetBinding("ControllerSoftwareVersion", _map.GetVariableById("Information.Switch.SoftwareVersion"));
            info.SetBinding("ControllerSoftwareSubversion", _map.GetVariableById("Information.Switch.SoftwareSubversion"));
            // The HMI block repeats the controller's serial, version and subversion pattern with
            // Information.HMI ids instead of Information.Switch ids.
            info.SetBinding("HmiSerialNumber", _map.GetVariableById("Information.HMI.SerialNumber"));
            info.SetBinding("HmiSoftwareVersion", _map.GetVariableById("Information.HMI.SoftwareVersion"));
            info.SetBinding("HmiSoftwareSubversion", _map.GetVariableById("Information.HMI.SoftwareSubversion"));
            // TruOneType reads the TypeDesignation variable. Property names and map ids differ
            // here and in several lines below, so searching the code for one name will not find
            // the other.
            info.SetBinding("TruOneType", _map.GetVariableById("Information.Switch.TypeDesignation"));
            info.SetBinding("SerialNumber", _map.GetVariableById("Information.Switch.SerialNumber"));
            info.SetBinding("NominalCurrent", _map.GetVariableById("Information.Switch.NominalCurrent"));
            // PoleNumber is bound to NumberOfPoles, and SwitchPositionSet two lines down is bound
            // to SwitchPositions. The model and map names differ, as on the other renamed lines.
            info.SetBinding("PoleNumber", _map.GetVariableById("Information.Switch.NumberOfPoles"));
            info.SetBinding("StandardReference", _map.GetVariableById("Information.Switch.StandardReference"));
            info.SetBinding("SwitchPositionSet", _map.GetVariableById("Information.Switch.SwitchPositions"));
            info.SetBinding("HmiType", _map.GetVariableById("Information.HMI.HMIType"));
            info.SetBinding("InstallationDate", _map.GetVariableById("Information.Switch.InstallationDate"));
            // OperationMode reads Information.ControlMode.OperationMode. It is a different
            // variable from the one behind the Configuration model's OperatingMode, which
            // bindConfiguration binds to Configuration.OperatingMode.ConfigurationMode.
            info.SetBinding("OperationMode", _map.GetVariableById("Information.ControlMode.OperationMode"));
        }

        /// <summary>
        /// Binds the Configuration model: tag and user text, clock, system ratings and wiring,
        /// operating mode, digital inputs and output, source setpoints, transfer delays, generator
        /// exerciser events and other options, followed by the command actions. The method is
        /// virtual, so a subclass can replace the whole mapping. An override that only wants to add
        /// bindings has to call this base method.
        /// </summary>
        protected virtual void bindConfiguration()
        {
            var cnf = _truOne.Configuration;

            // TagName, UserData and DateTime belong to the Configuration model, but their ids live
            // under Information.*. The model grouping therefore does not follow the map's page
            // layout.
            cnf.SetBinding("TagName", _map.GetVariableById("Information.Switch.Name"));
            cnf.SetBinding("UserData", _map.GetVariableById("Information.Switch.UserData"));
            cnf.SetBinding("DateTime", _map.GetVariableById("Information.Time.TimeSetting"));
            cnf.SetBinding("Application", _map.GetVariableById("Configuration.System.Application"));
            // The map's rated voltage and frequency are exposed in the model as NominalVoltage and
            // NominalFrequency.
            cnf.SetBinding("NominalVoltage", _map.GetVariableById("Configuration.System.RatedVoltage"));
            cnf.SetBinding("NominalFrequency", _map.GetVariableById("Configuration.System.RatedFrequency"));
            // Source-specific settings follow one naming rule throughout this method: model names
            // spell out Source1 and Source2, while map ids abbreviate them to S1 and S2.
            cnf.SetBinding("Source1PowerDistribution", _map.GetVariableById("Configuration.System.S1PowerDistributionSystem"));
            cnf.SetBinding("Source2PowerDistribution", _map.GetVariableById("Configuration.System.S2PowerDistributionSystem"));
            cnf.SetBinding("NeutralPosition", _map.GetVariableById("Configuration.System.NeutralPosition"));
            cnf.SetBinding("PhaseRotationCycle", _map.GetVariableById("Configuration.System.PhaseRotation"));
            // OperatingMode, SwitchControl and HmiControlKeys come from the
            // Configuration.OperatingMode group. HmiControlKeys is bound to the id spelled
            // HMIControlKeys.
            cnf.SetBinding("OperatingMode", _map.GetVariableById("Configuration.OperatingMode.ConfigurationMode"));
            cnf.SetBinding("SwitchControl", _map.GetVariableById("Configuration.OperatingMode.SwitchControl"));
            cnf.SetBinding("HmiControlKeys", _map.GetVariableById("Configuration.OperatingMode.HMIControlKeys"));
            // Each of the three digital inputs binds a Function and a ContactType pair, and the
            // single digital output binds the same pair. Adding another input or output means
            // adding both of its bindings.
            cnf.SetBinding("DigitalInput1Function", _map.GetVariableById("Configuration.DigitalInputs.DigitalInput1Function"));
            cnf.SetBinding("DigitalInput1ContactType", _map.GetVariableById("Configuration.DigitalInputs.DigitalInput1ContactType"));
            cnf.SetBinding("DigitalInput2Function", _map.GetVariableById("Configuration.DigitalInputs.DigitalInput2Function"));
            cnf.SetBinding("DigitalInput2ContactType", _map.GetVariableById("Configuration.DigitalInputs.DigitalInput2ContactType"));
            cnf.SetBinding("DigitalInput3Function", _map.GetVariableById("Configuration.DigitalInputs.DigitalInput3Function"));
            cnf.SetBinding("DigitalInput3ContactType", _map.GetVariableById("Configuration.DigitalInputs.DigitalInput3ContactType"));
            cnf.SetBinding("DigitalOutput1Function", _map.GetVariableById("Configuration.DigitalOutputs.DigitalOutput1Function"));
            cnf.SetBinding("DigitalOutput1ContactType", _map.GetVariableById("Configuration.DigitalOutputs.DigitalOutput1ContactType"));
            // Source 1 has eight setpoints: dropout and pickup, each with a high and a low limit,
            // for both voltage and frequency. The Source 2 block below repeats this pattern with
            // S2 ids.
            cnf.SetBinding("Source1DropoutVoltageHigh", _map.GetVariableById("Configuration.Source1Setpoints.S1DropoutVoltageHigh"));
            cnf.SetBinding("Source1DropoutVoltageLow", _map.GetVariableById("Configuration.Source1Setpoints.S1DropoutVoltageLow"));
            cnf.SetBinding("Source1PickupVoltageHigh", _map.GetVariableById("Configuration.Source1Setpoints.S1PickupVoltageHigh"));
            cnf.SetBinding("Source1PickupVoltageLow", _map.GetVariableById("Configuration.Source1Setpoints.S1PickupVoltageLow"));
            cnf.SetBinding("Source1DropoutFrequencyHigh", _map.GetVariableById("Configuration.Source1Setpoints.S1DropoutFrequencyHigh"));
            cnf.SetBinding("Source1DropoutFrequencyLow", _map.GetVariableById("Configuration.Source1Setpoints.S1DropoutFrequencyLow"));
            cnf.SetBinding("Source1PickupFrequencyHigh", _map.GetVariableById("Configuration.Source1Setpoints.S1PickupFrequencyHigh"));
            cnf.SetBinding("Source1PickupFrequencyLow", _map.GetVariableById("Configuration.Source1Setpoints.S1PickupFrequencyLow"));
            // The Source 2 setpoints mirror the Source 1 block line for line, taking their values
            // from the Configuration.Source2Setpoints group.
            cnf.SetBinding("Source2DropoutVoltageHigh", _map.GetVariableById("Configuration.Source2Setpoints.S2DropoutVoltageHigh"));
            cnf.SetBinding("Source2DropoutVoltageLow", _map.GetVariableById("Configuration.Source2Setpoints.S2DropoutVoltageLow"));
            cnf.SetBinding("Source2PickupVoltageHigh", _map.GetVariableById("Configuration.Source2Setpoints.S2PickupVoltageHigh"));
            cnf.SetBinding("Source2PickupVoltageLow", _map.GetVariableById("Configuration.Source2Setpoints.S2PickupVoltageLow"));
            cnf.SetBinding("Source2DropoutFrequencyHigh", _map.GetVariableById("Configuration.Source2Setpoints.S2DropoutFrequencyHigh"));
            cnf.SetBinding("Source2DropoutFrequencyLow", _map.GetVariableById("Configuration.Source2Setpoints.S2DropoutFrequencyLow"));
            cnf.SetBinding("Source2PickupFrequencyHigh", _map.GetVariableById("Configuration.Source2Setpoints.S2PickupFrequencyHigh"));
            cnf.SetBinding("Source2PickupFrequencyLow", _map.GetVariableById("Configuration.Source2Setpoints.S2PickupFrequencyLow"));
            // Transfer sequence delays. Each model name is the map id's last segment with S1/S2
            // spelled as Source1/Source2 and Delay appended, for example OverrideS1Failure becomes
            // OverrideSource1FailureDelay.
            cnf.SetBinding("OverrideSource1FailureDelay", _map.GetVariableById("Configuration.TransferSequenceDelays.OverrideS1Failure"));
            cnf.SetBinding("TransferFromSource1ToSource2Delay", _map.GetVariableById("Configuration.TransferSequenceDelays.TransferFromS1ToS2"));
            cnf.SetBinding("OverrideSource2FailureDelay", _map.GetVariableById("Configuration.TransferSequenceDelays.OverrideS2Failure"));
            cnf.SetBinding("TransferFromSource2ToSource1Delay", _map.GetVariableById("Configuration.TransferSequenceDelays.TransferFromS2ToS1"));
            cnf.SetBinding("CenterOffDelay", _map.GetVariableById("Configuration.TransferSequenceDelays.CenterOff"));
            cnf.SetBinding("GeneratorStopDelay", _map.GetVariableById("Configuration.TransferSequenceDelays.GeneratorStop"));
            // The pre-transfer and post-transfer delays are bound for both transfer directions.
            // The map ids use the lowercase forms Pretransfer and Posttransfer, while the model
            // names capitalise Transfer.
            cnf.SetBinding("PreTransferSource1ToSource2Delay", _map.GetVariableById("Configuration.TransferSequenceDelays.PretransferS1ToS2"));
            cnf.SetBinding("PostTransferSource1ToSource2Delay", _map.GetVariableById("Configuration.TransferSequenceDelays.PosttransferS1ToS2"));
            cnf.SetBinding("PreTransferSource2ToSource1Delay", _map.GetVariableById("Configuration.TransferSequenceDelays.PretransferS2ToS1"));
            cnf.SetBinding("PostTransferSource2ToSource1Delay", _map.GetVariableById("Configuration.TransferSequenceDelays.PosttransferS2ToS1"));
            cnf.SetBinding("LoadShedDelay", _map.GetVariableById("Configuration.TransferSequenceDelays.LoadShed"));
            // InPhaseMonitor is the only binding taken from the Configuration.Synchronization
            // group.
            cnf.SetBinding("InPhaseMonitor", _map.GetVariableById("Configuration.Synchronization.InphaseMonitor"));
            // Each of the four generator exerciser events binds Period, Function, Time and
            // Duration. Period reads the map's EventNStatus variable, not a variable named Period.
            cnf.SetBinding("Event1Period", _map.GetVariableById("Configuration.GeneratorExerciser.Event1Status"));
            cnf.SetBinding("Event1Function", _map.GetVariableById("Configuration.GeneratorExerciser.Event1Function"));
            cnf.SetBinding("Event1Time", _map.GetVariableById("Configuration.GeneratorExerciser.Event1Time"));
            cnf.SetBinding("Event1Duration", _map.GetVariableById("Configuration.GeneratorExerciser.Event1Duration"));
            cnf.SetBinding("Event2Period", _map.GetVariableById("Configuration.GeneratorExerciser.Event2Status"));
            cnf.SetBinding("Event2Function", _map.GetVariableById("Configuration.GeneratorExerciser.Event2Function"));
            cnf.SetBinding("Event2Time", _map.GetVariableById("Configuration.GeneratorExerciser.Event2Time"));
            cnf.SetBinding("Event2Duration", _map.GetVariableById("Configuration.GeneratorExerciser.Event2Duration"));
            cnf.SetBinding("Event3Period", _map.GetVariableById("Configuration.GeneratorExerciser.Event3Status"));
            cnf.SetBinding("Event3Function", _map.GetVariableById("Configuration.GeneratorExerciser.Event3Function"));
            cnf.SetBinding("Event3Time", _map.GetVariableById("Configuration.GeneratorExerciser.Event3Time"));
            cnf.SetBinding("Event3Duration", _map.GetVariableById("Configuration.GeneratorExerciser.Event3Duration"));
            cnf.SetBinding("Event4Period", _map.GetVariableById("Configuration.GeneratorExerciser.Event4Status"));
            cnf.SetBinding("Event4Function", _map.GetVariableById("Configuration.GeneratorExerciser.Event4Function"));
            cnf.SetBinding("Event4Time", _map.GetVariableById("Configuration.GeneratorExerciser.Event4Time"));
            cnf.SetBinding("Event4Duration", _map.GetVariableById("Configuration.GeneratorExerciser.Event4Duration"));
            // The remaining options come from Configuration.Others. HarmonicPhases is bound to the
            // id spelled HarmonicsPhase.
            cnf.SetBinding("CommitTransfer", _map.GetVariableById("Configuration.Others.CommitTransfer"));
            cnf.SetBinding("BypassLocalTestOnLoadInCaseOfGeneratorFailure", _map.GetVariableById("Configuration.Others.BypassLocalTestOnLoadInCaseOfGeneratorFailure"));
            cnf.SetBinding("BypassRemoteTestOnLoadInCaseOfGeneratorFailure", _map.GetVariableById("Configuration.Others.BypassRemoteTestOnLoadInCaseOfGeneratorFailure"));
            cnf.SetBinding("HarmonicPhases", _map.GetVariableById("Configuration.Others.HarmonicsPhase"));
            // From here on the sources come from GetActionById instead of GetVariableById, so
            // these Configuration properties are bound to map actions rather than to variables.
            cnf.SetBinding("RestoreDefaults", _map.GetActionById("Configuration.Defaults.RestoreDefaults"));
            // The three transfer commands are taken from the Status.SwitchControl page, even
            // though they are bound on the Configuration model beside the configuration actions.
            cnf.SetBinding("TransferToSource1", _map.GetActionById("Status.SwitchControl.TransferToS1"));
            cnf.SetBinding("TransferToOff", _map.GetActionById("Status.SwitchControl.TransferToOff"));
            cnf.SetBinding("TransferToSource2", _map.GetActionById("Status.SwitchControl.TransferToS2"));
            // TestOnLoad and TestOffLoad are bound to the actions of Configuration.TestSequence.
            // Their running state is exposed separately as status bits of the same names in
            // bindStatus.
            cnf.SetBinding("TestOnLoad", _map.GetActionById("Configuration.TestSequence.TestOnLoad"));
            cnf.SetBinding("TestOffLoad", _map.GetActionById("Configuration.TestSequence.TestOffLoad"));
        }

        /// <summary>
        /// Binds the ReservedConfiguration model: two remote firmware-update flags from
        /// ReservedUnitConfig, the switch identity data from the SwitchData page, and the action
        /// that saves that data. The method is virtual, so a subclass can replace or extend this
        /// mapping.
        /// </summary>
        protected virtual void bindReservedConfiguration()
        {
            var rc = _truOne.ReservedConfiguration;

            // RemoteFirmwareUpdateAutomatic reads AutomaticFWUpdate, and
            // RemoteFirmwareUpdateEnabled reads RemoteFWUpdate. Both are raw values without
            // converters.
            rc.SetBinding("RemoteFirmwareUpdateAutomatic", _map.GetVariableById("ReservedUnitConfig.UnitConfiguration.AutomaticFWUpdate"));
            rc.SetBinding("RemoteFirmwareUpdateEnabled", _map.GetVariableById("ReservedUnitConfig.UnitConfiguration.RemoteFWUpdate"));
            // These SwitchData.SwitchInformation ids parallel the Information.Switch ids used in
            // bindInformation. They are separate map variables, so ReservedConfiguration and
            // Information do not share a source even where their property names match.
            rc.SetBinding("TypeDesignation", _map.GetVariableById("SwitchData.SwitchInformation.TypeDesignation"));
            rc.SetBinding("SerialNumber", _map.GetVariableById("SwitchData.SwitchInformation.SerialNumber"));
            rc.SetBinding("StandardReference", _map.GetVariableById("SwitchData.SwitchInformation.StandardReference"));
            // ControllerLevel is bound only in this section. It has no counterpart in the
            // Information model.
            rc.SetBinding("ControllerLevel", _map.GetVariableById("SwitchData.SwitchInformation.ControllerLevel"));
            rc.SetBinding("SwitchPositions", _map.GetVariableById("SwitchData.SwitchInformation.SwitchPositions"));
            rc.SetBinding("NominalCurrent", _map.GetVariableById("SwitchData.SwitchInformation.NominalCurrent"));
            rc.SetBinding("PoleNumber", _map.GetVariableById("SwitchData.SwitchInformation.NumberOfPoles"));
            // SaveSwitchData commits the switch-data values written before it.
            rc.SetBinding("SaveSwitchData", _map.GetActionById("SwitchData.SaveSwitchData.SaveSwitchData"));
        }

        /// <summary>
        /// Binds each named entry of Status.Bits to one map variable through its IsOn property, so
        /// every status, alarm and warning flag appears as a bit object. The Bits indexer is called
        /// with a fixed string on each line, so each string has to match a key in the model's Bits
        /// collection. Renaming a bit in the model means renaming it here too. None of these
        /// bindings passes a converter. The method is virtual.
        /// </summary>
        protected virtual void bindStatus()
        {
            var st = _truOne.Status;

            //Bits
            st.Bits["Source1Connected"].SetBinding("IsOn", _map.GetVariableById("Status.SwitchPosition.ISource1Connected"));
            // The first rows bind the switch position, source status, control mode, generator and
            // device power-source flags, all from Status.* groups.
            st.Bits["Source1Status"].SetBinding("IsOn", _map.GetVariableById("Status.VoltageSources.Source1Status"));
            st.Bits["AutoConfigActive"].SetBinding("IsOn", _map.GetVariableById("Status.ControlStatus.AutomaticConfigurationActive"));
            st.Bits["AutomaticMode"].SetBinding("IsOn", _map.GetVariableById("Status.ControlStatus.AutomaticControl"));
            
            st.Bits["Source2Connected"].SetBinding("IsOn", _map.GetVariableById("Status.SwitchPosition.IISource2Connected"));
            st.Bits["LocalRemote"].SetBinding("IsOn", _map.GetVariableById("Status.ControlStatus.LocalRemote"));
            st.Bits["Source2Status"].SetBinding("IsOn", _map.GetVariableById("Status.VoltageSources.Source2Status"));
            st.Bits["TimeDelayActive"].SetBinding("IsOn", _map.GetVariableById("Status.ControlStatus.TransferSequenceDelayActive"));
            
            // Row of load and generator flags. GeneratorStatus reads GeneratorControlStatus, and
            // GeneratorInUse reads the variable of the same name.
            st.Bits["LoadConnected"].SetBinding("IsOn", _map.GetVariableById("Status.SwitchPosition.OOff"));
            st.Bits["GeneratorStatus"].SetBinding("IsOn", _map.GetVariableById("Status.ControlStatus.GeneratorControlStatus"));
            st.Bits["GeneratorInUse"].SetBinding("IsOn", _map.GetVariableById("Status.ControlStatus.GeneratorInUse"));
            
            // The device supply flags come from Status.DevicePowerSource: one bit for the power
            // module and one for the auxiliary voltage.
            st.Bits["SupplyFromPowerModule"].SetBinding("IsOn", _map.GetVariableById("Status.DevicePowerSource.PowerModule"));
            st.Bits["SupplyFromAuxModule"].SetBinding("IsOn", _map.GetVariableById("Status.DevicePowerSource.AuxiliaryVoltage"));
            // SynchroConditionOk is bound to a single variable that covers both cases named in its
            // id: sources synchronized, or in-phase monitor disabled.
            st.Bits["SynchroConditionOk"].SetBinding("IsOn", _map.GetVariableById("Status.ControlStatus.SourcesSynchronizedOrInphaseMonitorDisabled"));
            
            // From here down to LoadShed, the flags come from WarningsAndAlarms.Info. They cover
            // the active tests, the DO- and DI-prefixed signals, the invalid date warning and the
            // source-available outputs.
            st.Bits["TestOnLoad"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.TestOnLoadActive"));
            st.Bits["TestOffLoad"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.TestOffLoadActive"));
            st.Bits["AlarmProductAvailability"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DOAlarmProductAvailability"));
            st.Bits["InPositionI"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DOInPositionI"));
            st.Bits["InvalidDateWarning"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.InvalidDate"));
            st.Bits["InPositionO"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DOInPositionO"));
            st.Bits["InPositionII"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DOInPositionII"));
            st.Bits["PreTransferSignal"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DOPretransferSignal"));
            // The DI-prefixed ids run from EmergencyStop to AlarmReset. Each bit takes the id's
            // name without the DI prefix, except RemoteControlToS1/ToOff/ToS2, which keep S1 and
            // S2 as they are.
            st.Bits["EmergencyStop"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIEmergencyStop"));
            st.Bits["RemoteTestOnLoad"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIRemoteTestOnLoad"));
            st.Bits["RemoteTestOffLoad"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIRemoteTestOffLoad"));
            st.Bits["InhibitAutoMode"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIInhibitAutoMode"));
            st.Bits["ManualRetransfer"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIManualRetransfer"));
            st.Bits["PriorityS1"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIPriorityS1"));
            st.Bits["PriorityS2"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIPriorityS2"));
            st.Bits["InhibitTransfer"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIInhibitTransfer"));
            st.Bits["BypassRunningDelays"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIBypassRunningDelays"));
            st.Bits["RemoteControlToS1"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIRemoteControlToS1"));
            st.Bits["RemoteControlToOff"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIRemoteControlToOff"));
            st.Bits["RemoteControlToS2"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIRemoteControlToS2"));
            st.Bits["AlarmReset"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DIAlarmReset"));
            st.Bits["Source1Available"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DOSource1Available"));
            st.Bits["Source2Available"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DOSource2Available"));
            st.Bits["LoadShed"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Info.DOLoadShed"));
            // These module presence flags come from Status.AccessoriesSignalling and
            // Status.AccessoriesCOMModules. The module binders take each module's IsValid from a
            // validity rule instead, so the presence bits and IsValid have separate sources.
            st.Bits["EkipSignalling2K1"].SetBinding("IsOn", _map.GetVariableById("Status.AccessoriesSignalling.EkipSignalling2K1"));
            st.Bits["EkipSignalling2K2"].SetBinding("IsOn", _map.GetVariableById("Status.AccessoriesSignalling.EkipSignalling2K2"));
            st.Bits["EkipSignalling2K3"].SetBinding("IsOn", _map.GetVariableById("Status.AccessoriesSignalling.EkipSignalling2K3"));
            st.Bits["EkipComEtherNetIP"].SetBinding("IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipComEthernetIP"));
            st.Bits["EkipComModbusRS485"].SetBinding("IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipComModbusRS485"));
            st.Bits["EkipComProfibus"].SetBinding("IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipComProfibus"));
            st.Bits["EkipComModbusTCP"].SetBinding("IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipComModbusTCP"));
            st.Bits["EkipComDeviceNet"].SetBinding("IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipComDeviceNet"));
            st.Bits["EkipComProfinet"].SetBinding("IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipComProfinet"));
            // The three HMI-type flags read Status.HMIs.Dip, LCD and Touch.
            st.Bits["DipHMI"].SetBinding("IsOn", _map.GetVariableById("Status.HMIs.Dip"));
            st.Bits["LCDHMI"].SetBinding("IsOn", _map.GetVariableById("Status.HMIs.LCD"));
            st.Bits["TouchHMI"].SetBinding("IsOn", _map.GetVariableById("Status.HMIs.Touch"));
            st.Bits["EkipComHub"].SetBinding("IsOn", _map.GetVariableById("Status.AccessoriesCOMModules.EkipComHub"));
            // One bit per transfer sequence delay, each from the matching
            // Status.TransferSequenceDelays variable. The names mirror the delay settings bound in
            // bindConfiguration, but here S1 and S2 are kept short.
            st.Bits["OverrideS1FailureDelay"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.OverrideS1FailureDelay"));
            st.Bits["TransferFromS1ToS2Delay"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.TransferFromS1ToS2Delay"));
            st.Bits["OverrideS2FailureDelay"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.OverrideS2FailureDelay"));
            // This key is spelled TransferfromS2ToS1Delay with a lowercase f. Any code that looks
            // up this bit in Bits has to use that exact string.
            st.Bits["TransferfromS2ToS1Delay"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.TransferFromS2ToS1Delay"));
            st.Bits["GeneratorStopDelay"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.GeneratorStopDelay"));
            st.Bits["CenterOffDelay"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.CenterOffDelay"));
            st.Bits["PreTransferS1ToS2Delay"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.PretransferS1ToS2Delay"));
            st.Bits["PostTransferS1ToS2Delay"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.PosttransferS1ToS2Delay"));
            st.Bits["PreTransferS2ToS1Delay"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.PretransferS2ToS1Delay"));
            st.Bits["PostTransferS2ToS1Delay"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.PosttransferS2ToS1Delay"));
            st.Bits["LoadShedDelay"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.LoadShedDelay"));
            st.Bits["TimerValue"].SetBinding("IsOn", _map.GetVariableById("Status.TransferSequenceDelays.TimerValue"));
            // Two summary flags from Status.ControlStatus, one for control alarms and one for all
            // other alarms, come before the individual alarms.
            st.Bits["ControlAlarmActive"].SetBinding("IsOn", _map.GetVariableById("Status.ControlStatus.ControlAlarmActive"));
            st.Bits["OtherAlarmActive"].SetBinding("IsOn", _map.GetVariableById("Status.ControlStatus.OtherAlarmActive"));
            // The individual alarms from WarningsAndAlarms.Alarms start here. Locked reads Lock,
            // and HandleDetached reads Handle.
            st.Bits["FireFighting"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.FireFighting"));
            st.Bits["Locked"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Lock"));
            st.Bits["HandleDetached"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Handle"));
            st.Bits["NoCommOnLocalBus"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.NoCommOnLocalBus"));
            st.Bits["PhasesCrossed"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.PhasesCrossed"));
            // The source alarms come in two parallel blocks of six, S1 first and then S2. Each
            // block covers undervoltage, overvoltage, missing phase, unbalance, phase rotation and
            // invalid frequency. GeneratorAlarm sits between the two blocks.
            st.Bits["S1Undervoltage"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source1Undervoltage"));
            st.Bits["S1Overvoltage"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source1Overvoltage"));
            st.Bits["S1PhaseMissing"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source1PhaseMissing"));
            st.Bits["S1Unbalance"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source1Unbalance"));
            st.Bits["S1PhaseRotation"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source1PhaseRotation"));
            st.Bits["S1InvalidFrequency"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source1InvalidFrequency"));
            st.Bits["GeneratorAlarm"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.GeneratorAlarm"));
            st.Bits["S2Undervoltage"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source2Undervoltage"));
            st.Bits["S2Overvoltage"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source2Overvoltage"));
            st.Bits["S2PhaseMissing"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source2PhaseMissing"));
            st.Bits["S2Unbalance"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source2Unbalance"));
            st.Bits["S2PhaseRotation"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source2PhaseRotation"));
            st.Bits["S2InvalidFrequency"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.Source2InvalidFrequency"));
            st.Bits["OpenIFailure"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.OpenIFailure"));
            st.Bits["CloseIFailure"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.CloseIFailure"));
            st.Bits["OpenIIFailure"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.OpenIIFailure"));
            st.Bits["CloseIIFailure"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.CloseIIFailure"));
            st.Bits["SwitchPositionAlarm"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.SwitchPositionError"));
            st.Bits["HighCurrentAlarm"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.HighCurrentAlarm"));
            st.Bits["InternalError"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.InternalError"));
            st.Bits["ControlVoltageFailure"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.ControlVoltageFailure"));
            st.Bits["PoleTemperatureAlarm"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.PoleTemperatureAlarm"));
            st.Bits["IncompatibleHMI"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.IncompatibleHMI"));
            st.Bits["ControlVoltageLow"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.ControlVoltageLow"));
            st.Bits["ConfigurationError"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.ConfigurationError"));
            st.Bits["EkipComHubAlarm"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.EkipComHubAlarm"));
            // The last rows read WarningsAndAlarms.Warnings. VoltageSupplyLinesNotInSync is the
            // model's name for SourcesNotSynchronized, and HeartbeatErrorOnConnectedModulesWarning
            // is bound to HeartbeatError.
            st.Bits["VoltageSupplyLinesNotInSync"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Warnings.SourcesNotSynchronized"));
            st.Bits["PoleTemperatureWarning"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Warnings.PoleTemperatureWarning"));
            st.Bits["ControlRetry"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Warnings.ControlRetry"));
            st.Bits["AutoControlDisabled"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Warnings.AutoControlDisabled"));
            st.Bits["VoltageNotCalibrated"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Warnings.VoltageNotCalibrated"));
            st.Bits["CurrentNotCalibrated"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Warnings.CurrentNotCalibrated"));
            st.Bits["HeartbeatErrorOnConnectedModulesWarning"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Warnings.HeartbeatError"));
            st.Bits["ConfigurationSessionWarning"].SetBinding("IsOn", _map.GetVariableById("WarningsAndAlarms.Warnings.ConfigurationSession"));
        }

        /// <summary>
        /// Binds the Statistics model to operation counters and time totals from
        /// Diagnostics.SwitchStatistics. All of them are plain variables without converters. The
        /// method is virtual.
        /// </summary>
        protected virtual void bindStatistics()
        {
            var st = _truOne.Statistics;

            // NumberOfOperations reads TotalOperations, and LoadTransfers reads
            // NumberOfLoadTransfers. The names are swapped in style between model and map.
            st.SetBinding("NumberOfOperations", _map.GetVariableById("Diagnostics.SwitchStatistics.TotalOperations"));
            st.SetBinding("LoadTransfers", _map.GetVariableById("Diagnostics.SwitchStatistics.NumberOfLoadTransfers"));
            st.SetBinding("SourceFailTransfers", _map.GetVariableById("Diagnostics.SwitchStatistics.SourceFailTransfers"));
            st.SetBinding("TransferTime", _map.GetVariableById("Diagnostics.SwitchStatistics.TransferTime"));
            st.SetBinding("DaysEnergized", _map.GetVariableById("Diagnostics.SwitchStatistics.DaysEnergized"));

            // Source 1 statistics come from ids named Normal, and Source 2 statistics from ids
            // named Emergency. A search for Source1 in the map ids will not find them.
            st.SetBinding("TimeSource1Available", _map.GetVariableById("Diagnostics.SwitchStatistics.TimeNormalAvailable"));
            st.SetBinding("TotalTimeOnSource1", _map.GetVariableById("Diagnostics.SwitchStatistics.TotalTimeOnNormal"));

            st.SetBinding("TimeSource2Available", _map.GetVariableById("Diagnostics.SwitchStatistics.TimeEmergencyAvailable"));
            st.SetBinding("TotalTimeOnSource2", _map.GetVariableById("Diagnostics.SwitchStatistics.TotalTimeOnEmergency"));

            // LastGeneratorStart is the only statistic bound outside the counter and per-source
            // time groups.
            st.SetBinding("LastGeneratorStart", _map.GetVariableById("Diagnostics.SwitchStatistics.LastGeneratorStart"));
        }

        /// <summary>
        /// Binds entries of MeasureCollection by string key. Most entries bind only Value, while
        /// MaxCurrent, S1MaxVoltage and S2MaxVoltage also bind Phase. Each key has to match an
        /// entry in the collection. The energy reset action is bound on the collection itself. The
        /// method is virtual.
        /// </summary>
        protected virtual void bindMeasures()
        {
            var measures = _truOne.MeasureCollection;

            // Three phase currents, then neutral and ground currents, keyed IL1 to IL3, INe and
            // IGnd.
            measures["IL1"].SetBinding("Value", _map.GetVariableById("Measures.Current.IL1PhaseCurrent"));
            measures["IL2"].SetBinding("Value", _map.GetVariableById("Measures.Current.IL2PhaseCurrent"));
            measures["IL3"].SetBinding("Value", _map.GetVariableById("Measures.Current.IL3PhaseCurrent"));
            measures["INe"].SetBinding("Value", _map.GetVariableById("Measures.Current.INeNeutralCurrent"));
            measures["IGnd"].SetBinding("Value", _map.GetVariableById("Measures.Current.IGndGroundCurrent"));
            // MaxCurrent gets two bindings on the same entry, the maximum value and the phase it
            // occurs on, from two separate map variables.
            measures["MaxCurrent"].SetBinding("Value", _map.GetVariableById("Measures.Current.MaximumCurrent"));
            measures["MaxCurrent"].SetBinding("Phase", _map.GetVariableById("Measures.Current.MaximumCurrentPhase"));

            // Source 1 measures: frequency, three phase-to-neutral voltages, residual voltage,
            // three phase-to-phase voltages and the maximum voltage with its phase, all keyed with
            // the S1 prefix.
            measures["S1Frequency"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource1.Frequency"));
            measures["S1U1"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource1.U1PhasetoneutralVoltage"));
            measures["S1U2"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource1.U2PhasetoneutralVoltage"));
            measures["S1U3"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource1.U3PhasetoneutralVoltage"));
            measures["S1U0"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource1.U0ResidualVoltage"));
            measures["S1U12"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource1.U12PhasetophaseVoltage"));
            measures["S1U23"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource1.U23PhasetophaseVoltage"));
            measures["S1U31"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource1.U31PhasetophaseVoltage"));
            measures["S1MaxVoltage"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource1.MaximumVoltage"));
            measures["S1MaxVoltage"].SetBinding("Phase", _map.GetVariableById("Measures.VoltageSource1.MaximumVoltagePhase"));
            
            // The Source 2 block repeats the Source 1 keys with an S2 prefix and reads
            // Measures.VoltageSource2 ids.
            measures["S2Frequency"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource2.Frequency"));
            measures["S2U1"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource2.U1PhasetoneutralVoltage"));
            measures["S2U2"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource2.U2PhasetoneutralVoltage"));
            measures["S2U3"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource2.U3PhasetoneutralVoltage"));
            measures["S2U0"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource2.U0ResidualVoltage"));
            measures["S2U12"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource2.U12PhasetophaseVoltage"));
            measures["S2U23"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource2.U23PhasetophaseVoltage"));
            measures["S2U31"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource2.U31PhasetophaseVoltage"));
            measures["S2MaxVoltage"].SetBinding("Value", _map.GetVariableById("Measures.VoltageSource2.MaximumVoltage"));
            measures["S2MaxVoltage"].SetBinding("Phase", _map.GetVariableById("Measures.VoltageSource2.MaximumVoltagePhase"));
            
            // Only the total power factor is bound. It reads Measures.PowerFactor.Total.
            measures["PowerFactor"].SetBinding("Value", _map.GetVariableById("Measures.PowerFactor.Total"));
            
            // Per-phase and total power in three groups, P, Q and S. Each group is keyed 1 to 3
            // plus a tot entry, and the map ids end in 1 to 3 and Total.
            measures["P1"].SetBinding("Value", _map.GetVariableById("Measures.Power.P1"));
            measures["P2"].SetBinding("Value", _map.GetVariableById("Measures.Power.P2"));
            measures["P3"].SetBinding("Value", _map.GetVariableById("Measures.Power.P3"));
            measures["Ptot"].SetBinding("Value", _map.GetVariableById("Measures.Power.PTotal"));
            
            measures["Q1"].SetBinding("Value", _map.GetVariableById("Measures.Power.Q1"));
            measures["Q2"].SetBinding("Value", _map.GetVariableById("Measures.Power.Q2"));
            measures["Q3"].SetBinding("Value", _map.GetVariableById("Measures.Power.Q3"));
            measures["Qtot"].SetBinding("Value", _map.GetVariableById("Measures.Power.QTotal"));
            
            // The keys S1, S2 and S3 here are per-phase power entries. They are distinct from the
            // S1- and S2-prefixed source voltage keys above, such as S1U1, and from the
            // S1Frequency-style source keys.
            measures["S1"].SetBinding("Value", _map.GetVariableById("Measures.Power.S1"));
            measures["S2"].SetBinding("Value", _map.GetVariableById("Measures.Power.S2"));
            measures["S3"].SetBinding("Value", _map.GetVariableById("Measures.Power.S3"));
            measures["Stot"].SetBinding("Value", _map.GetVariableById("Measures.Power.STotal"));


            // Energy totals and the signed active and reactive counters from Measures.Energy, each
            // on its own key.
            measures["ActiveEnergy"].SetBinding("Value", _map.GetVariableById("Measures.Energy.ActiveTotal"));
            measures["ReactiveEnergy"].SetBinding("Value", _map.GetVariableById("Measures.Energy.ReactiveTotal"));
            measures["ApparentEnergy"].SetBinding("Value", _map.GetVariableById("Measures.Energy.ApparentTotal"));
            measures["ActiveEnergyPositive"].SetBinding("Value", _map.GetVariableById("Measures.Energy.ActivePositive"));
            measures["ActiveEnergyNegative"].SetBinding("Value", _map.GetVariableById("Measures.Energy.ActiveNegative"));
            measures["ReactiveEnergyPositive"].SetBinding("Value", _map.GetVariableById("Measures.Energy.ReactivePositive"));
            measures["ReactiveEnergyNegative"].SetBinding("Value", _map.GetVariableById("Measures.Energy.ReactiveNegative"));

            // DeviceTemperature reads the internal temperature variable.
            measures["DeviceTemperature"].SetBinding("Value", _map.GetVariableById("Measures.Temperature.Internal"));

            // The energy counter reset is an action bound on the collection as a whole, not on a
            // single measure entry.
            measures.SetBinding("EnergyCountersReset", _map.GetActionById("Measures.Commands.EnergyReset"));
        }

        /// <summary>
        /// Runs the module binders in a fixed list: the three signalling modules first, then the
        /// communication modules. Each of those binders starts by setting its module's IsValid from
        /// a validity rule and then binds the module's properties.
        /// </summary>
        private void bindModules()
        {
            // The signalling modules 2K1, 2K2 and 2K3 share one layout and differ only in ids and,
            // for 2K3, in the contact type converters.
            bind2K1();
            bind2K2();
            bind2K3();
            // Communication modules follow: Modbus RS-485, Modbus TCP, hub, Profibus, Profinet,
            // DeviceNet and EtherNet/IP.
            bindModbusRtu();
            bindModbusTcp();
            bindHub();
            bindProfibus();
            bindProfinet();
            bindDeviceNet();
            bindEthernetIp();
        }

        /// <summary>
        /// Binds each model event to the variable group with the same index on the map's EventLog
        /// page. The loop counts model events, so the page needs at least as many variable groups
        /// as there are events. Any groups beyond that count are left unbound. The method is
        /// private and not virtual.
        /// </summary>
        private void bindEventLog()
        {
            // Without an EventLog page there is nothing to bind, so the method returns and leaves
            // every event unbound instead of failing.
            if (_map.Pages["EventLog"] == null)
                return;

            // Count() is called again on each test of the loop. Index i also picks the variable
            // group, so event i is always paired with group i, for example event 0 with the first
            // group.
            for (var i = 0; i < _truOne.EventLog.Events.Count(); i++)
            {
                var ev = _truOne.EventLog.Events[i];
                // The page is looked up again by name on each pass. Only the current group's
                // Variables and ValidityRule are used.
                var group = _map.Pages["EventLog"].VariableGroups[i];
                var vars = group.Variables;

                // A group without variables leaves this event unbound, including its IsValid, and
                // the loop moves on to the next index.
                if (vars == null)  
                    continue;
                    
                // IsValid is the negation of the group's validity rule: a rule value of false
                // makes the event valid, and true makes it invalid. Only a forward converter is
                // given, so no back-conversion is supplied for this binding.
                ev.SetBinding("IsValid", group.ValidityRule, x => !x);
                // The three data bindings read the group's EventType, Time and Date variables by
                // name, so every group has to carry variables with exactly these names.
                ev.SetBinding("EventCode", vars["EventType"]);
                ev.SetBinding("EventTime", vars["Time"]);
                ev.SetBinding("EventDate", vars["Date"]);
            }
        }

        /// <summary>
        /// Binds the first signalling module: validity, two digital inputs with status, polarity
        /// and function, two digital outputs with status, contact type and function, version and
        /// serial data, and the autotest and signal reset actions.
        /// </summary>
        protected void bind2K1()
        {
            var mod = _truOne.Modules._2K1OX;

            // IsValid uses the validity rule whose id is the module prefix EkipSignalling2K1, the
            // same prefix every variable id below starts with.
            mod.SetBinding("IsValid", _map.GetValidityRuleById("EkipSignalling2K1"));
            mod.DigitalInputs[0].SetBinding("Status", _map.GetVariableById("EkipSignalling2K1.Status.InputI11"));
            // The input's Polarity property reads the module's ContactType variable for that
            // input. The model and map names differ here.
            mod.DigitalInputs[0].SetBinding("Polarity", _map.GetVariableById("EkipSignalling2K1.InputI11.ContactType"));
            mod.DigitalInputs[0].SetBinding("Function", _map.GetVariableById("EkipSignalling2K1.InputI11.Function"));
            mod.DigitalInputs[1].SetBinding("Status", _map.GetVariableById("EkipSignalling2K1.Status.InputI12"));
            mod.DigitalInputs[1].SetBinding("Polarity", _map.GetVariableById("EkipSignalling2K1.InputI12.ContactType"));
            mod.DigitalInputs[1].SetBinding("Function", _map.GetVariableById("EkipSignalling2K1.InputI12.Function"));
            // Outputs bind a ContactType property instead of Polarity. Each output takes its
            // status from the Status group and its settings from its own OutputO group.
            mod.DigitalOutputs[0].SetBinding("Status", _map.GetVariableById("EkipSignalling2K1.Status.OutputO11"));
            mod.DigitalOutputs[0].SetBinding("ContactType", _map.GetVariableById("EkipSignalling2K1.OutputO11.ContactType"));
            mod.DigitalOutputs[0].SetBinding("Function", _map.GetVariableById("EkipSignalling2K1.OutputO11.Function"));
            mod.DigitalOutputs[1].SetBinding("Status", _map.GetVariableById("EkipSignalling2K1.Status.OutputO12"));
            mod.DigitalOutputs[1].SetBinding("ContactType", _map.GetVariableById("EkipSignalling2K1.OutputO12.ContactType"));
            mod.DigitalOutputs[1].SetBinding("Function", _map.GetVariableById("EkipSignalling2K1.OutputO12.Function"));
            // Version and serial data come from the module's Information group. The map
            // abbreviations HW and SW become HardwareVersion and SoftwareVersion.
            mod.SetBinding("HardwareVersion", _map.GetVariableById("EkipSignalling2K1.Information.HWVersion"));
            mod.SetBinding("BootVersion", _map.GetVariableById("EkipSignalling2K1.Information.BootVersion"));
            mod.SetBinding("SoftwareVersion", _map.GetVariableById("EkipSignalling2K1.Information.SWVersion"));
            mod.SetBinding("SerialNumber", _map.GetVariableById("EkipSignalling2K1.Information.SerialNumber"));
            // Autotest and SignalReset are bound to actions. SignalReset reads the id ending
            // SignReset.
            mod.SetBinding("Autotest", _map.GetActionById("EkipSignalling2K1.Commands.StartAutotest"));
            mod.SetBinding("SignalReset", _map.GetActionById("EkipSignalling2K1.Commands.SignReset"));
        }

        /// <summary>
        /// Same layout as bind2K1 with 2K2 ids. Here the inputs' Polarity binds to variables that
        /// are actually named Polarity, not ContactType.
        /// </summary>
        protected void bind2K2()
        {
            var mod = _truOne.Modules._2K2OX;

            mod.SetBinding("IsValid", _map.GetValidityRuleById("EkipSignalling2K2"));
            mod.DigitalInputs[0].SetBinding("Status", _map.GetVariableById("EkipSignalling2K2.Status.InputI21"));
            // Unlike 2K1 and 2K3, the polarity id for input I21 ends in Polarity.
            mod.DigitalInputs[0].SetBinding("Polarity", _map.GetVariableById("EkipSignalling2K2.InputI21.Polarity"));
            mod.DigitalInputs[0].SetBinding("Function", _map.GetVariableById("EkipSignalling2K2.InputI21.Function"));
            mod.DigitalInputs[1].SetBinding("Status", _map.GetVariableById("EkipSignalling2K2.Status.InputI22"));
            mod.DigitalInputs[1].SetBinding("Polarity", _map.GetVariableById("EkipSignalling2K2.InputI22.Polarity"));
            mod.DigitalInputs[1].SetBinding("Function", _map.GetVariableById("EkipSignalling2K2.InputI22.Function"));
            mod.DigitalOutputs[0].SetBinding("Status", _map.GetVariableById("EkipSignalling2K2.Status.OutputO21"));
            mod.DigitalOutputs[0].SetBinding("ContactType", _map.GetVariableById("EkipSignalling2K2.OutputO21.ContactType"));
            mod.DigitalOutputs[0].SetBinding("Function", _map.GetVariableById("EkipSignalling2K2.OutputO21.Function"));
            mod.DigitalOutputs[1].SetBinding("Status", _map.GetVariableById("EkipSignalling2K2.Status.OutputO22"));
            mod.DigitalOutputs[1].SetBinding("ContactType", _map.GetVariableById("EkipSignalling2K2.OutputO22.ContactType"));
            mod.DigitalOutputs[1].SetBinding("Function", _map.GetVariableById("EkipSignalling2K2.OutputO22.Function"));
            mod.SetBinding("HardwareVersion", _map.GetVariableById("EkipSignalling2K2.Information.HWVersion"));
            mod.SetBinding("BootVersion", _map.GetVariableById("EkipSignalling2K2.Information.BootVersion"));
            mod.SetBinding("SoftwareVersion", _map.GetVariableById("EkipSignalling2K2.Information.SWVersion"));
            mod.SetBinding("SerialNumber", _map.GetVariableById("EkipSignalling2K2.Information.SerialNumber"));
            mod.SetBinding("Autotest", _map.GetActionById("EkipSignalling2K2.Commands.StartAutotest"));
            mod.SetBinding("SignalReset", _map.GetActionById("EkipSignalling2K2.Commands.SignReset"));
        }

        /// <summary>
        /// Same layout as bind2K1 with 2K3 ids and ContactType-named polarity variables. The
        /// difference is that both outputs' ContactType bindings pass a converter pair.
        /// </summary>
        protected void bind2K3()
        {
            var mod = _truOne.Modules._2K3OX;

            mod.SetBinding("IsValid", _map.GetValidityRuleById("EkipSignalling2K3"));
            mod.DigitalInputs[0].SetBinding("Status", _map.GetVariableById("EkipSignalling2K3.Status.InputI31"));
            mod.DigitalInputs[0].SetBinding("Polarity", _map.GetVariableById("EkipSignalling2K3.InputI31.ContactType"));
            mod.DigitalInputs[0].SetBinding("Function", _map.GetVariableById("EkipSignalling2K3.InputI31.Function"));
            mod.DigitalInputs[1].SetBinding("Status", _map.GetVariableById("EkipSignalling2K3.Status.InputI32"));
            mod.DigitalInputs[1].SetBinding("Polarity", _map.GetVariableById("EkipSignalling2K3.InputI32.ContactType"));
            mod.DigitalInputs[1].SetBinding("Function", _map.GetVariableById("EkipSignalling2K3.InputI32.Function"));
            mod.DigitalOutputs[0].SetBinding("Status", _map.GetVariableById("EkipSignalling2K3.Status.OutputO31"));
            // The register is flipped into the enum: 0 becomes the ContactType whose underlying
            // value is 1, and any other value becomes the one whose value is 0. Writing back sends
            // 0 for NormallyClosed and 1 for any other enum value. For example, reading 0 gives
            // the enum value 1, and reading 2 gives the enum value 0.
            mod.DigitalOutputs[0].SetBinding("ContactType", _map.GetVariableById("EkipSignalling2K3.OutputO31.ContactType"),
                x => (Signalling.ContactType)(x == 0 ? 1 : 0), x => (int)(Signalling.ContactType)x == (int)Signalling.ContactType.NormallyClosed ? 0 : 1);
            mod.DigitalOutputs[0].SetBinding("Function", _map.GetVariableById("EkipSignalling2K3.OutputO31.Function"));
            mod.DigitalOutputs[1].SetBinding("Status", _map.GetVariableById("EkipSignalling2K3.Status.OutputO32"));
            // Output O32 uses the same converter pair as O31, written on a single line. Both
            // outputs share the same value mapping.
            mod.DigitalOutputs[1].SetBinding("ContactType", _map.GetVariableById("EkipSignalling2K3.OutputO32.ContactType"), x => (Signalling.ContactType)(x == 0 ? 1 : 0), x => (int)(Signalling.ContactType)x == (int)Signalling.ContactType.NormallyClosed ? 0 : 1);
            mod.DigitalOutputs[1].SetBinding("Function", _map.GetVariableById("EkipSignalling2K3.OutputO32.Function"));
            mod.SetBinding("HardwareVersion", _map.GetVariableById("EkipSignalling2K3.Information.HWVersion"));
            mod.SetBinding("BootVersion", _map.GetVariableById("EkipSignalling2K3.Information.BootVersion"));
            mod.SetBinding("SoftwareVersion", _map.GetVariableById("EkipSignalling2K3.Information.SWVersion"));
            mod.SetBinding("SerialNumber", _map.GetVariableById("EkipSignalling2K3.Information.SerialNumber"));
            mod.SetBinding("Autotest", _map.GetActionById("EkipSignalling2K3.Commands.StartAutotest"));
            mod.SetBinding("SignalReset", _map.GetActionById("EkipSignalling2K3.Commands.SignReset"));
        }

        /// <summary>
        /// Binds the RS-485 Modbus module: identity, role, physical protocol, baud rate, serial
        /// address, and the flash CRC algorithm status and result.
        /// </summary>
        protected void bindModbusRtu()
        {
            var modbus = _truOne.Modules.ModbusRtu;

            modbus.SetBinding("IsValid", _map.GetValidityRuleById("EkipCOMModbusRS485"));
            modbus.SetBinding("HardwareVersion", _map.GetVariableById("EkipCOMModbusRS485.Information.HWVersion"));
            modbus.SetBinding("BootVersion", _map.GetVariableById("EkipCOMModbusRS485.Information.BootVersion"));
            modbus.SetBinding("SoftwareVersion", _map.GetVariableById("EkipCOMModbusRS485.Information.SWVersion"));
            modbus.SetBinding("SerialNumber", _map.GetVariableById("EkipCOMModbusRS485.Information.SerialNumber"));
            // ModbusRtuRole reads the Selection variable of the module's network settings.
            modbus.SetBinding("ModbusRtuRole", _map.GetVariableById("EkipCOMModbusRS485.NetworkSettings.EkipCOMModbusRS485Selection"));
            modbus.SetBinding("Protocol", _map.GetVariableById("EkipCOMModbusRS485.NetworkSettings.PhysicalProtocol"));
            modbus.SetBinding("Baudrate", _map.GetVariableById("EkipCOMModbusRS485.NetworkSettings.BaudRate"));
            modbus.SetBinding("SlaveAddress", _map.GetVariableById("EkipCOMModbusRS485.NetworkSettings.SerialAddress"));
            // CrcAlgorithmStatus passes the raw status value through, unlike CrcOk on the next
            // line.
            modbus.SetBinding("CrcAlgorithmStatus", _map.GetVariableById("EkipCOMModbusRS485.Status.FlashCRCAlgorithmStatus"));
            // CrcOk inverts the result register: 0 reads as true and any other value as false.
            // Setting true writes 0, and setting false writes 1. For example, a result of 0 shows
            // CrcOk = true, and a result of 3 shows false. The same pair of lambdas recurs below.
            modbus.SetBinding("CrcOk", _map.GetVariableById("EkipCOMModbusRS485.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);
        }

        /// <summary>
        /// Binds the Modbus TCP module: identity, live and static IP settings, SNTP and IEEE 1588
        /// time settings, password and ARP options, role, status flags and three connected-client
        /// slots.
        /// </summary>
        protected void bindModbusTcp()
        {
            var modbus = _truOne.Modules.ModbusTcp;

            modbus.SetBinding("IsValid", _map.GetValidityRuleById("EkipCOMModbusTCP"));
            modbus.SetBinding("HardwareVersion", _map.GetVariableById("EkipCOMModbusTCP.Information.HWVersion"));
            modbus.SetBinding("BootVersion", _map.GetVariableById("EkipCOMModbusTCP.Information.BootVersion"));
            modbus.SetBinding("SoftwareVersion", _map.GetVariableById("EkipCOMModbusTCP.Information.SWVersion"));
            modbus.SetBinding("SerialNumber", _map.GetVariableById("EkipCOMModbusTCP.Information.SerialNumber"));
            // Gateway, SubnetMask and Address are the NetworkSettings values. The Static*
            // properties further down come from the separate StaticIPAddress group and are bound
            // independently.
            modbus.SetBinding("Gateway", _map.GetVariableById("EkipCOMModbusTCP.NetworkSettings.GatewayAddress"));
            modbus.SetBinding("SubnetMask", _map.GetVariableById("EkipCOMModbusTCP.NetworkSettings.NetworkMask"));
            modbus.SetBinding("Address", _map.GetVariableById("EkipCOMModbusTCP.NetworkSettings.IPAddress"));
            modbus.SetBinding("MacAddress", _map.GetVariableById("EkipCOMModbusTCP.Information.MACAddress"));
            // The time settings come from the module's Synchronizations group: the SNTP server
            // address and client switch, daylight saving, time zone, and the IEEE 1588 delay
            // mechanism, master flag and enable flag.
            modbus.SetBinding("SNTPServerAddress", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.SNTPServerAddress"));
            modbus.SetBinding("SNTPClientEnabled", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.EnableSNTPClient"));
            modbus.SetBinding("DaylightSaving", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.DaylightSavingTime"));
            modbus.SetBinding("TimeZone", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.TimeZone"));
            modbus.SetBinding("IEEE1588DelayType", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.IEEE1588DelayMechanism"));
            modbus.SetBinding("IEEE1588IsMaster", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.IEEE1588Master"));
            modbus.SetBinding("IEEE1588Enabled", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.EnableIEEE1588"));
            modbus.SetBinding("PasswordProtectAccess", _map.GetVariableById("EkipCOMModbusTCP.Password.PasswordProtectedAccess"));
            // GratuitousArpEnabled is the negation of DisableGratuitousARP through the 0-to-true
            // pair: a register of 0 means enabled, and setting the property true writes 0.
            modbus.SetBinding("GratuitousArpEnabled", _map.GetVariableById("EkipCOMModbusTCP.SecurityFeatures.DisableGratuitousARP"), x => x == 0, x => (bool)x ? 0 : 1);
            modbus.SetBinding("ForceStaticAddress", _map.GetVariableById("EkipCOMModbusTCP.StaticIPAddress.ForceStaticIPAddress"));
            // ModbusTcpRole reads the module's ClientServer setting.
            modbus.SetBinding("ModbusTcpRole", _map.GetVariableById("EkipCOMModbusTCP.Settings.ClientServer"));
            modbus.SetBinding("StaticGateway", _map.GetVariableById("EkipCOMModbusTCP.StaticIPAddress.StaticGatewayAddress"));
            modbus.SetBinding("StaticSubnetMask", _map.GetVariableById("EkipCOMModbusTCP.StaticIPAddress.StaticNetworkMask"));
            modbus.SetBinding("StaticAddress", _map.GetVariableById("EkipCOMModbusTCP.StaticIPAddress.StaticIPAddress"));
            // GrandMasterClockAddress reads the IEEE 1588 grandmaster clock identity from the
            // Status group.
            modbus.SetBinding("GrandMasterClockAddress", _map.GetVariableById("EkipCOMModbusTCP.Status.IEEE1588GrandMasterClockIdentity"));
            modbus.SetBinding("IEEE1588Status", _map.GetVariableById("EkipCOMModbusTCP.Status.IEEE1588Status"));
            // SNTPServerError and EthernetLinkStatus also use the 0-to-true pair, so a register of
            // 0 shows as true in the model.
            modbus.SetBinding("SNTPServerError", _map.GetVariableById("EkipCOMModbusTCP.Status.SNTPServerError"), x => x == 0, x => (bool)x ? 0 : 1);
            modbus.SetBinding("EthernetLinkStatus", _map.GetVariableById("EkipCOMModbusTCP.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1);
            modbus.SetBinding("CrcAlgorithmStatus", _map.GetVariableById("EkipCOMModbusTCP.Status.FlashCRCAlgorithmStatus"));
            modbus.SetBinding("CrcOk", _map.GetVariableById("EkipCOMModbusTCP.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);
            // The connected-client slots are bound in reverse order, 3 to 1. The order does not
            // change which variable each slot reads.
            modbus.SetBinding("ModbusClient3", _map.GetVariableById("EkipCOMModbusTCP.Connections.ConnectedClient3"));
            modbus.SetBinding("ModbusClient2", _map.GetVariableById("EkipCOMModbusTCP.Connections.ConnectedClient2"));
            modbus.SetBinding("ModbusClient1", _map.GetVariableById("EkipCOMModbusTCP.Connections.ConnectedClient1"));
        }

        /// <summary>
        /// Binds the hub module, the longest list here: identity, network, password, publish,
        /// Modbus and IoT switches, status flags, static address, SNTP settings, and the routing
        /// actions when the map has a cloud page.
        /// </summary>
        protected void bindHub()
        {
            var mod = _truOne.Modules.Hub;

            mod.SetBinding("IsValid", _map.GetValidityRuleById("EkipCOMHub"));
            mod.SetBinding("HardwareVersion", _map.GetVariableById("EkipCOMHub.Information.HWVersion"));
            mod.SetBinding("BootVersion", _map.GetVariableById("EkipCOMHub.Information.BootVersion"));
            mod.SetBinding("SoftwareVersion", _map.GetVariableById("EkipCOMHub.Information.SWVersion"));
            mod.SetBinding("SerialNumber", _map.GetVariableById("EkipCOMHub.Information.SerialNumber"));
            mod.SetBinding("Gateway", _map.GetVariableById("EkipCOMHub.NetworkSettings.GatewayAddress"));
            mod.SetBinding("SubnetMask", _map.GetVariableById("EkipCOMHub.NetworkSettings.NetworkMask"));
            mod.SetBinding("Address", _map.GetVariableById("EkipCOMHub.NetworkSettings.IPAddress"));
            mod.SetBinding("MacAddress", _map.GetVariableById("EkipCOMHub.Information.MACAddress"));
            // The module password is read from the Information group as a plain variable.
            mod.SetBinding("Password", _map.GetVariableById("EkipCOMHub.Information.ModulePassword"));
            // The hub binds a single connected-client slot, ModbusClient1.
            mod.SetBinding("ModbusClient1", _map.GetVariableById("EkipCOMHub.Connections.ConnectedClient1"));
            mod.SetBinding("PublishEnabled", _map.GetVariableById("EkipCOMHub.Settings.PublishEnable"));
            mod.SetBinding("ModbusEnabled", _map.GetVariableById("EkipCOMHub.Status.ModbusEnable"));
            // ConfigurationErrorCode and ConfigurationErrorDescription, on the next line, both
            // read EkipCOMHub.Configuration.ConfigurationError, so one map variable feeds two
            // properties.
            mod.SetBinding("ConfigurationErrorCode", _map.GetVariableById("EkipCOMHub.Configuration.ConfigurationError"));
            mod.SetBinding("ConfigurationErrorDescription", _map.GetVariableById("EkipCOMHub.Configuration.ConfigurationError"));
            // Most status flags from here go through the 0-to-true pair. NewFirmwareAvailable,
            // ConfigurationSession and CrcAlgorithmStatus pass the raw value.
            mod.SetBinding("SntpStatus", _map.GetVariableById("EkipCOMHub.Status.SNTPError"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("SntpSynchronized", _map.GetVariableById("EkipCOMHub.Status.SNTPSynchronized"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("CrcAlgorithmStatus", _map.GetVariableById("EkipCOMHub.Status.FlashCRCAlgorithmStatus"));
            mod.SetBinding("CrcOk", _map.GetVariableById("EkipCOMHub.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("EthernetLinkStatus", _map.GetVariableById("EkipCOMHub.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("NewFirmwareAvailable", _map.GetVariableById("EkipCOMHub.Status.NewFWVersionAvailable"));
            // JsonBuffer, ExecutableFileMatching and ClockUpdateHardening read error or
            // insufficient-space registers through the same pair, so a register of 0 shows as
            // true.
            mod.SetBinding("JsonBuffer", _map.GetVariableById("EkipCOMHub.Status.InsufficientSpaceJSONBuffer"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("ConfigurationSession", _map.GetVariableById("EkipCOMHub.Status.ConfigurationSession"));
            mod.SetBinding("ExecutableFileMatching", _map.GetVariableById("EkipCOMHub.Status.ExecutableFileMatchingError"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("ClockUpdateHardening", _map.GetVariableById("EkipCOMHub.Status.ClockUpdateHardeningError"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("IotEnabled", _map.GetVariableById("EkipCOMHub.Settings.IOTEnable"));
            // As on Modbus TCP, GratuitousArpEnabled is the negation of DisableGratuitousARP.
            mod.SetBinding("GratuitousArpEnabled", _map.GetVariableById("EkipCOMHub.SecurityFeatures.DisableGratuitousARP"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("CrlEnabled", _map.GetVariableById("EkipCOMHub.Settings.CrlEnable"));
            mod.SetBinding("ClockUpdateHardeningEnabled", _map.GetVariableById("EkipCOMHub.Settings.ClockUpdateHardeningEnable"));
            mod.SetBinding("ForceStaticAddress", _map.GetVariableById("EkipCOMHub.StaticIPAddress.ForceStaticIPAddress"));
            mod.SetBinding("StaticGateway", _map.GetVariableById("EkipCOMHub.StaticIPAddress.StaticGatewayAddress"));
            mod.SetBinding("StaticSubnetMask", _map.GetVariableById("EkipCOMHub.StaticIPAddress.StaticNetworkMask"));
            mod.SetBinding("StaticAddress", _map.GetVariableById("EkipCOMHub.StaticIPAddress.StaticIPAddress"));
            // The hub's SNTP settings come from its own SNTP group. SNTPServerLocation is bound
            // only on this module.
            mod.SetBinding("SNTPClientEnabled", _map.GetVariableById("EkipCOMHub.SNTP.EnableSNTPClient"));
            mod.SetBinding("SNTPServerLocation", _map.GetVariableById("EkipCOMHub.SNTP.SNTPServerLocation"));
            mod.SetBinding("SNTPServerAddress", _map.GetVariableById("EkipCOMHub.SNTP.SNTPServerAddress"));
            mod.SetBinding("DaylightSaving", _map.GetVariableById("EkipCOMHub.SNTP.SNTPDaylightSavingTime"));
            mod.SetBinding("TimeZone", _map.GetVariableById("EkipCOMHub.SNTP.SNTPTimeZone"));

            // CloudPage is optional. The routing actions are bound only when the map has one, and
            // otherwise DisableRouting and EnableRouting stay unbound.
            if (_map.CloudPage != null)
            {
                // These actions are looked up with FindActionById on the page itself, using lower
                // camel case ids, unlike the dotted ids passed to GetActionById elsewhere in this
                // class.
                mod.SetBinding("DisableRouting", _map.CloudPage.FindActionById("disableRouting"));
                mod.SetBinding("EnableRouting", _map.CloudPage.FindActionById("enableRouting"));
            }
        }

        /// <summary>
        /// Binds the Profibus module: identity, serial address, and the flash CRC status and
        /// inverted result.
        /// </summary>
        protected void bindProfibus()
        {
            var mod = _truOne.Modules.Profibus;

            mod.SetBinding("IsValid", _map.GetValidityRuleById("EkipCOMProfibus"));
            mod.SetBinding("HardwareVersion", _map.GetVariableById("EkipCOMProfibus.Information.HWVersion"));
            mod.SetBinding("BootVersion", _map.GetVariableById("EkipCOMProfibus.Information.BootVersion"));
            mod.SetBinding("SoftwareVersion", _map.GetVariableById("EkipCOMProfibus.Information.SWVersion"));
            mod.SetBinding("SerialNumber", _map.GetVariableById("EkipCOMProfibus.Information.SerialNumber"));
            mod.SetBinding("SlaveAddress", _map.GetVariableById("EkipCOMProfibus.NetworkSettings.SerialAddress"));
            mod.SetBinding("CrcAlgorithmStatus", _map.GetVariableById("EkipCOMProfibus.Status.FlashCRCAlgorithmStatus"));
            // CrcOk uses the 0-to-true pair, as on the other modules.
            mod.SetBinding("CrcOk", _map.GetVariableById("EkipCOMProfibus.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);
        }

        /// <summary>
        /// Binds the Profinet module: identity, MAC address, link status and flash CRC, with the
        /// link status and CRC result going through the 0-to-true pair.
        /// </summary>
        protected void bindProfinet()
        {
            var mod = _truOne.Modules.Profinet;

            mod.SetBinding("IsValid", _map.GetValidityRuleById("EkipCOMProfinet"));
            mod.SetBinding("HardwareVersion", _map.GetVariableById("EkipCOMProfinet.Information.HWVersion"));
            mod.SetBinding("BootVersion", _map.GetVariableById("EkipCOMProfinet.Information.BootVersion"));
            mod.SetBinding("SoftwareVersion", _map.GetVariableById("EkipCOMProfinet.Information.SWVersion"));
            mod.SetBinding("SerialNumber", _map.GetVariableById("EkipCOMProfinet.Information.SerialNumber"));
            mod.SetBinding("MacAddress", _map.GetVariableById("EkipCOMProfinet.Information.MACAddress"));
            mod.SetBinding("EthernetLinkStatus", _map.GetVariableById("EkipCOMProfinet.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("CrcAlgorithmStatus", _map.GetVariableById("EkipCOMProfinet.Status.FlashCRCAlgorithmStatus"));
            mod.SetBinding("CrcOk", _map.GetVariableById("EkipCOMProfinet.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);
        }

        /// <summary>
        /// Binds the DeviceNet module: identity, flash CRC, bus-off behaviour, class id, baud rate
        /// and MAC address.
        /// </summary>
        protected void bindDeviceNet()
        {
            var mod = _truOne.Modules.DeviceNet;

            mod.SetBinding("IsValid", _map.GetValidityRuleById("EkipCOMDeviceNet"));
            mod.SetBinding("HardwareVersion", _map.GetVariableById("EkipCOMDeviceNet.Information.HWVersion"));
            mod.SetBinding("BootVersion", _map.GetVariableById("EkipCOMDeviceNet.Information.BootVersion"));
            mod.SetBinding("SoftwareVersion", _map.GetVariableById("EkipCOMDeviceNet.Information.SWVersion"));
            mod.SetBinding("SerialNumber", _map.GetVariableById("EkipCOMDeviceNet.Information.SerialNumber"));
            mod.SetBinding("CrcAlgorithmStatus", _map.GetVariableById("EkipCOMDeviceNet.Status.FlashCRCAlgorithmStatus"));
            mod.SetBinding("CrcOk", _map.GetVariableById("EkipCOMDeviceNet.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("BusOffBehaviour", _map.GetVariableById("EkipCOMDeviceNet.NetworkSettings.BusoffBehaviour"));
            mod.SetBinding("ClassId", _map.GetVariableById("EkipCOMDeviceNet.NetworkSettings.ClassID"));
            mod.SetBinding("Baudrate", _map.GetVariableById("EkipCOMDeviceNet.NetworkSettings.BaudRate"));
            // MacAddress here comes from NetworkSettings, while the other modules that bind a MAC
            // address take it from their Information group.
            mod.SetBinding("MacAddress", _map.GetVariableById("EkipCOMDeviceNet.NetworkSettings.MACAddress"));
        }

        /// <summary>
        /// Binds the EtherNet/IP module with the same layout as Modbus TCP but without password,
        /// ARP, role and client-slot bindings.
        /// </summary>
        protected void bindEthernetIp()
        {
            var mod = _truOne.Modules.EthernetIp;

            mod.SetBinding("IsValid", _map.GetValidityRuleById("EkipCOMEthernetIP"));
            mod.SetBinding("HardwareVersion", _map.GetVariableById("EkipCOMEthernetIP.Information.HWVersion"));
            mod.SetBinding("BootVersion", _map.GetVariableById("EkipCOMEthernetIP.Information.BootVersion"));
            mod.SetBinding("SoftwareVersion", _map.GetVariableById("EkipCOMEthernetIP.Information.SWVersion"));
            mod.SetBinding("SerialNumber", _map.GetVariableById("EkipCOMEthernetIP.Information.SerialNumber"));
            mod.SetBinding("Gateway", _map.GetVariableById("EkipCOMEthernetIP.NetworkSettings.GatewayAddress"));
            mod.SetBinding("SubnetMask", _map.GetVariableById("EkipCOMEthernetIP.NetworkSettings.NetworkMask"));
            mod.SetBinding("Address", _map.GetVariableById("EkipCOMEthernetIP.NetworkSettings.IPAddress"));
            mod.SetBinding("MacAddress", _map.GetVariableById("EkipCOMEthernetIP.Information.MACAddress"));
            mod.SetBinding("SNTPServerAddress", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.SNTPServerAddress"));
            mod.SetBinding("SNTPClientEnabled", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.EnableSNTPClient"));
            mod.SetBinding("DaylightSaving", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.DaylightSavingTime"));
            mod.SetBinding("TimeZone", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.TimeZone"));
            mod.SetBinding("IEEE1588DelayType", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.IEEE1588DelayMechanism"));
            mod.SetBinding("IEEE1588IsMaster", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.IEEE1588Master"));
            mod.SetBinding("IEEE1588Enabled", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.EnableIEEE1588"));
            mod.SetBinding("ForceStaticAddress", _map.GetVariableById("EkipCOMEthernetIP.StaticIPAddress.ForceStaticIPAddress"));
            mod.SetBinding("StaticGateway", _map.GetVariableById("EkipCOMEthernetIP.StaticIPAddress.StaticGatewayAddress"));
            mod.SetBinding("StaticSubnetMask", _map.GetVariableById("EkipCOMEthernetIP.StaticIPAddress.StaticNetworkMask"));
            mod.SetBinding("StaticAddress", _map.GetVariableById("EkipCOMEthernetIP.StaticIPAddress.StaticIPAddress"));
            mod.SetBinding("GrandMasterClockAddress", _map.GetVariableById("EkipCOMEthernetIP.Status.IEEE1588GrandMasterClockIdentity"));
            mod.SetBinding("IEEE1588Status", _map.GetVariableById("EkipCOMEthernetIP.Status.IEEE1588Status"));
            // SNTPServerError and EthernetLinkStatus use the 0-to-true pair, as on Modbus TCP.
            mod.SetBinding("SNTPServerError", _map.GetVariableById("EkipCOMEthernetIP.Status.SNTPServerError"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("EthernetLinkStatus", _map.GetVariableById("EkipCOMEthernetIP.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("CrcAlgorithmStatus", _map.GetVariableById("EkipCOMEthernetIP.Status.FlashCRCAlgorithmStatus"));
            mod.SetBinding("CrcOk", _map.GetVariableById("EkipCOMEthernetIP.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);
        }

        /// <summary>
        /// Binds the link module, whose ids are split across two prefixes. Identity, network and
        /// status come from EkipLinkStatus, while settings and the IsValid rule come from
        /// EkipLinkConfiguration.
        /// </summary>
        protected void bindLink()
        {
            var mod = _truOne.Modules.Link;

            mod.SetBinding("IsValid", _map.GetValidityRuleById("EkipLinkConfiguration"));
            mod.SetBinding("HardwareVersion", _map.GetVariableById("EkipLinkStatus.Information.HWVersion"));
            mod.SetBinding("BootVersion", _map.GetVariableById("EkipLinkStatus.Information.BootVersion"));
            mod.SetBinding("SoftwareVersion", _map.GetVariableById("EkipLinkStatus.Information.SWVersion"));
            mod.SetBinding("SerialNumber", _map.GetVariableById("EkipLinkStatus.Information.SerialNumber"));
            mod.SetBinding("Gateway", _map.GetVariableById("EkipLinkStatus.NetworkSettings.GatewayAddress"));
            mod.SetBinding("SubnetMask", _map.GetVariableById("EkipLinkStatus.NetworkSettings.NetworkMask"));
            mod.SetBinding("Address", _map.GetVariableById("EkipLinkStatus.NetworkSettings.IPAddress"));
            mod.SetBinding("MacAddress", _map.GetVariableById("EkipLinkStatus.Information.MACAddress"));
            // The time, password, ARP and static-address settings come from EkipLinkConfiguration.
            // The status and client ids further down switch back to EkipLinkStatus.
            mod.SetBinding("SNTPServerAddress", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.SNTPServerAddress"));
            mod.SetBinding("SNTPClientEnabled", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.EnableSNTPClient"));
            mod.SetBinding("DaylightSaving", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.DaylightSavingTime"));
            mod.SetBinding("TimeZone", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.TimeZone"));
            mod.SetBinding("IEEE1588DelayType", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.IEEE1588DelayMechanism"));
            mod.SetBinding("IEEE1588IsMaster", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.IEEE1588Master"));
            mod.SetBinding("IEEE1588Enabled", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.EnableIEEE1588"));
            mod.SetBinding("PasswordProtectAccess", _map.GetVariableById("EkipLinkConfiguration.Password.PasswordProtectedAccess"));
            mod.SetBinding("GratuitousArpEnabled", _map.GetVariableById("EkipLinkConfiguration.SecurityFeatures.DisableGratuitousARP"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("ForceStaticAddress", _map.GetVariableById("EkipLinkConfiguration.StaticIPAddress.ForceStaticIPAddress"));
            mod.SetBinding("StaticGateway", _map.GetVariableById("EkipLinkConfiguration.StaticIPAddress.StaticGatewayAddress"));
            mod.SetBinding("StaticSubnetMask", _map.GetVariableById("EkipLinkConfiguration.StaticIPAddress.StaticNetworkMask"));
            mod.SetBinding("StaticAddress", _map.GetVariableById("EkipLinkConfiguration.StaticIPAddress.StaticIPAddress"));
            mod.SetBinding("GrandMasterClockAddress", _map.GetVariableById("EkipLinkStatus.Status.IEEE1588GrandMasterClockIdentity"));
            mod.SetBinding("IEEE1588Status", _map.GetVariableById("EkipLinkStatus.Status.IEEE1588Status"));
            // SNTPServerSynchronized also goes through the 0-to-true pair, so a synchronisation
            // register of 0 shows as true.
            mod.SetBinding("SNTPServerSynchronized", _map.GetVariableById("EkipLinkStatus.Status.SNTPServerSynchronisation"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("SNTPServerError", _map.GetVariableById("EkipLinkStatus.Status.SNTPServerError"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("EthernetLinkStatus", _map.GetVariableById("EkipLinkStatus.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("CrcAlgorithmStatus", _map.GetVariableById("EkipLinkStatus.Status.FlashCRCAlgorithmStatus"));
            mod.SetBinding("CrcOk", _map.GetVariableById("EkipLinkStatus.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);
            mod.SetBinding("ModbusClient3", _map.GetVariableById("EkipLinkStatus.Connections.ConnectedClient3"));
            mod.SetBinding("ModbusClient2", _map.GetVariableById("EkipLinkStatus.Connections.ConnectedClient2"));
            mod.SetBinding("ModbusClient1", _map.GetVariableById("EkipLinkStatus.Connections.ConnectedClient1"));
        }

        /// <summary>
        /// Binds the IEC 61850 module: identity and network data, time sync settings, configuration
        /// file state, remote programmable status letters, zone selectivity inputs and enables,
        /// GOOSE input errors, preferred file type, session security level, and the start and stop
        /// configuration session actions.
        /// </summary>
        protected void bindIEC61850()
        {
            var iec = _truOne.Modules.IEC61850;

            iec.SetBinding("IsValid", _map.GetValidityRuleById("EkipCOMIEC61850"));
            iec.SetBinding("HardwareVersion", _map.GetVariableById("EkipCOMIEC61850.Information.HWVersion"));
            iec.SetBinding("BootVersion", _map.GetVariableById("EkipCOMIEC61850.Information.BootVersion"));
            iec.SetBinding("SoftwareVersion", _map.GetVariableById("EkipCOMIEC61850.Information.SWVersion"));
            iec.SetBinding("SerialNumber", _map.GetVariableById("EkipCOMIEC61850.Information.SerialNumber"));
            iec.SetBinding("Gateway", _map.GetVariableById("EkipCOMIEC61850.NetworkSettings.GatewayAddress"));
            iec.SetBinding("SubnetMask", _map.GetVariableById("EkipCOMIEC61850.NetworkSettings.NetworkMask"));
            iec.SetBinding("Address", _map.GetVariableById("EkipCOMIEC61850.NetworkSettings.IPAddress"));
            iec.SetBinding("MacAddress", _map.GetVariableById("EkipCOMIEC61850.Information.MACAddress"));
            // The time sync ids use the spelling Syncronization, and these strings have to keep
            // that spelling to match the map's ids.
            iec.SetBinding("SNTPServerAddress", _map.GetVariableById("EkipCOMIEC61850.Syncronization.SNTPServerAddress"));
            iec.SetBinding("SNTPClientEnabled", _map.GetVariableById("EkipCOMIEC61850.Syncronization.EnableSNTPClient"));
            iec.SetBinding("DaylightSaving", _map.GetVariableById("EkipCOMIEC61850.Syncronization.DaylightSavingTime"));
            iec.SetBinding("TimeZone", _map.GetVariableById("EkipCOMIEC61850.Syncronization.TimeZone"));
            iec.SetBinding("IEEE1588DelayType", _map.GetVariableById("EkipCOMIEC61850.Syncronization.IEEE1588DelayMechanism"));
            iec.SetBinding("IEEE1588IsMaster", _map.GetVariableById("EkipCOMIEC61850.Syncronization.IEEE1588Master"));
            iec.SetBinding("IEEE1588Enabled", _map.GetVariableById("EkipCOMIEC61850.Syncronization.EnableIEEE1588"));
            iec.SetBinding("ForceStaticAddress", _map.GetVariableById("EkipCOMIEC61850.StaticIPAddress.ForceStaticIPAddress"));
            // ConfigurationStatus reads OriginalConfigurationFileError, and ConfigurationFileName
            // reads UsedConfigurationFile.
            iec.SetBinding("ConfigurationStatus", _map.GetVariableById("EkipCOMIEC61850.Configuration.OriginalConfigurationFileError"));
            iec.SetBinding("ConfigurationFileName", _map.GetVariableById("EkipCOMIEC61850.Configuration.UsedConfigurationFile"));
            iec.SetBinding("StaticGateway", _map.GetVariableById("EkipCOMIEC61850.StaticIPAddress.StaticGatewayAddress"));
            iec.SetBinding("StaticSubnetMask", _map.GetVariableById("EkipCOMIEC61850.StaticIPAddress.StaticNetworkMask"));
            iec.SetBinding("StaticAddress", _map.GetVariableById("EkipCOMIEC61850.StaticIPAddress.StaticIPAddress"));
            iec.SetBinding("IEEE1588Status", _map.GetVariableById("EkipCOMIEC61850.Status.IEEE1588Status"));
            // SNTPServerSynchronized, SNTPServerError, EthernetLinkStatus and CrcOk use the
            // 0-to-true pair. IEEE1588Status and CrcAlgorithmStatus pass the raw value.
            iec.SetBinding("SNTPServerSynchronized", _map.GetVariableById("EkipCOMIEC61850.Status.SNTPServerSynchronisation"), x => x == 0, x => (bool)x ? 0 : 1);
            iec.SetBinding("SNTPServerError", _map.GetVariableById("EkipCOMIEC61850.Status.SNTPServerError"), x => x == 0, x => (bool)x ? 0 : 1);
            iec.SetBinding("EthernetLinkStatus", _map.GetVariableById("EkipCOMIEC61850.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1);
            iec.SetBinding("CrcAlgorithmStatus", _map.GetVariableById("EkipCOMIEC61850.Status.FlashCRCAlgorithmStatus"));
            iec.SetBinding("CrcOk", _map.GetVariableById("EkipCOMIEC61850.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);
            iec.SetBinding("RemoteProgrammableStatusE", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusE"));
            iec.SetBinding("RemoteProgrammableStatusF", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusF"));
            iec.SetBinding("RemoteProgrammableStatusG", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusG"));
            iec.SetBinding("RemoteProgrammableStatusH", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusH"));
            iec.SetBinding("RemoteProgrammableStatusI", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusI"));
            iec.SetBinding("RemoteProgrammableStatusL", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusL"));
            iec.SetBinding("RemoteProgrammableStatusM", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusM"));
            iec.SetBinding("RemoteProgrammableStatusN", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusN"));
            iec.SetBinding("RemoteProgrammableStatusO", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusO"));
            iec.SetBinding("RemoteProgrammableStatusP", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusP"));
            iec.SetBinding("RemoteProgrammableStatusQ", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusQ"));
            iec.SetBinding("RemoteProgrammableStatusR", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusR"));
            // Seven zone selectivity timings are bound as inputs here and again as enables below:
            // S, S2, G, Gext, DBackward, DForward and D. Adding a timing needs both bindings.
            iec.SetBinding("STimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.STiming"));
            iec.SetBinding("S2TimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.S2Timing"));
            iec.SetBinding("GTimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.GTiming"));
            iec.SetBinding("GextTimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.GextTiming"));
            iec.SetBinding("DBackwardTimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.DBackwardTiming"));
            iec.SetBinding("DForwardTimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.DForwardTiming"));
            iec.SetBinding("DTimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.DTiming"));
            // The four GOOSE input error flags pass the raw value without converters.
            // ConfigurationMismatchError reads ConfigurationMismatch.
            iec.SetBinding("MissingGooseError", _map.GetVariableById("EkipCOMIEC61850.InputGooseStatus.MissingGooseError"));
            iec.SetBinding("ConfigurationMismatchError", _map.GetVariableById("EkipCOMIEC61850.InputGooseStatus.ConfigurationMismatch"));
            iec.SetBinding("DecodeError", _map.GetVariableById("EkipCOMIEC61850.InputGooseStatus.DecodeError"));
            iec.SetBinding("SequenceNumberError", _map.GetVariableById("EkipCOMIEC61850.InputGooseStatus.SequenceNumberError"));
            iec.SetBinding("ConfigurationPreferredFileType", _map.GetVariableById("EkipCOMIEC61850.Configuration.PreferredConfigurationFile"));
            iec.SetBinding("ConfigurationSessionSecurityLevel", _map.GetVariableById("EkipCOMIEC61850.Security.ConfigurationSessionSecurityLevel"));
            iec.SetBinding("STimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.STimingEnable"));
            iec.SetBinding("S2TimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.S2TimingEnable"));
            iec.SetBinding("GTimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.GTimingEnable"));
            iec.SetBinding("GextTimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.GextTimingEnable"));
            iec.SetBinding("DBackwardTimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.DBackwardTimingEnable"));
            iec.SetBinding("DForwardTimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.DForwardTimingEnable"));
            iec.SetBinding("DTimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.DTimingEnable"));

            // The configuration session start and stop are actions from the module's
            // ConfigurationSession group.
            iec.SetBinding("StartConfigurationSession", _map.GetActionById("EkipCOMIEC61850.ConfigurationSession.StartConfigurationSession"));
            iec.SetBinding("StopConfigurationSession", _map.GetActionById("EkipCOMIEC61850.ConfigurationSession.StopConfigurationSession"));
        }

        /// <summary>
        /// Hands the device to the shared DeviceBinder.BindFirmwareUpdate and passes null as the
        /// second argument. No firmware ids are named in this class.
        /// </summary>
        protected void bindFirmwareUpdate()
        {
            DeviceBinder.BindFirmwareUpdate(_truOne, null);
        }
    }
}
