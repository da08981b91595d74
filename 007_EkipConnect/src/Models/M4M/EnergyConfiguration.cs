using EkipConnect.Helpers;
using EkipConnect.Services.Communication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace EkipConnect.Models.M4M
{
	/// <summary>
	/// Configurazione energia con periodo di integrazione di M4M
	/// </summary>
	public class EnergyConfiguration : DeviceBindableBase
	{
		private readonly M4MBase _m4m;
		private const int MAX_CHANNELS = 20;

		/// <summary>
		/// Always holds MAX_CHANNELS entries from the constructor, so NumberOfQuantities in CopyTo
		/// must stay within that.
		/// </summary>
		public EnergyChannelCollection Channels { get; }= new EnergyChannelCollection();
		/// <summary>
		/// Shared register window each channel passes through during read and write.
		/// </summary>
		public EnergyChannel Channel { get; } = new EnergyChannel();

		public int NumberOfQuantities { get; set; }
		public int ChannelPointer { get; set; }
		
		//EnergyPeriod ----------------------------------------------------------
		#region EnergyPeriod
		private EnergyPeriod _period;
		public EnergyPeriod Period
		{
			get => _period;
			set => SetProperty(ref _period, value);
		}
		#endregion
		//-----------------------------------------------------------------------

		public EnergyConfiguration(M4MBase m4m)
		{
			_m4m = m4m;
			initChannels();
		}

		/// <summary>
		/// Inzializza la collezione dei canali integrazione con numero
		/// di elementi pari al numero massimo di canali permessi
		/// </summary>
		private void initChannels()
		{
			// Azzero i canali esistenti
			Channels.Clear();
			foreach (var item in Enumerable.Range(0, MAX_CHANNELS).Select(i => new EnergyChannel()))
				Channels.Add(item);
		}

		/// <summary>
		/// Carica l'intera configurazione dei periodi di intergazione
		/// </summary>
		/// <returns>true se la lettura è andata a buon fine</returns>
		private bool readCollection(IProgress<ProgressInfo> progress, CancellationToken token)
		{
			bool result = true;

			// The result of this read is added to the returned flag.
			result = ReadProperty(nameof(NumberOfQuantities));
			SyncProperties();

			for(int i = 1; i <= NumberOfQuantities; i++)
			{
				// Starting at 1 makes the last channel report 100, e.g. 4 channels report 25, 50,
				// 75, 100.
				progress?.Report(new ProgressInfo { Progress = i * 100 / NumberOfQuantities});
				result = result && Channel.ReadProperties();
				Channel.SyncProperties();
				// Only the first NumberOfQuantities channels are overwritten; the rest keep their
				// earlier values, as do all channels after a failed read.
				if (result)
					Channel.CopyTo(Channels[i-1]);
				token.ThrowIfCancellationRequested();
			}

			result = ReadProperty(nameof(Period)) && result;

			return result;
		}

		/// <summary>
		/// Imposta l'intera configurazione dei periodi di integrazione
		/// </summary>
		/// <returns>true se la scrittura è andata a buon fine</returns>
		private bool writeCollection(IProgress<ProgressInfo> progress, CancellationToken token)
		{
			bool result = true;

			// All MAX_CHANNELS channels are always written, whatever was read.
			NumberOfQuantities = Channels.Count;
			result = WriteProperty(nameof(NumberOfQuantities));

			for(int i = 1; i <= NumberOfQuantities; i++)
			{
				progress?.Report(new ProgressInfo { Progress = i * 100 / NumberOfQuantities });
				Channels[i-1].CopyTo(Channel);
				result = Channel.WriteProperties(new WriteOptions { WriteAsBlock = true }) && result;
				token.ThrowIfCancellationRequested();
			}

			result = WriteProperty(nameof(Period)) && result;

			return result;
		}

		/// <summary>
		/// Compared against the firmware version, read from the device each time, after a leading
		/// 'P' is removed.
		/// </summary>
		public const string MIN_WRITABLE_VERSION = "1.4";
		/// <summary>
		/// Verifica se la versione del firmware di M4M è superiore alla prima versione
		/// in cui è stato introdotto l'accumulo dell'energia con il periodo ad integrazione
		/// 
		/// Se la versione del firmware è inferiore alla minima le operazioni su
		/// questo registro non devono essere eseguite perchè in quelle versioni
		/// il registro non è scrivibile ma può essere letto
		/// </summary>
		/// <returns>true se la scrittura/lettura è concessa</returns>
		public bool IsWritePossible()
		{
			_m4m.Information.ReadProperty(nameof(_m4m.Information.FirmwareVersion));
			_m4m.Information.SyncProperties();
			// Version throws if the trimmed text is not a dotted numeric version.
			Version firmwareVersion = new Version(_m4m.Information.FirmwareVersion.TrimStart('P'));
			// Equal to the minimum counts as possible, e.g. 1.4 passes and 1.3 does not.
			return firmwareVersion.CompareTo(new Version(MIN_WRITABLE_VERSION)) >= 0;
		}

		/// <summary>
		/// Leggi configurazione del periodo di integrazione
		/// </summary>
		/// <returns>true se la lettura è andata a buon fine</returns>
		public bool ReadCollection() => ReadCollection(null, default);
		public bool ReadCollection(IProgress<ProgressInfo> progress, CancellationToken token)
		{
			return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => readCollection(progress, token)) == commErr.Success;
		}

		/// <summary>
		/// Scrivi configurazione del periodo di integrazione
		/// </summary>
		/// <returns>true se la scrittura è andata a buon fine</returns>
		public bool WriteCollection() => WriteCollection(null, default);
        public bool WriteCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => writeCollection(progress, token)) == commErr.Success;
        }

        /// <summary>
        /// Copia tutti i parametri di configurazione del periodo di integrazione
        /// </summary>
        /// <param name="destination">oggetto destinazione</param>
        public void CopyTo(EnergyConfiguration destination)
        {
            // Only the first NumberOfQuantities channels are copied; the rest of the destination
            // is left as it was.
            destination.NumberOfQuantities = NumberOfQuantities;
            destination.Period = Period;
            for (int i = 0; i < NumberOfQuantities; i++)
                Channels[i].CopyTo(destination.Channels[i]);
        }

        /// <summary>
        /// Confronto di configurazioni di energia
        /// </summary>
        public bool Equals(object obj)
        {
            var ec = obj as EnergyConfiguration;
            if (ec == null) return false;

            if (ec.NumberOfQuantities != NumberOfQuantities ||
                ec.Period != Period)
                return false;

            bool result = true;
            int i = 0;
            // Compares all channels by position, including those beyond NumberOfQuantities.
            foreach (var item in ec.Channels)
                result = result && item.Equals(Channels.ElementAt(i++));
            return result;
        }
    }
}
