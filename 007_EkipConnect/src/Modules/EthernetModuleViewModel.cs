/*
 * Base view model for Ethernet communication modules, keeping a typed EthernetModule reference and
 * exposing its MAC address string.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class EthernetModuleViewModel : CommunicationModuleViewModel
    {
        #region Fields

        private readonly EthernetModule _module;

        #endregion

        #region Constructors

        public EthernetModuleViewModel(EthernetModule module)
            : base(module)
        {
            _module = module;
        }

        #endregion


		#region Groups
		/// <summary>
		/// Has a Bind but no Display attribute, and no setter, so this property offers no path to
		/// write a value back to the module.
		/// </summary>
		[Bind(ControlName = "txtMacAddress", ControlProperty = "Text")]
		public string MacAddress
		{
			get { return _module.MacAddress; }
		}


		#endregion

    }
}
