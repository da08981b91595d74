/*
 * A bindable list of Equipment that adds no behavior.
 */
using System.ComponentModel;
using EkipConnect.Models.Service;

namespace EkipConnect.Models.Service.Diana
{
	public class EquipmentCollection : BindingList<Equipment>
	{
	}
}
