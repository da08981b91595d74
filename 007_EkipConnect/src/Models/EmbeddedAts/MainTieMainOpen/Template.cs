/*
 * Defines the main-tie-main open-transition ATS template: its identifier, localized topology,
 * transition and description text, and its resource image, with no technical document and an empty
 * role list, so it exposes no roles.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.EmbeddedAts.MainTieMainOpen
{
    public class Template : TemplateBase
    {
        public Template()
        {
            TemplateId = "MainTieMainOpen";
            TopologyName = AtsLocals.MainTieMain;
            TransitionName = AtsLocals.OpenTransition;
            Description = AtsLocals.MTMOTDescription;
            DocumentPath = null;
            Image = ImageHelper.GetImageFromResources("Tools.EmbeddedAts.MainTieMainOpenTransition.TemplateImage.png");
            Roles.AddRange(new RoleBase[0]);
        }
    }
}
