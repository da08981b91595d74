/*
 * Formats doubles in engineering style. It picks an SI prefix from the value's magnitude, scales
 * the value to match, and trims trailing zeros. The prefix and multiplier tables must stay aligned
 * band by band. Values from 1 up to 1000, below 1e-9, or at 1e15 and above get no prefix and are
 * not scaled.
 */
using System;

namespace EkipConnect.Helpers
{
    public static class Formatter
    {
        public static string ToEngineer(this double value, string unit)
        {
            return ToEngineer(value, unit, 3);
        }

        public static string ToEngineer(this double value, string unit, int numDecimals)
        {
            // An empty unit and "%" skip prefixing and always use three decimals, whatever
            // numDecimals says.
            if (unit == string.Empty || unit == "%")
                return TrimEndZeros(value, unit);
            unit = EngineerPrefix(value) + unit;
            value = value * EngineerMultiplier(value);
            string format = $"F{numDecimals}";
            // Zeros, then the separator, are trimmed. Both "." and "," are trimmed because
            // ToString uses the current culture. For example, 0.0047 with "A" becomes 4.7, then
            // "4.700", giving "4.7 mA".
            return value.ToString(format).TrimEnd("0".ToCharArray()).TrimEnd(".".ToCharArray()).TrimEnd(",".ToCharArray()) + " " + unit;
        }

        /// <summary>
        /// Bands are half-open on absolute value, so a negative number gets the same prefix as its
        /// magnitude. Exactly 1.0 falls into no band, and 1000.0 gets "k".
        /// </summary>
        public static string EngineerPrefix(double value)
        {
            double absValue = Math.Abs(value);
            if (absValue >= 1.0E-9 && absValue < 1.0E-6)
            {
                return "n";
            }

            if (absValue >= 1.0E-6 && absValue < 0.001)
            {
                return "µ";
            }

            if (absValue >= 0.001 && absValue < 1.0)
            {
                return "m";
            }

            if (absValue >= 1000.0 && absValue < 1000000.0)
            {
                return "k";
            }

            if (absValue >= 1000000.0 && absValue < 1.0E9)
            {
                return "M";
            }

            if (absValue >= 1.0E9 && absValue < 1.0E12)
            {
                return "G";
            }

            if (absValue >= 1.0E12 && absValue < 1.0E15)
            {
                return "T";
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the factor that brings the value into the band chosen by EngineerPrefix. For
        /// example, 2500 uses 1e-3, giving 2.5 with "k".
        /// </summary>
        public static double EngineerMultiplier(double value)
        {
            double absValue = Math.Abs(value);

            if (absValue >= 1.0E-9 && absValue < 1.0E-6)
            {
                return 1.0E+9 ;
            }

            if (absValue >= 1.0E-6 && absValue < 0.001)
            {
                return 1.0E+6;
            }

            if (absValue >= 0.001 && absValue < 1.0)
            {
                return 1000;
            }

            if (absValue >= 1000.0 && absValue < 1000000.0)
            {
                return 1.0E-3 ;
            }

            if (absValue >= 1000000.0 && absValue < 1.0E9)
            {
                return 1.0E-6;
            }

            if (absValue >= 1.0E9 && absValue < 1.0E12)
            {
                return 1.0E-9 ;
            }

            if (absValue >= 1.0E12 && absValue < 1.0E15)
            {
                return 1.0E-12 ;
            }

            return 1;
        }

        private static string TrimEndZeros(double decimalValue, string unit)
        {
            string format = "F3";
            return decimalValue.ToString(format).TrimEnd("0".ToCharArray()).TrimEnd(".".ToCharArray()).TrimEnd(",".ToCharArray()) + " " + unit;
        }
    }
}
