/*
 * Defines the main-main open-transition ATS template: its identifier, localized topology,
 * transition and description text, and its resource image, with no technical document and an empty
 * role list, so it exposes no roles.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.EmbeddedAts.MainMainOpen
{
    public class Template : TemplateBase
    {
        public Template()
        {
            TemplateId = "MainMainOpen";
            TopologyName = AtsLocals.MainMain;
            TransitionName = AtsLocals.OpenTransition;
            Description = AtsLocals.MMOTDescription;
            DocumentPath = null;
            Image = ImageHelper.GetImageFromResources("Tools.EmbeddedAts.MainMainOpenTransition.TemplateImage.png");
            Roles.AddRange(new RoleBase[0]);
        }
    }
}
