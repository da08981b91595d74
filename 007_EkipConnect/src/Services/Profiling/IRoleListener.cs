namespace EkipConnect.Services.Profiling
{
    /// <summary>
    /// An object that updates itself when the user's role changes.
    /// </summary>
    public interface IRoleListener
    {
        void OnRoleChanged(RoleType currentRole);
    }
}
