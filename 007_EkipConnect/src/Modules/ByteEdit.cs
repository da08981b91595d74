/*
 * Edits one byte as eight BitCheck boxes, each bit being one, zero or don't care. The byte is read
 * and written through three masks, one per state, built from the boxes' CheckState, where the box
 * at index i stands for 1 << i. Each box change is passed on as ValueChanged and then to the
 * chosen constraint, which narrows what each box may take by changing its Allow flags. ApplyTheme
 * colors the three state images with the theme color, and BitEnter reports which bit gained focus.
 */
using EkipConnect.Helpers;
using DevExpress.Utils.Drawing;

using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class ByteEdit : ThemedControl
    {
        public enum ConstraintType
        {
            None,
            NoMoreThanOneZero,
            NoZero
        }

        private ConstraintType m_constraint;

        private System.ComponentModel.IContainer components;

        private BitCheck[] bits = new BitCheck[8];

        private bool m_allowIndeterminate = true;

        public ByteEdit()
        {
            InitializeComponent();

            for (int i = 7; i >= 0; i--)
            {
                bits[i] = new BitCheck();
                bits[i].Dock = DockStyle.Top;
                // Tag holds the bit index that ByteEditor_Enter reads back for BitEnter.
                bits[i].Tag = i;
                bits[i].AllowIndeterminate = AllowIndeterminate;
                bits[i].ValueChanged += ByteEditor_ValueChanged;
                bits[i].Enter += ByteEditor_Enter;
                this.Controls.Add(bits[i]);
            }
        }

        public byte OneMask
        {
            get
            {
                // Sums 1 << i for each box in the Checked state; e.g. bits 0 and 2 checked give
                // 0x05. The three mask getters cover every bit once, since a box is in exactly one
                // state.
                byte mask = 0;
                for (int i = 0; i < 8; i++)
                    if ( bits[i].CheckState == CheckState.Checked ) mask += (byte)( 1 << i );
                return mask;
            }
            set
            {
                // Only bits set in value are moved; boxes whose bit is 0 keep their state, and a
                // box's own Allow rules may move a set bit elsewhere, so reading back can differ.
                for (int i = 0; i < 8; i++)
                {
                    if ( (value & ( 1 << i )) != 0 )
                        bits[i].CheckState = CheckState.Checked;
                }
            }
        }

        public byte ZeroMask
        {
            get
            {
                byte mask = 0;
                for (int i = 0; i < 8; i++)
                    if ( bits[i].CheckState == CheckState.Unchecked ) mask += (byte)( 1 << i );
                return mask;
            }
            set
            {
                for (int i = 0; i < 8; i++)
                {
                    if ( (value & (1 << i)) != 0 )
                        bits[i].CheckState = CheckState.Unchecked;
                }
            }
        }

        public byte DontCareMask
        {
            get
            {
                byte mask = 0;
                for (int i = 0; i < 8; i++)
                    if ( bits[i].CheckState == CheckState.Indeterminate ) mask += (byte)( 1 << i );
                return mask;
            }
            set
            {
                for (int i = 0; i < 8; i++)
                {
                    if ( (value & (1 << i)) != 0 )
                        bits[i].CheckState = CheckState.Indeterminate;
                }
            }
        }

        public bool AllowIndeterminate
        {
            get
            {
                return m_allowIndeterminate;
            }
            set
            {
                m_allowIndeterminate = value;
                // Each box gets the flag, but a box ignores turning it off when it already forbids
                // both Checked and Unchecked.
                foreach ( BitCheck bit in bits ) bit.AllowIndeterminate = value;
            }
        }

        public ConstraintType Constraint
        {
            get
            {
                return m_constraint;
            }
            set
            {
                // Only stored here; the constraint first takes effect on the next box change.
                m_constraint = value;
            }
        }
        
        public int ZeroBitCount
        { get { return BitHelper.OneCount(ZeroMask);  } }

        public int OneBitCount
        { get { return BitHelper.OneCount(OneMask); } }

        /// <summary>
        /// The sum of the zero and one counts; don't-care bits are in neither mask.
        /// </summary>
        public int SettedBitCount 
        { get { return ZeroBitCount + OneBitCount;  } }

        /// <summary>
        /// Marks all eight bits as don't care; where Indeterminate is forbidden, each box falls
        /// back to another state instead.
        /// </summary>
        public void ClearBits()
        { DontCareMask = 0xFF; }

        public void SetBitName(int index, string name)
        { bits[index].Text = name; }

        public void SetBitEnabled(int index, bool enabled)
        { bits[index].Enabled = enabled; }

        public event System.EventHandler ValueChanged;

        private void ByteEditor_ValueChanged(object sender, System.EventArgs e)
        {
            // Listeners run before the constraint, so they see the state before any forced change;
            // each forced change raises this handler again.
            if ( ValueChanged != null ) ValueChanged(sender, e);
            applyConstraint();
        }

        public event System.Action<int> BitEnter;

        protected override void ApplyTheme(Theme theme)
        {
            foreach (var bitCheck in bits)
            {
                // Each box loads and colors the three images anew with the theme color.
                bitCheck.OneImage =
                    ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Controls.BitCheck.one-16.png"), theme.Color);
                bitCheck.ZeroImage =
                    ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Controls.BitCheck.zero-16.png"), theme.Color);
                bitCheck.DontcareImage = 
                    ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Controls.BitCheck.dontcare-16.png"), theme.Color);
            }
        }

        #region private

        private void ByteEditor_Enter(object sender, System.EventArgs e)
        {

            int index = (int)((BitCheck)sender).Tag;
            if ( BitEnter != null ) BitEnter(index);
        }

        private void applyConstraint()
        {
            switch (m_constraint)
            {
                case ConstraintType.NoMoreThanOneZero:
                    noMoreThanOneZeroConstraint();
                    break;
                case ConstraintType.NoZero:
                    noZeroConstraint();
                    break;
            }
        }

        /// <summary>
        /// If any bit is zero, every non-zero box loses Checked and Unchecked and so can only be
        /// don't care, while zero boxes keep both; e.g. with Indeterminate allowed, a zero on bit 3
        /// turns a one on bit 5 into don't care. With no zero but some one, no box may become zero.
        /// With all bits don't care, everything is allowed again.
        /// </summary>
        private void noMoreThanOneZeroConstraint()
        {
            if ( ZeroMask != 0 )
            {
                for (int i = 0; i < 8; i++)
                {
                    if ( bits[i].CheckState != CheckState.Unchecked )
                    {
                        bits[i].AllowChecked = false;
                        bits[i].AllowUnchecked = false;
                    }
                    else
                    {
                        bits[i].AllowChecked = true;
                        bits[i].AllowUnchecked = true;
                    }
                }
            }
            else if ( OneMask != 0 )
            {
                for (int i = 0; i < 8; i++)
                {
                    bits[i].AllowChecked = true;
                    bits[i].AllowUnchecked = false;
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    bits[i].AllowChecked = true;
                    bits[i].AllowUnchecked = true;
                }
            }
        }

        /// <summary>
        /// Forbids zero on every box; an existing zero moves to one at once through the box's own
        /// check.
        /// </summary>
        private void noZeroConstraint()
        {
            for (int i = 0; i < 8; i++)
            {
                bits[i].AllowChecked = true;
                bits[i].AllowUnchecked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ByteEdit));
            this.SuspendLayout();
            // 
            // ByteEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ByteEditor";
            this.Size = new System.Drawing.Size(188, 229);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
