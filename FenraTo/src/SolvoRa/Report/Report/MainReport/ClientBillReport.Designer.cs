using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ClientBillReport
    {
        /// <summary>
        /// Designer half in its plainest form: the bands, the logo and company labels, the run date/time pairs the
        /// constructors show or hide, the bill line table of the detail band (client, name, bill, scrip, bill date, amount), the
        /// bill total label, and the parameters the service sets.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupFooter2 = new GroupFooterBand();
            this.xrCompanyLogo = new XRPictureBox();
            this.CompanyCity = new XRLabel();
            this.lblRecordBy = new XRLabel { Text = "Run Date :" };
            this.lblRunDate = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrLabel7 = new XRLabel { Text = "Run Time :" };
            this.xrPageInfo4 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.xrLabel1 = new XRLabel();
            this.xrLabel1.DataBindings.Add(new XRBinding(this.pcCompanyName = new Parameter { Name = "pcCompanyName" }, "Text", ""));
            this.xrLabel2 = new XRLabel();
            this.xrLabel2.DataBindings.Add(new XRBinding(this.CompanyAdd1 = new Parameter { Name = "CompanyAdd1" }, "Text", ""));
            this.xrLabel3 = new XRLabel();
            this.xrLabel3.DataBindings.Add(new XRBinding(this.CompanyAdd2 = new Parameter { Name = "CompanyAdd2" }, "Text", ""));
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrCompanyLogo, this.xrLabel1, this.xrLabel2, this.xrLabel3, this.CompanyCity, this.lblRecordBy,
                this.lblRunDate, this.xrLabel7, this.xrPageInfo4 });
            this.xrTable2 = new XRTable();
            this.xrTable2.Rows.Add(this.xrTableRow2 = new XRTableRow());
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell2 = new XRTableCell(), this.xrTableCell3 = new XRTableCell(), this.xrTableCell4 = new XRTableCell(),
                this.xrTableCell5 = new XRTableCell(), this.xrTableCell6 = new XRTableCell(), this.xrTableCell7 = new XRTableCell() });
            this.xrTableCell2.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCODE"));
            this.xrTableCell3.DataBindings.Add(new XRBinding("Text", null, "CCLIENTNAME"));
            this.xrTableCell4.DataBindings.Add(new XRBinding("Text", null, "CBillnumber"));
            this.xrTableCell5.DataBindings.Add(new XRBinding("Text", null, "CSCRIPCODE"));
            this.xrTableCell6.DataBindings.Add(new XRBinding("Text", null, "CBillDate", "{0:dd/MM/yyyy}"));
            this.xrTableCell7.DataBindings.Add(new XRBinding("Text", null, "NBILLAMOUNT", "{0:#,0.00}"));
            this.Detail.Controls.Add(this.xrTable2);
            this.GroupFooter2.Controls.Add(this.xrLabel34 = new XRLabel());
            this.Parameters.AddRange(new Parameter[] { this.pcCompanyName, this.CompanyAdd1, this.CompanyAdd2, this.CustomeParameter = new Parameter { Name = "CustomeParameter" },
                this.lcFileName = new Parameter { Name = "lcFileName" }, this.lcFinancialYear = new Parameter { Name = "lcFinancialYear" },
                this.tcPageSkip = new Parameter { Name = "tcPageSkip" }, this.DSettlementDate = new Parameter { Name = "DSettlementDate" } });
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.PageHeader, this.PageFooter, this.GroupHeader1, this.GroupFooter2 });
        }
    }
}
