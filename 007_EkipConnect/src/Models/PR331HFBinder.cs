/*
 * Binds a PR331HF through PR331Binder's Bind, so it gets identical protection bindings.
 */
namespace EkipConnect.Models
{
	public class PR331HFBinder : PR331Binder, IDeviceBinder<PR331HF>
	{
		public void Bind(PR331HF _pr331hf)
		{
			base.Bind(_pr331hf);
		}
	}
}
