/*
 * Builds a DevExpress confirmation statement report. The constructors pick a header layout by the
 * user's firm number, and the report's BeforePrint handler runs BindReport. BindReport reads the
 * report parameters, sets up the logo, visible sections and grouping, loads the data set from an
 * XML file when none was passed in, drops master rows that have no detail rows, and binds the main
 * report and sub-reports through named relations. Format handlers store amounts in _TotDr and
 * _TotCr, which the print-on-page handlers then read to build a page total and a Dr/Cr label.
 * ExportPdf writes the report to a PDF file, with an open password if one is given.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BLL;
using System.Data;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using SolvoRa.Report;
using Model;
using DevExpress.XtraPrinting;
using ExtensionMethods;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports.MainReport
{
    /// <summary>
    /// Summary description for ConfirmationStatementReport.
    /// </summary>
    public partial class ConfirmationStatementReport : ReportBase
    {

        #region __ Class Level Declarations - Start __

        /// <summary>
        /// Replaced in both constructors: by AppUser.GetUserObj() or by the CurrentUser argument.
        /// </summary>
        private Model.modUser objCur = new Model.modUser();
        private double _TotalDC = 0;
        private int _PrevPage = 1;
        private int _CurPage = 1;
        private int _SummRowCount = 0;
        /// <summary>
        /// Holds only the most recent value formatted by the NetAmt format handler; it is
        /// overwritten each time, not summed.
        /// </summary>
        private double _TotDr = 0;
        /// <summary>
        /// Holds only the most recent value formatted by the txtSoldCR format handler, in the same
        /// way as _TotDr.
        /// </summary>
        private double _TotCr = 0;
        private double _TotAmt = 0;
        /// <summary>
        /// Either passed to the constructor or loaded from XML in BindReport; BindReport then
        /// prunes and binds it.
        /// </summary>
        private DataSet ds = null;
        private string PdfName = string.Empty;
        private string _Password = string.Empty;
        private string _UserName = string.Empty;
        private Color colorSilver = Color.CornflowerBlue;
        private Color colorOrange = Color.FromArgb(243, 120, 0);
        private Color colorWhite = Color.White;
        private System.ComponentModel.IContainer components = null;
        #endregion __ Class Level Declarations - End __

        public ConfirmationStatementReport()
        {
            this.InitializeComponent();
            objCur = AppUser.GetUserObj();
            /*
             * Standard For All Reports
             * */
            LoadReportHeader();
            // LoadReportHeader has already run and set these controls; this block runs after it,
            // so for firm 12402 the values set here are the ones that show.
            if (objCur.FirmNumber == "12402")
            {
                this.contractNoteSheetTitle.Visible = true;
                this.lblCORRESPONDENT.Visible = true;
                this.trxtTitleStockbroker.Visible = false;
                this.trxtStockbroker.Visible = false;
                this.clDescFinYEar.Visible = true;
            }
            else
            {
                this.trxtTitleStockbroker.Visible = true;
                this.trxtStockbroker.Visible = true;
                this.contractNoteSheetTitle.Visible = false;
                this.lblCORRESPONDENT.Visible = false;
                this.clDescFinYEar.Visible = false;
            }
        }

        /// <summary>
        /// Takes a prepared data set, so BindReport skips the XML load. PdfFileName is kept in
        /// PdfName.
        /// </summary>
        public ConfirmationStatementReport(DataSet ds, String PdfFileName, modUser CurrentUser)
        {
            this.InitializeComponent();
            this.PdfName = PdfFileName;
            this.ds = ds;
            this.objCur = CurrentUser;
            // Called after objCur is set, because LoadReportHeader reads the firm number and
            // run-date/run-time flags from it.
            LoadReportHeader();
            if (CurrentUser.FirmNumber == "12402")
            {
                this.contractNoteSheetTitle.Visible = true;
                this.lblCORRESPONDENT.Visible = true;
                this.trxtTitleStockbroker.Visible = false;
                this.trxtStockbroker.Visible = false;
            }
            else
            {
                this.trxtTitleStockbroker.Visible = true;
                this.trxtStockbroker.Visible = true;
                this.contractNoteSheetTitle.Visible = false;
                this.lblCORRESPONDENT.Visible = false;
            }
        }

        /// <summary>
        /// For firm 12402 this changes the heading text and swaps which title controls are visible.
        /// In every case it shows or hides the run date and time from the user's settings.
        /// </summary>
        private void LoadReportHeader()
        {
            if (objCur.FirmNumber == "12402")
            {
                ctxtReportHeading.Text = "STOCK BROKER FEES CONFIRMATION REPORT..";
                this.lblCORRESPONDENT.Visible = false;
                this.contractNoteSheetTitle.Visible = false;
                this.trxtTitleStockbroker.Visible = true;
                this.trxtStockbroker.Visible = true;
            }
            /*
             * Standard For All Reports
             * Show Reporting Date
             * */
            lblDate.Visible = lblRunDate.Visible = this.objCur.ShowRunDate;
            /*
             * Standard For All Reports
             * Show Reporting Time
             * */
            lblTime.Visible = lblRunTime.Visible = this.objCur.ShowRunTime;
        }

        private void FormatPageReport(object sender, PrintOnPageEventArgs e)
        {
            // The page total is the sum of the last debit and credit values captured by the format
            // handlers. For example, Dr 250.00 and Cr 100.00 give 350.00 with "N2".
            this._TotAmt = (this._TotDr + this._TotCr);
            this.txtPageTotal.Text = this._TotAmt.ToString("N2");
        }

        private void FormatReport(object sender, PrintOnPageEventArgs e)
        {
            // When the two totals are equal, neither branch runs and DotOrCr keeps its earlier
            // text.
            if (this._TotDr > this._TotCr)
                this.DotOrCr.Text = "Dr";
            if (this._TotDr < this._TotCr)
                this.DotOrCr.Text = "Cr";
        }

        private void NetAmt_ControlFormatAmt(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            this._TotDr = (Convert.ToDouble(e.Value));
        }

        private void txtSoldCR_ControlFormatAmt(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            this._TotCr = (Convert.ToDouble(e.Value));
        }

        private void NetAmt_Summary_CalcValue(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
        }

        private void HeaderLabel_TRAN_Summary_CalcValue(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            // Subtracts _TotalDC from the grand-total summary and formats the result with two
            // decimals. For example, 1500.5 − 0 gives "1,500.50" in a culture that uses a comma to
            // group digits. Setting Handled makes the report use this result.
            e.Result = String.Format("{0:N2}", Convert.ToDouble(lblGrandTotal.Summary.GetResult()) - Convert.ToDouble(this._TotalDC));
            e.Handled = true;
        }

        private void BindAssetName_BeforePrint(object sender, System.EventArgs e)
        {
            // Only when pWithhold is "No" are the rows labelled "Descriptions" (yellow) and
            // "Totals" (light green) highlighted. Any other label keeps its current back colour.
            if (Convert.ToString(this.Parameters["pWithhold"].Value).Trim() == "No")
            {
                if (Convert.ToString(this.lblName.Text) == "Descriptions")
                {
                    this.lblName.BackColor = Color.Yellow;
                }
                else if (Convert.ToString(this.lblName.Text) == "Totals")
                {
                    this.lblName.BackColor = Color.LightGreen;
                }
            }
        }

        private void BindDAYCode_BeforePrint(object sender, System.EventArgs e)
        {
            // Applies the same highlighting rule as BindAssetName_BeforePrint, here to the day
            // label.
            if (Convert.ToString(this.Parameters["pWithhold"].Value).Trim() == "No")
            {
                if (Convert.ToString(this.lblDAY.Text) == "Descriptions")
                {
                    this.lblDAY.BackColor = Color.Yellow;

                }
                else if (Convert.ToString(this.lblDAY.Text) == "Totals")
                {
                    this.lblDAY.BackColor = Color.LightGreen;

                }
            }
        }

        private void BindReport()
        {
            string LogoUrl = "";
            if (Convert.ToString(this.Parameters["pWithhold"].Value).Trim() == "Yes")
            {
                complySymbolWithhold("Yes");
            }
            // A blank URL leaves imageLogo unchanged here, but the firm-specific branch below
            // assigns it anyway.
            LogoUrl = HelperMethods.ClientLogoUrl(objCur.FirmNumber);
            if (!string.IsNullOrWhiteSpace(LogoUrl))
                imageLogo.ImageUrl = LogoUrl;
            this.imageLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // Either condition moves and resizes the logo and switches it to zoom sizing, which
            // keeps the aspect ratio, in place of stretch sizing.
            if (objCur.FirmNumber == "16626" || objCur.lcLicVal == "17052")
            {
                imageLogo.LocationFloat = new DevExpress.Utils.PointFloat(625.1722F, 33F);
                imageLogo.SizeF = new System.Drawing.SizeF(165.6644F, 60.29169F);
                this.imageLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                imageLogo.ImageUrl = LogoUrl;
            }
            // pCntType must parse as an integer or Convert.ToInt32 throws. Only the value 1 shows
            // the sales sub-report, and the same value later controls SalesRelation.
            if (Convert.ToInt32(this.Parameters["pCntType"].Value.ToString().Trim()) == 1)
            {
                this.subReport1.Visible = true;
            }
            else
            {
                this.subReport1.Visible = false;
            }

            // Convert.ToBoolean accepts only "True" or "False" text, ignoring case. Any other
            // value throws.
            if (!(Convert.ToBoolean(this.Parameters["pTotalCurrBalance"].Value.ToString().Trim())))
            {
                this.trxtPageTotTitle.Visible = false;
                this.TotalAmt.Visible = false;
            }
            else
            {
                this.trxtPageTotTitle.Visible = true;
                this.TotalAmt.Visible = true;
            }

            // Group levels run from outermost to innermost: account reference, then ledger, then
            // description/type/grouping key, then transaction fields. Each header groups on the
            // fields listed under it.
            GroupField AccGroup = new GroupField("eNatisRefNo", XRColumnSortOrder.Ascending);
            this.GroupHeader1.GroupFields.Add(AccGroup);

            GroupField LedGroup = new GroupField("LEDGER", XRColumnSortOrder.Ascending);
            this.LedgerHeader.GroupFields.Add(LedGroup);

            GroupField GLGroup = new GroupField("DescHDR");
            this.GroupHeader2.GroupFields.Add(GLGroup);
            GroupField GLGroup1 = new GroupField("_OrigType");
            this.GroupHeader2.GroupFields.Add(GLGroup1);
            GroupField GLGroup2 = new GroupField("_GroupBy");
            this.GroupHeader2.GroupFields.Add(GLGroup2);

            GroupField TransGroup = new GroupField("refTran_Ref");
            this.GroupHeader3.GroupFields.Add(TransGroup);
            GroupField GLCode = new GroupField("_OrigType");
            this.GroupHeader3.GroupFields.Add(GLCode);
            GroupField GLNum = new GroupField("refOrderNum");
            this.GroupHeader3.GroupFields.Add(GLNum);
            GroupField GLNarr = new GroupField("refMod_Number");
            this.GroupHeader3.GroupFields.Add(GLNarr);

            GroupField AccGroup1 = new GroupField("LEDGER", XRColumnSortOrder.Ascending);
            this.GroupHeader4.GroupFields.Add(AccGroup1);
            GroupField TransGroup1 = new GroupField("refTran_Ref");
            this.GroupHeader4.GroupFields.Add(TransGroup1);
            GroupField GLCode1 = new GroupField("_OrigType");
            this.GroupHeader4.GroupFields.Add(GLCode1);
            GroupField GLNum1 = new GroupField("refOrderNum");
            this.GroupHeader4.GroupFields.Add(GLNum1);
            GroupField GLNarr1 = new GroupField("refMod_Number");
            this.GroupHeader4.GroupFields.Add(GLNarr1);
            // The XML file name is the download path plus the pFilenameSchema parameter plus
            // ".xml".
            String FullPath = bllBase.getDownloadPath(string.Empty, false) + Convert.ToString(this.Parameters["pFilenameSchema"].Value) + ".xml";
            // Reading from XML happens only when no data set was given to the constructor.
            if (this.ds == null && File.Exists(FullPath))
            {
                this.ds = new DataSet();
                System.Data.XmlReadMode _tempReadMode = this.ds.ReadXml(FullPath);
                if (!this.ds.Relations.Contains("ResourceCardRelation1"))
                {
                    // Relations are created only if absent, so a data set that already has them
                    // keeps them. These two use the default constructor, which adds constraints:
                    // ACCOUNT_NO must be unique in "result", and every child cn_number must match
                    // a parent, or Add throws.
                    System.Data.DataRelation drel = new System.Data.DataRelation("ResourceCardRelation1", ((
                            DataTable)(this.ds.Tables["result"])).Columns["ACCOUNT_NO"], ((DataTable)(this.ds.Tables["PdfFileNameSchema"])).Columns["cn_number"]);
                    this.ds.Relations.Add(drel);
                }
                if (!this.ds.Relations.Contains("ResourceCardRelation2"))
                {
                    System.Data.DataRelation drel = new System.Data.DataRelation("ResourceCardRelation2", ((
                            DataTable)(this.ds.Tables["result"])).Columns["ACCOUNT_NO"], ((DataTable)(this.ds.Tables["PdfSAFEXLoc"])).Columns["cn_number"]);
                    this.ds.Relations.Add(drel);
                }
                if (Convert.ToInt32(this.Parameters["pCntType"].Value.ToString().Trim()) == 1)
                {
                    if (!this.ds.Relations.Contains("SalesRelation"))
                    {
                        // The final false creates the relation without constraints. Rows in
                        // "result1" whose eNatisRefNo has no matching ACCOUNT_NO are allowed, and
                        // parent keys need not be unique.
                        DataRelation drel = new DataRelation("SalesRelation", ((DataTable)(this.ds.Tables["result"])).Columns["ACCOUNT_NO"], ((DataTable)(this.ds.Tables["result1"])).Columns["eNatisRefNo"], false);
                        this.ds.Relations.Add(drel);
                    }
                    this.SummDesc.Visible = false;
                    this.txtTransactionDate.Visible = false;
                }
            }
            /*
             * Delete Main Rec If There Are No Sub Rec..
             * */
            String previousLedger = string.Empty;
            Boolean bRecFound = false;
            // Walks backwards so that removing row i does not shift the indexes of rows still to
            // be checked. A master row is kept only if Tables[1] has at least one row with the
            // same ACCOUNT_NO. For example, masters A and B with details only for A leave just A.
            for (int i = this.ds.Tables[0].Rows.Count - 1; 0 <= i; i--)
            {
                previousLedger = this.ds.Tables[0].Rows[i]["ACCOUNT_NO"].ToString();
                // Doubling single quotes keeps an account number that contains a quote from
                // breaking the Select filter expression.
                DataRow[] dr = ds.Tables[1].Select("ACCOUNT_NO = '" + previousLedger.Replace("'", "''") + "'");
                if (dr.Length != 0)
                {
                    bRecFound = true;
                }
                if (!bRecFound)
                {
                    ds.Tables[0].Rows[i].Delete();
                    // AcceptChanges commits the deletion so the row leaves the Rows collection
                    // before the next index is read.
                    ds.Tables[0].AcceptChanges();
                }
                else
                {
                    // Reset so that the next row up is judged on its own matches.
                    bRecFound = false;
                }
            }
            // Sorting the default view orders the bound master rows by account and then by line,
            // without reordering the table itself.
            ds.Tables[0].DefaultView.Sort = "ACCOUNT_NO, ORDLINE";
            this.DataSource = ds;
            if (Convert.ToInt32(this.Parameters["pCntType"].Value.ToString().Trim()) == 1)
            {
                // Using a relation name as DataMember makes each sub-report show only the child
                // rows of the current master row.
                this.subReport1.DataMember = "SalesRelation";
                this.subReport1.DataSource = this.DataSource;
            }
            this.subReport3.DataMember = "ResourceCardRelation1";
            this.subReport3.DataSource = this.DataSource;
            this.subReport4.DataMember = "ResourceCardRelation2";
            this.subReport4.DataSource = this.DataSource;
        }

        private void itfReport_BeforePrint(object sender, System.EventArgs e)
        {
            this.BindReport();
        }

        /// <summary>
        /// A blank file name exports nothing. The password used is the parameter, which hides the
        /// field of the same name, and it is trimmed before it is set as the PDF open password.
        /// </summary>
        public void ExportPdf(string FileName, string _Password)
        {
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                if (!string.IsNullOrWhiteSpace(_Password))
                {
                    PdfExportOptions pdfOptions = new PdfExportOptions();
                    pdfOptions.PasswordSecurityOptions.OpenPassword = _Password.Trim();
                    base.ExportToPdf(FileName, pdfOptions);
                }
                else
                    base.ExportToPdf(FileName, (PdfExportOptions)null);
            }
        }
        private void _SymbolDescription_BeforePrint(object sender, CancelEventArgs e)
        {
            if (this._SymbolDescription.Text.Trim() != string.Empty)
                this._SymbolDescription.Text = this._SymbolDescription.Text.Trim().PadLeft(9).Substring(this._SymbolDescription.Text.Trim().PadLeft(9).Length - 8, 8);
        }
    }
}
