// Stand-in for the serial port layer (HmSerialPort) of the native Modbus library behind 008's
// C++/CLI wrapper (EkipConnect.Modbus): a System.IO.Ports.SerialPort with the library's error codes
// (008's SerialErr) and its read time-outs. Used by the RTU master and by 008's SerialPort.
// Mono's SerialPort cannot open a pseudo-terminal (it sets the DTR line, which a pseudo-terminal
// refuses), so a port that it fails to open but that exists as a file, such as one end of a
// `socat pty,raw,echo=0,link=... pty,raw,echo=0,link=...` pair, is opened through libc instead.
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;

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

        private int _fd = -1;

        public bool IsOpen => _fd >= 0 || (_port != null && _port.IsOpen);

        [StructLayout(LayoutKind.Sequential)]
        private struct pollfd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", EntryPoint = "open", SetLastError = true)]
        private static extern int sys_open(string path, int flags);

        [DllImport("libc", EntryPoint = "close")]
        private static extern int sys_close(int fd);

        [DllImport("libc", EntryPoint = "read", SetLastError = true)]
        private static extern unsafe IntPtr sys_read(int fd, byte* buffer, IntPtr count);

        [DllImport("libc", EntryPoint = "write", SetLastError = true)]
        private static extern unsafe IntPtr sys_write(int fd, byte* buffer, IntPtr count);

        [DllImport("libc", EntryPoint = "poll", SetLastError = true)]
        private static extern unsafe int sys_poll(pollfd* fds, uint count, int timeout);

        [DllImport("libc", EntryPoint = "tcflush")]
        private static extern int sys_tcflush(int fd, int queue);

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
            catch (IOException) when (File.Exists(portName))
            {
                // O_RDWR | O_NOCTTY
                _fd = sys_open(portName, 0x2 | 0x100);
                return _fd >= 0 ? Success : PortNotFound;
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
            // A pseudo-terminal has no line settings.
            if (_fd >= 0)
                return Success;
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
            if (_fd >= 0)
            {
                // TCIOFLUSH
                sys_tcflush(_fd, 2);
                return Success;
            }
            _port.DiscardInBuffer();
            _port.DiscardOutBuffer();
            return Success;
        }

        public void Close()
        {
            _port?.Close();
            _port = null;
            if (_fd >= 0)
                sys_close(_fd);
            _fd = -1;
        }

        public int Send(byte[] buffer, int count, int timeout)
        {
            if (!IsOpen)
                return NotOpen;
            try
            {
                if (_fd >= 0)
                    writeTerminal(buffer, count);
                else
                {
                    _port.WriteTimeout = timeout > 0 ? timeout : SerialPort.InfiniteTimeout;
                    _port.Write(buffer, 0, count);
                }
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
                    if (_fd >= 0)
                        bytesRead += readTerminal(buffer, offset + bytesRead, count - bytesRead, wait);
                    else
                    {
                        _port.ReadTimeout = wait;
                        bytesRead += _port.Read(buffer, offset + bytesRead, count - bytesRead);
                    }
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

        private unsafe void writeTerminal(byte[] buffer, int count)
        {
            fixed (byte* data = buffer)
            {
                for (int done = 0, n; done < count; done += n)
                {
                    n = (int)sys_write(_fd, data + done, (IntPtr)(count - done));
                    if (n < 0)
                        throw new IOException("write failed, errno " + Marshal.GetLastWin32Error());
                }
            }
        }

        private unsafe int readTerminal(byte[] buffer, int offset, int count, int timeout)
        {
            pollfd poll = new pollfd { fd = _fd, events = 1 };
            // A poll interrupted by a signal (-1, e.g. the runtime's garbage collector) waits on for
            // the time left, so a silent line ends in the time-out and never in a blocking read.
            DateTime until = DateTime.UtcNow.AddMilliseconds(timeout);
            int ready;
            while ((ready = sys_poll(&poll, 1, timeout)) < 0 && (timeout = (int)Math.Ceiling((until - DateTime.UtcNow).TotalMilliseconds)) > 0)
            {
            }
            if (ready <= 0)
                throw new TimeoutException();
            fixed (byte* data = buffer)
            {
                int n = (int)sys_read(_fd, data + offset, (IntPtr)count);
                if (n <= 0)
                    throw new IOException("read failed, errno " + Marshal.GetLastWin32Error());
                return n;
            }
        }
    }
}
