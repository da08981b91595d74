/*
 * Stores a PR221 device, then binds only its firmware update through the shared DeviceBinder
 * helper.
 */
namespace EkipConnect.Models
{
	public class PR221Binder : IDeviceBinder<PR221>
	{
		PR221 _pr221 = null;
		public void Bind(PR221 pr221)
		{
			_pr221 = pr221;
			bindFirmwareUpdate();
		}

		protected void bindFirmwareUpdate()
		{
			DeviceBinder.BindFirmwareUpdate(_pr221, null);
		}
	}
}
