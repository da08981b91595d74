using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Properties;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Message;
using EkipConnect.Services.Parsing;
using EkipConnect.Services.Scripting;
using EkipConnect.Views;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Carries the name of the channel being scanned, for display while a scan runs.
    /// </summary>
    public class ScanInfoMessage
    {
        public string ChannelName { get; set; }
    }
    /// <summary>
    /// Carries the current scan status so listeners can follow a scan's progress.
    /// </summary>
    public class ScanStatusMessage
    {
        public ScanStatus Status { get; set; }
    }
}
