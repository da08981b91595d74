using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Each value equals its number of levels, 1 to 3; no member is 0.
    /// </summary>
    public enum DemandLevel
    {
        [DescriptionResource("1Level", "ResourcesM4M")]
        _1Level = 1,

        [DescriptionResource("2Levels", "ResourcesM4M")]
        _2Level = 2,

        [DescriptionResource("3Levels", "ResourcesM4M")]
        _3Level = 3
    }
}
