using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Editable copy of one operator property, shown in the operator properties flyout; only OK
    /// writes the value back to the operator.
    /// </summary>
    public class PropertyItem : NotifyPropertyChangedBase
    {
        private object _value;

        public string Name { get; set; }

        public DataType Type { get; set; }

        public bool IsMandatory { get; set; }

        public string Unit { get; set; }

        public object Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }
    }
}
