/*
 * Represents a plant exchanged as DianaPlantInfo: client, company and location data, contacts,
 * panels, environmental presets and per-device health conditions. The constructor creates a
 * MaintenanceCollection bound to this plant, which is exposed read-only and kept out of the XML.
 * EnvironmentalPreset looks up EnvironmentalPresetId in the available presets, and LastMaintenance
 * and NextMaintenance aggregate the device health records each time they are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using EkipConnect.Models;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Models.Service.Diana
{
	[XmlType( TypeName = "DianaPlantInfo" )]
	public class PlantInfo
	{
		#region Public Properties

		public List<EnvironmentalPreset> AvailableEnvironmentalPresets { get; set; } = new List<EnvironmentalPreset>();
		public List<EnvironmentalSetCustom> AvailableCustomEnvironmentalPresets { get; set; } = new List<EnvironmentalSetCustom>();

		/// <summary>
		/// Unlike the preset lists, this list starts null, and LastMaintenance and NextMaintenance
		/// call Max and Min on it, which throw when it is null.
		/// </summary>
		public List<DeviceHealthConditionsDetail> DeviceHealthConditions { get; set; }

		public string ClientCode { get; set; }

		public string CompanyName { get; set; }

		public string EnvironmentalPresetId { get; set; }

		public string Id { get; set; }

		public decimal? Latitude { get; set; }

		public decimal? Longitude { get; set; }

		/// <summary>
		/// Created once in the constructor and never replaced.
		/// </summary>
		[XmlIgnore]
		public MaintenanceCollection Maintenances { get { return _maintenances; } }

		public string Name { get; set; }

		public int NumberOfMonitoredDevices { get; set; }

		public int NumberOfPreviousMaintenance { get; set; }

		public ContactDetails Owner { get; set; } = new ContactDetails();

		public PanelCollection Panels { get; set; } = new PanelCollection();

		public string SiteId { get; set; }

		public ContactDetails Technician { get; set; } = new ContactDetails();

		/// <summary>
		/// The plant's kind, a PlantType name.
		/// </summary>
		public string Type { get; set; }

		/// <summary>
		/// The signed-in user's role on the plant.
		/// </summary>
		public string ProfileRole { get; set; }

		#endregion

		#region Constructors

		public PlantInfo()
		{
			_maintenances = new MaintenanceCollection( this );
		}
		#endregion

		/// <summary>
		/// The plant's name, the text its lists (the publish page's existing plants) show.
		/// </summary>
		public override string ToString() => Name;

		[XmlIgnore]
		public EnvironmentalPreset EnvironmentalPreset
		{
			get
			{
				if (AvailableEnvironmentalPresets == null)
				{
					return null;
				}
				// Returns null when no preset's Id equals EnvironmentalPresetId.
				return AvailableEnvironmentalPresets.FirstOrDefault( x => x.Id == EnvironmentalPresetId );
			}
		}
		[XmlIgnore]
		public DateTimeOffset? LastMaintenance
		{
			get
			{
				// Max over nullable dates skips nulls and gives null for an empty list or one with
				// no dates. For example, values null, d1 and a later d2 give d2, and the implicit
				// conversion to DateTimeOffset applies the local offset unless the value is UTC.
				var lastMaintenance = DeviceHealthConditions.Max( x => x.LastMaintenance );
				return lastMaintenance == null ? ( DateTimeOffset? ) null : lastMaintenance.Value;
			}
		}

		public DateTimeOffset? NextMaintenance
		{
			get
			{
				// Min likewise skips nulls. With no setter, this property is left out of
				// XmlSerializer output even without XmlIgnore.
				var nextMaintenance = DeviceHealthConditions.Min( x => x.NextMaintenance );
				return nextMaintenance == null ? ( DateTimeOffset? ) null : nextMaintenance.Value;
			}
		}

		public string Location { get; set; }
		public string Address { get; set; }
		public string PostCode { get; set; }
		public string Zone { get; set; }
		public string CountryCode { get; set; }

		private readonly MaintenanceCollection _maintenances;
		}
}
