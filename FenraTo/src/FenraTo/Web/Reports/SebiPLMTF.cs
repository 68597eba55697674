/*
 * Builds a DevExpress report that lists the clients in a "TransFilters" table and prints each
 * client's active bank detail rows beneath them, and can also write one PDF per client. Data
 * reaches the report through ds1, which is set by a constructor or by Attachment, or is read from
 * an XML file when the lcFilePath parameter is set. The DataSourceDemanded handler copies the two
 * tables into a fresh DataSet, drops inactive bank rows, joins ClientCode to clCompID through a
 * relation named "Details" and binds the detail band to that relation. Two BeforePrint handlers
 * fill cells with values computed from text already set in other cells of the same row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using ExtensionMethods;
using Model;
using System.IO;

namespace FenraTo.Web.Reports
{
    public partial class SebiPLMTF : SolvoRa.Report.ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        
        public Parameter Address1;
        public Parameter Address2;
        public Parameter CompanyName;
        public Parameter FileName;
        public Parameter FinYear;
        public Parameter TxnDate;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public Parameter ExchBookType;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        public Parameter ReportHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private Parameter parameter1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private Parameter parameter2;
        private Parameter lcFilePath;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private string lcdtBeneficiary = "";
        /// <summary>
        /// Working DataSet that the DataSourceDemanded handler reads and then rebuilds; it must
        /// contain the tables "TransFilters" and "TransBankDetTable" by the time the report asks
        /// for data.
        /// </summary>
        DataSet ds1 = new DataSet();
        /// <summary>
        /// Full source for Attachment: "TransFilters" needs a ClientCode column and
        /// "TransBankDetTable" needs clCompID, plus Active for the handler's filter.
        /// </summary>
        public DataSet FinalDs = new DataSet();
        /// <summary>
        /// Folder name under the Mail download folder where Attachment writes the per-client PDFs.
        /// </summary>
        public string lcdtTrans = string.Empty;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        /// <summary>
        /// When 1, Attachment sets an open password on each PDF; any other value exports without
        /// one.
        /// </summary>
        public int PasswordProd = 0;
        /// <summary>
        /// When 1, the PANNo column is used as the PDF password; any other value selects
        /// clpassword.
        /// </summary>
        public int UsePanAsPassword = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// RequestParameters is false, so the report never prompts, and the caller must set
        /// parameter values such as ReportHeader, TxnDate and lcFilePath before the report is
        /// built.
        /// </summary>
        public SebiPLMTF()
        {
            InitializeComponent();
            RequestParameters = false;
            CurrentUser = AppUser.GetUserObj();
            DataSourceDemanded += SebiPLMTF_DataSourceDemanded;
        }

        /// <summary>
        /// Stores the given DataSet as ds1 so the DataSourceDemanded handler builds from it rather
        /// than from an XML file.
        /// </summary>
        public SebiPLMTF(DataSet Ds, System.IO.MemoryStream mImg, modUser CurrentUser)
        {
            InitializeComponent();
            ds1 = Ds;
            this.CurrentUser = CurrentUser;
            RequestParameters = false;
            this.DataSourceDemanded += SebiPLMTF_DataSourceDemanded;
        }

        /// <summary>
        /// Falls back to AppUser when no user is passed, so the handler can always read FirmNumber
        /// and company details.
        /// </summary>
        public SebiPLMTF(modUser CurrentUser)
        {
            InitializeComponent();
            RequestParameters = false;
            if (CurrentUser != null)
                this.CurrentUser = CurrentUser;
            else
                this.CurrentUser = AppUser.GetUserObj();
            this.DataSourceDemanded += SebiPLMTF_DataSourceDemanded;
        }

        public void Attachment()
        {
            foreach (DataRow dr in this.FinalDs.Tables["TransFilters"].Rows)
            {
                // Clearing the data source makes the report raise DataSourceDemanded again on the
                // next export, so the handler rebinds to the fresh per-client ds1 built below.
                this.DataMember = null;
                this.DataSource = null;
                ds1 = new DataSet();
                this.DataSourceDemanded += SebiPLMTF_DataSourceDemanded;

                var clientId = dr["ClientCode"].ToString().Trim();

                // Step 1: Get rows with matching clientId
                var enuRows = FinalDs.Tables["TransFilters"]
                                .AsEnumerable()
                                .Where(r => Convert.ToString(r["ClientCode"]).Trim() == clientId);

                // CopyToDataTable throws on an empty sequence, but the current row always matches
                // its own trimmed code, so at least one row is copied.
                DataTable ClientTable = enuRows.CopyToDataTable();
                // The handler looks this table up by the name "TransFilters", so the copy must
                // carry that name.
                ClientTable.TableName = "TransFilters";

                DataTable BankDetTable = FilterTransBankDetTable(FinalDs.Tables["TransBankDetTable"], clientId);

                // Both tables are added by name because the handler reads
                // ds1.Tables["TransFilters"] and ds1.Tables["TransBankDetTable"].
                ds1.Tables.Add(ClientTable.Copy());
                ds1.Tables.Add(BankDetTable.Copy());

                try
                {
                    // For client code C01 this gives the download path followed by \Mail\, the
                    // lcdtTrans folder, and C01.pdf; an existing file at that path is replaced.
                    string DocumentPath = BLL.bllBase.getDownloadPath("", false) + @"\Mail\" + lcdtTrans + @"\" + clientId + ".pdf";
                    if (PasswordProd == 1)
                    {
                        var OpenPass = string.Empty;
                        var EncrPass = string.Empty;
                        // Both password columns are optional; when a column is missing its
                        // password stays empty.
                        if (ClientTable.Columns.Contains("PANNo"))
                            OpenPass = Convert.ToString(dr["PANNo"]).Trim();
                        if (ClientTable.Columns.Contains("clpassword"))
                            EncrPass = Convert.ToString(dr["clpassword"]).Trim();

                        var exportOptions = new DevExpress.XtraPrinting.PdfExportOptions();
                        exportOptions.PasswordSecurityOptions.OpenPassword = UsePanAsPassword == 1 ? OpenPass : EncrPass;
                        this.ExportToPdf(DocumentPath, exportOptions);
                    }
                    else
                        this.ExportToPdf(DocumentPath);
                    this.DataSourceDemanded += SebiPLMTF_DataSourceDemanded;

                    // Drops the pages built for this client so the next client's export builds a
                    // new document.
                    this.Pages.Clear();
                }
                catch (Exception ex)
                {
                    // A failed export is logged with the client code and the loop goes on to the
                    // next row.
                    BLL.bllBase.WriteLog("Error in Saving Pdf File ClientID : " + clientId, ex.Message + "---" + ex.StackTrace, "SAcctBankDet", true, true);
                }
            }
        }

        /// <summary>
        /// Returns the rows whose trimmed clCompID equals the client code; when none match, it
        /// returns an empty table holding only clCompID, so the "Details" relation can still be
        /// created.
        /// </summary>
        private DataTable FilterTransBankDetTable(DataTable dataTable, string clientId)
        {
            var dt = new DataTable();

            var r = dataTable.AsEnumerable().Where(f => Convert.ToString(f["clCompID"]).Trim() == clientId);
            if (r != null && r.Count() > 0)
                dt = r.CopyToDataTable();
            else
            {
                dt = new DataTable();
                var dc = dt.Columns.Add("clCompID", typeof(string));
            }
            // Keeps the source table's name so the handler can find it as "TransBankDetTable".
            dt.TableName = dataTable.TableName;

            return dt;

        }

        /// <summary>
        /// Runs whenever the report needs data: it sets the header labels for the firm, fills the
        /// title and company lines, then rebuilds ds1 and binds the master and detail bands.
        /// </summary>
        private void SebiPLMTF_DataSourceDemanded(object sender, EventArgs e)
        {
            // Only this firm number shows the registration label; every other firm hides both
            // labels.
            if (this.CurrentUser.FirmNumber == "195")
            {
                xrLabel13.Text = "";
                xrLabel13.Visible = false;

                xrLabel14.Visible = true;
                xrLabel14.Text = "SEBI Registration No" + Environment.NewLine + "INZ000190939";
            }
            else
            {
                xrLabel13.Visible = false;
                xrLabel14.Visible = false;
                xrLabel14.Text = "";
            }
            // COMPANY LOGO 
            string ClientLogoUrl = HelperMethods.ClientLogoUrl(this.CurrentUser.FirmNumber);
            // The logo is set only when the helper returns a non-blank URL; otherwise the picture
            // box keeps its designer image.
            if (!string.IsNullOrWhiteSpace(ClientLogoUrl))
                this.xrPictureBox1.ImageUrl = ClientLogoUrl;

            // Title is the trimmed ReportHeader, a space, then TxnDate, so header "X" and date "Y"
            // give "X Y".
            xrLabel16.Text = Convert.ToString(ReportHeader.Value).Trim() + " " + Convert.ToString(TxnDate.Value);
            xrLabel24.Text = this.CurrentUser.CompanyName;
            xrLabel27.Text = this.CurrentUser.CompanyAddress1;
            xrLabel26.Text = this.CurrentUser.CompanyAddress2;

            // When lcFilePath is set, tables are read from FILES\XML\SAccBankDet.XML under that
            // folder of the download path into ds1.
            if (!string.IsNullOrEmpty(Convert.ToString(lcFilePath.Value).Trim()))
            {
                XmlReadMode readXml = this.ds1.ReadXml(BLL.bllBase.getDownloadPath("", false) + @Parameters["lcFilePath"].Value + "\\FILES\\XML\\SAccBankDet.XML");
            }
            
            // Both tables must exist at this point or indexing by name yields null and Copy
            // throws; copying detaches them from the old DataSet and any relation on it.
            DataTable TransFiltersTbl = ds1.Tables["TransFilters"].Copy();
            DataTable BankDetTbl = ds1.Tables["TransBankDetTable"].Copy();
            ds1 = new DataSet();
            ds1.Tables.Add(TransFiltersTbl);
            ds1.Tables[0].TableName = "TransFilters";
            ds1.Tables.Add(BankDetTbl);
            ds1.Tables[1].TableName = "TransBankDetTable";
            // Walks backwards so deleting a row never shifts the index of a row still to be
            // checked; Active must convert to an integer, and rows with 0 are removed.
            for (int i = ds1.Tables[1].Rows.Count - 1; i >= 0; i--)
            {
                var br = ds1.Tables[1].Rows[i];
                if (Convert.ToInt32(br["Active"]) == 0)
                    br.Delete();
            }
            // AcceptChanges removes the rows marked deleted so they are never bound to the report.
            ds1.Tables[1].AcceptChanges();

            ds1.AcceptChanges();
            if (ds1.Relations == null || ds1.Relations.Count == 0)
            {
                // createConstraints is false, so bank rows whose clCompID has no matching
                // ClientCode are allowed and simply never printed.
                DataRelation relation = new DataRelation("Details", new DataColumn[] { ds1.Tables["TransFilters"].Columns["ClientCode"] }, new DataColumn[] { ds1.Tables["TransBankDetTable"].Columns["clCompID"] }, false);
                ds1.Relations.Add(relation);
            }

            this.DataSource = ds1;

            // Binding the detail band to the relation name makes it print only the bank rows of
            // the current client row.
            DetailReport.DataMember = "Details";
            DetailReport.DataSource = this.DataSource;
        }

        private void xrTableCell79_BeforePrint(object sender, CancelEventArgs e)
        {
            double TotalAmt = string.IsNullOrEmpty(xrTableCell78.Text) ? 0 : Convert.ToDouble(xrTableCell78.Text.ToString());
            double TotQty = string.IsNullOrEmpty(xrTableCell73.Text) ? 0 : Convert.ToDouble(xrTableCell73.Text.ToString());
            // Prints xrTableCell73 divided by xrTableCell78, rounded to two places: 150 over 600
            // prints "0.25"; a zero divisor prints "0.00" instead of dividing.
            if (TotalAmt != 0)
                xrTableCell79.Text = string.Format("{0:0.00}", Math.Round((Convert.ToDouble(TotQty) / Convert.ToDouble(TotalAmt)), 2));
            else
                xrTableCell79.Text = "0.00";
        }

        private void xrTableCell91_BeforePrint(object sender, CancelEventArgs e)
        {
            double TotQty = string.IsNullOrEmpty(xrTableCell73.Text) ? 0 : Convert.ToDouble(xrTableCell73.Text.ToString());
            double ActQty = string.IsNullOrEmpty(xrTableCell72.Text) ? 0 : Convert.ToDouble(xrTableCell72.Text.ToString());

            // Prints xrTableCell73 minus xrTableCell72 with two decimals, so 100 and 40 print
            // "60.00"; this relies on both cells already holding this row's text.
            xrTableCell91.Text = string.Format("{0:0.00}", (TotQty - ActQty));
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components, then lets the base report release its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
