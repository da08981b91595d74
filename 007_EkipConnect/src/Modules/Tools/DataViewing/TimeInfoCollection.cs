using System.ComponentModel;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The rows of the time domain info grid, one for each non-digital signal.
    /// </summary>
    public class TimeInfoCollection : BindingList<TimeInfo>
    {
    }
}
