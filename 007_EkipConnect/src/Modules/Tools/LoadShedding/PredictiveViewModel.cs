/*
 * Predictive configurator: it exposes the base model as PredictiveLoadShedding, which is null when
 * another type is held, and it assigns through the base setter so that all rebinding runs.
 */
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Properties;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules.Tools.LoadShedding
{
	public class PredictiveViewModel : ConfiguratorViewModel
	{

		#region PUBLIC PROPERTIES
		
		protected override LoadSheddingType LoadSheddingType
		{
			get { return LoadSheddingType.Predictive; }
		}

		public PredictiveLoadShedding LoadShedding
		{
			get { return loadShedding as PredictiveLoadShedding; }
			set { loadShedding = value; }
		}

		#endregion


		public override async Task Transfer()
		{
		}
	}
}
