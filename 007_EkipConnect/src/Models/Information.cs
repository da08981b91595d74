/*
 * A named value of any type with a description; Name may change after construction.
 */
namespace EkipConnect.Models
{
    public class Information : DeviceBindableBase
    {
        public Information(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
    }
}
