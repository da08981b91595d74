using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Provides methods to build gui elements to represent and edit variables.
    /// </summary>
    public static class PageEditorFactory
    {
        /// <summary>
        /// Generates a control to individually represent or edit a <see cref="Variable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        public static Control CreateControlForVariable(Variable variable)
        {
            // Access types other than ReadOnly and ReadWrite give null, so callers must be ready
            // to get no control.
            switch (variable.MapItem.Access)
            {
                case AccessType.ReadOnly:
                    return createReadOnlyControl(variable);
                case AccessType.ReadWrite:
                    return createReadWriteControl(variable);
            }

            return null;
        }

        /// <summary>
        /// Generates a control to execute an <see cref="Models.Action"/>.
        /// </summary>
        /// <param name="action">The action to execute.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        public static Control CreateControlForAction(Models.Action action)
        {
            return createButton(action);
        }

        /// <summary>
        /// Generates a read-only control instance for a <see cref="Variable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadOnlyControl(Variable variable)
        {
            if (variable is StringRangeVariable)
                return createReadOnlyControl(variable as StringRangeVariable);

            return createLabel(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="Variable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(Variable variable)
        {
            // Dispatch order matters: a variable that derives from more than one listed type gets
            // the editor of the first match.
            variable.GetType();

            if (variable is CustomEventVariable)
                return createReadWriteControl(variable as CustomEventVariable);
            if (variable is StringRangeVariable)
                return createReadWriteControl(variable as StringRangeVariable);
            if (variable is NumericRangeVariable)
                return createReadWriteControl(variable as NumericRangeVariable);
            if (variable is BlobVariable)
                return createReadWriteControl(variable as BlobVariable);
            if (variable is StringListVariable)
                return createReadWriteControl(variable as StringListVariable);
            if (variable is NumericListVariable)
                return createReadWriteControl(variable as NumericListVariable);
            if (variable is TimeVariable)
                return createReadWriteControl(variable as TimeVariable);
            if (variable is DateTimeVariable)
                return createReadWriteControl(variable as DateTimeVariable);
            if (variable is DateTimeVariable2)
                return createReadWriteControl(variable as DateTimeVariable2);
            if (variable is DateTimeVariable3)
                return createReadWriteControl(variable as DateTimeVariable3);
            if (variable is IpAddressVariable)
                return createReadWriteControl(variable as IpAddressVariable);
            if (variable is SignedVariable)
                return createReadWriteControl(variable as SignedVariable);
            if (variable is UnsignedVariable)
                return createReadWriteControl(variable as UnsignedVariable);
            if (variable is HexVariable)
                return createReadWriteControl(variable as HexVariable);
            if (variable is MacAddressVariable)
                return createReadWriteControl(variable as MacAddressVariable);
            if (variable is CustomFormattedVariable)
                return createReadWriteControl(variable as CustomFormattedVariable);
            if (variable is FloatVariable)
                return createReadWriteControl(variable as FloatVariable);

            // Unrecognized types get a plain, unbound text box.
            return new TextEdit();
        }

        /// <summary>
        /// Generates a read-only control instance for a <see cref="StringRangeVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadOnlyControl(StringRangeVariable variable)
        {
            var grayGreenLedWordsDirect = new[] {
                SharedLocals.Enable, SharedLocals.Enabled, SharedLocals.On,
                SharedLocals.BlockOn, SharedLocals.Present };
            var grayGreenLedWordsInverted = new[] {
                SharedLocals.Disable, SharedLocals.Disabled, SharedLocals.Off,
                SharedLocals.Absent };
            var greenRedLedWordsDirect = new[] {
                SharedLocals.Alarm, SharedLocals.Error, SharedLocals.Disconnected,
                SharedLocals.OverThreshold, SharedLocals.NotOk, SharedLocals.Open };
            var greenRedLedWordsInverted = new[] {
                SharedLocals.NoAlarm, SharedLocals.OK, SharedLocals.Connected,
                SharedLocals.Closed };
            var greenYellowWords = new[] {
                SharedLocals.Prealarm, SharedLocals.Warning, SharedLocals.Timing
            };
            var grayBlueWords = new[] { SharedLocals.Tripped };

            // The LED forms apply only to two-valued ranges; other counts, or words in no list
            // below, fall back to a label.
            if (variable.ValueList.Count == 2)
            {
                // The lists are tried in this order and the first list matching either entry
                // decides the colors, so a word placed in two lists takes the earlier one.
                if (variable.DisplayList.Any(x => matchWord(x, grayGreenLedWordsDirect)))
                {
                    // If the "on" word is first, polarity is flipped so the on color still shows
                    // for that word.
                    var inverted = matchWord(variable.DisplayList.First(), grayGreenLedWordsDirect);

                    // If both entries have the same text, the LED is shown steadily in one color
                    // whatever the value.
                    if (variable.DisplayList[0] != variable.DisplayList[1])
                        return createLed(Theme.Gray4, Theme.FunctionalGreen, variable, inverted);
                    else
                        return createLed(Theme.FunctionalGreen, Theme.FunctionalGreen, variable);
                }

                if (variable.DisplayList.Any(x => matchWord(x, grayGreenLedWordsInverted)))
                {
                    // Here the list holds "off" words, so the LED is inverted when such a word is
                    // not the first entry.
                    var inverted = !matchWord(variable.DisplayList.First(), grayGreenLedWordsInverted);

                    if (variable.DisplayList[0] != variable.DisplayList[1])
                        return createLed(Theme.Gray4, Theme.FunctionalGreen, variable, inverted);
                    else
                        return createLed(Theme.Gray4, Theme.Gray4, variable);
                }

                if (variable.DisplayList.Any(x => matchWord(x, greenRedLedWordsDirect)))
                {
                    var inverted = matchWord(variable.DisplayList.First(), greenRedLedWordsDirect);

                    return createLed(Theme.FunctionalGreen, Theme.FunctionalRed, variable, inverted);
                }

                if (variable.DisplayList.Any(x => matchWord(x, greenRedLedWordsInverted)))
                {
                    var inverted = !matchWord(variable.DisplayList.First(), greenRedLedWordsInverted);

                    return createLed(Theme.FunctionalGreen, Theme.FunctionalRed, variable, inverted);
                }

                if (variable.DisplayList.Any(x => matchWord(x, greenYellowWords)))
                {
                    var inverted = matchWord(variable.DisplayList.First(), greenYellowWords);

                    return createLed(Theme.FunctionalGreen, Theme.FunctionalYellow, variable, inverted);
                }

                if (variable.DisplayList.Any(x => matchWord(x, grayBlueWords)))
                {
                    var inverted = matchWord(variable.DisplayList.First(), grayBlueWords);

                    // The on color follows the current theme color rather than a fixed functional
                    // color.
                    return createLed(Theme.Gray4, ThemeManager.Theme.Color, variable, inverted);
                }
            }

            return createLabel(variable);
        }

        /// <summary>
        /// Checks if an input string matches any list of words, matching beginning to last letter.
        /// </summary>
        /// <param name="s">String to match</param>
        /// <param name="words">Collection of words to be compared</param>
        /// <returns>If the string matches any word</returns>
        private static Boolean matchWord(string s, string[] words)
        {
            // Compares whole strings case-insensitively through ToUpper, so "on" matches "ON" but
            // "Online" does not.
            return words.Any(x => x.ToUpper() == s.ToUpper());
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="CustomEventVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(CustomEventVariable variable)
        {
            return createTriggerEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="StringRangeVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(StringRangeVariable variable)
        {
            var onWords = new[] {
                SharedLocals.Enable, SharedLocals.Enabled, SharedLocals.On,
                SharedLocals.BlockOn };
            var offWords = new[] {
                SharedLocals.Disable, SharedLocals.Disabled, SharedLocals.Off };

            // The "on" words are checked before the "off" words; a pair that contains one of each
            // is handled here.
            if (variable.DisplayList.Count == 2 && variable.DisplayList.Any(x => onWords.Any(y => y.ToUpper() == x.ToUpper())))
            {
                var onWord = variable.DisplayList.First(x => onWords.Any(y => y.ToUpper() == x.ToUpper()));

                // The switch shows the second entry as "on", so it is inverted when the "on" word
                // is first.
                return createSwitch(variable, variable.DisplayList.IndexOf(onWord) == 0);
            }

            if (variable.DisplayList.Count == 2 && variable.DisplayList.Any(x => offWords.Any(y => y.ToUpper() == x.ToUpper())))
            {
                var offWord = variable.DisplayList.First(x => offWords.Any(y => y.ToUpper() == x.ToUpper()));

                // With the "off" word second, the entries are reversed relative to the normal
                // off/on order, so the switch is inverted.
                return createSwitch(variable, variable.DisplayList.IndexOf(offWord) == 1);
            }

            return createCombo(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="NumericRangeVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(NumericRangeVariable variable)
        {
            // Ranges with fewer than 1000 values are offered as a drop-down list; longer ranges
            // get a spin editor instead.
            if (variable.ValueList.Count < 1000)
                return createCombo(variable);
            else
                return createSpinEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="StringListVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(StringListVariable variable)
        {
            return createTextEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="NumericListVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(NumericListVariable variable)
        {
            return createSpinEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="TimeVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(TimeVariable variable)
        {
            return createTimeEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="DateTimeVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(DateTimeVariable variable)
        {
            return createDateEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="DateTimeVariable2"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(DateTimeVariable2 variable)
        {
            return createDateEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="DateTimeVariable3"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(DateTimeVariable3 variable)
        {
            return createDateEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for an <see cref="IpAddressVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(IpAddressVariable variable)
        {
            return createIpAddressText(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="SignedVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(SignedVariable variable)
        {
            return createSpinEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="UnsignedVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(UnsignedVariable variable)
        {
            return createSpinEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="HexVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(HexVariable variable)
        {
            if (variable.IsBitfield)
                return createCheckedComboBoxEdit(variable);

            return createTextEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="MacAddressVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(MacAddressVariable variable)
        {
            return createTextEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="BlobVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(BlobVariable variable)
        {
            return createMemoEdit(variable);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="FloatVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(FloatVariable variable)
        {
            return createTextEdit(variable);
        }

        /// <summary>
        /// Event to hide a textbox PopUpMenu.
        /// </summary>
        /// <param name="txt">The textbox to hide the PopupMenu</param>
        private static void hidePopupMenu(this TextEdit txt)
        {
            // Clearing the items just before display leaves the text box with no context menu.
            txt.Properties.BeforeShowMenu += (s, e) => e.Menu.Items.Clear();
        }

        /// <summary>
        /// Event handler to manage a SpinEdit edited value using variable limits.
        /// </summary>
        /// <param name="variable">The Variable to manage its value.</param>
        /// <returns>The <see cref="EventHandler"/> generated.</returns>
        private static EventHandler getSpinEventHandler(Variable variable)
        {
            // Runs after the buffered edit delay; an entry that cannot be parsed, or lies outside
            // min..max, is replaced by the nearest allowed bound and a warning is shown for 3000
            // ms.
            return (s, e) =>
            {
                SpinEdit spinEdit = s as SpinEdit;
                decimal min = getMinValue(variable);
                decimal max = getMaxValue(variable);
                string unit = variable.Unit;

                // Text that cannot be parsed as a decimal is replaced by the minimum rather than
                // left in the editor.
                if (!decimal.TryParse(spinEdit.EditValue.ToString(), out var value))
                {
                    spinEdit.EditValue = min;
                    NotificationService.ShowNotification(
                        variable.Name + " invalid value." + Environment.NewLine +
                        variable.Name + " forced in accordance to the allowed range.",
                        NotificationType.Warning, 3000);
                }
                else if (value > max)
                {
                    spinEdit.EditValue = max;
                    NotificationService.ShowNotification(
                        variable.Name + " must be in the range of " +
                        addUnitIfAny(min, unit) + " to " + addUnitIfAny(max, unit) + "." + Environment.NewLine +
                        variable.Name + " forced in accordance to the allowed range.",
                        NotificationType.Warning, 3000);
                }
                else if (value < min)
                {
                    spinEdit.EditValue = min;
                    NotificationService.ShowNotification(
                        variable.Name + " must be in the range of " +
                        addUnitIfAny(min, unit) + " to " + addUnitIfAny(max, unit) + "." + Environment.NewLine +
                        variable.Name + " forced in accordance to the allowed range.",
                        NotificationType.Warning, 3000);
                }
            };
        }

        /// <summary>
        /// Obtain the maximum value allowed for the variable.
        /// </summary>
        /// <param name="variable">The Variable to get its max value.</param>
        /// <returns>Variable's max value</returns>
        private static Decimal getMaxValue(Variable variable)
        {
            switch (variable)
            {
                case NumericRangeVariable numericRange: return (Decimal)numericRange.Stop;
                // Numeric list values are limited to 0..65535 by this and getMinValue.
                case NumericListVariable numericList: return (Decimal)UInt16.MaxValue;
                case SignedVariable signed:
                    // The raw register limit is shifted by Offset, then scaled by Multiplier /
                    // Scale; a length of 1 uses the 16-bit range and any other length the 32-bit
                    // range.
                    return (Decimal)(((variable.MapItem.Length == 1 ? Int16.MaxValue : Int32.MaxValue) + signed.Offset)
                        * signed.Multiplier / signed.Scale);
                case UnsignedVariable unsigned:
                    return (Decimal)(((variable.MapItem.Length == 1 ? UInt16.MaxValue : UInt32.MaxValue) + unsigned.Offset)
                        * unsigned.Multiplier / unsigned.Scale);
            }

            // Types without a known range are never clamped above.
            return Decimal.MaxValue;
        }

        /// <summary>
        /// Obtain the minimum value allowed for the variable.
        /// </summary>
        /// <param name="variable">The Variable to get its min value.</param>
        /// <returns>Variable's min value</returns>
        private static Decimal getMinValue(Variable variable)
        {
            switch (variable)
            {
                case NumericRangeVariable numericRange: return (Decimal)numericRange.Start;
                case NumericListVariable numericList: return 0;
                case SignedVariable signed:
                    return (Decimal)(((variable.MapItem.Length == 1 ? Int16.MinValue : Int32.MinValue) + signed.Offset)
                        * signed.Multiplier / signed.Scale);
                case UnsignedVariable unsigned:
                    // Both branches give 0u, so the unsigned lower bound is always Offset *
                    // Multiplier / Scale.
                    return (Decimal)(((variable.MapItem.Length == 1 ? 0u : 0u) + unsigned.Offset)
                        * unsigned.Multiplier / unsigned.Scale);
            }

            // Types without a known range are never clamped below.
            return Decimal.MinValue;
        }

        /// <summary>
        /// Adds unit if any to a value
        /// </summary>
        /// <param name="value">The value to be added the unit</param>
        /// <param name="unit">The unit to add</param>
        /// <returns>A string value with unit if any</returns>
        private static string addUnitIfAny(Decimal value, string unit)
        {
            return (!string.IsNullOrEmpty(unit))
                    ? string.Format("{0} {1}", value, unit)
                    : string.Format("{0}", value);
        }

        /// <summary>
        /// Generates an interactive control instance for a <see cref="CustomFormattedVariable"/>.
        /// </summary>
        /// <param name="variable">The variable to represent or edit.</param>
        /// <returns>The <see cref="Control"/> generated.</returns>
        private static Control createReadWriteControl(CustomFormattedVariable variable)
        {
            if (variable.SourceType == SourceType.Combo)
                return createCombo(variable, variable.DisplayValues);

            // Any source type other than Combo throws, so such variables cannot be shown as
            // editable.
            throw new ArgumentException("Type not supported");
        }

        /// <summary>
        /// Creates a <see cref="LabelControl"/> for the provided variable.
        /// </summary>
        /// <param name="variable">The variable to represent.</param>
        /// <returns>The created control instance.</returns>
        private static LabelControl createLabel(Variable variable)
        {
            var control = new LabelControl
            {
                MinimumSize = new Size(0, 24),
                AutoSizeMode = LabelAutoSizeMode.Vertical,
            };
            control.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            control.Appearance.Font = defaultFont;

            DataBinder.SetBinding(control, "Text", variable, "Display", BindingType.OneWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="Led"/> for <see cref="StringRangeVariable"/> provided.
        /// </summary>
        /// <param name="variable">The variable to represent.</param>
        /// <param name="inverted">The polarity informed by selected variable.</param>
        /// <returns>The created control instance.</returns>
        private static LedControl createLed(Color ColorOff, Color ColorOn, StringRangeVariable variable, bool inverted = false)
        {
            var control = new LedControl();
            control.ColorOff = ColorOff;
            control.ColorOn = ColorOn;
            control.Appearance.Font = defaultFont;

            if (!inverted)
            {
                control.TextOff = variable.DisplayList[0];
                control.TextOn = variable.DisplayList[1];

                DataBinder.SetBinding(control, "Value", variable, "Value", BindingType.OneWay,
                    null, null, DataSourceUpdateMode.OnPropertyChanged);
            }
            else
            {
                control.TextOff = variable.DisplayList[1];
                control.TextOn = variable.DisplayList[0];

                DataBinder.SetBinding(control, "Value", variable, "Value", BindingType.OneWay,
                    x => (int)x == 1 ? 0 : 1, null, DataSourceUpdateMode.OnPropertyChanged);
            }

            return control;
        }

        /// <summary>
        /// Creates an <see cref="UxToggleSwitch"/> for the provided <see cref="StringRangeVariable"/>.
        /// </summary>
        /// <param name="variable">The string range variable for which the switch is created.</param>
        /// <param name="inverted">The polarity informed by selected variable.</param>
        /// <returns>The created control instance.</returns>
        private static UxToggleSwitch createSwitch(StringRangeVariable variable, bool inverted = false)
        {
            var control = new UxToggleSwitch();
            control.Properties.AllowFocused = false;
            control.Properties.OffText = inverted ? variable.DisplayList[1] : variable.DisplayList[0];
            control.Properties.OnText = inverted ? variable.DisplayList[0] : variable.DisplayList[1];
            control.Properties.GlyphAlignment = HorzAlignment.Center;
            control.Font = defaultFont;

            if (inverted)
            {
                // When inverted a value of 0 means switched on and writing back gives 0 for on and
                // 1 for off; otherwise any nonzero value means on and writing back gives 1 or 0.
                DataBinder.SetBinding(control, "EditValue", variable, "Value", BindingType.TwoWay,
                    x => (int)x == 0, x => ((bool)x) ? 0 : 1, DataSourceUpdateMode.OnPropertyChanged);
            }
            else
            {
                DataBinder.SetBinding(control, "EditValue", variable, "Value", BindingType.TwoWay,
                    x => (int)x != 0, x => ((bool)x) ? 1 : 0, DataSourceUpdateMode.OnPropertyChanged);
            }

            return control;
        }

        /// <summary>
        /// Creates a <see cref="ImageComboBoxEdit"/> for the provided <see cref="RangeVariable"/>.
        /// </summary>
        /// <param name="variable">The range variable for which the combobox is created.</param>
        /// <returns>The created control instance.</returns>
        private static ImageComboBoxEdit createCombo(RangeVariable variable)
        {
            var control = new ImageComboBoxEdit();
            control.Properties.Appearance.Font = control.Properties.AppearanceDropDown.Font = defaultFont;
            control.Properties.Appearance.TextOptions.HAlignment = control.Properties.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Center;
            control.Properties.AllowMouseWheel = false;

            // Only pairs present in both lists are added, so extra entries in the longer list are
            // ignored.
            for (var i = 0; i < Math.Min(variable.DisplayList.Count, variable.ValueList.Count); ++i)
            {
                var display = variable.DisplayList[i];
                var value = variable.ValueList[i];

                // Boxed, so the item takes the register value as its Value and not as an image index.
                control.Properties.Items.Add(new ImageComboBoxItem(display, (object)value));
            }

            DataBinder.SetBinding(control, "EditValue", variable, "Value", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="ImageComboBoxEdit"/> for the provided <see cref="Variable"/>.
        /// </summary>
        /// <param name="variable">The range variable for which the combobox is created.</param>
        /// <returns>The created control instance.</returns>
        private static ImageComboBoxEdit createCombo(Variable variable, IList<string> list)
        {
            var control = new ImageComboBoxEdit();
            control.Properties.Appearance.Font = control.Properties.AppearanceDropDown.Font = defaultFont;
            control.Properties.Appearance.TextOptions.HAlignment = control.Properties.AppearanceDropDown.TextOptions.HAlignment = HorzAlignment.Center;
            control.Properties.AllowMouseWheel = false;

            foreach (var item in list)
                control.Properties.Items.Add(new ImageComboBoxItem(item, item));

            // Items use the same text for display and value and are bound to Display, so the
            // selected text is written straight back.
            DataBinder.SetBinding(control, "EditValue", variable, "Display", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="SpinEdit"/> for the provided <see cref="NumericRangeVariable"/>.
        /// </summary>
        /// <param name="variable">The numeric range variable for which the spindit is created.</param>
        /// <returns>The created control instance.</returns>
        private static SpinEdit createSpinEdit(NumericRangeVariable variable)
        {
            var control = new SpinEdit();
            control.Font = defaultFont;
            control.Properties.Increment = (decimal)variable.Step;
            control.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // Builds a numeric mask from the range: one '#' per extra integer digit of Stop, a
            // mandatory "0", decimals from Step and the unit; for Stop 250 and Step 0.1 with unit
            // "V" this gives "##0.0 V".
            control.Properties.Mask.EditMask = (variable.Stop >= 10d ?
                    new string('#', (int)Math.Floor(Math.Log10(variable.Stop))) : String.Empty) +
                    "0" +
                    (variable.Step < 1d ?
                    "." + new string('0', (int)Math.Ceiling(Math.Abs(Math.Log10(variable.Step)))) : String.Empty) +
                    (String.IsNullOrEmpty(variable.Unit) ? String.Empty : " " + (variable.Unit == "%" ? "%%" : variable.Unit));
            control.Properties.Mask.UseMaskAsDisplayFormat = true;
            control.Properties.AllowMouseWheel = false;
            // Edits are reported only after EDIT_VALUE_CHANGED_DELAY ms, so the range check does
            // not run on every keystroke.
            control.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            control.Properties.EditValueChangedDelay = EDIT_VALUE_CHANGED_DELAY;
            control.EditValueChanged += getSpinEventHandler(variable);
            hidePopupMenu(control);

            // Display carries the value followed by the unit, so only the first word is parsed;
            // text that does not parse becomes 0.
            DataBinder.SetBinding(control, "Value", variable, "Display", BindingType.TwoWay,
                x => { decimal.TryParse(((string)x).FirstWord(), out var value); return value; }, x => x.ToString(),
                DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="SpinEdit"/> for the provided <see cref="NumericListVariable"/>.
        /// </summary>
        /// <param name="variable">The numeric list variable for which the spindit is created.</param>
        /// <returns>The created control instance.</returns>
        private static SpinEdit createSpinEdit(NumericListVariable variable)
        {
            var control = new SpinEdit();
            control.Font = defaultFont;
            control.Properties.Increment = 1;
            control.Properties.IsFloatValue = false;
            control.Properties.AllowMouseWheel = false;
            control.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            control.Properties.EditValueChangedDelay = EDIT_VALUE_CHANGED_DELAY;
            control.EditValueChanged += getSpinEventHandler(variable);
            hidePopupMenu(control);

            // Values are exchanged as int, and decimals are converted back with Convert.ToInt32,
            // which rounds to the nearest even integer on halves.
            DataBinder.SetBinding(control, "Value", variable, "Value", BindingType.TwoWay,
                x => Convert.ToDecimal((int)x), x => Convert.ToInt32((decimal)x),
                DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="SpinEdit"/> for the provided <see cref="SignedVariable"/>.
        /// </summary>
        /// <param name="variable">The signed variable for which the spindit is created.</param>
        /// <returns>The created control instance.</returns>
        private static SpinEdit createSpinEdit(SignedVariable variable)
        {
            var control = new SpinEdit();
            control.Font = defaultFont;

            // The step between raw counts equals Multiplier / Scale, so with Multiplier 1 and
            // Scale 10 the spinner moves by 0.1 and shows decimals.
            var increment = (decimal)(variable.Multiplier / variable.Scale);
            var isFloat = increment % 1 != 0;
            // The number of decimals shown is the count of digits in the step's fraction; Scale
            // 100 gives "f2", Scale 2 "f1".
            var precision = isFloat ? ControlInitializer.decimalPlaces(increment % 1) : 0;

            control.Properties.Increment = increment;
            control.Properties.IsFloatValue = isFloat;
            control.Properties.Mask.EditMask = isFloat ? string.Format("f{0}", precision) : "d";
            control.Properties.Mask.UseMaskAsDisplayFormat = true;
            control.Properties.AllowMouseWheel = false;
            control.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            control.Properties.EditValueChangedDelay = EDIT_VALUE_CHANGED_DELAY;
            control.EditValueChanged += getSpinEventHandler(variable);
            hidePopupMenu(control);

            DataBinder.SetBinding(control, "Value", variable, "Display", BindingType.TwoWay,
                x => decimal.TryParse(((string)x).FirstWord(), out var value) ? value : 0, x => x.ToString(),
                DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="SpinEdit"/> for the provided <see cref="UnsignedVariable"/>.
        /// </summary>
        /// <param name="variable">The unsigned variable for which the spindit is created.</param>
        /// <returns>The created control instance.</returns>
        private static SpinEdit createSpinEdit(UnsignedVariable variable)
        {
            var control = new SpinEdit();
            control.Font = defaultFont;

            var increment = (decimal)(variable.Multiplier / variable.Scale);
            var isFloat = increment % 1 != 0;

            control.Properties.Increment = increment;
            control.Properties.IsFloatValue = isFloat;
            // Unlike the signed editor, the unsigned one uses the plain "f" mask with the default
            // number of decimals.
            control.Properties.Mask.EditMask = isFloat ? "f" : "d";
            control.Properties.Mask.UseMaskAsDisplayFormat = true;
            control.Properties.AllowMouseWheel = false;
            control.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            control.Properties.EditValueChangedDelay = EDIT_VALUE_CHANGED_DELAY;
            control.EditValueChanged += getSpinEventHandler(variable);
            hidePopupMenu(control);

            DataBinder.SetBinding(control, "Value", variable, "Display", BindingType.TwoWay,
                x => decimal.TryParse(((string)x).FirstWord(), out var value) ? value : 0, x => x.ToString(),
                DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="TextEdit"/> for the provided <see cref="StringListVariable"/>.
        /// </summary>
        /// <param name="variable">The string list variable for which the textbox is created.</param>
        /// <returns>The created control instance.</returns>
        private static TextEdit createTextEdit(StringListVariable variable)
        {
            var control = new TextEdit();
            control.Font = defaultFont;

            // MaxLength is two characters per MapItem length unit, so a length of 8 allows 16
            // characters.
            control.Properties.MaxLength = variable.MapItem.Length * 2;
            control.Properties.AllowMouseWheel = false;
            hidePopupMenu(control);

            DataBinder.SetBinding(control, "Text", variable, "Display", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a hexadecimal <see cref="TextEdit"/> for the provided <see cref="HexVariable"/>.
        /// </summary>
        /// <param name="variable">The hex variable for which the textbox is created.</param>
        /// <returns>The created control instance.</returns>
        private static TextEdit createTextEdit(HexVariable variable)
        {
            var control = new TextEdit();
            control.Font = defaultFont;

            control.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            control.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Expects "0x" followed by exactly four hex digits per MapItem length unit, so length
            // 2 requires 8 digits.
            control.Properties.Mask.EditMask = string.Format("0x[0-9a-fA-F]{{{0}}}", variable.MapItem.Length * 4);
            control.Properties.Mask.UseMaskAsDisplayFormat = true;
            control.Properties.AllowMouseWheel = false;
            hidePopupMenu(control);

            DataBinder.SetBinding(control, "Text", variable, "Display", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a hexadecimal <see cref="TextEdit"/> for the provided <see cref="MacAddressVariable"/>.
        /// </summary>
        /// <param name="variable">The MAC address variable for which the textbox is created.</param>
        /// <returns>The created control instance.</returns>
        private static TextEdit createTextEdit(MacAddressVariable variable)
        {
            var control = new TextEdit();
            control.Font = defaultFont;

            control.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            control.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            control.Properties.Mask.EditMask = "([0-9a-fA-F]{2}):([0-9a-fA-F]{2}):([0-9a-fA-F]{2}):([0-9a-fA-F]{2}):([0-9a-fA-F]{2}):([0-9a-fA-F]{2})";
            control.Properties.Mask.UseMaskAsDisplayFormat = true;
            control.Properties.AllowMouseWheel = false;
            hidePopupMenu(control);

            DataBinder.SetBinding(control, "Text", variable, "Display", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a decimal <see cref="TextEdit"/> for the provided <see cref="FloatVariable"/>.
        /// </summary>
        /// <param name="variable">The float variable for which the textbox is created.</param>
        /// <returns>The created control instance.</returns>
        private static TextEdit createTextEdit(FloatVariable variable)
        {
            var control = new TextEdit();
            control.Font = defaultFont;

            control.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            hidePopupMenu(control); // add event to hide PopupMenu in TextEdit

            DataBinder.SetBinding(control, "Text", variable, "Display", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="TimeEditSync"/> for the provided <see cref="TimeVariable"/>.
        /// </summary>
        /// <param name="variable">The time variable for which the time control is created.</param>
        /// <returns>The created control instance.</returns>
        private static TimeEdit createTimeEdit(TimeVariable variable)
        {
            var control = new TimeEditSync();

            control.Properties.Mask.EditMask = variable.UseSeconds
                ? (variable.UseMilliseconds ? "HH:mm:ss fff" : "HH:mm:ss")
                : "HH:mm";
            control.Properties.Mask.UseMaskAsDisplayFormat = true;
            control.Properties.AllowMouseWheel = false;

            // Parsing uses variable.FormatString with the invariant culture, while the mask uses a
            // separate format; text that does not parse becomes DateTime.MinValue.
            DataBinder.SetBinding(control, "DateTime", variable, "Display", BindingType.TwoWay,
                x => { DateTime.TryParseExact((string)x, variable.FormatString,
                    System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var value); return value; },
                x => ((DateTime)x).ToString(variable.FormatString, System.Globalization.CultureInfo.InvariantCulture),
                DataSourceUpdateMode.OnPropertyChanged);
            // SyncToComputer is bound both ways so the control and the variable share the sync
            // state.
            DataBinder.SetBinding(control, "SyncToComputer", variable, "SyncToComputer", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="DateEditSync"/> for the provided <see cref="DateTimeVariable"/>.
        /// </summary>
        /// <param name="variable">The date time variable for which the date time control is created.</param>
        /// <returns>The created control instance.</returns>
        private static DateEdit createDateEdit(DateTimeVariable variable)
        {
            var control = new DateEditSync();

            control.Properties.Mask.EditMask = variable.DateOnly
                ? "dd MMMM yyyy" : "dd MMMM yyyy HH:mm:ss";
            control.Properties.CalendarTimeEditing = variable.DateAndTime
                ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            control.Properties.AllowMouseWheel = false;

            control.SyncToComputerImageOn = DevExpress.Utils.Drawing.ImageColorizer.GetColoredImage(
                ImageHelper.GetImageFromResources("Classic.Time-16.png"),
                ThemeManager.Theme.Color);
            control.SyncToComputerImageOff = ImageHelper.GetImageFromResources("Classic.Time-16.png");

            DataBinder.SetBinding(control, "DateTime", variable, "Display", BindingType.TwoWay,
                x => { DateTime.TryParseExact((string)x, variable.FormatString,
                    System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var value); return value; },
                x => ((DateTime)x).ToString(variable.FormatString, System.Globalization.CultureInfo.InvariantCulture),
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(control, "SyncToComputer", variable, "SyncToComputer", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="DateEditSync"/> for the provided <see cref="DateTimeVariable2"/>.
        /// </summary>
        /// <param name="variable">The date time variable for which the date time control is created.</param>
        /// <returns>The created control instance.</returns>
        private static DateEdit createDateEdit(DateTimeVariable2 variable)
        {
            var control = new DateEditSync();

            control.Properties.Mask.EditMask = variable.Format == DateTimeFormat.DateAndTime
                ? "dd MMMM yyyy HH:mm:ss"
                : (variable.Format == DateTimeFormat.DateOnly ? "dd MMMM yyyy" : "HH:mm:ss");
            // Calendar time editing is enabled for the full and time-only formats and disabled for
            // date-only.
            control.Properties.CalendarTimeEditing = variable.Format == DateTimeFormat.DateAndTime ||
                variable.Format == DateTimeFormat.TimeOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            control.Properties.AllowMouseWheel = false;

            control.SyncToComputerImageOn = DevExpress.Utils.Drawing.ImageColorizer.GetColoredImage(
                ImageHelper.GetImageFromResources("Classic.Time-16.png"),
                ThemeManager.Theme.Color);
            control.SyncToComputerImageOff = ImageHelper.GetImageFromResources("Classic.Time-16.png");

            DataBinder.SetBinding(control, "DateTime", variable, "Display", BindingType.TwoWay,
                x => { DateTime.TryParseExact((string)x, variable.FormatString,
                    System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var value); return value; },
                x => ((DateTime)x).ToString(variable.FormatString, System.Globalization.CultureInfo.InvariantCulture),
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(control, "SyncToComputer", variable, "SyncToComputer", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="DateEditSync"/> for the provided <see cref="DateTimeVariable3"/>.
        /// </summary>
        /// <param name="variable">The date time variable for which the date time control is created.</param>
        /// <returns>The created control instance.</returns>
        private static DateEdit createDateEdit(DateTimeVariable3 variable)
        {
            var control = new DateEditSync();

            control.Properties.Mask.EditMask = "dd MMMM yyyy HH:mm:ss";
            control.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            control.Properties.AllowMouseWheel = false;

            control.SyncToComputerImageOn = DevExpress.Utils.Drawing.ImageColorizer.GetColoredImage(
                ImageHelper.GetImageFromResources("Classic.Time-16.png"),
                ThemeManager.Theme.Color);
            control.SyncToComputerImageOff = ImageHelper.GetImageFromResources("Classic.Time-16.png");

            DataBinder.SetBinding(control, "DateTime", variable, "Display", BindingType.TwoWay,
                x => { DateTime.TryParseExact((string)x, variable.FormatString,
                    System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var value); return value; },
                x => ((DateTime)x).ToString(variable.FormatString, System.Globalization.CultureInfo.InvariantCulture),
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(control, "SyncToComputer", variable, "SyncToComputer", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="IPAddressTextbox"/> for the provided <see cref="IpAddressVariable"/>.
        /// </summary>
        /// <param name="variable">The IP address variable for which the textbox is created.</param>
        /// <returns>The created control instance.</returns>
        private static IPAddressTextbox createIpAddressText(IpAddressVariable variable)
        {
            var control = new IPAddressTextbox();
            control.Font = defaultFont;

            control.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            control.Properties.AllowMouseWheel = false;
            hidePopupMenu(control);

            DataBinder.SetBinding(control, "Text", variable, "Display", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="SimpleButton"/> for the provided <see cref="Models.Action" />.
        /// </summary>
        /// <param name="action">The action for which the button is created.</param>
        /// <returns>The created control instance.</returns>
        private static SimpleButton createButton(Models.Action action)
        {
            var control = new SimpleButton();
            control.Font = defaultFont;
            control.Text = action.Name;

            control.Click += (s, e) =>
            {
                // The page is read again only after a successful execute, so the values on screen
                // show the device state after the action.
                if (action.Execute())
                {
                    NotificationService.ShowNotification(action.Name + " success", NotificationType.Success);
                    action.Page.Read();
                }
            };

            return control;
        }

        /// <summary>
        /// Creates a <see cref="MemoEdit"/> for the provided <see cref="BlobVariable"/>.
        /// </summary>
        /// <param name="variable">The blob representation variable for which the memo is created.</param>
        /// <returns>The created control instance.</returns>
        private static MemoEdit createMemoEdit(BlobVariable variable)
        {
            var control = new MemoEdit();
            control.Font = defaultFont;

            control.MinimumSize = new Size(0, 300);
            // Two characters are allowed per MapItem length unit, the same rule as the string list
            // editor.
            control.Properties.MaxLength = variable.MapItem.Length * 2;
            control.Properties.AllowMouseWheel = false;
            hidePopupMenu(control);

            DataBinder.SetBinding(control, "Text", variable, "Display", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        /// <summary>
        /// Creates a <see cref="CustomEventControl"/> for the provided <see cref="CustomEventVariable"/>.
        /// </summary>
        /// <param name="variable">The custom event variable for which the controls are created.</param>
        /// <returns>The created control instance.</returns>
        private static CustomEventControl createTriggerEdit(CustomEventVariable variable)
        {
            var control = new CustomEventControl();
            control.Font = defaultFont;

            control.ExtendedTrigger = variable.ExtendedTrigger;
            control.TriggerNames = variable.DisplayList.ToArray();
            // When no custom function has the given name this is null.
            control.CustomFunction = variable.ModbusMap.CustomFunctions.FirstOrDefault(x => x.Name == variable.CustomFunctionName);
            control.TriggerAllowZero = variable.TriggerAllowZero;

            DataBinder.SetBinding(control, "Text", variable, "Display", BindingType.TwoWay,
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        private static CheckedComboBoxEdit createCheckedComboBoxEdit(HexVariable variable)
        {
            var control = new CheckedComboBoxEdit();
            control.Font = defaultFont;

            control.Properties.Items.AddRange(variable.BitDescriptions.Select(x => new CheckedListBoxItem(x)).ToArray());
            control.Properties.AllowMouseWheel = false;

            DataBinder.SetBinding(control, "Text", variable, "Display", BindingType.TwoWay,
                x =>
                {
                    // BitArray numbers bits from the least significant bit of each byte, byte by
                    // byte in array order; the bytes are reversed first, so index 0 is bit 0 of the
                    // least significant byte and BitDescriptions[index] names that bit; bits beyond
                    // the description count are dropped from the display text.
                    var array = new System.Collections.BitArray(((string)x).HexStringToByteArray().AsEnumerable().Reverse().ToArray());
                    return string.Join(", ", array.Cast<bool>()
                        .Select((bit, index) => { return (bit && index < variable.BitDescriptions.Count) ? variable.BitDescriptions[index] : null; })
                        .Where(desc => desc != null));
                },
                x =>
                {
                    // The ", " separator must match the one used by the forward converter,
                    // otherwise descriptions would not be found and their bits would be cleared.
                    string[] splits = ((string)x).Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                    // Each checked description adds 2^index, so checking the first and third items
                    // gives 1 + 4 = 5; descriptions not found in the text contribute 0.
                    var result = variable.BitDescriptions
                        .Select((desc, index) => { return splits.Contains(desc) ? (int)Math.Pow(2, index) : 0; })
                        .Sum();
                    // Pads to MapItem.Length * 4 hex digits to match the hex text mask, so a
                    // length of 1 with result 5 yields "0x0005".
                    return "0x" + result.ToString(string.Format("X{0}", variable.MapItem.Length * 4));
                },
                DataSourceUpdateMode.OnPropertyChanged);

            return control;
        }

        private static readonly Font defaultFont = new Font("Helvetica Neue eText Pro Light", 12f, FontStyle.Regular, GraphicsUnit.Pixel);

        /// <summary>
        /// Delay in milliseconds before a buffered spin edit is reported.
        /// </summary>
        private static readonly Int32 EDIT_VALUE_CHANGED_DELAY = 3000;
    }
}
