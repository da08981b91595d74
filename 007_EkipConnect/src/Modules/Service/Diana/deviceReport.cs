/*
 * Fills the designer-built report from one DeviceReportViewModel. It points the shared object data
 * source at the view model, shows or hides each detail section by whether its data has content,
 * and copies single values such as the caption, notes and footer text into named controls. It also
 * attaches print-time handlers that drop the service-check rows whose flag is false.
 */
using DevExpress.XtraReports.UI;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;


namespace EkipConnect.Modules.Service.Diana
{
    public partial class deviceReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Read by the BeforePrint handlers when the report prints, not only during binding.
        /// </summary>
        DeviceReportViewModel _viewModel;

        public deviceReport(DeviceReportViewModel viewModel)
        {
            InitializeComponent();
            _viewModel = viewModel;
            bindReport(viewModel);
        }

        /// <summary>
        /// The setter does not rebind: checkbox states and visibility keep the values from
        /// construction, but the print handlers read the new object.
        /// </summary>
        public DeviceReportViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        void bindReport(DeviceReportViewModel viewModel)
        {
            // With a null view model the data source keeps the type set in the designer and no
            // section is hidden.
            if (viewModel == null)
                return;

            objectDataSource2.DataSource = viewModel;

            DetailReportAccessories.Visible = viewModel.Accessories != null && viewModel.Accessories.Any();
            DetailReportSpares.Visible = viewModel.Spares != null && viewModel.Spares.Any();
            // A list whose entries all have null or empty Value hides the section just as an empty
            // list does.
            DetailReportContactsResistance.Visible = (viewModel.ContactsResistance != null
                && viewModel.ContactsResistance.Any(x => !string.IsNullOrEmpty(x.Value)));
            DetailReportCurrentSensorsResistance.Visible = (viewModel.CurrentSensorResistanceVisible
                && viewModel.CurrentSensorsResistance != null
                && viewModel.CurrentSensorsResistance.Any(x => !string.IsNullOrEmpty(x.Value)));

            xrCheckBoxResolved.Checked = viewModel.Resolved;
            xrCheckBoxServiceRD.Checked = viewModel.ServiceRD;
            xrCheckBoxServicePC.Checked = viewModel.ServicePC;
            xrLblServiceRD.Visible = viewModel.CheckAdjustmentArcVisible;
            xrCheckBoxServiceRD.Visible = viewModel.CheckAdjustmentArcVisible;
            xrLblServicePC.Visible = viewModel.CheckCleaningVisible;
            xrCheckBoxServicePC.Visible = viewModel.CheckCleaningVisible;
            ((XRLabel)Detail.Controls["xrCaption"]).Text = viewModel.DeviceName;
            ((XRLabel)DetailNotes.Controls["xrNotes"]).Text = viewModel.Notes;
            // These lookups go by the Name strings set in InitializeComponent, so renaming a
            // control there breaks them.
            BottomMargin.Controls["xrFooter"].Controls["xrTableRow8"].Controls["xrCellMaintenanceReportID"].Text = viewModel.RMO;
            BottomMargin.Controls["xrFooter"].Controls["xrTableRow8"].Controls["xrCellEC3Version"].Text = viewModel.EC3Version;

            // Cancelling BeforePrint leaves the control out, so each check row prints only when
            // its flag is true.
            xrLblResolved.BeforePrint += (s, e) => { e.Cancel = !_viewModel.Resolved; };
            xrCheckBoxResolved.BeforePrint += (s, e) => { e.Cancel = !_viewModel.Resolved; };
            xrLblServiceRD.BeforePrint += (s, e) => { e.Cancel = !_viewModel.ServiceRD; };
            xrCheckBoxServiceRD.BeforePrint += (s, e) => { e.Cancel = !_viewModel.ServiceRD; };
            xrLblServicePC.BeforePrint += (s, e) => { e.Cancel = !_viewModel.ServicePC; };
            xrCheckBoxServicePC.BeforePrint += (s, e) => { e.Cancel = !_viewModel.ServicePC; };
        }
    }
}
