namespace EkipConnect.Models.NetworkAnalysis
{
    /// <summary>
    /// Provides access to the network analyzer functionality.
    /// </summary>
    public interface INetworkAnalyzerProvider
    {
        /// <summary>
        /// Gets an instance of <see cref="NetworkAnalyzer"/> providing network analyzer functionalities.
        /// </summary>
        NetworkAnalyzer NetworkAnalyzer { get; }
    }
}
