// Stand-in for a protection device (trip unit, meter, gateway) that the program reads and writes
// over Modbus: one slave address, one table of 65536 registers that keeps what is written to it,
// and the identity given on the command line in its Report Slave ID answer. It answers the frames
// of stubs/ModbusEngine/MasterProtocol.cs: FC 03, 04, 06, 16, 17, the reserved 0x64-0x67 (on the
// same table), FC 20 file records (the data logger's recordings, zeros without one) and custom 0x41,
// whose update takes a firmware file by YModem on the next connection; a write of a module's boot
// command starts the BootLoader on the RTU line. Blocks chosen by a pointer register are kept
// once for each value of the pointer (PointedBlock).
using System;
using System.Collections.Generic;
using System.Text;

namespace DeviceStandIn
{
    public class ModbusSlave
    {
        private const byte IllegalFunction = 1;
        private const byte IllegalAddress = 2;
        private const byte IllegalValue = 3;

        private readonly short[] _registers = new short[0x10000];

        public int SlaveAddress { get; set; } = 247;

        /// <summary>Device type code of Report Slave ID; codes above 255 go in the extended form.</summary>
        public int TypeCode { get; set; }

        public byte RunStatus { get; set; } = 255;

        public Version FirmwareVersion { get; set; } = new Version(1, 0);

        public string SerialNumber { get; set; } = "";

        /// <summary>The serial number is sent with the bytes of each word swapped.</summary>
        public bool BigEndianSerial { get; set; }

        /// <summary>Optional module name, sent as field code 1.</summary>
        public string ModuleName { get; set; }

        /// <summary>The data logger of the descriptor's data logger page, if it has one.</summary>
        public DataLogger DataLogger { get; set; }

        /// <summary>The boot loader of the descriptor's swupdate modules, if it has any.</summary>
        public BootLoader BootLoader { get; set; }

        private readonly List<PointedBlock> _pointedBlocks = new List<PointedBlock>();

        /// <summary>
        /// Keeps the block's registers once for each value of the pointer's registers, from what
        /// the registers hold now on.
        /// </summary>
        public void AddPointedBlock(int[] pointer, int[] block)
        {
            lock (_registers)
            {
                _pointedBlocks.Add(new PointedBlock(pointer, block, _registers));
            }
        }

        /// <summary>
        /// Sets registers from address on, as the device holds them before any request.
        /// </summary>
        public void SetRegisters(int address, params short[] values)
        {
            lock (_registers)
            {
                Array.Copy(values, 0, _registers, address, values.Length);
            }
        }

        /// <summary>
        /// Answers one request PDU; null means no answer (another slave address).
        /// </summary>
        public byte[] Process(int slaveAddress, byte[] pdu)
        {
            if (slaveAddress != SlaveAddress || pdu.Length == 0)
                return null;
            lock (_registers)
            {
                switch (pdu[0])
                {
                    case 0x03:
                    case 0x04:
                    case 0x64:
                    case 0x65:
                        return read(pdu);
                    case 0x06:
                    case 0x66:
                        return pdu.Length != 5 ? error(pdu, IllegalValue) : write(pdu, word(pdu, 1), 1, 3);
                    case 0x10:
                    case 0x67:
                        return pdu.Length < 6 || pdu[5] != word(pdu, 3) * 2 || pdu.Length != 6 + pdu[5] || word(pdu, 3) < 1 || word(pdu, 3) > 123
                            ? error(pdu, IllegalValue) : write(pdu, word(pdu, 1), word(pdu, 3), 6);
                    case 0x11:
                        return counted(pdu[0], reportSlaveId());
                    case 0x14:
                        return readFileRecord(pdu);
                    case 0x41:
                        return firmwareUpdate(pdu);
                    default:
                        return error(pdu, IllegalFunction);
                }
            }
        }

        private static int word(byte[] data, int offset)
        {
            return data[offset] << 8 | data[offset + 1];
        }

        private static byte[] error(byte[] pdu, byte code)
        {
            return new byte[] { (byte)(pdu[0] | 0x80), code };
        }

        private static byte[] counted(byte functionCode, byte[] data)
        {
            byte[] reply = new byte[data.Length + 2];
            reply[0] = functionCode;
            reply[1] = (byte)data.Length;
            data.CopyTo(reply, 2);
            return reply;
        }

        private byte[] read(byte[] pdu)
        {
            if (pdu.Length != 5)
                return error(pdu, IllegalValue);
            int address = word(pdu, 1);
            int count = word(pdu, 3);
            if (count < 1 || count > 125)
                return error(pdu, IllegalValue);
            if (address + count > _registers.Length)
                return error(pdu, IllegalAddress);
            byte[] data = new byte[count * 2];
            for (int i = 0; i < count; i++)
            {
                data[2 * i] = (byte)(_registers[address + i] >> 8);
                data[2 * i + 1] = (byte)_registers[address + i];
            }
            return counted(pdu[0], data);
        }

        private byte[] write(byte[] pdu, int address, int count, int offset)
        {
            if (address + count > _registers.Length)
                return error(pdu, IllegalAddress);
            for (int i = 0; i < count; i++)
            {
                _registers[address + i] = (short)word(pdu, offset + 2 * i);
            }
            DataLogger?.Written(_registers, address, count);
            BootLoader?.Written(_registers, address, count);
            foreach (var block in _pointedBlocks)
                block.Written(_registers, address, count);
            byte[] reply = new byte[5];
            Array.Copy(pdu, reply, 5);
            return reply;
        }

        private byte[] readFileRecord(byte[] pdu)
        {
            if (pdu.Length != 9 || pdu[1] != 7 || pdu[2] != 6)
                return error(pdu, IllegalValue);
            int count = word(pdu, 7);
            if (count < 1 || count > 124)
                return error(pdu, IllegalValue);
            if (word(pdu, 5) + count > 0x10000)
                return error(pdu, IllegalAddress);
            byte[] data = new byte[2 + count * 2];
            data[0] = (byte)(1 + count * 2);
            data[1] = 6;
            for (int i = 0; DataLogger != null && i < count; i++)
            {
                short value = DataLogger.Read(_registers, word(pdu, 3), word(pdu, 5) + i);
                data[2 + 2 * i] = (byte)(value >> 8);
                data[3 + 2 * i] = (byte)value;
            }
            return counted(pdu[0], data);
        }

        private bool _awaitingFirmware;
        private byte _updateStatus;

        /// <summary>
        /// Custom 0x41 of the meters' firmware update: [1, interface] enables the update, so that
        /// a later TCP connection brings the firmware by YModem (FirmwareReceiver), and [2, 1]
        /// asks its status: 0 none, 1 done, 2 invalid firmware. Both answer [0, value].
        /// A connection that says nothing at first is the YModem sender waiting for 'C'.
        /// </summary>
        private byte[] firmwareUpdate(byte[] pdu)
        {
            if (pdu.Length != 3 || (pdu[1] != 1 && pdu[1] != 2))
                return error(pdu, IllegalValue);
            if (pdu[1] == 1)
            {
                _awaitingFirmware = true;
                _updateStatus = 0;
            }
            return counted(pdu[0], new byte[] { 0, pdu[1] == 2 ? _updateStatus : (byte)0 });
        }

        /// <summary>
        /// True after the update was enabled until a firmware transfer ends.
        /// </summary>
        public bool AwaitingFirmware
        {
            get { lock (_registers) return _awaitingFirmware; }
        }

        public void SetUpdateStatus(bool valid)
        {
            lock (_registers)
            {
                _awaitingFirmware = false;
                _updateStatus = valid ? (byte)1 : (byte)2;
            }
        }

        /// <summary>
        /// [0] type code, [1] run status, [2-3] firmware version, [6-21] ASCII serial number,
        /// then an optional field: [22] code, [23] length, [24...] data.
        /// </summary>
        private byte[] reportSlaveId()
        {
            byte[] field = TypeCode > 255 ? new byte[] { (byte)(TypeCode % 256) } : ModuleName != null ? Encoding.ASCII.GetBytes(ModuleName) : null;
            byte[] data = new byte[field == null ? 22 : Math.Min(64, 24 + field.Length)];
            data[0] = (byte)(TypeCode > 255 ? 249 + TypeCode / 256 : TypeCode);
            data[1] = RunStatus;
            data[2] = (byte)FirmwareVersion.Major;
            data[3] = (byte)FirmwareVersion.Minor;
            byte[] serial = Encoding.ASCII.GetBytes(SerialNumber);
            Array.Copy(serial, 0, data, 6, Math.Min(16, serial.Length));
            for (int i = 6; BigEndianSerial && i < 22; i += 2)
            {
                byte b = data[i];
                data[i] = data[i + 1];
                data[i + 1] = b;
            }
            if (field != null)
            {
                data[22] = (byte)(TypeCode > 255 ? 2 : 1);
                data[23] = (byte)field.Length;
                Array.Copy(field, 0, data, 24, data.Length - 24);
            }
            return data;
        }
    }
}
