namespace EkipConnect.Models.CustomLogic
{
    using EkipConnect.Models.Breakers.Signalling;
    using System;
    using System.Threading;

    /// <summary>
    /// Interface implemented by all the classes with custom logic support. 
    /// </summary>
    public interface ICustomLogicProvider : IDigitalInputProvider, IDigitalOutputProvider
    {
        /// <summary>
        /// Gets a value indicating whether the custom programmable logic is available.
        /// </summary>
        /// <value>True if there are sufficient license for using custom logic.</value>
        bool CustomLogicAvailable { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the custom programmable logic is enabled.
        /// </summary>
        /// <value><c>true</c> if custom programmable logic enabled; otherwise, false.</value>
        bool CustomLogicEnabled { get; set; }

        /// <summary>
        /// Downloads the settings.
        /// </summary>
        /// <param name="progress">The progress.</param>
        /// <param name="token">The token.</param>
        /// <returns>A string containing the downloaded project</returns>
        string DownloadSettings(IProgress<LoadProgress> progress, CancellationToken token);

        /// <summary>
        /// Uploads the settings.
        /// </summary>
        /// <param name="xml">The XML.</param>
        /// <param name="progress">The progress.</param>
        /// <param name="token">The token.</param>
        void UploadSettings(string xml, IProgress<LoadProgress> progress, CancellationToken token);

        /// <summary>
        /// Downloads the plc program.
        /// </summary>
        /// <param name="progress">The progress.</param>
        /// <param name="token">The token.</param>
        /// <returns>A string containing the downloaded project</returns>
        string DownloadPlcProgram(IProgress<LoadProgress> progress, CancellationToken token);

        /// <summary>
        /// Uploads the plc program.
        /// </summary>
        /// <param name="xml">The XML.</param>
        /// <param name="progress">The progress.</param>
        /// <param name="token">The token.</param>
        void UploadPlcProgram(string xml, IProgress<LoadProgress> progress, CancellationToken token);
    }
}
