/*
 * Builds a DevExpress report whose layout is adjusted in code before printing. Each constructor
 * first calls monIni, then sets report parameter values and stored inputs, and then calls
 * bindDetails, which reads the parameters and controls. bindDetails calls frmBalanceMode first.
 * That method hides or retexts controls and, for parameter value 1 or 2, attaches
 * XRTable5_BeforePrint to one table. That handler then decides, row by row, whether the table
 * prints.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Drawing.Drawing2D;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_Fast: DevExpress.XtraReports.UI.XtraReport
    {       
        int GetTWDRwNo = 0;
        int XRTableft = 0;        
        string numberstr = string.Empty;
        int ValRwNo = 0;
        int valrecoredno = 0;
        private string ReportPath = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268207);

        private string sTime = "";
        private string eTime = "";
        private string sDate = "";
        private string eDate = "";
        private string RptBalMode = string.Empty;
        private string TObrok =string.Empty;
        List<Model.ReportStatus> ReportStatus = null;
        List<Model.MainReport.CpmmonContractEntity> MainSHData = null;
        List<Model.MainReport.CpFinanceBalance> FinanceBalance = null;
        short cBObtype = 0;
        short cOBtype = 0;
        string RptBalTxt = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268250);
        /// <summary>
        /// Stays null in the three-argument constructor. The default constructor fills three
        /// entries, and the six-argument one keeps the caller's array.
        /// </summary>
        string[] param = null;
        string OutStandingBalanceMode = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006);

        string amtBlance = "";
       string activeLocation = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
        string activeLocationValue = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
        string activeNarrationLocationValue = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
        /// <summary>
        /// Set only when the six-argument constructor receives at least five entries in param;
        /// otherwise keeps its default of false.
        /// </summary>
        bool chkbalanceModeEdit;
        public Byte[] ComponyLogo = null;
        public Byte[] SignLogo = null;
        List<Model.MainReport.AdsReportImage> AdsReportImage = null;
        List<Model.WhatsApp> WhatsApp = null;
        string MultiFoldPath = string.Empty;
        List<string>lstSigns=new List<string>();
        List<string> CimptLogo =new List<string>();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the report with a three-entry param array whose last two entries are empty. It
        /// sets no date, so bindDetails is not run here.
        /// </summary>
        public CommonContractSingleCORPN_Fast()
        {
            monIni();            
            List<string> tempPar = new List<string>();
            tempPar.Add(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006));
            tempPar.Add("");
            tempPar.Add("");
            param = tempPar.ToArray();
        }
        /// <summary>
        /// Unlike the six-argument constructor, this one assigns the data-path parameter only after
        /// bindDetails. Layout logic in bindDetails therefore does not see it.
        /// </summary>
        public CommonContractSingleCORPN_Fast(string Date,string DataPath, string vFirmNumber = "")
        {   
            monIni();
         
          
            // firmNo is assigned before bindDetails because bindDetails branches on it.
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            bindDetails();
            cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;

        }
        /// <summary>
        /// Stores the caller's param array, firm number, image list, message list and path, then
        /// applies layout. Firm-specific placement is applied last, so it wins over anything
        /// bindDetails set on the same controls.
        /// </summary>
        public CommonContractSingleCORPN_Fast(string Date, string[] param, string vFirmNumber, List<Model.MainReport.AdsReportImage> loAdsRpt, List<Model.WhatsApp> loWhatsApp, string lcMultiFold)
        {
            monIni();
            this.param = param;
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            AdsReportImage = loAdsRpt;
            WhatsApp = loWhatsApp;
            MultiFoldPath = lcMultiFold;
            bindDetails();
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
            // The length check guards the read of param[4]; a three-entry array, like the default
            // one, skips it and leaves chkbalanceModeEdit false.
            if (param.Count() >= 5)
                chkbalanceModeEdit = param[4] == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
            // For one specific firm number, two controls are moved to fixed report coordinates and
            // a third is made visible.
            if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(11300) )
            {
                c07a17986bec284dd3efbf8894f18419c.LocationF = new PointF(500, 2);
                ce7002701277fcfd2d13769880e6ab70c.LocationF = new PointF(270, 42f);
                c4605937b7285b350d525e2b6ac7600d8.Visible = true; 
            }
        }

        /// <summary>
        /// Forwards subscriptions straight to the backing delegate field, so handlers are added and
        /// removed there.
        /// </summary>
        public event PDFGenerated PDFGenerates
        {
            add { ce31033bd53cd1185b9234a823b55687f += value; }
            remove { ce31033bd53cd1185b9234a823b55687f -= value; }
        }

        /// <summary>
        /// Reads one report parameter as trimmed text into RptBalMode, applies frmBalanceMode, and
        /// then applies row styles and shading only when RptBalMode equals a fixed value.
        /// </summary>
        private void bindDetails()
        {
            RptBalMode = Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251952)].Value.ToString().Trim();
            // Runs before the styling below, so a control that both blocks touch, such as
            // cd8c1148fd8a7db47028e06f9481b331c, ends with the later setting.
            frmBalanceMode();
            if (RptBalMode == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
            {
                // The same named style is used for the even rows of two tables, the odd rows of a
                // third, and a fourth control's single style.
                c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                c4af1bb35153264baf587fa2a150d1387.OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                cd4fa34f5f9a8555018948c2899bdcb69.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = Color.FromArgb(189, 186, 243);
                c6870e8c6a3edc7b4feb7f0a81cfd02b7.BackColor = Color.FromArgb(189, 186, 243);

                // A firm-specific variant of the styled layout: it replaces several captions,
                // hides two controls, and shades four more cells with the same colour.
                if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(14441))
                {
                    cca2dc73463d680ae2157c3d23f5e3fce.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(301190);
                    cad7a114da34096b6c0740a837768ec95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // Uppercases whatever text the control already holds, so the result depends on
                    // the designer text and on any earlier change.
                    cad7a114da34096b6c0740a837768ec95.Text = cad7a114da34096b6c0740a837768ec95.Text.ToUpper();
                    c662d2b1016e4e6a07fff3811bfdb8381.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(279520);
                    c633768996f10963cadc37f31551f5d99.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252006);
                    cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
                    cd673b987edcf0eded803cfde401b2800.Visible = false;
                    c633768996f10963cadc37f31551f5d99.Font = new System.Drawing.Font(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(3069), 8.25F, ((FontStyle)(FontStyle.Regular)), GraphicsUnit.Point, ((byte)(0)));
                    // PaddingInfo takes left, right, top, bottom and dpi, so this is 40 units of
                    // right padding at 100 dpi, about 0.4 inch.
                    c633768996f10963cadc37f31551f5d99.Padding = new PaddingInfo(0, 40, 0, 0, 100F);
                    c633768996f10963cadc37f31551f5d99.TextAlignment = TextAlignment.MiddleCenter;

                    c3c43341a58ca1898bf9c49e6d609e7d4.BackColor = Color.FromArgb(189, 186, 243);
                    c04a7e67791ce5a72101087e71a029234.BackColor = Color.FromArgb(189, 186, 243);
                    c211bfb78e65b394fd17dabab6d7ecf16.BackColor = Color.FromArgb(189, 186, 243);
                    c8ea8a8ed66333545983884e9886c34a9.BackColor = Color.FromArgb(189, 186, 243);

                }
            }
        }

        /// <summary>
        /// Acts only when the parameter converts to 1 or 2; any other number leaves the layout
        /// untouched. A null value converts to 0 and is skipped, while non-numeric text makes
        /// Convert.ToInt16 throw.
        /// </summary>
        private void frmBalanceMode()
        {
            if (Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 1 || Convert.ToInt16(Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 2)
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
                // Hooks the row filter only in this mode, so in other modes every row of that
                // table prints. frmBalanceMode runs once per constructor, so the handler is
                // attached once.
                c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(XRTable5_BeforePrint);
                // The first replace edits cc8edca9455744c6f1c836b2e0f561c91 in place. The line
                // below reads that already-edited text, so swapping these two statements would
                // change what cee0e9cafdd0654a0b2ad5c9010c466b8 shows.
                cc8edca9455744c6f1c836b2e0f561c91.Text = cc8edca9455744c6f1c836b2e0f561c91.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252033), "");
                cc8edca9455744c6f1c836b2e0f561c91.Visible = false;
                cee0e9cafdd0654a0b2ad5c9010c466b8.Visible = true;
                c9b9990379486f664417555c579d1e665.Visible = true;
                cd673b987edcf0eded803cfde401b2800.Visible = true;
                cee0e9cafdd0654a0b2ad5c9010c466b8.Text = cc8edca9455744c6f1c836b2e0f561c91.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252050), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252282));
                // A removal followed by a substitution on the terms text; each applies to the
                // result of the one before.
                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252418), "");
                xrTermsAndConditions.Text = xrTermsAndConditions.Text.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252451), A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252490));
            }
        }

        /// <summary>
        /// Decides per row whether the table prints by setting e.Cancel in three ordered checks.
        /// First, it hides the row when activeLocationValue matches a fixed value, one column
        /// equals a fixed value and a flag column is false; Convert.ToBoolean turns a null flag
        /// into false. Second, it keeps the row when another column contains either of two fixed
        /// substrings. Third, it hides the row when a further column is null or blank. If no case
        /// matches, e.Cancel is left unchanged and the row prints.
        /// </summary>
        private void XRTable5_BeforePrint(object sender, CancelEventArgs e)
        {
            // Convert.ToString on a null column value gives an empty string. A null in the middle
            // check then just fails Contains instead of throwing, and the last check treats it as
            // blank.
            if (activeLocationValue == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006) && Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252521))) == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252538) && !Convert.ToBoolean(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252541))))
                e.Cancel = true; 
            else if (Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184708))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252560)) || Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184708))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252579)))
                e.Cancel = false;
            else if (String.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152346)))))
                e.Cancel = true;
        }
    }
}
