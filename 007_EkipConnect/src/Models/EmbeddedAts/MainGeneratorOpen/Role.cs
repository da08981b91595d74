using System;

namespace EkipConnect.Models.EmbeddedAts.MainGeneratorOpen
{
    /// <summary>
    /// Classe base per ruoli di main generator open.
    /// </summary>
    public class Role : RoleBase
    {
        /// <summary>
        /// Thresholds are fractions of the rated value: 0.9 is 90% of Un, 1.02 is 102% of Fn.
        /// </summary>
        protected double _voltageStabilityThresholdDown;
        protected double _voltageStabilityThresholdUp;
        protected double _frequencyStabilityThresholdDown;
        protected double _frequencyStabilityThresholdUp;
        /// <summary>
        /// Hides the shared factory type with the main generator open factory, which is exposed
        /// through the override below.
        /// </summary>
        protected ConditionManagerFactory _conditionManagerFactory = new ConditionManagerFactory();

        public Role()
        {
            // Virtual call from the constructor: derived overrides run before derived constructor
            // bodies.
            setDefaultValues();
        }

        /// <summary>
        /// Soglia di minima tensione riferita al valore Un.
        /// </summary>
        public double VoltageStabilityThresholdDown
        {
            get { return _voltageStabilityThresholdDown; }
            set { SetProperty(ref _voltageStabilityThresholdDown, value); }
        }

        /// <summary>
        /// Soglia di massima tensione riferita al valore Un.
        /// </summary>
        public double VoltageStabilityThresholdUp
        {
            get { return _voltageStabilityThresholdUp; }
            set { SetProperty(ref _voltageStabilityThresholdUp, value); }
        }

        /// <summary>
        /// Soglia di minima frequenza riferita al valore Fn.
        /// </summary>
        public double FrequencyStabilityThresholdDown
        {
            get { return _frequencyStabilityThresholdDown; }
            set { SetProperty(ref _frequencyStabilityThresholdDown, value); }
        }

        /// <summary>
        /// Soglia di massima frequenza riferita al valore Fn.
        /// </summary>
        public double FrequencyStabilityThresholdUp
        {
            get { return _frequencyStabilityThresholdUp; }
            set { SetProperty(ref _frequencyStabilityThresholdUp, value); }
        }
        
        /// <summary>
        /// Proprietà per la creazione della classe ConditionManagerFactory.
        /// </summary>
        public override EmbeddedAts.ConditionManagerFactory ConditionManagerFactory { get { return _conditionManagerFactory; } }

        /// <summary>
        /// Proprietà per la creazione della funzione di verifica della compatibilità dell'interruttore.
        /// </summary>
        public override Func<Breaker, bool> IsCompatibleBreaker { get { return x => (x.GetType() == typeof(EkipTouch)) || (x.GetType() == typeof(EkipTouchM4)) || (x.GetType() == typeof(XT7)) || (x.GetType() == typeof(XT5)) || (x.GetType() == typeof(XT24)); } }

        /// <summary>
        /// Imposta tutte le proprietà della classe con valori di default.
        /// </summary>
        protected virtual void setDefaultValues()
        {
            // Defaults give a symmetric band of ±10% on voltage and ±2% on frequency.
            _voltageStabilityThresholdDown = 0.9;
            _voltageStabilityThresholdUp = 1.1;
            _frequencyStabilityThresholdDown = 0.98;
            _frequencyStabilityThresholdUp = 1.02;
        }
    }
}
