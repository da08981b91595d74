using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace EkipConnect.Helpers
{
    public static class StringHelper
    {
        /// <summary>
        /// The text up to the first space, e.g. "12.5 A" gives "12.5"; null stays null.
        /// </summary>
        public static string FirstWord(this string text)
        {
            return text?.Trim().Split(' ')[0];
        }

        public static bool IsNullOrEmptyOrWhiteSpace(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }

        public static string GetDefaultIfNullOrEmpty(this string text, string defaultValue)
        {
            return string.IsNullOrEmpty(text) ? defaultValue : text;
        }

        /// <summary>
        /// Converts with the type's converter in the invariant culture, so "0.5" is one half
        /// whatever the user's locale.
        /// </summary>
        public static T ConvertTo<T>(this string text)
        {
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(null, CultureInfo.InvariantCulture, text);
        }

        /// <summary>
        /// Parses a 16-bit hex word, with or without a "0x" prefix, e.g. "0x1A05".
        /// </summary>
        public static ushort HexStringToWord(string text)
        {
            text = text.Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                text = text.Substring(2);

            return ushort.Parse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parses the hex words separated by any of the separators; empty parts are skipped.
        /// </summary>
        public static ushort[] HexStringToWordArray(string text, char[] separators)
        {
            return text.Split(separators, StringSplitOptions.RemoveEmptyEntries).Select(HexStringToWord).ToArray();
        }
    }
}
