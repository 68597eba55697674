/*
 * Builds an annexure report whose header logo and run-date and run-time labels follow the current
 * user, and writes one PDF per firm into a folder. A caller fills moRpt and Folderath, then calls
 * Attachmentg. For each row, Attachmentg rebinds the report to that row's firm, re-subscribes the
 * logo handler and exports. Several print-time handlers read totals already shown in labels, add
 * them, and write the formatted result into other labels. Some of them choose the target labels by
 * the sign of that result. Both constructors build the designer layout first, then hook the logo
 * handler and apply the visibility flags.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenraTo.Web
{
    public partial class RAA_Annexure_Format : SolvoRa.Report.ReportBase
    {
        #region 自行加入
        /// <summary>
        /// Rows for every firm. Attachmentg iterates this list directly, so it must be set before
        /// that call.
        /// </summary>
        public List<Model.PDFAnnexure> moRpt;
        /// <summary>
        /// Prefix joined straight onto the file name with no separator added. It must end with a
        /// path separator for the PDFs to land inside the folder rather than beside it under a
        /// longer name.
        /// </summary>
        public string Folderath = string.Empty;

        /// <summary>
        /// InitializeComponent must run first so the labels exist before ShowVisible touches them.
        /// This constructor leaves CurrentUser as it is, so ShowVisible reads whatever value it
        /// already holds.
        /// </summary>
        public RAA_Annexure_Format() : base()
        {
            InitializeComponent();
            DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
            ShowVisible();
        }

        /// <summary>
        /// A null user falls back to AppUser.GetUserObj(). CurrentUser is set before ShowVisible
        /// because that method reads its flags.
        /// </summary>
        public RAA_Annexure_Format(Model.modUser CurrentUser) : base()
        {
            InitializeComponent();
            DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
            if (CurrentUser != null)
                this.CurrentUser = CurrentUser;
            else
                this.CurrentUser = AppUser.GetUserObj();
            ShowVisible();
        }

        /// <summary>
        /// The date pair follows ShowRunDate and the time pair follows ShowRunTime. Both flags are
        /// read only at construction, so later changes to CurrentUser do not change visibility.
        /// </summary>
        void ShowVisible()
        {
            xrLabel2.Visible = xrLabel3.Visible = CurrentUser.ShowRunDate;
            xrLabel4.Visible = lblPageTime.Visible = CurrentUser.ShowRunTime;
        }

        //產生所有公司的R&A的各版型pdf
        public void Attachmentg()
        {
            // Loops over rows, not firms, so a firm with three rows is visited three times. On the
            // second and third visits the same path already exists, and the export is skipped.
            foreach (var x in moRpt)
            {

                List<Model.PDFAnnexure> moRptCaseDetails;

                var Items = x;
                // Both DataMember and DataSource are cleared before rebinding, so the previous
                // firm's list is dropped.
                base.DataMember = null;
                base.DataSource = null;
                // Adds the handler again for this pass. The matching removal after the export
                // removes one equal copy, bringing the subscription count back to what the
                // constructor left.
                DataSourceDemanded += new EventHandler<EventArgs>(Report_DataSourceDemanded);
                // Example: rows for firms A, A, B give a two-row list for A on the first and
                // second passes, and a one-row list for B on the third.
                moRptCaseDetails = moRpt.Where(p => p.FirmNumber == Items.FirmNumber).ToList();
                base.DataSource = moRptCaseDetails;

                // FirmNumber is read through the report's current row. Every row in the filtered
                // list shares it, so the name is the same whichever row is current. Example: a
                // folder prefix ending in a backslash plus firm "X1 " gives that folder's X1.pdf.
                string PdfFilePath = Folderath + Convert.ToString(GetCurrentColumnValue("FirmNumber")).Trim() + ".pdf";
                // An existing file is kept as is, so a file left from an earlier run is not
                // replaced.
                if (!System.IO.File.Exists(PdfFilePath))
                {
                    base.ExportToPdf(PdfFilePath);
                }

                DataSourceDemanded -= new EventHandler<EventArgs>(Report_DataSourceDemanded);

                // Drops the pages built for this firm so they do not carry into the next firm's
                // export.
                Pages.Clear();
            }
        }
        #endregion

        /// <summary>
        /// The firm used here comes from CurrentUser, not from the rows being bound, so every PDF
        /// in one Attachmentg run gets the same logo.
        /// </summary>
        void Report_DataSourceDemanded(object sender, EventArgs e)
        {
            string xsLogoPath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(xsLogoPath))
                xrPictureBox1.ImageUrl = xsLogoPath;

            //Log Logo
            if (CurrentUser.FirmNumber == "C0001")
            {
                // Firm C0001 gets a borderless frame 181.29 wide and 52 high. The image is zoomed
                // to fit its frame.
                xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
                xrPictureBox1.StylePriority.UseBorders = false;
                xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(9.999997F, 27.42351F);
                xrPictureBox1.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                xrPictureBox1.ImageUrl = xsLogoPath;
            }
            else
            {
                // Other firms get a 155 by 55 frame at the same position. Borders are not touched
                // in this branch, so they keep the designer's border settings.
                xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(9.999997F, 27.42351F);
                xrPictureBox1.SizeF = new System.Drawing.SizeF(155F, 55F);
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                xrPictureBox1.ImageUrl = xsLogoPath;
            }
        }

        #region [subreport_210114] 自行加入
        /// <summary>
        /// Adds the two other-target totals and routes the sum by sign. A negative sum goes to
        /// xrLabel69 and xrLabel74; zero or more goes to xrLabel65 and xrLabel90. The pair not
        /// chosen is left untouched. Example: -120.5 and 20 give -100.5, shown as -100.50.
        /// </summary>
        private void sr_PrimaryKey_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A blank or whitespace text is prefixed with 0, so "" becomes "0" and parses as zero;
            // surrounding whitespace is accepted by the parse. Any other non-numeric text throws
            // FormatException, and parsing uses the current culture.
            double dbl_TotalRecvTagetD = Convert.ToDouble((txtOther_TargetF1D.Text.ToString().Trim() == string.Empty ? "0" + txtOther_TargetF1D.Text : txtOther_TargetF1D.Text));
            double dbl_UnTotalRecvTagetD = Convert.ToDouble((txtUn_OtherTargetF1D.Text.ToString().Trim() == string.Empty ? "0" + txtUn_OtherTargetF1D.Text : txtUn_OtherTargetF1D.Text));
            if (dbl_TotalRecvTagetD + dbl_UnTotalRecvTagetD < 0)
            {
                xrLabel69.Text = string.Format("{0:N2}", dbl_TotalRecvTagetD + dbl_UnTotalRecvTagetD);
                xrLabel74.Text = string.Format("{0:N2}", dbl_TotalRecvTagetD + dbl_UnTotalRecvTagetD);
            }
            else
            {
                xrLabel65.Text = string.Format("{0:N2}", dbl_TotalRecvTagetD + dbl_UnTotalRecvTagetD);
                xrLabel90.Text = string.Format("{0:N2}", dbl_TotalRecvTagetD + dbl_UnTotalRecvTagetD);
            }
        }
        /// <summary>
        /// Same sum as sr_PrimaryKey_BeforePrint, but always written to xrLabel65 and xrLabel90
        /// whatever its sign. The result depends on the two input labels' texts at the moment this
        /// runs.
        /// </summary>
        private void xrLabel103_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double dbl_TotalRecvTagetD = Convert.ToDouble((txtOther_TargetF1D.Text.ToString().Trim() == string.Empty ? "0" + txtOther_TargetF1D.Text : txtOther_TargetF1D.Text));
            double dbl_UnTotalRecvTagetD = Convert.ToDouble((txtUn_OtherTargetF1D.Text.ToString().Trim() == string.Empty ? "0" + txtUn_OtherTargetF1D.Text : txtUn_OtherTargetF1D.Text));
            xrLabel65.Text = string.Format("{0:N2}", dbl_TotalRecvTagetD + dbl_UnTotalRecvTagetD);
            xrLabel90.Text = string.Format("{0:N2}", dbl_TotalRecvTagetD + dbl_UnTotalRecvTagetD);
        }

        /// <summary>
        /// Same computation and targets as xrLabel103_BeforePrint. N2 adds group separators, so
        /// 1234.5 becomes 1,234.50 in an en-US culture.
        /// </summary>
        private void subReport3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double dbl_TotalRecvTagetD = Convert.ToDouble((txtOther_TargetF1D.Text.ToString().Trim() == string.Empty ? "0" + txtOther_TargetF1D.Text : txtOther_TargetF1D.Text));
            double dbl_UnTotalRecvTagetD = Convert.ToDouble((txtUn_OtherTargetF1D.Text.ToString().Trim() == string.Empty ? "0" + txtUn_OtherTargetF1D.Text : txtUn_OtherTargetF1D.Text));
            xrLabel65.Text = string.Format("{0:N2}", dbl_TotalRecvTagetD + dbl_UnTotalRecvTagetD);
            xrLabel90.Text = string.Format("{0:N2}", dbl_TotalRecvTagetD + dbl_UnTotalRecvTagetD);
        }

        /// <summary>
        /// Compares two sums. The first adds txtTotalRecvTagetD and txtTotalPayDebtD; the second
        /// adds txtTotalAsset1D and txtTotalDebt1D. Their difference goes into one of two labels by
        /// sign, with 0.00 in the other. Example: 500 + (-200) = 300 and 400 + (-50) = 350 give X =
        /// -50, so txtTotalTimes shows -50.00 and txtTotalTimes1D shows 0.00.
        /// </summary>
        private void txtTotalTimes1D_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blank texts count as zero by the same 0-prefix rule the other handlers use.
            double dbl_TotalRecvTagetD = Convert.ToDouble((txtTotalRecvTagetD.Text.ToString().Trim() == string.Empty ? "0" + txtTotalRecvTagetD.Text : txtTotalRecvTagetD.Text));
            double dbl_TotalPayDebtD = Convert.ToDouble((txtTotalPayDebtD.Text.ToString().Trim() == string.Empty ? "0" + txtTotalPayDebtD.Text : txtTotalPayDebtD.Text));
            double dbl_TotalOwnNetAssetsD = dbl_TotalRecvTagetD + dbl_TotalPayDebtD;
            double dbl_TotalAsset1D = Convert.ToDouble((txtTotalAsset1D.Text.ToString().Trim() == string.Empty ? "0" + txtTotalAsset1D.Text : txtTotalAsset1D.Text));
            double dbl_TotalDebt1D = Convert.ToDouble((txtTotalDebt1D.Text.ToString().Trim() == string.Empty ? "0" + txtTotalDebt1D.Text : txtTotalDebt1D.Text));
            double dbl_TotalOwnNetAssets1D = dbl_TotalAsset1D + dbl_TotalDebt1D;

            double X = dbl_TotalOwnNetAssetsD - dbl_TotalOwnNetAssets1D;
            // Zero falls to the else branch, so equal sums show 0.00 in both labels.
            if (X > 0)
            {
                txtTotalTimes1D.Text = string.Format("{0:N2}", X);
                txtTotalTimes.Text = string.Format("{0:N2}", 0);
            }
            else
            {
                txtTotalTimes.Text = string.Format("{0:N2}", X);
                txtTotalTimes1D.Text = string.Format("{0:N2}", 0);
            }
        }
        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Run-time control shown or hidden by ShowVisible together with xrLabel4.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPageInfo lblPageTime;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel1;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// An XRPageInfo despite its label-style name. ShowVisible pairs it with xrLabel2 under
        /// ShowRunDate.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPageInfo xrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// Header logo whose position, size, sizing mode and URL are reset by
        /// Report_DataSourceDemanded.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        /// <summary>
        /// Input to txtTotalTimes1D_BeforePrint, along with the next three labels. Their texts must
        /// be blank or parse as numbers.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel txtTotalRecvTagetD;
        internal DevExpress.XtraReports.UI.XRLabel txtTotalAsset1D;
        internal DevExpress.XtraReports.UI.XRLabel txtTotalPayDebtD;
        internal DevExpress.XtraReports.UI.XRLabel txtTotalDebt1D;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
        /// <summary>
        /// Output pair of txtTotalTimes1D_BeforePrint. Exactly one of the two gets the difference,
        /// and the other gets 0.00.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel txtTotalTimes1D;
        internal DevExpress.XtraReports.UI.XRLabel txtTotalTimes;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        /// <summary>
        /// Receives the other-target sum from all three sum handlers, except when
        /// sr_PrimaryKey_BeforePrint finds the sum negative.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel xrLabel90;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
        /// <summary>
        /// Together with xrLabel74, written only when sr_PrimaryKey_BeforePrint sees a negative
        /// sum.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel xrLabel69;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel74;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel65;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel37;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel38;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel39;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel40;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel41;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel42;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel43;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel44;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel45;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel46;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel47;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel48;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel49;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel50;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel51;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel52;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel53;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel54;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel55;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel56;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel57;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel58;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel59;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel62;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel63;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel64;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel68;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel73;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel75;
        /// <summary>
        /// Input summed, with the next label, by sr_PrimaryKey_BeforePrint, xrLabel103_BeforePrint
        /// and subReport3_BeforePrint.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRLabel txtOther_TargetF1D;
        internal DevExpress.XtraReports.UI.XRLabel txtUn_OtherTargetF1D;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel76;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel77;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel79;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel80;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel81;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel82;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel83;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel84;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel85;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel86;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel87;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel88;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel89;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel91;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel92;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel93;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private System.ComponentModel.IContainer components = null;
    }
}
