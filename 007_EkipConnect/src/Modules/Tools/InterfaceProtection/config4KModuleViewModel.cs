namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    /// Page of the 4K signalling module used by the interface protection; its type changes are
    /// relayed by the base through _4KModuleChanged.
    /// </summary>
    public class config4KModuleViewModel : configBaseViewModel
    {
    }
}
