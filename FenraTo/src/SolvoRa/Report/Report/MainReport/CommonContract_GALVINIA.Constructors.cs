/*
 * Builds and configures a DevExpress contract report before it prints. Each parameterized
 * constructor runs the designer setup, fills a few member values and then calls InitCommonConfig.
 * InitCommonConfig reads the firm number and company code back out of the report parameters to
 * pick highlight styles, hide or reword controls and attach a per-row print filter. That filter,
 * xrLabel17_BeforePrint, then decides for each data row whether one detail control prints, based
 * on order type, balance flag and remarks. Because the parameters are read only at construction,
 * the values they hold then decide the layout.
 */
using System;
using Model.MainReport;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;
namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        public CommonContract_GALVINIA()
        {
            InitializeComponent();
            // After this constructor _param is never null; the ToList and ToArray pass yields a
            // new array holding the same three empty strings.
            string[] p = {"", "", "" };
            _param = p.ToList<string>().ToArray();
        }

        private string m_DataPath = "";
        string m_PartnerSignPath = string.Empty;
        string m_BranchAddress = string.Empty;
        string m_PartnerNAME = string.Empty;
        string m_BranchCode = string.Empty;
        DataTable dtFont = new DataTable();
        DataTable dtMain = new DataTable();
        string m_CompanyLogo = string.Empty;
        int m_TotalPage = 0;
        int m_PageCounter = 0;

        /// <summary>
        /// Field initializers like this run once per instance, before any constructor body, so the
        /// path is fetched even when it goes unused.
        /// </summary>
        string _pdfImagePath = Common.CPath.getPDFImagePath();
        string _param1 = "", _param2 = "", _param3 = "", _param0 = "";

        List<Model.ReportStatus> m_lstReportStatus = null;
        List<SummaryHelper> m_lstSummaryHelper = new List<SummaryHelper>();
        SummaryHelper m_SummaryHelper = null;
        List<Model.MainReport.CpmmonContractEntity> m_lstContract = null;
        List<Model.MainReport.CpFinanceBalance> m_lstFinanceBalance = null;
        short m_Counter = 0;
        short m_SubCounter = 0;
        string _firmcode = "";
        string[] _param = null;
        string _firmAddress = "";
        string _firmName = "";
        string m_DisplayFlag = "Y";
        /// <summary>
        /// This starts as "Y" and is compared with Common.CConstants.Y in the row filter; while
        /// they match, replace orders outside the current balance are suppressed.
        /// </summary>
        string m_TrackStatus = "Y";
        string m_PrintFlag = "Y";
        /// <summary>
        /// This stays false unless the five-argument constructor receives a fifth param entry equal
        /// to "Y".
        /// </summary>
        bool m_IsEmail = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Unlike the other constructor, this one leaves _param, the ads list and the WhatsApp list
        /// null, and it never applies the QUANENIX logo move.
        /// </summary>
        public CommonContract_GALVINIA(string Date, string DataPath, string vFirmNumber = "")
        {
            InitializeComponent();
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            InitCommonConfig();
            cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
        }
        /// <summary>
        /// param is kept by reference as _param, and it must not be null because Count() is called
        /// on it.
        /// </summary>
        public CommonContract_GALVINIA(string Date, string[] param, string vFirmNumber, List<Model.MainReport.AdsReportImage> loAdsRpt, List<Model.WhatsApp> loWhatsApp)
        {
            InitializeComponent();
            _param = param;
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            m_lstAdsRpt = loAdsRpt;
            m_lstWhatsApp = loWhatsApp;
            InitCommonConfig();
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;

            // For example, {"a","b","c","d","Y"} turns email on, while a four-item array leaves
            // m_IsEmail false.
            if(param.Count() >= 5)
                m_IsEmail = param[4] == "Y";

            // This check uses the vFirmNumber argument, whereas InitCommonConfig uses the
            // p_FirmNumber parameter, so the two QUANENIX adjustments apply independently when
            // those values differ.
            if (firmNo == "QUANENIX")
            {
                xrCompanyLogo.LocationF = new PointF(500, 2);
                ce7002701277fcfd2d13769880e6ab70c.LocationF = new PointF(270, 42);
            }
        }

        /// <summary>
        /// The accessors forward subscriptions to a private delegate field, so handlers combine and
        /// detach through delegate += and -=; removing a handler that was never added changes
        /// nothing.
        /// </summary>
        public event PDFGenerated PDFGenerates
        {
            add { ce31033bd53cd1185b9234a823b55687f += value; }
            remove { ce31033bd53cd1185b9234a823b55687f -= value; }
        }

        string m_ConfigFirmNumber = "";
        private void InitCommonConfig()
        {
            // Reads the firm number from the report parameter, not from the constructor argument,
            // so the QUANENIX highlight follows whatever that parameter holds when this runs.
            m_ConfigFirmNumber = this.Parameters["p_FirmNumber"].Value.ToString().Trim();
            // SetReportFont runs first, so its visibility and text changes are already in place
            // before the QUANENIX styles are layered on top.
            SetReportFont();

            // For QUANENIX, alternating rows and the total use the highlight style, and two cells
            // get a light violet background.
            if (m_ConfigFirmNumber == "QUANENIX")
            {
                c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = "HighlightTextStyle";
                c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = "HighlightTextStyle";
                c4af1bb35153264baf587fa2a150d1387.OddStyleName = "HighlightTextStyle";
                cd4fa34f5f9a8555018948c2899bdcb69.StyleName = "HighlightTextStyle";
                c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = Color.FromArgb(189, 186, 243);
                c6870e8c6a3edc7b4feb7f0a81cfd02b7.BackColor = Color.FromArgb(189, 186, 243);
            }
        }

        /// <summary>
        /// Picks one of two control layouts by company code, without touching any font. A code that
        /// is not a numeric string makes Convert.ToInt16 throw a FormatException. Codes other than
        /// the three named ones leave every control as designed and attach no filter.
        /// </summary>
        private void SetReportFont()
        {
            if (Convert.ToInt16(this.Parameters["param_CompanyCode"].Value) == (int)StockCompanyCode.CALRIFEN || Convert.ToInt16(this.Parameters["param_CompanyCode"].Value) == (int)StockCompanyCode.QUANENIX)
            {
                c633768996f10963cadc37f31551f5d99.Visible = false;
                cd673b987edcf0eded803cfde401b2800.Text = "COOLING OFF PERIOD UP TO 15 DAYS";
                c2652c04bd530db2c273430a9941c7096.Text = string.Empty;
                c8f0cc88198427c7f2f027afc25d94caa.Visible = false;
                c267ef5061f7d96d1f8da4a8255315dcf.Visible = false;
                cb125f45ae082b546da947108a7a2d7cf.Visible = false;
                c51c8c45161128d8b1c2a1b2e1dfab4b6.Visible = false;
                c267c1e34709545937844aa63a45e8df9.Visible = false;
                c62296c96396886d66037dd77bac23c96.Visible = false;
                cd47668a19500f6ecb020910f5a2dc140.Visible = false;
                c775a4c9cadd32ac9eebf668970d3f2de.Visible = false;
                // The row filter is attached only for CALRIFEN, QUANENIX and LORROLIA company
                // codes. Every call adds the handler again, so this method should run once per
                // instance.
                c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += new BeforePrintEventHandler(xrLabel17_BeforePrint);
                c9b9990379486f664417555c579d1e665.Visible = true;
                cd673b987edcf0eded803cfde401b2800.Visible = true;
                // For example, "Subject to the terms and condition apply" becomes "Subject to
                // terms and conditions apply", and the heading words are removed wherever they
                // appear in the text.
                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace("TERMS AND CONDITIONS", "");
                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace("Subject to the terms and condition", "Subject to terms and conditions");
            }
            else if (Convert.ToInt16(this.Parameters["param_CompanyCode"].Value) == (int)StockCompanyCode.LORROLIA)
            {
                c633768996f10963cadc37f31551f5d99.Visible = false;
                cd673b987edcf0eded803cfde401b2800.Text = "COOLING OFF PERIOD UP TO 15 DAYS";
                c2652c04bd530db2c273430a9941c7096.Text = string.Empty;
                c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += new BeforePrintEventHandler(xrLabel17_BeforePrint);
                c9b9990379486f664417555c579d1e665.Visible = true;
                cd673b987edcf0eded803cfde401b2800.Visible = true;
                c81676c1b6d4bf2a2b339c4ec1eb41b6a.Visible = false;
                cd4fa34f5f9a8555018948c2899bdcb69.Visible = false;
                c93ee70be54b329fb3f461299abf1bdd7.Visible = false;
                c62cbb6f1409fe37854ea97afb12005a3.Visible = false;
                c1d3e2ee67f197512cd47075a607aca10.Visible = false;
                c41892954203033d2657a6003d712080c.Visible = false;
                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace("TERMS AND CONDITIONS", "");
                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace("Subject to the terms and condition", "Subject to terms and conditions");
            }
        }
        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;

        List<Model.MainReport.AdsReportImage> m_lstAdsRpt = null;
        List<Model.WhatsApp> m_lstWhatsApp = null;
        List<string> m_lstCompanyAdsRpt = new List<string>();
        List<string> m_lstCompanyWhatsApp = new List<string>()
        ;
        /// <summary>
        /// Runs before the hooked control prints for the current row and ends in one of three
        /// outcomes. The control is cancelled for an untracked replace row or for blank remarks. It
        /// is allowed when the remarks mention Good Delivery or Net Delivery. When the remarks are
        /// non-blank but mention neither phrase, e.Cancel keeps the value it arrived with.
        /// </summary>
        private void xrLabel17_BeforePrint(object sender, CancelEventArgs e)
        {
            // Convert.ToBoolean turns a null InCurrentBal into false. With tracking on and
            // OrderType "Replace", a row lacking that flag is therefore treated as outside the
            // balance and hidden.
            if (m_TrackStatus == Common.CConstants.Y && Convert.ToString(GetCurrentColumnValue("OrderType")) == "Replace" && !Convert.ToBoolean(GetCurrentColumnValue("InCurrentBal")))
                e.Cancel = true;
            else
            {
                // The REMARKS value is read through Convert.ToString, so a null column value reads
                // as an empty string here. The blank check below reads "Remarks" through
                // Convert.ToString, which turns null into an empty string.
                if (Convert.ToString(GetCurrentColumnValue("REMARKS")).Contains("Good Delivery") || Convert.ToString(GetCurrentColumnValue("REMARKS")).Contains("Net Delivery"))
                    e.Cancel = false;
                else if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("Remarks"))))
                    e.Cancel = true;
            }        
        }
    }
}
