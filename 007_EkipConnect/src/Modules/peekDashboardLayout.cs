/*
 * Shows a vertical bar of layout tiles for a DashboardView. Clicking a tile turns its position in
 * the first tile group into a DashboardLayout value and assigns it to the dashboard given to the
 * constructor. ApplyTheme recolors the bar and every tile from a Theme.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using EkipConnect;

namespace EkipConnect.Modules
{
    public partial class peekDashboardLayout : ThemedControl
    {
        #region Properties
        private DashboardView _dashboard;
        #endregion

        #region Initialize
        public peekDashboardLayout(DashboardView dashboard)
        {
            _dashboard = dashboard;
            InitializeComponent();
        }
        #endregion

        #region Event

        private void tileBarLayout_ItemClick(object sender, TileItemEventArgs e)
        {
            // The position follows the designer's add order: ThreeByThree is 0, TwoByThree 1,
            // ThreeByTwo 2, TwoByTwo 3 and OneWide 4. Reordering the tiles therefore changes which
            // layout each tile selects.
            int selectedLayoutIndex = tileBarLayout.Groups[0].Items.IndexOf(e.Item);
            _dashboard.DashboardLayout = (DashboardLayout)selectedLayoutIndex;
        }


        protected override void ApplyTheme(Theme theme)
        {
            tileBarLayout.BackColor = theme.SkinBackColor2;
            foreach (TileItem item in tileBarLayout.Groups[0].Items)
            {
                item.AppearanceItem.Normal.BackColor = theme.SkinBackColor;
                item.AppearanceItem.Normal.BorderColor = theme.SkinBorderColor;
                item.AppearanceItem.Normal.ForeColor = theme.SkinForeColor;
                // Hovered and selected tiles share the theme accent color with white text.
                item.AppearanceItem.Hovered.BackColor = theme.Color;
                item.AppearanceItem.Hovered.ForeColor = Color.White;
                item.AppearanceItem.Selected.BackColor = theme.Color;
                item.AppearanceItem.Selected.ForeColor = Color.White;
            }
        }
        #endregion
    }
}
