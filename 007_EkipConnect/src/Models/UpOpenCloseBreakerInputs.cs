using EkipConnect.DataAnnotation.Attributes;
using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// UpOpenCloseBreakerInputs
    /// </summary>
    public enum UpOpenCloseBreakerInputs
    {
        /// <summary>
        /// NotConnected
        /// </summary>
        [DescriptionResource("NotConnected", "Resources")]
        NotConnected = 0,

        /// <summary>
        /// _4KI1_4KI2
        /// </summary>
        [Description("4K I1/4K I2")]
        Open4KI1_Closed4KI2 = 1,

        /// <summary>
        /// _4KI1
        /// </summary>
        [Description("Open 4K I1")]
        Open4KI1 = 2,
    }
}
