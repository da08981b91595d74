/*
 * Groups device maintenances under one RMO, which defaults to a new GUID string and is replaced
 * when an RMO is passed in. StartDate is the earliest device Timestamp, else the stored date.
 * Delete is allowed when no device maintenance is InSync, including none at all; upload needs at
 * least one that is not.
 */
using System;
using System.Linq;

namespace EkipConnect.Models.Service.Diana
{
	public class Maintenance
	{
		public Maintenance()
		{
			RMO = Guid.NewGuid().ToString();

			_startDate = DateTime.Now;

			DeviceMaintenances = new DeviceMaintenanceCollection(this);
		}

		public Maintenance(string rmo)
			: this()
		{
			RMO = rmo;
		}

		public string RMO { get; set; }
		public PlantInfo Plant { get; set; }

		public DateTime StartDate
		{
			get
			{
				// The setter only changes this fallback, so it has no visible effect while device
				// maintenances exist.
				if (DeviceMaintenances.Count > 0)
				{
					return DeviceMaintenances.Min(x => x.Timestamp);
				}

				return _startDate;
			}
			set
			{
				if (_startDate != value)
				{
					_startDate = value;
				}
			}
		}
		public DeviceMaintenanceCollection DeviceMaintenances { get; }

		public bool AllowEdit
		{
			get
			{
				return true;
			}
		}

		public bool AllowDelete
		{
			get
			{
				return DeviceMaintenances.All(x => !x.InSync);
			}
		}

		public bool AllowUpload
		{
			get
			{
				return DeviceMaintenances.Any(x => !x.InSync);
			}
		}

		private DateTime _startDate;
	}
}
