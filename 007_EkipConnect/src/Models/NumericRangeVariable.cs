using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// Classe attraverso la quale avviene la lettura di parametri localizzati in una mappa e interpretabili tramite
    /// un'espressione a range numerico. Gli oggetti di questa classe possono rappresentare solo un registro del campo
    /// mappato che ne rappresenta il range.
    /// <para />
    /// Qualora un parametro abbia a disposizione enumerazioni piuttosto che range numerici, si utilizza la classe
    /// StringRangeVariable.
    /// </summary>
    public class NumericRangeVariable : RangeVariable
    {
        private double _start;
        private double _stop;

        private List<int> _valueList;
        private List<string> _displayList;
        private List<double> _doubleList;

        private string _physicalUnit;

        public NumericRangeVariable()
        {
            // Scale is set after the assignments and defaults to 1 so Precision and the
            // conversions never divide by or take the log of zero.
            Stop = Step = Start = 0;
            Scale = 1;
        }

        /// <summary>
        /// Primo valore possibile del range
        /// </summary>
        public double Start
        {
            get => _start;
            set
            {
                // A negative bound makes the single register read as signed; the flag is never
                // cleared again, so it stays set even if the bound later becomes positive.
                _start = value;
                if (_start < 0)
                {
                    MapItem.AllowNegative = true;
                }
            }
        }

        public double Step { get; set; }

        /// <summary>
        /// Ultimo valore possibile del range
        /// </summary>
        public double Stop
        {
            get => _stop;
            set
            {
                _stop = value;
                if (_stop < 0)
                {
                    MapItem.AllowNegative = true;
                }
            }
        }

        /// <summary>
        /// Il valore di riferimento non è sempre rappresentato come numero intero. Pertanto, devo fare
        /// in modo che il dispositivo percepisca il valore come decimale. Prendo ad esempio il valore tempoLungo
        /// all'interno della mappa: 
        /// l'INTERA gamma di valori è compresa tra 0 e 64;
        /// il touchscreen invece segna i valori con misure in frazioni di secondo: 8 - 16 - 24 ... 384
        /// e quindi devo dire al dispositivo che quando scrivo 24 in realtà io intendo scrivere 3 
        /// => il valore è che è a fattore di conversione tra le due misure è 8
        /// </summary>
        public double Scale { get; set; }
        #region public override List<int> ValueList - getter

        public override List<int> ValueList
        {
            get
            {
                // Values are cached on first use; later changes to Start, Stop, Step or Scale are
                // not reflected. Example: Scale 8, DoubleList {1, 2, 3} gives {8, 16, 24}.
                return _valueList ?? (_valueList = DoubleList.Select(x => (int) Math.Round(x * Scale)).ToList());
            }
        }

        #endregion

        #region public override List<string> DisplayList - getter

        public override List<string> DisplayList
        {
            get { return _displayList ?? (_displayList = DoubleList.Select(x => string.Format(formatString, x)).ToList()); }
        }

        #endregion

        /// <summary>
        /// Tante più cifre dopo la virgola contiene il valore di Scale e tante più cifre dopo la virgola hanno i valori
        /// in questa lista. Utile internamente per convertire il valore scalato in double, ad esempio
        /// 40 : 100 = 0.4.
        /// </summary>
        public List<double> DoubleList
        {
            get
            {
                // Count is (Stop-Start)/Step+1: Start 0.4, Stop 1, Step 0.2 gives 4 items {0.4,
                // 0.6, 0.8, 1.0}, each rounded to Precision digits to remove float drift. Step 0
                // divides by zero here.
                return _doubleList ?? (_doubleList =
                           Enumerable.Range(0, (int) Math.Round((Stop - Start)/Step) + 1)
                               .Select(
                                   (x, i) => Math.Round(Start + (i*Step), Precision)).ToList());
            }
        }

        /// <summary>
        /// Determina se l'unità di misura del parametro è nominale (In, Vn, Pn, Sn)
        /// </summary>
        public bool IsNominalUnit
        {
            get { return Unit == "In" || Unit == "Vn" || Unit == "Pn" || Unit == "Sn"; }
        }

        /// <summary>
        /// Determina se l'unità di misura del parametro è una grandezza fisica (A, V, W, VA, VAR)
        /// </summary>
        public bool IsPhysicalUnit
        {
            get { return Unit == "A" || Unit == "V" || Unit == "W" || Unit == "VA" || Unit == "VAR"; }
        }

        /// <summary>
        /// Unità di misura del parametro, ad esempio 'A', 'V', 'W' etc.
        /// Se non è esplicitamente impostata viene dedotta dal campo Unit.
        /// </summary>
        /// <example>
        /// Unit = 'A'   => PhysicalUnit = 'A'
        /// Unit = 'In'  => PhysicalUnit = 'A'
        /// Unit = 'Un'  => PhysicalUnit = 'V'
        /// Unit = 'Vn'  => PhysicalUnit = 'V'
        /// Unit = 'Pn'  => PhysicalUnit = 'W'
        /// Unit = 'Sn'  => PhysicalUnit = 'VA'
        /// Unit = 'Qn'  => PhysicalUnit = 'VAR'
        /// </example>
        public string PhysicalUnit
        {
            get
            {
                return !string.IsNullOrEmpty(_physicalUnit) ?
                    _physicalUnit :
                    inferPhysicalUnit();
            }
            set { _physicalUnit = value; }
        }

        /// <summary>
        /// Returns the nominal value of the device that corresponds to the unit of the variable, or 0 when there is none.
        /// </summary>
        /// <example>
        /// Sn is computed from DeviceInfo.In and DeviceInfo.Un as sqrt(3) * In * Un.
        /// </example>
        public double NominalValue
        {
            get
            {
                if (ModbusMap == null)
                    return 0;

                // Units not listed, including "Pn" and "Qn", give 0.
                switch (Unit)
                {
                    case "In":
                            return ModbusMap.DeviceInfo.In;
                    case "Un":
                    case "Vn":
                            return ModbusMap.DeviceInfo.Un;
                    case "fn":
                        return ModbusMap.DeviceInfo.fn;
                    case "Sn":
                        // Example: In 100 A, Un 400 V gives about 69282.
                        return Math.Sqrt(3) * ModbusMap.DeviceInfo.In * ModbusMap.DeviceInfo.Un;

                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Ritorna il numero di cifre decimali presenti nel coefficiente della scala.
        /// </summary>
        /// <example>
        /// Scale = 1000 -> Precision = 3;
        /// Scale = 10   -> Precision = 1;
        /// Scale = 1    -> Precision = 0;
        /// </example>
        public int Precision
        {
            get
            {
                // Scale 1000 gives 3, Scale 8 gives ceil(0.903)=1; a Scale below 1 gives 0 or a
                // negative number.
                return (int) Math.Ceiling(Math.Log10(Math.Abs(Scale)));
            }
        }

        /// <summary>
        /// Popolamento del parametro in base alla lista di valori passata: il DisplayList risultante sarà pari alla
        /// lista di valori passata come parametro.
        /// </summary>
        /// <param name="values">
        /// Lista dei valori con cui popolare l'oggetto
        /// </param>
        public void Populate(double[] values)
        {
            // Replaces the computed list; ValueList and DisplayList already cached are not
            // rebuilt.
            _doubleList = new List<double>(values);
        }

        /// <summary>
        /// Restituisce un valore da visualizzare tramite la stringa di formato relativa a questo oggetto. Il valore
        /// viene presa dai registri relativi al campo della mappa.
        /// </summary>
        /// <returns></returns>
        protected override string registers2Display()
        {
            // The register value is divided by Scale before formatting: value 24 with Scale 8
            // shows "3.0"-style text at the format's precision.
            return string.Format(formatString, MapItem.Value/Scale);
        }

        /// <summary>
        /// Converte la stringa di visualizzazione passata in valori da inserire all'interno dei registri del campo
        /// della mappa. Opera tramite l'estrazione del primo chunk di caratteri e restituendo quanto più
        /// possibile aderente ad un valore double.
        /// </summary>
        /// <param name="display">
        /// Stringa contenente il valore da convertire
        /// </param>
        protected override void display2Registers(string display)
        {
            display = display.Trim();

            // Only the first token is parsed, so "3.2 In" writes 3.2 and the unit is ignored.
            var tokens = display.Split(' ');
            if (tokens.Count() > 1)
            {
                display = tokens[0];
            }

            if (double.TryParse(display, out var d))
            {
                // The cast to short wraps for results outside -32768..32767.
                MapItem.Value = (short) Math.Round(d*Scale);
            }
        }

        #region protected string formatString - getter

        /// <summary>
        /// Stringa di formato utilizzata per visualizzare il valore di un parametro.
        /// </summary>
        protected string formatString
        {
            get
            {
                return !string.IsNullOrEmpty(Unit) 
                    ? $"{{0:F{Precision}}} {Unit}" 
                    : $"{{0:F{Precision}}}";
            }
        }

        #endregion

        #region private string inferPhysicalUnit()
        /// <summary>
        /// Deduce "l'unità fisica" del parametro in base all'unitò di misura e ritorna il risultato.
        /// </summary>
        /// <example>
        /// Unit = 'A'   => PhysicalUnit = 'A'
        /// Unit = 'In'  => PhysicalUnit = 'A'
        /// Unit = 'Un'  => PhysicalUnit = 'V'
        /// Unit = 'Vn'  => PhysicalUnit = 'V'
        /// Unit = 'Pn'  => PhysicalUnit = 'W'
        /// Unit = 'Sn'  => PhysicalUnit = 'VA'
        /// Unit = 'Qn'  => PhysicalUnit = 'VAR'
        /// </example>
        /// <returns>
        /// La stringa relativa all'unità fisica del parametro.
        /// </returns>
        private string inferPhysicalUnit()
        {
            switch (Unit)
            {
                case "A":
                case "In":
                    return "A";
                case "V":
                case "Un":
                case "Vn":
                    return "V";
                case "W":
                case "Pn":
                    return "W";
                case "VA":
                case "Sn":
                    return "VA";
                case "VAR":
                case "Qn":
                    return "VAR";
                default:
                    return string.Empty;
            }
        }

        #endregion
    }
}
