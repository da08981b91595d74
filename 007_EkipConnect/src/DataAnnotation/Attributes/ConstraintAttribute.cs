using System;

namespace EkipConnect.DataAnnotation.Attributes
{
    /// <summary>
    /// Represents an attribute to add to a property to constraint a numeric value of the properties in the view control
    /// </summary>
    public class ConstraintAttribute : Attribute
    { 
        /// <summary>
        /// This is a base type so constraint attributes can be looked up as a family.
        /// </summary>
        public ConstraintAttribute()
        {
        }

    }
}
