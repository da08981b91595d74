/*
 * Holds optional internal resistance readings for L1, L2, L3 and neutral.
 */
namespace EkipConnect.Models.Service.Diana
{
	public class SensorInternalResistance
	{
		#region Public Properties

		public double? L1 { get; set; }
		public double? L2 { get; set; }
		public double? L3 { get; set; }
		public double? Ne { get; set; }
		#endregion

	}
}
