/*
 * Holds the device's I/O port settings and moves them to and from the device. The port list is
 * built once from the model's capability. ReadCollection and WriteCollection then walk it port by
 * port, transferring each port's own properties and adding a step for ports set to pulse output or
 * alarm output. That step writes a pointer property to select a device record, then reads or
 * writes a shared buffer object, all inside one CommunicationManager.Atomic call on the device's
 * protocol. Reading alarm outputs uses the alarm lists already held by the M4MBase, not the
 * device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using EkipConnect.Helpers;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models.M4M
{
    public class IOConfiguration : DeviceBindableBase
    {

        #region Private fields
        private readonly M4MBase _m4m;
        private readonly CapabilityManager _capabilityManager;
        #endregion Private fields

        #region Public properties

        /// <summary>
        /// One shared staging buffer for every pulse-output read or write; values pass through it
        /// to or from a port, so it holds whichever port was handled last.
        /// </summary>
        public PulseOutput PulseOutputBuffer { get; } = new PulseOutput();
        /// <summary>
        /// Staging register for the simple alarm selected by SimpleAlarmPointer; it is read, given
        /// the port as output and written back whole.
        /// </summary>
        public AlarmActionRegister SimpleAlarmActionRegister { get; } = new AlarmActionRegister();
        /// <summary>
        /// Same role as the simple register, for the complex alarm selected by ComplexAlarmPointer.
        /// </summary>
        public AlarmActionRegister ComplexAlarmActionRegister { get; } = new AlarmActionRegister();
        public IOPortCollection Ports { get; } = new IOPortCollection();

        #endregion Public properties

        #region Pointers

        /// <summary>
        /// The pointers are written to the device by name through WriteProperty to choose which
        /// pulse instance, port or alarm the buffers address; each holds the last value written.
        /// </summary>
        public int PulseInstancePointer { get; set; }
        public int PulsePortPointer { get; set; }
        public int SimpleAlarmPointer { get; set; }
        public int ComplexAlarmPointer { get; set; }
        #endregion Pointers

        #region Constructor

        /// <summary>
        /// Ports are built here once; later reads and writes reuse the same IOPort objects.
        /// </summary>
        public IOConfiguration(M4MBase m4m)
        {
            _m4m = m4m;
            _capabilityManager = new CapabilityManager(_m4m);
            initPorts();
        }

        #endregion Constructor

        #region Methods

        private void initPorts()
        {
            // Each port keeps its index pair and the function list for its communication index; on
            // the layout with indexes 5 and 6, the port shown as 3 is looked up with 5.
            foreach(var indexPair in _capabilityManager.IOCapability.Indexes)
                Ports.Add(new IOPort
                {
                    IndexPair = indexPair,
                    AvailableFunctions = _capabilityManager.IOCapability.GetAvaiableFunctions(indexPair.CommunicationIndex).ToList()
                });
        }


        /// <summary>
        /// Selects the pulse instance for the port's communication index, reads the buffer and
        /// copies it into the port. SyncProperties and CopyTo run even when the pointer write or
        /// the read failed, so the port then receives whatever the buffer held.
        /// </summary>
        private bool readPulseOutput(IOPort port)
        {
            short error = 1;
            PulseInstancePointer = port.Index;
            var result = (error != 0)
            && WriteProperty(nameof(PulseInstancePointer))
            && PulseOutputBuffer.ReadProperties();
            PulseOutputBuffer.SyncProperties();
            PulseOutputBuffer.CopyTo(port.PulseOutputConfiguration);
            return result;
        }

        /// <summary>
        /// True only when Atomic returns commErr.Success for the grouped pointer write and buffer
        /// read.
        /// </summary>
        private bool atomicReadPulseOutput(IOPort port)
            => CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () =>
            {
                return readPulseOutput(port);
            }) == commErr.Success;

        /// <summary>
        /// Returns true without device access unless the port is set to PulseOutput. Both pointers
        /// take the port's communication index, the port settings are copied into the shared
        /// buffer, and the buffer is written as one block; each step runs only if all earlier ones
        /// succeeded.
        /// </summary>
        private bool writePulseOutput(IOPort port)
        {
            bool result = true;
            if (port.Function != IOFunction.PulseOutput) return true;
            PulseInstancePointer = PulsePortPointer = port.Index;
            port.PulseOutputConfiguration.CopyTo(PulseOutputBuffer);

            result = result && WriteProperty(nameof(PulseInstancePointer));
            result = result && WriteProperty(nameof(PulsePortPointer));

            result = result && PulseOutputBuffer.WriteProperties(new WriteOptions { WriteAsBlock = true});
            return result;
        }

        private bool atomicWritePulseOutput(IOPort port)
           => CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () =>
           {
               return writePulseOutput(port);
           }) == commErr.Success;

        /// <summary>
        /// Links the alarm chosen in the port's alarm settings to this port: the alarm pointer is
        /// written, that alarm's action register is read, its output is set to the port index and
        /// the register is written back as a block. Reading first means the register's other fields
        /// go back as the device reported them.
        /// </summary>
        private bool writeAlarmOutput(IOPort port)
        {
            bool result = true;
            if (port.Function != IOFunction.AlarmOutput) return true;
            if (port.AlarmOutputConfiguration.AlarmKind == AlarmKind.Simple)
            {
                SimpleAlarmPointer = port.AlarmOutputConfiguration.AlarmIndex;
                result = result && WriteProperty(nameof(SimpleAlarmPointer));

                result = result && SimpleAlarmActionRegister.ReadProperties();
                SimpleAlarmActionRegister.SyncProperties();
                SimpleAlarmActionRegister.SetOutput(port.Index);
                result = result && SimpleAlarmActionRegister.WriteProperties(new WriteOptions { WriteAsBlock = true });
            }
            // Complex alarms are written only when the capability manager allows them; otherwise a
            // complex choice writes nothing and the method returns true.
            if (port.AlarmOutputConfiguration.AlarmKind == AlarmKind.Complex && _capabilityManager.AllowComplexAlarms)
            {
                ComplexAlarmPointer = port.AlarmOutputConfiguration.AlarmIndex;
                result = result && WriteProperty(nameof(ComplexAlarmPointer));
                result = result && ComplexAlarmActionRegister.ReadProperties();
                ComplexAlarmActionRegister.SyncProperties();
                ComplexAlarmActionRegister.SetOutput(port.Index);
                result = result && ComplexAlarmActionRegister.WriteProperties(new WriteOptions { WriteAsBlock = true });
            }
            return result;
        }

        private bool atomicWriteAlarmOutput(IOPort port)
                 => CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () =>
                 {
                     return writeAlarmOutput(port);
                 }) == commErr.Success;

        /// <summary>
        /// Finds which alarm drives this port, using the alarm lists in the M4MBase without device
        /// access. Simple alarms 1 to 24 are checked first, then complex alarms 1 to 3; the first
        /// match wins. AlarmIndex 0 means no alarm points at the port, and AlarmKind then keeps its
        /// previous value.
        /// </summary>
        private void readAlarmOutput(IOPort port)
        {
            for (int i = 1; i < 25; i++)
            {
                // Alarm number i sits at list position i - 1; if Alarms[2] names port 5, port 5
                // gets AlarmIndex 3 and kind Simple.
                if (_m4m.Alarms[i - 1].ActionRegister.IOPortNumber == port.Index)
                {
                    port.AlarmOutputConfiguration.AlarmIndex = i;
                    port.AlarmOutputConfiguration.AlarmKind = AlarmKind.Simple;
                    return;
                }
            }
            // The null check is part of the loop condition, so models without a complex alarm list
            // skip this loop.
            for (int i = 1; _m4m.ComplexAlarms != null && i < 4; i++)
            {
                if (_m4m.ComplexAlarms[i - 1].ActionRegister.IOPortNumber == port.Index)
                {
                    port.AlarmOutputConfiguration.AlarmIndex = i;
                    port.AlarmOutputConfiguration.AlarmKind = AlarmKind.Complex;
                    return;
                }
            }
            port.AlarmOutputConfiguration.AlarmIndex = 0;
        }

        /// <summary>
        /// Runs without progress reporting and with a token that is never cancelled.
        /// </summary>
        public bool ReadCollection() => ReadCollection(null, default);
        /// <summary>
        /// Reads each port's properties, then fills in the alarm or pulse details its function
        /// needs. With &amp;&amp;, once a step fails, later ReadProperties and pulse reads are
        /// skipped, but SyncProperties and the alarm lookup still run for each port. Cancellation
        /// is checked after each port, so a cancelled read throws OperationCanceledException with
        /// the earlier ports already updated.
        /// </summary>
        public bool ReadCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            bool result = true;
            int i = 1;
            foreach (var port in Ports)
            {
                result = result && port.ReadProperties();
                port.SyncProperties();
                switch (port.Function)
                {
                    case IOFunction.AlarmOutput: readAlarmOutput(port); break;
                    case IOFunction.PulseOutput: result = result && atomicReadPulseOutput(port); break;
                }
                // Integer percentage of ports done; with 4 ports it reports 25, 50, 75 and 100.
                // The loop body never runs for an empty list, so Count is not zero here.
                progress?.Report(new ProgressInfo { Progress = ((i * 100) / Ports.Count) });
                i++;
                token.ThrowIfCancellationRequested();
            }
            return result;
        }

        public bool WriteCollection() => WriteCollection(null, default);
        /// <summary>
        /// Writes each port's own properties first, then its alarm or pulse step. After the first
        /// failure, &amp;&amp; skips all later writes, while progress reports and cancellation
        /// checks still run for each port.
        /// </summary>
        public bool WriteCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            var result = true;
            int i = 1;
            foreach (var port in Ports)
            {
                result = result && port.WriteProperties();
                switch (port.Function)
                {
                    case IOFunction.AlarmOutput: result = result && atomicWriteAlarmOutput(port); break;
                    case IOFunction.PulseOutput: result = result && atomicWritePulseOutput(port); break;
                }
                progress?.Report(new ProgressInfo { Progress = ((i * 100) / Ports.Count) });
                i++;
                token.ThrowIfCancellationRequested();
            }
            return result;
        }

        #endregion Methods
    }
}
