using System;
using System.ComponentModel;
using System.Data;
using System.IO;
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
            lblHeader.Text = HeaderText();
        }

        private void lblRow_BeforePrint(object sender, CancelEventArgs e)
        {
            lblRow.Text = RowText(GetCurrentRow());
        }

        /// <summary>The header line: the values of the parameters that have one.</summary>
        protected virtual string HeaderText()
        {
            return string.Join("  ", this.Parameters.Where(p => p.Value != null).Select(p => Convert.ToString(p.Value)));
        }

        /// <summary>The line of a row: its values.</summary>
        protected virtual string RowText(object toRow)
        {
            DataRow ldrRow = toRow is DataRowView ? ((DataRowView)toRow).Row : toRow as DataRow;
            return ldrRow == null ? "" : string.Join("  ", ldrRow.ItemArray.Select(x => Convert.ToString(x).Trim()));
        }

        /// <summary>The rows of the data file a service wrote (tcFolder + the file name toName gives + ".xml"); no rows where there is no such file.</summary>
        protected static DataTable ReadDataFile(string tcFolder, object toName)
        {
            DataTable ldt = new DataTable();
            string lcFile = tcFolder + Path.GetFileName(Convert.ToString(toName)) + ".xml";
            if (File.Exists(lcFile))
                ldt.ReadXml(lcFile);
            return ldt;
        }
    }
}
