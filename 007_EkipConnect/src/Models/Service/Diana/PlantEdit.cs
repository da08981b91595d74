/*
 * Exposes some of a PlantInfo's fields for XML under the type name DianaPlantEdit, reading each
 * one through to the wrapped instance. The empty setters keep the properties in the serializer's
 * output while ignoring incoming values.
 */
using System.Xml.Serialization;
using EkipConnect.Models;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Models.Service.Diana
{
	[XmlType( TypeName = "DianaPlantEdit" )]
	public class PlantEdit
	{
		private readonly PlantInfo _plantInfo;

		/// <summary>
		/// Every getter dereferences _plantInfo, so an instance made with this constructor throws
		/// on any property read.
		/// </summary>
		public PlantEdit()
		{
		}

		public PlantEdit( PlantInfo plantInfo )
		{
			_plantInfo = plantInfo;
		}

		public string Id { get { return _plantInfo.Id; } set { } }

		public object EnvironmentalPresetId { get { return _plantInfo.EnvironmentalPresetId; } set { } }

		public string SiteId { get { return _plantInfo.SiteId; } set { } }

		public string ClientCode { get { return _plantInfo.ClientCode; } set { } }

		public string CompanyName { get { return _plantInfo.CompanyName; } set { } }

		public ContactDetails Technician { get { return _plantInfo.Technician; } set { } }
	}
}
