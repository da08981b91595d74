/*
 * Modbus masters keyed by their Id; adding a master whose Id is already present throws.
 */
using System.Collections.ObjectModel;
using EkipConnect.Modbus;

namespace EkipConnect.Services.Communication
{
    public class ModbusMasterCollection : KeyedCollection<string, MbusMaster>
    {
        protected override string GetKeyForItem(MbusMaster item)
        {
            return item.Id;
        }
    }
}
