/*
 * Converts between a device date-time packed into one to three registers and display text in a
 * day/month/year pattern. Reading goes through registers2Display, which turns the day count and
 * the hour/minute word into text. Writing parses the text with the same FormatString and packs it
 * back through loadRegisters. MapItem.Length picks the layout, so FormatString, DateOnly and each
 * register step key off it. When SyncToComputer is set, the next write loads the computer's clock
 * into the registers and clears the flag.
 */
using System;
using System.Globalization;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// The days since StartDate in the first register, then the time as TimeVariable holds it:
    /// hour and minute in the second register and seconds in the third. One register only is a
    /// date.
    /// </summary>
    public class DateTimeVariable : Variable
    {
        private bool _syncToComputer;

        public DateTimeVariable()
        {
            // Starts with three registers. A length of 1 gives a date only, 2 adds hours and
            // minutes, and 3 or more adds seconds.
            MapItem = new MapItem(this, 3);
            MapItem.OnReadRegisters += MapItem_OnReadRegisters;
            // syncDateTime becomes the MapItem's BeforeWriteAction, so a pending clock sync is
            // loaded into the registers before the write.
            MapItem.BeforeWriteAction = syncDateTime;
            DateSeparator = "/";
            StartDate = new DateTime(2000, 1, 1);
        }

        public string DateSeparator { get; set; }

        public DateTime StartDate { get; set; }

        public bool DateOnly => MapItem.Length == 1;

        public bool DateAndTime => !DateOnly;

        public string FormatString
        {
            get
            {
                // The separator is quoted so any DateSeparator text is taken literally; for
                // example "." gives dd'.'MM'.'yyyy.
                var date = $"dd'{DateSeparator}'MM'{DateSeparator}'yyyy";
                if (DateOnly)
                    return date;
                return date + (MapItem.Length > 2 ? " HH:mm:ss" : " HH:mm");
            }
        }

        public bool SyncToComputer
        {
            get => _syncToComputer;
            set => SetProperty(ref _syncToComputer, value);
        }

        public override bool InSync
        {
            // Reports out of sync while a clock sync is pending, whatever the base reports.
            get => !_syncToComputer && base.InSync;
            set => base.InSync = value;
        }

        protected override string registers2Display()
        {
            // The day count is read unsigned, 0 to 65535. With the default StartDate a value of 31
            // gives 01/02/2000.
            var date = StartDate.Date.AddDays((ushort)Registers[0]);
            if (DateAndTime)
            {
                int hour = Registers[1].HiByte(), minute = Registers[1].LowByte();
                int second = MapItem.Length > 2 ? (ushort)Registers[2] : 0;
                // Out-of-range fields give a null display instead of an exception; for example a
                // word of 0x1E0A gives hour 30.
                if (hour > 23 || minute > 59 || second > 59)
                    return null;
                date = date.AddHours(hour).AddMinutes(minute).AddSeconds(second);
            }
            return date.ToString(FormatString, CultureInfo.InvariantCulture);
        }

        protected override void display2Registers(string display)
        {
            if (DateTime.TryParseExact(display, FormatString, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
                loadRegisters(d);
        }

        private void syncDateTime()
        {
            if (!_syncToComputer)
                return;
            loadRegisters(DateTime.Now);
            SyncToComputer = false;
        }

        private void loadRegisters(DateTime d)
        {
            var days = (d.Date - StartDate.Date).TotalDays;
            // A date before StartDate, or more than 65535 days after it, leaves all registers
            // unchanged, the time included.
            if (days < 0 || days > ushort.MaxValue)
                return;
            Registers[0] = (short)(ushort)days;
            if (DateAndTime)
                Registers[1] = WordHelper.ToWord((byte)d.Minute, (byte)d.Hour);
            if (MapItem.Length > 2)
                Registers[2] = (short)d.Second;
        }
    }
}
