using DevExpress.XtraReports.UI;
using EkipConnect.Properties;
using System;

namespace EkipConnect.Modules.Service.Diana
{
    public partial class coverReport : XtraReport
    {
        private CoverReportViewModel _viewModel;
        /// <summary>
        /// Default ctor Never use this because user uses to much.
        ///  then you are not sure that all data are showing. 
        /// </summary>
        public coverReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both constructors call InitializeComponent to create the bands and controls; this one
        /// also binds the given model.
        /// </summary>
        public coverReport(CoverReportViewModel viewModel):base()
        {
            // This must run before bindReport, which finds the controls by their designer Name
            // strings. Renaming a control in the designer breaks the lookup at run time.
            InitializeComponent(); // and bind data to all controls.
            _viewModel = viewModel;
            // This binds the model stored by the assignment above.
            bindReport(_viewModel);
        }
        /// <summary>
        /// Setting this does not rebind the labels; call bindReport afterwards.
        /// </summary>
        public CoverReportViewModel ViewModel {  get { return _viewModel; } set => _viewModel = value; }
        /// <summary>
        /// A null model returns early and leaves the designer texts in place. The footer address is
        /// only Address and Location, e.g. "Main St - Springfield".
        /// </summary>
        public void bindReport(CoverReportViewModel viewModel)
        {
            // if there is no viewmodel. 
            if (viewModel == null)
                return;
            // bind model to XtraReport ObjectDataSource
            objectDataSource1.DataSource = viewModel;
            // header :
            ((XRLabel)((XRControl)this.ReportHeader).Controls["xrLblDate"]).Text = viewModel.MaintenanceDate;
            ((XRLabel)((XRControl)this.ReportHeader).Controls["xrLblRMO"]).Text = viewModel.RMO;
            ((XRLabel)((XRControl)this.ReportHeader).Controls["xrLblOperator"]).Text = viewModel.Operator;
            ((XRLabel)((XRControl)this.ReportHeader).Controls["xrLblCustomer"]).Text = viewModel.Customer;
            ((XRLabel)((XRControl)this.ReportHeader).Controls["xrLblAddress"]).Text = getAddress(viewModel);
            ((XRLabel)((XRControl)this.ReportHeader).Controls["xrLblPlantID"]).Text = viewModel.PlantID;
            // footer :
            ((XRLabel)((XRTable)this.BottomMargin.Controls["xrFooter"]).Controls["xrTableRow2"].Controls["xrCellMaintenanceReportID"]).Text = viewModel.RMO;
            ((XRLabel)((XRTable)this.BottomMargin.Controls["xrFooter"]).Controls["xrTableRow4"].Controls["xrCellFiledServiceEngineer"]).Text = viewModel.Operator;
            ((XRLabel)((XRTable)this.BottomMargin.Controls["xrFooter"]).Controls["xrTableRow4"].Controls["xrCellEC3Version"]).Text = viewModel.EC3Version;
            ((XRLabel)((XRTable)this.BottomMargin.Controls["xrFooter"]).Controls["xrTableRow6"].Controls["xrCellCustomer"]).Text = viewModel.Customer;
            ((XRLabel)((XRTable)this.BottomMargin.Controls["xrFooter"]).Controls["xrTableRow6"].Controls["xrCellCustomerAddress"]).Text = (!string.IsNullOrEmpty(viewModel.Address)) ? viewModel.Address+" - "+ viewModel.Location : null;
            ((XRLabel)((XRTable)this.BottomMargin.Controls["xrFooter"]).Controls["xrTableRow8"].Controls["xrCellApproved"]).Text = string.Empty;
            ((XRLabel)((XRTable)this.BottomMargin.Controls["xrFooter"]).Controls["xrTableRow8"].Controls["xrMaintenanceDate"]).Text = viewModel.MaintenanceDate;
        }
        private string getAddress(CoverReportViewModel model)
        {
            // An empty Address blanks the whole block, even when the postcode, location, zone or
            // country are filled.
            if (string.IsNullOrEmpty(model.Address))
                return null;
            else
                return model.Address + System.Environment.NewLine + model.PostCode+" - "+model.Location+" ("+model.Zone+") - "+model.CountryCode;

        }
    }
}
