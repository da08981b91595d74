/*
 * Abstract base for load-shedding settings attached to one Emax2Display breaker. Each setting
 * raises change notification through SetProperty. Loads and digital I/O are read straight from the
 * breaker, so this class keeps no copy of them. The protected setLoads, setInputs and setOutputs
 * methods push each configured load's own settings onto the breaker's signalling-module inputs and
 * outputs, matched by full name. Copy transfers the settings and per-load data between two
 * instances.
 */
using EkipConnect.Attributes;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.LoadControl;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.LoadShedding
{
    public abstract class LoadSheddingBase : DeviceBindableBase, ILoadController, IDigitalInputProvider, IDigitalOutputProvider
    {
        #region Fields
        protected Emax2Display _emax2d;
        private bool _enabled = true;
        /// <summary>
        /// Defaults to 300 until set; no unit conversion is done here.
        /// </summary>
        private double _reconnectionTimeout = 300;
        private string _enableLoadSheddingInput;
        private string _enableReconnectionInput;
        private string _loadSheddingAlertOutput;
        #endregion

        #region Constructor
        protected LoadSheddingBase(Emax2Display emax2d)
        {
            _emax2d = emax2d;
        }
        #endregion

        #region Properties
        [Descendant(false)] public Emax2Display Breaker => _emax2d;
        [Descendant(false)] public override Device ParentDevice => _emax2d;
        public bool Enabled { get => _enabled; set => SetProperty(ref _enabled, value, nameof(Enabled)); }

        public double ReconnectionTimeout { get => _reconnectionTimeout; set => SetProperty(ref _reconnectionTimeout, value, nameof(ReconnectionTimeout)); }

        public string EnableLoadSheddingInput { get => _enableLoadSheddingInput; set => SetProperty(ref _enableLoadSheddingInput, value, nameof(EnableLoadSheddingInput)); }

        public string EnableReconnectionInput { get => _enableReconnectionInput; set => SetProperty(ref _enableReconnectionInput, value, nameof(EnableReconnectionInput)); }

        public string LoadSheddingAlertOutput { get => _loadSheddingAlertOutput; set => SetProperty(ref _loadSheddingAlertOutput, value, nameof(LoadSheddingAlertOutput)); }

        /// <summary>
        /// These three collections use null-conditional access, so they are null when no breaker
        /// was supplied.
        /// </summary>
        public LoadCollection Loads => _emax2d?.Loads;

        public DigitalInputCollection DigitalInputs => _emax2d?.DigitalInputs;

        public DigitalOutputCollection DigitalOutputs => _emax2d?.DigitalOutputs;

        /// <summary>
        /// Looks up the "Frequency" warning in set "SetA". The cast gives null if that entry is not
        /// a FrequencyWarning. Unlike Loads, _emax2d is dereferenced without a null check.
        /// </summary>
        protected FrequencyWarning setA_FrequencyWarning => _emax2d.WarningSets["SetA"].Warnings["Frequency"] as FrequencyWarning;

        protected FrequencyWarning setB_FrequencyWarning => _emax2d.WarningSets["SetB"].Warnings["Frequency"] as FrequencyWarning;

        protected Emax2ReservedConfiguration reservedConfiguration => _emax2d.ReservedConfiguration;

        protected IEnumerable<SignallingModule> signallingModules => _emax2d.SignalingModules;

        /// <summary>
        /// Flattens the digital inputs of every signalling module. It is re-evaluated on each
        /// access, so it reflects the modules present at that moment.
        /// </summary>
        protected IEnumerable<DigitalInput> inputs => signallingModules.SelectMany(x => x.DigitalInputs);

        protected IEnumerable<DigitalOutput> outputs => signallingModules.SelectMany(x => x.DigitalOutputs);

        protected Emax2Information information => _emax2d.Information;
        #endregion

        #region Methods
        /// <summary>
        /// Only configured loads are marked as local-I/O loads; unconfigured loads keep their
        /// current type and connection.
        /// </summary>
        protected void setLoads()
        {
            foreach (var load in Loads.Where(x => x.Configured))
            {
                load.UserType = UserType.Load;
                load.ConnectionType = ConnectionType.LocalIO;
            }
        }

        protected void setInputs()
        {
            foreach (var load in Loads.Where(x => x.Configured))
            {
                // The input whose full name equals the load's status signal name is used. If no
                // input matches, the result is null and that signal is skipped.
                var firstStatus = inputs.FirstOrDefault(x => x.FullName == load.FirstStatusSignal.InputName);
                var secondStatus = inputs.FirstOrDefault(x => x.FullName == load.SecondStatusSignal.InputName);
                if (firstStatus != null)
                {
                    firstStatus.Delay = load.FirstStatusSignal.Delay;
                    firstStatus.Polarity = load.FirstStatusSignal.Polarity;
                }
                if (secondStatus != null)
                {
                    secondStatus.Delay = load.SecondStatusSignal.Delay;
                    secondStatus.Polarity = load.SecondStatusSignal.Polarity;
                }
            }
        }

        protected void setOutputs()
        {
            foreach (var load in Loads.Where(x => x.Configured))
            {
                // Outputs are matched by full name. A matched output is forced unlatched with zero
                // delay, whatever its previous setting, while the signal source, contact type and
                // minimum activation time come from the load.
                var firstCommand = outputs.FirstOrDefault(x => x.FullName == load.FirstCommand.OutputName);
                var secondCommand = outputs.FirstOrDefault(x => x.FullName == load.SecondCommand.OutputName);
                if (firstCommand != null)
                {
                    firstCommand.SignalSource = load.OutputSignalSource;
                    firstCommand.ContactType = load.FirstCommand.ContactType;
                    firstCommand.Latched = false;
                    firstCommand.Delay = 0;
                    firstCommand.MinActivationTime = load.FirstCommand.MinActivationTime;
                }
                // The second command output is written only when the load uses more than one
                // command, even if an output with that name exists.
                if (load.NumberOfCommands > 1 && secondCommand != null)
                {
                    secondCommand.SignalSource = load.OutputSignalSource;
                    secondCommand.ContactType = load.SecondCommand.ContactType;
                    secondCommand.Latched = false;
                    secondCommand.Delay = 0;
                    secondCommand.MinActivationTime = load.SecondCommand.MinActivationTime;
                }
            }
        }

        /// <summary>
        /// Copy the configuration from <paramref name="source"/> to <paramref name="target"/>.
        /// </summary>
        /// <param name="source">The configuration to be copied.</param>
        /// <param name="target">The configuration to copy into.</param>
        public static void Copy(LoadSheddingBase source, LoadSheddingBase target)
        {
            // Scalar settings are assigned through the property setters, so the target raises
            // change notification for each one.
            target.Enabled = source.Enabled;
            target.ReconnectionTimeout = source.ReconnectionTimeout;
            target.EnableLoadSheddingInput = source.EnableLoadSheddingInput;
            target.EnableReconnectionInput = source.EnableReconnectionInput;
            target.LoadSheddingAlertOutput = source.LoadSheddingAlertOutput;
            foreach (var sourceLoad in source.Loads)
            {
                // Loads are paired by Id. A source load with no counterpart in the target is
                // skipped, and target loads absent from the source stay unchanged.
                if (target.Loads.Any(x => x.Id == sourceLoad.Id))
                {
                    var loadTarget = target.Loads.First(x => x.Id == sourceLoad.Id);
                    Load.Copy(sourceLoad, loadTarget);
                }
            }
        }
        #endregion
    }
}
