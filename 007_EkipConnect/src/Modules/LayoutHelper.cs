/*
 * Extension helpers for DevExpress layout groups: one hides a container unless one of its property
 * groups is expanded, the other gives all visible captions in a group one common width.
 */
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using System.Linq;

namespace EkipConnect.Modules
{
    public static class LayoutHelper
    {
        public static void UpdateContainerGroupVisibility(this LayoutGroup containerGroup)
        {
            if (containerGroup == null) return;

            // Only nested groups whose names start with "propertyGroup" count; with none, Any is
            // false and the container is hidden.
            var visible = containerGroup.AllGroups().Where(x => x.Name.StartsWith("propertyGroup")).Any(x => x.Expanded);
            containerGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(visible);
        }

        /// <summary>
        /// Taper alle property in einer Gruppe auf die gleiche größe
        /// Wird benötigt für ein sauberes Layout
        /// </summary>
        public static void ResizeCaptions(this LayoutGroup group)
        {
            var captions = group.AllItems().Where(x => x.TextVisible);

            if (captions.Any())
            {
                var max = captions.Max(x => x.TextSize.Width);
                // The padding is 36 if any item panel shows an info button, else 18; a widest text
                // of 100 gives 136 or 118.
                var offset = captions.Select(x => x.Control).OfType<ItemPanel>().Any(x => x.ShowInfoButton) ? 18 + 18 : 18;
                foreach (var caption in captions)
                {
                    caption.MinSize = new System.Drawing.Size(max + offset, 20);
                    // A max height of 0 leaves the height unconstrained while the width stays
                    // fixed.
                    caption.MaxSize = new System.Drawing.Size(max + offset, 0);
                }
            }
        }
    }
}
