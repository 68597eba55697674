/*
 * Adjusts a DevExpress report's layout once, at construction, from report parameters and
 * constructor arguments. Each constructor runs InitializeComponent and stores its arguments; all
 * but the parameterless one then call Pars. Pars reads a role parameter and a mode parameter. For
 * one role value it restyles table rows and two backgrounds. For mode 1 or 2, setEmailRead hides
 * many controls, rewrites label and terms text, and hooks XrTable11_BeforePrint, which decides row
 * by row whether a table prints from the current column values. Pars must run after
 * InitializeComponent, because it reads the Parameters and controls created there.
 */
namespace SolvoRa.Report.Report.MainReport {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using DevExpress.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using System.Windows.Forms;

    public partial class CommonContractSingleCORPN_Fast01082024 : DevExpress.XtraReports.UI.XtraReport {
        private int UserW = 0;
        private int RW = 0;
        private string HouseAuth = string.Empty;
        private int numOfAssignment = 0;
        private int numOfApply = 0;
        private string hideContrctTel = princeMain.getPrince(268207);
        /// <summary>
        /// Template with three positional placeholders, {0} to {2}; the marketing template below
        /// takes two.
        /// </summary>
        private string EmaliSiteFormat = "http://{0}/Ld/kye/emailreg?smokeid={1}&casenum={2}";
        private string EmaliSiteClass = "";
        private string MarketingSiteFormat = "http://{0}/Ld/Kye/FBConsultNew?smokeid={1}";
        private string MarketingSiteClass = "";
        public event PDFGenerated PDFGenerates;
        private string vfirmno = string.Empty;
        private string roleauth = string.Empty;
        private List<Model.ReportStatus> loCpeceiptReport = null;
        private List<Model.MainReport.CpmmonContractEntity> loContactEntity = null;
        private List<Model.MainReport.CpFinanceBalance> loFinanceEntity = null;
        private Int16 vPeriodTypeId = 0;
        private Int16 vPhaseNo = 0;
        private string vBrand = princeMain.getPrince(268250);
        /// <summary>
        /// Holds three entries after the parameterless constructor; the six-argument constructor
        /// replaces it with the caller's array, whatever its length.
        /// </summary>
        private string[] lbolMasterAssign = null;
        private string vDeadline = princeMain.getPrince(2006);
        private string mFirmNumber = string.Empty;
        /// <summary>
        /// The three image paths start from the same looked-up string; XrTable11_BeforePrint
        /// compares DefaultImgPath against a different lookup.
        /// </summary>
        private string ImgPath = princeMain.getPrince(153142);
        private string DefaultImgPath = princeMain.getPrince(153142);
        private string FinanceImgPath = princeMain.getPrince(153142);
        private bool SetEmailRead = false;
        /// <summary>
        /// Raw image bytes the caller assigns after construction; they stay null until then.
        /// </summary>
        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;
        private List<Model.MainReport.AdsReportImage> loAdsRpt = null;
        private List<Model.WhatsApp> loWhatsApp = null;
        private string lcMultiFold = string.Empty;
        private List<string> lstParameter = new List<string>();
        private List<string> lColor = new List<string>();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds lbolMasterAssign as one looked-up string plus two empty strings, without calling
        /// Pars, so no parameter-driven styling or row filtering is applied.
        /// </summary>
        public CommonContractSingleCORPN_Fast01082024() {
            InitializeComponent();
            List<string> lstItem = new List<string>();
            lstItem.Add(princeMain.getPrince(2006));
            lstItem.Add(string.Empty);
            lstItem.Add(string.Empty);
            lbolMasterAssign = lstItem.ToArray();
        }
        /// <summary>
        /// The date parameter is set before Pars and DataPath after it; Pars reads only the role
        /// and mode parameters, so neither value affects it.
        /// </summary>
        public CommonContractSingleCORPN_Fast01082024(string Date, string DataPath, string vFirmNumber = "") {
            InitializeComponent();
            this.firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            Pars();
            cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            c199696b9f58217cf91eaef377a8b7ca2.Value = true; // 表單列印
        }
        /// <summary>
        /// Stores the image, WhatsApp and fold arguments as given, then applies the same parameter
        /// handling as the shorter constructor.
        /// </summary>
        public CommonContractSingleCORPN_Fast01082024(string Date, string[] param, string vFirmNumber, List<Model.MainReport.AdsReportImage> loAdsRpt, List<Model.WhatsApp> loWhatsApp, string lcMultiFold) {
            InitializeComponent();
            this.lbolMasterAssign = param;
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            this.loAdsRpt = loAdsRpt;
            this.loWhatsApp = loWhatsApp;
            this.lcMultiFold = lcMultiFold;
            Pars();
            c199696b9f58217cf91eaef377a8b7ca2.Value = true; // 表單列印
            // SetEmailRead is only read from param[4] when the array has at least five entries;
            // with four entries, 4 < 5 holds, the test fails, and the flag stays false.
            if (!(param.Count() < 5))
                SetEmailRead = param[4] == princeMain.getPrince(153142) ? true : false;
            // For one specific firm number, two controls move to fixed positions and a third
            // becomes visible.
            if (firmNo == princeMain.getPrince(11300)) {
                c07a17986bec284dd3efbf8894f18419c.LocationF = new PointF(500f, 2f);
                ce7002701277fcfd2d13769880e6ab70c.LocationF = new PointF(270f, 42f);
                c4605937b7285b350d525e2b6ac7600d8.Visible = true;
            }
        }
        private void Pars() {
            // The parameter value is trimmed before the comparison below, so surrounding spaces do
            // not change the outcome; a null Value would throw here.
            this.roleauth = this.Parameters[princeMain.getPrince(251952)].Value.ToString().Trim();
            setEmailRead();
            // This compares against the same looked-up string that seeds the image paths and is
            // tested against param[4].
            if (this.roleauth == princeMain.getPrince(153142)) {
                this.c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = princeMain.getPrince(4226);
                c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = princeMain.getPrince(4226);
                this.c4af1bb35153264baf587fa2a150d1387.OddStyleName = princeMain.getPrince(4226);
                this.cd4fa34f5f9a8555018948c2899bdcb69.StyleName = princeMain.getPrince(4226);
                this.c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = System.Drawing.Color.FromArgb(189, 186, 243);
                this.c6870e8c6a3edc7b4feb7f0a81cfd02b7.BackColor = System.Drawing.Color.FromArgb(189, 186, 243);
            }
        }
        private void setEmailRead() {
            // Convert.ToInt16 turns a null value into 0, which skips this block; a non-numeric
            // string throws. Only the values 1 and 2 enter.
            if (Convert.ToInt16(this.Parameters[princeMain.getPrince(251985)].Value) == 1 || Convert.ToInt16(this.Parameters[princeMain.getPrince(251985)].Value) == 2) {
                this.cabdf6cc93e27c7da6e93f1d164d30250.Visible = false;
                this.c633768996f10963cadc37f31551f5d99.Visible = false;
                this.cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
                this.c8de34c2721223ec19b1d0bf4bde8621a.Visible = false;
                this.cd673b987edcf0eded803cfde401b2800.Text = princeMain.getPrince(252006);
                this.c2652c04bd530db2c273430a9941c7096.Text = string.Empty;
                this.c2ab0b6b000a5373aaddc1ad765870608.Visible = false;
                this.c330e184b6ac70746b6359a205e20701c.Visible = false;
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
                // The row filter is attached only in this mode, so outside modes 1 and 2 every row
                // of that table prints.
                this.c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += XrTable11_BeforePrint;
                // The text is stripped first and the label hidden, and only then is its text
                // copied into the visible label with a further substitution, so the copy also
                // lacks the removed part.
                this.cc8edca9455744c6f1c836b2e0f561c91.Text = this.cc8edca9455744c6f1c836b2e0f561c91.Text.Replace(princeMain.getPrince(252033), "");
                this.cc8edca9455744c6f1c836b2e0f561c91.Visible = false;
                this.cee0e9cafdd0654a0b2ad5c9010c466b8.Visible = true;
                c9b9990379486f664417555c579d1e665.Visible = true;
                this.cd673b987edcf0eded803cfde401b2800.Visible = true;
                this.cee0e9cafdd0654a0b2ad5c9010c466b8.Text = this.cc8edca9455744c6f1c836b2e0f561c91.Text.Replace(princeMain.getPrince(252050), princeMain.getPrince(252282));
                // Two replacements run in sequence; the second sees the text already reduced by
                // the first.
                this.xrTermsAndConditions.Text = this.xrTermsAndConditions.Text.Replace(princeMain.getPrince(252418), "");
                this.xrTermsAndConditions.Text = this.xrTermsAndConditions.Text.Replace(princeMain.getPrince(252451), princeMain.getPrince(252490));
            }
        }
        /// <summary>
        /// Cancels printing of a row of the table this handler is attached to, based on the current
        /// data row.
        /// </summary>
        private void XrTable11_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            bool lcHasBorder;
            // The border flag comes from a boolean column only when both string comparisons match;
            // in every other case the row counts as bordered and moves on to the checks below.
            if (this.DefaultImgPath == princeMain.getPrince(2006) && Convert.ToString(this.GetCurrentColumnValue(princeMain.getPrince(252521))) == princeMain.getPrince(252538))
                lcHasBorder = Convert.ToBoolean(this.GetCurrentColumnValue(princeMain.getPrince(252541)));
            else
                lcHasBorder = true;
            // A row without border is always suppressed, before any text checks.
            if (!lcHasBorder)
                e.Cancel = true;
            else {
                // If either looked-up fragment appears in the column text, the row prints.
                // Otherwise it is cancelled only when the other column is null, empty or
                // whitespace; a non-blank value leaves e.Cancel as it arrived.
                if (((this.GetCurrentColumnValue(princeMain.getPrince(184708)))).ToString().Contains(princeMain.getPrince(252560)) || ((this.GetCurrentColumnValue(princeMain.getPrince(184708)))).ToString().Contains(princeMain.getPrince(252579)))
                    e.Cancel = false;
                else
                    if (string.IsNullOrWhiteSpace(Convert.ToString(this.GetCurrentColumnValue(princeMain.getPrince(152346)))))
                    e.Cancel = true;
            }
            return;
        }
    }
}
