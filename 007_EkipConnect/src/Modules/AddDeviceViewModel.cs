/*
 * Backs a dialog for adding a device by hand: the user picks a device family by slave id, a Modbus
 * RTU or TCP connection and, optionally, a simulation file, then confirms with OK. LoadSettings
 * fills these fields from the application settings, and SaveSettings writes the same set of values
 * back. OnOkClick checks the postconditions built in the constructor. It raises OkValidated only
 * when every one of them passes, and otherwise warns with the first failing message. Choosing a
 * simulation file that deserializes also sets SlaveId to the id stored in that file.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Properties;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Message;
using EkipConnect.Services.Parsing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Modules
{
    using Settings = EkipConnect.Properties.Settings;
    public class AddDeviceViewModel : ViewModelBase
    {
        private int _slaveId;
        /// <summary>
        /// Cached family list, built on the first read of DeviceFamilies and never rebuilt
        /// afterwards.
        /// </summary>
        private KeyValuePair<int, string>[] _deviceFamilies;

        public AddDeviceViewModel()
        {
            initPostConditions();
        }

        /// <summary>
        /// Starts at 1, matching the initial SlaveAddress of both protocol objects below, so all
        /// three agree before any setter runs.
        /// </summary>
        private int _slaveAddress = 1;
        /// <summary>
        /// Slave ids left out of DeviceFamilies: a descriptor whose SlaveId is in this array is
        /// never offered.
        /// </summary>
        private readonly int[] _slaveIdBlackList = new[] {0, 307, 306};
        public event EventHandler OkValidated;

        /// <summary>
        /// Both protocol objects live as long as the dialog, so RTU settings survive a switch to
        /// TCP and back.
        /// </summary>
        public ModbusRtuProtocol RtuProtocol { get; } =
            new ModbusRtuProtocol {SlaveAddress = 1};

        public ModbusTcpProtocol TcpProtocol { get; } =
            new ModbusTcpProtocol{ SlaveAddress = 1 };

        public PreconditionCollection Postconditions { get; } =
            new PreconditionCollection();

        public KeyValuePair<int, string>[] DeviceFamilies
        {
            get
            {
                // The descriptor query runs once per instance; later reads return the same array.
                if (_deviceFamilies == null)
                {
                    _deviceFamilies = DeviceDescriptorManager.GetAllInfo()
                        .Where(x => !_slaveIdBlackList.Contains(x.SlaveId))
                        .Select(x => new KeyValuePair<int, string>(x.SlaveId, x.Name))
                        .ToArray();
                }
                
                return _deviceFamilies;
            }
        }

        public int SlaveId
        {
            get => _slaveId;
            set => SetProperty(ref _slaveId, value, nameof(SlaveId));
        }

        public int SlaveAddress
        {
            get => _slaveAddress;
            set
            {
                SetProperty(ref _slaveAddress, value, nameof(SlaveAddress));
                // Copies the address to both protocols, so whichever one Protocol selects later
                // already carries it.
                RtuProtocol.SlaveAddress = TcpProtocol.SlaveAddress = _slaveAddress;
            }
        }

        public Modbus.MbusProtocolType ProtocolType { get; set; }

        /// <summary>
        /// Selected by ProtocolType: RTU gives RtuProtocol, TCP gives TcpProtocol, and any other
        /// value gives null.
        /// </summary>
        public ModbusProtocol Protocol
        {
            get
            {
                switch (ProtocolType)
                {
                    case Modbus.MbusProtocolType.MbusRtu:
                        return RtuProtocol;
                    case Modbus.MbusProtocolType.MbusTcp:
                        return TcpProtocol;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// The flag is stored on the selected protocol, not here, so changing ProtocolType also
        /// changes which simulation flag is read and set.
        /// </summary>
        public bool SimulationMode
        {
            get => Protocol.SimulationMode;
            set => Protocol.SimulationMode = value;
        }

        public string SimulationFileName
        {
            get => Protocol.SimulationFilename;
            set
            {
                // Only a changed name triggers the file reads below.
                if (Protocol.SimulationFilename != value)
                {
                    Protocol.SimulationFilename = value;

                    // A file that deserializes sets SlaveId to the id inside it, so the second
                    // postcondition passes unless SlaveId is changed afterwards.
                    if (isSimulationValid(SimulationFileName))
                        SlaveId = SimulationSlaveId;
                }
            }
        }

        /// <summary>
        /// Only an existing file with the exact extension .enc counts; data.ENC fails, because
        /// GetExtension keeps the case and == compares ordinally.
        /// </summary>
        public bool SimulationFileNameValid
        {
            get
            {
                return !string.IsNullOrEmpty(SimulationFileName) &&
                       System.IO.File.Exists(SimulationFileName) &&
                       System.IO.Path.GetExtension(SimulationFileName) == ".enc";
            }
        }

        public int SimulationSlaveId
        {
            get
            {
                // The file is deserialized twice on each read, once to test it and once to take
                // SlaveId; -1 is returned when it does not deserialize.
                if (isSimulationValid(SimulationFileName))
                {
                    var simulation = new EkipConnect.Models.SimulationSerializer().Deserialize(SimulationFileName);
                    return simulation.SlaveId;
                }

                return -1;
            }
        }

        private void initPostConditions()
        {
            // Each rule is a closure that is evaluated when Verified is read, so it sees the
            // values current at OK time; both rules pass whenever SimulationMode is off.
            Postconditions.Add(new Precondition(true)
                .VerifiedIf(() => !SimulationMode || SimulationFileNameValid)
                .IfNotVerifiedDisplay("Simulation file name is not valid."));

            Postconditions.Add(new Precondition(true)
                .VerifiedIf(() => !SimulationMode || SimulationSlaveId == SlaveId)
                .IfNotVerifiedDisplay("The simulation file refers to a different device than the selected one."));
        }

        private bool isSimulationValid(string filename)
        {
            // Any exception during deserialization counts as invalid, and the deserialized object
            // is discarded.
            try
            {
                var simulation = new EkipConnect.Models.SimulationSerializer().Deserialize(filename);
                return true;
            }
            catch 
            {
                return false;
            }
        }

        public void LoadSettings()
        {
            // Reload drops unsaved in-memory settings before they are read, and SlaveAddress goes
            // through its setter, so both protocols get the stored address.
            Settings.Default.Reload();

            SlaveId = Settings.Default.ManualSlaveId;
            SlaveAddress = Settings.Default.ManualSlaveAddress;
            ProtocolType = Settings.Default.ManualProtocolType;

            RtuProtocol.PortName = Settings.Default.ManualPortName;
            RtuProtocol.Baudrate = Settings.Default.ManualBaudrate; 
            RtuProtocol.Parity = Settings.Default.ManualParity;
            RtuProtocol.DataBits = Settings.Default.ManualDataBits;
            RtuProtocol.StopBits = Settings.Default.ManualStopBits;
            RtuProtocol.Timeout = Settings.Default.ManualRtuTimeout;

            TcpProtocol.HostName = Settings.Default.ManualHostName;
            TcpProtocol.Timeout = Settings.Default.ManualTcpTimeout;
        }

        public void SaveSettings()
        {
            // Mirrors LoadSettings field by field, so the two stay symmetric, and Save persists
            // the values.
            Settings.Default.ManualSlaveId = SlaveId;
            Settings.Default.ManualSlaveAddress = SlaveAddress;
            Settings.Default.ManualProtocolType = ProtocolType;

            Settings.Default.ManualPortName = RtuProtocol.PortName;
            Settings.Default.ManualBaudrate = RtuProtocol.Baudrate;
            Settings.Default.ManualParity = RtuProtocol.Parity;
            Settings.Default.ManualDataBits = RtuProtocol.DataBits;
            Settings.Default.ManualStopBits = RtuProtocol.StopBits;
            Settings.Default.ManualRtuTimeout = RtuProtocol.Timeout;

            Settings.Default.ManualHostName = TcpProtocol.HostName;
            Settings.Default.ManualTcpTimeout = TcpProtocol.Timeout;

            Settings.Default.Save();
        }

        public void OnOkClick()
        {
            // Only the first failing rule's text is shown, and OkValidated is not raised, so the
            // dialog stays open.
            if (Postconditions.Any(x => !x.Verified))
            {
                MessageService.ShowWarning(Postconditions
                    .First(x => !x.Verified).FalseText);
                return;
            }

            OkValidated?.Invoke(this, EventArgs.Empty);
        }
    }
}
