/*
 * Validates one property of any object against its DataAnnotations attributes by reflection, and
 * reads a property's display name. The public methods share validationResults. It builds a
 * ValidationContext naming the property, reads the property's current value and collects the
 * failures from Validator.TryValidateProperty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace EkipConnect.Helpers
{
    public static class ValidationHelper
    {
        public static bool ValidateProperty(this object instance, string propertyName)
        {
            // A missing property gives false before validationResults runs, because && stops
            // early. PropertyError and PropertyDisplayName have no such check and throw a
            // NullReferenceException for an unknown name.
            return (instance.GetType().GetProperty(propertyName) != null) &&
                (!validationResults(instance, propertyName).Any());
        }

        public static string PropertyError(this object instance, string propertyName)
        {
            // Only the first error message is returned, or null when the property is valid.
            return validationResults(instance, propertyName).Select(x => x.ErrorMessage).FirstOrDefault();
        }

        public static string PropertyDisplayName(this object instance, string propertyName)
        {
            var prop = instance.GetType().GetProperty(propertyName);
            var attr = prop.GetCustomAttribute<DisplayNameAttribute>();
            if (attr == null)
                return prop.Name;
            return attr.DisplayName;
        }

        private static List<ValidationResult> validationResults(this object instance, string propertyName)
        {
            var validationContext = new ValidationContext(instance, null, null);
            validationContext.MemberName = propertyName;

            var value = instance.GetType().GetProperty(propertyName).GetValue(instance);
            var validationResults = new List<ValidationResult>();
            Validator.TryValidateProperty(value, validationContext, validationResults);
            return validationResults;
        }
    }
}
