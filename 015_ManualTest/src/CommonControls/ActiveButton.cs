using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonControls
{
    /// <summary>
    /// How many looks an ActiveButton has: FourState uses one bitmap each for not pressed,
    /// pressed (while the mouse holds it), down (Checked) and inactive (disabled).
    /// </summary>
    public enum eActiveButtonMode
    {
        FourState
    }

    /// <summary>
    /// Where the caption is drawn.
    /// </summary>
    public enum eCaptionPosition
    {
        ccpBellow
    }

    /// <summary>
    /// A picture button of the test forms. It draws the bitmap of its state (or GenericImage, or a
    /// plain raised face when no bitmap is set) with its caption below, and raises Click.
    /// </summary>
    public class ActiveButton : Control
    {
        private bool m_bPressed;
        private bool m_bChecked;
        private bool m_bHasErrors;
        private string m_strCaption = "";

        public ActiveButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public eActiveButtonMode ActiveButtonMode { get; set; }
        public bool AlwaysRender { get; set; }
        public Bitmap ButtonDownBitmap { get; set; }
        public Bitmap ButtonInActiveBitmap { get; set; }
        public Bitmap ButtonNotPressedBitmap { get; set; }
        public Bitmap ButtonPressedBitmap { get; set; }
        public Image GenericImage { get; set; }
        public eCaptionPosition CaptionPosition { get; set; }
        public bool ShowCaption { get; set; }
        /// <summary>
        /// Index of the database entry the button stands for.
        /// </summary>
        public int DBIndex { get; set; }
        public ErrorProvider ErrorProvider { get; set; }

        public string Caption
        {
            get { return m_strCaption; }
            set { m_strCaption = value ?? ""; Invalidate(); }
        }

        public bool Checked
        {
            get { return m_bChecked; }
            set { m_bChecked = value; Invalidate(); }
        }

        /// <summary>
        /// Marks the button as wrong; with an ErrorProvider the caption is shown as its error text.
        /// </summary>
        public bool HasErrors
        {
            get { return m_bHasErrors; }
            set
            {
                m_bHasErrors = value;
                if (ErrorProvider != null)
                    ErrorProvider.SetError(this, value ? m_strCaption : "");
                Invalidate();
            }
        }

        private Image StateImage()
        {
            if (!Enabled)
                return ButtonInActiveBitmap;
            if (m_bPressed)
                return ButtonPressedBitmap;
            if (m_bChecked)
                return ButtonDownBitmap;
            return ButtonNotPressedBitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Visible && !AlwaysRender)
                return;
            Rectangle rcImage = ClientRectangle;
            if (ShowCaption && CaptionPosition == eCaptionPosition.ccpBellow)
                rcImage.Height -= Font.Height + 2;
            Image pImage = StateImage() ?? GenericImage;
            if (pImage != null)
            {
                e.Graphics.DrawImage(pImage, rcImage.X + (rcImage.Width - pImage.Width) / 2, rcImage.Y + (rcImage.Height - pImage.Height) / 2, pImage.Width, pImage.Height);
            }
            else if (rcImage.Height > 2)
            {
                ControlPaint.DrawButton(e.Graphics, rcImage, !Enabled ? ButtonState.Inactive : (m_bPressed || m_bChecked) ? ButtonState.Pushed : ButtonState.Normal);
            }
            if (ShowCaption)
            {
                Rectangle rcText = new Rectangle(0, rcImage.Bottom, Width, Height - rcImage.Bottom);
                TextRenderer.DrawText(e.Graphics, m_strCaption, Font, rcText, Enabled ? (m_bHasErrors ? Color.Red : ForeColor) : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                m_bPressed = true;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_bPressed = false;
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }
    }
}
