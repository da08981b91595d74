/*
 * Shows a date and time packed into three registers as dd/MM/yyyy HH:mm:ss text and parses that
 * text back. Register 0 holds the year minus 2000 in its high byte and the month in its low byte;
 * register 1 holds day and hour, and register 2 holds minute and second. While SyncToComputer is
 * set, reading refills the registers from the local clock and the variable reports itself out of
 * sync. The map's pre-write hook then writes the current time once and clears the flag.
 */
using EkipConnect.Helpers;
using System;
using System.Globalization;

namespace EkipConnect.Models
{
    public class DateTimeVariable3 : Variable
    {
        public DateTimeVariable3()
        {
            MapItem = new MapItem(this, 3);
            MapItem.OnReadRegisters += MapItem_OnReadRegisters;
            MapItem.BeforeWriteAction = syncDateTime;
        }

        public string FormatString
        {
            get { return "dd/MM/yyyy HH:mm:ss"; }
        }

        protected override string registers2Display()
        {
            if (_syncToComputer)
                loadRegisters(DateTime.Now);
            var yy = 2000 + Registers[0].HiByte();
            var month = Registers[0].LowByte();
            var day = Registers[1].HiByte();
            var hour = Registers[1].LowByte();
            var min = Registers[2].HiByte();
            var s = Registers[2].LowByte();

            // Register contents that DateTimeHelper.IsValidDate rejects show as null instead of
            // reaching the DateTime constructor.
            if (!DateTimeHelper.IsValidDate(yy, month, day, hour, min, s))
                return null;

            var d = new DateTime(yy, month, day, hour, min, s);

            return d.ToString(FormatString, CultureInfo.InvariantCulture);
        }

        bool _syncToComputer = false;

        public bool SyncToComputer
        {
            get { return _syncToComputer; }
            set { SetProperty(ref _syncToComputer, value); }
        }

        public override bool InSync
        {
            get
            {
                return !_syncToComputer && base.InSync;
            }

            set
            {
                base.InSync = value;
            }
        }

        protected override void display2Registers(string display)
        {
            DateTime d;

            // Text that does not match the exact invariant format leaves the registers unchanged.
            if (DateTime.TryParseExact(display, FormatString, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out d))
                loadRegisters(d);
        }

        private void syncDateTime()
        {
            if (_syncToComputer)
            {
                loadRegisters(DateTime.Now);
                SyncToComputer = false;
            }
        }

        void loadRegisters(DateTime dateTime)
        {
            Registers[0] = WordHelper.ToWord((byte)dateTime.Month, (byte)(dateTime.Year - 2000));
            Registers[1] = WordHelper.ToWord((byte)dateTime.Hour, (byte)dateTime.Day);
            Registers[2] = WordHelper.ToWord((byte)dateTime.Second, (byte)dateTime.Minute);
        }
    }
}
