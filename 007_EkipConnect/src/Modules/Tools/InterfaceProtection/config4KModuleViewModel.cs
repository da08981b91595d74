using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    /// Page of the 4K signalling module used by the interface protection; its type changes are
    /// relayed by the base through _4KModuleChanged.
    /// </summary>
    [MetadataType(typeof(config4KModuleMetadataProvider))]
    public class config4KModuleViewModel : configBaseViewModel
    {
        public config4KModuleViewModel()
        {
            _4KModuleChanged += (s, e) => OnPropertyChanged(nameof(_4KModuleType));
            CandidateInterfaceProtectorChanged += (s, e) => OnPropertyChanged(nameof(_4KModuleType));
        }

        /// <summary>
        /// The type the device's 4K module reports, which the tile editor polls; the protection's
        /// own until a device can take it.
        /// </summary>
        public _4KModuleType _4KModuleType => (_candidateInterfaceProtection ?? _interfaceProtection)._4KModuleType;
    }
}
