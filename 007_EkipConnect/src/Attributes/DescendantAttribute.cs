using System;

namespace EkipConnect.Attributes
{
    /// <summary>
    /// Descendant(false) keeps a property out of the device-binding tree walk.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DescendantAttribute : Attribute
    {
        public DescendantAttribute(bool isDescendant = true)
        {
            IsDescendant = isDescendant;
        }

        public bool IsDescendant { get; }
    }
}
