using System;

namespace EkipConnect.Attributes
{
    /// <summary>
    /// Binds a property of the control named ControlName to the marked member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class BindAttribute : Attribute
    {
        public string ControlName { get; set; }

        public string ControlProperty { get; set; }

        /// <summary>
        /// Names of public static BindingHelper methods used as the binding's Format and Parse
        /// handlers.
        /// </summary>
        public string Format { get; set; }

        public string Parse { get; set; }
    }
}
