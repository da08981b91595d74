/*
 * Adds display and validation metadata to device-bound models. It reads each property's device
 * variable description, or the property's enum type, and turns it into attribute objects for
 * ranges, selectable items, named states and live validity. Each string-based method looks the
 * property up by name, optionally together with a binding name. The generic overloads only reduce
 * a lambda such as m => m.Voltage to "Voltage" and forward to the string-based method. A null
 * return means the property has no metadata of the requested kind.
 */
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace EkipConnect.DataAnnotation
{
    /// <summary>
    /// Carries a display name that is looked up through ResourcesHelper once, when the attribute is
    /// built, so DisplayName holds the resolved text rather than the key that was passed in.
    /// </summary>
    public class DisplayNameAttribute : Attribute
    {
        public DisplayNameAttribute(string displayName)
        {
            DisplayName = ResourcesHelper.GetString(displayName);
        }

        public string DisplayName { get; protected set; }
    }

    public static class DeviceBindableMetadataExtension
    {
        /// <summary>
        /// Returns null unless the variable found for the property, with the optional binding name,
        /// is a NumericRangeVariable.
        /// </summary>
        public static RangeAttribute GetRange(this DeviceBindableBase model, string propertyName, string bindingName = null)
        {
            Variable metaData = model.GetVariable(propertyName, bindingName);
            if (metaData is null || !(metaData is NumericRangeVariable))
                return null;

            if (metaData is NumericRangeVariable)
            {
                NumericRangeVariable m = metaData as NumericRangeVariable;
                // Start, stop and step are copied as they are. The format string is built from the
                // precision and unit; for example, Precision 2 and Unit "V" give "{0:F2} V".
                RangeAttribute res = new RangeAttribute(m.Start, m.Stop, m.Step, $"{{0:F{m.Precision}}} {m.Unit}");

                // Nominal-unit variables also pass on the physical unit and use NominalValue as
                // the factor between nominal and physical values.
                if (m.IsNominalUnit)
                {
                    res.IsNominal = true;
                    res.PhysicalUnit = m.PhysicalUnit;
                    res.ConversionFactor = m.NominalValue;
                }
                return res;
            }
            return null;
        }

        public static RangeAttribute GetRange<T, TProperty>(this T model, Expression<Func<T, TProperty>> expression, string bindingName = null) where T : DeviceBindableBase
        {
            return model.GetRange(ExpressionHelper.GetPropertyName(expression), bindingName);
        }

        public static CollectionAttribute GetCollection(this DeviceBindableBase model, string propertyName)
        {
            PropertyInfo property = model.GetType().GetProperty(propertyName);

            // Enum properties take precedence over device metadata: each enum value becomes an
            // item labelled by its description.
            if (property.PropertyType.IsEnum)
            {
                List<Item> items = new List<Item>();
                foreach (var value in Enum.GetValues(property.PropertyType))
                {
                    items.Add(new Item(value, EnumHelper.ToDescription((Enum)value)));
                }

                return new CollectionAttribute(items);
            }
            else

            {
                Variable metaData;
                // Non-enum properties need a RangeVariable. Otherwise the method falls through to
                // the final null.
                if (model != null && (metaData = model.GetVariable(propertyName, null)) != null && metaData is RangeVariable)
                {
                    List<Item> items = new List<Item>();
                    RangeVariable r = metaData as RangeVariable;

                    // Pairs are built up to the shorter of the display and value lists. For
                    // example, 3 labels and 4 values give 3 items. Each value is taken from
                    // GetAllowedValues at the same index, so that list must be at least as long.
                    for (int i = 0; i < r.DisplayList.Count && i < r.ValueList.Count; i++)
                    {
                        items.Add(new Item(model.GetAllowedValues(propertyName, null)[i], r.DisplayList[i]));
                    }

                    return new CollectionAttribute(items);
                }
            }

            return null;
        }

        public static CollectionAttribute GetCollection<T, TProperty>(this T model, Expression<Func<T, TProperty>> expression) where T : DeviceBindableBase
        {
            return model.GetCollection(ExpressionHelper.GetPropertyName(expression));
        }

        /// <summary>
        /// Mirrors GetCollection but yields integer-coded states instead of items.
        /// </summary>
        public static StateAttribute GetStates(this DeviceBindableBase model, string propertyName)
        {
            PropertyInfo property = model.GetType().GetProperty(propertyName);

            if (property.PropertyType.IsEnum)
            {
                List<State> states = new List<State>();
                foreach (var value in Enum.GetValues(property.PropertyType))
                {
                    // Unboxing to int succeeds only when the enum's underlying type is int.
                    states.Add(new State((int)value, EnumHelper.ToDescription((Enum)value)));
                }

                return new StateAttribute(states);
            }
            else
            {

                Variable metaData;
                if (model != null && (metaData = model.GetVariable(propertyName, null)) != null && metaData is RangeVariable)
                {
                    List<State> states = new List<State>();
                    RangeVariable r = metaData as RangeVariable;

                    for (int i = 0; i < r.DisplayList.Count && i < r.ValueList.Count; i++)
                    {
                        // The allowed values must be boxed ints here, or the cast throws.
                        states.Add(new State((int)model.GetAllowedValues(propertyName, null)[i], r.DisplayList[i]));
                    }

                    return new StateAttribute(states);
                }
            }

            return null;
        }

        public static StateAttribute GetStates<T, TProperty>(this T model, Expression<Func<T, TProperty>> expression) where T : DeviceBindableBase
        {
            return model.GetStates(ExpressionHelper.GetPropertyName(expression));
        }

        /// <summary>
        /// Validity is evaluated lazily: the attribute calls back into IsMemberValid whenever
        /// asked.
        /// </summary>
        public static ValidityAttribute GetValidity(this DeviceBindableBase model, string propertyName, string bindingName = null)
        {
            Func<bool> getIsValid = () => model.IsMemberValid(propertyName, bindingName);
            ValidityAttribute attribute = new ValidityAttribute(getIsValid);
            // Each call attaches another handler to the model, and it stays attached. Only changes
            // whose member and binding names both match raise the attribute's change notification.
            // A null bindingName matches only events whose BindingName is also null.
            model.MemberValidityChanged += (s, e) =>
            {
                if (e.MemberName == propertyName && e.BindingName == bindingName)
                {
                    attribute.RiseValidityChanged();
                }
            };
            return attribute;
        }

        public static ValidityAttribute GetValidity<T, TProperty>(this T model, Expression<Func<T, TProperty>> expression, string bindingName = null)
            where T : DeviceBindableBase
        {
            return model.GetValidity(ExpressionHelper.GetPropertyName(expression), bindingName);
        }
    }
}
