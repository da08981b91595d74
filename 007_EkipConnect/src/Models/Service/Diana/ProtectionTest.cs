/*
 * Stores the settings and measured values of one protection test, with an IsEnabled flag that
 * starts true, is set to false by Reset, and is inferred by SetIsEnabled when it is null.
 */
using System;

namespace EkipConnect.Models.Service.Diana
{
	public class ProtectionTest
	{
		#region Public Properties

		public Double? I1 { get; set; }
		public Int32? Current { get; set; }
		public Double? T1 { get; set; }
		public String Curve { get; set; }
		public Double? If { get; set; }
		public Double? L1 { get; set; }
		public Double? L2 { get; set; }
		public Double? L3 { get; set; }
		public Double? Ne { get; set; }
		public Boolean? IsEnabled { get; set; }
		#endregion

		#region Construcotrs

		public ProtectionTest()
		{
			IsEnabled = true;
		}
		#endregion

		#region Public Methods

		public void Reset()
		{
			I1 = null;
			Current = null;
			T1 = null;
			If = null;
			L1 = null;
			L2 = null;
			L3 = null;
			Ne = null;
			IsEnabled = false;
		}

		public void SetIsEnabled()
		{

			// IsEnabled is inferred only when it is null: it becomes true if any value, Curve
			// included, is set. An explicit true or false is kept, so null with only T1 set gives
			// true, while false stays false.
			IsEnabled = IsEnabled == null ?
			( I1 != null ||
				T1 != null ||
				Current != null ||
				Curve != null ||
				If != null ||
				Ne != null ||
				L1 != null ||
				L2 != null ||
				L3 != null ) : IsEnabled;
		}
		#endregion
	}
}
