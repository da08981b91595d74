/*
 * Shared model of a device's power controller. It holds the enabled flag, measurement time,
 * external sync input, controlled load count, ten named power limits, one schedule per weekday,
 * and a history. Subclasses add preconditions to the protected list. Valid and InvalidReason
 * report on that list, and PollForPreconditions refreshes the device values it depends on. Loads
 * and digital inputs and outputs are read straight from the parent device, and CopyFrom transfers
 * settings between two controllers by index.
 */
using System;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.LoadControl;
using EkipConnect.Services.Reporting;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EkipConnect.Models.PowerController
{
    public abstract class PowerControllerBase : DeviceBindableBase, ILoadController, IDigitalInputProvider, IDigitalOutputProvider
    {
        /// <summary>
        /// The number of limits created, named P1 to P10.
        /// </summary>
        public const int MAX_NUMBER_POWER_LIMITS = 10;

        /// <summary>
        /// The parent device, shared with subclasses for their precondition lambdas and with the
        /// Loads and digital input and output properties.
        /// </summary>
        protected Emax2Display ezz;

        private bool _enabled;
        private int _controlledLoads;
        private LoadInputId _externalSync;

        /// <summary>
        /// Filled by subclass constructors, which clear it first. Valid and InvalidReason evaluate
        /// the entries in the order they were added.
        /// </summary>
        protected List<Precondition> Preconditions { get; } = new List<Precondition>();
        private const int _defaultLimitMinValue = 10;
        public PowerLimitCollection PowerLimits { get; } = new PowerLimitCollection();
        public DayScheduleCollection DaySchedules { get; } = new DayScheduleCollection();
        public PowerControllerHistory History { get; } = new PowerControllerHistory();
        private int _measurementTime = 5;

        protected PowerControllerBase(Emax2Display emax2d)
        {
            ezz = emax2d;
            initDayScheduleCollection();
            initPowerLimits();
        }

        public override Device ParentDevice => ezz;

        /// <summary>
        /// All returns true on an empty list, so a controller with no preconditions is valid.
        /// </summary>
        public bool Valid => Preconditions.All(x => x.Verified);
        /// <summary>
        /// Returns the message of the first unverified precondition, or null when all pass. For
        /// example, with [version fails, active fails], it returns the version message.
        /// </summary>
        public string InvalidReason => !Preconditions.Any(x => !x.Verified) ? null : Preconditions.First(x => !x.Verified).Message;

        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }
        public int MeasurementTime
        {
            get => _measurementTime;
            set => SetProperty(ref _measurementTime, value);
        }
        public LoadInputId ExternalSync
        {
            get => _externalSync;
            set => SetProperty(ref _externalSync, value);
        }
        public int ControlledLoads
        {
            get => _controlledLoads;
            set => SetProperty(ref _controlledLoads, value);
        }
        /// <summary>
        /// These pass through to the device and are null when the device is null.
        /// </summary>
        public LoadCollection Loads => ezz?.Loads;
        public DigitalInputCollection DigitalInputs => ezz?.DigitalInputs;
        public DigitalOutputCollection DigitalOutputs => ezz?.DigitalOutputs;

        /// <summary>
        /// One schedule for each DayOfWeek value, in enum order from Sunday (0) to Saturday (6), so
        /// index i matches (DayOfWeek)i.
        /// </summary>
        private void initDayScheduleCollection()
        {
            DaySchedules.Clear();
            foreach (DayOfWeek value in Enum.GetValues(typeof(DayOfWeek)))
            {
                DaySchedules.Add(new DaySchedule(value));
            }
        }
        /// <summary>
        /// P1 gets a minimum of 10 before its value is set, so the later assignment of 10 passes
        /// the range check. P2 to P10 keep MinValue 0 and Value 0.
        /// </summary>
        private void initPowerLimits()
        {
            PowerLimits.Add(new PowerLimit("P1") { MinValue = _defaultLimitMinValue });
            for (int i = 2; i <= MAX_NUMBER_POWER_LIMITS; i++)
            {
                PowerLimits.Add(new PowerLimit($"P{i}"));
            }
            // Accepted because 10 lies within P1's range of 10 to 10,000. A value outside that
            // range would be ignored by the setter.
            PowerLimits[0].Value = _defaultLimitMinValue;
        }

        /// <summary>
        /// A null source leaves this controller unchanged. Scalar settings go through the property
        /// setters, so change notifications fire. Limits, schedules and loads are copied by index,
        /// so the source collections must have at least as many entries as this controller's.
        /// </summary>
        public void CopyFrom(PowerControllerBase source)
        {
            if (source == null) return;

            Enabled = source.Enabled;
            MeasurementTime = source.MeasurementTime;
            ExternalSync = source.ExternalSync;
            ControlledLoads = source.ControlledLoads;
            for (int i = 0; i < PowerLimits.Count; i++)
            {
                PowerLimits[i].CopyFrom(source.PowerLimits[i]);
            }

            for (int i = 0; i < DaySchedules.Count; i++)
            {
                DaySchedules[i].CopyFrom(source.DaySchedules[i]);
            }
            // Load.Copy takes the source first and the target second.
            for (int i = 0; i < Loads.Count; i++)
            {
                Load.Copy(source.Loads[i], Loads[i]);
            }
        }

        public abstract void Read(IProgress<ProgressInfo> progress);
        public abstract void Write(IProgress<ProgressInfo> progress);
        public abstract Task<ReportPageCollection> GetReportPages(IProgress<ProgressInfo> progress);

        /// <summary>
        /// Asks the device to re-read the mainboard version fields and the ReservedConfiguration
        /// flags that subclass preconditions test. A device without Information or
        /// ReservedConfiguration skips those polls.
        /// </summary>
        public virtual void PollForPreconditions()
        {
            ezz.Information?.PollProperty("MainboardSoftwareVersion");
            ezz.Information?.PollProperty("MainboardSoftwareSubversion");
            ezz.ReservedConfiguration?.PollProperty("ActivationMode");
            ezz.ReservedConfiguration?.PollProperty("PowerControllerActive");
        }
    }
}
