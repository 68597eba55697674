/*
 * These are the event handlers behind a printed contract report. They build one SummaryHelper of
 * charge totals while the rows print, feed a regulation sub-report and write the net amount out in
 * words. BeforeReportPrint (the EventArgs overload) creates currentSummary, and the group handlers
 * need it to exist first. GroupByTradeDealType1_BeforePrint (EventArgs) labels the summary and
 * passes each row's ExchangeRate to Add, which sorts the amount into a bucket. The
 * TextFormatEventArgs overload then appends currentSummary to summaryHelperList. Most handlers
 * catch every exception and append its message to ErrorLog.txt in the application base directory
 * instead of stopping the print.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using Model.MainReport;
    using BLL;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.IO;
    using Model;
    using System.Windows.Forms;
    using System.Web.UI;

    #region " CommonContract "
    public partial class CommonContractLanrorexCORPN : XtraReport
    {
        #region " Event Handler "

        /// <summary>
        /// Runs before the sub-report control prints. It connects the ZALVITRO regulation sub-report to
        /// the figures of the row being printed.
        /// </summary>
        private void objsub_BeforePrint(object sender, CancelEventArgs e)
        {


            // Values come from two places: the current data row through GetCurrentColumnValue, and
            // the Text already shown by the detail controls. Convert.ToString turns a null column
            // into an empty string, so none of these locals is ever null.
            string combeftitle = Convert.ToString(GetCurrentColumnValue("CombineTitle"));
            string sumby = Convert.ToString(Parameters["Sumby"].Value);
            string pan = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;
            string Scripname = c77c54fc84d93abe45d72783b75446a23.Text;
            string sauda = cbce1fedb762b50d7296109233e6f9ade.Text;
            string Rate = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
            string Totalins = ca60811d28a03502bfe33003c75e1b203.Text;
            string Netrate = cad7a114da34096b6c0740a837768ec95.Text;
            string TotalSales = c028f25f00722827d09d1beb2758d3310.Text;

            string delautha = Convert.ToString(GetCurrentColumnValue("DelAutho"));
            string service = Convert.ToString(GetCurrentColumnValue("ServiceCharges"));
            string stax = Convert.ToString(GetCurrentColumnValue("ServiceTax"));
            string commiss = Convert.ToString(GetCurrentColumnValue("AddlComm"));
            string exchnagetc = Convert.ToString(GetCurrentColumnValue("ExchangeTransferChg"));
            string exchnagetc_st = Convert.ToString(GetCurrentColumnValue("SecurityTransactionTax"));
            string special = Convert.ToString(GetCurrentColumnValue("SpecialExposure"));
            string expense = Convert.ToString(GetCurrentColumnValue("Other"));
            string stampduty = Convert.ToString(GetCurrentColumnValue("StampDuty"));
            // This is always empty, so the sub-report gets no value in this slot.
            string exchnagetcgst = string.Empty;
            string interestonfunding = Convert.ToString(GetCurrentColumnValue("InterestOnFunding"));

            // A new sub-report is built on each print, so it always shows the row just read. The
            // arguments are positional, so their order must match the constructor: literal empty
            // strings fill four middle slots and the final two.
            c8eea5889209249c10e5aa77ea6002d58.ReportSource = new FenraTo.Web.Reports.CommonBSEregulation(Netrate, sauda, pan, Scripname, Rate, Totalins, TotalSales, combeftitle, delautha, service, stax, commiss, exchnagetc, exchnagetc_st, special, expense, "", "", "", "", stampduty, exchnagetcgst, interestonfunding, sumby, ComponyLogo, SignLogo, "", "");
        }

        /// <summary>
        /// ExchangeRate is read only when VarBrokerage has no decimal point. For VarBrokerage
        /// "12.5", exchangerate stays 0 and Add adds nothing to the buckets. A failed TryParse also
        /// leaves 0. A null column makes ToString throw, and the catch logs it before Add runs.
        /// </summary>
        private void GroupByTradeDealType1_BeforePrint(object sender, EventArgs e)
        {
            try
            {
                Double exchangerate = 0;
                if (!(GetCurrentColumnValue("VarBrokerage").ToString().Contains(".")))
                {
                    Double.TryParse(Convert.ToString(GetCurrentColumnValue("ExchangeRate")), out exchangerate);
                }
                string exch = GetCurrentColumnValue("Bourse").ToString();
                string seg = GetCurrentColumnValue("Segment").ToString();
                string product = GetCurrentColumnValue("Product").ToString();
                string symbol = GetCurrentColumnValue("Symbol").ToString();
                string series = GetCurrentColumnValue("Series").ToString();
                // Both labels get the same symbol-series-product text, for example symbol "ABC",
                // series "EQ", product "X" gives "ABC-EQ-X". The Bourse and Segment values are not
                // part of it.
                currentSummary.Exchange = string.Format("{0}-{1}-{2}", symbol, series, product);
                currentSummary.Exch_BT_Product = string.Format("{0}-{1}-{2}", symbol, series, product);
                // The settlement date always comes from the first entry of lstInfo. If that list
                // is empty, the indexer throws, the error is logged and Add is skipped for this
                // row.
                currentSummary.SettleDate = lstInfo[0].SettlementDate;
                currentSummary.ServiceTaxLabel = serviceTaxLabel;
                Add(currentSummary, exch, exchangerate, seg);
            }
            catch (Exception ex)
            {
                // Only the message is written, with no line break, so later entries follow on the
                // same line with "|ERR|" between them. The file is created if it is not there.
                File.AppendAllText(string.Format("{0}ErrorLog.txt", string.Format("{0}", AppDomain.CurrentDomain.BaseDirectory)), "|ERR|" + ex.Message);
            }
        }

        /// <summary>
        /// Replaces currentSummary with a fresh SummaryHelper. Totals therefore start from its
        /// defaults, and Add cannot run on a null summary, as long as this fires before the group
        /// handlers.
        /// </summary>
        private void BeforeReportPrint(object sender, EventArgs e)
        {
            try
            {
                currentSummary = new SummaryHelper();
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}ErrorLog.txt", string.Format("{0}", AppDomain.CurrentDomain.BaseDirectory)), "|ERR|" + ex.Message);
            }
        }

        /// <summary>
        /// Stores currentSummary in summaryHelperList each time this overload fires, so the list
        /// gets one entry per firing.
        /// </summary>
        private void GroupByTradeDealType1_BeforePrint(object sender, TextFormatEventArgs e)
        {
            try
            {
                summaryHelperList.Add(currentSummary);
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}ErrorLog.txt", string.Format("{0}", AppDomain.CurrentDomain.BaseDirectory)), "|ERR|" + ex.Message);
            }
        }

        /// <summary>
        /// Adds one row's ExchangeRate to the bucket picked by Segment, and only for ZALVITRO rows. Rows
        /// from other bourses all go to PayInPayout. Each ZALVITRO code lands in exactly one bucket,
        /// because the else-if chain stops at the first match. Codes not listed go to Other.
        /// </summary>
        private void Add(SummaryHelper summary, string exchange, Double exchangerate, string segment)
        {
            // The bourse test is an exact, case-sensitive string match. Any other value, including
            // null, takes the PayInPayout branch.
            try
            {
                if (exchange == "ZALVITRO")
                {
                    string[] strArrIXVATO = { "9501", "9504", "9505", "G504", "9503", "G503", "9502" };
                    string[] strArrServieTax = { "9500", "G500", "9518" };//ServiceTax
                    string[] strArrNINSTCGST = { "9506", "G506" };
                    string[] strArrNINSTSGST = { "9507", "G507" };
                    string[] strArrNINSTIGST = { "9508", "G508" };
                    string[] strArrNINSTUGST = { "9509", "G509" };
                    string[] strArrExchTransCharge = { "9510", "G510", "9511", "G511", "9514", "G514", "9513", "G513", "9515", "G515", "9516", "G516", "9519" };//ExchangeTransfor
                    string[] strArrStampDuty = { "9526", "G526", "9527", "G527", "9528" };
                    // No code appears in more than one array, so each listed code reaches one
                    // bucket whatever the order of the checks. For example, segment "G510" with
                    // rate 3.5 adds 3.5 to ExchangeTransferCharge.
                    if (strArrIXVATO.Any(x => x == segment))
                    {
                        summary.IXVATO = summary.IXVATO + exchangerate;
                    }
                    else if (strArrNINSTCGST.Any(x => x == segment))
                    {
                        summary.NINSTCGST = summary.NINSTCGST + exchangerate;
                    }
                    else if (strArrNINSTSGST.Any(x => x == segment))
                    {
                        summary.NINSTSGST = summary.NINSTSGST + exchangerate;
                    }
                    else if (strArrNINSTIGST.Any(x => x == segment))
                    {
                        summary.NINSTIGST = summary.NINSTIGST + exchangerate;
                    }
                    else if (strArrNINSTUGST.Any(x => x == segment))
                    {
                        summary.NINSTUGST = summary.NINSTUGST + exchangerate;
                    }

                    else if (strArrServieTax.Any(x => x == segment))
                    {
                        summary.ServiceTax = summary.ServiceTax + exchangerate;
                    }
                    else if (strArrExchTransCharge.Any(x => x == segment))//Exchange
                    {
                        summary.ExchangeTransferCharge = summary.ExchangeTransferCharge + exchangerate;
                        // With Sumby 1 or 2, the same amount is also added to Other, so "G510" at
                        // 3.5 raises both ExchangeTransferCharge and Other by 3.5. Sumby is
                        // converted again on every test. A non-numeric value throws, which skips
                        // the GST and OtherApp steps below for this row.
                        if (Convert.ToInt16(Parameters["Sumby"].Value) == 1 || Convert.ToInt16(Parameters["Sumby"].Value) == 2)
                            summary.Other = summary.Other + exchangerate;
                    }
                    else if (segment == "9522")//SebiTrunOver
                    {
                        summary.SebiTurnoverChg = summary.SebiTurnoverChg + exchangerate;
                        if (Convert.ToInt16(Parameters["Sumby"].Value) == 1 || Convert.ToInt16(Parameters["Sumby"].Value) == 2)
                            summary.Other = summary.Other + exchangerate;
                    }
                    else if (strArrStampDuty.Any(x => x == segment))//StampDuty
                    {
                        summary.StampDuty = summary.StampDuty + exchangerate;
                        if (Convert.ToInt16(Parameters["Sumby"].Value) == 1 || Convert.ToInt16(Parameters["Sumby"].Value) == 2)
                            summary.Other = summary.Other + exchangerate;
                    }
                    else
                        summary.Other = summary.Other + exchangerate;

                }
                else
                {
                    // Rows from any other bourse are added in full to PayInPayout, and their
                    // segment is not looked at.
                    summary.PayInPayout += exchangerate;
                }
                // GST
                if (Convert.ToDouble(GetCurrentColumnValue("CGSTPerc")) != 0)
                    summary.CGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("CGSTPerc"));
                if (Convert.ToDouble(GetCurrentColumnValue("SGSTPerc")) != 0)
                    summary.SGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("SGSTPerc"));
                if (Convert.ToDouble(GetCurrentColumnValue("IGSTPerc")) != 0)
                    summary.IGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("IGSTPerc"));
                if (Convert.ToDouble(GetCurrentColumnValue("UGSTPerc")) != 0)
                    summary.UGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("UGSTPerc"));
                // These OtherApp columns are added on every row, whatever the bourse, and after
                // the segment bucket has been filled. So one row can add to ServiceTax, IXVATO and
                // the other totals twice.
                if (Convert.ToDouble(GetCurrentColumnValue("ServiceTaxOtherApp")) != 0)
                    summary.ServiceTax = summary.ServiceTax + Convert.ToDouble(GetCurrentColumnValue("ServiceTaxOtherApp"));
                if (Convert.ToDouble(GetCurrentColumnValue("OTCServiceTaxOtherAp")) != 0)
                    summary.ServiceTax = summary.ServiceTax + Convert.ToDouble(GetCurrentColumnValue("OTCServiceTaxOtherAp"));
                if (Convert.ToDouble(GetCurrentColumnValue("IXVATOTaxOtherApp")) != 0)
                    summary.IXVATO = summary.IXVATO + Convert.ToDouble(GetCurrentColumnValue("IXVATOTaxOtherApp"));
                if (Convert.ToDouble(GetCurrentColumnValue("SEBITaxOtherApp")) != 0)
                    summary.SebiTurnoverChg = summary.SebiTurnoverChg + Convert.ToDouble(GetCurrentColumnValue("SEBITaxOtherApp"));
                if (Convert.ToDouble(GetCurrentColumnValue("TransactionChargesOtherApp")) != 0)
                    summary.ExchangeTransferCharge = summary.ExchangeTransferCharge + Convert.ToDouble(GetCurrentColumnValue("TransactionChargesOtherApp"));
                if (Convert.ToDouble(GetCurrentColumnValue("StampDutyOtherApp")) != 0)
                    summary.StampDuty = summary.StampDuty + Convert.ToDouble(GetCurrentColumnValue("StampDutyOtherApp"));
            }
            catch (Exception ex)
            {
                // An exception stops the rest of the steps for this row, but amounts already added
                // to the summary stay.
                File.AppendAllText(string.Format("{0}ErrorLog.txt", string.Format("{0}", AppDomain.CurrentDomain.BaseDirectory)), "|ERR|" + ex.Message);
            }
        }

        /// <summary>
        /// Produces the text for a summary cell from netAmountTotal. For example, "1,234.50"
        /// becomes 1234.5, and its words from GetNoInWords are used.
        /// </summary>
        private void BeforeReportPrint(object sender, SummaryGetResultEventArgs e)
        {
            try
            {
                double totalamount = 0.00;
                // Commas are removed before parsing; the sign is kept, so a negative total such
                // as "-1,234.50" gets the text for 0 or below.
                Double.TryParse(string.Format("{0}", netAmountTotal).Replace(",", ""), out totalamount);
                // Setting Handled makes the report show this text instead of its own computed
                // summary. A value that cannot be parsed leaves totalamount at 0 and takes the
                // else branch.
                if (totalamount > 0)
                {
                    e.Result = string.Format("{0}", ExtendedMethods.GetNoInWords(totalamount));
                    e.Handled = true;
                }
                else
                {
                    // For a total of zero or below, the result is the fixed text ZEROPAY.
                    e.Result = string.Format("ZEROPAY", ExtendedMethods.GetNoInWords(totalamount));
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}ErrorLog.txt", string.Format("{0}", AppDomain.CurrentDomain.BaseDirectory)), "|ERR|" + ex.Message);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// This handler and OnPrintOnPage are empty, so attaching them changes nothing in the
        /// output.
        /// </summary>
        private void OnPrintProgress(object sender, PrintProgressEventArgs e)
        {

        }
        private void OnPrintOnPage(object sender, PrintOnPageEventArgs e)
        {

        }
        #endregion
    }
    #endregion
}
