/*
 * Maps a template to the WinForms editor control for its scheme by runtime type; an unknown
 * template, or null, yields null. The class holds no state and is used through its static method.
 */
using System.Windows.Forms;

using EkipConnect.Models.EmbeddedAts;


namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    public class TemplateEditorFactory
    {
        public static UserControl
            CreateEditor(
            TemplateBase template)
        {
            if (template is Models.EmbeddedAts.MainTieMainClosed.Template)
            {
                return new MainTieMainClosed.TemplateEditor();
            }
            else if (template is Models.EmbeddedAts.MainGeneratorOpen.Template)
            {
                return new MainGeneratorOpen.TemplateEditor();
            }

            return null;
        }
    }
}
