/*
 * Turns a Device into an EquipmentNotConnected record and accepts only Emax2 devices. For any
 * other device, IsDeviceAllowed returns false and Build returns null.
 */
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Models.Service.Diana
{
	public static class EquipmentNotConnectedBuilder
	{
		public static bool IsDeviceAllowed( Device device )
		{
			var emax2 = device as Emax2;
			if (emax2 != null)
			{
				return true;
			}

			return false;
		}

		public static EquipmentNotConnected Build( Device device )
		{
			var emax2 = device as Emax2;
			if (emax2 != null)
			{
				return build( emax2 );
			}
			return null;
		}

		private static EquipmentNotConnected build( Emax2 emax2 )
		{
			var equipment = new EquipmentNotConnected();
			if (emax2 != null)
			{
				equipment.Name = emax2.Name;
				equipment.SerialNumber = emax2.SerialNumber;

				// ReadProperties runs before TripUnitSerialNumber is copied, so the copy sees
				// whatever that read sets on the device.
				emax2.Information.ReadProperties();

				equipment.TripUnitSerialNumber = emax2.Information.TripUnitSerialNumber;
				return equipment;
			}
			return null;
		}
	}
}
