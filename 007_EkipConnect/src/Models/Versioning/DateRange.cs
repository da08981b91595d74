/*
 * A span of dates, shown as a single date or as a localized "between and" phrase.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.Models.Versioning
{
    public class DateRange : Range<DateTime>
    {
        public DateRange() : base() { }

        public DateRange(DateTime minimum, DateTime maximum) : base(minimum, maximum) { }

        public override string ToString()
        {
            // When both bounds are equal, only the single date is printed; otherwise the localized
            // BetweenAnd format gets Minimum and then Maximum.
            if (!object.Equals(Minimum, Maximum))
                return string.Format(DiagnosticLocals.BetweenAnd, Minimum, Maximum);

            return Minimum.ToString();
        }
    }
}
