namespace EkipConnect.DataAnnotation.Attributes
{
    /// <summary>
    /// Represents an attribute to add to a property to indicates the minimum and maximum values of the item that can be represented in UI.
    /// </summary>
    public class MinRangeAttribute : RangeAttribute
    {
        /// <summary>
        /// Same values as RangeAttribute; only the type tells a minimum bound from a maximum one.
        /// </summary>
        public MinRangeAttribute(double min, double max, double step, string displayFormat = null) : base(min, max, step, displayFormat)
        {

        }
    }
}
