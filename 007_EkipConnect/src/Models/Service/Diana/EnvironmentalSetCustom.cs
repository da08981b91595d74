/*
 * A custom scenario, written to XML as CustomScenarioDto, that also records its plant, its creator
 * profile, and the preset id and name it refers to.
 */
using System.Xml.Serialization;

namespace EkipConnect.Models.Service.Diana
{
	[XmlType( TypeName = "CustomScenarioDto" )]
	public class EnvironmentalSetCustom : EnvironmentalSetBase
	{
		#region Public Properties

		public string PlantId { get; set; }

		public string CreatorProfileId { get; set; }

		public string PresetScenarioId { get; set; }

		public string PresetName { get; set; }
		#endregion
	}
}
