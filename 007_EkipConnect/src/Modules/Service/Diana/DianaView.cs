/*
 * Hosts four page views in one panel and slides between them as the index from its view model
 * changes. Setting ViewModel gives each page its own sub-model, shows page 0, then binds
 * SelectedIndex one way from the view model, so later index changes drive loadChildView. The pages
 * are built once in the constructor and reused. Each swap clears the panel, adds the new page and
 * flips each page's Loaded flag.
 */
using DevExpress.Data.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules.Service.Diana
{
    public class DianaView : UserControl
    {
        private DianaViewModel _viewModel;
        /// <summary>
        /// Array order fixes the index of each page: 0 plant collection, 1 maintenance collection,
        /// 2 maintenance, 3 device maintenance.
        /// </summary>
        private DianaChildView[] _childViews;

        private PlantCollectionView _plantCollectionView;
        private MaintenanceCollectionView _maintenanceCollectionView;
        private MaintenanceView _maintenanceView;
        private DeviceMaintenanceView _deviceMaintenanceView;

        private int _selectedIndex;

        private IContainer components;
        private PanelControl panelControl1;
        private TransitionManager transitionManager1;

        public DianaView()
        {
            InitializeComponent();
            initChildViews();
        }

        public DianaViewModel ViewModel
        {
            get { return _viewModel; }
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
            get { return _selectedIndex; }
            set
            {
                if (_selectedIndex != value)
                {
                    // Runs before the field is updated so loadChildView still gets the old index,
                    // which it needs for the slide direction and for unloading the old page.
                    loadChildView(value, _selectedIndex);
                    _selectedIndex = value;
                }
            }
        }

        private void initChildViews()
        {
            _plantCollectionView = new PlantCollectionView();
            _maintenanceCollectionView = new MaintenanceCollectionView();
            _maintenanceView = new MaintenanceView();
            _deviceMaintenanceView = new DeviceMaintenanceView();

            _childViews = new DianaChildView[]
            {
                _plantCollectionView,
                _maintenanceCollectionView,
                _maintenanceView,
                _deviceMaintenanceView,
            };
        }

        private void initView()
        {
            // Sets the field directly rather than through the setter. Equal indices (0, 0) still
            // clear the panel and reload page 0.
            _selectedIndex = 0;
            loadChildView(_selectedIndex, _selectedIndex);
        }

        private void onSetViewModel()
        {
            // A null view model leaves the current page and binding in place.
            if (_viewModel == null)
            {
                return;
            }

            // Pages get their models before initView marks page 0 as loaded, and the binding comes
            // last.
            setChildViewModel();
            initView();
            bindView();
        }

        private void setChildViewModel()
        {
            _plantCollectionView.ViewModel = _viewModel.PlantCollectionViewModel;
            _maintenanceCollectionView.ViewModel = _viewModel.MaintenanceCollectionViewModel;
            _maintenanceView.ViewModel = _viewModel.MaintenanceViewModel;
            _deviceMaintenanceView.ViewModel = _viewModel.DeviceMaintenanceViewModel;
        }

        private void bindView()
        {
            DataBinder.SetBinding(
                this,
                nameof(SelectedIndex),
                _viewModel,
                nameof(_viewModel.SelectedIndex),
                BindingType.OneWay,
                null,
                null,
                DataSourceUpdateMode.OnPropertyChanged);
        }

        private void loadChildView(int index, int previousIndex)
        {
            ((PushTransition)transitionManager1.Transitions[panelControl1].TransitionType).Parameters.EffectOptions =
                index > previousIndex ? PushEffectOptions.FromRight : PushEffectOptions.FromLeft;
            // The transition captures the panel as it is now, before its controls change, and
            // EndTransition then animates to the new page.
            transitionManager1.StartTransition(panelControl1);

            // An index outside 0..3 skips its half of the swap, so moving to -1 clears the panel
            // and adds nothing.
            if (previousIndex >= 0 &&
                previousIndex < _childViews.Length)
            {
                var prevView = _childViews[previousIndex];
                panelControl1.Controls.Clear();
                prevView.Loaded = false;
            }

            if (index >= 0 &&
                index < _childViews.Length)
            {
                var childView = _childViews[index];
                childView.Dock = DockStyle.Fill;
                panelControl1.Controls.Add(childView);
                childView.Loaded = true;
            }

            transitionManager1.EndTransition();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Pages not shown in the panel are not in the control tree, so every page is disposed
            // here explicitly.
            if (disposing && _childViews != null)
            {
                foreach (var childView in _childViews)
                {
                    childView.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            Transition transition1 = new Transition();
            PushTransition pushTransition1 = new PushTransition();
            panelControl1 = new PanelControl();
            transitionManager1 = new TransitionManager(components);
            ((ISupportInitialize)panelControl1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(695, 548);
            panelControl1.TabIndex = 0;
            // 
            // transitionManager1
            // 
            transitionManager1.ShowWaitingIndicator = false;
            transition1.Control = panelControl1;
            transition1.EasingMode = EasingMode.EaseOut;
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
            // DianaView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControl1);
            // The pages' plain labels, lists and buttons stand on light system faces: they draw in the control text colour,
            // not the one inherited from the right pane (near-white on the Dark background).
            ForeColor = SystemColors.ControlText;
            Name = "DianaView";
            Size = new Size(695, 548);
            ((ISupportInitialize)panelControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
