using System;
using EkipConnect.Communication.EkipProtocols;
using EkipConnect.Core.Flash;
using EkipConnect.Services.Modbus;
using EkipConnect.Modbus;
using EkipConnect.Communication;
using EkipConnect.Services.Ekip;
using EkipConnect.Models.Interfaces;
using PcapDotNet.Packets.IpV4;
using EkipConnect.Exceptions;
using EkipConnect.Resources.Localization;
using System.Windows.Forms;
using EkipConnect.Models.SmartLock;

namespace EkipConnect.Models
{
    /// <summary>
    /// Same as the Modbus TCP module apart from its identifier and display name; nothing else is
    /// overridden.
    /// </summary>
    public class ModbusTcpRedundantModule : ModbusTcpModule
    {
        public override string ModuleId => "ModbusTcpRedundant";

        public override String Name => "Ekip COM Modbus TCP Redundant";
    }

}
