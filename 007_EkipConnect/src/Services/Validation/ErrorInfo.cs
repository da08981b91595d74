namespace EkipConnect.Services.Validation
{
    /// <summary>
    /// A validation error: the name of what is wrong and a description of the fault.
    /// </summary>
    public class ErrorInfo
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
