/*
 * Ties the MainGeneratorOpen role conditions to the shared conditions base, passing the role
 * straight to the base constructor and adding nothing.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using EkipConnect.Attributes;
using EkipConnect.Models.EmbeddedAts.MainGeneratorOpen;

namespace EkipConnect.Modules.Tools.EmbeddedAts.MainGeneratorOpen
{
    public class RoleConditionsViewModel : RoleConditionsViewModelBase
    {
        public RoleConditionsViewModel(Role role) : base(role)
        {
        }
    }
}
