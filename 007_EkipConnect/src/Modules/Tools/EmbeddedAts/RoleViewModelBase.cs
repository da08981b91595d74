/*
 * Base for role view models: it keeps the role model and exposes three child view models
 * read-only. The constructor creates none of them, so each property returns null until a derived
 * class fills it in.
 */
using EkipConnect.Models.EmbeddedAts;


namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    public abstract class RoleViewModelBase : ViewModelBase
    {
        private readonly RoleBase _role;

        protected RoleSetPointsViewModelBase _setPointsViewModel;

        protected RoleAssociationViewModel _associationViewModel;

        protected RoleConditionsViewModelBase _conditionsViewModel;

        protected
            RoleViewModelBase(
            RoleBase role)
        {
            _role = role;
        }

        public RoleSetPointsViewModelBase SetPointsViewModel => _setPointsViewModel;

        public RoleAssociationViewModel AssociationViewModel => _associationViewModel;

        public RoleConditionsViewModelBase ConditionsViewModel => _conditionsViewModel;

        /// <summary>
        /// Only the association child is built here; overrides that also set the set-point and
        /// condition fields should call this base version, or AssociationViewModel stays null.
        /// </summary>
        protected virtual void
            initChildViewModels()
        {
            _associationViewModel = new RoleAssociationViewModel(_role);
        }
    }
}
