/*
 * Defines the base Measure, which has a name, a notifying value, a unit and a resource name. Typed
 * subclasses preset a unit, and a keyed collection indexes measures by Name.
 */
using System.Collections.ObjectModel;

namespace EkipConnect.Models
{
    public class CurrentMeasure : Measure
    {
        public CurrentMeasure(string name)
            : base(name)
        {
            base.Unit = "A";
        }
    }
    public class EnergyMeasure : Measure
    {
        public EnergyMeasure(string name)
            : base(name)
        {
            base.Unit = "kWh";
        }
    }
    public class FrequencyMeasure : Measure
    {
        public FrequencyMeasure(string name)
            : base(name)
        {
            base.Unit = "Hz";
        }
    }
    public abstract class FunctionMeasure : Measure
    {
        protected FunctionMeasure(string name)
            : base(name)
        {
        }
    }
    /// <summary>
    /// Keyed by Name, so adding a second measure with the same name throws ArgumentException.
    /// AddRange adds items in order and stops at the first failure, keeping the items already
    /// added.
    /// </summary>
    public class MeasureCollection : KeyedCollection<string, Measure>
    {
        protected override string GetKeyForItem(Measure item)
        {
            return item.Name;
        }

        public void AddRange(System.Collections.Generic.IEnumerable<Measure> items)
        {
            foreach (Measure item in items)
            {
                Add(item);
            }
        }
    }
    /// <summary>
    /// Outside code cannot change Name after construction. Only Value raises change notification;
    /// Unit and ResourceName are plain properties.
    /// </summary>
    public abstract class Measure : DeviceBindableBase
    {
        private double _value;

        public string Name { get; protected set; }

        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                SetProperty(ref _value, value, "Value");
            }
        }

        public string Unit { get; set; }

        public string ResourceName { get; set; }

        /// <summary>
        /// ResourceName starts as the name and can be replaced by a caller, as Emax2dMeasures does
        /// with SharedLocals entries.
        /// </summary>
        protected Measure(string name)
        {
            Name = name;
            ResourceName = name;
        }
    }
    public class PowerFactorMeasure : Measure
    {
        public PowerFactorMeasure(string name)
            : base(name)
        {
        }
    }
    public class PowerMeasure : Measure
    {
        public PowerMeasure(string name)
            : base(name)
        {
        }
    }
    public class VoltageMeasure : Measure
    {
        public VoltageMeasure(string name)
            : base(name)
        {
            base.Unit = "V";
        }
    }
}
