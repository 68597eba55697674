using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractDrevSummary
    {
        /// <summary>
        /// Designer half in its plainest form: the bands, the summary table (four rows the
        /// constructors show or hide) in the detail band, the heading table, the calculated fields,
        /// and the parameters the constructors' expressions and the data filter read.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportFooter = new ReportFooterBand();
            this.Title = new XRControlStyle { Name = "Title" };
            this.ReportHeader = new ReportHeaderBand();
            this.ZeroBalance = new FormattingRule { Name = "ZeroBalance" };
            this.xrTable2 = new XRTable();
            this.xrTable2.Rows.Add(this.xrTableRow13 = new XRTableRow());
            this.xrTable2.Rows.Add(this.xrTableRow12 = new XRTableRow());
            this.xrTable2.Rows.Add(this.xrTableRow14 = new XRTableRow());
            this.xrTable2.Rows.Add(this.xrTableRow6 = new XRTableRow());
            this.pStartDate = new Parameter { Name = "pStartDate" };
            this.pEndDate = new Parameter { Name = "pEndDate" };
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrLabel_ReportHeader = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTable1.Rows.Add(this.xrTableRow7 = new XRTableRow());
            this.GroupFooter1 = new GroupFooterBand();
            this.xrLabel_ReportFooter = new XRLabel();
            this.GroupHeader3 = new GroupHeaderBand();
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] { this.xrTableCell22 = new XRTableCell(), this.xrTableCell23 = new XRTableCell(),
                this.xrTableCell24 = new XRTableCell(), this.xrTableCell39 = new XRTableCell(), this.xrTableCell41 = new XRTableCell(), this.xrTableCell43 = new
                XRTableCell(), this.xrTableCell45 = new XRTableCell(), this.xrTableCell47 = new XRTableCell(), this.xrTableCell49 = new XRTableCell(),
                this.xrTableCell52 = new XRTableCell() });
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] { this.xrTableCell40 = new XRTableCell(), this.xrTableCell42 = new XRTableCell(),
                this.xrTableCell44 = new XRTableCell(), this.xrTableCell46 = new XRTableCell(), this.xrTableCell48 = new XRTableCell(), this.xrTableCell50 = new
                XRTableCell(), this.xrTableCell53 = new XRTableCell(), this.xrTableCell56 = new XRTableCell(), this.xrTableCell58 = new XRTableCell(),
                this.xrTableCell60 = new XRTableCell() });
            this.xrTableRow14.Cells.AddRange(new XRTableCell[] { this.xrTableCell26 = new XRTableCell(), this.xrTableCell27 = new XRTableCell(),
                this.xrTableCell28 = new XRTableCell(), this.xrTableCell29 = new XRTableCell(), this.xrTableCell30 = new XRTableCell(), this.xrTableCell31 = new
                XRTableCell(), this.xrTableCell32 = new XRTableCell(), this.xrTableCell34 = new XRTableCell(), this.xrTableCell35 = new XRTableCell(),
                this.xrTableCell37 = new XRTableCell() });
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell86 = new XRTableCell(), this.xrTableCell88 = new XRTableCell(), this.xrTableCell90
                = new XRTableCell(), this.xrTableCell92 = new XRTableCell(), this.xrTableCell94 = new XRTableCell(), this.xrTableCell96 = new XRTableCell(),
                this.xrTableCell98 = new XRTableCell(), this.xrTableCell100 = new XRTableCell(), this.xrTableCell102 = new XRTableCell(), this.xrTableCell109 =
                new XRTableCell() });
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.xrTableCell8 = new XRTableCell(), this.xrTableCell9 = new XRTableCell(), this.xrTableCell10 =
                new XRTableCell(), this.xrTableCell11 = new XRTableCell(), this.xrTableCell12 = new XRTableCell(), this.xrTableCell97 = new XRTableCell(),
                this.xrTableCell99 = new XRTableCell(), this.xrTableCell103 = new XRTableCell(), this.xrTableCell104 = new XRTableCell(), this.xrTableCell108 =
                new XRTableCell() });
            this.Detail.Controls.Add(this.xrTable2);
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.xrLabel_ReportHeader, this.xrTable1 });
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.xrLabel_ReportFooter });
            this.Parameters.AddRange(new Parameter[] { this.pStartDate, this.pEndDate, new Parameter { Name = "pMCSFormat" }, new Parameter { Name =
                "AlternateColors" } });
            this.CalculatedFields.AddRange(new CalculatedField[] { this.calculatedField = new CalculatedField { Name = "calculatedField" }, this.calFCONTRACT_ID =
                new CalculatedField { Name = "calFCONTRACT_ID" }, this.calFCONTRACT_AMENDMENT = new CalculatedField { Name = "calFCONTRACT_AMENDMENT" },
                this.calFPARTICIPANT_NAME = new CalculatedField { Name = "calFPARTICIPANT_NAME" }, this.calFINSTRUMENT_TITLE = new CalculatedField { Name =
                "calFINSTRUMENT_TITLE" }, this.calFCONTRACT_STATUS = new CalculatedField { Name = "calFCONTRACT_STATUS" }, this.calFCONTRACT_ARCHIVED_ON = new
                CalculatedField { Name = "calFCONTRACT_ARCHIVED_ON" }, this.calFAGENT = new CalculatedField { Name = "calFAGENT" }, this.calFASSIGNED_TO = new
                CalculatedField { Name = "calFASSIGNED_TO" }, this.calFINITIATED_BY = new CalculatedField { Name = "calFINITIATED_BY" }, this.calculatedField1 =
                new CalculatedField { Name = "calculatedField1" }, this.calculatedField2 = new CalculatedField { Name = "calculatedField2" },
                this.calculatedField3 = new CalculatedField { Name = "calculatedField3" }, this.calFINITIATED_DATE = new CalculatedField { Name =
                "calFINITIATED_DATE" } });
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.ReportFooter, this.ReportHeader, this.GroupHeader2,
                this.GroupFooter1, this.GroupHeader3 });
        }
    }
}
