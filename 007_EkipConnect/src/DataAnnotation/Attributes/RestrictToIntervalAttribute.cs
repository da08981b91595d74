namespace EkipConnect.DataAnnotation.Attributes
{
    /// <summary>
    /// Represents an attribute to add to a numeric property to overwrite the numeric interval of the contraint
    /// </summary>
    public class RestrictToIntervalAttribute : ConstraintAttribute
    {
        /// <summary>
        /// New instance of RestrictToIntervalAttribute
        /// </summary>
        /// <param name="min">Minimum value of the interval.</param>
        /// <param name="max">Maximum value of the interval.</param>
        public RestrictToIntervalAttribute(double min, double max)
        {
            // Both bounds are stored unchecked; min greater than max is not rejected.
            Min = min;
            Max = max;
        }

        /// <summary>
        /// Property MinValue
        /// </summary>
        public double Min { get; protected set; }
        /// <summary>
        /// Property MaxValue
        /// </summary>
        public double Max { get; protected set; }
    }
}
