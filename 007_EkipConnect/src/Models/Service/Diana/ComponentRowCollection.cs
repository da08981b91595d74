/*
 * A plain list of ComponentRow entries that adds no behavior.
 */
using System.Collections.Generic;
using EkipConnect.Models.Service;

namespace EkipConnect.Models.Service.Diana
{
	public class ComponentRowCollection : List<ComponentRow>
	{
	}
}
