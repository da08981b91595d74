/*
 * Keeps one I/O port's configuration tile in step with that port. The tile offers only the
 * functions of the chosen I/O type, and its pulse and alarm output flags follow the port's
 * function. When the port's function changes, the port's PropertyChanged handler re-derives the
 * flags and the type. When the type is changed from the tile, the IOType setter can in turn
 * reassign the port's function.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.M4M;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Modules.M4M
{
    public class IOConfigurationTile : NotifyPropertyChangedBase
    {
        #region Constructors

        public IOConfigurationTile(IOPort port)
        {
            Port = port;
            // The handler is attached before the first updateVisibilities, so a function that the
            // IOType setter assigns during that call is also seen by the handler.
            initHandlers();
            updateVisibilities();
        }

        #endregion

        #region Fields

        private bool _showPulseOutput;
        private bool _showAlarmOutput;
        private IOType _iOType;

        #endregion

        #region Properties

        public string Caption => string.Format("<size=14><b>I/O {0}</b></size>", Port.IndexPair.DisplayedIndex);

        public bool ShowPulseOutput
        {
            get => _showPulseOutput;
            private set => SetProperty(ref _showPulseOutput, value);
        }

        public bool ShowAlarmOutput
        {
            get => _showAlarmOutput;
            private set => SetProperty(ref _showAlarmOutput, value);
        }

        public IOType IOType
        {
            get => _iOType;
            set
            {
                // This guard ends the loop. Assigning Port.Function below fires the port handler,
                // which sets IOType to the type of the new function; that type equals the current
                // one, so the setter does nothing more.
                if (value != _iOType)
                {
                    SetProperty(ref _iOType, value);

                    if (!DisplayedFunctions.Contains(Port.Function))
                    {
                        // When the new type has no available functions, FirstOrDefault gives the
                        // enum's default value.
                        Port.Function = DisplayedFunctions.FirstOrDefault();
                    }
                }
            }
        }

        public IOPort Port { get; }

        public IEnumerable<IOFunction> DisplayedFunctions => Port.AvailableFunctions.Where(f => IOHelper.ToIOType(f) == IOType);

        #endregion

        #region Methods

        private void initHandlers()
        {
            Port.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Port.Function))
                    updateVisibilities();
            };
        }

        private void updateVisibilities()
        {
            ShowPulseOutput = Port.Function == IOFunction.PulseOutput;
            ShowAlarmOutput = Port.Function == IOFunction.AlarmOutput;
            IOType = IOHelper.ToIOType(Port.Function);
        }

        #endregion
    }
}
