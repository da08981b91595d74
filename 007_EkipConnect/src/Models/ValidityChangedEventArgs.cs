using System;

namespace EkipConnect.Models
{
    /// <summary>
    /// Names the member, and the binding of it, whose validity changed.
    /// </summary>
    public class ValidityChangedEventArgs : EventArgs
    {
        public ValidityChangedEventArgs(string memberName, string bindingName)
        {
            MemberName = memberName;
            BindingName = bindingName;
        }

        public string MemberName { get; }

        public string BindingName { get; }
    }
}
