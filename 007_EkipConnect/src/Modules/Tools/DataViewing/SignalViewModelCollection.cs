using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The signals of a domain; the string indexer finds one by name, null when there is none.
    /// </summary>
    public class SignalViewModelCollection : BindingList<SignalViewModelBase>
    {
        public SignalViewModelBase this[string name] => this.FirstOrDefault(x => x.Name == name);

        /// <summary>
        /// The signal marked Selected, or null; setting one selects it alone.
        /// </summary>
        public SignalViewModelBase SelectedSignal
        {
            get => this.FirstOrDefault(x => x.Selected);
            set
            {
                foreach (var signal in this)
                    signal.Selected = signal == value;
            }
        }
    }
}
