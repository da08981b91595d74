/*
 * Gives a load input's state as Open 0, Closed 1, Tripped 2 or NotAvailable 3. NotAvailable uses
 * the resource key NA.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.LoadControl
{
    public enum LoadInputStatus
    {
        [DescriptionResource("Open", "Resources")]
        Open = 0,

        [DescriptionResource("Closed", "Resources")]
        Closed = 1,

        [DescriptionResource("Tripped", "Resources")]
        Tripped = 2,

        [DescriptionResource("NA", "Resources")]
        NotAvailable = 3
    }
}
