/*
 * Builds one of many fixed Oracle SELECT statements that list collection accounts, runs it and
 * returns the rows as a DataTable, or null on failure. The statement is chosen by the absolute
 * value of tnAngleselection. The connection, firm number, branch settings, status message and data
 * adapter all live on the Velmera.ldclasslibrary object passed in, so the caller must open
 * Velmera.gcConn first and read Velmera.gcErrormessage afterwards to learn the outcome. Before
 * choosing a statement the method builds an optional branch restriction from the session's branch
 * settings. Most statements then append the firm filter, the caller's tcMainstring and tcSubstring
 * fragments and that restriction to a base WHERE condition. Any exception is logged through
 * WriteToErrorLog, closes the connection and yields null.
 */
namespace AldeRia
{
    using System;
    using System.Data;
    using Microsoft.VisualBasic;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;
    using Velmera;
    using Oracle.ManagedDataAccess.Client;
    public partial class ldclasslibrary
    {

        //=================================================================================================
        // function to retrieve account list
        //=================================================================================================
        public DataTable getAccountlisttable(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcOrdercriteria, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary Velmera)
        {
            // Container the adapter fills on success. It is returned only from the success path;
            // every failure path returns resulttable instead, which is null there.
            DataTable datatable = new DataTable();
            // Starts empty because every case builds its statement by appending to it. If
            // tnAngleselection matches no case, it stays empty and is still handed to the adapter.
            // The catch block also passes it to the error log, so a failure before the switch logs
            // an empty query.
            string selectquery = string.Empty;
            // Holds the branch restriction. It stays empty unless the branch id rule below
            // applies, in which case it becomes an And-prefixed condition that the chosen query
            // appends after its own conditions.
            string whereclausestring;
            // Line number taken from the exception's stack trace in the catch block; it stays 0
            // when none can be parsed.
            int errornumber;
            // Return value for the failure paths. Each of them sets it to null; the success path
            // returns datatable directly instead.
            DataTable resulttable;
            // Everything from the connection check to the Fill call runs inside this try. A bad
            // branch id, an SQL error reported by Oracle or any other exception therefore ends in
            // the catch block below, which logs it, closes the connection and returns null.
            try
            {
                // The adapter is built on gcConn and this method never opens it, so the caller has
                // to open the connection beforehand. Any state other than Open counts as invalid
                // here, and no SQL is built.
                if (Velmera.gcConn.State != ConnectionState.Open)
                {
                    // No query runs on this path. The message is stored for the caller,
                    // resulttable is set to null and control falls through to the final return at
                    // the end of the method.
                    Velmera.gcErrormessage = "get account list table: "+
                       "db connection object invalid.";
                    resulttable = null;
                }
                else
                {
                    // A 32-bit process on a 64-bit operating system is rejected before any SQL is
                    // built. On a 32-bit operating system, or for a 64-bit process, this check
                    // passes and the method goes on to build the branch restriction.
                    if (System.Environment.Is64BitOperatingSystem)
                    {
                        if (!System.Environment.Is64BitProcess)
                        {
                            // The message text is stored as is for the caller to show. On this
                            // path the connection is also closed, so a caller that retries after
                            // changing its setup must reopen gcConn first.
                            Velmera.gcErrormessage = "application configuration issue.  Please "+
                               "contact WeldeVik with this error message: " +
                               "32 bit Oracle ODAC driver on 64 bit server";
                            // The state was checked as Open at the top of the method and nothing
                            // has run since, so the close happens on this path. Guarding on Open
                            // avoids calling Close on a connection in another state.
                            if (Velmera.gcConn.State == ConnectionState.Open)
                            {
                                Velmera.gcConn.Close();
                            }
                            resulttable = null;
                            // Returns early with null, skipping the query build and the Fill call.
                            return resulttable;
                        }
                    }

                    // Reset to empty so that, when the branch id rule below does not apply, the
                    // chosen query gets no branch restriction at all.
                    whereclausestring = "";
                    // The branch restriction applies only when gcBranchid starts with the
                    // character 5 and is not the one id written here; any other id leaves
                    // whereclausestring empty. Substring(0,1) throws on an empty id, and a null id
                    // throws as well. Either exception goes to the catch block, so gcBranchid must
                    // hold at least one character.
                    if (Velmera.gcBranchid.Substring(0,1)=="5" && 
                        Velmera.gcBranchid!="5df2011f5fa874bf41f6ba6fc5b1c21a")
                    {
                        // gnSubho set to 1 selects a list of allowed branches taken from
                        // gaSubbranchho. Any other value selects the single-branch equality on
                        // gcBranchcode in the else branch further down.
                        if (Velmera.gnSubho == 1)
                        {
                            // Loop index shared by both list loops below; the second loop starts
                            // it again at 0.
                            int I;
                            // Opens two parentheses: one around the whole condition and one for
                            // the IN list. The loop closes the inner one and the statement after
                            // the loop closes the outer one.
                            whereclausestring =
                               "And ( W_branch In ( " + "\r\n";
                            // Walks gaSubbranchho in order, quoting each entry as a string
                            // literal. The entry at index 0 is written whenever the array has one,
                            // even if blank, while a blank entry at any later position ends the
                            // list: the entry before it gets the closing parenthesis and the loop
                            // stops, so entries after the first blank are ignored. Example,
                            // ignoring line breaks: {"01", "02", "", "09"} gives And ( W_branch In
                            // ( '01', '02') ) with 09 left out.
                            for (I = 0; I <= Velmera.gaSubbranchho.Length - 1; I++)
                            {
                                // Every arm of this switch appends the same quoted entry, so the
                                // list text is the same whatever tnAngleselection holds. Math.Abs
                                // makes a negative selection behave like its positive value.
                                switch (Math.Abs(tnAngleselection))
                                {
                                    case 1:
                                    case 3:
                                    case 27: // add conditional branch to filter
                                        // Each value is wrapped in single quotes and followed by a
                                        // line break. The entry text is inserted exactly as it is
                                        // stored in the array.
                                        whereclausestring = whereclausestring +
                                           "'" + Velmera.gaSubbranchho[I] + "'" + "\r\n";
                                        break;
                                    case 5:
                                    case 6:
                                    case 7:
                                    case 47: // add conditional branch to filter
                                        whereclausestring = whereclausestring +
                                           "'" + Velmera.gaSubbranchho[I] + "'" + "\r\n";
                                        break;
                                    case 17: // add conditional branch to filter
                                        whereclausestring = whereclausestring +
                                           "'" + Velmera.gaSubbranchho[I] + "'" + "\r\n";
                                        break;
                                    default:
                                        whereclausestring = whereclausestring +
                                           "'" + Velmera.gaSubbranchho[I] + "'" + "\r\n";
                                        break;
                                }
                                // Checks whether another element follows. For the last element the
                                // else branch closes the list instead.
                                if (I + 1 <= (Velmera.gaSubbranchho.Length - 1))
                                {
                                    // A non-blank next entry means the list continues, so a comma
                                    // separates the two values. Trim makes an entry of only spaces
                                    // count as blank, so it ends the list too.
                                    if (Velmera.gaSubbranchho[I + 1].Trim() !=string.Empty)
                                    {
                                        whereclausestring = whereclausestring + ", ";
                                    }
                                    else
                                    {
                                        // A blank next entry ends the list here: the IN list is
                                        // closed, and break leaves the for loop, since the switch
                                        // above has already finished.
                                        whereclausestring = whereclausestring + ") " + "\r\n";
                                        break;
                                    }
                                }
                                else
                                {
                                    // Reached only for the last element of the array. It closes
                                    // the IN list when no blank entry stopped the loop earlier.
                                    whereclausestring = whereclausestring + ") " + "\r\n";
                                }
                            }
                            // Closes the outer parenthesis opened with And ( . The inner one was
                            // closed inside the loop, so the whole clause reads And ( W_branch In
                            // ( ... ) ) and is finished by a line break.
                            whereclausestring = whereclausestring + ") " + "\r\n";
                            // With gnClientfilter set to 1, a second condition built the same way
                            // from gaSubbranchclient is added. Both conditions are joined by And,
                            // so an account's branch has to appear in both lists. Example: with
                            // {"01","02"} and {"02","07"} only branch 02 passes.
                            if (Velmera.gnClientfilter == 1)
                            {
                                // filter on client assignment
                                whereclausestring = whereclausestring +
                                   "And ( W_branch In ( " + "\r\n";
                                // Same walk as the first list. Index 0 is written whenever
                                // present, a blank later entry closes the list and stops the loop,
                                // and otherwise the last element closes it.
                                for (I = 0; I <= Velmera.gaSubbranchclient.Length - 1; I++)
                                {
                                    // As in the first loop, every arm writes the same quoted
                                    // entry, so the selection value does not alter this list.
                                    switch (Math.Abs(tnAngleselection))
                                    {
                                        case 1:
                                        case 3:
                                        case 27: // add conditional branch to filter
                                            whereclausestring = whereclausestring +
                                              "'" + Velmera.gaSubbranchclient[I] + "'" + "\r\n";
                                            break;
                                        case 5:
                                        case 6:
                                        case 7:
                                        case 47: // add conditional branch to filter
                                            whereclausestring = whereclausestring +
                                              "'" + Velmera.gaSubbranchclient[I] + "'" + "\r\n";
                                            break;
                                        default:
                                            whereclausestring = whereclausestring +
                                              "'" + Velmera.gaSubbranchclient[I] + "'" + "\r\n";
                                            break;
                                    }
                                    // Looks ahead one element to choose between a comma and the
                                    // closing parenthesis.
                                    if (I + 1 <= (Velmera.gaSubbranchclient.Length - 1))
                                    {
                                        if (Velmera.gaSubbranchclient[I + 1].Trim() !=string.Empty)
                                        {
                                            whereclausestring = whereclausestring + ", ";
                                        }
                                        else
                                        {
                                            // Closes the client list at the first blank entry
                                            // after index 0 and leaves the loop.
                                            whereclausestring = whereclausestring + ") " + "\r\n";
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Closes the client list after its last element when no
                                        // blank entry came first.
                                        whereclausestring = whereclausestring + ") " + "\r\n";
                                    }
                                }
                                // Closes the outer parenthesis of the client condition, matching
                                // the And ( written before the loop.
                                whereclausestring = whereclausestring + ") " + "\r\n";
                            }
                        }

                        //-----------------------------------------------------------------------------
                        else
                        {
                            // With gnSubho not equal to 1, the restriction is a single equality on
                            // gcBranchcode. All arms produce the same condition apart from spacing
                            // and the case of the column name, so every angle selection filters
                            // A.W_branch the same way. The code value is inserted between quotes
                            // as it stands.
                            switch (Math.Abs(tnAngleselection))
                            {
                                case 1:
                                case 3:
                                case 27: // add conditional branch to filter
                                    // Example: with gcBranchcode set to 12, this yields and (
                                    // A.W_branch = '12') followed by a line break. The chosen
                                    // query appends it after its own conditions.
                                    whereclausestring = "and ( A.W_branch = '" + 
                                       Velmera.gcBranchcode + "') " + "\r\n";
                                    break;
                                case 5:
                                case 6:
                                case 7:
                                case 47: // add conditional branch to filter
                                    whereclausestring = "and ( A.W_branch = '" + Velmera.gcBranchcode + 
                                       "')" + "\r\n";
                                    break;
                                case 2:
                                case 4:
                                default: // apply client branch filter
                                    // Selections 2 and 4, and any value without an arm of its own,
                                    // land here. The condition matches the other arms.
                                    whereclausestring = "and ( A.W_Branch = '" + Velmera.gcBranchcode + "') " + "\r\n";
                                    break;
                            }
                        }
                    }
                    //-----------------------------------------------------------------------------

                    switch (Math.Abs(tnAngleselection))
                    {
                        // Like every case, case 1 starts from the empty selectquery, so each case
                        // must build its complete statement itself. Because the switch uses
                        // Math.Abs, a selection of -1 runs this same query. It lists accounts from
                        // umf_lead A joined to debtor info B, with bank, debt category, the
                        // umf_led_frks compliance row and the branch name.
                        case 1:
                            {
                                selectquery = selectquery + "SELECT " + "\r\n";
                                selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                                selectquery = selectquery + "A.W_Active_Pend_DT, A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                                // Shortens the bank name to the text before its first dash when
                                // that dash is past the first character. Example: 'FIRST
                                // STATE-EAST' has its dash at position 12, so Substr returns the
                                // first 11 characters, 'FIRST STATE'. A name with no dash, or one
                                // that starts with a dash, is returned whole. Upper does not
                                // change where the dash is found.
                                selectquery = selectquery + "Case When Instr(Upper(D.B_bankname), '-') > 1 " + "\r\n" +
                                   "    Then Substr(D.B_BankName, 1, Instr(Upper(D.B_BankName), '-')-1) " + "\r\n" +
                                   "    Else D.B_Bankname " + "\r\n" +
                                   "End As W_BankName, " + "\r\n";
                                selectquery = selectquery + "A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n";
                                selectquery = selectquery + "A.W_First_Name as W_First, A.W_Last_Name as W_Last, " + "\r\n";
                                selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                                // The inner join to branch_vw further down means an account whose
                                // branch has no row in branch_vw is left out of the list entirely.
                                selectquery = selectquery + "A.PAID_IND As PAID_IND, branch_vw.branch_name, " + "\r\n";
                                // W_PPD_IND comes back under the short name ppd.
                                selectquery = selectquery + "A.W_PPD_IND as ppd, A.W_SSN, " + "\r\n";
                                // to_char turns the entry date into text using the session's
                                // default date format. This column therefore arrives as a string,
                                // unlike the queries that select W_entrydate directly as a date.
                                selectquery = selectquery + "A.DETAIL_ACCT, to_char(w_entrydate) as W_entrydate, C.debt_category_desc, " + "\r\n" +
                                   "a.w_messagecode, " + "\r\n";
                                // The bank join matches on branch and on the first three
                                // characters of the account number. The bank, category and
                                // umf_led_frks joins are left outer joins, so they add columns
                                // without dropping accounts that have no match there. The
                                // compliance columns get the fixed names W_compliance1 to
                                // W_Compliance3; the third is an empty literal, which Oracle
                                // returns as NULL.
                                selectquery = selectquery + "umf.W_lpa as W_compliance1, umf.W_cean_flag as W_compliance2, '' As W_Compliance3 " + "\r\n" +
                                   "  FROM umf_lead A " + "\r\n" +
                                   "   INNER JOIN umf_debtor_info B " + "\r\n" +
                                   "     on A.Branch_Account = B.Branch_Account" + "\r\n" +
                                   "LEFT OUTER JOIN umf_banks D " + "\r\n" +
                                   "     ON A.W_Branch = D.W_Branch " + "\r\n" +
                                   "    AND substr(A.Branch_Account,1,3) = D.W_Bankcode " + "\r\n" +
                                   "Left outer join umf_debt_category_desc_vw C " + "\r\n" +
                                   "  ON A.W_Branch = C.W_Branch " + "\r\n" +
                                   " AND A.W_Category = C.W_Debt_Category " + "\r\n" +
                                   " LEFT OUTER JOIN umf_led_frks umf " + "\r\n" +
                                   "  ON A.W_Branch = umf.W_Branch " + "\r\n" +
                                   " AND A.Branch_Account = umf.Branch_Account" + "\r\n" +
                                   "INNER JOIN branch_vw " + "\r\n" +
                                   "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                                   "WHERE 1=1 " + "\r\n";
                                // WHERE 1=1 above matches every row, so this firm condition and
                                // everything after it can begin with AND. Case 1 has no W_Type
                                // test, unlike most of the queries here that are built on
                                // umf_lead.
                                selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                                // B is joined on the account number alone, so filtering B by firm
                                // stops debtor rows of other firms from matching. The caller's
                                // tcMainstring and tcSubstring and the branch restriction follow
                                // with nothing between them, so each fragment must carry its own
                                // leading connector and spacing.
                                selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                                   tcMainstring + tcSubstring + whereclausestring + " " + "\r\n";
                                break;
                            }

                        // Case 2 lists the same account columns with the full bank name, the
                        // pending date also as text, and the umf_led_frks note and flags. Accounts
                        // of type 1 are excluded.
                        case 2:
                            {
                                selectquery = selectquery + "Select " + "\r\n";
                                selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                                selectquery = selectquery + "A.W_Active_Pend_DT, A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                                // dttemp gives W_Active_Pend_DT as text with a four-digit year,
                                // then month, then day, separated by slashes. Compared as a
                                // string, this text sorts in date order.
                                selectquery = selectquery + "To_Char(A.W_Active_Pend_DT, 'YYYY/MM/DD') As dttemp, D.B_BankName As W_BankName, " + "\r\n";
                                selectquery = selectquery + "A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n";
                                selectquery = selectquery + "A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n";
                                selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                                selectquery = selectquery + "A.PAID_IND, branch_vw.branch_name As branch_name, " + "\r\n";
                                selectquery = selectquery + "A.W_PPD_IND as ppd, A.W_SSN, " + "\r\n" +
                                   "A.DETAIL_ACCT, A.W_entrydate,  C.debt_category_desc, " + "\r\n";
                                // The umf_led_frks columns keep their own names here, unlike case
                                // 1, which renames them to W_compliance1 and W_compliance2.
                                selectquery = selectquery + "umf.W_note1, umf.W_lpa, " + "\r\n";
                                // This case uses rpt_debt_category_desc_vw, where case 1 uses
                                // umf_debt_category_desc_vw. The second copy of branch_vw, joined
                                // on W_Base_branch, is an inner join, so an account is kept only
                                // when its branch's base branch also has a row in branch_vw.
                                selectquery = selectquery + "umf.W_cean_flag " + "\r\n" +
                                   "FROM " + "\r\n" +
                                   "  umf_lead A " + "\r\n" +
                                   "Inner join umf_debtor_info B " + "\r\n" +
                                   "  on A.Branch_account = B.Branch_account " + "\r\n" +
                                   "Left outer join umf_banks D " + "\r\n" +
                                   "  on A.W_Branch = D.W_Branch And substr(A.Branch_account,1,3) = D.W_Bankcode " + "\r\n" +
                                   "Left outer join rpt_debt_category_desc_vw C " + "\r\n" +
                                   "  ON A.W_Branch = C.W_Branch " + "\r\n" +
                                   " AND A.W_Category = C.W_Debt_Category" + "\r\n" +
                                   " Left outer join umf_led_frks umf " + "\r\n" +
                                   "  On A.W_Branch = umf.W_Branch " + "\r\n" +
                                   " And A.Branch_Account = umf.Branch_Account" + "\r\n" +
                                   "inner JOIN branch_vw " + "\r\n" +
                                   "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                                   "INNER JOIN branch_vw branch_vw2" + "\r\n" +
                                   "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                                   "Where A.W_Type <> '1' " + "\r\n";
                                selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                                // Firm filters on both A and B, then the caller's fragments, then
                                // the branch restriction.
                                selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                                   tcMainstring + tcSubstring + whereclausestring;
                                break;
                            }

                        // Case 3 is the plain list: account, debtor and branch name only, with no
                        // bank, category or compliance joins.
                        case 3:
                            {
                                selectquery = selectquery + "Select " + "\r\n";
                                selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, " + "\r\n" +
                                   "  A.W_Call_Status, A.W_Active_Pend_DT, " + "\r\n";
                                selectquery = selectquery + "  A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                                selectquery = selectquery + " A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n" +
                                   "   A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n";
                                selectquery = selectquery + "  A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                                selectquery = selectquery + " A.PAID_IND, branch_vw.branch_name As branch_name, " + "\r\n" +
                                   "  A.W_PPD_IND as ppd, A.W_SSN, " + "\r\n" +
                                   " A.DETAIL_ACCT, A.W_entrydate " + "\r\n" +
                                   "FROM " + "\r\n" +
                                   "  umf_lead A " + "\r\n" +
                                   "Inner join umf_debtor_info B " + "\r\n" +
                                   "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                                   "inner JOIN branch_vw " + "\r\n" +
                                   "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                                   "Where A.W_Type <> '1' " + "\r\n";
                                selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                                // Firm filters on both tables, then the caller's fragments, then
                                // the branch restriction.
                                selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                                   tcMainstring + tcSubstring + whereclausestring;
                                break;
                            }

                        // Case 4 is case 3 with three more conditions: a call status that is a
                        // single space, W_Future_One other than NH, and W_Get_Account other than
                        // the literal in the last condition. Case 44 repeats this statement
                        // without the branch restriction.
                        case 4:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, " + "\r\n" +
                               "  A.W_Call_Status, A.W_Active_Pend_DT, " + "\r\n";
                            selectquery = selectquery + "  A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + " A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n" +
                               "   A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "  A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + " A.PAID_IND, branch_vw.branch_name As branch_name, " + "\r\n" +
                               " A.W_PPD_IND as ppd, A.W_SSN, " + "\r\n" +
                               " A.DETAIL_ACCT, A.W_entrydate " + "\r\n" +
                               "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account " + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n" +
                               "And W_Call_Status = ' ' " + "\r\n" +
                               "And W_Future_One <> 'NH' " + "\r\n" +
                               "AND W_Get_Account <> '01JAN0001' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // Same ending as case 3: firm on both tables, then the caller's
                            // fragments and the branch restriction.
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 5 adds a pending-date cutoff and takes the compliance columns from
                        // umf_led_frks, renaming W_cease_cal and W_executive_desist to
                        // W_compliance2 and W_compliance3. W_executive_desist carries no table
                        // prefix.
                        case 5:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, " + "\r\n" +
                               "A.W_Call_Status, A.W_Active_Pend_DT, " + "\r\n" +
                               "A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n" +
                               " A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n" +
                               "A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n" +
                               "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n" +
                               "A.PAID_IND, branch_vw.branch_name As branch_name, " + "\r\n" +
                               "A.W_PPD_IND as ppd, A.W_SSN, " + "\r\n" +
                               "A.DETAIL_ACCT, A.W_entrydate, " + "\r\n" +
                               "umf.W_lpa, umf.W_cease_cal AS W_compliance2, W_executive_desist AS W_compliance3 " + "\r\n" +
                               "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account " + "\r\n" +
                               " Left outer join umf_led_frks umf " + "\r\n" +
                               "  On A.W_Branch = umf.W_Branch " + "\r\n" +
                               " And A.Branch_Account = umf.Branch_Account" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            // The firm condition is split over two statements. This one leaves the
                            // quote and parenthesis open and the next statement closes them, so
                            // the two must stay together and in this order.
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber;
                            selectquery = selectquery + "')" + "\r\n" + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // Only accounts whose pending date is later than the date literal are
                            // kept; TO_DATE reads the literal with the MM/DD/YYYY mask. In this
                            // case the branch restriction comes before the caller's fragments.
                            selectquery = selectquery + "And W_Active_Pend_DT > TO_DATE('01/01/2000', 'MM/DD/YYYY') " + "\r\n" +
                               whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 6 is a shorter column set with the same pending-date cutoff as case
                        // 5. It joins umf_banks as a left outer join but selects no bank column.
                        case 6:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_BALANCE, A.W_Account_Note, A.W_Call_Results, " + "\r\n" +
                               " A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n" +
                               "A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n" +
                               "    A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, " + "\r\n" +
                               "    A.W_PLI_Status, " + "\r\n" +
                               "A.PAID_IND, branch_vw.branch_name As branch_name " + "\r\n" +
                               "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account " + "\r\n" +
                               "Left outer join umf_banks D " + "\r\n" +
                               "  on A.W_Branch = D.W_Branch And substr(A.Branch_Account,1,3) = D.W_Bankcode" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber;
                            selectquery = selectquery + "')" + "\r\n" + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // As in case 5, the date cutoff, then the branch restriction, then the
                            // caller's fragments.
                            selectquery = selectquery + "And W_Active_Pend_DT > TO_DATE('01/01/2000', 'MM/DD/YYYY') " + "\r\n" +
                               whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 7 keeps only accounts whose W_Get_Account begins with X210 or X100.
                        case 7:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            // The columns start with account, call status and call results, then
                            // the rest of the basic list without bank or category.
                            selectquery = selectquery + "A.Branch_Account, A.W_Call_Status, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "W_Batch, W_Get_Account, A.W_Update, A.W_Active_Pend_DT, A.W_Balance, " + "\r\n" +
                               "A.Portfolio_Reference_Number,  " + "\r\n" +
                               "A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n" +
                               "  A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n" +
                               "A.Paid_Ind As Paid_Ind, branch_vw.branch_name As branch_name, " + "\r\n" +
                               "a.W_PPD_IND as ppd, A.W_SSN, " + "\r\n" +
                               "A.DETAIL_ACCT, A.W_entrydate " + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // The two LIKE tests are wrapped in parentheses so the OR stays inside
                            // them. Without the parentheses, the OR would split the whole WHERE,
                            // and accounts matching X100 would bypass the firm conditions written
                            // before it.
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               " AND (W_Get_Account LIKE 'X210%' " + "\r\n" +
                               " OR W_Get_Account LIKE 'X100%') " + "\r\n" + whereclausestring;
                            selectquery = selectquery + tcMainstring + tcSubstring;
                            break;
                        // Case 8 returns only account, call status and call results from umf_Lead.
                        // It is filtered by firm, the branch restriction and the caller's
                        // fragments, with no join to debtor info.
                        case 8:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Call_Status," + "\r\n";
                            selectquery = selectquery + "A.W_Call_Results" + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "     WHERE 1=1 " + "\r\n";
                            // Every appended piece is joined by And, so putting the branch
                            // restriction before the caller's fragments does not change which rows
                            // match, as long as each fragment is a plain condition.
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" + whereclausestring;
                            selectquery = selectquery + tcMainstring + tcSubstring;
                            break;
                        // Case 9 seeds the WHERE with a Portfolio_Reference_Number that is not a
                        // single space. Rows whose reference is exactly that blank are dropped,
                        // and NULL references are dropped too, since a comparison with NULL is not
                        // true.
                        case 9:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Call_Status," + "\r\n" +
                               "W_Call_Results" + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "     WHERE Portfolio_Reference_Number <> ' ' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" + whereclausestring;
                            selectquery = selectquery + tcMainstring + tcSubstring;
                            break;
                        // Case 10 returns the account, W_Get_Account and call status, with no
                        // reference test.
                        case 10:
                            selectquery = selectquery + "SELECT A.Branch_Account," + "\r\n";
                            selectquery = selectquery + "W_Get_Account, W_Call_Status" + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "WHERE 1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" + whereclausestring;
                            selectquery = selectquery + tcMainstring + tcSubstring;
                            break;
                        // Case 11 returns the same three columns as case 9, with the same
                        // reference test.
                        case 11:
                            selectquery = selectquery + "SELECT A.Branch_Account, W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "W_Call_Results" + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "Where Portfolio_Reference_Number <> ' ' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // The branch restriction comes ahead of the caller's fragments here.
                            selectquery = selectquery + " " + "\r\n" + whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 12 is the wider list with the trimmed bank name, debt category,
                        // compliance columns and base branch. The column named Paid_Ind here holds
                        // W_agent_id, not PAID_IND, so readers of that column get the agent id.
                        case 12:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_Active_Pend_DT, A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "Case When Instr(Upper(D.B_bankname), '-') > 1 " + "\r\n" +
                               "    Then Substr(D.B_BankName, 1, Instr(Upper(D.B_BankName), '-')-1) " + "\r\n" +
                               "    Else D.B_Bankname " + "\r\n" +
                               "End As W_BankName, " + "\r\n";
                            selectquery = selectquery + "A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n";
                            selectquery = selectquery + "  A.W_First_Name as W_First," + "\r\n" +
                               "  A.W_Last_Name as W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_agent_id As Paid_Ind, branch_vw.branch_name As branch_name, " + "\r\n";
                            // branch_vw2 is reached through W_Base_branch, and the join makes its
                            // W_branch equal to that base branch. base_branch therefore holds the
                            // base branch code of the account's branch.
                            selectquery = selectquery + "branch_vw2.w_base_branch As base_branch, " + "\r\n";
                            selectquery = selectquery + "A.DETAIL_ACCT, A.W_entrydate,  C.debt_category_desc, " + "\r\n";
                            selectquery = selectquery + "umf.W_lpa, umf.W_cease_cal AS W_compliance2, W_executive_desist AS W_compliance3 " + "\r\n";
                            // The joins match case 2, using rpt_debt_category_desc_vw for the
                            // category and an inner join to the second branch_vw.
                            selectquery = selectquery + "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account " + "\r\n" +
                               "Left outer join umf_banks D " + "\r\n" +
                               "  on A.W_Branch = D.W_Branch And substr(A.Branch_Account,1,3) = D.W_Bankcode" + "\r\n" +
                               "Left outer join rpt_debt_category_desc_vw C " + "\r\n" +
                               "  ON A.W_Branch = C.W_Branch " + "\r\n" +
                               " AND A.W_Category = C.W_Debt_Category " + "\r\n" +
                               " Left outer join umf_led_frks umf " + "\r\n" +
                               "  On A.W_Branch = umf.W_Branch " + "\r\n" +
                               " And A.Branch_Account = umf.Branch_Account" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n" +
                               "And W_Active_Pend_DT > TO_DATE('01/01/2000', 'MM/DD/YYYY') " + "\r\n";
                            // The pending-date cutoff sits in the string above, next to the W_Type
                            // test.
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // This case appends only the caller's fragments. whereclausestring is
                            // not added, so the branch restriction built above has no effect on
                            // case 12, and debtor info B is not filtered by firm.
                            selectquery = selectquery + " " + "\r\n" + tcMainstring + tcSubstring;
                            break;
                        // Case 13 is the minimal three-column query on umf_Lead, with the branch
                        // restriction after the caller's fragments.
                        case 13:
                            selectquery = selectquery + "SELECT A.Branch_Account, W_Call_Status, " + "\r\n" +
                               "W_Call_Results " + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "Where 1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + " " + "\r\n" + tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 14 reads umf_en_call_results instead of umf_Lead, under the same
                        // alias A, so the appended conditions still refer to A.
                        case 14:
                            selectquery = selectquery + "SELECT A.Branch_Account, W_Call_Status," + "\r\n" +
                               "W_Call_Results " + "\r\n" +
                               "FROM umf_en_call_results A " + "\r\n" +
                               "Where 1=1" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + " " + "\r\n" + tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 15 builds the same statement as case 13.
                        case 15:
                            selectquery = selectquery + "SELECT A.Branch_Account, " + "\r\n";
                            selectquery = selectquery + "W_Call_Status, W_Call_Results " + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "Where 1=1" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + " " + "\r\n" + tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 16 joins debtor info and branch_vw only to restrict rows. No column
                        // from them is selected, and the inner joins drop accounts missing from
                        // either.
                        case 16:
                            selectquery = selectquery + "SELECT A.Branch_Account," + "\r\n";
                            selectquery = selectquery + "W_Call_Status, W_Call_Results " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n";
                            selectquery = selectquery + "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account " + "\r\n";
                            selectquery = selectquery + "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            // Only A is filtered by firm; the branch restriction comes before the
                            // caller's fragments.
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 17 is a detailed account view with payment date, bank, flags, notes
                        // and base branch. W_Phone_x is returned under the name W_Wphone and
                        // W_Agent_ID under Paid_Ind.
                        case 17:
                            selectquery = selectquery + "SELECT A.Branch_Account, " + "\r\n";
                            selectquery = selectquery + "      A.W_Update, W_Get_account, A.W_Batch, A.Portfolio_Reference_Number," + "\r\n";
                            selectquery = selectquery + "      A.W_First_Name as W_First, A.W_Last_Name As W_Last, A.W_Home_Phone  as W_hphone, " + "\r\n";
                            selectquery = selectquery + "      A.W_Phone_x as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "      A.W_Call_Status, A.W_Active_Pend_DT, " + "\r\n";
                            selectquery = selectquery + "      A.W_Payment_Date, A.W_Balance, A.W_Account_Note, A.W_Call_Results, A.W_Bank, " + "\r\n";
                            // W_branch comes straight from umf_lead, so this case returns the
                            // branch code as well as branch_name.
                            selectquery = selectquery + "      A.W_Cease_CAl_Flag,  A.W_Agent_ID As Paid_Ind, A.W_branch, branch_vw.branch_name As branch_name, " + "\r\n";
                            selectquery = selectquery + "      branch_vw2.w_base_branch As base_branch, " + "\r\n";
                            selectquery = selectquery + "      A.W_note1, A.W_note2, A.W_note3, " + "\r\n";
                            selectquery = selectquery + "      A.DETAIL_ACCT, A.W_entrydate,  C.debt_category_desc " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n";
                            selectquery = selectquery + "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account " + "\r\n";
                            // The category view is joined on branch and category. Being a left
                            // outer join, it leaves debt_category_desc NULL when no description
                            // exists.
                            selectquery = selectquery + "Left outer join rpt_debt_category_desc_vw C " + "\r\n" +
                               "  ON A.W_Branch = C.W_Branch " + "\r\n" +
                               " AND A.W_Category = C.W_Debt_Category" + "\r\n";
                            // The firm condition sits in the branch_vw join instead of the WHERE.
                            // For an inner join this filters rows the same way. It is the only
                            // firm test in this case, since B is not restricted by firm.
                            selectquery = selectquery + "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "INNER JOIN branch_vw branch_vw2 " + "\r\n";
                            selectquery = selectquery + "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            // After the W_Type seed come the branch restriction and then the
                            // caller's fragments.
                            selectquery = selectquery + whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 18 is case 2 without the bank join and the dttemp column. It keeps
                        // the debt category and the umf_led_frks columns but does not join the
                        // second branch_vw.
                        case 18:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_UPDATE, " + "\r\n" +
                               "A.W_Call_Status, A.W_Active_Pend_DT, " + "\r\n" +
                               "A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n" +
                               " A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n" +
                               "  A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n" +
                               "  A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n" +
                               "A.PAID_IND, branch_vw.branch_name As branch_name, " + "\r\n" +
                               "  A.W_PPD_IND as ppd, A.W_SSN, " + "\r\n" +
                               "A.DETAIL_ACCT, A.W_entrydate,  C.debt_category_desc, " + "\r\n" +
                               "umf.W_note1, umf.W_lpa, umf.W_cean_flag " + "\r\n" +
                               "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account " + "\r\n" +
                               "Left outer join rpt_debt_category_desc_vw C " + "\r\n" +
                               "  On A.W_Branch = C.W_Branch " + "\r\n" +
                               " And A.W_Category = C.W_Debt_Category" + "\r\n" +
                               " Left outer join umf_led_frks umf " + "\r\n" +
                               "  On A.W_Branch = umf.W_Branch " + "\r\n" +
                               " And A.Branch_Account = umf.Branch_Account" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // Firm on both tables, then the caller's fragments and the branch
                            // restriction.
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 19 has the short column set of case 6, without the bank join and
                        // without the pending-date cutoff.
                        case 19:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_UPDATE, " + "\r\n" +
                               "A.W_Call_Status, A.W_Active_Pend_DT, " + "\r\n" +
                               "A.W_BALANCE, A.W_Account_Note, A.W_Call_Results, " + "\r\n" +
                               " A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n" +
                               "A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n" +
                               "    A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, " + "\r\n" +
                               "    A.W_PLI_Status, " + "\r\n" +
                               "A.PAID_IND, branch_vw.branch_name As branch_name " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account " + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 20 selects the same columns as case 19. The umf_led_frks left join
                        // adds no columns, there is no base-branch join, and only A is filtered by
                        // firm.
                        case 20:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_UPDATE, " + "\r\n" +
                               "A.W_Call_Status, A.W_Active_Pend_DT, " + "\r\n" +
                               "A.W_BALANCE, A.W_Account_Note, A.W_Call_Results, " + "\r\n" +
                               " A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n" +
                               "A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n" +
                               "    A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, " + "\r\n" +
                               "    A.W_PLI_Status, " + "\r\n" +
                               "A.PAID_IND, branch_vw.branch_name As branch_name " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               " Left outer join umf_led_frks umf " + "\r\n" +
                               "  On A.W_Branch = umf.W_Branch " + "\r\n" +
                               " And A.Branch_Account = umf.Branch_Account" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 21 keeps only accounts whose call status is exactly PAY. B_BankName
                        // is selected without an alias, so the column keeps that name, while cases
                        // 1, 2 and 12 call it W_BankName.
                        case 21: // get overdue payment accounts
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_UPDATE, " + "\r\n" +
                               "A.W_Call_Status, A.W_Active_Pend_DT, " + "\r\n" +
                               "A.W_BALANCE, A.W_Account_Note, A.W_Call_Results, D.B_BankName, " + "\r\n" +
                               " A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n" +
                               "A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n" +
                               "   A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, " + "\r\n" +
                               "   A.W_PLI_Status, " + "\r\n" +
                               "A.PAID_IND, branch_vw.branch_name As branch_name " + "\r\n" +
                               "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "Left outer join umf_banks D " + "\r\n" +
                               "  on A.W_Branch = D.W_Branch And substr(A.Branch_Account,1,3) = D.W_Bankcode" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' and " + "\r\n" +
                               "A.W_Call_Status = 'PAY' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // Firm on both tables, then the caller's fragments and the branch
                            // restriction.
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 22 returns call status, call results and W_Update for accounts
                        // whose reference is not a single space.
                        case 22:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, A.W_Call_Status, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "A.W_Update " + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "Where " + "\r\n" +
                               "Portfolio_Reference_Number <> ' ' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + " " + "\r\n" + tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Cases 23 and 24 build the same statement: a detail view whose columns
                        // carry no table prefix apart from the account and branch, so each name
                        // must exist in only one of umf_lead and umf_debtor_info. Branch_Name here
                        // holds the branch code A.W_branch, not a name from branch_vw, which these
                        // cases do not join.
                        case 23:
                            selectquery = selectquery + "Select A.Branch_Account, " + "\r\n" +
                               "         W_Update, W_Get_Account, W_Batch, Portfolio_Reference_Number, " + "\r\n" +
                               "         W_First_Name As W_First, W_Last_Name As W_Last, W_Home_Phone As W_Hphone, " + "\r\n" +
                               "         W_Phone_X As W_Wphone, W_PLI_Status, W_Payment_Count, " + "\r\n" +
                               "         W_Call_Status, W_Active_Pend_DT, " + "\r\n" +
                               "         W_Payment_Date, W_Balance, W_Account_Note, W_Call_Results, W_Bank, " + "\r\n" +
                               "         W_Cease_Cal_Flag, W_Agent_ID AS  Paid_Ind, A.W_branch AS Branch_Name, " + "\r\n" +
                               "         w_note1, w_note2, w_note3, W_original_Creditor " + "\r\n" +
                               "  FROM umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "  Where 1=1  " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 24 builds the same text as case 23, column for column.
                        case 24:
                            selectquery = selectquery + "Select A.Branch_Account, " + "\r\n" +
                               "         W_Update, W_Get_Account, W_Batch, Portfolio_Reference_Number, " + "\r\n" +
                               "         W_First_Name As W_First, W_Last_Name As W_Last, W_Home_Phone As W_Hphone, " + "\r\n" +
                               "         W_Phone_X As W_Wphone, W_PLI_Status, W_Payment_Count, " + "\r\n" +
                               "         W_Call_Status, W_Active_Pend_DT, " + "\r\n" +
                               "         W_Payment_Date, W_Balance, W_Account_Note, W_Call_Results, W_Bank, " + "\r\n" +
                               "         W_Cease_Cal_Flag, W_Agent_ID AS  Paid_Ind, A.W_branch AS Branch_Name, " + "\r\n" +
                               "         w_note1, w_note2, w_note3, W_original_Creditor " + "\r\n" +
                               "  FROM umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "  Where 1=1  " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 25 adds the bank name and A.W_phone_number to the basic list and
                        // leaves out the pending date.
                        case 25:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, " + "\r\n" +
                               " W_Get_Account, A.W_UPDATE, A.W_Call_Status, " + "\r\n" +
                               " A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n" +
                               " D.B_BankName, " + "\r\n" +
                               " A.W_Batch, A.Portfolio_Reference_Number, A.W_First_Name as W_First, " + "\r\n" +
                               " A.W_Last_Name As W_Last, A.W_Home_Phone as W_Hphone, " + "\r\n" +
                               " A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n" +
                               " A.PAID_IND, branch_vw.branch_name As branch_name, A.W_phone_number " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               " umf_lead A " + "\r\n" +
                               " Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               " Left outer join umf_banks D " + "\r\n" +
                               "  on A.W_Branch = D.W_Branch And substr(A.Branch_account,1,3) = D.W_Bankcode" + "\r\n";
                            selectquery = selectquery + "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 26 reads umf_en_call_results alone, without debtor or branch joins.
                        // Only the firm on A, the branch restriction and the caller's fragments
                        // limit it.
                        case 26:
                            selectquery = selectquery + "SELECT A.Branch_Account, W_Batch, W_Get_Account, A.W_UPDATE, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone " + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_en_call_results A " + "\r\n" +
                               "Where " + "\r\n" +
                               "1 =1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 27 reads rpt_sel_call_results as A and joins debtor info and
                        // branch_vw, so a row of that source needs a matching account in both.
                        case 27:
                            selectquery = selectquery + "SELECT A.Branch_Account, W_Update, W_Get_Account, W_Batch, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND, branch_vw.branch_name As branch_name, " + "\r\n";
                            selectquery = selectquery + "A.W_Cease_CAl_Flag " + "\r\n" +
                               "FROM " + "\r\n" +
                               "rpt_sel_call_results A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "Where " + "\r\n" +
                               "1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 28 reads d_elead instead of umf_lead. It has no W_Type test, unlike
                        // cases 41 and 51, which read the same table.
                        case 28:
                            selectquery = selectquery + "SELECT A.Branch_Account, W_Update, W_Get_Account, W_Batch, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND, branch_vw.branch_name As branch_name, " + "\r\n";
                            selectquery = selectquery + "branch_vw2.w_base_branch As base_branch, W_note1 AS W_note1, W_note2 AS W_note2, W_note3 AS W_note3, " + "\r\n";
                            // The literal DESTROYED fills debt_category_desc on every row, which
                            // gives d_elead rows the same column name as the umf_lead lists that
                            // join a category view.
                            selectquery = selectquery + "   detail_acct, w_entrydate, 'DESTROYED' as debt_category_desc " + "\r\n" +
                               "FROM " + "\r\n" +
                               "  d_elead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                               "Where 1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // Firm on both tables, then the branch restriction ahead of the
                            // caller's fragments.
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 29 returns account, call status and call results from umf_Lead for
                        // accounts whose reference is not a single space.
                        case 29:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Call_Status,  " + "\r\n";
                            selectquery = selectquery + "W_Call_Results " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               "         umf_Lead A " + "\r\n" +
                               " WHERE " + "\r\n" +
                               "Portfolio_Reference_Number <> ' '" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Cases 30 and 31 are the minimal three columns with the debtor join and
                        // firm tests on both tables. Case 30 puts the branch restriction before
                        // the caller's fragments, case 31 after them.
                        case 30:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Call_Status,  " + "\r\n";
                            selectquery = selectquery + "W_Call_Results " + "\r\n" +
                               "FROM " + "\r\n";
                            selectquery = selectquery + "         umf_Lead A  " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "WHERE 1=1" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 31 appends the caller's fragments first and the branch restriction
                        // last.
                        case 31:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Call_Status, " + "\r\n" +
                               "W_Call_Results" + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "Where " + "\r\n" +
                               "1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + tcMainstring + tcSubstring + whereclausestring + " " + "\r\n";
                            break;
                        // Case 32 is case 31 plus A.W_Branch equal to a single space, so it lists
                        // accounts whose branch field holds that blank.
                        case 32:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Call_Status, " + "\r\n" +
                               "W_Call_Results" + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "Where " + "\r\n" +
                               "1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // Equality with a single space matches only a branch stored as that
                            // blank; a NULL branch does not match.
                            selectquery = selectquery + "AND A.W_Branch = ' ' " + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring + " " + "\r\n";
                            break;
                        // Case 33 has case 6's columns and bank join without the date cutoff, and
                        // it filters only A by firm.
                        case 33:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_BALANCE, A.W_Account_Note, A.W_Call_Results, " + "\r\n" +
                               " A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n" +
                               "A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n" +
                               "    A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, " + "\r\n" +
                               "    A.W_PLI_Status, " + "\r\n" +
                               "A.PAID_IND, branch_vw.branch_name As branch_name " + "\r\n" +
                               "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account " + "\r\n" +
                               "Left outer join umf_banks D " + "\r\n" +
                               "  on A.W_Branch = D.W_Branch And substr(A.Branch_Account,1,3) = D.W_Bankcode" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + " " + "\r\n" + whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 34 lists address, payment and note columns from umf_lead with the
                        // branch name. The columns have no table prefix, and W_jurisdiction is
                        // returned as W_main_category_code.
                        case 34:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "Branch_Account, W_Update, W_Get_account, W_Batch, " + "\r\n" +
                               "Portfolio_Reference_Number, W_First_Name As W_First, W_Last_Name As W_Last,  " + "\r\n" +
                               "W_Home_Phone as W_hphone, W_Phone_X As W_Wphone, W_PLI_Status, W_Call_Status,  " + "\r\n" +
                               "W_Active_Pend_DT, W_HOME_ADDRESS, W_HOME_ADDRESS_1, W_HOME_CITY, W_HOME_STATE, W_HOME_ZIP, " + "\r\n";
                            selectquery = selectquery + "W_Payment_Date, W_Balance, " + "\r\n" +
                               "W_Account_Note, W_Call_Results, W_Bank, W_Cease_CAl_Flag, W_Agent_ID As Paid_Ind, branch_vw.branch_name As branch_name, W_Update_Frequency,  " + "\r\n" +
                               "W_Note1, W_Note2, W_Note3, W_jurisdiction as W_main_category_code " + "\r\n" +
                               "FROM " + "\r\n" +
                               "          umf_Lead A " + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n";
                            // With no seed condition, the WHERE starts directly with the firm
                            // test, so anything appended after it must begin with a connector such
                            // as And, as the branch restriction does.
                            selectquery = selectquery + " WHERE " + "\r\n" + "( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 35 uses DISTINCT, so an account appears once even when the join
                        // yields several rows for it.
                        case 35:
                            selectquery = selectquery + "SELECT DISTINCT A.BRANCH_ACCOUNT, A.W_CALL_STATUS, A.W_CALL_RESULTS " + "\r\n";
                            // B is a left outer join matched on branch and account, but the WHERE
                            // below requires B.W_Firm to equal the firm number. Rows with no B
                            // match have NULL there and fail that test, so only accounts with a
                            // matching debtor row remain.
                            selectquery = selectquery + "FROM UMF_LEAD A " + "\r\n" +
                               "LEFT OUTER JOIN UMF_DEBTOR_INFO B ON A.W_BRANCH = B.W_BRANCH AND A.Branch_Account = B.Branch_Account " + "\r\n" +
                               "WHERE 1=1  " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // The branch restriction comes before the caller's fragments here.
                            selectquery = selectquery + " " + "\r\n" + whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 36 returns purge date, originating balance and notes alongside the
                        // usual account fields.
                        case 36:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Update, " + "\r\n" +
                               "       W_Get_Account, W_Batch, Purge_Date, " + "\r\n" +
                               "          W_First_Name As W_First,  " + "\r\n" +
                               "       W_Last_Name As W_Last,  " + "\r\n" +
                               "       W_Home_Phone as W_Hphone, W_Work_Phone as W_Wphone,  " + "\r\n" +
                               "       W_Call_Status, W_Active_Pend_DT,  " + "\r\n" +
                               "       W_Payment_Date, W_Balance, W_Originating_Balance, W_Account_Note, W_Call_Results,  " + "\r\n" +
                               "       W_Agent_ID As Paid_Ind, branch_vw.branch_name As branch_name, " + "\r\n" +
                               "       W_Note1, W_Note2, W_Note3 " + "\r\n" +
                               "FROM umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "            WHERE " + "\r\n" +
                               "1 = 1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // Firm on both tables, then the branch restriction and the caller's
                            // fragments.
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 37 is the minimal three-column query on UMF_LEAD, with the branch
                        // restriction before the caller's fragments.
                        case 37:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Call_Status,  " + "\r\n";
                            selectquery = selectquery + "W_Call_Results " + "\r\n" +
                               "FROM UMF_LEAD A " + "\r\n" +
                               "WHERE 1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + " " + "\r\n" + whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Cases 38, 52, 53 and 54 build the same statement: overdue amount, phone,
                        // customer type, home address lines and base branch for accounts not of
                        // type 1, with firm tests on both tables.
                        case 38:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + " A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "  A.W_Batch, A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND As PAID_IND, branch_vw.branch_name, " + "\r\n";
                            selectquery = selectquery + " A.regular_overdue_amount, A.W_PPD_IND, " + "\r\n";
                            selectquery = selectquery + " A.W_phone_number" + "\r\n";
                            selectquery = selectquery + ", A.W_cust_type, W_home_address, W_home_address_1, " + "\r\n";
                            selectquery = selectquery + " branch_vw2.W_base_branch As Base_Branch " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               " umf_lead A " + "\r\n" +
                               " Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               " inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n";
                            selectquery = selectquery + "Where A.W_Type <> '1' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // The caller's fragments come before the branch restriction.
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 39 replaces customer type and address with an empty W_Cust_cs
                        // column and the first email address. Case 43 returns the same columns
                        // with different joins.
                        case 39:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + " A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "  A.W_Batch, A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND As PAID_IND, branch_vw.branch_name, " + "\r\n";
                            selectquery = selectquery + " A.regular_overdue_amount, '' As W_Cust_cs, W_email_address_1, " + "\r\n";
                            selectquery = selectquery + " A.W_phone_number" + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account " + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Selections 40 and 50 share this statement: the basic list with an empty
                        // debt_category_desc column, base branch and bank name, filtered by firm
                        // on A only.
                        case 40:
                        case 50:
                            selectquery = selectquery + "SELECT A.Branch_Account, W_Batch, W_Get_Account, A.W_UPDATE, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND, branch_vw.branch_name As branch_name, " + "\r\n";
                            // The empty literal keeps a debt_category_desc column in the result
                            // even though no category view is joined; Oracle returns it as NULL.
                            selectquery = selectquery + " '' As debt_category_desc, branch_vw2.w_base_branch As base_branch, D.B_BankName " + "\r\n";
                            selectquery = selectquery + "FROM" + "\r\n" +
                               " umf_lead A " + "\r\n" +
                               "  Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               " Left outer join umf_banks D " + "\r\n" +
                               "  on A.W_Branch = D.W_Branch And substr(A.Branch_Account,1,3) = D.W_Bankcode" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1'" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Selections 41 and 51 read d_elead like case 28, but they also exclude
                        // type 1 accounts and do not filter B by firm.
                        case 41:
                        case 51:
                            selectquery = selectquery + "SELECT A.Branch_Account, W_Batch, W_Get_Account, A.W_UPDATE, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND, branch_vw.branch_name As branch_name, " + "\r\n";
                            selectquery = selectquery + "branch_vw2.w_base_branch As base_branch, W_note1 AS W_note1, W_note2 AS W_note2, W_note3 AS W_note3, " + "\r\n";
                            selectquery = selectquery + "   detail_acct, w_entrydate, 'DESTROYED' as debt_category_desc " + "\r\n" +
                               "FROM " + "\r\n" +
                               "  d_elead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n" +
                               "Where 1=1 " + "\r\n";
                            selectquery = selectquery + "AND A.W_Type <> '1'" + "\r\n";
                            // Only A is filtered by firm; the branch restriction comes before the
                            // caller's fragments.
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 42 matches case 38 except that debtor info B is not filtered by
                        // firm.
                        case 42:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + " A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "  A.W_Batch, A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND As PAID_IND, branch_vw.branch_name, " + "\r\n";
                            selectquery = selectquery + " A.regular_overdue_amount, A.W_PPD_IND, " + "\r\n";
                            selectquery = selectquery + " A.W_phone_number" + "\r\n";
                            selectquery = selectquery + ", A.W_cust_type, W_home_address, W_home_address_1, " + "\r\n";
                            selectquery = selectquery + " branch_vw2.W_base_branch As Base_Branch " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               " umf_lead A " + "\r\n" +
                               " Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               " inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n";
                            selectquery = selectquery + "Where A.W_Type <> '1'" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + " " + "\r\n" + tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 43 has case 39's columns but joins umf_led_frks instead of the
                        // second branch_vw, and it filters only A by firm.
                        case 43:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + " A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "  A.W_Batch, A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND As PAID_IND, branch_vw.branch_name, " + "\r\n";
                            selectquery = selectquery + " A.regular_overdue_amount, '' As W_Cust_cs, W_email_address_1, " + "\r\n";
                            selectquery = selectquery + " A.W_phone_number" + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               " Left outer join umf_led_frks umf " + "\r\n" +
                               "  On A.W_Branch = umf.W_Branch " + "\r\n" +
                               " And A.Branch_Account = umf.Branch_Account" + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 44 builds the same statement as case 4 but appends only the
                        // caller's fragments. Without whereclausestring, the branch restriction
                        // does not apply to it.
                        case 44:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, " + "\r\n" +
                               "  A.W_Call_Status, A.W_Active_Pend_DT, " + "\r\n";
                            selectquery = selectquery + "  A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + " A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n" +
                               "   A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "  A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + " A.PAID_IND, branch_vw.branch_name As branch_name, " + "\r\n" +
                               " A.W_PPD_IND as ppd, A.W_SSN, " + "\r\n" +
                               " A.DETAIL_ACCT, A.W_entrydate " + "\r\n" +
                               "FROM " + "\r\n" +
                               "  umf_lead A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account " + "\r\n" +
                               "inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n" +
                               "And W_Call_Status = ' ' " + "\r\n" +
                               "And W_Future_One <> 'NH' " + "\r\n" +
                               "AND W_Get_Account <> '01JAN0001' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + " " + "\r\n" + tcMainstring + tcSubstring;
                            break;
                        // Case 45 is the minimal three-column query with firm tests on both A and
                        // B.
                        case 45:
                            selectquery = selectquery + "SELECT A.Branch_Account, W_Call_Status," + "\r\n" +
                               "W_Call_Results " + "\r\n" +
                               "FROM" + "\r\n" +
                               "umf_Lead A" + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "     WHERE 1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 46 reads umf_sel_call_results as A, joined to debtor info, with
                        // firm tests on both tables.
                        case 46:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Call_Status, W_Call_Results " + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_sel_call_results A " + "\r\n" +
                               "Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "Where " + "\r\n" +
                               "1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        //-----------------------------------------------------------------------------
                        case 47:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Call_Status,  " + "\r\n";
                            selectquery = selectquery + "W_Call_Results " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               "         umf_Lead A " + "\r\n" +
                               " WHERE " + "\r\n" +
                               "Portfolio_Reference_Number <> ' '" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // After the date cutoff come the caller's fragments and then the
                            // branch restriction.
                            selectquery = selectquery + "And W_Active_Pend_DT > TO_DATE('01/01/2000', 'MM/DD/YYYY') " + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        //-----------------------------------------------------------------------------
                        case 48:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_Active_Pend_DT, A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            // Same dttemp text formatting as case 2.
                            selectquery = selectquery + "To_Char(A.W_Active_Pend_DT, 'YYYY/MM/DD') As dttemp, D.B_BankName As W_BankName, " + "\r\n";
                            selectquery = selectquery + "A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n";
                            selectquery = selectquery + "A.W_First_Name As W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND, branch_vw.branch_name As branch_name, " + "\r\n";
                            selectquery = selectquery + "A.W_PPD_IND as ppd, A.W_SSN, " + "\r\n" +
                               "A.DETAIL_ACCT, A.W_entrydate,  C.debt_category_desc, " + "\r\n";
                            selectquery = selectquery + "A.W_phone_number " + "\r\n" +
                               "FROM " + "\r\n" +
                               "  umf_lead A" + "\r\n" +
                               " Inner join umf_debtor_info B" + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "Left outer join umf_banks D" + "\r\n" +
                               "  on A.W_Branch = D.W_Branch And substr(A.Branch_Account,1,3) = D.W_Bankcode" + "\r\n" +
                               "Left outer join rpt_debt_category_desc_vw C " + "\r\n" +
                               "  ON A.W_Branch = C.W_Branch " + "\r\n" +
                               " AND A.W_Category = C.W_Debt_Category" + "\r\n" +
                               "inner JOIN branch_vw" + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "Where A.W_Type <> '1'" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        //-----------------------------------------------------------------------------
                        case 49:
                            selectquery = selectquery + "SELECT A.Branch_Account, W_Batch, W_Get_Account, A.W_UPDATE, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_Balance, A.W_Account_Note, A.W_Call_Results, A.Portfolio_Reference_Number, " + "\r\n" +
                               "A.W_First_Name as W_First, A.W_Last_Name As W_Last " + "\r\n";
                            // With no joins, the appended conditions can only refer to columns of
                            // umf_lead.
                            selectquery = selectquery + "FROM umf_lead A " + "\r\n" +
                               "Where A.W_Type <> '1' " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Same statement as case 38.
                        case 52:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + " A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "  A.W_Batch, A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND As PAID_IND, branch_vw.branch_name, " + "\r\n";
                            selectquery = selectquery + " A.regular_overdue_amount, A.W_PPD_IND, " + "\r\n";
                            selectquery = selectquery + " A.W_phone_number" + "\r\n";
                            selectquery = selectquery + ", A.W_cust_type, W_home_address, W_home_address_1, " + "\r\n";
                            selectquery = selectquery + " branch_vw2.W_base_branch As Base_Branch " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               " umf_lead A " + "\r\n" +
                               " Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               " inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n";
                            selectquery = selectquery + "Where A.W_Type <> '1'" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Same statement as case 38.
                        case 53:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + " A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "  A.W_Batch, A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND As PAID_IND, branch_vw.branch_name, " + "\r\n";
                            selectquery = selectquery + " A.regular_overdue_amount, A.W_PPD_IND, " + "\r\n";
                            selectquery = selectquery + " A.W_phone_number" + "\r\n";
                            selectquery = selectquery + ", A.W_cust_type, W_home_address, W_home_address_1, " + "\r\n";
                            selectquery = selectquery + " branch_vw2.W_base_branch As Base_Branch " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               " umf_lead A " + "\r\n" +
                               " Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               " inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n";
                            selectquery = selectquery + "Where A.W_Type <> '1'" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Same statement as case 38.
                        case 54:
                            selectquery = selectquery + "Select " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + " A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "  A.W_Batch, A.Portfolio_Reference_Number, A.W_First_Name as W_First, A.W_Last_Name As W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND As PAID_IND, branch_vw.branch_name, " + "\r\n";
                            selectquery = selectquery + " A.regular_overdue_amount, A.W_PPD_IND, " + "\r\n";
                            selectquery = selectquery + " A.W_phone_number" + "\r\n";
                            selectquery = selectquery + ", A.W_cust_type, W_home_address, W_home_address_1, " + "\r\n";
                            selectquery = selectquery + " branch_vw2.W_base_branch As Base_Branch " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               " umf_lead A " + "\r\n" +
                               " Inner join umf_debtor_info B " + "\r\n" +
                               "  on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               " inner JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "INNER JOIN branch_vw branch_vw2 " + "\r\n" +
                               "ON branch_vw.W_Base_branch = branch_vw2.W_branch" + "\r\n";
                            selectquery = selectquery + "Where A.W_Type <> '1'" + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 55 is the minimal query on umf_Lead, with the branch restriction
                        // last.
                        case 55:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Call_Status, W_Call_Results " + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "Where 1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + " " + "\r\n" + tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 56 reverses case 9's reference test: it keeps accounts whose
                        // reference is exactly a single space. The firm test is written in the
                        // same string.
                        case 56:
                            selectquery = selectquery + "SELECT A.Branch_Account," + "\r\n";
                            selectquery = selectquery + "W_Call_Status, W_Call_Results " + "\r\n";
                            selectquery = selectquery + "FROM " + "\r\n" +
                               "umf_Lead A " + "\r\n" +
                               "Where Portfolio_Reference_Number = ' ' " + "\r\n" +
                               "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            // The branch restriction, then the caller's fragments, follow the firm
                            // test that ends the string above.
                            selectquery = selectquery + whereclausestring + tcMainstring + tcSubstring;
                            break;
                        // Case 57 reads umf_en_call_results for the three minimal columns, with a
                        // firm test on A only.
                        case 57:
                            selectquery = selectquery + "SELECT A.Branch_Account, W_Call_Status, W_Call_Results " + "\r\n" +
                               "FROM " + "\r\n" +
                               "umf_en_call_results A " + "\r\n" +
                               "Where 1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + " " + "\r\n" + tcMainstring + tcSubstring + whereclausestring;
                            break;
                        // Case 58 follows case 1's column layout, including the trimmed bank name
                        // and the text entry date, but joins no category or umf_led_frks table.
                        case 58:
                            selectquery = selectquery + "SELECT " + "\r\n";
                            selectquery = selectquery + "A.Branch_Account, W_Batch, W_Get_Account, A.W_Update, A.W_Call_Status, " + "\r\n";
                            selectquery = selectquery + "A.W_Active_Pend_DT, A.W_Balance, A.W_Account_Note, A.W_Call_Results, " + "\r\n";
                            selectquery = selectquery + "Case When Instr(Upper(D.B_bankname), '-') > 1 " + "\r\n" +
                               "    Then Substr(D.B_BankName, 1, Instr(Upper(D.B_BankName), '-')-1) " + "\r\n" +
                               "    Else D.B_Bankname " + "\r\n" +
                               "End As W_BankName, " + "\r\n";
                            selectquery = selectquery + "A.W_Batch, A.Portfolio_Reference_Number, " + "\r\n";
                            selectquery = selectquery + "A.W_First_Name as W_First, A.W_Last_Name as W_Last, " + "\r\n";
                            selectquery = selectquery + "A.W_Home_Phone as W_Hphone, A.W_Work_Phone as W_Wphone, A.W_PLI_Status, " + "\r\n";
                            selectquery = selectquery + "A.PAID_IND As PAID_IND, branch_vw.branch_name, " + "\r\n";
                            selectquery = selectquery + "A.W_PPD_IND as ppd, A.W_SSN, " + "\r\n";
                            // Without a category join, debt_category_desc is the raw W_Category
                            // code from umf_lead.
                            selectquery = selectquery + "A.DETAIL_ACCT, to_char(w_entrydate) as W_entrydate, A.W_Category as debt_category_desc, " + "\r\n" +
                               "a.w_messagecode, " + "\r\n";
                            // All three compliance columns are empty literals, which Oracle
                            // returns as NULL, so the result keeps case 1's column names with no
                            // data in them.
                            selectquery = selectquery + "'' as W_compliance1, '' as W_compliance2, '' As W_Compliance3 " + "\r\n" +
                               "  FROM umf_lead A " + "\r\n" +
                               "   INNER JOIN umf_debtor_info B " + "\r\n" +
                               "     on A.Branch_Account = B.Branch_Account" + "\r\n" +
                               "LEFT OUTER JOIN umf_banks D " + "\r\n" +
                               "     ON A.W_Branch = D.W_Branch " + "\r\n" +
                               "    AND substr(A.Branch_Account,1,3) = D.W_Bankcode " + "\r\n" +
                               "INNER JOIN branch_vw " + "\r\n" +
                               "    ON A.W_Branch = branch_vw.W_branch" + "\r\n" +
                               "WHERE 1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + "AND ( B.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n" +
                               tcMainstring + tcSubstring + whereclausestring + " " + "\r\n";
                            break;
                        // Case 59 reads rpt_sel_call_results alone. Branch_Account has no prefix,
                        // which works because A is the only table in FROM.
                        case 59:
                            selectquery = selectquery + "SELECT Branch_Account, W_Call_Status, W_Call_Results " + "\r\n" +
                               "FROM " + "\r\n" +
                               "rpt_sel_call_results A " + "\r\n" +
                               "Where 1=1 " + "\r\n";
                            selectquery = selectquery + "AND ( A.W_Firm = '" + Velmera.gcFirmnumber + "')" + "\r\n";
                            selectquery = selectquery + " " + "\r\n" + tcMainstring + tcSubstring + whereclausestring;
                            break;
                    }

                    //---------------------------------------------------------------------------------
                    // excute query
                    //---------------------------------------------------------------------------------
                    Velmera.moDataadapter = new OracleDataAdapter(selectquery, Velmera.gcConn);
                    // The adapter built just above is stored on the Velmera object, replacing any
                    // earlier one, and runs selectquery against gcConn. Fill adds the returned
                    // rows and their columns to datatable. Since the connection is already open,
                    // Fill leaves it open afterwards, so on success closing it stays with the
                    // caller.
                    Velmera.moDataadapter.Fill(datatable);
                    // The row count is reported through gcErrormessage even on success, for
                    // example accounts loaded: 25 after the prefix for 25 rows. The caller can
                    // therefore read the same field in every outcome.
                    Velmera.gcErrormessage = "get account list table: accounts loaded: " + 
                       datatable.Rows.Count;
                    // Success returns the filled table directly and skips the null return at the
                    // end.
                    return datatable;
                    //---------------------------------------------------------------------------------
                }
            }
            catch (Exception ex)
            {
                // Defaults to 0 so the message still has a number when the stack trace yields
                // none.
                errornumber = 0;
                if (Regex.IsMatch(ex.StackTrace,@"line(.*)"))
                {
                    // Index > 0 skips a match at the very start of the trace; any later match is
                    // parsed.
                    if (Regex.Match(ex.StackTrace, @"line(.*)").Index > 0)
                    {
                        // TryParse works on the trimmed capture: ' 42' gives 42. Extra text after
                        // the digits, or a first match inside an earlier word of the trace, makes
                        // the parse fail and leaves errornumber at 0.
                        int.TryParse(Regex.Match(ex.StackTrace, @"line(.*)").Groups[1].Value.Trim(),
                           out errornumber);
                    }
                }
                // The message combines the exception text, the method name taken by reflection and
                // the parsed number. It replaces any earlier message, including one set before the
                // failure.
                Velmera.gcErrormessage =
                    "failed: " + ex.Message + Environment.NewLine +
                    "in the method: " + MethodBase.GetCurrentMethod().Name + "." +
                    "line: " + errornumber;
                // The connection is closed on any failure, so the caller has to reopen gcConn
                // before the next query.
                if (Velmera.gcConn.State == ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }
                // Logs the stack trace, the message, the firm number, the user id joined directly
                // to the login address, and the query text as far as it was built. A failure
                // before the switch logs an empty query.
                Velmera.WriteToErrorLog("retrieve account list table error",
                   ex.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber,
                        Velmera.gcUserid + Velmera.gcLoginipaddress,selectquery);
                // The catch ends by setting null, which the final return hands back to the caller.
                resulttable = null;
            }

            // Reached from the invalid-connection branch and from the catch block; in both,
            // resulttable is null.
            return resulttable;
        }
    }
}
