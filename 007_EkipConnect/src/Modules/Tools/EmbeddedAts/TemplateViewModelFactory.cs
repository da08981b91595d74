/*
 * Creates the template view model for a template's scheme by runtime type, passing the template in
 * cast to that scheme's type. An unknown template, or null, returns null.
 */
using EkipConnect.Models.EmbeddedAts;


namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    public static class TemplateViewModelFactory
    {
        public static TemplateViewModelBase
            CreateTemplateViewModel(
            TemplateBase template)
        {
            if (template is Models.EmbeddedAts.MainTieMainClosed.Template)
            {
                return new MainTieMainClosed.TemplateViewModel(
                    template as Models.EmbeddedAts.MainTieMainClosed.Template);
            }
            else if (template is Models.EmbeddedAts.MainGeneratorOpen.Template)
            {
                return new MainGeneratorOpen.TemplateViewModel(
                    template as Models.EmbeddedAts.MainGeneratorOpen.Template);
            }

            return null;
        }
    }
}
