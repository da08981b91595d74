/*
 * Hosts one page per view model child and shows the one at the view model's SelectedIndex. Pages
 * are built once, from the first non-null view model: each child's view type is looked up by name,
 * created, docked and handed the child, with an empty Panel where no such type exists. A
 * PropertyChanged handler then swaps the shown page whenever SelectedIndex changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// The custom logic tool: shows the system level (page 0) or the project (page 1), as the
    /// view model's SelectedIndex says. Each page is the view named like its view model without
    /// "Model" (SystemViewModel gives SystemView, ProjectViewModel gives ProjectView).
    /// </summary>
    public class CustomLogicView : ThemedControl
    {
        private CustomLogicViewModel _viewModel;
        private readonly List<Control> _pages = new List<Control>();

        public CustomLogicView()
        {
            Name = "CustomLogicView";
        }

        public CustomLogicViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Only the first non-null assignment takes effect; later ones, null included, are
                // ignored, so pages and handlers are built once.
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            foreach (var child in _viewModel.Children)
            {
                // Every "ViewModel" in the full type name is replaced, namespace included, and
                // only the child's own assembly is searched.
                var viewType = child.GetType().Assembly.GetType(child.GetType().FullName.Replace("ViewModel", "View"));
                var view = viewType != null ? (Control)Activator.CreateInstance(viewType) : new Panel();
                view.Dock = DockStyle.Fill;
                viewType?.GetProperty("ViewModel")?.SetValue(view, child);
                _pages.Add(view);
            }
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(CustomLogicViewModel.SelectedIndex))
                    showSelected();
            };
            showSelected();
        }

        private void showSelected()
        {
            Controls.Clear();
            int index = _viewModel.SelectedIndex;
            // An out-of-range index leaves the control empty.
            if (index >= 0 && index < _pages.Count)
                Controls.Add(_pages[index]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Pages not currently shown are not in Controls, so base.Dispose would not reach
                // them.
                foreach (var page in _pages)
                    page.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
