/*
 * Phase change options for testing, with explicit values 0 to 3 so each number stays fixed; every
 * description key comes from the "ResourcesTest" set.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Modules.Tools.Testing
{
    public enum PhaseChangeMode
    {
        [DescriptionResource("PhaseChangeFree", "ResourcesTest")]
        Free = 0,
        [DescriptionResource("PhaseChangeLocked", "ResourcesTest")]
        Locked = 1,
        [DescriptionResource("PhaseChangeBalanced120", "ResourcesTest")]
        BalancedAt120 = 2,
        [DescriptionResource("PhaseChangeFixed", "ResourcesTest")]
        FixedPowerFactor = 3
    }
}
