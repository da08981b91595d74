/*
 * Keeps the device entries of one Maintenance in a bindable list and ties each entry to that
 * owner: inserting an entry sets its ParentMaintenance, and removing one clears it first.
 */
using System.ComponentModel;
using System.Linq;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Models.Service.Diana
{
	public class DeviceMaintenanceCollection : BindingList<DeviceMaintenance>
	{
		private readonly Maintenance _maintenance;

		public DeviceMaintenanceCollection( Maintenance maintenance )
		{
			_maintenance = maintenance;
		}

		protected override void InsertItem( int index, DeviceMaintenance item )
		{
			base.InsertItem( index, item );
			item.ParentMaintenance = _maintenance;
		}

		protected override void RemoveItem( int index )
		{
			this[ index ].ParentMaintenance = null;
			base.RemoveItem( index );
		}

		public DeviceMaintenance GetByEquipmentId( string equipmentId )
		{
			// Returns the first entry whose EquipmentId matches, or null when none does.
			return Items.Any( x => x.EquipmentId == equipmentId ) ? Items.First( x => x.EquipmentId == equipmentId ) : null;
		}
	}
}
