using System.Linq;

namespace EkipConnect.Models
{
	public class PR332Binder : IDeviceBinder<PR332>
	{
		PR332 _pr332 = null;
		ModbusMap _map;
		public void Bind(PR332 pr332)
		{
			_pr332 = pr332;
			_map = _pr332.ModbusMap;
			bindProtections();
			bindDatalogger();
		}

		#region Protections

		/// <summary>
		/// Compared with PR331Binder, L here gets keyed IEC and UL variants, and S and G each bind
		/// four Time variables.
		/// </summary>
		void bindProtections()
		{
			var pxl = _pr332.ProtectionSets["SetA"].Protections["L"] as pxProtectionL;
			var pxs = _pr332.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
			var pxi = _pr332.ProtectionSets["SetA"].Protections["I"] as pxProtectionI;
			var pxg = _pr332.ProtectionSets["SetA"].Protections["G"] as pxProtectionG;

			// Validity
			DeviceBindingHelper.SetBinding(pxs, "IsValid", _map.GetValidityRuleById("SettingsA.ProtectionS"));
			DeviceBindingHelper.SetBinding(pxi, "IsValid", _map.GetValidityRuleById("SettingsA.ProtectionI"));
			DeviceBindingHelper.SetBinding(pxg, "IsValid", _map.GetValidityRuleById("SettingsA.ProtectionG"));

			// Threshold
			DeviceBindingHelper.SetBinding(pxl, "Threshold", _map.GetVariableById("SettingsA.ProtectionL.TripThreshold"), "TripThreshold");
			DeviceBindingHelper.SetBinding(pxl, "Threshold", _map.GetVariableById("SettingsA.ProtectionL.TripThresholdIEC255"), "TripThresholdIEC255");
			DeviceBindingHelper.SetBinding(pxl, "Time", _map.GetVariableById("SettingsA.ProtectionL.TripTime"), "TripTime");
			DeviceBindingHelper.SetBinding(pxl, "Time", _map.GetVariableById("SettingsA.ProtectionL.TripTimeIEC255"), "TripTimeIEC255");
			DeviceBindingHelper.SetBinding(pxl, "CurveType", _map.GetVariableById("SettingsA.ProtectionL.CurveTypeIEC"), "CurveTypeIEC");
			DeviceBindingHelper.SetBinding(pxl, "CurveType", _map.GetVariableById("SettingsA.ProtectionL.CurveTypeUL"), "CurveTypeUL");

			DeviceBindingHelper.SetBinding(pxs, "Threshold", _map.GetVariableById("SettingsA.ProtectionS.TripThresholdt=k"), "TripThresholdt=k");
			DeviceBindingHelper.SetBinding(pxs, "Threshold", _map.GetVariableById("SettingsA.ProtectionS.TripThresholdI2t=k"), "TripThresholdI2t=k");
			// Time on S is bound four times: t=k and I2t=k, each in an IEC and a UL variant.
			DeviceBindingHelper.SetBinding(pxs, "Time", _map.GetVariableById("SettingsA.ProtectionS.TripTimet=kIEC"), "TripTimet=kIEC");
			DeviceBindingHelper.SetBinding(pxs, "Time", _map.GetVariableById("SettingsA.ProtectionS.TripTimet=kUL"), "TripTimet=kUL");
			DeviceBindingHelper.SetBinding(pxs, "Time", _map.GetVariableById("SettingsA.ProtectionS.TripTimeI2t=kUL"), "TripTimeI2t=kUL");
			DeviceBindingHelper.SetBinding(pxs, "Time", _map.GetVariableById("SettingsA.ProtectionS.TripTimeI2t=kIEC"), "TripTimeI2t=kIEC");

			DeviceBindingHelper.SetBinding(pxs, "Enabled", _map.GetVariableById("SettingsA.ProtectionS.Status"));
			DeviceBindingHelper.SetBinding(pxs, "CurveType", _map.GetVariableById("SettingsA.ProtectionS.CurveType"));

			DeviceBindingHelper.SetBinding(pxi, "Threshold", _map.GetVariableById("SettingsA.ProtectionI.TripThreshold"));
			DeviceBindingHelper.SetBinding(pxi, "Enabled", _map.GetVariableById("SettingsA.ProtectionI.Status"));

			DeviceBindingHelper.SetBinding(pxg, "Threshold", _map.GetVariableById("SettingsA.ProtectionG.TripThresholdt=k"), "TripThresholdt=k");
			DeviceBindingHelper.SetBinding(pxg, "Threshold", _map.GetVariableById("SettingsA.ProtectionG.TripThresholdI2t=k"), "TripThresholdI2t=k");
			DeviceBindingHelper.SetBinding(pxg, "Time", _map.GetVariableById("SettingsA.ProtectionG.TripTimet=kIEC"), "TripTimet=kIEC");
			DeviceBindingHelper.SetBinding(pxg, "Time", _map.GetVariableById("SettingsA.ProtectionG.TripTimet=kUL"), "TripTimet=kUL");
			DeviceBindingHelper.SetBinding(pxg, "Time", _map.GetVariableById("SettingsA.ProtectionG.TripTimeI2t=kUL"), "TripTimeI2t=kUL");
			DeviceBindingHelper.SetBinding(pxg, "Time", _map.GetVariableById("SettingsA.ProtectionG.TripTimeI2t=kIEC"), "TripTimeI2t=kIEC");

			DeviceBindingHelper.SetBinding(pxg, "Enabled", _map.GetVariableById("SettingsA.ProtectionG.Status"));
			DeviceBindingHelper.SetBinding(pxg, "CurveType", _map.GetVariableById("SettingsA.ProtectionG.CurveType"));
		}

		#endregion

		/// <summary>
		/// Looks up the first DataLoggerPage among the map's pages; OfType skips pages of other
		/// types, and FirstOrDefault gives null when none match.
		/// </summary>
		void bindDatalogger()
		{
			// The ?. short-circuits the whole chain, so a null device also yields null here.
			var dataLoggerPage = _pr332?.ModbusMap.Pages.OfType<DataLoggerPage>().FirstOrDefault();
			// A device whose map has no data logger page keeps its DataLogger unbound instead of
			// failing.
			if (dataLoggerPage != null)
			{
				DeviceBinder.Bind1ChannelDataLogger(_pr332.DataLogger, dataLoggerPage);
			}
		}
	}
}
