namespace EkipConnect.Models.Versioning
{
    /// <summary>
    /// A device or end point whose firmware versions a VersionManager checks.
    /// </summary>
    public interface IVersionManagerProvider
    {
        VersionManager VersionManager { get; }
    }
}
