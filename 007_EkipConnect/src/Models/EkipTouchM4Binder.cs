/*
 * Links an Ekip Touch M4's measure collection to variables and commands in its Modbus map, and
 * reuses the Emax2 display binding for everything else. Bind caches the device and its map, then
 * hands the device to the base Bind. The measures step is replaced here with this device's own
 * ids, so these lookups run whenever the base dispatches to bindMeasures. Each measure is looked
 * up by its key in the collection, and its Value is bound to one map variable.
 */
namespace EkipConnect.Models
{
    public class EkipTouchM4Binder : Emax2DisplayBinder, IDeviceBinder<EkipTouchM4>
    {
        /// <summary>
        /// Both fields are set by Bind and read only by bindMeasures. They stay null until Bind has
        /// run.
        /// </summary>
        private EkipTouchM4 _ekipTouchM4;
        private ModbusMap _map;

        /// <summary>
        /// Overloads rather than overrides the base Bind, taking the concrete device type required
        /// by IDeviceBinder&lt;EkipTouchM4&gt;.
        /// </summary>
        public void Bind(EkipTouchM4 ekipTouchM4)
        {
            _ekipTouchM4 = ekipTouchM4;
            _map = _ekipTouchM4.ModbusMap;
            // Must stay after the two assignments. If the base reaches bindMeasures during this
            // call, the override dereferences _ekipTouchM4 and _map and would fail on null.
            base.Bind(_ekipTouchM4);
        }

        /// <summary>
        /// Nothing in this class calls this method; it runs only through the base class's virtual
        /// dispatch. It binds the Value of each keyed measure to one map variable, and binds three
        /// reset commands to properties of the collection itself.
        /// </summary>
        protected override void bindMeasures()
        {
            MeasureCollectionBase measureCollectionBase = _ekipTouchM4.MeasureCollection;
            DeviceBindingHelper.SetBinding(measureCollectionBase["IL1"], "Value", _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.IL1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["IL2"], "Value", _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.IL2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["IL3"], "Value", _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.IL3"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["INe"], "Value", _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.INe"));
            // Ground currents come from the Measures group, not FloatMeasures, unlike the phase
            // and neutral currents above.
            DeviceBindingHelper.SetBinding(measureCollectionBase["IGnd"], "Value", _map.GetVariableById("Measures.CurrentsRMS.IGnd"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["IGndExt"], "Value", _map.GetVariableById("Measures.CurrentsRMS.IGndExtSGR"));
            // IGndExt gets a second binding to the same Value property, this time from the Rc
            // variable instead of SGR. How the two calls combine is decided by SetBinding.
            DeviceBindingHelper.SetBinding(measureCollectionBase["IGndExt"], "Value", _map.GetVariableById("Measures.CurrentsRMS.IGndExtRc"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["U1"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["U2"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["U3"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U3"));
            // The residual voltage maps to the U0 key and is read from the Measures group.
            DeviceBindingHelper.SetBinding(measureCollectionBase["U0"], "Value", _map.GetVariableById("Measures.Voltages.U0Residual"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["U12"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U12"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["U23"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U23"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["U31"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U31"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["P1"], "Value", _map.GetVariableById("FloatMeasures.ActivePowersFloat.P1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["P2"], "Value", _map.GetVariableById("FloatMeasures.ActivePowersFloat.P2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["P3"], "Value", _map.GetVariableById("FloatMeasures.ActivePowersFloat.P3"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Ptot"], "Value", _map.GetVariableById("FloatMeasures.ActivePowersFloat.PTotal"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Q1"], "Value", _map.GetVariableById("FloatMeasures.ReactivePowersFloat.Q1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Q2"], "Value", _map.GetVariableById("FloatMeasures.ReactivePowersFloat.Q2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Q3"], "Value", _map.GetVariableById("FloatMeasures.ReactivePowersFloat.Q3"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Qtot"], "Value", _map.GetVariableById("FloatMeasures.ReactivePowersFloat.QTotal"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["S1"], "Value", _map.GetVariableById("FloatMeasures.ApparentPowersFloat.S1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["S2"], "Value", _map.GetVariableById("FloatMeasures.ApparentPowersFloat.S2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["S3"], "Value", _map.GetVariableById("FloatMeasures.ApparentPowersFloat.S3"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Stot"], "Value", _map.GetVariableById("FloatMeasures.ApparentPowersFloat.STotal"));
            // All energy counters, and later the frequency and peak factors, come from the
            // Measures group.
            DeviceBindingHelper.SetBinding(measureCollectionBase["ActiveEnergy"], "Value", _map.GetVariableById("Measures.Energies.ActiveTotal"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ActiveEnergyPositive"], "Value", _map.GetVariableById("Measures.Energies.ActivePositive"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ActiveEnergyNegative"], "Value", _map.GetVariableById("Measures.Energies.ActiveNegative"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ReactiveEnergy"], "Value", _map.GetVariableById("Measures.Energies.ReactiveTotal"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ReactiveEnergyPositive"], "Value", _map.GetVariableById("Measures.Energies.ReactivePositive"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ReactiveEnergyNegative"], "Value", _map.GetVariableById("Measures.Energies.ReactiveNegative"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ApparentEnergy"], "Value", _map.GetVariableById("Measures.Energies.ApparentTotal"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["PowerFactor"], "Value", _map.GetVariableById("FloatMeasures.PowerFactorFloat.Total"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Frequency"], "Value", _map.GetVariableById("Measures.Frequency.MeasuredFrequency"));
            // These three targets are properties of the collection itself, not of one measure.
            // They use GetActionById because they bind commands rather than values.
            DeviceBindingHelper.SetBinding(measureCollectionBase, "CurrentMinMaxReset", _map.GetActionById("OtherMeasures.Commands.IMinMaxReset"));
            DeviceBindingHelper.SetBinding(measureCollectionBase, "VoltageMinMaxReset", _map.GetActionById("OtherMeasures.Commands.VMinMaxReset"));
            DeviceBindingHelper.SetBinding(measureCollectionBase, "EnergyCountersReset", _map.GetActionById("Measures.Commands.ECountersReset"));
            // Peak factors use the keys IL1PeakFactor to INePeakFactor, matched to the ids Phase1
            // to Neutral.
            DeviceBindingHelper.SetBinding(measureCollectionBase["IL1PeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Phase1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["IL2PeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Phase2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["IL3PeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Phase3"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["INePeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Neutral"));
            // LoadProfileTime0 to LoadProfileTime3 take the four timers in the order listed. The
            // ids contain a percent sign and must match the map entries character for character.
            DeviceBindingHelper.SetBinding(measureCollectionBase["LoadProfileTime0"], "Value", _map.GetVariableById("OtherMeasures.LoadProfileTimers.049%In"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["LoadProfileTime1"], "Value", _map.GetVariableById("OtherMeasures.LoadProfileTimers.5079%In"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["LoadProfileTime2"], "Value", _map.GetVariableById("OtherMeasures.LoadProfileTimers.8089%In"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["LoadProfileTime3"], "Value", _map.GetVariableById("OtherMeasures.LoadProfileTimers.90%In"));
        }
    }
}
