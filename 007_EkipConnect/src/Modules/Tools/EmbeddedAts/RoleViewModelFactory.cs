/*
 * Chooses a role view model by the role's runtime type, checking the five known role types in turn
 * and returning the first match. Main1, Main2 and BusTie each get their own view model class. Main
 * and Generator share MainGeneratorOpen.RoleViewModel. Any other role, or null, returns null.
 */
using EkipConnect.Models.EmbeddedAts;


namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    public static class RoleViewModelFactory
    {
        public static RoleViewModelBase
            CreateRoleViewModel(
            RoleBase role)
        {
            // Each is check is paired with an as cast of the same type, so the argument passed on
            // is never null inside a branch.
            if (role is Models.EmbeddedAts.MainTieMainClosed.Main1)
            {
                return new MainTieMainClosed.Main1ViewModel(
                    role as Models.EmbeddedAts.MainTieMainClosed.Main1);
            }
            else if (role is Models.EmbeddedAts.MainTieMainClosed.Main2)
            {
                return new MainTieMainClosed.Main2ViewModel(
                    role as Models.EmbeddedAts.MainTieMainClosed.Main2);
            }
            else if (role is Models.EmbeddedAts.MainTieMainClosed.BusTie)
            {
                return new MainTieMainClosed.BusTieViewModel(
                    role as Models.EmbeddedAts.MainTieMainClosed.BusTie);
            }
            else if (role is Models.EmbeddedAts.MainGeneratorOpen.Main)
            {
                // Main and Generator build the same view model class and differ only in the type
                // of role passed in.
                return new MainGeneratorOpen.RoleViewModel(
                    role as Models.EmbeddedAts.MainGeneratorOpen.Main);
            }
            else if (role is Models.EmbeddedAts.MainGeneratorOpen.Generator)
            {
                return new MainGeneratorOpen.RoleViewModel(
                    role as Models.EmbeddedAts.MainGeneratorOpen.Generator);
            }

            return null;
        }
    }
}
