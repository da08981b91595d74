using EkipConnect.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Oggetto di storing degli interi blocchi storici di energia
    /// con aggiunta del timestamp
    /// </summary>
    public class EnergyDataBlock : DeviceBindableBase, IEnumerable<EnergyEntry>  
    {
        /// <summary>
        /// Every block is created with this many entries, so indexes 0 to 7 are always valid.
        /// </summary>
        public const int MAX_ENTRY_IN_BLOCK = 8;

        // Contiene la lista di Entry che compongono il blocco storico
        private readonly List<EnergyEntry> _block = new List<EnergyEntry>();

        /// <summary>
        /// Fills the block up front so the indexer and the enumerator never see an empty block.
        /// </summary>
        public EnergyDataBlock()
        {
            _block.Clear();
            _block.AddRange(Enumerable.Range(0, MAX_ENTRY_IN_BLOCK).Select(i => new EnergyEntry()));
        }

        // TimeStamp dell'intero blocco storico
		private DateTime _timeStamp;
		public DateTime TimeStamp
		{
			get => _timeStamp;
			set => SetProperty(ref _timeStamp, value);
		}

        /// <summary>
        /// Restituisce l'energia storica per indice
        /// </summary>
        public EnergyEntry this[int index] { get => _block[index]; }

        public IEnumerator<EnergyEntry> GetEnumerator()
        {
            return _block.GetEnumerator();
        }
        /// <summary>
        /// Non-generic form required by IEnumerable, returning the same list enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _block.GetEnumerator();
        }
    }
}
