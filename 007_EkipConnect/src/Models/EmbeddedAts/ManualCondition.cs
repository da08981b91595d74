namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// A condition the user confirms by hand, such as an accessory being fitted.
    /// </summary>
    public class ManualCondition : RoleCondition
    {
        public override bool IsAutomatic => false;
    }
}
