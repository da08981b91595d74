using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace EkipConnect.Models.LoadControl
{
    /// <summary>
    /// The fixed set of loads of a load controller, in priority order.
    /// </summary>
    public class LoadCollection : Collection<Load>
    {
        public LoadCollection(IList<Load> loads) : base(loads)
        {
        }
    }
}
