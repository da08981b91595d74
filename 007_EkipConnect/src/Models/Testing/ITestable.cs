namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// A device whose protections can be tested by injecting signals (its descriptor has a test
    /// section).
    /// </summary>
    public interface ITestable
    {
        TestManager TestManager { get; }
    }
}
