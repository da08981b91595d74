using EkipConnect.Communication.EkipProtocols;
using EkipConnect.Core.Flash;
using EkipConnect.Communication;
using EkipConnect.Services.Modbus;
using System;
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    /// <summary>
    /// Same as the Profinet module apart from its identifier and display name.
    /// </summary>
    public class ProfinetRedundantModule : ProfinetModule
    {
        public override string ModuleId => "ProfinetRedundant";

        public override String Name => "Ekip COM Profinet Redundant";
    }
}
