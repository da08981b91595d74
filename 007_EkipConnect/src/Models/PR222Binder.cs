/*
 * Wires a PR222's configuration and two protection sets to entries of its Modbus map, then
 * registers firmware update. Bind stores the device first, because the _map property reads the map
 * from that stored device on every access. The configuration, protection and firmware steps then
 * run in that fixed order. Each binding pairs a model property name with one of three sources: a
 * map variable found by a dotted id, a validity rule, or a rule looked up by name. The Electronic
 * and Manual sets share the L, S, I, G layout but bind different ids.
 */
using EkipConnect.Modbus;
using System.Linq;

namespace EkipConnect.Models
{
    public class PR222Binder : IDeviceBinder<PR222>
    {
        private PR222 _pr222;

        /// <summary>
        /// The device must be non-null, because the bind steps read its Configuration and
        /// ProtectionSets directly with no null checks.
        /// </summary>
        public void Bind(PR222 pr222)
        {
            _pr222 = pr222;
            bindConfiguration();
            bindProtections();

            bindFirmwareUpdate();
        }

        /// <summary>
        /// Computed on each read rather than cached, so it follows whatever device the last Bind
        /// stored; it is null until then.
        /// </summary>
        private ModbusMap _map => _pr222?.ModbusMap;

        private void bindConfiguration()
        {
            var config = _pr222.Configuration;

            DeviceBindingHelper.SetBinding(config, "IsNeutralEnabled", _map.GetVariableById("InfoAlarms.OtherSettings.NeutralEnabled"));
            DeviceBindingHelper.SetBinding(config, "NeutralSelection", _map.GetVariableById("InfoAlarms.OtherSettings.NeutralSelection"));
            // FirstOrDefault yields null when no rule has this name, and that null goes to
            // SetBinding as is.
            DeviceBindingHelper.SetBinding(config, "IsGroundProtectionAvailable", _map.Rules.FirstOrDefault(x => x.Name == "IsGroundProtectionAvailable"));
        }

        private void bindProtections()
        {
            // Both set names must exist in ProtectionSets; the indexer result is used without a
            // check.
            var electronicSet = _pr222.ProtectionSets["Electronic"];
			var manualSet = _pr222.ProtectionSets["Manual"];

			DeviceBindingHelper.SetBinding(electronicSet, "IsValid", _map.Rules.FirstOrDefault(x => x.Name == "ElectronicSettings"));
            DeviceBindingHelper.SetBinding(manualSet, "IsValid", _map.Rules.FirstOrDefault(x => x.Name == "ManualSettings"));

            // The as casts give null for a protection that is not of the named px type, and that
            // null is then passed to every SetBinding for it.
            var e_L = electronicSet.Protections["L"] as pxProtectionL;
            var e_S = electronicSet.Protections["S"] as pxProtectionS;
            var e_I = electronicSet.Protections["I"] as pxProtectionI;
            var e_G = electronicSet.Protections["G"] as pxProtectionG;

            var m_L = manualSet.Protections["L"] as pxProtectionL;
            var m_S = manualSet.Protections["S"] as pxProtectionS;
            var m_I = manualSet.Protections["I"] as pxProtectionI;
            var m_G = manualSet.Protections["G"] as pxProtectionG;

            //ElectronicSettings

            DeviceBindingHelper.SetBinding(e_L, "IsValid", _map.GetValidityRuleById("ElectronicSettings.ProtectionL"));
            DeviceBindingHelper.SetBinding(e_G, "IsValid", _map.GetValidityRuleById("ElectronicSettings.ProtectionG"));


            DeviceBindingHelper.SetBinding(e_L, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionL.TripThreshold"));

            // Two map variables feed the one Time property, and the fourth argument passes each
            // id's last segment, which is the only thing that tells the two calls apart.
            DeviceBindingHelper.SetBinding(e_L, "Time", _map.GetVariableById("ElectronicSettings.ProtectionL.TripTimeMaxValueLimitation"), "TripTimeMaxValueLimitation");
            DeviceBindingHelper.SetBinding(e_L, "Time", _map.GetVariableById("ElectronicSettings.ProtectionL.TripTimeNotMaxValueLimitation"), "TripTimeNotMaxValueLimitation");


            DeviceBindingHelper.SetBinding(e_S, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionS.TripThresholdMaxValueLimitation"), "TripThresholdMaxValueLimitation");
            DeviceBindingHelper.SetBinding(e_S, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionS.TripThresholdNotMaxValueLimitation"), "TripThresholdNotMaxValueLimitation");
            DeviceBindingHelper.SetBinding(e_S, "Time", _map.GetVariableById("ElectronicSettings.ProtectionS.TripTime"));
            DeviceBindingHelper.SetBinding(e_S, "CurveType", _map.GetVariableById("ElectronicSettings.ProtectionS.CurveType"));
            DeviceBindingHelper.SetBinding(e_S, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionS.Status"));
        

            DeviceBindingHelper.SetBinding(e_I, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionI.TripThresholdMaxValueLimitation"), "TripThresholdMaxValueLimitation");
            DeviceBindingHelper.SetBinding(e_I, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionI.TripThresholdNotMaxValueLimitation"), "TripThresholdNotMaxValueLimitation");
            // Threshold here has three sources, each labelled by its id's last segment as with S
            // above.
            DeviceBindingHelper.SetBinding(e_I, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionI.TripThresholdMaxValueLimitation2"), "TripThresholdMaxValueLimitation2");
            DeviceBindingHelper.SetBinding(e_I, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionI.Status"));


            DeviceBindingHelper.SetBinding(e_G, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionG.TripThreshold"));
            DeviceBindingHelper.SetBinding(e_G, "Time", _map.GetVariableById("ElectronicSettings.ProtectionG.TripTime"));
            DeviceBindingHelper.SetBinding(e_G, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionG.Status"));


            //ManualSettings

            DeviceBindingHelper.SetBinding(m_L, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionL"));
            DeviceBindingHelper.SetBinding(m_G, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionG"));


            DeviceBindingHelper.SetBinding(m_L, "Threshold", _map.GetVariableById("ManualSettings.ProtectionL.TripThreshold"));
            DeviceBindingHelper.SetBinding(m_L, "Time", _map.GetVariableById("ManualSettings.ProtectionL.TripTime"));


            DeviceBindingHelper.SetBinding(m_S, "Threshold", _map.GetVariableById("ManualSettings.ProtectionS.TripThreshold"));
            DeviceBindingHelper.SetBinding(m_S, "Time", _map.GetVariableById("ManualSettings.ProtectionS.TripTime"));
            DeviceBindingHelper.SetBinding(m_S, "CurveType", _map.GetVariableById("ManualSettings.ProtectionS.CurveType"));
            DeviceBindingHelper.SetBinding(m_S, "Enabled", _map.GetVariableById("ManualSettings.ProtectionS.Status"));
            
            
            DeviceBindingHelper.SetBinding(m_I, "Threshold", _map.GetVariableById("ManualSettings.ProtectionI.TripThreshold"));
            DeviceBindingHelper.SetBinding(m_I, "Enabled", _map.GetVariableById("ManualSettings.ProtectionI.Status"));


            DeviceBindingHelper.SetBinding(m_G, "Threshold", _map.GetVariableById("ManualSettings.ProtectionG.TripThreshold"));
            DeviceBindingHelper.SetBinding(m_G, "Time", _map.GetVariableById("ManualSettings.ProtectionG.TripTime"));
            DeviceBindingHelper.SetBinding(m_G, "Enabled", _map.GetVariableById("ManualSettings.ProtectionG.Status"));
        }

        private void bindFirmwareUpdate()
        {
            // Runs last in Bind, after the configuration and protection bindings are in place.
            DeviceBinder.BindFirmwareUpdate(_pr222, null);
        }
    }
}
