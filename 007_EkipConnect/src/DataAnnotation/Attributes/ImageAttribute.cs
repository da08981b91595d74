using System;

namespace EkipConnect.DataAnnotation.Attributes
{
    /// <summary>
    /// Represent an attribute to add to property to associate image to property in the view
    /// </summary>
    public class ImageAttribute : Attribute
    {
        /// <summary>
        /// Path is set through a named argument on the attribute usage.
        /// </summary>
        public ImageAttribute()
        {

        }

        /// <summary>
        /// Image path
        /// </summary>
        public string Path { get; set; }

      
    }
}
