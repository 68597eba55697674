/*
 * Builds and runs the two Oracle queries behind the zoom view of one voucher: a header query and a
 * detail query, chosen by the transaction type RE, PY or JV. For receipts and payments, the header
 * comes from tblcashbankrp and the detail lines come from tblcashbankdet. For journals, the header
 * slot holds a one-row dummy query, and the journal lines from tbljournal and tbljournaldet fill
 * the detail slot. Every real query recovers the series code and numeric voucher number by
 * matching the voucher number, after its first two characters, against tblseries codes of the same
 * type and year. The pair is passed as TblMain and TblDet to ExecuteQueryUsingThread, and the
 * class-level loDataSet is returned.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {

        /// <summary>
        /// Created once per MainReport object by its field initializer; it is the DataSet that
        /// JVCBMainZoom hands back to the caller.
        /// </summary>
        DataSet loDataSet = new DataSet();

        /// <summary>
        /// Description  : Method to Get Job Voucher Data By Using the firm number, voucher type, voucher no fin year
        /// </summary>
        public DataSet JVCBMainZoom(int vFirmNumber, string VTrType, string vVouchNumber, string VCurrentYear, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcProcQuery = null;
            StringBuilder lcQuery = null;
            try
            {
                // Doubles each single quote so the value fits inside the '...' literals the
                // queries are built from; for example A'B becomes A''B. A null value is left null,
                // and AppendFormat then writes it as nothing between the quotes.
                if (vVouchNumber != null) vVouchNumber = vVouchNumber.Replace("'", "''");
                if (VCurrentYear != null) VCurrentYear = VCurrentYear.Replace("'", "''");

                lcProcQuery = new StringBuilder();
                // Only RE, PY and JV add text here. Any other type leaves the header query empty,
                // while the detail query below still takes its non-JV cash-bank branch.
                switch (VTrType)
                {
                    case "RE":
                        #region CashBankRp Receipt

                        // The CTE collects every series code whose first 5, 6, 7 or 8 characters
                        // equal the same-length slice of some voucher number starting at its third
                        // character. For example, voucher 01ABC12345 gives slice ABC12, which
                        // matches series code ABC12. The CTE is not limited to the requested
                        // voucher; the LIKE test at the end of the main query narrows it.
                        lcProcQuery.AppendFormat(" with tblseriescode as                                   ");
                        lcProcQuery.AppendFormat(" (select distinct tblseries.cseriescode as cbcode               ");
                        lcProcQuery.AppendFormat("    from tblseries, tblcashbankrp                               ");
                        lcProcQuery.AppendFormat("   where tblseries.nfirmnumber = {0}                    ", vFirmNumber);
                        lcProcQuery.AppendFormat("     and (substr(tblseries.cseriescode, 1, 5) =                 ");
                        lcProcQuery.AppendFormat("         substr(tblcashbankrp.cvouchernumber, 3, 5) or          ");
                        lcProcQuery.AppendFormat("         substr(tblseries.cseriescode, 1, 6) =                  ");
                        lcProcQuery.AppendFormat("         substr(tblcashbankrp.cvouchernumber, 3, 6) or          ");
                        lcProcQuery.AppendFormat("         substr(tblseries.cseriescode, 1, 7) =                  ");
                        lcProcQuery.AppendFormat("         substr(tblcashbankrp.cvouchernumber, 3, 7) or          ");
                        lcProcQuery.AppendFormat("         substr(tblseries.cseriescode, 1, 8) =                  ");
                        lcProcQuery.AppendFormat("         substr(tblcashbankrp.cvouchernumber, 3, 8))            ");
                        // Limits the codes to receipt series of the requested financial year, so
                        // codes of other types or years cannot match.
                        lcProcQuery.AppendFormat("     and tblseries.cseriestag = 'RE'                            ");
                        lcProcQuery.AppendFormat("     and tblseries.cfinancialyear = '{0}')              ", VCurrentYear);

                        // The receipt header carries a fixed text in place of a cheque number, so
                        // TblMain keeps the same column names as in the payment case.
                        lcProcQuery.AppendFormat("select tblcompany.ndpid,dcashbankdate,tblcashbankrp.caccountcode,");
                        lcProcQuery.AppendFormat(" tblcashbankrp.cbranchcode, nvoucheramount,'Not Applicable In Receipt' as cchequenumber,");
                        lcProcQuery.AppendFormat("cdebitcredit,ccontraentry,cbranchname , caccountname, ");
                        lcProcQuery.AppendFormat(" tblseriescode.cbcode as cseriescode,  ");
                        // Takes the voucher number after the two leading characters and the series
                        // code, then converts it to a number. For 01ABC12345 with code ABC12,
                        // substr from position 3+5=8 gives 345. If the remainder is not numeric,
                        // to_number fails and the query raises an error.
                        lcProcQuery.AppendFormat(" to_number(substr(tblcashbankrp.cvouchernumber, 3 + length(tblseriescode.cbcode))) as nvoucherno ");
                        lcProcQuery.AppendFormat(" From tblcashbankrp, tblbrmast, tblgeneralacct,tblcompany ,tblseriescode ");
                        lcProcQuery.AppendFormat(" Where tblcashbankrp.nfirmnumber = {0} ", vFirmNumber);
                        lcProcQuery.AppendFormat(" and tblcashbankrp.nfirmnumber = tblcompany.nfirmnumber ");
                        // Exact match on the requested voucher; creceiptpayment R then keeps only
                        // receipts, since payments share tblcashbankrp.
                        lcProcQuery.AppendFormat(" and cvouchernumber='{0}' ", vVouchNumber);
                        lcProcQuery.AppendFormat(" and creceiptpayment='R'");
                        lcProcQuery.AppendFormat(" and tblbrmast.nfirmnumber= {0}", vFirmNumber);
                        lcProcQuery.AppendFormat(" and tblgeneralacct.nfirmnumber= {0}", vFirmNumber);
                        lcProcQuery.AppendFormat(" and tblcashbankrp.nfirmnumber=tblbrmast.nfirmnumber ");
                        lcProcQuery.AppendFormat(" and tblcashbankrp.cbranchcode=tblbrmast.cbranchcode ");
                        lcProcQuery.AppendFormat(" and tblcashbankrp.nfirmnumber=tblgeneralacct.nfirmnumber ");
                        lcProcQuery.AppendFormat(" and tblcashbankrp.caccountcode=tblgeneralacct.caccountcode ");
                        lcProcQuery.AppendFormat(" and tblcashbankrp.cfinancialyear='{0}' ", VCurrentYear);
                        // Keeps only series codes that are a prefix of the voucher text after its
                        // first two characters. If two codes both qualify, for example ABC12 and
                        // ABC123 for 01ABC12345, the header comes back once per code, each with
                        // its own nvoucherno.
                        lcProcQuery.AppendFormat("  and substr(tblcashbankrp.cvouchernumber, 3) like trim(tblseriescode.cbcode) || '%' ");

                        #endregion
                        break;
                    case "PY":
                        #region CashBankRp Payment

                        // Same structure as the receipt branch, except for the PY series tag, the
                        // stored cheque number and creceiptpayment P.
                        lcProcQuery.AppendFormat(" with tblseriescode as                                   ");
                        lcProcQuery.AppendFormat(" (select distinct tblseries.cseriescode as cbcode               ");
                        lcProcQuery.AppendFormat("    from tblseries, tblcashbankrp                               ");
                        lcProcQuery.AppendFormat("   where tblseries.nfirmnumber = {0}                    ", vFirmNumber);
                        lcProcQuery.AppendFormat("     and (substr(tblseries.cseriescode, 1, 5) =                 ");
                        lcProcQuery.AppendFormat("         substr(tblcashbankrp.cvouchernumber, 3, 5) or          ");
                        lcProcQuery.AppendFormat("         substr(tblseries.cseriescode, 1, 6) =                  ");
                        lcProcQuery.AppendFormat("         substr(tblcashbankrp.cvouchernumber, 3, 6) or          ");
                        lcProcQuery.AppendFormat("         substr(tblseries.cseriescode, 1, 7) =                  ");
                        lcProcQuery.AppendFormat("         substr(tblcashbankrp.cvouchernumber, 3, 7) or          ");
                        lcProcQuery.AppendFormat("         substr(tblseries.cseriescode, 1, 8) =                  ");
                        lcProcQuery.AppendFormat("         substr(tblcashbankrp.cvouchernumber, 3, 8))            ");
                        lcProcQuery.AppendFormat("     and tblseries.cseriestag = 'PY'                            ");
                        lcProcQuery.AppendFormat("     and tblseries.cfinancialyear = '{0}')              ", VCurrentYear);

                        lcProcQuery.AppendFormat("select tblcompany.ndpid, dcashbankdate, ");
                        lcProcQuery.AppendFormat(" tblcashbankrp.caccountcode, ");
                        lcProcQuery.AppendFormat(" tblcashbankrp.cbranchcode, ");
                        lcProcQuery.AppendFormat(" nvoucheramount, ");
                        lcProcQuery.AppendFormat(" cchequenumber, ");
                        lcProcQuery.AppendFormat(" cdebitcredit, ");
                        lcProcQuery.AppendFormat(" ccontraentry, ");
                        lcProcQuery.AppendFormat(" cbranchname, ");
                        lcProcQuery.AppendFormat(" caccountname, ");
                        lcProcQuery.AppendFormat(" tblseriescode.cbcode as cseriescode,  ");
                        // Same derivation as for receipts: voucher text from position 3 plus the
                        // series-code length, converted to a number.
                        lcProcQuery.AppendFormat(" to_number(substr(tblcashbankrp.cvouchernumber, 3 + length(tblseriescode.cbcode))) as nvoucherno ");
                        lcProcQuery.AppendFormat(" From tblcashbankrp, tblbrmast, tblgeneralacct,tblcompany,tblseriescode ");
                        lcProcQuery.AppendFormat(" Where tblcashbankrp.nfirmnumber = {0} ", vFirmNumber);
                        lcProcQuery.AppendFormat(" and tblcashbankrp.nfirmnumber = tblcompany.nfirmnumber ");
                        lcProcQuery.AppendFormat(" and cvouchernumber= '{0}' ", vVouchNumber);
                        // P selects payments; the rest of the filter matches the receipt case.
                        lcProcQuery.AppendFormat(" and creceiptpayment='P' ");
                        lcProcQuery.AppendFormat(" and tblbrmast.nfirmnumber={0} ", vFirmNumber);
                        lcProcQuery.AppendFormat(" and tblgeneralacct.nfirmnumber={0} ", vFirmNumber);
                        lcProcQuery.AppendFormat(" and tblcashbankrp.nfirmnumber=tblbrmast.nfirmnumber ");
                        lcProcQuery.AppendFormat(" and tblcashbankrp.cbranchcode=tblbrmast.cbranchcode ");
                        lcProcQuery.AppendFormat(" and tblcashbankrp.nfirmnumber=tblgeneralacct.nfirmnumber ");
                        lcProcQuery.AppendFormat(" and tblcashbankrp.caccountcode=tblgeneralacct.caccountcode ");
                        lcProcQuery.AppendFormat(" and tblcashbankrp.cfinancialyear='{0}' ", VCurrentYear);
                        lcProcQuery.AppendFormat("  and substr(tblcashbankrp.cvouchernumber, 3) like trim(tblseriescode.cbcode) || '%' ");

                        #endregion  
                        break;
                    case "JV":
                        #region Journal
                        // Oracle one-row placeholder, so TblMain still receives a valid query for
                        // journals; the journal data itself is built below as the detail query.
                        lcProcQuery.AppendFormat("select 1 from dual");
                        break;
                    #endregion
                }

                #region Journal
                lcQuery = new StringBuilder();

                // For JV, the detail query returns the journal lines with the series code and
                // voucher number. For every other type, including unknown ones, it returns
                // cash-bank detail lines.
                if (VTrType == "JV")
                {
                    // Series-code CTE as in the cash-bank branches, but matched against
                    // tbljournal.cjournalvoucher and the JV tag.
                    lcQuery.AppendFormat("  with tblseriescode as                                             ");
                    lcQuery.AppendFormat("  (select distinct tblseries.cseriescode as cbcode                  ");
                    lcQuery.AppendFormat("     from tblseries, tbljournal                                     ");
                    lcQuery.AppendFormat("    where tblseries.nfirmnumber = {0}                          ", vFirmNumber);
                    lcQuery.AppendFormat("      and (substr(tblseries.cseriescode, 1, 5) =                    ");
                    lcQuery.AppendFormat("          substr(tbljournal.cjournalvoucher, 3, 5) or               ");
                    lcQuery.AppendFormat("          substr(tblseries.cseriescode, 1, 6) =                     ");
                    lcQuery.AppendFormat("          substr(tbljournal.cjournalvoucher, 3, 6) or               ");
                    lcQuery.AppendFormat("          substr(tblseries.cseriescode, 1, 7) =                     ");
                    lcQuery.AppendFormat("          substr(tbljournal.cjournalvoucher, 3, 7) or               ");
                    lcQuery.AppendFormat("          substr(tblseries.cseriescode, 1, 8) =                     ");
                    lcQuery.AppendFormat("          substr(tbljournal.cjournalvoucher, 3, 8))                 ");
                    lcQuery.AppendFormat("      and tblseries.cseriestag = 'JV'                               ");
                    lcQuery.AppendFormat("      and tblseries.cfinancialyear = '{0}')                   ", VCurrentYear);

                    lcQuery.AppendFormat(" Select tblcompany.ndpid,djournaldate, ");
                    lcQuery.AppendFormat("tbljournal.cbranchcode, ");
                    lcQuery.AppendFormat(" tbljournaldet.caccountcode, ");
                    lcQuery.AppendFormat(" njournaldebit,njournalcredit, ");
                    lcQuery.AppendFormat(" cjournaldebitcredit, ");
                    lcQuery.AppendFormat(" cjournaldescription, ");
                    lcQuery.AppendFormat(" njournalorder, ");
                    lcQuery.AppendFormat(" caccountname,tblbrmast.cbranchname as cbranchname,  ");
                    lcQuery.AppendFormat(" tblseriescode.cbcode  as cseriescode,              ");
                    // Same numbering rule as the cash-bank queries: cjournalvoucher from position
                    // 3 plus the code length, as a number.
                    lcQuery.AppendFormat(" to_number(substr(tbljournal.cjournalvoucher, 3 + length(tblseriescode.cbcode))) as nvoucherno ");

                    lcQuery.AppendFormat(" From tbljournal,tbljournaldet,tblgeneralacct,tblcompany,tblbrmast,tblseriescode ");
                    lcQuery.AppendFormat(" where tbljournal.nfirmnumber={0} ", vFirmNumber);
                    lcQuery.AppendFormat(" and tbljournal.nfirmnumber = tblcompany.nfirmnumber ");
                    lcQuery.AppendFormat(" AND tbljournaldet.nfirmnumber={0} ", vFirmNumber);
                    // Header and detail lines are joined on voucher, financial year and firm, so
                    // each journal line of the requested voucher gives one row.
                    lcQuery.AppendFormat(" and tbljournal.cjournalvoucher= '{0}' ", vVouchNumber);
                    lcQuery.AppendFormat(" and tbljournal.cfinancialyear= '{0}' ", VCurrentYear);
                    lcQuery.AppendFormat(" AND tbljournal.cjournalvoucher=tbljournaldet.cjournalvoucher ");
                    lcQuery.AppendFormat(" and tbljournal.cfinancialyear=tbljournaldet.cfinancialyear ");
                    lcQuery.AppendFormat(" and tbljournal.nfirmnumber=tbljournaldet.nfirmnumber  ");
                    lcQuery.AppendFormat(" and tbljournaldet.caccountcode=tblgeneralacct.caccountcode ");
                    lcQuery.AppendFormat(" and tbljournaldet.nfirmnumber=tblgeneralacct.nfirmnumber ");
                    // The Oracle (+) outer join keeps journal lines whose branch has no tblbrmast
                    // row; cbranchname is then null.
                    lcQuery.AppendFormat(" and tbljournal.cbranchcode=tblbrmast.cbranchcode(+) ");
                    lcQuery.AppendFormat(" and tbljournal.nfirmnumber=tblbrmast.nfirmnumber(+) ");
                    lcQuery.AppendFormat("  and substr(tbljournal.cjournalvoucher, 3) like trim(tblseriescode.cbcode) || '%' ");
                    // Returns the lines in their stored journal order, not in table order.
                    lcQuery.AppendFormat(" order by njournalorder ");
                }
                else
                {
                    // lpad to the code's length plus one adds a single leading space, for example
                    // 1001 becomes " 1001". The aliases below rename the cash-bank amount, side
                    // and description columns to the journal names, so TblDet has the same column
                    // names for both kinds of voucher.
                    lcQuery.AppendFormat("select tblcompany.ndpid,lpad(tblcashbankdet.caccountcode, (length(tblcashbankdet.caccountcode) + 1)) as caccountcode, tblgeneralacct.caccountname,tblcashbankrp.cbranchcode, ");
                    lcQuery.AppendFormat(" ndebitamount as njournaldebit, ncreditamount as njournalcredit, tblcashbankdet.cdebitcredit as cjournaldebitcredit, creceiptchequeno, cbankcode, cbankaccountnumber, centrydescription as cjournaldescription,tblbrmast.cbranchname as cbranchname");
                    lcQuery.AppendFormat(" from tblcashbankdet, tblgeneralacct, tblcashbankrp,tblcompany,tblbrmast ");
                    lcQuery.AppendFormat(" where tblcashbankdet.nfirmnumber ={0}", vFirmNumber);
                    lcQuery.AppendFormat(" and tblcashbankdet.nfirmnumber=tblcompany.nfirmnumber ");
                    lcQuery.AppendFormat(" and tblgeneralacct.nfirmnumber = {0}", vFirmNumber);
                    lcQuery.AppendFormat(" and tblcashbankdet.cvouchernumber = '{0}' ", vVouchNumber);
                    lcQuery.AppendFormat(" and tblcashbankdet.cfinancialyear ='{0}' ", VCurrentYear);
                    lcQuery.AppendFormat(" and tblcashbankdet.nfirmnumber = tblgeneralacct.nfirmnumber ");
                    lcQuery.AppendFormat(" and tblcashbankdet.caccountcode = tblgeneralacct.caccountcode ");
                    lcQuery.AppendFormat(" and tblcashbankrp.cvouchernumber=tblcashbankdet.cvouchernumber ");
                    lcQuery.AppendFormat(" and tblcashbankrp.nfirmnumber=tblcashbankdet.nfirmnumber ");
                    lcQuery.AppendFormat(" and tblcashbankrp.cfinancialyear=tblcashbankdet.cfinancialyear ");
                    // Drops the detail lines posted to the header account, so TblDet lists only
                    // the contra accounts of the receipt or payment.
                    lcQuery.AppendFormat(" and tblcashbankdet.caccountcode !=tblcashbankrp.caccountcode ");
                    // Outer join on branch, as in the journal query, so a missing branch does not
                    // remove lines.
                    lcQuery.AppendFormat(" and tblcashbankrp.cbranchcode=tblbrmast.cbranchcode(+) ");
                    lcQuery.AppendFormat(" and tblcashbankrp.nfirmnumber=tblbrmast.nfirmnumber(+) ");
                    // Keeps the detail lines in their stored entry order.
                    lcQuery.AppendFormat(" order by norderentrynumber ");
                }
                #endregion

                // The first entry, TblMain, holds the header query and the second, TblDet, holds
                // the detail query; these names are what ExecuteQueryUsingThread is given for the
                // two results.
                List<lcQueryList> lcQueryLists = new List<lcQueryList>();
                lcQueryList partiesQuryList = new lcQueryList();
                lcQueryList caseDetailsList = new lcQueryList();

                // Main Query
                partiesQuryList.lcQuery = lcProcQuery.ToString();
                partiesQuryList.lcTableName = "TblMain";

                // Main Details
                caseDetailsList.lcQuery = lcQuery.ToString();
                caseDetailsList.lcTableName = "TblDet";

                lcQueryLists.Add(partiesQuryList);
                lcQueryLists.Add(caseDetailsList);

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query 1 : " + lcProcQuery.ToString() + Environment.NewLine + "Query 2 : " + lcQuery.ToString();
                }

                // Runs only after both query texts are complete. Any exception from here goes to
                // the catch block, and the return below is skipped.
                ExecuteQueryUsingThread(lcQueryLists);

                // After execution returns, the message starts with OK and carries both query texts
                // under the labels Query 1 and Query 2.
                lcErrorMessage = "OK" + Environment.NewLine + "Query 1 : " + lcProcQuery.ToString() + Environment.NewLine + "Query 2 : " + lcQuery.ToString();

                if (lbReturnError)
                {
                    // With lbReturnError set, the message keeps OK but uses a single Query label,
                    // with the two texts on separate lines.
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + lcProcQuery.ToString() + Environment.NewLine + lcQuery.ToString();
                }

                // Returns the class-level DataSet after execution.
                return loDataSet;

            }
            catch (Exception ex)
            {
                // The message is written straight into the caller's ref variable, so the caller
                // still sees it even though the exception is rethrown below.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    // Only the label is appended here; no query text is added.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : ";
                }
                // A bare throw rethrows the original exception with its stack trace intact, so the
                // caller gets the error, not a null DataSet.
                throw;
            }
        }
    }
}
