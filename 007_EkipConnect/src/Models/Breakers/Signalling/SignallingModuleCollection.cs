/*
 * Read-only view that wraps the given list without copying it, so later changes to that list show
 * through.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace EkipConnect.Models.Breakers.Signalling
{
    public class SignallingModuleCollection : ReadOnlyCollection<SignallingModule>
    {
        public SignallingModuleCollection(IList<SignallingModule> list) : base(list)
        {
        }
    }
}
