using EkipConnect.Helpers;
using EkipConnect.Services.Communication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace EkipConnect.Models.M4M
{
	/// <summary>
	/// Configurazione picchi di domanda di M4M
	/// </summary>
	public class DemandConfiguration: DeviceBindableBase
	{
		/// <summary>
		/// Holds the device whose Modbus protocol the read and write sequences lock through
		/// CommunicationManager.Atomic.
		/// </summary>
		private readonly M4MBase _m4m;
        private const int MAX_CHANNELS = 25;

        /// <summary>
        /// Always holds MAX_CHANNELS entries, built in the constructor, so the index loops in
        /// CopyTo and fillChannelsFromQuantities never run past the end.
        /// </summary>
        public DemandChannelCollection Channels { get; } = new DemandChannelCollection();
        /// <summary>
        /// Single scratch quantity used as the device register window: each OBIS code or level goes
        /// through it before being copied into a list entry.
        /// </summary>
        public DemandQuantity Quantity { get; } = new DemandQuantity();

		public DemandConfiguration(M4MBase m4m)
		{
			_m4m = m4m;
			initChannels();
		}

		/// <summary>
		/// Indica se l'intervallo di campionamento di picco è scorrevole
		/// Un intervallo è scorrevole se Intervallo != SubIntervallo
		/// </summary>
		private bool isSliding => SubInterval != Interval;

        /// <summary>
        /// Numero massimo di canali presenti in M4M
        /// </summary>
        public int Count => MAX_CHANNELS;

		/// <summary>
		/// Numero di canali attivi in registrazione
		/// </summary>
		public int NumberOfQuantities { get; set; }

		//DemandInterval --------------------------------------------------------
		#region DemandInterval
		private DemandInterval _interval = DemandInterval._1min;
		private DemandInterval _subinterval;
		/// <summary>
		/// Setting the interval also rechecks the subinterval, so a subinterval that no longer
		/// divides the interval is reset to match it.
		/// </summary>
		public DemandInterval Interval
		{
			get => _interval;
			set
			{
				// Captured before SetProperty so SetSubInterval can tell whether the subinterval
				// was only following the old interval.
				var oldIntervalValue = _interval;
				SetProperty(ref _interval, value);
				SetSubInterval(oldIntervalValue);
			}
		}
		public DemandInterval SubInterval
		{
			get => _subinterval;
			set => SetProperty(ref _subinterval, value);
		}
		#endregion
		//-----------------------------------------------------------------------

		//DemandPeriod ----------------------------------------------------------
		#region DemandPeriod
		private DemandPeriod _period = DemandPeriod.Daily;
		public DemandPeriod Period
		{
			get => _period;
			set => SetProperty(ref _period, value);
		}
		#endregion
		//-----------------------------------------------------------------------

		//LevelQuantityObisCode -------------------------------------------------------------------------
		#region LevelQuantityObisCode
		private string _levelQuantityObisCode;
		public string LevelQuantityObisCode
		{
			get => _levelQuantityObisCode;
			set => SetProperty(ref _levelQuantityObisCode, value);
		}
		#endregion
		//-----------------------------------------------------------------------------------------------

		/// <summary>
		/// Crea la lista di tipi di campionamento disponibili
		/// in funzione dell'intervallo di campionamento
		/// Un campionamento è disponibile se è un sottomultiplo intero
		/// dell'intervallo di campionamento M4M
		/// </summary>
		public IEnumerable<DemandInterval> AvailableSubIntervals
		{
			// Keeps only members whose numeric value divides the interval, e.g. for an interval of
			// 15 the values 1, 3, 5 and 15 qualify if they are defined; the interval itself always
			// qualifies.
			get
			{
				return 
					from i in Enum.GetValues(typeof(DemandInterval)).Cast<DemandInterval>()
					where (int)Interval % (int)i == 0
					select i;
			}
		}

		/// <summary>
		/// Imposta il tipo di campionamento
		/// </summary>
		/// <param name="oldIntervalValue">Intervallo di campionamento precedentemente impostato</param>
		private void SetSubInterval(DemandInterval oldIntervalValue)
		{
			// A subinterval that was equal to the old interval is treated as following it and
			// moves to the new interval even if it still divides it.
			if (oldIntervalValue != SubInterval && AvailableSubIntervals.Contains(SubInterval))
				return; /* do nothing */
			else /* Sottointervallo non disponibile */
				SubInterval = Interval;
		}

        /// <summary>
        /// Inizializza la collezione di canali
        /// </summary>
        private void initChannels()
        {
            // Azzero canali esistenti
            Channels.Clear();
            // Riempio la collezione con il numero totale di canali
            foreach (var channel in Enumerable.Range(0, MAX_CHANNELS).Select(i => new DemandChannel()))
                Channels.Add(channel);
        }

        /// <summary>
        /// Carica l'intera configurazione dei valori di picco
        /// </summary>
        /// <returns>true se la lettura è andata a buon fine</returns>
        private bool readCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            bool result = true;

            // Leggo le proprietà della configurazione generale
            result = result && ReadProperty(nameof(Interval));
            // Each read runs only while all earlier ones succeeded; after the first failure the
            // rest are skipped and the flag stays false.
            result = result && ReadProperty(nameof(Period));
            result = result && ReadProperty(nameof(SubInterval));
            result = result && ReadProperty(nameof(NumberOfQuantities));
            // Makes the read values, NumberOfQuantities included, visible on the properties before
            // they size the lists below.
            SyncProperties();

            // leggo le proprietà delle quantità configurate
            var quantities = new List<DemandQuantity>();
            // The list is sized from the count reported by the device; zero leaves it empty and
            // skips both loops.
            quantities.AddRange(Enumerable.Range(0, NumberOfQuantities).Select(i => new DemandQuantity()));
            for (int i = 0; i < NumberOfQuantities; i++)
            {
                // The first half of the progress bar covers the OBIS code reads, e.g. 4 quantities
                // report 0, 12, 25 and 37.
                int progressValue = i * 50 / NumberOfQuantities;
                progress?.Report(new ProgressInfo { Progress = progressValue });

                // leggo il codice OBIS 
                result = result && Quantity.ReadProperty(nameof(Quantity.ObisCode));

                // The shared Quantity is overwritten on every pass, so its code must be copied out
                // before the next read.
                Quantity.SyncProperties();
                quantities[i].ObisCode = Quantity.ObisCode;
                token.ThrowIfCancellationRequested();
            }
            // Leggo il numero di livelli per ciascun codice OBIS
            var collection = quantities.Select(x => x.ObisCode).Distinct();
            // Starts at 1 so the last distinct code reports exactly 100.
            int j = 1;
            foreach (var obisCode in collection)
            {
                // Distinct is re-evaluated on each Count call; the second half of progress is
                // spread over the distinct codes.
                int progressValue = 50 + (j++ * 50 / collection.Count());
                progress?.Report(new ProgressInfo { Progress = progressValue });

                // Selects on the device which OBIS code the following Level read refers to, so
                // this write must come first.
                LevelQuantityObisCode = obisCode;
                result = result && WriteProperty(nameof(LevelQuantityObisCode), new WriteOptions { WriteAsBlock = true });

                result = result && Quantity.ReadProperty(nameof(Quantity.Level));

                Quantity.SyncProperties();
                // Every quantity that shares the code gets the same level, since the level is
                // stored per code.
                quantities.Where(x => x.ObisCode == obisCode).ToList().ForEach(x => x.Level = Quantity.Level);

                token.ThrowIfCancellationRequested();
            }

            // Rebuilds the channel table even when a read failed, so channels can then reflect
            // partial or default values.
            fillChannelsFromQuantities(quantities);

            return result;
        }

        /// <summary>
        /// Imposta l'intera configurazione dei valori di picco
        /// </summary>
        /// <returns>true se la scrittura è andata a buon fine</returns>
        private bool writeCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            bool result = true;

            // The subinterval is written after the interval, keeping the pair in the order the
            // interval rules expect.
            result = result && WriteProperty(nameof(Interval));
            result = result && WriteProperty(nameof(SubInterval));
            result = result && WriteProperty(nameof(Period));

            // Dal tipo di analisi selezionato determino il numero di quantità da registrare
            var quantities = getQuantitiesFromChannels();

            // Scrivo il numero di quantità totali presenti nella lista
            NumberOfQuantities = quantities.Count;
            // The count is written before the codes so the device knows how many code writes
            // follow.
            result = result && WriteProperty(nameof(NumberOfQuantities));

            // Scrivo i codici OBIS
            for (int i = 0; i < NumberOfQuantities; i++)
            {
                // Uses i + 1 so the last code write reports exactly 50.
                int progressValue = (i + 1) * 50 / NumberOfQuantities;
                progress?.Report(new ProgressInfo { Progress = progressValue });
                quantities[i].CopyTo(Quantity);
                result = result && Quantity.WriteProperty(nameof(Quantity.ObisCode), new WriteOptions { WriteAsBlock = true });
                token.ThrowIfCancellationRequested();
            }

            // scrivo tutti i codici
            // quando eseguo una scrittura multipla
            // la modifica del numero di livelli è automatica
            var collection = quantities.Select(x => x.ObisCode).Distinct();
            int j = 1;
            foreach (var obis in collection)
            {
                // Divides by NumberOfQuantities, not the distinct count, so this half can finish
                // below 100 when codes repeat.
                int progressValue = 50 + (j++ * 50 / NumberOfQuantities);
                progress?.Report(new ProgressInfo { Progress = progressValue });

                LevelQuantityObisCode = obis;
                result = result && WriteProperty(nameof(LevelQuantityObisCode), new WriteOptions { WriteAsBlock = true });

                // Only the first matching quantity's level is sent, as each code carries one
                // level.
                Quantity.Level = quantities.Where(x => x.ObisCode == obis).First().Level;
                result = result && Quantity.WriteProperty(nameof(Quantity.Level));

                token.ThrowIfCancellationRequested();
            }

            return result;
        }

        /// <summary>
        /// Riempimento canali a partire dalla lista dei codici OBIS ricevuti
        /// </summary>
        /// <param name="quantities">lista di codici OBIS e livelli</param>
        private void fillChannelsFromQuantities(List<DemandQuantity> quantities)
        {
            // A channel that traces both minimum and maximum consumes two consecutive quantities
            // from the list.
            const int BOTH_INC = 2;
            const int ONE_INC = 1;

            int i = 0; // indice lista codici OBIS
            int j = 0; // indice lista canali
            ObisDictionary obis = ObisDictionary.Instance;
            while (j < MAX_CHANNELS && i < quantities.Count)
            {
                // The OBIS dictionary lookup is expected to find every code read from the device.
                Channels[j].Measure = obis[quantities[i].ObisCode].Measure;

                // verifico se ci sono due quantità consecutive (massimo e minimo)
                // con la stessa misura
                if (i + 1 < quantities.Count &&
                    obis[quantities[i + 1].ObisCode].Measure == Channels[j].Measure)
                {
                    // Two consecutive quantities with the same measure become one channel only if
                    // one is a minimum and the other a maximum.
                    var currentType = obis[quantities[i].ObisCode].DemandType;
                    var nextType = obis[quantities[i + 1].ObisCode].DemandType;

                    // verifico se la sequenza è minimo e massimo
                    // o viceversa
                    if ((currentType == ObisMinMax.Min && nextType == ObisMinMax.Max) ||
                        (currentType == ObisMinMax.Max && nextType == ObisMinMax.Min))
                    {
                        // In a Both channel the level is taken from the first of the pair.
                        Channels[j].TraceType = DemandTraceType.Both;
                        Channels[j].Level = quantities[i].Level;
                        i += BOTH_INC;
                    }
                    else
                    {
                        Channels[j].TraceType = obis[quantities[i].ObisCode].DemandType == ObisMinMax.Max ?
                            DemandTraceType.Max : DemandTraceType.Min;
                        Channels[j].Level = quantities[i].Level;
                        i += ONE_INC;
                    }
                }
                else
                {
                    Channels[j].TraceType = obis[quantities[i].ObisCode].DemandType == ObisMinMax.Max ?
                        DemandTraceType.Max : DemandTraceType.Min;
                    Channels[j].Level = quantities[i].Level;
                    i += ONE_INC;
                }

                j++; // indice lista canali
            }

            // Channels left over after the device list are reset to Unknown, so they count as
            // disabled when written back.
            while(j < MAX_CHANNELS)
            {
                Channels[j].Measure = ObisMeasure.Unknown;
                Channels[j].TraceType = DemandTraceType.Both;
                Channels[j].Level = DemandLevel._1Level;
                j++;
            }
        }

        /// <summary>
        /// Ricavo la lista dei codici OBIS e livello a partire dai canali attivi
        /// </summary>
        private List<DemandQuantity> getQuantitiesFromChannels()
        {
            // The list order (maximum before minimum per channel) is the order
            // fillChannelsFromQuantities expects on reading back.
            List<DemandQuantity> quantities = new List<DemandQuantity>();
            ObisDictionary obisDict = ObisDictionary.Instance;

            // Calcolo il numero di elementi
            // 1 per ogni canale non disabilitato ma tracciato singolarmente
            // 2 per ogni canale non disabilitato e tracciato sia il minimo che il massimo
            int numberOfElements = Channels.Sum(x =>
                (x.Measure != ObisMeasure.Unknown) ?
                (x.TraceType == DemandTraceType.Both ? 2 : 1) : 0);

            // Alloco la lista di quantità
            quantities.AddRange(Enumerable.Range(0, numberOfElements).Select(x => new DemandQuantity()));

            // Write index into the preallocated list; it ends equal to numberOfElements.
            int j = 0;
            // Per tutti i canali che non sono disabilitati
            foreach (var channel in Channels.Where(x => x.Measure != ObisMeasure.Unknown))
            {
                // Se il canale è registrato sia il massimo che il minimo
                // oppure se è registrato il massimo
                if (channel.TraceType == DemandTraceType.Both ||
                    channel.TraceType == DemandTraceType.Max)
                {
                    // Cerco nel dizionario il codice OBIS della misura con la caratteristica
                    // di massimo o minimo, aggregazione Demands e tipo di campionamento
                    // (sliding o normale)
                    quantities[j].ObisCode = obisDict.Where(x =>
                        x.Measure == channel.Measure &&
                        x.Aggregate == ObisAggregate.Demands &&
                        x.DemandType == ObisMinMax.Max &&
                        (isSliding ? x.Sliding : !x.Sliding)
                    ).First().ObisCode;
                    // First throws if no dictionary entry matches measure, min/max type and
                    // sliding mode.
                    quantities[j].Level = channel.Level;
                    j++;
                }
                // Se il canale è registrato sia il massimo che il minimo
                // oppure se è registrato il minimo
                if (channel.TraceType == DemandTraceType.Both ||
                    channel.TraceType == DemandTraceType.Min)
                {
                    // Cerco nel dizionario il codice OBIS della misura con la caratteristica
                    // di massimo o minimo, aggregazione Demands e tipo di campionamento
                    // (sliding o normale)
                    quantities[j].ObisCode = obisDict.Where(x =>
                        x.Measure == channel.Measure &&
                        x.Aggregate == ObisAggregate.Demands &&
                        x.DemandType == ObisMinMax.Min &&
                        (isSliding ? x.Sliding : !x.Sliding)
                    ).First().ObisCode;
                    quantities[j].Level = channel.Level;
                    j++;
                }
            }
            return quantities;
        }

        /// <summary>
        /// Carica l'intera configurazione dei valori di picco
        /// </summary>
        /// <returns>true se la lettura è andata a buon fine</returns>
        public bool ReadCollection() => ReadCollection(null, default);
        public bool ReadCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            // Runs the whole sequence as one atomic session on the device protocol; only a Success
            // result gives true.
            return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => readCollection(progress, token)) == commErr.Success;
        }

        /// <summary>
        /// Imposta l'intera configurazione dei valori di picco
        /// </summary>
        /// <returns>true se la scrittura è andata a buon fine</returns>
        public bool WriteCollection() => WriteCollection(null, default);
        public bool WriteCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => writeCollection(progress, token)) == commErr.Success;
        }

        /// <summary>
        /// Copia tutti i parametri di configurazione dei picchi
        /// </summary>
        /// <param name="destination">oggetto destinazione</param>
        public void CopyTo(DemandConfiguration destination)
        {
            // The interval is copied before the subinterval because setting the interval may reset
            // the destination's subinterval.
            destination.NumberOfQuantities = NumberOfQuantities;
            destination.Interval = Interval;
            destination.SubInterval = SubInterval;
            destination.Period = Period;
            for (int i = 0; i < MAX_CHANNELS; i++)
                Channels[i].CopyTo(destination.Channels[i]);
        }

        /// <summary>
        /// Comporato con un oggetto di tipo DemandConfiguration
        /// </summary>
        public bool Equals(DemandConfiguration demand)
        {
            // Compares the header fields first and skips the per-channel comparison when they
            // differ.
            bool result = (NumberOfQuantities == demand.NumberOfQuantities &&
                Interval == demand.Interval &&
                SubInterval == demand.SubInterval &&
                Period == demand.Period);
            if (!result) return false;

            // Channels are matched by position; both collections hold MAX_CHANNELS entries.
            int i = 0;
            foreach (var item in demand.Channels)
                result = result && item.Equals(Channels.ElementAt(i++));
            return result;
        }
    }
}
