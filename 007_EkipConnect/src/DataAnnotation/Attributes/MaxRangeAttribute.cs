namespace EkipConnect.DataAnnotation.Attributes
{
    /// <summary>
    /// Represents an attribute to add to a property to indicates the minimum and maximum values of the item that can be represented in UI.
    /// </summary>
    public class MaxRangeAttribute : RangeAttribute
    {
        /// <summary>
        /// Same values as RangeAttribute; only the type tells a maximum bound from a minimum one.
        /// </summary>
        public MaxRangeAttribute(double min, double max, double step, string displayFormat = null) : base(min, max, step, displayFormat)
        {

        }
    }
}
