/*
 * Converts between display text and a seconds count split over two registers, high word first,
 * with optional milliseconds in a third register. The DateTime property is the single point of
 * conversion: registers2Display formats it, and display2Registers and syncDateTime assign to it.
 * FormatString follows Format and ShowMilliseconds, and milliseconds appear only when
 * MapItem.Length exceeds 2. A pending SyncToComputer writes the local clock on the next write and
 * is then cleared.
 */
using System;
using System.Globalization;

namespace EkipConnect.Models
{
    /// <summary>
    /// Seconds since 1 January 1970 (UTC clock value) in two registers, most significant word
    /// first, and the milliseconds in a third register when present.
    /// </summary>
    public class DateTimeVariable2 : Variable
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1);
        private bool _syncToComputer;

        public DateTimeVariable2()
        {
            // Two registers by default, so milliseconds are neither read nor written unless the
            // length is raised.
            MapItem = new MapItem(this, 2);
            MapItem.OnReadRegisters += MapItem_OnReadRegisters;
            MapItem.BeforeWriteAction = syncDateTime;
            Format = DateTimeFormat.DateAndTime;
        }

        public DateTimeFormat Format { get; set; }

        public bool ShowMilliseconds { get; set; }

        public string FormatString
        {
            get
            {
                var time = ShowMilliseconds && MapItem.Length > 2 ? "HH:mm:ss.fff" : "HH:mm:ss";
                switch (Format)
                {
                    case DateTimeFormat.DateOnly:
                        return "dd/MM/yyyy";
                    case DateTimeFormat.TimeOnly:
                        return time;
                    default:
                        return "dd/MM/yyyy " + time;
                }
            }
        }

        public bool SyncToComputer
        {
            get => _syncToComputer;
            set => SetProperty(ref _syncToComputer, value);
        }

        public override bool InSync
        {
            get => !_syncToComputer && base.InSync;
            set => base.InSync = value;
        }

        public DateTime DateTime
        {
            get
            {
                // Example: registers 0x0001 and 0x0000 give 65536 seconds, which is 18:12:16 on 1
                // January 1970.
                var seconds = ((uint)(ushort)Registers[0] << 16) | (ushort)Registers[1];
                // Only the remainder below 1000 is used, so a stored 1500 adds 500 ms.
                var ms = MapItem.Length > 2 ? (ushort)Registers[2] % 1000 : 0;
                return Epoch.AddSeconds(seconds).AddMilliseconds(ms);
            }
            set
            {
                // Times before Epoch clamp to 0, and fractions of a second are dropped here. The
                // milliseconds go to the third register instead.
                var seconds = (uint)Math.Max(0, Math.Floor((value - Epoch).TotalSeconds));
                Registers[0] = (short)(seconds >> 16);
                Registers[1] = (short)(seconds & 0xFFFF);
                if (MapItem.Length > 2)
                    Registers[2] = (short)value.Millisecond;
            }
        }

        protected override string registers2Display()
        {
            return DateTime.ToString(FormatString, CultureInfo.InvariantCulture);
        }

        protected override void display2Registers(string display)
        {
            // A date-only text parses to midnight, so the stored time of day and milliseconds
            // become zero.
            if (!DateTime.TryParseExact(display, FormatString, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
                return;
            // A time-only text keeps the date already in the registers.
            DateTime = Format == DateTimeFormat.TimeOnly ? DateTime.Date + d.TimeOfDay : d;
        }

        private void syncDateTime()
        {
            if (!_syncToComputer)
                return;
            DateTime = DateTime.Now;
            SyncToComputer = false;
        }
    }
}
