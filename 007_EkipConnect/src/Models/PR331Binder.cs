namespace EkipConnect.Models
{
	public class PR331Binder : IDeviceBinder<PR331>
	{
		PR331 _pr331 = null;
		/// <summary>
		/// Cached from the device in Bind; bindProtections reads this field rather than the device
		/// property.
		/// </summary>
		ModbusMap _map;
		public void Bind(PR331 pr331)
		{
			_pr331 = pr331;
			_map = _pr331.ModbusMap;
			bindProtections();
		}

		#region Protections

		void bindProtections()
		{
			// The as casts yield null instead of throwing when a stored protection has a different
			// type.
			var pxl = _pr331.ProtectionSets["SetA"].Protections["L"] as pxProtectionL;
			var pxs = _pr331.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
			var pxi = _pr331.ProtectionSets["SetA"].Protections["I"] as pxProtectionI;
			var pxg = _pr331.ProtectionSets["SetA"].Protections["G"] as pxProtectionG;

			// Validity
			DeviceBindingHelper.SetBinding(pxs, "IsValid", _map.GetValidityRuleById("SettingsA.ProtectionS"));
			DeviceBindingHelper.SetBinding(pxi, "IsValid", _map.GetValidityRuleById("SettingsA.ProtectionI"));
			DeviceBindingHelper.SetBinding(pxg, "IsValid", _map.GetValidityRuleById("SettingsA.ProtectionG"));

			// Threshold
			DeviceBindingHelper.SetBinding(pxl, "Threshold", _map.GetVariableById("SettingsA.ProtectionL.TripThreshold"));
			// L's Time, like its Threshold, is bound without a trailing key, unlike the paired S
			// and G bindings.
			DeviceBindingHelper.SetBinding(pxl, "Time", _map.GetVariableById("SettingsA.ProtectionL.TripTime"));

			// S gets two Threshold and two Time bindings; the trailing string on each repeats the
			// last segment of its variable id, so calls on the same property carry different keys.
			DeviceBindingHelper.SetBinding(pxs, "Threshold", _map.GetVariableById("SettingsA.ProtectionS.TripThresholdt=k"), "TripThresholdt=k");
			DeviceBindingHelper.SetBinding(pxs, "Threshold", _map.GetVariableById("SettingsA.ProtectionS.TripThresholdI2t=k"), "TripThresholdI2t=k");
			DeviceBindingHelper.SetBinding(pxs, "Time", _map.GetVariableById("SettingsA.ProtectionS.TripTimet=k"), "TripTimet=k");
			DeviceBindingHelper.SetBinding(pxs, "Time", _map.GetVariableById("SettingsA.ProtectionS.TripTimeI2t=k"), "TripTimeI2t=k");

			DeviceBindingHelper.SetBinding(pxs, "Enabled", _map.GetVariableById("SettingsA.ProtectionS.Status"));
			DeviceBindingHelper.SetBinding(pxs, "CurveType", _map.GetVariableById("SettingsA.ProtectionS.CurveType"));

			DeviceBindingHelper.SetBinding(pxi, "Threshold", _map.GetVariableById("SettingsA.ProtectionI.TripThreshold"));
			DeviceBindingHelper.SetBinding(pxi, "Enabled", _map.GetVariableById("SettingsA.ProtectionI.Status"));

			DeviceBindingHelper.SetBinding(pxg, "Threshold", _map.GetVariableById("SettingsA.ProtectionG.TripThresholdt=k"), "TripThresholdt=k");
			DeviceBindingHelper.SetBinding(pxg, "Threshold", _map.GetVariableById("SettingsA.ProtectionG.TripThresholdI2t=k"), "TripThresholdI2t=k");
			DeviceBindingHelper.SetBinding(pxg, "Time", _map.GetVariableById("SettingsA.ProtectionG.TripTimet=k"), "TripTimet=k");
			DeviceBindingHelper.SetBinding(pxg, "Time", _map.GetVariableById("SettingsA.ProtectionG.TripTimeI2t=k"), "TripTimeI2t=k");

			DeviceBindingHelper.SetBinding(pxg, "Enabled", _map.GetVariableById("SettingsA.ProtectionG.Status"));
			DeviceBindingHelper.SetBinding(pxg, "CurveType", _map.GetVariableById("SettingsA.ProtectionG.CurveType"));
		}

		#endregion
	}
}
