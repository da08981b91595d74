
/*
 * Base for role set-point view models, keeping the given role in a protected field for subclasses.
 */
namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    public abstract class RoleSetPointsViewModelBase : ViewModelBase
    {
        protected Models.EmbeddedAts.RoleBase _role;

        protected RoleSetPointsViewModelBase(Models.EmbeddedAts.RoleBase role)
        {
            _role = role;
        }
    }
}
