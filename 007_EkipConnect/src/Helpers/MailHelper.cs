using Microsoft.Win32;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace EkipConnect.Helpers
{
    public static class MailHelper
    {
        /// <summary>
        /// Verifies whether a string is valid e-mail address.
        /// </summary>
        /// <param name="email">A string to verify.</param>
        /// <returns>True, if the string is valid e-mail address. False otherwise.</returns>
        public static bool IsValidEmail(string email)
        {
            // Converts the part after "@" to its ASCII form, so the final pattern sees only ASCII
            // domain labels. Group 1 keeps the "@".
            string DomainMapper(Match match)
            {
                var idn = new IdnMapping();
                // use IdnMapping class to convert Unicode domain names
                var domainName = idn.GetAscii(match.Groups[2].Value);
                return match.Groups[1].Value + domainName;
            }

            if (string.IsNullOrWhiteSpace(email))
                return false;

            try
            {
                // IdnMapping.GetAscii throws ArgumentException for an invalid domain name. That,
                // like a timeout, is reported as an invalid address.
                email = Regex.Replace(email, @"(@)(.+)$", DomainMapper, RegexOptions.None, TimeSpan.FromMilliseconds(200));
            }
            catch (RegexMatchTimeoutException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }

            try
            {
                // Checks shape only: one "@", no whitespace, and a dot somewhere after the "@".
                return Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250));
            }
            catch (RegexMatchTimeoutException)
            {
                return false;
            }
        }

        /// <summary>
        /// Verifies whether a user has a registered default mail client.
        /// </summary>
        public static bool DefaultMailClientAvailable()
        {
            // A mailto open command under either the machine-wide or the per-user key is enough.
            // Only its presence is checked.
            var machineSetting = Registry.LocalMachine
            .OpenSubKey(@"Software\Classes\mailto\shell\open\command")
            ?.GetValue("");

            var userSetting = Registry.CurrentUser
                .OpenSubKey(@"Software\Classes\mailto\shell\open\command")
                ?.GetValue("");

            return machineSetting != null || userSetting != null;
        }
    }
}
