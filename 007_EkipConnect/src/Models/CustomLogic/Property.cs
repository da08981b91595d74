using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// A setting of an operator. Value is null while unset, an int for Int32, Days for Day, a
    /// DateTime (time of day) for Time and a bool for Boolean. HexString is the value as the device
    /// program carries it: a hexadecimal number (minutes after midnight for a time).
    /// </summary>
    public class Property : NotifyPropertyChangedBase
    {
        private object _value;

        public Property(PropertyInfo info)
        {
            Info = info;
        }

        public PropertyInfo Info { get; }
        public string Name => Info.Name;
        public DataType Type => Info.Type;
        public bool IsMandatory => Info.IsMandatory;
        public string Unit => Info.Unit;
        public string Opcode => Info.Opcode;

        public object Value
        {
            get => _value;
            set
            {
                if (SetProperty(ref _value, value))
                {
                    OnPropertyChanged(nameof(HexString));
                }
            }
        }

        public string HexString
        {
            get
            {
                switch (_value)
                {
                    case null:
                        return null;
                    case DateTime time:
                        return (time.Hour * 60 + time.Minute).ToString("X", CultureInfo.InvariantCulture);
                    case bool flag:
                        return flag ? "1" : "0";
                    default:
                        return Convert.ToInt32(_value, CultureInfo.InvariantCulture).ToString("X", CultureInfo.InvariantCulture);
                }
            }
            set
            {
                if (value == null)
                {
                    Value = null;
                    return;
                }

                var number = int.Parse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                switch (Type)
                {
                    case DataType.Time:
                        Value = DateTime.Today.AddMinutes(number);
                        break;
                    case DataType.Day:
                        Value = (Days)number;
                        break;
                    case DataType.Boolean:
                        Value = number != 0;
                        break;
                    default:
                        Value = number;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// An operator's properties, by position or by name (null when absent).
    /// </summary>
    public class PropertyCollection : List<Property>
    {
        public PropertyCollection(IEnumerable<Property> properties) : base(properties) { }

        public Property this[string name] => this.FirstOrDefault(x => x.Name == name);
    }
}
