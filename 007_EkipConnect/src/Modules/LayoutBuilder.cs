/*
 * Builds DevExpress layout items from a model object by reflection. Build walks the model, its
 * nested objects and its collection items, and turns each DisplayAttribute on a public property or
 * method into a control. Each attribute passes through create, localize, init and place steps: the
 * control type is instantiated, configured from attribute strings, wrapped in its own borderless
 * group and added to the container whose Name matches the attribute's group name. Attribute
 * strings can also name model methods that return delegates, which then configure the control or
 * drive its group's visibility. Settings live in a static field that each Build call replaces
 * before any helper reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Information;

namespace EkipConnect.Modules
{
    public static class LayoutBuilder
    {
        /// <summary>
        /// Set by each Build call and shared by every helper. Info-button handlers keep the
        /// information service of the Build that created them.
        /// </summary>
        private static LayoutBuilderOptions _options;

        /// <summary>
        /// Uses a default LayoutBuilderOptions, so caption font, spacing, separators and the info
        /// service come from that type's defaults.
        /// </summary>
        public static void Build(IEnumerable<LayoutGroup> containers, object model)
        {
            Build(containers, model, new LayoutBuilderOptions());
        }

        public static void Build(IEnumerable<LayoutGroup> containers, object model, LayoutBuilderOptions options)
        {
            // Must be assigned before traversal, because every helper below reads _options instead
            // of receiving it as a parameter.
            _options = options;

            // Each object reached through modelChildren gets its own controls, so nested objects
            // and collection items add items to the same set of containers.
            foreach (var m in model.Traverse<object>(modelChildren))
                addControls(containers, m);

            // Runs only after every object has added its items, so caption sizing sees the
            // complete contents of each group.
            if (_options.ResizeCaptions)
                foreach (var propertyGroup in containers)
                    propertyGroup.ResizeCaptions();
        }

        private static void addControls(IEnumerable<LayoutGroup> containers, object model)
        {
            if (containers == null || model == null) return;

            // The Min over Order cannot hit an empty sequence, because isViewableProperty already
            // requires at least one DisplayAttribute.
            var properties = model.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(x => isViewableProperty(x)).OrderBy(x => x.GetCustomAttributes<DisplayAttribute>().Min(y => y.Order));
            foreach (var pi in properties)
            {
                var displayAttributes = pi.GetCustomAttributes<DisplayAttribute>();
                // Each DisplayAttribute produces a separate control, so a member carrying two
                // attributes can appear twice, for example in two different groups.
                foreach (var displayAttribute in displayAttributes)
                    addControl(containers, model, pi, displayAttribute);
            }

            // Methods are included so that action-style members can get controls too;
            // isViewableMethod again guarantees a non-empty attribute list for the Min.
            var methods = model.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .Where(x => isViewableMethod(x)).OrderBy(x => x.GetCustomAttributes<DisplayAttribute>().Min(y => y.Order));
            foreach (var mi in methods)
            {
                var displayAttributes = mi.GetCustomAttributes<DisplayAttribute>();
                foreach (var displayAttribute in displayAttributes)
                    addControl(containers, model, mi, displayAttribute);
            }
        }

        private static bool isViewableProperty(PropertyInfo pi)
        {
            // Only scalar-like members (string, value types, nullables) qualify here.
            // GenerateControl is compared after lowercasing, so "False" and "FALSE" also opt out,
            // but one non-false attribute is enough.
            return pi.DeclaringType.DeclaringTypeValid()
                && (pi.PropertyType == typeof(string) || pi.PropertyType.IsValueType || pi.PropertyType.IsNullableType())
                && !pi.GetCustomAttributes<DisplayAttribute>().IsNullOrEmpty()
                && pi.GetCustomAttributes<DisplayAttribute>().Any(x => x.GenerateControl.ToLower() != "false");
        }

        private static bool isViewableMethod(MethodInfo mi)
        {
            return mi.DeclaringType.DeclaringTypeValid()
                && !mi.GetCustomAttributes<DisplayAttribute>().IsNullOrEmpty();
        }

        /// <summary>
        /// Skips silently when either ControlType or GroupName is missing. The steps run in a fixed
        /// order, so anything init sets overrides the localized defaults, and placement receives a
        /// fully configured control.
        /// </summary>
        private static void addControl(IEnumerable<LayoutGroup> containers, object model, MemberInfo info, DisplayAttribute displayAttribute)
        {
            if (containers == null || model == null || info == null || displayAttribute == null)
                return;

            if (displayAttribute.ControlType == null)
                return;

            if (string.IsNullOrEmpty(displayAttribute.GroupName))
                return;

            var ctrl = createControl(displayAttribute.ControlType);
            localizeControl(ctrl);
            initControl(ctrl, model, info, displayAttribute);
            placeControl(ctrl, containers, model, info, displayAttribute);
        }

        private static Control createControl(Type controlType)
        {
            // ControlType needs a public parameterless constructor and must derive from Control,
            // otherwise Activator or the cast throws.
            return (Control)Activator.CreateInstance(controlType);
        }

        private static void localizeControl(Control control)
        {
            var toggleSwitch = control as ToggleSwitch;
            if (toggleSwitch != null)
            {
                toggleSwitch.Properties.OnText = SharedLocals.On;
                toggleSwitch.Properties.OffText = SharedLocals.Off;
            }
        }

        private static void initControl(this Control control, object model, MemberInfo info, DisplayAttribute displayAttribute)
        {
            if (control == null || model == null || info == null || displayAttribute == null)
                return;

            // The font size is in pixels, taken from the options, and is applied before
            // ControlProperties so that explicit property strings can still change it.
            control.ApplyFont(new Font("Helvetica Neue eText Pro Light", _options.CaptionFontSize, GraphicsUnit.Pixel));

            if (!string.IsNullOrEmpty(displayAttribute.ControlName))
                control.Name = model.GetControlName(displayAttribute.ControlName);
            // Properties are applied before the initializer, so an initializer delegate sees the
            // values already set from the attribute.
            if (!string.IsNullOrEmpty(displayAttribute.ControlProperties))
                applyControlProperties(control, model, displayAttribute);
            if (!string.IsNullOrEmpty(displayAttribute.ControlInitializer))
                initializeControl(control, model, displayAttribute);
        }

        private static void initializeControl(Control control, object model, DisplayAttribute displayAttribute)
        {
            // Expects "Method;parameters:a,b" with all spaces removed. For "Setup; parameters: 3,
            // true" the method name is "Setup" and the argument strings are "3" and "true".
            var parts = displayAttribute.ControlInitializer.Replace(" ", "").Split(";".ToCharArray());
            var methodName = parts[0];
            // The lookup includes non-public methods. A name with several overloads makes
            // GetMethod throw AmbiguousMatchException.
            var method = model.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return;

            if (method.ReturnType != typeof(Action<Control>))
                return;

            var altParametersText = parts.Length > 1 ? parts[1].Replace("parameters:", "") : string.Empty;
            var altParameters = altParametersText.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            var parameters = new object[method.GetParameters().Length];
            // Each argument string is converted with the TypeDescriptor converter of the matching
            // parameter type, so "3" becomes an int for an int parameter. Surplus strings are
            // ignored, and missing arguments stay null.
            for (var i = 0; i < method.GetParameters().Length && i < altParameters.Length; i++)
            {
                var value = TypeDescriptor.GetConverter(method.GetParameters()[i].ParameterType).ConvertFrom(altParameters[i]);
                parameters[i] = value;
            }

            // The model method only builds the delegate; the delegate itself then configures the
            // control.
            var controlInitializer = method.Invoke(model, parameters) as Action<Control>;
            controlInitializer(control);
        }

        private static void applyControlProperties(Control ctrl, object model, DisplayAttribute displayAttribute)
        {
            var strProperties = displayAttribute.ControlProperties;
            // The text is split on ';' into "Key=Value" entries. An entry with no '=' or more than
            // one '=' is skipped, so values themselves cannot contain '='.
            var strProps = model.GetAttributeString(strProperties).Split(';');
            var dict = new Dictionary<string, string>();
            foreach (var s in strProps)
            {
                if (s.Split('=').Length == 2)
                {
                    var key = s.Split('=')[0].Trim();
                    var value = s.Split('=')[1].Trim();
                    // Only values marked with the res: prefix go through GetAttributeString a
                    // second time; other values are used as written.
                    if (value.StartsWith("res:"))
                        value = model.GetAttributeString(value);

                    // A key repeated in the same string makes Dictionary.Add throw
                    // ArgumentException.
                    dict.Add(key, value);
                }
            }

            foreach (var key in dict.Keys)
            {
                // Keys must name public properties on the control's runtime type; unknown names
                // are skipped. For "Width=120" the Int32 converter turns "120" into 120 before
                // SetValue.
                var prop = ctrl.GetType().GetProperty(key);
                if (prop == null) continue;
                var tc = TypeDescriptor.GetConverter(prop.PropertyType);
                if (tc == null) continue;
                var val = tc.ConvertFromString(dict[key]);
                if (val != null)
                    prop.SetValue(ctrl, val);
            }

        }

        private static void placeControl(Control control, IEnumerable<LayoutGroup> containers, object model, MemberInfo info, DisplayAttribute displayAttribute)
        {
            if (control == null || containers == null || model == null || info == null || displayAttribute == null)
                return;

            if (string.IsNullOrEmpty(displayAttribute.GroupName))
                return;

            var groupName = model.GetAttributeString(displayAttribute.GroupName);
            // The first container whose Name equals the resolved group name wins. With no match,
            // the created control is discarded without being added anywhere.
            var parent = containers.FirstOrDefault(x => x.Name == groupName);
            if (parent == null)
                return;

            // Every member gets its own borderless, unpadded group holding caption, control and
            // separator. The model's hash code is added to the names so that two objects of the
            // same type keep separate item names.
            var propertyGroup = new LayoutControlGroup
            {
                Name = string.Format("propertyGroup{0}{1}", info.Name, model.GetHashCode()),
                GroupBordersVisible = false,
                Padding = new DevExpress.XtraLayout.Utils.Padding(0)
            };

            LayoutControlItem itemLabel = null;

            if (displayAttribute.ShowCaption)
            {
                itemLabel = propertyGroup.AddItem();
                itemLabel.Name = string.Format("title{0}{1}", info.Name, model.GetHashCode());

                var propertyGroupItemLayout = new ItemPanel();
                // The info button appears only when a Description is set; caption, warning and
                // image are resolved at the same time.
                if (displayAttribute.Description != null)
                {
                    propertyGroupItemLayout.ShowInfoButton = true;
                    propertyGroupItemLayout.InfoOptions = new InfoOptions()
                    {
                        Title = model.GetAttributeString(displayAttribute.Caption),
                        Text = model.GetAttributeString(displayAttribute.Description),
                        Warning = model.GetAttributeString(displayAttribute.Warning),
                        Image = model.GetAttributeString(displayAttribute.Image)
                    };

                    var informationService = _options.InformationService;
                    if (informationService != null)
                        propertyGroupItemLayout.InfoClick += (s, e) =>
                        {
                            informationService.ShowInfo(propertyGroupItemLayout.InfoOptions);
                        };
                }

                itemLabel.Control = propertyGroupItemLayout;
                itemLabel.TextVisible = true;

                itemLabel.Text = model.GetAttributeString(displayAttribute.Caption);
                itemLabel.AppearanceItemCaption.Font = new Font(_options.CaptionFontBold ? "Helvetica Neue eText Pro Medium" : "Helvetica Neue eText Pro Light", _options.CaptionFontSize, GraphicsUnit.Pixel);
                // The caption goes on top when InfoLocation is Left, and to the left in every
                // other case.
                itemLabel.TextLocation = _options.InfoLocation == Locations.Left ? Locations.Top : Locations.Left;
                itemLabel.SizeConstraintsType = SizeConstraintsType.SupportHorzAlignment;
                itemLabel.MaxSize = new Size(0, 0);
                itemLabel.AllowHtmlStringInCaption = true;
                itemLabel.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.NoWrap;
            }

            var item = propertyGroup.AddItem();

            item.Name = string.Format("item{0}{1}", info.Name, model.GetHashCode());
            item.ControlAlignment = ContentAlignment.MiddleRight;
            // Only controls exposing AutoSizeInLayoutControl are switched to auto-size with Custom
            // constraints; other controls keep the item's default sizing.
            if (control.GetType().GetProperty("AutoSizeInLayoutControl") != null)
            {
                control.GetType().GetProperty("AutoSizeInLayoutControl").SetValue(control, true);
                item.SizeConstraintsType = SizeConstraintsType.Custom;
            }
            item.Control = control;
            item.TextVisible = false;
            item.Spacing = _options.ItemSpacing;

            LayoutControlItem separatorItem = null;
            if (_options.SeparatorAfterItem && !displayAttribute.HideSeparator)
                separatorItem = propertyGroup.AddItem(new SimpleSeparator() { Name = string.Format("separator{0}{1}", info.Name, model.GetHashCode()) });

            // The separator is moved under the control item, so it sits below the value whatever
            // order the items were added in.
            if (separatorItem != null)
                separatorItem.Move(item, InsertType.Bottom);
            if (itemLabel != null)
            {
                // The comparison is case-sensitive: only the exact string "Top" places the caption
                // above the control, and any other value places it to the left.
                if (displayAttribute.CaptionPosition == "Top")
                    itemLabel.Move(item, InsertType.Top);
                else
                    itemLabel.Move(item, InsertType.Left);
            }

            // The group is added before the visibility manager runs, so that delegate gets a group
            // that already sits in its parent container.
            parent.Add(propertyGroup);

            if (!string.IsNullOrEmpty(displayAttribute.VisibilityManager))
                manageVisibility(propertyGroup, model, displayAttribute);
        }

        private static void manageVisibility(LayoutGroup propertyGroup, object model, DisplayAttribute displayAttribute)
        {
            // Uses the same "Method;parameters:..." format and argument conversion as
            // initializeControl, but the method must return Action<LayoutGroup>.
            var parts = displayAttribute.VisibilityManager.Replace(" ", "").Split(";".ToCharArray());
            var methodName = parts[0];
            var method = model.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return;

            if (method.ReturnType != typeof(Action<LayoutGroup>))
                return;

            var altParametersText = parts.Length > 1 ? parts[1].Replace("parameters:", "") : string.Empty;
            var altParameters = altParametersText.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            var parameters = new object[method.GetParameters().Length];
            for (var i = 0; i < method.GetParameters().Length && i < altParameters.Length; i++)
            {
                var value = TypeDescriptor.GetConverter(method.GetParameters()[i].ParameterType).ConvertFrom(altParameters[i]);
                parameters[i] = value;
            }

            var visibilityManager = method.Invoke(model, parameters) as Action<LayoutGroup>;
            visibilityManager(propertyGroup);
        }

        private static IEnumerable<object> modelChildren(object parent)
        {
            if (parent == null)
                return Enumerable.Empty<object>();

            // Collections yield their items and other objects yield their nested property values,
            // so Traverse descends through both lists and object graphs.
            return parent.GetType().IsCollection() ? getItems(parent) : getProperties(parent);
        }

        private static IEnumerable<object> getItems(object parent)
        {
            // The items are returned in reverse order of enumeration.
            return (parent as System.Collections.IEnumerable).Cast<object>().Reverse();
        }

        private static IEnumerable<object> getProperties(object parent)
        {
            // Null property values are dropped here, so traversal never visits null children; the
            // getter is invoked twice for each kept property.
            return parent.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(x => isNestedProperty(x) && x.GetValue(parent) != null).Select(x => x.GetValue(parent));
        }

        private static bool isNestedProperty(PropertyInfo pi)
        {
            // Complements isViewableProperty: only reference types other than string are followed.
            // A property without DisplayAttribute is followed, and one whose attributes all set
            // GenerateControl to false is not.
            return pi.DeclaringType.DeclaringTypeValid()
                && pi.PropertyType != typeof(string)
                && !pi.PropertyType.IsValueType
                && !pi.PropertyType.IsNullableType()
                && (pi.GetCustomAttributes<DisplayAttribute>().IsNullOrEmpty() || pi.GetCustomAttributes<DisplayAttribute>().Any(x => x.GenerateControl.ToLower() != "false"));
        }
    }
}
