/*
 * Extends Equipment with extra reference, rating, counter and mode fields;
 * EquipmentNotConnectedBuilder creates instances.
 */
namespace EkipConnect.Models.Service.Diana
{
	public class EquipmentNotConnected : Equipment
	{
		#region Public Properties

		public int? StandardReferenceCode { get; set; }

		public string TripUnitSerialNumber { get; set; }

		public int? NumberOfPoles { get; set; }

		public int? AnyAlarm { get; set; }

		public int? PoleNumber { get; set; }

		public int? StandardReference { get; set; }

		public int? NominalCurrent { get; set; }

		public int? PrimaryVoltage { get; set; }

		public int? ProductExecution { get; set; }

		public int? CBLastMaintenanceDate { get; set; }

		public int? NumberOfTrips { get; set; }

		public int? TotalOperations { get; set; }

		public int? ManualOperations { get; set; }

		/// <summary>
		/// This property hides Equipment.TripUnitType, so code holding an Equipment reference reads
		/// the base property, not this one.
		/// </summary>
		public int? TripUnitType { get; set; }

		public int? DeviceMode { get; set; }
		#endregion
	}
}
