/*
 * Builds a ledger-style report from a DataSet read out of an XML file and prints a running
 * debit/credit balance. The constructor loads the current user, turns off parameter prompting,
 * hooks DataSourceDemanded and sets run date and time visibility. When data is requested, the
 * handler binds the report to the "TempReport" table. While bands print, GroupHeader1_AfterPrint
 * and Detail_BeforePrint add amounts into shared running totals, and GroupHeader1_AfterPrint turns
 * their difference into loDrCrTotal, which the summary and footer handlers copy onto labels. Other
 * handlers blank zero amounts, format entry dates and show footer and line labels.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Web.Security;
using DevExpress.XtraReports.Service;
using FenraTo.Web;
using BLL;
using System.ServiceModel;
using Model;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;
using SolvoRa.Report;

namespace FenraTo.Web
{
    public partial class CashB : ReportBase
    {
        /// <summary>
        /// Debit and credit amounts of the current row, read in GroupHeader1_AfterPrint.
        /// </summary>
        double ilLineDebitAmt;
        double ilLineCreditAmt;
        /// <summary>
        /// Running totals shared by GroupHeader1_AfterPrint and Detail_BeforePrint; they live for
        /// the lifetime of the report instance.
        /// </summary>
        double ilCreditAmt = 0.00;
        double ilDebitAmt = 0.00;
        double ilDrCrAmt = 0.00;
        /// <summary>
        /// Formatted balance such as "150.00  Dr", or empty when the totals match; the summary and
        /// footer handlers print it as it stands.
        /// </summary>
        public string loDrCrTotal = String.Empty;

        /// <summary>
        /// Counts GroupHeader1_AfterPrint calls so the opening amount in xrlbl_DebitAmt is only
        /// added on the first one.
        /// </summary>
        int ilHeaderCount = 0;

        private System.ComponentModel.IContainer components = null;

        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private BottomMarginBand BottomMargin;
        private TopMarginBand TopMargin;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRPageInfo xrPDTRan;
        private XRLabel xrDTRan;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel5;
        private XRPageInfo xrPTR;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrlbl_TranDate;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrlbl_DebitAmtCell;
        private XRTableCell xrlbl_CreditAmt;
        private XRTableCell xrTableCell9;
        private XRTableCell xrlbl_BalanceAmt;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrlbl_LineNo;
        private XRLabel tslbl_LineNo;
        private FormattingRule formattingRule1;
        private FormattingRule formattingRule2;
        internal XRPictureBox xrpClientLogo;
        private XRLabel xrLabel6;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrlbl_BalanceTtl;
        private GroupHeaderBand GroupHeader4;
        private GroupHeaderBand GroupHeader5;
        private XRLabel xrlbl_Footer;
        private XRLabel tslbl_TransType;
        private XRTableCell xrTableCell13;
        private FormattingRule formattingRule3;
        private XRLabel xrlbl_BalanceTtlLabel;
        private XRLabel xrlbl_DebitAmt;
        private XRLine xrLine1;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrTR;
        private Parameter parameter1;
        private Parameter parameter2;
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
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private Parameter parameter13;
        private Parameter parameter14;
        private Parameter parameter15;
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
        private XRLine xrLine2;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private XRLabel xrLabel27;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private XRLabel xrLabel34;
        private PageFooterBand PageFooter;
        private XRLine xrLine3;
        private Parameter parameterTempTable;
       
        public CashB()
        {
            InitializeComponent();

            //IMPORTANT - Always call this, branding will become based upon which client is
            //connected and whether certain features will be allowed on printed reports(stripped out)
            CurrentUser = AppUser.GetUserObj();

            // No parameter prompt is shown, so the parameter named by the TEMPTABLECC setting must
            // already hold a value before data is requested.
            RequestParameters = false;
            //Called when the report data is requested.
            DataSourceDemanded += new EventHandler<EventArgs>(CashB_DataSourceDemanded);

           
            // Must follow the CurrentUser assignment, because it reads ShowRunDate and ShowRunTime
            // from that object.
            SetDateTimeVisibility();
        }

        void SetDateTimeVisibility()
        {
            // Each label is shown or hidden together with its page-info control, so the caption
            // and its value never appear apart.
            xrDTRan.Visible = xrPDTRan.Visible = CurrentUser.ShowRunDate;
            xrTR.Visible = xrPTR.Visible = CurrentUser.ShowRunTime;
        }

        void CashB_DataSourceDemanded(object sender, EventArgs e)
        {
            //We need to poke the branding logo into this report
            DataSet loDataSet = new DataSet();

            //You only need these two lines if using multi-branded logo feature
            string lcLogoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!String.IsNullOrWhiteSpace(lcLogoUrl)) xrpClientLogo.ImageUrl = lcLogoUrl;

            
            // Fills the configured FilterPath format with the "JE_Trial_" prefix to get the
            // file-name part.
            String lcTempTable = String.Format(ABLL.GLogic("FilterPath"), "JE_Trial_");
            // The path is the download folder, then the parameter value, then the formatted name,
            // then "DS.xml"; with parameter "A1" and name "X" the file is the download folder
            // followed by "A1XDS.xml".
            loDataSet.ReadXml(BLL.bllBase.getDownloadPath("")
                       + Parameters[ABLL.GLogic("TEMPTABLECC")].Value
                       + lcTempTable + "DS.xml");

            // Only the "TempReport" table is bound; if the file has no table by that name, the
            // indexer returns null and the report gets no rows.
            this.DataSource = loDataSet.Tables["TempReport"];
        }

        void GroupHeader1_AfterPrint(object sender, EventArgs e)
        {
            // The opening amount is split by sign: a negative value adds its absolute value to
            // ilDebitAmt, and a positive value adds to ilCreditAmt.
            if (ilHeaderCount == 0)
            {
                if (!String.IsNullOrWhiteSpace(xrlbl_DebitAmt.Text))
                {
                    if (Convert.ToDouble(xrlbl_DebitAmt.Text) < 0)
                    {
                        ilDebitAmt = ilDebitAmt + (Convert.ToDouble(xrlbl_DebitAmt.Text) * -1);
                    }
                    else if (Convert.ToDouble(xrlbl_DebitAmt.Text) > 0)
                    {
                        ilCreditAmt = ilCreditAmt + Convert.ToDouble(xrlbl_DebitAmt.Text);
                    }
                }
            }
            // These are unboxing casts, so both columns must hold double values for the current
            // row.
            ilLineDebitAmt = (Double)GetCurrentColumnValue("DebitAmt");
            ilLineCreditAmt = (Double)GetCurrentColumnValue("CreditAmt");

            // Formatting with "N2" and parsing the text back rounds both the total and the row
            // amount to two decimals before they are added.
            double cr = Convert.ToDouble(ilCreditAmt.ToString("N2", CultureInfo.InvariantCulture));
            double dr = Convert.ToDouble(ilLineDebitAmt.ToString("N2", CultureInfo.InvariantCulture));
            // The row's DebitAmt goes into ilCreditAmt, and on the next lines the row's CreditAmt
            // goes into ilDebitAmt.
            ilCreditAmt = cr + dr;
            double crt = Convert.ToDouble(ilDebitAmt.ToString("N2", CultureInfo.InvariantCulture));
            double drt = Convert.ToDouble(ilLineCreditAmt.ToString("N2", CultureInfo.InvariantCulture));
            ilDebitAmt = crt + drt;
            // Example: opening amount -100 gives ilDebitAmt 100; a row with DebitAmt 250 and
            // CreditAmt 0 gives ilCreditAmt 250, so the difference is 150 and loDrCrTotal becomes
            // "150.00  Dr".
            ilDrCrAmt = ilCreditAmt - ilDebitAmt;
            if (ilDrCrAmt > 0)
            {
                loDrCrTotal = Math.Abs(Convert.ToDouble(ilDrCrAmt)).ToString("N2", CultureInfo.InvariantCulture) + "  " + "Dr";
                
            }
            else if (ilDrCrAmt < 0)
            {
                // Multiplying by -1 before Math.Abs still gives the magnitude, so -40 prints as
                // "40.00  Cr".
                loDrCrTotal = Math.Abs(Convert.ToDouble(ilDrCrAmt * -1)).ToString("N2", CultureInfo.InvariantCulture) + "  " + "Cr";
                
            }
            else
            {
                loDrCrTotal = String.Empty;
            }

            // After the first call the opening amount is not added again.
            ilHeaderCount = ilHeaderCount + 1;
        }

        void xrSummaryBalanceTtl_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
           // The summary shows the balance string built during printing instead of a value
           // computed from the data.
           e.Result = loDrCrTotal;
            xrlbl_BalanceTtl.Text = e.Result.ToString();
            // Handled tells the report engine to keep this result.
            e.Handled = true;
        }

        private void GroupHeader1_AfterPrint_1(object sender, EventArgs e)
        {

        }

        private void Detail_RuleCurrentDate(object sender, PrintOnPageEventArgs e)
        {
            
            // Puts the current balance string on the footer label at the moment it is placed on a
            // page.
            xrlbl_Footer.Text = loDrCrTotal.ToString();
        }

        private void Detail_BeforePrint(object sender, TextFormatEventArgs e)
        {
            
            // Same sign split as the opening branch of GroupHeader1_AfterPrint, but with no
            // counter check, so the amount is added on every call.
            if (!String.IsNullOrWhiteSpace(xrlbl_DebitAmt.Text))
            {
                if (Convert.ToDouble(xrlbl_DebitAmt.Text) < 0)
                {
                    ilDebitAmt = ilDebitAmt + (Convert.ToDouble(xrlbl_DebitAmt.Text) * -1);
                }
                else if (Convert.ToDouble(xrlbl_DebitAmt.Text) > 0)
                {
                    ilCreditAmt = ilCreditAmt + Convert.ToDouble(xrlbl_DebitAmt.Text);
                }
            }
        }

        private void xrlbl_DebitAmt_PrintOnPageBeforeRules(object sender, PrintOnPageEventArgs e)
        {
            
            if (Convert.ToDouble(xrlbl_DebitAmtCell.Text) == 0)
            {
                xrlbl_DebitAmtCell.Text = " ";
            }
        }

        private void xrlbl_CreditAmt_PrintOnPageBeforeRules(object sender, PrintOnPageEventArgs e)
        {
            // Same blanking rule as the debit cell, applied to the credit cell.
            if (Convert.ToDouble(xrlbl_CreditAmt.Text) == 0)
            {
                xrlbl_CreditAmt.Text = " ";
            }
        }

        private void xrlbl_BalanceAmt_PrintOnPageBeforeRules(object sender, PrintOnPageEventArgs e)
        {
            // Same blanking rule, applied to the running balance cell.
            if (Convert.ToDouble(xrlbl_BalanceAmt.Text) == 0)
            {
                xrlbl_BalanceAmt.Text = " ";
            }
        }

        void GroupFooter1_AfterPrint(object sender, CancelEventArgs e)
        {
            
            // The footer and balance labels are shown only once at least one page has been
            // generated.
            if (Pages.Count != 0)
            {
                xrlbl_Footer.Visible = true;
                xrlbl_BalanceTtlLabel.Visible = true;
            }
            
        }

        void Detail_AfterPrint(object sender, CancelEventArgs e)
        {
            
            // The line number and transaction type labels are shown only when the opening amount
            // label has text.
            if (!String.IsNullOrWhiteSpace(xrlbl_DebitAmt.Text))
            {
                tslbl_LineNo.Visible = true;
                xrlbl_LineNo.Visible = true;
                tslbl_TransType.Visible = true;
            }
            
        }

        void Detail_Activate(object sender, CancelEventArgs e)
        {
            
        }

        void ReportHeader_Activate(object sender, CancelEventArgs e)
        {
            
        }

        void Detail_BeforePrint1(object sender, CancelEventArgs e)
        {
            // The cast needs EntryDate to hold a DateTime; "d" formats it as a short date in the
            // current culture.
            DateTime loInvDate = (DateTime)GetCurrentColumnValue("EntryDate");
            xrlbl_TranDate.Text = loInvDate.ToString("d");
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only when disposing explicitly; the
            // base class then disposes the report itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
