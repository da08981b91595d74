/*
 * Places a filter control above a report viewer and keeps them in step: each filter change copies
 * the filter's expression into the viewer, and viewer events repoint, reload, enable or disable
 * the filter. ClearTestData is raised again to this control's subscribers after the filter
 * reloads.
 */
using System;
using Databases;
using System.Windows.Forms;
using CommonControls;

namespace Reporting
{
    public partial class FormTestReport : UserControl
    {
        public FormTestReport()
        {
            InitializeComponent();
        }

        public void RefreshData()
        {
            testReportFilter1.RefreshData();
            testReportViewer1.RefreshData();
        }

        public void JumpToDevice(string deviceSerialNumber)
        {
            testReportViewer1.JumpToDevice(deviceSerialNumber);
        }

        private void testReportFilter1_FilterChanged(object sender, EventArgs e)
        {
            testReportViewer1.FilterExpression = testReportFilter1.FilterExpression;
        }

        public void testReportViewer1_OpenTestData(object sender, EventArgs e)
        {
            // The filter takes the viewer's file name before reloading, so its choices come from
            // the newly opened data.
            testReportFilter1.XmlFileName = testReportViewer1.XmlFileName;
            testReportFilter1.RefreshData();
        }

        public void testReportViewer1_ClearTestData(object sender, EventArgs e)
        {
            testReportFilter1.RefreshData();
            // Raised with null event args.
            if (ClearTestData != null) ClearTestData(this, null);
        }

        public void testReportViewer1_MainReportShown(object sender, EventArgs e)
        {
            testReportFilter1.Enabled = true;
        }

        public void testReportViewer1_DetailReportShown(object sender, EventArgs e)
        {
            testReportFilter1.Enabled = false;
        }

        public event EventHandler ClearTestData;
    }
}
