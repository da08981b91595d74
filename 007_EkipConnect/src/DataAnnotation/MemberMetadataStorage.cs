using System;
using System.Collections.Generic;

namespace EkipConnect.DataAnnotation
{
    /// <summary>
    /// The attributes built for one member, at most one of each attribute type.
    /// </summary>
    public class MemberMetadataStorage
    {
        private readonly Dictionary<Type, Attribute> _attributes = new Dictionary<Type, Attribute>();

        /// <summary>
        /// An attribute of a type already stored replaces the earlier one.
        /// </summary>
        public void AddOrReplaceAttribute(Attribute attribute)
        {
            _attributes[attribute.GetType()] = attribute;
        }

        public IEnumerable<Attribute> GetAttributes()
        {
            return _attributes.Values;
        }
    }
}
