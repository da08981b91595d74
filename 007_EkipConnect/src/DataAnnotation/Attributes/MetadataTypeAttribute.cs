using System;

namespace EkipConnect.DataAnnotation.Attributes
{
    /// <summary>
    /// Represents an attribute to add to a target to identify whose class contains metadata annotations
    /// </summary>
    public class MetadataTypeAttribute : Attribute
    {
        /// <summary>
        /// The given type is the class that holds the metadata annotations for the target.
        /// </summary>
        public MetadataTypeAttribute(Type metadataClassType)
        {
            MetadataClassType = metadataClassType;
        }

        /// <summary>
        /// The metadata class type (Dtos)
        /// </summary>
        public Type MetadataClassType { get; protected set; }
    }
}
