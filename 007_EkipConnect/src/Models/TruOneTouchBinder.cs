/*
 * Binds a TruOneTouch device's model to variables of the device's own Modbus map, extending the
 * TruOneBinder bindings. Bind stores the device and its map, then calls base.Bind. Each of the
 * five overrides runs the base step first and then binds its own entries: language and HMI time
 * and temperature formats, switch information, contact-wear alarm bits, the contact-wear
 * statistic, and the phase and neutral temperatures. Every override relies on the two fields that
 * Bind stores.
 */
using EkipConnect.Models.TruOne;

namespace EkipConnect.Models
{
  public class TruOneTouchBinder : TruOneBinder, IDeviceBinder<TruOneTouch>
  {
    private TruOneTouch _truOneTouch;
    private ModbusMap _map;

    /// <summary>
    /// The device and its map are stored before base.Bind, so the overrides find both set if that
    /// call runs them; otherwise _map.GetVariableById would throw on null.
    /// </summary>
    public void Bind(TruOneTouch truOneTouch)
    {
      _truOneTouch = truOneTouch;
      _map = _truOneTouch.ModbusMap;
      base.Bind(_truOneTouch);
    }

    protected override void bindConfiguration()
    {
      base.bindConfiguration();

      var configuration = _truOneTouch.Configuration;

      //Others (Language, HMI Time format, HMI Temperature format)
      DeviceBindingHelper.SetBinding(configuration, "Language", _map.GetVariableById("Configuration.Others.Language"), null, true);
      DeviceBindingHelper.SetBinding(configuration, "HmiTimeFormat", _map.GetVariableById("Configuration.Others.HMITimeFormat"), null, true);
      // Model names use Hmi and map ids use HMI, so the two spellings must stay as written on each
      // side.
      DeviceBindingHelper.SetBinding(configuration, "HmiTemperatureFormat", _map.GetVariableById("Configuration.Others.HMITemperatureFormat"), null, true);
    }

    protected override void bindReservedConfiguration()
    {
      base.bindReservedConfiguration();

      var reservedConfiguration = _truOneTouch.ReservedConfiguration;

      //Switch Information
      DeviceBindingHelper.SetBinding(reservedConfiguration, "FrameSize", _map.GetVariableById("SwitchData.SwitchInformation.FrameSize"), null, true);
      DeviceBindingHelper.SetBinding(reservedConfiguration, "CablingDirection", _map.GetVariableById("SwitchData.SwitchInformation.CablingDirection"), null, true);
      // CurrentModule is bound to the map id ending in CurrentMeasurementModule; the model and map
      // names differ here.
      DeviceBindingHelper.SetBinding(reservedConfiguration, "CurrentModule", _map.GetVariableById("SwitchData.SwitchInformation.CurrentMeasurementModule"), null, true);
    }

    protected override void bindStatus()
    {
      base.bindStatus();

      var status = _truOneTouch.Status;

      //Status - Warnings & Alarms
      DeviceBindingHelper.SetBinding(status.Bits["ContactWearPreAlarm"], "IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.ContactWearPrealarm"), null, true);
      DeviceBindingHelper.SetBinding(status.Bits["ContactWearAlarm"], "IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.ContactWearAlarm"), null, true);
    }

    protected override void bindStatistics()
    {
      base.bindStatistics();

      //Statistics
      DeviceBindingHelper.SetBinding(_truOneTouch.Statistics, "ContactWear", _map.GetVariableById("Diagnostics.SwitchStatistics.ContactWear"), null, true);
    }

    protected override void bindMeasures()
    {
      base.bindMeasures();

      var measureCollection = _truOneTouch.MeasureCollection;

      //Temperature
      DeviceBindingHelper.SetBinding(measureCollection["L1Temperature"], "Value", _map.GetVariableById("Measures.Temperature.L1"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["L2Temperature"], "Value", _map.GetVariableById("Measures.Temperature.L2"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["L3Temperature"], "Value", _map.GetVariableById("Measures.Temperature.L3"), null, true);
      // The neutral entry pairs the model key NeTemperature with the map id
      // Measures.Temperature.N.
      DeviceBindingHelper.SetBinding(measureCollection["NeTemperature"], "Value", _map.GetVariableById("Measures.Temperature.N"), null, true);
    }
  }
}
