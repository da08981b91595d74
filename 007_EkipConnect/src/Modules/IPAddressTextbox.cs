/*
 * A DevExpress text editor whose regular-expression mask limits input to four dot-separated
 * decimal numbers from 0 to 255. GetAddressBytes and IsValid parse the current Text again through
 * IPAddress.TryParse on each call, separately from the mask.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;
using EkipConnect.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    [ToolboxItem(true)]
    public class IPAddressTextbox : TextEdit
    {
        public IPAddressTextbox()
        {
            InitializeComponent();
            // Each octet group accepts one to three digits with a leading 0 or 1 (for example 7,
            // 07, 199), 200–249, or 250–255; the group is repeated four times with escaped dots
            // between.
            string ipAdressFormat = string.Format(
                @"{0}\.{0}\.{0}\.{0}",
                "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))");
            this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Properties.Mask.EditMask = ipAdressFormat;

            this.Font = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        public byte[] GetAddressBytes()
        {
            if (IPAddress.TryParse(this.Text, out IPAddress address))
            {
                return address.GetAddressBytes();
            }
            // Text that fails to parse gives a zero-filled four-byte array instead of null.
            return new byte[4];
        }

        /// <summary>
        /// Retorna True si el texto de este control es una dirección IP válida
        /// </summary>
        [Browsable(false)]
        public bool IsValid
        {
            get
            {
                // The parsed address is discarded; only parse success decides the result.
                return IPAddress.TryParse(this.Text, out IPAddress address);
            }
        }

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
