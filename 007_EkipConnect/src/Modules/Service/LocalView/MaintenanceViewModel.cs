/*
 * Builds the local view maintenance page from three child view models, with a breadcrumb-style
 * title. Client info uses the local subclass, which hides owner information. Environmental data
 * reuses the Diana view model unchanged, and panels use the local panel collection.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Service.LocalView
{
    public class MaintenanceViewModel : Diana.MaintenanceViewModel
    {
        /// <summary>
        /// Children are created here, so they exist as soon as the object is constructed.
        /// </summary>
        public MaintenanceViewModel()
        {
            initChildViewModels();
        }

        protected override bool isLocalView => true;

        public override string Title
        {
            // The title shows "Local View > " in the theme color, followed by the maintenance
            // label and the formatted start date in grey.
            get { return $@"<color={ColorHelper.HexConverter(ThemeManager.Theme.Color)}>Local View > </color><color=#cccccc>{DianaLocals.Maintenance} {formatDate(_maintenance.StartDate)}</color>"; }
        }

        /// <summary>
        /// The Ids ClientInfo, EnvironmentalReport and Panels are the keys for the children, which
        /// are added in that order.
        /// </summary>
        private void initChildViewModels()
        {
            ClientInfo = new ClientInfoViewModel { Id = "ClientInfo" };
            EnvironmentalReport = new Diana.EnvironmentalViewModel { Id = "EnvironmentalReport" };
            Panels = new PanelCollectionViewModel { Id = "Panels" };

            Children.Add(ClientInfo);
            Children.Add(EnvironmentalReport);
            Children.Add(Panels);
        }
    }
}
