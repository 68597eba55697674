/*
 * A DevExpress report for a single contract, whose layout is adjusted in code after the designer
 * builds its controls. Each constructor calls InitializeComponent first, because every later step
 * reads report Parameters or changes designer controls. The date and firm constructors then run
 * basicControlValue, which runs ediDisable. For mode values 1 or 2, ediDisable hides a set of
 * controls, rewrites texts and attaches TableBaseBeforePrint, which decides row by row whether a
 * table row prints. The remaining fields hold per-instance state; of them, isComFirstPage, param,
 * firmNumber and chkPrintAdsEvent are read or set in this code.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using Model;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingle : DevExpress.XtraReports.UI.XtraReport
    {

        public event PDFGenerated PDFGenerates;

        double ClauseMargin = 0;
        string layOutPath = string.Empty;
        int serialNum = 0;
        int printSerialNum = 0;
        string baseFirmNumber = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268207);
        string rptFunctionID = "";
        string rptFunctionQ = "";
        string firmNoForm = "";
        string firmNoFormForFooter = "";
        string firmNumber = string.Empty;
        List<ReportStatus> rptStatus = null;
        List<SummaryHelper> SummaryTotalAmt = new List<SummaryHelper>();
        SummaryHelper oSummaryHelper = null;
        List<CpmmonContractEntity> lstContract = null;
        List<CpFinanceBalance> lstCpFinance = null;

        short contractClctTyp = 0;
        short contractClsFrm = 0;

        string exitPath = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268250);
        string[] param = null;

        string strFWBarCode = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006);

        string isBasePath = string.Empty;
        string signLogoPath = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
        /// <summary>
        /// Starts from the same lookup as signLogoPath and isLogoPath. In this code it is read only
        /// in TableBaseBeforePrint, where it is compared with the lookup for key 2006 rather than
        /// the one it starts from.
        /// </summary>
        string isComFirstPage = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
        string isLogoPath = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
        bool chkPrintAdsEvent = false;

        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;

        List<AdsReportImage> aoAdsRpt = null;
        List<WhatsApp> llstWhatsApp = null;
        private List<string> loRptRemark = new List<string>();
        private List<string> loBottomRemark = new List<string>();

        private IContainer components = null;

        /// <summary>
        /// Parameterless constructor: it does not call basicControlValue, so no rows are filtered
        /// and no style is changed. It builds a three-entry param array: a lookup value followed by
        /// two empty strings.
        /// </summary>
        public CommonContractSingle()
        {
            InitializeComponent();

            List<string> inParam = new List<string>();

            inParam.Add(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006));
            inParam.Add("");
            inParam.Add("");
            param = inParam.ToArray();
        }

        /// <summary>
        /// Sets the date parameter before basicControlValue runs and the data path parameter after
        /// it. param keeps its null initial value here.
        /// </summary>
        public CommonContractSingle(string Date, string DataPath, string vFirmNumber = "")
        {
            InitializeComponent();

            firmNo = vFirmNumber;

            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;

            basicControlValue();
            cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;

        }
        /// <summary>
        /// param must not be null, since Count() is called on it.
        /// </summary>
        public CommonContractSingle(string Date, string[] param, string vFirmNumber, List<AdsReportImage> loAdsRpt, List<WhatsApp> loWhatsApp)
        {
            InitializeComponent();

            this.param = param;
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            aoAdsRpt = loAdsRpt;
            llstWhatsApp = loWhatsApp;

            basicControlValue();

            c199696b9f58217cf91eaef377a8b7ca2.Value = true;

            // The length check guards param[4]. With the three-entry array built by the
            // parameterless constructor, 3 < 5, so chkPrintAdsEvent would stay false.
            if (param.Count() >= 5)
            {
                chkPrintAdsEvent = param[4] == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
            }

            // This runs after basicControlValue, so these fixed positions, (500, 2) and (270, 42),
            // replace whatever the designer placed. It also shows one control for this firm only.
            if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(11300))
            {
                this.c07a17986bec284dd3efbf8894f18419c.LocationF = new System.Drawing.PointF(500, 2);
                this.ce7002701277fcfd2d13769880e6ab70c.LocationF = new System.Drawing.PointF(270, 42);
                this.c4605937b7285b350d525e2b6ac7600d8.Visible = true;
            }
        }

        /// <summary>
        /// Value.ToString() needs the parameter to hold a non-null value, or a
        /// NullReferenceException is thrown. Surrounding spaces are trimmed before the comparison
        /// below.
        /// </summary>
        private void basicControlValue()
        {

            firmNumber = Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251952)].Value.ToString().Trim();

            ediDisable();
            // For the matching firm, the table rows take a named style on alternate rows, and two
            // controls get the background colour RGB(189, 186, 243).
            if (firmNumber == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
            {
                c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);

                c4af1bb35153264baf587fa2a150d1387.OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                cd4fa34f5f9a8555018948c2899bdcb69.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);

                c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = Color.FromArgb(189, 186, 243);
                c6870e8c6a3edc7b4feb7f0a81cfd02b7.BackColor = Color.FromArgb(189, 186, 243);
            }

        }

        /// <summary>
        /// Convert.ToInt16 turns a null value into 0, which skips the branch. A non-numeric string
        /// throws a FormatException. The parameter is converted twice, once for each comparison.
        /// </summary>
        private void ediDisable()
        {
            if (Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 1 ||
                Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 2)
            {
                cabdf6cc93e27c7da6e93f1d164d30250.Visible = false;
                c633768996f10963cadc37f31551f5d99.Visible = false;
                cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
                c8de34c2721223ec19b1d0bf4bde8621a.Visible = false;

                cd673b987edcf0eded803cfde401b2800.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252006);
                c2652c04bd530db2c273430a9941c7096.Text = string.Empty;

                c2ab0b6b000a5373aaddc1ad765870608.Visible = false;
                c330e184b6ac70746b6359a205e20701c.Visible = false;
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

                // ediDisable runs once per constructor call, so the handler is attached once per
                // report instance, and only for modes 1 and 2.
                c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += TableBaseBeforePrint;

                cc8edca9455744c6f1c836b2e0f561c91.Text = cc8edca9455744c6f1c836b2e0f561c91.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252033), "");
                cc8edca9455744c6f1c836b2e0f561c91.Visible = false;
                cee0e9cafdd0654a0b2ad5c9010c466b8.Visible = true;
                c9b9990379486f664417555c579d1e665.Visible = true;
                cd673b987edcf0eded803cfde401b2800.Visible = true;
                cee0e9cafdd0654a0b2ad5c9010c466b8.Text = cc8edca9455744c6f1c836b2e0f561c91.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252050), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252282));
                // The two replacements run in sequence, and the second works on the output of the
                // first. A fragment that the first call removes can no longer be matched by the
                // second.
                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252418), "");
                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252451), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252490));

            }
        }

        /// <summary>
        /// Runs before each table row prints. Setting e.Cancel to true suppresses that row. If no
        /// branch below assigns it, the incoming value is kept.
        /// </summary>
        private void TableBaseBeforePrint(object sender, CancelEventArgs e)
        {
            // All three tests must hold to drop the row: the isComFirstPage flag matches, one
            // column equals a set value, and a boolean column is false. Convert.ToBoolean treats a
            // null value as false, so a missing flag counts as unset and the row is dropped.
            if (isComFirstPage == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006) && Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252521))) == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252538) && !Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252541))))
            {
                e.Cancel = true;
            }
            else
            {
                // The Contains test runs before the blank-value test, so a matching row always
                // prints even when its other column is empty.
                // The column value is read with Convert.ToString, like the calls around it, so a
                // null value is treated as empty.
                if (Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184708))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252560)) || Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184708))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252579)))
                    e.Cancel = false;
                else if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152346)))))
                    e.Cancel = true;
            }
        }
    }
}
