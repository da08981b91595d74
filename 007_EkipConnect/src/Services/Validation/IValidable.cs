/*
 * Per-property validation contract: a pass/fail check and an ErrorInfo for a named property.
 */
namespace EkipConnect.Services.Validation
{
    public interface IValidable
    {
        bool ValidateProperty(string propertyName);

        ErrorInfo PropertyError(string propertyName);
    }
}
