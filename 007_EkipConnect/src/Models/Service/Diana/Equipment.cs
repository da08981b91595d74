/*
 * Describes one piece of plant equipment: its identity, breaker and trip unit data, firmware and
 * software versions, monitoring state, dates and optional Left and Top values.
 */
using System;
using System.Xml.Serialization;

namespace EkipConnect.Models.Service.Diana
{
	public class Equipment
	{
		#region Public Properties

		public string Id { get; set; }

		/// <summary>
		/// Written to XML under the element name EnvironmentalPreset, although it holds a custom
		/// environmental set.
		/// </summary>
		[XmlElement( "EnvironmentalPreset" )]
		public EnvironmentalSetCustom EnvironmentalSet { get; set; }

		public string SerialNumber { get; set; }

		public string Name { get; set; }

		public bool IsMain { get; set; }

		public bool IsGenerator { get; set; }

		public EquipmentStatus EquipmentStatus { get; set; }

		public int? SlaveId { get; set; }

		public string DeviceName { get; set; }

		public string CbTagName { get; set; }

		public string Notes { get; set; }

		public int? Left { get; set; }

		public int? Top { get; set; }

		public VoltageLevel? RatedVoltage { get; set; }

		public DateTime? InstallationDate { get; set; }

		public string FirmwareVersion { get; set; }

		public bool IsMonitored { get; set; }

		public DateTime? FirmwareLastUpdate { get; set; }

		public DateTime? CBProductionDate { get; set; }

		public string CbType { get; set; }

		public string CbSerialNumber { get; set; }

		/// <summary>
		/// Software versions are kept as separate nullable major and minor numbers, while
		/// FirmwareVersion is a single string.
		/// </summary>
		public int? TripUnitSoftwareMajorVersion { get; set; }

		public int? TripUnitSoftwareMinorVersion { get; set; }

		public int? MainboardSoftwareMajorVersion { get; set; }

		public int? MainboardSoftwareMinorVersion { get; set; }

		public int? TripUnitType { get; set; }
		#endregion
	}
}
