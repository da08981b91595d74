using EkipConnect.Communication.EkipProtocols;
using EkipConnect.Core.Flash;
using EkipConnect.Services.Modbus;
using System;
using EkipConnect.Modbus;
using EkipConnect.Communication;
using EkipConnect.Services.Ekip;

namespace EkipConnect.Models
{
    /// <summary>
    /// Same as the Profibus module apart from its identifier and display name.
    /// </summary>
    public class ProfibusRedundantModule : ProfibusModule
    {
        public override string ModuleId => "ProfibusRedundant";

        public override String Name => "Ekip COM Profibus Redundant";
    }
}
