/*
 * Builds a bill-summary report for one firm from an Oracle database and attaches SMS text to rows
 * whose client has a mobile number. It first checks the shared loVelmera session: the connection
 * must be open, the process must match a 64-bit operating system, and a settlement filter must be
 * given. It then turns the session's login flags into SQL branch and hierarchy conditions, reads
 * the firm short name and the SMS templates, and runs one of two large report queries chosen by
 * tnIncludejv. Finally it walks the rows in query order to fill cSmsmessage, either with a fixed
 * per-row layout or with header, body and footer templates merged per client. Status goes back
 * through loVelmera.gcErrormessage: "01~" plus a reason on failure, "99~" plus the row count on
 * success.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using Velmera;
using System.Reflection;
using System.Security.Policy;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Web;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns the filled report table, or null on any failure with the reason left in
        /// loVelmera.gcErrormessage. tcBillsumfilter and tcLedgersumfilter are pasted verbatim into
        /// WHERE clauses, so each must be a complete SQL condition fragment that starts with its
        /// own connector such as "and". tdLedgerdate is an inclusive cut-off for the ledger
        /// balance. Only absolute values 1 and 3 of tnAngleselection select a report query.
        /// tnIncludejv picks plain bills (0) or bills netted with special ledger entries
        /// (non-zero). A non-zero tnClearbalance counts receipts only once they are reconciled.
        /// </summary>
        public DataTable Billsummary(string tcBackend,Int32 tnDatasessionid,string tcDbfalias,Int32 tnIncludejv,Int32 tnAngleselection
                                    ,string tcBillsumfilter,string tcLedgersumfilter,DateTime tdLedgerdate,Velmera.ldclasslibrary loVelmera,Int32 tnClearbalance)
        {
            // Receives the report query's result set and is the table returned to the caller; its
            // columns are exactly the query's aliases, including the cSmsmessage placeholder that
            // the loop below overwrites.
            DataTable loDatatable = new DataTable();
            // Starts empty because the catch block hands lcCommand to the error log; at that point
            // it holds whichever SQL text was built last (firm query, SMS lookup or report query),
            // which shows the step that failed.
            String lcCommand = string.Empty;
            String lcBranchcondition;
            String lcFilterfield;
            String lcLedgerfilter;
            Int32 lnCtr;
            // Holds the firm short-name lookup; only its first row is read, and only by the
            // template message path.
            DataTable loFirmmaster;
            // Holds the SMS template row plus the provider code; the code below reads only row 0,
            // and an empty result stops the method before that read happens.
            DataTable loSmsmessage;
            // Separator placed between the lines of an SMS; its value depends on the provider code
            // read from the setup parameters.
            String lcKeysp;
            String lcKeymessage;
            // Accumulates the message text for the current client across all of that client's
            // rows, until a change of client or the end of the table flushes it with the footer.
            String lcKeyfinalmessage;
            String lcStacktrace;
            String[] laArray;
            try
            {
                // Each return below this check closes the connection first. This check is the only
                // exception, because there is nothing open to close.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                // A 32-bit process running on a 64-bit operating system is refused outright. The
                // connection is closed so that the failure does not leave it open for the caller.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                // The settlement filter is required because both report queries append it to their
                // WHERE clause. Null and "" are rejected here, but a string of only spaces passes
                // this test.
                if (String.IsNullOrEmpty(tcBillsumfilter))
                {
                    loVelmera.gcErrormessage = "01~Settlement filter cannot be Left Empty.";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Empty fragments mean no branch or hierarchy restriction at all. This is the
                // outcome when the branch id does not start with "T" or is exactly "TCPIP". An
                // empty or null gcBranchid makes the Substring test below throw, which lands in
                // the catch block and returns null.
                lcBranchcondition = "";
                lcFilterfield = string.Empty;
                lcLedgerfilter = string.Empty;
                // in case of "T" login id the filter is added in the branchcondition
                if (loVelmera.gcBranchid.Substring(0, 1) == "T" && loVelmera.gcBranchid != "TCPIP")
                {
                    // With gnSubho set, the user sees a set of branches. Otherwise the condition
                    // is pinned to the single session branch gcBranchcode.
                    if (loVelmera.gnSubho == 1)
                    {
                        lnCtr = 0;

                        // With 75 entries or fewer in gaSubbranchho, or with an individual login,
                        // the branches are listed literally as OR terms. Larger lists switch to a
                        // subquery on tblSubbranch in the else branch.
                        if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
                        {
                            lcBranchcondition = " and ( ";
                            lcLedgerfilter = " and ( ";

                            // Builds matching OR lists for Billsum.Brcode and Ledger.Branchcode in
                            // one pass so the two fragments always name the same branches.
                            // Example: {"B1","B2",""} yields " and (  Billsum.Brcode='B1'  or
                            // Billsum.Brcode='B2' )", because the blank third entry closes the
                            // list.
                            for (lnCtr = 0; lnCtr <= loVelmera.gaSubbranchho.Length - 1; lnCtr++)
                            {
                                lcBranchcondition = lcBranchcondition + " Billsum.Brcode='" + QuoteLiteral(loVelmera.gaSubbranchho[lnCtr]) + "' ";
                                lcLedgerfilter = lcLedgerfilter + " Ledger.Branchcode='" + QuoteLiteral(loVelmera.gaSubbranchho[lnCtr]) + "' ";
                                // Looks one entry ahead. A non-blank next entry adds " or ", while
                                // a blank next entry closes the parenthesis and stops the loop, so
                                // entries after the first blank are never used. The first entry
                                // itself is always included.
                                if (lnCtr + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[lnCtr + 1].Trim() != string.Empty)
                                    {
                                        lcBranchcondition = lcBranchcondition + " or ";
                                        lcLedgerfilter = lcLedgerfilter + " or ";
                                    }
                                    else
                                    {
                                        lcBranchcondition = lcBranchcondition + ")";
                                        lcLedgerfilter = lcLedgerfilter + ")";
                                        break;
                                    }
                                }
                                else
                                {
                                    // Reached on the final array element, which closes the
                                    // parenthesis when the list has no blank terminator.
                                    lcBranchcondition = lcBranchcondition + ")";
                                    lcLedgerfilter = lcLedgerfilter + ")";
                                }
                            }

                            // The hierarchy filter is built only in the literal-list mode, and
                            // only when at least one of these login flags equals 1. The subquery
                            // mode and the single-branch mode leave lcFilterfield empty.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1||
                                loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter==1 || loVelmera.gnRelationshipfilter==1||
                                loVelmera.gnCurDealerfilter==1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                lnCtr = 0;
                                lcFilterfield = lcFilterfield + " and (";

                                // Walks gaSubbranchcode with the same look-ahead rule as the
                                // branch loop above: a blank next entry closes the group and stops
                                // the loop. Every code goes into the same kind of Ldfibs column,
                                // picked once by the flags.
                                for (lnCtr = 0; lnCtr <= loVelmera.gaSubbranchcode.Length - 1; lnCtr++)
                                {
                                    // The flags are tested in a fixed order: family, subfamily,
                                    // dealer, current dealer, cross dealer, team leader,
                                    // introducer. The final else is the relationship code, so when
                                    // several flags are set the first one in that order wins.
                                    // Cross dealer emits two OR-ed comparisons per code, which
                                    // stay grouped because the whole list sits inside one pair of
                                    // parentheses.
                                    if (loVelmera.gnFamilyfilter == 1)
                                        lcFilterfield = lcFilterfield + " Ldfibs.Family='" + QuoteLiteral(loVelmera.gaSubbranchcode[lnCtr]) + "' ";
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                        lcFilterfield = lcFilterfield + " Ldfibs.Subfamily='" + QuoteLiteral(loVelmera.gaSubbranchcode[lnCtr]) + "' ";
                                    else if (loVelmera.gnDealerfilter == 1)
                                        lcFilterfield = lcFilterfield + " Ldfibs.Dealercode='" + QuoteLiteral(loVelmera.gaSubbranchcode[lnCtr]) + "' "; 
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                        lcFilterfield = lcFilterfield + " Ldfibs.cCurDealercode='" + QuoteLiteral(loVelmera.gaSubbranchcode[lnCtr]) + "' ";
                                    else if (loVelmera.gnCrossdealerfilter==1)
                                        lcFilterfield = lcFilterfield + " Ldfibs.Dealercode='" + QuoteLiteral(loVelmera.gaSubbranchcode[lnCtr]) + "' or Ldfibs.cCurDealercode='" + QuoteLiteral(loVelmera.gaSubbranchcode[lnCtr]) + "' ";
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                        lcFilterfield = lcFilterfield + " Ldfibs.cTeamleader='" + QuoteLiteral(loVelmera.gaSubbranchcode[lnCtr]) + "' ";
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                         lcFilterfield = lcFilterfield + " Ldfibs.cIntroducercode='" + QuoteLiteral(loVelmera.gaSubbranchcode[lnCtr]) + "' ";
                                    else
                                         lcFilterfield = lcFilterfield + " Ldfibs.cRelationshipcode='" + QuoteLiteral(loVelmera.gaSubbranchcode[lnCtr]) + "' ";

                                    // Example: codes {"D1","D2"} with the dealer flag give " and (
                                    // Ldfibs.Dealercode='D1'  or  Ldfibs.Dealercode='D2' )". The
                                    // last element closes the group in the else branch.
                                    if (lnCtr + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[lnCtr + 1].Trim() != string.Empty)
                                        {
                                            lcFilterfield = lcFilterfield + " or ";
                                        }
                                        else
                                        {
                                            lcFilterfield = lcFilterfield + ")";
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        lcFilterfield = lcFilterfield + ")";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Subquery mode takes the branches from tblSubbranch rows for this
                            // firm and operator that have cAllowLdLogin='Y'. The list therefore
                            // comes from the database and not from the session array.
                            lcBranchcondition = " and Billsum.Brcode in (Select tblSubbranch.cBranchcode From tblSubbranch tblSubbranch ";
                            lcBranchcondition = lcBranchcondition + "    Where tblSubbranch.cFirmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' and tblSubbranch.cOperator='" + QuoteLiteral(loVelmera.gcUserid) + "' ";
                            lcBranchcondition = lcBranchcondition + "      and tblSubbranch.cAllowLdLogin='Y') ";

                            // The ledger fragment uses the same subquery so that ledger balances
                            // stay limited to the same branches as the bills.
                            lcLedgerfilter = " and Ledger.Branchcode in (Select tblSubbranch.cBranchcode From tblSubbranch tblSubbranch ";
                            lcLedgerfilter = lcLedgerfilter + "    Where tblSubbranch.cFirmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' and tblSubbranch.cOperator='" + QuoteLiteral(loVelmera.gcUserid) + "' ";
                            lcLedgerfilter = lcLedgerfilter + "      and tblSubbranch.cAllowLdLogin='Y') ";
                        }
                    }
                    else
                    {
                        // Single-branch logins restrict both bills and ledger rows to
                        // gcBranchcode.
                        lcBranchcondition = " and Billsum.Brcode='" + QuoteLiteral(loVelmera.gcBranchcode) + "' ";
                        lcLedgerfilter = " and Ledger.Branchcode='"+QuoteLiteral(loVelmera.gcBranchcode)+"' ";
                    }
                }

                // short name and sms header / footer message based on provider
                #region SMS_Builder
                loFirmmaster = new DataTable();

                // Reads the firm short name that replaces the %10 placeholder. If no row matches,
                // the table stays empty, and reading Rows[0] in the template path throws into the
                // catch block.
                lcCommand = "Select tblFirmcreation.cshortname as cShortname ";
                lcCommand += "      From tblFirmcreation tblFirmcreation ";
                lcCommand += "Where tblFirmcreation.cUserFirmcode='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";

                // The adapter is stored on the shared loVelmera object, so each query below
                // replaces the previous one there. Fill runs on the already-open connection and
                // leaves it open.
                loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcCommand, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loFirmmaster);

                loSmsmessage = new DataTable();

                // The full outer join ON 1=1 with WHERE conditions on both tables acts as a cross
                // join. Each report-code-1 message row is paired with this firm and year's setup
                // row, and only the first pair is used.
                lcCommand = "Select tblsmsmessagelookup.cSmsmessage as cSmsmessage, ";
                lcCommand += "      tblsmsmessagelookup.cHeaderSmsmessage as cHeaderSmsmessage, ";
                lcCommand += "      tblsmsmessagelookup.cFooterSmsmessage as cFooterSmsmessage, ";
                lcCommand += "      Nvl(tblSetupparameters.nSmsprovider,0) as nSmsProvider ";
                lcCommand += "      From tblsmsmessagelookup tblSmsmessagelookup ";
                lcCommand += "           Full Outer Join tblSetupparameters tblSetupparameters ";
                lcCommand += "             On 1 = 1 ";
                lcCommand += "Where tblsmsmessagelookup.nReportcode=1 ";
                lcCommand += "  and tblSetupparameters.cFirmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                lcCommand += "  and tblSetupparameters.cFayear='" + QuoteLiteral(loVelmera.gcFinancialyear) + "' ";

                loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcCommand, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loSmsmessage);
                // Zero rows means either no report-code-1 template or no setup row for this firm
                // and year. Either case ends the method here, which is why later code can read
                // loSmsmessage.Rows[0] without checking.
                if (loSmsmessage.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "01~SMS Message Lookup Table has no rows.";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }

                    return null;
                }
                #endregion
                // line feed depends on the SMS provider
                lcKeysp = string.Empty;
                // Convert.ToUInt32 rejects a negative provider code with an OverflowException,
                // which is handled by the catch block. Codes 2, 6 and 7 give "%0A", code 5 gives
                // "§", and every other code falls to the default.
                switch (Convert.ToUInt32(loSmsmessage.Rows[0]["nSmsProvider"]))
                {
                    case 5:
                        lcKeysp = "§";
                        break;
                    case 6:
                        lcKeysp = "%0A";
                        break;
                    case 2:
                        lcKeysp = "%0A";
                        break;
                    case 7:
                        lcKeysp = "%0A";
                        break;
                    default:
                        // The escaped C# literal is four characters, backslash r backslash n, and
                        // not a real carriage return and line feed.
                        lcKeysp = "\\r\\n";
                        break;
                }
                // Math.Abs treats -1 and -3 like 1 and 3, and both values run the same query. The
                // break is at the end of this shared case.
                switch (Math.Abs(tnAngleselection))
                {
                    case 1:
                    case 3:
                        // With tnIncludejv zero, bill amounts are reported as stored. The else
                        // branch nets them with the client's special ledger entries for the same
                        // settlement.
                        if (tnIncludejv == 0)
                        {
                            // The MATERIALIZE hint asks Oracle to evaluate the CTE once.
                            // tblBillsum here is only the distinct set of client codes that pass
                            // the branch and caller filters, and it limits the ledger scan to
                            // those clients.
                            lcCommand = "With tblBillsum as ";
                            lcCommand = lcCommand + "    (Select /*+ MATERIALIZE */ Distinct ";
                            lcCommand = lcCommand + "            Billsum.Code as cClientcode ";
                            lcCommand = lcCommand + "       From Billsum Billsum ";
                            lcCommand = lcCommand + "     Where Billsum.Firmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                            // The branch condition comes before the caller's filter, and both
                            // follow the firm test directly. The caller's fragment therefore needs
                            // its leading "and".
                            lcCommand = lcCommand + " " + lcBranchcondition + tcBillsumfilter + "), ";
                            lcCommand = lcCommand + "    tblLedbal as ";
                            // tblLedbal produces one running balance per client: debits minus
                            // credits over all ledger rows up to the cut-off date.
                            lcCommand = lcCommand + "     (Select /*+ MATERIALIZE */ Ledger.Oowncode as cClientcode, ";
                            // With tnClearbalance set, a voucher starting with "RE" counts only
                            // when Bankreco is non-zero; every other voucher counts in full.
                            // Example: a 1000 debit on another voucher plus a 600 "RE" credit with
                            // Bankreco 0 gives 400 when the flag is 0 and 1000 when it is 1.
                            if (tnClearbalance == 0)
                            {
                                lcCommand = lcCommand + "             Sum(Ledger.Damount-Ledger.Camount) as nLedbalance ";
                            }
                            else
                            {
                                lcCommand = lcCommand + "             Sum(Case ";
                                lcCommand = lcCommand + "                    When Substr(Ledger.Voucher,1,2)='RE' then ";
                                lcCommand = lcCommand + "                         Case ";
                                lcCommand = lcCommand + "                            When Ledger.Bankreco!=0 then ";
                                lcCommand = lcCommand + "                                 Ledger.Damount-Ledger.Camount ";
                                lcCommand = lcCommand + "                            else ";
                                lcCommand = lcCommand + "                                 0 ";
                                lcCommand = lcCommand + "                         end ";
                                lcCommand = lcCommand + "                    else ";
                                lcCommand = lcCommand + "                         Ledger.Damount-Ledger.Camount ";
                                lcCommand = lcCommand + "                 end ) as nLedbalance ";
                            }
                            lcCommand = lcCommand + "      From Ledger Ledger,tblBillsum tblBillsum ";
                            lcCommand = lcCommand + "           Where Ledger.Firmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                            // The date is formatted day/month/year to match the to_date mask, and
                            // the cut-off is inclusive (<=). lcLedgerfilter on the next line
                            // applies the same branch restriction to ledger rows.
                            lcCommand = lcCommand + "             and Ledger.Dtoftran<=to_date('" + tdLedgerdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                            lcCommand = lcCommand + "             and Ledger.Oowncode=tblBillsum.cClientcode " + lcLedgerfilter;
                            lcCommand = lcCommand + "     Group by ";
                            lcCommand = lcCommand + "           Ledger.Oowncode) ";
                            // The main query returns one row per Billsum row that survives the
                            // joins. Client, hierarchy and contact details are repeated on each of
                            // that client's rows.
                            lcCommand = lcCommand + "Select /*+ MATERIALIZE */  Billsum.Code as Oowncode, ";
                            lcCommand = lcCommand + "      Billsum.Exchcode as cExchcode, ";
                            lcCommand = lcCommand + "      Exgroup.Booktype as cBooktype, ";
                            lcCommand = lcCommand + "      Billsum.Egroup as cBooktypecode, ";
                            lcCommand = lcCommand + "      Billsum.Vallan as nSettlement, ";
                            lcCommand = lcCommand + "      Trim(Ldfibs.Fibsacct) as Fibsacct, ";
                            lcCommand = lcCommand + "      Ldfibs.Family as cFamilycode,";
                            lcCommand = lcCommand + "      Ldfibs.cTermcode as cTermcode, ";
                            lcCommand = lcCommand + "      Ldfibs.SubFamily as cSubFamily,";
                            lcCommand = lcCommand + "      Ldfibs.Dealercode as cDealercode, ";
                            lcCommand = lcCommand + "      Ldfibs.cTeamleader as cTeamleader,";
                            lcCommand = lcCommand + "      Ldfibs.cIntroducercode as cIntroducercode, ";
                            lcCommand = lcCommand + "      Ldfibs.cRelationshipcode as cRelationshipcode, ";
                            lcCommand = lcCommand + "      Ldfibs.nStockexchange as nStockexchange, ";
                            lcCommand = lcCommand + "      Trim(tblRegionmaster.cRocode) as cRegioncode, ";
                            lcCommand = lcCommand + "      Trim(tblRegionmaster.cRoname) as cRegionname, ";
                            lcCommand = lcCommand + "      Trim(tblZonalmaster.cZocode) as cZonalcode, ";
                            lcCommand = lcCommand + "      Trim(tblZonalmaster.cZoname) as cZonalname, ";
                            lcCommand = lcCommand + "      Trim(Branch.Branchname) as cBranchname, ";
                            lcCommand = lcCommand + "      Trim(Family.Fibsacct) as cFamilyname, ";
                            lcCommand = lcCommand + "      Trim(SubFamily.Fibsacct) as cSubFamilyname, ";
                            lcCommand = lcCommand + "      Trim(Dealer.Fibsacct) as cDealername, ";
                            lcCommand = lcCommand + "      Trim(tblTeamLeader.cTeamleadername) as cTeamleadername, ";
                            lcCommand = lcCommand + "      Trim(tblIntroducer.cIntroducername) as cIntroducername, ";
                            lcCommand = lcCommand + "      Trim(tblRelationship.cRelationshipname) as cRelationshipname, ";
                            lcCommand = lcCommand + "      Trim(tblNationalhead.cNationalheadcode) as cNationalheadcode, ";
                            lcCommand = lcCommand + "      Trim(tblNationalhead.cNationalheadname) as cNationalheadname, ";
                            lcCommand = lcCommand + "      Trim(tblRegionalhead.cRegionalheadcode) as cRegionalheadcode, ";
                            lcCommand = lcCommand + "      Trim(tblRegionalhead.cRegionalheadname) as cRegionalheadname, ";
                            lcCommand = lcCommand + "      Trim(tblRegionalmanager.cRegionalmanagercode) as cRegionalmanagercode, ";
                            lcCommand = lcCommand + "      Trim(tblRegionalmanager.cRegionalmanagername) as cRegionalmanagername, ";
                            lcCommand = lcCommand + "      Trim(tblAreamanager.cAreamanagercode) as cAreamanagercode, ";
                            lcCommand = lcCommand + "      Trim(tblAreamanager.cAreamanagername) as cAreamanagername, ";
                            lcCommand = lcCommand + "      Trim(tblBranchmanager.cBranchmanagercode) as cBranchmanagercode, ";
                            lcCommand = lcCommand + "      Trim(tblBranchmanager.cBranchmanagername) as cBranchmanagername, ";
                            lcCommand = lcCommand + "      Trim(tblClusterhead.cClusterheadcode) as cClusterheadcode, ";
                            lcCommand = lcCommand + "      Trim(tblClusterhead.cClusterheadname) as cClusterheadname, ";
                            lcCommand = lcCommand + "      Trim(tblTeammanager.cTeammanagercode) as cTeammanagercode, ";
                            lcCommand = lcCommand + "      Trim(tblTeammanager.cTeammanagername) as cTeammanagername, ";
                            lcCommand = lcCommand + "      Billsum.Billnumber as Billnumber, ";
                            lcCommand = lcCommand + "      Billsum.Billdamount as Billdamount, ";
                            lcCommand = lcCommand + "      Billsum.Billcamount as Billcamount, ";
                            lcCommand = lcCommand + "      Billsum.Drmargin as Drmargin, ";
                            lcCommand = lcCommand + "      Billsum.Crmargin as Crmargin, ";
                            lcCommand = lcCommand + "      Billsum.Billdate as Billdate, ";
                            lcCommand = lcCommand + "      Billsum.Brcode as Brcode, ";
                            lcCommand = lcCommand + "      Nvl(tblClientsmsdetails.cSendsms,'N') as cSendsms, ";
                            lcCommand = lcCommand + "      Nvl(tblClientsmsdetails.cIndicator,' ') as cIndicator, ";
                            lcCommand = lcCommand + "      Nvl(tblClientsmsdetails.nValue,0) as nValue, ";
                            lcCommand = lcCommand + "      Billsum.nProductcode as nProductcode, ";
                            lcCommand = lcCommand + "      nvl(Accountaddressdetail.Mobile,' ') as cMobile, ";
                            lcCommand = lcCommand + "      nvl(Accountaddressdetail.nIsdnumber,0) as nIsdno, ";
                            lcCommand = lcCommand + "      nvl(Accountaddressdetail.cStdno,' ') as cStdno, ";
                            lcCommand = lcCommand + "      nvl(Accountaddressdetail.Tel1,' ') as cTelephone1, ";
                            lcCommand = lcCommand + "      nvl(Accountaddressdetail.Tel2,' ') as cTelephone2, ";
                            lcCommand = lcCommand + "      nvl(Accountaddressdetail.Tel3,' ') as cTelephone3, ";
                            lcCommand = lcCommand + "      nvl(Accountaddressdetail.Fax,' ') as cFax, ";
                            lcCommand = lcCommand + "      Nvl(tblLedbal.nLedbalance,0) as nLedbalance, ";
                            // A ten-space text column is reserved so the SMS loop has a
                            // cSmsmessage column to write into. Rows the loop does not fill keep
                            // these spaces.
                            lcCommand = lcCommand + "      Rpad(' ',10) as cSmsmessage, ";
                            // nFinalamount is the client's net over all of that client's returned
                            // rows, repeated on each row. Example: rows (Dr 500, Cr 0, Drmargin
                            // 50, Crmargin 0) and (Dr 0, Cr 200, Drmargin 0, Crmargin 20) give 550
                            // - 220 = 330 on both rows.
                            lcCommand = lcCommand + "      Sum(Billsum.Billdamount-Billsum.Billcamount+Billsum.Drmargin-Billsum.Crmargin) ";
                            lcCommand = lcCommand + "             Over (Partition by Billsum.Code) as nFinalamount, ";
                            lcCommand = lcCommand + "      Settle.Payin_date_f as dSettlePaydate ";
                            lcCommand = lcCommand + "from Billsum Billsum ";
                            // Ldfibs, Exgroup and Settle are inner joins, so a bill without a
                            // matching client, exchange group or settlement row for the year drops
                            // out. Every other table is an outer join whose missing values come
                            // back as null.
                            lcCommand = lcCommand + "     Inner Join Ldfibs Ldfibs ";
                            lcCommand = lcCommand + "        On Billsum.Firmnumber=Ldfibs.Firmnumber ";
                            lcCommand = lcCommand + "       and Billsum.Code=Ldfibs.Oowncode ";
                            // gnFinancialyear is pasted as a number, not quoted, in every year
                            // condition below.
                            lcCommand = lcCommand + "       and Ldfibs.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "     Left Outer Join Accountaddressdetail Accountaddressdetail ";
                            lcCommand = lcCommand + "        On Billsum.Firmnumber=AccountAddressdetail.Firmnumber ";
                            lcCommand = lcCommand + "       and Billsum.Code=Accountaddressdetail.Oowncode ";
                            lcCommand = lcCommand + "       and Accountaddressdetail.nFinancialyear =" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "     Inner Join Exgroup Exgroup ";
                            lcCommand = lcCommand + "        On Billsum.Firmnumber=Exgroup.Firmnumber ";
                            lcCommand = lcCommand + "       and Billsum.Exchcode=Exgroup.Code ";
                            lcCommand = lcCommand + "       and Billsum.Egroup=Exgroup.Groupcode ";
                            // Only SMS settings for report code 1 are joined. Clients without a
                            // row get cSendsms 'N', a blank indicator and value 0 through the Nvl
                            // calls above.
                            lcCommand = lcCommand + "     Left Outer Join tblClientsmsdetails tblClientsmsdetails ";
                            lcCommand = lcCommand + "        On Billsum.Code=tblClientsmsdetails.cClientcode ";
                            lcCommand = lcCommand + "       and Billsum.Firmnumber=tblClientsmsdetails.cFirmnumber ";
                            lcCommand = lcCommand + "       and tblClientsmsdetails.nFinancialyear =" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       and tblClientsmsdetails.nSmsReportcode =1 ";
                            // Settle supplies the pay-in date (dSettlePaydate) used by both
                            // message layouts. It is matched on exchange, group and settlement
                            // number.
                            lcCommand = lcCommand + "     Inner Join Settle Settle ";
                            lcCommand = lcCommand + "        On Billsum.Firmnumber=Settle.Firmnumber ";
                            lcCommand = lcCommand + "       and Settle.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       and Billsum.Exchcode=Settle.Exchcode ";
                            lcCommand = lcCommand + "       and Billsum.Egroup=Settle.Groupcode ";
                            lcCommand = lcCommand + "       and Billsum.Vallan=Settle.Vallan ";
                            // A client with no ledger rows up to the cut-off gets no tblLedbal
                            // row, and Nvl turns that into a balance of 0.
                            lcCommand = lcCommand + "     Left Outer Join tblLedbal tblLedbal ";
                            lcCommand = lcCommand + "        On Billsum.Code=tblLedbal.cClientcode ";
                            // Branch leads to region and then zone, and the relationship code
                            // leads up through team manager, cluster head, branch manager, area
                            // manager, regional manager, regional head and national head. Each
                            // link is an outer join on the one below it, so one missing link
                            // leaves every level above it null.
                            lcCommand = lcCommand + "     Left Outer join Branch Branch ";
                            lcCommand = lcCommand + "        On Ldfibs.Firmnumber=Branch.Firmnumber ";
                            lcCommand = lcCommand + "       and Ldfibs.Brcode=Branch.Branchcode ";
                            lcCommand = lcCommand + "     Left Outer join tblRegionmaster tblRegionmaster ";
                            lcCommand = lcCommand + "        On Branch.Firmnumber=tblRegionmaster.cFirmnumber ";
                            lcCommand = lcCommand + "       and Branch.cRocode=tblRegionmaster.cRocode ";
                            lcCommand = lcCommand + "     Left Outer join tblZonalmaster tblZonalmaster ";
                            lcCommand = lcCommand + "        On tblRegionmaster.cFirmnumber=tblZonalmaster.cFirmnumber ";
                            lcCommand = lcCommand + "       and tblRegionmaster.cZocode=tblZonalmaster.cZocode ";
                            lcCommand = lcCommand + "     Left Outer Join Family Family ";
                            lcCommand = lcCommand + "        On Ldfibs.Firmnumber=Family.Firmnumber ";
                            lcCommand = lcCommand + "       and Ldfibs.Family=Family.Oowncode ";
                            lcCommand = lcCommand + "     Left Outer Join SubFamily SubFamily ";
                            lcCommand = lcCommand + "        On Ldfibs.Firmnumber=SubFamily.Firmnumber ";
                            lcCommand = lcCommand + "       and Ldfibs.SubFamily=SubFamily.Oowncode ";
                            lcCommand = lcCommand + "       and SubFamily.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "     Left Outer Join Dealer Dealer ";
                            lcCommand = lcCommand + "        On Ldfibs.Firmnumber=Dealer.Firmnumber ";
                            lcCommand = lcCommand + "       and Ldfibs.Dealercode=Dealer.Oowncode ";
                            lcCommand = lcCommand + "       and Dealer.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "     Left Outer Join tblTeamleader tblTeamleader ";
                            lcCommand = lcCommand + "        On Ldfibs.Firmnumber=tblTeamleader.cFirmnumber ";
                            lcCommand = lcCommand + "       and Ldfibs.cTeamleader=tblTeamleader.cTeamleadercode ";
                            lcCommand = lcCommand + "       and tblTeamLeader.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "     Left Outer Join tblIntroducer tblIntroducer ";
                            lcCommand = lcCommand + "        On Ldfibs.Firmnumber=tblIntroducer.cFirmnumber ";
                            lcCommand = lcCommand + "       and Ldfibs.cIntroducercode=tblIntroducer.cIntroducercode ";
                            lcCommand = lcCommand + "       and tblIntroducer.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "     Left Outer Join tblRelationship tblRelationship ";
                            lcCommand = lcCommand + "        On Ldfibs.Firmnumber=tblRelationship.cFirmnumber ";
                            lcCommand = lcCommand + "       and Ldfibs.cRelationshipcode=tblRelationship.cRelationshipcode ";
                            lcCommand = lcCommand + "       and tblRelationship.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "     Left Outer Join tblTeamManager tblTeammanager ";
                            lcCommand = lcCommand + "        On tblRelationship.cFirmnumber=tblTeammanager.cFirmnumber ";
                            lcCommand = lcCommand + "       and tblTeammanager.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       and tblRelationship.cTeammanagercode=tblTeammanager.cTeammanagercode ";
                            lcCommand = lcCommand + "     Left Outer Join tblClusterhead tblClusterhead ";
                            lcCommand = lcCommand + "        On tblClusterhead.cFirmnumber=tblTeammanager.cFirmnumber ";
                            lcCommand = lcCommand + "       and tblClusterhead.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       and tblClusterhead.cClusterheadcode=tblTeammanager.cClusterheadcode ";
                            lcCommand = lcCommand + "     Left Outer Join tblBranchmanager tblBranchmanager ";
                            lcCommand = lcCommand + "        On tblClusterhead.cFirmnumber=tblBranchmanager.cFirmnumber ";
                            lcCommand = lcCommand + "       and tblBranchmanager.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       and tblClusterhead.cBranchmanagercode=tblBranchmanager.cBranchmanagercode ";
                            lcCommand = lcCommand + "     Left Outer Join tblAreamanager tblAreamanager ";
                            lcCommand = lcCommand + "        On tblAreamanager.cFirmnumber=tblBranchmanager.cFirmnumber ";
                            lcCommand = lcCommand + "       and tblAreamanager.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       and tblAreamanager.cAreamanagercode=tblBranchmanager.cAreamanagercode ";
                            lcCommand = lcCommand + "     Left Outer Join tblRegionalmanager tblRegionalmanager ";
                            lcCommand = lcCommand + "        On tblRegionalmanager.cFirmnumber=tblAreamanager.cFirmnumber ";
                            lcCommand = lcCommand + "       and tblRegionalmanager.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       and tblRegionalmanager.cRegionalmanagercode=tblAreamanager.cRegionalmanagercode ";
                            lcCommand = lcCommand + "     Left Outer Join tblRegionalhead tblRegionalhead ";
                            lcCommand = lcCommand + "        On tblRegionalmanager.cFirmnumber=tblRegionalhead.cFirmnumber ";
                            lcCommand = lcCommand + "       and tblRegionalhead.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       and tblRegionalmanager.cRegionalhead=tblRegionalhead.cRegionalheadcode ";
                            lcCommand = lcCommand + "     Left Outer Join tblNationalhead tblNationalhead ";
                            lcCommand = lcCommand + "        On tblNationalhead.cFirmnumber=tblRegionalhead.cFirmnumber ";
                            lcCommand = lcCommand + "       and tblNationalhead.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       and tblNationalhead.cNationalheadcode=tblRegionalhead.cNationalhead ";
                            // hide the details of clients listed in tblClientaccess for this operator
                            if (loVelmera.glEnablesecurity)
                            {
                                // Matches this operator's access row for the client, if one
                                // exists. The condition added after the WHERE below decides which
                                // clients stay visible.
                                lcCommand += " Left Outer Join tblClientaccess tblClientaccess ";
                                lcCommand += "    On tblClientaccess.cFirmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                                lcCommand += "   and tblClientaccess.cOperator='" + QuoteLiteral(loVelmera.gcUserid) + "' ";
                                lcCommand += "   and BillSum.Code=tblClientaccess.cClientcode ";
                            }
                            // Fragment order is the firm test, then the hierarchy filter, then the
                            // branch condition, then the caller's filter. Each non-empty fragment
                            // starts with " and", so the order can change without breaking the
                            // SQL.
                            lcCommand = lcCommand + "     Where Billsum.Firmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                            lcCommand = lcCommand + "  " + lcFilterfield + lcBranchcondition + tcBillsumfilter;
                            if (loVelmera.glEnablesecurity)
                            {
                                // A client stays visible when it has no access row for this
                                // operator, or when its row has cViewdetails='N'. An access row
                                // with any other value removes all of that client's bills.
                                lcCommand += "    and (tblClientaccess.cClientcode is null or tblClientaccess.cViewdetails='N') ";
                            }
                            // Sorting by client code, or by account name and then code, keeps each
                            // client's rows next to each other. The per-client SMS merge below
                            // depends on this adjacency.
                            lcCommand = lcCommand + "Order by ";
                            if (loVelmera.gcReportorder.Trim() == "Codewise")
                            {
                                lcCommand = lcCommand + "   Ldfibs.Oowncode, ";
                            }
                            else
                            {
                                lcCommand = lcCommand + "   Ldfibs.Fibsacct, ";
                                lcCommand = lcCommand + "   Ldfibs.Oowncode, ";
                            }
                            lcCommand = lcCommand + "      Billsum.Exchcode, ";
                            lcCommand = lcCommand + "      Exgroup.Booktype, ";
                            lcCommand = lcCommand + "      Billsum.Vallan ";
                        }
                        else
                        {
                            lcCommand = string.Empty;
                            // tblBilldisclient is the distinct client set under the branch and
                            // caller filters. Both ledger CTEs below join to it so they scan only
                            // those clients.
                            lcCommand = lcCommand + " With tblBilldisclient as ";
                            lcCommand = lcCommand + "      (Select /*+ MATERIALIZE */ Distinct ";
                            lcCommand = lcCommand + "                  Billsum.Code as cClientcode ";
                            lcCommand = lcCommand + "              From Billsum Billsum ";
                            lcCommand = lcCommand + "                   Where Billsum.Firmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                            lcCommand = lcCommand + " " + lcBranchcondition + tcBillsumfilter + " ";
                            lcCommand = lcCommand + "      ), ";
                            // tblLedger sums special ledger entries per client, exchange, book
                            // type, settlement and product. These are the same five keys the final
                            // query uses to attach them to bills.
                            lcCommand = lcCommand + "      tblLedger as ";
                            lcCommand = lcCommand + "      (Select /*+ MATERIALIZE */ Ledger.Oowncode as Oowncode, ";
                            lcCommand = lcCommand + "              Ledger.Exchange as cExchcode, ";
                            lcCommand = lcCommand + "              Ledger.Booktype as cBooktypecode, ";
                            lcCommand = lcCommand + "              Ledger.Vallan as nSettlement, ";
                            lcCommand = lcCommand + "              Ledger.nProductcode as nProductcode, ";
                            // With tnClearbalance set, the "RE" rule is applied to the debit and
                            // credit sums separately: an unreconciled receipt adds nothing to
                            // either side.
                            if (tnClearbalance == 0)
                            {
                                lcCommand = lcCommand + "          Sum(Ledger.Damount) as Damount, ";
                                lcCommand = lcCommand + "          Sum(Ledger.Camount) as Camount ";
                            }
                            else
                            {
                                lcCommand = lcCommand + "             Sum(Case ";
                                lcCommand = lcCommand + "                    When Substr(Ledger.Voucher,1,2)='RE' then ";
                                lcCommand = lcCommand + "                         Case ";
                                lcCommand = lcCommand + "                            When Ledger.Bankreco!=0 then ";
                                lcCommand = lcCommand + "                                 Ledger.Damount ";
                                lcCommand = lcCommand + "                            else ";
                                lcCommand = lcCommand + "                                 0 ";
                                lcCommand = lcCommand + "                         end ";
                                lcCommand = lcCommand + "                    else ";
                                lcCommand = lcCommand + "                         Ledger.Damount ";
                                lcCommand = lcCommand + "                 end ) as Damount, ";
                                lcCommand = lcCommand + "             Sum(Case ";
                                lcCommand = lcCommand + "                    When Substr(Ledger.Voucher,1,2)='RE' then ";
                                lcCommand = lcCommand + "                         Case ";
                                lcCommand = lcCommand + "                            When Ledger.Bankreco!=0 then ";
                                lcCommand = lcCommand + "                                 Ledger.Camount ";
                                lcCommand = lcCommand + "                            else ";
                                lcCommand = lcCommand + "                                 0 ";
                                lcCommand = lcCommand + "                         end ";
                                lcCommand = lcCommand + "                    else ";
                                lcCommand = lcCommand + "                         Ledger.Camount ";
                                lcCommand = lcCommand + "                 end ) as Camount ";
                            }
                            lcCommand = lcCommand + "         From Ledger Ledger,tblBilldisclient tblBilldisclient ";
                            lcCommand = lcCommand + "              Where Ledger.Firmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                            // Only rows with Special='Y' are summed. tcLedgersumfilter is not
                            // checked for emptiness and is pasted as is, so it is either empty or
                            // a condition starting with "and".
                            lcCommand = lcCommand + "                and Ledger.Special='Y' " + tcLedgersumfilter + " " + lcLedgerfilter;
                            lcCommand = lcCommand + "                and Ledger.Oowncode=tblBilldisclient.cClientcode " + lcLedgerfilter + " ";
                            lcCommand = lcCommand + "         group by ";
                            lcCommand = lcCommand + "               Ledger.Oowncode, ";
                            lcCommand = lcCommand + "               Ledger.Exchange, ";
                            lcCommand = lcCommand + "               Ledger.Booktype, ";
                            lcCommand = lcCommand + "               Ledger.Vallan, ";
                            lcCommand = lcCommand + "               Ledger.nProductcode), ";
                            // This tblBillsum is a full bill row set with contact data, book type
                            // and pay-in date. The final select nets it with tblLedger.
                            lcCommand = lcCommand + "     tblBillsum as ";
                            lcCommand = lcCommand + "        (Select /*+ MATERIALIZE */ Billsum.Code as Oowncode, ";
                            lcCommand = lcCommand + "                Billsum.Exchcode cExchcode, ";
                            lcCommand = lcCommand + "                Exgroup.Booktype as cBooktype, ";
                            lcCommand = lcCommand + "                Billsum.Egroup as cBooktypecode, ";
                            lcCommand = lcCommand + "                Billsum.Vallan as nSettlement, ";
                            lcCommand = lcCommand + "                Billsum.Billnumber as Billnumber, ";
                            lcCommand = lcCommand + "                Billsum.Billdamount as Billdamount, ";
                            lcCommand = lcCommand + "                Billsum.Billcamount as Billcamount, ";
                            lcCommand = lcCommand + "                Billsum.Drmargin as Drmargin, ";
                            lcCommand = lcCommand + "                Billsum.Crmargin as Crmargin, ";
                            lcCommand = lcCommand + "                Billsum.Billdate as Billdate, ";
                            lcCommand = lcCommand + "                Billsum.Brcode as Brcode, ";
                            lcCommand = lcCommand + "                Billsum.nProductcode as nProductcode, ";
                            lcCommand = lcCommand + "                nvl(Accountaddressdetail.Mobile,' ') as cMobile, ";
                            lcCommand = lcCommand + "                nvl(Accountaddressdetail.nIsdnumber,0) as nIsdno, ";
                            lcCommand = lcCommand + "                nvl(Accountaddressdetail.cStdno,' ') as cStdno, ";
                            lcCommand = lcCommand + "                nvl(Accountaddressdetail.Tel1,' ') as cTelephone1, ";
                            lcCommand = lcCommand + "                nvl(Accountaddressdetail.Tel2,' ') as cTelephone2, ";
                            lcCommand = lcCommand + "                nvl(Accountaddressdetail.Tel3,' ') as cTelephone3, ";
                            lcCommand = lcCommand + "                nvl(Accountaddressdetail.Fax,' ') as cFax, ";
                            lcCommand = lcCommand + "                Settle.Payin_date_f as dSettlePaydate ";
                            lcCommand = lcCommand + "       From Billsum Billsum,Accountaddressdetail Accountaddressdetail, ";
                            lcCommand = lcCommand + "            Exgroup Exgroup,Settle Settle,Ldfibs Ldfibs ";
                            lcCommand = lcCommand + "     Where Billsum.Firmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                            lcCommand = lcCommand + "       and Billsum.Firmnumber=Ldfibs.Firmnumber ";
                            lcCommand = lcCommand + "       and Billsum.Code=Ldfibs.Oowncode ";
                            lcCommand = lcCommand + "       and Ldfibs.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       " + lcFilterfield + lcBranchcondition + " ";
                            // The (+) marks Accountaddressdetail as the optional side in Oracle's
                            // old outer-join syntax. Together with the (+) on its year test below,
                            // a bill with no address row is kept with blank contact fields.
                            lcCommand = lcCommand + "       and Billsum.Firmnumber=AccountAddressdetail.Firmnumber(+) ";
                            lcCommand = lcCommand + "       and Billsum.Code=Accountaddressdetail.Oowncode(+) ";
                            lcCommand = lcCommand + "       and Billsum.Firmnumber=Exgroup.Firmnumber ";
                            lcCommand = lcCommand + "       and Billsum.Exchcode=Exgroup.Code ";
                            lcCommand = lcCommand + "       and Billsum.Egroup=Exgroup.Groupcode ";
                            lcCommand = lcCommand + "       and Billsum.Firmnumber=Settle.Firmnumber ";
                            lcCommand = lcCommand + "       and Settle.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       and Billsum.Exchcode=Settle.Exchcode ";
                            lcCommand = lcCommand + "       and Billsum.Egroup=Settle.Groupcode ";
                            lcCommand = lcCommand + "       and Billsum.Vallan=Settle.Vallan ";
                            lcCommand = lcCommand + "       and Accountaddressdetail.nFinancialyear(+)=" + loVelmera.gnFinancialyear.ToString() + " ";
                            // The caller's settlement filter ends this CTE's WHERE clause. It can
                            // only refer to tables in scope here: Billsum, Accountaddressdetail,
                            // Exgroup, Settle and Ldfibs.
                            lcCommand = lcCommand + "       " + tcBillsumfilter + "), " + " ";
                            // In this branch the balance is always plain debits minus credits up
                            // to the cut-off date. tnClearbalance does not change it.
                            lcCommand = lcCommand + "    tblLedbal as ";
                            lcCommand = lcCommand + "       (Select /*+ MATERIALIZE */ Ledger.Oowncode as cClientcode, ";
                            lcCommand = lcCommand + "               Sum(Ledger.Damount-Ledger.Camount) as nLedbalance ";
                            lcCommand = lcCommand + "          From Ledger Ledger,tblBilldisclient tblBilldisclient ";
                            lcCommand = lcCommand + "               Where Ledger.Firmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                            lcCommand = lcCommand + "                 and Ledger.Dtoftran<=to_date('" + tdLedgerdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ";
                            lcCommand = lcCommand + "                 and Ledger.Oowncode=tblBilldisclient.cClientcode  " + lcLedgerfilter;
                            lcCommand = lcCommand + "          group by ";
                            lcCommand = lcCommand + "                Ledger.Oowncode) ";
                            // Each output row is a bill from tblBillsum with its matching
                            // special-ledger sums folded into the amounts below.
                            lcCommand = lcCommand + "Select /*+ MATERIALIZE */ tblBillsum.Oowncode as Oowncode, ";
                            lcCommand = lcCommand + "      tblBillsum.cExchcode cExchcode, ";
                            lcCommand = lcCommand + "      tblBillsum.cBooktype as cBooktype, ";
                            lcCommand = lcCommand + "      tblBillsum.cBooktypecode as cBooktypecode, ";
                            lcCommand = lcCommand + "      tblBillsum.nSettlement as nSettlement, ";
                            lcCommand = lcCommand + "      Trim(Ldfibs.Fibsacct) as Fibsacct, ";
                            lcCommand = lcCommand + "      Ldfibs.Family as cFamilycode,";
                            lcCommand = lcCommand + "      Ldfibs.cTermcode as cTermcode, ";
                            lcCommand = lcCommand + "      Ldfibs.SubFamily as cSubFamily,";
                            lcCommand = lcCommand + "      Ldfibs.Dealercode as cDealercode, ";
                            lcCommand = lcCommand + "      Ldfibs.cTeamleader as cTeamleader,";
                            lcCommand = lcCommand + "      Ldfibs.cIntroducercode as cIntroducercode, ";
                            lcCommand = lcCommand + "      Ldfibs.cRelationshipcode as cRelationshipcode, ";
                            lcCommand = lcCommand + "      Ldfibs.nStockexchange as nStockexchange, ";
                            lcCommand = lcCommand + "      Trim(tblRegionmaster.cRocode) as cRegioncode, ";
                            lcCommand = lcCommand + "      Trim(tblRegionmaster.cRoname) as cRegionname, ";
                            lcCommand = lcCommand + "      Trim(tblZonalmaster.cZocode) as cZonalcode, ";
                            lcCommand = lcCommand + "      Trim(tblZonalmaster.cZoname) as cZonalname, ";
                            lcCommand = lcCommand + "      Trim(Branch.Branchname) as cBranchname, ";
                            lcCommand = lcCommand + "      Trim(Family.Fibsacct) as cFamilyname, ";
                            lcCommand = lcCommand + "      Trim(SubFamily.Fibsacct) as cSubFamilyname, ";
                            lcCommand = lcCommand + "      Trim(Dealer.Fibsacct) as cDealername, ";
                            lcCommand = lcCommand + "      Trim(tblTeamLeader.cTeamleadername) as cTeamleadername, ";
                            lcCommand = lcCommand + "      Trim(tblIntroducer.cIntroducername) as cIntroducername, ";
                            lcCommand = lcCommand + "      Trim(tblRelationship.cRelationshipname) as cRelationshipname, ";
                            lcCommand = lcCommand + "      Trim(tblNationalhead.cNationalheadcode) as cNationalheadcode, ";
                            lcCommand = lcCommand + "      Trim(tblNationalhead.cNationalheadname) as cNationalheadname, ";
                            lcCommand = lcCommand + "      Trim(tblRegionalhead.cRegionalheadcode) as cRegionalheadcode, ";
                            lcCommand = lcCommand + "      Trim(tblRegionalhead.cRegionalheadname) as cRegionalheadname, ";
                            lcCommand = lcCommand + "      Trim(tblRegionalmanager.cRegionalmanagercode) as cRegionalmanagercode, ";
                            lcCommand = lcCommand + "      Trim(tblRegionalmanager.cRegionalmanagername) as cRegionalmanagername, ";
                            lcCommand = lcCommand + "      Trim(tblAreamanager.cAreamanagercode) as cAreamanagercode, ";
                            lcCommand = lcCommand + "      Trim(tblAreamanager.cAreamanagername) as cAreamanagername, ";
                            lcCommand = lcCommand + "      Trim(tblBranchmanager.cBranchmanagercode) as cBranchmanagercode, ";
                            lcCommand = lcCommand + "      Trim(tblBranchmanager.cBranchmanagername) as cBranchmanagername, ";
                            lcCommand = lcCommand + "      Trim(tblClusterhead.cClusterheadcode) as cClusterheadcode, ";
                            lcCommand = lcCommand + "      Trim(tblClusterhead.cClusterheadname) as cClusterheadname, ";
                            lcCommand = lcCommand + "      Trim(tblTeammanager.cTeammanagercode) as cTeammanagercode, ";
                            lcCommand = lcCommand + "      Trim(tblTeammanager.cTeammanagername) as cTeammanagername, ";
                            lcCommand = lcCommand + "      tblBillsum.Billnumber as Billnumber,";
                            // Net = bill debit - bill credit + ledger debit - ledger credit. A
                            // positive net is shown as Billdamount, a negative one as Billcamount,
                            // and zero gives 0 on both sides. Example: debit 1000 with a 300
                            // ledger credit gives Billdamount 700; with a 1200 ledger credit
                            // instead, it gives Billcamount 200.
                            lcCommand = lcCommand + "      Case ";
                            lcCommand = lcCommand + "         When tblBillsum.Billdamount-tblBillsum.Billcamount+nvl(tblLedger.Damount,0)-nvl(tblLedger.Camount,0)>0 then ";
                            lcCommand = lcCommand + "              tblBillsum.Billdamount-tblBillsum.Billcamount+nvl(tblLedger.Damount,0)-nvl(tblLedger.Camount,0) ";
                            lcCommand = lcCommand + "         else ";
                            lcCommand = lcCommand + "              0 ";
                            lcCommand = lcCommand + "      end as Billdamount, ";
                            lcCommand = lcCommand + "      Case ";
                            lcCommand = lcCommand + "         When tblBillsum.Billcamount-tblBillsum.Billdamount-nvl(tblLedger.Damount,0)+nvl(tblLedger.Camount,0)>0 then ";
                            lcCommand = lcCommand + "              tblBillsum.Billcamount-tblBillsum.Billdamount-nvl(tblLedger.Damount,0)+nvl(tblLedger.Camount,0) ";
                            lcCommand = lcCommand + "         else ";
                            lcCommand = lcCommand + "              0 ";
                            lcCommand = lcCommand + "      end as Billcamount, ";
                            lcCommand = lcCommand + "      tblBillsum.Drmargin as Drmargin, ";
                            lcCommand = lcCommand + "      tblBillsum.Crmargin as Crmargin, ";
                            lcCommand = lcCommand + "      tblBillsum.Billdate as Billdate, ";
                            lcCommand = lcCommand + "      tblBillsum.Brcode as Brcode, ";
                            lcCommand = lcCommand + "      tblBillsum.nProductcode as nProductcode, ";
                            lcCommand = lcCommand + "      tblBillsum.cMobile as cMobile, ";
                            lcCommand = lcCommand + "      tblBillsum.nIsdno as nIsdno, ";
                            lcCommand = lcCommand + "      tblBillsum.cStdno as cStdno, ";
                            lcCommand = lcCommand + "      Nvl(tblClientsmsdetails.cSendsms,'N') as cSendsms, ";
                            lcCommand = lcCommand + "      Nvl(tblClientsmsdetails.cIndicator,' ') as cIndicator, ";
                            lcCommand = lcCommand + "      Nvl(tblClientsmsdetails.nValue,0) as nValue, ";
                            lcCommand = lcCommand + "      tblBillsum.cTelephone1 as cTelephone1, ";
                            lcCommand = lcCommand + "      tblBillsum.cTelephone2 as cTelephone2, ";
                            lcCommand = lcCommand + "      tblBillsum.cTelephone3 as cTelephone3, ";
                            lcCommand = lcCommand + "      Nvl(tblLedbal.nLedbalance,0) as nLedbalance, ";
                            lcCommand = lcCommand + "      tblBillsum.dSettlepaydate as dSettlePaydate, ";
                            lcCommand = lcCommand + "      Rpad(' ',10) as cSmsmessage, ";
                            // As in the plain branch, this is the client-wide total repeated on
                            // each of the client's rows, now including ledger sums. Example: bill
                            // net 700 plus Drmargin 50 on one row and bill net -100 on another
                            // give 650.
                            lcCommand = lcCommand + "      Sum(tblBillsum.Billdamount-tblBillsum.Billcamount+tblBillsum.Drmargin-tblBillsum.Crmargin+nvl(tblLedger.Damount,0)-nvl(tblLedger.Camount,0)) ";
                            lcCommand = lcCommand + "             Over (Partition by tblBillsum.Oowncode) as nFinalamount, ";
                            lcCommand = lcCommand + "      tblBillsum.cFax as cFax ";
                            lcCommand = lcCommand + "  From tblBillsum tblBillsum ";
                            // The left join on all five keys adds only the ledger sums of the same
                            // client, exchange, book type, settlement and product. Nvl makes them
                            // 0 when there are none.
                            lcCommand = lcCommand + "       Left Outer Join tblLedger tblLedger ";
                            lcCommand = lcCommand + "            On tblBillsum.Oowncode=tblLedger.Oowncode ";
                            lcCommand = lcCommand + "           and tblBillsum.nProductcode=tblLedger.nProductcode ";
                            lcCommand = lcCommand + "           and tblBillsum.cExchcode=tblLedger.cExchcode ";
                            lcCommand = lcCommand + "           and tblBillsum.cBooktypecode=tblLedger.cBooktypecode ";
                            lcCommand = lcCommand + "           and tblBillsum.nSettlement=tblLedger.nSettlement ";
                            lcCommand = lcCommand + "       Left Outer Join tblLedbal tblLedbal ";
                            lcCommand = lcCommand + "            On tblBillsum.Oowncode=tblLedbal.cClientcode ";
                            lcCommand = lcCommand + "       Left Outer Join tblClientsmsdetails tblClientsmsdetails ";
                            lcCommand = lcCommand + "            On tblBillsum.Oowncode=tblClientsmsdetails.cClientcode ";
                            lcCommand = lcCommand + "           and tblClientsmsdetails.cFirmnumber = '" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                            lcCommand = lcCommand + "           and tblClientsmsdetails.nFinancialyear =" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "           and tblClientsmsdetails.nSmsReportcode =1 ";
                            // Settle is joined again here, as an inner join, to keep the
                            // settlement rows that the CTE already required.
                            lcCommand = lcCommand + "       Inner Join Settle Settle ";
                            lcCommand = lcCommand + "            On Settle.Firmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                            lcCommand = lcCommand + "           and Settle.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "           and tblBillsum.cExchcode=Settle.Exchcode ";
                            lcCommand = lcCommand + "           and tblBillsum.cBooktypecode=Settle.Groupcode ";
                            lcCommand = lcCommand + "          and tblBillsum.nSettlement=Settle.Vallan ";
                            lcCommand = lcCommand + "       Inner Join Ldfibs Ldfibs ";
                            lcCommand = lcCommand + "            On Ldfibs.Firmnumber='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                            lcCommand = lcCommand + "           and tblBillsum.Oowncode=Ldfibs.Oowncode ";
                            // Here Branch is looked up from the bill's own branch code. The region
                            // and zone chain then follows from that branch as in the plain branch.
                            lcCommand = lcCommand + "       Left Outer join Branch Branch ";
                            lcCommand = lcCommand + "            On Branch.Firmnumber ='" + QuoteLiteral(loVelmera.gcFirmnumber) + "' ";
                            lcCommand = lcCommand + "           and tblBillsum.Brcode=Branch.Branchcode ";
                            lcCommand = lcCommand + "       Left Outer join tblRegionmaster tblRegionmaster ";
                            lcCommand = lcCommand + "            On Branch.Firmnumber=tblRegionmaster.cFirmnumber ";
                            lcCommand = lcCommand + "           and Branch.cRocode=tblRegionmaster.cRocode ";
                            lcCommand = lcCommand + "       Left Outer join tblZonalmaster tblZonalmaster ";
                            lcCommand = lcCommand + "            On tblRegionmaster.cFirmnumber=tblZonalmaster.cFirmnumber ";
                            lcCommand = lcCommand + "           and tblRegionmaster.cZocode=tblZonalmaster.cZocode ";
                            lcCommand = lcCommand + "       Left Outer Join Family Family ";
                            lcCommand = lcCommand + "            On Ldfibs.Firmnumber=Family.Firmnumber ";
                            lcCommand = lcCommand + "           and Ldfibs.Family=Family.Oowncode ";
                            lcCommand = lcCommand + "       Left Outer Join SubFamily SubFamily ";
                            lcCommand = lcCommand + "            On Ldfibs.Firmnumber=SubFamily.Firmnumber ";
                            lcCommand = lcCommand + "           and Ldfibs.SubFamily=SubFamily.Oowncode ";
                            lcCommand = lcCommand + "           and SubFamily.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       Left Outer Join Dealer Dealer ";
                            lcCommand = lcCommand + "            On Ldfibs.Firmnumber=Dealer.Firmnumber ";
                            lcCommand = lcCommand + "           and Ldfibs.Dealercode=Dealer.Oowncode ";
                            lcCommand = lcCommand + "           and Dealer.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       Left Outer Join tblTeamleader tblTeamleader ";
                            lcCommand = lcCommand + "            On Ldfibs.Firmnumber=tblTeamleader.cFirmnumber ";
                            lcCommand = lcCommand + "           and Ldfibs.cTeamleader=tblTeamleader.cTeamleadercode ";
                            lcCommand = lcCommand + "           and tblTeamLeader.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       Left Outer Join tblIntroducer tblIntroducer ";
                            lcCommand = lcCommand + "            On Ldfibs.Firmnumber=tblIntroducer.cFirmnumber ";
                            lcCommand = lcCommand + "           and Ldfibs.cIntroducercode=tblIntroducer.cIntroducercode ";
                            lcCommand = lcCommand + "           and tblIntroducer.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       Left Outer Join tblRelationship tblRelationship ";
                            lcCommand = lcCommand + "            On Ldfibs.Firmnumber=tblRelationship.cFirmnumber ";
                            lcCommand = lcCommand + "           and Ldfibs.cRelationshipcode=tblRelationship.cRelationshipcode ";
                            lcCommand = lcCommand + "           and tblRelationship.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "       Left Outer Join tblTeamManager tblTeammanager ";
                            lcCommand = lcCommand + "            On tblRelationship.cFirmnumber=tblTeammanager.cFirmnumber ";
                            lcCommand = lcCommand + "           and tblTeammanager.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "           and tblRelationship.cTeammanagercode=tblTeammanager.cTeammanagercode ";
                            lcCommand = lcCommand + "       Left Outer Join tblClusterhead tblClusterhead ";
                            lcCommand = lcCommand + "            On tblClusterhead.cFirmnumber=tblTeammanager.cFirmnumber ";
                            lcCommand = lcCommand + "           and tblClusterhead.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "           and tblClusterhead.cClusterheadcode=tblTeammanager.cClusterheadcode ";
                            lcCommand = lcCommand + "       Left Outer Join tblBranchmanager tblBranchmanager ";
                            lcCommand = lcCommand + "            On tblClusterhead.cFirmnumber=tblBranchmanager.cFirmnumber ";
                            lcCommand = lcCommand + "           and tblBranchmanager.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "           and tblClusterhead.cBranchmanagercode=tblBranchmanager.cBranchmanagercode ";
                            lcCommand = lcCommand + "       Left Outer Join tblAreamanager tblAreamanager ";
                            lcCommand = lcCommand + "            On tblAreamanager.cFirmnumber=tblBranchmanager.cFirmnumber ";
                            lcCommand = lcCommand + "           and tblAreamanager.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "           and tblAreamanager.cAreamanagercode=tblBranchmanager.cAreamanagercode ";
                            lcCommand = lcCommand + "       Left Outer Join tblRegionalmanager tblRegionalmanager ";
                            lcCommand = lcCommand + "            On tblRegionalmanager.cFirmnumber=tblAreamanager.cFirmnumber ";
                            lcCommand = lcCommand + "           and tblRegionalmanager.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "           and tblRegionalmanager.cRegionalmanagercode=tblAreamanager.cRegionalmanagercode ";
                            lcCommand = lcCommand + "       Left Outer Join tblRegionalhead tblRegionalhead ";
                            lcCommand = lcCommand + "            On tblRegionalmanager.cFirmnumber=tblRegionalhead.cFirmnumber ";
                            lcCommand = lcCommand + "           and tblRegionalhead.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "           and tblRegionalmanager.cRegionalhead=tblRegionalhead.cRegionalheadcode ";
                            lcCommand = lcCommand + "       Left Outer Join tblNationalhead tblNationalhead ";
                            lcCommand = lcCommand + "            On tblNationalhead.cFirmnumber=tblRegionalhead.cFirmnumber ";
                            lcCommand = lcCommand + "           and tblNationalhead.nFinancialyear=" + loVelmera.gnFinancialyear.ToString() + " ";
                            lcCommand = lcCommand + "           and tblNationalhead.cNationalheadcode=tblRegionalhead.cNationalhead ";
                            // This branch uses bind variables :pFirmnumber and :pOperator instead
                            // of pasted literals. The WHERE added here is the outer query's only
                            // WHERE clause, so it is safe to start it with "Where".
                            if (loVelmera.glEnablesecurity)
                            {
                                lcCommand += " Left Outer Join tblClientaccess tblClientaccess ";
                                lcCommand += "    On tblClientaccess.cFirmnumber=:pFirmnumber ";
                                lcCommand += "   and tblClientaccess.cOperator=:pOperator ";
                                lcCommand += "   and tblBillsum.Oowncode=tblClientaccess.cClientcode ";
                                lcCommand += " Where (tblClientaccess.cClientcode is null or tblClientaccess.cViewdetails='N') ";
                            }
                            // Ordering keeps each client's rows together for the SMS merge,
                            // sorting by client code or by account name and then code, then by
                            // exchange, book type and settlement.
                            lcCommand = lcCommand + "Order by ";
                            if (loVelmera.gcReportorder.Trim() == "Codewise")
                            {
                                lcCommand = lcCommand + "   tblBillsum.Oowncode, ";
                            }
                            else
                            {
                                if (tnIncludejv == 0)
                                {
                                    lcCommand = lcCommand + "   tblBillsum.Fibsacct, ";
                                }
                                else
                                {
                                    lcCommand = lcCommand + "  Ldfibs.Fibsacct, ";
                                }
                                lcCommand = lcCommand + "   tblBillsum.Oowncode, ";
                            }
                            lcCommand = lcCommand + "       tblBillsum.cExchcode, ";
                            lcCommand = lcCommand + "       tblBillsum.cBooktype, ";
                            lcCommand = lcCommand + "       tblBillsum.nSettlement ";
                        }
                        break;
                }
                // The report adapter replaces the SMS lookup adapter stored on loVelmera.
                loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcCommand, loVelmera.gcConn);
                // This condition must match the branch that emits the placeholders: security
                // enabled and tnIncludejv non-zero. If it did not, the command would run with
                // unbound or extra variables. ODP.NET binds by position by default, so pFirmnumber
                // must be added before pOperator, in the order they appear in the text. Null
                // values are sent as DBNull.
                if (loVelmera.glEnablesecurity && tnIncludejv != 0)
                {
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add("pFirmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value);
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add("pOperator", (object)loVelmera.gcUserid ?? DBNull.Value);
                }
                loVelmera.moDataadapter.Fill(loDatatable);

                lcKeyfinalmessage = string.Empty;
                lcKeymessage = string.Empty;


                lnCtr = 0;

                // Walks the rows in query order. After the loop lnCtr equals Rows.Count, which the
                // final flush below uses to reach the last row.
                for (lnCtr = 0; lnCtr <= loDatatable.Rows.Count - 1; lnCtr++)
                {
                    // cMobile comes from a join on the client code, so it is the same on all of a
                    // client's rows. A client's rows therefore either all take part in message
                    // building or are all skipped.
                    if (!String.IsNullOrEmpty(Convert.ToString(loDatatable.Rows[lnCtr]["cMobile"])))
                    {
                        // With a blank body template, each row gets its own fixed-layout message.
                        // Otherwise the header, body and footer templates are merged into one
                        // message per client.
                        if ((loSmsmessage.Rows.Count == 0) || (String.IsNullOrWhiteSpace(Convert.ToString(loSmsmessage.Rows[0]["cSmsmessage"]))))
                        {
                            DataRow dtCol = loDatatable.Rows[lnCtr];
                            string column = "cSmsmessage";
                            // The fixed layout puts code, pay-in date, exchange, book type,
                            // settlement, bill amount and margin on separate lines. Example:
                            // Billdamount 0 and Billcamount 250 give "250 Cr ". The margin line
                            // shows crmargin whenever drmargin is not positive, even when it is 0.
                            // DataTable column lookup ignores case, so "drmargin" finds Drmargin.
                            laArray = new string[] {
                                "BO : ", System.Convert.ToString(loDatatable.Rows[lnCtr]["Oowncode"]), " ", lcKeysp,
                                "Bill Figure : Payin Date ", System.Convert.ToString(loDatatable.Rows[lnCtr]["dSettlePaydate"]), lcKeysp,
                                "Exchange    : ", System.Convert.ToString(loDatatable.Rows[lnCtr]["cExchcode"]).Trim(), " ", lcKeysp,
                                "Booktype    : ", System.Convert.ToString(loDatatable.Rows[lnCtr]["cBooktype"]).Trim(), " ", lcKeysp,
                                "Settlement  : ", System.Convert.ToString(loDatatable.Rows[lnCtr]["nSettlement"]).Trim(), " ", lcKeysp,
                                "Bill Amount : ", (Convert.ToDouble(loDatatable.Rows[lnCtr]["Billdamount"]) > 0 ? Convert.ToString(Convert.ToDouble(loDatatable.Rows[lnCtr]["Billdamount"])) + " Dr " : Convert.ToString(Convert.ToDouble(loDatatable.Rows[lnCtr]["Billcamount"])) + " Cr "), " ", lcKeysp,
                                "Margin      : ", (Convert.ToDouble(loDatatable.Rows[lnCtr]["drmargin"]) > 0 ? Convert.ToString(Convert.ToDouble(loDatatable.Rows[lnCtr]["drmargin"])) + " Dr " : Convert.ToString(Convert.ToDouble(loDatatable.Rows[lnCtr]["crmargin"])) + " Cr "), " ", lcKeysp
                            };
                            // Each '&' is replaced with "%26 ", the URL encoding of '&' followed
                            // by a space. Only the row being processed is written to.
                            dtCol[column] = string.Concat(laArray).Replace("&", "%26 ");
                        }
                        else
                        {
                            // lcKeymessage holds the client code of the message being built
                            if (lcKeymessage != Convert.ToString(loDatatable.Rows[lnCtr]["Oowncode"]))
                            {
                                // A change of client flushes the previous client's message. Its
                                // footer gets %10 (short name) and %11 (that client's balance),
                                // and the message is stored on row lnCtr-1, the previous client's
                                // last row. Tokens other than %10 and %11 stay unfilled in the
                                // footer.
                                if (!string.IsNullOrEmpty(lcKeymessage))
                                {
                                    lcKeyfinalmessage += Convert.ToString(loSmsmessage.Rows[0]["cFooterSmsmessage"]).Replace("%10", Convert.ToString(loFirmmaster.Rows[0]["cShortname"]).Trim()).Replace("%11", Convert.ToString(loDatatable.Rows[lnCtr - 1]["nLedbalance"]).Trim()); ;
                                    // Each '~' in the templates becomes a literal '&' only at
                                    // storage time, after the earlier '&' to "%26 " encoding, so
                                    // '~' gives a way to put an unencoded '&' into the message.
                                    loDatatable.Rows[lnCtr - 1]["cSmsmessage"] = lcKeyfinalmessage.Replace('~', '&');
                                }

                                // A header containing %12 gets the account name and keeps any %8
                                // for the body replacements below. A header without %12 gets the
                                // client code in place of %8 straight away.
                                if (loSmsmessage.Rows[0]["cHeaderSmsmessage"].ToString().IndexOf("%12") >= 0)
                                {
                                    lcKeyfinalmessage = Convert.ToString(loSmsmessage.Rows[0]["cHeaderSmsmessage"]).Replace("%12", Convert.ToString(loDatatable.Rows[lnCtr]["Fibsacct"]).Trim());
                                }
                                else
                                {
                                    lcKeyfinalmessage = Convert.ToString(loSmsmessage.Rows[0]["cHeaderSmsmessage"]).Replace("%8", Convert.ToString(loDatatable.Rows[lnCtr]["Oowncode"]).Trim());
                                }
                                // The header gets the term code in place of %9, a line separator,
                                // and '&' encoding. lcKeymessage is set right after, so the
                                // client's later rows skip this block.
                                lcKeyfinalmessage = (lcKeyfinalmessage.Replace("%9", Convert.ToString(loDatatable.Rows[lnCtr]["cTermcode"]).Trim()) + lcKeysp).Replace("&", "%26 ");
                                lcKeymessage = Convert.ToString(loDatatable.Rows[lnCtr]["Oowncode"]);
                            }
                            // Each row appends one body copy. Example: client rows A, A, B give
                            // one A message holding two bodies, stored on the second A row, then a
                            // B message stored on B's row; the first A row keeps its spaces.
                            lcKeyfinalmessage += Convert.ToString(loSmsmessage.Rows[0]["cSmsmessage"]).Replace("%11", Convert.ToString(loDatatable.Rows[lnCtr]["nLedbalance"]).Trim());
                            // %11 and %10 are replaced before %1, because "%1" is a prefix of both
                            // and replacing it first would break them. Later tokens like %12 are
                            // not in this sequence.
                            lcKeyfinalmessage = lcKeyfinalmessage.Replace("%10", Convert.ToString(loFirmmaster.Rows[0]["cShortname"]));
                            // Every replacement runs over the whole accumulated message, not only
                            // the newly appended body. Earlier bodies are already filled, so only
                            // the new tokens change.
                            lcKeyfinalmessage = lcKeyfinalmessage.Replace("%1", Convert.ToString(loDatatable.Rows[lnCtr]["cExchcode"]).Trim());
                            lcKeyfinalmessage = lcKeyfinalmessage.Replace("%2", Convert.ToString(loDatatable.Rows[lnCtr]["cBooktype"]).Trim());
                            lcKeyfinalmessage = lcKeyfinalmessage.Replace("%3", Convert.ToString(loDatatable.Rows[lnCtr]["nSettlement"]).Trim());
                            // %4 shows the bill amount as "<n> Dr " when Billdamount is positive
                            // and otherwise as "<n> Cr " from Billcamount. Example: 0 and 120.5
                            // give "120.5 Cr ".
                            lcKeyfinalmessage = lcKeyfinalmessage.Replace("%4", (Convert.ToDouble(loDatatable.Rows[lnCtr]["Billdamount"]) > 0 ? Convert.ToString(Convert.ToDouble(loDatatable.Rows[lnCtr]["Billdamount"])) + " Dr " : Convert.ToString(Convert.ToDouble(loDatatable.Rows[lnCtr]["Billcamount"])) + " Cr "));
                            // %5 is the pay-in date written as dd/MM/yyyy.
                            lcKeyfinalmessage = lcKeyfinalmessage.Replace("%5", Convert.ToDateTime(loDatatable.Rows[lnCtr]["dSettlePaydate"]).ToString("dd/MM/yyyy"));
                            // %6 and %7 are filled only for a positive debit or credit margin and
                            // become empty otherwise, so a template can hold both tokens side by
                            // side.
                            lcKeyfinalmessage = lcKeyfinalmessage.Replace("%6", (Convert.ToDouble(loDatatable.Rows[lnCtr]["drmargin"]) > 0 ? Convert.ToString(Convert.ToDouble(loDatatable.Rows[lnCtr]["drmargin"])) + " Dr " : ""));
                            lcKeyfinalmessage = lcKeyfinalmessage.Replace("%7", (Convert.ToDouble(loDatatable.Rows[lnCtr]["crmargin"]) > 0 ? Convert.ToString(Convert.ToDouble(loDatatable.Rows[lnCtr]["crmargin"])) + " Cr " : ""));
                            lcKeyfinalmessage = lcKeyfinalmessage.Replace("%8", Convert.ToString(loDatatable.Rows[lnCtr]["Oowncode"]).Trim());
                            lcKeyfinalmessage = lcKeyfinalmessage.Replace("%9", Convert.ToString(loDatatable.Rows[lnCtr]["cTermcode"]).Trim());
                        }
                    }
                }
                // Flushes the last client's message, which no change of client closed inside the
                // loop. Example: with 3 rows, lnCtr is 3 here, so the footer and message go to row
                // 2. lcKeymessage is empty only when no row used the template path.
                if (loDatatable.Rows.Count != 0 && !string.IsNullOrEmpty(lcKeymessage))
                {
                    lcKeyfinalmessage += Convert.ToString(loSmsmessage.Rows[0]["cFooterSmsmessage"]).Replace("%10", Convert.ToString(loFirmmaster.Rows[0]["cShortname"]).Trim()).Replace("%11", Convert.ToString(loDatatable.Rows[lnCtr - 1]["nLedbalance"]).Trim()); ;
                    loDatatable.Rows[lnCtr - 1]["cSmsmessage"] = lcKeyfinalmessage.Replace('~', '&');
                }

                // On success the message carries the "99~" prefix and the row count, for example
                // "99~42". This is the only place that writes the "99~" form.
                loVelmera.gcErrormessage = "99~" + loDatatable.Rows.Count.ToString();

                // The connection is closed on success too, so the caller must open it again before
                // calling this method another time, or the first check will fail.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                return loDatatable;
            }
            catch (Exception loEx)
            {
                // only the line number of the error
                lcStacktrace = String.Empty;
                // Takes everything after the first ":line ". The + 6 skips the five characters of
                // ":line" and the following space, so the result starts with the failing frame's
                // line number and runs to the end of the trace. Without line information in the
                // trace, the text stays empty.
                if (Regex.IsMatch(loEx.StackTrace, ":line"))
                {
                    if (Regex.Match(loEx.StackTrace, ":line").Index > 0)
                    {
                        lcStacktrace = loEx.StackTrace.Substring(Regex.Match(loEx.StackTrace, ":line").Index + 6);
                    }
                }
                // GetCurrentMethod().Name here gives "Billsummary". The message keeps the "01~"
                // prefix like the validation failures, so callers can treat every failure the same
                // way.
                loVelmera.gcErrormessage = "01~Error Description : " + loEx.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line No : " + lcStacktrace;
                // The connection is closed here as well, and the error log below is passed
                // lcCommand, the SQL text that was current when the exception was thrown.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // save the error in the error log as well
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, loEx.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcCommand);
                // Any exception, including SQL errors, empty lookup tables and bad data
                // conversions in the message loop, ends in this null return. Rows already filled
                // are discarded.
                return null;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. A null input returns null, and concatenating null into the
        /// command adds nothing, which leaves an empty literal ''.
        /// </summary>
        private static string QuoteLiteral(string tcValue)
        {
            return tcValue == null ? null : tcValue.Replace("'", "''");
        }
    }
}
