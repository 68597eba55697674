/*
 * Builds two Oracle reports for the Velmera library object passed in, using the open connection it
 * holds and its error-message field as the result channel. getServicetaxPayable sums brokerage and
 * charge amounts per exchange and client across Sauda, Fosauda and a bill-charges table, then adds
 * service tax and two percentage levies. getClientbankdetails lists Clientbank rows for the
 * caller's firm and financial year, narrowed by branch and hierarchy filters taken from the same
 * object. Both build SQL text by concatenation, run it through an OracleDataAdapter stored on
 * loVelmera, and write "99~<row count>" on success or an "01~" message on failure. The caller must
 * open gcConn first; the service-tax method leaves it closed on every return, while the
 * bank-details method leaves it open on some returns.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using Oracle.ManagedDataAccess.Client;
using System.Reflection;
using Microsoft.VisualBasic;
using AldeRia;
using Velmera;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns one row per exchange and client with summed brokerage, transaction charges, Sebi
        /// fees and the three derived tax columns, or null on any failure with the reason in
        /// loVelmera.gcErrormessage. tcMultiFirm, tcTrxcharge and tcSebiFees are comma-separated
        /// code lists, each expected to end with a comma (see the trimming below). tcScripcharges
        /// chooses which charge table feeds the two fee columns, and tcFinancialyear picks the year
        /// of the service-tax rate. Both dates are inclusive bounds.
        /// </summary>
        public DataTable getServicetaxPayable(DateTime tdFromdate, DateTime tdTodate, string tcScripcharges, string tcTrxcharge, string tcSebiFees,
                                               string tcMultiFirm, string tcFinancialyear, Velmera.ldclasslibrary loVelmera)
        {
            // Declared outside the try so the catch block can pass whatever SQL text was built so
            // far to the error log.
            string lcStr = string.Empty;
            try
            {
                // Checked first: without an open connection the method returns null at once and
                // has nothing to close.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";

                    return null;
                }
                // A 32-bit process on a 64-bit operating system is refused; the connection is
                // closed here since no query will follow.
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                string lcmultfirm = "";
                if (tcMultiFirm.Trim() != string.Empty)
                {
                    // Doubles single quotes so a quote inside a code cannot end the SQL literal,
                    // then turns each comma into ',' so every code sits in its own quoted literal.
                    lcmultfirm = lcmultfirm + " '" + tcMultiFirm.Replace("'", "''").Replace(",", "','");
                }
                // Strips the dangling tail of the list. Worked through: "F1,F2," becomes "
                // 'F1','F2','", trimmed to "'F1','F2','" (11 characters), and Substring(0, 9)
                // keeps "'F1','F2'". Without the trailing comma the last code is cut instead:
                // "F1,F2" ends as "'F1','". A blank list leaves an empty string, so the negative
                // length makes Substring throw and the catch returns null.
                lcmultfirm = lcmultfirm.Trim().Substring(0, lcmultfirm.Trim().Length - 2);

                string lcChargeCodeTransaction = "";
                if (tcTrxcharge.Trim() != string.Empty)
                {
                    lcChargeCodeTransaction = lcChargeCodeTransaction + " '" + tcTrxcharge.Replace("'", "''").Replace(",", "','");
                }
                // Same quoting and trimming as the firm list, so tcTrxcharge also needs its
                // trailing comma and may not be blank.
                lcChargeCodeTransaction = lcChargeCodeTransaction.Trim().Substring(0, lcChargeCodeTransaction.Trim().Length - 2);
                string lcChargeCodeSebi = "";
                if (tcSebiFees.Trim() != string.Empty)
                {
                    lcChargeCodeSebi = lcChargeCodeSebi + " '" + tcSebiFees.Replace("'", "''").Replace(",", "','");
                }
                // Same rule again for tcSebiFees: trailing comma required, blank input ends in the
                // catch block.
                lcChargeCodeSebi = lcChargeCodeSebi.Trim().Substring(0, lcChargeCodeSebi.Trim().Length - 2);
                // The year goes in as a single plain literal, so it needs no comma handling; null
                // becomes an empty string here, whereas a null code list above throws on Trim.
                string lcFinancialyear = (tcFinancialyear ?? string.Empty).Replace("'", "''");
                // Filled by the adapter below; its column names come from the aliases of whichever
                // query is chosen.
                DataTable loDt = new DataTable();

                // "Y" takes fee amounts from Billinclusivecharges.nTotalamount keyed by
                // cChargecode; any other value, including "y" or null, takes them from Billcharges
                // as Quantity*Market keyed by Compcode. Both branches share the brokerage arms and
                // the joins to Ldfibs and tblExchangeparameters.
                if (tcScripcharges == "Y")
                {
                    lcStr = "";

                    // Outer query re-sums the union rows per exchange and client, so a client's
                    // Sauda, Fosauda and charge rows collapse into one output row.
                    lcStr += "Select tblSauda.cExchcode as cExchangecode, ";
                    lcStr += "       tblSauda.cClientcode as cClientCode, ";
                    lcStr += "       Ldfibs.Fibsacct as cClientname, ";
                    lcStr += "       Sum(tblSauda.nBrokerage) as nBrokerage, ";
                    lcStr += "       Sum(tblSauda.nTxncharge) as nTxncharge, ";
                    lcStr += "       Sum(tblSauda.nSebifees) as nSebifees, ";
                    // Tax is applied row by row before summing, using the rate joined from
                    // tblExchangeparameters. Example: brokerage 1000 at nServicetax 10 gives nStax
                    // 100, nEdcess 20 and nShe 10.
                    lcStr += "       Sum(tblSauda.nBrokerage*(tblExchangeparameters.nServicetax/100)) as nStax, ";
                    // Oracle evaluates 2/100 and 1/100 as the decimals 0.02 and 0.01, so these two
                    // columns are 2% and 1% of brokerage and do not depend on the exchange rate.
                    lcStr += "       Sum(tblSauda.nBrokerage*(2/100)) as nEdcess, ";
                    lcStr += "       Sum(tblSauda.nBrokerage*(1/100)) as nShe ";
                    lcStr += "From ";
                    // First union arm: brokerage from Sauda per exchange and client; both fee
                    // columns are zero here so that only the charges arm fills them.
                    lcStr += "   (Select Sauda.Exchcode as cExchcode, ";
                    lcStr += "           Sauda.Oowncode as cClientcode, ";
                    // Per row, brokerage is a rate difference times quantity plus Brokpercontract.
                    // Buysell 'B' uses Final_rat1 minus the base rate, anything else uses base
                    // rate minus Final_rat1; Saudatype 'B/' takes Oldrate as the base rate, other
                    // types take Market; Parentbroker 'Y' flips the sign. Example: a 'B' row, not
                    // 'B/', not parent, Quantity 100, Market 50, Final_rat1 50.5 and
                    // Brokpercontract 10 gives 100*0.5+10 = 60.
                    lcStr += "           Sum((Decode(Sauda.Parentbroker,'Y', ";
                    lcStr += "                  Decode(Sauda.Buysell,'B',Decode(Sauda.Saudatype,'B/',";
                    lcStr += "                       Sauda.Quantity * -1 *(Sauda.Oldrate - Sauda.Final_rat1),Sauda.Quantity * -1 *";
                    lcStr += "                  (Sauda.Market - Sauda.Final_rat1)),Decode(Sauda.Saudatype,'B/',Sauda.Quantity * -1 * ";
                    lcStr += "                       (Sauda.Final_rat1 - Sauda.Oldrate),Sauda.Quantity * -1 * ";
                    lcStr += "                            (Sauda.Final_rat1 - Sauda.Market))),";
                    lcStr += "                  Decode(Sauda.Buysell,'B',Decode(Sauda.Saudatype,'B/',";
                    lcStr += "                       Sauda.Quantity *(Sauda.Final_rat1 - Sauda.Oldrate),";
                    lcStr += "                            Sauda.Quantity *(Sauda.Final_rat1 - Sauda.Market)),";
                    lcStr += "                  Decode(Sauda.Saudatype,'B/',Sauda.Quantity *";
                    lcStr += "                       (Sauda.Oldrate - Sauda.Final_rat1),Sauda.Quantity * ";
                    lcStr += "                            (Sauda.Market - Sauda.Final_rat1)))))+";
                    lcStr += "                  Sauda.Brokpercontract) as nBrokerage, ";
                    lcStr += "           0 as nTxncharge, ";
                    lcStr += "           0 as nSebifees ";
                    lcStr += "From Sauda Sauda ";
                    // lcmultfirm is pasted in unquoted because it already carries its own quotes.
                    lcStr += "     Where Sauda.Firmnumber in (" + lcmultfirm + ") ";
                    // Both ends are inclusive. to_date with only a day part means midnight, so a
                    // Dtoftran on tdTodate that carries a later time of day falls outside the
                    // range.
                    lcStr += "       and Sauda.Dtoftran >= to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "       and Sauda.Dtoftran <= to_date('" + tdTodate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "       and Sauda.Orignalno = 0 ";
                    lcStr += "group by ";
                    lcStr += "      Sauda.Exchcode, ";
                    lcStr += "      Sauda.Oowncode ";

                    lcStr += "Union All ";

                    // Second arm: the same brokerage formula over Fosauda, with nValuebrokerage
                    // added per row on top of the sign-adjusted difference and Brokpercontract.
                    lcStr += "    Select Fosauda.Exchcode as cExchcode, ";
                    lcStr += "           Fosauda.Oowncode as cClientcode, ";
                    lcStr += "           Sum(((Decode(Fosauda.Parentbroker,'Y', ";
                    lcStr += "                     Decode(Fosauda.Buysell,'B',Decode(Fosauda.Saudatype,";
                    lcStr += "                          'B/',Fosauda.Quantity * -1 *(Fosauda.Oldrate - Fosauda.Final_rat1),Fosauda.Quantity * -1 *";
                    lcStr += "                     (Fosauda.Market - Fosauda.Final_rat1)), ";
                    lcStr += "                 Decode(Fosauda.Saudatype,'B/',Fosauda.Quantity * -1 *";
                    lcStr += "                          (Fosauda.Final_rat1 - Fosauda.Oldrate),Fosauda.Quantity * -1 * ";
                    lcStr += "                               (Fosauda.Final_rat1 - Fosauda.Market))),";
                    lcStr += "                 Decode(Fosauda.Buysell,'B',Decode(Fosauda.Saudatype,'B/', ";
                    lcStr += "                          Fosauda.Quantity *(Fosauda.Final_rat1 - Fosauda.Oldrate),";
                    lcStr += "                                   Fosauda.Quantity *(Fosauda.Final_rat1 - Fosauda.Market)), ";
                    lcStr += "                 Decode(Fosauda.Saudatype,'B/',";
                    lcStr += "                     Fosauda.Quantity *(Fosauda.Oldrate - Fosauda.Final_rat1), ";
                    lcStr += "                          Fosauda.Quantity *(Fosauda.Market - Fosauda.Final_rat1))))) +";
                    lcStr += "                 Fosauda.Brokpercontract)+Fosauda.nValuebrokerage) as nBrokerage, ";
                    lcStr += "            0 as nTxncharge, ";
                    lcStr += "            0 as nSebifees ";
                    lcStr += "From Fosauda Fosauda ";
                    lcStr += "     Where Fosauda.Firmnumber in (" + lcmultfirm + ") ";
                    lcStr += "       and Fosauda.Dtoftran >= to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "       and Fosauda.Dtoftran <= to_date('" + tdTodate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "       and Fosauda.Orignalno = 0 ";
                    lcStr += "group by Fosauda.Exchcode, ";
                    lcStr += "         Fosauda.Oowncode ";

                    lcStr += "Union All ";

                    // Third arm: charges only, with brokerage fixed at 0.
                    lcStr += "    Select Billinclusivecharges.Exchcode as cExchcode, ";
                    lcStr += "           Billinclusivecharges.Oowncode as cClientcode,";
                    lcStr += "           0 as nBrokerage, ";
                    // Grouping includes cChargecode, so each group has a single code for the CASE
                    // to test. A group's total lands in nTxncharge, in nSebifees, in both when the
                    // code appears in both lists, or in neither, leaving a row of zeros.
                    lcStr += "           (Case ";
                    lcStr += "               When Billinclusivecharges.cChargecode in (" + lcChargeCodeTransaction + ") Then ";
                    lcStr += "                    Sum(Billinclusivecharges.nTotalamount) ";
                    lcStr += "               Else ";
                    lcStr += "                    0 ";
                    lcStr += "               End) as nTxncharge,";
                    lcStr += "           (Case ";
                    lcStr += "               When Billinclusivecharges.cChargecode in (" + lcChargeCodeSebi + ") Then ";
                    lcStr += "                    Sum(Billinclusivecharges.nTotalamount) ";
                    lcStr += "               Else ";
                    lcStr += "                    0 ";
                    lcStr += "               End) as nSebifees ";
                    lcStr += "From Billinclusivecharges Billinclusivecharges ";
                    lcStr += "     Where Billinclusivecharges.Firmnumber in(" + lcmultfirm + ") ";
                    lcStr += "       and Billinclusivecharges.Dtoftran >= to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "       and Billinclusivecharges.Dtoftran <= to_date('" + tdTodate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "group by ";
                    lcStr += "      Billinclusivecharges.Exchcode, ";
                    lcStr += "      Billinclusivecharges.Oowncode, ";
                    lcStr += "      Billinclusivecharges.cChargecode) tblSauda, ";

                    // Reduces Ldfibs to one row per client code with Max(Fibsacct) as the name, so
                    // the join cannot multiply a client's amounts when several Ldfibs rows share
                    // that code across the listed firms.
                    lcStr += "(Select Ldfibs.Oowncode as Oowncode, ";
                    lcStr += "        Max(Ldfibs.Fibsacct) as Fibsacct ";
                    lcStr += "From Ldfibs Ldfibs ";
                    lcStr += "     Where Ldfibs.Firmnumber in (" + lcmultfirm + ") ";
                    lcStr += "group by ";
                    lcStr += "      Ldfibs.Oowncode) Ldfibs, ";

                    // One service-tax rate per exchange for the given financial year, with Max
                    // taken when the listed firms hold different rates.
                    lcStr += "(Select tblExchangeparameters.cExchangecode as cExchangecode, ";
                    lcStr += "        Max(tblExchangeparameters.nServicetax) as nServicetax ";
                    lcStr += "From tblExchangeparameters tblExchangeparameters ";
                    lcStr += "     Where tblExchangeparameters.cFirmnumber in (" + lcmultfirm + ") and ";
                    lcStr += "           tblExchangeparameters.cFayear = '" + lcFinancialyear + "' ";
                    lcStr += "group by ";
                    lcStr += "      tblExchangeparameters.cExchangecode) tblExchangeparameters ";


                    // These comma joins act as inner joins: a client missing from Ldfibs, or an
                    // exchange with no tblExchangeparameters row for that year, drops out of the
                    // report.
                    lcStr += "Where tblSauda.cClientcode=Ldfibs.Oowncode ";
                    lcStr += "      and tblSauda.cExchcode = tblExchangeparameters.cExchangecode ";
                    lcStr += "group by ";
                    lcStr += "      tblSauda.cExchcode, ";
                    lcStr += "      tblSauda.cClientcode, ";
                    lcStr += "      Ldfibs.Fibsacct ";
                    // Ordinal 3 is cClientname, so rows come back sorted by client name.
                    lcStr += "Order by 3 ";
                }
                else
                {
                    // Same shape as the branch above; only the charges arm differs. Here the
                    // transaction-charge alias is Txncharge, so a caller reading it by name sees a
                    // different column name than in the "Y" branch.
                    lcStr = "";

                    lcStr += "Select tblSauda.cExchcode as cExchangeCode, ";
                    lcStr += "       tblSauda.cClientcode as cClientcode, ";
                    lcStr += "       Ldfibs.Fibsacct as cClientname, ";
                    lcStr += "       Sum(tblSauda.nBrokerage) as nBrokerage, ";
                    lcStr += "       Sum(tblSauda.nTxncharge) as Txncharge, ";
                    lcStr += "       Sum(tblSauda.nSebifees) as nSebifees,";
                    lcStr += "       Sum(tblSauda.nBrokerage*(tblExchangeparameters.nServicetax/100)) as nSTax,";
                    lcStr += "       Sum(tblSauda.nBrokerage*(2/100)) as nEDcess,";
                    lcStr += "       Sum(tblSauda.nBrokerage*(1/100)) as nShe ";
                    lcStr += "From ";
                    lcStr += "   (Select Sauda.Exchcode as cExchcode, ";
                    lcStr += "           Sauda.Oowncode as cClientcode,";
                    lcStr += "           Sum((Decode(Sauda.Parentbroker,'Y', ";
                    lcStr += "                   Decode(Sauda.Buysell,'B',Decode(Sauda.Saudatype,";
                    lcStr += "                          'B/',Sauda.Quantity * -1 *(Sauda.Oldrate - Sauda.Final_rat1),Sauda.Quantity * -1 *";
                    lcStr += "                                (Sauda.Market - Sauda.Final_rat1)), ";
                    lcStr += "                   Decode(Sauda.Saudatype,'B/',Sauda.Quantity * -1 *";
                    lcStr += "                         (Sauda.Final_rat1 - Sauda.Oldrate),Sauda.Quantity * -1 * ";
                    lcStr += "                                (Sauda.Final_rat1 - Sauda.Market))),";
                    lcStr += "                   Decode(Sauda.Buysell,'B',Decode(Sauda.Saudatype,'B/',Sauda.Quantity *";
                    lcStr += "                         (Sauda.Final_rat1 - Sauda.Oldrate),Sauda.Quantity * ";
                    lcStr += "                                (Sauda.Final_rat1 - Sauda.Market)),";
                    lcStr += "                   Decode(Sauda.Saudatype,'B/',Sauda.Quantity *(Sauda.Oldrate - Sauda.Final_rat1),";
                    lcStr += "                          Sauda.Quantity *(Sauda.Market - Sauda.Final_rat1)))))+ ";
                    lcStr += "                   Sauda.Brokpercontract) as nBrokerage,";
                    lcStr += "           0 as nTxncharge, ";
                    lcStr += "           0 as nSebifees ";
                    lcStr += "From Sauda Sauda ";
                    lcStr += "     Where Sauda.Firmnumber in(" + lcmultfirm + ") ";
                    lcStr += "       and Sauda.Dtoftran >= to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "       and Sauda.Dtoftran <= to_date('" + tdTodate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "       and Sauda.Orignalno = 0 ";
                    lcStr += "group by ";
                    lcStr += "      Sauda.Exchcode, ";
                    lcStr += "      Sauda.Oowncode ";

                    lcStr += "Union All ";

                    lcStr += "   Select Fosauda.Exchcode as cExchcode, ";
                    lcStr += "          Fosauda.Oowncode as cClientcode, ";
                    lcStr += "          Sum(((Decode(Fosauda.Parentbroker,'Y', ";
                    lcStr += "                  Decode(Fosauda.Buysell,";
                    lcStr += "                       'B',Decode(Fosauda.Saudatype,'B/',Fosauda.Quantity * -1 *";
                    lcStr += "                             (Fosauda.Oldrate - Fosauda.Final_rat1),Fosauda.Quantity * -1 * ";
                    lcStr += "                                 (Fosauda.Market - Fosauda.Final_rat1)),";
                    lcStr += "                           Decode(Fosauda.Saudatype,'B/',Fosauda.Quantity * -1 * ";
                    lcStr += "                                 (Fosauda.Final_rat1 - Fosauda.Oldrate),";
                    lcStr += "                                     Fosauda.Quantity * -1 *(Fosauda.Final_rat1 - Fosauda.Market))),";
                    lcStr += "                  Decode(Fosauda.Buysell,'B',";
                    lcStr += "                           Decode(Fosauda.Saudatype,'B/',Fosauda.Quantity * ";
                    lcStr += "                                 (Fosauda.Final_rat1 - Fosauda.Oldrate),";
                    lcStr += "                                      Fosauda.Quantity *(Fosauda.Final_rat1 - Fosauda.Market)), ";
                    lcStr += "                  Decode(Fosauda.Saudatype,'B/',";
                    lcStr += "                           Fosauda.Quantity *(Fosauda.Oldrate - Fosauda.Final_rat1), ";
                    lcStr += "                                Fosauda.Quantity *(Fosauda.Market - Fosauda.Final_rat1))))) +";
                    lcStr += "                  Fosauda.Brokpercontract)+Fosauda.nValuebrokerage) as nBrokerage, ";
                    lcStr += "          0 as nTxncharge, ";
                    lcStr += "          0 as nSebifees ";
                    lcStr += "from Fosauda Fosauda ";
                    lcStr += "     Where Fosauda.Firmnumber in(" + lcmultfirm + ") ";
                    lcStr += "       and Fosauda.Dtoftran >= to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "       and Fosauda.Dtoftran <= to_date('" + tdTodate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "       and Fosauda.Orignalno = 0 ";
                    lcStr += "group by ";
                    lcStr += "      Fosauda.Exchcode, ";
                    lcStr += "      Fosauda.Oowncode ";

                    lcStr += "Union All ";

                    // Charges arm from Billcharges: the amount is Quantity*Market and the code
                    // tested is Compcode; grouping by Compcode keeps one code per group, as in the
                    // other branch.
                    lcStr += "    Select Billcharges.Exchcode as cExchcode, ";
                    lcStr += "           Billcharges.Oowncode as cClientcode, ";
                    lcStr += "           0 as nBrokerage,";
                    lcStr += "           (Case ";
                    lcStr += "               When Billcharges.Compcode in (" + lcChargeCodeTransaction + ") Then ";
                    lcStr += "                    Sum(Billcharges.Quantity * Billcharges.Market) ";
                    lcStr += "               Else ";
                    lcStr += "                    0 ";
                    lcStr += "               End) as nTxncharge,";
                    lcStr += "           (Case ";
                    lcStr += "               When Billcharges.Compcode in (" + lcChargeCodeSebi + ") Then ";
                    lcStr += "                    Sum(Billcharges.Quantity * Billcharges.Market) ";
                    lcStr += "               Else ";
                    lcStr += "                    0 ";
                    lcStr += "               End) as nSebifees ";
                    lcStr += "From Billcharges Billcharges ";
                    lcStr += "     Where Billcharges.Firmnumber in(" + lcmultfirm + ") ";
                    lcStr += "       and Billcharges.Dtoftran >= to_date('" + tdFromdate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "       and Billcharges.Dtoftran <= to_date('" + tdTodate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    lcStr += "group by ";
                    lcStr += "      Billcharges.Exchcode, ";
                    lcStr += "      Billcharges.Oowncode, ";
                    lcStr += "      Billcharges.Compcode) tblSauda,";

                    lcStr += "(Select Ldfibs.Oowncode as Oowncode, ";
                    lcStr += "        Max(Ldfibs.Fibsacct) as Fibsacct ";
                    lcStr += "From Ldfibs Ldfibs ";
                    lcStr += "     Where Ldfibs.Firmnumber in (" + lcmultfirm + ") ";
                    lcStr += "group by ";
                    lcStr += "      Ldfibs.Oowncode) Ldfibs, ";

                    lcStr += "(Select tblExchangeparameters.cExchangecode as cExchangecode, ";
                    lcStr += "        Max(tblExchangeparameters.nServicetax) as nServicetax ";
                    lcStr += "From tblExchangeparameters tblExchangeparameters ";
                    lcStr += "     Where tblExchangeparameters.cFirmnumber in (" + lcmultfirm + ") and ";
                    lcStr += "           tblExchangeparameters.cFayear = '" + lcFinancialyear + "' ";
                    lcStr += "group by ";
                    lcStr += "      tblExchangeparameters.cExchangecode) tblExchangeparameters ";


                    lcStr += "Where tblSauda.cClientcode=Ldfibs.Oowncode ";
                    lcStr += "      and tblSauda.cExchcode = tblExchangeparameters.cExchangecode ";
                    lcStr += "group by ";
                    lcStr += "      tblSauda.cExchcode, ";
                    lcStr += "      tblSauda.cClientcode, ";
                    lcStr += "      Ldfibs.Fibsacct ";
                    lcStr += "Order by 3 ";
                }

                // The adapter is stored on loVelmera, replacing any earlier one there, and Fill
                // runs the query on gcConn.
                loVelmera.moDataadapter = new OracleDataAdapter(lcStr, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDt);

                // "99~" plus the row count marks success; zero rows still counts as success here.
                loVelmera.gcErrormessage = "99~" + loDt.Rows.Count;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Returns a new table built from the default view; with no sort or filter set on
                // it, the table holds the same rows as loDt.
                return loDt.DefaultView.ToTable();
            }
            catch (Exception e)
            {
                // Error path: extract a line reference from the stack trace for the message.
                string lcLine = string.Empty;

                // The ":line" match must exist and not start at index 0; then everything after the
                // first ":line " is taken, which can run past the number into the rest of the
                // trace.
                if (System.Text.RegularExpressions.Regex.IsMatch(e.StackTrace, ":line") == true)
                {
                    if (System.Text.RegularExpressions.Regex.Match(e.StackTrace, ":line").Index > 0)
                    {
                        lcLine = Convert.ToString(e.StackTrace.Substring(e.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }
                loVelmera.gcErrormessage = "01~Error Description : " + e.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line No : " + lcLine;
                // Logged under the name "getServicetaxpayable" with the raw firm list and the SQL
                // text, which is still empty when the failure came before a query was built.
                loVelmera.WriteToErrorLog("getServicetaxpayable", e.StackTrace, loVelmera.gcErrormessage, tcMultiFirm, " ", lcStr);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Every failure ends here with null; the detail lives only in gcErrormessage.
                return null;
            }
        }

        /// <summary>
        /// Returns Clientbank rows with bank fields and product description for loVelmera's firm
        /// and financial year, or null with the reason in gcErrormessage. Only a tnAngleselection
        /// of 1 or -1 builds a query, and tcMainstring is extra SQL appended to its WHERE clause.
        /// The client set is narrowed through Ldfibs columns according to the branch and filter
        /// flags held on loVelmera.
        /// </summary>
        public DataTable getClientbankdetails(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {
            string lcStr = string.Empty;
            DataTable loDt;
            string lcFilterString;
            int lnLoop;
            // Holds the parsed source line number for the error message; stays zero when none is
            // found.
            int lnLine = 0;
            try
            {
                // Here the bitness check runs before the connection check, so a 32-bit process is
                // refused even without an open connection.
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                loDt = new DataTable();

                lcFilterString = string.Empty;
                // Branch restriction applies only when gcBranchid starts with "T" and is not
                // "TCPIP"; otherwise lcFilterString stays empty and every client of the firm
                // qualifies. An empty gcBranchid makes Substring throw, which the catch turns into
                // a null result.
                if (loVelmera.gcBranchid.Substring(0, 1) == "T" && loVelmera.gcBranchid != "TCPIP")
                {
                    // gnSubho of 1 allows a list of branches; any other value restricts to the
                    // single gcBranchcode.
                    if (loVelmera.gnSubho == 1)
                    {
                        lcFilterString = " and (";
                        // Builds an OR group over gaSubbranchho. Example: {"B1","B2",""} gives "
                        // and ( Ldfibs.Brcode='B1'  or  Ldfibs.Brcode='B2' )".
                        for (lnLoop = 0; lnLoop <= loVelmera.gaSubbranchho.Length - 1; lnLoop++)
                        {
                            lcFilterString = lcFilterString + " Ldfibs.Brcode='" + loVelmera.gaSubbranchho[lnLoop] + "' ";

                            // Looks one entry ahead: another non-blank code adds " or ", while a
                            // blank one or the array end closes the bracket and leaves the loop,
                            // so entries after the first blank are never read.
                            if (lnLoop + 1 <= loVelmera.gaSubbranchho.Length - 1)
                            {
                                if (loVelmera.gaSubbranchho[lnLoop + 1].Trim() != string.Empty)
                                    lcFilterString = lcFilterString + " or ";
                                else
                                {
                                    lcFilterString = lcFilterString + ")";
                                    break;
                                }
                            }
                            else
                            {
                                lcFilterString = lcFilterString + ")";
                                break;
                            }
                        }
                        // Any one hierarchy flag adds a second AND group built from
                        // gaSubbranchcode, so a client must match both a listed branch and a
                        // listed code; this group is built only in the sub-branch case.
                        if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                        {
                            lcFilterString = lcFilterString + " and (";
                            for (lnLoop = 0; lnLoop <= loVelmera.gaSubbranchcode.Length - 1; lnLoop++)
                            {
                                // Flags are tested in a fixed order and the first one set decides
                                // the column for every code: Family, Subfamily, Dealercode,
                                // cCurDealercode, then the cross-dealer case, cTeamleader,
                                // cIntroducercode, and cRelationshipcode last. The cross-dealer
                                // case compares each code with both Dealercode and cCurDealercode.
                                if (loVelmera.gnFamilyfilter == 1)
                                    lcFilterString = lcFilterString + " Ldfibs.Family='" + loVelmera.gaSubbranchcode[lnLoop] + "' ";
                                else if (loVelmera.gnSubFamilyfilter == 1)
                                    lcFilterString = lcFilterString + " Ldfibs.Subfamily='" + loVelmera.gaSubbranchcode[lnLoop] + "' ";
                                else if (loVelmera.gnDealerfilter == 1)
                                    lcFilterString = lcFilterString + " Ldfibs.Dealercode='" + loVelmera.gaSubbranchcode[lnLoop] + "' ";
                                else if (loVelmera.gnCurDealerfilter == 1)
                                    lcFilterString = lcFilterString + " Ldfibs.cCurDealercode='" + loVelmera.gaSubbranchcode[lnLoop] + "' ";
                                else if (loVelmera.gnCrossdealerfilter == 1)
                                    lcFilterString = lcFilterString + " Ldfibs.Dealercode='" + loVelmera.gaSubbranchcode[lnLoop] + "' or Ldfibs.cCurDealercode='" + loVelmera.gaSubbranchcode[lnLoop] + "' ";
                                else if (loVelmera.gnTeamleaderfilter == 1)
                                    lcFilterString = lcFilterString + " Ldfibs.cTeamleader='" + loVelmera.gaSubbranchcode[lnLoop] + "' ";
                                else if (loVelmera.gnIntroducerfilter == 1)
                                    lcFilterString = lcFilterString + " Ldfibs.cIntroducercode='" + loVelmera.gaSubbranchcode[lnLoop] + "' ";
                                else
                                    lcFilterString = lcFilterString + " Ldfibs.cRelationshipcode='" + loVelmera.gaSubbranchcode[lnLoop] + "' ";

                                // Same look-ahead and closing rule as the branch loop above.
                                if (lnLoop + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchcode[lnLoop + 1].Trim() != string.Empty)
                                        lcFilterString = lcFilterString + " or ";
                                    else
                                    {
                                        lcFilterString = lcFilterString + ")";
                                        break;
                                    }
                                }
                                else
                                {
                                    lcFilterString = lcFilterString + ")";
                                    break;
                                }
                            }
                        }
                    }
                    else
                        lcFilterString = " and Ldfibs.Brcode='" + loVelmera.gcBranchcode + "' ";
                }

                // Both 1 and -1 build the query; for any other value lcStr stays empty.
                if (Math.Abs(tnAngleselection) == 1)
                {
                    // tcMainstring is required for this selection and is spliced in as raw SQL
                    // right after the firm condition, so it has to begin with its own "and".
                    if (tcMainstring == string.Empty)
                    {
                        loVelmera.gcErrormessage = "01~Filter Condition has to be passed for this Angleselection to be used";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }

                    // Inner joins: a bank row shows only if its product exists in tblProduct for
                    // the same firm and its client exists in Ldfibs for the same firm; the Ldfibs
                    // join is also what lets lcFilterString refer to Ldfibs columns.
                    lcStr = "Select Clientbank.Oowncode as Oowncode, ";
                    lcStr = lcStr + "      Clientbank.Bankcode as Bankcode, ";
                    lcStr = lcStr + "      Clientbank.Bankaccountnumber as Bankaccountnumber, ";
                    lcStr = lcStr + "      Clientbank.bankaccounttype as Bankaccounttype, ";
                    lcStr = lcStr + "      Clientbank.broktransactionno as BrokTransactionno, ";
                    lcStr = lcStr + "      Clientbank.bankname as Bankname, ";
                    lcStr = lcStr + "      Clientbank.bankbranchcode as Bankbranchcode, ";
                    lcStr = lcStr + "      Clientbank.cMicrbankcode as cMicrbankcode, ";
                    lcStr = lcStr + "      Clientbank.cPowerofattorney as cPowerofAttorney, ";
                    lcStr = lcStr + "      Clientbank.cChequeprintname as cChequeprintname, ";
                    lcStr = lcStr + "      Clientbank.cIfsccode as Ifsccode, ";
                    lcStr = lcStr + "      Clientbank.nProductcode as nProductcode, ";
                    lcStr = lcStr + "      Clientbank.nfinancialyear as nFinancialyear, ";
                    lcStr = lcStr + "      tblproduct.cproductdescription as cProductdescription, ";
                    lcStr = lcStr + "      Clientbank.cDefaultmode as cDefaultmode ";
                    lcStr = lcStr + "From Clientbank Clientbank ";
                    lcStr = lcStr + "     Inner Join tblProduct Tblproduct ";
                    lcStr = lcStr + "        On Clientbank.Firmnumber = tblproduct.cFirmnumber ";
                    lcStr = lcStr + "       and Clientbank.nProductcode = tblproduct.nproductcode ";
                    lcStr = lcStr + "     Inner Join Ldfibs Ldfibs ";
                    lcStr = lcStr + "        On Clientbank.Firmnumber = Ldfibs.Firmnumber ";
                    lcStr = lcStr + "       and Clientbank.Oowncode = Ldfibs.Oowncode ";
                    lcStr = lcStr + "Where Clientbank.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                    lcStr = lcStr + tcMainstring;
                    // gnFinancialyear goes in as a bare number, matched against nFinancialyear.
                    lcStr = lcStr + "      and Clientbank.nFinancialyear = " + loVelmera.gnFinancialyear + " ";
                    // The branch and hierarchy filter, empty when none applies, begins with " and"
                    // so it chains onto the WHERE clause.
                    lcStr = lcStr + lcFilterString;
                    lcStr = lcStr + " Order by ";
                    lcStr = lcStr + "       Clientbank.broktransactionno";
                }

                loVelmera.moDataadapter = new OracleDataAdapter(lcStr, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDt);

                // With 1, an empty result is still returned as an empty table; with -1 it is
                // reported as an error. This null return leaves the connection open.
                if (loDt.Rows.Count == 0 && tnAngleselection != 1)
                {
                    loVelmera.gcErrormessage = "01~No Details exist for the Period Selected by You.";
                    return null;
                }

                loVelmera.gcErrormessage = "99~" + loDt.Rows.Count.ToString();

                // Only selection 1 closes the connection; after -1, and after the no-rows return
                // above, gcConn stays open.
                if (tnAngleselection == 1)
                {
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                }

                // Returns loDt itself, not a table rebuilt through the default view as in the
                // service-tax method.
                return loDt;
            }
            catch (Exception e)
            {
                lnLine = 0;

                if (System.Text.RegularExpressions.Regex.IsMatch(e.StackTrace, ":line") == true)
                {
                    if (Conversion.Val(System.Text.RegularExpressions.Regex.Match(e.StackTrace, ":line").Index) > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnLine);
                    }
                }
                // Unlike the service-tax method, the message carries the numeric line rather than
                // raw trace text.
                loVelmera.gcErrormessage = "01~Error Description : " + e.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + lnLine;

                // The connection is closed before logging here, whereas the service-tax method
                // logs first and then closes.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                // The log receives the firm number, the user id joined directly to the login IP
                // address, and whatever SQL text was built.
                loVelmera.WriteToErrorLog("getClientbankdetails", e.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcStr);
                return null;
            }
        }
    }
}
