/*
 * Builds and customises a DevExpress contract report whose layout depends on report parameters and
 * on the firm number. Each constructor runs InitializeComponent first, because every later step
 * reads Parameters or changes controls it creates. The two constructors that take arguments set
 * firmNo and the date parameter before calling CommonValues, which reads firmNo. CommonValues
 * reads an agent-code parameter and calls GetPrintInvAttr, which hides or retexts controls for
 * print-attribute values 1 and 2. Only after that does it apply agent and firm styling, so its
 * settings win where both touch the same control. GetPrintInvAttr also hooks
 * DetailTable_BeforePrint, which decides row by row whether a detail table row prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing.Printing;
using System.Web;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Model.MainReport;
using DevExpress.XtraReports.Parameters;

#region Using LDADD Reference
#endregion


namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN : DevExpress.XtraReports.UI.XtraReport
    {

        #region Variable
        int myNumber = 0;
        int RowCount = 0;
        double SumofBalanceDue = 0;
        string breakfield = string.Empty;
        int grpDet = 0;
        int drpoff = 0;
        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;

        string lccoarate = "!(268207)".DecryptWord();
        string lcDefaultpaymentterm = "";
        string lcAgentAbbr = "";
        string lcCapValue = "";
        string lcCurrConvf = "";

        public string lcGalvetroContMsg1 = string.Empty;
        public string lcGalvetroContMsg2 = string.Empty;
        public string lcGalvetroContMsg3 = string.Empty;
        public string lcGalvetroContMsg4 = string.Empty;
        public string lcGalvetroContMsg5 = string.Empty;

        string lcCheckAgentCode = string.Empty;
        string pgCfgCommonContractPDFFD = string.Empty;

        List<Model.ReportStatus> loReportStatus = null;
        List<Model.MainReport.AdsReportImage> loAdsReportImage = null;
        List<Model.WhatsApp> loWhatsAppList = null;
        string DataPathNew = string.Empty;
        string lcAgentSalesRepPhoneNo = string.Empty;
        string lcAgentSalesRepName = string.Empty;
        List<string> lstImgDes = new List<string>();
        List<string> lstImgCaption = new List<string>();

        /// <summary>
        /// The custom accessors forward every subscription and removal to a private delegate field,
        /// so raising the event means invoking that field.
        /// </summary>
        public event PDFGenerated PDFGenerates
        {
            add { ce31033bd53cd1185b9234a823b55687f += value; }
            remove { ce31033bd53cd1185b9234a823b55687f -= value; }
        }

        SummaryHelper lc_Summary = null;
        List<SummaryHelper> lc_lSummary = new List<SummaryHelper>();
        List<CpmmonContractEntity> loRefCommonContractEntity = null;
        List<CpFinanceBalance> loCpFinanceBalance = null;
        short lnMaxPage = 0;
        short lnPageCount = 0;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Declaration
        /// <summary>
        /// The default and list constructors fill this array, but the date and data-path
        /// constructor leaves it null.
        /// </summary>
        string[] ArrReportParam = null;
        string lcDateValue = string.Empty;

        string lcPaymentTermMb = "!(268250)".DecryptWord();
        string lcMbHeader = "!(153142)".DecryptWord();
        string lcCheckExclusive = "!(2006)".DecryptWord();
        /// <summary>
        /// DetailTable_BeforePrint compares this value, and the result decides whether the
        /// flag-column rule for hiding rows applies at all.
        /// </summary>
        string lcExcludeMbFlagColumnName = "!(153142)".DecryptWord();
        string lcMbSubscribedValue = "!(153142)".DecryptWord();

        /// <summary>
        /// Only the list constructor sets this, from param[4], so it stays false when param has
        /// fewer than five entries.
        /// </summary>
        bool lbPDFGenerateCompleted = false;
        #endregion

        #region Constructor

        /// <summary>
        /// Does not call CommonValues, so no agent or firm styling is applied and
        /// DetailTable_BeforePrint is never attached. The parameter array gets three entries: a
        /// DecryptWord value followed by two empty strings.
        /// </summary>
        public CommonContractSingleCORPN()

        {
            InitializeComponent();
            List<String> paraList = new List<string>();
            paraList.Add("!(2006)".DecryptWord());
            paraList.Add("");
            paraList.Add("");
            ArrReportParam = paraList.ToArray();
        }

        /// <summary>
        /// CommonValues runs before the data-path parameter is set, so it works without that value.
        /// </summary>
        public CommonContractSingleCORPN(string Date, string DataPath, string vFirmNumber = "")
        {
            InitializeComponent();
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            CommonValues();
            cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
        }

        /// <summary>
        /// param must not be null, because its Length is read. lcMultiFold defaults to null and is
        /// stored as is in DataPathNew.
        /// </summary>
        public CommonContractSingleCORPN(string Date, string[] param, string vFirmNumber, List<Model.MainReport.AdsReportImage> loAdsRpt, List<Model.WhatsApp> loWhatsApp, string lcMultiFold = null)
        {
            InitializeComponent();
            ArrReportParam = param;
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            loAdsReportImage = loAdsRpt;
            loWhatsAppList = loWhatsApp;
            DataPathNew = lcMultiFold;           
            CommonValues();
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
            // The length check keeps a short array from throwing IndexOutOfRangeException when
            // param[4] is read.
            if (param.Length >= 5)
                lbPDFGenerateCompleted = param[4] == "!(153142)".DecryptWord();
            // For one firm, two controls are moved to fixed positions and a third is made visible,
            // after CommonValues has already run.
            if (firmNo == "!(301169)".DecryptWord())
            {
                c07a17986bec284dd3efbf8894f18419c.LocationF = new PointF(500, 2);
                ce7002701277fcfd2d13769880e6ab70c.LocationF = new PointF(270, 42);  
                c4605937b7285b350d525e2b6ac7600d8.Visible = true;
            }

        }


        #endregion

        #region Methods

        /// <summary>
        /// Throws NullReferenceException if the agent-code parameter value is null, since ToString
        /// is called on it directly.
        /// </summary>
        private void CommonValues()
        {          
            lcCheckAgentCode = ((Object)Parameters["!(251952)".DecryptWord()].Value).ToString().Trim();
            // GetPrintInvAttr must run first. Here, for example, it sets
            // cd673b987edcf0eded803cfde401b2800 visible, and the firm branch below hides it again.
            GetPrintInvAttr();

            if (lcCheckAgentCode == "!(153142)".DecryptWord())
            { 
                this.c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = "!(296765)".DecryptWord();
                this.c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = "!(4226)".DecryptWord();
                this.c4af1bb35153264baf587fa2a150d1387.OddStyleName = "!(4226)".DecryptWord();
                this.cd4fa34f5f9a8555018948c2899bdcb69.StyleName = "!(4226)".DecryptWord();
                this.c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = Color.FromArgb(189, 186, 243);
                this.c6870e8c6a3edc7b4feb7f0a81cfd02b7.BackColor = Color.FromArgb(189, 186, 243);

                if (firmNo == "!(14441)".DecryptWord())
                {
                    // A parameter value of 2 or 3 picks the first text, and any other value, such
                    // as 1, picks the second. The value must convert to Int64.
                    if (Convert.ToInt64(Parameters["!(252592)".DecryptWord()].Value) == 2 ||
                        Convert.ToInt64(Parameters["!(252592)".DecryptWord()].Value) == 3)
                        cf51949740b6a03d9b6e29fbec7768339.Text = "!(296802)".DecryptWord();
                    else
                        cf51949740b6a03d9b6e29fbec7768339.Text = "!(296889)".DecryptWord();
                    // Keeps the chosen text so later code can use it without reading the control
                    // again.
                    lcAgentSalesRepPhoneNo = cf51949740b6a03d9b6e29fbec7768339.Text;
                    c06403f7d10f001bc186c982dcbe802a4.Text = "!(284462)".DecryptWord();
                    cca2dc73463d680ae2157c3d23f5e3fce.Text = "!(284462)".DecryptWord();

                    cad7a114da34096b6c0740a837768ec95.TextAlignment = TextAlignment.MiddleCenter;
                    // Upper-cases the control's existing designer text in place rather than
                    // replacing it.
                    cad7a114da34096b6c0740a837768ec95.Text = cad7a114da34096b6c0740a837768ec95.Text.ToUpper();

                    c662d2b1016e4e6a07fff3811bfdb8381.Text = "!(279520)".DecryptWord();
                    c633768996f10963cadc37f31551f5d99.Text = "!(252006)".DecryptWord();
                    c790b71ef714ecf2e71da8244b96124d4.Visible = false;
                    c6cd95d43b114347428de1616dc7db132.Visible = false;
                    cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
                    cd673b987edcf0eded803cfde401b2800.Visible = false;

                    c633768996f10963cadc37f31551f5d99.Font = new Font("!(3069)".DecryptWord(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    // The 100f argument gives the padding values in hundredths of an inch.
                    c633768996f10963cadc37f31551f5d99.Padding = new PaddingInfo(0, 40, 0, 0, 100f);
                    c633768996f10963cadc37f31551f5d99.TextAlignment = TextAlignment.MiddleCenter;

                    c3c43341a58ca1898bf9c49e6d609e7d4.BackColor = Color.FromArgb(189, 186, 243);
                    c04a7e67791ce5a72101087e71a029234.BackColor = Color.FromArgb(189, 186, 243);
                    c211bfb78e65b394fd17dabab6d7ecf16.BackColor = Color.FromArgb(189, 186, 243);
                    c8ea8a8ed66333545983884e9886c34a9.BackColor = Color.FromArgb(189, 186, 243);


                }
                else
                {
                    // Outside the firm branch, the two labels keep their designer text with one
                    // substring swapped, instead of being given fixed text.
                    c06403f7d10f001bc186c982dcbe802a4.Text = c06403f7d10f001bc186c982dcbe802a4.Text.Replace("!(284320)".DecryptWord(), "!(284375)".DecryptWord());
                    cca2dc73463d680ae2157c3d23f5e3fce.Text = cca2dc73463d680ae2157c3d23f5e3fce.Text.Replace("!(284320)".DecryptWord(), "!(284375)".DecryptWord()); 
                }
                
   
            }
        }

        private void GetPrintInvAttr()
        {
            // Any other value leaves the layout unchanged. A value outside the Int16 range makes
            // Convert.ToInt16 throw OverflowException.
            if (Convert.ToInt16(Parameters["!(251985)".DecryptWord()].Value) == 1 ||
                Convert.ToInt16(Parameters["!(251985)".DecryptWord()].Value) == 2)
            {
                cabdf6cc93e27c7da6e93f1d164d30250.Visible = false;
                c633768996f10963cadc37f31551f5d99.Visible = false;
                cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
                c8de34c2721223ec19b1d0bf4bde8621a.Visible = false;
                cd673b987edcf0eded803cfde401b2800.Text = "!(252006)".DecryptWord();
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
                // Each constructor that calls CommonValues does so once, so the handler is
                // attached at most once per report instance.
                c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += DetailTable_BeforePrint;

                cc8edca9455744c6f1c836b2e0f561c91.Text = cc8edca9455744c6f1c836b2e0f561c91.Text.Replace("!(252033)".DecryptWord(), "");
                cc8edca9455744c6f1c836b2e0f561c91.Visible = false;
                cee0e9cafdd0654a0b2ad5c9010c466b8.Visible = true;
                c9b9990379486f664417555c579d1e665.Visible = true;
                cd673b987edcf0eded803cfde401b2800.Visible = true;

                cee0e9cafdd0654a0b2ad5c9010c466b8.Text = cc8edca9455744c6f1c836b2e0f561c91.Text.Replace("!(252050)".DecryptWord(), "!(252282)".DecryptWord());

                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace("!(252418)".DecryptWord(), "");

                // This replacement works on the text already shortened by the previous line, so
                // the two calls must stay in this order.
                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace("!(252451)".DecryptWord(), "!(252490)".DecryptWord());
            }
        }

        /// <summary>
        /// Setting e.Cancel to true suppresses printing of the current row. If no branch below sets
        /// it, the incoming value is left as is.
        /// </summary>
        private void DetailTable_BeforePrint(object sender, CancelEventArgs e)
        {
            bool lbHideRow;
            // The flag rule applies only when the field matches and the current row's type column
            // equals one value. In that case a false or null flag, which Convert.ToBoolean turns
            // into false, hides the row.
            if (lcExcludeMbFlagColumnName == "!(2006)".DecryptWord() &&
                Convert.ToString(GetCurrentColumnValue("!(252521)".DecryptWord())) == "!(252538)".DecryptWord())
                lbHideRow = !Convert.ToBoolean(GetCurrentColumnValue("!(252541)".DecryptWord()));
            else
                lbHideRow = false;

            if (lbHideRow)
            {
                e.Cancel = true;
            }
            else
            {
                // A row whose column contains either substring always prints. Otherwise it is
                // dropped when a second column is null, empty or whitespace. A null first column
                // throws here, because ToString is called on it.
                if (((Object)GetCurrentColumnValue("!(184708)".DecryptWord())).ToString().Contains("!(252560)".DecryptWord()) ||
                    ((Object)GetCurrentColumnValue("!(184708)".DecryptWord())).ToString().Contains("!(252579)".DecryptWord()))
                    e.Cancel = false;
                else if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("!(152346)".DecryptWord()))))
                    e.Cancel = true;
            }
        }

        #endregion

    }
}
