/*
 * Exposes the hub's analog and digital input collections, and in ConfigurePoll calls
 * PollProperties(null) on each analog input and then on each digital input of that hub.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules.EHub
{
	public class MonitoringViewModel : DeviceViewModel, IPollable
	{
		private readonly EkipEHub _eHub;

		public AnalogInputCollection AnalogInputs
		{
			get
			{
				return _eHub.AnalogInputs;
			}
		}

		public Models.Gateway.Signalling.DigitalInputCollection DigitalInputs
		{
			get
			{
				return _eHub.DigitalInputs;
			}
		}

		public MonitoringViewModel(EkipEHub eHub) : base(eHub)
		{
			_eHub = eHub;
		}

		public void ShowInfo()
		{
		}

		public void ConfigurePoll()
		{
			foreach (var ai in _eHub.AnalogInputs)
			{
				ai.PollProperties(null);
			}

			foreach (var di in _eHub.DigitalInputs)
			{
				di.PollProperties(null);
			}
		}
	}
}
