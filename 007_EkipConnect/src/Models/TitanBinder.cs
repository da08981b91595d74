/*
 * Wires a TitanBase device's model objects to entries of its Modbus map: configuration, a status
 * bit, measures, the synchrocheck module, voltage and frequency protections of sets A and B, both
 * data loggers and custom logic. TitanBinder extends Emax2DisplayBinder and overrides its
 * protected bind steps. bindConfiguration, bindStatus and the two protection-set steps call the
 * base first and then add Titan bindings. bindMeasures, bindSynchrocheck, bindDataLogger,
 * bindCustomLogic and bindModules never call the base, so what they bind is all that step binds.
 * Every step reads the device stored by Bind, looks entries up by string id through _map and
 * passes each pair to DeviceBindingHelper.SetBinding.
 */
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// Adds a typed Bind(TitanBase) entry point for IDeviceBinder&lt;TitanBase&gt; on top of the
    /// Emax2Display binder.
    /// </summary>
    public class TitanBinder : Emax2DisplayBinder, IDeviceBinder<TitanBase>
    {
        /// <summary>
        /// Device set by Bind; every override reads it and _map is derived from it, so it must be
        /// set before any bind step runs.
        /// </summary>
        private TitanBase _titan;


        /// <summary>
        /// Stores the device and only then passes it to the base Bind, so any override invoked from
        /// the base call already finds _titan and _map set. Calling Bind again with another device
        /// replaces _titan, and _map follows it.
        /// </summary>
        public void Bind(TitanBase titan)
        {
            _titan = titan;
            base.Bind(_titan);

        }

        /// <summary>
        /// Computed on each access rather than cached, so it always reflects the current _titan's
        /// ModbusMap and is null while _titan is null; every GetVariableById, GetActionById and
        /// GetValidityRuleById lookup below goes through it.
        /// </summary>
        private ModbusMap _map => _titan?.ModbusMap;

        /// <summary>
        /// Keeps the base configuration bindings and adds the two SD card datalogger parameters of
        /// the Titan configuration.
        /// </summary>
        protected override void bindConfiguration()
        {
            base.bindConfiguration();

            // Fetched once; both settings bind to it by property name through nameof, so renaming
            // a TitanConfiguration property keeps these bindings in step at compile time.
            var configuration = _titan.Configuration;
            DeviceBindingHelper.SetBinding(configuration, nameof(TitanConfiguration.NumberOfBlocks),
                _map.GetVariableById("DataloggerAdvanced.DataloggerParameters.SdCardBlocks"));
            DeviceBindingHelper.SetBinding(configuration, nameof(TitanConfiguration.BlockOffset),
                _map.GetVariableById("DataloggerAdvanced.DataloggerParameters.SdCardOffset"));

        }


        /// <summary>
        /// Adds the breaker-position bit on top of the base status bindings.
        /// </summary>
        protected override void bindStatus()
        {
            var status = _titan.Status;

            base.bindStatus();
            // The CBClosed bit's IsOn flag follows the Status.Global.CBPosition variable; the
            // trailing string repeats the last segment of that id, the same pattern the protection
            // bindings use.
            DeviceBindingHelper.SetBinding(status.Bits["CBClosed"], "IsOn",
                _map.GetVariableById("Status.Global.CBPosition"), "CBPosition");           
        }
        /// <summary>
        /// Replaces the base measure bindings entirely: each named entry of the collection gets its
        /// Value bound to one map variable, and three reset commands are bound as map actions on
        /// the collection itself rather than on a single measure. Adding a measure needs both a key
        /// in the collection and an id in the map, and the string keys here must match the
        /// collection's keys exactly.
        /// </summary>
        protected override void bindMeasures()
        {
            var measures = _titan.MeasureCollection;

            //currents:
            DeviceBindingHelper.SetBinding(measures["IL1"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.IL1"));
            DeviceBindingHelper.SetBinding(measures["IL2"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.IL2"));
            DeviceBindingHelper.SetBinding(measures["IL3"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.IL3"));
            DeviceBindingHelper.SetBinding(measures["INe"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.INe"));
            // Ground currents come from the Measures.CurrentsRMS group, not the FloatMeasures
            // group used for phase and neutral currents; the external ground entry uses the id
            // ending in IGndExtSGR.
            DeviceBindingHelper.SetBinding(measures["IGnd"], nameof(Measure.Value),
                _map.GetVariableById("Measures.CurrentsRMS.IGnd"));
            DeviceBindingHelper.SetBinding(measures["IGndExt"], nameof(Measure.Value),
                _map.GetVariableById("Measures.CurrentsRMS.IGndExtSGR"));

            //voltages:
            DeviceBindingHelper.SetBinding(measures["U1"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.Voltages.U1"));
            DeviceBindingHelper.SetBinding(measures["U2"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.Voltages.U2"));
            DeviceBindingHelper.SetBinding(measures["U3"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.Voltages.U3"));
            // The residual voltage U0 is the only voltage read from the Measures group; phase and
            // line-to-line voltages use FloatMeasures.
            DeviceBindingHelper.SetBinding(measures["U0"], nameof(Measure.Value),
                _map.GetVariableById("Measures.Voltages.U0Residual"));
            DeviceBindingHelper.SetBinding(measures["U12"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.Voltages.U12"));
            DeviceBindingHelper.SetBinding(measures["U23"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.Voltages.U23"));
            DeviceBindingHelper.SetBinding(measures["U31"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.Voltages.U31"));

            //PeakFactor:
            DeviceBindingHelper.SetBinding(measures["IL1PeakFactor"], nameof(Measure.Value),
                _map.GetVariableById("Measures.PeakFactors.Phase1"));
            DeviceBindingHelper.SetBinding(measures["IL2PeakFactor"], nameof(Measure.Value),
                _map.GetVariableById("Measures.PeakFactors.Phase2"));
            DeviceBindingHelper.SetBinding(measures["IL3PeakFactor"], nameof(Measure.Value),
                _map.GetVariableById("Measures.PeakFactors.Phase3"));
            DeviceBindingHelper.SetBinding(measures["INePeakFactor"], nameof(Measure.Value),
                _map.GetVariableById("Measures.PeakFactors.Neutral"));

            //Power:
            DeviceBindingHelper.SetBinding(measures["P1"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ActivePowersFloat.P1"));
            DeviceBindingHelper.SetBinding(measures["P2"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ActivePowersFloat.P2"));
            DeviceBindingHelper.SetBinding(measures["P3"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ActivePowersFloat.P3"));
            DeviceBindingHelper.SetBinding(measures["Ptot"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ActivePowersFloat.PTotal"));
            DeviceBindingHelper.SetBinding(measures["Q1"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ReactivePowersFloat.Q1"));
            DeviceBindingHelper.SetBinding(measures["Q2"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ReactivePowersFloat.Q2"));
            DeviceBindingHelper.SetBinding(measures["Q3"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ReactivePowersFloat.Q3"));
            DeviceBindingHelper.SetBinding(measures["Qtot"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ReactivePowersFloat.QTotal"));
            DeviceBindingHelper.SetBinding(measures["S1"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ApparentPowersFloat.S1"));
            DeviceBindingHelper.SetBinding(measures["S2"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ApparentPowersFloat.S2"));
            DeviceBindingHelper.SetBinding(measures["S3"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ApparentPowersFloat.S3"));
            DeviceBindingHelper.SetBinding(measures["Stot"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.ApparentPowersFloat.STotal"));

            // Energy counters, like peak factors and frequency, come from the Measures group,
            // while powers and the power factor use FloatMeasures.
            DeviceBindingHelper.SetBinding(measures["ActiveEnergy"], nameof(Measure.Value),
                _map.GetVariableById("Measures.Energies.ActiveTotal"));
            DeviceBindingHelper.SetBinding(measures["ActiveEnergyPositive"], nameof(Measure.Value),
                _map.GetVariableById("Measures.Energies.ActivePositive"));
            DeviceBindingHelper.SetBinding(measures["ActiveEnergyNegative"], nameof(Measure.Value),
                _map.GetVariableById("Measures.Energies.ActiveNegative"));

            DeviceBindingHelper.SetBinding(measures["ReactiveEnergy"], nameof(Measure.Value),
                _map.GetVariableById("Measures.Energies.ReactiveTotal"));
            DeviceBindingHelper.SetBinding(measures["ReactiveEnergyPositive"], nameof(Measure.Value),
                _map.GetVariableById("Measures.Energies.ReactivePositive"));
            DeviceBindingHelper.SetBinding(measures["ReactiveEnergyNegative"], nameof(Measure.Value),
                _map.GetVariableById("Measures.Energies.ReactiveNegative"));

            DeviceBindingHelper.SetBinding(measures["ApparentEnergy"], nameof(Measure.Value),
                _map.GetVariableById("Measures.Energies.ApparentTotal"));

            DeviceBindingHelper.SetBinding(measures["PowerFactor"], nameof(Measure.Value),
                _map.GetVariableById("FloatMeasures.PowerFactorFloat.Total"));
            DeviceBindingHelper.SetBinding(measures["Frequency"], nameof(Measure.Value),
                _map.GetVariableById("Measures.Frequency.MeasuredFrequency"));


            // Commands are looked up with GetActionById instead of GetVariableById and bind to
            // properties of the collection named through Emax2dMeasures, not to a Measure entry.
            DeviceBindingHelper.SetBinding(measures, nameof(Emax2dMeasures.VoltageMinMaxReset),
                _map.GetActionById("OtherMeasures.Commands.VMinMaxReset"));

            DeviceBindingHelper.SetBinding(measures, nameof(Emax2dMeasures.EnergyCountersReset),
                _map.GetActionById("Measures.Commands.ECountersReset"));

            // The four load-profile timers bind in index order 0 to 3 to the LoadProfileTimers
            // entries, whose ids are used exactly as written.
            DeviceBindingHelper.SetBinding(measures["LoadProfileTime0"], nameof(Measure.Value),
                _map.GetVariableById("OtherMeasures.LoadProfileTimers.049%In"));
            DeviceBindingHelper.SetBinding(measures["LoadProfileTime1"], nameof(Measure.Value),
                _map.GetVariableById("OtherMeasures.LoadProfileTimers.5079%In"));
            DeviceBindingHelper.SetBinding(measures["LoadProfileTime2"], nameof(Measure.Value),
                _map.GetVariableById("OtherMeasures.LoadProfileTimers.8089%In"));
            DeviceBindingHelper.SetBinding(measures["LoadProfileTime3"], nameof(Measure.Value),
                _map.GetVariableById("OtherMeasures.LoadProfileTimers.90%In"));

            // The current min/max reset is the third action bound on the collection, after the
            // voltage and energy resets.
            DeviceBindingHelper.SetBinding(measures, nameof(Emax2dMeasures.CurrentMinMaxReset),
                _map.GetActionById("OtherMeasures.Commands.IMinMaxReset"));
        }


        /// <summary>
        /// Binds the optional synchrocheck module in groups: identification and diagnostics, live
        /// measures and conditions, flash CRC status, then live-bar, dead-bar, common and
        /// installation settings.
        /// </summary>
        protected override void bindSynchrocheck()
        {
            var module = _titan.Modules.Synchrocheck;
            // A device without the module gets no synchrocheck bindings and no map lookups for
            // them.
            if (module == null)
                return;

            // IsValid follows a validity rule rather than a variable, looked up by the module's
            // group name.
            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.IsValid),
                _map.GetValidityRuleById("EkipSynchrocheck"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.HardwareVersion),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckInformation.HWVersion"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.BootVersion),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckInformation.BootVersion"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.SoftwareVersion),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckInformation.SWVersion"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.SerialNumber),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckInformation.SerialNumber"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.Connected),
                _map.GetVariableById("EkipSynchrocheck.Diagnostic.SynchrocheckConnected"));


            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.SynchronismCondition),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.SynchrocheckCondition"));

            DeviceBindingHelper.SetBinding(module,
                nameof(Synchrocheck.SynchronismConditionOnVoltage),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.SynchrocheckConditionOnVoltage"));

            DeviceBindingHelper.SetBinding(module,
                nameof(Synchrocheck.SynchronismConditionOnFrequency),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.SynchrocheckConditionOnFrequency"));

            DeviceBindingHelper.SetBinding(module,
                nameof(Synchrocheck.SynchronismConditionOnPhase),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.SynchrocheckConditionOnPhase"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.VoltageExternalSide),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.VoltageExternalSide"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.VoltageInternalSide),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.VoltageInternalSide"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.FrequencyExternalSide),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.FrequencyExternalSide"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.FrequencyInternalSide),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.FrequencyInternalSide"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.PhaseDifference),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.PhaseDifference"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.VoltageRelationship),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.VoltagesRelationship"));

            DeviceBindingHelper.SetBinding(module,
                nameof(Synchrocheck.FrequencyRelationship),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.FrequenciesRelationship"));

            DeviceBindingHelper.SetBinding(module,
                nameof(Synchrocheck.AutodetectedBusBarType),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.AutomaticDetection"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.CrcAlgorithmStatus),
                _map.GetVariableById("EkipSynchrocheck.Status.FlashCrcAlgorithmStatus"));
            // CrcOk is a bool over a numeric result: the forward converter maps 0 to true and any
            // other value to false, and the backward one maps true to 0 and false to 1. So a
            // device result of 3 shows as CrcOk false, and writing that false back sends 1, not 3.
            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.CrcOk),
                _map.GetVariableById("EkipSynchrocheck.Status.FlashCrcAlgorithmResult"),
                x => x == 0, x => (bool)x ? 0 : 1);

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.SynchrocheckEnabled),
                _map.GetVariableById("EkipSynchrocheck.SynchrocheckEnable.SynchrocheckEnabled"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.BusBarType),
                _map.GetVariableById("EkipSynchrocheck.DeadBarEnable.DeadBarOption"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.BusBarAutoDetection),
                _map.GetVariableById("EkipSynchrocheck.AutomaticConfiguration.AutomaticLivedeadModalityDetection"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.DeltaVoltage),
                _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.DeltaVThreshold"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.DeltaFrequency),
                _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.DeltaFrequency"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.DeltaPhase),
                _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.DeltaPhase"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.FrequencyCheck),
                _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.FrequencyCheck"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.PhaseCheck),
                _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.PhaseCheck"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.MinMatchingTime),
                _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.MinimumMatchingTime"));

            DeviceBindingHelper.SetBinding(module,
                nameof(Synchrocheck.TrackFrequencyOnPhaseCalculation),
                _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.FrequencyTrackPhaseCalculation"));

            DeviceBindingHelper.SetBinding(module,
                nameof(Synchrocheck.DeadVoltageThreshold),
                _map.GetVariableById("EkipSynchrocheck.DeadBarParameters.VDeadThreshold"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.DeadBarSide),
                _map.GetVariableById("EkipSynchrocheck.DeadBarParameters.DeadBarConfiguration"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.DeadBarTypeAutoDetection),
                _map.GetVariableById("EkipSynchrocheck.AutomaticConfiguration.AutomaticDeadbarModalityDetection"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.LiveVoltageThreshold),
                _map.GetVariableById("EkipSynchrocheck.LiveBarDeadBarCommonParameters.VLiveThreshold"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.StabilityTime),
                _map.GetVariableById("EkipSynchrocheck.LiveBarDeadBarCommonParameters.StabilityTime"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.EvaluateBreakerStatus),
                _map.GetVariableById("EkipSynchrocheck.LiveBarDeadBarCommonParameters.EvaluateCBStatus"));

            // Transformer voltages go through a ConverterFactory pair, String2DoubleProperty one
            // way and DoubleProperty2String with the unit "V" the other, unlike most synchrocheck
            // bindings, which pass no converter.
            DeviceBindingHelper.SetBinding(module,
                nameof(Synchrocheck.IsolationTransformerPrimaryVoltage),
                _map.GetVariableById("EkipSynchrocheck.Installation.PrimaryVoltage"), ConverterFactory.String2DoubleProperty(),
                ConverterFactory.DoubleProperty2String("V"));

            DeviceBindingHelper.SetBinding(module,
                nameof(Synchrocheck.IsolationTransformerSecondaryVoltage),
                _map.GetVariableById("EkipSynchrocheck.Installation.SecondaryVoltage"), ConverterFactory.String2DoubleProperty(),
                ConverterFactory.DoubleProperty2String("V"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.LineToLineReference),
                _map.GetVariableById("EkipSynchrocheck.Installation.ConcatenatedReference"));

            DeviceBindingHelper.SetBinding(module, nameof(Synchrocheck.ContactType),
                _map.GetVariableById("EkipSynchrocheck.Installation.ContactType"));
        }
        /// <summary>
        /// Keeps the base SetA bindings and adds Threshold bindings for the eight voltage and
        /// frequency protections; the four frequency ones also bind Time.
        /// </summary>
        protected override void bindProtectionsSetA()
        {
            base.bindProtectionsSetA();
            // Protections are fetched by key; each as cast gives null instead of throwing when the
            // entry is another protection type, and that null is what SetBinding then receives.
            var protectionSet = _titan.ProtectionSets["SetA"];


            var ov = protectionSet.Protections["OV"] as emax2dProtectionOV;
            var uv = protectionSet.Protections["UV"] as emax2dProtectionUV;
            var of = protectionSet.Protections["OF"] as emax2dProtectionOF;
            var uf = protectionSet.Protections["UF"] as emax2dProtectionUF;
            var ov2 = protectionSet.Protections["OV2"] as emax2dProtectionOV2;
            var uv2 = protectionSet.Protections["UV2"] as emax2dProtectionUV2;
            var of2 = protectionSet.Protections["OF2"] as emax2dProtectionOF2;
            var uf2 = protectionSet.Protections["UF2"] as emax2dProtectionUF2;


            // Each id sits under OtherSettingsA and the trailing string repeats its last segment;
            // bindProtectionsSetB binds the same list under OtherSettingsB, so the two methods
            // need matching changes.
            DeviceBindingHelper.SetBinding(ov, nameof(emax2dProtectionOV.Threshold),
                _map.GetVariableById("OtherSettingsA.OvervoltageProtectionOVANSI59.ThresholdU9"), "ThresholdU9");
            DeviceBindingHelper.SetBinding(uv, nameof(emax2dProtectionUV.Threshold),
                _map.GetVariableById("OtherSettingsA.UndervoltageProtectionUVANSI27.ThresholdU8"), "ThresholdU8");
            DeviceBindingHelper.SetBinding(of, nameof(emax2dProtectionOF.Threshold),
                _map.GetVariableById("OtherSettingsA.OverfrequencyProtectionOFANSI81H.ThresholdF13"), "ThresholdF13");
            DeviceBindingHelper.SetBinding(of, nameof(emax2dProtectionOF.Time),
                _map.GetVariableById("OtherSettingsA.OverfrequencyProtectionOFANSI81H.TimeT13"), "TimeT13");
            DeviceBindingHelper.SetBinding(uf, nameof(emax2dProtectionUF.Threshold),
                _map.GetVariableById("OtherSettingsA.UnderfrequencyProtectionUFANSI81L.ThresholdF12"), "ThresholdF12");
            DeviceBindingHelper.SetBinding(uf, nameof(emax2dProtectionUF.Time),
                _map.GetVariableById("OtherSettingsA.UnderfrequencyProtectionUFANSI81L.TimeT12"), "TimeT12");
            DeviceBindingHelper.SetBinding(ov2, nameof(emax2dProtectionOV2.Threshold),
                _map.GetVariableById("OtherSettingsA.SecondOvervoltageProtectionOV2ANSI59.ThresholdU16"), "ThresholdU16");
            DeviceBindingHelper.SetBinding(uv2, nameof(emax2dProtectionUV2.Threshold),
                _map.GetVariableById("OtherSettingsA.SecondUndervoltageProtectionUV2ANSI27.ThresholdU15"), "ThresholdU15");
            DeviceBindingHelper.SetBinding(of2, nameof(emax2dProtectionOF2.Threshold),
                _map.GetVariableById("OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.ThresholdF18"), "ThresholdF18");
            DeviceBindingHelper.SetBinding(of2, nameof(emax2dProtectionOF2.Time),
                _map.GetVariableById("OtherSettingsA.SecondOverfrequencyProtectionOF2ANSI81H.TimeT18"), "TimeT18");
            DeviceBindingHelper.SetBinding(uf2, nameof(emax2dProtectionUF2.Threshold),
                _map.GetVariableById("OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.ThresholdF17"), "ThresholdF17");
            DeviceBindingHelper.SetBinding(uf2, nameof(emax2dProtectionUF2.Time),
                _map.GetVariableById("OtherSettingsA.SecondUnderfrequencyProtectionUF2ANSI81L.TimeT17"), "TimeT17");
        }

        /// <summary>
        /// Mirror of bindProtectionsSetA for set B: same protection keys, casts, properties and id
        /// suffixes, with OtherSettingsB in place of OtherSettingsA.
        /// </summary>
        protected override void bindProtectionsSetB()
        {
            base.bindProtectionsSetB();
            var protectionSet = _titan.ProtectionSets["SetB"];


            var ov = protectionSet.Protections["OV"] as emax2dProtectionOV;
            var uv = protectionSet.Protections["UV"] as emax2dProtectionUV;
            var of = protectionSet.Protections["OF"] as emax2dProtectionOF;
            var uf = protectionSet.Protections["UF"] as emax2dProtectionUF;
            var ov2 = protectionSet.Protections["OV2"] as emax2dProtectionOV2;
            var uv2 = protectionSet.Protections["UV2"] as emax2dProtectionUV2;
            var of2 = protectionSet.Protections["OF2"] as emax2dProtectionOF2;
            var uf2 = protectionSet.Protections["UF2"] as emax2dProtectionUF2;



            DeviceBindingHelper.SetBinding(ov, nameof(emax2dProtectionOV.Threshold),
                _map.GetVariableById("OtherSettingsB.OvervoltageProtectionOVANSI59.ThresholdU9"), "ThresholdU9");
            DeviceBindingHelper.SetBinding(uv, nameof(emax2dProtectionUV.Threshold),
                _map.GetVariableById("OtherSettingsB.UndervoltageProtectionUVANSI27.ThresholdU8"), "ThresholdU8");
            DeviceBindingHelper.SetBinding(of, nameof(emax2dProtectionOF.Threshold),
                _map.GetVariableById("OtherSettingsB.OverfrequencyProtectionOFANSI81H.ThresholdF13"), "ThresholdF13");
            DeviceBindingHelper.SetBinding(of, nameof(emax2dProtectionOF.Time),
                _map.GetVariableById("OtherSettingsB.OverfrequencyProtectionOFANSI81H.TimeT13"), "TimeT13");
            DeviceBindingHelper.SetBinding(uf, nameof(emax2dProtectionUF.Threshold),
                _map.GetVariableById("OtherSettingsB.UnderfrequencyProtectionUFANSI81L.ThresholdF12"), "ThresholdF12");
            DeviceBindingHelper.SetBinding(uf, nameof(emax2dProtectionUF.Time),
                _map.GetVariableById("OtherSettingsB.UnderfrequencyProtectionUFANSI81L.TimeT12"), "TimeT12");
            DeviceBindingHelper.SetBinding(ov2, nameof(emax2dProtectionOV2.Threshold),
                _map.GetVariableById("OtherSettingsB.SecondOvervoltageProtectionOV2ANSI59.ThresholdU16"), "ThresholdU16");
            DeviceBindingHelper.SetBinding(uv2, nameof(emax2dProtectionUV2.Threshold),
                _map.GetVariableById("OtherSettingsB.SecondUndervoltageProtectionUV2ANSI27.ThresholdU15"), "ThresholdU15");
            DeviceBindingHelper.SetBinding(of2, nameof(emax2dProtectionOF2.Threshold),
                _map.GetVariableById("OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.ThresholdF18"), "ThresholdF18");
            DeviceBindingHelper.SetBinding(of2, nameof(emax2dProtectionOF2.Time),
                _map.GetVariableById("OtherSettingsB.SecondOverfrequencyProtectionOF2ANSI81H.TimeT18"), "TimeT18");
            DeviceBindingHelper.SetBinding(uf2, nameof(emax2dProtectionUF2.Threshold),
                _map.GetVariableById("OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.ThresholdF17"), "ThresholdF17");
            DeviceBindingHelper.SetBinding(uf2, nameof(emax2dProtectionUF2.Time),
                _map.GetVariableById("OtherSettingsB.SecondUnderfrequencyProtectionUF2ANSI81L.TimeT17"), "TimeT17");

        }

        /// <summary>
        /// Binds each data logger to the map's DataLoggerPage whose Id equals that logger's Id; the
        /// first match is used if several pages share it, and a logger with no matching page is
        /// left unbound. The base step is not called.
        /// </summary>
        protected override void bindDataLogger()
        {
            // Reads the map through _titan.ModbusMap, the same object _map returns.
            var page1Ch = _titan.ModbusMap.Pages.OfType<DataLoggerPage>().FirstOrDefault(x => x.Id == _titan.DataLoggerAdvanced.Id);
            if (page1Ch != null)
                DeviceBinder.Bind1ChannelDataLogger(_titan.DataLoggerAdvanced, page1Ch);

            // The basic logger is bound with Bind1ChannelDataLogger too, the same helper used for
            // the advanced one.
            var page2Ch = _titan.ModbusMap.Pages.OfType<DataLoggerPage>().FirstOrDefault(x => x.Id == _titan.DataLoggerBasic.Id);
            if (page2Ch != null)
                DeviceBinder.Bind1ChannelDataLogger(_titan.DataLoggerBasic, page2Ch);
        }

        /// <summary>
        /// Replaces the base custom-logic step: the enabled flag follows the PLCCustomLogic entry
        /// of the reserved unit config, and IsValid follows the CustomLogic validity rule.
        /// </summary>
        protected override void bindCustomLogic()
        {
            DeviceBindingHelper.SetBinding(_titan.CustomLogic, nameof(Emax2CustomLogic.CustomLogicEnabled),
                _map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.PLCCustomLogic"));
            DeviceBindingHelper.SetBinding(_titan.CustomLogic, nameof(Emax2CustomLogic.IsValid),
                _map.GetValidityRuleById("CustomLogic"));
        }
        /// <summary>
        /// Runs each module binder in a fixed order; since the base step is not called, this list
        /// is the full set of module bindings for Titan, and bindSynchrocheck runs only because it
        /// is called here.
        /// </summary>
        protected override void bindModules()
        {
            // The 2K, 4K and 10K binders come first, then the fieldbus ones, each followed by its
            // redundant variant where one is listed.
            bind2K1();
            bind2K2();
            bind2K3();
            bind4K();
            bind10K1();
            bind10K2();
            bind10K3();
            bindModbusRtu();
            bindModbusRtuRedundand();
            bindModbusTcp();
            bindModbusTcpRedundant();
            bindProfibus();
            bindProfibusRedundant();
            bindProfinet();
            bindProfinetRedundant();
            bindDeviceNet();
            bindDeviceNetRedundant();
            bindEthernetIp();
            bindEthernetIpRedundant();
            bindLink();
            bindIEC61850();
            bindIEC61850Redundant();
            bindHub();
            bindSynchrocheck();
            bindCI();
            bind4T1();
            bind4T2();
        }

        private void bind4T1()
        {

        }

        private void bind4T2()
        {

        }
    }

}
