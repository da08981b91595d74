/*
 * Picks the WinForms editor control for a role by the role's runtime type, one control per scheme;
 * an unrecognised role, or null, yields null.
 */
using System.Windows.Forms;

using EkipConnect.Models.EmbeddedAts;


namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    public static class RoleEditorFactory
    {
        public static UserControl
            CreateEditor(
            RoleBase role)
        {
            if (role is Models.EmbeddedAts.MainTieMainClosed.Role)
            {
                return new MainTieMainClosed.RoleEditor();
            }
            else if (role is Models.EmbeddedAts.MainGeneratorOpen.Role)
            {
                return new MainGeneratorOpen.RoleEditor();
            }

            return null;
        }
    }
}
