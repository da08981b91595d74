using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Properties;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Notification;

namespace EkipConnect.Models
{
    /// <summary>
    /// Base for model objects whose properties are bound to device data. Bindings live in
    /// DeviceBindings; nested bindable properties and collections form a tree that polling, reading
    /// and writing can walk when the nested options are set.
    /// </summary>
    public abstract class DeviceBindableBase : NotifyPropertyChangedBase, IDeviceBindable, IMemberValidity, INotifyMemberValidityChanged, IExecuteAction
    {
        #region Protected fields

        protected Device _parentDevice;
        protected DeviceBindingCollection _deviceBindings;
        protected bool _isValid = true;

        #endregion

        #region Constructors

        protected DeviceBindableBase()
        {
            _deviceBindings = new DeviceBindingCollection(this);
            // Every binding added later is hooked to ValidityRuleChanged, so its rule changes
            // surface as MemberValidityChanged. Only ItemAdded is handled, so removing a binding
            // leaves its handler attached.
            _deviceBindings.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemAdded)
                    onDeviceBindingsItemAdded(_deviceBindings[e.NewIndex]);
            };
        }

        #endregion

        #region Device Tree variables

        [Descendant(false)]
        public virtual Device ParentDevice
        {
            get { return _parentDevice; }
            set { _parentDevice = value; }
        }

        [Descendant(false)]
        public bool IsValid
        {
            get { return _isValid; }
            set
            {
                // ValidityChanged is raised only on a real change, so setting the same value twice
                // logs and notifies once.
                if (_isValid != value)
                {
                    _isValid = value;
                    riseValidityChanged();
                }
            }
        }

        [Descendant(false)]
        public bool InPoll
        {
            // True when at least one variable binding of this object is polled; nested objects are
            // not consulted.
            get { return VariableBindings.Any(x => x.InPoll); }
        }

        #endregion

        #region Storage variables

        #region Bindings collection

        [Descendant(false)]
        public IEnumerable<DeviceBindableBase> AllDescendants
        {
            // Walks this object and every nested bindable reachable through expandable properties
            // and collections, using children() to find each level.
            get { return TreeHelper.Traverse(this, children); }
        }

        [Descendant(false)]
        public DeviceBindingCollection DeviceBindings
        {
            get { return _deviceBindings; }
        }

        [Descendant(false)]
        public IEnumerable<RuleBinding> RuleBindings
        {
            get { return _deviceBindings.OfType<RuleBinding>(); }
        }

        [Descendant(false)]
        public IEnumerable<VariableBinding> VariableBindings
        {
            get { return _deviceBindings.OfType<VariableBinding>(); }
        }

        [Descendant(false)]
        public IEnumerable<ActionBinding> ActionBindings
        {
            get { return _deviceBindings.OfType<ActionBinding>(); }
        }

        [Descendant(false)]
        public IEnumerable<CollectionBinding> CollectionBindings
        {
            get { return _deviceBindings.OfType<CollectionBinding>(); }
        }

        #endregion
        #endregion

        #region Polling and validity rules

        #region Public api

        public void PollValidity()
        {
            PollProperty("IsValid");
        }

        /// <summary>
        /// Polls the bindings of one property. A name with no public property is ignored. A
        /// property holding a nested bindable object polls that object's own bindings instead.
        /// </summary>
        public void PollProperty(string propertyName, PollOptions pollOptions = null)
        {
            pollOptions = pollOptions ?? new PollOptions();
            var pi = GetType().GetProperty(propertyName);
            if (pi == null)
                return;

            //If it is not expandable collection, then pick up bindings from this object and poll
            if (!expandableProperty(pi))
            {
                var rules = RuleBindings.Where(x => x.PropertyName == propertyName);
                var variables = VariableBindings.Where(x => x.PropertyName == propertyName);
                // Union removes a binding that appears in both sequences, so each binding is
                // polled at most once.
                pollBindings(variables.Union<DeviceBinding>(rules), pollOptions);
                return;
            }

            //If it is expandable collection, then call PollProperties-method on nested object
            var ddb = pi.GetValue(this) as DeviceBindableBase;
            if (ddb != null)
                ddb.PollProperties(pollOptions);
        }

        /// <summary>
        /// Without PollNestedObjects only this object's bindings are polled; with it, the bindings
        /// of the whole subtree, this object included, are polled.
        /// </summary>
        public void PollProperties(PollOptions pollOptions = null)
        {
            pollOptions = pollOptions ?? new PollOptions();

            //If poll command has been issued with poll nested option
            //we need to gather all variable/rule bindings for all hierarchy inside this object
            IEnumerable<DeviceBinding> variableBindings = pollOptions.PollNestedObjects ?
                AllDescendants.SelectMany(x => x.VariableBindings) :
                VariableBindings;
            IEnumerable<DeviceBinding> ruleBindings = pollOptions.PollNestedObjects ?
                AllDescendants.SelectMany(x => x.RuleBindings) :
                RuleBindings;

            //Else poll only current object
            pollBindings(variableBindings.Union(ruleBindings), pollOptions);
        }

        /// <summary>
        /// Variables are polled before rules, for every binding passed in.
        /// </summary>
        private void pollBindings(IEnumerable<DeviceBinding> bindings, PollOptions pollOptions)
        {
            foreach (var variableBinding in bindings.OfType<VariableBinding>())
                variableBinding.Poll(pollOptions.PollType);
            foreach (var ruleBinding in bindings.OfType<RuleBinding>())
                ruleBinding.Poll();
        }

        /// <summary>
        /// Returns false without touching the device when writing is forbidden, the property does
        /// not exist, or a nested target is null. A nested bindable property is written through
        /// WriteProperties with the same options.
        /// </summary>
        public bool WriteProperty(string propertyName, WriteOptions writeOptions = null)
        {
            writeOptions = writeOptions ?? new WriteOptions();
            if (!writeAllowed())
            {
                NotificationService.ShowNotification(new NotificationOptions
                {
                    NotificationType = NotificationType.Warning,
                    Text = ParentDevice.WriteForbiddenReason
                });
                return false;
            }

            var pi = GetType().GetProperty(propertyName);

            if (pi == null)
                return false;

            //If it is not expandable collection, then pick up bindings from this object and write
            if (!expandableProperty(pi))
                return writeBindings(VariableBindings.Where(x => x.PropertyName == propertyName), writeOptions);

            //If it is expandable collection, then call WriteProperties-method on nested object
            var ddb = pi.GetValue(this) as DeviceBindableBase;
            return ddb != null && ddb.WriteProperties(writeOptions);
        }

        /// <summary>
        /// When writing is forbidden, the reason from ParentDevice is shown as a warning and
        /// nothing is written.
        /// </summary>
        public bool WriteProperties(WriteOptions writeOptions = null)
        {
            writeOptions = writeOptions ?? new WriteOptions();
            if (!writeAllowed())
            {
                NotificationService.ShowNotification(new NotificationOptions
                {
                    NotificationType = NotificationType.Warning,
                    Text = ParentDevice.WriteForbiddenReason
                });
                return false;
            }

            //If write command has been issued with write nested option
            //we need to gather all variable bindings for all hierarchy inside this object
            var variableBindings = writeOptions.WriteNestedObjects ? AllDescendants.SelectMany(x => x.VariableBindings) : VariableBindings;
            //Else write only current object
            return writeBindings(variableBindings, writeOptions);
        }

        private bool writeAllowed()
        {
            // An object with no parent device may always write.
            return ParentDevice == null || ParentDevice.WriteAllowed;
        }

        /// <summary>
        /// Returns true when there is nothing to write. All variables are assumed to share the
        /// Modbus map of the first one.
        /// </summary>
        private bool writeBindings(IEnumerable<VariableBinding> variableBindings, WriteOptions writeOptions)
        {
            var success = true;

            //Propagate bindings to variable data, if:
            //1. Bindings are not one-way
            //2. Bindings are not in sync, or their variables are not (a clock set to sync to the computer)
            //3. WriteOutOfSyncOnly - is not checked
            var vbs = variableBindings.Where(x => !x.IsOneWay && (!x.InSync || !x.Variable.InSync || !writeOptions.WriteOutOfSyncOnly)).ToArray();
            foreach (var vb in vbs)
                if (!vb.InSync)
                    vb.SyncVariable();

            //Get variables sequence
            var variablesToProcess = vbs.Select(x => x.Variable);
            if (variablesToProcess.Any())
            {
                var map = variablesToProcess.First().ModbusMap;
                //If WriteCheckValidity - is checked
                //We need to poll - variables from rules attached to write variables
                if (writeOptions.CheckValidityBeforeWrite)
                    map.Read(variablesToProcess.Where(x => x.ValidityRule != null).Select(x => x.ValidityRule).SelectMany(x => x.MapItems));

                //Gather variables to write by batch writing
                var variablesToBeSimpleWrite =
                    variablesToProcess.Where(x => x.WriteAction == null).Where(x => writeOptions.WriteIfValid && x.Valid || !writeOptions.WriteIfValid);
                //Gather variables to write by its own action
                var variablesToBeSpecialWrite =
                    variablesToProcess.Where(x => x.WriteAction != null).Where(x => writeOptions.WriteIfValid && x.Valid || !writeOptions.WriteIfValid);

                if (variablesToBeSimpleWrite.Any())
                {
                    if (writeOptions.WriteAsBlock)
                        success = success && map.WriteBlock(variablesToBeSimpleWrite.Select(x => x.MapItem));
                    else
                        success = success && map.Write(variablesToBeSimpleWrite.Select(x => x.MapItem));
                    //What was written is now what the device holds
                    if (success)
                        foreach (var v in variablesToBeSimpleWrite)
                            v.InSync = true;
                }

                if (variablesToBeSpecialWrite.Any())
                {
                    foreach (var v in variablesToBeSpecialWrite)
                        success = success && v.Write();
                }
            }

            return success;
        }

        public void ReadValidity()
        {
            ReadProperty("IsValid");
        }

        /// <summary>
        /// Same dispatch as PollProperty but synchronous. Returns false for an unknown property or
        /// a null nested object.
        /// </summary>
        public bool ReadProperty(string propertyName, ReadOptions readOptions = null)
        {
            readOptions = readOptions ?? new ReadOptions();
            var pi = GetType().GetProperty(propertyName);

            if (pi == null)
                return false;

            //If it is not expandable collection, then pick up bindings from this object and poll
            if (!expandableProperty(pi))
            {
                var rules = RuleBindings.Where(x => x.PropertyName == propertyName);
                var variables = VariableBindings.Where(x => x.PropertyName == propertyName);
                return readBindings(variables.Union<DeviceBinding>(rules), readOptions);
            }

            //If it is expandable collection, then call PollProperties-method on nested object
            var ddb = pi.GetValue(this) as DeviceBindableBase;
            return ddb != null && ddb.ReadProperties(readOptions);
        }

        public bool ReadProperties(ReadOptions readOptions = null)
        {
            readOptions = readOptions ?? new ReadOptions();

            //If poll command has been issued with poll nested option
            //we need to gather all variable/rule bindings for all hierarchy inside this object
            IEnumerable<DeviceBinding> variableBindings = readOptions.ReadNestedObjects ?
                AllDescendants.SelectMany(x => x.VariableBindings) :
                VariableBindings;
            IEnumerable<DeviceBinding> ruleBindings = readOptions.ReadNestedObjects ?
                AllDescendants.SelectMany(x => x.RuleBindings) :
                RuleBindings;

            //Else poll only current object
            return readBindings(variableBindings.Union(ruleBindings), readOptions);
        }

        /// <summary>
        /// Rule map items, and validity rule items when CheckValidityBeforeRead is set, are read
        /// first. The variables are read afterwards, so ReadIfValid filters on the fresh validity.
        /// A failure in the first read skips the second. Empty input returns true.
        /// </summary>
        private bool readBindings(IEnumerable<DeviceBinding> bindings, ReadOptions readOptions)
        {
            var success = true;
            if (bindings.Any())
            {
                // All bindings are assumed to share the map of the first binding's device data.
                var map = bindings.First().DeviceData.ModbusMap;

                var variables = bindings.OfType<VariableBinding>().Select(x => x.Variable);
                var rules = bindings.OfType<RuleBinding>().Select(x => x.Rule);
                success = success && map.Read(rules.SelectMany(x => x.MapItems).Union(readOptions.CheckValidityBeforeRead ? variables.Where(x => x.ValidityRule != null).Select(x => x.ValidityRule).SelectMany(x => x.MapItems) : Enumerable.Empty<MapItem>()));
                success = success && map.Read(variables.Where(x => (readOptions.ReadIfValid && x.Valid) || !readOptions.ReadIfValid).Select(x => x.MapItem));
            }
            return success;
        }

        #endregion

        #endregion

        #region Helper methods

        #region Public api

        public Variable GetVariable(string propertyName, string bindingName = null)
        {
            // The binding name must match exactly, so a null bindingName only finds bindings
            // without a name.
            var b = VariableBindings.FirstOrDefault(x => x != null && x.PropertyName == propertyName && x.BindingName == bindingName);
            return b?.Variable;
        }

        public Variable GetValidVariable(string propertyName)
        {
            // Returns the first bound variable currently marked valid, ignoring binding names.
            // Null when none is valid.
            var b = VariableBindings.FirstOrDefault(x => x.PropertyName == propertyName && x.Variable.Valid);
            return b?.Variable;
        }

        /// <summary>
        /// Lists the allowed values of a range variable (or a float's labelled values), converted into property values.
        /// String2Property is preferred over RawValue2Property. The array is empty when there is no
        /// binding, no converter, or a variable of another type.
        /// </summary>
        public object[] GetAllowedValues(string propertyName, string bindingName = null)
        {
            var binding = VariableBindings.FirstOrDefault(x => x.PropertyName == propertyName && x.BindingName == bindingName);
            if (binding == null)
                return Enumerable.Empty<object>().ToArray();

            var v = binding.Variable;
            if (v is StringRangeVariable)
            {
                var stringRangeVariable = v as StringRangeVariable;
                if (binding.String2Property != null)
                    return stringRangeVariable.DisplayList.Select(x => binding.String2Property(x)).ToArray();
                if (binding.RawValue2Property != null)
                    return stringRangeVariable.ValueList.Select(x => binding.RawValue2Property(x)).ToArray();
            }
            if (v is NumericRangeVariable)
            {
                var numericRangeVariable = v as NumericRangeVariable;
                if (binding.String2Property != null)
                    return numericRangeVariable.DisplayList.Select(x => binding.String2Property(x)).ToArray();
                if (binding.RawValue2Property != null)
                    return numericRangeVariable.ValueList.Select(x => binding.RawValue2Property(x)).ToArray();
            }
            // A float's labelled values (its bounds) are its choices.
            if (v is FloatVariable && binding.String2Property != null)
                return (v as FloatVariable).Bounds.Select(x => binding.String2Property(x.Display)).ToArray();
            return Enumerable.Empty<object>().ToArray();
        }

        public bool IsMethodBound(string methodName)
        {
            return ActionBindings.Any(x => x.MethodName == methodName);
        }

        public bool IsPropertyBound(string propertyName)
        {
            return VariableBindings.Any(x => x.PropertyName == propertyName) || RuleBindings.Any(x => x.PropertyName == propertyName);
        }

        #endregion

        #region Service api

        /// <summary>
        /// Copies variable values into properties, only for bindings out of sync.
        /// </summary>
        public void SyncProperties()
        {
            foreach (var vb in VariableBindings)
                if (!vb.InSync)
                    vb.SyncProperty();
        }

        /// <summary>
        /// The opposite direction: property values go into variables, only for bindings out of
        /// sync.
        /// </summary>
        public void SyncVariables()
        {
            foreach (var vb in VariableBindings)
                if (!vb.InSync)
                    vb.SyncVariable();
        }

        #endregion

        #region Private, protected helpers

        #region Validity support

        public event EventHandler ValidityChanged;

        /// <summary>
        ///     This routine is bubbling child nodes in search for DeviceBindableBase objects
        ///     Child nodes incorporate properties and its collection items
        /// </summary>
        /// <param name="parent">Parent object</param>
        /// <returns>List of the child objects</returns>
        private IEnumerable<DeviceBindableBase> children(DeviceBindableBase parent)
        {
            var l = new List<DeviceBindableBase>();
            foreach (var pi in parent.GetType().GetProperties())
            {
                //Is Property
                if (expandableProperty(pi))
                {
                    var ddb = pi.GetValue(parent) as DeviceBindableBase;

                    if (ddb != null)
                        l.Add(ddb);
                }
                //Is Collection
                else if (expandableCollection(pi))
                {
                    var ieddb = pi.GetValue(parent) as IEnumerable<object>;
                    if (ieddb != null)
                    {
                        foreach (var o in ieddb)
                        {
                            var ddb = o as DeviceBindableBase;
                            if (ddb != null)
                                l.Add(ddb);
                        }
                    }
                }
            }
            return l;
        }

        /// <summary>
        ///     Checks if the PropertyInfo property corresponds list filter expectations:
        ///     1. Property is not view-only
        ///     2. Property is kind of DataBindableBase
        /// </summary>
        /// <param name="pi"></param>
        /// <returns></returns>
        private bool expandableProperty(PropertyInfo pi)
        {
            // An indexed property is excluded, since GetValue would need index arguments. An
            // absent Descendant attribute counts as a descendant; Descendant(false) excludes the
            // property. This keeps ParentDevice and the binding views out of the tree walk.
            return
                pi.PropertyType.IsSubclassOf(typeof(DeviceBindableBase)) &&
                pi.GetIndexParameters().IsNullOrEmpty() && //Property is not indexed
                (pi.GetCustomAttribute<DescendantAttribute>() == null || pi.GetCustomAttribute<DescendantAttribute>().IsDescendant);
        }

        /// <summary>
        ///     Checks if the PropertyInfo collection corresponds list filter expectations:
        ///     1. Collection is kind of collection
        ///     2. Collection is kind of IEnumerable of DataBindableBase items
        /// </summary>
        /// <param name="pi"></param>
        /// <returns></returns>
        private bool expandableCollection(PropertyInfo pi)
        {
            return
                pi.PropertyType.IsCollection() &&
                pi.PropertyType.CollectionElementType().IsSubclassOf(typeof(DeviceBindableBase)) &&
                //Descendant attribute and its value is not specified or specified with True value
                (pi.GetCustomAttribute<DescendantAttribute>() == null || pi.GetCustomAttribute<DescendantAttribute>().IsDescendant);
        }

        private void riseValidityChanged()
        {
            Log.Verbose(
                $"ObjectValidityChanged. Params: Type = {GetType().Name}, " +
                $"IsValid = {IsValid}",
                LogSender.Binding
                );
            ValidityChanged?.Invoke(this, EventArgs.Empty);
        }

        private void onDeviceBindingsItemAdded(DeviceBinding binding)
        {
            if (binding != null)
                binding.ValidityRuleChanged += ValidityRuleChanged;
        }

        #endregion
        #region Validity export

        public event EventHandler<ValidityChangedEventArgs> MemberValidityChanged;

        /// <summary>
        /// False when the type has no such member or no binding for it. Otherwise true if any
        /// binding of that member has valid device data.
        /// </summary>
        public bool IsMemberValid(string memberName)
        {
            if (GetType().GetMember(memberName).IsNullOrEmpty())
                return false;

            if (DeviceBindings.ToList().Any(x => x.MemberName == memberName))
                return DeviceBindings.Where(x => x.MemberName == memberName).Any(x => x.DeviceData.Valid);

            return false;
        }

        public bool IsMemberValid(string memberName, string bindingName)
        {
            if (GetType().GetMember(memberName).IsNullOrEmpty())
                return false;

            // Only the first binding with that member and binding name decides the result.
            return DeviceBindings
                       .Any(x => x.MemberName == memberName && x.BindingName == bindingName) &&
                   DeviceBindings
                       .First(x => x.MemberName == memberName && x.BindingName == bindingName)
                       .DeviceData.Valid;
        }

        #endregion
        #region ValidityRule support

        /// <summary>
        /// Forwards a binding's rule change as a member-level event that carries the member and
        /// binding names.
        /// </summary>
        private void ValidityRuleChanged(object sender, EventArgs e)
        {
            var binding = sender as DeviceBinding;
            if (binding != null)
            {
                var memberName = binding.MemberName;
                var bindingName = binding.BindingName;
                Log.Verbose(
                    $"MemberValidityChanged. Params: Type = {GetType().Name}, " +
                    $"Member = {memberName}, " +
                    $"IsValid = {IsMemberValid(memberName, bindingName)}",
                    LogSender.Binding
                    );
                MemberValidityChanged?.Invoke(this, new ValidityChangedEventArgs(memberName, bindingName));
            }
        }

        #endregion
        #region Action binding support

        /// <summary>
        /// Executes all actions that have passed MethodName, declared in ActionBinding
        /// for methods - invokation must be by view action bindings. For proper async execution
        /// in models define analog methods and execute by action bindings from them 
        /// </summary>
        /// <param name="methodName"></param>
        /// <returns></returns>
        public bool ExecuteAction([System.Runtime.CompilerServices.CallerMemberName] string methodName = null)
        {
            // Check if device can be written (not in sniffer mode or etc.)
            if (ParentDevice != null && !ParentDevice.WriteAllowed)
            {
                NotificationService.ShowNotification(new NotificationOptions
                {
                    NotificationType = NotificationType.Warning,
                    Text = ParentDevice.WriteForbiddenReason
                });
                return false;
            }

            if (methodName == null)
                return false;

            if (ActionBindings.All(x => x.MethodName != methodName))
                return false;

            return ActionBindings.Where(x => x.MethodName == methodName).First().Action.Execute();
        }

        /// <summary>
        /// Sends the map items of every action bound to methodName through the given protocol. It
        /// does not check WriteAllowed.
        /// </summary>
        public void ExecuteAction(ModbusProtocol protocol, ProgrammingInfo programming, [System.Runtime.CompilerServices.CallerMemberName] string methodName = null)
        {
            if (methodName == null)
                return;

            if (ActionBindings.All(x => x.MethodName != methodName))
                return;

            ActionBindings.Where(x => x.MethodName == methodName).ToList().ForEach(x =>
            {
                CommunicationManager.Write(protocol, programming, x.Action.MapItems);
            });
        }

        #endregion

        #endregion

        #endregion
    }
}
