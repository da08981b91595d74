using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// The custom logic of one device of a system project: its rules, the device settings they
    /// need, and the signals, operators and resources the device offers (from its descriptor).
    /// It compiles to the program the device receives (ProgramText).
    /// </summary>
    public class Project : ConnectableElement
    {
        private string _name;
        private ProjectMode _mode;
        private SystemProject _systemProject;
        private Timer _simulation;

        public Project(string deviceId) : this(deviceId, null) { }

        /// <summary>
        /// The device must be one of DeviceInfoRepository's; its descriptor's custom_logic section
        /// fills InfoRepository.
        /// </summary>
        public Project(string deviceId, string id) : base(id)
        {
            DeviceInfo = DeviceInfoRepository.DeviceInfos[deviceId];
            InfoRepository = new InfoRepository();
            InfoRepository.Parse(DeviceInfo.SlaveId);
            Rules = new RuleCollection(this);
            ProjectSettings = new ProjectSettings(this);
            Resources = new ProjectResources(this);
            initPins();
        }

        /// <summary>
        /// A device shape has two connection points.
        /// </summary>
        public override int PinsCount => 2;

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public DeviceInfo DeviceInfo { get; }

        public InfoRepository InfoRepository { get; }

        public ResourceRepository ResourceRepository => InfoRepository.ResourceRepository;

        public ProjectResources Resources { get; }

        public RuleCollection Rules { get; }

        public ProjectSettings ProjectSettings { get; }

        public SystemProject SystemProject
        {
            get => _systemProject;
            set => SetProperty(ref _systemProject, value);
        }

        /// <summary>
        /// In Debug the logic is simulated: stateful operators start from their reset state and
        /// are stepped every 100 ms on the thread that switched the mode.
        /// </summary>
        public ProjectMode Mode
        {
            get => _mode;
            set
            {
                if (SetProperty(ref _mode, value))
                {
                    onModeChanged();
                }
            }
        }

        public string GetProgram() => ProgramText.Compile(this);

        public void SetProgram(string text) => ProgramText.Decompile(this, text);

        public void ClearSettings() => ProjectSettings.Clear();

        private void onModeChanged()
        {
            _simulation?.Dispose();
            _simulation = null;

            if (_mode != ProjectMode.Debug)
            {
                return;
            }

            foreach (var op in Rules.SelectMany(x => x.Nodes).OfType<StateOperator>())
            {
                op.Reset();
            }
            _simulation = new Timer { Interval = 100 };
            _simulation.Tick += (s, e) =>
            {
                foreach (var op in Rules.SelectMany(x => x.Nodes).OfType<StateOperator>().ToList())
                {
                    op.Update();
                }
            };
            _simulation.Start();
        }
    }
}
