using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraLayout;

namespace EkipConnect.Modules.Profiling
{
    /// <summary>
    /// A page of the role request wizard: it finds the layout item of a request field by the
    /// field's name, to mark the field valid or not and tell why in its tooltip.
    /// </summary>
    public class RoleRequestPage : WizardPage
    {
        protected readonly Dictionary<string, LayoutControlItem> layoutDictionary = new Dictionary<string, LayoutControlItem>();

        /// <summary>
        /// Names the page does not show are passed over.
        /// </summary>
        public void SetLayoutItem(string key, Image image, string tooltipTitle, string toolTip)
        {
            if (layoutDictionary.TryGetValue(key, out LayoutControlItem layoutControlItem))
            {
                layoutControlItem.ImageOptions.Image = image;
                layoutControlItem.OptionsToolTip.ToolTipTitle = tooltipTitle;
                layoutControlItem.OptionsToolTip.ToolTip = toolTip;
            }
        }
    }
}
