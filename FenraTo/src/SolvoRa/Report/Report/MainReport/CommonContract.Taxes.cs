/*
 * Folds one report row's amount into a shared SummaryHelper, filing it under a bucket picked by
 * the contract type, the account head and the charge type. It then adds that row's tax and charge
 * totals, brokerage and net obligation value. Because the same summary object is passed on every
 * call, its fields act as running totals across rows. Another handler turns the net amount into a
 * "Receivable" or "Payable" sentence in words, and a logging helper writes the command value and
 * distinct client details to a new file.
 */
using Model.MainReport;
using System;
using System.Data;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract : DevExpress.XtraReports.UI.XtraReport
    {
        private void calculateTaxes(SummaryHelper myCustomSummary, string ConttEntNo, double TorPayInAmt, string paInOrPayOut, string taxCharges)
        {
            // The pay-in/pay-out value is used as the account head that picks the bucket in the
            // chain below.
            var accountHead = paInOrPayOut;
            // Only contract type "TR", or "BR" with one of six charge types, is split by head;
            // anything else goes whole to PayInPayout. For example, "BR" with charge "V" skips the
            // split.
            if (ConttEntNo == "TR" || (ConttEntNo == "BR" && (taxCharges == "L" || taxCharges == "TR" || taxCharges == "U" || taxCharges == "C" || taxCharges == "S" || taxCharges == "I")))
            {
                // The heads are tested in this order and the first list that matches wins, so a
                // head listed in several arrays is handled by the earliest one.
                if (new string[] { "L", "C", "S", "U", "I", "V", "B" }.Any(s => s == accountHead))
                {
                    // Among the heads above, these charge types count as CTT and any other type
                    // counts as IXVATO.
                    if (taxCharges == "L" || taxCharges == "TR" || taxCharges == "U" || taxCharges == "C" || taxCharges == "S" || taxCharges == "I")
                        myCustomSummary.CTT += TorPayInAmt;
                    else
                        myCustomSummary.IXVATO += TorPayInAmt;
                }
                else if (new string[] { "U", "C1" }.Any(s => s == accountHead))
                {
                    myCustomSummary.NINSTCGST += TorPayInAmt;
                }
                else if (new string[] { "S", "S1" }.Any(s => s == accountHead))
                {
                    myCustomSummary.NINSTSGST += TorPayInAmt;
                }
                else if (new string[] { "I", "I1" }.Any(s => s == accountHead))
                {
                    myCustomSummary.NINSTIGST += TorPayInAmt;
                }
                else if (new string[] { "U", "U1" }.Any(s => s == accountHead))
                {
                    myCustomSummary.NINSTUGST += TorPayInAmt;
                }                
                else if (new string[] { "BR" }.Any(s => s == accountHead))
                {
                    // This assigns rather than adds, so MarginAmt holds only the amount from the
                    // latest row with head "BR".
                    myCustomSummary.MarginAmt = TorPayInAmt;
                }                
                else if (new string[] { "S", "S2", "S3", "S4" }.Any(s => s == accountHead))
                {
                    myCustomSummary.ServiceTax += TorPayInAmt;
                }
                else if (new string[] { "R", "R1", "R2", "R3", "R4", "R5", "R6", "R7", "R8", "R9", "RM", "TR", "TE" }.Any(s => s == accountHead))
                {
                    // The Report parameter decides where the amount lands: 1 adds it only to
                    // Other, 2 adds it to both ExchangeTransferCharge and Other, and any other
                    // value adds it only to ExchangeTransferCharge.
                    if (Convert.ToInt16(Parameters["Report"].Value) != 1)
                        myCustomSummary.ExchangeTransferCharge += TorPayInAmt;
                    if (Convert.ToInt16(Parameters["Report"].Value) == 1 || Convert.ToInt16(Parameters["Report"].Value) == 2)
                        myCustomSummary.Other += TorPayInAmt;
                }
                else if (accountHead == "SR")
                {
                    // When Report is 1, an "SR" amount is not added to any bucket.
                    if (Convert.ToInt16(Parameters["Report"].Value) != 1)
                        myCustomSummary.SebiTurnoverChg += TorPayInAmt;
                }
                else if (new string[] { "D", "D1", "D2", "G", "OC" }.Any(s => s == accountHead)) //StampDuty
                {
                    // When Report is 1, stamp duty amounts are not added to any bucket.
                    if (Convert.ToInt16(Parameters["Report"].Value) != 1)
                        myCustomSummary.StampDuty += TorPayInAmt;
                }
                else
                    myCustomSummary.Other += TorPayInAmt;
            }
            else
            {
                myCustomSummary.PayInPayout += TorPayInAmt;
            }

            // A zero percentage leaves the earlier value in place, so each percent field keeps the
            // latest non-zero rate seen across rows.
            if (Convert.ToDouble(GetCurrentColumnValue("CGST_PER")) != 0)
                myCustomSummary.CGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("CGST_PER"));

            if (Convert.ToDouble(GetCurrentColumnValue("SGST_PER")) != 0)
                myCustomSummary.SGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("SGST_PER"));

            if (Convert.ToDouble(GetCurrentColumnValue("IGST_PER")) != 0)
                myCustomSummary.IGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("IGST_PER"));

            if (Convert.ToDouble(GetCurrentColumnValue("UGST_PER")) != 0)
                myCustomSummary.UGSTPERCENT = Convert.ToDouble(GetCurrentColumnValue("UGST_PER"));

            // These row totals are added whatever branch ran above, so they stack on top of the
            // amounts filed by head.
            if (Convert.ToDouble(GetCurrentColumnValue("TOTSERVICE_TAX")) != 0)
                myCustomSummary.ServiceTax += Convert.ToDouble(GetCurrentColumnValue("TOTSERVICE_TAX"));

            if (Convert.ToDouble(GetCurrentColumnValue("TOTCGST_AMOUNT")) != 0)
                myCustomSummary.NINSTCGST += Convert.ToDouble(GetCurrentColumnValue("TOTCGST_AMOUNT"));

            if (Convert.ToDouble(GetCurrentColumnValue("TOTSGST_AMOUNT")) != 0)
                myCustomSummary.NINSTSGST += Convert.ToDouble(GetCurrentColumnValue("TOTSGST_AMOUNT"));

            if (Convert.ToDouble(GetCurrentColumnValue("TOTUGST_AMOUNT")) != 0)
                myCustomSummary.NINSTUGST += Convert.ToDouble(GetCurrentColumnValue("TOTUGST_AMOUNT"));

            if (Convert.ToDouble(GetCurrentColumnValue("TOTIGST_AMOUNT_New")) != 0)
                myCustomSummary.NINSTIGST += Convert.ToDouble(GetCurrentColumnValue("TOTIGST_AMOUNT_New"));

            if (Convert.ToDouble(GetCurrentColumnValue("TOT_IXVATO_TAX")) != 0)
                myCustomSummary.IXVATO += Convert.ToDouble(GetCurrentColumnValue("TOT_IXVATO_TAX"));

            if (Convert.ToDouble(GetCurrentColumnValue("TOTSEBITURN_TAX")) != 0)
                myCustomSummary.SebiTurnoverChg += Convert.ToDouble(GetCurrentColumnValue("TOTSEBITURN_TAX"));

            if (Convert.ToDouble(GetCurrentColumnValue("TOTTRNSTXN_CHRG")) != 0)
                myCustomSummary.ExchangeTransferCharge += Convert.ToDouble(GetCurrentColumnValue("TOTTRNSTXN_CHRG"));

            if (Convert.ToDouble(GetCurrentColumnValue("TOTSTMP_DUTY")) != 0)
                myCustomSummary.StampDuty += Convert.ToDouble(GetCurrentColumnValue("TOTSTMP_DUTY"));

            // Brokerage and net obligation value are added on every call, including when they are
            // zero.
            myCustomSummary.BROKERAGEAMOUNT += Convert.ToDouble(GetCurrentColumnValue("BROK_AMT"));
            myCustomSummary.NTOTGSTTAXABLE += Convert.ToDouble(GetCurrentColumnValue("NET_OBL_VAL"));
        }        

        private void CommonContract_PrintingSystem_ValueReady(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {

        }

        private void g_NoInWords_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            try
            {
                // Report type 9 prints no amount in words.
                if (Convert.ToInt64(Parameters["Report"].Value) == 9)//STAX Report
                {
                    e.Result = "";
                    e.Handled = true;
                }
                else
                {               
                
                    double amount = 0;
                    // The net total is formatted to two decimals, and any "Rs." text and commas
                    // are stripped before parsing. For example, 1234.567 becomes "1234.57", which
                    // parses to 1234.57. The sign is kept, and a failed parse leaves amount at 0.
                    var parsed = double.TryParse(string.Format("{0:0.00}", netAmountTotal)
                            .Replace("Rs.", "").Replace(",", ""), out amount);
                    // Only a strictly positive total counts as receivable, so a total of zero is
                    // worded as payable.
                    if (netAmountTotal > 0)
                    {
                        e.Result = string.Format("Net Balance Receivable in words : {0}", amount.GetNoInWords());
                        e.Handled = true;
                    }
                    else
                    {
                        e.Result = string.Format("Net Balance Payable in words : {0}", amount.GetNoInWords());
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is appended to Log.txt in the log folder under the
                // application base directory. The result is not marked handled.
                System.IO.File.AppendAllText(string.Format("{0}Log.txt", string.Format(@"{0}log\", System.AppDomain.CurrentDomain.BaseDirectory)), "\n" + ex.Message);
            }
        }

        private void CommonContract_PrintProgress(object sender, DevExpress.XtraPrinting.PrintProgressEventArgs e)
        {
         
        }

        private void CommonContract_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
          
        }

        private string WriteLogData()
        {
            // A new GUID goes into the file name on each call, so every call writes to its own
            // file, and the returned path lets the caller find it.
            var filename = string.Format(@"{0}log\Log{1}.txt", System.AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
            // The first line records the Value of c7ddf0de92368c40cdf09c40c077aec11 as the
            // command.
            System.IO.File.AppendAllText(filename, string.Format("command : {0}\n", c7ddf0de92368c40cdf09c40c077aec11.Value));
            // Null entries become records whose fields are all null. Distinct compares anonymous
            // records by the values of all their properties, so repeated client rows collapse to
            // one.
            var myList = lstInfo.Select(d => new { TradingCode = d?.ClientCode, ClientName = d?.ClientName, ClientAddress = d?.ClientAddress }).Distinct().ToList();
            foreach (var mylist in myList)
            {
                // Entries with any null field are skipped. Each written line is
                // code::name::address, with "<br>" removed from the address.
                if (mylist.TradingCode != null && mylist.ClientName != null && mylist.ClientAddress != null)
                    System.IO.File.AppendAllText(filename, string.Format("{0}::{1}::{2}\n", mylist.TradingCode, mylist.ClientName, mylist.ClientAddress.Replace("<br>", "")));
            }
            return filename;
        }
    }
}
