/*
 * Describes one selectable component: its name and type, the breaker type and algorithm it belongs
 * to, and a flag that limits it to certain roles.
 */
using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Models.Service.Diana
{
	public class ComponentRow
	{
		#region Public Properties

		public string Name { get; set; }

		public string Type { get; set; }

		public BreakerType ValidIfBreakerType { get; set; }

		public AlgorithmType LinkedToAlgorithm { get; set; }

		public bool L3Only { get; set; }
		#endregion

		#region Public Methods

		public bool AccessibleByRole( RoleType role )
		{
			// A row that is not L3Only is open to every role; an L3Only row is open only to
			// Develop and Service.
			return !L3Only || role == RoleType.Develop || role == RoleType.Service;
		}
		#endregion

	}
}
