using System.Collections.Generic;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// Writes fixed register values (a command) to one address.
    /// </summary>
    public class AtomicWriteAction : Action, IMappable
    {
        private bool _lastSuccess = true;

        public AtomicWriteAction()
        {
            MapItem = new MapItem(this);
        }

        public MapItem MapItem { get; set; }

        public override IList<Action> Children => null;

        public override IEnumerable<MapItem> MapItems => MapItem.SingleItemAsEnumerable();

        /// <summary>
        /// A sequence stops after a failed write.
        /// </summary>
        public override bool ContinueSequence => _lastSuccess;

        public override bool Execute()
        {
            var map = ModbusMap;
            _lastSuccess = map != null && map.Write(MapItems);
            return _lastSuccess;
        }
    }
}
