/*
 * Plain data holder for the single-trigger dialog; ChannelViewModel fills it from the channel and
 * reads Trigger back on OK.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules.Tools.DataLogging
{
    public class DataLoggerTriggerViewModel
    {
        public bool AllowZero { get; set; }

        public bool CanEditValue { get; set; }

        public CustomFunction CustomFunction { get; set; }

        public string Trigger { get; set; }

        public string[] TriggerNames { get; set; }
    }
}
