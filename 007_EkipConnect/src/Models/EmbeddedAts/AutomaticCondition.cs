namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// A condition read from the breaker by the role's ConditionManager.
    /// </summary>
    public class AutomaticCondition : RoleCondition
    {
        public override bool IsAutomatic => true;
    }
}
