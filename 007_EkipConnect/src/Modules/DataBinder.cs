/*
 * Connects WinForms controls to model objects in two ways. The attribute-driven Bind walks a model
 * and its nested objects or collection items, turning each public property with Bind or Display
 * attributes into a Binding on the control whose Name matches, and each method with a Command
 * attribute into a handler of a control event. SetBinding and the per-control Bind overloads
 * instead pick a control property and direction from a BindingAttribute. Property bindings then go
 * through followModel, which re-reads them on INotifyPropertyChanged on the control's thread and
 * completes bindings deferred because the model getter threw; readValue blocks write-back while
 * reading. UpdateBindings and ClearBindings cover a control, its descendants and layout items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.DataAnnotation;
using BindingAttribute = EkipConnect.DataAnnotation.Attributes.BindingAttribute;

namespace EkipConnect.Modules
{
    public static class DataBinder
    {
        /// <summary>
        /// Genera la deferentes bindings a partir de las propiedades de los miembros de <paramref name="model"/> en base a sus miembros marcados como Datos.
        /// </summary>
        /// <param name="controls">Controles que se desea sobre los que se aplicaran los bindings (source).</param>
        /// <param name="model">Modelo que se desa bindear (target).</param>
        public static void Bind(IEnumerable<Control> controls, object model)
        {
            // Changes in a control reach the model as soon as the bound control property changes.
            Bind(controls, model, DataSourceUpdateMode.OnPropertyChanged);
        }

        public static void Bind(Control control, object model, DataSourceUpdateMode mode)
        {
            Bind(new[] { control }, model, mode);
        }

        public static void Bind(IEnumerable<Control> controls, object model, DataSourceUpdateMode mode)
        {
            // Each object produced by Traverse with modelChildren as the child selector is matched
            // against the same flat control list, so controls for nested objects must be in that
            // list too.
            var models = model.Traverse(modelChildren);
            foreach (var m in models)
                bindControls(controls, m, mode);
        }

        private static void bindControls(IEnumerable<Control> controls, object model, DataSourceUpdateMode mode)
        {
            // A null control list or a null model, including a null collection item, binds
            // nothing.
            if (controls == null || model == null)
                return;

            var properties = model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => isBindableProperty(x));

            foreach (var prop in properties)
            {
                // A property may carry several Bind and Display attributes; each becomes its own
                // binding, possibly to different controls.
                var bindAttributes = prop.GetCustomAttributes<BindAttribute>();
                foreach (var att in bindAttributes)
                    dataBindControl(controls, model, prop, att, mode);

                var displayAttributes = prop.GetCustomAttributes<DisplayAttribute>();
                foreach (var att in displayAttributes)
                    dataBindControl(controls, model, prop, att, mode);
            }

            // All public non-special methods of a valid declaring type are scanned, but only those
            // carrying a CommandAttribute get wired.
            var methods = model.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => isBindableMethod(x));

            foreach (var met in methods)
            {
                var commandAttributes = met.GetCustomAttributes<CommandAttribute>();
                foreach (var att in commandAttributes)
                    dataBindControl(controls, model, met, att);
            }
        }

        private static void dataBindControl(IEnumerable<Control> controls, object model, PropertyInfo pi,
                                            BindAttribute bindAttribute, DataSourceUpdateMode mode)
        {
            if (controls == null || model == null || pi == null || bindAttribute == null)
                return;

            // The attribute's control name is resolved through DataAnnotationHelper with the
            // model; an empty result skips this attribute without error.
            var controlName = DataAnnotationHelper.GetControlName(model, bindAttribute.ControlName);

            if (string.IsNullOrEmpty(controlName))
                return;

            // Names compare exactly and case-sensitively; when several controls share a name only
            // the first in the list is bound.
            var bindControl = controls.FirstOrDefault(x => x.Name == controlName);

            // The control type must expose a public property of that name; otherwise the attribute
            // is skipped rather than letting the Binding fail.
            if (bindControl == null || string.IsNullOrEmpty(bindAttribute.ControlProperty) ||
                bindControl.GetType().GetProperty(bindAttribute.ControlProperty) == null)
                return;

            // Formatting is on, so values are type-converted between control and model; the update
            // mode comes from the caller.
            var binding = new Binding(bindAttribute.ControlProperty, model, pi.Name, true, mode);

            if (bindAttribute.Format != null)
            {
                // Format and Parse must name a public static method of BindingHelper with the
                // ConvertEventHandler signature (object, ConvertEventArgs); a name that matches no
                // public method gives null, and CreateDelegate then throws.
                var ev = binding.GetType().GetEvent("Format");
                var met = typeof(BindingHelper).GetMethod(bindAttribute.Format);
                ev.AddEventHandler(binding, Delegate.CreateDelegate(ev.EventHandlerType, met));
            }

            if (bindAttribute.Parse != null)
            {
                var ev = binding.GetType().GetEvent("Parse");
                var met = typeof(BindingHelper).GetMethod(bindAttribute.Parse);
                ev.AddEventHandler(binding, Delegate.CreateDelegate(ev.EventHandlerType, met));
            }

            // The binding is added first and then followed, so later model notifications re-read
            // it.
            bindControl.DataBindings.Add(binding);
            followModel(binding, model, pi.Name);
        }

        private static void dataBindControl(IEnumerable<Control> controls, object model, PropertyInfo pi,
                                            DisplayAttribute displayAttribute, DataSourceUpdateMode mode)
        {
            if (controls == null || model == null || pi == null || displayAttribute == null)
                return;

            var controlName = DataAnnotationHelper.GetControlName(model, displayAttribute.ControlName);

            if (string.IsNullOrEmpty(controlName))
                return;

            var bindControl = controls.FirstOrDefault(x => x.Name == controlName);

            if (bindControl == null || string.IsNullOrEmpty(displayAttribute.BindToProperty) ||
                bindControl.GetType().GetProperty(displayAttribute.BindToProperty) == null)
                return;

            // Same path as the BindAttribute overload, with BindToProperty as the control
            // property.
            var binding = new Binding(displayAttribute.BindToProperty, model, pi.Name, true, mode);

            if (displayAttribute.Format != null)
            {
                var ev = binding.GetType().GetEvent("Format");
                var met = typeof(BindingHelper).GetMethod(displayAttribute.Format);
                ev.AddEventHandler(binding, Delegate.CreateDelegate(ev.EventHandlerType, met));
            }

            if (displayAttribute.Parse != null)
            {
                var ev = binding.GetType().GetEvent("Parse");
                var met = typeof(BindingHelper).GetMethod(displayAttribute.Parse);
                ev.AddEventHandler(binding, Delegate.CreateDelegate(ev.EventHandlerType, met));
            }

            bindControl.DataBindings.Add(binding);
            followModel(binding, model, pi.Name);
        }

        private static void dataBindControl(IEnumerable<Control> controls, object model, MethodInfo mi, CommandAttribute cmdAttribute)
        {
            if (controls == null || model == null || mi == null || cmdAttribute == null)
                return;

            var controlName = DataAnnotationHelper.GetControlName(model, cmdAttribute.ControlName);

            if (string.IsNullOrEmpty(controlName))
                return;

            var bindControl = controls.FirstOrDefault(x => x.Name == controlName);

            // The control must expose a public event named by ControlEvent.
            if (bindControl == null || string.IsNullOrEmpty(cmdAttribute.ControlEvent) ||
                bindControl.GetType().GetEvent(cmdAttribute.ControlEvent) == null)
                return;

            var eventInfo = bindControl.GetType().GetEvent(cmdAttribute.ControlEvent);
            // The handler is the model method bound to the model instance; its parameters must fit
            // the event's handler type, e.g. (object, EventArgs) for Click, or CreateDelegate
            // throws ArgumentException.
            var handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, model, mi);

            eventInfo.AddEventHandler(bindControl, handler);
        }

        private static bool isBindableProperty(PropertyInfo pi)
        {
            // A property binds when it is a string or a value type, nullable included, and carries
            // at least one Bind or Display attribute.
            if (ReflectionHelper.DeclaringTypeValid(pi.DeclaringType))
                if (pi.PropertyType == typeof(string) || pi.PropertyType.IsValueType ||
                    ReflectionHelper.IsNullableType(pi.PropertyType))
                    return !pi.GetCustomAttributes<BindAttribute>().IsNullOrEmpty() ||
                           !pi.GetCustomAttributes<DisplayAttribute>().IsNullOrEmpty();

            return false;
        }

        private static bool isBindableMethod(MethodInfo mi)
        {
            // IsSpecialName excludes property and event accessors and operator methods.
            return ReflectionHelper.DeclaringTypeValid(mi.DeclaringType) && !mi.IsSpecialName;
        }

        private static IEnumerable<object> modelChildren(object parent)
        {
            if (parent == null)
                return Enumerable.Empty<object>();

            // Collections yield their items; any other object yields its nested reference-type
            // property values.
            return ReflectionHelper.IsCollection(parent.GetType()) ? getItems(parent) : getProperties(parent);
        }

        /// <summary>
        /// Returns the items in reverse order, so the last item is bound before the first.
        /// </summary>
        private static IEnumerable<object> getItems(object parent)
        {
            // Items are read through the non-generic IEnumerable, so lists of value types are
            // enumerated as boxed objects.
            return ((System.Collections.IEnumerable)parent).Cast<object>().Reverse();
        }

        private static IEnumerable<object> getProperties(object parent)
        {
            // Each qualifying getter is invoked twice, once for the null test and once for the
            // value, so only non-null values are traversed.
            return parent.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => isNestedProperty(x) && x.GetValue(parent) != null)
                .Select(x => x.GetValue(parent));
        }

        private static bool isNestedProperty(PropertyInfo pi)
        {
            // Nested means a reference type other than string, declared on a valid type, and not
            // marked Display with GenerateControl "false" in any letter case.
            return ReflectionHelper.DeclaringTypeValid(pi.DeclaringType) &&
                   pi.PropertyType != typeof(string) &&
                   !pi.PropertyType.IsValueType &&
                   !(ReflectionHelper.IsNullableType(pi.PropertyType)) &&
                   (pi.GetCustomAttribute<DisplayAttribute>() == null ||
                    pi.GetCustomAttribute<DisplayAttribute>().GenerateControl.ToLower() != "false");
        }

        /// <summary>
        /// Two-way unless told otherwise. OneWay forces DataSourceUpdateMode.Never, so control edits never reach the model
        /// whatever updateMode is passed.
        /// </summary>
        public static void SetBinding(this IBindableComponent component, string controlPropertyName, object model,
                                      string modelPropertyName, BindingType bindingType = BindingType.TwoWay,
                                      Converter<object, object> model2ViewConverter = null,
                                      Converter<object, object> view2ModelConverter = null,
                                      DataSourceUpdateMode updateMode = DataSourceUpdateMode.OnPropertyChanged)
        {
            // Mono disables the forms behind a modal dialog through Enabled, which their controls
            // report as their own; written back, it left the model (and the control) disabled.
            var binding = new Binding(controlPropertyName, model, modelPropertyName, true,
                                      bindingType == BindingType.OneWay || controlPropertyName == "Enabled" ? DataSourceUpdateMode.Never : updateMode);
            // An emptied control (no page selected) hands the model null, not DBNull.
            binding.DataSourceNullValue = null;

            // The model-to-view converter runs on Format, the view-to-model one on Parse.
            if (model2ViewConverter != null)
                binding.Format += (s, e) => { e.Value = model2ViewConverter(e.Value); };

            if (view2ModelConverter != null)
                binding.Parse += (s, e) => { e.Value = view2ModelConverter(e.Value); };

            // add reports false when the model getter throws; only then is the component passed on
            // as notAdded, so followModel can add the binding later. Example: a getter throwing
            // now leaves the control unbound until the property raises PropertyChanged and reads
            // successfully.
            followModel(binding, model, modelPropertyName, add(component, binding, model, modelPropertyName) ? null : component);
        }

        /// <summary>
        /// On .NET a binding with formatting enabled leaves its control as it is while the model
        /// property throws; Mono throws from Add and from the control's later handle creation, so
        /// such a binding is added only once the model changes and the property reads (followModel).
        /// </summary>
        private static bool add(IBindableComponent component, Binding binding, object model, string modelPropertyName)
        {
            // A getter exception arrives wrapped in TargetInvocationException; an unknown property
            // name yields null from the indexer and is not read, and a null model skips the check,
            // so in both cases the binding is added at once.
            try
            {
                if (model != null)
                    TypeDescriptor.GetProperties(model)[modelPropertyName]?.GetValue(model);
            }
            catch (TargetInvocationException)
            {
                return false;
            }
            // Reached only when the read succeeded or was skipped.
            component.DataBindings.Add(binding);
            return true;
        }

        /// <summary>
        /// The runtime's PropertyManager may watch only "&lt;Property&gt;Changed" events (Mono does), so a
        /// model that notifies through INotifyPropertyChanged has the binding re-read its value.
        /// </summary>
        private static void followModel(Binding binding, object model, string modelPropertyName, IBindableComponent notAdded = null)
        {
            // A null from the control reaches a reference-type model property as null, as on .NET;
            // Mono passes DBNull, which the property setter refuses.
            var type = model == null ? null : TypeDescriptor.GetProperties(model)[modelPropertyName]?.PropertyType;
            // Value-type model properties are left without these null handlers.
            if (type != null && !type.IsValueType)
            {
                binding.DataSourceNullValue = null;
                // So does an editor emptied to DBNull (Mono pushes a null model value to an object
                // property as DBNull and parses it back unchanged); this runs after the converters.
                binding.Parse += (s, e) => { if (e.Value is DBNull) e.Value = null; };
            }
            // Models without INotifyPropertyChanged are never re-read here, and a deferred binding
            // on such a model is never added.
            if (model is INotifyPropertyChanged notifying)
                notifying.PropertyChanged += (s, e) =>
                {
                    // While the binding is still unadded, a change of the bound property triggers
                    // a retry instead of a re-read; notAdded is captured by the lambda, so
                    // clearing it after a successful add switches later events to the normal path.
                    if (e.PropertyName == modelPropertyName && notAdded != null)
                    {
                        // The inner null test matters because several queued BeginInvoke retries
                        // can run after one of them has already added the binding; a retry that
                        // fails again leaves notAdded set for the next change.
                        Action retry = () => { if (notAdded != null && add(notAdded, binding, model, modelPropertyName)) notAdded = null; };
                        // The retry runs on the control's own thread when the event comes from
                        // another thread.
                        if (notAdded is Control waiting && waiting.InvokeRequired)
                            waiting.BeginInvoke(retry);
                        else
                            retry();
                        // Nothing more is done for this event, whether or not the retry succeeded.
                        return;
                    }
                    // A control disposed with its page is no longer followed: the model (a device's
                    // measure) goes on changing on the poll thread after the page was removed.
                    if (e.PropertyName != modelPropertyName || !binding.IsBinding || (binding.Control as Control)?.IsDisposed == true)
                        return;
                    // A model changed on a worker thread (a scan's progress) updates its control on the
                    // control's own thread.
                    if (binding.Control is Control control && control.InvokeRequired)
                        control.BeginInvoke((Action)(() => readValue(binding)));
                    else
                        readValue(binding);
                };
        }

        /// <summary>
        /// On .NET a binding's own push into its control does not write back; Mono's does, so a
        /// control that clamps or snaps the value to its own range (the hidden slider of another
        /// unit bound to the same property) would hand that value to the model.
        /// </summary>
        private static void readValue(Binding binding)
        {
            // Write-back is switched off only for the duration of the read; finally restores the
            // caller's mode even if ReadValue throws.
            var mode = binding.DataSourceUpdateMode;
            binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            try
            {
                binding.ReadValue();
            }
            finally
            {
                binding.DataSourceUpdateMode = mode;
            }
        }

        public static void ClearBinding(this IBindableComponent component, string controlPropertyName)
        {
            // The collection is indexed by control property name; with no binding on that property
            // nothing is removed.
            var binding = component.DataBindings[controlPropertyName];
            if (binding != null)
                component.DataBindings.Remove(binding);
        }

        public static void UpdateBindings(this Control ctrl)
        {
            // Re-reads the control's own bindings, then every descendant's, then those of layout
            // items, which are not controls and so are reached through each LayoutControl's Root.
            foreach (Binding binding in ctrl.DataBindings)
                readValue(binding);

            var children = ControlHelper.GetAllControls(ctrl);

            foreach (var child in children)
                foreach (Binding binding in child.DataBindings)
                    readValue(binding);

            foreach (var layout in children.OfType<LayoutControl>())
                foreach (var item in LayoutControlHelper.AllBaseItems(layout.Root))
                    foreach (Binding binding in item.DataBindings)
                        readValue(binding);
        }

        public static void ClearBindings(this Control ctrl)
        {
            // Removes bindings over the same three sets that UpdateBindings re-reads.
            ctrl.DataBindings.Clear();

            var children = ControlHelper.GetAllControls(ctrl);

            foreach (var child in children)
                child.DataBindings.Clear();

            foreach (var layout in children.OfType<LayoutControl>())
                foreach (var item in LayoutControlHelper.AllBaseItems(layout.Root))
                    item.DataBindings.Clear();
        }

        public static void Bind(this Dictionary<string, Control> controls, IMetadataProvider metadata)
        {
            // Only metadata properties with a control stored under the same key are bound; a null
            // attribute is passed through and ignored by the overloads.
            foreach (var propertyName in metadata.GetPropertyNames())
            {
                if (controls.ContainsKey(propertyName))
                    Bind(controls[propertyName], metadata.GetAttribute<BindingAttribute>(propertyName));
            }
        }

        /// <summary>
        /// Types are compared exactly, so a subclass of any listed control matches nothing and
        /// stays unbound.
        /// </summary>
        public static void Bind(this Control ctrl, BindingAttribute attribute)
        {
            if (ctrl.GetType() == typeof(LabelControl))
                Bind(ctrl as LabelControl, attribute);
            if (ctrl.GetType() == typeof(TextEdit))
                Bind(ctrl as TextEdit, attribute);
            if (ctrl.GetType() == typeof(SegmentedControl))
                Bind(ctrl as SegmentedControl, attribute);
            if (ctrl.GetType() == typeof(UxTrackBar))
                Bind(ctrl as UxTrackBar, attribute);
            if (ctrl.GetType() == typeof(UxRangeTrackBar))
                Bind(ctrl as UxRangeTrackBar, attribute);
            if (ctrl.GetType() == typeof(ImageComboBoxEdit))
                Bind(ctrl as ImageComboBoxEdit, attribute);
            if (ctrl.GetType() == typeof(UxToggleSwitch))
                Bind(ctrl as UxToggleSwitch, attribute);
            if (ctrl.GetType() == typeof(LedControl))
                Bind(ctrl as LedControl, attribute);
            if (ctrl.GetType() == typeof(IPAddressTextbox))
                Bind(ctrl as IPAddressTextbox, attribute);
            if (ctrl.GetType() == typeof(DateEditSync))
                Bind(ctrl as DateEditSync, attribute);
        }

        public static void Bind(this LabelControl label, BindingAttribute attribute)
        {
            // The attribute and its DataSource, DataMember and DataType must all be non-null,
            // otherwise nothing is bound; every overload below checks the same.
            if (attribute == null || attribute.DataSource == null || attribute.DataMember == null || attribute.DataType == null)
                return;

            // Enum values show their description text, read-only; the attribute's own converters
            // are not used in that case.
            if (attribute.DataType.IsEnum)
            {
                SetBinding(label, "Text", attribute.DataSource, attribute.DataMember, BindingType.OneWay,
                           x => EnumHelper.ToDescription((Enum)x));
                return;
            }

            SetBinding(label, "Text", attribute.DataSource, attribute.DataMember, BindingType.OneWay,
                       attribute.Data2ViewConverter, attribute.View2DataConverter);
        }

        public static void Bind(this TextEdit text, BindingAttribute attribute)
        {
            if (attribute == null || attribute.DataSource == null || attribute.DataMember == null || attribute.DataType == null)
                return;

            // One-way, so text typed into the control never updates the model.
            SetBinding(text, "Text", attribute.DataSource, attribute.DataMember, BindingType.OneWay,
                       attribute.Data2ViewConverter, attribute.View2DataConverter);
        }

        public static void Bind(this SegmentedControl segmented, BindingAttribute attribute)
        {
            if (attribute == null || attribute.DataSource == null || attribute.DataMember == null || attribute.DataType == null)
                return;

            // An int model property maps straight onto SelectedIndex.
            if (attribute.DataType == typeof(int))
            {
                SetBinding(segmented, "SelectedIndex", attribute.DataSource, attribute.DataMember, BindingType.TwoWay);
                return;
            }

            if (attribute.DataType.IsEnum)
            {
                // The enum's integer value is the segment index and back: a value of 2 selects
                // segment 2, and segment 2 parses to the enum member whose value is 2.
                SetBinding(segmented, "SelectedIndex", attribute.DataSource, attribute.DataMember, BindingType.TwoWay,
                           x => (int)x,
                           x => Enum.ToObject(attribute.DataType, x));
                return;
            }

            if (attribute.DataType == typeof(bool))
            {
                // true selects segment 1 and false segment 0; going back, only index 1 gives true,
                // so 0 or -1 give false. Any other data type gets no binding.
                SetBinding(segmented, "SelectedIndex", attribute.DataSource, attribute.DataMember, BindingType.TwoWay,
                           x => (bool)x ? 1 : 0,
                           x => (int)x == 1);
            }
        }

        public static void Bind(this UxTrackBar trackBar, BindingAttribute attribute)
        {
            if (attribute == null || attribute.DataSource == null || attribute.DataMember == null || attribute.DataType == null)
                return;

            // Only int, float and double properties bind to TopEditValue; any other type leaves
            // the track bar unbound.
            if (attribute.DataType == typeof(int) || attribute.DataType == typeof(float) || attribute.DataType == typeof(double))
                SetBinding(trackBar, "TopEditValue", attribute.DataSource, attribute.DataMember, BindingType.TwoWay);
        }

        public static void Bind(this UxRangeTrackBar rangeBar, BindingAttribute attribute)
        {
            if (attribute == null || attribute.DataSource == null || attribute.DataMember == null || attribute.DataType == null)
                return;

            // Only a Pair of int, float or double binds.
            if (attribute.DataType == typeof(Pair<int>) || attribute.DataType == typeof(Pair<float>) || attribute.DataType == typeof(Pair<double>))
                SetBinding(rangeBar, "TopEditValue", attribute.DataSource, attribute.DataMember, BindingType.TwoWay);
        }

        public static void Bind(this ImageComboBoxEdit combo, BindingAttribute attribute)
        {
            if (attribute == null || attribute.DataSource == null || attribute.DataMember == null || attribute.DataType == null)
                return;

            // Bound two-way to EditValue whatever the DataType, as are the switch, IP address and
            // date editors below.
            SetBinding(combo, "EditValue", attribute.DataSource, attribute.DataMember, BindingType.TwoWay);
        }

        public static void Bind(this UxToggleSwitch _switch, BindingAttribute attribute)
        {
            if (attribute == null || attribute.DataSource == null || attribute.DataMember == null || attribute.DataType == null)
                return;

            SetBinding(_switch, "EditValue", attribute.DataSource, attribute.DataMember, BindingType.TwoWay);
        }

        public static void Bind(this LedControl led, BindingAttribute attribute)
        {
            if (attribute == null || attribute.DataSource == null || attribute.DataMember == null || attribute.DataType == null)
                return;

            // The LED only displays: one-way to Value.
            SetBinding(led, "Value", attribute.DataSource, attribute.DataMember, BindingType.OneWay);
        }

        public static void Bind(this IPAddressTextbox ipAddress, BindingAttribute attribute)
        {
            if (attribute == null || attribute.DataSource == null || attribute.DataMember == null || attribute.DataType == null)
                return;

            SetBinding(ipAddress, "EditValue", attribute.DataSource, attribute.DataMember, BindingType.TwoWay);
        }

        public static void Bind(this DateEditSync dateEdit, BindingAttribute attribute)
        {
            if (attribute == null || attribute.DataSource == null || attribute.DataMember == null || attribute.DataType == null)
                return;

            SetBinding(dateEdit, "EditValue", attribute.DataSource, attribute.DataMember, BindingType.TwoWay);
        }
    }
}
