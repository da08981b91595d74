/*
 * Defines UV2 as ProtectionUV with its voltage kind taken from the base constructor and only
 * initials, name and description replaced.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// UV2 27 – Funzione di minima tensione 2
    /// </summary>
    public class ProtectionUV2 : ProtectionUV
    {
        public ProtectionUV2()
        {
            _initials = "UV2";
            _name = "UV2 27";
            _description = SharedLocals.ProtectionTypeUV2;
        }
    }
}
