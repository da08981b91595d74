using System;

namespace EkipConnect.Helpers
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// Whether the parts form a real date and time, so new DateTime(...) will not throw.
        /// </summary>
        public static bool IsValidDate(int year, int month, int day, int hour, int minute, int second)
        {
            return year >= DateTime.MinValue.Year && year <= DateTime.MaxValue.Year &&
                   month >= 1 && month <= 12 &&
                   day >= 1 && day <= DateTime.DaysInMonth(year, month) &&
                   hour >= 0 && hour < 24 && minute >= 0 && minute < 60 && second >= 0 && second < 60;
        }
    }
}
