/*
 * A named preset scenario, written to XML as ScenarioDto, that adds only a name to the shared
 * conditions.
 */
using System.Xml.Serialization;

namespace EkipConnect.Models.Service.Diana
{
	[XmlType( TypeName = "ScenarioDto" )]
	public class EnvironmentalPreset : EnvironmentalSetBase
	{
		#region Public Properties

		public string Name { get; set; }
		#endregion



	}
}
