/*
 * Wires the four protections of a PR223EF's SetA protection set to variables and validity rules in
 * the device's Modbus map. Bind caches the device and its map in fields before bindProtections
 * runs, since that method reads both. Unlike PR222Binder, it gives every protection an IsValid
 * rule. L's time and I's threshold each draw on four numbered variables.
 */
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    public class PR223EFBinder : IDeviceBinder<PR223EF>
    {
        private PR223EF _pr223ef;

        /// <summary>
        /// Assigned only in Bind, from the device passed there, and read by bindProtections.
        /// </summary>
        private ModbusMap _map;
        public void Bind(PR223EF pr223ef)
        {
            _pr223ef = pr223ef;
            _map = _pr223ef.ModbusMap;
            bindProtections();
        }

        private void bindProtections()
        {
            var l = _pr223ef.ProtectionSets["SetA"].Protections["L"] as ProtectionL;
            var s = _pr223ef.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
            var i = _pr223ef.ProtectionSets["SetA"].Protections["I"] as ProtectionI;
            var g = _pr223ef.ProtectionSets["SetA"].Protections["G"] as ProtectionG;

            DeviceBindingHelper.SetBinding(l, "IsValid", _map.GetValidityRuleById("Settings.ProtectionL"));
            DeviceBindingHelper.SetBinding(s, "IsValid", _map.GetValidityRuleById("Settings.ProtectionS"));
            DeviceBindingHelper.SetBinding(i, "IsValid", _map.GetValidityRuleById("Settings.ProtectionI"));
            DeviceBindingHelper.SetBinding(g, "IsValid", _map.GetValidityRuleById("Settings.ProtectionG"));

            DeviceBindingHelper.SetBinding(l, "Threshold", _map.GetVariableById("Settings.ProtectionL.TripThreshold"), "TripThreshold");
            // Four variables feed L's Time, and the fourth argument carries each id's last
            // segment, the only thing that tells these calls apart.
            DeviceBindingHelper.SetBinding(l, "Time", _map.GetVariableById("Settings.ProtectionL.TripTime1"), "TripTime1");
            DeviceBindingHelper.SetBinding(l, "Time", _map.GetVariableById("Settings.ProtectionL.TripTime2"), "TripTime2");
            DeviceBindingHelper.SetBinding(l, "Time", _map.GetVariableById("Settings.ProtectionL.TripTime3"), "TripTime3");
            DeviceBindingHelper.SetBinding(l, "Time", _map.GetVariableById("Settings.ProtectionL.TripTime4"), "TripTime4");

            // S binds one variable per property, and it alone among the four gets a CurveType
            // binding.
            DeviceBindingHelper.SetBinding(s, "Threshold", _map.GetVariableById("Settings.ProtectionS.TripThreshold"));
            DeviceBindingHelper.SetBinding(s, "Time", _map.GetVariableById("Settings.ProtectionS.TripTime"));
            DeviceBindingHelper.SetBinding(s, "Enabled", _map.GetVariableById("Settings.ProtectionS.Status"));
            DeviceBindingHelper.SetBinding(s, "CurveType", _map.GetVariableById("Settings.ProtectionS.CurveType"));

            // I's Threshold follows the same pattern, with variables numbered 1 to 4.
            DeviceBindingHelper.SetBinding(i, "Threshold", _map.GetVariableById("Settings.ProtectionI.TripThreshold1"), "TripThreshold1");
            DeviceBindingHelper.SetBinding(i, "Threshold", _map.GetVariableById("Settings.ProtectionI.TripThreshold2"), "TripThreshold2");
            DeviceBindingHelper.SetBinding(i, "Threshold", _map.GetVariableById("Settings.ProtectionI.TripThreshold3"), "TripThreshold3");
            DeviceBindingHelper.SetBinding(i, "Threshold", _map.GetVariableById("Settings.ProtectionI.TripThreshold4"), "TripThreshold4");
            DeviceBindingHelper.SetBinding(i, "Enabled", _map.GetVariableById("Settings.ProtectionI.Status"));

            DeviceBindingHelper.SetBinding(g, "Threshold", _map.GetVariableById("Settings.ProtectionG.TripThreshold"));
            DeviceBindingHelper.SetBinding(g, "Time", _map.GetVariableById("Settings.ProtectionG.TripTime"));
            DeviceBindingHelper.SetBinding(g, "Enabled", _map.GetVariableById("Settings.ProtectionG.Status"));
        }
    }
}
