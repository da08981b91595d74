/*
 * Binds an XT device's measure collection to entries of the device's own Modbus map, on top of
 * Emax2DisplayBinder. Bind stores the device and its map in private fields before handing the
 * device to base.Bind. bindMeasures reads both fields, so it depends on Bind having stored them
 * first. The override never calls base.bindMeasures, so the base class's own measure bindings are
 * not made for XT devices. XT7Binder and XT24Binder derive from this class and do not override
 * bindMeasures, so they reuse this measure set.
 */
using EkipConnect.Models;

namespace EkipConnect.Models
{
  public class XTBinder : Emax2DisplayBinder, IDeviceBinder<XT>
  {
    /// <summary>
    /// These fields are private to this class, so derived binders keep separate fields of their
    /// own. They are set only in Bind.
    /// </summary>
    private XT _xt;
    private ModbusMap _map;

    /// <summary>
    /// Both fields are assigned before base.Bind so that bindMeasures finds them set whenever it
    /// runs. Before Bind, reading _xt.MeasureCollection would throw on null.
    /// </summary>
    public void Bind(XT xt)
    {
      _xt = xt;
      _map = _xt.ModbusMap;
      base.Bind(_xt);
    }

    protected override void bindMeasures()
    {

      // Each model key indexed here is paired with one map id, and the two are separate strings.
      // Keys and ids often differ in spelling, so each side must match its own lookup.
      var measureCollection = _xt.MeasureCollection;

      //Currents RMS
      DeviceBindingHelper.SetBinding(measureCollection["IL1"], "Value", _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.IL1"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["IL2"], "Value", _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.IL2"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["IL3"], "Value", _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.IL3"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["INe"], "Value", _map.GetVariableById("FloatMeasures.CurrentsRMSFloat.INe"), null, true);
      // The phase and neutral currents above come from the FloatMeasures group, but the ground
      // current comes from the Measures.CurrentsRMS group.
      DeviceBindingHelper.SetBinding(measureCollection["IGnd"], "Value", _map.GetVariableById("Measures.CurrentsRMS.IGnd"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["IGndExt"], "Value", _map.GetVariableById("Measures.CurrentsRMS.IGndExtSGR"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["IGndExt"], "Value", _map.GetVariableById("Measures.CurrentsRMS.IGndExtRc"), null, true);

      //Voltages
      DeviceBindingHelper.SetBinding(measureCollection["U1"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U1"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["U2"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U2"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["U3"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U3"), null, true);
      // Unlike U1 to U3, U0 is not taken from FloatMeasures but from the Measures.Voltages entry
      // named U0Residual.
      DeviceBindingHelper.SetBinding(measureCollection["U0"], "Value", _map.GetVariableById("Measures.Voltages.U0Residual"), null, true);

      //Line-to-line
      DeviceBindingHelper.SetBinding(measureCollection["U12"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U12"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["U23"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U23"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["U31"], "Value", _map.GetVariableById("FloatMeasures.Voltages.U31"), null, true);

      //Power
      //Active
      DeviceBindingHelper.SetBinding(measureCollection["P1"], "Value", _map.GetVariableById("FloatMeasures.ActivePowersFloat.P1"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["P2"], "Value", _map.GetVariableById("FloatMeasures.ActivePowersFloat.P2"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["P3"], "Value", _map.GetVariableById("FloatMeasures.ActivePowersFloat.P3"), null, true);
      // The total key is Ptot while the map id is PTotal. The reactive and apparent groups below
      // pair Qtot with QTotal and Stot with STotal in the same way.
      DeviceBindingHelper.SetBinding(measureCollection["Ptot"], "Value", _map.GetVariableById("FloatMeasures.ActivePowersFloat.PTotal"), null, true);

      //Reactive
      DeviceBindingHelper.SetBinding(measureCollection["Q1"], "Value", _map.GetVariableById("FloatMeasures.ReactivePowersFloat.Q1"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["Q2"], "Value", _map.GetVariableById("FloatMeasures.ReactivePowersFloat.Q2"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["Q3"], "Value", _map.GetVariableById("FloatMeasures.ReactivePowersFloat.Q3"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["Qtot"], "Value", _map.GetVariableById("FloatMeasures.ReactivePowersFloat.QTotal"), null, true);

      //Apparent
      DeviceBindingHelper.SetBinding(measureCollection["S1"], "Value", _map.GetVariableById("FloatMeasures.ApparentPowersFloat.S1"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["S2"], "Value", _map.GetVariableById("FloatMeasures.ApparentPowersFloat.S2"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["S3"], "Value", _map.GetVariableById("FloatMeasures.ApparentPowersFloat.S3"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["Stot"], "Value", _map.GetVariableById("FloatMeasures.ApparentPowersFloat.STotal"), null, true);

      //Energy
      //Active
      DeviceBindingHelper.SetBinding(measureCollection["ActiveEnergy"], "Value", _map.GetVariableById("Measures.Energies.ActiveTotal"), null, true);
      // Energies come from the Measures group rather than FloatMeasures. The unsuffixed key
      // ActiveEnergy takes the ActiveTotal id, and the Positive and Negative keys take the
      // matching ids; reactive energy below follows the same pattern.
      DeviceBindingHelper.SetBinding(measureCollection["ActiveEnergyPositive"], "Value", _map.GetVariableById("Measures.Energies.ActivePositive"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["ActiveEnergyNegative"], "Value", _map.GetVariableById("Measures.Energies.ActiveNegative"), null, true);

      //Reactive
      DeviceBindingHelper.SetBinding(measureCollection["ReactiveEnergy"], "Value", _map.GetVariableById("Measures.Energies.ReactiveTotal"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["ReactiveEnergyPositive"], "Value", _map.GetVariableById("Measures.Energies.ReactivePositive"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["ReactiveEnergyNegative"], "Value", _map.GetVariableById("Measures.Energies.ReactiveNegative"), null, true);

      //Apparent
      DeviceBindingHelper.SetBinding(measureCollection["ApparentEnergy"], "Value", _map.GetVariableById("Measures.Energies.ApparentTotal"), null, true);

      //Power Factor
      DeviceBindingHelper.SetBinding(measureCollection["PowerFactor"], "Value", _map.GetVariableById("FloatMeasures.PowerFactorFloat.Total"), null, true);

      //Frequency
      DeviceBindingHelper.SetBinding(measureCollection["Frequency"], "Value", _map.GetVariableById("Measures.Frequency.MeasuredFrequency"), null, true);

      //Reset measurements
      DeviceBindingHelper.SetBinding(measureCollection, "CurrentMinMaxReset", _map.GetActionById("OtherMeasures.Commands.IMinMaxReset"), true);
      // Like the current reset above, this binds a property of the collection itself to a map
      // action rather than a variable, using the three-argument SetBinding overload.
      DeviceBindingHelper.SetBinding(measureCollection, "VoltageMinMaxReset", _map.GetActionById("OtherMeasures.Commands.VMinMaxReset"), true);
      // The energy-counter reset is looked up under Measures.Commands, while both min-max resets
      // come from OtherMeasures.Commands.
      DeviceBindingHelper.SetBinding(measureCollection, "EnergyCountersReset", _map.GetActionById("Measures.Commands.ECountersReset"), true);

      //Peak factor
      DeviceBindingHelper.SetBinding(measureCollection["IL1PeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Phase1"), null, true);
      // Peak-factor keys are named by line (IL1 to IL3, INe), while the map ids are named Phase1
      // to Phase3 and Neutral.
      DeviceBindingHelper.SetBinding(measureCollection["IL2PeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Phase2"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["IL3PeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Phase3"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["INePeakFactor"], "Value", _map.GetVariableById("Measures.PeakFactors.Neutral"), null, true);

      //Load profile timers
      DeviceBindingHelper.SetBinding(measureCollection["LoadProfileTime0"], "Value", _map.GetVariableById("OtherMeasures.LoadProfileTimers.049%In"), null, true);
      // The model keys are numbered 0 to 3, while the map ids are named per timer. The pairing is
      // fixed only by these lines, so reordering them changes which timer fills which key.
      DeviceBindingHelper.SetBinding(measureCollection["LoadProfileTime1"], "Value", _map.GetVariableById("OtherMeasures.LoadProfileTimers.5079%In"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["LoadProfileTime2"], "Value", _map.GetVariableById("OtherMeasures.LoadProfileTimers.8089%In"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["LoadProfileTime3"], "Value", _map.GetVariableById("OtherMeasures.LoadProfileTimers.90%In"), null, true);
    }
  }
}
