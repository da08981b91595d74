/*
 * Groups map items into blocks of registers. Items are sorted by ascending Address and handed one
 * at a time to BlockOfRegistersCollection, which forms the blocks. Null or empty input gives an
 * empty sequence.
 */
using EkipConnect.Models;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Services.Communication
{
    public class CommunicationOptimizer
    {
        public IEnumerable<BlockOfRegisters> GetBlocks(IEnumerable<MapItem> mapItems)
        {
            if (mapItems == null || !mapItems.Any())
                return Enumerable.Empty<BlockOfRegisters>();

            // The input is materialised once, and AddMapItem then receives the items in address
            // order.
            mapItems = mapItems.ToList().OrderBy(x => x.Address);

            var blocks = new BlockOfRegistersCollection();
            foreach (var mapItem in mapItems)
                blocks.AddMapItem(mapItem);

            return blocks;
        }
    }
}
