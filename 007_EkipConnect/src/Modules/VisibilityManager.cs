/*
 * Ties a layout group's expanded state to whether a model member is valid: it is set once through
 * IMemberValidity and, when the model also raises MemberValidityChanged, set again on events whose
 * member and binding names both match, followed by a refresh of the parent group's visibility.
 * Models without IMemberValidity leave the group unchanged.
 */
using EkipConnect.Models;
using DevExpress.XtraLayout;

namespace EkipConnect.Modules
{
    public static class VisibilityManager
    {
        public static void ManageMemberVisibility(LayoutGroup propertyGroup, object model, string memberName, string bindingName)
        {
            if (model is IMemberValidity)
            {
                var validator = model as IMemberValidity;
                propertyGroup.Expanded = validator.IsMemberValid(memberName, bindingName);

                if (model is INotifyMemberValidityChanged)
                {
                    (model as INotifyMemberValidityChanged).MemberValidityChanged += (s, e) =>
                    {
                        if (e.MemberName == memberName && e.BindingName == bindingName)
                        {
                            propertyGroup.Expanded = validator.IsMemberValid(memberName, bindingName);
                            LayoutHelper.UpdateContainerGroupVisibility(propertyGroup.Parent);
                        }
                    };
                }
            }
        }
    }
}
