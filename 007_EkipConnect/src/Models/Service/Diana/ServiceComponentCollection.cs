/*
 * A bindable list of ServiceComponent items, used for accessories and spares.
 */
using System.ComponentModel;

namespace EkipConnect.Models.Service.Diana
{
	public class ServiceComponentCollection : BindingList<ServiceComponent>
	{
	}
}
