using System.Linq;

namespace EkipConnect.Models
{
	public class PR332MMBinder : IDeviceBinder<PR332MM>
	{
		PR332MM _pr332mm = null;
		ModbusMap _map;
		public void Bind(PR332MM pr332mm)
		{
			_pr332mm = pr332mm;
			_map = _pr332mm.ModbusMap;
			bindProtections();
			bindDatalogger();
		}

		#region Protections

		void bindProtections()
		{
			// Protections come from the set keyed SetA even though the map ids below use the
			// Settings prefix; an as cast yields null if a stored protection has another type.
			var pxl = _pr332mm.ProtectionSets["SetA"].Protections["L"] as pxProtectionL;
			var pxs = _pr332mm.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
			var pxi = _pr332mm.ProtectionSets["SetA"].Protections["I"] as pxProtectionI;
			var pxg = _pr332mm.ProtectionSets["SetA"].Protections["G"] as pxProtectionG;

			// Validity
			DeviceBindingHelper.SetBinding(pxs, "IsValid", _map.GetValidityRuleById("Settings.ProtectionS"));
			DeviceBindingHelper.SetBinding(pxi, "IsValid", _map.GetValidityRuleById("Settings.ProtectionI"));
			DeviceBindingHelper.SetBinding(pxg, "IsValid", _map.GetValidityRuleById("Settings.ProtectionG"));

			// Threshold
			DeviceBindingHelper.SetBinding(pxl, "Threshold", _map.GetVariableById("Settings.ProtectionL.TripThreshold"), "TripThreshold");
			DeviceBindingHelper.SetBinding(pxl, "Threshold", _map.GetVariableById("Settings.ProtectionL.TripThresholdIEC255"), "TripThresholdIEC255");
			DeviceBindingHelper.SetBinding(pxl, "Time", _map.GetVariableById("Settings.ProtectionL.TripTime"), "TripTime");
			DeviceBindingHelper.SetBinding(pxl, "Time", _map.GetVariableById("Settings.ProtectionL.TripTimeIEC255"), "TripTimeIEC255");
			DeviceBindingHelper.SetBinding(pxl, "CurveType", _map.GetVariableById("Settings.ProtectionL.CurveTypeIEC"), "CurveTypeIEC");
			DeviceBindingHelper.SetBinding(pxl, "CurveType", _map.GetVariableById("Settings.ProtectionL.CurveTypeUL"), "CurveTypeUL");

			DeviceBindingHelper.SetBinding(pxs, "Threshold", _map.GetVariableById("Settings.ProtectionS.TripThresholdt=k"), "TripThresholdt=k");
			DeviceBindingHelper.SetBinding(pxs, "Threshold", _map.GetVariableById("Settings.ProtectionS.TripThresholdI2t=k"), "TripThresholdI2t=k");
			// S binds four Time variables: t=k and I2t=k, each in an IEC and a UL variant.
			DeviceBindingHelper.SetBinding(pxs, "Time", _map.GetVariableById("Settings.ProtectionS.TripTimet=kIEC"), "TripTimet=kIEC");
			DeviceBindingHelper.SetBinding(pxs, "Time", _map.GetVariableById("Settings.ProtectionS.TripTimet=kUL"), "TripTimet=kUL");
			DeviceBindingHelper.SetBinding(pxs, "Time", _map.GetVariableById("Settings.ProtectionS.TripTimeI2t=kUL"), "TripTimeI2t=kUL");
			DeviceBindingHelper.SetBinding(pxs, "Time", _map.GetVariableById("Settings.ProtectionS.TripTimeI2t=kIEC"), "TripTimeI2t=kIEC");

			DeviceBindingHelper.SetBinding(pxs, "Enabled", _map.GetVariableById("Settings.ProtectionS.Status"));
			DeviceBindingHelper.SetBinding(pxs, "CurveType", _map.GetVariableById("Settings.ProtectionS.CurveType"));

			DeviceBindingHelper.SetBinding(pxi, "Threshold", _map.GetVariableById("Settings.ProtectionI.TripThreshold"));
			DeviceBindingHelper.SetBinding(pxi, "Enabled", _map.GetVariableById("Settings.ProtectionI.Status"));

			DeviceBindingHelper.SetBinding(pxg, "Threshold", _map.GetVariableById("Settings.ProtectionG.TripThresholdt=k"), "TripThresholdt=k");
			DeviceBindingHelper.SetBinding(pxg, "Threshold", _map.GetVariableById("Settings.ProtectionG.TripThresholdI2t=k"), "TripThresholdI2t=k");
			DeviceBindingHelper.SetBinding(pxg, "Time", _map.GetVariableById("Settings.ProtectionG.TripTimet=kIEC"), "TripTimet=kIEC");
			DeviceBindingHelper.SetBinding(pxg, "Time", _map.GetVariableById("Settings.ProtectionG.TripTimet=kUL"), "TripTimet=kUL");
			DeviceBindingHelper.SetBinding(pxg, "Time", _map.GetVariableById("Settings.ProtectionG.TripTimeI2t=kUL"), "TripTimeI2t=kUL");
			DeviceBindingHelper.SetBinding(pxg, "Time", _map.GetVariableById("Settings.ProtectionG.TripTimeI2t=kIEC"), "TripTimeI2t=kIEC");

			DeviceBindingHelper.SetBinding(pxg, "Enabled", _map.GetVariableById("Settings.ProtectionG.Status"));
			DeviceBindingHelper.SetBinding(pxg, "CurveType", _map.GetVariableById("Settings.ProtectionG.CurveType"));
		}

		#endregion

		/// <summary>
		/// Binds the data logger to the first DataLoggerPage in the map; OfType skips other page
		/// types and FirstOrDefault returns null when there is none.
		/// </summary>
		void bindDatalogger()
		{
			// Reads the map through the device rather than _map; the ?. turns a null device into a
			// null result for the whole chain.
			var dataLoggerPage = _pr332mm?.ModbusMap.Pages.OfType<DataLoggerPage>().FirstOrDefault();
			// Without a data logger page the device's DataLogger is left unbound.
			if (dataLoggerPage != null)
			{
				DeviceBinder.Bind1ChannelDataLogger(_pr332mm.DataLogger, dataLoggerPage);
			}
		}
	}

}
