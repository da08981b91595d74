/*
 * None = 0 has no DescriptionResource, while Ok = 1 and NotOk = 2 carry keys in the Resources set.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.Service.Diana
{
    public enum ResistanceContactStatus
    {
        None = 0,
        [DescriptionResource("Ok", "Resources")]
        Ok = 1,
        [DescriptionResource("NotOk", "Resources")]
        NotOk
    }
}
