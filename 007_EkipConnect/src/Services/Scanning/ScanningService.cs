/*
 * Plain data carriers for Modbus scanning: ScanInfo pairs a ModbusProtocol with its
 * ReportSlaveIdInfo and is fixed once built, while ScannedArgs and ScanningArgs are event
 * arguments filled through public setters.
 */
using System;
using EkipConnect.Services.Communication;

namespace EkipConnect.Services.Scanning
{
    public class ScanInfo
    {
        public ScanInfo(ModbusProtocol protocol, ReportSlaveIdInfo reportSlaveId)
        {
            this.Protocol = protocol;
            this.ReportSlaveId = reportSlaveId;
        }

        public ModbusProtocol Protocol { get; private set; }
        public ReportSlaveIdInfo ReportSlaveId { get; private set; }
    }

    public class ScannedArgs : EventArgs
    {
        public ModbusProtocol Protocol { get; set; }
        public bool Verified { get; set; }
    }

    public class ScanningArgs : EventArgs
    {
        public ModbusProtocol Protocol { get; set; }
    }
}
