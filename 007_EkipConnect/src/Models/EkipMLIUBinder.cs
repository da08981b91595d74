using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class EkipMLIUBinder : IDeviceBinder<EkipMLIU>
    {
        private EkipMLIU _ekipMLIU;
        private ModbusMap _map;

        public void Bind(EkipMLIU ekipMLIU)
        {
            _ekipMLIU = ekipMLIU;
            _map = _ekipMLIU.ModbusMap;

            bindProtections();
        }

        private void bindProtections()
        {
            ekipProtectionL protectionL = _ekipMLIU.ProtectionSets["Manual"].Protections["L"] as ekipProtectionL;
            ekipProtectionI protectionI = _ekipMLIU.ProtectionSets["Manual"].Protections["I"] as ekipProtectionI;

            // Validity is bound per protection through GetValidityRuleById, not as one rule on the
            // set. nameof(protectionL.IsValid) only yields "IsValid", so it also names the member
            // for protectionI.
            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.IsValid), _map.GetValidityRuleById("ManualSettings.ProtectionL"), null, true);
            DeviceBindingHelper.SetBinding(protectionI, nameof(protectionL.IsValid), _map.GetValidityRuleById("ManualSettings.ProtectionI"), null, true);

            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.Threshold), _map.GetVariableById("ManualSettings.ProtectionL.Threshold"), null, true);
            // TripClass is bound to two variables, suffixed Maxv399 and Minv400, each tagged with
            // its suffix as the fourth argument.
            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.TripClass), _map.GetVariableById("ManualSettings.ProtectionL.TripClassMaxv399"), "TripClassMaxv399", true);
            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.TripClass), _map.GetVariableById("ManualSettings.ProtectionL.TripClassMinv400"), "TripClassMinv400", true);

            DeviceBindingHelper.SetBinding(protectionI, nameof(protectionI.Threshold), _map.GetVariableById("ManualSettings.ProtectionI.Threshold"), null, true);
        }
    }
}
