/*
 * Sets up WinForms and DevExpress editors, track bars, segmented, state and LED controls from
 * device variable metadata, enum types, explicit numbers or data-annotation attributes, by filling
 * their item lists, ranges, labels, thumb formats and edit masks. The main entry point,
 * Init(Control, model, propertyName, bindingName), matches the control's exact runtime type and
 * hands it to one private initializer. Most of those initializers get a Variable from
 * DeviceBindableBase.GetVariable and branch on its subtype; the enum-based ones read the model
 * property's type by reflection instead. The public overloads that take attributes, numbers or
 * key/value lists skip the model lookup and configure the control directly. No state is kept
 * between calls: each call changes only the control passed in, and many of them clear its item
 * list before refilling it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Services.Information;
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Extension and helper methods that configure controls in place. Track bars are always driven
    /// by integer step indices from 0 to Maximum, and their thumb Offset and Multiplier turn an
    /// index back into a value.
    /// </summary>
    public static class ControlInitializer
    {
        #region Custom TrackBars

        /// <summary>
        /// Adds one TrackBarItem per allowed value of the bound variable. It returns without
        /// changes when model is not a DeviceBindableBase or no variable matches propertyName and
        /// bindingName. Items are appended and the list is not cleared first, so each call adds
        /// another set.
        /// </summary>
        private static void initTrackBarWithLabel(TrackBarWithLabel trackBar, object model, string propertyName, string bindingName)
        {
            // Binding
            DeviceBindableBase element = model as DeviceBindableBase;
            if (element == null)
                return;

            // Modbus variable
            Variable variable = element.GetVariable(propertyName, bindingName);
            if (variable == null)
                return;

            // Collection Attribute
            if (variable is StringRangeVariable)
            {
                // The collection case pairs allowed values and display texts by position, so the
                // i-th allowed value gets the i-th DisplayList entry.
                var collection = variable as StringRangeVariable;
                var allowedValues = element.GetAllowedValues(propertyName, bindingName);
                var texts = collection.DisplayList.ToArray();

                // The loop count comes from the allowed values, not from the texts, so DisplayList
                // needs at least as many entries as there are allowed values or texts[i] throws
                // IndexOutOfRangeException.
                var count = allowedValues.Length;

                for (var i = 0; i < count; i++)
                {
                    trackBar.Items.Add(new TrackBarItem
                    {
                        Value = allowedValues[i],
                        Description = texts[i]
                    });
                }
            }

            // Range Attribute
            if (variable is NumericRangeVariable)
            {
                var numericRange = variable as NumericRangeVariable;
                var allowedValues = element.GetAllowedValues(propertyName, bindingName);

                // The doubled braces survive as literal braces, so Precision 2 produces "{0:F2}
                // {1}{2}{3}": the value with two decimals, a space, the Unit, a line break and
                // then the engineering-formatted text.
                var formatString = string.Format("{{0:F{0}}} {{1}}{{2}}{{3}}", numericRange.Precision);
                // Chooses the label style. Nominal ranges get two lines: the value in Unit, and
                // below it Formatter.ToEngineer of value × NominalValue in PhysicalUnit. Physical
                // ranges get only the engineering text. All other ranges fall back to DisplayList.
                var texts = numericRange.IsNominalUnit
                          ? numericRange.DoubleList.Select(x => string.Format(formatString, x, numericRange.Unit, Environment.NewLine, Formatter.ToEngineer(x * numericRange.NominalValue, numericRange.PhysicalUnit))).ToArray()
                          : numericRange.IsPhysicalUnit
                          ? numericRange.DoubleList.Select(x => Formatter.ToEngineer(x, numericRange.Unit)).ToArray()
                          : numericRange.DisplayList.ToArray();

                // The Multi height and the separator are switched on only for nominal ranges, the
                // only case whose descriptions contain a line break.
                trackBar.HeightType = numericRange.IsNominalUnit ? TrackBarHeightType.Multi : TrackBarHeightType.Default;
                trackBar.ShowSeparator = numericRange.IsNominalUnit;

                // i indexes texts alongside the foreach over allowedValues, so the two sequences
                // are matched by position in the same way as in the collection case.
                var i = 0;
                foreach (var allowedValue in allowedValues)
                {
                    trackBar.Items.Add(new TrackBarItem
                    {
                        Value = allowedValue,
                        Description = texts[i++]
                    });
                }
            }
        }

        /// <summary>
        /// Configures a UxTrackBar from the bound variable. String ranges become one position per
        /// display text, with named thumb items. Numeric ranges become step indices with an offset
        /// and multiplier, plus an optional second scale in physical units. It returns early for a
        /// non-DeviceBindableBase model or a missing variable.
        /// </summary>
        private static void initUxTrackBar(UxTrackBar trackBar, object model, string propertyName, string bindingName)
        {
            // Binding
            DeviceBindableBase element = model as DeviceBindableBase;
            if (element == null)
                return;

            // Modbus variable
            Variable variable = element.GetVariable(propertyName, bindingName);
            if (variable == null)
                return;

            // Collection Attribute
            if (variable is StringRangeVariable)
            {
                var collection = variable as StringRangeVariable;

                var texts = collection.DisplayList.ToArray();

                // For a string range, position i is the i-th display text, so the index range is 0
                // to Length − 1. An empty DisplayList makes texts[0] throw.
                trackBar.Properties.Minimum = 0;
                trackBar.Properties.Maximum = texts.Length - 1;

                trackBar.Properties.MinTopInfo.Visible = true;
                trackBar.Properties.MinTopInfo.Text = texts[0];
                trackBar.Properties.MaxTopInfo.Visible = true;
                trackBar.Properties.MaxTopInfo.Text = texts[texts.Length - 1];

                // Thumb items pair allowedValues[i] with texts[i], so the allowed values must not
                // outnumber the texts.
                var allowedValues = element.GetAllowedValues(propertyName, bindingName);
                var count = allowedValues.Length;

                // Clearing first keeps the thumb items from piling up when the same bar is
                // initialized again.
                trackBar.Properties.TopThumbInfo.TrackBarItems.Clear();

                for (var i = 0; i < count; i++)
                {
                    trackBar.Properties.TopThumbInfo.TrackBarItems.Add(new UxTrackBarItem(allowedValues[i], texts[i]));
                }

                trackBar.Properties.TopThumbInfo.Visible = true;
            }

            // Range Attribute
            if (variable is NumericRangeVariable)
            {
                var numericRange = variable as NumericRangeVariable;

                var minVal = numericRange.Start;
                var maxVal = numericRange.Stop;
                var stepVal = numericRange.Step;
                // The format string holds both the precision and the unit. For example, Precision
                // 1 and Unit "V" give "{0:F1} V".
                var displayFormat = string.Format("{{0:F{0}}} {1}", numericRange.Precision, numericRange.Unit);

                trackBar.Properties.Minimum = 0;
                // Converts the value range into a step count. Start 0, Stop 10 and Step 0.5 give
                // Maximum 20. Math.Round absorbs floating error such as 19.9999.
                trackBar.Properties.Maximum = (int)Math.Round((maxVal - minVal) / stepVal);

                trackBar.Properties.MinTopInfo.Visible = true;
                trackBar.Properties.MinTopInfo.Text = string.Format(displayFormat, minVal);
                trackBar.Properties.MaxTopInfo.Visible = true;
                trackBar.Properties.MaxTopInfo.Text = string.Format(displayFormat, maxVal);

                trackBar.Properties.TopThumbInfo.Visible = true;
                // Offset = Start and Multiplier = Step make index p correspond to Start + p ×
                // Step. In the example above, index 20 corresponds to 10.
                trackBar.Properties.TopThumbInfo.Offset = minVal;
                trackBar.Properties.TopThumbInfo.Multiplier = stepVal;
                trackBar.Properties.TopThumbInfo.FormatString = displayFormat;

                // The bottom thumb is shown only for nominal-unit ranges. In the other cases the
                // bottom settings keep whatever they held before.
                trackBar.Properties.BottomThumbInfo.Visible = numericRange.IsNominalUnit;

                if (numericRange.IsNominalUnit)
                {
                    // NominalValue scales the range into physical units for the bottom scale. For
                    // example, Start 0.1, Step 0.1 and NominalValue 400 give a bottom offset of 40
                    // and a multiplier of 40, so index p reads 40 + 40p.
                    var conversionFactor = numericRange.NominalValue;

                    trackBar.Properties.MinBottomInfo.Visible = true;
                    trackBar.Properties.MinBottomInfo.Text = Formatter.ToEngineer(minVal * conversionFactor, numericRange.PhysicalUnit);
                    trackBar.Properties.MaxBottomInfo.Visible = true;
                    trackBar.Properties.MaxBottomInfo.Text = Formatter.ToEngineer(maxVal * conversionFactor, numericRange.PhysicalUnit);

                    trackBar.Properties.BottomThumbInfo.Offset = minVal * conversionFactor;
                    trackBar.Properties.BottomThumbInfo.Multiplier = stepVal * conversionFactor;
                    trackBar.Properties.BottomThumbInfo.EngineeringFormat = true;
                    trackBar.Properties.BottomThumbInfo.EngineeringFormatUnit = numericRange.PhysicalUnit;
                }
            }
        }
        
        /// <summary>
        /// Does the same job as initUxTrackBar for a two-thumb UxRangeTrackBar. The min and max
        /// thumbs get identical items, offsets, multipliers and formats, so both move on the same
        /// scale.
        /// </summary>
        private static void initUxRangeTrackBar(UxRangeTrackBar rangeTrackBar, object model, string propertyName, string bindingName)
        {
            // Binding
            var element = model as DeviceBindableBase;
            if (element == null) return;

            // Modbus variable
            var variable = element.GetVariable(propertyName, bindingName);
            if (variable == null) return;

            // Collection Attribute
            if (variable is StringRangeVariable)
            {
                var collection = variable as StringRangeVariable;

                // As in the single bar, position i maps to the i-th display text, and an empty
                // DisplayList makes texts[0] throw.
                var texts = collection.DisplayList.ToArray();

                rangeTrackBar.Properties.Minimum = 0;
                rangeTrackBar.Properties.Maximum = texts.Length - 1;

                rangeTrackBar.Properties.MinTopInfo.Visible = true;
                rangeTrackBar.Properties.MinTopInfo.Text = texts[0];
                rangeTrackBar.Properties.MaxTopInfo.Visible = true;
                rangeTrackBar.Properties.MaxTopInfo.Text = texts[texts.Length - 1];

                var allowedValues = element.GetAllowedValues(propertyName, bindingName);
                var count = allowedValues.Length;

                // Both thumb item lists are cleared and refilled together, so they stay the same
                // length and in the same order.
                rangeTrackBar.Properties.MinTopThumbInfo.TrackBarItems.Clear();
                rangeTrackBar.Properties.MaxTopThumbInfo.TrackBarItems.Clear();

                for (var i = 0; i < count; i++)
                {
                    rangeTrackBar.Properties.MinTopThumbInfo.TrackBarItems.Add(new UxTrackBarItem(allowedValues[i], texts[i]));
                    rangeTrackBar.Properties.MaxTopThumbInfo.TrackBarItems.Add(new UxTrackBarItem(allowedValues[i], texts[i]));
                }
                
                // The chained assignment sets both thumbs' Visible to true.
                rangeTrackBar.Properties.MinTopThumbInfo.Visible = rangeTrackBar.Properties.MaxTopThumbInfo.Visible = true;
            }

            // Range Attribute
            if (variable is NumericRangeVariable)
            {
                var numericRange = variable as NumericRangeVariable;

                var minVal = numericRange.Start;
                var maxVal = numericRange.Stop;
                var stepVal = numericRange.Step;
                var displayFormat = string.Format("{{0:F{0}}} {1}", numericRange.Precision, numericRange.Unit);

                rangeTrackBar.Properties.Minimum = 0;
                // The index range comes from the same step-count rule as the single bar. For
                // example, (Stop − Start) / Step = 20 gives Maximum 20.
                rangeTrackBar.Properties.Maximum = (int)Math.Round((maxVal - minVal) / stepVal);

                rangeTrackBar.Properties.MinTopInfo.Visible = true;
                rangeTrackBar.Properties.MinTopInfo.Text = string.Format(displayFormat, minVal);
                rangeTrackBar.Properties.MaxTopInfo.Visible = true;
                rangeTrackBar.Properties.MaxTopInfo.Text = string.Format(displayFormat, maxVal);

                rangeTrackBar.Properties.MinTopThumbInfo.Visible = rangeTrackBar.Properties.MaxTopThumbInfo.Visible = true;
                // Each chained line gives the min and max thumbs one shared value, so either thumb
                // at index p reads Start + p × Step.
                rangeTrackBar.Properties.MinTopThumbInfo.Offset = rangeTrackBar.Properties.MaxTopThumbInfo.Offset = minVal;
                rangeTrackBar.Properties.MinTopThumbInfo.Multiplier = rangeTrackBar.Properties.MaxTopThumbInfo.Multiplier = stepVal;
                rangeTrackBar.Properties.MinTopThumbInfo.FormatString = rangeTrackBar.Properties.MaxTopThumbInfo.FormatString = displayFormat;

                // The bottom thumbs are shown only for nominal-unit ranges, both together.
                rangeTrackBar.Properties.MinBottomThumbInfo.Visible = rangeTrackBar.Properties.MaxBottomThumbInfo.Visible = numericRange.IsNominalUnit;

                if (numericRange.IsNominalUnit)
                {
                    var conversionFactor = numericRange.NominalValue;

                    rangeTrackBar.Properties.MinBottomInfo.Visible = true;
                    rangeTrackBar.Properties.MinBottomInfo.Text = Formatter.ToEngineer(minVal * conversionFactor, numericRange.PhysicalUnit);
                    rangeTrackBar.Properties.MaxBottomInfo.Visible = true;
                    rangeTrackBar.Properties.MaxBottomInfo.Text = Formatter.ToEngineer(maxVal * conversionFactor, numericRange.PhysicalUnit);

                    // The physical-unit offset and multiplier are the top ones scaled by
                    // NominalValue, and both thumbs share them.
                    rangeTrackBar.Properties.MinBottomThumbInfo.Offset = rangeTrackBar.Properties.MaxBottomThumbInfo.Offset = minVal * conversionFactor;
                    rangeTrackBar.Properties.MinBottomThumbInfo.Multiplier = rangeTrackBar.Properties.MaxBottomThumbInfo.Multiplier = stepVal * conversionFactor;
                    rangeTrackBar.Properties.MinBottomThumbInfo.EngineeringFormat = rangeTrackBar.Properties.MaxBottomThumbInfo.EngineeringFormat = true;
                    rangeTrackBar.Properties.MinBottomThumbInfo.EngineeringFormatUnit = rangeTrackBar.Properties.MaxBottomThumbInfo.EngineeringFormatUnit = numericRange.PhysicalUnit;
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills an ImageComboBoxEdit from the model property. If the property is an enum or a
        /// nullable enum, its members are used. Otherwise the bound variable is used (string range,
        /// numeric range or float bounds). Each path clears the items before adding. propertyName
        /// must name a public property of the model's type, because a null PropertyInfo makes the
        /// next access throw NullReferenceException.
        /// </summary>
        private static void initImageComboBoxEdit(ImageComboBoxEdit combo, object model, string propertyName, string bindingName)
        {
            // One Font instance is assigned to both the edit and the drop-down appearance, so the
            // two share it.
            combo.Properties.Appearance.Font =
            combo.Properties.AppearanceDropDown.Font = new Font("Helvetica Neue eText Pro Light", 12f, GraphicsUnit.Pixel);

            // Get Property Information from Model
            var property = model.GetType().GetProperty(propertyName);

            // Model property type enumeration
            if (property.PropertyType.IsEnum || (ReflectionHelper.IsNullableType(property.PropertyType) && ReflectionHelper.NullableArgument(property.PropertyType).IsEnum))
            {
                // Unwraps Nullable<TEnum> to TEnum, because Enum.GetValues needs the enum type
                // itself.
                var type = ReflectionHelper.IsNullableType(property.PropertyType)
                         ? ReflectionHelper.NullableArgument(property.PropertyType)
                         : property.PropertyType;

                combo.Properties.Items.Clear();

                foreach (var value in Enum.GetValues(type))
                {
                    // Each item shows the member's ToDescription text and keeps the boxed enum
                    // member as its value, so the combo's EditValue is the enum member.
                    combo.Properties.Items.Add(new ImageComboBoxItem(((Enum)value).ToDescription(), value));
                }
                // The enum path returns here, so it works for any model, even one that is not a
                // DeviceBindableBase.
                return;
            }

            var element = model as DeviceBindableBase;
            if (element == null)
                return;

            // Modbus variable
            var variable = element.GetVariable(propertyName, bindingName);
            if (variable == null)
                return;

            // Collection Attribute
            if (variable is StringRangeVariable)
            {
                var collection = variable as StringRangeVariable;
                combo.Properties.Items.Clear();
                // The loop stops at the shorter of DisplayList and ValueList, but each value is
                // taken from GetAllowedValues at the same index, so that array has to be at least
                // as long.
                for (var i = 0; i < collection.DisplayList.Count && i < collection.ValueList.Count; i++)
                {
                    // GetAllowedValues is called again on each pass, and its i-th entry becomes
                    // the value behind DisplayList[i].
                    combo.Properties.Items.Add(new ImageComboBoxItem(collection.DisplayList[i], element.GetAllowedValues(propertyName, bindingName)[i]));
                }
                return;
            }

            // Range Attribute
            if (variable is NumericRangeVariable)
            {
                var range = variable as NumericRangeVariable;

                combo.Properties.Items.Clear();
                // Numeric ranges use the same pairing as string ranges: the display text at i with
                // the allowed value at i, limited by the shorter list.
                for (var i = 0; i < range.DisplayList.Count && i < range.ValueList.Count; i++)
                {
                    combo.Properties.Items.Add(new ImageComboBoxItem(range.DisplayList[i], element.GetAllowedValues(propertyName, bindingName)[i]));
                }
                return;
            }

            // Float with labelled values
            if (variable is FloatVariable)
            {
                // A FloatVariable is shown as one item per bound, labeled with the bound's Display
                // text. The allowed values must have at least Bounds.Count entries.
                var bounds = (variable as FloatVariable).Bounds;

                combo.Properties.Items.Clear();
                for (var i = 0; i < bounds.Count; i++)
                {
                    combo.Properties.Items.Add(new ImageComboBoxItem(bounds[i].Display, element.GetAllowedValues(propertyName, bindingName)[i]));
                }
            }
        }

        /// <summary>
        /// Copies the trigger settings of a CustomEventVariable into a CustomEventControl. Other
        /// variable types, a missing variable and a non-DeviceBindableBase model all leave the
        /// control unchanged.
        /// </summary>
        private static void initCustomEventControl(CustomEventControl customEventControl, object model, string propertyName, string bindingName)
        {
            var element = model as DeviceBindableBase;
            if (element == null) return;

            var variable = element.GetVariable(propertyName, bindingName);
            if (variable == null) return;

            if (variable is CustomEventVariable)
            {
                var customEvent = variable as CustomEventVariable;
                // Finds the custom function by name in the variable's ModbusMap. FirstOrDefault
                // returns null when no name matches, so CustomFunction can be set to null.
                var customFunction = customEvent.ModbusMap.CustomFunctions.FirstOrDefault(x => x.Name == customEvent.CustomFunctionName);

                customEventControl.ExtendedTrigger = customEvent.ExtendedTrigger;
                // The trigger names are a snapshot of DisplayList taken now. Later changes to the
                // list do not reach the control.
                customEventControl.TriggerNames = customEvent.DisplayList.ToArray();
                customEventControl.CustomFunction = customFunction;
                customEventControl.TriggerAllowZero = customEvent.TriggerAllowZero;
            }
        }

        /// <summary>
        /// Fills a SegmentedControl with one segment per member of an enum or nullable-enum
        /// property. Other property types leave the segments untouched, and bindingName is not
        /// used.
        /// </summary>
        private static void initSegmentedControl(SegmentedControl segmentedControl, object model, string propertyName, string bindingName)
        {
            // Get Property Information from Model
            var property = model.GetType().GetProperty(propertyName);

            // Model property type enumeration
            if (property.PropertyType.IsEnum || (ReflectionHelper.IsNullableType(property.PropertyType) && ReflectionHelper.NullableArgument(property.PropertyType).IsEnum))
            {
                var type = ReflectionHelper.IsNullableType(property.PropertyType)
                         ? ReflectionHelper.NullableArgument(property.PropertyType)
                         : property.PropertyType;

                segmentedControl.SegmentCollection.Clear();

                foreach (var value in Enum.GetValues(type))
                {
                    // Text is the member's description, and ResourceName is the member's
                    // identifier from ToString, so segments follow the enum's declaration order.
                    segmentedControl.SegmentCollection.Add(new Segment { Text = ((Enum)value).ToDescription(), ResourceName = value.ToString() });
                }
            }
        }

        /// <summary>
        /// Fills a StateControl with one StateItem per enum member. Each item carries the member's
        /// name as its resource name and the boxed member as its value. Properties that are not
        /// enums leave the collection as it was.
        /// </summary>
        private static void initStateControl(StateControl stateControl, object model, string propertyName, string bindingName)
        {
            // Get Property Information from Model
            var property = model.GetType().GetProperty(propertyName);

            // Model property type enumeration
            if (property.PropertyType.IsEnum || (ReflectionHelper.IsNullableType(property.PropertyType) && ReflectionHelper.NullableArgument(property.PropertyType).IsEnum))
            {
                var type = ReflectionHelper.IsNullableType(property.PropertyType)
                         ? ReflectionHelper.NullableArgument(property.PropertyType)
                         : property.PropertyType;

                stateControl.StateItemCollection.Clear();

                foreach (var value in Enum.GetValues(type))
                {
                    stateControl.StateItemCollection.Add(new StateItem { ResourceName = value.ToString(), Value = value });
                }
            }
        }

        /// <summary>
        /// Counts the decimal digits by multiplying by 10 until no fraction is left. For example,
        /// 0.25 becomes 2.5 and then 25, giving 2. An integer input returns 0. Because decimal has
        /// a finite scale, the loop always ends.
        /// </summary>
        internal static int decimalPlaces(decimal value)
        {
            var places = 0;
            while (value != Math.Truncate(value))
            {
                value *= 10;
                places++;
            }
            return places;
        }

        /// <summary>
        /// Sets a SpinEdit's bounds, step and mask from a bound integer variable. The raw integer
        /// limits are converted into displayed units the same way as values: (raw + Offset) ×
        /// Multiplier / Scale. Only UnsignedVariable and SignedVariable are handled; anything else
        /// leaves the editor unchanged.
        /// </summary>
        private static void initSpinEdit(SpinEdit spinEdit, object model, string propertyName, string bindingName)
        {
            var element = model as DeviceBindableBase;
            if (element == null) return;

            var variable = element.GetVariable(propertyName, bindingName);
            if (variable == null) return;

            if (variable is UnsignedVariable)
            {
                var unsigned = variable as UnsignedVariable;

                // The lower bound is the raw minimum 0 run through the Offset, Multiplier and
                // Scale conversion.
                var minValue = (decimal)(((unsigned.MapItem.Length == 1 ? 0U : 0U) + unsigned.Offset) * unsigned.Multiplier / unsigned.Scale);
                // A MapItem.Length of 1 selects the 16-bit maximum, and any other length selects
                // the 32-bit maximum, before conversion.
                var maxValue = (decimal)(((unsigned.MapItem.Length == 1 ? UInt16.MaxValue : UInt32.MaxValue) + unsigned.Offset) * unsigned.Multiplier / unsigned.Scale);
                // One raw step, converted, is the spin increment. Only its fractional part decides
                // between float and integer editing.
                var increment = (decimal)(unsigned.Multiplier / unsigned.Scale);
                var decimals = increment - Math.Truncate(increment);
                var isFloat = decimals != Decimal.Zero;
                // The number of decimals is the count of digits in the fraction. A fraction of 0.1
                // gives 1, so the mask is "f1". A fraction of 0.25 gives 2, so the mask
                // is "f2".
                var precision = decimals == Decimal.Zero ? 0 : decimalPlaces(decimals);

                spinEdit.Properties.MinValue = minValue;
                spinEdit.Properties.MaxValue = maxValue;
                spinEdit.Properties.Increment = increment;
                spinEdit.Properties.IsFloatValue = isFloat;
                // A float increment gets a fixed-point mask with as many digits as the increment's
                // fraction. An integer increment gets the integer mask "d". UseMaskAsDisplayFormat
                // makes the display match the mask.
                spinEdit.Properties.Mask.EditMask = isFloat ? $"f{precision}" : "d";
                spinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            }

            if (variable is SignedVariable)
            {
                var signed = variable as SignedVariable;

                // Signed variables use the two's-complement limits, Int16 for a Length of 1 and
                // Int32 otherwise, converted the same way as the unsigned bounds.
                var minValue = (decimal)(((signed.MapItem.Length == 1 ? Int16.MinValue : Int32.MinValue) + signed.Offset) * signed.Multiplier / signed.Scale);
                var maxValue = (decimal)(((signed.MapItem.Length == 1 ? Int16.MaxValue : Int32.MaxValue) + signed.Offset) * signed.Multiplier / signed.Scale);
                var increment = (decimal)(signed.Multiplier / signed.Scale);
                var decimals = increment - Math.Truncate(increment);
                var isFloat = decimals != Decimal.Zero;
                // The precision rule is the same as in the unsigned case, computed by
                // decimalPlaces on the increment's fraction.
                var precision = decimals == Decimal.Zero ? 0 : decimalPlaces(decimals);

                spinEdit.Properties.MinValue = minValue;
                spinEdit.Properties.MaxValue = maxValue;
                spinEdit.Properties.Increment = increment;
                spinEdit.Properties.IsFloatValue = isFloat;
                spinEdit.Properties.Mask.EditMask = isFloat ? $"f{precision}" : "d";
                spinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            }
        }

        /// <summary>
        /// A convenience overload that uses no binding name and passes null as bindingName to the
        /// full overload.
        /// </summary>
        public static void Init(this Control control, object model, string propertyName)
        {
            Init(control, model, propertyName, null);
        }

        /// <summary>
        /// Dispatches on the control's exact runtime type with GetType() ==, so a subclass of a
        /// listed control matches none of the branches and is left unchanged. Since exact types are
        /// distinct, at most one initializer runs per call.
        /// </summary>
        public static void Init(this Control control, object model, string propertyName, string bindingName)
        {
            #region Custom TrackBars

            // TrackBar With Label
            if (control.GetType() == typeof(TrackBarWithLabel))
                initTrackBarWithLabel(control as TrackBarWithLabel, model, propertyName, bindingName);

            // UxTrackBar
            if (control.GetType() == typeof(UxTrackBar))
                initUxTrackBar(control as UxTrackBar, model, propertyName, bindingName);

            if (control.GetType() == typeof(UxRangeTrackBar))
                initUxRangeTrackBar(control as UxRangeTrackBar, model, propertyName, bindingName);

            #endregion

            // ImageComboBox
            if (control.GetType() == typeof(ImageComboBoxEdit))
                initImageComboBoxEdit(control as ImageComboBoxEdit, model, propertyName, bindingName);

            // Custom Event
            if (control.GetType() == typeof(CustomEventControl))
                initCustomEventControl(control as CustomEventControl, model, propertyName, bindingName);

            // Segmented
            if (control.GetType() == typeof(SegmentedControl))
                initSegmentedControl(control as SegmentedControl, model, propertyName, bindingName);

            // StateControl
            if (control.GetType() == typeof(StateControl))
                initStateControl(control as StateControl, model, propertyName, bindingName);

            // SpinEdit
            if (control.GetType() == typeof(SpinEdit))
                initSpinEdit(control as SpinEdit, model, propertyName, bindingName);
        }

        /// <summary>
        /// Sets up a UxTrackBar from explicit numbers. Both thumbs show min + p × step multiplied
        /// by displayConversion, and only the bottom end labels are written. For example, min 0,
        /// max 100, step 5 and displayConversion 0.1 give Maximum 20, a thumb multiplier of 0.5 and
        /// a bottom max label of "10".
        /// </summary>
        public static void Init(this UxTrackBar trackBar, double min, double max, double step, string displayFormat = "{0:F0}", double displayConversion = 1)
        {
            trackBar.Properties.Minimum = 0;
            // The step count is rounded the same way as in the variable-based initializers, so the
            // last index lands on max.
            trackBar.Properties.Maximum = (int)Math.Round((max - min) / step);

            // Top and bottom thumbs share one offset, multiplier and format, so both show the same
            // converted value.
            trackBar.Properties.BottomThumbInfo.Offset =
            trackBar.Properties.TopThumbInfo.Offset = min * displayConversion;
            trackBar.Properties.BottomThumbInfo.Multiplier =
            trackBar.Properties.TopThumbInfo.Multiplier = step * displayConversion;
            trackBar.Properties.BottomThumbInfo.FormatString =
            trackBar.Properties.TopThumbInfo.FormatString = displayFormat;
            
            // The end labels run the converted limits through displayFormat. The top end labels
            // and the visibility flags are not touched here.
            trackBar.Properties.MinBottomInfo.Text = string.Format(displayFormat, min * displayConversion);
            trackBar.Properties.MaxBottomInfo.Text = string.Format(displayFormat, max * displayConversion);
        }

        /// <summary>
        /// Does the same as the numeric UxTrackBar overload for a range bar. All four thumb infos
        /// (min and max, top and bottom) share one converted offset, multiplier and format.
        /// </summary>
        public static void Init(this UxRangeTrackBar rangeBar, double min, double max, double step, string displayFormat = "{0:F0}", double displayConversion = 1)
        {
            rangeBar.Properties.Minimum = 0;
            rangeBar.Properties.Maximum = (int)Math.Round((max - min) / step);

            // A single chained assignment gives all four thumb offsets min × displayConversion.
            rangeBar.Properties.MinTopThumbInfo.Offset =
            rangeBar.Properties.MaxTopThumbInfo.Offset =
            rangeBar.Properties.MinBottomThumbInfo.Offset =
            rangeBar.Properties.MaxBottomThumbInfo.Offset = min * displayConversion;
            rangeBar.Properties.MinTopThumbInfo.Multiplier =
            rangeBar.Properties.MaxTopThumbInfo.Multiplier =
            rangeBar.Properties.MinBottomThumbInfo.Multiplier =
            rangeBar.Properties.MaxBottomThumbInfo.Multiplier = step * displayConversion;
            rangeBar.Properties.MinTopThumbInfo.FormatString =
            rangeBar.Properties.MaxTopThumbInfo.FormatString =
            rangeBar.Properties.MinBottomThumbInfo.FormatString =
            rangeBar.Properties.MaxBottomThumbInfo.FormatString = displayFormat;

            rangeBar.Properties.MinBottomInfo.Text = string.Format(displayFormat, min * displayConversion);
            rangeBar.Properties.MaxBottomInfo.Text = string.Format(displayFormat, max * displayConversion);
        }

        /// <summary>
        /// Adds one segment per member of enum T, using its description as the text, after clearing
        /// the old segments. A non-enum T leaves the control unchanged. Unlike
        /// initSegmentedControl, no ResourceName is set.
        /// </summary>
        public static void Init<T>(this SegmentedControl segmented)
        {
            if (typeof(T).IsEnum)
            {
                segmented.SegmentCollection.Clear();

                foreach (T value in Enum.GetValues(typeof(T)))
                {
                    // value is boxed through T and cast to Enum so that the ToDescription
                    // extension can be called on it.
                    segmented.SegmentCollection.Add(new Segment { Text = (value as Enum).ToDescription() });
                }
            }
        }

        /// <summary>
        /// Fills an ImageComboBoxEdit with the members of enum T, each described by ToDescription
        /// and holding the member as its value. A non-enum T leaves the items untouched.
        /// </summary>
        public static void Init<T>(this ImageComboBoxEdit combo)
        {
            if (typeof(T).IsEnum)
            {
                combo.Properties.Items.Clear();

                foreach (T value in Enum.GetValues(typeof(T)))
                {
                    combo.Properties.Items.Add(new ImageComboBoxItem((value as Enum).ToDescription(), value));
                }
            }
        }

        /// <summary>
        /// Does the same enum fill as the ImageComboBoxEdit overload, for a repository item used by
        /// in-place editors.
        /// </summary>
        public static void Init<T>(this RepositoryItemImageComboBox combo)
        {
            if (typeof(T).IsEnum)
            {
                combo.Properties.Items.Clear();

                foreach (T value in Enum.GetValues(typeof(T)))
                {
                    combo.Properties.Items.Add(new ImageComboBoxItem((value as Enum).ToDescription(), value));
                }
            }
        }

        /// <summary>
        /// Replaces the combo's items with the given pairs. Each Key becomes the item value and
        /// each Value becomes its display text, in the order the sequence yields them.
        /// </summary>
        public static void Init(this ImageComboBoxEdit combo, IEnumerable<KeyValuePair<object, string>> items)
        {
            combo.Properties.Items.Clear();

            foreach (var item in items)
            {
                combo.Properties.Items.Add(new ImageComboBoxItem(item.Value, item.Key));
            }
        }

        /// <summary>
        /// Performs the same key/value fill as the ImageComboBoxEdit overload, on a repository
        /// item.
        /// </summary>
        public static void Init(this RepositoryItemImageComboBox combo, IEnumerable<KeyValuePair<object, string>> items)
        {
            combo.Properties.Items.Clear();

            foreach (var item in items)
            {
                combo.Properties.Items.Add(new ImageComboBoxItem(item.Value, item.Key));
            }
        }

        /// <summary>
        /// Appends one item per entry of a RangeVariable, pairing DisplayList[i] with ValueList[i]
        /// up to the shorter list. Existing items are not cleared, so a second call adds the
        /// entries again. Any other variable type adds nothing.
        /// </summary>
        public static void Init(this ImageComboBoxEdit combo, Variable var)
        {
            var range = var as RangeVariable;

            if (range != null)
            {
                for (var i = 0; i < range.DisplayList.Count && i < range.ValueList.Count; i++)
                {
                    var displayText = range.DisplayList[i];
                    var value = range.ValueList[i];
                    combo.Properties.Items.Add(new ImageComboBoxItem(displayText, value));
                }
            }
        }

        /// <summary>
        /// A standalone SpinEdit setup that handles only UnsignedVariable. Null and all other
        /// variable types return without changes. Its bounds and increment use the same conversion
        /// as initSpinEdit.
        /// </summary>
        public static void Init(this SpinEdit spin, Variable var)
        {
            if (var == null) return;

            if (var is UnsignedVariable)
            {
                var unsigned = var as UnsignedVariable;

                var minValue = (decimal)(((unsigned.MapItem.Length == 1 ? 0U : 0U) + unsigned.Offset) * unsigned.Multiplier / unsigned.Scale);
                var maxValue = (decimal)(((unsigned.MapItem.Length == 1 ? UInt16.MaxValue : UInt32.MaxValue) + unsigned.Offset) * unsigned.Multiplier / unsigned.Scale);
                var increment = (decimal)(unsigned.Multiplier / unsigned.Scale);
                // The float test here is increment % 1 != 0, which means the same as comparing the
                // fraction with zero.
                var isFloat = increment % 1 != 0;

                spin.Properties.MinValue = minValue;
                spin.Properties.MaxValue = maxValue;
                spin.Properties.Increment = increment;
                spin.Properties.IsFloatValue = isFloat;
                // The float mask here is a plain "f" with no digit count, so the number of
                // decimals comes from the mask's default rather than from the increment.
                spin.Properties.Mask.EditMask = isFloat ? "f" : "d";
                spin.Properties.Mask.UseMaskAsDisplayFormat = true;
            }
        }

        #region Attribute

        /// <summary>
        /// Rebuilds the segments from a CollectionAttribute, one per item and in item order, using
        /// the item text only. A null attribute leaves the control unchanged.
        /// </summary>
        public static void Init(this SegmentedControl segmentedControl, CollectionAttribute attribute)
        {
            if (attribute == null) return;

            segmentedControl.SegmentCollection.Clear();

            foreach (var item in attribute.Items)
            {
                segmentedControl.SegmentCollection.Add(new Segment { Text = item.Text });
            }
        }

        /// <summary>
        /// Picks the first RangeAttribute or CollectionAttribute from the list and forwards it.
        /// When both are present, the range wins. With neither, the bar is untouched.
        /// </summary>
        public static void Init(this UxTrackBar trackBar, IEnumerable<Attribute> attributes)
        {
            var rangeAttribute = attributes.OfType<RangeAttribute>().FirstOrDefault();
            var collectionAttribute = attributes.OfType<CollectionAttribute>().FirstOrDefault();

            if (rangeAttribute != null)
            {
                trackBar.Init(rangeAttribute);
                return;
            }

            if (collectionAttribute != null)
            {
                trackBar.Init(collectionAttribute);
                return;
            }
        }

        /// <summary>
        /// Sets up a UxTrackBar with one position per collection item. Position i shows item i's
        /// text, and the end labels are the first and last texts.
        /// </summary>
        public static void Init(this UxTrackBar trackBar, CollectionAttribute attribute)
        {
            if (attribute == null) return;

            var items = attribute.Items;

            trackBar.Properties.Minimum = 0;
            // Count() and First()/Last() each enumerate Items. An empty collection makes First()
            // throw InvalidOperationException, after Maximum has already been set to −1.
            trackBar.Properties.Maximum = items.Count() - 1;

            trackBar.Properties.MinTopInfo.Visible = true;
            trackBar.Properties.MinTopInfo.Text = items.First().Text;
            trackBar.Properties.MaxTopInfo.Visible = true;
            trackBar.Properties.MaxTopInfo.Text = items.Last().Text;

            trackBar.Properties.TopThumbInfo.TrackBarItems.Clear();

            foreach (var item in items)
            {
                trackBar.Properties.TopThumbInfo.TrackBarItems.Add(new UxTrackBarItem(item.Value, item.Text));
            }

            trackBar.Properties.TopThumbInfo.Visible = true;
        }

        /// <summary>
        /// Sets up a UxTrackBar from a RangeAttribute in the same way as the numeric-variable case.
        /// Min, Max and Step give the index range and the top thumb. When the attribute is nominal,
        /// ConversionFactor and PhysicalUnit add an engineering-formatted bottom scale.
        /// </summary>
        public static void Init(this UxTrackBar trackBar, RangeAttribute attribute)
        {
            if (attribute == null) return;

            var minVal = attribute.Min;
            var maxVal = attribute.Max;
            var stepVal = attribute.Step;
            var displayFormat = attribute.DisplayFormat;

            trackBar.Properties.Minimum = 0;
            // For example, Min 0, Max 1 and Step 0.25 give Maximum 4, so the thumb reads 0, 0.25,
            // 0.5, 0.75 and 1.
            trackBar.Properties.Maximum = (int)Math.Round((maxVal - minVal) / stepVal);

            trackBar.Properties.MinTopInfo.Visible = true;
            trackBar.Properties.MinTopInfo.Text = string.Format(displayFormat, minVal);
            trackBar.Properties.MaxTopInfo.Visible = true;
            trackBar.Properties.MaxTopInfo.Text = string.Format(displayFormat, maxVal);

            trackBar.Properties.TopThumbInfo.Visible = true;
            trackBar.Properties.TopThumbInfo.Offset = minVal;
            trackBar.Properties.TopThumbInfo.Multiplier = stepVal;
            trackBar.Properties.TopThumbInfo.FormatString = displayFormat;
            
            // The bottom thumb is visible only when the attribute is nominal. Otherwise the bottom
            // end labels keep their earlier state.
            trackBar.Properties.BottomThumbInfo.Visible = attribute.IsNominal;

            if (attribute.IsNominal)
            {
                var conversionFactor = attribute.ConversionFactor;

                trackBar.Properties.MinBottomInfo.Visible = true;
                trackBar.Properties.MinBottomInfo.Text = Formatter.ToEngineer(minVal * conversionFactor, attribute.PhysicalUnit);
                trackBar.Properties.MaxBottomInfo.Visible = true;
                trackBar.Properties.MaxBottomInfo.Text = Formatter.ToEngineer(maxVal * conversionFactor, attribute.PhysicalUnit);

                trackBar.Properties.BottomThumbInfo.Offset = minVal * conversionFactor;
                trackBar.Properties.BottomThumbInfo.Multiplier = stepVal * conversionFactor;
                trackBar.Properties.BottomThumbInfo.EngineeringFormat = true;
                trackBar.Properties.BottomThumbInfo.EngineeringFormatUnit = attribute.PhysicalUnit;
            }
        }



        /// <summary>
        /// Chooses how to set up a range bar from attributes. A MinRange and MaxRange pair, with
        /// both present, takes priority. Otherwise a RangeAttribute is used. Having only one of the
        /// pair falls through to the RangeAttribute.
        /// </summary>
        public static void Init(this UxRangeTrackBar rangeBar, IEnumerable<Attribute> attributes)
        {
            var rangeAttribute = attributes.OfType<RangeAttribute>().FirstOrDefault();
            var minRangeAttribute = attributes.OfType<MinRangeAttribute>().FirstOrDefault();
            var maxRangeAttribute = attributes.OfType<MaxRangeAttribute>().FirstOrDefault();

            if (minRangeAttribute != null && maxRangeAttribute != null)
            {
                rangeBar.Init(minRangeAttribute, maxRangeAttribute);
                return;
            }

            if (rangeAttribute != null)
            {
                rangeBar.Init(rangeAttribute);
                return;
            }
        }

        /// <summary>
        /// Builds one scale from minAttribute.Min to maxAttribute.Max for two thumbs that may have
        /// different limits and formats. It returns early when any argument is null, or when the
        /// min thumb's ceiling lies above the max thumb's ceiling, or when the max thumb's floor
        /// lies below the min thumb's floor.
        /// </summary>
        public static void Init(this UxRangeTrackBar rangeBar, MinRangeAttribute minAttribute, MaxRangeAttribute maxAttribute)
        {
            if (rangeBar == null || minAttribute == null || maxAttribute == null) return;
            if (minAttribute.Max > maxAttribute.Max || maxAttribute.Min < minAttribute.Min) return;

            var minVal = minAttribute.Min;
            var maxVal = maxAttribute.Max;
            // Both thumbs share one index scale, so the coarser of the two steps is used. For
            // example, steps 0.5 and 1 give 1.
            var stepVal = Math.Max(minAttribute.Step, maxAttribute.Step);
            var minDisplayFormat = minAttribute.DisplayFormat;
            var maxDisplayFormat = maxAttribute.DisplayFormat;

            rangeBar.Properties.Minimum = 0;
            // The step count spans from the lowest value the min thumb allows to the highest value
            // the max thumb allows.
            rangeBar.Properties.Maximum = (int)Math.Round((maxVal - minVal) / stepVal);

            rangeBar.Properties.MinTopInfo.Visible = true;
            rangeBar.Properties.MinTopInfo.Text = string.Format(minDisplayFormat, minVal);
            rangeBar.Properties.MaxTopInfo.Visible = true;
            rangeBar.Properties.MaxTopInfo.Text = string.Format(maxDisplayFormat, maxVal);

            rangeBar.Properties.MinTopThumbInfo.Visible = rangeBar.Properties.MaxTopThumbInfo.Visible = true;
            rangeBar.Properties.MinTopThumbInfo.Offset = rangeBar.Properties.MaxTopThumbInfo.Offset = minVal;
            rangeBar.Properties.MinTopThumbInfo.Multiplier = rangeBar.Properties.MaxTopThumbInfo.Multiplier = stepVal;
            rangeBar.Properties.MinTopThumbInfo.FormatString = minDisplayFormat;
            rangeBar.Properties.MaxTopThumbInfo.FormatString = maxDisplayFormat;

            // Each thumb's bottom scale depends only on its own attribute's IsNominal,
            // ConversionFactor and PhysicalUnit.
            rangeBar.Properties.MinBottomThumbInfo.Visible = minAttribute.IsNominal;

            if (minAttribute.IsNominal)
            {
                var conversionFactor = minAttribute.ConversionFactor;

                rangeBar.Properties.MinBottomInfo.Visible = true;
                rangeBar.Properties.MinBottomInfo.Text = Formatter.ToEngineer(minVal * conversionFactor, minAttribute.PhysicalUnit);

                rangeBar.Properties.MinBottomThumbInfo.Offset = minVal * conversionFactor;
                rangeBar.Properties.MinBottomThumbInfo.Multiplier = stepVal * conversionFactor;
                rangeBar.Properties.MinBottomThumbInfo.EngineeringFormat = true;
                rangeBar.Properties.MinBottomThumbInfo.EngineeringFormatUnit = minAttribute.PhysicalUnit;
            }

            rangeBar.Properties.MaxBottomThumbInfo.Visible = maxAttribute.IsNominal;

            if (maxAttribute.IsNominal)
            {
                var conversionFactor = maxAttribute.ConversionFactor;
                
                rangeBar.Properties.MaxBottomInfo.Visible = true;
                rangeBar.Properties.MaxBottomInfo.Text = Formatter.ToEngineer(maxVal * conversionFactor, maxAttribute.PhysicalUnit);

                // The max thumb's bottom offset is still minVal × factor, because index 0 of the
                // shared scale is minVal for both thumbs.
                rangeBar.Properties.MaxBottomThumbInfo.Offset = minVal * conversionFactor;
                rangeBar.Properties.MaxBottomThumbInfo.Multiplier = stepVal * conversionFactor;
                rangeBar.Properties.MaxBottomThumbInfo.EngineeringFormat = true;
                rangeBar.Properties.MaxBottomThumbInfo.EngineeringFormatUnit = maxAttribute.PhysicalUnit;
            }

            // A handler is added only when a thumb's own limit is narrower than the shared scale.
            // For example, a min thumb limited to 0–60 and a max thumb limited to 40–100 on a
            // 0–100 scale need clamping. Each call that passes this test adds another handler.
            if (minAttribute.Max < maxVal || maxAttribute.Min > minVal)
            {
                rangeBar.TopEditValueChanged += (s, e) =>
                {
                    // After each change, the first value is clamped down to minAttribute.Max and
                    // the second up to maxAttribute.Min. In the example, 80 for the first becomes
                    // 60, and 20 for the second becomes 40.
                    rangeBar.TopEditValue = new Pair<double>(
                        Math.Min(rangeBar.TopEditValue.First, minAttribute.Max),
                        Math.Max(rangeBar.TopEditValue.Second, maxAttribute.Min));
                };
            }
        }

        /// <summary>
        /// Sets up both thumbs of a range bar from one RangeAttribute, with a shared offset,
        /// multiplier and format, and a shared nominal bottom scale when IsNominal is set.
        /// </summary>
        public static void Init(this UxRangeTrackBar rangeBar, RangeAttribute attribute)
        {
            if (attribute == null) return;

            var minVal = attribute.Min;
            var maxVal = attribute.Max;
            var stepVal = attribute.Step;
            var displayFormat = attribute.DisplayFormat;

            rangeBar.Properties.Minimum = 0;
            rangeBar.Properties.Maximum = (int)Math.Round((maxVal - minVal) / stepVal);

            rangeBar.Properties.MinTopInfo.Visible = true;
            rangeBar.Properties.MinTopInfo.Text = string.Format(displayFormat, minVal);
            rangeBar.Properties.MaxTopInfo.Visible = true;
            rangeBar.Properties.MaxTopInfo.Text= string.Format(displayFormat, maxVal);

            rangeBar.Properties.MinTopThumbInfo.Visible = rangeBar.Properties.MaxTopThumbInfo.Visible = true;
            rangeBar.Properties.MinTopThumbInfo.Offset = rangeBar.Properties.MaxTopThumbInfo.Offset = minVal;
            rangeBar.Properties.MinTopThumbInfo.Multiplier = rangeBar.Properties.MaxTopThumbInfo.Multiplier = stepVal;
            rangeBar.Properties.MinTopThumbInfo.FormatString = rangeBar.Properties.MaxTopThumbInfo.FormatString = displayFormat;

            rangeBar.Properties.MinBottomThumbInfo.Visible = rangeBar.Properties.MaxBottomThumbInfo.Visible = attribute.IsNominal;

            if (attribute.IsNominal)
            {
                var conversionFactor = attribute.ConversionFactor;

                rangeBar.Properties.MinBottomInfo.Visible = true;
                rangeBar.Properties.MinBottomInfo.Text = Formatter.ToEngineer(minVal * conversionFactor, attribute.PhysicalUnit);
                rangeBar.Properties.MaxBottomInfo.Visible = true;
                rangeBar.Properties.MaxBottomInfo.Text = Formatter.ToEngineer(maxVal * conversionFactor, attribute.PhysicalUnit);

                rangeBar.Properties.MinBottomThumbInfo.Offset = rangeBar.Properties.MaxBottomThumbInfo.Offset = minVal * conversionFactor;
                rangeBar.Properties.MinBottomThumbInfo.Multiplier = rangeBar.Properties.MaxBottomThumbInfo.Multiplier = stepVal * conversionFactor;
                rangeBar.Properties.MinBottomThumbInfo.EngineeringFormat = rangeBar.Properties.MaxBottomThumbInfo.EngineeringFormat = true;
                rangeBar.Properties.MinBottomThumbInfo.EngineeringFormatUnit = rangeBar.Properties.MaxBottomThumbInfo.EngineeringFormatUnit = attribute.PhysicalUnit;
            }
        }

        /// <summary>
        /// Forwards to the RangeAttribute or CollectionAttribute overload. The range is preferred
        /// when both exist, and nothing happens when neither is present.
        /// </summary>
        public static void Init(this ImageComboBoxEdit combo, IEnumerable<Attribute> attributes)
        {
            var rangeAttribute = attributes.OfType<RangeAttribute>().FirstOrDefault();
            var collectionAttribute = attributes.OfType<CollectionAttribute>().FirstOrDefault();

            if (rangeAttribute != null)
            {
                combo.Init(rangeAttribute);
                return;
            }

            if (collectionAttribute != null)
            {
                combo.Init(collectionAttribute);
                return;
            }
        }

        /// <summary>
        /// Lists every step between Min and Max as a combo item, each holding its numeric value.
        /// </summary>
        public static void Init(this ImageComboBoxEdit combo, RangeAttribute attribute)
        {
            if (attribute == null) return;

            var minVal = attribute.Min;
            var maxVal = attribute.Max;
            var stepVal = attribute.Step;
            var displayFormat = attribute.DisplayFormat;

            combo.Properties.Items.Clear();

            // Adding 1 includes both ends. For example, Min 0, Max 1 and Step 0.25 give 5 items.
            // Rounding guards against a quotient such as 3.9999.
            var count = (int)Math.Round((maxVal - minVal) / stepVal + 1);

            for (var i = 0; i < count; i++)
            {
                // Each value is computed as Min + Step × i, not by repeated addition, so rounding
                // error does not build up across items.
                var value = minVal + stepVal * i;
                // A null DisplayFormat falls back to the value's default ToString.
                var text = displayFormat == null ? value.ToString() : string.Format(displayFormat, value);
                combo.Properties.Items.Add(new ImageComboBoxItem(text, value));
            }
        }

        /// <summary>
        /// Fills the combo from a CollectionAttribute. When an image dictionary is present, its
        /// images are loaded into a new ImageCollection keyed by the dictionary keys, and each
        /// item's ImageIndex refers into that collection.
        /// </summary>
        public static void Init(this ImageComboBoxEdit combo, CollectionAttribute attribute)
        {
            if (attribute == null)
                return;

            if (attribute.ImageDictionary != null)
            {
                var images = new ImageCollection();

                foreach (var key in attribute.ImageDictionary.Keys)
                {
                    images.AddImage(attribute.ImageDictionary[key], key);
                }

                // The same ImageCollection serves as both the small and the large image list.
                // Without a dictionary, the combo's existing image lists are left as they are.
                combo.Properties.SmallImages =
                combo.Properties.LargeImages = images;
            }

            combo.Properties.Items.Clear();

            foreach (var item in attribute.Items)
            {
                // Each item keeps its text, value and image index, and the items are added in the
                // order of the attribute's Items.
                combo.Properties.Items.Add(new ImageComboBoxItem(item.Text, item.Value, item.ImageIndex));
            }
        }

        /// <summary>
        /// Maps a StateAttribute onto an LED. The first state with Value 0 supplies the off text
        /// and color, and the first state with Value 1 supplies the on text and color. A missing
        /// state leaves that side's current settings unchanged.
        /// </summary>
        public static void Init(this LedControl led, StateAttribute attribute)
        {
            if (attribute == null)
                return;

            var off = attribute.States.FirstOrDefault(x => x.Value == 0);
            var on = attribute.States.FirstOrDefault(x => x.Value == 1);

            if (off != null)
            {
                led.TextOff = off.Text;
                led.ColorOff = off.Color;
            }

            if (on != null)
            {
                led.TextOn = on.Text;
                led.ColorOn = on.Color;
            }
        }

        #endregion

        // Information page

        public static void SetInfoOptions(this Control ctrl, InfoAttribute attribute)
        {
            // Replaces whatever the control's Tag held with an InfoOptions built from the
            // attribute, which refers back to the control through AttachToControl. A null
            // attribute throws NullReferenceException here.
            ctrl.Tag = new InfoOptions
            {
                Title = attribute.Title,
                Text = attribute.Description,
                Image = attribute.Image,
                Warning = attribute.Warning,
                AttachToControl = ctrl
            };
        }
    }
}
