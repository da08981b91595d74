/*
 * A named status entry that holds an integer in a plain auto-property.
 */
namespace EkipConnect.Models
{
    public class StatusMultiValue : StatusInfo
    {
        public StatusMultiValue(string name)
            : base(name)
        {
        }

        public int Value { get; set; }
    }
}
