using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Stock statement of one client (ReportProgressDuplexService.getNBFCLedgerStockPDF): the firm
    /// header from the parameters the service sets, then one line per row of tblBData (the client's
    /// stock rows, a child of tblPrimNom).
    /// </summary>
    public partial class NBCStockStmt : XtraReport
    {
        public NBCStockStmt(DataSet tdsData, string tcFile)
        {
            DuplexReportLayout.Build(this, tdsData, "tblBData", "tcCompanyName", "tcCompanyAdd1", "tcCompanyAdd2", "tcFinYear", "ldTransaction", "ldMktDate", "tcBankID");
        }

        public void ExportPdf(string FileName)
        {
            if (!string.IsNullOrWhiteSpace(FileName)) this.ExportToPdf(FileName);
        }
    }

    /// <summary>
    /// GST invoice of one client (ReportProgressDuplexService.getInvoicenumberPDF): the firm header
    /// from the parameters the service sets, the logo, then one line per row of invoice_details.
    /// </summary>
    public partial class InvoiceGST : XtraReport
    {
        public InvoiceGST(DataSet tdsData, string tcFile, System.IO.MemoryStream toLogo)
        {
            XRPictureBox loLogo = DuplexReportLayout.Build(this, tdsData, "invoice_details", "pCompanyname", "pAddress", "pCINumber", "pWebsite", "subFolderName", "cIDforCoL", "_prmOriginal");
            if (toLogo != null && toLogo.Length > 0) loLogo.Image = System.Drawing.Image.FromStream(toLogo);
        }

        public void ExportPdf(string FileName)
        {
            if (!string.IsNullOrWhiteSpace(FileName)) this.ExportToPdf(FileName);
        }
    }

    /// <summary>
    /// The plain layout of the duplex service's statements: a page header with a logo box and one
    /// label per parameter (bound to it), and a detail band with one label per column of the table
    /// the report lists.
    /// </summary>
    internal static class DuplexReportLayout
    {
        internal static XRPictureBox Build(XtraReport toReport, DataSet tdsData, string tcTable, params string[] taParameters)
        {
            PageHeaderBand loHeader = new PageHeaderBand();
            DetailBand loDetail = new DetailBand();
            XRPictureBox loLogo = new XRPictureBox();
            loHeader.Controls.Add(loLogo);
            float lnTop = 0F;
            foreach (string lcName in taParameters)
            {
                Parameter loParam = new Parameter { Name = lcName, Visible = false };
                toReport.Parameters.Add(loParam);
                XRLabel loLabel = new XRLabel { TopF = lnTop, LeftF = 100F, WidthF = 550F };
                loLabel.DataBindings.Add(new XRBinding(loParam, "Text", ""));
                loHeader.Controls.Add(loLabel);
                lnTop += 20F;
            }
            DataTable ldtRows = tdsData != null && tdsData.Tables.Contains(tcTable) ? tdsData.Tables[tcTable] : null;
            if (ldtRows != null)
            {
                float lnLeft = 0F, lnWidth = 650F / System.Math.Max(1, ldtRows.Columns.Count);
                foreach (DataColumn loCol in ldtRows.Columns)
                {
                    XRLabel loCell = new XRLabel { LeftF = lnLeft, WidthF = lnWidth };
                    loCell.DataBindings.Add(new XRBinding("Text", null, tcTable + "." + loCol.ColumnName));
                    loDetail.Controls.Add(loCell);
                    lnLeft += lnWidth;
                }
            }
            toReport.Bands.AddRange(new Band[] { loHeader, loDetail });
            toReport.DataSource = tdsData;
            toReport.DataMember = tcTable;
            return loLogo;
        }
    }
}
