/*
 * Builds a DevExpress pay-in slip report from an XML data file, numbering each slip and switching
 * its quantity captions by mode. When the data source is demanded, the report loads the file named
 * by the ParReportDataFile parameter, adds a composite key and a derived account serial to each
 * row of the first table, reads depository details from the second table, and binds a copy of the
 * first table. While printing, one handler compares the current row's key (PK_Report, SlipType,
 * ClientID) with the key saved by BeforePrint2 to set Str. The slip-number handler advances a
 * running counter only when Str is empty, and the amount handlers show the absolute amount to two
 * decimals and in words.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using BLL;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using Model;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// Class POApayinRpt.
    /// Implements the <see cref="SolvoRa.Report.ReportBase" />
    /// </summary>
    /// <seealso cref="SolvoRa.Report.ReportBase" />
    public partial class POApayinRpt : ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupFooterBand GroupFooter1;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel lblParticipantName;
        private XRLabel xrLabel4;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell lbAmt;
        private XRTableCell lbAmtinWords;
        private XRLine xrLine1;
        private XRLabel lbaaql135;
        private XRLabel lblAcc;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel lblPayinId;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell lbaaqty24;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        private Parameter parCompanyName;
        private PageHeaderBand PageHeader;
        private XRLine xrLine2;
        private XRLabel label8;
        private XRPageInfo label10;
        private XRLabel xrLabel16;
        private XRPageInfo xrPageInfo1;
        private XRLabel label9;
        private XRPageInfo lbTime;
        internal XRPictureBox xrPictureBox1;
        private XRLabel lblDpName;
        private XRLabel lblDpLocation;
        private Parameter parameter6;
        private Parameter parameter7;
        private XRLabel xrLabel17;
        private XRLabel lbaqty;
        private XRLabel label48;
        private XRLabel lblSecurityName;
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

        int count = 0;
        DataSet data = new DataSet();
        DataTable tblDPOutput = new DataTable();
        /// <summary>
        /// Starts as the parCompanyName value in the form prefix~counter; BeforePrint1 rewrites it
        /// with the advanced counter so numbering carries from one slip to the next.
        /// </summary>
        string strCompName = string.Empty;
        string strDP = string.Empty;
        long paddingSoSoNo = 0;
        string ReferenceNoSOSO = "";
        string FolioNoSOString = "";
        string MobileNoSOString = "";
        /// <summary>
        /// Key of the last row recorded by BeforePrint2; these stay empty until then, so the first
        /// row is never compared.
        /// </summary>
        string ReferenceNoSOSO_Prev = "";
        string FolioNoSOString_Prev = "";
        string MobileNoSOString_Prev = "";
        /// <summary>
        /// Holds "NonEx," when the current row repeats the previous key and is empty otherwise;
        /// BeforePrint1 increments the slip counter only when it is empty.
        /// </summary>
        string Str = "";
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="POApayinRpt" /> class.
        /// </summary>
        public POApayinRpt()
        {
            InitializeComponent();

            // Parameters are not prompted for in the viewer, so the caller must supply
            // ParReportDataFile, parCompanyName and Dummy before the report runs.
            RequestParameters = false;
            // Data is loaded lazily, only when the report asks for its data source.
            DataSourceDemanded += ParticipantWiseSummaryRpt_DataSourceDemanded;
        }

        /// <summary>
        /// Participants the wise summary RPT data source demanded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ParticipantWiseSummaryRpt_DataSourceDemanded(object sender, EventArgs e)
        {
            lblParticipantName.Text = CurrentUser.CompanyName;
            strCompName = Convert.ToString(parCompanyName.Value);

            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
            {
                xrPictureBox1.ImageUrl = logoUrl;
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }

            data = new DataSet();
            System.Data.DataSet dataset = data;
            // The file path is the download folder plus the parameter value plus ".xml"; table 0
            // holds slip rows and table 1 holds depository master data.
            dataset.ReadXml(BLL.bllBase.getDownloadPath("", false) + Parameters["ParReportDataFile"].Value + ".xml");
            tblDPOutput = data.Tables[0];

            // The view is built before the new columns are added, but it views the same table, so
            // the added columns and their values appear in ToTable below.
            DataView dvDPOutput = new DataView(tblDPOutput);
            tblDPOutput.Columns.Add("PK_Report", typeof(string));
            tblDPOutput.Columns.Add("BenAccountSrNo", typeof(double));

            foreach (DataRow item in tblDPOutput.Rows)
            {
                item["PK_Report"] = BLL.bllBase.String(item["FK_BenAccount_YearCode"], true).Trim() + BLL.bllBase.String(item["FK_BenAccount_Sr_No"], true);
                double temp = BLL.bllBase.Double(item["ClientID"]);
                // Only DP rows whose status is not REVL get the year-coded serial; every other row
                // keeps the raw numeric ClientID.
                if (item["DPClientYesNo"].ToString().ToUpper().Trim().Equals("DP") && !item["SlipStatus"].ToString().ToUpper().Trim().Equals("REVL"))
                {
                    // FinancialYear needs at least nine characters, since characters 2-3 and 7-8
                    // form the year-code prefix of the serial.
                    if (System.Convert.ToString(temp).Trim().Length < 2)
                        item["BenAccountSrNo"] = Convert.ToString(CurrentUser.FinancialYear.Substring(2, 2) + CurrentUser.FinancialYear.Substring(7, 2) + ((temp.ToString().Length == 2) ? "0" + Convert.ToString(temp) : Convert.ToString(temp)));

                    // This also matches lengths below 2 and overwrites the previous assignment.
                    // For example, ClientID 7 gives yearcode+"007", and ClientID 12 gives
                    // yearcode+"012". The result is stored in a double column, so leading zeros
                    // in the year code are lost.
                    if (!(System.Convert.ToString(temp).Trim().Length > (3)))
                        item["BenAccountSrNo"] = Convert.ToString(CurrentUser.FinancialYear.Substring(2, 2) + CurrentUser.FinancialYear.Substring(7, 2) + ((temp.ToString().Length == 1) ? "00" + Convert.ToString(temp) : (temp.ToString().Length == 2) ? "0" + Convert.ToString(temp) : Convert.ToString(temp)));

                    // ClientIDs longer than three digits keep only their last three, so 12345
                    // gives yearcode+"345".
                    if (System.Convert.ToString(temp).Trim().Length > (3))
                        item["BenAccountSrNo"] = Convert.ToString(CurrentUser.FinancialYear.Substring(2, 2) + CurrentUser.FinancialYear.Substring(7, 2) + (temp.ToString().Substring(temp.ToString().Length - (3))));
                }
                else
                {
                    item["BenAccountSrNo"] = temp;
                }
            }

            // Only the first depository record is used; with none, strDP stays empty and
            // BeforePrint1 pads slip numbers to 8 digits.
            List<Model.DpMasterSC> DpMasterDetails = BLL.bllCommon.FillDpMasterSC(data.Tables[1]);
            if (DpMasterDetails != null && DpMasterDetails.Count > 0)
            {
                strDP = DpMasterDetails.First().Depository;
                lblDpName.Text = DpMasterDetails.First().DepositoryName;
                // Address parts are joined with commas, so an empty part still leaves its
                // separating comma.
                lblDpLocation.Text = DpMasterDetails.First().Address1 + ","+ DpMasterDetails.First().Address2 +","+ DpMasterDetails.First().Address3 + "," + DpMasterDetails.First().City+","+ DpMasterDetails.First().PinCode.ToString() + "," + DpMasterDetails.First().State;
            }
            dvDPOutput.Table.TableName = "DPOutput";
            // The report binds a copy named DPOutput, so later changes to tblDPOutput are not seen
            // by the report.
            DataSource = dvDPOutput.ToTable();
        }

        private void setColor()
        {
           // Run date and run time labels are shown or hidden in pairs, following the current
           // user's settings.
           label10.Visible = label8.Visible = CurrentUser.ShowRunDate;
           lbTime.Visible = label9.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// BeforePrints the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void detailReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            ReferenceNoSOSO = (GetCurrentColumnValue("PK_Report")).ToString();
            FolioNoSOString = (GetCurrentColumnValue("SlipType")).ToString();
            MobileNoSOString = (GetCurrentColumnValue("ClientID")).ToString();
            
            // Any empty previous key part skips the comparison and leaves Str unchanged; at the
            // start Str is empty, so the first row counts as a new slip.
            if (ReferenceNoSOSO_Prev != "" && FolioNoSOString_Prev != "" && MobileNoSOString_Prev != "")
            {
                if (ReferenceNoSOSO  == ReferenceNoSOSO_Prev && FolioNoSOString == FolioNoSOString_Prev && MobileNoSOString == MobileNoSOString_Prev)
                {
                    Str = "NonEx,";
                }
                else
                    Str = "";

            }

            string Qty = (GetCurrentColumnValue("Qty")).ToString();
            string FilledQty = (GetCurrentColumnValue("FilledQty")).ToString();
            string UnfilledQty = (GetCurrentColumnValue("UnfilledQty")).ToString();
            string ReOffQty = (GetCurrentColumnValue("ReOffPoolQty")).ToString();
            string OpenQty = "";
            // With Dummy set to true, FILLED slips show ShortageQty in place of OpenQty.
            if (Convert.ToString(Parameters["Dummy"].Value).ToUpper().Trim() == ("TRUE") && Convert.ToString(GetCurrentColumnValue("SlipStatus")) == ("FILLED"))
                OpenQty = (GetCurrentColumnValue("ShortageQty")).ToString();
            else
                OpenQty = (GetCurrentColumnValue("OpenQty")).ToString();

            // The caption of lbaqty picks one of four modes by exact text match; any other caption
            // leaves the labels as designed.
            if (lbaqty.Text == "Dpin Qty")
            {
                lbaaql135.Text = "DPIN No";
                lblAcc.Text = Qty;
                lbaaqty24.Text = "In Slip Qty";
            }
            else if (lbaqty.Text == "Qty(Dpin)")
            {
                lbaaql135.Text = "DPIN No";
                lblAcc.Text = UnfilledQty;
                lbaaqty24.Text = "Open Qty";
            }
            else if (lbaqty.Text == "ReOff Pool Qty")
            {
                lbaaql135.Text = "REOFF Securities";
                lblAcc.Text = ReOffQty;
                lbaaqty24.Text = "Securities Open Qty";
            }
            else if (lbaqty.Text == "Open Qty(Dpin)")
            {
                lbaaql135.Text = "DPIN No";
                lblAcc.Text = UnfilledQty;
                lbaaqty24.Text = "Balance Qty";
                // Only this mode shows the security-name row, and nothing here hides it again, so
                // it stays visible for later rows.
                label48.Visible = lblSecurityName.Visible = true;
                lblSecurityName.Text = OpenQty;
            }
        }

        /// <summary>
        /// BeforePrints the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void lbAmtinWords_BeforePrint(object sender, CancelEventArgs e)
        {
            double Amount = Convert.ToDouble(lbAmt.Text);
            DosPrinting dos = new DosPrinting();
            string AmtWordRupee = dos.GetNoInWords(Math.Abs(Amount));
            this.lbAmtinWords.Text = AmtWordRupee;

        }

        private void BeforePrint(object sender, CancelEventArgs e)
        {
            // For example, "-1500.5" becomes "1500.50", always with a period as decimal separator.
            double number = Math.Abs(Convert.ToDouble(lbAmt.Text));
            lbAmt.Text = number.ToString("F2", CultureInfo.InvariantCulture);
        }

        private void BeforePrint1(object sender, CancelEventArgs e)
        {
            // strCompName must contain "~" followed by a number; otherwise indexing or
            // Convert.ToInt64 throws.
            string[] FolioNo = strCompName.Split(new Char[] { '~' });

            string Str1 = Convert.ToString(FolioNo[0]);
            paddingSoSoNo = Convert.ToInt64(FolioNo[1]);

            // A row that repeats the previous key reprints the same slip number instead of taking
            // the next one.
            if (Str == "")
                paddingSoSoNo = paddingSoSoNo + 1;

            // For example, "AB~41" with Str empty gives counter 42, printed as "AB  000000000042"
            // for CDSL and "AB  00000042" otherwise.
            lblPayinId.Text = Str1.ToString().PadRight(4, ' ') + (strDP == "CDSL" ? paddingSoSoNo.ToString().PadLeft(12, '0') : paddingSoSoNo.ToString().PadLeft(8, '0'));
            // Writing the counter back is what lets the next call continue from 42 rather than
            // from the parameter's original value.
            strCompName = FolioNo[0] + "~" + paddingSoSoNo.ToString();

        }

        private void BeforePrint2(object sender, EventArgs e)
        {
            // This must run after detailReport1_BeforePrint for a row, so that the comparison
            // there sees the prior row's key and not the current one.
            ReferenceNoSOSO_Prev = (GetCurrentColumnValue("PK_Report")).ToString();
            FolioNoSOString_Prev = (GetCurrentColumnValue("SlipType")).ToString();
            MobileNoSOString_Prev = (GetCurrentColumnValue("ClientID")).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer container when disposing explicitly; the base class then
            // releases the report itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
