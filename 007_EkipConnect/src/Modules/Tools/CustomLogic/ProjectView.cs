using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// The project level of the custom logic tool: back to the system, upload to and download
    /// from the device, and the project's pages (edit, high level, settings) as the view model's
    /// SelectedIndex says. Each page is the view named like its view model without "Model"; a
    /// page without a view of its own is left empty.
    /// </summary>
    public class ProjectView : ThemedControl
    {
        private ProjectViewModel _viewModel;
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly Panel _page = new Panel { Dock = DockStyle.Fill };
        private readonly List<Control> _pages = new List<Control>();

        public ProjectView()
        {
            Name = "ProjectView";
            Controls.Add(_page);
            Controls.Add(_commands);
        }

        public ProjectViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            addCommand("\u2190", _viewModel.NavigateBack);
            foreach (var child in _viewModel.Children)
            {
                var viewType = child.GetType().Assembly.GetType(child.GetType().FullName.Replace("ViewModel", "View"));
                var view = viewType != null ? (Control)Activator.CreateInstance(viewType) : new Panel();
                view.Dock = DockStyle.Fill;
                viewType?.GetProperty("ViewModel")?.SetValue(view, child);
                _pages.Add(view);
                int index = _pages.Count - 1;
                addCommand(child.Id == nameof(ProjectViewModel.HighLevel) ? "Overview" : child.Id, () => _viewModel.SelectedIndex = index);
            }
            addCommand("Upload", async () => await _viewModel.UploadProject());
            addCommand(SharedLocals.Download, async () => await _viewModel.DownloadProject());
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(ProjectViewModel.SelectedIndex))
                    showSelected();
            };
            showSelected();
        }

        private void showSelected()
        {
            _page.Controls.Clear();
            int index = _viewModel.SelectedIndex;
            if (index >= 0 && index < _pages.Count)
                _page.Controls.Add(_pages[index]);
        }

        private void addCommand(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            _commands.Controls.Add(button);
        }
    }
}
