/*
 * Drop-down editor whose popup holds a PopupTiles control and whose EditValue is the selected
 * tile's int index. Pressing a tile closes the popup, and the editor then takes SelectedIndex as
 * its value and SelectedDescription as its text. Assigning an int EditValue from code pushes it
 * back into the tiles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Classes;

namespace EkipConnect.Modules
{
    public class PopupContainerTiles : PopupContainerEdit
    {
        PopupTiles _popupTiles;
        private System.ComponentModel.IContainer components;

        public PopupContainerTiles()
        {
            InitializeComponent();

            // The tiles fill a new popup container that becomes the editor's popup control; the
            // handlers below tie the editor's value, text and popup size to it.
            _popupTiles = new PopupTiles();
            _popupTiles.Dock = DockStyle.Fill;
            _popupTiles.ItemPressed += new Action(_popupTiles_ItemPressed);
            PopupContainerControl popupContainer = new PopupContainerControl();
            popupContainer.Controls.Add(_popupTiles);
            Properties.PopupControl = popupContainer;

            QueryPopUp += PopupContainerTiles_QueryPopUp;
            QueryResultValue += PopupContainerTiles_QueryResultValue;
            QueryDisplayText += PopupContainerTiles_QueryDisplayText;
            EditValueChanged += PopupContainerTiles_EditValueChanged;
        }

        private void PopupContainerTiles_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            e.Value = _popupTiles.SelectedIndex;
        }

        private void PopupContainerTiles_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            e.DisplayText = _popupTiles.SelectedDescription;
        }

        private void PopupContainerTiles_EditValueChanged(object sender, EventArgs e)
        {
            // Values that are not int, such as null, leave the tile selection unchanged.
            if (EditValue is int)
            {
                _popupTiles.SelectedIndex = (int)EditValue;
            }
        }

        private void PopupContainerTiles_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The popup is resized on each opening to the editor's current width, at 500 px tall.
            Properties.PopupFormSize = new Size(Width, 500);
        }

        private void _popupTiles_ItemPressed()
        {
            // A normal close accepts the popup, so QueryResultValue then reads the pressed tile.
            ClosePopup();
        }

        public void RefreshData()
        {
            _popupTiles.RefreshData();
        }

        /// <summary>
        /// Exposes the inner control so callers can configure its tiles.
        /// </summary>
        public PopupTiles PopupTiles
        {
            get
            {
                return _popupTiles;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
