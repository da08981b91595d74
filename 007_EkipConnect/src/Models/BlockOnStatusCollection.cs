/*
 * Holds block-on flags indexed by Name as well as by position; adding a second item with an
 * existing Name throws ArgumentException.
 */
using System.Collections.Generic;

namespace EkipConnect.Models
{
    public class BlockOnStatusCollection : System.Collections.ObjectModel.KeyedCollection<string, BlockOnStatus>
    {
        public BlockOnStatusCollection(IEnumerable<BlockOnStatus> blocks)
        {
            foreach (var block in blocks)
            {
                Add(block);
            }
        }

        /// <summary>
        /// The cast selects the enumerable constructor; without it this call would resolve to this
        /// params constructor itself.
        /// </summary>
        public BlockOnStatusCollection(params BlockOnStatus[] blocks) : this((IEnumerable<BlockOnStatus>)blocks)
        {
        }

        /// <summary>
        /// Changing Name after an item is added leaves its lookup under the old key.
        /// </summary>
        protected override string GetKeyForItem(BlockOnStatus item)
        {
            return item.Name;
        }
    }

    public class BlockOnStatus : DeviceBindableBase
    {
        #region Protected

        private bool _enabled;
        #endregion

        public string Name { get; set; }

        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }
    }
}
