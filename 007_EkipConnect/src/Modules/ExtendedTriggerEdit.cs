/*
 * Turns a trigger into three 16-bit register words, and back again, for a UI control with a
 * trigger list. A named trigger is stored as its list index in the first word. The custom trigger
 * is built from up to three byte editors. The second and third editors are switched on in a chain
 * by toggles. Every user edit calls updateUI or updateRegisterValues. These call getvalues and
 * write the words into txtRegisterValues as "0x%04X,0x%04X,0x%04X". That text change raises
 * TriggerChanged. The other direction runs through setvalues, from the Trigger setter or from
 * applyValues. setvalues decodes the words back into combos, masks, toggles and radios.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Models;
using EkipConnect.Helpers;
using EkipConnect.Services.Message;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules
{
    public partial class ExtendedTriggerEdit : UserControl
    {
        /// <summary>
        /// Display names for cmbTriggers. Their order matters, because a non-custom trigger is
        /// encoded as its index in this list.
        /// </summary>
        private string[] _triggerNames;
        /// <summary>
        /// Source of byte names, offsets, bit names and descriptions for the three byte combos.
        /// Many handlers dereference it without a null check, so it must be assigned before custom
        /// bytes are used.
        /// </summary>
        private CustomFunction _customFunction;

        /// <summary>
        /// These five arrays run in parallel, indexed by register 0, 1 or 2, so shared handlers can
        /// take a register index instead of a control. They are filled in initControl after
        /// InitializeComponent has created the controls.
        /// </summary>
        private ComboBoxEdit[] cmbBytes;
        private ByteEdit[] byteEditors;
        private RadioGroup[] radioOperations;
        private LabelControl[] labelDescriptionTitles;
        private MemoEdit[] memoDescriptions;

        /// <summary>
        /// Raised on every change of the register text. This includes rewrites made by
        /// updateRegisterValues, not only typing.
        /// </summary>
        public event EventHandler TriggerChanged;

        public ExtendedTriggerEdit()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the control arrays are built from designer
            // fields that are null until then.
            initControl();
        }

        public string[] TriggerNames
        {
            get => _triggerNames;
            set
            {
                _triggerNames = value;
                // Rebuilding the list also selects its first entry, so assigning names resets the
                // current trigger.
                initTriggerCombo();
            }
        }
        public CustomFunction CustomFunction
        {
            get => _customFunction;
            set
            {
                _customFunction = value;
                // Refills all three byte combos from the new function. Each combo then selects its
                // first byte, which reloads that editor's bit names.
                initCustomFunctionCombos();
            }
        }

        public bool CanEditValue
        {
            // Only the read-only flag of the register text box is affected; the byte editors and
            // combos stay editable.
            get => !txtRegisterValues.Properties.ReadOnly;
            set => txtRegisterValues.Properties.ReadOnly = !value;
        }

        public string Trigger
        {
            get
            {
                // A custom trigger is rendered from the encoded words, not from the combo text.
                // The text contains only the words that are in use.
                if (isCustomSelected)
                {
                    ushort[] values = getvalues();
                    // With no bits set in the first editor, the first word stays 0. The trigger is
                    // then reported as the first list entry instead of a custom string.
                    if (values[0] == 0)
                        return cmbTriggers.Properties.Items[0].ToString();
                    else if (values[0] > 0 && values[1] == 0)
                        return string.Format("{0} 0x{1:X4}", Resources.Localization.SharedLocals.Custom, values[0]);
                    // Example: words {0x1234, 0x0056, 0} give the Custom label followed by "
                    // 0x1234 0x0056 0x0000". A zero third word is still printed once the second is
                    // non-zero.
                    return string.Format("{0} 0x{1:X4} 0x{2:X4} 0x{3:X4}", Resources.Localization.SharedLocals.Custom, values[0], values[1], values[2]);
                }
                if (cmbTriggers.SelectedItem == null)
                    return null;
                return cmbTriggers.SelectedItem.ToString();
            }
            set
            {
                // Any string that starts with the Custom label is parsed as space-separated hex
                // words after the label, rather than matched against the list.
                if (value != null && value.StartsWith(Resources.Localization.SharedLocals.Custom))
                {
                    ushort[] registerValues = StringHelper.HexStringToWordArray(value.Replace(Resources.Localization.SharedLocals.Custom, "").Trim(), " ".ToCharArray());
                    ushort[] values = new ushort[3];
                    // Copies at most three parsed words into a zeroed array. A shorter input
                    // leaves the missing words 0, and extra words are ignored.
                    Array.Copy(registerValues, values, Math.Min(registerValues.Length, values.Length));
                    setvalues(values);
                    return;
                }
                // Non-custom values are matched by their text against the combo items.
                cmbTriggers.SelectedItem = value;
            }
        }

        bool isCustomSelected
        {
            // Custom mode is recognised by the selected entry's text starting with the localized
            // Custom label, not by its position.
            get => cmbTriggers.SelectedItem != null && cmbTriggers.SelectedItem.ToString().StartsWith(Resources.Localization.SharedLocals.Custom);
        }

        /// <summary>
        /// Builds three words from the editors by adding together the mask, offset and operator
        /// fields produced by Models.Trigger. In non-custom mode it returns {list index, 0, 0}.
        /// </summary>
        private ushort[] getvalues()
        {
            ushort[] values = new ushort[3];
            if (isCustomSelected)
            {
                values[0] = 0;                
                // With exactly one bit chosen, the editor's ZeroMask is non-zero if that bit is
                // required to be 0. It is encoded with bit operator 0; otherwise the OneMask is
                // encoded with bit operator 1.
                if (byteEditors[0].SettedBitCount == 1)
                {
                    if (byteEditors[0].ZeroMask != 0)
                    {
                        values[0] += Models.Trigger.set_mask(byteEditors[0].ZeroMask);
                        // getCmbByteOffset dereferences the combo's selection and the byte found
                        // by its name. It therefore expects a byte that the custom function knows
                        // to be selected.
                        values[0] += Models.Trigger.set_offset(getCmbByteOffset(0));
                        values[0] += Models.Trigger.set_bit_operator(0);
                    }
                    else
                    {
                        values[0] += Models.Trigger.set_mask(byteEditors[0].OneMask);
                        values[0] += Models.Trigger.set_offset(getCmbByteOffset(0));
                        values[0] += Models.Trigger.set_bit_operator(1);
                    }
                }
                else if (byteEditors[0].SettedBitCount > 1)
                {
                    values[0] += Models.Trigger.set_mask(byteEditors[0].OneMask);
                    values[0] += Models.Trigger.set_offset(getCmbByteOffset(0));
                    if (radioOperations[0].SelectedIndex == 0)
                    {
                        values[0] += Models.Trigger.set_bit_operator(1);
                    }
                }
                values[1] = 0;
                if (toggleTrigger2.IsOn)
                {
                    if (byteEditors[1].SettedBitCount == 1)
                    {
                        if (byteEditors[1].ZeroMask != 0)
                        {
                            values[1] += Models.Trigger.set_mask(byteEditors[1].ZeroMask);
                            values[1] += Models.Trigger.set_offset(getCmbByteOffset(1));
                            values[1] += Models.Trigger.set_bit_operator(0);
                        }
                        else
                        {
                            values[1] += Models.Trigger.set_mask(byteEditors[1].OneMask);
                            values[1] += Models.Trigger.set_offset(getCmbByteOffset(1));
                            values[1] += Models.Trigger.set_bit_operator(1);
                        }
                    }
                    else if (byteEditors[1].SettedBitCount > 1)
                    {
                        values[1] += Models.Trigger.set_mask(byteEditors[1].OneMask);
                        values[1] += Models.Trigger.set_offset(getCmbByteOffset(1));
                        if (radioOperations[1].SelectedIndex == 0)
                        {
                            values[1] += Models.Trigger.set_bit_operator(1);
                        }
                    }
                }
                else if (byteEditors[0].ZeroBitCount == 1 && byteEditors[0].OneBitCount > 0 || byteEditors[0].ZeroBitCount > 1)
                {
                    values[1] += Models.Trigger.set_mask(byteEditors[0].ZeroMask);
                    values[1] += Models.Trigger.set_byte_operator(100);
                }
                values[2] = 0;
                // The third word is used only when the second register is on; otherwise it stays
                // 0.
                if (toggleTrigger2.IsOn)
                {
                    if (toggleTrigger3.IsOn)
                    {
                        if (byteEditors[2].SettedBitCount == 1)
                        {
                            if (byteEditors[2].ZeroMask != 0)
                            {
                                values[2] += Models.Trigger.set_mask(byteEditors[2].ZeroMask);
                                values[2] += Models.Trigger.set_offset(getCmbByteOffset(2));
                                values[2] += Models.Trigger.set_bit_operator(0);
                            }
                            else
                            {
                                values[2] += Models.Trigger.set_mask(byteEditors[2].OneMask);
                                values[2] += Models.Trigger.set_offset(getCmbByteOffset(2));
                                values[2] += Models.Trigger.set_bit_operator(1);
                            }
                        }
                        else if (byteEditors[2].SettedBitCount > 1)
                        {
                            values[2] += Models.Trigger.set_mask(byteEditors[2].OneMask);
                            values[2] += Models.Trigger.set_offset(getCmbByteOffset(2));
                            if (radioOperations[2].SelectedIndex == 0)
                            {
                                values[2] += Models.Trigger.set_bit_operator(1);
                            }
                        }
                    }
                    else if (byteEditors[1].ZeroBitCount == 1 && byteEditors[1].OneBitCount > 0 || byteEditors[1].ZeroBitCount > 1)
                    {
                        values[2] += Models.Trigger.set_mask(byteEditors[1].ZeroMask);
                        values[2] += Models.Trigger.set_byte_operator(100);
                    }
                    else if (radioOperationAll.SelectedIndex == 0)
                    {
                        values[2] += Models.Trigger.set_byte_operator(102);
                    }
                    else
                    {
                        values[2] += Models.Trigger.set_byte_operator(101);
                    }
                }
            }
            else
            {
                if (cmbTriggers.SelectedIndex >= 0)
                    values[0] = (ushort)cmbTriggers.SelectedIndex;

                values[1] = 0;
                values[2] = 0;
            }
            return values;
        }
        /// <summary>
        /// The inverse of getvalues. Controls are changed in an order that matters, because toggles
        /// and combos fire handlers that recompute the UI while decoding is still under way.
        /// </summary>
        private void setvalues(ushort[] values)
        {
            foreach (ByteEdit byteEditor in byteEditors)
            {
                byteEditor.ClearBits();
            }
            // A first word with a zero offset field is treated as a plain list index, matching the
            // non-custom branch of getvalues. Out-of-range indexes leave the selection unchanged.
            if (Models.Trigger.get_offset(values[0]) == 0)
            {
                if (values[0] < cmbTriggers.Properties.Items.Count)
                    cmbTriggers.SelectedIndex = values[0];
                resetUI();
            }
            else
            {
                // Selects the last trigger entry for custom words. The decoding below only shows
                // in getvalues if that entry's text starts with the Custom label.
                cmbTriggers.SelectedIndex = cmbTriggers.Properties.Items.Count - 1;
                ushort offset1 = Models.Trigger.get_offset(values[0]);
                byte mask1 = (byte)Models.Trigger.get_mask(values[0]);
                ushort bitOperator1 = Models.Trigger.get_bit_operator(values[0]);
                ushort offset2 = Models.Trigger.get_offset(values[1]);
                byte mask2 = (byte)Models.Trigger.get_mask(values[1]);
                ushort bitOperator2 = Models.Trigger.get_bit_operator(values[1]);
                ushort offset3 = Models.Trigger.get_offset(values[2]);
                byte mask3 = (byte)Models.Trigger.get_mask(values[2]);
                ushort bitOperator3 = Models.Trigger.get_bit_operator(values[2]);
                ushort byteOperator3 = Models.Trigger.get_byte_operator(values[2]);

                // The byte is selected before any mask is set, because a change of byte selection
                // clears that editor's bits in cmbBytes_SelectedIndexChanged.
                setCmbByteOffset(0, offset1);
                // A single-bit mask is restored as a zero or a one mask from its bit operator. The
                // offset2 != 100 test sends that case to the multi-bit branch instead.
                if (BitHelper.OneCount(mask1) == 1 && offset2 != 100)
                {
                    if (Models.Trigger.get_bit_operator(values[0]) == 0)
                    {
                        byteEditors[0].ZeroMask = mask1;
                    }
                    else
                    {
                        byteEditors[0].OneMask = mask1;
                    }
                }
                else
                {
                    byteEditors[0].OneMask = mask1;
                    // Inverts getvalues: bit operator 1 maps back to radio index 0, and anything
                    // else to index 1.
                    radioOperations[0].SelectedIndex = bitOperator1 == 1 ? 0 : 1;
                }
                // Only a second-word offset from 1 to 99 means a second register. Any other value,
                // 0 included, is read as the first editor's zero-mask spill.
                if (offset2 > 0 && offset2 <= 99)
                {
                    toggleTrigger2.IsOn = true;
                    setCmbByteOffset(1, offset2);
                    if (BitHelper.OneCount(mask2) == 1 && offset3 != 100)
                    {
                        if (bitOperator2 == 0)
                        {
                            byteEditors[1].ZeroMask = mask2;
                        }
                        else
                        {
                            byteEditors[1].OneMask = mask2;
                        }
                    }
                    else
                    {
                        byteEditors[1].OneMask = mask2;
                        radioOperations[1].SelectedIndex = bitOperator2 == 1 ? 0 : 1;
                    }
                    if (offset3 > 0 && offset3 <= 99)
                    {
                        toggleTrigger3.IsOn = true;
                        setCmbByteOffset(2, offset3);
                        if (BitHelper.OneCount(mask3) == 1)
                        {
                            if (bitOperator3 == 0)
                            {
                                byteEditors[2].ZeroMask = mask3;
                            }
                            else
                            {
                                byteEditors[2].OneMask = mask3;
                            }
                        }
                        else
                        {
                            byteEditors[2].OneMask = mask3;
                            radioOperations[2].SelectedIndex = bitOperator3 == 1 ? 0 : 1;
                        }
                        // With all three registers active, the radio between the triggers is fixed
                        // at index 0, as updateUI also enforces.
                        radioOperationAll.SelectedIndex = 0;
                    }
                    else
                    {
                        toggleTrigger3.IsOn = false;
                        // The third word holds the second editor's zero mask here. Its byte
                        // operator restores the radio between the triggers: 101 gives index 1,
                        // everything else gives index 0.
                        byteEditors[1].ZeroMask = mask3;
                        radioOperationAll.SelectedIndex = byteOperator3 == 101 ? 1 : 0;
                    }
                }
                else
                {
                    toggleTrigger2.IsOn = false;
                    byteEditors[0].ZeroMask = mask2;
                }
            }
            // Rewrites the text box in normalised form from the decoded controls. This raises
            // TriggerChanged.
            updateRegisterValues();
        }
        
        private void initControl()
        {
            cmbBytes = new ComboBoxEdit[] { cmbBytes1, cmbBytes2, cmbBytes3 };
            byteEditors = new ByteEdit[] { byteEditor1, byteEditor2, byteEditor3 };
            radioOperations = new RadioGroup[] { radioOperation1, radioOperation2, radioOperation3 };
            labelDescriptionTitles = new LabelControl[] { lblDescriptionTitle1, lblDescriptionTitle2, lblDescriptionTitle3 };
            memoDescriptions = new MemoEdit[] { memoDescription1, memoDescription2, memoDescription3 };
            // The arrays must be filled first, because selecting the first entries fires handlers
            // that index into them.
            initTriggerCombo();
            initCustomFunctionCombos();
        }
        private void initTriggerCombo()
        {
            cmbTriggers.Properties.Items.Clear();

            if (_triggerNames != null)
            {
                foreach (var item in _triggerNames)
                {
                    cmbTriggers.Properties.Items.Add(item);
                }
            }
            // Selecting index 0 fires cmbTriggers_SelectedIndexChanged, which enables or disables
            // the custom group for the new entry.
            if (cmbTriggers.Properties.Items.Count > 0) cmbTriggers.SelectedIndex = 0;
        }
        private void initCustomFunctionCombos()
        {
            foreach (var cmbByte in cmbBytes)
            {
                cmbByte.Properties.Items.Clear();
                if (_customFunction != null)
                {
                    foreach (var b in _customFunction.GetBytesByRole(RoleManager.Role))
                    {
                        cmbByte.Properties.Items.Add(b.Name);
                    }
                }
                // Each combo is filled from the same role-filtered list, so all three offer the
                // same bytes. With a null function they stay empty and have no selection.
                if (cmbByte.Properties.Items.Count > 0) cmbByte.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shared handler for the three byte combos. It reloads the editor's bit names and enabled
        /// flags and shows the byte's name and description. When the name does not resolve to a
        /// byte, it returns before updateUI, so the register text is not refreshed.
        /// </summary>
        private void cmbBytes_SelectedIndexChanged(int index)
        {
            ComboBoxEdit cmbByte = cmbBytes[index];
            ByteEdit byteEditor = byteEditors[index];
            if (cmbByte.SelectedItem != null)
            {
                byteEditor.ClearBits();
                string selectedName = cmbByte.SelectedItem.ToString();
                if (_customFunction.GetByteByName(selectedName) == null)
                    return;
                for (int i = 0; i < _customFunction.GetByteByName(selectedName).Bits.Count; i++)
                {
                    byteEditor.SetBitName(i, _customFunction.GetByteByName(selectedName).Bits[i].Name);
                    byteEditor.SetBitEnabled(i, isBitEnabled(_customFunction.GetByteByName(selectedName).Bits[i]));
                }

                labelDescriptionTitles[index].Text  = selectedName;
                memoDescriptions[index].Text = _customFunction.GetByteByName(selectedName).Description;
            }
            updateUI();
        }

        private void updateUI()            
        {
            // The second register is offered only when the first editor needs no spill word: no
            // zero bits, or one zero bit and no one bits. Example: two zero bits disable it,
            // because getvalues then uses word two for that zero mask.
            toggleTrigger2.Enabled = byteEditor1.ZeroBitCount == 0 || (byteEditor1.ZeroBitCount == 1 && byteEditor1.OneBitCount == 0);
            if (!toggleTrigger2.Enabled) toggleTrigger2.IsOn = false;
            layoutByte2.Enabled =  layoutEvents2.Enabled =  layoutTitle2.Enabled = layoutDescription2.Enabled = layoutOperation2.Enabled = toggleTrigger2.IsOn;

            // The same rule one step on, and it also requires the second register to be on.
            toggleTrigger3.Enabled = toggleTrigger2.IsOn  && (byteEditor2.ZeroBitCount == 0 || (byteEditor2.ZeroBitCount == 1 && byteEditor2.OneBitCount == 0));
            if (!toggleTrigger3.Enabled) toggleTrigger3.IsOn = false;
            layoutByte3.Enabled = layoutEvents3.Enabled = layoutTitle3.Enabled = layoutDescription3.Enabled = layoutOperation3.Enabled = toggleTrigger3.IsOn;

            // The AND/OR radios are shown only when more than one bit is set, the only case in
            // which getvalues reads them.
            layoutOperation1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(byteEditor1.SettedBitCount > 1);
            layoutOperation2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(byteEditor2.SettedBitCount > 1);
            layoutOperation3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(byteEditor3.SettedBitCount > 1);

            layoutOperationBetweenTriggers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(toggleTrigger2.IsOn);
            // The radio between the triggers only matters when the second register is on and the
            // third is off but could be on. Otherwise it is forced to index 0 and locked.
            if (toggleTrigger3.IsOn || (toggleTrigger2.IsOn && !toggleTrigger3.Enabled))
            {
                radioOperationAll.SelectedIndex = 0;
                layoutOperationBetweenTriggers.Enabled = false;
            }
            else
            {
                layoutOperationBetweenTriggers.Enabled = radioOperationAll.Enabled = true;
            }

            updateRegisterValues();
        }
        private void updateRegisterValues()
        {
            // Recomputes the words from the current controls and overwrites the text. Any
            // unapplied hand edits in the box are lost.
            ushort[] values = getvalues();
            txtRegisterValues.Text = string.Format("0x{0:X4},0x{1:X4},0x{2:X4}", values[0], values[1], values[2]);
        }
        /// <summary>
        /// Returns the custom controls to a blank state after a named trigger is decoded. Both
        /// toggles are disabled here, and the final updateUI works out again which can be enabled.
        /// </summary>
        private void resetUI()    
        {
            foreach (var item in byteEditors)
            {
                item.OneMask = 0;
            }
            foreach (var item in cmbBytes)
            {
                item.SelectedIndex = 0;
            }
            foreach (var item in radioOperations)
            {
                item.SelectedIndex = 0;
            }    
            toggleTrigger2.IsOn = false;
            toggleTrigger3.IsOn = false;
            toggleTrigger2.Enabled = false;
            toggleTrigger3.Enabled = false;
            updateUI();
        }
        private void showBitDescription(int registerIndex, int bitIndex)
        {
            var cmbByte = cmbBytes[registerIndex].SelectedItem;
            string selectedByteName = cmbByte?.ToString();
            EventsByte customeByte = _customFunction.GetByteByName(selectedByteName);
            // The fallback text is shown when the combo has no known byte or the hovered bit is
            // beyond the byte's defined bits.
            string bitTitle = "Not used";
            string bitDescription = "Not used";
            if (customeByte != null && customeByte.Bits.Count > bitIndex)
            {
                bitTitle = customeByte.Bits[bitIndex].Name;
                bitDescription = customeByte.Bits[bitIndex].Description;
            }
            labelDescriptionTitles[registerIndex].Text = bitTitle;
            memoDescriptions[registerIndex].Text = bitDescription;
        }
        private ushort getCmbByteOffset(int index)
        {
            string selectedByteName = cmbBytes[index].SelectedItem.ToString();
            EventsByte customeByte = _customFunction.GetByteByName(selectedByteName);
            return (ushort)customeByte.Offset;
        }
        /// <summary>
        /// Selects the first role-visible byte whose Offset equals the value. If none matches, it
        /// warns, naming the register by position ("First", "Second" or "Third"), and leaves the
        /// combo unchanged.
        /// </summary>
        private void setCmbByteOffset(int index, ushort value)
        {
            List<EventsByte> eventBytes = _customFunction.GetBytesByRole(RoleManager.Role);
            foreach (var eventByte in eventBytes)
            {
                if (eventByte.Offset == value)
                {
                    cmbBytes[index].SelectedItem = eventByte.Name;
                    return;
                }
            }
            string err = new string[] { "First", "Second", "Third" }[index];
            MessageService.ShowWarning(err + " register: invalid byte offset");
        }
        private void applyValues()
        {            
            // Parses the box as comma-separated hex words, then pads or truncates them to three,
            // as the Trigger setter does.
            ushort[] registerValues = StringHelper.HexStringToWordArray(txtRegisterValues.Text.Trim(), ",".ToCharArray());
            ushort[] values = new ushort[3];
            Array.Copy(registerValues, values, Math.Min(registerValues.Length, values.Length));
            setvalues(values);            
        }
        private bool isBitEnabled(EventBit bit)
        {
            // Bits are compared case-insensitively after ToUpper. Those named "Not used" or
            // starting with "Used by" are greyed out in the editor.
            return !bit.Name.ToUpper().Equals("NOT USED") && !bit.Name.ToUpper().StartsWith("USED BY");
        }
        private void cmbTriggers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The byte editors are enabled only while the custom entry is selected. The register
            // text is still refreshed for named triggers.
            layoutGroupCustomTrigger.Enabled = isCustomSelected;
            updateRegisterValues();
        }
        private void toggleTrigger2_EditValueChanged(object sender, EventArgs e)
        {
            updateUI();
        }
        private void toggleTrigger3_EditValueChanged(object sender, EventArgs e)
        {
            updateUI();
        }
        private void cmbBytes1_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBytes_SelectedIndexChanged(0);
        }
        private void cmbBytes2_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBytes_SelectedIndexChanged(1);
        }
        private void cmbBytes3_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBytes_SelectedIndexChanged(2);
        }
        private void byteEditor1_ValueChanged(object sender, EventArgs e)
        {
            updateUI();
        }
        private void byteEditor2_ValueChanged(object sender, EventArgs e)
        {
            updateUI();
        }
        private void byteEditor3_ValueChanged(object sender, EventArgs e)
        {
            updateUI();
        }
        private void byteEditor1_BitEnter(int bitIndex)
        {
            showBitDescription(0, bitIndex);
        }
        private void byteEditor2_BitEnter(int bitIndex)
        {
            showBitDescription(1, bitIndex);
        }
        private void byteEditor3_BitEnter(int bitIndex)
        {
            showBitDescription(2, bitIndex);
        }
        /// <summary>
        /// The radios affect only the encoded words, not enabling or visibility, so only the
        /// register text is recomputed.
        /// </summary>
        private void radioOperation1_EditValueChanged(object sender, EventArgs e)
        {
            updateRegisterValues();
        }
        private void radioOperation2_EditValueChanged(object sender, EventArgs e)
        {
            updateRegisterValues();
        }
        private void radioOperation3_EditValueChanged(object sender, EventArgs e)
        {
            updateRegisterValues();
        }
        private void radioOperationAll_EditValueChanged(object sender, EventArgs e)
        {
            updateRegisterValues();
        }

        private void txtRegisterValues_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            applyValues();
        }
        private void txtRegisterValues_KeyDown(object sender, KeyEventArgs e)
        {
            // Return applies typed words just like the box's button does. No other key triggers
            // decoding.
            if (e.KeyCode == Keys.Return)
            {
                applyValues();
            }
        }

        private void txtRegisterValues_EditValueChanged(object sender, EventArgs e)
        {
            TriggerChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
