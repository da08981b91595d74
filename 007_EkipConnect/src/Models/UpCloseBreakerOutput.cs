using EkipConnect.DataAnnotation.Attributes;
using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// UpCloseBreakerOutput
    /// </summary>
    public enum UpCloseBreakerOutput
    {
        /// <summary>
        /// NotConnected
        /// </summary>
        [DescriptionResource("NotConnected", "Resources")]
        NotConnected = 0,

        /// <summary>
        /// _4KO2
        /// </summary>
        [Description("4K O2")]
        _4KO2 = 1,
    }
}
