/*
 * Hosts three child views (selection, data publish and firmware diagnostic) and shows one at a
 * time, chosen by SelectedIndex. Setting ViewModel gives each child its part of the view model,
 * then binds SelectedIndex to the view model's SelectedIndex so that changes there swap the
 * displayed child.
 */
using EkipConnect.Modules.Tools.Diagnostic.ViewModels.Children.Main;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class DiagnosticView : ThemedControl
    {
        private DiagnosticViewModel _viewModel;
        private List<ChildView> _childViews;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// -1 means no child is shown, and it makes sure the first real index counts as a change
        /// and loads.
        /// </summary>
        private int _selectedIndex = -1;
        private SelectionView _main = new SelectionView();
        private EdcsDiagnosticView _dataPublish = new EdcsDiagnosticView();
        private FirmwareDiagnosticView _firmwareDiagnostic = new FirmwareDiagnosticView();

        public DiagnosticView()
        {
            InitializeComponent();
            initChildViews();
        }

        public DiagnosticViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }      
        
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set 
            {
                // Setting the same index again does nothing, so the current child is not removed
                // and added again.
                if (_selectedIndex != value)
                {
                    _selectedIndex = value;
                    loadChildView(_selectedIndex);
                }
            }
        }

      
        /// <summary>
        /// The list order maps indexes to children: 0 is selection, 1 is data publish and 2 is
        /// firmware diagnostic.
        /// </summary>
        private void initChildViews()
        {
            _childViews = new List<ChildView>
            {
                _main,
                _dataPublish,
                _firmwareDiagnostic,
            };
        }

        private void onSetViewModel()
        {
            // A null view model is ignored, and the children keep the view models they had before.
            if (_viewModel == null)
                return;

            setChildViewModels();

            bindView();
        }

        private void setChildViewModels()
        {
            _main.ViewModel = _viewModel.Main;
            _dataPublish.ViewModel = _viewModel.DataPublish;
            _firmwareDiagnostic.ViewModel = _viewModel.FirmwareDiagnostic;
        }

        private void bindView()
        {
            DataBinder.SetBinding(this, "SelectedIndex", _viewModel, "SelectedIndex", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void loadChildView(int index)
        {
            // Clear only removes the current child without disposing it, so it can be shown again
            // later. An index out of range, such as -1, leaves the view empty.
            Controls.Clear();

            if(index >= 0 && index < _childViews.Count)
            {
                ChildView child = _childViews[index];

                child.Dock = DockStyle.Fill;
                Controls.Add(child);
                Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Children are disposed here because any child not currently in Controls would not be
            // disposed along with this control.
            if (disposing && _childViews != null)
            {
                foreach (ChildView child in _childViews)
                    child.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "DiagnosticView";
            this.Size = new System.Drawing.Size(675, 447);
            this.ResumeLayout(false);
        }
    }
}
