/*
 * A named entry with a trigger and a delay; only the name is set by the constructor.
 */
namespace EkipConnect.Models
{
    public class Function : DeviceBindableBase
    {
        public Function(string name)
        {
            Name = name;
        }

        public string Name { get; protected set; }
        /// <summary>
        /// Auto-properties: setting Trigger or Delay runs no code, so no SetProperty-style change
        /// notification is raised.
        /// </summary>
        public int Trigger { get; set; }
        public double Delay { get; set; }
    }
}
