/*
 * The view info exposes the repository item's four colors to the painter. It creates
 * UxSkinToggleObjectPainter as its check painter, passing itself and LookAndFeel as the skin
 * provider.
 */
namespace EkipConnect.Modules
{
    using System.Drawing;
    using DevExpress.Skins;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    public class UxToggleSwitchViewInfo : ToggleSwitchViewInfo
    {
        private readonly RepositoryItemUxToggleSwitch item;

        public UxToggleSwitchViewInfo(RepositoryItem item) : base(item)
        {
            // Holds null when the item is not a RepositoryItemUxToggleSwitch.
            this.item = item as RepositoryItemUxToggleSwitch;
        }

        protected override BaseCheckObjectPainter CreateCheckPainter()
        {
            return new UxSkinToggleObjectPainter(this, LookAndFeel);
        }




        /// <summary>
        /// Each color getter returns Color.Empty when no typed item is held; otherwise it reads the
        /// item's current value on every call.
        /// </summary>
        public Color ThumbColor
        {
            get
            {
                if (item == null)
                {
                    return Color.Empty;
                }

                return item.ThumbColor;
            }
        }

        public Color OnColor
        {
            get
            {
                if (item == null)
                {
                    return Color.Empty;
                }

                return item.OnColor;
            }
        }

        public Color OffColor
        {
            get
            {
                if (item == null)
                {
                    return Color.Empty;
                }

                return item.OffColor;
            }
        }

        public Color DragColor
        {
            get
            {
                if (item == null)
                {
                    return Color.Empty;
                }

                return item.DragColor;
            }
        }
    }
}
