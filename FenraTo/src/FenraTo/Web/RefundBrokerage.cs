/*
 * Builds a refund brokerage report from an XML file in the download folder and keeps its own
 * running totals for the money columns. When the report asks for data, the handler first resets
 * every running total and then sets the client logo. It then reads the file named by the first
 * comma-separated value of a report parameter and binds the rows converted from its first table.
 * Row handlers add each non-blank cell value to a double field. The detail table's after-print
 * handler and the summary result handlers then write those fields as two-decimal text. The totals
 * are only correct if the reset runs before any rows are summed.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace FenraTo.Web
{
    public partial class RefundBrokerage : SolvoRa.Report.ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel xrlblPage;
        private XRPageInfo xrPageInfoPageNumber;
        private XRLabel xrlblRanAt;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrlblRanOn;
        private XRLine xrLine1;
        private XRPictureBox xrClientLogo;
        private XRLabel xrlblReportTitle;
        private XRPanel xrPanel1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private XRPanel xrPanel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private Parameter parameter1;
        /// <summary>
        /// Its value is read as text and split on commas, and only the first piece is used as the
        /// file name.
        /// </summary>
        private Parameter xrpRefundBrokFile;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        private Parameter parameter6;
        private Parameter parameter7;
        private Parameter parameter8;
        private Parameter parameter9;
        private Parameter parameter10;
        private Parameter parameter11;
        private Parameter parameter12;
        private Parameter parameter13;
        private Parameter parameter14;
        private Parameter parameter15;
        private Parameter parameter16;
        private Parameter parameter17;
        private Parameter parameter18;
        private Parameter parameter19;
        private Parameter parameter20;
        private Parameter parameter21;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private XRLabel xrLabel27;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        private XRTable xrRefundBrokTable;
        private XRTableRow xrRefundBrokRow;
        private XRTableCell xrtcCell1;
        private XRTableCell xrtcCell2;
        private XRTableCell xrtcCell3;
        /// <summary>
        /// Per-row cells whose current Text the row handlers below parse and add to the matching
        /// running total.
        /// </summary>
        private XRTableCell xrtcNSCCClientRef;
        private XRTableCell xrtcOCCClientRef;
        private XRTableCell xrtcCarSECFees;
        private XRTableCell xrtcTradingProfit;
        private XRTableCell xrtcGrTaxes;
        private XRTableCell xrtcFTT;
        private XRTableCell xrtcCommAnalyst;
        private XRTableCell xrtcCommRating;
        private XRTableCell xrtcBPGainComm;
        private BindingSource bindingSource1;
        private GroupHeaderBand GroupHeader3;
        private GroupFooterBand GroupFooter1;
        /// <summary>
        /// Grand-totals table that the detail table's after-print handler makes visible and fills
        /// from the running totals.
        /// </summary>
        private XRTable xrTbAllTotals;
        private XRTableRow xrTbAllTotalsRow;
        private XRTableCell xrTotalsCaption;
        private XRTableCell xrTotNSCC;
        private XRTableCell xrTotOCC;
        private XRTableCell xrTCARTaxes;
        private XRTableCell xrTBTrdProfit;
        private XRTableCell xrTGrTaxes;
        private XRTableCell xrTFTT;
        private XRTableCell xrTCommAlysis;
        private XRTableCell xrTCommRating;
        private XRTableCell xrTBPGainComm;
        private PageFooterBand PageFooter;
        private XRTableCell xrTableCell1;
        private XRTable xrSummaryTable;
        private XRTableRow xrSummaryRow;
        /// <summary>
        /// Summary cells whose text is overwritten by the SummaryGetResult handlers with the
        /// running totals, not with a computed summary value.
        /// </summary>
        private XRTableCell xrtdCaption1;
        private XRTableCell xrtdCaption2;
        private XRTableCell xrtdTotNSCC;
        private XRTableCell xrtdTotOCC;
        private XRTableCell xrtdCarSECFees;
        private XRTableCell xrtdTradingProfit;
        private XRTableCell xrtdGrTaxes;
        private XRTableCell xrtdFTT;
        private XRTableCell xrtdCommAnalyst;
        private XRTableCell xrtdCommRating;
        private XRTableCell xrtdBPGainComm;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private XRLabel xrLabel34;
        private XRLabel xrLabel35;
        private XRLabel xrLabel36;
        private XRLabel xrLabel37;
        private XRLabel xrLabel38;
        private XRLabel xrLabel39;
        private XRLabel xrLabel40;
        private XRLabel xrLabel41;
        private XRLabel xrLabel42;
        private XRLabel xrLabel43;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRLabel xrLabel44;
        private XRLabel xrLabel45;
        private XRLabel xrLabel46;
        private XRLabel xrLabel47;
        private XRLabel xrLabel48;
        private XRLabel xrLabel49;
        private XRLabel xrLabel50;
        private XRLabel xrLabel51;
        private XRLabel xrLabel52;
        private XRLabel xrLabel53;
        private XRLabel xrLabel54;
        private XRLabel xrLabel55;
        private XRLabel xrLabel56;
        private Parameter parameter22;

        /// <summary>
        /// Running totals shared by the row handlers, which add to them, and the output handlers,
        /// which format them. The data-source handler sets them back to zero so that a second run
        /// does not add onto the sums of the first.
        /// </summary>
        double TotNSCC = 0.00;
        double TotOCC = 0.00;
        double CARTaxes = 0.00;
        double TradingProfit = 0.00;
        double FTT = 0.00;
        double GrossTaxes = 0.00;
        double CommAnalyst = 0.00;
        double CommRating = 0.00;
        double BPGainCommission = 0.00;

        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because ShowRunDateAndTime touches controls it
        /// creates. CurrentUser must be set before ShowRunDateAndTime reads its flags.
        /// </summary>
        public RefundBrokerage()
        {
            InitializeComponent();
            this.DataSourceDemanded += new EventHandler<EventArgs>(RefundBrokerage_DataSourceDemanded);            
            CurrentUser = AppUser.GetUserObj();
            this.ShowRunDateAndTime();            
        }

        void ShowRunDateAndTime()
        {
            // The chained assignment gives each caption label and its page-info control the same
            // visibility, so a caption never shows without its value.
            this.xrlblRanOn.Visible = this.xrPageInfo1.Visible = CurrentUser.ShowRunDate;
            this.xrlblRanAt.Visible = this.xrPageInfo2.Visible = CurrentUser.ShowRunTime;
        }

        private void RefundBrokerage_DataSourceDemanded(object sender, EventArgs e)
        {
            // Clears the totals before new data is bound, because the row handlers only ever add
            // to them.
            TotNSCC = TotOCC = CARTaxes = TradingProfit = FTT = GrossTaxes = CommAnalyst = CommRating = BPGainCommission = 0.00;
            string imgUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // A blank URL leaves whatever ImageUrl the logo already had.
            if (!string.IsNullOrWhiteSpace(imgUrl))
                xrClientLogo.ImageUrl = imgUrl;

            DataSet ds = new DataSet();
            List<Model.getClientBrokerage> lstClientBrokerage = new List<Model.getClientBrokerage>();
            // For a value such as "a.xml,b.xml" the split gives two pieces and only "a.xml" is
            // kept. Split always returns at least one element, so index 0 exists even when the
            // value has no comma.
            string[] strFileName = xrpRefundBrokFile.Value.ToString().Split(',');
            string fileName = Convert.ToString(strFileName.GetValue(0));
            // Accepts only a bare file name. For example "..\x.xml" yields "x.xml" from
            // Path.GetFileName, which differs from the input, so it is rejected, as are empty
            // names and "." or "..".
            if (string.IsNullOrEmpty(fileName) || fileName != Path.GetFileName(fileName) || fileName == "." || fileName == "..")
                throw new ArgumentException("Invalid refund brokerage file name.");
            // The file name is appended directly to the returned download path, so that path has
            // to supply any separator.
            var readableData = ds.ReadXml(BLL.bllBase.getDownloadPath("", false) + fileName);

            // Only the first table of the DataSet is converted. If the XML produced no tables,
            // indexing Tables[0] throws.
            lstClientBrokerage = BLL.BLLClientwiseBrokerage.FillRefundBrok(ds.Tables[0]);
            this.DataSource = lstClientBrokerage;
        }

        /// <summary>
        /// Writes the running totals into the grand-totals table once the document has at least one
        /// page. With "{0:n2}", a total of 1234.5 shows as "1,234.50" under an en-US culture.
        /// </summary>
        private void xrRefundBrokTable_AfterPrint(object sender, CancelEventArgs e)
        {
            if (base.Pages.Count != 0)
            {
                xrTbAllTotals.Visible = true;
                xrTotNSCC.Text = string.Format("{0:n2}", TotNSCC);
                xrTotOCC.Text = string.Format("{0:n2}", TotOCC);
                xrTCARTaxes.Text = string.Format("{0:n2}", CARTaxes);
                xrTBTrdProfit.Text = string.Format("{0:n2}", TradingProfit);
                xrTFTT.Text = string.Format("{0:n2}", FTT);
                xrTGrTaxes.Text = string.Format("{0:n2}", GrossTaxes);
                xrTCommAlysis.Text = string.Format("{0:n2}", CommAnalyst);
                xrTCommRating.Text = string.Format("{0:n2}", CommRating);
                xrTBPGainComm.Text = string.Format("{0:n2}", BPGainCommission);
            }
        }
        
        private void xrtblNSCCClientRef_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrtcNSCCClientRef.Text))               
                TotNSCC += Convert.ToDouble(xrtcNSCCClientRef.Text);
        }

        /// <summary>
        /// Same pattern for the OCC column: blank text is skipped, and numeric text is added to
        /// TotOCC.
        /// </summary>
        private void xrtblOCCClientRef_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrtcOCCClientRef.Text))
                TotOCC += Convert.ToDouble(xrtcOCCClientRef.Text);
        }

        /// <summary>
        /// The CAR/SEC fees column feeds the field named CARTaxes.
        /// </summary>
        private void xrtblCarSECFees_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrtcCarSECFees.Text))
                CARTaxes += Convert.ToDouble(xrtcCarSECFees.Text);
        }

        /// <summary>
        /// Adds the trading profit cell's value to TradingProfit, skipping blank text.
        /// </summary>
        private void xrtblTradingProfit_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrtcTradingProfit.Text))
                TradingProfit += Convert.ToDouble(xrtcTradingProfit.Text);
        }

        /// <summary>
        /// Adds the gross taxes cell's value to GrossTaxes, skipping blank text.
        /// </summary>
        private void xrtblGrTaxes_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrtcGrTaxes.Text))
                GrossTaxes += Convert.ToDouble(xrtcGrTaxes.Text);
        }

        /// <summary>
        /// Adds the FTT cell's value to FTT, skipping blank text.
        /// </summary>
        private void xrtblFTT_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrtcFTT.Text))
                FTT += Convert.ToDouble(xrtcFTT.Text);
        }

        /// <summary>
        /// Adds the analyst commission cell's value to CommAnalyst, skipping blank text.
        /// </summary>
        private void xrtblCommAnalyst_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrtcCommAnalyst.Text))
                CommAnalyst += Convert.ToDouble(xrtcCommAnalyst.Text);
        }

        /// <summary>
        /// Adds the rating commission cell's value to CommRating, skipping blank text.
        /// </summary>
        private void xrtblCommRating_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrtcCommRating.Text))
                CommRating += Convert.ToDouble(xrtcCommRating.Text);
        }

        /// <summary>
        /// Adds the BP gain commission cell's value to BPGainCommission, skipping blank text.
        /// </summary>
        private void xrtblBPGainComm_SummaryRowChanged(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrtcBPGainComm.Text))
                BPGainCommission += Convert.ToDouble(xrtcBPGainComm.Text);
        }

        /// <summary>
        /// Shows TotNSCC as it stands when the result is requested. The value therefore depends on
        /// how many rows the row handlers have added by that point.
        /// </summary>
        private void xrtdTotNSCC_SummaryGetResult(object sender, CancelEventArgs e)
        {
            xrtdTotNSCC.Text = string.Format("{0:n2}", TotNSCC);
        }
       
        /// <summary>
        /// Same as above for TotOCC, formatted with two decimals.
        /// </summary>
        private void xrtdTotOCC_SummaryGetResult(object sender, CancelEventArgs e)
        {
            xrtdTotOCC.Text = string.Format("{0:n2}", TotOCC);
        }

        /// <summary>
        /// Shows the CARTaxes running total in the CAR/SEC fees summary cell.
        /// </summary>
        private void xrtdCarSECFees_SummaryGetResult(object sender, CancelEventArgs e)
        {
            xrtdCarSECFees.Text = string.Format("{0:n2}", CARTaxes);
        }

        /// <summary>
        /// Shows the TradingProfit running total, formatted with two decimals.
        /// </summary>
        private void xrtdTradingProfit_SummaryGetResult(object sender, CancelEventArgs e)
        {
            xrtdTradingProfit.Text = string.Format("{0:n2}", TradingProfit);
        }

        /// <summary>
        /// Shows the GrossTaxes running total, formatted with two decimals.
        /// </summary>
        private void xrtdGrTaxes_SummaryGetResult(object sender, CancelEventArgs e)
        {
            xrtdGrTaxes.Text = string.Format("{0:n2}", GrossTaxes);
        }
    }
}
