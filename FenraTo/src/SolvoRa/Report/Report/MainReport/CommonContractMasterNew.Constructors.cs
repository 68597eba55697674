/*
 * Builds the constructors and layout setup for a DevExpress contract report. Each constructor runs
 * InitializeComponent, then sets report parameters and fields. The two constructors that take
 * arguments call check_FirmType, which calls check_Layout to show or hide controls based on the
 * Printingtype parameter. For print types 1, 2 and 9, check_Layout also attaches
 * xrTable5_BeforePrint, which then decides row by row whether xrTable5 prints, using the current
 * data row's columns.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.Linq;




using Model;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractMasterNew : DevExpress.XtraReports.UI.XtraReport
    {
        public CommonContractMasterNew()
        {
            InitializeComponent();

            // Gives param three empty strings, so it is never null after the parameterless
            // constructor, even though no arguments are supplied.
            List<string> emptyParam = new List<string>();
            emptyParam.Add("");
            emptyParam.Add("");
            emptyParam.Add("");
            param = emptyParam.ToArray();
        }

        public event PDFGenerated PDFGenerates;
        int firstCount = 0;
        int secondCount = 0;
        string ls_FirmType = "";
        string ls_BranchType = "";
        string ls_SalesGroup = "";
        string vcheckcancel = "";

        public CommonContractMasterNew(string Date, string DataPath, string vFirmNumber = "")
        {

            // Runs before check_FirmType because that method reads Parameters and changes the
            // visibility of controls.
            InitializeComponent();
            // Firmnumber is set before check_FirmType runs, and parDate is set to true after the
            // layout is chosen.
            Firmnumber = vFirmNumber;
            this.Date.Value = Date;
            check_FirmType();
            this.path.Value = DataPath;
            this.parDate.Value = true;

        }

        List<Model.ReportStatus> lstReportIn = null;

        List<SummaryHelper> lstSummary = new List<SummaryHelper>();
        SummaryHelper objSummary = null;

        List<CpmmonContractEntity> lstCommonContractEntity = null;
        List<CpFinanceBalance> lstFinanceBalance = null;
        short BRANCHCD = 0;
        short FIRMSLNO = 0;
        string fontH = "Arial Unicode MS";
        string[] param = null;
        string FirmSpMode = "";
        string imgSigning = "";
        string imgBiomertic = "";
        string imgCompRubber = "";
        bool isDirectorLA = false;
        /// <summary>
        /// Public so that callers can supply the logo and signature image bytes after the report is
        /// constructed.
        /// </summary>
        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;

        List<AdsReportImage> lstadv = null;
        List<WhatsApp> liwhatsApp = null;

        List<string> PdfImages = new List<string>();
        List<string> pdfImages = new List<string>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes a caller-supplied param array in place of the three-empty-string default, plus the
        /// ad image and WhatsApp lists, which are stored as given.
        /// </summary>
        public CommonContractMasterNew(string Date, string[] param, string vFirmNumber, List<Model.MainReport.AdsReportImage> loAdsRpt, List<Model.WhatsApp> loWhatsApp)
        {
            InitializeComponent();
            this.param = param;
            Firmnumber = vFirmNumber;
            this.Date.Value = Date;
            this.lstadv = loAdsRpt;
            this.liwhatsApp = loWhatsApp;
            check_FirmType();
            this.parDate.Value = true;
            // param[4] is read only when the array has at least five entries. A four-entry array
            // leaves isDirectorLA false, and only an exact, case-sensitive "Y" sets it true.
            if (!(param.Count() < 5))
                this.isDirectorLA = param[4] == "Y";
            // For this one firm number, the picture box and header table are moved to fixed
            // positions and xrPageInfo7 is shown.
            if (Firmnumber == "15Z08636")
            {
                xrPictureBox1.LocationF = new PointF(500, 2);
                xrHeaderTable.LocationF = new PointF(270, 42);
                xrPageInfo7.Visible = true;
            }
        }

        private void check_FirmType()
        {
            // Trims the parameter before the empty check, so a FIRMTYPE of only whitespace also
            // gets the Times New Roman styles below.
            ls_FirmType = this.Parameters["FIRMTYPE"].Value.ToString().Trim();
            check_Layout();
            if (ls_FirmType == "")
            {
                DetailReport.EvenStyleName = "Times New Roman";
                xrTable5.EvenStyleName = "Times New Roman";
                xrTableRow3.StyleName = "Times New Roman";
            }
        }

        private void check_Layout()
        {
            // Printingtype 1 or 2 takes the first branch, and 9 takes the second. Any other value
            // leaves the designer layout unchanged and attaches no BeforePrint handler, so
            // xrTable5 then prints every row.
            if (Convert.ToInt16(this.Parameters["Printingtype"].Value) == 1 || Convert.ToInt16(this.Parameters["Printingtype"].Value) == 2)
            {
                xrTable31.Visible = false;
                xrTable15.Visible = false;
                xrTable14.Visible = false;
                xrTable4.Visible = false;
                musharaka.Text = "All Firms";
                xrTableCell20.Visible = false;
                xrTableCell36.Visible = false;
                xrTableCell30.Visible = false;
                xrTableCell11.Visible = false;
                xrTableCell19.Visible = false;
                xrTableCell65.Visible = false;
                xrTableCell73.Visible = false;
                // The handler is attached only here and in the type 9 branch. Each constructor
                // that takes arguments calls this method once, so one handler is attached per
                // instance.
                xrTable5.BeforePrint += new BeforePrintEventHandler(xrTable5_BeforePrint);
                // The "N. M = {{NM}}" segment must be removed before xrLabel53 is built from this
                // text. For example, "By {{NM}} N. M = {{NM}}" becomes "By {{NM}} " here, and then
                // "By _________ " in xrLabel53.
                xrRichText4.Text = xrRichText4.Text.Replace("N. M = {{NM}}", "");
                xrRichText4.Visible = false;
                xrLabel53.Visible = true;
                xrTable16.Visible = true;
                musharaka.Visible = true;
                // Firm signin with name
                xrLabel53.Text = xrRichText4.Text.Replace("{{NM}}", "_________");
                // These replacements are exact and case-sensitive. The lowercase "{{nm}}"
                // placeholder is separate from "{{NM}}" above, and text that does not match is
                // left as it is.
                xrLabel35.Text = xrLabel35.Text.Replace("Firm Signature: __________________", "");
                xrLabel35.Text = xrLabel35.Text.Replace(" & Name: {{nm}}", "");
            }
            else if (Convert.ToInt16(this.Parameters["Printingtype"].Value) == 9)
            {
                xrTable31.Visible = false;
                xrTable15.Visible = false;
                xrTable14.Visible = false;
                xrTable4.Visible = false;
                musharaka.Text = "All Firms";
                xrTableCell20.Visible = false;
                xrTableCell36.Visible = false;
                xrTableCell30.Visible = false;
                xrTableCell11.Visible = false;
                xrTableCell19.Visible = false;
                xrTableCell65.Visible = false;
                xrTableCell73.Visible = false;
                xrTable5.BeforePrint += new BeforePrintEventHandler(xrTable5_BeforePrint);
                xrRichText4.Text = xrRichText4.Text.Replace("N. M = {{NM}}", "");
                xrRichText4.Visible = false;
                xrLabel53.Visible = true;
                xrTable16.Visible = true;
                musharaka.Visible = true;
                // Firm signin with name
                xrLabel53.Text = xrRichText4.Text.Replace("{{NM}}", "_________");
                xrLabel35.Text = xrLabel35.Text.Replace("Firm Signature: __________________", "");
                xrLabel35.Text = xrLabel35.Text.Replace(" & Name: {{nm}}", "");

                // Type 9 repeats the type 1/2 setup, then also hides these tables and row and
                // shows xrTable29 in their place.
                xrTable13.Visible = false;
                xrTableRow3.Visible = false;
                xrTable7.Visible = false;
                xrTable18.Visible = false;
                xrTable19.Visible = false;
                
                xrTable29.Visible = true;

                // The signature block depends on contchks_sgnnb1 and Sponsor_Flag. A value of 0
                // shows the blank-name label. A value of 1 shows one rich text chosen by the flag:
                // M or Y picks xrRichMCX, N picks xrRichIXTAVEL, and D picks xrRichNCDX. Any other
                // mix leaves the visibility set earlier in this method.
                if (Convert.ToInt64(this.Parameters["contchks_sgnnb1"].Value) == 0)
                {
                    xrLabel53.Visible = true;
                    xrRichText4.Visible = false;
                    xrRichIXTAVEL.Visible = false;
                    xrRichNCDX.Visible = false;
                    xrRichMCX.Visible = false;
                }
                else if (Convert.ToInt64(this.Parameters["contchks_sgnnb1"].Value) == 1 && (Convert.ToString(this.Parameters["Sponsor_Flag"].Value) == "M" || Convert.ToString(this.Parameters["Sponsor_Flag"].Value) == "Y"))
                {
                    xrRichMCX.Visible = true;
                    xrRichIXTAVEL.Visible = false;
                    xrRichNCDX.Visible = false;
                    xrLabel53.Visible = false;
                    xrRichText4.Visible = false;
                }
                else if (Convert.ToInt64(this.Parameters["contchks_sgnnb1"].Value) == 1 && Convert.ToString(this.Parameters["Sponsor_Flag"].Value) == "N")
                {
                    xrRichIXTAVEL.Visible = true;
                    xrRichMCX.Visible = false;
                    xrRichNCDX.Visible = false;
                    xrLabel53.Visible = false;
                    xrRichText4.Visible = false;
                }
                else if (Convert.ToInt64(this.Parameters["contchks_sgnnb1"].Value) == 1 && Convert.ToString(this.Parameters["Sponsor_Flag"].Value) == "D")
                {
                    xrRichNCDX.Visible = true;
                    xrRichMCX.Visible = false;
                    xrRichIXTAVEL.Visible = false;
                    xrLabel53.Visible = false;
                    xrRichText4.Visible = false;
                }
            }
        }
        /// <summary>
        /// Setting e.Cancel to true stops xrTable5 from printing for the current data row. Leaving
        /// it false lets the row print.
        /// </summary>
        void xrTable5_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToInt16(this.Parameters["Printingtype"].Value) == 9)
            {
                // For type 9, a row is hidden when its Trantype contains any of the listed
                // substrings. For example, "Cash Receipt" is hidden and "Loan" prints.
                if (Convert.ToString(GetCurrentColumnValue("Trantype")).Contains("B") || Convert.ToString(GetCurrentColumnValue("Trantype")).Contains("Bod") || Convert.ToString(GetCurrentColumnValue("Trantype")).Contains("Gold") || Convert.ToString(GetCurrentColumnValue("Trantype")).Contains("Cash") || Convert.ToString(GetCurrentColumnValue("Trantype")).Contains("Other")) e.Cancel = true;
            }
            else
            {
                // When vcheckcancel is "Y", a CLOSING row whose Balformate is false is hidden
                // before any transaction-type check runs.
                if (vcheckcancel == "Y" && Convert.ToString(GetCurrentColumnValue("TranId")) == "CLOSING" && Convert.ToBoolean(GetCurrentColumnValue("Balformate")) == false)
                {
                    e.Cancel = true;
                }
                else
                {
                    // Disbursement and SD rows always print, even without a voucher number. Any
                    // other row prints only when VchNo is not empty or whitespace.
                    if (GetCurrentColumnValue("TranType").ToString().Contains("Disbursement") || GetCurrentColumnValue("TranType").ToString().Contains("SD"))
                    { e.Cancel = false; }
                    else if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("VchNo"))))
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        string ls_BankBranch = "";
        string ls_HOBranch = "";
        string ls_Date = "";

    }
}
