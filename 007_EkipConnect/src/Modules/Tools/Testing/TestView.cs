using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Testing
{
    /// <summary>
    /// The test area tool: shows one child view at a time, the one whose view model is
    /// Children[SelectedIndex]. Each child view is the class named like its view model without
    /// "Model" (SingleTestViewModel gives SingleTestView); the views are rebuilt when the children
    /// change, as they do when another device is selected.
    /// </summary>
    public class TestView : ThemedControl
    {
        private TestViewModel _viewModel;
        private readonly List<Control> _childViews = new List<Control>();

        public TestView()
        {
            Name = "TestView";
        }

        public TestViewModel ViewModel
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
            _viewModel.ChildrenCollectionChanged += (s, e) => createChildViews();
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(TestViewModel.SelectedIndex))
                    showSelected();
            };
            createChildViews();
        }

        private void createChildViews()
        {
            Controls.Clear();
            foreach (var view in _childViews)
                view.Dispose();
            _childViews.Clear();

            foreach (var child in _viewModel.Children)
            {
                var viewType = child.GetType().Assembly.GetType(child.GetType().FullName.Replace("ViewModel", "View"));
                var view = viewType != null ? (Control)Activator.CreateInstance(viewType) : new Panel();
                view.Dock = DockStyle.Fill;
                viewType?.GetProperty("ViewModel")?.SetValue(view, child);
                _childViews.Add(view);
            }
            showSelected();
        }

        private void showSelected()
        {
            foreach (var view in _childViews)
            {
                if (view is TestChildView childView)
                    childView.Loaded = false;
            }
            // Under Mono the keyboard focus stays on a control of the removed view, where keys (F12)
            // no longer reach the form, so this view takes it.
            bool hadFocus = ContainsFocus;
            Controls.Clear();
            if (hadFocus)
                Focus();

            int index = _viewModel.SelectedIndex;
            if (index < 0 || index >= _childViews.Count)
                return;

            Controls.Add(_childViews[index]);
            if (_childViews[index] is TestChildView selected)
                selected.Loaded = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var view in _childViews)
                    view.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
