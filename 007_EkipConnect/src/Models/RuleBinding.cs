/*
 * Mirrors a rule's Verified flag onto a bool property of the parent object, found by name through
 * reflection. The property is written when Parent is set and whenever the rule raises RuleChanged,
 * optionally passed through Rule2PropertyConverter first. Poll and Read only ask the rule to
 * refresh; the property changes once the rule reports a change.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models
{
    public class RuleBinding : DeviceBinding
    {
        public RuleBinding(string propertyName, Rule rule)
            : base(rule)
        {
            PropertyName = propertyName;
            Rule = rule;
            if (Rule != null)
                Rule.RuleChanged += RuleChanged;
        }

        public Rule Rule { get; private set; }

        public string PropertyName { get; set; }

        public Converter<bool, bool> Rule2PropertyConverter { get; set; }

        public override string MemberName => PropertyName;
        public override string BindingName => null;

        /// <summary>
        /// Every check must pass before a write, so a missing or misspelled name, or a property of
        /// any type other than bool, silently skips the sync.
        /// </summary>
        private bool precondition => Rule != null && Parent != null &&
                                    PropertyName != null && propertyInfo != null &&
                                    propertyInfo.PropertyType == typeof(bool);

        private PropertyInfo propertyInfo
        {
            get
            {
                if (Parent == null || PropertyName == null)
                    return null;
                // Looked up on every access, so the parent's runtime type decides which property
                // is found.
                return Parent.GetType().GetProperty(PropertyName);
            }
        }

        protected override void onSetParent()
        {
            SyncProperty();
        }

        public void SyncProperty()
        {
            if (!precondition)
                return;

            bool valueToBind = Rule2PropertyConverter != null ? Rule2PropertyConverter.Invoke(Rule.Verified) : Rule.Verified;
            Log.Verbose($"SyncProperty. Params: Name = {Parent.GetType().Name}.{PropertyName}, Value = {valueToBind}", LogSender.Binding);
            propertyInfo.SetValue(Parent, valueToBind);
        }

        public void Poll()
        {
            Rule.ToPoll = true;
        }

        public void Read()
        {
            Rule.Read();
        }

        private void RuleChanged(object sender, EventArgs e)
        {
            SyncProperty();
        }
    }
}
