// Stand-in for the native functions of the Modbus library that 008's C++/CLI wrapper
// (EkipConnect.Modbus) calls through its module class: memory, error texts, logging, the master
// protocols (RTU, TCP) and the plain serial port. Each entry point takes the native struct the
// wrapper holds and hands on to the managed transport kept behind it (MasterProtocol.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ModbusEngine;

/// <summary>
/// Bridges the wrapper's native calls to managed transports: each constructor entry point puts a
/// GCHandle to a new RtuMasterProtocol, TcpMasterProtocol or SerialLine in the struct's engine
/// field and sets the defaults (1000 ms time-out, no poll delay, no retries), and every later call
/// takes the handle back out with GCHandle.FromIntPtr and hands on to that object, so a constructor
/// must run before any other call on the same struct. The register entry points differ only in the
/// function code they pass. The setters keep the old value when given one out of range. Error texts
/// are made once per code and kept in a lock-guarded cache, so the returned pointer stays valid for
/// later calls. Log lines reach the registered function pointer only while logging is enabled and a
/// pointer is set.
/// </summary>
public static unsafe class Module1
{
    private const int LogSenderModbus = 1;

    private static readonly Dictionary<int, IntPtr> _errorTexts = new Dictionary<int, IntPtr>();

    private static IntPtr _logFunction;

    private static bool _logEnabled;

    public static void* @new(uint size)
    {
        return (void*)Marshal.AllocHGlobal((int)size);
    }

    public static void delete(void* ptr, uint size)
    {
        delete(ptr);
    }

    public static void delete(void* ptr)
    {
        if (ptr != null)
            Marshal.FreeHGlobal((IntPtr)ptr);
    }

    /// <summary>
    /// An exception pointer is 8 bytes that only this module reads; no native exception is ever
    /// stored in one here.
    /// </summary>
    public static void __ExceptionPtrCopy(void* target, void* source)
    {
        *(long*)target = source != null ? *(long*)source : 0;
    }

    public static void __ExceptionPtrDestroy(void* target)
    {
        *(long*)target = 0;
    }

    public static sbyte* getBusProtocolErrorText(int errCode)
    {
        lock (_errorTexts)
        {
            if (!_errorTexts.TryGetValue(errCode, out IntPtr text))
            {
                string message = errCode == MasterProtocol.Success ? "Operation was successful"
                    : errCode >= MasterProtocol.ExceptionResponse && errCode < 256 ? $"Modbus exception response, code {errCode - MasterProtocol.ExceptionResponse}"
                    : errCode >= 128 && errCode < 256 ? $"Fieldbus protocol error {errCode}"
                    : errCode >= 64 && errCode < 128 ? $"I/O error {errCode}"
                    : $"Error {errCode}";
                _errorTexts[errCode] = text = Marshal.StringToHGlobalAnsi(message);
            }
            return (sbyte*)text;
        }
    }

    public static bool getLogEnabled()
    {
        return _logEnabled;
    }

    public static void setLogEnabled(bool enabled)
    {
        _logEnabled = enabled;
    }

    /// <summary>
    /// Registers the callback that receives log lines: a narrow C string, a level and a sender.
    /// It is called through the pointer itself: Mono hands back the caller's own delegate type
    /// for a pointer made from a managed delegate, so no delegate type of this side fits it.
    /// </summary>
    public static void setLogFunction(IntPtr logFunction)
    {
        _logFunction = logFunction;
    }

    internal static void log(int level, string text)
    {
        var logFunction = (delegate* unmanaged[Stdcall]<sbyte*, int, int, void>)_logFunction;
        if (!_logEnabled || logFunction == null)
            return;
        IntPtr message = Marshal.StringToHGlobalAnsi(text);
        try
        {
            logFunction((sbyte*)message, level, LogSenderModbus);
        }
        finally
        {
            Marshal.FreeHGlobal(message);
        }
    }

    private static T engine<T>(IntPtr handle) where T : class
    {
        return (T)GCHandle.FromIntPtr(handle).Target;
    }

    private static MasterProtocol master(MbusMasterFunctions* functions)
    {
        return engine<MasterProtocol>(functions->engine);
    }

    private static void init(MbusMasterFunctions* functions, MasterProtocol protocol)
    {
        functions->timeout = 1000;
        functions->pollDelay = 0;
        functions->retryCnt = 0;
        functions->lastErr = 0;
        functions->lastTryCnt = 0;
        functions->engine = GCHandle.ToIntPtr(GCHandle.Alloc(protocol));
    }

    public static MbusRtuMasterProtocol* MbusRtuMasterProtocol__MbusRtuMasterProtocol(MbusRtuMasterProtocol* protocol)
    {
        init(&protocol->functions, new RtuMasterProtocol());
        return protocol;
    }

    public static MbusTcpMasterProtocol* MbusTcpMasterProtocol__MbusTcpMasterProtocol(MbusTcpMasterProtocol* protocol)
    {
        init(&protocol->functions, new TcpMasterProtocol());
        return protocol;
    }

    public static int MbusRtuMasterProtocol_openProtocol(MbusRtuMasterProtocol* protocol, sbyte* portName, int baudRate, int dataBits, int stopBits, int parity)
    {
        return engine<RtuMasterProtocol>(protocol->functions.engine).Open(new string(portName), baudRate, dataBits, stopBits, parity);
    }

    public static int MbusTcpMasterProtocol_openProtocol(MbusTcpMasterProtocol* protocol, sbyte* hostName)
    {
        return engine<TcpMasterProtocol>(protocol->functions.engine).Open(new string(hostName), protocol->functions.timeout);
    }

    public static void closeProtocol(MbusMasterFunctions* functions)
    {
        master(functions).Close();
    }

    public static int isOpen(MbusMasterFunctions* functions)
    {
        return master(functions).IsOpen ? 1 : 0;
    }

    public static void setTimeout(MbusMasterFunctions* functions, int timeout)
    {
        if (timeout > 0)
            functions->timeout = timeout;
    }

    public static void setPollDelay(MbusMasterFunctions* functions, int pollDelay)
    {
        if (pollDelay >= 0)
            functions->pollDelay = pollDelay;
    }

    public static void setRetryCnt(MbusMasterFunctions* functions, int retryCnt)
    {
        if (retryCnt >= 0)
            functions->retryCnt = retryCnt;
    }

    public static int readMultipleRegisters(MbusMasterFunctions* functions, int slaveAddr, int startRef, short* regArr, int refCnt)
    {
        return master(functions).ReadRegisters(functions, 0x03, slaveAddr, startRef, regArr, refCnt);
    }

    public static int readInputRegisters(MbusMasterFunctions* functions, int slaveAddr, int startRef, short* regArr, int refCnt)
    {
        return master(functions).ReadRegisters(functions, 0x04, slaveAddr, startRef, regArr, refCnt);
    }

    public static int writeMultipleRegisters(MbusMasterFunctions* functions, int slaveAddr, int startRef, short* regArr, int refCnt)
    {
        return master(functions).WriteRegisters(functions, 0x10, slaveAddr, startRef, regArr, refCnt);
    }

    public static int writeSingleRegister(MbusMasterFunctions* functions, int slaveAddr, int regAddr, short regVal)
    {
        return master(functions).WriteRegister(functions, 0x06, slaveAddr, regAddr, regVal);
    }

    public static int readReservedHoldingRegisters(MbusMasterFunctions* functions, int slaveAddr, int startRef, short* regArr, int refCnt)
    {
        return master(functions).ReadRegisters(functions, 0x64, slaveAddr, startRef, regArr, refCnt);
    }

    public static int readReservedInputRegisters(MbusMasterFunctions* functions, int slaveAddr, int startRef, short* regArr, int refCnt)
    {
        return master(functions).ReadRegisters(functions, 0x65, slaveAddr, startRef, regArr, refCnt);
    }

    public static int writeReservedSingleRegister(MbusMasterFunctions* functions, int slaveAddr, int regAddr, short regVal)
    {
        return master(functions).WriteRegister(functions, 0x66, slaveAddr, regAddr, regVal);
    }

    public static int writeReservedMultipleRegisters(MbusMasterFunctions* functions, int slaveAddr, int startRef, short* regArr, int refCnt)
    {
        return master(functions).WriteRegisters(functions, 0x67, slaveAddr, startRef, regArr, refCnt);
    }

    public static int readExtendedRegisters(MbusMasterFunctions* functions, int slaveAddr, int fileNumber, int startRef, short* regArr, int refCnt)
    {
        return master(functions).ReadFileRegisters(functions, slaveAddr, fileNumber, startRef, regArr, refCnt);
    }

    public static int customFunction(MbusMasterFunctions* functions, int slaveAddr, int functionCode, byte* requestData, uint requestLen, byte* responseData, uint* responseLen)
    {
        int byteCnt = 0;
        int result = master(functions).Custom(functions, slaveAddr, functionCode, requestData, requestLen, responseData, (int)*responseLen, &byteCnt);
        *responseLen = (uint)byteCnt;
        return result;
    }

    public static int reportSlaveId(MbusMasterFunctions* functions, int slaveAddr, byte* bufArr, int maxSize, int* byteCnt)
    {
        return master(functions).Custom(functions, slaveAddr, 0x11, null, 0, bufArr, maxSize, byteCnt);
    }

    public static HmSerialPort* HmSerialPort__HmSerialPort(HmSerialPort* port)
    {
        port->engine = GCHandle.ToIntPtr(GCHandle.Alloc(new SerialLine()));
        return port;
    }

    public static int HmSerialPort_openPort(HmSerialPort* port, sbyte* portName)
    {
        return engine<SerialLine>(port->engine).Open(new string(portName));
    }

    public static void HmSerialPort_close(HmSerialPort* port)
    {
        engine<SerialLine>(port->engine).Close();
    }

    public static int HmSerialPort_config(HmSerialPort* port, int baudRate, int dataBits, int stopBits, int parity, int flowControl)
    {
        return engine<SerialLine>(port->engine).Config(baudRate, dataBits, stopBits, parity, flowControl);
    }

    public static int HmSerialPort_flush(HmSerialPort* port)
    {
        return engine<SerialLine>(port->engine).Flush();
    }

    public static int HmSerialPort_isOpen(HmSerialPort* port)
    {
        return engine<SerialLine>(port->engine).IsOpen ? 1 : 0;
    }

    public static int HmSerialPort_send(HmSerialPort* port, byte* buffer, uint length, int timeout)
    {
        byte[] data = new byte[length];
        Marshal.Copy((IntPtr)buffer, data, 0, (int)length);
        return engine<SerialLine>(port->engine).Send(data, (int)length, timeout);
    }

    /// <summary>
    /// Reads up to length bytes within readTotalTimeoutMultiplier * length +
    /// readTotalTimeoutConstant milliseconds, stopping early after readIntervalTimeout
    /// milliseconds (0: no limit) without a byte.
    /// </summary>
    public static int HmSerialPort_receive(HmSerialPort* port, byte* buffer, uint length, uint* bytesRead, uint readIntervalTimeout, uint readTotalTimeoutMultiplier, uint readTotalTimeoutConstant)
    {
        byte[] data = new byte[length];
        int read = 0;
        DateTime deadline = DateTime.UtcNow.AddMilliseconds((double)readTotalTimeoutMultiplier * length + readTotalTimeoutConstant);
        int result = engine<SerialLine>(port->engine).Receive(data, 0, (int)length, ref read, (int)readIntervalTimeout, deadline);
        Marshal.Copy(data, 0, (IntPtr)buffer, read);
        *bytesRead = (uint)read;
        return result;
    }
}
