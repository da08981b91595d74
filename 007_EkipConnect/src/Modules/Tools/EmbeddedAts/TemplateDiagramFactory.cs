/*
 * Builds the diagram for a template by its runtime type, one diagram class per scheme, passing the
 * template in cast to that scheme's type; an unknown template, or null, yields null.
 */
using EkipConnect.Models.EmbeddedAts;


namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    public static class TemplateDiagramFactory
    {
        public static TemplateDiagram 
            CreateDiagram(
            TemplateBase template)
        {
            if (template is Models.EmbeddedAts.MainTieMainClosed.Template)
            {
                return new MainTieMainClosed.Diagram(
                    template as Models.EmbeddedAts.MainTieMainClosed.Template);
            }
            else if (template is Models.EmbeddedAts.MainGeneratorOpen.Template)
            {
                return new MainGeneratorOpen.Diagram(
                    template as Models.EmbeddedAts.MainGeneratorOpen.Template);
            }

            return null;
        }
    }
}
