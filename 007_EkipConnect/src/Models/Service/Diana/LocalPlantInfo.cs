/*
 * Copies a plant's name, id, last maintenance date and maintenance count when constructed, and
 * adds an IsChecked selection flag. Later changes to the source PlantInfo are not reflected here,
 * and each setter assigns only when the value differs.
 */
using System;
using EkipConnect.Helpers;

namespace EkipConnect.Models.Service.Diana
{
	public class LocalPlantInfo : NotifyPropertyChangedBase
	{
		#region Private Fields

		private string _name;
		private string _id;
		private DateTimeOffset? _lastMaintenance;
		private bool _isChecked;
		private int _numberOfMaintenances;
		#endregion

		#region Constructors

		public LocalPlantInfo( PlantInfo plant )
		{
			_name = plant.Name;
			_id = plant.Id;
			// Reading plant.LastMaintenance runs Max over the plant's DeviceHealthConditions, so
			// that list must be set before construction or Max throws.
			_lastMaintenance = plant.LastMaintenance;
			// The count comes from NumberOfPreviousMaintenance, not from the plant's Maintenances
			// collection.
			_numberOfMaintenances = plant.NumberOfPreviousMaintenance;
		}
		#endregion

		#region Public Properties

		public string Name
		{
			get { return _name; }
			set
			{
				if ( _name != value )
				{
					_name = value;
				}
			}
		}

		public string Id
		{
			get { return _id; }
			set
			{
				if ( _id != value )
				{
					_id = value;
				}
			}
		}

		public DateTimeOffset? LastMaintenance
		{
			get { return _lastMaintenance; }
			set
			{
				if ( _lastMaintenance != value )
				{
					_lastMaintenance = value;
				}
			}
		}

		public bool IsChecked
		{
			get { return _isChecked; }
			set
			{
				if ( _isChecked != value )
				{
					_isChecked = value;
				}
			}
		}

		public int NumberOfMaintenances
		{
			get { return _numberOfMaintenances; }
			set
			{
				if ( _numberOfMaintenances != value )
				{
					_numberOfMaintenances = value;
				}
			}
		}
		#endregion
	}
}
