/*
 * Carries a serial number and password string; both start null.
 */
namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class HubPasswordViewModel : ViewModelBase
    {
        public string SerialNumber { get; set; }
        public string Password { get; set; }
    }
}
