/*
 * Defines the five tile categories of the interface-protection tool, each tied by
 * DescriptionResource to a description key in the "Resources" set.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public enum tileCategoryType
    {
        #region Plant

        /// <summary>
        /// No values are explicit, so members number 0 to 4 in declaration order, and reordering
        /// them changes any stored numbers.
        /// </summary>
        [DescriptionResource("PlantSettings", "Resources")]
        Plant,

        #endregion Plant

        #region Protections

        [DescriptionResource("ProtectionSettings", "Resources")]
        Protections,

        #endregion Protections

        #region Contacts

        [DescriptionResource("ContactsConfiguration", "Resources")]
        Contacts,

        #endregion Contacts

        #region Special

        [DescriptionResource("SpecialSettings", "Resources")]
        Special,

        #endregion Special

        #region Test

        [DescriptionResource("Test", "Resources")]
        Test

        #endregion Test
    }
}
