using System;
using System.Globalization;

namespace EkipConnect.Models
{
    /// <summary>
    /// A date held as the number of days since StartDate in one register, shown as day, month and
    /// year joined by DateSeparator.
    /// </summary>
    public class DateVariable : Variable
    {
        public DateVariable()
        {
            DateSeparator = "/";
            StartDate = new DateTime(2000, 1, 1);
        }

        public string DateSeparator { get; set; }

        public DateTime StartDate { get; set; }

        public string FormatString => $"dd'{DateSeparator}'MM'{DateSeparator}'yyyy";

        protected override string registers2Display()
        {
            return StartDate.AddDays((ushort)Registers[0]).ToString(FormatString, CultureInfo.InvariantCulture);
        }

        protected override void display2Registers(string display)
        {
            if (!DateTime.TryParseExact(display, FormatString, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                return;
            var days = (date.Date - StartDate.Date).TotalDays;
            if (days >= 0 && days <= ushort.MaxValue)
                Registers[0] = (short)(ushort)days;
        }
    }
}
