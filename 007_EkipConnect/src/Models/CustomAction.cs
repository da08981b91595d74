using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// An action carried out by the program rather than by a register write.
    /// </summary>
    public abstract class CustomAction : Action
    {
        public override IList<Action> Children => null;

        public override IEnumerable<MapItem> MapItems => Enumerable.Empty<MapItem>();
    }
}
