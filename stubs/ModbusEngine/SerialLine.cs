// Stand-in for the serial port layer (HmSerialPort) of the native Modbus library behind 008's
// C++/CLI wrapper (EkipConnect.Modbus): a System.IO.Ports.SerialPort with the library's error codes
// (008's SerialErr) and its read time-outs. Used by the RTU master and by 008's SerialPort.
using System;
using System.IO;
using System.IO.Ports;

namespace ModbusEngine
{
    public class SerialLine
    {
        public const int Success = 0;
        public const int InvalidParameter = 4353;
        public const int ApiError = 4354;
        public const int PortNotFound = 4355;
        public const int AlreadyOpen = 4356;
        public const int NotOpen = 4357;
        public const int Timeout = 4358;
        public const int PortNoAccess = 4361;

        private SerialPort _port;

        public bool IsOpen => _port != null && _port.IsOpen;

        public int Open(string portName)
        {
            if (IsOpen)
                return AlreadyOpen;
            try
            {
                var port = new SerialPort(portName);
                port.Open();
                _port = port;
                return Success;
            }
            catch (UnauthorizedAccessException)
            {
                return PortNoAccess;
            }
            catch (ArgumentException)
            {
                return InvalidParameter;
            }
            catch (IOException)
            {
                return PortNotFound;
            }
        }

        /// <summary>
        /// Stop bits, parity and flow control take the numbers of System.IO.Ports' StopBits,
        /// Parity and Handshake.
        /// </summary>
        public int Config(int baudRate, int dataBits, int stopBits, int parity, int flowControl)
        {
            if (!IsOpen)
                return NotOpen;
            try
            {
                _port.BaudRate = baudRate;
                _port.DataBits = dataBits;
                _port.StopBits = (StopBits)stopBits;
                _port.Parity = (Parity)parity;
                _port.Handshake = (Handshake)flowControl;
                return Success;
            }
            catch (ArgumentException)
            {
                return InvalidParameter;
            }
            catch (IOException)
            {
                return ApiError;
            }
        }

        public int Flush()
        {
            if (!IsOpen)
                return NotOpen;
            _port.DiscardInBuffer();
            _port.DiscardOutBuffer();
            return Success;
        }

        public void Close()
        {
            _port?.Close();
            _port = null;
        }

        public int Send(byte[] buffer, int count, int timeout)
        {
            if (!IsOpen)
                return NotOpen;
            try
            {
                _port.WriteTimeout = timeout > 0 ? timeout : SerialPort.InfiniteTimeout;
                _port.Write(buffer, 0, count);
                Module1.log(1, "Serial TX " + BitConverter.ToString(buffer, 0, count).Replace('-', ' '));
                return Success;
            }
            catch (TimeoutException)
            {
                return Timeout;
            }
            catch (IOException)
            {
                return ApiError;
            }
        }

        /// <summary>
        /// Reads count bytes into buffer at offset. Gives Timeout with fewer bytes when the
        /// deadline passes, or when intervalTimeout milliseconds (0: no limit) pass without a byte
        /// after the first one.
        /// </summary>
        public int Receive(byte[] buffer, int offset, int count, ref int bytesRead, int intervalTimeout, DateTime deadline)
        {
            if (!IsOpen)
                return NotOpen;
            int start = bytesRead;
            try
            {
                while (bytesRead < count)
                {
                    int wait = (int)Math.Ceiling((deadline - DateTime.UtcNow).TotalMilliseconds);
                    if (intervalTimeout > 0 && bytesRead > 0)
                        wait = Math.Min(wait, intervalTimeout);
                    if (wait <= 0)
                        return Timeout;
                    _port.ReadTimeout = wait;
                    bytesRead += _port.Read(buffer, offset + bytesRead, count - bytesRead);
                }
                return Success;
            }
            catch (TimeoutException)
            {
                return Timeout;
            }
            catch (IOException)
            {
                return ApiError;
            }
            finally
            {
                if (bytesRead > start)
                    Module1.log(1, "Serial RX " + BitConverter.ToString(buffer, offset + start, bytesRead - start).Replace('-', ' '));
            }
        }
    }
}
