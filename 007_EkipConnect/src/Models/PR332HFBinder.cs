/*
 * Binds a PR332HF through PR332Binder's Bind, reusing its protection and data logger bindings.
 */
namespace EkipConnect.Models
{
	public class PR332HFBinder : PR332Binder, IDeviceBinder<PR332HF>
	{
		public void Bind(PR332HF _pr332hf)
		{
			base.Bind(_pr332hf);
		}
	}
}
