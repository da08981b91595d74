/*
 * Role view models for the three breakers of the main-tie-main closed template, each pairing its
 * role with a role-specific set-points view model and a conditions view model. Every class follows
 * one pattern: keep the typed role, then build its children in the initChildViewModels override,
 * which fills the inherited fields after the base setup.
 */
using EkipConnect.Modules.Tools;

namespace EkipConnect.Modules.Tools.EmbeddedAts.MainTieMainClosed
{
    public class BusTieViewModel : RoleViewModelBase
    {
        #region private
        private readonly EkipConnect.Models.EmbeddedAts.MainTieMainClosed.BusTie _role;
        #endregion private

        #region constructors
        public BusTieViewModel(EkipConnect.Models.EmbeddedAts.MainTieMainClosed.BusTie role)
            : base(role)
        {
            // Assigned before initChildViewModels runs, because the override hands _role to both
            // child view models.
            _role = role;

            initChildViewModels();
        }
        #endregion constructors

        #region overrides
        protected override void initChildViewModels()
        {
            // Base setup runs first, so the two assignments below are the last word on these
            // inherited fields.
            base.initChildViewModels();

            _setPointsViewModel = new BusTieSetPointsViewModel(_role);
            _conditionsViewModel = new RoleConditionsViewModel(_role);
        }
        #endregion overrides
    }

    public class Main1ViewModel : RoleViewModelBase
    {
        #region private
        private readonly EkipConnect.Models.EmbeddedAts.MainTieMainClosed.Main1 _role;
        #endregion private

        #region constructors
        public Main1ViewModel(EkipConnect.Models.EmbeddedAts.MainTieMainClosed.Main1 role)
            : base(role)
        {
            _role = role;

            initChildViewModels();
        }
        #endregion constructors

        #region overrides
        protected override void initChildViewModels()
        {
            base.initChildViewModels();

            // Only the set-points type differs between the three classes; conditions use
            // RoleConditionsViewModel for all.
            _setPointsViewModel = new Main1SetPointsViewModel(_role);
            _conditionsViewModel = new RoleConditionsViewModel(_role);
        }
        #endregion overrides
    }

    public class Main2ViewModel : RoleViewModelBase
    {
        #region private
        private readonly EkipConnect.Models.EmbeddedAts.MainTieMainClosed.Main2 _role;
        #endregion private

        #region constructors
        public Main2ViewModel(EkipConnect.Models.EmbeddedAts.MainTieMainClosed.Main2 role)
            : base(role)
        {
            _role = role;

            initChildViewModels();
        }

        #endregion constructors
        #region overrides
        protected override void initChildViewModels()
        {
            base.initChildViewModels();

            _setPointsViewModel = new Main2SetPointsViewModel(_role);
            _conditionsViewModel = new RoleConditionsViewModel(_role);
        }
        #endregion overrides
    }
}
