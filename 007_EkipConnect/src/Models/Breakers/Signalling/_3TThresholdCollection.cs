/*
 * Empty BindingList of thresholds; _3TInput fills each instance with three entries.
 */
using System.ComponentModel;

namespace EkipConnect.Models.Breakers.Signalling
{
    public class _3TThresholdCollection : BindingList<_3TThreshold>
    {
        public _3TThresholdCollection()
        {

        }
    }
}
