// Stand-in for the Modbus RTU master of the native library behind 008's C++/CLI wrapper
// (EkipConnect.Modbus): an RTU frame is [slave address, PDU, CRC-16 low byte, high byte] on a serial
// line. Frame layouts are listed in MasterProtocol.cs.
using System;

namespace ModbusEngine
{
    public class RtuMasterProtocol : MasterProtocol
    {
        private readonly SerialLine _line = new SerialLine();

        public override bool IsOpen => _line.IsOpen;

        public override void Close()
        {
            _line.Close();
        }

        public int Open(string portName, int baudRate, int dataBits, int stopBits, int parity)
        {
            int err = _line.Open(portName);
            if (err == SerialLine.Success)
            {
                err = _line.Config(baudRate, dataBits, stopBits, parity, 0);
                if (err != SerialLine.Success)
                    _line.Close();
            }
            switch (err)
            {
                case SerialLine.Success:
                    return Success;
                case SerialLine.AlreadyOpen:
                    return PortAlreadyOpen;
                case SerialLine.PortNoAccess:
                    return PortNoAccess;
                case SerialLine.InvalidParameter:
                    return IllegalArgumentError;
                default:
                    return OpenError;
            }
        }

        /// <summary>
        /// CRC-16 of Modbus: polynomial 0xA001 (reflected 0x8005), starting at 0xFFFF.
        /// </summary>
        public static ushort Crc16(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        protected override int transactOnce(int slaveAddr, byte[] request, bool counted, int timeout, out byte[] reply)
        {
            reply = null;
            // Address 0 is the broadcast: a write goes to every slave and none answers; nothing is
            // read from it.
            if (slaveAddr == 0 && counted)
                return IllegalSlaveAddress;
            byte[] frame = new byte[request.Length + 3];
            frame[0] = (byte)slaveAddr;
            Array.Copy(request, 0, frame, 1, request.Length);
            ushort crc = Crc16(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            _line.Flush();
            int err = _line.Send(frame, frame.Length, timeout);
            if (err != SerialLine.Success)
                return err == SerialLine.Timeout ? SendTimeoutError : IoError;
            if (slaveAddr == 0)
                return Success;

            // Address, function code and one more byte tell the length: 5 bytes for an exception,
            // 5 + n for a counted reply, 8 for an echo.
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeout);
            byte[] answer = new byte[3 + 255 + 2];
            int read = 0;
            err = _line.Receive(answer, 0, 3, ref read, 0, deadline);
            int length = (answer[1] & 0x80) != 0 ? 5 : counted ? 5 + answer[2] : 8;
            if (err == SerialLine.Success)
                err = _line.Receive(answer, 0, length, ref read, 0, deadline);
            if (err != SerialLine.Success)
                return err == SerialLine.Timeout ? ReplyTimeoutError : IoError;
            crc = Crc16(answer, length - 2);
            if (answer[length - 2] != (byte)crc || answer[length - 1] != (byte)(crc >> 8))
                return ChecksumError;
            if (answer[0] != slaveAddr)
                return InvalidReplyError;
            reply = new byte[length - 3];
            Array.Copy(answer, 1, reply, 0, reply.Length);
            return Success;
        }
    }
}
