/*
 * Groups a device's status items into a collection of on/off bits and a collection of multi-valued
 * entries; both are created in the constructor and have private setters. The filtered views select
 * bits by StatusKind, one view per kind.
 */
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models
{
    public class Status : DeviceBindableBase
    {
        public Status()
        {
            Bits = new StatusBitCollection();
            MultiValues = new StatusMultiValueCollection();
        }

        public StatusBitCollection Bits { get; private set; }
        public StatusMultiValueCollection MultiValues { get; private set; }

        public IEnumerable<StatusBit> Globals
        {
            get
            {
                // The query is deferred, so it rescans Bits on every enumeration and reflects bits
                // added or changed since the property was read. Each bit has a single StatusKind,
                // so it appears in at most one of these views.
                return from x in Bits
                    where x.StatusKind == StatusKind.Global
                    select x;
            }
        }

        public IEnumerable<StatusBit> Alarms
        {
            get
            {
                return from x in Bits
                    where x.StatusKind == StatusKind.Alarm
                    select x;
            }
        }

        public IEnumerable<StatusBit> Warnings
        {
            get
            {
                return from x in Bits
                    where x.StatusKind == StatusKind.Warning
                    select x;
            }
        }

        public IEnumerable<StatusBit> Trips
        {
            get
            {
                return from x in Bits
                    where x.StatusKind == StatusKind.Trip
                    select x;
            }
        }

        public IEnumerable<StatusBit> Errors
        {
            get
            {
                return from x in Bits
                    where x.StatusKind == StatusKind.Error
                    select x;
            }
        }
    }
}
