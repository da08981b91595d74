using System.Collections.ObjectModel;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// Struttura dati contenente le informazioni riguardanti l'aggiornamento firmware relative ad un determinato modulo
    /// </summary>
    public abstract class UpdateInfo
    {
        /// <summary>
        /// Pagina di appartenenza
        /// </summary>
        public FirmwarePage Parent { get; set; }
        /// <summary>
        /// Estensioni file eleggibili per il caricamento
        /// </summary>
        public string[] AllowedFileExtensions => Parent?.AllowedFileExtensions;
        /// <summary>
        /// Nome da identificare
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Vincoli di aggiornamento
        /// </summary>
        public FirmwareConstraintCollection Constraints { get; } = new FirmwareConstraintCollection();
        /// <summary>
        /// Stringa (tendenzialmente) univoca da utilizzare per la ricerca del file binario da caricare sul dispositivo
        /// </summary>
        public string FileSearchString { get; set; }
        /// <summary>
        /// Stringa (tendenzialmente) univoca da utilizzare per la ricerca di un file ausiliario diverso da quello
        /// effettivamente ScrittoQuesto sembra il caso dell'HMI, in cui il firmware è stato estratto da un .kit,
        /// file che resta on-board
        /// </summary>
        public string AdditionalFileSearchString { get; set; }

    #region Chiavi di aggiornamento Boot

        /// <summary>
        /// Comando da inviare per l'aggiornamento parametrico
        /// </summary>
        public string ParametersUpdateCommand { get; set; } = "2";

        /// <summary>
        /// Velocità specifica in baud
        /// </summary>
        public int Baudrate { get; set; }

        /// <summary>
        /// Tempo di attesa subito dopo l'avvio del Boot in millisecondi
        /// </summary>
        public int WaitAfterBoot { get; set; } = 6000;

        /// <summary>
        /// Tipo di ACK da trovare
        /// </summary>
        public EkipConnect.Models.Firmware.AckCheckingType AckChecking { get; set; }

        /// <summary>
        /// Tempo massimo prima dell'ACK atteso in millisecondi. 0 o negativo ha come conseguenza
        /// l'abbandono del controllo e l'assunzione che tutto stia procedendo senza intoppi.
        /// </summary>
        public int AckTimeout { get; set; }

        /// <summary>
        /// Tempo massimo atteso per la cancellazione del flash in millisecondi
        /// </summary>
        public int WaitEraseFlash { get; set; } = 30000;

        /// <summary>
        /// Tempo di attesa subito dopo l'upload del file in millisecondi
        /// </summary>
        public int WaitAfterUpload { get; set; } = 3000;

        /// <summary>
        /// Tempo di attesa subito dopo i messaggi di addizionali dopo l'upload del file in millisecondi
        /// </summary>
        public int AdditionalWaitAfterUpload { get; set; } = 3000;

        /// <summary>
        /// Tempo di attesa tra blocchi (in millisecondi)
        /// </summary>
        public int WaitBetweenBlocks { get; set; }

        /// <summary>
        /// Intervallo di tempo tra invii di blocco ed invii di messaggi di polling (in millisecondi)
        /// </summary>
        public int WriteAndPollInterval { get; set; } = 1000;

        /// <summary>
        /// Intervallo di tempo dopo l'invio del messaggio per l'uscita dal boot e il messaggio da inviare per il 
        /// polling in attesa della completa uscita dalla modalità Boot ed il suo messaggio in output
        /// </summary>
        public int PollQuitMesssage { get; set; } = 4000;

        /// <summary>
        /// Dev'essere fatta apparire la finestra del servizio associato all'aggiornamento?
        /// </summary>
        public bool OpenAfterExitBoot { get; set; }

        /// <summary>
        /// Intervallo di tempo dopo l'invio del messaggio per l'uscita dal boot
        /// </summary>
        public int WaitAfterExitBoot { get; set; } = 2000;

        /// <summary>
        /// Medodo di controllo: indica se va preso l'ultimo pacchetto riportato dall'open file oppure i ritorni di tutti i blocchi
        /// </summary>
        public bool CheckLastBlock { get; set; }

        /// <summary>
        /// Numero massimo di linee da inviare ad ogni blocco
        /// </summary>
        public int BlockLines { get; set; }

        /// <summary>
        /// Massimo numero tentativi prima di dichiarare l'uscita da parte del dispositivo dalla modalità di boot
        /// </summary>
        public int BlockRetries { get; set; }

        #endregion

        /// <summary>
        /// L'aggiornamento parametrico è eleggibile per questo modulo?
        /// </summary>
        public bool ParametersUpdateEnabled { get; set; }
    }

    /// <summary>
    /// Collezione di informazioni di aggiornamento firmware
    /// </summary>
    public class UpdateInfoCollection : KeyedCollection<string, UpdateInfo>
    {
        /// <summary>
        /// The owning page, assigned to each item's Parent when it enters the collection.
        /// </summary>
        private readonly FirmwarePage _parent;

        public UpdateInfoCollection(FirmwarePage parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// Items are keyed by Name, so two items with the same name cannot coexist; adding the
        /// second throws an ArgumentException, and a null Name cannot be used for lookup.
        /// </summary>
        protected override string GetKeyForItem(UpdateInfo item) => item.Name;

        protected override void InsertItem(int index, UpdateInfo item)
        {
            // The base insert runs first, so if it throws on a duplicate key the item's Parent
            // stays untouched.
            base.InsertItem(index, item);
            item.Parent = _parent;
        }

        protected override void RemoveItem(int index)
        {
            // The outgoing item is detached before removal, so a removed item no longer reports
            // the page's AllowedFileExtensions.
            this[index].Parent = null;
            base.RemoveItem(index);           
        }

        protected override void ClearItems()
        {
            // Every item is detached before the base clear empties the list; after that the items
            // can no longer be reached to reset them.
            foreach (var c in this)
            {
                c.Parent = null;
            }
            base.ClearItems();
        }

        protected override void SetItem(int index, UpdateInfo item)
        {
            // The replaced item is detached and the new one attached only after the base call
            // succeeds; if the base call throws on a key clash, the old item keeps its
            // Parent.
            var old = this[index];
            base.SetItem(index, item);
            old.Parent = null;
            item.Parent = _parent;
        }
    }
}
