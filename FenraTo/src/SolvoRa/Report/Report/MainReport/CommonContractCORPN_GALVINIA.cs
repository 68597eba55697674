/*
 * Builds a DevExpress report whose constructors set report parameters and then restyle the report
 * from two other parameter values. A constructor first calls InitializeComponent, then stores the
 * firm number and date, then calls BindingParameter. BindingParameter reads one parameter into
 * rType and calls bindingParmInitstyle. When a second parameter is 1 or 2, bindingParmInitstyle
 * hides a group of controls, replaces texts and attaches a BeforePrint handler to one control.
 * That handler decides for each data row whether the control prints, using sMemoMode and the TYPE,
 * CORPN and NOTE columns. The parameterless constructor never calls BindingParameter, so none of
 * this styling or row filtering applies to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SolvoRa.Report.Report.MainReport;
using Model;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// 一般契約:CORPN_GALVINIA
    /// </summary>
    public partial class CommonContractCORPN_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        #region Private Variable

        private Model.modUser curSer = new Model.modUser();
        private string ReportDate = "";
        private string FirmName = "";
        private double FirmTax = 0;
        private string rType = string.Empty;
        private DataTable _dataTableFinance = new DataTable();

        private DataTable _dataTable = new DataTable();

        private string path = string.Empty;

        private string ReportDateDay = string.Empty;

        private string ReportDateY = string.Empty;

        private int iRowCount = 0;

        private int iPageCount = 0;

        private string ReportDateM = string.Empty;


        string Stock_Index_Type = Resources.R_modStockIndex.Str268207;
        private string StockIssued = "";

        private string sISMAID = "";

        private string sMAType = "";
        private string sProductName = "";

        private string sGrossMargin = "";
        List<Model.ReportStatus> reportStatuses = null;

        List<SummaryHelper> lSummaryHelper = new List<SummaryHelper>();

        SummaryHelper sumStatus = null;

        List<CpmmonContractEntity> lstRevenue = null;

        List<CpFinanceBalance> lstCommisionDetail = null;

        short iUpDown = 0;
        
        short iSaleCount = 0;
        string sEstimatePeriod = Resources.R_modStockIndex.Str268250;
        /// <summary>
        /// Feature settings; the parameterless constructor fills it with "2" and two empty strings,
        /// while the full constructor replaces it with the caller's array.
        /// </summary>
        string[] lParam = null;
        string sIndustryMemo = "2";
        string REPT_TYPE = "";
        string MAMemo_Cnt = Resources.R_modStockIndex.Str153142;
        /// <summary>
        /// Compared with "2" in the BeforePrint handler to decide whether the TYPE-based row check
        /// applies.
        /// </summary>
        string sMemoMode = Resources.R_modStockIndex.Str153142;
        string sMemoOption = Resources.R_modStockIndex.Str153142;
        /// <summary>
        /// Set only by the full constructor, when a fifth setting exists and matches a resource
        /// string; otherwise it stays false.
        /// </summary>
        bool bcpyLogo = false;
        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;
        List<Model.MainReport.AdsReportImage> lstImage = null;


        List<Model.WhatsApp> lWhatsApp = null;
        bool bLoaded = false;

        List<string> ImageHeaderList = new List<string>();
        List<string> ImageControlList = new List<string>();

        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Skips BindingParameter, so parameter-driven styles and the BeforePrint row filter are
        /// not set up.
        /// </summary>
        public CommonContractCORPN_GALVINIA()
        {
            InitializeComponent();

            ///==== 功能設定檔 ====
            List<string> param = new List<string>();
            param.Add("2");
            param.Add("");
            param.Add("");
            lParam = param.ToArray();
        }

        /// <summary>
        /// Adds and removes handlers directly on the ce31033bd53cd1185b9234a823b55687f delegate
        /// field instead of keeping a separate list.
        /// </summary>
        public event PDFGenerated PDFGenerates
        {
            add { ce31033bd53cd1185b9234a823b55687f += value; }
            remove { ce31033bd53cd1185b9234a823b55687f -= value; }
        }

        /// <summary>
        /// 建構式
        /// </summary>
        /// <param name="Date">報告日期的年月日</param>
        public CommonContractCORPN_GALVINIA(string Date, string DataPath, string vFirmNumber = "")
        {
            InitializeComponent();
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            // Runs after InitializeComponent so the parameters and controls it touches exist; it
            // reads their current values, so later parameter changes do not restyle the report.
            BindingParameter();
            cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
        }


        /// <summary>
        /// 建構式
        /// </summary>
        /// <param name="Date">報告日期的年月日</param>
        public CommonContractCORPN_GALVINIA(string Date,  string[] param, string vFirmNumber, List<Model.MainReport.AdsReportImage> loAdsRpt, List<Model.WhatsApp> loWhatsApp, Model.modUser CurrentUser)
        {
            InitializeComponent();

            curSer = CurrentUser;
            lParam = param;
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            lstImage = loAdsRpt;
            lWhatsApp = loWhatsApp;
            BindingParameter();
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;


            // Fewer than five settings leave bcpyLogo false; a three-element array like the
            // default one never reaches index 4.
            if (param.Count() >= 5)
                bcpyLogo = param[4] == Resources.R_modStockIndex.Str153142;

            // For this firm, the company logo moves to (500, 2) and another control to (270, 42),
            // overriding their designer positions.
            if (firmNo == Resources.R_modStockIndex.Str11300)
            {
                xrCompanyLogo.LocationF = new PointF(500, 2);
                ce7002701277fcfd2d13769880e6ab70c.LocationF = new PointF(270, 42);
            }
        }


        private void BindingParameter()
        {
            // Calling ToString requires the parameter value to be non-null; surrounding whitespace
            // is trimmed before the comparison below.
            rType = (this.Parameters[Resources.R_modStockIndex.Str251952].Value).ToString().Trim();
            bindingParmInitstyle();

            // When rType matches, two controls get the same even-row style, one gets it as its
            // odd-row style, one gets it as its style, and two get the background RGB (189, 186,
            // 243).
            if (rType == Resources.R_modStockIndex.Str153142)
            {
                c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = Resources.R_modStockIndex.Str4226;
                c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = Resources.R_modStockIndex.Str4226;
                c4af1bb35153264baf587fa2a150d1387.OddStyleName = Resources.R_modStockIndex.Str4226;
                cd4fa34f5f9a8555018948c2899bdcb69.StyleName = Resources.R_modStockIndex.Str4226;
                c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = System.Drawing.Color.FromArgb(189, 186, 243);
                c6870e8c6a3edc7b4feb7f0a81cfd02b7.BackColor = System.Drawing.Color.FromArgb(189, 186, 243);
            }
        }

        private void bindingParmInitstyle()
        {
            // Values other than 1 or 2 keep the designer layout and leave the BeforePrint handler
            // unattached.
            if (System.Convert.ToInt16(this.Parameters[Resources.R_modStockIndex.Str251985].Value) == 1 || System.Convert.ToInt16(this.Parameters[Resources.R_modStockIndex.Str251985].Value) == 2)
            {
                c633768996f10963cadc37f31551f5d99.Visible = false;
                c8de34c2721223ec19b1d0bf4bde8621a.Visible = false;
                cd673b987edcf0eded803cfde401b2800.Text = Resources.R_modStockIndex.Str252006;
                c2652c04bd530db2c273430a9941c7096.Text = string.Empty;
                xrClientPan.Visible = false;
                c8f0cc88198427c7f2f027afc25d94caa.Visible = false;
                c267ef5061f7d96d1f8da4a8255315dcf.Visible = false;
                cb125f45ae082b546da947108a7a2d7cf.Visible = false;
                c51c8c45161128d8b1c2a1b2e1dfab4b6.Visible = false;
                c267c1e34709545937844aa63a45e8df9.Visible = false;
                c62296c96396886d66037dd77bac23c96.Visible = false;
                cd47668a19500f6ecb020910f5a2dc140.Visible = false;
                c775a4c9cadd32ac9eebf668970d3f2de.Visible = false;
                // Each constructor that calls BindingParameter reaches this once, so the handler
                // is attached once per report instance.
                c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.__005_request_order_tabedit_BeforePrint);
                c9b9990379486f664417555c579d1e665.Visible = true;
                cd673b987edcf0eded803cfde401b2800.Visible = true;
            }
        }
        private void __005_request_order_tabedit_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool ck;

            // A row is suppressed outright only when sMemoMode is "2", TYPE matches a resource
            // string and the flag column converts to false; any other combination falls through to
            // the CORPN and NOTE checks.
            if (sMemoMode == "2" && Convert.ToString(this.GetCurrentColumnValue("TYPE")) == Resources.R_modStockIndex.Str252538)
                ck = !Convert.ToBoolean(this.GetCurrentColumnValue(Resources.R_modStockIndex.Str252541));
            else
                ck = false;
            if (ck)
                e.Cancel = true;
            else
            {
                // A CORPN containing MAV or FQM always prints; for example, "X-MAV-1" prints even
                // with an empty NOTE. Other rows are cancelled when NOTE is null, empty or
                // whitespace, such as "  ". Otherwise e.Cancel keeps its incoming value.
                if (this.GetCurrentColumnValue("CORPN").ToString().Contains("MAV") || this.GetCurrentColumnValue("CORPN").ToString().Contains("FQM"))
                    e.Cancel = false;
                else if (string.IsNullOrWhiteSpace(Convert.ToString(this.GetCurrentColumnValue("NOTE"))))
                    e.Cancel = true;
            }
        }

    }
}
