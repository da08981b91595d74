/*
 * A button editor that shows one trigger: either one of the TriggerNames or a custom value written
 * as the localized Custom label and a hex number. The text cannot be typed; the button opens an
 * extended or a simple trigger dialog, and its trigger becomes the text only on OK. Value converts
 * between this text and a number, and each text change is raised as ValueChanged.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Models;
using EkipConnect.Services.Message;
using System;
using System.Linq;
using System.Windows.Forms;
using Localization = EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class CustomEventControl : ButtonEdit
    {
        private string[] _triggerNames;
        private System.ComponentModel.IContainer components;

        public CustomEventControl()
        {
            InitializeComponent();

            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ButtonClick += CustomEventControl_ButtonClick;
            TextChanged += (s, e) => ValueChanged?.Invoke(this, null);
        }

        public bool ExtendedTrigger { get; set; }

        public string[] TriggerNames
        {
            get  => _triggerNames;
            set
            {
                _triggerNames = value;
                // Setting the names resets the text to the first name, or to empty for a null or
                // empty list, which also raises ValueChanged.
                updateText();
            }
        }

        public CustomFunction CustomFunction { get; set; }

        public bool TriggerAllowZero { get; set; }

        public int Value
        {
            get
            {
                // Text starting with the Custom label has the label removed and the rest parsed as
                // hex; a listed name gives its index; anything else, including empty text, gives
                // 0.
                int value = 0;
                if (Text != null && Text.StartsWith(Localization.SharedLocals.Custom))
                    value = Helpers.StringHelper.HexStringToWord(this.Text.Replace(Localization.SharedLocals.Custom, "").Trim());
                else if (TriggerNames != null && TriggerNames.Any(x => x == Text))
                    value = Array.IndexOf(TriggerNames, Text);
                return value;
            }
            set
            {
                // Values from 0 up to two below the list length show that name; any other value,
                // or no list, is written as the label and four hex digits, e.g. 300 gives the
                // label followed by 0x012C.
                if (TriggerNames != null && value >= 0 && value < TriggerNames.Length - 1)
                    Text = TriggerNames[value];
                else
                    Text = string.Format("{0} 0x{1:X4}", Localization.SharedLocals.Custom, value);
            }
        }

        public event EventHandler ValueChanged;

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void updateText()
        {
            Text = _triggerNames != null && TriggerNames.Any() ? _triggerNames.First() : string.Empty;
        }

        private void CustomEventControl_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ExtendedTrigger)
            {
                // The current text is handed in as Trigger so the dialog starts from it;
                // ExtendedTrigger picks this dialog, and TriggerAllowZero applies only to the
                // simple one.
                var extTrig = new ExtendedTriggerEdit { TriggerNames = TriggerNames, CustomFunction = CustomFunction, CanEditValue = true, Trigger = Text };
                if (MessageService.ShowUserControl(extTrig, "Trigger", "OKCancel", null, false) == System.Windows.Forms.DialogResult.OK)
                    Text = extTrig.Trigger;
            }
            else
            {
                var trig = new SimpleTriggerEdit
                {
                    TriggerNames = TriggerNames,
                    CustomFunction = CustomFunction,
                    AllowZero = TriggerAllowZero,
                    CanEditValue = true,
                    Trigger = Text
                };
                if (MessageService.ShowUserControl(trig, "Trigger", "OKCancel", null, false) == DialogResult.OK)
                    Text = trig.Trigger;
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
