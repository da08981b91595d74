using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// RQ 40/32R – Funzione di massima potenza inversa
    /// </summary>
    public class ProtectionRQ : Protection
    {
        public ProtectionRQ()
        {
            // RQ derives straight from Protection, not VariableTimeProtection, so it has no single
            // Threshold/Time; its own Q and K settings replace them.
            _protectionKind = ProtectionKind.PowerProtection;
            _initials = "RQ";
            _name = "RQ 40/32R";
            _description = SharedLocals.ProtectionTypeRQ;
        }

        /// <summary>
        /// Inductive limit is negative, -1.2Sn to -0.2Sn; a positive value would leave that range.
        /// </summary>
        private double _q24;
        /// <summary>
        /// Minima potenza reattiva induttiva
        /// (valori possibili da -1.2Sn a -0.2Sn)
        /// </summary>
        public double Q24
        {
            get { return _q24; }
            set { SetProperty(ref _q24, value); }
        }

        /// <summary>
        /// Capacitive limit mirrors Q24 with a positive range, 0.2Sn to 1.2Sn.
        /// </summary>
        private double _q25;
        /// <summary>
        /// Minima potenza reattiva capacitiva
        /// (valori possibili da 0.2Sn a 1.2Sn)
        /// </summary>
        public double Q25
        {
            get { return _q25; }
            set { SetProperty(ref _q25, value); }
        }

        private double _kq;
        /// <summary>
        /// Fattore moltiplicativo R24I per soglia Q
        /// </summary>
        public double Kq
        {
            get { return _kq; }
            set { SetProperty(ref _kq, value); }
        }

        private double _kq2;
        /// <summary>
        /// Fattore moltiplicativo R24I per soglia Q2
        /// </summary>
        public double Kq2
        {
            get { return _kq2; }
            set { SetProperty(ref _kq2, value); }
        }

        private double _t24;
        /// <summary>
        /// Tempo di intervento minimo al di sotto di 0.5Un
        /// </summary>
        public double t24
        {
            // The name stays lowercase t24; bindings and callers refer to it by this exact name.
            get { return _t24; }
            set { SetProperty(ref _t24, value); }
        }

        /// <summary>
        /// The summary gives the range in In although the value is a voltage; the setter stores any
        /// double without checking.
        /// </summary>
        private double _vMin;
        /// <summary>
        /// Minima tensione di riferimento
        /// (valori possibili da 0.2In a 1.2In)
        /// </summary>
        public double Vmin
        {
            get { return _vMin; }
            set { SetProperty(ref _vMin, value); }
        }
    }
}
