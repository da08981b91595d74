using System.Collections.Generic;
using EkipConnect.Helpers;

namespace EkipConnect.Models.M4M
{
    public class ComplexAlarm : DeviceBindableBase
    {
        #region Private Fields

        private ComplexAlarmOperator _operator = ComplexAlarmOperator.And;

        /// <summary>
        /// 0xFF is the initial value of every component before any read.
        /// </summary>
        private int _component1 = 0xFF;

        private int _component2 = 0xFF;

        private int _component3 = 0xFF;

        private int _component4 = 0xFF;

        #endregion Private Fields

        #region Public Properties

        public AlarmActionRegister ActionRegister { get; }

        /// <summary>
        /// OpCode dello Operatore firmware
        /// </summary>

        public ComplexAlarmOperator Operator
        {
            get { return _operator; }
            set { SetProperty(ref _operator, value); }
        }

        /// <summary>
        /// OpCode della prima allarme semplice
        /// </summary>

        public int Component1
        {
            get { return _component1; }
            set { SetProperty(ref _component1, value); }
        }

        /// <summary>
        /// OpCode della seconda allarme semplice
        /// </summary>

        public int Component2
        {
            get { return _component2; }
            set { SetProperty(ref _component2, value); }
        }

        /// <summary>
        /// OpCode della terza allarme semplice
        /// </summary>

        public int Component3
        {
            get { return _component3; }
            set { SetProperty(ref _component3, value); }
        }

        /// <summary>
        /// OpCode della quarta allarme semplice
        /// </summary>

        public int Component4
        {
            get { return _component4; }
            set { SetProperty(ref _component4, value); }
        }

        /// <summary>
        /// A new list on every call; changes to it do not reach the alarm.
        /// </summary>
        public IEnumerable<int> Components
        {
            get { return new List<int> { Component1, Component2, Component3, Component4 }; }
        }

        #endregion Public Properties

        #region Public Constructors

        public ComplexAlarm()
        {
            ActionRegister = new AlarmActionRegister();
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Copies every field plus the action register into an existing instance, so bindings to
        /// the destination object stay valid.
        /// </summary>
        public void CopyTo(ComplexAlarm destination)
        {
            destination.Operator = Operator;
            destination.Component1 = Component1;
            destination.Component2 = Component2;
            destination.Component3 = Component3;
            destination.Component4 = Component4;
            this.ActionRegister.CopyTo(destination.ActionRegister);
        }

        /// <summary>
        /// Equality ignores ActionRegister, so two alarms differing only in actions compare equal.
        /// Equals is overridden without GetHashCode, so these objects should not be used as hash
        /// keys.
        /// </summary>
        public override bool Equals(object obj)
        {
            var otherAlarm = obj as ComplexAlarm;
            if (otherAlarm == null)
            {
                return false;
            }
            else
            {
                return otherAlarm.Operator == Operator &&
                       otherAlarm.Component1 == Component1 &&
                       otherAlarm.Component2 == Component2 &&
                       otherAlarm.Component3 == Component3 &&
                       otherAlarm.Component4 == Component4;
            }
        }

        #endregion Public Methods
    }

    /// <summary>
    /// Sottoclasse che modellizza il concetto di allarme del Relè Magnetotermico
    /// </summary>
    public class Alarm : DeviceBindableBase
    {
        #region Private Fields

        /// <summary>
        /// OBIS_CODE_NONE marks an unused slot: AlarmCollection neither scales nor writes such
        /// alarms.
        /// </summary>
        private string _obisCode = ObisConst.OBIS_CODE_NONE;

        private AlarmType _type = AlarmType.CrossUp;

        private double _threshold, _hysteresis, _delay;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Flag di stato: rappresenta le operazioni da effettuare in caso di allarme, mediante un
        /// registro di 8 bit
        /// </summary>
        public AlarmActionRegister ActionRegister { get; }

        /// <summary>
        /// Codice identificativo della misura monitorata dall'allarme
        /// </summary>
        public string ObisCode
        {
            get { return _obisCode; }
            set { SetProperty(ref _obisCode, value); }
        }

        /// <summary>
        /// Codice definente il tipo di soglia da superare per attivare l'allarme
        /// </summary>
        public AlarmType Type
        {
            get { return _type; }
            set { SetProperty(ref _type, value); }
        }

        /// <summary>
        /// Soglia di intervento dell'allarme. Deve essere interpretata in base alla misura da
        /// monitorare, e, in particolare, convertita in unita' di misura <see cref="ObisDictionary.ThresholdUM"/>.
        /// Il passaggio da codifica a unita' di misura si ottiene moltiplicando per il campo
        /// <see cref="ObisDictionary.ThresholdStep"/>.
        /// </summary>
        public double Threshold
        {
            // Holds device steps only transiently inside CurrentAlarm during a transfer; in the
            // collection slots it is in units after multiplying by ThresholdStep.
            get { return _threshold; }
            set { SetProperty(ref _threshold, value); }
        }

        /// <summary>
        /// Isteresi dell'allarme
        /// </summary>
        public double Hysteresis
        {
            get { return _hysteresis; }
            set { SetProperty(ref _hysteresis, value); }
        }

        /// <summary>
        /// Ritardo di intervento: la soglia deve essere oltrepassata per un tempo continuato almeno
        /// pari a <see cref="Delay"/> (espresso in unità di secondi) affinchè l'allarme intervenga
        /// </summary>
        public double Delay
        {
            get { return _delay; }
            set { SetProperty(ref _delay, value); }
        }

        #endregion Public Properties

        #region Public Constructors

        /// <summary>
        /// Costruttore primario
        /// </summary>
        public Alarm()
        {
            ActionRegister = new AlarmActionRegister();
        }

        #endregion Public Constructors

        #region Public Methods

        public void CopyTo(Alarm destination)
        {
            destination.ObisCode = ObisCode;
            destination.Type = Type;
            destination.Threshold = Threshold;
            destination.Hysteresis = Hysteresis;
            destination.Delay = Delay;
            this.ActionRegister.CopyTo(destination.ActionRegister);
        }

        /// <summary>
        /// Compares thresholds as doubles with ==, so values converted through ThresholdStep may
        /// differ by rounding. ActionRegister is not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            var otherAlarm = obj as Alarm;
            if (otherAlarm == null)
            {
                return false;
            }
            else
            {
                bool tmpRes = true;

                tmpRes = tmpRes && otherAlarm.ObisCode == ObisCode;

                tmpRes = tmpRes && otherAlarm.Type == Type;
                tmpRes = tmpRes && otherAlarm.Threshold == Threshold;
                tmpRes = tmpRes && otherAlarm.Hysteresis == Hysteresis;
                tmpRes = tmpRes && otherAlarm.Delay == Delay;

                return tmpRes;
            }
        }

        #endregion Public Methods
    }
}
