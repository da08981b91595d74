/*
 * Groups map items into register blocks. An item flagged as needing chunks is split into
 * ItemChunkRegisters, each covering one slice of the item. Other items are packed into the current
 * ItemCollectionRegisters until it refuses one, and then a new block is started and added. The
 * _block field carries the open block from one AddMapItem call to the next, so the order of calls
 * decides which items share a block. After data is read into a chunk, UpdateItems writes its
 * registers back into the item at the chunk's offset.
 */
using EkipConnect.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Services.Communication
{
    public class BlockOfRegistersCollection : List<BlockOfRegisters>
    {
        /// <summary>
        /// The block still taking items. Chunked items never reset it, so plain items added before
        /// and after a chunked item can still share one block.
        /// </summary>
        private ItemCollectionRegisters _block;

        public void AddMapItem(Models.MapItem mapItem)
        {
            if (mapItem.NeedChunk)
            {
                chunkMapItem(mapItem, mapItem.ChunkSize);
            }
            else
            {
                addMapItem(mapItem);
            }
        }
        private void chunkMapItem(Models.MapItem mapItem, int chunkSize)
        {
            // Any remainder gets its own shorter chunk: Length 10 with ChunkSize 4 yields chunks at
            // offsets 0, 4 and 8, the last one covering 2 registers.
            var numberOfChunk = (mapItem.Length + chunkSize - 1) / chunkSize;
            for (int i = 0; i < numberOfChunk; i++)
            {
                var offset = i * chunkSize;
                var size = mapItem.Length - offset < chunkSize ? mapItem.Length - offset : chunkSize;
                Add(new ItemChunkRegisters(mapItem, size, offset));
            }
        }
        private void addMapItem(Models.MapItem mapItem)
        {
            if (_block == null || !_block.TryAddItem(mapItem))
            {
                _block = new ItemCollectionRegisters();
                _block.TryAddItem(mapItem);
                Add(_block);
            }
        }
    }

    public class ItemChunkRegisters : BlockOfRegisters
    {
        private readonly int _offset;
        private readonly int _chunkSize;

        public ItemChunkRegisters(Models.MapItem mapItem, int chunkSize, int offset)
        {
            MapItem = mapItem;
            _chunkSize = chunkSize;
            _offset = offset;
        }

        public override int StartAddress => MapItem.Address + _offset;
        public override RegisterType RegisterType => MapItem.RegisterType;
        public override int Length => _chunkSize;
        public override IEnumerable<Models.MapItem> MapItems => CollectionHelper.SingleItemAsEnumerable(MapItem);
        public Models.MapItem MapItem { get; }
        public int ChunkSize => _chunkSize;
        public int Offset => _offset;
        public override void UpdateItems()
        {
            // Only the first _chunkSize values of _data are passed on, and they are written into
            // the item starting at _offset.
            var registers = _data.Take(_chunkSize).ToArray();
            MapItem.SetRegisters(registers, _offset);
        }
    }
}
