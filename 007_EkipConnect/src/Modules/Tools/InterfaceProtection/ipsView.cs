/*
 * A host control that builds one page for each child of the view model, in the same order as the
 * children. It finds each page's type by name and binds the page through its ViewModel property.
 * After that it shows only the page at SelectedIndex, swapping pages whenever that property
 * changes. Pages are kept and reused rather than rebuilt on each switch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    /// The interface protection tool: shows the selection page, the tile editor or the diagram
    /// editor, as the view model's SelectedIndex says. Each page is the view named like its view
    /// model without "Model" (ipsDiagramViewModel gives ipsDiagramView).
    /// </summary>
    public class ipsView : ThemedControl
    {
        private ipsViewModel _viewModel;
        private readonly List<Control> _pages = new List<Control>();

        public ipsView()
        {
            Name = "ipsView";
        }

        public ipsViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // The view model can be bound only once; the pages are built from that first view
                // model's children.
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
                // The full type name has "ViewModel" replaced by "View" and is looked up in the
                // child's own assembly. For example, a child of type ipsTileViewModel maps to
                // ipsTileView in the same namespace, and an empty Panel stands in when no such
                // type exists.
                var viewType = child.GetType().Assembly.GetType(child.GetType().FullName.Replace("ViewModel", "View"));
                var view = viewType != null ? (Control)Activator.CreateInstance(viewType) : new Panel();
                view.Dock = DockStyle.Fill;
                // The page is bound by reflection, so a page type without a ViewModel property is
                // shown unbound.
                viewType?.GetProperty("ViewModel")?.SetValue(view, child);
                // _pages keeps the same order as Children, which is what lets SelectedIndex pick
                // the matching page.
                _pages.Add(view);
            }
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(ipsViewModel.SelectedIndex))
                    showSelected();
            };
            showSelected();
        }

        private void showSelected()
        {
            // Clearing detaches the current page without disposing it, so switching back reuses
            // the same instance.
            Controls.Clear();
            int index = _viewModel.SelectedIndex;
            // An index outside the range of pages leaves the control empty.
            if (index >= 0 && index < _pages.Count)
                Controls.Add(_pages[index]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Pages that are not currently shown are not child controls, so they are disposed
                // here, not by the base class.
                foreach (var page in _pages)
                    page.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
