using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Grid row for one signal of the project; only an output row can be writable.
    /// </summary>
    public class SignalRow : NotifyPropertyChangedBase
    {
        public SignalInfo Signal { get; }

        public string Mnemonic => Signal.Mnemonic;

        public string Name => Signal.Name;

        public string Alias
        {
            get => Signal.Alias;
            set => Signal.Alias = value;
        }

        public bool AllowEditAlias => Signal.AllowEditAlias;

        public virtual bool IsWritable => false;

        public SignalRow(SignalInfo signal)
        {
            Signal = signal;
        }
    }
}
