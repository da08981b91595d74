/*
 * Variant of the 2I protection with its own initials, name and localized description.
 */
using System.ComponentModel.DataAnnotations;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class emax2dProtection2IRelt : emax2dProtection2I
    {
        public emax2dProtection2IRelt() : base()
        {
            _initials = "2I-RELT";
            _name = "2I 50 - RELT";
            _description = SharedLocals.ProtectionType2IRELT;
        }

        /// <summary>
        /// Runs the action named "ConfigureReltModule" through ExecuteAction and returns its
        /// boolean result.
        /// </summary>
        public bool ConfigureReltModule() => ExecuteAction("ConfigureReltModule");

    }
}
