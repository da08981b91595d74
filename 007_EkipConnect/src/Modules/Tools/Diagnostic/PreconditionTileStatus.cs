using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    /// <summary>
    /// Where a tile stands in its verification: not started, running, or finished with a result.
    /// </summary>
    public enum PreconditionTileStatus
    {
        [DescriptionResource("Idle")]
        Idle,
        [DescriptionResource("VerificationInProgress")]
        VerificationInProgress,
        [DescriptionResource("VerificationCompleted")]
        VerificationCompleted
    }
}
