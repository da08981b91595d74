/*
 * Defines S(V)2 as ProtectionSofV with the same curve settings and kind, replacing only initials,
 * name and description.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// S(V)2 51V – Funzione I(V) 2
    /// </summary>
    public class ProtectionSofV2 : ProtectionSofV
    {
        public ProtectionSofV2()
        {
            _initials = "S(V)2";
            _name = "S(V)2 51V";
            _description = SharedLocals.ProtectionTypeSofV2;
        }
    }
}
