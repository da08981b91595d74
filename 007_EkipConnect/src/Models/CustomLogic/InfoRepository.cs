using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// The signals, operators and resources a device offers to custom logic, read from the
    /// custom_logic section of its descriptor (Parser.Parse).
    /// </summary>
    public class InfoRepository
    {
        public InfoRepository()
        {
            OutputSignals = new OutputSignalInfoCollection(InputSignals);
        }

        public List<InputSignalInfo> InputSignals { get; } = new List<InputSignalInfo>();

        public OutputSignalInfoCollection OutputSignals { get; }

        public IEnumerable<SignalInfo> Signals => InputSignals.Cast<SignalInfo>().Concat(OutputSignals);

        public List<OperatorInfo> Operators { get; } = new List<OperatorInfo>();

        public ResourceRepository ResourceRepository { get; } = new ResourceRepository();
    }

    /// <summary>
    /// Output signals. An output that may be read back by other rules (an iopcode in the
    /// descriptor) also adds an input signal with its mnemonic, and takes it away on removal.
    /// </summary>
    public class OutputSignalInfoCollection : Collection<OutputSignalInfo>
    {
        private readonly List<InputSignalInfo> _inputSignals;

        public OutputSignalInfoCollection(List<InputSignalInfo> inputSignals)
        {
            _inputSignals = inputSignals;
        }

        protected override void InsertItem(int index, OutputSignalInfo item)
        {
            base.InsertItem(index, item);
            if (item.AllowConnectToInput)
            {
                var input = new InputSignalInfo
                {
                    Name = item.Name,
                    Type = item.Type,
                    Mnemonic = item.Mnemonic,
                    Group = item.Group,
                    MinVersion = item.MinVersion,
                    Alias = item.Alias,
                    IsAlsoOutputSignal = true
                };
                // The read-back input shows the output's alias.
                item.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(SignalInfo.Alias))
                        input.Alias = item.Alias;
                };
                _inputSignals.Add(input);
            }
        }

        protected override void RemoveItem(int index)
        {
            _inputSignals.RemoveAll(x => x.IsAlsoOutputSignal && x.Mnemonic == this[index].Mnemonic);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            _inputSignals.RemoveAll(x => x.IsAlsoOutputSignal);
            base.ClearItems();
        }
    }
}
