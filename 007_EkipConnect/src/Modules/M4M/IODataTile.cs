/*
 * Shows the live I/O readings for one port. The constructor looks up the port and its input
 * status, output status and counter registers by index. UpdateVisibilities is called once the
 * port's function is known; it picks which of the three readings is visible and builds the
 * caption.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System.Linq;

namespace EkipConnect.Modules.M4M
{
    public class IODataTile : NotifyPropertyChangedBase
    {
        #region Constructors

        public IODataTile(M4MBase m4m, int index)
        {
            // The port is matched on Index while the registers are matched on
            // IndexPair.CommunicationIndex; a register with no match stays null.
            Port = m4m.IOConfiguration.Ports.FirstOrDefault(x => x.Index == index);
            InputStatus = m4m.IOData.Inputs.FirstOrDefault(x => x.IndexPair.CommunicationIndex == index);
            OutputStatus = m4m.IOData.Outputs.FirstOrDefault(x => x.IndexPair.CommunicationIndex == index);
            Counter = m4m.IOData.Counters.FirstOrDefault(x => x.IndexPair.CommunicationIndex == index);
            DisplayedIndex = Port.IndexPair.DisplayedIndex;
        }

        #endregion

        #region Fields

        private bool _showInputStatus;
        private bool _showOutputStatus;
        private bool _showInputCounter;
        /// <summary>
        /// Caption stays null until UpdateVisibilities runs.
        /// </summary>
        private string _caption;

        #endregion

        #region Properties

        public bool ShowInputStatus
        {
            get => _showInputStatus;
            private set => SetProperty(ref _showInputStatus, value);
        }

        public bool ShowOutputStatus
        {
            get => _showOutputStatus;
            private set => SetProperty(ref _showOutputStatus, value);
        }

        public bool ShowInputCounter
        {
            get => _showInputCounter;
            private set => SetProperty(ref _showInputCounter, value);
        }

        public string Caption
        {
            get => _caption;
            set => SetProperty(ref _caption, value);
        }

        public int DisplayedIndex { get; }
        public IOPort Port { get; }
        public InputStatusRegister InputStatus { get; }
        public OutputStatusRegister OutputStatus { get; }
        public InputCounter Counter { get; }

        #endregion

        #region Public methods

        public void UpdateVisibilities()
        {
            // All three flags are cleared first, so a change of function never leaves an earlier
            // reading visible; at most one is set again below.
            ShowInputStatus = ShowOutputStatus = ShowInputCounter = false;
            string prefix;

            switch (Port.Function)
            {
                case IOFunction.PulseInput:
                    ShowInputCounter = true;
                    prefix = M4MLocals.InputCounter;
                    break;

                case IOFunction.TariffInput:
                    ShowInputStatus = true;
                    prefix = M4MLocals.InputStatus;
                    break;

                case IOFunction.CommunicationOutput:
                case IOFunction.AlarmOutput:
                case IOFunction.AlwaysOn:
                case IOFunction.AlwaysOff:
                    ShowOutputStatus = true;
                    prefix = M4MLocals.OutputStatus;
                    break;

                // A pulse output shows no reading, only its caption.
                case IOFunction.PulseOutput:
                    prefix = M4MLocals.PulseOutput;
                    break;

                default:
                    prefix = M4MLocals.Slot;
                    break;
            }

            // For example, a tariff input with displayed index 2 gets the localized input status
            // text followed by " 2". A function not listed above falls back to the slot text.
            Caption = string.Format("{0} {1}", prefix, DisplayedIndex);
        }

        #endregion
    }
}
