// Stand-in for the native structs of the Modbus master library that 008's C++/CLI wrapper
// (EkipConnect.Modbus) was linked against: MbusMasterFunctions, MbusRtuMasterProtocol,
// MbusTcpMasterProtocol and HmSerialPort. Only the fields the wrapper reads are laid out; the
// managed transport behind each one is held through a GCHandle.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Common head of every master protocol: the wrapper reads these fields directly.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct MbusMasterFunctions
{
    /// <summary>Reply time-out of one try, in milliseconds.</summary>
    public int timeout;

    /// <summary>Least time between the end of one transaction and the start of the next, in milliseconds.</summary>
    public int pollDelay;

    /// <summary>Further tries after a failed first one (time-out, checksum or frame errors only).</summary>
    public int retryCnt;

    public int lastErr;

    public int lastTryCnt;

    public IntPtr engine;
}

/// <summary>
/// Modbus RTU master; begins with the common head so the wrapper can cast it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct MbusRtuMasterProtocol
{
    public MbusMasterFunctions functions;
}

/// <summary>
/// Modbus TCP master; begins with the common head so the wrapper can cast it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct MbusTcpMasterProtocol
{
    public MbusMasterFunctions functions;
}

/// <summary>
/// Plain serial port used for firmware transfers.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct HmSerialPort
{
    public IntPtr engine;
}
