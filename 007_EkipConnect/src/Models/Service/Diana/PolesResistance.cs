/*
 * Holds resistance readings for poles L1, L2, L3 and neutral, plus a compliance flag, and rates
 * each current reading against a previous value the caller supplies.
 */
using System;

namespace EkipConnect.Models.Service.Diana
{
	public class PolesResistance
	{
		#region Public Properties

		public double? L1 { get; set; }
		public double? L2 { get; set; }
		public double? L3 { get; set; }
		public double? Ne { get; set; }

		public bool? IsCompliant { get; set; }
		#endregion

		#region Public Methods

		public ResistanceContactStatus CalculatePerformanceL1( double? previousl1 )
		{
			return calculatePerformance( L1, previousl1 );
		}

		public ResistanceContactStatus CalculatePerformanceL2( double? previousL2 )
		{
			return calculatePerformance( L2, previousL2 );
		}

		public ResistanceContactStatus CalculatePerformanceL3( double? previousL3 )
		{
			return calculatePerformance( L3, previousL3 );
		}

		public ResistanceContactStatus CalculatePerformanceNe( double? previousNe )
		{
			return calculatePerformance( Ne, previousNe );
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Returns None when either value is missing or the current value is zero. Otherwise the
		/// result is Ok when the relative drop is not negative. For example, previous 50 and
		/// current 40 give mean 20, so Ok; current 60 gives -20, so NotOk.
		/// </summary>
		private ResistanceContactStatus calculatePerformance( double? current, double? previous )
		{
			if (!current.HasValue || !previous.HasValue)
			{
				return ResistanceContactStatus.None;
			}

			if (isZero( current.Value ))
			{
				return ResistanceContactStatus.None;
			}

			var mean = ( previous.Value - current.Value ) * 100 / previous.Value;
			// The negated test also sends NaN to NotOk. A zero previous value with a positive
			// current value gives negative infinity, which is NotOk too.
			if (!( mean >= 0 ))
			{
				return ResistanceContactStatus.NotOk;
			}

			return ResistanceContactStatus.Ok;
		}

		private bool isZero( double value )
		{
			// Any value within one millionth of zero counts as zero.
			return Math.Abs( value ) < 0.000001;
		}
		#endregion
	}
}
