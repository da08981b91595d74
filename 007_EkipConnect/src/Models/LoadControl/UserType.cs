/*
 * Marks a connected user as a Load (0) or a Generator (1), with text from Resources.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.LoadControl
{
    public enum UserType
    {
        [DescriptionResource("Load", "Resources")]
        Load = 0,
        
        [DescriptionResource("Generator", "Resources")]
        Generator = 1        
    }
}
