using System;
using System.Linq;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Base of the dashboard's measures widget: one tab per measures child (currents, voltages,
    /// powers), SelectedIndex being the tab shown. See all leads to the monitoring page.
    /// </summary>
    public abstract class WidgetMeasuresViewModelBase : WidgetViewModelBase, IPollable
    {
        private int _selectedIndex;

        public override string Caption => SharedLocals.Measures.ToUpperInvariant();

        public override string ButtonCaption => SharedLocals.SeeAll + " >";

        public override Action ButtonAction => () => NavigateTo(new NavigateToInfo { Target = "Monitoring" });

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { SetProperty(ref _selectedIndex, value); }
        }

        public virtual void ConfigurePoll()
        {
            foreach (var child in Children.OfType<IPollable>())
            {
                child.ConfigurePoll();
            }
        }
    }
}
