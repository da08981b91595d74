
/*
 * Binds the Set A protection settings of an EkipDip device to entries of its Modbus map. Bind
 * stores the device and its map, then hands the device to the Emax2Binder base. bindProtections
 * routes to bindSetA. bindSetA looks up eight protection objects in the "SetA" protection set and
 * ties each one's IsValid to a validity rule. It then ties their settings, including nested
 * block-on flags, startup behaviour and zone selectivity, to map variables through
 * DeviceBindingHelper.SetBinding. _ekipDip and _map are the state that Bind and bindSetA share,
 * and both must be set before bindSetA runs.
 */
namespace EkipConnect.Models
{
    /// <summary>
    /// Implements IDeviceBinder&lt;EkipDip&gt; through the typed Bind below, while keeping the
    /// Emax2Binder behaviour for every method this class does not override.
    /// </summary>
    public class EkipDipBinder : Emax2Binder, IDeviceBinder<EkipDip>
    {
        /// <summary>
        /// Device whose Set A protections are bound; Bind sets it and bindSetA reads it to reach
        /// ProtectionSets.
        /// </summary>
        private EkipDip _ekipDip;
        /// <summary>
        /// The device's Modbus map, cached by Bind; bindSetA looks up every variable and validity
        /// rule in it by a dotted id string.
        /// </summary>
        private ModbusMap _map;

        public void Bind(EkipDip ekipDip)
        {
            // Both fields are assigned before base.Bind, so that if the base calls the overridden
            // bind methods during that call, bindSetA already has a non-null device and map.
            _ekipDip = ekipDip;
            _map = _ekipDip.ModbusMap;
            base.Bind(ekipDip);
        }

        protected override void bindProtections()
        {
            // Only Set A is bound here, and base.bindProtections is not called, so this call
            // replaces whatever protection binding the base implementation would do.
            bindSetA();
        }

        /// <summary>
        /// The empty body replaces the base implementation without calling it, so this binder adds
        /// no warning bindings.
        /// </summary>
        protected override void bindWarnings()
        {
        }

        private void bindSetA()
        {
            // Each "as" cast yields null rather than throwing when the stored object is of another
            // type. The set is found by the key "SetA" and each protection by its short key, so
            // these keys must match how the device fills ProtectionSets.
            emax2ProtectionL setALThreshold = _ekipDip.ProtectionSets["SetA"].Protections["L"] as emax2ProtectionL;
            emax2ProtectionS setASThreshold = _ekipDip.ProtectionSets["SetA"].Protections["S"] as emax2ProtectionS;
            emax2ProtectionI setAIThreshold = _ekipDip.ProtectionSets["SetA"].Protections["I"] as emax2ProtectionI;
            emax2ProtectionG setAGThreshold = _ekipDip.ProtectionSets["SetA"].Protections["G"] as emax2ProtectionG;
            emax2ProtectionD setADThreshold = _ekipDip.ProtectionSets["SetA"].Protections["D"] as emax2ProtectionD;
            emax2ProtectionMCR setAMCR = _ekipDip.ProtectionSets["SetA"].Protections["MCR"] as emax2ProtectionMCR;
            emax2ProtectionGext setAGextThreshold = _ekipDip.ProtectionSets["SetA"].Protections["Gext"] as emax2ProtectionGext;
            emax2ProtectionS2 setAS2Threshold = _ekipDip.ProtectionSets["SetA"].Protections["S2"] as emax2ProtectionS2;

            // IsValid comes from a validity rule rather than a variable. The rule id is the
            // protection's bare prefix, for example "SettingsA.OverloadProtectionLANSI49", while
            // the variable ids below add a field to it, as in
            // "SettingsA.OverloadProtectionLANSI49.ThresholdI1".
            DeviceBindingHelper.SetBinding(setALThreshold, nameof(emax2ProtectionL.IsValid), _map.GetValidityRuleById("SettingsA.OverloadProtectionLANSI49"));
            DeviceBindingHelper.SetBinding(setASThreshold, nameof(emax2ProtectionS.IsValid), _map.GetValidityRuleById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851"));
            DeviceBindingHelper.SetBinding(setAIThreshold, nameof(emax2ProtectionI.IsValid), _map.GetValidityRuleById("SettingsA.InstantaneousOvercurrentProtectionIANSI50"));
            DeviceBindingHelper.SetBinding(setAGThreshold, nameof(emax2ProtectionG.IsValid), _map.GetValidityRuleById("SettingsA.EarthFaultProtectionGANSI50NTD6851N"));
            DeviceBindingHelper.SetBinding(setADThreshold, nameof(emax2ProtectionD.IsValid), _map.GetValidityRuleById("SettingsA.DirectionalOvercurrentProtectionDANSI6768"));
            DeviceBindingHelper.SetBinding(setAMCR, nameof(emax2ProtectionMCR.IsValid), _map.GetValidityRuleById("SettingsA.ClosingOnShortcircuitProtectionMCR"));
            DeviceBindingHelper.SetBinding(setAGextThreshold, nameof(emax2ProtectionGext.IsValid), _map.GetValidityRuleById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G"));
            DeviceBindingHelper.SetBinding(setAS2Threshold, nameof(emax2ProtectionS2.IsValid), _map.GetValidityRuleById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD"));

            // Threshold and Time of L are each bound to two map variables. The trailing name
            // argument keeps the two bindings of one property apart: the plain ids go with the
            // I2tConst names and the IEC255 ids with the OtherCurves names.
            DeviceBindingHelper.SetBinding(setALThreshold, nameof(emax2ProtectionL.Threshold), _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.ThresholdI1"), nameof(emax2ProtectionL.ThresholdI2tConst));
            DeviceBindingHelper.SetBinding(setALThreshold, nameof(emax2ProtectionL.Threshold), _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.ThresholdI1IEC255"), nameof(emax2ProtectionL.ThresholdOtherCurves));
            DeviceBindingHelper.SetBinding(setALThreshold, nameof(emax2ProtectionL.Time), _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.TimeT1"), nameof(emax2ProtectionL.TimeI2tConst));
            DeviceBindingHelper.SetBinding(setALThreshold, nameof(emax2ProtectionL.Time), _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.TimeT1IEC255"), nameof(emax2ProtectionL.TimeOtherCurves));
            // ThermalMemory, the prealarm threshold and Enabled (fed from the Status variable)
            // take one variable each, with no name argument.
            DeviceBindingHelper.SetBinding(setALThreshold, nameof(emax2ProtectionL.ThermalMemory), _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.ThermalMemory"));
            DeviceBindingHelper.SetBinding(setALThreshold, nameof(emax2ProtectionL.PrealarmThreshold), _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.PrealarmI1"));
            DeviceBindingHelper.SetBinding(setALThreshold, nameof(emax2ProtectionL.Enabled), _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.Status"));
            // CurveType also has two sources: FunctionUL paired with CurveUL, and FunctionIEC
            // paired with CurveIEC.
            DeviceBindingHelper.SetBinding(setALThreshold, nameof(emax2ProtectionL.CurveType), _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.FunctionUL"), nameof(emax2ProtectionL.CurveUL));
            DeviceBindingHelper.SetBinding(setALThreshold, nameof(emax2ProtectionL.CurveType), _map.GetVariableById("SettingsA.OverloadProtectionLANSI49.FunctionIEC"), nameof(emax2ProtectionL.CurveIEC));

            // S threshold variants follow the id suffix: "T=k" goes with ThresholdTConst and
            // "T=ki^2" with ThresholdI2tConst, and both write to the same Threshold property.
            DeviceBindingHelper.SetBinding(setASThreshold, nameof(emax2ProtectionS.Threshold), _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.ThresholdI2T=k"), nameof(emax2ProtectionS.ThresholdTConst));
            DeviceBindingHelper.SetBinding(setASThreshold, nameof(emax2ProtectionS.Threshold), _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.ThresholdI2T=ki^2"), nameof(emax2ProtectionS.ThresholdI2tConst));
            // Time has four variants, one for each combination of curve shape (T=k, T=ki^2) and
            // standard (UL, IEC). Each is paired with the matching name, such as TimeTConstUL or
            // TimeI2tConstIEC, and all four target the single Time property.
            DeviceBindingHelper.SetBinding(setASThreshold, nameof(emax2ProtectionS.Time), _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=kUL"), nameof(emax2ProtectionS.TimeTConstUL));
            DeviceBindingHelper.SetBinding(setASThreshold, nameof(emax2ProtectionS.Time), _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=kIEC"), nameof(emax2ProtectionS.TimeTConstIEC));
            DeviceBindingHelper.SetBinding(setASThreshold, nameof(emax2ProtectionS.Time), _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=ki^2UL"), nameof(emax2ProtectionS.TimeI2tConstUL));
            DeviceBindingHelper.SetBinding(setASThreshold, nameof(emax2ProtectionS.Time), _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.TimeT2T=ki^2IEC"), nameof(emax2ProtectionS.TimeI2tConstIEC));
            // Unlike L, S binds TripEnabled and has no prealarm, and its CurveType comes from a
            // single Function variable with no name argument.
            DeviceBindingHelper.SetBinding(setASThreshold, nameof(emax2ProtectionS.ThermalMemory), _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.ThermalMemory"));
            DeviceBindingHelper.SetBinding(setASThreshold, nameof(emax2ProtectionS.TripEnabled), _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.TripEnable"));
            DeviceBindingHelper.SetBinding(setASThreshold, nameof(emax2ProtectionS.Enabled), _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.Status"));
            DeviceBindingHelper.SetBinding(setASThreshold, nameof(emax2ProtectionS.CurveType), _map.GetVariableById("SettingsA.TimedelayedOvercurrentProtectionSANSI50TD6851.Function"));

            DeviceBindingHelper.SetBinding(setAIThreshold, nameof(emax2ProtectionI.Threshold), _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.ThresholdI3"));
            DeviceBindingHelper.SetBinding(setAIThreshold, nameof(emax2ProtectionI.Enabled), _map.GetVariableById("SettingsA.InstantaneousOvercurrentProtectionIANSI50.Status"));

            // G repeats the S layout of two threshold variants and four time variants, using the
            // I4 and T4 ids.
            DeviceBindingHelper.SetBinding(setAGThreshold, nameof(emax2ProtectionG.Threshold), _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.ThresholdI4T=k"), nameof(emax2ProtectionG.ThresholdTConst));
            DeviceBindingHelper.SetBinding(setAGThreshold, nameof(emax2ProtectionG.Threshold), _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.ThresholdI4T=ki^2"), nameof(emax2ProtectionG.ThresholdI2tConst));
            DeviceBindingHelper.SetBinding(setAGThreshold, nameof(emax2ProtectionG.Time), _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=kUL"), nameof(emax2ProtectionG.TimeTConstUL));            
            // This is the only binding in this method that passes an explicit converter pair:
            // RawValue2DoubleProperty and DoubleProperty2RawValue, both built with 0.01, one for
            // each direction. The other three G time variants use the overload without converters.
            DeviceBindingHelper.SetBinding(setAGThreshold, nameof(emax2ProtectionG.Time), _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=kIEC"), ConverterFactory.RawValue2DoubleProperty(0.01), ConverterFactory.DoubleProperty2RawValue(0.01), nameof(emax2ProtectionG.TimeTConstIEC));
            DeviceBindingHelper.SetBinding(setAGThreshold, nameof(emax2ProtectionG.Time), _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=ki^2UL"), nameof(emax2ProtectionG.TimeI2tConstUL));
            DeviceBindingHelper.SetBinding(setAGThreshold, nameof(emax2ProtectionG.Time), _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.TimeT4T=ki^2IEC"), nameof(emax2ProtectionG.TimeI2tConstIEC));
            // G binds a prealarm threshold as L does, and TripEnabled as S does.
            DeviceBindingHelper.SetBinding(setAGThreshold, nameof(emax2ProtectionG.PrealarmThreshold), _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.PrealarmI4"));
            DeviceBindingHelper.SetBinding(setAGThreshold, nameof(emax2ProtectionG.TripEnabled), _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.TripEnable"));
            DeviceBindingHelper.SetBinding(setAGThreshold, nameof(emax2ProtectionG.Enabled), _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.Status"));
            DeviceBindingHelper.SetBinding(setAGThreshold, nameof(emax2ProtectionG.CurveType), _map.GetVariableById("SettingsA.EarthFaultProtectionGANSI50NTD6851N.Function"));

            // D keeps separate forward and backward values instead of a single Threshold and Time.
            DeviceBindingHelper.SetBinding(setADThreshold, nameof(emax2ProtectionD.ThresholdForward), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ThresholdI7FWD"));
            DeviceBindingHelper.SetBinding(setADThreshold, nameof(emax2ProtectionD.ThresholdBackward), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ThresholdI7BWD"));
            DeviceBindingHelper.SetBinding(setADThreshold, nameof(emax2ProtectionD.TimeForward), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.TimeT7FWD"));
            DeviceBindingHelper.SetBinding(setADThreshold, nameof(emax2ProtectionD.TimeBackward), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.TimeT7BWD"));
            // Block-on flags live in BlockOnStatusCollection, looked up by name, and each entry's
            // Enabled is bound. The key "BlockOnStartup" and the map id suffix "BlockOnStartUp"
            // differ in case, so neither can be built from the other.
            DeviceBindingHelper.SetBinding(setADThreshold.BlockOnStatusCollection["BlockOnStartup"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnStartUp"));
            DeviceBindingHelper.SetBinding(setADThreshold.BlockOnStatusCollection["BlockOnOutOfFrequency"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnOutOfFrequency"));
            DeviceBindingHelper.SetBinding(setADThreshold.BlockOnStatusCollection["BlockOnProgStatusA"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusA"));
            DeviceBindingHelper.SetBinding(setADThreshold.BlockOnStatusCollection["BlockOnProgStatusB"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusB"));
            DeviceBindingHelper.SetBinding(setADThreshold.BlockOnStatusCollection["BlockOnProgStatusC"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusC"));
            DeviceBindingHelper.SetBinding(setADThreshold.BlockOnStatusCollection["BlockOnProgStatusD"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.BlockOnProgStatusD"));
            // Startup and zone-selectivity settings are bound on sub-objects of the protection
            // rather than on the protection itself. For D these are the directional variants,
            // which carry forward and backward fields.
            DeviceBindingHelper.SetBinding(setADThreshold.DirectionalStartupBehaviour, nameof(DirectionalStartupBehaviour.Time), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.StartupTime"));
            DeviceBindingHelper.SetBinding(setADThreshold.DirectionalStartupBehaviour, nameof(DirectionalStartupBehaviour.ThresholdBackward), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.StartupThresholdBWD"));
            DeviceBindingHelper.SetBinding(setADThreshold.DirectionalStartupBehaviour, nameof(DirectionalStartupBehaviour.ThresholdForward), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.StartupThresholdFWD"));
            DeviceBindingHelper.SetBinding(setADThreshold.DirectionalStartupBehaviour, nameof(DirectionalStartupBehaviour.Enabled), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.StartupEnable"));
            DeviceBindingHelper.SetBinding(setADThreshold.DirectionalZoneSelectivity, nameof(DirectionalZoneSelectivity.TimeBackward), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityTimeBWD"));
            DeviceBindingHelper.SetBinding(setADThreshold.DirectionalZoneSelectivity, nameof(DirectionalZoneSelectivity.TimeForward), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityTimeFWD"));
            DeviceBindingHelper.SetBinding(setADThreshold.DirectionalZoneSelectivity, nameof(DirectionalZoneSelectivity.Type), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityType"));
            DeviceBindingHelper.SetBinding(setADThreshold.DirectionalZoneSelectivity, nameof(DirectionalZoneSelectivity.Enabled), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.ZoneSelectivityStatus"));            
            // Trip enable and the two one-direction trip restrictions are separate map variables,
            // each bound to its own property.
            DeviceBindingHelper.SetBinding(setADThreshold, nameof(emax2ProtectionD.TripEnabled), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.TripEnable"));
            DeviceBindingHelper.SetBinding(setADThreshold, nameof(emax2ProtectionD.TripOnlyForward), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.TripOnlyForward"));
            DeviceBindingHelper.SetBinding(setADThreshold, nameof(emax2ProtectionD.TripOnlyBackward), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.TripOnlyBackward"));
            DeviceBindingHelper.SetBinding(setADThreshold, nameof(emax2ProtectionD.Enabled), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.Status"));
            DeviceBindingHelper.SetBinding(setADThreshold, nameof(emax2ProtectionD.DirectionMinimumAngle), _map.GetVariableById("SettingsA.DirectionalOvercurrentProtectionDANSI6768.DirectionMinimumAngle"));

            DeviceBindingHelper.SetBinding(setAMCR, nameof(emax2ProtectionMCR.Threshold), _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.ThresholdI3"));
            DeviceBindingHelper.SetBinding(setAMCR, nameof(emax2ProtectionMCR.Time), _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.TimeT3"));
            // MCR's block-on bindings start at BlockOnOutOfFrequency, and no BlockOnStartup entry
            // is bound for it, unlike D, Gext and S2.
            DeviceBindingHelper.SetBinding(setAMCR.BlockOnStatusCollection["BlockOnOutOfFrequency"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.BlockOnOutOfFrequency"));
            DeviceBindingHelper.SetBinding(setAMCR.BlockOnStatusCollection["BlockOnProgStatusA"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusA"));
            DeviceBindingHelper.SetBinding(setAMCR.BlockOnStatusCollection["BlockOnProgStatusB"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusB"));
            DeviceBindingHelper.SetBinding(setAMCR.BlockOnStatusCollection["BlockOnProgStatusC"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusC"));
            DeviceBindingHelper.SetBinding(setAMCR.BlockOnStatusCollection["BlockOnProgStatusD"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.BlockOnProgStatusD"));
            DeviceBindingHelper.SetBinding(setAMCR, nameof(emax2ProtectionMCR.Enabled), _map.GetVariableById("SettingsA.ClosingOnShortcircuitProtectionMCR.Status"));


            // Gext reuses the G threshold and time layout with the I41 and T41 ids.
            DeviceBindingHelper.SetBinding(setAGextThreshold, nameof(emax2ProtectionGext.Threshold), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.ThresholdI41T=k"), nameof(emax2ProtectionGext.ThresholdTConst));
            DeviceBindingHelper.SetBinding(setAGextThreshold, nameof(emax2ProtectionGext.Threshold), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.ThresholdI41T=ki^2"), nameof(emax2ProtectionGext.ThresholdI2tConst));
            DeviceBindingHelper.SetBinding(setAGextThreshold, nameof(emax2ProtectionGext.Time), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=kUL"), nameof(emax2ProtectionGext.TimeTConstUL));
            DeviceBindingHelper.SetBinding(setAGextThreshold, nameof(emax2ProtectionGext.Time), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=kIEC"), nameof(emax2ProtectionGext.TimeTConstIEC));
            DeviceBindingHelper.SetBinding(setAGextThreshold, nameof(emax2ProtectionGext.Time), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=ki^2UL"), nameof(emax2ProtectionGext.TimeI2tConstUL));
            DeviceBindingHelper.SetBinding(setAGextThreshold, nameof(emax2ProtectionGext.Time), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.TimeT41T=ki^2IEC"), nameof(emax2ProtectionGext.TimeI2tConstIEC));
            DeviceBindingHelper.SetBinding(setAGextThreshold.BlockOnStatusCollection["BlockOnStartup"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnStartUp"));
            DeviceBindingHelper.SetBinding(setAGextThreshold.BlockOnStatusCollection["BlockOnOutOfFrequency"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnOutOfFrequency"));
            DeviceBindingHelper.SetBinding(setAGextThreshold.BlockOnStatusCollection["BlockOnProgStatusA"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusA"));
            DeviceBindingHelper.SetBinding(setAGextThreshold.BlockOnStatusCollection["BlockOnProgStatusB"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusB"));
            DeviceBindingHelper.SetBinding(setAGextThreshold.BlockOnStatusCollection["BlockOnProgStatusC"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusC"));
            DeviceBindingHelper.SetBinding(setAGextThreshold.BlockOnStatusCollection["BlockOnProgStatusD"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.BlockOnProgStatusD"));
            // Gext uses the non-directional StartupBehaviour and ZoneSelectivity, which hold one
            // Threshold or Time each instead of D's forward and backward pair.
            DeviceBindingHelper.SetBinding(setAGextThreshold.StartupBehaviour, nameof(StartupBehaviour.Time), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.StartupTime"));
            DeviceBindingHelper.SetBinding(setAGextThreshold.StartupBehaviour, nameof(StartupBehaviour.Threshold), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.StartupThreshold"));
            DeviceBindingHelper.SetBinding(setAGextThreshold.StartupBehaviour, nameof(StartupBehaviour.Enabled), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.StartupEnable"));
            DeviceBindingHelper.SetBinding(setAGextThreshold.ZoneSelectivity, nameof(ZoneSelectivity.Time), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.ZoneSelectivityTime"));
            DeviceBindingHelper.SetBinding(setAGextThreshold.ZoneSelectivity, nameof(ZoneSelectivity.Type), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.ZoneSelectivityType"));
            DeviceBindingHelper.SetBinding(setAGextThreshold.ZoneSelectivity, nameof(ZoneSelectivity.Enabled), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.ZoneSelectivityStatus"));
            // Gext, like G, binds a prealarm, trip enable, status and a single-source CurveType.
            DeviceBindingHelper.SetBinding(setAGextThreshold, nameof(emax2ProtectionGext.PrealarmThreshold), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.PrealarmI41"));
            DeviceBindingHelper.SetBinding(setAGextThreshold, nameof(emax2ProtectionGext.TripEnabled), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.TripEnable"));
            DeviceBindingHelper.SetBinding(setAGextThreshold, nameof(emax2ProtectionGext.Enabled), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.Status"));
            DeviceBindingHelper.SetBinding(setAGextThreshold, nameof(emax2ProtectionGext.CurveType), _map.GetVariableById("SettingsA.EarthFaultOnToroidProtectionGextANSI50GTD51G.Function"));

            // S2 binds only the T=k time variants for UL and IEC, with no T=ki^2 ones. Its
            // Threshold comes from the single T=k variable without a name argument.
            DeviceBindingHelper.SetBinding(setAS2Threshold, nameof(emax2ProtectionS2.Time), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.TimeT5T=kUL"), nameof(emax2ProtectionS2.TimeTConstUL));
            DeviceBindingHelper.SetBinding(setAS2Threshold, nameof(emax2ProtectionS2.Time), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.TimeT5T=kIEC"), nameof(emax2ProtectionS2.TimeTConstIEC));
            DeviceBindingHelper.SetBinding(setAS2Threshold, nameof(emax2ProtectionS2.Threshold), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ThresholdI5T=k"));
            // S2 shares the Gext block-on, startup and zone-selectivity layout, but binds no
            // prealarm and no CurveType.
            DeviceBindingHelper.SetBinding(setAS2Threshold.BlockOnStatusCollection["BlockOnStartup"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnStartUp"));
            DeviceBindingHelper.SetBinding(setAS2Threshold.BlockOnStatusCollection["BlockOnOutOfFrequency"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnOutOfFrequency"));
            DeviceBindingHelper.SetBinding(setAS2Threshold.BlockOnStatusCollection["BlockOnProgStatusA"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusA"));
            DeviceBindingHelper.SetBinding(setAS2Threshold.BlockOnStatusCollection["BlockOnProgStatusB"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusB"));
            DeviceBindingHelper.SetBinding(setAS2Threshold.BlockOnStatusCollection["BlockOnProgStatusC"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusC"));
            DeviceBindingHelper.SetBinding(setAS2Threshold.BlockOnStatusCollection["BlockOnProgStatusD"], nameof(BlockOnStatus.Enabled), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.BlockOnProgStatusD"));
            DeviceBindingHelper.SetBinding(setAS2Threshold.StartupBehaviour, nameof(StartupBehaviour.Time), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.StartupTime"));
            DeviceBindingHelper.SetBinding(setAS2Threshold.StartupBehaviour, nameof(StartupBehaviour.Threshold), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.StartupThreshold"));
            DeviceBindingHelper.SetBinding(setAS2Threshold.StartupBehaviour, nameof(StartupBehaviour.Enabled), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.StartupEnable"));
            DeviceBindingHelper.SetBinding(setAS2Threshold.ZoneSelectivity, nameof(ZoneSelectivity.Time), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ZoneSelectivityTime"));
            DeviceBindingHelper.SetBinding(setAS2Threshold.ZoneSelectivity, nameof(ZoneSelectivity.Type), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ZoneSelectivityType"));
            DeviceBindingHelper.SetBinding(setAS2Threshold.ZoneSelectivity, nameof(ZoneSelectivity.Enabled), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.ZoneSelectivityStatus"));
            DeviceBindingHelper.SetBinding(setAS2Threshold, nameof(emax2ProtectionS2.TripEnabled), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.TripEnable"));
            DeviceBindingHelper.SetBinding(setAS2Threshold, nameof(emax2ProtectionS2.Enabled), _map.GetVariableById("SettingsA.SecondTimedelayedOvercurrentProtectionS2ANSI50TD.Status"));
        }
    }
}
