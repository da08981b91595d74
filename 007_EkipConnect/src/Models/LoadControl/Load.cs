/*
 * Holds one load's settings as change-notifying properties, and builds its sub-objects once in the
 * constructor: three integer ranges, two status signals and two command signals, each created with
 * this load. Every setter goes through SetProperty, and changing the controller type also raises a
 * change for the derived command count. OutputSignalSource maps the id to a LoadCommandType
 * member, so an id with no member of that name makes Enum.Parse throw. Copy moves settings between
 * two existing loads through these setters and fills the target's sub-objects in place instead of
 * replacing them.
 */
using System;
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Models.LoadControl
{
    /// <summary>
    /// One load driven by a load controller (load shedding or power controller) through its
    /// status inputs and command outputs.
    /// </summary>
    public class Load : DeviceBindableBase
    {
        private string _name;
        private bool _configured;
        private bool _enabled;
        private bool _isActive;
        private bool _inAlarm;
        private LoadInputStatus _inputStatus;
        private string _imageName;
        private int _shedPriority;
        private UserType _userType;
        private ConnectionType _connectionType;
        private LoadControllerType _loadControllerType;
        private double _nominalPower;
        private StatusSignalsConfigurationType _statusSignalsConfiguration;

        public Load(ILoadController loadController, string id)
        {
            LoadController = loadController;
            // The 'as' cast leaves ParentDevice null when the controller is not a Device. The
            // controller itself is still kept in LoadController.
            ParentDevice = loadController as Device;
            Id = id;
            // The three ranges start as (0, 0) and are never replaced, so Copy writes only their
            // Value.
            ReconnectionTime = new BindableRange<int>(0, 0);
            DisconnectionTime = new BindableRange<int>(0, 0);
            TimeWindow = new BindableRange<int>(0, 0);
            FirstStatusSignal = new LoadStatusSignal(this);
            SecondStatusSignal = new LoadStatusSignal(this);
            // Only the first command is flagged, which marks it apart from SecondCommand. Both
            // commands are still created whatever NumberOfCommands says.
            FirstCommand = new LoadCommandSignal(this) { IsFirstCommand = true };
            SecondCommand = new LoadCommandSignal(this);
        }

        public ILoadController LoadController { get; }

        public string Id { get; }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public bool Configured
        {
            get => _configured;
            set => SetProperty(ref _configured, value);
        }

        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }

        public bool IsActive
        {
            get => _isActive;
            set => SetProperty(ref _isActive, value);
        }

        public bool InAlarm
        {
            get => _inAlarm;
            set => SetProperty(ref _inAlarm, value);
        }

        public LoadInputStatus InputStatus
        {
            get => _inputStatus;
            set => SetProperty(ref _inputStatus, value);
        }

        /// <summary>
        /// Runs the device's clear-alarm command bound to this load.
        /// </summary>
        public bool ClearAlarm()
        {
            return ExecuteAction(nameof(ClearAlarm));
        }

        public string ImageName
        {
            get => _imageName;
            set => SetProperty(ref _imageName, value);
        }

        public int ShedPriority
        {
            get => _shedPriority;
            set => SetProperty(ref _shedPriority, value);
        }

        public UserType UserType
        {
            get => _userType;
            set => SetProperty(ref _userType, value);
        }

        public ConnectionType ConnectionType
        {
            get => _connectionType;
            set => SetProperty(ref _connectionType, value);
        }

        /// <summary>
        /// Contactors and air circuit breakers take separate open and close commands.
        /// </summary>
        public LoadControllerType LoadControllerType
        {
            get => _loadControllerType;
            set
            {
                // Only a real change raises the extra notification, because NumberOfCommands has
                // no setter of its own and bindings would not see it update otherwise.
                if (SetProperty(ref _loadControllerType, value))
                    OnPropertyChanged(nameof(NumberOfCommands));
            }
        }

        /// <summary>
        /// For example, a Contactor or an AirCircuitBreaker gives 2, and any other controller type
        /// gives 1.
        /// </summary>
        public int NumberOfCommands =>
            LoadControllerType == LoadControllerType.Contactor || LoadControllerType == LoadControllerType.AirCircuitBreaker ? 2 : 1;

        public double NominalPower
        {
            get => _nominalPower;
            set => SetProperty(ref _nominalPower, value);
        }

        public StatusSignalsConfigurationType StatusSignalsConfiguration
        {
            get => _statusSignalsConfiguration;
            set => SetProperty(ref _statusSignalsConfiguration, value);
        }

        /// <summary>
        /// The signal source that drives this load's command outputs: the load command of the
        /// same name as the id (Load1 to Load15).
        /// </summary>
        public int OutputSignalSource => (int)(LoadCommandType)Enum.Parse(typeof(LoadCommandType), Id);

        /// <summary>
        /// These get-only ranges are shared with bindings for the load's whole life.
        /// </summary>
        public BindableRange<int> ReconnectionTime { get; }

        public BindableRange<int> DisconnectionTime { get; }

        public BindableRange<int> TimeWindow { get; }

        /// <summary>
        /// The status and command signals are fixed pairs, so reading or writing a second signal
        /// never needs a null check.
        /// </summary>
        public LoadStatusSignal FirstStatusSignal { get; }

        public LoadStatusSignal SecondStatusSignal { get; }

        public LoadCommandSignal FirstCommand { get; }

        public LoadCommandSignal SecondCommand { get; }

        /// <summary>
        /// Copies the settings (not the id) through the setters.
        /// </summary>
        public static void Copy(Load source, Load target)
        {
            // Each value goes through its setter, so the target raises change notifications.
            // IsActive, InAlarm and InputStatus are not copied.
            target.Name = source.Name;
            target.Configured = source.Configured;
            target.Enabled = source.Enabled;
            target.ImageName = source.ImageName;
            target.ShedPriority = source.ShedPriority;
            target.UserType = source.UserType;
            target.ConnectionType = source.ConnectionType;
            // Going through this setter also raises the NumberOfCommands change on the target when
            // the type differs.
            target.LoadControllerType = source.LoadControllerType;
            target.NominalPower = source.NominalPower;
            target.StatusSignalsConfiguration = source.StatusSignalsConfiguration;
            // Only the range values move, so the target's range instances and anything bound to
            // them stay the same.
            target.ReconnectionTime.Value = source.ReconnectionTime.Value;
            target.DisconnectionTime.Value = source.DisconnectionTime.Value;
            target.TimeWindow.Value = source.TimeWindow.Value;
            // The signals are copied pairwise, first to first and second to second. Each copy
            // stays on the target's own signal objects, which were created with the target load.
            LoadStatusSignal.Copy(source.FirstStatusSignal, target.FirstStatusSignal);
            LoadStatusSignal.Copy(source.SecondStatusSignal, target.SecondStatusSignal);
            LoadCommandSignal.Copy(source.FirstCommand, target.FirstCommand);
            LoadCommandSignal.Copy(source.SecondCommand, target.SecondCommand);
        }
    }
}
