/*
 * Builds the role view model for the MainGeneratorOpen template and swaps in this template's own
 * conditions view model once the base has created the shared child view models.
 */
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.EmbeddedAts;
using EkipConnect.Models.EmbeddedAts.MainGeneratorOpen;

namespace EkipConnect.Modules.Tools.EmbeddedAts.MainGeneratorOpen
{
    public class RoleViewModel : RoleViewModelBase
    {
        private readonly Role _role;

        public RoleViewModel(Role role) : base(role)
        {
            _role = role;
            // Called after _role is assigned, because the override below reads _role to build the
            // conditions view model.
            initChildViewModels();
        }
    
        protected override void initChildViewModels()
        {
            base.initChildViewModels();

            // Assigned after the base call, so this template's conditions view model is the one
            // left in _conditionsViewModel.
            _conditionsViewModel = new RoleConditionsViewModel(_role);
        }
    }
}
