/*
 * Levels of diagnostic detail, ordered from None up to Verbose.
 */
using EkipConnect.Helpers.Functions;

namespace EkipConnect.Helpers
{
    public enum DiagnosticType
    {
        None,
        Minimal,
        Normal,
        Verbose
    }
}
