/*
 * Component status codes run from None = 0 to Added = 3. None's DescriptionResource key is
 * AlreadyPresent, not None.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.Service.Diana
{
    public enum ComponentStatusType
    {
        [DescriptionResource("AlreadyPresent", "ResourcesDiana")]
        None = 0,
        [DescriptionResource("Replaced", "ResourcesDiana")]
        Replaced = 1,
        [DescriptionResource("ToBeReplaced", "ResourcesDiana")]
        ToBeReplaced = 2,
        [DescriptionResource("Added", "ResourcesDiana")]
        Added = 3
    }
}
