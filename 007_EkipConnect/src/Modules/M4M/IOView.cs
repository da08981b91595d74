/*
 * Builds the input/output page from an IOViewModel. Each configuration tile gets a settings group
 * in the left column, and the matching data tile's status group sits in the same row in the right
 * column. Editors are bound to the tile, its port and the port's pulse output settings, and rows
 * are shown or hidden whenever a tile raises a property change. The Read and Write buttons call
 * the view model, which reports progress through one-way bindings. Its Reading and Writing flags
 * disable both buttons while either runs, and new alarms or a read refill the alarm choices.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Inputs and outputs of the meter, one row of tiles per port: on the left the port's settings
    /// (type, function and the pulse or alarm settings the function needs), on the right the port's
    /// status or counter, read and written with the buttons above.
    /// </summary>
    public class IOView : ModuleBase
    {
        private readonly SimpleButton _read = new SimpleButton { Dock = DockStyle.Left, Width = 60 };
        private readonly SimpleButton _write = new SimpleButton { Dock = DockStyle.Left, Width = 60 };
        private readonly ProgressBarControl _progress = new ProgressBarControl { Dock = DockStyle.Fill };
        private readonly TableLayoutPanel _tiles = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
        private IOViewModel _viewModel;

        public IOView()
        {
            _read.ImageOptions.Image = ImageHelper.GetImageFromResources("Classic.Read-20.png");
            _write.ImageOptions.Image = ImageHelper.GetImageFromResources("Classic.Write-20.png");
            var commands = new Panel { Dock = DockStyle.Top, Height = 36 };
            commands.Controls.Add(_progress);
            commands.Controls.Add(_write);
            // Docking runs from the last added control, so Read sits leftmost, Write next to it
            // and the progress bar fills the rest.
            commands.Controls.Add(_read);
            _tiles.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            _tiles.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            // The tile table sizes itself to its rows and scrolls inside this control when it is
            // taller than the page.
            var scroll = new XtraScrollableControl { Dock = DockStyle.Fill, AutoScroll = true };
            scroll.Controls.Add(_tiles);
            Controls.Add(scroll);
            Controls.Add(commands);
            _read.Click += (s, e) => _viewModel?.Read();
            _write.Click += async (s, e) =>
            {
                if (_viewModel != null)
                    await _viewModel.Write().ConfigureAwait(true);
            };
        }

        public override string Caption => SharedLocals.IO;

        public IOViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        public int Progress
        {
            get { return _progress.Position; }
            set { _progress.Position = value; }
        }

        public bool ProgressVisible
        {
            get { return _progress.Visible; }
            set { _progress.Visible = value; }
        }

        public bool CommandsEnabled
        {
            get { return _read.Enabled; }
            // Both buttons always change together, so the getter reads only Read.
            set { _read.Enabled = _write.Enabled = value; }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;
            // The old tiles are dropped and rebuilt for the new view model.
            _tiles.Controls.Clear();
            _tiles.RowCount = _viewModel.ConfigurationTiles.Count;
            for (int i = 0; i < _viewModel.ConfigurationTiles.Count; i++)
            {
                _tiles.Controls.Add(createConfigurationTile(_viewModel.ConfigurationTiles[i]), 0, i);
                // Row i pairs configuration tile i with data tile i, so DataTiles must hold at
                // least as many items as ConfigurationTiles.
                _tiles.Controls.Add(createDataTile(_viewModel.DataTiles[i]), 1, i);
            }
            _viewModel.PropertyChanged += viewModel_PropertyChanged;
            DataBinder.SetBinding(this, nameof(Progress), _viewModel, nameof(IOViewModel.Progress), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(ProgressVisible), _viewModel, nameof(IOViewModel.ProgressVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Settings of one port. The function list follows the chosen type; the pulse rows show for
        /// a pulse output and the alarm row for an alarm output.
        /// </summary>
        private Control createConfigurationTile(IOConfigurationTile tile)
        {
            var port = tile.Port;
            var pulse = port.PulseOutputConfiguration;
            var group = createGroup("I/O " + port.IndexPair.DisplayedIndex);
            // The first child of a group from createGroup is its rows table.
            var rows = (TableLayoutPanel)group.Controls[0];

            var type = new ImageComboBoxEdit();
            type.Init<IOType>();
            DataBinder.SetBinding(type, nameof(type.EditValue), tile, nameof(IOConfigurationTile.IOType));
            var function = new ImageComboBoxEdit();
            fillFunctions(function, tile);
            DataBinder.SetBinding(function, nameof(function.EditValue), port, nameof(IOPort.Function));
            // A new IO type changes the list of functions, so the function combo is refilled on
            // the UI thread and the port's function is selected again.
            tile.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(IOConfigurationTile.IOType))
                    this.InvokeOnUiThreadIfRequired(() => fillFunctions(function, tile));
            };
            addRow(rows, SharedLocals.Type, type, null);
            addRow(rows, SharedLocals.Functions, function, null);

            var energy = new ImageComboBoxEdit();
            // Only energies that can drive a pulse output, plus the none code so that no energy
            // can be chosen.
            energy.Init(ObisDictionary.Instance.Where(x => x.IsPulseOutput || x.ObisCode == ObisConst.OBIS_CODE_NONE).Select(x => new System.Collections.Generic.KeyValuePair<object, string>(x.ObisCode, x.Description)));
            DataBinder.SetBinding(energy, nameof(energy.EditValue), pulse, nameof(PulseOutput.ObisCode));
            var frequency = new SpinEdit();
            frequency.Properties.MinValue = PulseOutput.FREQUENCY_MIN;
            frequency.Properties.MaxValue = PulseOutput.FREQUENCY_MAX;
            DataBinder.SetBinding(frequency, nameof(frequency.Value), pulse, nameof(PulseOutput.Frequency));
            var frequencyUnit = new LabelControl();
            DataBinder.SetBinding(frequencyUnit, nameof(frequencyUnit.Text), pulse, nameof(PulseOutput.FrequencyUnit), BindingType.OneWay);
            var length = new SpinEdit();
            // The pulse length is in milliseconds, between the two PulseOutput limits, stepping by
            // 10 per spin click.
            length.Properties.MinValue = PulseOutput.LENGHT_MIN;
            length.Properties.MaxValue = PulseOutput.LENGHT_MAX;
            length.Properties.Increment = 10;
            DataBinder.SetBinding(length, nameof(length.Value), pulse, nameof(PulseOutput.Length));
            // Kept as row lists so updateVisibilities can show or hide each label, editor and unit
            // of a row together.
            var pulseRows = new[]
            {
                addRow(rows, SharedLocals.Energy, energy, null),
                addRow(rows, SharedLocals.Frequency, frequency, frequencyUnit),
                addRow(rows, SharedLocals.Time, length, new LabelControl { Text = "ms" })
            };

            var alarm = new ImageComboBoxEdit();
            fillAlarms(alarm, port);
            alarm.EditValueChanged += (s, e) =>
            {
                if (alarm.EditValue is AlarmOutput output)
                    port.AlarmOutputConfiguration = new AlarmOutput { AlarmIndex = output.AlarmIndex, AlarmKind = output.AlarmKind };
            };
            var alarmRow = addRow(rows, SharedLocals.Alarm, alarm, null);
            // Refills the alarm choices on the UI thread when the view model lists new alarms or
            // its Reading flag changes.
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(IOViewModel.AvailableAlarms) || e.PropertyName == nameof(IOViewModel.Reading))
                    this.InvokeOnUiThreadIfRequired(() => fillAlarms(alarm, port));
            };

            void updateVisibilities()
            {
                foreach (var row in pulseRows)
                    row.ForEach(c => c.Visible = tile.ShowPulseOutput);
                alarmRow.ForEach(c => c.Visible = tile.ShowAlarmOutput);
            }
            updateVisibilities();
            // Any property change of the tile reruns the check, not only the ones that decide
            // visibility.
            tile.PropertyChanged += (s, e) => this.InvokeOnUiThreadIfRequired(updateVisibilities);
            return group;
        }

        /// <summary>
        /// Status of one port: the input status, the output status or the pulse counter, whichever
        /// the port's function gives.
        /// </summary>
        private Control createDataTile(IODataTile tile)
        {
            var group = createGroup(tile.Caption);
            var rows = (TableLayoutPanel)group.Controls[0];
            // A one-way binding keeps the group caption in step with the tile's caption after the
            // group is built.
            DataBinder.SetBinding(group, nameof(group.Text), tile, nameof(IODataTile.Caption), BindingType.OneWay);
            var input = addStatusRow(rows, M4MLocals.InputStatus, tile.InputStatus, nameof(IOStatusRegister.Status), x => ((IOStatus)x).ToDescription());
            var output = addStatusRow(rows, M4MLocals.OutputStatus, tile.OutputStatus, nameof(IOStatusRegister.Status), x => ((IOStatus)x).ToDescription());
            // The counter text is null safe, so a null count leaves the label empty.
            var counter = addStatusRow(rows, M4MLocals.InputCounter, tile.Counter, nameof(InputCounter.Count), x => x?.ToString());

            void updateVisibilities()
            {
                input.ForEach(c => c.Visible = tile.ShowInputStatus);
                output.ForEach(c => c.Visible = tile.ShowOutputStatus);
                counter.ForEach(c => c.Visible = tile.ShowInputCounter);
            }
            updateVisibilities();
            tile.PropertyChanged += (s, e) => this.InvokeOnUiThreadIfRequired(updateVisibilities);
            return group;
        }

        private static GroupControl createGroup(string caption)
        {
            var group = new GroupControl { Text = caption, Dock = DockStyle.Fill };
            var rows = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 3 };
            // The group is as high as its caption and the rows shown.
            rows.SizeChanged += (s, e) => group.Height = group.CaptionHeight + rows.Height + 8;
            group.Controls.Add(rows);
            return group;
        }

        private static System.Collections.Generic.List<Control> addRow(TableLayoutPanel rows, string caption, Control editor, Control unit)
        {
            var row = new System.Collections.Generic.List<Control> { new LabelControl { Text = caption, Anchor = AnchorStyles.Left }, editor };
            // Every editor gets the same 220 pixel width.
            editor.Width = 220;
            // Rows go in at the current RowCount, which is then raised by one, so calls fill rows
            // 0, 1, 2 in order; on a settings tile the type, function, energy, frequency, time and
            // alarm rows land in rows 0 to 5.
            rows.Controls.Add(row[0], 0, rows.RowCount);
            rows.Controls.Add(editor, 1, rows.RowCount);
            if (unit != null)
            {
                unit.Anchor = AnchorStyles.Left;
                rows.Controls.Add(unit, 2, rows.RowCount);
                row.Add(unit);
            }
            rows.RowCount++;
            return row;
        }

        private static System.Collections.Generic.List<Control> addStatusRow(TableLayoutPanel rows, string caption, INotifyPropertyChanged register, string propertyName, System.Converter<object, object> format)
        {
            var value = new LabelControl();
            // With no register the label stays unbound and empty, but the row is still added so
            // that visibility can toggle it.
            if (register != null)
                DataBinder.SetBinding(value, nameof(value.Text), register, propertyName, BindingType.OneWay, format);
            return addRow(rows, caption, value, null);
        }

        private static void fillFunctions(ImageComboBoxEdit combo, IOConfigurationTile tile)
        {
            combo.Properties.Items.Clear();
            foreach (var f in tile.DisplayedFunctions)
                combo.Properties.Items.Add(new ImageComboBoxItem(f.ToDescription(), f));
            // After the refill the port's current function is selected again.
            combo.EditValue = tile.Port.Function;
        }

        /// <summary>
        /// The alarms configured on the meter, as the view model lists them after reading them.
        /// </summary>
        private void fillAlarms(ImageComboBoxEdit combo, IOPort port)
        {
            var selected = port.AlarmOutputConfiguration;
            combo.Properties.Items.Clear();
            foreach (var a in _viewModel.AvailableAlarms)
                combo.Properties.Items.Add(new ImageComboBoxItem(a.Value, a.Key));
            // Reading changes the port's alarm in place, so the editor is emptied first to show it
            // again; a port that no listed alarm drives stays empty.
            combo.EditValue = null;
            if (combo.Properties.Items.GetItem(selected) != null)
                combo.EditValue = selected;
        }

        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IOViewModel.Reading) || e.PropertyName == nameof(IOViewModel.Writing))
                this.InvokeOnUiThreadIfRequired(() => CommandsEnabled = !_viewModel.Reading && !_viewModel.Writing);
        }

        protected override void Dispose(bool disposing)
        {
            // Detached only when disposing, and only if a view model was ever assigned.
            if (disposing && _viewModel != null)
                _viewModel.PropertyChanged -= viewModel_PropertyChanged;
            base.Dispose(disposing);
        }
    }
}
