/*
 * Holds a fixed block of 15 notification entries, created once in the constructor and exposed by
 * index and enumeration. NotificationHistory reads the whole block from the device on each step
 * and copies its entries out.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.M4M
{
    public class NotificationDataBlock : DeviceBindableBase, IEnumerable<NotificationEntry>
    {
        public const int ENTRIES_IN_BLOCK = 15;

        private readonly List<NotificationEntry> _block = new List<NotificationEntry>();

        public NotificationDataBlock()
        {
            _block.Clear();
            _block.AddRange(Enumerable.Range(0, ENTRIES_IN_BLOCK).Select(i => new NotificationEntry()));
        }

        public NotificationEntry this[int index] => _block[index];
        public IEnumerator<NotificationEntry> GetEnumerator() => _block.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _block.GetEnumerator();
    }
}
