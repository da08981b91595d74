/*
 * Shows one of three child views inside a single panel and slides between them with a push
 * animation whenever SelectedIndex changes. Once a view model is assigned, its SelectedIndex is
 * bound one-way onto this control, so the view model drives which child is shown. Each child view
 * is built on first use from the matching view model part, cached, and disposed along with this
 * control. ViewModel must be set before a valid index is selected, because the factory reads it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Animation;

using EkipConnect.Modules.Tools.PowerController;
using System.Resources;

namespace EkipConnect.Modules.Tools.PowerController
{
    public class PowerControllerView : UserControl
    {
        private const int CHILD_VIEWS_COUNT = 3;

        private PowerControllerViewModel _viewModel;
        private IContainer components;
        private DevExpress.Utils.Animation.TransitionManager transitionManager1;
        /// <summary>
        /// Cache with one slot per index; a slot stays null until that view is first shown.
        /// </summary>
        private ChildView[] _childViews = new ChildView[CHILD_VIEWS_COUNT];
        /// <summary>
        /// -1 means nothing is shown yet, so a first selection of 0 counts as moving forward.
        /// </summary>
        private int _selectedIndex = -1;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        public PowerControllerView()
        {
            InitializeComponent();
        }

        public PowerControllerViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                if (this._selectedIndex != value)
                {
                    // Runs before the field is updated because the old index sets the slide
                    // direction.
                    loadChildView(value, this._selectedIndex);
                    this._selectedIndex = value;
                }
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            bindView();
        }

        private void bindView()
        {
            DataBinder.SetBinding(this, "SelectedIndex", _viewModel, "SelectedIndex", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// A higher index pushes in from the right and a lower one from the left, so moving from 2
        /// to 1 slides in from the left. StartTransition runs before the panel is cleared so the
        /// outgoing content can animate out.
        /// </summary>
        private void loadChildView(int index, int previousIndex)
        {
            ((PushTransition)transitionManager1.Transitions[panelControl1].TransitionType).Parameters.EffectOptions = index > previousIndex ? PushEffectOptions.FromRight : PushEffectOptions.FromLeft;
            transitionManager1.StartTransition(panelControl1);

            panelControl1.Controls.Clear();

            ChildView control = null;

            // An out-of-range index such as -1 leaves the panel empty, and control stays null.
            if (index >= 0 && index < _childViews.Length)
            {
                control = lazyLoadChildView(index);
                control.Dock = DockStyle.Fill;                
                panelControl1.Controls.Add(control);
            }

            transitionManager1.EndTransition();

            // Runs after the transition ends, on every selection, including for a cached view.
            control?.OnLoad();
        }

        private ChildView lazyLoadChildView(int index)
        {
            if (_childViews[index] == null)
            {
                _childViews[index] = childViewFactory(index);
            }

            return _childViews[index];
        }

        private ChildView childViewFactory(int index)
        {
            switch (index)
            {
                case 0: return new FileView() { ViewModel = _viewModel.FileViewModel };
                case 1: return new CommissioningView() { ViewModel = _viewModel.CommissioningViewModel };
                case 2: return new MonitoringView() { ViewModel = _viewModel.MonitoringViewModel };
                default: return null;
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Cached views not currently in the panel are outside Controls, so base disposal
                // would not reach them.
                foreach (ChildView view in _childViews)
                    view?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            transitionManager1 = new DevExpress.Utils.Animation.TransitionManager();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(756, 550);
            panelControl1.TabIndex = 0;
            // 
            // transitionManager1
            // 
            transitionManager1.ShowWaitingIndicator = false;
            transition1.Control = panelControl1;
            transition1.EasingMode = DevExpress.Data.Utils.EasingMode.EaseInOut;
            transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.LineWaitingIndicatorProperties.Caption = "";
            transition1.LineWaitingIndicatorProperties.Description = "";
            transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.RingWaitingIndicatorProperties.Caption = "";
            transition1.RingWaitingIndicatorProperties.Description = "";
            pushTransition1.Parameters.FrameCount = 200;
            pushTransition1.Parameters.FrameInterval = 10000;
            transition1.TransitionType = pushTransition1;
            transition1.WaitingIndicatorProperties.Caption = "";
            transition1.WaitingIndicatorProperties.Description = "";
            transitionManager1.Transitions.Add(transition1);
            // 
            // LoadSheddingView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControl1);
            Name = "LoadSheddingView";
            Size = new Size(756, 550);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
