using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace EkipConnect.Services.Tooltip
{
    /// <summary>
    /// Passes on a click on a link inside any of the program's tooltips, which all use the
    /// default tooltip controller, so that the help can open the linked page.
    /// </summary>
    public static class TooltipService
    {
        static TooltipService()
        {
            ToolTipController.DefaultController.HyperlinkClick += (s, e) => TooltipHyperlinkClick?.Invoke(s, e);
        }

        public static event EventHandler<HyperlinkClickEventArgs> TooltipHyperlinkClick;
    }
}
