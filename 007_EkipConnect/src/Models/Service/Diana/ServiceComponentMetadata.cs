/*
 * Carries a component's name, type and status, written to XML under the type name Metadata.
 */
using System.Xml.Serialization;

namespace EkipConnect.Models.Service.Diana
{
	[XmlType( TypeName = "Metadata" )]
	public class ServiceComponentMetadata
	{
		#region Public Properties

		public string Name { get; set; }

		public string Type { get; set; }

		public string Status { get; set; }
		#endregion
	}
}
