namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// A signal node of a rule. Its alias is the signal info's, so every node of one signal shows
    /// the same label.
    /// </summary>
    public abstract class Signal : Node
    {
        protected Signal(SignalInfo info, string id, int inputCount, int outputCount) : base(info, id, inputCount, outputCount)
        {
            info.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(SignalInfo.Alias))
                    OnPropertyChanged(nameof(Alias));
            };
        }

        public new SignalInfo Info
        {
            get => (SignalInfo)base.Info;
            protected set
            {
                base.Info = value;
                OnPropertyChanged(nameof(Info));
                OnPropertyChanged(nameof(Mnemonic));
                OnPropertyChanged(nameof(Alias));
            }
        }

        public string Mnemonic => Info.Mnemonic;

        public string Alias
        {
            get => Info.Alias;
            set => Info.Alias = value;
        }
    }

    /// <summary>
    /// A value entering the rule; it has one output pin. In simulation the user sets its value.
    /// </summary>
    public class InputSignal : Signal
    {
        private bool _value;

        public InputSignal(InputSignalInfo info, string id) : base(info, id, 0, 1) { }

        public new InputSignalInfo Info
        {
            get => (InputSignalInfo)base.Info;
            set => base.Info = value;
        }

        public bool IsAlsoOuputSignal => Info.IsAlsoOutputSignal;

        public override bool Value
        {
            get => _value;
            set
            {
                if (SetProperty(ref _value, value))
                    Info.Value = value;
            }
        }
    }

    /// <summary>
    /// The value the rule drives; it has one input pin and follows it.
    /// </summary>
    public class OutputSignal : Signal
    {
        public OutputSignal(OutputSignalInfo info, string id) : base(info, id, 1, 0) { }

        public new OutputSignalInfo Info => (OutputSignalInfo)base.Info;

        public bool AllowConnectToInput => Info.AllowConnectToInput;

        public override bool Value
        {
            get => InputPins[0].Value;
            set => throw new System.NotSupportedException();
        }
    }
}
