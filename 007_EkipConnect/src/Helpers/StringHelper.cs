using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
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

        /// <summary>
        /// The version written in the text, e.g. "2.31" or "1.4.0"; null when it holds none.
        /// </summary>
        public static Version ToVersion(this string text)
        {
            return Version.TryParse(text?.Trim(), out var version) ? version : null;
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
        public static ushort[] HexStringToWordArray(this string text, char[] separators)
        {
            return text.Split(separators, StringSplitOptions.RemoveEmptyEntries).Select(HexStringToWord).ToArray();
        }
    
        /// <summary>
        /// The text without the characters a file name may not hold.
        /// </summary>
        public static string RemoveInvalidChars(this string text)
        {
            return new string(text.Where(x => !Path.GetInvalidFileNameChars().Contains(x)).ToArray());
        }

        /// <summary>
        /// A non-empty text of 0 and 1 characters only.
        /// </summary>
        public static bool IsBitString(this string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(x => x == '0' || x == '1');
        }

        /// <summary>
        /// Character i sets bit i % 8 of byte i / 8, lowest bit first, as BitArray numbers them.
        /// </summary>
        public static byte[] BitStringToByteArray(this string text)
        {
            var bytes = new byte[(text.Length + 7) / 8];
            for (var i = 0; i < text.Length; i++)
                if (text[i] == '1')
                    bytes[i / 8] |= (byte)(1 << (i % 8));
            return bytes;
        }

        /// <summary>
        /// Two hex digits a byte, left to right; a "0x" prefix and spaces are ignored, and an odd
        /// digit count is padded with a leading 0.
        /// </summary>
        public static byte[] HexStringToByteArray(this string text)
        {
            text = text.Replace(" ", "");
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                text = text.Substring(2);
            if (text.Length % 2 != 0)
                text = "0" + text;

            var bytes = new byte[text.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
                bytes[i] = byte.Parse(text.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return bytes;
        }
    }
}
