/*
 * Holds the display state that every data-viewer signal shares: colour, line thickness and dash
 * style, vertical scaling (offset, division amplitude, auto axis), legend state and the annotation
 * flag. Subclasses supply the name, the time, module and phase point collections, the group and
 * the role needed to view the signal. From these the base derives Group, HasFixedDivAmplitude,
 * Protected and Visible. Settable values live in private fields, and changes are reported through
 * the ViewModelBase property-change methods so that bound views refresh.
 */
using DevExpress.XtraCharts;
using EkipConnect.Models.DataViewer;
using EkipConnect.Services.Profiling;
using System.Drawing;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public abstract class SignalViewModelBase : ViewModelBase, IRoleListener
    {
        /// <summary>
        /// Upper bound for the stored thickness; the Thickness setter drops any larger value
        /// without error.
        /// </summary>
        private const int _maxThickness = 5;

        private Color _color = Color.Black; //set default color
        private int _thickness = DataViewerConstants.DefaultThickness;
        private DashStyle _dashStyle = DashStyle.Solid;
        private double _divAmplitude = 1;
        private string _unit = string.Empty;
        private bool _selected;
        private bool _checkedInLegend;
        private bool _visibleInLegend;
        private bool _hasAnnotation = DataViewerConstants.InitialShowAnnotations;
        private double _offset;
        private bool _autoAxis;

        protected abstract RoleType RequiredRole { get; }

        /// <summary>
        /// Used to adjust navigation/zoom operations for this signal.
        /// </summary>
        public abstract bool IsZoomable { get; }
        public abstract string Name { get; }
        public abstract PointCollection TimePoints { get; }
        public abstract PointCollection ModulePoints { get; }
        public abstract PointCollection PhasePoints { get; }

        protected abstract SignalGroupType getGroupFromSignal();
        #region Properties

        /// <summary>
        /// Compares the two RoleType values by enum order, so a signal is protected whenever its
        /// required role ranks above the role RoleManager currently reports.
        /// </summary>
        public bool Protected => RequiredRole > RoleManager.Role;

        public double Offset
        {
            get => _offset;
            set => SetProperty(ref _offset, value);
        }

        public double DivAmplitude
        {
            get => _divAmplitude;
            set => SetProperty(ref _divAmplitude, value);
        }

        /// <summary>
        /// Digital and Undefined signals keep a fixed division amplitude; since Group calls
        /// getGroupFromSignal on every read, this can change if the subclass's answer changes.
        /// </summary>
        public bool HasFixedDivAmplitude =>
            (Group == SignalGroupType.Digital || Group == SignalGroupType.Undefined);

        public bool AutoAxis
        {
            get => _autoAxis;
            set => SetProperty(ref _autoAxis, value); 
        }

        public bool Selected
        {
            get => _selected;
            set 
            {
                if (_selected != value)
                {
                    SetProperty(ref _selected, value);
                }
            }
        }
        
        public int Thickness
        {
            // A selected signal reads one step thicker: a stored thickness of 2 reads as 3 while
            // selected and as 2 again once deselected, with the field itself untouched.
            get => !_selected ? _thickness : _thickness + 1;
            set
            {
                // Only the upper limit is checked: setting 6 is ignored and the old value stays,
                // while 0 or negative values are stored.
                if (value <= _maxThickness) 
                    SetProperty(ref _thickness, value);
            }
        }

        public DashStyle DashStyle
        {
            get => _dashStyle;
            set => SetProperty(ref _dashStyle, value);
        }

        public Color Color
        {
            get => _color;
            set => SetProperty(ref _color, value);
        }

        public double OptimalDivAmplitude{ get; set; }

        /// <summary>
        /// Not cached; each read asks the subclass again.
        /// </summary>
        public SignalGroupType Group => getGroupFromSignal();

        public virtual string DisplayName => Name;

        public bool VisibleInLegend
        {
            get => _visibleInLegend;
            set
            {
                if (_visibleInLegend == value) return;

                _visibleInLegend = value;
                OnPropertyChanged("VisibleInLegend");
                // Propagate property changed event to dependent property too
                OnPropertyChanged("Visible");
            }
        }

        public bool CheckedInLegend
        {
            get => _checkedInLegend;
            set
            {
                if (_checkedInLegend == value) return;

                _checkedInLegend = value;
                OnPropertyChanged("CheckedInLegend");
                // Propagate property changed event to dependent property too
                OnPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// Has no backing field, so both legend setters raise its change notification themselves;
        /// it is true only when the signal is both checked and visible in the legend.
        /// </summary>
        public bool Visible => CheckedInLegend && VisibleInLegend;

        public bool HasAnnotation
        {
            get => _hasAnnotation;
            set => SetProperty(ref _hasAnnotation, value);
        }
        
        public virtual string Unit
        {
            get => _unit;
            set => SetProperty(ref _unit, value);
        }
        #endregion

        /// <summary>
        /// Empty by default; subclasses override it to react when the current role changes.
        /// </summary>
        public virtual void OnRoleChanged(RoleType currentRole)
        {
        }
    }
}
