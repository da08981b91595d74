/*
 * Carries the settings edited in the day-of-week properties flyout: the selected days and an
 * optional time of day.
 */
using EkipConnect.Models.CustomLogic;
using System;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class DayOfWeekPropertiesViewModel : PropertiesFlyoutViewModel
    {
        /// <summary>
        /// Plain auto-properties that raise no change notification, so a bound view reads them once
        /// and does not see later assignments.
        /// </summary>
        public Days Days { get; set; }

        public DateTime? Time { get; set; }

        public DayOfWeekPropertiesViewModel(Days days, DateTime? time)
        {
            this.Days = days;
            this.Time = time;
        }
    }
}
