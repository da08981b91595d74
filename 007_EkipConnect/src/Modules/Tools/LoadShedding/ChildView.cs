using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    /// <summary>
    /// A page of the load shedding tool. LoadSheddingView calls OnLoad after the page is docked;
    /// configurator pages share the load list and the commands built here.
    /// </summary>
    public class ChildView : UserControl
    {
        protected readonly FlowLayoutPanel commandsPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        protected readonly DataGridView loadsGrid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false
        };

        // The load list's columns and their headers; the rest of a load's model (its load and
        // device, images, signals) stays out of the list.
        protected readonly Dictionary<string, string> loadColumns = new Dictionary<string, string>
        {
            { nameof(LoadControl.LoadViewModel.Name), SharedLocals.Name },
            { nameof(LoadControl.LoadViewModel.Enabled), SharedLocals.Enabled },
            { nameof(LoadControl.LoadViewModel.ShedPriority), SharedLocals.ShedPriority },
            { nameof(LoadControl.LoadViewModel.NominalPower), SharedLocals.NominalPower }
        };

        public ChildView()
        {
            loadsGrid.DataBindingComplete += (s, e) =>
            {
                // Taken out rather than hidden: under Mono hidden leading columns scroll the first shown one away.
                foreach (var column in loadsGrid.Columns.Cast<DataGridViewColumn>().ToList())
                {
                    if (loadColumns.TryGetValue(column.DataPropertyName, out var text))
                        column.HeaderText = text;
                    else
                        loadsGrid.Columns.Remove(column);
                }
            };
            // A state reads as its description ("Open", "Tripped").
            loadsGrid.CellFormatting += (s, e) =>
            {
                if (e.Value is Enum state)
                {
                    e.Value = state.ToDescription();
                    e.FormattingApplied = true;
                }
            };
            // Mono's CommitEdit raises DataError for text that is no number and EndEdit gives up:
            // the cell gives back its old value, as Escape does.
            loadsGrid.DataError += (s, e) => loadsGrid.CancelEdit();
            // Mono's click gives a control the focus only where its containers hold it already, which
            // they do not from the page's start: the grid takes it itself, so keys typed after a click reach it.
            loadsGrid.MouseDown += (s, e) => { if (!loadsGrid.ContainsFocus) loadsGrid.Focus(); };
            Controls.Add(loadsGrid);
            Controls.Add(commandsPanel);
        }

        public virtual void OnLoad()
        {
        }

        protected Button addCommand(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            commandsPanel.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// The grid shows the configured loads, listed again when "+" or "-" or another configuration
        /// changes them; the commands act on the configuration and on the selected load, and the
        /// configurator panel shows while the view model asks for it.
        /// </summary>
        protected void bindConfigurator(ConfiguratorViewModel viewModel, Control configurator)
        {
            Action listLoads = () => loadsGrid.DataSource = new LoadControl.LoadViewModelCollection(viewModel.Loads.Where(x => x.Configured).ToList());
            listLoads();
            viewModel.LoadSheddingChanged += (s, e) => listLoads();
            viewModel.Loads.ListChanged += (s, e) => { if (e.PropertyDescriptor?.Name == nameof(LoadControl.LoadViewModel.Configured)) listLoads(); };
            loadsGrid.SelectionChanged += (s, e) =>
                viewModel.SelectedLoad = loadsGrid.CurrentRow?.DataBoundItem as LoadControl.LoadViewModel;
            // A load the view model selects ("+", none when the panel closes) moves the grid to its row;
            // a clicked row is already the selected one, so the clicked cell stays current.
            viewModel.SelectedLoadChanged += (s, e) =>
            {
                if (loadsGrid.CurrentRow?.DataBoundItem != viewModel.SelectedLoad)
                    loadsGrid.CurrentCell = loadsGrid.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => x.DataBoundItem == viewModel.SelectedLoad)?.Cells[0];
            };

            var enabledCheck = new CheckBox { Text = SharedLocals.Enabled, AutoSize = true };
            // Added before it is bound: Mono's binding takes its context from the box's parents when made,
            // and bound unparented the box neither showed nor wrote the flag. A replaced project's flag is read again.
            commandsPanel.Controls.Add(enabledCheck);
            enabledCheck.SetBinding(nameof(CheckBox.Checked), viewModel, nameof(viewModel.Enabled));
            viewModel.LoadSheddingChanged += (s, e) => enabledCheck.UpdateBindings();

            addCommand("<", () => viewModel.NavigateTo("Selection"));
            addCommand("+", viewModel.AddLoad);
            addCommand("-", () => viewModel.RemoveLoad(viewModel.SelectedLoad));
            addCommand("...", () => viewModel.ShowLoadSettings(viewModel.SelectedLoad));
            addCommand(SharedLocals.SaveReport, viewModel.ShowReport);
            addCommand("Save", viewModel.SaveProject);
            var transferButton = addCommand(SharedLocals.Transfer, async () => await viewModel.Transfer());
            transferButton.SetBinding(nameof(Button.Enabled), viewModel, nameof(viewModel.TransferEnabled), BindingType.OneWay);
            // TransferEnabled is raised when the device's presence changes; the candidate's
            // check after its first poll changes it too.
            viewModel.CandidateValidChanged += (s, e) => BeginInvoke(new Action(() => transferButton.Enabled = viewModel.TransferEnabled));

            configurator.Dock = DockStyle.Right;
            configurator.Width = 420;
            var loadConfigurator = new LoadControl.LoadConfigurator { ViewModel = viewModel.LoadConfiguration, Dock = DockStyle.Right, Width = 420 };
            loadConfigurator.CloseClick += (s, e) => viewModel.HideConfigurator();
            // Shown in code: a binding of Visible waits for the hidden panel's handle, which is never
            // made. The selected load's panel stands in for the configurator while a load is selected.
            Action show = () =>
            {
                configurator.Visible = viewModel.ConfiguratorVisible && viewModel.ConfiguratorType != ConfiguratorType.Load;
                loadConfigurator.Visible = viewModel.ConfiguratorVisible && viewModel.ConfiguratorType == ConfiguratorType.Load;
            };
            show();
            viewModel.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(viewModel.ConfiguratorVisible) || e.PropertyName == nameof(viewModel.ConfiguratorType)) show(); };
            Controls.Add(configurator);
            Controls.Add(loadConfigurator);
        }
    }
}
