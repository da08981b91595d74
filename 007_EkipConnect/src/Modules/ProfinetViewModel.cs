/*
 * Exposes a Profinet module's CRC state and Ethernet link state as read-only properties, built on
 * EthernetModuleViewModel. Each value is read from the module whenever the property is read, and
 * the control names and initializers match those in ProfibusViewModel.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class ProfinetViewModel : EthernetModuleViewModel
    {
        /// <summary>
        /// Holds the module as ProfinetModule so its CRC and link members can be read.
        /// </summary>
        private readonly ProfinetModule _module;


        public ProfinetViewModel(ProfinetModule module) : base(module)
        {
            _module = module;
        }

        #region Module Status

        [Display(Caption = "res:CrcAlgorithmStatus", GroupName = "statusGroup", ControlName = "stateCrcAlgorithmStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "crcAlgorithmStatusInitializer")]
        [Bind(ControlName = "stateCrcAlgorithmStatus", ControlProperty = "Value")]
        public bool CrcAlgorithmActive => _module.CrcAlgorithmStatus == CrcAlgorithmStatus.Active;

        [Display(Caption = "res:CrcResult", GroupName = "statusGroup", ControlName = "stateCrcResult", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateCrcResult", ControlProperty = "Value")]
        public bool CrcOk => _module.CrcOk;

        /// <summary>
        /// Uses the same errorInitializer as the CRC result control.
        /// </summary>
        [Display(Caption = "res:EthernetLinkStatus", GroupName = "statusGroup", ControlName = "stateEthernetLinkStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateEthernetLinkStatus", ControlProperty = "Value")]
        public bool EthernetLinkStatus => _module.EthernetLinkStatus;

        #endregion

    }
}
