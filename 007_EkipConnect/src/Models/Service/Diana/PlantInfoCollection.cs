/*
 * A plain list of PlantInfo that adds no behavior.
 */
using System.Collections.Generic;
using EkipConnect.Models.Service;

namespace EkipConnect.Models.Service.Diana
{
	public class PlantInfoCollection : List<PlantInfo>
	{
	}
}
