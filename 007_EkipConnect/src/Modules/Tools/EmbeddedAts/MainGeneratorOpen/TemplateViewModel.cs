/*
 * Presents the editable MainGeneratorOpen template settings on top of two breaker models, the main
 * breaker and the generator breaker. The voltage and frequency stability thresholds are shown as
 * Down/Up pairs. Each pair is read from the main breaker and written to both breakers. Each delay
 * maps to a single breaker. Change notifications from both models are relayed to the view, with
 * threshold names turned into the matching interval property name so bound editors refresh.
 */
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Models.EmbeddedAts.MainGeneratorOpen;

namespace EkipConnect.Modules.Tools.EmbeddedAts.MainGeneratorOpen
{
    /// <summary>
    /// Display metadata for these properties is supplied through TemplateMetadataProvider rather
    /// than Display attributes on the properties themselves.
    /// </summary>
    [MetadataType(typeof(TemplateMetadataProvider))]
    public class TemplateViewModel : TemplateViewModelBase
    {
        private readonly Main _mainBreaker;
        private readonly Generator _generatorBreaker;

        /// <summary>
        /// Refilled from the main breaker on every read of the matching property, so it carries no
        /// state of its own between reads.
        /// </summary>
        private Pair<double> _voltageStabilityInterval;
        private Pair<double> _frequencyStabilityInterval;

        public TemplateViewModel(Template template) : base(template)
        {
            _mainBreaker = template.MainBreaker;
            _generatorBreaker = template.GeneratorBreaker;

            subscribeToModelChanges();
        }

        #region Редактируемые настройки
        public Pair<double> VoltageStabilityInterval
        {
            get
            {
                // Only the main breaker is read. The setter writes the same bounds to both
                // breakers, so they stay equal as long as changes go through this property.
                _voltageStabilityInterval.First = _mainBreaker.VoltageStabilityThresholdDown;
                _voltageStabilityInterval.Second = _mainBreaker.VoltageStabilityThresholdUp;
                return _voltageStabilityInterval;
            }
            set
            {
                // The chained assignment gives both breakers the same value. For example, setting
                // the pair (0.9, 1.1) leaves Down at 0.9 and Up at 1.1 on the main and generator
                // breaker alike.
                _mainBreaker.VoltageStabilityThresholdDown = _generatorBreaker.VoltageStabilityThresholdDown = value.First;
                _mainBreaker.VoltageStabilityThresholdUp = _generatorBreaker.VoltageStabilityThresholdUp = value.Second;
            }
        }

        public Pair<double> FrequencyStabilityInterval
        {
            get
            {
                _frequencyStabilityInterval.First = _mainBreaker.FrequencyStabilityThresholdDown;
                _frequencyStabilityInterval.Second = _mainBreaker.FrequencyStabilityThresholdUp;
                return _frequencyStabilityInterval;
            }
            set
            {
                // Same scheme as the voltage interval: both breakers receive the lower bound from
                // First and the upper bound from Second.
                _mainBreaker.FrequencyStabilityThresholdDown = _generatorBreaker.FrequencyStabilityThresholdDown = value.First;
                _mainBreaker.FrequencyStabilityThresholdUp = _generatorBreaker.FrequencyStabilityThresholdUp = value.Second;
            }
        }

        /// <summary>
        /// TsDelay, TbsDelay, TceDelay, TgoffDelay and TlDelay are stored on the generator breaker
        /// only.
        /// </summary>
        public double TsDelay
        {
            get => _generatorBreaker.TsDelay;
            set => _generatorBreaker.TsDelay = value;
        }

        public double TbsDelay
        {
            get => _generatorBreaker.TbsDelay;
            set => _generatorBreaker.TbsDelay = value;
        }

        public double TceDelay
        {
            get => _generatorBreaker.TceDelay;
            set => _generatorBreaker.TceDelay = value;
        }

        /// <summary>
        /// Unlike the other delays, this one lives on the main breaker.
        /// </summary>
        public double TcnDelay
        {
            get => _mainBreaker.TcnDelay;
            set => _mainBreaker.TcnDelay = value;
        }

        public double TgoffDelay
        {
            get => _generatorBreaker.TgoffDelay;
            set => _generatorBreaker.TgoffDelay = value;
        }

        public double TlDelay
        {
            get => _generatorBreaker.TlDelay;
            set => _generatorBreaker.TlDelay = value;
        }
        #endregion

        #region Обработчики событий
        /// <summary>
        /// Other property names are passed through unchanged, which works because the delay
        /// properties here use the same names as the model properties. A change to either threshold
        /// bound raises a single notification for the whole pair.
        /// </summary>
        private void subscribeToModelChanges()
        {
            _mainBreaker.PropertyChanged += (s, e) => 
            { 
                if (e.PropertyName == "VoltageStabilityThresholdDown" || e.PropertyName == "VoltageStabilityThresholdUp")
                    OnPropertyChanged("VoltageStabilityInterval");
                else if (e.PropertyName == "FrequencyStabilityThresholdDown" || e.PropertyName == "FrequencyStabilityThresholdUp")
                    OnPropertyChanged("FrequencyStabilityInterval");
                else
                    OnPropertyChanged(e.PropertyName); 
            };
            // A generator threshold change also raises the interval notification, even though the
            // getter reads the main breaker's values.
            _generatorBreaker.PropertyChanged += (s, e) => 
            { 
                if (e.PropertyName == "VoltageStabilityThresholdDown" || e.PropertyName == "VoltageStabilityThresholdUp")
                    OnPropertyChanged("VoltageStabilityInterval");
                else if (e.PropertyName == "FrequencyStabilityThresholdDown" || e.PropertyName == "FrequencyStabilityThresholdUp")
                    OnPropertyChanged("FrequencyStabilityInterval");
                else
                    OnPropertyChanged(e.PropertyName); 
            };
        }
        #endregion
    }
}
