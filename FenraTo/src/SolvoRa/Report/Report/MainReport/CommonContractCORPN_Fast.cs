/*
 * A DevExpress XtraReport that prints a contract statement and adjusts its layout while it is
 * being built. The constructors first run InitializeComponent, store their inputs and the firm
 * number, and then call SetPrintValues. SetPrintValues reads the DateType parameter and calls
 * SetHeadingStyle. When PrintSetting is 1 or 2, SetHeadingStyle hides many controls, rewrites
 * several texts and attaches Table_BeforePrint to one table. That handler then decides, row by
 * row, whether the row prints, using the current column values. firmNo must be assigned before
 * SetPrintValues runs, because SetHeadingStyle compares it.
 */
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        modUser CurrentUser = new modUser();
        int folioNumber = 0;
        int detailCount = 0;
        string lcDateType = string.Empty;
        string ContractPrintStep2 = Strings.ContractPrintStep2;
        string PrintSetting = "";
        string tStyle = "";
        string tExcel = "";
        string tPen = "";
        string lcGuarantee = string.Empty;
        string lcEXSystemPrint = string.Empty;
        List<ReportStatus> loReportStatus = null;
        List<CpmmonContractEntity> loCommonStatus = null;
        List<CpFinanceBalance> loFinanceBalance = null;
        short lnPercentSign = 0;
        short lnFeeLevelMinusSign = 0;
        string lcContractType = Strings.ContractType;
        string[] param;
        string PrintLogoPath = Strings.Logo;
        string lcPrintType = string.Empty;
        string lcPrintFlag = Strings.Yes;
        /// <summary>
        /// Starts as Strings.Yes. Table_BeforePrint compares it with Strings.Logo as the first test
        /// for dropping a row.
        /// </summary>
        string lcDetailFlag = Strings.Yes;
        string lcSignFlag = Strings.Yes;
        bool lcEstateLog = false;
        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;
        List<AdsReportImage> loAdsRpt = null;
        List<WhatsApp> loWhatsApp = null;
        string lcMultiFold = string.Empty;
        List<string> loContractListPDF = new List<string>();
        List<string> SignfileList = new List<string>();
        private System.ComponentModel.IContainer components = null;
        #region DataClass Event

        /// <summary>
        /// Forwards subscriptions to the backing delegate field, so handlers added here are the
        /// ones that field holds.
        /// </summary>
        public event PDFGenerated PDFGenerates
        {
            add { ce31033bd53cd1185b9234a823b55687f += value; }
            remove { ce31033bd53cd1185b9234a823b55687f -= value; }
        }

        #endregion
        #region Class Constructor
        /// <summary>
        /// This constructor never calls SetPrintValues, so the PrintSetting layout changes and the
        /// row filter are not applied.
        /// </summary>
        public CommonContractCORPN_Fast()
        {
            InitializeComponent();
            // Builds a three-entry param array (Strings.Logo, then two empty strings). It is
            // shorter than the five entries the full constructor checks before it reads index 4.
            List<string> ToReport = new List<string>();
            ToReport.Add(Strings.Logo);
            ToReport.Add("");
            ToReport.Add("");
            param = ToReport.ToArray();
        }

        public CommonContractCORPN_Fast(string Date, string DataPath, string vFirmNumber = "")
        {
            #region Class Variable Declaration..
            InitializeComponent();
            this.firmNo = vFirmNumber;
            this.c7ddf0de92368c40cdf09c40c077aec11.Value = Date;

            // Must come after InitializeComponent, because SetPrintValues reads the Parameters
            // collection and changes designer controls.
            this.SetPrintValues();
            this.cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            this.c199696b9f58217cf91eaef377a8b7ca2.Value = true;
            #endregion

        }

        public CommonContractCORPN_Fast(string Date, string[] param, string vFirmNumber, List<AdsReportImage> loAdsRpt, List<WhatsApp> loWhatsApp, modUser CurrentUser, String lcMultiFold)
        {
            #region Class Variable Declaration..
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            this.param = param;
            this.firmNo = vFirmNumber;
            this.c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            this.loAdsRpt = loAdsRpt;
            this.loWhatsApp = loWhatsApp;
            this.lcMultiFold = lcMultiFold;
            this.SetPrintValues();

            this.c199696b9f58217cf91eaef377a8b7ca2.Value = true;
            // The length check stops an index error when fewer than five arguments are passed. In
            // that case lcEstateLog stays false.
            if (param.Count() >= 5) this.lcEstateLog = param[4] == Strings.Yes ? true : false;

            // For the firm equal to Strings.SplFirm, two controls are moved to fixed positions
            // (500,2 and 270,42) and a third control is made visible.
            if (vFirmNumber == Strings.SplFirm)
            {
                this.c07a17986bec284dd3efbf8894f18419c.LocationF = new PointF(500, 2);
                this.ce7002701277fcfd2d13769880e6ab70c.LocationF = new PointF(270, 42);
                this.c4605937b7285b350d525e2b6ac7600d8.Visible = true;
            }


            #endregion

        }

        #endregion

        #region Class Method

        private void SetPrintValues()
        {
            // The value is converted to text and trimmed, so padding spaces do not make the
            // Strings.Yes comparison below fail.
            lcDateType = (Parameters[Strings.DateType].Value).ToString().Trim();

            this.SetHeadingStyle();
            // When DateType equals Strings.Yes, the Strings.TotalBorder style is applied to even
            // rows, odd rows and one whole control, and two controls get the same light violet
            // background.
            if (lcDateType == Strings.Yes)
            {
                this.c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = Strings.TotalBorder;
                this.c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = Strings.TotalBorder;
                this.c4af1bb35153264baf587fa2a150d1387.OddStyleName = Strings.TotalBorder;
                this.cd4fa34f5f9a8555018948c2899bdcb69.StyleName = Strings.TotalBorder;
                this.c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = Color.FromArgb(189, 186, 243);
                this.c6870e8c6a3edc7b4feb7f0a81cfd02b7.BackColor = Color.FromArgb(189, 186, 243);
            }
        }

        private void SetHeadingStyle()
        {
            // The layout is changed only for PrintSetting 1 or 2. Any other number leaves the
            // designer layout as it is.
            if (Convert.ToInt16(Parameters["PrintSetting"].Value) == 1 || Convert.ToInt16(Parameters["PrintSetting"].Value) == 2)
            {
                this.cabdf6cc93e27c7da6e93f1d164d30250.Visible = false;
                this.c633768996f10963cadc37f31551f5d99.Visible = false;
                this.cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
                this.c8de34c2721223ec19b1d0bf4bde8621a.Visible = false;

                this.cd673b987edcf0eded803cfde401b2800.Text = Strings.ContractPrintStep4;
                this.c2652c04bd530db2c273430a9941c7096.Text = string.Empty;

                this.c1ab192255e9bc0a886982a8af9d368a6.Visible = false;
                this.c57e9a2d69c170cb8ee7c02b675440c95.Visible = false;
                this.c6c5267c52db22ddfa8b9dbe4546edac3.Visible = false;
                this.cc41f67371326dd816978abc565f7d443.Visible = false;
                this.xrClientPan.Visible = false;
                this.c8f0cc88198427c7f2f027afc25d94caa.Visible = false;
                this.c267ef5061f7d96d1f8da4a8255315dcf.Visible = false;
                this.cb125f45ae082b546da947108a7a2d7cf.Visible = false;
                this.c51c8c45161128d8b1c2a1b2e1dfab4b6.Visible = false;
                this.c267c1e34709545937844aa63a45e8df9.Visible = false;
                this.c62296c96396886d66037dd77bac23c96.Visible = false;
                this.cd47668a19500f6ecb020910f5a2dc140.Visible = false;
                this.c775a4c9cadd32ac9eebf668970d3f2de.Visible = false;

                // SetPrintValues runs once per constructor, so this handler is attached once per
                // report instance.
                this.c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += this.Table_BeforePrint;
                this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Text = this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Text.Replace(Strings.Gstnum, "");

                this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
                this.c9b9990379486f664417555c579d1e665.Visible = true;
                this.cd673b987edcf0eded803cfde401b2800.Visible = true;
                this.c06403f7d10f001bc186c982dcbe802a4.Visible = false;

                // Either way, exactly one outcome happens. For the two listed firm numbers, only
                // cbd85dbd89257b1f67094c025b0171d24 is shown. For any other firm,
                // c646f5d50630e49a020634d09128b4cb6 is shown instead, with Strings.ActSPLFirm
                // swapped for Strings.ActCAEvFirm in its text.
                if (firmNo == Strings.ActCAEvFirm || firmNo == Strings.ActEvFirmClosed)
                {
                    this.cbd85dbd89257b1f67094c025b0171d24.Visible = true;
                }
                else
                {
                    if (firmNo == Strings.ActCAEvFirm || firmNo == Strings.ActEvFirmClosed)
                        this.cbd85dbd89257b1f67094c025b0171d24.Visible = true;
                    else
                    {
                        this.c646f5d50630e49a020634d09128b4cb6.Visible = true;
                        this.c646f5d50630e49a020634d09128b4cb6.Text = this.c646f5d50630e49a020634d09128b4cb6.Text.Replace(Strings.ActSPLFirm, Strings.ActCAEvFirm);
                    }
                }
                // The Strings.SplFolioVal text is removed first. Then Strings.ContractPrintStep3
                // is replaced with Strings.ContractPrintStep2.
                this.xrTermsAndConditions.Text = this.xrTermsAndConditions.Text.Replace(Strings.SplFolioVal, String.Empty);
                this.xrTermsAndConditions.Text = this.xrTermsAndConditions.Text.Replace(Strings.ContractPrintStep3, Strings.ContractPrintStep2);
            }
        }

        /// <summary>
        /// Setting e.Cancel to true stops the table from printing for the current data row. The
        /// result therefore controls which detail lines appear.
        /// </summary>
        private void Table_BeforePrint(object sender, CancelEventArgs e)
        {
            // A row is dropped when three things are all true: the detail flag equals
            // Strings.Logo, the key column equals Strings.CommanDetail, and IncludeFolio is false.
            // Convert.ToBoolean of a null value gives false, so a row with a missing IncludeFolio
            // is also dropped when the other two tests pass.
            if (lcDetailFlag == Strings.Logo && Convert.ToString(this.GetCurrentColumnValue(Strings.KeyProperty)) == Strings.CommanDetail && !Convert.ToBoolean(this.GetCurrentColumnValue(Strings.IncludeFolio))) e.Cancel = true;
            else
            {
                // Rows whose Description contains "TOTAL" or "LAND AREA / BUILD" always print,
                // even when Particulars is empty. The match is case-sensitive. For example, "GRAND
                // TOTAL" with empty Particulars prints, while "Grand Total" with empty Particulars
                // falls through to the blank test and is dropped.
                if (((this.GetCurrentColumnValue("Description"))).ToString().Contains("TOTAL") || (((this.GetCurrentColumnValue("Description"))).ToString().Contains("LAND AREA / BUILD")))
                    e.Cancel = false;
                else if (String.IsNullOrWhiteSpace(Convert.ToString(this.GetCurrentColumnValue(Strings.Particulars)))) e.Cancel = true;
            }
        }
        #endregion
    }
}
