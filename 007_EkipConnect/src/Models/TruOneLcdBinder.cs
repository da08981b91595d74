/*
 * Binds a TruOneLcd device's model to variables of the device's own Modbus map, on top of the
 * TruOneBinder bindings. Bind stores the device and its map, then calls base.Bind. Each of the
 * five overrides runs its base step first and then adds its own bindings: language and HMI time
 * and temperature formats, switch information, contact-wear alarm bits, the contact-wear
 * statistic, and the phase and neutral temperatures. All five read the two stored fields.
 */
using EkipConnect.Models;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Models
{
  public class TruOneLcdBinder : TruOneBinder, IDeviceBinder<TruOneLcd>
  {
    private TruOneLcd _truOneLcd;
    private ModbusMap _map;

    /// <summary>
    /// _truOneLcd and _map are stored ahead of base.Bind so that the overrides never read null
    /// fields, even if base.Bind runs them during that call.
    /// </summary>
    public void Bind(TruOneLcd trueOneLcd)
    {
      _truOneLcd = trueOneLcd;
      _map = _truOneLcd.ModbusMap;
      base.Bind(_truOneLcd);
    }

    protected override void bindConfiguration()
    {
      base.bindConfiguration();

      var configuration = _truOneLcd.Configuration;

      //Others (Language, HMI Time format, HMI Temperature format)
      DeviceBindingHelper.SetBinding(configuration, "Language", _map.GetVariableById("Configuration.Others.Language"), null, true);
      DeviceBindingHelper.SetBinding(configuration, "HmiTimeFormat", _map.GetVariableById("Configuration.Others.HMITimeFormat"), null, true);
      // The model properties spell Hmi while the map ids spell HMI, so each side keeps its own
      // literal.
      DeviceBindingHelper.SetBinding(configuration, "HmiTemperatureFormat", _map.GetVariableById("Configuration.Others.HMITemperatureFormat"), null, true);
    }

    protected override void bindReservedConfiguration()
    {
      base.bindReservedConfiguration();

      var reservedConfiguration = _truOneLcd.ReservedConfiguration;

      //Switch Information
      DeviceBindingHelper.SetBinding(reservedConfiguration, "FrameSize", _map.GetVariableById("SwitchData.SwitchInformation.FrameSize"), null, true);
      DeviceBindingHelper.SetBinding(reservedConfiguration, "CablingDirection", _map.GetVariableById("SwitchData.SwitchInformation.CablingDirection"), null, true);
      // CurrentModule on the model pairs with CurrentMeasurementModule in the map; the two names
      // differ and are kept as separate strings.
      DeviceBindingHelper.SetBinding(reservedConfiguration, "CurrentModule", _map.GetVariableById("SwitchData.SwitchInformation.CurrentMeasurementModule"), null, true);
    }

    protected override void bindStatus()
    {
      base.bindStatus();

      var status = _truOneLcd.Status;

      //Status - Warnings & Alarms
      DeviceBindingHelper.SetBinding(status.Bits["ContactWearPreAlarm"], "IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.ContactWearPrealarm"), null, true);
      DeviceBindingHelper.SetBinding(status.Bits["ContactWearAlarm"], "IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.ContactWearAlarm"), null, true);
    }

    protected override void bindStatistics()
    {
      base.bindStatistics();

      DeviceBindingHelper.SetBinding(_truOneLcd.Statistics, "ContactWear", _map.GetVariableById("Diagnostics.SwitchStatistics.ContactWear"), null, true);
    }

    protected override void bindMeasures()
    {
      base.bindMeasures();

      var measureCollection = _truOneLcd.MeasureCollection;

      //Temperature
      DeviceBindingHelper.SetBinding(measureCollection["L1Temperature"], "Value", _map.GetVariableById("Measures.Temperature.L1"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["L2Temperature"], "Value", _map.GetVariableById("Measures.Temperature.L2"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["L3Temperature"], "Value", _map.GetVariableById("Measures.Temperature.L3"), null, true);
      // Neutral temperature: the model key NeTemperature pairs with the map id ending in
      // Temperature.N.
      DeviceBindingHelper.SetBinding(measureCollection["NeTemperature"], "Value", _map.GetVariableById("Measures.Temperature.N"), null, true);
    }
  }
}
