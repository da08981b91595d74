using EkipConnect.Helpers;
using System;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Struttura dati interpretata di energia
    /// </summary>
    public class EnergyEntry : DeviceBindableBase
    {
        // Codice OBIS del dato letto
        private string _obisCode = ObisConst.OBIS_CODE_NONE;
        public string ObisCode
        {
            get => _obisCode;
            set => SetProperty(ref _obisCode, value);
        }

        // Tipo di dato
        private HistoricalDataType _dataType = HistoricalDataType.UInt64;
        public HistoricalDataType DataType
        {
            get => _dataType;
            set => SetProperty(ref _dataType, value);
        }

        // Scaler per la lettura dell'energia
        private short _scaler = 1;
        public short Scaler
        {
            get => _scaler;
            set => SetProperty(ref _scaler, value);
        }

        // stato del dato storico di energia
        private HistoricalDataStatus _status = HistoricalDataStatus.NotAvailable;
        public HistoricalDataStatus Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        // Valore da scalare per il calcolo dell'energia integrata in un certo periodo temporale
        private ulong _rawValue = 0;
        public ulong RawValue
        {
            get => _rawValue;
            set => SetProperty(ref _rawValue, value);
        }

        // Timestamp dell'energia integrata
        private DateTime _timestamp;
        public DateTime Timestamp
        {
            get => _timestamp;
            set => SetProperty(ref _timestamp, value);
        }

        // Calcolo del valore di energia scalato
        // valore non-virgola mobile letto dal dispositivo combinato con lo Scaler
        public double Value
        {
            get
            {
                switch(DataType)
                {
                    // The raw bits are converted as unsigned here.
                    case HistoricalDataType.UInt64: return RawValue * Math.Pow(10.0, Scaler);
                    // The same 64 bits are reinterpreted as signed, so a raw value above
                    // long.MaxValue yields a negative energy.
                    case HistoricalDataType.Int64: return (System.Int64)RawValue * Math.Pow(10.0, Scaler);
                    // Any other data type yields 0 regardless of the raw value.
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Copia tutti i parametri letti di questo oggetto
        /// </summary>
        /// <param name="destination">oggetto destinazione</param>
        public void CopyTo(EnergyEntry destination)
        {
            destination.ObisCode = ObisCode;
            destination.DataType = DataType;
            destination.Scaler = Scaler;
            destination.Timestamp = Timestamp;
            destination.Status = Status;
            destination.RawValue = RawValue;
        }

        /// <summary>
        /// Svuota i campi letti in questa entry
        /// da utilizzare quando lo stato è non valido
        /// </summary>
        public void Clear()
        {
            // Writes the backing fields directly, so clearing raises no change notifications for
            // bound views.
            _obisCode = ObisConst.OBIS_CODE_NONE;
            _dataType = HistoricalDataType.UInt64;
            _scaler = 1;
            _status = HistoricalDataStatus.NotAvailable;
            _rawValue = 0;
            _timestamp = new DateTime();
        }
    }
}
