/*
 * Binds a device action to a method by name; MemberName reports that method name, and BindingName
 * is always null because no property is synchronised.
 */
using System;

namespace EkipConnect.Models
{
    public class ActionBinding : DeviceBinding
    {
        public ActionBinding(Action action)
            : base(action)
        {
            Action = action;
        }

        public ActionBinding(string methodName, Action action)
            : this(action)
        {
            MethodName = methodName;
        }

        public Action Action { get; private set; }

        public string MethodName { get; set; }

        public override string MemberName => MethodName;
        public override string BindingName => null;
    }
}
