using System.Reflection;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Models.M4M;

namespace EkipConnect.Helpers
{
    public static class ObisHelper
    {
        /// <summary>
        /// The unit written on the measure with [Unit]; an empty text for measures without one.
        /// </summary>
        public static string ToUnit(ObisMeasure measure)
        {
            return typeof(ObisMeasure).GetField(measure.ToString())?.GetCustomAttribute<UnitAttribute>()?.Unit ?? string.Empty;
        }
    }
}
