/*
 * Defines OV2 as ProtectionOV with its voltage kind taken from the base constructor and only
 * initials, name and description replaced.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// OV2 59 – Funzione di massima tensione 2
    /// </summary>
    public class ProtectionOV2 : ProtectionOV
    {
        public ProtectionOV2()
        {
            _initials = "OV2";
            _name = "OV2 59";
            _description = SharedLocals.ProtectionTypeOV2;
        }
    }
}
