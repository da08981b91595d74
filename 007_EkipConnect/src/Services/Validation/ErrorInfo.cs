namespace EkipConnect.Services.Validation
{
    /// <summary>
    /// A validation error of one property: the name shown for the property and the message.
    /// </summary>
    public class ErrorInfo
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
