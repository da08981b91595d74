using EkipConnect.DataAnnotation.Attributes;
using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// UpOpenBreakerOutput
    /// </summary>
    public enum UpOpenBreakerOutput
    {
        /// <summary>
        /// NotConnected
        /// </summary>
        [DescriptionResource("NotConnected", "Resources")]
        NotConnected = 0,

        /// <summary>
        /// _4KO1
        /// </summary>
        [Description("4K O1")]
        _4KO1 = 1,
    }
}
