using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace SolvoRa.Report.Report
{
    public partial class ClientPledgeRPT
    {
        // Members the code names by their generated names: the status batch, the callback, the
        // container and the tax-rule lists join the report's own fields; the run date/time, address,
        // mobile and total labels and the tax-rule band are declared here.
        private List<ReportStatus> reportStatusEntries;
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f { get { return PDFGenerates; } }
        private int rowCount { get { return iRuleCount; } }
        private List<string> c1a9a10a479588f1185790cf95e8e624b { get { return lstTaxType; } }
        private List<string> cc2969cf025c6f7edee77c900f1525ae6 { get { return lstKey; } }
        private List<string> ced3827955229c63eb2625c137ce6ba73 { get { return lstMonthValue; } }
        private List<string> processCCAmount { get { return lstInt1Value; } }
        private List<string> c52e8eff6b05713dbcffd0a224fae2a30 { get { return lstTxt2; } }
        private GroupHeaderBand c70e3c0dfabdcb91712cc1ccd53c6eb04 { get { return GroupHeader5; } }
        private string c74247d7b1a041c7f919f59e76657be9f = "", c731c4210cd3bd6e0d1f8625a48d643a2 = "";
        private XRLabel c26cb548325ae042ac81873e9172a515e, c6bf906f99b09a0b2ed6d8a80db52a237, xrClientAddress1,
            ctxtClientAddress2, c4649459b20b3473d4b0a1849bb8b5198, c7409247c279395a211b73f082c00e972, xrAmountInWords;
        private XRPageInfo cfaa233f3ce2db33990e620cafd6dc7cb, cf685f46a373f9b4097633d3abef889a1;

        /// <summary>
        /// Designer half in its plainest form: the bands (a group per client, bookmarked by client
        /// code so ExportSinglePdf can split the document, the tax-rule band, the detail rows), the
        /// controls the code sets, the columns of ClientPledgeRptSC and the parameters
        /// ReportProgressDuplexService fills (lcFileName, ldTransDate, tcCompanyName).
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupHeader5 = new GroupHeaderBand();
            this.Detail = new DetailBand();
            this.PageFooter = new PageFooterBand();
            this.xrPictureBox1 = new XRPictureBox();
            this.ctxtCompanyName = new XRLabel { WidthF = 650F };
            this.ctxtReportHeading = new XRLabel { Text = "Client Pledge Report", WidthF = 650F };
            XRLabel[] laHeader = new XRLabel[] {
                this.xrlblRegCompanyName = new XRLabel { WidthF = 650F }, this.xrlblCinno = new XRLabel { WidthF = 650F }, this.ctxtCorrAdd = new XRLabel { WidthF = 650F },
                this.ctxtCompEmail = new XRLabel { WidthF = 300F }, this.ctxtCompWebSite = new XRLabel { WidthF = 300F }, this.ctxtCompCIN = new XRLabel { WidthF = 300F },
                this.ctxtCINNumber = new XRLabel(), this.ctxtLocation = new XRLabel(), this.ctxtFinYear = new XRLabel(), this.ctxtCompAddress = new XRLabel { WidthF = 650F },
                this.xrlblCompanyEmail = new XRLabel { WidthF = 300F }, this.ctxtSplMsg = new XRLabel { WidthF = 650F },
                this.c26cb548325ae042ac81873e9172a515e = new XRLabel { Text = "Run Date :" }, this.c6bf906f99b09a0b2ed6d8a80db52a237 = new XRLabel { Text = "Run Time :" } };
            this.cfaa233f3ce2db33990e620cafd6dc7cb = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.cf685f46a373f9b4097633d3abef889a1 = new XRPageInfo { PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime };
            this.ctxtCompanyName.DataBindings.Add(new XRBinding("Text", null, "Parameters.tcCompanyName"));
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrPictureBox1, this.ctxtCompanyName, this.ctxtReportHeading,
                this.cfaa233f3ce2db33990e620cafd6dc7cb, this.cf685f46a373f9b4097633d3abef889a1 });
            this.PageHeader.Controls.AddRange(laHeader);

            // One group per client: code, name and address lines of the pledge rows.
            this.GroupHeader1.GroupFields.Add(new GroupField("CCLIENTCODE"));
            this.GroupHeader1.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            this.ctxtClientCodeName = new XRLabel { WidthF = 400F };
            this.xrClientAddress1 = new XRLabel { WidthF = 400F };
            this.ctxtClientAddress2 = new XRLabel { WidthF = 400F };
            this.ctxtClientAddress3 = new XRLabel { WidthF = 400F };
            this.c4649459b20b3473d4b0a1849bb8b5198 = new XRLabel { WidthF = 400F };
            this.c7409247c279395a211b73f082c00e972 = new XRLabel { WidthF = 400F };
            this.ctxtMobileNo = new XRLabel();
            this.xrAmountInWords = new XRLabel();
            this.ctxtClientCodeName.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCODE"));
            this.ctxtClientCodeName.DataBindings.Add(new XRBinding("Bookmark", null, "CCLIENTCODE"));
            this.xrLabel8 = new XRLabel { WidthF = 400F };
            this.xrLabel8.DataBindings.Add(new XRBinding("Text", null, "CCLIENTNAME"));
            this.xrClientAddress1.DataBindings.Add(new XRBinding("Text", null, "CADDRESS1"));
            this.ctxtClientAddress2.DataBindings.Add(new XRBinding("Text", null, "CADDRESS2"));
            this.ctxtClientAddress3.DataBindings.Add(new XRBinding("Text", null, "CADDRESS3"));
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.ctxtClientCodeName, this.xrLabel8, this.xrClientAddress1,
                this.ctxtClientAddress2, this.ctxtClientAddress3, this.c4649459b20b3473d4b0a1849bb8b5198, this.c7409247c279395a211b73f082c00e972,
                this.ctxtMobileNo, this.xrAmountInWords });

            // The tax rules of the firm (MOA_TAX) as a table built when the band prints.
            this.GroupHeader5.BeforePrint += new BeforePrintEventHandler(this.AddTableToGroupHeader);

            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell { WidthF = 150F };
            this.xrTableCell12 = new XRTableCell { WidthF = 300F };
            this.xrTableCell13 = new XRTableCell { WidthF = 200F };
            this.xrTableCell11.DataBindings.Add(new XRBinding("Text", null, "CCLIENTCODE"));
            this.xrTableCell12.DataBindings.Add(new XRBinding("Text", null, "CCLIENTNAME"));
            this.xrTableCell13.DataBindings.Add(new XRBinding("Text", null, "Yearly_Mutual_Fund"));
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell11, this.xrTableCell12, this.xrTableCell13 });
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
            this.Detail.Controls.Add(this.xrTable2);

            this.lcFileName = new Parameter { Name = "lcFileName", Value = "" };
            this.ldTransDate = new Parameter { Name = "ldTransDate", Type = typeof(System.DateTime) };
            this.tcCompanyName = new Parameter { Name = "tcCompanyName", Value = "" };
            this.Parameters.AddRange(new Parameter[] { this.lcFileName, this.ldTransDate, this.tcCompanyName });
            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.GroupHeader1, this.GroupHeader5, this.Detail, this.PageFooter, this.BottomMargin });
        }

        /// <summary>The report's one calculated field, added once the report has its bands.</summary>
        private void InitializeCalculatedField()
        {
            this.calculatedField1 = new CalculatedField { Name = "calculatedField1" };
            this.CalculatedFields.Add(this.calculatedField1);
        }
    }
}
