/*
 * Holds a test's display settings as properties: phase change mode, power factor and its type,
 * neutral current mode, and whether all currents or all voltages share one amplitude. Every setter
 * goes through the base class's SetProperty. Copy carries all six values from one instance onto
 * another.
 */
using EkipConnect.Helpers;
using EkipConnect.Modules.Tools.Testing;

namespace EkipConnect.Models.Testing
{
    public class TestDisplayOptions : NotifyPropertyChangedBase
    {
        private PhaseChangeMode _phaseChangeMode;
        /// <summary>
        /// Power factor starts at 0.9, while the other fields start at their type defaults: the
        /// zero enum value or false.
        /// </summary>
        private double _powerFactor = 0.9;
        private PowerFactorType _powerFactorType;
        private NeutralCurrentMode _neutralCurrentMode;
        private bool _sameAmplitudeForAllCurrents;
        private bool _sameAmplitudeForAllVoltages;

        public PhaseChangeMode PhaseChangeMode
        {
            get => _phaseChangeMode;
            set => SetProperty(ref _phaseChangeMode, value);
        }

        public double PowerFactor
        {
            get => _powerFactor;
            set => SetProperty(ref _powerFactor, value);
        }

        public PowerFactorType PowerFactorType
        {
            get => _powerFactorType;
            set => SetProperty(ref _powerFactorType, value);
        }

        public NeutralCurrentMode NeutralCurrentMode
        {
            get => _neutralCurrentMode;
            set => SetProperty(ref _neutralCurrentMode, value);
        }

        public bool SameAmplitudeForAllCurrents
        {
            get => _sameAmplitudeForAllCurrents;
            set => SetProperty(ref _sameAmplitudeForAllCurrents, value);
        }

        public bool SameAmplitudeForAllVoltages
        {
            get => _sameAmplitudeForAllVoltages;
            set => SetProperty(ref _sameAmplitudeForAllVoltages, value);
        }

        /// <summary>
        /// Copy assigns through the public setters rather than the fields, so each value passes
        /// through SetProperty on the destination. A null source or destination throws
        /// NullReferenceException on the first access.
        /// </summary>
        public static void Copy(TestDisplayOptions source, TestDisplayOptions destination)
        {
            destination.PhaseChangeMode = source.PhaseChangeMode;
            destination.PowerFactor = source.PowerFactor;
            destination.PowerFactorType = source.PowerFactorType;
            destination.NeutralCurrentMode = source.NeutralCurrentMode;
            destination.SameAmplitudeForAllCurrents = source.SameAmplitudeForAllCurrents;
            destination.SameAmplitudeForAllVoltages = source.SameAmplitudeForAllVoltages;
        }
    }
}
