/*
 * Hosts two child views, a selection view and an editing view, and shows one at a time filling the
 * control. Assigning a different non-null ViewModel hands each child its own sub-model and binds
 * SelectedChildIndex to the model through DataBinder. Changing the index clears the hosted
 * controls, docks and adds the chosen child, calls its InitView and refreshes. Both children are
 * created with the control and disposed with it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    public class MainView : ModuleBase
    {
        private MainViewModel _viewModel;

        private SelectionView _tempalteSelectionView = new SelectionView();

        private EditView _tempalteEditingView = new EditView();

        /// <summary>
        /// Array order maps index values to views: 0 is the selection view and 1 is the editing
        /// view.
        /// </summary>
        private ChildView[] _childViews;

        /// <summary>
        /// -1 means no child is shown, and any index outside 0 to 1 also leaves the control empty
        /// after clearing.
        /// </summary>
        private int _selectedChildIndex = -1;

        public MainView()
        {
            InitializeComponent();

            initChildViews();
        }

        public MainViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }

            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        public int SelectedChildIndex
        {
            get
            {
                return _selectedChildIndex;
            }
            set
            {
                if (_selectedChildIndex != value)
                {
                    // The load must run before the field is assigned, since loadChildView returns
                    // early when the index equals the stored value.
                    loadChildView(value);
                    _selectedChildIndex = value;
                }
            }
        }

        #region "Private methods"

        private void initChildViews()
        {
            _childViews = new ChildView[]
            {
                _tempalteSelectionView,
                _tempalteEditingView
            };
        }

        private void onSetViewModel()
        {
            // A null model is still stored, but the children keep their previous models.
            if (_viewModel == null)
                return;

            setChildViewModels();

            bindView();
        }

        private void setChildViewModels()
        {
            _tempalteSelectionView.ViewModel = _viewModel.TemplateSelectionViewModel;
            _tempalteEditingView.ViewModel = _viewModel.TemplateEditingViewModel;
        }

        private void bindView()
        {

            DataBinder.SetBinding(this, "SelectedChildIndex", _viewModel, "SelectedChildIndex", BindingType.OneWay);
        }

        private void loadChildView(int index)
        {
            if (index == _selectedChildIndex)
                return;

            //clear previous child view
            this.Controls.Clear();
              
            //load a new child view by index
            if (index >= 0 && index < _childViews.Length)
            {
                ChildView childView = _childViews[index];

                childView.Dock = System.Windows.Forms.DockStyle.Fill;

                this.Controls.Add(childView);

                childView.InitView();

                this.Refresh();
            }
        }
       
        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Controls.Clear removes a child without disposing it, so the hidden view is disposed
            // here explicitly.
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
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MainView";
            this.Size = new System.Drawing.Size(665, 570);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
