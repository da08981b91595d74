/*
 * Load-shedding model adding nothing beyond LoadSheddingBase's Emax2Display constructor.
 */
namespace EkipConnect.Models.LoadShedding
{
	public class PredictiveLoadShedding : LoadSheddingBase
	{
		public PredictiveLoadShedding(Emax2Display emax2d)
			: base(emax2d)
		{
		}
	}
}
