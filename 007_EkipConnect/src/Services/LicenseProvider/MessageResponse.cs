/*
 * Holds the message text read from a failed transfer response.
 */
namespace EkipConnect.Services.LicenseProvider
    {
    public class MessageResponse
        {
        public string message { get; set; }
        }
    }
