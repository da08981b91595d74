/*
 * A DevExpress report with the same three-band layout as the front report, a virtual GeneratedBy
 * string and a BindReport hook that does nothing unless overridden.
 */
using DevExpress.XtraReports.UI;
using Dew.Math;
using Newtonsoft.Json;
using System;

namespace EkipConnect.Services.Reporting
{
    public class PageReport : XtraReport
    {
        private TopMarginBand topMarginBand1;
        private DetailBand detailBand1;
        private BottomMarginBand bottomMarginBand1;

        public PageReport()
        {
        }

        public virtual string GeneratedBy { get; set; }

        public virtual void BindReport(object dataSource) { }

        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.detailBand1 = new DetailBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // detailBand1
            // 
            this.detailBand1.Name = "detailBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // PageReport
            // 
            this.Bands.AddRange(new Band[] {
            this.topMarginBand1,
            this.detailBand1,
            this.bottomMarginBand1});
            this.Version = "18.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
