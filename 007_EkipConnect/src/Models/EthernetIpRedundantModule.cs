using System;
using EkipConnect.Communication.EkipProtocols;
using EkipConnect.Core.Flash;
using EkipConnect.Services.Modbus;
using EkipConnect.Modbus;
using EkipConnect.Communication;
using EkipConnect.Services.Ekip;

namespace EkipConnect.Models
{
    /// <summary>
    /// Same as the EtherNet/IP module apart from its identifier and display name.
    /// </summary>
    public class EthernetIpRedundantModule : EthernetIpModule
    {
        public override string ModuleId => "EthernetIpRedundant";

        public override String Name => "Ekip COM Ethernet IP Redundant";
    }
}
