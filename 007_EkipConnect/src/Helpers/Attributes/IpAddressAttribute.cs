/*
 * Validates that a value's string form parses as an IPv4 or IPv6 address. A null value fails with
 * its own message, separate from a malformed one.
 */
using System.ComponentModel.DataAnnotations;
using System.Net;

namespace EkipConnect.Helpers.Attributes
{
    class IpAddressAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (value == null)
                return new ValidationResult("Null value");
            // Any object is accepted as long as ToString yields a parsable address.
            if (!IPAddress.TryParse(value.ToString(), out IPAddress ip))
                return new ValidationResult("Invalid format");
            return ValidationResult.Success;
        }
    }
}
