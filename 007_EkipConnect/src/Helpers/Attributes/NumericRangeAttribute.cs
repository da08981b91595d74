/*
 * Validates that a numeric value lies within an inclusive range, with a small relative tolerance.
 * Its error text comes from a resource key, or from a literal message. The attribute keeps the
 * last validated value and display name in fields, and FormatErrorMessage reads those fields.
 * Calls on one instance therefore depend on order: IsValid must run before the message is
 * formatted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Helpers.Attributes
{

    public class NumericRangeAttribute : ValidationAttribute
    {
        private readonly double _minimum;
        private readonly double _maximum;

        /// <summary>
        /// Written by IsValid and read by FormatErrorMessage. Both fields are shared by every
        /// validation that uses this instance.
        /// </summary>
        private double _currentValue;
        private string _displayName;

        public NumericRangeAttribute(double minimum, double maximum)
        {
            _minimum = minimum;
            _maximum = maximum;
        }

        public double Minimum => _minimum;

        public double Maximum => _maximum;

        /// <summary>
        /// Scales the limits and the value only in the error text, for example 1000 to show 0.5 as
        /// 500. It does not affect the comparison.
        /// </summary>
        public double DisplayConversion { get; set; } = 1;

        public string Unit { get; set; }

        bool isNumber(object value)
        {
            return value is sbyte
                || value is byte
                || value is short
                || value is ushort
                || value is int
                || value is uint
                || value is long
                || value is ulong
                || value is float
                || value is double
                || value is decimal;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Non-numeric input, including null and numeric strings, is rejected before any
            // conversion.
            if (!isNumber(value))
                return new ValidationResult(SharedLocals.InvalidType);
            _displayName = validationContext.DisplayName;
            _currentValue = Convert.ToDouble(value);

            const double adimensionalEpsilon = 1e-9;
            // The tolerance is relative to each bound. With maximum 10, 10.000000005 exceeds it by
            // 5e-9, under the allowed 1e-8, so it passes; 10.00000002 fails. A bound of 0 allows
            // no tolerance.
            if (_currentValue - _minimum < -Math.Abs(_minimum) * adimensionalEpsilon
                || _currentValue - _maximum > Math.Abs(_maximum) * adimensionalEpsilon)
            {
                // ErrorMessage is first tried as a key in SharedLocals, and is used literally when
                // the lookup yields null or empty.
                string errorMessage = string.IsNullOrEmpty(SharedLocals.ResourceManager.GetString(ErrorMessage)) ? ErrorMessage : SharedLocals.ResourceManager.GetString(ErrorMessage);
                return new ValidationResult(FormatErrorMessage(errorMessage));
            }
            return ValidationResult.Success;
        }

        public override string FormatErrorMessage(string name)
        {
            string message = string.IsNullOrEmpty(SharedLocals.ResourceManager.GetString(ErrorMessage)) ? ErrorMessage : SharedLocals.ResourceManager.GetString(ErrorMessage);
            // Placeholders are {0} display name, {1} unit, {2} minimum, {3} maximum and {4}
            // current value, with {2} to {4} scaled by DisplayConversion. The name argument is not
            // used.
            string res = string.Format(message, _displayName, Unit,  _minimum * DisplayConversion, _maximum * DisplayConversion, _currentValue * DisplayConversion);

            return res;
        }
    }
}
