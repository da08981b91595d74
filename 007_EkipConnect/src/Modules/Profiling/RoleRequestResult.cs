namespace EkipConnect.Modules.Profiling
{
    /// <summary>
    /// How a role request ended: not sent, sent and accepted, or refused or not delivered.
    /// </summary>
    public enum RoleRequestResult
    {
        Cancel,
        Ok,
        Error
    }
}
