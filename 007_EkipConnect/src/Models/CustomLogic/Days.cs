namespace EkipConnect.Models.CustomLogic
{
    using DataAnnotation.Attributes;
    using System;

    /// <summary>
    /// Flag enumeration to identify the day of a calendar week
    /// </summary>
    [Flags]
    public enum Days
    {
        /// <summary>
        /// Monday
        /// </summary>
        Monday = 1,

        /// <summary>
        /// Tuesday
        /// </summary>
        Tuesday = 2,

        /// <summary>
        /// Wednesday
        /// </summary>
        Wednesday = 4,

        /// <summary>
        /// Thursday
        /// </summary>
        Thursday = 8,

        /// <summary>
        /// Friday
        /// </summary>
        Friday = 16,

        /// <summary>
        /// Saturday
        /// </summary>
        Saturday = 32,

        /// <summary>
        /// Sunday
        /// </summary>
        Sunday = 64,
    }
}
