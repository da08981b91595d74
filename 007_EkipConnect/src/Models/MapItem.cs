using System;
using EkipConnect.Helpers;
using EkipConnect.Modbus;
using EkipConnect.Services.Communication;

namespace EkipConnect.Models
{
    /// <summary>
    /// Classe rappresentante "l'indirizzo virtuale" dell'oggetto che la specializza, nonchè tramite dell'accesso
    /// da parte dell'applicazione all'indirizzo stesso. Contiene tuti i valori necessari all'accesso al dispositivo:
    /// <para />
    /// Modbus: indirizzo, numero registri, valore registri, maschera;    
    /// i parametri sono modificati in base al servizio di comunicazione in uso.
    /// </summary>
    public class MapItem
    {
        private readonly DeviceData _parent;
        private short[] _registers;
        private short[] _deviceRegisters;
        /// <summary>
        /// -1 means no mask: all bits kept, shift 0.
        /// </summary>
        private int _mask = -1;
        private int _maskOnWrite = -1;

        /// <summary>
        ///     Istanziazione del campo mappato con creazione di un singolo registro.
        /// </summary>
        /// <param name="parent">
        ///     Container di tuto l'oggetto mappato
        /// </param>
        public MapItem(DeviceData parent)
        {
            _parent = parent;
            createRegisters(1);
        }

        /// <summary>
        ///     Istanziazione del campo mappato e creazione di un numero di registri pari a Length.
        /// </summary>
        /// <param name="parent">
        ///  Container di tuto l'oggetto mappato
        /// </param>
        /// <param name="length">
        ///  Lunghezza del blocco di registri
        /// </param>
        public MapItem(DeviceData parent, int length)
        {
            _parent = parent;
            createRegisters(length);
        }

        /// <summary>
        /// Crea gli array dei registri del campo mappato con la lunghezza indicata.
        /// </summary>
        /// <param name="length">Numero di registri da creare</param>
        private void createRegisters(int length)
        {
            _registers = new short[length];
            _deviceRegisters = new short[length];
        }

        public DeviceData Parent => _parent;

        /// <summary>
        ///     Indirizzo del registro in cui il parametro deve essere scritto nella mappa.
        /// </summary>
        public int Address { get; set; }

        /// <summary>
        ///     Indica la modalità di accesso della variabile, può essere READ per sola lettura dal dispositivo o
        ///     READ_WRITE provare a scrivere anche
        ///     nel dispositivo
        /// </summary>
        public AccessType Access { get; set; }

        /// <summary>
        ///     Indica il tipo di registro : INPUT o HOLDING
        /// </summary>
        public RegisterType RegisterType { get; set; }

        /// <summary>
        ///     Registri consecutivi da cui il parametro viene letto o scritto.
        /// </summary>
        public short[] Registers => _registers;

        /// <summary>
        ///     Copia dei registri così come sono stati letti dal dispositivo.
        /// </summary>
        public short[] DeviceRegisters => _deviceRegisters;

        /// <summary>
        ///     Il numero di registri usati per questo MapItem
        /// </summary>
        public int Length
        {
            get => _registers?.Length ?? 0;
            set
            {
                // Resizing recreates both arrays and so discards any register contents.
                if (_registers != null && _registers.Length == value)
                    return;

                createRegisters(value);
            }
        }

        /// <summary>
        ///     Maschera di estrazione del parametro all'interno dei valori dei registri.
        /// </summary>
        public int Mask
        {
            get => _mask;
            set
            {
                // A zero mask would erase every value, so it is ignored and the previous mask
                // kept.
                if (value == 0)
                    return;
               
                _mask = value;
            }
        }

        ///<summary>
        /// Restituisce true quando è definita una maschera per il campo.
        ///</summary>
        public bool IsMasked
        {
            get { return _mask != -1; }
        }

        public bool LittleEndian { get; set; }

        /// <summary>
        /// Usato nel getter Value: se true, un campo di un solo registro viene interpretato come valore con segno.
        /// </summary>
        public bool AllowNegative { get; set; }

        /// <summary>
        /// Valore contenuto nei registri relativi al campo della mappa. La lettura del valore segue la convenzione 
        /// secondo la quale i registri secondo indice sono meno significativi.
        /// </summary>
        public int Value {
            get
            {
                int retValue;

                if (LittleEndian)
                {
                    // Two registers form one 32-bit word: big endian takes registers[0] as the
                    // high half, little endian registers[1]; registers beyond the second are
                    // ignored.
                    if (Length != 1)
                        retValue = ((_registers[1] & 0xFFFF) << 16) + (_registers[0] & 0xFFFF);
                    else if (!AllowNegative)
                        retValue = ((ushort)_registers[0]);
                    else
                        retValue = _registers[0];
                }
                else
                {
                    if (Length != 1)
                        retValue = ((_registers[0] & 0xFFFF) << 16) + (_registers[1] & 0xFFFF);
                    else if (!AllowNegative)
                        retValue = ((ushort)_registers[0]);
                    else
                        retValue = _registers[0];
                }
                // Example: mask 0x00F0, word 0x1234 gives 0x30 >> 4 = 3.
                return (retValue & _mask) >> BitHelper.FirstOneIndex(_mask);
            }
            set
            {
                // The value is shifted into the mask position; bits outside the mask in the new
                // value are not cleared and can spill into neighbouring fields.
                var mEnd = value << BitHelper.FirstOneIndex(_mask);
                int iEnd;

                if (LittleEndian)
                {
                    iEnd = Length == 1 ? _registers[0] : (_registers[1] << 16) + (_registers[0] & 0xFFFF);
                    // Keeps the bits outside the mask from the current registers and replaces only
                    // the masked field.
                    iEnd = (iEnd & ~_mask) + mEnd;
                    _registers[0] = (short) (iEnd & 0xFFFF);
                    if (Length > 1)
                    {
                        _registers[1] = (short) ((iEnd & 0xFFFF0000) >> 16);
                    }
                }
                else
                {
                    iEnd = Length == 1 ? _registers[0] : (_registers[0] << 16) + (_registers[1] & 0xFFFF);
                    iEnd = (iEnd & ~_mask) + mEnd;
                    _registers[0] = Length == 1
                        ? (short) (iEnd & 0xFFFF)
                        : (short) ((iEnd & 0xFFFF0000) >> 16);
                    if (Length > 1)
                    {
                        _registers[1] = (short) (iEnd & 0xFFFF);
                    }
                }
            }
        }

        /// <summary>
        /// Idle time before verification (in milliseconds)
        /// </summary>
        public int DelayAfterWrite { get; set; }

        /// <summary>
        ///     Maschera da utilizzare per la scrittura.
        /// </summary>
        public int MaskOnWrite
        {
            get => _maskOnWrite;
            set
            {
                if (value == 0)
                    return;
                
                _maskOnWrite = value;
            }
        }

        ///<summary>
        /// Restituisce true quando l'oggetto MapItem ha settata una *maschera di scrittura* diversa da quella di default
        ///</summary>
        public bool IsMaskedOnWrite
        {
            get { return _maskOnWrite != -1; }
        }

        public bool NeedChunk => ChunkSize > 0;

        public int ChunkSize { get; set; }

        /// <summary>
        /// The action to use when writing
        /// </summary>
        public System.Action BeforeWriteAction { get; set; }

        /// <summary>
        /// The outcome of last read operation on this register
        /// </summary>
        public MbusErr ReadStatus { get; set; }
        /// <summary>
        /// The outcome of last write operation on this register
        /// </summary>
        public MbusErr WriteStatus { get; set; }

        /// <summary>
        /// Set della lista di valori contenuti all'interno del campo della mappa
        /// </summary>
        /// <param name="data">Sequenza di registri da inserire all'interno del campo della mappa</param>
        /// <param name="offset">Eventuale offset dall'indice 0 in cui andare ad inserire i registri</param>
        public void SetRegisters(short[] data, int offset = 0)
        {
            for (var i = 0; i < data.Length && i + offset < _registers.Length; i++)
            {
                // Both the working copy and the device copy get the same data, so a later
                // comparison sees no pending edit; indexes past Length are silently dropped.
                _deviceRegisters[i + offset] = _registers[i + offset] = data[i];
            }

            // Listeners such as AtomicRule re-evaluate here, so this fires after every register is
            // stored.
            OnReadRegisters?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Usato da Modbus per aggiornare i registri del campo della mappa dopo la lettura del dispositivo che potrebbero includere una maschera
        /// </summary>
        /// <param name="registers">Registri del dispositivo che sono stati letti</param>
        public void RefreshUnmasked(short[] registers)
        {
            // Treats registers[1] as the high half for little endian and registers[0] for big endian, as Value does.
            var iRet = registers.Length == 1
                ? registers[0]
                : LittleEndian
                    ? (registers[1] << 16) + (registers[0] & 0xFFFF)
                    : (registers[0] << 16) + (registers[1] & 0xFFFF);

            var iEnd = Length == 1
                ? _registers[0]
                : LittleEndian
                    ? (_registers[1] << 16) + (_registers[0] & 0xFFFF)
                    : (_registers[0] << 16) + (_registers[1] & 0xFFFF);

            // Device bits outside the mask are kept, the local masked field is kept, so a write
            // does not overwrite other fields sharing the register.
            var iUnmask = (iRet & ~_mask) + (iEnd & _mask);

            if (LittleEndian || Length == 1)
            {
                _registers[0] = (short) (iUnmask & 0xFFFF);
                if (Length > 1) _registers[1] = ((short) ((iUnmask & 0xFFFF0000) >> 16));
            }
            else
            {
                _registers[0] = ((short) ((iUnmask & 0xFFFF0000) >> 16));
                _registers[1] = (short) (iUnmask & 0xFFFF);
            }
        }

        /// <summary>
        /// Preparazione dei registri del campo della mappa per la scrittura
        /// </summary>
        public void MaskWrite()
        {
            // OR-ing forces the write-mask bits to 1; with the default -1 every bit of the
            // register becomes 1.
            _registers[0] = (short) ((ushort) _registers[0] | (ushort) (_maskOnWrite & 0xFFFF));

            if (Length > 1)
            {
                _registers[1] = ((short) ((ushort) _registers[1] | (ushort) ((_maskOnWrite & 0xFFFF0000) >> 16)));
            }
        }

        public event EventHandler OnReadRegisters;
    }
}
