/*
 * Keeps a named property of a parent object and a device variable in step in both directions
 * through reflection. Conversion uses either the raw integer Value pair
 * (RawValue2Property/Property2RawValue) or the Display string pair, and ConverterFactory may fill
 * them when Parent is set. The variable's ValueChanged event pushes into the property through
 * SyncProperty, while Write copies the property into the variable and writes it to the device only
 * when the two differ.
 */
using System;
using System.Reflection;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models
{
    public class VariableBinding : DeviceBinding
    {
        public VariableBinding(Variable variable) : base(variable)
        {
            Variable = variable;
            if (variable != null)
                Variable.ValueChanged += Variable_ValueChanged;
        }

        public VariableBinding(string propertyName, Variable variable) : this(variable)
        {
            PropertyName = propertyName;
        }

        /// <summary>
        /// BindingName is get-only, so only this constructor sets it; the other constructors leave
        /// it null.
        /// </summary>
        public VariableBinding(string propertyName, string bindingName, Variable variable) : this(propertyName, variable)
            => BindingName = bindingName;

        public override string BindingName { get; }

        public string PropertyName { get; set; }
        public override string MemberName => PropertyName;

        public Variable Variable { get; private set; }

        /// <summary>
        /// Set for a binding that only reads the device; writing the parent leaves it out.
        /// </summary>
        public bool IsOneWay { get; set; }

        /// <summary>
        /// Read-side converters from the raw Value or the Display string to the property value; the
        /// raw one is tried first.
        /// </summary>
        public Func<int, object> RawValue2Property { get; set; }
        public Func<string, object> String2Property { get; set; }

        /// <summary>
        /// Write-side converters used by SyncVariable; here too the raw one is tried first.
        /// </summary>
        public Func<object, int> Property2RawValue { get; set; }
        public Func<object, string> Property2String { get; set; }

        protected override void onSetParent()
        {
            // Converters already supplied by the caller are kept; the factory is asked only when
            // no complete pair exists.
            if (!convertersAssigned)
                ConverterFactory.TryCreateConverter(this);

            SyncProperty();
        }

        public bool InPoll
        {
            get { return Variable.ToPoll; }
        }

        public bool InSync
        {
            get
            {
                if (!bindingReady)
                    return false;

                // Compares the current property value with the variable converted to the
                // property's type; a null property value matches only a null converted value.
                if (RawValue2Property != null)
                {
                    var v1 = propertyInfo.GetValue(Parent);
                    int v2Raw = Variable.Value;
                    var v2 = RawValue2Property.Invoke(v2Raw);
                    return object.Equals(v1, v2);
                }

                if (String2Property != null)
                {
                    var v1 = propertyInfo.GetValue(Parent);
                    string v2Raw = Variable.Display;
                    var v2 = String2Property.Invoke(v2Raw);
                    return object.Equals(v1, v2);
                }

                return false;
            }
        }

        public Type PropertyType
        {
            get
            {
                if (propertyInfo == null)
                    return null;
                // A property declared as object reports the runtime type of its current value, or
                // null when it holds null.
                if (propertyInfo.PropertyType != typeof(object))
                    return propertyInfo.PropertyType;
                if (propertyInfo.GetValue(Parent) != null)
                    return propertyInfo.GetValue(Parent).GetType();
                return null;
            }
        }

        private bool bindingReady => Variable != null && Parent != null &&
                                     PropertyName != null && propertyInfo != null &&
                                     convertersAssigned;

        private PropertyInfo propertyInfo
        {
            get
            {
                if (Parent == null || PropertyName == null)
                    return null;
                return Parent.GetType().GetProperty(PropertyName);
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, one complete read/write pair is required; for
        /// example RawValue2Property with only Property2String gives false.
        /// </summary>
        private bool convertersAssigned
            => RawValue2Property != null && Property2RawValue != null || String2Property != null && Property2String != null;

        public void SyncProperty()
        {
            if (!bindingReady)
                return;

            // When both read converters exist, the raw Value path wins and Display is not
            // consulted.
            if (RawValue2Property != null)
            {
                int vRaw = Variable.Value;
                var v = RawValue2Property.Invoke(vRaw);
                Log.Verbose($"SyncProperty. Params: Name = {Parent.GetType().Name}.{PropertyName}, Value = {v}", LogSender.Binding);
                propertyInfo.SetValue(Parent, v);
                return;
            }

            if (String2Property != null)
            {
                string vRaw = Variable.Display;
                var v = String2Property.Invoke(vRaw);
                Log.Verbose($"SyncProperty. Params: Name = {Parent.GetType().Name}.{PropertyName}, Value = {v}", LogSender.Binding);
                propertyInfo.SetValue(Parent, v);
            }
        }

        public void SyncVariable()
        {
            if (!bindingReady)
                return;

            // The path is picked by write converter: with only RawValue2Property plus the full
            // string pair set, SyncProperty reads Value but this writes Display.
            if (Property2RawValue != null)
            {
                object propertyValue = propertyInfo.GetValue(Parent);
                int vRaw = (int)Property2RawValue.Invoke(propertyValue);
                Variable.Value = vRaw;
                return;
            }
            if (Property2String != null)
            {
                object propertyValue = propertyInfo.GetValue(Parent);
                string vRaw = Property2String.Invoke(propertyValue);
                Variable.Display = vRaw;
            }

        }

        public void Poll(PollType pollType)
        {
            Variable.Poll(pollType);
        }

        public void Read()
        {
            Variable.Read();
        }

        public void ReadValidity()
        {
            if (Variable.ValidityRule != null)
            {
                Variable.ValidityRule.Read();
            }
        }

        /// <summary>
        /// Returns true without touching the device when the property already matches the variable;
        /// otherwise copies the property into the variable and returns the variable's own write
        /// result. An unready binding is never in sync, so SyncVariable does nothing and the
        /// variable's Write still runs.
        /// </summary>
        public bool Write()
        {
            if (!InSync)
            {
                SyncVariable();
                return Variable.Write();
            }

            return true;
        }

        /// <summary>
        /// Pushes each reported variable change into the property; skipped silently while the
        /// binding is not ready.
        /// </summary>
        private void Variable_ValueChanged(object sender, EventArgs e)
        {
            SyncProperty();
        }
    }
}
