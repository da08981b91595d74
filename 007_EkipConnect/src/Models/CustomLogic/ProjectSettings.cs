using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Signalling;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// Range of a delay setting, for its editor and display.
    /// </summary>
    public class DelayData
    {
        public double Start { get; set; }
        public double Stop { get; set; }
        public double Step { get; set; }
        public string Unit { get; set; }
    }

    /// <summary>
    /// How the trigger of a programmable status is edited.
    /// </summary>
    public class TriggerData
    {
        public bool ExtendedTrigger { get; set; }
        public List<string> TriggerNames { get; } = new List<string>();
        public CustomFunction CustomFunction { get; set; }
        public bool TriggerAllowZero { get; set; } = true;
    }

    /// <summary>
    /// A device setting that goes with a signal of the logic. Set tells whether the user gave it
    /// a value; IsPresentInProject whether a rule of the project uses the signal.
    /// </summary>
    public abstract class SignalRelatedSetting : NotifyPropertyChangedBase
    {
        private readonly Project _project;
        private bool _set;

        protected SignalRelatedSetting(Project project, SignalInfo relatedSignal)
        {
            _project = project;
            RelatedSignal = relatedSignal;
        }

        public SignalInfo RelatedSignal { get; }

        public bool Set
        {
            get => _set;
            set => SetProperty(ref _set, value);
        }

        public bool IsPresentInProject => _project.Rules.SelectMany(x => x.Nodes).OfType<Signal>().Any(x => x.Mnemonic == RelatedSignal.Mnemonic);

        public abstract void Clear();
    }

    /// <summary>
    /// A programmable status of the device that the logic reads: its trigger and delays.
    /// </summary>
    public class ProgrammableStatusSetting : SignalRelatedSetting
    {
        private string _trigger;
        private double _delayOn;
        private double _delayOff;

        public ProgrammableStatusSetting(Project project, InputSignalInfo relatedSignal) : base(project, relatedSignal)
        {
            Id = relatedSignal.ProgrammableStatusId;
            TriggerData.TriggerNames.AddRange(relatedSignal.TriggerNames);
        }

        public string Id { get; }

        /// <summary>
        /// The name of the programmable status signal the setting belongs to.
        /// </summary>
        public string Name => RelatedSignal.Name;

        public string Trigger
        {
            get => _trigger;
            set => SetProperty(ref _trigger, value);
        }

        public double DelayOn
        {
            get => _delayOn;
            set => SetProperty(ref _delayOn, value);
        }

        public double DelayOff
        {
            get => _delayOff;
            set => SetProperty(ref _delayOff, value);
        }

        public TriggerData TriggerData { get; } = new TriggerData();
        public DelayData DelayOnData { get; } = new DelayData { Start = 0, Stop = 100, Step = 0.1, Unit = "s" };
        public DelayData DelayOffData { get; } = new DelayData { Start = 0, Stop = 100, Step = 0.1, Unit = "s" };

        public override void Clear()
        {
            Trigger = null;
            DelayOn = 0;
            DelayOff = 0;
            Set = false;
        }
    }

    /// <summary>
    /// A physical output of the device driven by an output signal of the logic (its signal
    /// source). Latched, Delay and MinActivationTime are the same for every such output.
    /// </summary>
    public class PhysicalOutputSetting : SignalRelatedSetting
    {
        private string _digitalOutputFullName;
        private ContactType _contactType;

        public PhysicalOutputSetting(Project project, OutputSignalInfo relatedSignal) : base(project, relatedSignal)
        {
            SignalSource = relatedSignal.PhysicalOutputSource;
        }

        public static bool Latched => false;
        public static double Delay => 0.0;
        public static SignallingOutputMinActivationTime MinActivationTime => SignallingOutputMinActivationTime._0ms;

        public int SignalSource { get; }

        public string DigitalOutputFullName
        {
            get => _digitalOutputFullName;
            set => SetProperty(ref _digitalOutputFullName, value);
        }

        public ContactType ContactType
        {
            get => _contactType;
            set => SetProperty(ref _contactType, value);
        }

        public DelayData DelayData { get; } = new DelayData { Start = 0, Stop = 100, Step = 0.1, Unit = "s" };

        public override void Clear()
        {
            DigitalOutputFullName = null;
            ContactType = default(ContactType);
            Set = false;
        }
    }

    /// <summary>
    /// A physical input of the device that the logic reads. Polarity and delay are the same for
    /// every such input.
    /// </summary>
    public class PhysicalInputSetting : SignalRelatedSetting
    {
        public PhysicalInputSetting(Project project, InputSignalInfo relatedSignal) : base(project, relatedSignal)
        {
            DigitalInputFullName = relatedSignal.PhysicalInputName;
        }

        public static SignallingInputPolarity SignallingInputPolarity => SignallingInputPolarity.ActiveClosed;
        public static double Delay => 0.0;

        public string DigitalInputFullName { get; }

        public DelayData DelayData { get; } = new DelayData { Start = 0, Stop = 100, Step = 0.1, Unit = "s" };

        public override void Clear()
        {
            Set = false;
        }
    }

    public class ProgrammableStatusSettingsCollection : BindingList<ProgrammableStatusSetting>
    {
        /// <summary>
        /// The setting of the programmable status with this id, or null.
        /// </summary>
        public ProgrammableStatusSetting this[string id] => this.FirstOrDefault(x => x.Id == id);
    }
    public class PhysicalOutputSettingsCollection : BindingList<PhysicalOutputSetting> { }
    public class PhysicalInputSettingsCollection : BindingList<PhysicalInputSetting> { }

    /// <summary>
    /// The device settings a project carries, one for each programmable status, physical output
    /// source and physical input signal its device offers.
    /// </summary>
    public class ProjectSettings
    {
        public ProjectSettings(Project project)
        {
            foreach (var info in project.InfoRepository.InputSignals.Where(x => x.IsProgrammableStatus))
                ProgrammableStatusSettings.Add(new ProgrammableStatusSetting(project, info));
            foreach (var info in project.InfoRepository.OutputSignals.Where(x => x.IsPhysicalOutputSource))
                PhysicalOutputSettings.Add(new PhysicalOutputSetting(project, info));
            foreach (var info in project.InfoRepository.InputSignals.Where(x => x.IsPhysicalInput))
                PhysicalInputSettings.Add(new PhysicalInputSetting(project, info));
        }

        public ProgrammableStatusSettingsCollection ProgrammableStatusSettings { get; } = new ProgrammableStatusSettingsCollection();
        public PhysicalOutputSettingsCollection PhysicalOutputSettings { get; } = new PhysicalOutputSettingsCollection();
        public PhysicalInputSettingsCollection PhysicalInputSettings { get; } = new PhysicalInputSettingsCollection();

        public void Clear()
        {
            foreach (var setting in ProgrammableStatusSettings) setting.Clear();
            foreach (var setting in PhysicalOutputSettings) setting.Clear();
            foreach (var setting in PhysicalInputSettings) setting.Clear();
        }
    }
}
