/*
 * Holds one fixed block of eight DemandEntry objects plus the block's TimeStamp. The entries are
 * created once and reused: DemandHistory reads device data into them, then copies each one out to
 * its own storage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.M4M
{
    public class DemandDataBlock : DeviceBindableBase, IEnumerable<DemandEntry>
    {
        public const int MAX_ENTRY_IN_BLOCK = 8;

        private readonly List<DemandEntry> _block = new List<DemandEntry>();
        private DateTime _timeStamp;

        public DemandDataBlock()
        {
            _block.Clear();
            _block.AddRange(Enumerable.Range(0, MAX_ENTRY_IN_BLOCK).Select(i => new DemandEntry()));
        }

        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set { SetProperty(ref _timeStamp, value); }
        }

        /// <summary>
        /// Valid indexes are 0 to 7; any other index throws ArgumentOutOfRangeException from the
        /// list.
        /// </summary>
        public DemandEntry this[int index] => _block[index];

        #region IEnumerable<DemandEntry> Members

        public IEnumerator<DemandEntry> GetEnumerator()
        {
            return _block.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _block.GetEnumerator();
        }

        #endregion
    }
}
