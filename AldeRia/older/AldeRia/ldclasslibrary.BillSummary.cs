/*
 * Builds and runs an Oracle report of bills for the logged-in firm, then, for the bill-wise views,
 * composes formatted text blocks from templates stored on the firm's financial-year row.
 * Billsummary first checks the connection, the process bitness and the caller's filter. It then
 * turns the session's branch and sub-branch settings into SQL fragments with bind names. Next it
 * reads two lookup rows, the bill-summary totals and the firm's year settings, and picks one of
 * four CTE queries from the angle and journal flags. CreateBillsummaryAdapter binds, from one
 * shared dictionary, only the parameters each query text names. Every exit reports through
 * loVelmera.gcErrormessage as "0~..." or "-1~..." and closes the shared connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns the filled bill table, or null with a "-1~" message in loVelmera.gcErrormessage.
        /// tnAngleselection picks the query shape by its absolute value: 1 or 3 gives bill-wise, 2
        /// or 4 gives customer-wise. tnIncludejv other than 0 adds journal debits and credits plus
        /// refund amounts. tnClearbalance other than 0 also keeps DR/CR ledger lines whose rounded
        /// balance is zero. tcBillsumfilter and tcLedgersumfilter are raw SQL text appended to the
        /// queries as given, so they must begin with their own "and". tdTransactiondate is used
        /// only in the template text. loVelmera supplies the connection, session settings and the
        /// shared adapter field.
        /// </summary>
        public DataTable Billsummary(string tcBackend, int tnDatasessionid, string tcDbfalias, int tnIncludejv, int tnAngleselection, string tcBillsumfilter, string tcLedgersumfilter, DateTime tdLedgerdate, Velmera.ldclasslibrary loVelmera, int tnClearbalance, DateTime tdTransactiondate)
        {
            // The result table is filled by the main query below. For angles 1 and 3 its
            // firm_long_balance column is then overwritten with composed text.
            DataTable loBills = new DataTable();
            // Declared outside the try so the catch can write whichever SQL text was last built to
            // the error log.
            string lcSqlcmd = string.Empty;
            try
            {
                // The method opens no connection itself, so the caller must hand it an open one.
                // This exit leaves the connection as it is.
                if (((OracleConnection)loVelmera.gcConn).State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "-1~Connection is closed";
                    return null;
                }
                // A 32-bit process on a 64-bit OS is refused outright, and the connection is
                // closed before returning null.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "-1~QuareVel API must be compiled for X64 platform to work on 64 bit operating system";
                        if (((OracleConnection)loVelmera.gcConn).State == ConnectionState.Open)
                        {
                            ((OracleConnection)loVelmera.gcConn).Close();
                        }
                        return null;
                    }
                }
                // The bill filter is required: it is spliced after "where a.firm_number =
                // :firmnumber" in every query shape, so a null or empty value stops the run here.
                if (string.IsNullOrEmpty(tcBillsumfilter))
                {
                    loVelmera.gcErrormessage = "-1~Expression to filter the bills is empty";
                    if (((OracleConnection)loVelmera.gcConn).State == ConnectionState.Open)
                    {
                        ((OracleConnection)loVelmera.gcConn).Close();
                    }
                    return null;
                }
                // lcBranchwise restricts by mst_firm.firm_subbr_id, lcBranchfilter1 by the bill's
                // booking branch, and lcBranchfilter by the column chosen from the session filter
                // flags. All three stay empty when no branch restriction applies, so they can be
                // concatenated unconditionally later.
                string lcBranchwise = "";
                string lcBranchfilter = string.Empty;
                string lcBranchfilter1 = string.Empty;

                // One dictionary holds every bind value any of the queries may use. Branch loops
                // add subhoN and subcodeN keys, and CreateBillsummaryAdapter later binds only the
                // names a given query text contains.
                Dictionary<string, object> laParameters = new Dictionary<string, object>();
                laParameters["firmnumber"] = loVelmera.gcFirmnumber;
                laParameters["userid"] = loVelmera.gcUserid;
                laParameters["finyear"] = loVelmera.gnFinancialyear;
                laParameters["financialyear"] = loVelmera.gcFinancialyear;
                laParameters["ledgerdate"] = tdLedgerdate;
                laParameters["branchcode"] = loVelmera.gcBranchcode;

                // Branch restriction applies only when the branch id starts with "Y" and is not
                // exactly "YYYY". Any other branch id leaves all three fragments empty, so the
                // report covers the whole firm.
                if (loVelmera.gcBranchid.Substring(0, 1) == "Y" && loVelmera.gcBranchid != "YYYY")
                {
                    // With gnSubho set, the user is limited to a list of sub-branches. Otherwise
                    // the single session branch code is used (see the else branch).
                    if (loVelmera.gnSubho == 1)
                    {
                        int lnI = 0;
                        // Lists of up to 75 entries, or any list for an individual login, become
                        // an explicit OR chain of bind variables. Longer lists switch to a
                        // subquery on the user's sub-branch authorisations.
                        if ((loVelmera.gaSubbranchho.Length <= 75) || loVelmera.gnIndividuallogin == 1)
                        {
                            lcBranchwise = " and ( ";
                            lcBranchfilter1 = " and ( ";
                            lnI = 0;

                            // Each entry gets its own bind name, subho0, subho1 and so on, and the
                            // OR chain closes at the last element or at the first blank element
                            // after it. Example: {"B1","B2",""} gives "( firm_subbr_id = :subho0
                            // or firm_subbr_id = :subho1 )", and :subho2 is never added.
                            for (lnI = 0; lnI <= loVelmera.gaSubbranchho.Length - 1; lnI++)
                            {
                                laParameters["subho" + lnI] = loVelmera.gaSubbranchho[lnI];
                                lcBranchwise = lcBranchwise + " mst_firm.firm_subbr_id = :subho" + lnI + " ";
                                lcBranchfilter1 = lcBranchfilter1 + " a.bill_booking_branch = :subho" + lnI + " ";
                                // Looks ahead one element to decide whether to join with "or" or
                                // to close the bracket. The first element is always used even if
                                // blank, since only the following element is tested.
                                if (lnI + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[lnI + 1].Trim() != string.Empty)
                                    {
                                        lcBranchwise = lcBranchwise + " or ";
                                        lcBranchfilter1 = lcBranchfilter1 + " or ";
                                    }
                                    else
                                    {
                                        // A blank next entry marks the end of the used part of the
                                        // array. The bracket is closed and the loop stops, so
                                        // trailing blanks produce no bind parameters.
                                        lcBranchwise = lcBranchwise + " ) ";
                                        lcBranchfilter1 = lcBranchfilter1 + " ) ";
                                        break;
                                    }
                                }
                                else
                                {
                                    // The last element closes the bracket without a break, because
                                    // the loop condition ends the iteration anyway.
                                    lcBranchwise = lcBranchwise + " ) ";
                                    lcBranchfilter1 = lcBranchfilter1 + " ) ";
                                }
                            }
                            // The second filter is built only when at least one of the eight
                            // session filter flags is 1. It runs over gaSubbranchcode, a separate
                            // array from the one used for lcBranchwise.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 ||
                                loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                lnI = 0;
                                lcBranchfilter = lcBranchfilter + " and ( ";
                                // Same look-ahead and blank-terminated OR chain as the sub-branch
                                // loop above, using binds subcode0, subcode1 and so on against
                                // whichever column the flags select.
                                for (lnI = 0; lnI <= loVelmera.gaSubbranchcode.Length - 1; lnI++)
                                {
                                    laParameters["subcode" + lnI] = loVelmera.gaSubbranchcode[lnI];
                                    // The first flag set in this else-if order decides the column
                                    // for every element. The relationship flag has no case of its
                                    // own, so it falls through to the booking-branch comparison,
                                    // as does any other combination that passed the outer test.
                                    // The cross-dealer case requires the bill's dealer to match
                                    // while the customer's current dealer differs from that same
                                    // code.
                                    if (loVelmera.gnFamilyfilter == 1)
                                        lcBranchfilter = lcBranchfilter + " family_code = :subcode" + lnI + " ";
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                        lcBranchfilter = lcBranchfilter + " subfamily_code = :subcode" + lnI + " ";
                                    else if (loVelmera.gnDealerfilter == 1)
                                        lcBranchfilter = lcBranchfilter + " a.bill_dealer_code = :subcode" + lnI + " ";
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                        lcBranchfilter = lcBranchfilter + " cust_curdealer_code = :subcode" + lnI + " ";
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                        lcBranchfilter = lcBranchfilter + " a.bill_dealer_code = :subcode" + lnI + " and cust_curdealer_code <> :subcode" + lnI + " ";
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                        lcBranchfilter = lcBranchfilter + " cust_teamleader_code = :subcode" + lnI + " ";
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                        lcBranchfilter = lcBranchfilter + " cust_introducer_code = :subcode" + lnI + " ";
                                    else
                                        lcBranchfilter = lcBranchfilter + " a.bill_booking_branch = :subcode" + lnI + " ";
                                    if (lnI + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[lnI + 1].Trim() != string.Empty)
                                        {
                                            lcBranchfilter = lcBranchfilter + " or ";
                                        }
                                        else
                                        {
                                            lcBranchfilter = lcBranchfilter + " ) ";
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        lcBranchfilter = lcBranchfilter + " ) ";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For large sub-branch lists, both fragments use an IN subquery over
                            // tdr_subbrauth keyed by :firmnumber and :userid instead of one bind
                            // per branch. lcBranchfilter stays empty on this path even when filter
                            // flags are set.
                            lcBranchwise = "and ( mst_firm.firm_subbr_id in ( select branch_code";
                            lcBranchwise = lcBranchwise + " from tdr_subbrauth where firm_code = :firmnumber and attribute_code = :userid ";
                            lcBranchwise = lcBranchwise + ") ) ";
                            lcBranchfilter1 = "and ( a.bill_booking_branch in ( select branch_code";
                            lcBranchfilter1 = lcBranchfilter1 + " from tdr_subbrauth where firm_code = :firmnumber and attribute_code = :userid ";
                            lcBranchfilter1 = lcBranchfilter1 + ") ) ";
                        }
                    }
                    else
                    {
                        // Without sub-branch mode, both fragments compare against the single
                        // :branchcode bind taken from the session.
                        lcBranchwise = "and mst_firm.firm_subbr_id = :branchcode ";
                        lcBranchfilter1 = "and a.bill_booking_branch = :branchcode ";
                    }
                }

                // The totals query aggregates without GROUP BY, so it returns exactly one row even
                // when the firm has no tdr_billsummary rows. Later code can therefore read
                // moClosing.Rows[0], although the sums may then be DBNull.
                DataTable moClosing = new DataTable();
                lcSqlcmd = "select sum(bills_long_balance) as bills_long_balance, sum(bills_short_balance) as bills_short_balance, sum(bills_long_balance1) as bills_long_balance1,";
                lcSqlcmd = lcSqlcmd + "sum(bills_short_balance1) as bills_short_balance1,sum(bills_long_balance2) as bills_long_balance2,sum(bills_short_balance2) as bills_short_balance2";
                lcSqlcmd = lcSqlcmd + "  from tdr_billsummary where firm_number = :firmnumber ";
                // The adapter is stored on loVelmera.moDataadapter and replaced by each query in
                // turn, so after the method returns it holds the adapter of the last query run.
                loVelmera.moDataadapter = CreateBillsummaryAdapter(lcSqlcmd, (OracleConnection)loVelmera.gcConn, laParameters);
                loVelmera.moDataadapter.Fill(moClosing);

                DataTable moFinyear = new DataTable();
                // Reads the firm's year-end date, booking-screen code and the three text templates
                // (firm_long_balance, firm_long_total, firm_short_balance) used to compose output
                // for angles 1 and 3.
                lcSqlcmd = "select to_char(financialyear_end,'dd-MMM-yyyy') as financialyear_end, ";
                lcSqlcmd = lcSqlcmd + "firm_booking_screen, ";
                lcSqlcmd = lcSqlcmd + "firm_long_balance, ";
                lcSqlcmd = lcSqlcmd + "firm_long_total, ";
                lcSqlcmd = lcSqlcmd + "firm_short_balance ";
                lcSqlcmd = lcSqlcmd + "from mst_firm ";
                lcSqlcmd = lcSqlcmd + "where firm_number = :firmnumber ";
                lcSqlcmd = lcSqlcmd + "and firm_finid = :financialyear ";
                loVelmera.moDataadapter = CreateBillsummaryAdapter(lcSqlcmd, (OracleConnection)loVelmera.gcConn, laParameters);
                int lnRecords = loVelmera.moDataadapter.Fill(moFinyear);
                // No row for this firm and financial year ends the run with an error, so every
                // later moFinyear.Rows[0] access has a row to read.
                if (moFinyear.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "-1~Financial year does not exist";
                    if (((OracleConnection)loVelmera.gcConn).State == ConnectionState.Open)
                    {
                        ((OracleConnection)loVelmera.gcConn).Close();
                    }
                    return null;
                }

                string lcScreenwise = string.Empty;
                // Maps the booking-screen code to a text fragment. This fragment is appended only
                // to the composed template strings below and never to the SQL. A DBNull or
                // non-numeric value throws and is handled by the catch.
                switch (Convert.ToUInt32(moFinyear.Rows[0]["firm_booking_screen"]))
                {
                    case 5:
                        lcScreenwise = " and a.bill_understate_type = '' ";
                        break;
                    case 6:
                    case 10:
                    case 11:
                        lcScreenwise = " and a.bill_understate_type = 'RT' ";
                        break;
                    case 2:
                        lcScreenwise = " and a.bill_understate_type = 'RT' ";
                        break;
                    case 7:
                        lcScreenwise = " and a.bill_understate_type = 'RT' ";
                        break;
                    default:
                        lcScreenwise = " ";
                        break;
                }

                // Math.Abs lets a negative angle pick the same SQL as its positive value. The
                // template pass after the fill tests the raw value, so -1 and -3 return bill-wise
                // rows without composed text.
                switch (Math.Abs(tnAngleselection))
                {
                    case 1:
                    case 3:         // Billwise
                        // Without journals, the bill-wise query is built from three CTEs: Data
                        // holds the firm's bills after the branch and caller filters, Ledger holds
                        // debit and credit sums per firm, party and reference, and Balance holds
                        // the rounded balance sum per the same key.
                        if (tnIncludejv == 0)
                        {
                            // Data joins mst_firm so that lcBranchwise, which refers to
                            // mst_firm.firm_subbr_id, can be applied inside the CTE.
                            // lcBranchfilter is not applied here, and its columns are resolved
                            // only in the final select.
                            lcSqlcmd = "with Data as ";
                            lcSqlcmd = lcSqlcmd + "( ";
                            lcSqlcmd = lcSqlcmd + "select a.* ";
                            lcSqlcmd = lcSqlcmd + "from tdr_bills a left outer join mst_firm on a.firm_number = mst_firm.firm_number ";
                            lcSqlcmd = lcSqlcmd + "where a.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + " " + lcBranchwise + tcBillsumfilter + " ) ";
                            // decode splits amounts by transaction type: DR rows add to
                            // debitamount and CR rows to creditamount, and nvl turns an empty sum
                            // into 0.
                            lcSqlcmd = lcSqlcmd + ", Ledger as ( select ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber, nvl(sum(decode(ar.ledger_txntype,'DR',ar.ledger_amount,0)), 0) as debitamount, nvl(sum(decode(ar.ledger_txntype,'CR',ar.ledger_amount,0)), 0) as creditamount ";
                            // Lines whose record source or leg is 'IP' and journal types JVC and
                            // JVD are kept out of these sums. The journal-inclusive shape adds
                            // journals back through its own Journal CTE.
                            lcSqlcmd = lcSqlcmd + "from tdr_ledger ar where ar.ledger_record_source <> 'IP' and to_char(ar.ledger_leg) <> 'IP' ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_type not in ('JVC','JVD') ";
                            // With tnClearbalance 0, only lines whose rounded balance is non-zero
                            // count, and a null balance fails the test. Otherwise a null balance
                            // counts as 0, and the line is kept if its balance rounds to non-zero
                            // or it is a DR or CR line.
                            if (tnClearbalance == 0)
                            {
                                lcSqlcmd = lcSqlcmd + "and round(ar.ledger_balance) <> 0 ";
                            }
                            else
                            {
                                lcSqlcmd = lcSqlcmd + "and ( round(nvl(ar.ledger_balance, 0)) <> 0 ";
                                lcSqlcmd = lcSqlcmd + "or ar.ledger_txntype in ('DR','CR') ) ";
                            }
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_amount <> 0 ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_date <= :ledgerdate ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_finid = :finyear ";
                            // The EXISTS ties ledger lines to bills of the same firm whose
                            // reference matches and whose booking branch passes lcBranchfilter1.
                            // This keeps the sums within the branches the user may see.
                            lcSqlcmd = lcSqlcmd + "and exists ( select 1 from tdr_bills a where a.firm_number = ar.firm_number and a.bill_refnumber = ar.ledger_refnumber " + lcBranchfilter1;
                            lcSqlcmd = lcSqlcmd + ") group by ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber ) ";
                            // Balance applies the same line filters as Ledger but sums
                            // round(ledger_balance) per line. Example: balances of 10.4 and 10.4
                            // give 10 + 10 = 20, not round(20.8) = 21.
                            lcSqlcmd = lcSqlcmd + ", Balance as ( ";
                            lcSqlcmd = lcSqlcmd + "select ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber, ";
                            lcSqlcmd = lcSqlcmd + "nvl(sum(round(ar.ledger_balance)), 0) as ledger_balance ";
                            lcSqlcmd = lcSqlcmd + "from tdr_ledger ar where ar.ledger_record_source <> 'IP' and to_char(ar.ledger_leg) <> 'IP' ";
                            if (tnClearbalance == 0)
                            {
                                lcSqlcmd = lcSqlcmd + "and round(ar.ledger_balance) <> 0 ";
                            }
                            else
                            {
                                lcSqlcmd = lcSqlcmd + "and ( round(nvl(ar.ledger_balance, 0)) <> 0 ";
                                lcSqlcmd = lcSqlcmd + "or ar.ledger_txntype in ('DR','CR') ) ";
                            }
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_amount <> 0 ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_date <= :ledgerdate ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_finid = :finyear ";
                            lcSqlcmd = lcSqlcmd + "and exists ( select 1 from tdr_bills a where a.firm_number = ar.firm_number and a.bill_refnumber = ar.ledger_refnumber " + lcBranchfilter1;
                            lcSqlcmd = lcSqlcmd + ") group by ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber ) ";
                            // firm_long_balance is selected as an empty literal only to reserve
                            // the column that the template pass fills in. Left joins keep bills
                            // that have no ledger lines, and for those the nvl calls return 0
                            // amounts.
                            lcSqlcmd = lcSqlcmd + "select a.firm_number, a.bill_refnumber, a.bill_refdate, a.bill_booking_branch, a.bill_party_code, a.bill_narration, a.bill_dealer_code, ";
                            lcSqlcmd = lcSqlcmd + "a.bill_amount, a.bill_balance, cust.cust_name, cust.cust_ledger_group, '' as firm_long_balance, ";
                            lcSqlcmd = lcSqlcmd + "nvl(l.debitamount, 0) as debitamount, nvl(l.creditamount, 0) as creditamount, nvl(b.ledger_balance, 0) as balanceamount ";
                            lcSqlcmd = lcSqlcmd + "from Data a left outer join Ledger l on a.firm_number = l.firm_number and a.bill_party_code = l.ledger_party_code and a.bill_refnumber = l.ledger_refnumber ";
                            lcSqlcmd = lcSqlcmd + "left outer join Balance b on a.firm_number = b.firm_number and a.bill_party_code = b.ledger_party_code and a.bill_refnumber = b.ledger_refnumber ";
                            lcSqlcmd = lcSqlcmd + "left outer join mst_customer cust on a.firm_number = cust.firm_number and a.bill_party_code = cust.cust_code ";
                            lcSqlcmd = lcSqlcmd + "left outer join mst_firm on a.firm_number = mst_firm.firm_number ";
                            // With security enabled, a left join to the user's authorised dealers,
                            // combined with the "is not null" test below, keeps only bills whose
                            // dealer the user is authorised for.
                            if (loVelmera.glEnablesecurity)
                            {
                                lcSqlcmd = lcSqlcmd + "left outer join ( select dealer_code from tdr_dealerauth ";
                                lcSqlcmd = lcSqlcmd + "where firm_number = :firmnumber ";
                                lcSqlcmd = lcSqlcmd + "and attribute_code = :userid ";
                                lcSqlcmd = lcSqlcmd + ") sec on sec.dealer_code = a.bill_dealer_code ";
                            }
                            lcSqlcmd = lcSqlcmd + "where a.firm_number = :firmnumber ";
                            // The final filter repeats lcBranchwise and adds lcBranchfilter and
                            // the caller's filter again. The filter text is therefore spliced
                            // twice into the query and must be valid in both places.
                            lcSqlcmd = lcSqlcmd + " " + lcBranchfilter + lcBranchwise + tcBillsumfilter;
                            if (loVelmera.glEnablesecurity)
                            {
                                lcSqlcmd = lcSqlcmd + " and sec.dealer_code is not null ";
                            }
                            // With gcReportorder "CODE", bills sort by party code; otherwise they
                            // sort by customer name, then party code. Either way bill date and
                            // reference follow. The template pass depends on all bills of one
                            // party being adjacent.
                            lcSqlcmd = lcSqlcmd + " order by ";
                            if (loVelmera.gcReportorder.Trim() == "CODE")
                            {
                                lcSqlcmd = lcSqlcmd + "a.bill_party_code, ";
                            }
                            else
                            {
                                lcSqlcmd = lcSqlcmd + "cust.cust_name, ";
                                lcSqlcmd = lcSqlcmd + "a.bill_party_code, ";
                            }
                            lcSqlcmd = lcSqlcmd + "a.bill_refdate, ";
                            lcSqlcmd = lcSqlcmd + "a.bill_refnumber";
                            lcSqlcmd = lcSqlcmd + " ";
                        }
                        else
                        {
                            // The journal-inclusive bill-wise shape adds three CTEs. Journal sums
                            // JVC/JVD lines, Billdata attaches customer data to bills with
                            // non-zero balance, and the final select adds dealer, branch and
                            // refund columns.
                            lcSqlcmd = string.Empty;
                            lcSqlcmd = lcSqlcmd + "with Data as ";
                            lcSqlcmd = lcSqlcmd + "( ";
                            lcSqlcmd = lcSqlcmd + "select a.* ";
                            lcSqlcmd = lcSqlcmd + "from tdr_bills a left outer join mst_firm on a.firm_number = mst_firm.firm_number ";
                            lcSqlcmd = lcSqlcmd + "where a.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + " " + lcBranchwise + tcBillsumfilter + " ";
                            lcSqlcmd = lcSqlcmd + ") ";
                            // Journal has no ledger-date bound, so journal lines after
                            // tdLedgerdate still count. Its EXISTS also applies tcLedgersumfilter
                            // to the matching bill.
                            lcSqlcmd = lcSqlcmd + ", Journal as ( select ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber, ";
                            lcSqlcmd = lcSqlcmd + "nvl(sum(decode(ar.ledger_txntype,'DR',ar.ledger_amount,0)), 0) as debitamount, ";
                            lcSqlcmd = lcSqlcmd + "nvl(sum(decode(ar.ledger_txntype,'CR',ar.ledger_amount,0)), 0) as creditamount ";
                            lcSqlcmd = lcSqlcmd + "from tdr_ledger ar where ar.ledger_type in ('JVC','JVD') ";
                            // Both arms exclude 'IP' lines. Only a non-zero tnClearbalance adds
                            // the balance-or-DR/CR condition here, and with 0 no balance test is
                            // applied to journal lines at all.
                            if (tnClearbalance == 0)
                            {
                                lcSqlcmd = lcSqlcmd + "and ar.ledger_record_source <> 'IP' ";
                                lcSqlcmd = lcSqlcmd + "and to_char(ar.ledger_leg) <> 'IP' ";
                            }
                            else
                            {
                                lcSqlcmd = lcSqlcmd + "and ar.ledger_record_source <> 'IP' ";
                                lcSqlcmd = lcSqlcmd + "and to_char(ar.ledger_leg) <> 'IP' ";
                                lcSqlcmd = lcSqlcmd + "and ( round(nvl(ar.ledger_balance, 0)) <> 0 ";
                                lcSqlcmd = lcSqlcmd + "or ar.ledger_txntype in ('DR','CR') ) ";
                            }
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_amount <> 0 ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + "and exists ( select 1 from tdr_bills a where a.firm_number = ar.firm_number and a.bill_refnumber = ar.ledger_refnumber " + tcLedgersumfilter + " " + lcBranchfilter1;
                            lcSqlcmd = lcSqlcmd + ") and ar.firm_finid = :finyear ";
                            // References belonging to any bill of type 'LC' within the visible
                            // branches are left out of the journal sums. This subquery does not
                            // bind the firm number.
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_refnumber not in ( select a.bill_refnumber from tdr_bills a where a.bill_type = 'LC' " + lcBranchfilter1 + " ";
                            lcSqlcmd = lcSqlcmd + ") group by ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber ) ";
                            // Billdata runs both branch fragments and the caller filter inside the
                            // CTE, after the customer join, so unqualified customer columns in
                            // lcBranchfilter can resolve there.
                            lcSqlcmd = lcSqlcmd + ", Billdata as ( select a.*, cust.cust_name, cust.cust_ledger_group ";
                            lcSqlcmd = lcSqlcmd + "from Data a left outer join mst_customer cust on a.firm_number = cust.firm_number and a.bill_party_code = cust.cust_code ";
                            lcSqlcmd = lcSqlcmd + "left outer join mst_firm on a.firm_number = mst_firm.firm_number ";
                            lcSqlcmd = lcSqlcmd + "where a.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + " " + lcBranchfilter + lcBranchwise + " ";
                            // Only bills with a non-zero balance, null counted as 0, reach the
                            // output in this shape. The no-journal shape has no such test.
                            lcSqlcmd = lcSqlcmd + "and nvl(a.bill_balance, 0) <> 0 ";
                            lcSqlcmd = lcSqlcmd + " " + tcBillsumfilter + " ) ";
                            // Ledger here matches the no-journal version, except that bills are
                            // tied in with "ledger_refnumber in (...)" on firm and branch rather
                            // than an EXISTS on the reference.
                            lcSqlcmd = lcSqlcmd + ", Ledger as ( select ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber, nvl(sum(decode(ar.ledger_txntype,'DR',ar.ledger_amount,0)), 0) as debitamount, nvl(sum(decode(ar.ledger_txntype,'CR',ar.ledger_amount,0)), 0) as creditamount ";
                            lcSqlcmd = lcSqlcmd + "from tdr_ledger ar where ar.ledger_record_source <> 'IP' and to_char(ar.ledger_leg) <> 'IP' ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_type not in ('JVC','JVD') ";
                            if (tnClearbalance == 0)
                            {
                                lcSqlcmd = lcSqlcmd + "and round(ar.ledger_balance) <> 0 ";
                            }
                            else
                            {
                                lcSqlcmd = lcSqlcmd + "and ( round(nvl(ar.ledger_balance, 0)) <> 0 ";
                                lcSqlcmd = lcSqlcmd + "or ar.ledger_txntype in ('DR','CR') ) ";
                            }
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_amount <> 0 ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_finid = :finyear ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_date <= :ledgerdate ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_refnumber in ( select a.bill_refnumber from tdr_bills a where a.firm_number = ar.firm_number " + lcBranchfilter1;
                            lcSqlcmd = lcSqlcmd + ") group by ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber ) ";
                            // Balance in this shape has no clear-balance or non-zero-amount test.
                            // Every non-'IP' line up to the ledger date for the year counts.
                            lcSqlcmd = lcSqlcmd + ", Balance as ( ";
                            lcSqlcmd = lcSqlcmd + "select ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber, ";
                            lcSqlcmd = lcSqlcmd + "nvl(sum(round(ar.ledger_balance)), 0) as ledger_balance ";
                            lcSqlcmd = lcSqlcmd + "from tdr_ledger ar where ar.ledger_record_source <> 'IP' ";
                            lcSqlcmd = lcSqlcmd + "and to_char(ar.ledger_leg) <> 'IP' ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_finid = :finyear ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_date <= :ledgerdate ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_refnumber in ( select a.bill_refnumber from tdr_bills a where a.firm_number = ar.firm_number " + lcBranchfilter1;
                            lcSqlcmd = lcSqlcmd + ") group by ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber ) ";
                            lcSqlcmd = lcSqlcmd + "select a.firm_number, a.bill_refnumber, a.bill_refdate, a.bill_booking_branch, a.bill_party_code, a.bill_narration, a.bill_dealer_code, ";
                            lcSqlcmd = lcSqlcmd + "a.bill_amount, a.bill_balance, a.cust_name, a.cust_ledger_group, '' as firm_long_balance, ";
                            // Debit and credit add the regular-ledger and journal sums, each
                            // null-safe. Example: ledger debit 1000 and journal debit 150 give
                            // debitamount 1150.
                            lcSqlcmd = lcSqlcmd + "nvl(l.debitamount, 0) + nvl(jv.debitamount, 0) as debitamount, nvl(l.creditamount, 0) + nvl(jv.creditamount, 0) as creditamount, ";
                            lcSqlcmd = lcSqlcmd + "nvl(b.ledger_balance, 0) as balanceamount, dl.dealer_name, br.branch_name, nvl(rf.refundamount, 0) as refundamount ";
                            lcSqlcmd = lcSqlcmd + "from Billdata a left outer join Ledger l on a.firm_number = l.firm_number and a.bill_party_code = l.ledger_party_code and a.bill_refnumber = l.ledger_refnumber ";
                            lcSqlcmd = lcSqlcmd + "left outer join Balance b on a.firm_number = b.firm_number and a.bill_party_code = b.ledger_party_code and a.bill_refnumber = b.ledger_refnumber ";
                            lcSqlcmd = lcSqlcmd + "left outer join Journal jv on a.firm_number = jv.firm_number and a.bill_party_code = jv.ledger_party_code and a.bill_refnumber = jv.ledger_refnumber ";
                            lcSqlcmd = lcSqlcmd + "left outer join ( select dealer_code, dealer_name from mst_dealer where firm_number = :firmnumber ) dl on dl.dealer_code = a.bill_dealer_code ";
                            lcSqlcmd = lcSqlcmd + "left outer join ( select branch_code, branch_name from mst_branch where firm_number = :firmnumber ) br on br.branch_code = a.bill_booking_branch ";
                            // Refunds are netted per customer across all non-cancelled refund
                            // bills of the firm, without a year or date bound: DEBIT adds, CREDIT
                            // subtracts, and other types add 0. Example: DEBIT 500 and CREDIT 200
                            // give refundamount 300.
                            lcSqlcmd = lcSqlcmd + "left outer join ( select rfb_customer_code, nvl(sum(decode(rfb_balancetype,'DEBIT',rfb_amount,'CREDIT',rfb_amount *-1,0)), 0) as refundamount from tdr_refundbill ";
                            lcSqlcmd = lcSqlcmd + "where rfb_firm_number = :firmnumber and UPPER (RFB_STATUS) NOT LIKE '%CANCELLED%' group by rfb_customer_code ) rf on rf.rfb_customer_code = a.bill_party_code ";
                            // This shape has no other final WHERE, so the security test is the
                            // only filter on the outer select. All other filtering already
                            // happened inside Billdata.
                            if (loVelmera.glEnablesecurity)
                            {
                                lcSqlcmd = lcSqlcmd + "left outer join ( select dealer_code from tdr_dealerauth ";
                                lcSqlcmd = lcSqlcmd + "where firm_number = :firmnumber ";
                                lcSqlcmd = lcSqlcmd + "and attribute_code = :userid ";
                                lcSqlcmd = lcSqlcmd + ") sec on sec.dealer_code = a.bill_dealer_code ";
                                lcSqlcmd = lcSqlcmd + "where sec.dealer_code is not null ";
                            }
                            lcSqlcmd = lcSqlcmd + " order by ";
                            if (loVelmera.gcReportorder.Trim() == "CODE")
                            {
                                lcSqlcmd = lcSqlcmd + "a.bill_party_code, ";
                            }
                            else
                            {
                                // Sorts on a.cust_name because Billdata already carries the
                                // customer name, and the outer select has no cust alias.
                                lcSqlcmd = lcSqlcmd + "a.cust_name, ";
                                lcSqlcmd = lcSqlcmd + "a.bill_party_code, ";
                            }
                            lcSqlcmd = lcSqlcmd + "a.bill_refdate, ";
                            lcSqlcmd = lcSqlcmd + "a.bill_refnumber";
                            lcSqlcmd = lcSqlcmd + " ";
                        }
                        break;


                    case 2:
                    case 4:     // Customerwise
                        if (tnIncludejv == 0)
                        {
                            // The customer-wise shape without journals repeats the bill-wise CTEs
                            // and adds one extra column, party_balance.
                            lcSqlcmd = "with Data as ";
                            lcSqlcmd = lcSqlcmd + "( ";
                            lcSqlcmd = lcSqlcmd + "select a.* ";
                            lcSqlcmd = lcSqlcmd + "from tdr_bills a left outer join mst_firm on a.firm_number = mst_firm.firm_number ";
                            lcSqlcmd = lcSqlcmd + "where a.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + " " + lcBranchwise + tcBillsumfilter + " ) ";
                            lcSqlcmd = lcSqlcmd + ", Ledger as ( select ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber, nvl(sum(decode(ar.ledger_txntype,'DR',ar.ledger_amount,0)), 0) as debitamount, nvl(sum(decode(ar.ledger_txntype,'CR',ar.ledger_amount,0)), 0) as creditamount ";
                            lcSqlcmd = lcSqlcmd + "from tdr_ledger ar where ar.ledger_record_source <> 'IP' and to_char(ar.ledger_leg) <> 'IP' ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_type not in ('JVC','JVD') ";
                            if (tnClearbalance == 0)
                            {
                                lcSqlcmd = lcSqlcmd + "and round(ar.ledger_balance) <> 0 ";
                            }
                            else
                            {
                                lcSqlcmd = lcSqlcmd + "and ( round(nvl(ar.ledger_balance, 0)) <> 0 ";
                                lcSqlcmd = lcSqlcmd + "or ar.ledger_txntype in ('DR','CR') ) ";
                            }
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_amount <> 0 ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_date <= :ledgerdate ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_finid = :finyear ";
                            lcSqlcmd = lcSqlcmd + "and exists ( select 1 from tdr_bills a where a.firm_number = ar.firm_number and a.bill_refnumber = ar.ledger_refnumber " + lcBranchfilter1;
                            lcSqlcmd = lcSqlcmd + ") group by ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber ) ";
                            lcSqlcmd = lcSqlcmd + ", Balance as ( ";
                            lcSqlcmd = lcSqlcmd + "select ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber, ";
                            lcSqlcmd = lcSqlcmd + "nvl(sum(round(ar.ledger_balance)), 0) as ledger_balance ";
                            lcSqlcmd = lcSqlcmd + "from tdr_ledger ar where ar.ledger_record_source <> 'IP' and to_char(ar.ledger_leg) <> 'IP' ";
                            if (tnClearbalance == 0)
                            {
                                lcSqlcmd = lcSqlcmd + "and round(ar.ledger_balance) <> 0 ";
                            }
                            else
                            {
                                lcSqlcmd = lcSqlcmd + "and ( round(nvl(ar.ledger_balance, 0)) <> 0 ";
                                lcSqlcmd = lcSqlcmd + "or ar.ledger_txntype in ('DR','CR') ) ";
                            }
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_amount <> 0 ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_date <= :ledgerdate ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_finid = :finyear ";
                            lcSqlcmd = lcSqlcmd + "and exists ( select 1 from tdr_bills a where a.firm_number = ar.firm_number and a.bill_refnumber = ar.ledger_refnumber " + lcBranchfilter1;
                            lcSqlcmd = lcSqlcmd + ") group by ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber ) ";
                            lcSqlcmd = lcSqlcmd + "select a.firm_number, a.bill_refnumber, a.bill_refdate, a.bill_booking_branch, a.bill_party_code, a.bill_narration, a.bill_dealer_code, ";
                            lcSqlcmd = lcSqlcmd + "a.bill_amount, a.bill_balance, cust.cust_name, cust.cust_ledger_group, '' as firm_long_balance, nvl(pb.party_balance, 0) as party_balance, ";
                            lcSqlcmd = lcSqlcmd + "nvl(l.debitamount, 0) as debitamount, nvl(l.creditamount, 0) as creditamount, nvl(b.ledger_balance, 0) as balanceamount ";
                            lcSqlcmd = lcSqlcmd + "from Data a left outer join Ledger l on a.firm_number = l.firm_number and a.bill_party_code = l.ledger_party_code and a.bill_refnumber = l.ledger_refnumber ";
                            lcSqlcmd = lcSqlcmd + "left outer join Balance b on a.firm_number = b.firm_number and a.bill_party_code = b.ledger_party_code and a.bill_refnumber = b.ledger_refnumber ";
                            lcSqlcmd = lcSqlcmd + "left outer join mst_customer cust on a.firm_number = cust.firm_number and a.bill_party_code = cust.cust_code ";
                            lcSqlcmd = lcSqlcmd + "left outer join mst_firm on a.firm_number = mst_firm.firm_number ";
                            // party_balance sums rounded balances over all of the party's ledger
                            // lines for the firm, with no year, date, type or branch limit. It can
                            // therefore differ from balanceamount, which is bounded by year and
                            // date.
                            lcSqlcmd = lcSqlcmd + "left outer join ( select ledger_party_code, nvl(sum(round(ledger_balance)), 0) as party_balance from tdr_ledger where firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + "group by ledger_party_code ) pb on pb.ledger_party_code = a.bill_party_code ";
                            if (loVelmera.glEnablesecurity)
                            {
                                lcSqlcmd = lcSqlcmd + "left outer join ( select dealer_code from tdr_dealerauth ";
                                lcSqlcmd = lcSqlcmd + "where firm_number = :firmnumber ";
                                lcSqlcmd = lcSqlcmd + "and attribute_code = :userid ";
                                lcSqlcmd = lcSqlcmd + ") sec on sec.dealer_code = a.bill_dealer_code ";
                            }
                            lcSqlcmd = lcSqlcmd + "where a.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + " " + lcBranchfilter + lcBranchwise + tcBillsumfilter;
                            if (loVelmera.glEnablesecurity)
                            {
                                lcSqlcmd = lcSqlcmd + " and sec.dealer_code is not null ";
                            }
                            lcSqlcmd = lcSqlcmd + " order by ";
                            if (loVelmera.gcReportorder.Trim() == "CODE")
                            {
                                lcSqlcmd = lcSqlcmd + "a.bill_party_code, ";
                            }
                            else
                            {
                                lcSqlcmd = lcSqlcmd + "cust.cust_name, ";
                                lcSqlcmd = lcSqlcmd + "a.bill_party_code, ";
                            }
                            lcSqlcmd = lcSqlcmd + "a.bill_refdate, ";
                            lcSqlcmd = lcSqlcmd + "a.bill_refnumber";
                            lcSqlcmd = lcSqlcmd + " ";
                        }
                        else
                        {
                            // The journal-inclusive customer-wise query matches the bill-wise one,
                            // but leaves out the branch-name join and the branch_name column.
                            lcSqlcmd = string.Empty;
                            lcSqlcmd = lcSqlcmd + "with Data as ";
                            lcSqlcmd = lcSqlcmd + "( ";
                            lcSqlcmd = lcSqlcmd + "select a.* ";
                            lcSqlcmd = lcSqlcmd + "from tdr_bills a left outer join mst_firm on a.firm_number = mst_firm.firm_number ";
                            lcSqlcmd = lcSqlcmd + "where a.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + " " + lcBranchwise + tcBillsumfilter + " ";
                            lcSqlcmd = lcSqlcmd + ") ";
                            lcSqlcmd = lcSqlcmd + ", Journal as ( select ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber, ";
                            lcSqlcmd = lcSqlcmd + "nvl(sum(decode(ar.ledger_txntype,'DR',ar.ledger_amount,0)), 0) as debitamount, ";
                            lcSqlcmd = lcSqlcmd + "nvl(sum(decode(ar.ledger_txntype,'CR',ar.ledger_amount,0)), 0) as creditamount ";
                            lcSqlcmd = lcSqlcmd + "from tdr_ledger ar where ar.ledger_type in ('JVC','JVD') ";
                            if (tnClearbalance == 0)
                            {
                                lcSqlcmd = lcSqlcmd + "and ar.ledger_record_source <> 'IP' ";
                                lcSqlcmd = lcSqlcmd + "and to_char(ar.ledger_leg) <> 'IP' ";
                            }
                            else
                            {
                                lcSqlcmd = lcSqlcmd + "and ar.ledger_record_source <> 'IP' ";
                                lcSqlcmd = lcSqlcmd + "and to_char(ar.ledger_leg) <> 'IP' ";
                                lcSqlcmd = lcSqlcmd + "and ( round(nvl(ar.ledger_balance, 0)) <> 0 ";
                                lcSqlcmd = lcSqlcmd + "or ar.ledger_txntype in ('DR','CR') ) ";
                            }
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_amount <> 0 ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + "and exists ( select 1 from tdr_bills a where a.firm_number = ar.firm_number and a.bill_refnumber = ar.ledger_refnumber " + tcLedgersumfilter + " " + lcBranchfilter1;
                            lcSqlcmd = lcSqlcmd + ") and ar.firm_finid = :finyear ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_refnumber not in ( select a.bill_refnumber from tdr_bills a where a.bill_type = 'LC' " + lcBranchfilter1 + " ";
                            lcSqlcmd = lcSqlcmd + ") group by ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber ) ";
                            lcSqlcmd = lcSqlcmd + ", Billdata as ( select a.*, cust.cust_name, cust.cust_ledger_group ";
                            lcSqlcmd = lcSqlcmd + "from Data a left outer join mst_customer cust on a.firm_number = cust.firm_number and a.bill_party_code = cust.cust_code ";
                            lcSqlcmd = lcSqlcmd + "left outer join mst_firm on a.firm_number = mst_firm.firm_number ";
                            lcSqlcmd = lcSqlcmd + "where a.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + " " + lcBranchfilter + lcBranchwise + " ";
                            lcSqlcmd = lcSqlcmd + "and nvl(a.bill_balance, 0) <> 0 ";
                            lcSqlcmd = lcSqlcmd + " " + tcBillsumfilter + " ) ";
                            lcSqlcmd = lcSqlcmd + ", Ledger as ( select ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber, nvl(sum(decode(ar.ledger_txntype,'DR',ar.ledger_amount,0)), 0) as debitamount, nvl(sum(decode(ar.ledger_txntype,'CR',ar.ledger_amount,0)), 0) as creditamount ";
                            lcSqlcmd = lcSqlcmd + "from tdr_ledger ar where ar.ledger_record_source <> 'IP' and to_char(ar.ledger_leg) <> 'IP' ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_type not in ('JVC','JVD') ";
                            if (tnClearbalance == 0)
                            {
                                lcSqlcmd = lcSqlcmd + "and round(ar.ledger_balance) <> 0 ";
                            }
                            else
                            {
                                lcSqlcmd = lcSqlcmd + "and ( round(nvl(ar.ledger_balance, 0)) <> 0 ";
                                lcSqlcmd = lcSqlcmd + "or ar.ledger_txntype in ('DR','CR') ) ";
                            }
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_amount <> 0 ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_finid = :finyear ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_date <= :ledgerdate ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_refnumber in ( select a.bill_refnumber from tdr_bills a where a.firm_number = ar.firm_number " + lcBranchfilter1;
                            lcSqlcmd = lcSqlcmd + ") group by ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber ) ";
                            lcSqlcmd = lcSqlcmd + ", Balance as ( ";
                            lcSqlcmd = lcSqlcmd + "select ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber, ";
                            lcSqlcmd = lcSqlcmd + "nvl(sum(round(ar.ledger_balance)), 0) as ledger_balance ";
                            lcSqlcmd = lcSqlcmd + "from tdr_ledger ar where ar.ledger_record_source <> 'IP' ";
                            lcSqlcmd = lcSqlcmd + "and to_char(ar.ledger_leg) <> 'IP' ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_number = :firmnumber ";
                            lcSqlcmd = lcSqlcmd + "and ar.firm_finid = :finyear ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_date <= :ledgerdate ";
                            lcSqlcmd = lcSqlcmd + "and ar.ledger_refnumber in ( select a.bill_refnumber from tdr_bills a where a.firm_number = ar.firm_number " + lcBranchfilter1;
                            lcSqlcmd = lcSqlcmd + ") group by ar.firm_number, ar.ledger_party_code, ar.ledger_refnumber ) ";
                            lcSqlcmd = lcSqlcmd + "select a.firm_number, a.bill_refnumber, a.bill_refdate, a.bill_booking_branch, a.bill_party_code, a.bill_narration, a.bill_dealer_code, ";
                            lcSqlcmd = lcSqlcmd + "a.bill_amount, a.bill_balance, a.cust_name, a.cust_ledger_group, '' as firm_long_balance, ";
                            lcSqlcmd = lcSqlcmd + "nvl(l.debitamount, 0) + nvl(jv.debitamount, 0) as debitamount, nvl(l.creditamount, 0) + nvl(jv.creditamount, 0) as creditamount, ";
                            lcSqlcmd = lcSqlcmd + "nvl(b.ledger_balance, 0) as balanceamount, dl.dealer_name, nvl(rf.refundamount, 0) as refundamount ";
                            lcSqlcmd = lcSqlcmd + "from Billdata a left outer join Ledger l on a.firm_number = l.firm_number and a.bill_party_code = l.ledger_party_code and a.bill_refnumber = l.ledger_refnumber ";
                            lcSqlcmd = lcSqlcmd + "left outer join Balance b on a.firm_number = b.firm_number and a.bill_party_code = b.ledger_party_code and a.bill_refnumber = b.ledger_refnumber ";
                            lcSqlcmd = lcSqlcmd + "left outer join Journal jv on a.firm_number = jv.firm_number and a.bill_party_code = jv.ledger_party_code and a.bill_refnumber = jv.ledger_refnumber ";
                            lcSqlcmd = lcSqlcmd + "left outer join ( select dealer_code, dealer_name from mst_dealer where firm_number = :firmnumber ) dl on dl.dealer_code = a.bill_dealer_code ";
                            lcSqlcmd = lcSqlcmd + "left outer join ( select rfb_customer_code, nvl(sum(decode(rfb_balancetype,'DEBIT',rfb_amount,'CREDIT',rfb_amount *-1,0)), 0) as refundamount from tdr_refundbill ";
                            lcSqlcmd = lcSqlcmd + "where rfb_firm_number = :firmnumber and UPPER (RFB_STATUS) NOT LIKE '%CANCELLED%' group by rfb_customer_code ) rf on rf.rfb_customer_code = a.bill_party_code ";
                            if (loVelmera.glEnablesecurity)
                            {
                                lcSqlcmd = lcSqlcmd + "left outer join ( select dealer_code from tdr_dealerauth ";
                                lcSqlcmd = lcSqlcmd + "where firm_number = :firmnumber ";
                                lcSqlcmd = lcSqlcmd + "and attribute_code = :userid ";
                                lcSqlcmd = lcSqlcmd + ") sec on sec.dealer_code = a.bill_dealer_code ";
                                lcSqlcmd = lcSqlcmd + "where sec.dealer_code is not null ";
                            }
                            lcSqlcmd = lcSqlcmd + " order by ";
                            if (loVelmera.gcReportorder.Trim() == "CODE")
                            {
                                lcSqlcmd = lcSqlcmd + "a.bill_party_code, ";
                            }
                            else
                            {
                                lcSqlcmd = lcSqlcmd + "a.cust_name, ";
                                lcSqlcmd = lcSqlcmd + "a.bill_party_code, ";
                            }
                            lcSqlcmd = lcSqlcmd + "a.bill_refdate, ";
                            lcSqlcmd = lcSqlcmd + "a.bill_refnumber";
                            lcSqlcmd = lcSqlcmd + " ";
                        }
                        break;
                }

                // Whichever query text was built is run with the shared parameter dictionary, and
                // only the bind names it contains are attached.
                loVelmera.moDataadapter = CreateBillsummaryAdapter(lcSqlcmd, (OracleConnection)loVelmera.gcConn, laParameters);

                int lnRecords1 = loVelmera.moDataadapter.Fill(loBills);
                // Template composition runs only for a raw angle of 1 or 3. Customer-wise and
                // negative angles return the rows as the query produced them.
                if (tnAngleselection == 1 || tnAngleselection == 3)
                {
                    string lcTotals = string.Empty;
                    string lcCustomer = string.Empty;
                    int lnI = 0;
                    lnI = 0;
                    // lcTotals accumulates text for the current party, and lcCustomer holds that
                    // party's code. The accumulated text is written into the last row of each
                    // party when the next party starts, and after the loop for the final party.
                    while (lnI <= loBills.Rows.Count - 1)
                    {
                        // Rows with an empty firm number are skipped but still advance the index.
                        if (!string.IsNullOrEmpty(Convert.ToString(loBills.Rows[lnI]["firm_number"])))
                        {
                            // A blank firm_long_balance template selects a fixed per-row layout in
                            // place of template substitution.
                            if (moFinyear.Rows.Count == 0 || string.IsNullOrWhiteSpace(Convert.ToString(moFinyear.Rows[0]["firm_long_balance"])))
                            {
                                // Each field is followed by the screen fragment, and fields are
                                // joined with "~|:|~". The bill amount branch gives the same text
                                // either way, because DataRow column lookup ignores case when no
                                // exact match exists. The last field shows debitamount if it is
                                // positive and creditamount otherwise. On this path the "~"
                                // characters are not changed to "&".
                                loBills.Rows[lnI]["firm_long_balance"] = ("~" + Convert.ToString(loBills.Rows[lnI]["bill_party_code"]) + " " + lcScreenwise + "~|:|~" + Convert.ToString(loBills.Rows[lnI]["bill_refdate"]) + lcScreenwise + "~|:|~" + Convert.ToString(loBills.Rows[lnI]["bill_refnumber"]).Trim() + " " + lcScreenwise + "~|:|~" + Convert.ToString(loBills.Rows[lnI]["bill_narration"]).Trim() + " " + lcScreenwise + "~|:|~" + Convert.ToString(loBills.Rows[lnI]["bill_booking_branch"]).Trim() + " " + lcScreenwise + "~|:|~" + (Convert.ToDouble(loBills.Rows[lnI]["bill_amount"]) > 0.00 ? Convert.ToString(Convert.ToDouble(loBills.Rows[lnI]["bill_amount"])) + "~|~" : Convert.ToString(Convert.ToDouble(loBills.Rows[lnI]["Bill_amount"])) + "~|~") + " " + lcScreenwise + "~|:|~" + (Convert.ToDouble(loBills.Rows[lnI]["debitamount"]) > 0.00 ? Convert.ToString(Convert.ToDouble(loBills.Rows[lnI]["debitamount"])) + "~|~" : Convert.ToString(Convert.ToDouble(loBills.Rows[lnI]["creditamount"])) + "~|~") + " " + lcScreenwise).Replace("ZA0000", "0.00").Replace("ZB0000", "0.00").Replace("ZC0000", "0.00");
                            }
                            else
                            {
                                // A change of party code closes the previous party's block and
                                // opens a header for the new party. This relies on the ORDER BY
                                // keeping each party's bills together.
                                if (lcCustomer != Convert.ToString(loBills.Rows[lnI]["bill_party_code"]))
                                {
                                    // On the first row there is no previous party, so nothing is
                                    // closed.
                                    if (!string.IsNullOrEmpty(lcCustomer))
                                    {
                                        // The total template is appended, with its ZY9999 marker
                                        // set to the firm-wide bills_long_balance.
                                        lcTotals = lcTotals + Convert.ToString(moFinyear.Rows[0]["firm_long_total"]).Replace("ZY9999", Convert.ToString(moClosing.Rows[0]["bills_long_balance"]).Trim());

                                        // The ZM9999 marker takes the previous row's balance
                                        // magnitude plus "~|~", or "0.00" when it is zero.
                                        // Example: -250.5 becomes "250.5~|~". Because the previous
                                        // row is the last bill of the closing party, its balance
                                        // is the one used.
                                        if (Convert.ToDouble(loBills.Rows[lnI - 1]["balanceamount"]) > 0.00)
                                        {
                                            lcTotals = lcTotals.Replace("ZM9999", Convert.ToString(loBills.Rows[lnI - 1]["balanceamount"]).Trim() + "~|~");
                                        }
                                        else if (Convert.ToDouble(loBills.Rows[lnI - 1]["balanceamount"]) < 0.00)
                                        {
                                            lcTotals = lcTotals.Replace("ZM9999", Convert.ToString(Math.Abs(Convert.ToDouble(loBills.Rows[lnI - 1]["Balanceamount"]))).Trim() + "~|~");
                                        }
                                        else
                                        {
                                            lcTotals = lcTotals.Replace("ZM9999", "0.00");
                                        }
                                        // The finished block for the party is stored on that
                                        // party's last row, with every "~" turned into "&".
                                        loBills.Rows[lnI - 1]["firm_long_balance"] = lcTotals.Replace('~', '&');
                                    }

                                    // The header template shows the customer name if it contains
                                    // ZJ9999; otherwise its ZQ9999 marker takes the party code.
                                    if (moFinyear.Rows[0]["firm_short_balance"].ToString().IndexOf("ZJ9999") >= 0)
                                    {
                                        lcTotals = Convert.ToString(moFinyear.Rows[0]["firm_short_balance"]).Replace("ZJ9999", Convert.ToString(loBills.Rows[lnI]["cust_name"]).Trim());
                                    }
                                    else
                                    {
                                        lcTotals = Convert.ToString(moFinyear.Rows[0]["firm_short_balance"]).Replace("ZQ9999", Convert.ToString(loBills.Rows[lnI]["bill_party_code"]).Trim());
                                    }
                                    // The header's dealer marker is filled, the screen fragment is
                                    // appended, and three markers are set to "0.00". The header
                                    // text starts a new lcTotals, which drops the previous party's
                                    // stored text.
                                    lcTotals = (lcTotals.Replace("P9999", Convert.ToString(loBills.Rows[lnI]["bill_dealer_code"]).Trim()) + lcScreenwise).Replace("ZA0000", "0.00").Replace("ZB0000", "0.00").Replace("ZC0000", "0.00");
                                    lcCustomer = Convert.ToString(loBills.Rows[lnI]["bill_party_code"]);
                                }

                                // The per-bill template is appended, and the Replace calls that
                                // follow work on the whole accumulated string. Markers filled in
                                // earlier blocks are already gone, so values land in the new block
                                // and in any marker the header left open.
                                lcTotals = lcTotals + Convert.ToString(moFinyear.Rows[0]["firm_long_balance"]);
                                // Same rule as for the total: a positive balance is written as is,
                                // a negative one as its absolute value, each with "~|~", and zero
                                // as "0.00".
                                if (Convert.ToDouble(loBills.Rows[lnI]["balanceamount"]) > 0.00)
                                {
                                    lcTotals = lcTotals.Replace("ZM9999", Convert.ToString(loBills.Rows[lnI]["balanceamount"]).Trim() + "~|~");
                                }
                                else if (Convert.ToDouble(loBills.Rows[lnI]["balanceamount"]) < 0.00)
                                {
                                    lcTotals = lcTotals.Replace("ZM9999", Convert.ToString(Math.Abs(Convert.ToDouble(loBills.Rows[lnI]["Balanceamount"]))).Trim() + "~|~");
                                }
                                else
                                {
                                    lcTotals = lcTotals.Replace("ZM9999", "0.00");
                                }
                                // Each bill block also receives the firm-wide balance, the
                                // customer's ledger group and the bill balance, the last using the
                                // same sign and zero rule.
                                lcTotals = lcTotals.Replace("ZY9999", Convert.ToString(moClosing.Rows[0]["bills_long_balance"]));
                                lcTotals = lcTotals.Replace("ZQ1111", Convert.ToString(loBills.Rows[lnI]["cust_ledger_group"]).Trim());
                                if (Convert.ToDouble(loBills.Rows[lnI]["bill_balance"]) > 0.00)
                                {
                                    lcTotals = lcTotals.Replace("ZM1111", Convert.ToString(loBills.Rows[lnI]["bill_balance"]).Trim() + "~|~");
                                }
                                else if (Convert.ToDouble(loBills.Rows[lnI]["bill_balance"]) < 0.00)
                                {
                                    lcTotals = lcTotals.Replace("ZM1111", Convert.ToString(Math.Abs(Convert.ToDouble(loBills.Rows[lnI]["bill_balance"]))).Trim() + "~|~");
                                }
                                else
                                {
                                    lcTotals = lcTotals.Replace("ZM1111", "0.00");
                                }
                                // The transaction date and bill date are written as day,
                                // abbreviated month and four-digit year, following the current
                                // culture's month names.
                                lcTotals = lcTotals.Replace("ZV1111", Convert.ToString(tdTransactiondate.ToString("dd-MMM-yyyy")));
                                lcTotals = lcTotals.Replace("ZV2222", Convert.ToString(loBills.Rows[lnI]["bill_refnumber"]).Trim());
                                lcTotals = lcTotals.Replace("ZV3333", Convert.ToString(loBills.Rows[lnI]["bill_narration"]).Trim());
                                lcTotals = lcTotals.Replace("ZQ3333", Convert.ToString(loBills.Rows[lnI]["bill_booking_branch"]).Trim());
                                // Both arms produce the same text, because column lookup ignores
                                // case.
                                lcTotals = lcTotals.Replace("ZM3333", Convert.ToDouble(loBills.Rows[lnI]["bill_amount"]) > 0.00 ? Convert.ToString(Convert.ToDouble(loBills.Rows[lnI]["bill_amount"])) + "~|~" : Convert.ToString(Convert.ToDouble(loBills.Rows[lnI]["Bill_amount"])) + "~|~");
                                lcTotals = lcTotals.Replace("ZV4444", Convert.ToDateTime(loBills.Rows[lnI]["bill_refdate"]).ToString("dd-MMM-yyyy"));
                                // Debit and credit markers are filled only when the amount is
                                // positive, with a leading space and "~|~". Otherwise the marker
                                // is removed.
                                lcTotals = lcTotals.Replace("ZM4444", Convert.ToDouble(loBills.Rows[lnI]["debitamount"]) > 0.00 ? " " + Convert.ToString(Convert.ToDouble(loBills.Rows[lnI]["debitamount"])) + "~|~" : "");
                                lcTotals = lcTotals.Replace("ZM5555", Convert.ToDouble(loBills.Rows[lnI]["creditamount"]) > 0.00 ? " " + Convert.ToString(Convert.ToDouble(loBills.Rows[lnI]["creditamount"])) + "~|~" : "");
                                lcTotals = lcTotals.Replace("ZQ9999", Convert.ToString(loBills.Rows[lnI]["bill_party_code"]).Trim());
                                lcTotals = lcTotals.Replace("P9999", Convert.ToString(loBills.Rows[lnI]["bill_dealer_code"]).Trim());
                            }
                        }
                        lnI = lnI + 1;
                    }
                    // Closes the final party's block. This runs whenever any row was returned, and
                    // after the loop lnI equals the row count, so lnI - 1 is the last row.
                    if (loBills.Rows.Count != 0)
                    {
                        // Unlike the per-party close, both arms of this ZM9999 choice give the raw
                        // balance text, so its sign is kept.
                        lcTotals = lcTotals + Convert.ToString(moFinyear.Rows[0]["firm_long_total"]).Replace("ZY9999", Convert.ToString(moClosing.Rows[0]["bills_long_balance"]).Trim()).Replace("ZM9999", Convert.ToDouble(loBills.Rows[lnI - 1]["balanceamount"]) > 0.00 ? Convert.ToString(loBills.Rows[lnI - 1]["balanceamount"]).Trim() + "~|~" : Convert.ToString(loBills.Rows[lnI - 1]["balanceamount"]).Trim() + "~|~");
                        loBills.Rows[lnI - 1]["firm_long_balance"] = lcTotals.Replace('~', '&');
                    }
                }
                // Success is reported as "0~Success~" followed by the returned row count.
                loVelmera.gcErrormessage = "0~Success~" + loBills.Rows.Count;
                // The connection is closed before returning. The table is already filled, so the
                // caller needs no open connection to read it.
                if (((OracleConnection)loVelmera.gcConn).State == ConnectionState.Open)
                {
                    ((OracleConnection)loVelmera.gcConn).Close();
                }
                return loBills;
            }
            catch (System.Exception ex)
            {
                // Takes the part of the stack trace that follows the first "Line <digit>" match,
                // counted from the match start plus six characters. Nothing is taken when there is
                // no match or the match is at the very start.
                string lcStackTrace = string.Empty;
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, "Line [0-9].*"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, "Line [0-9].*").Index > 0)
                    {
                        lcStackTrace = ex.StackTrace.Substring(System.Text.RegularExpressions.Regex.Match(ex.StackTrace, "Line [0-9].*").Index + 6);
                    }
                }
                // The message keeps the "-1~" prefix used by every other failure exit, followed by
                // the exception text and the name of the current method.
                loVelmera.gcErrormessage = "-1~" + ex.Message + Environment.NewLine + "Procedure : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Line Number : " + lcStackTrace;
                if (((OracleConnection)loVelmera.gcConn).State == ConnectionState.Open)
                {
                    ((OracleConnection)loVelmera.gcConn).Close();
                }
                // The log entry records the user id joined directly to the login address, along
                // with the SQL text held in lcSqlcmd when the exception occurred.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSqlcmd);
                return null;
            }
        }

        /// <summary>
        /// Wraps the SQL in a command on the given connection and returns an adapter for it. From
        /// the dictionary it binds only the entries whose names appear in the text as ":name"
        /// followed by a word boundary.
        /// </summary>
        private static OracleDataAdapter CreateBillsummaryAdapter(string tcSqlcmd, OracleConnection toConn, Dictionary<string, object> taParameters)
        {
            OracleCommand loCommand = new OracleCommand(tcSqlcmd, toConn);
            // Binding by name lets parameters be added in dictionary order rather than in the
            // order they appear in the SQL, and lets one name such as :firmnumber appear several
            // times.
            loCommand.BindByName = true;
            foreach (KeyValuePair<string, object> loParameter in taParameters)
            {
                // The word boundary keeps :subho1 from matching inside :subho10, because the
                // following digit is a word character. The match ignores case.
                if (Regex.IsMatch(tcSqlcmd, ":" + loParameter.Key + "\\b", RegexOptions.IgnoreCase))
                {
                    // A null dictionary value is sent as DBNull.Value.
                    loCommand.Parameters.Add(loParameter.Key, loParameter.Value ?? DBNull.Value);
                }
            }
            // The adapter does not open or close the connection itself here. Billsummary relies on
            // the caller having opened it.
            return new OracleDataAdapter(loCommand);
        }
    }
}
