using System;

namespace EkipConnect.DataAnnotation.Attributes
{
    /// <summary>
    /// Unit of measure shown beside a value, e.g. [Unit("V")] on a measure.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class UnitAttribute : Attribute
    {
        public UnitAttribute(string unit)
        {
            Unit = unit;
        }

        public string Unit { get; }
    }
}
