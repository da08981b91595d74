/*
 * Lays out editors at fixed positions for the data logger properties and binds them to the view
 * model when it is assigned. The channel radio group and the memory type row are hidden unless the
 * view model asks for them. The registers and frequency combos list the values the view model
 * allows, while the memory type combo lists every MemoryType value. Colours come from the theme
 * through ApplyTheme.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Models.DataLogging;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.DataLogging
{
    /// <summary>
    /// The data logger properties dialog's content: one or two used channels and the memory type
    /// (each only when the view model shows it), the registers in a sample and the sampling
    /// frequency chosen from the values the logger allows.
    /// </summary>
    public class DataLoggerProperties : ThemedControl
    {
        private DataLoggerPropertiesViewModel _viewModel;
        private RadioGroup radioChannels;
        private LabelControl labelRegisters;
        private ComboBoxEdit comboRegisters;
        private LabelControl labelFrequency;
        private ComboBoxEdit comboFrequency;
        private LabelControl labelMemoryType;
        private ComboBoxEdit comboMemoryType;

        public DataLoggerProperties()
        {
            InitializeComponent();
        }

        public DataLoggerPropertiesViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // A null view model leaves the editors as they were, with no bindings made.
                if (_viewModel == null) return;
                radioChannels.Visible = _viewModel.ShowNumberOfChannel;
                labelMemoryType.Visible = comboMemoryType.Visible = _viewModel.ShowMemoryType;
                // The item lists are cleared before refilling, so a later view model does not add
                // its values to earlier ones. A null value list leaves the combo empty.
                comboRegisters.Properties.Items.Clear();
                // Items are added as boxed ints, so the EditValue the binding passes back is the
                // int itself.
                comboRegisters.Properties.Items.AddRange((_viewModel.RegistersInSampleValues ?? Enumerable.Empty<int>()).Cast<object>().ToArray());
                comboFrequency.Properties.Items.Clear();
                comboFrequency.Properties.Items.AddRange((_viewModel.SamplingFrequencyValues ?? Enumerable.Empty<int>()).Cast<object>().ToArray());
                // The radio items carry the values 1 and 2, so NumberOfUsedChannels reads and
                // writes as the channel count.
                radioChannels.SetBinding(nameof(RadioGroup.EditValue), _viewModel, nameof(DataLoggerPropertiesViewModel.NumberOfUsedChannels));
                comboRegisters.SetBinding(nameof(ComboBoxEdit.EditValue), _viewModel, nameof(DataLoggerPropertiesViewModel.RegistersInSample));
                comboFrequency.SetBinding(nameof(ComboBoxEdit.EditValue), _viewModel, nameof(DataLoggerPropertiesViewModel.SamplingFrequency));
                comboMemoryType.SetBinding(nameof(ComboBoxEdit.EditValue), _viewModel, nameof(DataLoggerPropertiesViewModel.MemoryType));
            }
        }

        /// <summary>
        /// Only the labels take the theme's fore colour; the editors keep their own.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
            foreach (var label in new[] { labelRegisters, labelFrequency, labelMemoryType })
                label.ForeColor = theme.SkinForeColor;
        }

        /// <summary>
        /// Creates the controls at fixed positions. The memory type list is filled once here from
        /// the enum, since it does not depend on the view model.
        /// </summary>
        private void InitializeComponent()
        {
            radioChannels = new RadioGroup { Name = "radioChannels", Location = new Point(12, 8), Size = new Size(308, 28) };
            labelRegisters = new LabelControl { Name = "labelRegisters", Location = new Point(12, 48), Text = DataLoggerLocals.RegistersInSample };
            comboRegisters = new ComboBoxEdit { Name = "comboRegisters", Location = new Point(200, 44), Size = new Size(120, 22) };
            labelFrequency = new LabelControl { Name = "labelFrequency", Location = new Point(12, 80), Text = DataLoggerLocals.SamplingFrequency + " [Hz]" };
            comboFrequency = new ComboBoxEdit { Name = "comboFrequency", Location = new Point(200, 76), Size = new Size(120, 22) };
            labelMemoryType = new LabelControl { Name = "labelMemoryType", Location = new Point(12, 112), Text = DataLoggerLocals.MemoryType };
            comboMemoryType = new ComboBoxEdit { Name = "comboMemoryType", Location = new Point(200, 108), Size = new Size(120, 22) };
            SuspendLayout();
            radioChannels.Properties.Items.AddRange(new[] { new RadioGroupItem(1, DataLoggerLocals._1Channel), new RadioGroupItem(2, DataLoggerLocals._2Channels) });
            foreach (var combo in new[] { comboRegisters, comboFrequency, comboMemoryType })
                combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboMemoryType.Properties.Items.AddRange(Enum.GetValues(typeof(MemoryType)).Cast<object>().ToArray());
            Controls.AddRange(new Control[] { radioChannels, labelRegisters, comboRegisters, labelFrequency, comboFrequency, labelMemoryType, comboMemoryType });
            Name = "DataLoggerProperties";
            Size = new Size(340, 144);
            ResumeLayout(false);
        }
    }
}
