using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard
{
    /// <summary>
    /// Plainest layout of the depository statements whose designer is not in the repository
    /// (CDSLStatementRpt, CDSLLedgerRpt, SELVOTECTransactionsRpt, SELVOTECLedgerRpt): a header with the
    /// parameter values the callers set, then one line per row of the data source.
    /// </summary>
    public partial class DashBoardRowsRpt : ReportBase
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private XRLabel lblHeader;
        private XRLabel lblRow;

        public DashBoardRowsRpt(params string[] taParameters)
        {
            foreach (string lcName in taParameters)
                this.Parameters.Add(new Parameter { Name = lcName });
            this.lblHeader = new XRLabel { Name = "lblHeader", WidthF = 650F };
            this.lblRow = new XRLabel { Name = "lblRow", WidthF = 650F };
            this.ReportHeader = new ReportHeaderBand();
            this.Detail = new DetailBand();
            this.ReportHeader.Controls.Add(this.lblHeader);
            this.Detail.Controls.Add(this.lblRow);
            this.Bands.AddRange(new Band[] { this.ReportHeader, this.Detail });
            this.lblHeader.BeforePrint += lblHeader_BeforePrint;
            this.lblRow.BeforePrint += lblRow_BeforePrint;
        }

        private void lblHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            lblHeader.Text = string.Join("  ", this.Parameters.Where(p => p.Value != null).Select(p => Convert.ToString(p.Value)));
        }

        private void lblRow_BeforePrint(object sender, CancelEventArgs e)
        {
            object loRow = GetCurrentRow();
            DataRow ldrRow = loRow is DataRowView ? ((DataRowView)loRow).Row : loRow as DataRow;
            lblRow.Text = ldrRow == null ? "" : string.Join("  ", ldrRow.ItemArray.Select(x => Convert.ToString(x).Trim()));
        }
    }
}
