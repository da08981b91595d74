using System;
using System.Globalization;
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// One maintenance of a plant: its client information, environmental report and the panels
    /// with their device records. Setting Maintenance hands it to every child.
    /// </summary>
    public class MaintenanceViewModel : ViewModelBase
    {
        protected Maintenance _maintenance;

        public MaintenanceViewModel()
        {
            // The Ids are the keys of the children; a derived class that adds its own variants
            // under the same Ids replaces the properties, and the collection keeps the first.
            ClientInfo = new ClientInfoViewModel { Id = "ClientInfo" };
            EnvironmentalReport = new EnvironmentalViewModel { Id = "EnvironmentalReport" };
            Panels = new PanelCollectionViewModel { Id = "Panels" };

            Children.Add(ClientInfo);
            Children.Add(EnvironmentalReport);
            Children.Add(Panels);
        }

        public event EventHandler<string> NavigateToChild;

        /// <summary>
        /// Passed to local reads and writes; the local-controller variant overrides it.
        /// </summary>
        protected virtual bool isLocalView => false;

        public ClientInfoViewModel ClientInfo { get; protected set; }

        public EnvironmentalViewModel EnvironmentalReport { get; protected set; }

        public PanelCollectionViewModel Panels { get; protected set; }

        public Maintenance Maintenance
        {
            get => _maintenance;
            set
            {
                if (!ReferenceEquals(_maintenance, value))
                {
                    _maintenance = value;
                    ClientInfo.Maintenance = value;
                    Panels.Maintenance = value;
                    OnPropertyChanged(nameof(Maintenance));
                    OnPropertyChanged(nameof(Title));
                }
            }
        }

        /// <summary>
        /// The plant name, then the maintenance and its start date; Maintenance must be set.
        /// </summary>
        public virtual string Title =>
            $@"<color={ColorHelper.HexConverter(ThemeManager.Theme.Color)}>{_maintenance.Plant?.Name} > </color><color=#cccccc>{DianaLocals.Maintenance} {formatDate(_maintenance.StartDate)}</color>";

        public void NavigateTo(string name) => NavigateToChild?.Invoke(this, name);

        protected static string formatDate(DateTime date) => date.ToString("d", CultureInfo.CurrentCulture);
    }
}
