using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// S(V) 51V – Funzione I(V)
    /// </summary>
    public class ProtectionSofV : VariableTimeProtection
    {
        public ProtectionSofV()
        {
            // Current kind; S(V) and S(V)2 use it, like S and S2.
            _protectionKind = ProtectionKind.CurrentProtection;
            _initials = "S(V)";
            _name = "S(V) 51V";
            _description = SharedLocals.ProtectionTypeSofV;
        }

        /// <summary>
        /// CurveType decides which threshold applies: ThresholdUlStep for a step curve,
        /// ThresholdUlLinear and ThresholdUhLinear for a linear one.
        /// </summary>
        private SofVCurveType _curveType;
        /// <summary>
        /// Tipologia di curva
        /// (valori possibili: Gradino | Lineare)
        /// </summary>
        public SofVCurveType CurveType
        {
            get { return _curveType; }
            set { SetProperty(ref _curveType, value); }
        }

        /// <summary>
        /// Used with a step curve; the allowed range, 0.4Un to 1Un, is narrower than the linear
        /// thresholds' range.
        /// </summary>
        private double _thresholdUlStep;
        /// <summary>
        /// Tensione U< in corrispondenza della quale è attiva la soglia
        /// (valori possibili da 0.4Un a 1Un)
        /// </summary>
        public double ThresholdUlStep
        {
            get { return _thresholdUlStep; }
            set { SetProperty(ref _thresholdUlStep, value); }
        }

        /// <summary>
        /// Lower end of the linear band; below this voltage the current setting affects the trip.
        /// </summary>
        private double _thresholdUlLinear;
        /// <summary>
        /// Tensione U< in corrispondenza della quale le modifiche al setting
        /// della corrente hanno riflessi sull'intervento
        /// (valori possibili da 0.4Un a 4Un)
        /// </summary>
        public double ThresholdUlLinear
        {
            get { return _thresholdUlLinear; }
            set { SetProperty(ref _thresholdUlLinear, value); }
        }

        /// <summary>
        /// Upper end of the linear band; the setter does not check that it is at least
        /// ThresholdUlLinear.
        /// </summary>
        private double _thresholdUhLinear;
        /// <summary>
        /// Tensione U< in corrispondenza della quale le modifiche al setting
        /// della corrente non hanno riflessi sull'intervento
        /// (valori possibili da 0.4Un a 4Un)
        /// </summary>
        public double ThresholdUhLinear
        {
            get { return _thresholdUhLinear; }
            set { SetProperty(ref _thresholdUhLinear, value); }
        }

        /// <summary>
        /// Scales the S threshold current during a fault; for example 0.5 halves a 1In threshold to
        /// 0.5In.
        /// </summary>
        private double _ksThreshold;
        /// <summary>
        /// Moltiplicatore per la variazione della corrente di soglia S in presenza di guasti
        /// (valori possibili da 0.4 a 0.75)
        /// </summary>
        public double KsThreshold
        {
            get { return _ksThreshold; }
            set { SetProperty(ref _ksThreshold, value); }
        }
    }
}
