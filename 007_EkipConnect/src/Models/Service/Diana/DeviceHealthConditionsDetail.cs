/*
 * Carries one device's health record: its identifiers, breaker type and tag, status, aging life
 * and maintenance dates. PlantInfo takes the latest LastMaintenance and the earliest
 * NextMaintenance across these records to get plant-level dates.
 */
using System;

namespace EkipConnect.Models.Service.Diana
{
	public class DeviceHealthConditionsDetail
	{
		#region Public Properties

		public string EquipmentId { get; set; }

		public string Name { get; set; }

		public string DeviceName { get; set; }

		public string SerialNumber { get; set; }

		public double? AgingLife { get; set; }

		public string CBType { get; set; }

		public string CbTagName { get; set; }

		public HealthConditionStatus Status { get; set; }

		public int? SlaveId { get; set; }

		public bool IsPrimaryVoltageAvailable { get; set; }

		public bool IsInstallationDateAvailable { get; set; }

		public DateTime? NextMaintenance { get; set; }

		public DateTime? LastMaintenance { get; set; }
		#endregion


	}
}
