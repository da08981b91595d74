namespace EkipConnect.Services.Reporting
{
    /// <summary>
    /// Il template per la creazione del report
    /// </summary>
    public enum TemplateType
    {
        /// <summary>
        /// The numeric value is the template index; keep the order.
        /// </summary>
        Template1, // Default
        Template2, // Custom Logic
        Template3  // TLI Report
    }
}
