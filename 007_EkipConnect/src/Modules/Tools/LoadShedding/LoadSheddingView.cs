/*
 * Hosts one of five child views at a time in a single panel and switches between them with a push
 * animation. Setting ViewModel binds SelectedIndex one-way from the view model, and each change of
 * index loads the matching child view. A child view is created on first use from the view model's
 * matching sub-view-model, then cached and reused. The slide comes from the right when the index
 * grows and from the left when it falls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    public class LoadSheddingView : UserControl
    {
        private IContainer components;
        private TransitionManager transitionManager1;
        private PanelControl panelControl1;

        public LoadSheddingView()
        {
            InitializeComponent();
        }

        private const int CHILD_VIEWS_COUNT = 5;
        private LoadSheddingViewModel _viewModel;
        /// <summary>
        /// Cache of child views by position; a slot stays null until that view is first shown.
        /// </summary>
        private ChildView[] _childViews = new ChildView[CHILD_VIEWS_COUNT];
        /// <summary>
        /// -1 means nothing is shown yet, so any first real index differs from it and triggers a
        /// load.
        /// </summary>
        private int _selectedIndex = -1;

        public LoadSheddingViewModel ViewModel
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
                if (_selectedIndex != value)
                {
                    // Called before the field is updated so loadChildView can compare old and new
                    // index; going from 1 to 3 pushes from the right.
                    loadChildView(value, _selectedIndex);
                    _selectedIndex = value;
                }
            }
        }

        private void initView()
        {
            _selectedIndex = 0;
            loadChildView(_selectedIndex, _selectedIndex);
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            bindView();
        }

        private void setChildViewModels()
        {

        }

        private void bindView()
        {
            // One-way: changes to the view model's SelectedIndex set this control's SelectedIndex,
            // and from there loadChildView runs.
            DataBinder.SetBinding(this, nameof(SelectedIndex), _viewModel, nameof(_viewModel.SelectedIndex),
                BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void loadChildView(int index, int previousIndex)
        {
            ((PushTransition)transitionManager1.Transitions[panelControl1].TransitionType).Parameters.EffectOptions = (index > previousIndex) ? PushEffectOptions.FromRight : PushEffectOptions.FromLeft;
            transitionManager1.StartTransition(panelControl1);

            // Clear only detaches the current child; it is not disposed, so its cached instance
            // can be shown again.
            panelControl1.Controls.Clear();

            ChildView childView = null;

            // An out-of-range index, such as -1, leaves the panel empty and calls no OnLoad.
            if (index >= 0 && index < _childViews.Length)
            {
                childView = lazyLoadChildView(index);
                childView.Dock = DockStyle.Fill;
                panelControl1.Controls.Add(childView);
            }

            transitionManager1.EndTransition();

            // OnLoad runs after the transition ends, once the child is docked in the panel.
            childView?.OnLoad();
        }

        private ChildView lazyLoadChildView(int index)
        {
            if (_childViews[index] == null)
            {
                // The factory reads sub-view-models from _viewModel, so a view model must be set
                // before the first load.
                _childViews[index] = childViewFactory(index);
            }

            return _childViews[index];
        }

        private ChildView childViewFactory(int index)
        {
            switch (index)
            {
                case 0:
                    return new SelectionView { ViewModel = _viewModel.SelectionViewModel };
                case 1:
                    return new BasicView { ViewModel = _viewModel.BasicViewModel };
                case 2:
                    return new AdaptiveView { ViewModel = _viewModel.AdaptiveViewModel };
                case 3:
                    return new PredictiveView { ViewModel = _viewModel.PredictiveViewModel };
                case 4:
                    return new SupervisingView { ViewModel = _viewModel.SupervisingViewModel };
                default:
                    return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                transitionManager1?.Dispose();
                // Cached children must be disposed here because detached views are no longer owned
                // by the panel.
                foreach (ChildView childView in _childViews)
                {
                    childView?.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Transition transition1 = new Transition();
            PushTransition pushTransition1 = new PushTransition();
            this.panelControl1 = new PanelControl();
            this.transitionManager1 = new TransitionManager();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(756, 550);
            this.panelControl1.TabIndex = 0;
            // 
            // transitionManager1
            // 
            this.transitionManager1.ShowWaitingIndicator = false;
            transition1.Control = this.panelControl1;
            transition1.EasingMode = DevExpress.Data.Utils.EasingMode.EaseOut;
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
            this.transitionManager1.Transitions.Add(transition1);
            // 
            // LoadSheddingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "LoadSheddingView";
            this.Size = new System.Drawing.Size(756, 550);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
