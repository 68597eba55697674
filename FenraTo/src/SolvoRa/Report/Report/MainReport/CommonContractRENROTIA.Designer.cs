namespace SolvoRa.Report.Report.MainReport
{
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using DevExpress.XtraReports.Parameters;

    public partial class CommonContractRENROTIA : DevExpress.XtraReports.UI.XtraReport
	{
		private Model.modUser CurrentUser = new Model.modUser();

		private int nSummaryCount = 0;
		private int nSummaryIndex = 0;
        private int mSummaryProjectGrp = 0;
        private string mCommissionTypeRpt = string.Empty;
        private string mProjectTemplate = "Project";
        private string mTotalCustomerCommission = "";
        private string mPending = "";
        private string mOtherCommission = "";
        private string mvTotalOtherComm = "";
        private string cDefaultCurrency = string.Empty;
        private string mCommissionTypeRptApprove = string.Empty;
        private List<Model.ReportStatus> _lstReportStatus = null;
        private List<SummaryHelper> _lstSummaryHelper = new List<SummaryHelper>();
        SummaryHelper _SummaryHelper = null;
        private List<Model.MainReport.CpmmonContractEntity> _lstHeader = null;
        private List<Model.MainReport.CpFinanceBalance> _lstCpFinanceBalance = null;
		private Int16 nRef_per = 0;
        private Int16 nRef_amt = 0;
        private string UnitBalance = "UnitBalance";
        private string[] cParam = null;
        string nComponyLogoTest = "Zero";

        string mExportPath = string.Empty;
        string mRpt = "Space";
        string cUnitBalance = "Space";
        string lcProject = "Space";
        bool cAdsExist = false;
        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;
        private List<Model.MainReport.AdsReportImage> _lstAdsImage = null;
        private List<Model.WhatsApp> _lstWhatsApp = null;
        string cMultiFolder = string.Empty;
        List<string> lstNoGST = new List<string>();
        List<string> lstYesGST = new List<string>();
        private System.ComponentModel.IContainer components = null;
        
        public CommonContractRENROTIA()
		{
			InitializeComponent();
            List<string> lst = new List<string>();
            lst.Add("Zero");
            lst.Add(string.Empty);
            lst.Add(string.Empty);
            cParam = lst.ToArray();
		}

        public CommonContractRENROTIA(string Date, string DataPath, string vFirmNumber = "")
        {
            InitializeComponent();
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            UpdateHeaderFooter();
            cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;

        }
        public CommonContractRENROTIA(string Date, string[] param, string vFirmNumber, List<Model.MainReport.AdsReportImage> loAdsRpt, List<Model.WhatsApp> loWhatsApp, Model.modUser CurrentUser, string lcMultiFold)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            cParam = param;            
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            _lstAdsImage = loAdsRpt;
            _lstWhatsApp = loWhatsApp;
            cMultiFolder = lcMultiFold;
            
            UpdateHeaderFooter();
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
            if (param.Count() >= 5)
            { cAdsExist = param[4] == "Space"; }

            if (firmNo == "TELDAVAN")
            {
                c07a17986bec284dd3efbf8894f18419c.LocationF = new PointF(500, 2);
                ce7002701277fcfd2d13769880e6ab70c.LocationF = new PointF(270, 42);
                c4605937b7285b350d525e2b6ac7600d8.Visible = true;
            }
		}

        public event PDFGenerated PDFGenerates
        {
            add
            {
                PDFGenerated current;
                do
                {
                    current = ce31033bd53cd1185b9234a823b55687f;
                }
                while (Interlocked.CompareExchange(ref ce31033bd53cd1185b9234a823b55687f, (PDFGenerated)Delegate.Combine(current, value), current) != current);
            }
            remove
            {
                PDFGenerated current;
                do
                {
                    current = ce31033bd53cd1185b9234a823b55687f;
                }
                while (Interlocked.CompareExchange(ref ce31033bd53cd1185b9234a823b55687f, (PDFGenerated)Delegate.Remove(current, value), current) != current);
            }
        }

        void UpdateHeaderFooter()
        {
            cDefaultCurrency = ((DevExpress.XtraReports.Parameters.Parameter)Parameters["DefaultCurrency"]).Value.ToString().Trim();
            CheckIfGSTFirmInfo();

            if (cDefaultCurrency == "Space")
            {
                c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = "EvenStyle";
                c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = "EvenStyle";
                c4af1bb35153264baf587fa2a150d1387.OddStyleName = "EvenStyle";
                cd4fa34f5f9a8555018948c2899bdcb69.StyleName = "EvenStyle";
                c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = Color.FromArgb(189, 186, 243);
                c6870e8c6a3edc7b4feb7f0a81cfd02b7.BackColor = Color.FromArgb(189, 186, 243);
            }

        }
        
        private void CheckIfGSTFirmInfo()
        {
            if (Convert.ToInt16(((DevExpress.XtraReports.Parameters.Parameter)(Parameters["FirmIs"])).Value) == 1
                || Convert.ToInt16(((DevExpress.XtraReports.Parameters.Parameter)(Parameters["FirmIs"])).Value) == 2)
            {
                cabdf6cc93e27c7da6e93f1d164d30250.Visible = false;
                c633768996f10963cadc37f31551f5d99.Visible = false;
                cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
                c8de34c2721223ec19b1d0bf4bde8621a.Visible = false;
                cd673b987edcf0eded803cfde401b2800.Text = "Eway01";
                c2652c04bd530db2c273430a9941c7096.Text = string.Empty;
                c1ab192255e9bc0a886982a8af9d368a6.Visible = false;
                c57e9a2d69c170cb8ee7c02b675440c95.Visible = false;
                c6c5267c52db22ddfa8b9dbe4546edac3.Visible = false;
                cc41f67371326dd816978abc565f7d443.Visible = false;
                xrClientPan.Visible = false;
                c8f0cc88198427c7f2f027afc25d94caa.Visible = false;
                c267ef5061f7d96d1f8da4a8255315dcf.Visible = false;
                cb125f45ae082b546da947108a7a2d7cf.Visible = false;
                c51c8c45161128d8b1c2a1b2e1dfab4b6.Visible = false;
                c267c1e34709545937844aa63a45e8df9.Visible = false;
                c62296c96396886d66037dd77bac23c96.Visible = false;
                cd47668a19500f6ecb020910f5a2dc140.Visible = false;
                c775a4c9cadd32ac9eebf668970d3f2de.Visible = false;
                c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(DetailBand_BeforePrint);

                c6edd778d5dc1b1d24f1ac5e2f9613acf.Text = c6edd778d5dc1b1d24f1ac5e2f9613acf.Text.Replace("TYPENAMEGST", "");
                c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
                c9b9990379486f664417555c579d1e665.Visible = true;
                cd673b987edcf0eded803cfde401b2800.Visible = true;
                c06403f7d10f001bc186c982dcbe802a4.Visible = false;
                if (firmNo == "PELDAZA" || firmNo == "SMP")
                { cbd85dbd89257b1f67094c025b0171d24.Visible = true; }
                else { c646f5d50630e49a020634d09128b4cb6.Visible = true; if (firmNo != "RESI") { c646f5d50630e49a020634d09128b4cb6.Text = c646f5d50630e49a020634d09128b4cb6.Text.Replace("LANTEMEX", "CORPv2"); } }
                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace("BlankSpace", "");
                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace("UnitType", "DPPOJEK");
            }
        }
        private void DetailBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cUnitBalance == "Zero" && Convert.ToString(GetCurrentColumnValue("TransCode")) == "TrxCode" && !Convert.ToBoolean(GetCurrentColumnValue("RefundTrx")))
                e.Cancel = true;
            else if (Convert.ToString(GetCurrentColumnValue("Description")).Contains("HQ") ||
                Convert.ToString(GetCurrentColumnValue("Description")).Contains("T")) { e.Cancel = false; }
            else { if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("releaseType")))) { e.Cancel = true; } }
        }
	}
}
