/*
 * Holds one OBIS code and demand level pair; DemandConfiguration keeps a single instance as a
 * staging object, copying each list entry into it before writing a property, or reading into it
 * and copying the values out.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models.M4M
{
	public class DemandQuantity : DeviceBindableBase
	{
		//ObisCode --------------------------------------------------------------
		#region ObisCode
		private string _obisCode = ObisConst.OBIS_CODE_NONE;
		/// <summary>
		/// Starts as OBIS_CODE_NONE, so a quantity that was never filled carries that marker
		/// instead of null.
		/// </summary>
		public string ObisCode
		{
			get => _obisCode;
			set => SetProperty(ref _obisCode, value);
		}
		#endregion
		//-----------------------------------------------------------------------

		//Level -----------------------------------------------------------------
		#region Level
		private DemandLevel _level = DemandLevel._1Level;
		public DemandLevel Level
		{
			get => _level;
			set => SetProperty(ref _level, value);
		}
		#endregion
		//-----------------------------------------------------------------------

        public void CopyTo(DemandQuantity destination)
        {
            destination.ObisCode = ObisCode;
            destination.Level = Level;
        }
    }
}
