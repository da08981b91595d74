/*
 * Holds the outcome shown after a firmware update: its kind, message text, and flags for showing
 * the log and warnings.
 */
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules.Tools.Firmware
{
    public class CompletionInfo : ViewModelBase
    {
        public CompletionKind CompletionKind { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Worked out from the current role on every read rather than stored.
        /// </summary>
        public bool ShowLogVisible => RoleManager.Role == RoleType.Develop;
        public bool ShowWarningsVisible { get; set; }
    }
}
