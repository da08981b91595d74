using System.ComponentModel;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Collection di canali del demand
    /// </summary>
    public class DemandChannelCollection : BindingList<DemandChannel>
    {
    }
}
