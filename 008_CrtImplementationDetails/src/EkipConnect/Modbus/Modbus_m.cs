/*
 * Managed front end for Modbus master protocol objects driven through Module1 calls.
 * MbusMasterFactory picks an RTU or TCP master. Each subclass allocates its native protocol object
 * in its constructor and exposes it to the shared MbusMaster base through the abstract functions
 * pointer, which the register and status calls pass to Module1. Int results are cast to MbusErr,
 * and MbusHelper turns them into text. MbusLog routes native log lines to one replaceable managed
 * callback.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace EkipConnect.Modbus
{
    public static class MbusHelper
    {
        public unsafe static string GetErrorText(MbusErr err)
        {
            // new string(sbyte*) copies the native zero-terminated text into a managed string.
            return new string(Module1.getBusProtocolErrorText((int)err));
        }
    }

    /// <summary>
    /// Signature native code uses to report a log line: text pointer, level and sender.
    /// </summary>
    internal unsafe delegate void logDelegate(sbyte* message, int level, int sender);

    public static class MbusLog
    {
        private static logDelegate _logDelegate;

        /// <summary>
        /// Replaced whenever SetLogger is called; null turns forwarding off without touching the
        /// native side.
        /// </summary>
        private static Action<string, int, int> _logger;

        /// <summary>
        /// Hands the native side a pointer to log(); the delegate is kept in _logDelegate so it
        /// is not collected while the native side holds the pointer.
        /// </summary>
        unsafe static MbusLog()
        {
            // The delegate is assigned to the static field before its pointer is taken.
            _logDelegate = log;
            Module1.setLogFunction(Marshal.GetFunctionPointerForDelegate(_logDelegate));
        }

        private unsafe static void log(sbyte* message, int level, int sender)
        {
            // Read once into a local, so a concurrent SetLogger(null) cannot null it between the
            // check and the call.
            Action<string, int, int> logger = _logger;
            if (logger != null)
            {
                // The native text is copied into a managed string before the logger sees it.
                logger(new string(message), level, sender);
            }
        }

        public static void SetLogger(Action<string, int, int> logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Reads and writes the native log switch; this is separate from whether a managed logger
        /// is set.
        /// </summary>
        public static bool Enabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.getLogEnabled();
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.setLogEnabled(value);
            }
        }
    }

    /// <summary>
    /// Values match the int codes the native calls return and fall into ranges: 0 to 5 general,
    /// from 64 I/O, from 128 protocol, and from 160 Modbus exception responses, where the device's
    /// exception code is added to 160. For example, exception code 2 arrives as 162,
    /// IllegalAddressException. Casting a number with no member still gives an MbusErr value, just
    /// an unnamed one.
    /// </summary>
    public enum MbusErr
    {
        [Description("Operation was successful")]
        Success,
        [Description("Illegal argument error")]
        IllegalArgumentError,
        [Description("Illegal state error")]
        IllegalStateError,
        [Description("Evaluation expired")]
        EvaluationExpired,
        [Description("No data table configured")]
        NoDataTableError,
        [Description("Slave address 0 is illegal in this context")]
        IllegalSlaveAddress = 5,
        [Description("I/O error class")]
        IoErrorClass = 64,
        [Description("I/O error")]
        IoError,
        [Description("Port or socket open error")]
        OpenError,
        [Description("Serial port already open")]
        PortAlreadyOpen,
        [Description("TCP/IP connection error")]
        TcpIpConnectError,
        [Description("TCP/IP connection was closed by remote peer")]
        ConnectionWasClosed,
        [Description("Socket library error")]
        SocketLibraryError,
        [Description("TCP Port already bound")]
        PortAlreadyBound,
        [Description("Listen failed")]
        ListenFailed,
        [Description("File descriptors exceeded")]
        FileDesExceeded,
        [Description("No permission to access serial or TCP port")]
        PortNoAccess,
        [Description("TCP Port not available")]
        PortNotAvailable,
        [Description("Line busy error")]
        LineBusyError,
        [Description("Fieldbus protocol error class")]
        ProtocolErrorClass = 128,
        [Description("Checksum error")]
        ChecksumError,
        [Description("Invalid frame error")]
        InvalidFrameError,
        [Description("Invalid reply error")]
        InvalidReplyError,
        [Description("Reply time-out")]
        ReplyTimeoutError,
        [Description("Send time-out")]
        SendTimeoutError,
        [Description("Invalid MPAB indentifer")]
        InvalidMbapId,
        [Description("Modbus exception response")]
        ExceptionResponse = 160,
        [Description("Illegal Function exception response")]
        IllegalFunctionException,
        [Description("Illegal Data Address exception response")]
        IllegalAddressException,
        [Description("Illegal Data Value exception response")]
        IllegalValueException,
        [Description("Slave Device Failure exception response")]
        SlaveFailureException,
        /// <summary>
        /// 160 + 6; 165 has no member, so the explicit value skips it.
        /// </summary>
        [Description("Slave Device Busy exception response")]
        SlaveBusyException = 166,
        /// <summary>
        /// 160 + 10; 167 to 169 have no member.
        /// </summary>
        [Description("Gateway Path Unavailable exception response")]
        GatewayPathUnavailableException = 170,
        [Description("Gateway Target Device Failed exception response")]
        GatewayTargetFailException,
        /// <summary>
        /// Device exception code 12: the register is protected outside a programming session.
        /// </summary>
        [Description("Protected session exception response")]
        ProtectedSessionException,
        /// <summary>
        /// Device exception code 13: the device refused a programmed value; its fail code tells
        /// why.
        /// </summary>
        [Description("Program invalid parameter exception response")]
        ProgramInvalidParameterException,
    }

    /// <summary>
    /// MbusMasterFactory switches on this to choose the subclass, and each subclass reports it back
    /// through ProtocolType.
    /// </summary>
    public enum MbusProtocolType
    {
        [Description("Modbus RTU")]
        MbusRtu,
        [Description("Modbus TCP")]
        MbusTcp
    }

    /// <summary>
    /// Base for both transports. Every operation below gets the subclass's native object through
    /// functions, calls Module1 and returns the int result as MbusErr. Subclasses supply the native
    /// object, Open and ConfigurationString.
    /// </summary>
    public abstract class MbusMaster
    {
        protected string _id;

        /// <summary>
        /// Created on first read of Mutex; nothing in this class locks on it.
        /// </summary>
        protected object _mutex;

        /// <summary>
        /// The subclass's native protocol object seen through the common MbusMasterFunctions
        /// layout; it must be valid for every call below.
        /// </summary>
        protected abstract unsafe MbusMasterFunctions* functions { get; }

        public unsafe MbusErr WriteSingleRegister(int slaveAddr, int regAddr, short regVal)
        {
            // slaveAddr, regAddr and regVal go to native code without any check here.
            int result = Module1.writeSingleRegister(functions, slaveAddr, regAddr, regVal);
            // Keeps this object reachable until the native call that uses its pointer has
            // returned.
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        public unsafe MbusErr ReadHoldingRegisters(int slaveAddr, int startRef, short[] regArr, int refCnt)
        {
            // The native side trusts refCnt, so it must not run past the array.
            if (regArr == null || refCnt > regArr.Length)
            {
                return MbusErr.IllegalArgumentError;
            }
            int result;
            // Pins the array so it cannot move while native code writes into it. With a 10-element
            // array, refCnt 10 passes the check above, while refCnt 11 returns
            // IllegalArgumentError.
            fixed (short* regPtr = regArr)
            {
                result = Module1.readMultipleRegisters(functions, slaveAddr, startRef, regPtr, refCnt);
            }
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        public unsafe MbusErr ReadInputRegisters(int slaveAddr, int startRef, short[] regArr, int refCnt)
        {
            // The native side trusts refCnt, so it must not run past the array.
            if (regArr == null || refCnt > regArr.Length)
            {
                return MbusErr.IllegalArgumentError;
            }
            int result;
            fixed (short* regPtr = regArr)
            {
                result = Module1.readInputRegisters(functions, slaveAddr, startRef, regPtr, refCnt);
            }
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        public unsafe MbusErr WriteMultipleRegisters(int slaveAddr, int startRef, short[] regArr, int refCnt)
        {
            // The native side trusts refCnt, so it must not run past the array.
            if (regArr == null || refCnt > regArr.Length)
            {
                return MbusErr.IllegalArgumentError;
            }
            int result;
            fixed (short* regPtr = regArr)
            {
                result = Module1.writeMultipleRegisters(functions, slaveAddr, startRef, regPtr, refCnt);
            }
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        /// <summary>
        /// Same check, pin and call pattern as ReadHoldingRegisters, through the reserved-register
        /// native call.
        /// </summary>
        public unsafe MbusErr ReadReservedHoldingRegisters(int slaveAddr, int startRef, short[] regArr, int refCnt)
        {
            // The native side trusts refCnt, so it must not run past the array.
            if (regArr == null || refCnt > regArr.Length)
            {
                return MbusErr.IllegalArgumentError;
            }
            int result;
            fixed (short* regPtr = regArr)
            {
                result = Module1.readReservedHoldingRegisters(functions, slaveAddr, startRef, regPtr, refCnt);
            }
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        public unsafe MbusErr ReadReservedInputRegisters(int slaveAddr, int startRef, short[] regArr, int refCnt)
        {
            // The native side trusts refCnt, so it must not run past the array.
            if (regArr == null || refCnt > regArr.Length)
            {
                return MbusErr.IllegalArgumentError;
            }
            int result;
            fixed (short* regPtr = regArr)
            {
                result = Module1.readReservedInputRegisters(functions, slaveAddr, startRef, regPtr, refCnt);
            }
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        public unsafe MbusErr WriteReservedSingleRegister(int slaveAddr, int regAddr, short regVal)
        {
            int result = Module1.writeReservedSingleRegister(functions, slaveAddr, regAddr, regVal);
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        public unsafe MbusErr WriteReservedMultipleRegisters(int slaveAddr, int startRef, short[] regArr, int refCnt)
        {
            // The native side trusts refCnt, so it must not run past the array.
            if (regArr == null || refCnt > regArr.Length)
            {
                return MbusErr.IllegalArgumentError;
            }
            int result;
            fixed (short* regPtr = regArr)
            {
                result = Module1.writeReservedMultipleRegisters(functions, slaveAddr, startRef, regPtr, refCnt);
            }
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        /// <summary>
        /// fileNumber goes to native code with the other arguments; the check and pinning are as in
        /// ReadHoldingRegisters.
        /// </summary>
        public unsafe MbusErr ReadExtendedRegisters(int slaveAddr, int fileNumber, int startRef, short[] regArr, int refCnt)
        {
            // The native side trusts refCnt, so it must not run past the array.
            if (regArr == null || refCnt > regArr.Length)
            {
                return MbusErr.IllegalArgumentError;
            }
            int result;
            fixed (short* regPtr = regArr)
            {
                result = Module1.readExtendedRegisters(functions, slaveAddr, fileNumber, startRef, regPtr, refCnt);
            }
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        /// <summary>
        /// Sends functionCode with the first requestLen bytes of requestData. On entry responseLen
        /// is the room in responseData; on return it is the number of reply bytes copied there.
        /// </summary>
        public unsafe MbusErr CustomFunction(int slaveAddr, int functionCode, byte[] requestData, uint requestLen, byte[] responseData, ref uint responseLen)
        {
            // A null array counts as length 0, so null is accepted only with a zero length:
            // requestData null with requestLen 0 passes, while requestLen 1 returns
            // IllegalArgumentError.
            if ((requestData?.Length ?? 0) < requestLen || (responseData?.Length ?? 0) < responseLen)
            {
                return MbusErr.IllegalArgumentError;
            }
            int result;
            // Pins both buffers and responseLen itself, so native code writes the reply length
            // straight into the caller's variable; a null array pins to a null pointer.
            fixed (byte* requestPtr = requestData)
            fixed (byte* responsePtr = responseData)
            fixed (uint* lengthPtr = &responseLen)
            {
                result = Module1.customFunction(functions, slaveAddr, functionCode, requestPtr, requestLen, responsePtr, lengthPtr);
            }
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        /// <summary>
        /// Fills bufArr with the slave's Report Slave ID data (at most bufArr.Length bytes) and
        /// sets byteCnt to the number of bytes received.
        /// </summary>
        public unsafe MbusErr ReportSlaveId(int slaveAddr, byte[] bufArr, ref int byteCnt)
        {
            int result;
            fixed (byte* bufPtr = bufArr)
            fixed (int* countPtr = &byteCnt)
            {
                // bufArr.Length is passed as the room available, or 0 when bufArr is null.
                result = Module1.reportSlaveId(functions, slaveAddr, bufPtr, bufArr?.Length ?? 0, countPtr);
            }
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOpen()
        {
            // Any nonzero native result means open.
            bool result = Module1.isOpen(functions) != 0;
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void Close()
        {
            Module1.closeProtocol(functions);
            GC.KeepAlive(this);
        }

        public abstract MbusErr Open(string configurationString);

        public abstract MbusProtocolType ProtocolType { get; }

        public string Id => _id;

        public unsafe int Timeout
        {
            get
            {
                // The getters read fields of the native structure directly, while the setters go
                // through Module1 calls.
                int result = functions->timeout;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.setTimeout(functions, value);
                GC.KeepAlive(this);
            }
        }

        public unsafe int PollDelay
        {
            get
            {
                int result = functions->pollDelay;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.setPollDelay(functions, value);
                GC.KeepAlive(this);
            }
        }

        public unsafe int RetryCnt
        {
            get
            {
                int result = functions->retryCnt;
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.setRetryCnt(functions, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Created on the first read and then returned on every later read.
        /// </summary>
        public object Mutex => _mutex ?? (_mutex = new object());

        public unsafe MbusErr LastError
        {
            get
            {
                // Code of the most recent native operation, read from the native structure instead
                // of being kept in managed state.
                int result = functions->lastErr;
                GC.KeepAlive(this);
                return (MbusErr)result;
            }
        }

        public unsafe int LastTryCnt
        {
            get
            {
                int result = functions->lastTryCnt;
                GC.KeepAlive(this);
                return result;
            }
        }

        public abstract string ConfigurationString { get; }
    }

    /// <summary>
    /// Size limits derived from PDU_SIZE, counting the bytes each function spends on its own fields
    /// before the data.
    /// </summary>
    public class MbusConst
    {
        public static readonly int PDU_SIZE = 253;

        /// <summary>
        /// One PDU byte is the function code: 253 - 1 = 252 data bytes.
        /// </summary>
        public static readonly int MAX_DATA_SIZE = PDU_SIZE - 1;

        /// <summary>
        /// One data byte is the byte count: (252 - 1) / 2 = 125 words.
        /// </summary>
        public static readonly int MAX_FC03_WORDS = (MAX_DATA_SIZE - 1) / 2;

        /// <summary>
        /// 125 * 16 = 2000 coils.
        /// </summary>
        public static readonly int MAX_FC01_COILS = MAX_FC03_WORDS * 16;

        /// <summary>
        /// An FC16 request spends 5 bytes on start address, quantity and byte count: (252 - 5) / 2
        /// = 123 words.
        /// </summary>
        public static readonly int MAX_FC16_WORDS = (MAX_DATA_SIZE - 5) / 2;

        /// <summary>
        /// 123 * 16 = 1968 coils.
        /// </summary>
        public static readonly int MAX_FC15_COILS = MAX_FC16_WORDS * 16;

        /// <summary>
        /// The read half of FC23 has the same limit as FC03: 125 words.
        /// </summary>
        public static readonly int MAX_FC23_READ = MAX_FC03_WORDS;

        /// <summary>
        /// FC23 spends 9 bytes on read address, read quantity, write address, write quantity and
        /// byte count: (252 - 9) / 2 = 121 words.
        /// </summary>
        public static readonly int MAX_FC23_WRITE = (MAX_DATA_SIZE - 9) / 2;

        /// <summary>
        /// Size to use for the buffer passed to ReportSlaveId.
        /// </summary>
        public static readonly int REPORT_SLAVEID_MAXSIZE = 64;

        public static readonly int RUNSTATUS_DEFAULT = 255;

        public static readonly int RUNSTATUS_AUTHREQ = 1;
    }

    public class MbusMasterFactory
    {
        /// <summary>
        /// Any other protocolType leaves the result null, so callers must check for null.
        /// </summary>
        public static MbusMaster Create(MbusProtocolType protocolType, string id)
        {
            MbusMaster result = null;
            switch (protocolType)
            {
                case MbusProtocolType.MbusRtu:
                    result = new MbusRtuMaster(id);
                    break;
                case MbusProtocolType.MbusTcp:
                    result = new MbusTcpMaster(id);
                    break;
            }
            return result;
        }
    }

    public partial class MbusRtuMaster : MbusMaster
    {
        /// <summary>
        /// Native RTU object created in the constructor; the base class reaches it through
        /// functions.
        /// </summary>
        private unsafe MbusRtuMasterProtocol* _protocol;

        /// <summary>
        /// These fields hold the settings from the last Open call; ConfigurationString and the
        /// read-only properties echo them.
        /// </summary>
        private string _portName;

        private int _baudrate;

        private int _dataBits;

        private StopBits _stopBits;

        private Parity _parity;

        protected unsafe override MbusMasterFunctions* functions => (MbusMasterFunctions*)(void*)_protocol;

        public override MbusProtocolType ProtocolType => MbusProtocolType.MbusRtu;

        /// <summary>
        /// Allocates the native protocol and runs its constructor in place, as SerialPort does.
        /// </summary>
        public unsafe MbusRtuMaster(string id)
        {
            // If native new returns null, the native constructor is skipped and _protocol stays
            // null.
            MbusRtuMasterProtocol* memory = (MbusRtuMasterProtocol*)Module1.@new((uint)sizeof(MbusRtuMasterProtocol));
            // Stays false only if the native constructor throws, and then the finally frees the
            // raw memory.
            bool flag = false;
            MbusRtuMasterProtocol* protocol;
            try
            {
                protocol = (memory != null) ? Module1.MbusRtuMasterProtocol__MbusRtuMasterProtocol(memory) : null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Module1.delete(memory, (uint)sizeof(MbusRtuMasterProtocol));
                }
            }
            _protocol = protocol;
            _id = id;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same comma layout that Open(string) parses, e.g. "COM1,9600,8,One,None"; before any Open
        /// it gives ",0,0,None,None".
        /// </summary>
        public override string ConfigurationString => string.Format("{0},{1},{2},{3},{4}", _portName, _baudrate, _dataBits, _stopBits, _parity);

        public string PortName => _portName;

        public int Baudrate => _baudrate;

        public int DataBits => _dataBits;

        public StopBits StopBits => _stopBits;

        public Parity Parity => _parity;

        public override MbusErr Open(string configurationString)
        {
            int baudrate = 0;
            int dataBits = 0;
            StopBits stopBits = StopBits.None;
            Parity parity = Parity.None;
            string portName = null;
            // Fields are parsed in order with &&, so the first bad field stops parsing and the
            // port is not opened: "COM1,9600,8" fails at stop bits. A null string throws at Split
            // instead of returning an error.
            if (tryParsePortName(configurationString, ref portName) && tryParseBaudrate(configurationString, ref baudrate) && tryParseDataBits(configurationString, ref dataBits) && tryParseStopBits(configurationString, ref stopBits) && tryParseParity(configurationString, ref parity))
            {
                return Open(portName, baudrate, dataBits, stopBits, parity);
            }
            return MbusErr.IllegalArgumentError;
        }

        /// <summary>
        /// The settings are kept for ConfigurationString even when the port fails to open.
        /// </summary>
        public unsafe MbusErr Open(string portName, int baudrate, int dataBits, StopBits stopBits, Parity parity)
        {
            _portName = portName;
            _baudrate = baudrate;
            _dataBits = dataBits;
            _stopBits = stopBits;
            _parity = parity;
            // The name is copied to unmanaged ANSI memory for the native call and freed right
            // after it returns.
            IntPtr name = Marshal.StringToHGlobalAnsi(portName);
            // StopBits and Parity are passed as their enum numbers.
            int result = Module1.MbusRtuMasterProtocol_openProtocol(_protocol, (sbyte*)(void*)name, baudrate, dataBits, (int)stopBits, (int)parity);
            Marshal.FreeHGlobal(name);
            GC.KeepAlive(this);
            return (MbusErr)result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool tryParsePortName(string configurationString, ref string portName)
        {
            // Each parser splits the whole string again and takes its own position, so fields
            // after the fifth are ignored; an empty string gives one empty port name.
            string[] list = configurationString.Split(',');
            if (list.Length <= 0)
            {
                return false;
            }
            portName = list[0];
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool tryParseBaudrate(string configurationString, ref int baudrate)
        {
            string[] list = configurationString.Split(',');
            if (list.Length <= 1)
            {
                return false;
            }
            return int.TryParse(list[1], out baudrate);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool tryParseDataBits(string configurationString, ref int dataBits)
        {
            string[] list = configurationString.Split(',');
            if (list.Length <= 2)
            {
                return false;
            }
            return int.TryParse(list[2], out dataBits);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool tryParseStopBits(string configurationString, ref StopBits stopBits)
        {
            string[] list = configurationString.Split(',');
            if (list.Length <= 3)
            {
                return false;
            }
            // Enum.TryParse is case-sensitive here and also accepts numbers, so "1" parses as
            // StopBits.One.
            return Enum.TryParse(list[3], out stopBits);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool tryParseParity(string configurationString, ref Parity parity)
        {
            string[] list = configurationString.Split(',');
            if (list.Length <= 4)
            {
                return false;
            }
            return Enum.TryParse(list[4], out parity);
        }
    }

    public class MbusTcpMaster : MbusMaster
    {
        /// <summary>
        /// Native TCP object created in the constructor; the base class reaches it through
        /// functions.
        /// </summary>
        private unsafe MbusTcpMasterProtocol* _protocol;

        private string _hostName;

        protected unsafe override MbusMasterFunctions* functions => (MbusMasterFunctions*)(void*)_protocol;

        public override MbusProtocolType ProtocolType => MbusProtocolType.MbusTcp;

        /// <summary>
        /// Returns exactly what Open was given, so it can be passed back to Open.
        /// </summary>
        public override string ConfigurationString => _hostName;

        public string HostName => _hostName;

        public unsafe MbusTcpMaster(string id)
        {
            // Same pattern as MbusRtuMaster: allocate, construct in place, and free the raw memory
            // if the native constructor throws.
            MbusTcpMasterProtocol* memory = (MbusTcpMasterProtocol*)Module1.@new((uint)sizeof(MbusTcpMasterProtocol));
            bool flag = false;
            MbusTcpMasterProtocol* protocol;
            try
            {
                protocol = (memory != null) ? Module1.MbusTcpMasterProtocol__MbusTcpMasterProtocol(memory) : null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Module1.delete(memory, (uint)sizeof(MbusTcpMasterProtocol));
                }
            }
            _protocol = protocol;
            _id = id;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The host name may end in ":port"; without it the Modbus TCP port 502 is used.
        /// </summary>
        public unsafe override MbusErr Open(string hostName)
        {
            // Stored before the native open, so it is kept even when the connection fails.
            _hostName = hostName;
            IntPtr name = Marshal.StringToHGlobalAnsi(hostName);
            int result = Module1.MbusTcpMasterProtocol_openProtocol(_protocol, (sbyte*)(void*)name);
            Marshal.FreeHGlobal(name);
            GC.KeepAlive(this);
            return (MbusErr)result;
        }
    }
}
