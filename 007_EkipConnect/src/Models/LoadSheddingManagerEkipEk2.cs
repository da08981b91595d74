/*
 * Load-shedding manager for an EkipEk2 device: hands the device to the Emax2Display base and keeps
 * its own reference.
 */
using EkipConnect.Models.LoadShedding;

namespace EkipConnect.Models
{
	public class LoadSheddingManagerEkipEk2 : LoadSheddingManagerEmax2Display
	{
		private readonly EkipEk2 _ekipEk2;

		public LoadSheddingManagerEkipEk2(EkipEk2 ekipEk2) : base(ekipEk2)
		{
			_ekipEk2 = ekipEk2;
		}
	}
}
