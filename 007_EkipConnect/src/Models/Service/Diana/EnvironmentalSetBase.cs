/*
 * Holds the environmental conditions that presets and custom sets share: temperature, dust,
 * humidity, salt, SO2 corrosion, vibration and voltage levels, plus an id and a description.
 */
using System.Xml.Serialization;

namespace EkipConnect.Models.Service.Diana
{
	[XmlType( TypeName = "ScenarioBaseDto" )]
	public abstract class EnvironmentalSetBase
	{
		#region Public Properties

		public string Id { get; set; }

		public EnvironmentalTemperature AverageYearlyTemperature { get; set; }

		public string Description { get; set; }

		public DustLevel Dust { get; set; }

		public HumidityLevel Humidity { get; set; }

		public SaltLevel Salt { get; set; }

		public CorrosiveEnviroment SO2Corrosion { get; set; }

		public Vibration Vibration { get; set; }

		public Voltage Voltage { get; set; }
		#endregion


	}
}
