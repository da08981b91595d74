/*
 * Holds options for laying out captioned items, with defaults set by the constructor: captions on
 * the left in 12-point regular type and resized, no separator after items, info placed on top, and
 * zero spacing around each item.
 */
using System.Resources;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Attributes;
using EkipConnect.Modules;
using EkipConnect.Resources;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Information;

namespace EkipConnect.Modules
{
    public class LayoutBuilderOptions
    {
        public LayoutBuilderOptions()
        {
            CaptionLocation = Locations.Left;
            CaptionFontBold = false;
            CaptionFontSize = 12.0f;
            SeparatorAfterItem = false;
            InfoLocation = Locations.Top;
            ResizeCaptions = true;
            ItemSpacing = new Padding(0);
        }

        public Locations CaptionLocation { get; set; }
        public bool CaptionFontBold { get; set; }
        public float CaptionFontSize { get; set; }
        public bool SeparatorAfterItem { get; set; }
        public Locations InfoLocation { get; set; }
        public bool ResizeCaptions { get; set; }
        public Padding ItemSpacing { get; set; }

        /// <summary>
        /// Not set by the constructor, so it stays null until a caller assigns one.
        /// </summary>
        public IInformationService InformationService { get; set; }
    }
}
