/*
 * Binds an ITS2 device's measure collection to the AllMeasures variables of its Modbus map, then
 * sets up its firmware-update binding. Bind stores the device and runs the two steps in turn. The
 * map is not cached; it is read from the device each time it is used. Each measure is found by key
 * in the collection, and its Value property is bound to one variable.
 */
using EkipConnect.Models.ITS2;

namespace EkipConnect.Models
{
    public class ITS2Binder : IDeviceBinder<ITS2Base>
    {
        private ITS2Base _its2;
        /// <summary>
        /// Evaluated on every access, so it reflects the current device's map. The null-conditional
        /// makes it return null instead of throwing before a device is bound.
        /// </summary>
        private ModbusMap _map => _its2?.ModbusMap;

        /// <summary>
        /// Calling Bind again replaces the stored device, and the map property then follows the new
        /// one.
        /// </summary>
        public void Bind(ITS2Base its2)
        {
            _its2 = its2;
            bindMeasures();
            bindFirmwareUpdate();
        }

        /// <summary>
        /// Protected but not virtual, so subclasses can call it but cannot replace it. It reads
        /// _its2, so Bind must have set the device first.
        /// </summary>
        protected void bindMeasures()
        {
            MeasureCollectionBase measureCollectionBase = _its2.MeasureCollection;
            DeviceBindingHelper.SetBinding(measureCollectionBase["IL1"], "Value", _map.GetVariableById("AllMeasures.Currents.L1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["IL2"], "Value", _map.GetVariableById("AllMeasures.Currents.L2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["IL3"], "Value", _map.GetVariableById("AllMeasures.Currents.L3"));
            // Voltages use V-keys here, V1 to V31, matching the map ids directly.
            DeviceBindingHelper.SetBinding(measureCollectionBase["V1"], "Value", _map.GetVariableById("AllMeasures.Voltages.V1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["V2"], "Value", _map.GetVariableById("AllMeasures.Voltages.V2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["V3"], "Value", _map.GetVariableById("AllMeasures.Voltages.V3"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["V12"], "Value", _map.GetVariableById("AllMeasures.Voltages.V12"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["V23"], "Value", _map.GetVariableById("AllMeasures.Voltages.V23"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["V31"], "Value", _map.GetVariableById("AllMeasures.Voltages.V31"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["P1"], "Value", _map.GetVariableById("AllMeasures.Powers.P1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["P2"], "Value", _map.GetVariableById("AllMeasures.Powers.P2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["P3"], "Value", _map.GetVariableById("AllMeasures.Powers.P3"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Ptot"], "Value", _map.GetVariableById("AllMeasures.Powers.Ptot"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Q1"], "Value", _map.GetVariableById("AllMeasures.Powers.Q1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Q2"], "Value", _map.GetVariableById("AllMeasures.Powers.Q2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Q3"], "Value", _map.GetVariableById("AllMeasures.Powers.Q3"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Qtot"], "Value", _map.GetVariableById("AllMeasures.Powers.Qtot"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["S1"], "Value", _map.GetVariableById("AllMeasures.Powers.S1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["S2"], "Value", _map.GetVariableById("AllMeasures.Powers.S2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["S3"], "Value", _map.GetVariableById("AllMeasures.Powers.S3"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Stot"], "Value", _map.GetVariableById("AllMeasures.Powers.Stot"));
            // The power-factor keys are spelled cosfi while the map ids use CosPhi. Each side must
            // keep its own spelling for its lookup to match.
            DeviceBindingHelper.SetBinding(measureCollectionBase["cosfi1"], "Value", _map.GetVariableById("AllMeasures.Powers.CosPhi1"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["cosfi2"], "Value", _map.GetVariableById("AllMeasures.Powers.CosPhi2"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["cosfi3"], "Value", _map.GetVariableById("AllMeasures.Powers.CosPhi3"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["cosfitot"], "Value", _map.GetVariableById("AllMeasures.Powers.CosPhiTot"));
            // Frequency and temperature each sit in their own AllMeasures subgroup, with an id
            // ending in the same word as the subgroup.
            DeviceBindingHelper.SetBinding(measureCollectionBase["Frequency"], "Value", _map.GetVariableById("AllMeasures.Frequency.Frequency"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["Temperature"], "Value", _map.GetVariableById("AllMeasures.Temperature.Temperature"));
            // Energy keys match the last part of their ids one to one, e.g. ActiveEnergyPositive
            // maps to AllMeasures.Energies.ActiveEnergyPositive.
            DeviceBindingHelper.SetBinding(measureCollectionBase["ActiveEnergyPositive"], "Value", _map.GetVariableById("AllMeasures.Energies.ActiveEnergyPositive"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ActiveEnergyNegative"], "Value", _map.GetVariableById("AllMeasures.Energies.ActiveEnergyNegative"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ActiveEnergyTotal"], "Value", _map.GetVariableById("AllMeasures.Energies.ActiveEnergyTotal"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ReactiveEnergyPositive"], "Value", _map.GetVariableById("AllMeasures.Energies.ReactiveEnergyPositive"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ReactiveEnergyNegative"], "Value", _map.GetVariableById("AllMeasures.Energies.ReactiveEnergyNegative"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ReactiveEnergyTotal"], "Value", _map.GetVariableById("AllMeasures.Energies.ReactiveEnergyTotal"));
            DeviceBindingHelper.SetBinding(measureCollectionBase["ApparentEnergyTotal"], "Value", _map.GetVariableById("AllMeasures.Energies.ApparentEnergyTotal"));

        }

        /// <summary>
        /// Runs after bindMeasures in Bind. It passes the whole device to
        /// DeviceBinder.BindFirmwareUpdate instead of binding against the map here.
        /// </summary>
        protected void bindFirmwareUpdate()
        {
            DeviceBinder.BindFirmwareUpdate(_its2);
        }
    }
}
