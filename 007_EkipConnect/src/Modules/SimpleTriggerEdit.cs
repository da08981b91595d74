/*
 * Edits one 16-bit trigger word, either as the index of a named trigger or, for the custom entry,
 * as a mask, byte offset and bit operator built from a bit editor. The trigger combo decides the
 * mode, the byte combo chooses which byte of the CustomFunction the bits belong to, and the bit
 * editor plus the operation radio fill in the rest. Every change goes through getvalue into the
 * hex text box, whose EditValueChanged handler raises TriggerChanged. Typing a hex word and
 * pressing Enter or the box button runs the reverse path through setvalue, which rebuilds the
 * combos and bit masks from the word.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Services.Profiling;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public partial class SimpleTriggerEdit : ThemedControl
    {
        /// <summary>
        /// Trigger labels shown in cmbTriggers; an entry's index is the word written for a
        /// non-custom trigger.
        /// </summary>
        private string[] _triggerNames;
        /// <summary>
        /// Source of the selectable bytes (filtered by the current role) and of their bits, names
        /// and descriptions.
        /// </summary>
        private CustomFunction _customFunction;
        private bool _allowZero;
        private bool _canEditValue;
        /// <summary>
        /// Raised whenever the register text box's value changes, so every recomputation of the
        /// word reaches listeners.
        /// </summary>
        public event EventHandler TriggerChanged;

        public SimpleTriggerEdit()
        {
            // The designer controls must exist before initControl fills them; with no names or
            // function set yet, both combos stay empty.
            InitializeComponent();
            initControl();
        }

        public string[] TriggerNames
        {
            get { return _triggerNames; }
            set
            {
                // Rebuilding the combo selects index 0 when it has items, and that selection
                // change recomputes the register word.
                _triggerNames = value;
                initTriggerCombo();
            }
        }

        public CustomFunction CustomFunction
        {
            get { return _customFunction; }
            set
            {
                // Refilling the byte combo selects its first byte, which loads bit names and the
                // description.
                _customFunction = value;
                initCustomFunctionCombo();
            }
        }

        public bool AllowZero
        {
            get { return _allowZero; }
            set
            {
                // Only stored; the byte editor constraint is reapplied unchanged whatever the flag
                // holds.
                _allowZero = value;
                initByteEditor();
            }
        }

        public bool CanEditValue
        {
            get { return _canEditValue; }
            set
            {
                // A false value makes the hex box read-only, so only the combos and bits can
                // change the word.
                _canEditValue = value;
                initTxtRegisterValue();
            }
        }

        public string Trigger
        {
            get
            {
                if (isCustomSelected)
                {
                    // A custom entry with no bits chosen encodes to 0, which is reported as the
                    // first trigger name.
                    if (getvalue() == 0)
                        return cmbTriggers.Properties.Items[0].ToString();
                    else
                        return string.Format("{0} 0x{1:X4}", SharedLocals.Custom, getvalue());
                }
                else
                {
                    if (cmbTriggers.SelectedItem == null) return null;
                    return cmbTriggers.SelectedItem.ToString();
                }
            }
            set
            {
                if (value != null && value.StartsWith(SharedLocals.Custom))
                {
                    // The parsed word goes through setvalue, which selects the custom entry itself
                    // when the offset is nonzero.
                    setvalue(StringHelper.HexStringToWord(value.Replace(SharedLocals.Custom, "").Trim()));   
                }
                else
                {
                    cmbTriggers.SelectedItem = value;
                }
            }
        }

        private bool isCustomSelected
        {
            get
            {
                // Custom mode is recognised by the text prefix, not by position in the list.
                if (cmbTriggers.SelectedItem == null) return false;
                return cmbTriggers.SelectedItem.ToString().StartsWith(SharedLocals.Custom);
            }
        }

        private ushort byteOffset
        {
            get
            {
                string byteName = cmbBytes.SelectedItem.ToString();
                // Offset of the byte whose name is selected in cmbBytes.
                return (ushort)_customFunction.GetByteByName(byteName).Offset;
            }
            set
            {
                // Searches only bytes visible to the current role; an offset outside them leaves
                // the selection unchanged and shows a warning.
                foreach (EventsByte eb in _customFunction.GetBytesByRole(RoleManager.Role))
                {
                    if (eb.Offset == value)
                    {
                        cmbBytes.SelectedItem = eb.Name;
                        return;
                    }
                }
                XtraMessageBox.Show("Invalid byte offset.", "Ekip Connect", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private ushort getvalue()
        {
            // The word is the sum of the separate field values returned by the Trigger helpers;
            // with nothing selected it stays 0.
            ushort value = 0;
            if (isCustomSelected)
            {
                if (byteEditor1.SettedBitCount == 1)
                {
                    // A single chosen bit sits in either ZeroMask or OneMask, and which one it is
                    // sets operator 0 or 1.
                    if (byteEditor1.ZeroMask != 0)
                    {
                        value += Models.Trigger.set_mask(byteEditor1.ZeroMask);
                        value += Models.Trigger.set_offset(byteOffset);
                        value += Models.Trigger.set_bit_operator(0);
                    }
                    else
                    {
                        value += Models.Trigger.set_mask(byteEditor1.OneMask);
                        value += Models.Trigger.set_offset(byteOffset);
                        value += Models.Trigger.set_bit_operator(1);
                    }
                }
                else if (byteEditor1.SettedBitCount > 1)
                {
                    // Several bits always use OneMask; radio index 0 adds operator 1, index 1 adds
                    // no operator field.
                    value += Models.Trigger.set_mask(byteEditor1.OneMask);
                    value += Models.Trigger.set_offset(byteOffset);
                    if (radioOperation.SelectedIndex == 0)
                    {
                        value += Models.Trigger.set_bit_operator(1);
                    }
                }
            }
            else if(cmbTriggers.SelectedIndex >= 0)
            {
                // For a named trigger the word is just the combo index, so the third entry gives
                // 0x0002.
                value = (ushort)cmbTriggers.SelectedIndex;
            }

            return value;
        }

        private void setvalue(ushort value)
        {
            // Bits are cleared first so masks from the previous word never linger.
            byteEditor1.ClearBits();
            if (Models.Trigger.get_offset(value) == 0)
            {
                // An offset of 0 means a named trigger; an index beyond the list is ignored and
                // the combo keeps its selection.
                if (value < cmbTriggers.Properties.Items.Count)
                    cmbTriggers.SelectedIndex = value;
            }
            else
            {
                // Custom words select the last combo item, so the custom entry must be the last
                // trigger name for this round trip to reach custom mode.
                cmbTriggers.SelectedIndex = cmbTriggers.Properties.Items.Count - 1;
                byteOffset = Models.Trigger.get_offset(value);
                byte mask = (byte)Models.Trigger.get_mask(value);
                // Mirrors getvalue: one set bit goes back to ZeroMask or OneMask by operator,
                // several bits go to OneMask and pick the radio option.
                if (BitHelper.OneCount(mask) == 1)
                {
                    if (Models.Trigger.get_bit_operator(value) == 0)
                    {
                        byteEditor1.ZeroMask = mask;
                    }
                    else
                    {
                        byteEditor1.OneMask = mask;
                    }
                }
                else if (BitHelper.OneCount(mask) > 1)
                {
                    byteEditor1.OneMask = mask;
                    if (Models.Trigger.get_bit_operator(value) == 1)
                    {
                        radioOperation.SelectedIndex = 0;
                    }
                    else
                    {
                        radioOperation.SelectedIndex = 1;
                    }
                }
            }
            // Rewrites the box in canonical 0xNNNN form from what the controls now hold, so
            // unparsed or rejected input is replaced.
            updateRegisterValue();
        }

        private void initControl()
        {
            // Order matters only in that both combos exist from the designer; each init clears its
            // list before filling it.
            initTriggerCombo();
            initCustomFunctionCombo();
            initByteEditor();
            initTxtRegisterValue();
        }

        private void initTriggerCombo()
        {
            cmbTriggers.Properties.Items.Clear();
            if (_triggerNames != null)
            {
                foreach (string s in _triggerNames)
                    cmbTriggers.Properties.Items.Add(s);
            }

            if (cmbTriggers.Properties.Items.Count > 0)
                cmbTriggers.SelectedIndex = 0;
        }

        private void initCustomFunctionCombo()
        {
            cmbBytes.Properties.Items.Clear();
            if (_customFunction != null)
            {
                foreach (EventsByte eb in _customFunction.GetBytesByRole(RoleManager.Role))
                {
                    cmbBytes.Properties.Items.Add(eb.Name);
                }
            }

            if (cmbBytes.Properties.Items.Count > 0)
                cmbBytes.SelectedIndex = 0;
        }

        private void initByteEditor()
        {
            // The byte editor permits at most one cleared bit, also with AllowZero, matching
            // getvalue: the one register word holds a cleared bit only when it is the sole chosen
            // bit, and several chosen bits as the set-bit mask.
            byteEditor1.Constraint = ByteEdit.ConstraintType.NoMoreThanOneZero;
        }

        private void initTxtRegisterValue()
        {
            txtRegisterValue.Properties.ReadOnly = !_canEditValue;
        }

        private void applyValue()
        {
            // Parses whatever is typed as a hex word and spreads it back into the controls.
            setvalue(StringHelper.HexStringToWord(txtRegisterValue.Text));
        }

        private void updateRegisterValue()
        {
            txtRegisterValue.Text = string.Format("0x{0:X4}", getvalue());
        }

        private void updateDescription(string title, string description)
        {
            lblDescriptionTitle.Text = title;
            memoDescription.Text = description;
        }

        #region Event Handlers

        private void txtRegisterValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                applyValue();
            }
        }

        private void txtRegisterValue_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            applyValue();
        }

        private void cmbTriggerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The bit group is usable only while the custom entry is selected.
            customTriggerGroup.Enabled = isCustomSelected;
            updateRegisterValue();
        }

        private void cmbBytes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBytes.SelectedItem != null)
            {
                // Bits are cleared on every byte change; only the first Bits.Count positions get a
                // name and enabled state.
                byteEditor1.ClearBits();
                string byteName = cmbBytes.SelectedItem.ToString();
                for (int i = 0; i < _customFunction.GetByteByName(byteName).Bits.Count; ++i)
                {
                    byteEditor1.SetBitName(i, _customFunction.GetByteByName(byteName).Bits[i].Name);
                    byteEditor1.SetBitEnabled(i, isBitEnabled(_customFunction.GetByteByName(byteName).Bits[i]));
                }
                updateDescription(byteName, _customFunction.GetByteByName(byteName).Description);
                updateRegisterValue();
            }
        }

        private void byteEditor1_ValueChanged(object sender, EventArgs e)
        {
            // The operation choice matters only with two or more chosen bits, since a single bit
            // carries its operator in the mask it sits in.
            layoutOperation.Enabled = byteEditor1.SettedBitCount > 1;
            updateRegisterValue();
        }

        private void byteEditor1_BitEnter(int bitIndex)
        {
            string byteName = cmbBytes.SelectedItem.ToString();
            // Shows the hovered or entered bit's own name and description in place of the byte's.
            EventBit eb = _customFunction.GetByteByName(byteName).Bits[bitIndex];
            updateDescription(eb.Name, eb.Description);
        }

        private void radioOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateRegisterValue();
        }

        private void txtRegisterValue_EditValueChanged(object sender, EventArgs e)
        {
            TriggerChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Private Methods
        private bool isBitEnabled(EventBit bit)
        {
            // Bits named NOT USED, or starting with USED BY, in any letter case, are shown but
            // disabled.
            return !bit.Name.ToUpper().Equals("NOT USED") && !bit.Name.ToUpper().StartsWith("USED BY");
        }
        #endregion
    }
}
