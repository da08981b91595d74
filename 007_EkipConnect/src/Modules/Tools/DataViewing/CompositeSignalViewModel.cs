/*
 * Holds a computed signal as the name and time points it is given. Its module and phase point
 * collections are empty, it needs no role, and it belongs to the Composite group.
 */
using EkipConnect.Models.DataViewer;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// A signal computed from a signal expression over other signals' time points.
    /// </summary>
    public class CompositeSignalViewModel : SignalViewModelBase
    {
        private readonly string _name;
        private readonly PointCollection _timePoints;

        public CompositeSignalViewModel(string name, PointCollection timePoints)
        {
            _name = name;
            // The collection passed in is stored as is and returned by TimePoints, so later
            // changes to it show in this signal.
            _timePoints = timePoints;
        }

        public override string Name => _name;

        public override bool IsZoomable => true;

        protected override RoleType RequiredRole => RoleType.None;

        public override PointCollection TimePoints => _timePoints;

        public override PointCollection ModulePoints { get; } = new PointCollection();

        public override PointCollection PhasePoints { get; } = new PointCollection();

        protected override SignalGroupType getGroupFromSignal() => SignalGroupType.Composite;
    }
}
