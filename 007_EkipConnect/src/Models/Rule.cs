using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// A condition on the device registers: AtomicRule compares one register, CompositeRule
    /// combines other rules. RuleChanged is raised when Verified changes.
    /// </summary>
    public abstract class Rule : DeviceData
    {
        private bool _toPoll;

        public abstract bool Verified { get; }

        public abstract IEnumerable<Rule> Children { get; }

        public abstract IEnumerable<MapItem> MapItems { get; }

        public string Message { get; set; }

        public bool ToPoll
        {
            get => _toPoll;
            set => SetProperty(ref _toPoll, value);
        }

        public event EventHandler RuleChanged;

        protected void riseRuleChanged()
        {
            OnPropertyChanged(nameof(Verified));
            RuleChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool Read()
        {
            var map = ModbusMap;
            return map != null && map.Read(MapItems.ToList());
        }
    }
}
