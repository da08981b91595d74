/*
 * Base for named status entries, with the name fixed at construction.
 */
using System.Linq;

namespace EkipConnect.Models
{
    public abstract class StatusInfo : DeviceBindableBase
    {
        protected StatusInfo(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public string Description { get; set; }

        public string DisplayValue
        {
            get
            {
                // With no bindings, the display is an empty string. With several bindings, only
                // the first one supplies the value.
                if (!VariableBindings.Any())
                    return string.Empty;
                return VariableBindings.First().Variable.Display;
            }
        }
    }
}
