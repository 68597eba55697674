/*
 * Builds one Oracle SELECT over the Demat holdings table, runs it on the connection held by
 * loVelmera, and returns the rows as a DataTable or null. The query is chosen by the absolute
 * value of tnAngleselection. Before the switch, two WHERE fragments are prepared once and shared
 * by the cases: lcBranch is a branch or client-group filter taken from loVelmera's flags and
 * arrays, and lcExchange is an exchange filter with bind parameters. Each case splices these, the
 * caller's raw tcMainstring fragment and formatted dates into its own SQL text; only the exchange
 * codes and, in two cases, the DP code and id are bound as parameters. The outcome is reported
 * through loVelmera.gcErrormessage, and the connection is closed on every exit where it was open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Net.Security;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Oracle.ManagedDataAccess.Client;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns null on every failure or empty result, so callers must read
        /// loVelmera.gcErrormessage to learn why; a non-null table always has at least one row. The
        /// date arguments feed only some cases: tdUptodate is the Transferdate cut-off,
        /// tdMarketdate picks the Markethistory price day, and tdIllstartdate picks the
        /// tblScripvalhistory applied date. A date passed to a case that does not use it has no
        /// effect, and tnEconfirmFlag is read only by case 8.
        /// </summary>
        public DataTable beneficiaryholding(int tnDatasessionid, int tnAngleselection, string tcDbfalias, string tcBackend, DateTime tdUptodate,
            string tcOperation, string tcDpcode, string tcDpid, int tnEntireexchange, string tcExchangecode, string tcMainstring, int tnHaircut,
            string tcClispecfilter, DateTime tdMarketdate, DateTime tdIllstartdate, Velmera.ldclasslibrary loVelmera, int tnEconfirmFlag)
        {
            // Declared outside the try so the catch block can hand whatever SQL text was built so
            // far to the error log; it is still empty if the failure happens before the switch.
            string lcSql = string.Empty;
            try
            {
                // A 32-bit process on a 64-bit system is rejected before any query is built. The
                // connection is closed here too, so this exit leaves nothing open, like the
                // others.
                if (Environment.Is64BitOperatingSystem && !(Environment.Is64BitProcess))
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                    return null;
                }
                // The method never opens the connection itself. The caller must have opened
                // loVelmera.gcConn, and because every later exit closes it, it has to be reopened
                // before each call.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                // Filled only by the adapter at the end, and returned only when Fill produced at
                // least one row.
                DataTable loDt = new DataTable();
                // Stays empty, meaning no branch restriction, unless the branch id starts with T
                // and is not exactly TCPIP. Substring(0, 1) runs first, so an empty gcBranchid
                // throws here and the method ends in the catch block with null.
                string lcBranch = string.Empty;
                if (loVelmera.gcBranchid.Substring(0, 1) == "T" & loVelmera.gcBranchid != "TCPIP")
                {
                    // With gnSubho set to 1 the filter becomes an OR-list over gaSubbranchho,
                    // optionally followed by a client-group list; otherwise it is a single
                    // equality on gcBranchcode.
                    if (loVelmera.gnSubho == 1)
                    {
                        Int16 lnI;
                        lcBranch = " and (";
                        // The list ends at the first blank entry or at the end of the array.
                        // Worked example: for gaSubbranchho {"A","B",""}, index 0 adds Brcode='A'
                        // and then or, because "B" is not blank; index 1 adds Brcode='B' and then
                        // the closing parenthesis, because the next entry is blank, and the loop
                        // breaks. The result is: and ( Demat.Brcode='A'  or  Demat.Brcode='B' ).
                        for (lnI = 0; lnI <= loVelmera.gaSubbranchho.Length - 1; lnI++)
                        {

                            lcBranch += " Demat.Brcode='" + loVelmera.gaSubbranchho[lnI] + "' ";
                            // Looks one entry ahead and writes or only when a non-blank entry
                            // follows, so a trailing blank entry closes the group instead of
                            // leaving a dangling or. The last array element always closes it.
                            if ((lnI + 1) <= loVelmera.gaSubbranchho.Length - 1)
                            {
                                if (loVelmera.gaSubbranchho[lnI + 1].Trim() != string.Empty) { lcBranch += " or "; } else { lcBranch += ")"; break; }
                            }
                            else { lcBranch += ")"; }
                        }
                        // A second parenthesised group is appended only when at least one
                        // client-grouping flag is 1. It is ANDed with the branch group, so a row
                        // must pass both.
                        if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1
                            || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1
                            || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                        {
                            lcBranch += " and (";
                            // Walks gaSubbranchcode with the same look-ahead and blank-entry stop
                            // as the branch loop above.
                            for (lnI = 0; lnI <= loVelmera.gaSubbranchcode.Length - 1; lnI++)
                            {
                                // Each entry tests one column, chosen by the first flag that is 1
                                // in this order: family, subfamily, dealer, current dealer, cross
                                // dealer, team leader, introducer. If none of these is 1, the
                                // relationship flag must be the one that let control in here, so
                                // the else uses cRelationshipcode. This order differs from the
                                // order in the enclosing condition; when two flags are 1, the
                                // earlier one in this chain decides.
                                if (loVelmera.gnFamilyfilter == 1) { lcBranch += " Ldfibs.Family='" + loVelmera.gaSubbranchcode[lnI] + "' "; }
                                else if (loVelmera.gnSubFamilyfilter == 1) { lcBranch += " Ldfibs.Subfamily='" + loVelmera.gaSubbranchcode[lnI] + "' "; }
                                else if (loVelmera.gnDealerfilter == 1) { lcBranch += " Ldfibs.Dealercode='" + loVelmera.gaSubbranchcode[lnI] + "' "; }
                                else if (loVelmera.gnCurDealerfilter == 1) { lcBranch += " Ldfibs.cCurDealercode='" + loVelmera.gaSubbranchcode[lnI] + "' "; }
                                else if (loVelmera.gnCrossdealerfilter == 1) { lcBranch += " Ldfibs.Dealercode='" + loVelmera.gaSubbranchcode[lnI] + "' or Ldfibs.cCurDealercode='" + loVelmera.gaSubbranchcode[lnI] + "' "; }
                                else if (loVelmera.gnTeamleaderfilter == 1) { lcBranch += " Ldfibs.cTeamleader='" + loVelmera.gaSubbranchcode[lnI] + "' "; }
                                else if (loVelmera.gnIntroducerfilter == 1) { lcBranch += " Ldfibs.cIntroducercode='" + loVelmera.gaSubbranchcode[lnI] + "' "; }
                                else { lcBranch += " Ldfibs.cRelationshipcode='" + loVelmera.gaSubbranchcode[lnI] + "' "; }
                                if ((lnI + 1) <= loVelmera.gaSubbranchcode.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchcode[lnI + 1].Trim() != string.Empty) { lcBranch += " or "; } else { lcBranch += ")"; break; }
                                }
                                else { lcBranch += ")"; }
                            }
                        }
                    }
                    else
                    {
                        // Without sub-branch handling, only the user's own branch code is kept and
                        // no client-group filter is added.
                        lcBranch = " and Demat.Brcode='" + loVelmera.gcBranchcode + "' ";
                    }
                }

                // Collects every bind parameter for the final command. Entries come only from the
                // exchange filter and from cases 3 and 6, whose SQL contains the matching :p
                // placeholders.
                List<OracleParameter> loParams = new List<OracleParameter>();
                string lcExchange = "";
                // Any value other than 1 restricts rows to the listed exchanges; 1 leaves
                // lcExchange empty, so no exchange condition is added.
                if (tnEntireexchange != 1)
                {
                    // Each comma-separated code becomes its own numbered placeholder and Char
                    // parameter. Example: X1,X2 yields and (Demat.Exchcode=:pExchcode0 Or
                    // Demat.Exchcode=:pExchcode1) with two parameters. Split does not trim, so a
                    // space after a comma stays in the bound value, and a null tcExchangecode
                    // throws into the catch block.
                    string[] laExchange = tcExchangecode.Split(',');
                    lcExchange = " and (";
                    for (int lnE = 0; lnE < laExchange.Length; lnE++)
                    {
                        if (lnE > 0) { lcExchange += " Or "; }
                        lcExchange += "Demat.Exchcode=:pExchcode" + lnE;
                        loParams.Add(new OracleParameter("pExchcode" + lnE, OracleDbType.Char, laExchange[lnE], ParameterDirection.Input));
                    }
                    lcExchange += ") ";
                }
                // Negative selections run the same query as their positive counterparts. A value
                // that matches no case leaves lcSql empty, and that empty text is still given to
                // the adapter.
                switch (Math.Abs(tnAngleselection))
                {
                    case 003: // DP - ISIN WISE
                        // Returns the net quantity per ISIN, scrip and client for one DP account.
                        // There is no Transferdate cut-off and no HAVING clause, so transfers of
                        // all dates count and clients whose net is zero are still returned.
                        lcSql = lcSql + "Select Demat.Isincode as Isincode,Demat.Compcode as Compcode, ";
                        lcSql = lcSql + "Demat.Clientocode as Clientocode,Sum(Demat.Givqty-Demat.Recqty) as Quantity, ";
                        lcSql = lcSql + "Ldfibs.Fibsacct as Clientname,Company.Fibsacct as Scripname ";
                        lcSql = lcSql + "From Demat Demat,Ldfibs Ldfibs,Company Company Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + "and Demat.Firmnumber=Ldfibs.Firmnumber and Demat.Clientocode=Ldfibs.Oowncode ";
                        lcSql = lcSql + "and Demat.Firmnumber=Company.Firmnumber and Demat.Compcode=Company.Oowncode " + lcBranch;
                        // The DP code and id are bound rather than spliced into the text. Because
                        // binding is by name, the placeholders and the parameter names must match
                        // exactly; a null tcDpcode or tcDpid is sent as an empty string.
                        lcSql = lcSql + "and Demat.Dpcode=:pDpcode and Demat.Dpid=:pDpid " + tcMainstring + " group by ";
                        loParams.Add(new OracleParameter("pDpcode", OracleDbType.Char, tcDpcode ?? string.Empty, ParameterDirection.Input));
                        loParams.Add(new OracleParameter("pDpid", OracleDbType.Char, tcDpid ?? string.Empty, ParameterDirection.Input));
                        // The GROUP BY lists every non-aggregated selected column, as Oracle
                        // requires, so a column added to the SELECT above must be added here too.
                        lcSql = lcSql + "Demat.Isincode,Demat.Compcode,Demat.Clientocode,Ldfibs.Fibsacct,Company.Fibsacct ";
                        break;
                    case 004: // ISIN-DP WISE 
                        // The optimizer hint asking for full scans is added only when the caller
                        // supplied no extra filter; when a tcMainstring fragment is present, the
                        // optimizer chooses the access path.
                        string lcHint = (string.IsNullOrEmpty(tcMainstring) ? " /*+ FULL(Company) FULL(tblBenmaster) FULL(Market) FULL(tblClispecval) */ " : "");
                        lcSql = lcSql + "Select " + lcHint + " Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,  ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Ldfibs.Fibsacct as Clientname,Company.Fibsacct as Scripname,";
                        // Market is outer-joined, so a scrip without a price gives a null rate
                        // that Nvl turns into 0, and both value columns then read 0. Worked
                        // example: rate 250, net quantity 40 and factor 0.8 give nMarketvalue
                        // 10000 and nFactorvalue 8000.
                        lcSql = lcSql + "Nvl(Market.Market,0) as nMarketrate,Nvl((Market.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        // A client-and-scrip haircut in tblClispecval overrides the scrip-wide
                        // Company.nValfactor. The same CASE expression must appear identically in
                        // the GROUP BY, or Oracle rejects the query.
                        lcSql = lcSql + "(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else Company.nValfactor end) as nValfactor, ";
                        lcSql = lcSql + "Nvl((Market.Market*(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else Company.nValfactor end)*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue ";
                        lcSql = lcSql + " From Demat Demat,Ldfibs Ldfibs,Company Company,tblBenmaster tblBenmaster,Market Market,tblClispecval tblClispecval ";
                        lcSql = lcSql + " Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        // tcMainstring is spliced in as raw SQL in every case, so it must be empty
                        // or a fragment that begins with and. Its position before the join
                        // conditions is harmless because all conditions are ANDed.
                        lcSql = lcSql + " " + tcMainstring + " and Demat.Firmnumber=Ldfibs.Firmnumber and Demat.Clientocode=Ldfibs.Oowncode ";
                        lcSql = lcSql + " and Demat.Firmnumber=Company.Firmnumber and Demat.Compcode=Company.Oowncode " + lcBranch;
                        // tblBenmaster is inner-joined on DP code and id, so only holdings in DP
                        // accounts listed for this firm appear.
                        lcSql = lcSql + " and tblBenmaster.cFirmnumber='" + loVelmera.gcFirmnumber + "' and Demat.Dpcode=tblBenmaster.cBendpcode and Demat.Dpid=tblBenmaster.cBendpid ";
                        // (+) is Oracle's outer-join marker on the optional side, so holdings are
                        // kept even when Market or tblClispecval has no matching row.
                        lcSql = lcSql + " and Demat.Firmnumber=Market.Firmnumber (+) and Demat.Compcode=Market.Code (+) ";
                        lcSql = lcSql + " and Demat.Firmnumber=tblClispecval.cFirmnumber (+) and Demat.Clientocode=tblClispecval.cClientcode (+) and Demat.Compcode=tblClispecval.cScripcode (+) ";
                        // Dates are formatted day/month/year to match the to_date mask; in .NET
                        // the / in the format is replaced by the current culture's date separator.
                        // Only transfers dated on or before tdUptodate are summed, giving the
                        // balance as of that day.
                        lcSql = lcSql + " and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode, ";
                        lcSql = lcSql + " Ldfibs.Fibsacct,Company.Fibsacct,(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else ";
                        // HAVING drops client-scrip combinations whose deliveries and receipts
                        // cancel out, so only non-zero net positions are returned.
                        lcSql = lcSql + " Company.nValfactor end),Market.Market having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                    case 005: // UCC-DP WISE 
                        // Uses the same valuation as case 4 but without Ldfibs, so there is no
                        // Clientname column. There is no Transferdate cut-off and no HAVING, so
                        // zero balances are kept, and the full-scan hint is always present.
                        lcSql = lcSql + "Select /*+ FULL(Company) FULL(tblBenmaster) FULL(Market) FULL(tblClispecval) */ ";
                        lcSql = lcSql + "Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode, ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Company.Fibsacct as Scripname, ";
                        lcSql = lcSql + "Nvl(Market.Market,0) as nMarketrate,Nvl((Market.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        lcSql = lcSql + "(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else Company.nValfactor end) as nValfactor, ";
                        lcSql = lcSql + "Nvl((Market.Market*(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else Company.nValfactor end)*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue ";
                        lcSql = lcSql + " From Demat Demat,Company Company,tblBenmaster tblBenmaster,Market Market,tblClispecval tblClispecval Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + " and tblBenmaster.cFirmnumber='" + loVelmera.gcFirmnumber + "' and Demat.Dpcode=tblBenmaster.cBendpcode and Demat.Dpid=tblBenmaster.cBendpid ";
                        lcSql = lcSql + " and Demat.Firmnumber=Company.Firmnumber and Demat.Compcode=Company.Oowncode " + lcBranch;
                        lcSql = lcSql + " and Demat.Firmnumber=Market.Firmnumber (+) and Demat.Compcode=Market.Code (+) ";
                        lcSql = lcSql + " and Demat.Firmnumber=tblClispecval.cFirmnumber (+) and Demat.Clientocode=tblClispecval.cClientcode (+) and Demat.Compcode=tblClispecval.cScripcode (+) ";
                        lcSql = lcSql + "  " + tcMainstring + " group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode, ";
                        lcSql = lcSql + " Company.Fibsacct,(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else Company.nValfactor end),Market.Market";
                        break;
                    case 006: // ISIN-DP WISE NO VALUE, NO CLIENT
                        // Totals each ISIN and scrip across all clients of one DP account up to
                        // tdUptodate. nDpbalqty and nDiffer are constant zero columns, so the
                        // table carries them with 0 in every row, and lcBranch is not applied in
                        // this case.
                        lcSql = lcSql + "Select /*+ FULL(Company) */ Demat.Isincode as Isincode,Demat.Compcode as Compcode, ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Company.Fibsacct as Scripname,0 as nDpbalqty,0 as nDiffer ";
                        lcSql = lcSql + "From Demat Demat,Company Company Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + " and Demat.Dpcode=:pDpcode and Demat.Dpid=:pDpid and ";
                        loParams.Add(new OracleParameter("pDpcode", OracleDbType.Char, tcDpcode ?? string.Empty, ParameterDirection.Input));
                        loParams.Add(new OracleParameter("pDpid", OracleDbType.Char, tcDpid ?? string.Empty, ParameterDirection.Input));
                        lcSql = lcSql + "Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        lcSql = lcSql + " and Demat.Firmnumber=Company.Firmnumber and Demat.Compcode=Company.Oowncode " + tcMainstring;
                        lcSql = lcSql + "group by Demat.Isincode,Demat.Compcode,Company.Fibsacct";
                        break;
                    case 007:
                        // Like case 4, but the scrip name column is replaced by the client name
                        // and no HAVING is applied, so zero net positions remain. Here lcBranch
                        // follows the Ldfibs join.
                        string lcHint3 = (string.IsNullOrEmpty(tcMainstring) ? " /*+ FULL(Ldfibs) FULL(Company) FULL(tblBenmaster) FULL(Market) FULL(tblClispecval) */ " : "");
                        lcSql = lcSql + "Select " + lcHint3 + " Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,  ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Ldfibs.Fibsacct as Clientname, ";
                        lcSql = lcSql + "Nvl(Market.Market,0) as nMarketrate,Nvl((Market.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        lcSql = lcSql + "(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else Company.nValfactor end) as nValfactor, ";
                        lcSql = lcSql + "Nvl((Market.Market*(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else Company.nValfactor end)*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue ";
                        lcSql = lcSql + " From Demat Demat,Ldfibs Ldfibs,Company Company,tblBenmaster tblBenmaster,Market Market,tblClispecval tblClispecval Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + " " + tcMainstring + " and Demat.Firmnumber=Ldfibs.Firmnumber and Demat.Clientocode=Ldfibs.Oowncode " + lcBranch;
                        lcSql = lcSql + " and tblBenmaster.cFirmnumber='" + loVelmera.gcFirmnumber + "' and Demat.Dpcode=tblBenmaster.cBendpcode and Demat.Dpid=tblBenmaster.cBendpid ";
                        lcSql = lcSql + " and Demat.Firmnumber=Market.Firmnumber (+) and Demat.Compcode=Market.Code (+) ";
                        lcSql = lcSql + " and Demat.Firmnumber=Company.Firmnumber and Demat.Compcode=Company.Oowncode ";
                        lcSql = lcSql + " and Demat.Firmnumber=tblClispecval.cFirmnumber (+) and Demat.Clientocode=tblClispecval.cClientcode (+) and Demat.Compcode=tblClispecval.cScripcode (+) ";
                        lcSql = lcSql + "and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') group by Demat.Dpcode,Demat.Dpid, ";
                        lcSql = lcSql + "Demat.Compcode,Demat.Clientocode,Ldfibs.Fibsacct,(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else ";
                        lcSql = lcSql + "Company.nValfactor end),Market.Market ";
                        break;
                    case 8:
                        // Takes prices from one day's Markethistory snapshot instead of the Market
                        // table, keeps only clients that have a Cldetail row, and sorts the
                        // output. nStockPickup is a constant zero column.
                        string lcHint14 = string.Empty;
                        lcSql = lcSql + "Select " + lcHint14 + " ";
                        lcSql = lcSql + "       Demat.Dpcode as Dpcode, ";
                        lcSql = lcSql + "       Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "       Demat.Isincode as cIsincode, ";
                        lcSql = lcSql + "       Demat.Compcode as Compcode, ";
                        lcSql = lcSql + "       Demat.Clientocode as Clientocode,  ";
                        lcSql = lcSql + "       Sum(Demat.Givqty-Demat.Recqty) as Quantity, ";
                        lcSql = lcSql + "       Company.Fibsacct as Scripname, ";
                        lcSql = lcSql + "       Nvl(Market.Market,0) as nMarketrate, ";
                        lcSql = lcSql + "       Nvl((Market.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        lcSql = lcSql + "       (Case ";
                        lcSql = lcSql + "           When tblClispecval.nHaircut is not null then ";
                        lcSql = lcSql + "                tblClispecval.nHaircut ";
                        lcSql = lcSql + "           else ";
                        lcSql = lcSql + "                Company.nValfactor ";
                        lcSql = lcSql + "       end) as nValfactor, ";
                        lcSql = lcSql + "       Nvl((Market.Market*(Case ";
                        lcSql = lcSql + "                              When tblClispecval.nHaircut is not null then ";
                        lcSql = lcSql + "                                   tblClispecval.nHaircut ";
                        lcSql = lcSql + "                              else ";
                        lcSql = lcSql + "                                   Company.nValfactor ";
                        lcSql = lcSql + "                           end)*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue, ";
                        lcSql = lcSql + "       0 as nStockPickup ";
                        lcSql = lcSql + " From Demat Demat,Company Company,tblBenmaster tblBenmaster,Cldetail Cldetail, ";
                        // The inline view narrows Markethistory to this firm's prices on
                        // tdMarketdate, so the outer join needs only the scrip code. A scrip
                        // without a price that day still appears, with rate 0.
                        lcSql = lcSql + "      (Select Markethistory.Code as Code, ";
                        lcSql = lcSql + "              Markethistory.Market as Market ";
                        lcSql = lcSql + "         From Markethistory Markethistory ";
                        lcSql = lcSql + "              Where Markethistory.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcSql = lcSql + "                and Markethistory.dtoftran=to_date('" + tdMarketdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')) Market,";
                        lcSql = lcSql + "      tblClispecval tblClispecval ";
                        lcSql = lcSql + "  Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        // Company is restricted by firm number directly rather than joined on
                        // Demat.Firmnumber. Both equal gcFirmnumber, so the effect is the same.
                        lcSql = lcSql + " " + tcMainstring + " and Company.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcSql = lcSql + "    and Demat.Compcode=Company.Oowncode " + lcBranch + " ";
                        lcSql = lcSql + "    and Demat.Firmnumber=tblBenmaster.cFirmnumber ";
                        lcSql = lcSql + "    and Demat.Dpid=tblBenmaster.cBendpid ";
                        lcSql = lcSql + "    and Demat.Dpcode=tblBenmaster.cBendpcode ";
                        lcSql = lcSql + "    and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        lcSql = lcSql + "    and Demat.Compcode=Market.Code (+) ";
                        lcSql = lcSql + "    and Demat.Firmnumber=tblClispecval.cFirmnumber (+) ";
                        lcSql = lcSql + "    and Demat.Clientocode=tblClispecval.cClientcode (+) ";
                        lcSql = lcSql + "    and Demat.Compcode=tblClispecval.cScripcode (+) ";
                        // Cldetail is inner-joined, so clients without a Cldetail row are excluded
                        // even when no confirmation filter is applied.
                        lcSql = lcSql + "    and Demat.Firmnumber=Cldetail.Firmnumber ";
                        lcSql = lcSql + "    and Demat.Clientocode=Cldetail.Oowncode ";
                        // A value of 1 keeps clients whose cEconfirmation is Y, 2 keeps those with
                        // N, and any other value applies no confirmation filter.
                        if (tnEconfirmFlag == 1) { lcSql = lcSql + "  and Cldetail.cEconfirmation = 'Y' "; }
                        else if (tnEconfirmFlag == 2) { lcSql = lcSql + " and Cldetail.cEconfirmation = 'N' "; }
                        lcSql = lcSql + "group by ";
                        lcSql = lcSql + "      Demat.Dpcode, ";
                        lcSql = lcSql + "      Demat.Dpid, ";
                        lcSql = lcSql + "      Demat.Compcode, ";
                        lcSql = lcSql + "      Demat.Clientocode, ";
                        lcSql = lcSql + "      Demat.Isincode, ";
                        lcSql = lcSql + "      Company.Fibsacct, ";
                        lcSql = lcSql + "      (Case ";
                        lcSql = lcSql + "          When tblClispecval.nHaircut is not null then ";
                        lcSql = lcSql + "               tblClispecval.nHaircut ";
                        lcSql = lcSql + "          else ";
                        lcSql = lcSql + "               Company.nValfactor ";
                        lcSql = lcSql + "       end), ";
                        lcSql = lcSql + "       Market.Market ";
                        lcSql = lcSql + "   having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        // Rows are ordered by client, then scrip name, then DP code and id. This
                        // is the only case with an ORDER BY; every other case leaves row order to
                        // the database.
                        lcSql = lcSql + "Order by ";
                        lcSql = lcSql + "      Demat.Clientocode, ";
                        lcSql = lcSql + "      Company.Fibsacct, ";
                        lcSql = lcSql + "      Demat.Dpcode, ";
                        lcSql = lcSql + "      Demat.Dpid ";
                        break;
                    case 9:
                        // Uses case 8's one-day price snapshot, but returns the Ldfibs client name
                        // instead of the scrip name. It has no Cldetail join, no confirmation
                        // filter and no ordering.
                        string lcHint15 = (string.IsNullOrEmpty(tcMainstring) ? " /*+ FULL(Ldfibs) FULL(tblBenmaster) FULL(Market) FULL(tblClispecval) */ " : "");
                        lcSql = lcSql + "Select " + lcHint15 + " Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,  ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Ldfibs.Fibsacct as Clientname, ";
                        lcSql = lcSql + "Nvl(Market.Market,0) as nMarketrate,Nvl((Market.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        lcSql = lcSql + "(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else Company.nValfactor end) as nValfactor, ";
                        lcSql = lcSql + "Nvl((Market.Market*(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else Company.nValfactor end)*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue ";
                        lcSql = lcSql + " From Demat Demat,Ldfibs Ldfibs,tblBenmaster tblBenmaster,(Select Markethistory.Code as Code, ";
                        lcSql = lcSql + "Markethistory.Market as Market From Markethistory Markethistory Where Markethistory.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcSql = lcSql + "and Markethistory.dtoftran=to_date('" + tdMarketdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')) Market,";
                        lcSql = lcSql + "tblClispecval tblClispecval,Company Company Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        // Ldfibs is filtered by firm directly and joined on client code. lcBranch
                        // follows this join, so any Ldfibs column it names is in the FROM list.
                        lcSql = lcSql + " " + tcMainstring + " and Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and Demat.Clientocode=Ldfibs.Oowncode " + lcBranch;
                        lcSql = lcSql + " and Demat.Firmnumber=Company.Firmnumber and Demat.Compcode=Company.Oowncode ";
                        lcSql = lcSql + " and Demat.Firmnumber=tblBenmaster.cFirmnumber and Demat.Dpid=tblBenmaster.cBendpid and Demat.Dpcode=tblBenmaster.cBendpcode ";
                        lcSql = lcSql + "and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') and Demat.Compcode=Market.Code (+) ";
                        lcSql = lcSql + " and Demat.Firmnumber=tblClispecval.cFirmnumber (+) and Demat.Clientocode=tblClispecval.cClientcode (+) and ";
                        lcSql = lcSql + " Demat.Compcode=tblClispecval.cScripcode (+) group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode, ";
                        lcSql = lcSql + "Ldfibs.Fibsacct,(Case When tblClispecval.nHaircut is not null then tblClispecval.nHaircut else Company.nValfactor end), ";
                        lcSql = lcSql + "Market.Market having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                    case 10:
                        // Returns plain quantities with the client's branch code and name, and no
                        // prices. lcBranch is not added, so the sub-branch and client-group
                        // filters do not apply here, and the full-scan hint is always present.
                        lcSql = lcSql + "Select /*+ FULL(Ldfibs) FULL(tblBenmaster) */ Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,Ldfibs.Brcode as Brcode,  ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Ldfibs.Fibsacct as Clientname ";
                        lcSql = lcSql + " From Demat Demat,Ldfibs Ldfibs,tblBenmaster tblBenmaster Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcSql = lcSql + lcExchange + " " + tcMainstring + "  and Demat.Firmnumber=tblBenmaster.cFirmnumber ";
                        lcSql = lcSql + " and Demat.Dpid=tblBenmaster.cBendpid and Demat.Dpcode=tblBenmaster.cBendpcode ";
                        lcSql = lcSql + " and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        lcSql = lcSql + "and Demat.Firmnumber=Ldfibs.Firmnumber and ";
                        lcSql = lcSql + " Demat.Clientocode=Ldfibs.Oowncode ";
                        lcSql = lcSql + " group by Demat.Dpcode,Demat.Dpid, ";
                        lcSql = lcSql + " Demat.Compcode,Demat.Clientocode,Ldfibs.Fibsacct,Ldfibs.Brcode having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                    case 11:
                    case 12:
                        // lcDate is declared in this section, but its scope is the whole switch
                        // block, so later cases assign it without declaring it. Wrapping this
                        // section in braces would stop those cases from compiling.
                        string lcDate = string.Empty;
                        // Case 11 takes the cumulative balance up to tdUptodate; case 12 counts
                        // only transfers dated exactly on that day.
                        if (Math.Abs(tnAngleselection) == 11)
                        {
                            lcDate = " and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        }
                        else
                        {
                            lcDate = " and Demat.Transferdate=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        }
                        string lcHint4 = (string.IsNullOrEmpty(tcMainstring) ? " /*+ FULL(Company) FULL(tblBenmaster) */ " : "");
                        lcSql = lcSql + "Select " + lcHint4 + " Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,tblBenmaster.cMarginaccount as cMarginaccount, ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Company.Fibsacct as Scripname, ";
                        // Markethistory is inner-joined here, so a scrip without a price on
                        // tdMarketdate drops out instead of showing rate 0. The factor is always
                        // Company.nValfactor, with no client-specific haircut.
                        lcSql = lcSql + "Nvl(Markethistory.Market,0) as nMarketrate,Nvl((Markethistory.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        lcSql = lcSql + "Company.nValfactor as nValfactor,Nvl((Markethistory.Market*Company.nValfactor*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue ";
                        lcSql = lcSql + " From Demat Demat,Company Company,tblBenmaster tblBenmaster,Markethistory Markethistory Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + " " + tcMainstring + " and Company.Firmnumber='" + loVelmera.gcFirmnumber + "' and Demat.Compcode=Company.Oowncode " + lcBranch;
                        lcSql = lcSql + " and Demat.Firmnumber=tblBenmaster.cFirmnumber and Demat.Dpid=tblBenmaster.cBendpid and Demat.Dpcode=tblBenmaster.cBendpcode ";
                        lcSql = lcSql + lcDate + "  and Demat.Firmnumber=Markethistory.Firmnumber and Demat.Compcode=Markethistory.Code  ";
                        lcSql = lcSql + " and Markethistory.Dtoftran=to_date('" + tdMarketdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode,Company.Fibsacct, ";
                        lcSql = lcSql + " Company.nValfactor,Markethistory.Market,tblBenmaster.cMarginaccount having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                    case 16:
                        // Cumulative up to tdUptodate like case 11, but the factor is
                        // tblScripvalhistory.nBenfactor for the firm's gnFinancialyear, taking the
                        // row whose dApplieddate equals tdIllstartdate. That table is
                        // inner-joined, so scrips without such a row are left out.
                        lcDate = " and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        string lcHint5 = (string.IsNullOrEmpty(tcMainstring) ? " /*+ FULL(Company) FULL(tblBenmaster) FULL(tblScripvalhistory) */ " : "");
                        lcSql = lcSql + "Select " + lcHint5 + " Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,tblBenmaster.cMarginaccount as cMarginaccount, ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Company.Fibsacct as Scripname, ";
                        lcSql = lcSql + "Nvl(Markethistory.Market,0) as nMarketrate,Nvl((Markethistory.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        lcSql = lcSql + "tblScripvalhistory.nBenfactor as nValfactor,Nvl((Markethistory.Market*tblScripvalhistory.nBenfactor*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue ";
                        lcSql = lcSql + " From Demat Demat,Company Company,tblBenmaster tblBenmaster,Markethistory Markethistory,tblScripvalhistory tblScripvalhistory ";
                        lcSql = lcSql + "Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + " " + tcMainstring + " and Company.Firmnumber='" + loVelmera.gcFirmnumber + "' and Demat.Compcode=Company.Oowncode " + lcBranch;
                        lcSql = lcSql + " and Demat.Firmnumber=tblBenmaster.cFirmnumber and Demat.Dpid=tblBenmaster.cBendpid and Demat.Dpcode=tblBenmaster.cBendpcode ";
                        lcSql = lcSql + lcDate + "  and Demat.Firmnumber=Markethistory.Firmnumber and Demat.Compcode=Markethistory.Code  ";
                        lcSql = lcSql + " and Markethistory.Dtoftran=to_date('" + tdMarketdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  and Demat.Firmnumber=tblScripvalhistory.cFirmnumber ";
                        lcSql = lcSql + " and Demat.Compcode=tblScripvalhistory.cScripcode and tblScripvalhistory.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSql = lcSql + " and tblScripvalhistory.dApplieddate=to_date('" + tdIllstartdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        lcSql = lcSql + " group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode,Company.Fibsacct, ";
                        lcSql = lcSql + " tblScripvalhistory.nBenfactor,Markethistory.Market,tblBenmaster.cMarginaccount having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                    case 17:
                        // Same as case 16, except that only transfers dated exactly on tdUptodate
                        // are counted.
                        lcDate = " and Demat.Transferdate=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        string lcHint6 = (string.IsNullOrEmpty(tcMainstring) ? " /*+ FULL(Company) FULL(tblBenmaster) FULL(tblScripvalhistory) */ " : "");
                        lcSql = lcSql + "Select " + lcHint6 + " Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,tblBenmaster.cMarginaccount as cMarginaccount, ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Company.Fibsacct as Scripname, ";
                        lcSql = lcSql + "Nvl(Markethistory.Market,0) as nMarketrate,Nvl((Markethistory.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        lcSql = lcSql + "tblScripvalhistory.nBenfactor as nValfactor,Nvl((Markethistory.Market*tblScripvalhistory.nBenfactor*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue ";
                        lcSql = lcSql + " From Demat Demat,Company Company,tblBenmaster tblBenmaster,Markethistory Markethistory,tblScripvalhistory tblScripvalhistory ";
                        lcSql = lcSql + "Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + " " + tcMainstring + " and Company.Firmnumber='" + loVelmera.gcFirmnumber + "' and Demat.Compcode=Company.Oowncode " + lcBranch;
                        lcSql = lcSql + " and Demat.Firmnumber=tblBenmaster.cFirmnumber and Demat.Dpid=tblBenmaster.cBendpid and Demat.Dpcode=tblBenmaster.cBendpcode ";
                        lcSql = lcSql + lcDate + "  and Demat.Firmnumber=Markethistory.Firmnumber and Demat.Compcode=Markethistory.Code  ";
                        lcSql = lcSql + " and Markethistory.Dtoftran=to_date('" + tdMarketdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  and Demat.Firmnumber=tblScripvalhistory.cFirmnumber ";
                        lcSql = lcSql + " and Demat.Compcode=tblScripvalhistory.cScripcode and tblScripvalhistory.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSql = lcSql + " and tblScripvalhistory.dApplieddate=to_date('" + tdIllstartdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        lcSql = lcSql + " group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode,Company.Fibsacct, ";
                        lcSql = lcSql + " tblScripvalhistory.nBenfactor,Markethistory.Market,tblBenmaster.cMarginaccount having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                    case 13: // Pledge Details
                        lcDate = " and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        string lcHint7 = (string.IsNullOrEmpty(tcMainstring) ? " /*+ FULL(tblBenmaster) */ " : "");
                        lcSql = lcSql + "Select " + lcHint7 + " ";
                        // Has no prices or names: it returns the net quantity per ISIN, client and
                        // margin account up to tdUptodate, keeping only non-zero totals.
                        lcSql = lcSql + "Demat.Isincode as Isincode,Demat.Clientocode as Clientocode,tblBenmaster.cMarginaccount as cMarginaccount, ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity From Demat Demat,tblBenmaster tblBenmaster ";
                        lcSql = lcSql + "Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange + " " + tcMainstring + " " + lcBranch;
                        lcSql = lcSql + " and Demat.Firmnumber=tblBenmaster.cFirmnumber and Demat.Dpid=tblBenmaster.cBendpid and Demat.Dpcode=tblBenmaster.cBendpcode ";
                        lcSql = lcSql + lcDate + " group by Demat.Isincode,Demat.Clientocode,tblBenmaster.cMarginaccount ";
                        lcSql = lcSql + " having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                    case 14: // Qty to be Sold
                        string lcHint8 = "";
                        lcSql = lcSql + "Select " + lcHint8 + " Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        // nQtytobesold is a constant zero column. No HAVING is used, so positions
                        // that net to zero are returned too.
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,000000000000 as nQtytobesold,Company.Fibsacct as Fibsacct, ";
                        // The sum is split by date: rows on or before tdUptodate add
                        // Givqty-Recqty, while later rows only subtract Recqty. Worked example: an
                        // earlier row with 100 given and 20 received adds 80, and a later row with
                        // 50 given and 30 received adds -30, giving 50.
                        lcSql = lcSql + "Sum(Case When Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        lcSql = lcSql + "then Demat.Givqty-Demat.Recqty else Demat.Recqty*-1 end) as Quantity ";
                        lcSql = lcSql + "From Demat Demat,Company Company Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + tcMainstring + " " + lcBranch;
                        lcSql = lcSql + "and Demat.Firmnumber=Company.Firmnumber and Demat.Compcode=Company.Oowncode ";
                        lcSql = lcSql + "group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode,Company.Fibsacct ";
                        break;
                    case 15:
                        // Produces the same columns as case 10 but without the tblBenmaster join,
                        // so holdings in DP accounts not listed there are included. lcBranch is
                        // not applied here either.
                        lcSql = lcSql + "Select /*+ FULL(Ldfibs) */ Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,Ldfibs.Brcode as Brcode,  ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Ldfibs.Fibsacct as Clientname ";
                        lcSql = lcSql + " From Demat Demat,Ldfibs Ldfibs Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' ";
                        lcSql = lcSql + lcExchange + " " + tcMainstring + " and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') and ";
                        lcSql = lcSql + " Demat.Firmnumber=Ldfibs.Firmnumber and Demat.Clientocode=Ldfibs.Oowncode ";
                        lcSql = lcSql + "group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode,Ldfibs.Fibsacct,";
                        lcSql = lcSql + "Ldfibs.Brcode having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                    case 111:
                        // Like case 11, with Demat.Exchcode added to the output and the grouping,
                        // so a position held on two exchanges yields two rows. nIlliquid is a
                        // constant zero here.
                        lcDate = " and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        string lcHint10 = (string.IsNullOrEmpty(tcMainstring) ? " /*+ FULL(Demat) FULL(Company) FULL(tblBenmaster) */ " : "");
                        lcSql = lcSql + "Select " + lcHint10 + " Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,tblBenmaster.cMarginaccount as cMarginaccount, ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Company.Fibsacct as Scripname,Demat.Exchcode as Exchcode,0 as nIlliquid, ";
                        lcSql = lcSql + "Nvl(Markethistory.Market,0) as nMarketrate,Nvl((Markethistory.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        lcSql = lcSql + "Company.nValfactor as nValfactor,Nvl((Markethistory.Market*Company.nValfactor*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue ";
                        lcSql = lcSql + " From Demat Demat,Company Company,tblBenmaster tblBenmaster,Markethistory Markethistory Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + " " + tcMainstring + " and Company.Firmnumber='" + loVelmera.gcFirmnumber + "' and Demat.Compcode=Company.Oowncode " + lcBranch;
                        lcSql = lcSql + " and Demat.Firmnumber=tblBenmaster.cFirmnumber and Demat.Dpid=tblBenmaster.cBendpid and Demat.Dpcode=tblBenmaster.cBendpcode ";
                        lcSql = lcSql + lcDate + " and Demat.Firmnumber=Markethistory.Firmnumber and Demat.Compcode=Markethistory.Code ";
                        lcSql = lcSql + " and Markethistory.Dtoftran=to_date('" + tdMarketdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        lcSql = lcSql + "group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode,Company.Fibsacct, ";
                        lcSql = lcSql + " Company.nValfactor,Markethistory.Market,tblBenmaster.cMarginaccount,Demat.Exchcode having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                    case 116:
                        // Like case 16, with Exchcode grouping. nIlliquid comes from the same
                        // tblScripvalhistory row as the factor and is grouped on as well.
                        lcDate = " and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        string lcHint11 = (string.IsNullOrEmpty(tcMainstring) ? " /*+ FULL(Demat) FULL(Company) FULL(tblBenmaster) FULL(tblScripvalhistory) */ " : "");
                        lcSql = lcSql + "Select " + lcHint11 + " Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,tblBenmaster.cMarginaccount as cMarginaccount, ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Company.Fibsacct as Scripname,Demat.Exchcode as Exchcode,tblScripvalhistory.nIlliquid as nIlliquid, ";
                        lcSql = lcSql + "Nvl(Markethistory.Market,0) as nMarketrate,Nvl((Markethistory.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        lcSql = lcSql + "tblScripvalhistory.nBenfactor as nValfactor,Nvl((Markethistory.Market*tblScripvalhistory.nBenfactor*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue ";
                        lcSql = lcSql + " From Demat Demat,Company Company,tblBenmaster tblBenmaster,Markethistory Markethistory, ";
                        lcSql = lcSql + "tblScripvalhistory tblScripvalhistory Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + " " + tcMainstring + " and Company.Firmnumber='" + loVelmera.gcFirmnumber + "' and Demat.Compcode=Company.Oowncode " + lcBranch;
                        lcSql = lcSql + " and Demat.Firmnumber=tblBenmaster.cFirmnumber and Demat.Dpid=tblBenmaster.cBendpid and Demat.Dpcode=tblBenmaster.cBendpcode ";
                        lcSql = lcSql + lcDate + "  and Demat.Firmnumber=Markethistory.Firmnumber and Demat.Compcode=Markethistory.Code  ";
                        lcSql = lcSql + " and Markethistory.Dtoftran=to_date('" + tdMarketdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  and Demat.Firmnumber=tblScripvalhistory.cFirmnumber ";
                        lcSql = lcSql + " and Demat.Compcode=tblScripvalhistory.cScripcode and tblScripvalhistory.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSql = lcSql + " and tblScripvalhistory.dApplieddate=to_date('" + tdIllstartdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ";
                        lcSql = lcSql + " group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode,Company.Fibsacct,tblScripvalhistory.nIlliquid, ";
                        lcSql = lcSql + " tblScripvalhistory.nBenfactor,Markethistory.Market,tblBenmaster.cMarginaccount,Demat.Exchcode having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                    case 211:
                        // Like case 111, but Exchcode is a constant four spaces from Rpad and is
                        // not grouped. Quantities from all exchanges therefore merge into one row
                        // per DP account, scrip and client.
                        lcDate = " and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        string lcHint12 = (string.IsNullOrEmpty(tcMainstring) ? " /*+ FULL(Demat) FULL(Company) FULL(tblBenmaster) */ " : "");
                        lcSql = lcSql + "Select " + lcHint12 + " Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,tblBenmaster.cMarginaccount as cMarginaccount, ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Company.Fibsacct as Scripname,Rpad(' ',4) as Exchcode,0 as nIlliquid, ";
                        lcSql = lcSql + "Nvl(Markethistory.Market,0) as nMarketrate,Nvl((Markethistory.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        lcSql = lcSql + "Company.nValfactor as nValfactor,Nvl((Markethistory.Market*Company.nValfactor*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue ";
                        lcSql = lcSql + " From Demat Demat,Company Company,tblBenmaster tblBenmaster,Markethistory Markethistory Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + " " + tcMainstring + " and Company.Firmnumber='" + loVelmera.gcFirmnumber + "' and Demat.Compcode=Company.Oowncode " + lcBranch;
                        lcSql = lcSql + " and Demat.Firmnumber=tblBenmaster.cFirmnumber and Demat.Dpid=tblBenmaster.cBendpid and Demat.Dpcode=tblBenmaster.cBendpcode ";
                        lcSql = lcSql + lcDate + "  and Demat.Firmnumber=Markethistory.Firmnumber and Demat.Compcode=Markethistory.Code  ";
                        lcSql = lcSql + " and Markethistory.Dtoftran=to_date('" + tdMarketdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode,Company.Fibsacct, ";
                        lcSql = lcSql + " Company.nValfactor,Markethistory.Market,tblBenmaster.cMarginaccount having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                    case 216:
                        // Like case 116, with the same constant blank Exchcode and no exchange
                        // grouping.
                        lcDate = " and Demat.Transferdate<=to_date('" + tdUptodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        string lcHint13 = (string.IsNullOrEmpty(tcMainstring) ? " /*+ FULL(Demat) FULL(Company) FULL(tblBenmaster) FULL(tblScripvalhistory) */ " : "");
                        lcSql = lcSql + "Select " + lcHint13 + " Demat.Dpcode as Dpcode,Demat.Dpid as Dpid, ";
                        lcSql = lcSql + "Demat.Compcode as Compcode,Demat.Clientocode as Clientocode,tblBenmaster.cMarginaccount as cMarginaccount, ";
                        lcSql = lcSql + "Sum(Demat.Givqty-Demat.Recqty) as Quantity,Company.Fibsacct as Scripname,Rpad(' ',4) as Exchcode,tblScripvalhistory.nIlliquid as nIlliquid, ";
                        lcSql = lcSql + "Nvl(Markethistory.Market,0) as nMarketrate,Nvl((Markethistory.Market*Sum(Demat.Givqty-Demat.Recqty)),0) as nMarketvalue, ";
                        lcSql = lcSql + "tblScripvalhistory.nBenfactor as nValfactor,Nvl((Markethistory.Market*tblScripvalhistory.nBenfactor*Sum(Demat.Givqty-Demat.Recqty)),0) as nFactorvalue ";
                        lcSql = lcSql + " From Demat Demat,Company Company,tblBenmaster tblBenmaster,Markethistory Markethistory,tblScripvalhistory tblScripvalhistory Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' " + lcExchange;
                        lcSql = lcSql + " " + tcMainstring + " and Company.Firmnumber='" + loVelmera.gcFirmnumber + "' and Demat.Compcode=Company.Oowncode " + lcBranch;
                        lcSql = lcSql + " and Demat.Firmnumber=tblBenmaster.cFirmnumber and Demat.Dpid=tblBenmaster.cBendpid and Demat.Dpcode=tblBenmaster.cBendpcode ";
                        lcSql = lcSql + lcDate + "  and Demat.Firmnumber=Markethistory.Firmnumber and Demat.Compcode=Markethistory.Code  ";
                        lcSql = lcSql + " and Markethistory.Dtoftran=to_date('" + tdMarketdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') and Demat.Firmnumber=tblScripvalhistory.cFirmnumber ";
                        lcSql = lcSql + " and Demat.Compcode=tblScripvalhistory.cScripcode and tblScripvalhistory.nFinancialyear=" + loVelmera.gnFinancialyear + " ";
                        lcSql = lcSql + " and tblScripvalhistory.dApplieddate=to_date('" + tdIllstartdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                        lcSql = lcSql + " group by Demat.Dpcode,Demat.Dpid,Demat.Compcode,Demat.Clientocode,Company.Fibsacct,tblScripvalhistory.nIlliquid, ";
                        lcSql = lcSql + " tblScripvalhistory.nBenfactor,Markethistory.Market,tblBenmaster.cMarginaccount having Sum(Demat.Givqty-Demat.Recqty)!=0 ";
                        break;
                }

                // The adapter is stored on loVelmera.moDataadapter, replacing whatever a previous
                // call left there, and uses the connection that was checked to be open at the
                // start.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                // ODP.NET binds parameters by position unless BindByName is true. Binding by name
                // ties each value to its placeholder wherever that placeholder sits in the text,
                // regardless of the order in which parameters were added.
                loVelmera.moDataadapter.SelectCommand.BindByName = true;
                foreach (OracleParameter loParam in loParams)
                {
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add(loParam);
                }
                // The connection is already open, so Fill leaves it open; this is why each exit
                // below closes it explicitly.
                loVelmera.moDataadapter.Fill(loDt);
                // An empty result is reported as a failure with code 01 and a null return, not as
                // an empty table.
                if (loDt.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "01~No Details exist for the Period Selected by You.";
                    if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                    return null;
                }
                // On success the message carries code 99 and the row count, for example 99~42 for
                // 42 rows.
                loVelmera.gcErrormessage = "99~" + loDt.Rows.Count;
                if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                return loDt;
            }
            catch (Exception e)
            {
                // Recovers the source line number from the stack trace when debug symbols put
                // :line markers in it; otherwise the value stays 0.
                int lnErroline = 0;
                if (Regex.IsMatch(e.StackTrace, ":line"))
                {
                    if (Conversion.Val(Regex.Match(e.StackTrace, ":line").Index) > 0) { int.TryParse(Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnErroline); }
                }
                // Overwrites any earlier message with code 01, the exception text, this method's
                // name obtained by reflection, and the recovered line number.
                loVelmera.gcErrormessage = "01~Error Description : " + e.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line : " + lnErroline;
                // The connection is closed before logging, so it is released even if the logging
                // call itself fails.
                if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                // The log receives the method name, the stack trace, the composed message, the
                // firm number, gcUserid and gcLoginipaddress run together, and the SQL built so
                // far, which allows the failing query to be rerun.
                loVelmera.WriteToErrorLog("beneficiaryholding", e.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSql);
                // Callers get null here, as on every other failure path, and must read
                // gcErrormessage for the cause.
                return null;
            }

        }
    }
}
