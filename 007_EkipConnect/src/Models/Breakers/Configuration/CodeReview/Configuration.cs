/*
 * Holds an Id, Name and untyped Value as plain auto-properties; ConfigurationCollection indexes
 * items by Id.
 */
namespace EkipConnect.Models.Breakers.Configuration.CodeReview
{
    public class Configuration : DeviceBindableBase
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public object Value { get; set; }
    }
}
