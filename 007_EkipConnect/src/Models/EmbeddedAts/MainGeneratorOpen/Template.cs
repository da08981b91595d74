/*
 * Builds the main/generator open-transition template from fixed identifiers, localized names, a
 * document path, an image and two roles, Main then Generator, which are added to Roles.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.EmbeddedAts.MainGeneratorOpen
{
    /// <summary>
    /// Template di trasferimento Main generator open.
    /// </summary>
    public class Template : TemplateBase
    {
        public Template()
        {
            TemplateId = "MainGeneratorOpen";
            TopologyName = AtsLocals.MainGenerator;
            TransitionName = AtsLocals.OpenTransition;
            Description = AtsLocals.MGOTDescription;
            DocumentPath = "MainGeneratorOpenTransition\\TechnicalSpecification.pdf";
            Image = ImageHelper.GetImageFromResources("Tools.EmbeddedAts.MainGeneratorOpenTransition.TemplateImage.png");
            LicenseProductIdentifier = 3;

            // Each assignment expression yields the new role, so the same instances are stored
            // both in MainBreaker/GeneratorBreaker and in Roles, in that order.
            Roles.AddRange(new RoleBase[]
            {
                MainBreaker = new Main(),
                GeneratorBreaker = new Generator()
            });
        }

        public Main MainBreaker { get; private set; }

        public Generator GeneratorBreaker { get; private set; }
    }
}
