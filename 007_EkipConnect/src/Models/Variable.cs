using System;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Services.Communication;

namespace EkipConnect.Models
{
    /// <summary>
    /// A value of the device map: its registers are in MapItem, and each kind of variable turns
    /// them into the text shown to the user (Display) and back. Value is the raw masked register
    /// value. ValueChanged is raised every time the registers are read from the device.
    /// </summary>
    public abstract class Variable : DeviceData, IMappable
    {
        private bool _toPoll;
        private bool _inSync = true;

        protected Variable()
        {
            MapItem = new MapItem(this);
            MapItem.OnReadRegisters += MapItem_OnReadRegisters;
            PollType = PollType.PollIfValid;
        }

        public MapItem MapItem { get; set; }

        public short[] Registers => MapItem.Registers;

        public string Unit { get; set; }

        public bool LittleEndian
        {
            get => MapItem.LittleEndian;
            set => MapItem.LittleEndian = value;
        }

        public bool Hidden { get; set; }

        /// <summary>
        /// The descriptor asks for this variable to be polled always (poll_on ALWAYS).
        /// </summary>
        public bool IsPollable { get; set; }

        public bool IsUnion { get; set; }

        public string[] UnionMembers { get; set; }

        public bool IsUnionMember { get; set; }

        #region Value and display

        /// <summary>
        /// Raw register value, with the mask applied.
        /// </summary>
        public int Value
        {
            get => MapItem.Value;
            set
            {
                MapItem.Value = value;
                OnPropertyChanged(nameof(Value));
                OnPropertyChanged(nameof(Display));
            }
        }

        /// <summary>
        /// Registers shown as text; setting it converts the text back into the registers. Text
        /// the variable cannot convert leaves the registers as they are.
        /// </summary>
        public string Display
        {
            get => registers2Display();
            set
            {
                if (value == null)
                    return;
                display2Registers(value);
                OnPropertyChanged(nameof(Value));
                OnPropertyChanged(nameof(Display));
            }
        }

        /// <summary>
        /// The text these registers would show (any register past them as zero: a shorter text of a
        /// file), leaving the variable's own registers unchanged.
        /// </summary>
        public string GetDisplay(short[] registers)
        {
            var saved = (short[])Registers.Clone();
            try
            {
                Array.Clear(Registers, 0, Registers.Length);
                Array.Copy(registers, Registers, Math.Min(registers.Length, Registers.Length));
                return registers2Display();
            }
            finally
            {
                Array.Copy(saved, Registers, saved.Length);
            }
        }

        /// <summary>
        /// True while the registers hold what was last read from or written to the device.
        /// </summary>
        public virtual bool InSync
        {
            get => _inSync && Registers.SequenceEqual(MapItem.DeviceRegisters);
            set
            {
                _inSync = value;
                if (value)
                    Array.Copy(Registers, MapItem.DeviceRegisters, Registers.Length);
            }
        }

        /// <summary>
        /// Copies these registers into destination's, as far as the shorter of the two goes.
        /// </summary>
        public void CopyRegisterTo(Variable destination)
        {
            Array.Copy(Registers, destination.Registers, Math.Min(Registers.Length, destination.Registers.Length));
            destination.OnPropertyChanged(nameof(Value));
            destination.OnPropertyChanged(nameof(Display));
        }

        public event EventHandler ValueChanged;

        protected abstract string registers2Display();

        protected abstract void display2Registers(string display);

        protected void MapItem_OnReadRegisters(object sender, EventArgs e)
        {
            _inSync = true;
            OnPropertyChanged(nameof(Value));
            OnPropertyChanged(nameof(Display));
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Communication

        public bool Read()
        {
            var map = ModbusMap;
            return map != null && map.Read(MapItem.SingleItemAsEnumerable());
        }

        /// <summary>
        /// Writes the registers; a variable with a write sequence (write_sequence) then runs that
        /// sequence, which applies the new value on the device.
        /// </summary>
        public bool Write(CommunicationOptions options = null)
        {
            var map = ModbusMap;
            if (map == null)
                return false;

            var success = map.Write(MapItem.SingleItemAsEnumerable(), options);
            if (success && WriteAction != null)
                success = WriteAction.Execute();
            if (success)
                InSync = true;
            return success;
        }

        /// <summary>
        /// Without force, registers that hold what was last read or written are not written again.
        /// </summary>
        public bool Write(CommunicationOptions options, bool force) => (!force && InSync) || Write(options);

        #endregion

        #region Polling support

        public bool ToPoll
        {
            get => _toPoll;
            set => SetProperty(ref _toPoll, value);
        }

        public PollType PollType { get; set; }

        public void Poll(PollType pollType = PollType.PollIfValid)
        {
            PollType = pollType;
            ToPoll = true;
            PollValidity();
        }

        public void PollValidity()
        {
            if (ValidityRule != null)
                ValidityRule.ToPoll = true;
        }

        #endregion

        public override string ToString() => $"{Name} = {Display}";
    }
}
