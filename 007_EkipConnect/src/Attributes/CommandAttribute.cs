using System;

namespace EkipConnect.Attributes
{
    /// <summary>
    /// Wires the event ControlEvent of the control named ControlName to the marked method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class CommandAttribute : Attribute
    {
        public string ControlName { get; set; }

        public string ControlEvent { get; set; }
    }
}
