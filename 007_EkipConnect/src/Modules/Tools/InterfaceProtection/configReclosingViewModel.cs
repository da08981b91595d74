/*
 * Edits the reclosing settings: the voltage and frequency stability windows, their times, and the
 * names of the reclosing signals. All of them are read and written through the current model, with
 * no checks of their own. The stability windows appear as Down/Up pairs. When either bound
 * changes, the base class's stability handlers raise the matching VoltageStabilityInterval or
 * FrequencyStabilityInterval name, so the pair re-reads both bounds.
 */
using System;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Attributes;
using EkipConnect.Models.Signalling;
using EkipConnect.Services.Validation;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    /// Attributes for these properties are taken from configReclosingMetadataProvider rather than
    /// written on the properties here.
    /// </summary>
    [MetadataType(typeof(configReclosingMetadataProvider))]
    public class configReclosingViewModel : configBaseViewModel
    {
        private Pair<Double> _voltageStabilityInterval;
        private Pair<Double> _frequencyStabilityInterval;

        /// <summary>
        /// First is ThresholdDown and Second is ThresholdUp. Unlike the frequency thresholds, no
        /// ordering check, validity check or fallback applies, so whatever the model holds is shown
        /// and written as is.
        /// </summary>
        public Pair<Double> VoltageStabilityInterval
        {
            get
            {
                _voltageStabilityInterval.First = _interfaceProtection.VoltageStability.ThresholdDown;
                _voltageStabilityInterval.Second = _interfaceProtection.VoltageStability.ThresholdUp;

                return _voltageStabilityInterval;
            }
            set
            {
                _interfaceProtection.VoltageStability.ThresholdDown = value.First;
                _interfaceProtection.VoltageStability.ThresholdUp = value.Second;
            }
        }
        /// <summary>
        /// Bindings refresh when the model's VoltageStability raises Time, which the base class
        /// forwards as VoltageStabilityTime; FrequencyStabilityTime works the same way.
        /// </summary>
        public Double VoltageStabilityTime
        {
            get
            {
                return _interfaceProtection.VoltageStability.Time;
            }
            set
            {
                _interfaceProtection.VoltageStability.Time = value;
            }
        }
        public Pair<Double> FrequencyStabilityInterval
        {
            get
            {
                _frequencyStabilityInterval.First = _interfaceProtection.FrequencyStability.ThresholdDown;
                _frequencyStabilityInterval.Second = _interfaceProtection.FrequencyStability.ThresholdUp;

                return _frequencyStabilityInterval;
            }
            set
            {
                _interfaceProtection.FrequencyStability.ThresholdDown = value.First;
                _interfaceProtection.FrequencyStability.ThresholdUp = value.Second;
            }
        }
        public Double FrequencyStabilityTime
        {
            get
            {
                return _interfaceProtection.FrequencyStability.Time;
            }
            set
            {
                _interfaceProtection.FrequencyStability.Time = value;
            }
        }

        /// <summary>
        /// These are plain pass-throughs; change notifications arrive only when the model raises
        /// PropertyChanged under these same names, which the base handler forwards unchanged.
        /// </summary>
        public String ReclosingResetOutputName
        {
            get
            {
                return _interfaceProtection.ReclosingResetOutputName;
            }
            set
            {
                _interfaceProtection.ReclosingResetOutputName = value;
            }
        }

        public String ReclosingEnableInputName
        {
            get
            {
                return _interfaceProtection.ReclosingEnableInputName;
            }
            set
            {
                _interfaceProtection.ReclosingEnableInputName = value;
            }
        }

        public String ReclosingTripSignallingInputName
        {
            get
            {
                return _interfaceProtection.ReclosingTripSignallingInputName;
            }
            set
            {
                _interfaceProtection.ReclosingTripSignallingInputName = value;
            }
        }

        public String ReclosingReadyToCloseInputName
        {
            get
            {
                return _interfaceProtection.ReclosingReadyToCloseInputName;
            }
            set
            {
                _interfaceProtection.ReclosingReadyToCloseInputName = value;
            }
        }

        /// <summary>
        /// Read-only flags taken from the model's Allow properties on every read; neither has a
        /// setter.
        /// </summary>
        public Boolean ReclosingTripSignallingInputVisible
        {
            get { return _interfaceProtection.AllowReclosingTripSignallingInput; }
        }
        public Boolean ReclosingReadyToCloseInputVisible
        {
            get { return _interfaceProtection.AllowReclosingReadyToCloseInput; }
        }
    }
}
