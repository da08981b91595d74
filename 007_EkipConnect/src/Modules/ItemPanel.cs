/*
 * A transparent, borderless panel that holds a small info button and raises InfoClick with the
 * current InfoOptions when that button is clicked. The constructor creates the button.
 * ShowInfoButton shows or hides it, and every resize moves it to the right edge and centres it
 * vertically. Setting InfoOptions also attaches those options to the button, so the button serves
 * as their anchor control.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;
using EkipConnect.Services.Information;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EkipConnect.Resources;

namespace EkipConnect.Modules
{
    public class ItemPanel : PanelControl
    {
        public ItemPanel()
        {
            InitializeComponent();
            // The button starts SPACE pixels from the left, but the first Resize moves it to the
            // right edge. It starts hidden because _showInfoButton is false until ShowInfoButton
            // is set.
            this.btnInfo = new SimpleButton()
            {
                AllowFocus = false,
                ButtonStyle = BorderStyles.UltraFlat,
                Size = new Size(BUTTON_SIZE, BUTTON_SIZE),
                Location = new Point(SPACE, (this.Height - BUTTON_SIZE) / 2),
                Visible = _showInfoButton
            };
            this.btnInfo.Appearance.BackColor = Color.Transparent;
            this.btnInfo.Image = ImageHelper.GetImageFromResources("Layout.Info-16.png");
            this.btnInfo.ImageLocation = ImageLocation.MiddleCenter;
            // Raises InfoClick only when there are subscribers. The arguments carry whatever
            // InfoOptions holds at click time, which may be null.
            this.btnInfo.Click += (s, e) =>
            {
                if (this.InfoClick != null)
                    this.InfoClick(this, new InfoEventArgs() { InfoOptions = this.InfoOptions });
            };
            this.Controls.Add(this.btnInfo);

            this.BackColor = Color.Transparent;
            this.BorderStyle = BorderStyles.NoBorder;
            this.Resize += (s, e) =>
            {
                // For example, on a panel 40 high and 200 wide, Top = (40 − 20) / 2 = 10 and Left
                // = 200 − 20 = 180, so the button sits flush against the right edge with no SPACE
                // margin.
                this.btnInfo.Top = (this.Height - BUTTON_SIZE) / 2;
                this.btnInfo.Left = this.Width - BUTTON_SIZE;
            };
        }

        /// <summary>
        /// Si es True se muestra un botón de información en el borde derecho
        /// </summary>
        public bool ShowInfoButton
        {
            get { return _showInfoButton; }
            set
            {
                _showInfoButton = value;

                this.btnInfo.Visible = _showInfoButton;
            }
        }

        /// <summary>
        /// Información que aparecerá si el botón de información es presionado
        /// </summary>
        public InfoOptions InfoOptions
        {
            get { return _infoOptions; }
            set
            {
                _infoOptions = value;

                // Null options are stored without attaching anything; options set earlier keep the
                // button as their AttachToControl.
                if (_infoOptions != null)
                    _infoOptions.AttachToControl = this.btnInfo;
            }
        }

        private Point infoLocation
        {
            get { return ControlHelper.ControlCenter(this.btnInfo); }
        }

        /// <summary>
        /// Evento lanzado cuando se presiona el botón de información
        /// </summary>
        public event EventHandler<InfoEventArgs> InfoClick;
        private SimpleButton btnInfo;
        /// <summary>
        /// Side length in pixels of the square info button, used for both sizing and positioning.
        /// </summary>
        private const int BUTTON_SIZE = 20;
        private const int SPACE = 5;

        private bool _showInfoButton;
        private InfoOptions _infoOptions;

        private IContainer components;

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
            components = new Container();
        }
    }
}
