/*
 * Converts between a time of day stored in the variable's registers and its display text. The
 * display format depends on the register count: hours and minutes, then seconds, then
 * milliseconds. Text that matches the format is loaded back into the registers; anything else is
 * ignored. When SyncToComputer is set, the computer's clock is loaded just before the next write,
 * and the flag then clears itself.
 */
using System;
using System.Globalization;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// A time of day: hour (high byte) and minute (low byte) in the first register, seconds in
    /// the second register and milliseconds in the third, when the variable is that long.
    /// </summary>
    public class TimeVariable : Variable
    {
        /// <summary>
        /// Set to request a one-time load of the computer clock; syncTime clears it after use.
        /// </summary>
        private bool _syncToComputer;

        public TimeVariable()
        {
            // syncTime is registered as the map item's BeforeWriteAction.
            MapItem.BeforeWriteAction = syncTime;
        }

        /// <summary>
        /// Length 1 gives HH:mm, length 2 gives HH:mm:ss, and length 3 or more adds milliseconds.
        /// </summary>
        public bool UseSeconds => MapItem.Length > 1;

        public bool UseMilliseconds => MapItem.Length > 2;

        public string FormatString => UseSeconds ? (UseMilliseconds ? "HH:mm:ss fff" : "HH:mm:ss") : "HH:mm";

        public bool SyncToComputer
        {
            get => _syncToComputer;
            set => SetProperty(ref _syncToComputer, value);
        }

        public override bool InSync
        {
            // While a sync is pending, the variable reports itself out of sync whatever the base
            // state says.
            get => !_syncToComputer && base.InSync;
            set => base.InSync = value;
        }

        protected override string registers2Display()
        {
            // For example, a first register of 0x0C1E gives hour 12 and minute 30.
            int hour = Registers[0].HiByte(), minute = Registers[0].LowByte();
            // The cast to ushort reads the register as unsigned, so a raw -1 becomes 65535 and is
            // rejected below.
            int second = UseSeconds ? (ushort)Registers[1] : 0;
            int millisecond = UseMilliseconds ? (ushort)Registers[2] : 0;
            // Out-of-range fields yield a null display instead of letting the DateTime constructor
            // throw.
            if (hour > 23 || minute > 59 || second > 59 || millisecond > 999)
                return null;
            // The fixed date only carries the time for formatting.
            return new DateTime(2000, 1, 1, hour, minute, second, millisecond).ToString(FormatString, CultureInfo.InvariantCulture);
        }

        protected override void display2Registers(string display)
        {
            if (DateTime.TryParseExact(display, FormatString, CultureInfo.InvariantCulture, DateTimeStyles.None, out var time))
                loadRegisters(time);
        }

        private void syncTime()
        {
            if (!_syncToComputer)
                return;
            // Uses local time, then clears the flag so that only this write is synced.
            loadRegisters(DateTime.Now);
            SyncToComputer = false;
        }

        private void loadRegisters(DateTime time)
        {
            // Minute and hour are packed in the order registers2Display reads them back, with the
            // hour in the high byte.
            Registers[0] = WordHelper.ToWord((byte)time.Minute, (byte)time.Hour);
            if (UseSeconds)
                Registers[1] = (short)time.Second;
            if (UseMilliseconds)
                Registers[2] = (short)time.Millisecond;
        }
    }
}
