/*
 * Sorts each contract row's net amount into one bucket of a SummaryHelper and handles this
 * contract report's events. SetSummary chooses the bucket from ktype, scrip type and company code.
 * It then adds the current data row's tax and charge columns, so it must run while the report is
 * on the row that the amount came from. For several charge codes, the SONPVALUE report parameter
 * decides whether an amount goes to its own bucket, to Other, or to both. The words-total handler
 * formats amountForWords, and LogWarnings writes the distinct client entries of lstInfo to a new
 * log file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model.MainReport;
using DevExpress.XtraPrinting;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN1stAug24 : DevExpress.XtraReports.UI.XtraReport
    {
        #region Helper Method for Summary settings
        /// <summary>
        /// The switch decides whether the row is a charge entry. Every ktype other than COB or CCT
        /// goes to PayInPayout. For example, ktype "CCT" with scrip type "SLBM" is a charge entry,
        /// while "CCT" with a scrip type outside the list goes to PayInPayout.
        /// </summary>
        void SetSummary(SummaryHelper objSummaryHelper, string ktype, double dTotNetamt, string sCompayCode, string sScripType)
        {
            // The same list is used twice: by the switch for CCT rows, and again for the company
            // codes in the next block, where it picks CTT or IXVATO.
            string[] chargeScripTypes = new string[] { "EQ", "COB", "SLBM", "IDO", "CAL", "CPA" };
            bool isChargeEntry;
            switch (ktype)
            {
                case "COB":
                    isChargeEntry = true;
                    break;
                case "CCT":
                    isChargeEntry = chargeScripTypes.Contains(sScripType);
                    break;
                default:
                    isChargeEntry = false;
                    break;
            }

            if (isChargeEntry)
            {
                // Company codes are tested in order, and only the first matching group receives
                // the amount. A charge entry whose code matches no group falls through to Other at
                // the end.
                if (new string[] {
                              "INDIGO",
                              "STERLTEC",
                              "CANBK",
                              "NTPC",
                              "BEL",
                              "PNB",
                              "AMBUJACEM"
                            }.Any(temp => temp == sCompayCode))
                {
                    // Within these company codes, charge scrip types go to CTT and the rest to
                    // IXVATO.
                    if (chargeScripTypes.Contains(sScripType))
                        objSummaryHelper.CTT += (dTotNetamt);
                    else
                        objSummaryHelper.IXVATO += (dTotNetamt);
                }
                else if (new string[] { "NSEINDEX", "NSEFUTURE" }.Any(temp => temp == sCompayCode))
                {
                    objSummaryHelper.NINSTCGST += (dTotNetamt);
                }
                else if (new string[] { "NSEOPTSTK", "NSEOPTIDX" }.Any(temp => temp == sCompayCode))
                {
                    objSummaryHelper.NINSTSGST += (dTotNetamt);
                }
                else if (new string[] { "NSECURFUT", "NSECUROPT" }.Any(temp => temp == sCompayCode))
                {
                    objSummaryHelper.NINSTIGST += (dTotNetamt);
                }
                else if (new string[] { "NSECURFUT", "NSECUROPT" }.Any(temp => temp == sCompayCode))
                {
                    objSummaryHelper.NINSTUGST += (dTotNetamt);
                }
                else if (new string[] { "BROKERAGECHARGE" }.Any(temp => temp == sCompayCode))
                {
                    // MarginAmt is assigned, not added, so each BROKERAGECHARGE row replaces the
                    // value left by an earlier one.
                    objSummaryHelper.MarginAmt = (dTotNetamt);
                }
                else if (new string[] { "IXVATO", "NINSTTUR", "NSETUR", "BSETUR" }.Any(temp => temp == sCompayCode))
                {
                    objSummaryHelper.ServiceTax += (dTotNetamt);
                }
                else if (new string[] {
                              "TUREXCHCHRG",
                              "TURNOVERFEE",
                              "CMGSTCESS",
                              "CMSGSTCESS",
                              "CMIGSTCESS",
                              "CMUGSTCESS",
                              "CMIPFGSTCESS",
                              "IPFHC",
                              "BILLADDCHARGE",
                              "CMSDTFEE",
                              "CMGSTSDT",
                              "CMSGSTSDT",
                              "CMIGSTSDT"
                            }.Any(temp => temp == sCompayCode))
                {
                    // Trace of SONPVALUE: 1 adds the amount to Other only; 2 adds it to both
                    // ExchangeTransferCharge and Other, so it is counted twice; any other value
                    // adds it to ExchangeTransferCharge only.
                    if (Convert.ToInt16(base.Parameters["SONPVALUE"].Value) != 1)
                        objSummaryHelper.ExchangeTransferCharge += (dTotNetamt);
                    if (Convert.ToInt16(base.Parameters["SONPVALUE"].Value) == 1 || Convert.ToInt16(base.Parameters["SONPVALUE"].Value) == 2)
                        objSummaryHelper.Other += (dTotNetamt);
                }
                else if (sCompayCode == "CPA")
                {
                    // The same SONPVALUE split as above, with SebiTurnoverChg in place of
                    // ExchangeTransferCharge.
                    if (Convert.ToInt16(base.Parameters["SONPVALUE"].Value) != 1)
                        objSummaryHelper.SebiTurnoverChg += (dTotNetamt);
                    if (Convert.ToInt16(base.Parameters["SONPVALUE"].Value) == 1 || Convert.ToInt16(base.Parameters["SONPVALUE"].Value) == 2)
                        objSummaryHelper.Other += (dTotNetamt);
                }
                else if (new string[] {
                              "OTHERCRGS",
                              "CGSTT",
                              "BSESTT",
                              "EPENALTY",
                              "DELIVERYCHARGE"
                            }.Any(temp => temp == sCompayCode))
                {
                    // When SONPVALUE is 1, nothing is added for these codes.
                    if (Convert.ToInt16(base.Parameters["SONPVALUE"].Value) != 1)
                    {
                        // SONPVALUE 0 or 10 sends CGSTT, BSESTT, EPENALTY and DELIVERYCHARGE to
                        // Other. OTHERCRGS, and these four codes under any other value except 1,
                        // go to StampDuty.
                        if ((Convert.ToInt16(base.Parameters["SONPVALUE"].Value) == 0 || Convert.ToInt16(base.Parameters["SONPVALUE"].Value) == 10) && new string[] {
                                  "CGSTT",
                                  "BSESTT",
                                  "EPENALTY",
                                  "DELIVERYCHARGE"
                                }.Any(tempSonpValue => tempSonpValue == sCompayCode))
                            objSummaryHelper.Other += dTotNetamt;
                        else
                            objSummaryHelper.StampDuty += dTotNetamt;
                    }
                }
                else
                    objSummaryHelper.Other += dTotNetamt;
            }
            else
            {
                // Non-charge entries land here whatever the company code is.
                objSummaryHelper.PayInPayout += (dTotNetamt);
            }


            // A rate is overwritten only when the column is non-null and non-zero, so a row
            // carrying zero keeps the rate from an earlier row.
            if (base.GetCurrentColumnValue("GSTPERCENTONCMBG") != null && Convert.ToDouble(base.GetCurrentColumnValue("GSTPERCENTONCMBG")) != 0)
                objSummaryHelper.CGSTPERCENT = Convert.ToDouble(base.GetCurrentColumnValue("GSTPERCENTONCMBG"));

            if (base.GetCurrentColumnValue("SGSTPERCENTONCMBG") != null && Convert.ToDouble(base.GetCurrentColumnValue("SGSTPERCENTONCMBG")) != 0)
                objSummaryHelper.SGSTPERCENT = Convert.ToDouble(base.GetCurrentColumnValue("SGSTPERCENTONCMBG"));

            if (base.GetCurrentColumnValue("IGSTPERCENTONCMBG") != null && Convert.ToDouble(base.GetCurrentColumnValue("IGSTPERCENTONCMBG")) != 0)
                objSummaryHelper.IGSTPERCENT = Convert.ToDouble(base.GetCurrentColumnValue("IGSTPERCENTONCMBG"));

            if (base.GetCurrentColumnValue("UGSTPERCENTONCMBG") != null && Convert.ToDouble(base.GetCurrentColumnValue("UGSTPERCENTONCMBG")) != 0)
                objSummaryHelper.UGSTPERCENT = Convert.ToDouble(base.GetCurrentColumnValue("UGSTPERCENTONCMBG"));

            // The column amounts below are added whatever the classification above was, so one row
            // can add its dTotNetamt and these column values to different buckets.
            if (base.GetCurrentColumnValue("CMCOTGBSTAX") != null && Convert.ToDouble(base.GetCurrentColumnValue("CMCOTGBSTAX")) != 0)
                objSummaryHelper.ServiceTax += Convert.ToDouble(base.GetCurrentColumnValue("CMCOTGBSTAX"));


            if (base.GetCurrentColumnValue("CMNRICGST") != null && Convert.ToDouble(base.GetCurrentColumnValue("CMNRICGST")) != 0)
                objSummaryHelper.NINSTCGST += Convert.ToDouble(base.GetCurrentColumnValue("CMNRICGST"));

            if (base.GetCurrentColumnValue("CMNSERVICETAX") != null && Convert.ToDouble(base.GetCurrentColumnValue("CMNSERVICETAX")) != 0)
                objSummaryHelper.ServiceTax += Convert.ToDouble(base.GetCurrentColumnValue("CMNSERVICETAX"));

            if (base.GetCurrentColumnValue("CMNRISGST") != null && Convert.ToDouble(base.GetCurrentColumnValue("CMNRISGST")) != 0)
                objSummaryHelper.NINSTSGST += Convert.ToDouble(base.GetCurrentColumnValue("CMNRISGST"));

            // CMNRIIGST is added to NINSTIGST and CMNRIUGST to NINSTUGST.
            if (base.GetCurrentColumnValue("CMNRIIGST") != null && Convert.ToDouble(base.GetCurrentColumnValue("CMNRIIGST")) != 0)
                objSummaryHelper.NINSTIGST += Convert.ToDouble(base.GetCurrentColumnValue("CMNRIIGST"));

            if (base.GetCurrentColumnValue("CMNRIUGST") != null && Convert.ToDouble(base.GetCurrentColumnValue("CMNRIUGST")) != 0)
                objSummaryHelper.NINSTUGST += Convert.ToDouble(base.GetCurrentColumnValue("CMNRIUGST"));

            if (base.GetCurrentColumnValue("CMNRTOT") != null && Convert.ToDouble(base.GetCurrentColumnValue("CMNRTOT")) != 0)
                objSummaryHelper.IXVATO += Convert.ToDouble(base.GetCurrentColumnValue("CMNRTOT"));

            if (base.GetCurrentColumnValue("CMSEBITURNOVERFEE") != null && Convert.ToDouble(base.GetCurrentColumnValue("CMSEBITURNOVERFEE")) != 0)
                objSummaryHelper.SebiTurnoverChg += Convert.ToDouble(base.GetCurrentColumnValue("CMSEBITURNOVERFEE"));

            if (base.GetCurrentColumnValue("CMTRANSCTIONCHARGES") != null && Convert.ToDouble(base.GetCurrentColumnValue("CMTRANSCTIONCHARGES")) != 0)
                objSummaryHelper.ExchangeTransferCharge += Convert.ToDouble(base.GetCurrentColumnValue("CMTRANSCTIONCHARGES"));

            if (base.GetCurrentColumnValue("CMSTAMP") != null && Convert.ToDouble(base.GetCurrentColumnValue("CMSTAMP")) != 0)
                objSummaryHelper.StampDuty += Convert.ToDouble(base.GetCurrentColumnValue("CMSTAMP"));

            // These three columns are read with no null test. NBRKGAMT is summed unrounded, while
            // NTOTGSTTAXABLE is rounded to two places on each row before it is added.
            objSummaryHelper.BROKERAGEAMOUNT += Convert.ToDouble(base.GetCurrentColumnValue("NBRKGAMT"));
            objSummaryHelper.NTOTGSTTAXABLE += Math.Round(Convert.ToDouble(base.GetCurrentColumnValue("NTOTGSTTAXABLE")), 2);
            // This is assigned, not added, so it holds the value from the most recent row only.
            objSummaryHelper.NSUMTAXABLEVALUE = Math.Round(Convert.ToDouble(base.GetCurrentColumnValue("CMSUMTAXABLEVALUE")), 2);

            // For interbranch clients, the current row's value is replaced by the running
            // NTOTGSTTAXABLE total.
            if (Convert.ToString(base.Parameters["ClientInterbranchYN"].Value) == "Y") //check if client uniquecode is interbranch client code then inserting taxable value in NSUMTAXABLEVALUE 
                objSummaryHelper.NSUMTAXABLEVALUE = objSummaryHelper.NTOTGSTTAXABLE; //For Interbranch(and all client categories) in Contract Report to fetch actual taxable value without calucluations
        }
        #endregion
        #region Report Fetching, Events Catching and Exceptional handling and Tracing on error log
        /// <summary>
        /// This handler has an empty body, so hooking it to the label changes nothing.
        /// </summary>
        private void XrLabel11_TextFormatting(object sender, TextFormatEventArgs e)
        {
        }

        /// <summary>
        /// This method will give the no in words if the report having any custom width detail text which will require number to wprds conversion.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StaticTotalWordsAmt_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            try
            {
                // When SONPVALUE is 9, the words total is blanked. Otherwise a positive
                // amountForWords gives "… ONLY", and zero or a negative amount gives the same text
                // wrapped in parentheses.
                if (Convert.ToInt64(base.Parameters["SONPVALUE"].Value) == 9)
                {
                    e.Result = "";
                    e.Handled = true;
                }
                else
                {
                    if (amountForWords > 0)
                    {
                        e.Result = string.Format("{0} ONLY", ExtendedMethods.GetNoInWords(amountForWords));
                        e.Handled = true;
                    }
                    else
                    {
                        e.Result = string.Format("({0} ONLY)", ExtendedMethods.GetNoInWords(amountForWords));
                        e.Handled = true;
                    }
                }

            }
            catch (Exception Ex)
            {
                // On an exception, only the message is appended to ContractReportExeptionLog.txt
                // under the ScreeLog folder of the base directory. If the exception came before
                // Handled was set, the summary is left unhandled.
                System.IO.File.AppendAllText(string.Format(@"{0}\ContractReportExeptionLog.txt", string.Format(@"{0}\ScreeLog", System.AppDomain.CurrentDomain.BaseDirectory)), Environment.NewLine + Ex.Message);
            }
        }

        /// <summary>
        /// This handler has an empty body.
        /// </summary>
        private void CommonContract_PrintProgress(object sender, PrintProgressEventArgs e)
        {
        }

        /// <summary>
        /// This handler has an empty body.
        /// </summary>
        private void CommonContract_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {

        }

        /// <summary>
        /// Returns the path of the log file it writes.
        /// </summary>
        private string LogWarnings()
        {
            const string path = @"{0}\Logs\ContractReportLog_{1}.txt";
            // A new Guid is put in the file name, so each call writes its own file instead of
            // appending to an earlier one.
            var Log = string.Format(path, AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());
            // The first line written is the value held by c7ddf0de92368c40cdf09c40c077aec11.
            System.IO.File.AppendAllText(Log, $"{c7ddf0de92368c40cdf09c40c077aec11.Value}{Environment.NewLine}");
            List<CpmmonContractEntity> dataList = lstInfo;

            // Distinct on the anonymous type compares all three properties by value, so rows that
            // repeat the same code, name and address are logged once.
            var tradinCodeList = dataList.Select(x => new
            {
                TradingCode = x.ClientUniqueCode,
                ClientName = x.clt_name,
                ClientAddress = x.ClientAddressFull
            }).Distinct().ToList();

            foreach (var item in tradinCodeList)
            {
                // Entries with a null code, name or address are skipped. The literal text
                // CM_ADDRESS4 is removed from the address before it is written.
                if (item.TradingCode != null && item.ClientName != null && item.ClientAddress != null)
                    System.IO.File.AppendAllText(Log, $"{item.TradingCode} {Environment.NewLine}{item.ClientName} {Environment.NewLine}{item.ClientAddress.Replace(@"CM_ADDRESS4", "")}{Environment.NewLine}");
            }
            return Log;
        }
        #endregion
    }
}
