/*
 * Holds one OBIS code per integration channel; EnergyConfiguration keeps twenty in a BindingList
 * and uses one extra instance as the buffer for device reads and writes.
 */
using EkipConnect.Helpers;
using System.ComponentModel;

namespace EkipConnect.Models.M4M
{
	public class EnergyChannelCollection: BindingList<EnergyChannel>
	{
	}

    public class EnergyChannel: DeviceBindableBase
    {
	    //ObisCode --------------------------------------------------------------
	    #region ObisCode
        private string _obisCode = ObisConst.OBIS_CODE_NONE;
        public string ObisCode
	    {
		    get => _obisCode;
		    set => SetProperty(ref _obisCode, value);
	    }
        #endregion
	    //-----------------------------------------------------------------------

		public void CopyTo(EnergyChannel destination)
        {
            destination.ObisCode = ObisCode;
        }

        /// <summary>
        /// Compares by ObisCode only; null or any other type gives false, which
        /// EnergyConfiguration.Equals relies on channel by channel.
        /// </summary>
        public override bool Equals(object obj)
        {
            var c = obj as EnergyChannel;
            if (c == null) return false;
            return c.ObisCode == ObisCode;
        }
    }
}
