/*
 * Base for bindings between a device data item and a member of a parent object. It forwards
 * changes in the data item's validity rule as its own ValidityRuleChanged event, and lets
 * subclasses react through onSetParent whenever Parent is assigned.
 */
namespace EkipConnect.Models
{
    using System;

    public abstract class DeviceBinding
    {
        protected DeviceData _deviceData;
        protected object _parent;

        protected DeviceBinding(DeviceData deviceData)
        {
            _deviceData = deviceData;
            if (_deviceData != null && _deviceData.ValidityRule != null)
            {
                // Subscribed only when both the data item and its rule exist at construction, so a
                // rule attached later is not observed.
                _deviceData.ValidityRule.RuleChanged += ValidityRule_RuleChanged;
            }
        }


        public DeviceData DeviceData
        {
            get { return _deviceData; }
        }

        public object Parent
        {
            get { return _parent; }
            set
            {
                _parent = value;
                onSetParent();
            }
        }

        protected virtual void onSetParent()
        {
        }

        public event EventHandler ValidityRuleChanged;

        private void ValidityRule_RuleChanged(object sender, EventArgs e)
        {
            if (ValidityRuleChanged != null) ValidityRuleChanged(this, null);
        }

        public abstract string MemberName { get; }
        public abstract string BindingName { get; }
    }
}
