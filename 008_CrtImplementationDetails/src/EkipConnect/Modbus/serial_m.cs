/*
 * Wraps a native serial port object for raw byte I/O. The constructor allocates and builds the
 * native port. OpenPort, Config, Send, Receive, Flush and ClosePort each pass that port to a
 * Module1 call and cast the int result to SerialErr. Buffers are checked against the given length
 * and pinned for the call, and each call ends with GC.KeepAlive so the object outlives the native
 * work.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace EkipConnect.Modbus
{
    /// <summary>
    /// Codes other than Success count up from 4352 in declaration order, e.g. InvalidParameter is
    /// 4353 and PortNoAccess is 4361.
    /// </summary>
    public enum SerialErr
    {
        [Description("No error")]
        Success,
        [Description("Serial error class")]
        ErrorClass = 4352,
        [Description("Parameter invalid or not supported")]
        InvalidParameter,
        [Description("Underlaying API returns an error")]
        ApiError,
        [Description("Serial port not found")]
        PortNotFound,
        [Description("Serial port already open")]
        AlreadyOpen,
        [Description("Port not opened")]
        NotOpen,
        [Description("Operation timed out")]
        Timeout,
        [Description("RS232 line error")]
        LineError,
        [Description("Operation not supported in current configuration")]
        UnsupportedOperation,
        [Description("No access rights for port (Try as root)")]
        PortNoAccess
    }

    public class SerialPort
    {
        /// <summary>
        /// Native port created by the constructor; it is null if native allocation returned null.
        /// </summary>
        private unsafe HmSerialPort* _port;

        public unsafe SerialPort()
        {
            // Allocated and built in place; if the native constructor throws, the finally frees
            // the raw memory.
            HmSerialPort* memory = (HmSerialPort*)Module1.@new((uint)sizeof(HmSerialPort));
            bool flag = false;
            HmSerialPort* port;
            try
            {
                port = (memory != null) ? Module1.HmSerialPort__HmSerialPort(memory) : null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Module1.delete(memory, (uint)sizeof(HmSerialPort));
                }
            }
            _port = port;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Busy-waits on the Stopwatch instead of sleeping, so the thread keeps the CPU until the
        /// time has passed.
        /// </summary>
        private void delayMilliseconds(uint ms)
        {
            Stopwatch stopwatch;
            // Converts milliseconds to Stopwatch ticks: at 10,000,000 ticks per second, 5 ms gives
            // 50,000 ticks.
            double systemTickForMs = Math.Round((double)((long)Stopwatch.Frequency * (long)ms) / 1000.0);
            stopwatch = Stopwatch.StartNew();
            while ((double)stopwatch.ElapsedTicks < systemTickForMs)
            {
            }
        }

        public unsafe SerialErr OpenPort(string portName)
        {
            // The name is copied to unmanaged ANSI memory for the call and freed afterwards.
            IntPtr name = Marshal.StringToHGlobalAnsi(portName);
            int result = Module1.HmSerialPort_openPort(_port, (sbyte*)(void*)name);
            Marshal.FreeHGlobal(name);
            GC.KeepAlive(this);
            return (SerialErr)result;
        }

        public unsafe SerialErr Send(byte[] buffer, uint length, int timeout)
        {
            // The native side trusts length, so it must not run past the buffer.
            if ((buffer?.Length ?? 0) < length)
            {
                return SerialErr.InvalidParameter;
            }
            int result;
            // A null buffer with length 0 pins to a null pointer and is passed on.
            fixed (byte* bufferPtr = buffer)
            {
                result = Module1.HmSerialPort_send(_port, bufferPtr, length, timeout);
            }
            GC.KeepAlive(this);
            return (SerialErr)result;
        }

        /// <summary>
        /// Waits up to timeout milliseconds in all for length bytes.
        /// </summary>
        public SerialErr Receive(byte[] buffer, uint length, int timeout)
        {
            // The byte count is discarded, so the caller sees only the error code and cannot tell
            // how much of buffer was filled.
            uint bytesRead = 0;
            return Receive(buffer, length, ref bytesRead, 0, 0, (uint)timeout);
        }

        /// <summary>
        /// Ends after readTotalTimeoutMultiplier * length + readTotalTimeoutConstant milliseconds
        /// in all, or readIntervalTimeout milliseconds (0: no limit) without a byte; bytesRead
        /// tells how many bytes came.
        /// </summary>
        public unsafe SerialErr Receive(byte[] buffer, uint length, ref uint bytesRead, uint readIntervalTimeout, uint readTotalTimeoutMultiplier, uint readTotalTimeoutConstant)
        {
            // Same length check as Send: a null buffer is accepted only with length 0.
            if ((buffer?.Length ?? 0) < length)
            {
                return SerialErr.InvalidParameter;
            }
            int result;
            fixed (byte* bufferPtr = buffer)
            fixed (uint* bytesReadPtr = &bytesRead)
            {
                result = Module1.HmSerialPort_receive(_port, bufferPtr, length, bytesReadPtr, readIntervalTimeout, readTotalTimeoutMultiplier, readTotalTimeoutConstant);
            }
            GC.KeepAlive(this);
            return (SerialErr)result;
        }

        /// <summary>
        /// Like the three-argument Receive, but returns bytesRead: with timeout 200, the limit is 0
        /// * length + 200 = 200 ms in all, with no per-byte limit.
        /// </summary>
        public SerialErr ReceiveInMilliseconds(byte[] buffer, uint length, ref uint bytesRead, uint timeout)
        {
            return Receive(buffer, length, ref bytesRead, 0, 0, timeout);
        }

        public unsafe void ClosePort()
        {
            Module1.HmSerialPort_close(_port);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Arguments go to native code as plain ints, unlike MbusRtuMaster, which takes the
        /// StopBits and Parity enums.
        /// </summary>
        public unsafe SerialErr Config(int baudRate, int dataBits, int stopBits, int parity, int flowControl)
        {
            int result = Module1.HmSerialPort_config(_port, baudRate, dataBits, stopBits, parity, flowControl);
            GC.KeepAlive(this);
            return (SerialErr)result;
        }

        public unsafe SerialErr Flush()
        {
            int result = Module1.HmSerialPort_flush(_port);
            GC.KeepAlive(this);
            return (SerialErr)result;
        }

        public unsafe bool IsOpen
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int result;
                // Any nonzero native result becomes true.
                if (Module1.HmSerialPort_isOpen(_port) != 0)
                {
                    result = 1;
                }
                else
                {
                    result = 0;
                }
                GC.KeepAlive(this);
                return (byte)result != 0;
            }
        }
    }
}
