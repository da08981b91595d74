using System.ComponentModel;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The rows of the frequency domain info grid, one for each non-digital signal.
    /// </summary>
    public class FrequencyInfoCollection : BindingList<FrequencyInfo>
    {
    }
}
