/*
 * Holds scan settings whose defaults are a single pass, a timeout of 100, no wait after opening,
 * and closing left enabled.
 */
namespace EkipConnect.Services.Scanning
{
    public class ScanOptions
    {
        public ScanOptions()
        {
            // Scanning
            ScanTwice = false;
            Timeout = 100;
            WaitAfterOpen = 0;
            DontClose = false;
        }

        public bool ScanTwice { get; set; }

        public int Timeout { get; set; }

        public int WaitAfterOpen { get; set; }

        public bool DontClose { get; set; }
    }
}
