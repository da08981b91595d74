using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// A trigger chosen among the events of a custom function (CustomFunctionName): the first
    /// register holds the position of the event in DisplayList. The extended form has three
    /// registers.
    /// </summary>
    public class CustomEventVariable : Variable
    {
        public string CustomFunctionName { get; set; }

        public bool TriggerAllowZero { get; set; }

        public bool ExtendedTrigger => MapItem.Length > 1;

        public List<string> DisplayList { get; } = new List<string>();

        public void Populate(string[] labels)
        {
            DisplayList.Clear();
            DisplayList.AddRange(labels);
        }

        protected override string registers2Display()
        {
            var index = (ushort)Registers[0];
            return index < DisplayList.Count ? DisplayList[index] : index.ToString();
        }

        protected override void display2Registers(string display)
        {
            var index = DisplayList.IndexOf(display);
            if (index >= 0)
                Registers[0] = (short)index;
            else if (ushort.TryParse(display, out var value))
                Registers[0] = (short)value;
        }
    }
}
