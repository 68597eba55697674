/*
 * Builds one Oracle report query over loan, sign-date, LOR and courier data and returns the rows
 * as a DataTable, or null when a guard or any exception stops it. The session object passed in
 * supplies the open connection, firm number, branch id, filter flags and code arrays; it also
 * receives the error text in gcErrormessage and holds the data adapter afterwards. Control runs
 * through two guard checks, then builds a branch or family filter string, then a status and date
 * condition, then picks one of two SELECT texts by tnAngleselection and appends both strings.
 * EscapeLiteral doubles quotes in each session value placed inside a quoted SQL literal.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Velmera;
using System.Data.SqlTypes;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using System.Reflection;
using System.IO.Compression;
using Velmera;


namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns null in three cases: the connection is not open, a 32-bit process runs on a
        /// 64-bit OS, or any exception is thrown; callers should then read
        /// loVelmera.gcErrormessage. Only the default status case reads tnEntiredates, and only the
        /// start and end dates feed the status condition.
        /// </summary>
        public DataTable getCollateraldetails(int tnAngleselection, String tcMainstring, string tcSubstring, string tcCollateralstatus, int tnEntiredates, DateTime tdStartdate, DateTime tdEnddate, Velmera.ldclasslibrary loVelmera)
        {

            // Starts empty so that the catch block can log it even when the failure comes before
            // any query text is built.
            string lcQuery = String.Empty;
            string lcBranchstring;
            int i;
            DataTable loDatatable;
            String lcCollecondition;
            // Holds the line number parsed from the exception's stack trace, or 0 when none can be
            // found.
            int ERR_LINE;


            try
            {
                #region  check connection status.
                // The method never opens the connection itself, so the caller must open it before
                // each call.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection lost please try again.";
                    return null;
                }
                #endregion

                #region check OS type and process bitness
                // The process check runs only on a 64-bit OS; on a 32-bit OS any process passes.
                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess != true)
                    {
                        loVelmera.gcErrormessage = "Please keep major revolt and 32 bit setup installed at the same location.";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            // Unlike the first guard, this path closes the connection, so the
                            // caller has to reopen it before calling again.
                            loVelmera.gcConn.Close();
                        }

                        return null;
                    }
                }
                #endregion

                #region Branch filter condition string creation
                // Stays empty when the branch id does not start with "H" or equals "H001", so no
                // branch restriction is added and every branch of the firm is read. An empty
                // gcBranchid makes Substring throw, which the catch turns into a null result.
                lcBranchstring = String.Empty;
                if (loVelmera.gcBranchid.Substring(0, 1) == "H")
                {
                    if (loVelmera.gcBranchid != "H001")
                    {
                        // gnSubho equal to 1 builds an OR list from the sub-branch arrays; any
                        // other value restricts to the single gcBranchcode.
                        if (loVelmera.gnSubho == 1)
                        {
                            #region for ho user
                            lcBranchstring = " and ( ";
                            // The list ends at the first blank entry, and later entries are
                            // ignored. Example: {"B01","B02",""} gives " and ( a.branch_cd = 'B01'
                            // OR a.branch_cd = 'B02' ) ": at i=0 the next entry is non-blank so "
                            // OR " is added; at i=1 the next entry is blank so " ) " is added and
                            // the loop breaks.
                            for (i = 0; i <= (loVelmera.gaSubbranchho.Length - 1); i++)
                            {
                                lcBranchstring = lcBranchstring + "a.branch_cd = '" + EscapeLiteral(loVelmera.gaSubbranchho[i]) + "'";
                                // Looks one entry ahead: a non-blank next entry needs an OR, and a
                                // blank one closes the group.
                                if (i + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[i + 1].Trim() != String.Empty)
                                    {
                                        lcBranchstring = lcBranchstring + " OR ";
                                    }
                                    else
                                    {
                                        lcBranchstring = lcBranchstring + " ) ";
                                        break;
                                    }
                                }

                            }

                            // The second group is ANDed onto the branch group when any of the
                            // eight filter flags is 1, and its codes come from gaSubbranchcode.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                #region family filter condition

                                lcBranchstring = lcBranchstring + " and ( ";
                                for (i = 0; i <= (loVelmera.gaSubbranchcode.Length - 1); i++)
                                {
                                    // The else-if order sets precedence. If several flags are 1,
                                    // only the first in this order picks the column. When only
                                    // gnRelationshipfilter is 1, none of these tests match, and
                                    // the final else compares a.branch_cd.
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcBranchstring = lcBranchstring + "c.family_id = '" + EscapeLiteral(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcBranchstring = lcBranchstring + "c.sub_family_id = '" + EscapeLiteral(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcBranchstring = lcBranchstring + "c.main_dealer_cd = '" + EscapeLiteral(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcBranchstring = lcBranchstring + "c.current_dealer_cd = '" + EscapeLiteral(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        // Each code adds two comparisons joined by "or", so one
                                        // array entry matches either column.
                                        lcBranchstring = lcBranchstring + "c.main_dealer_cd = '" + EscapeLiteral(loVelmera.gaSubbranchcode[i]) + "' or e.final_dealer_cd= '" + EscapeLiteral(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcBranchstring = lcBranchstring + "c.TL_cd = '" + EscapeLiteral(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcBranchstring = lcBranchstring + "c.cross_dealer_cd = '" + EscapeLiteral(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else
                                    {
                                        lcBranchstring = lcBranchstring + "a.branch_cd = '" + EscapeLiteral(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    // Uses the same look-ahead as the branch loop: a blank next
                                    // code closes the group and stops the loop.
                                    if (i + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[i + 1].Trim() != String.Empty)
                                        {
                                            lcBranchstring = lcBranchstring + " OR ";
                                        }
                                        else
                                        {
                                            lcBranchstring = lcBranchstring + " ) ";
                                            break;
                                        }
                                    }
                                }
                                #endregion
                            }

                            #endregion
                        }
                        else
                        {
                            #region for branch user
                            // Uses gcBranchcode, not gcBranchid, as the single branch value.
                            lcBranchstring = " and a.branch_cd = '" + EscapeLiteral(loVelmera.gcBranchcode) + "'";
                            #endregion
                        }
                    }

                }
                #endregion

                #region collateral status condition
                // The table is created here and filled only after the query is built; the guards
                // above return before it exists.
                loDatatable = new DataTable();
                lcCollecondition = String.Empty;
                // The trimmed status is compared exactly and case-sensitively. Any other text,
                // including an empty string, falls to the default case.
                switch (tcCollateralstatus.Trim())
                {
                    case "Overdue Collateral":
                        #region overdue collateral
                        {
                            // Keeps rows whose sign date falls in the start-to-end range and lies
                            // strictly before the end day. The "> 0" test drops a sign date equal
                            // to the end day, which the BETWEEN alone would keep.
                            lcCollecondition = "AND to_date('" + tdEnddate.ToString("dd-MMM-yyyy") + "','DD-MM-YYYY') - trunc(b.sign_dt) > 0 ";
                            lcCollecondition = lcCollecondition + "and trunc(b.sign_dt) between to_date('" + tdStartdate.ToString("dd-MMM-yyyy") + "','DD-MM-YYYY') ";
                            lcCollecondition = lcCollecondition + "AND to_date('" + tdEnddate.ToString("dd-MMM-yyyy") + "','DD-MM-YYYY') ";

                        }
                        #endregion
                        break;
                    case "Over Due & Undelivered":
                        #region overdue & undelivered collateral
                        {
                            // Filters on the LOR date instead of the sign date, and keeps only
                            // rows whose trimmed lore_status is null. In Oracle a blank or
                            // all-space status trims to null, so blank statuses also count.
                            lcCollecondition = lcCollecondition + "AND trim(b.lore_status) is null AND trunc(b.lor_dt) between to_date('" + tdStartdate.ToString("dd-MMM-yyyy") + "','DD-MM-YYYY') ";
                            lcCollecondition = lcCollecondition + "and to_date('" + tdEnddate.ToString("dd-MMM-yyyy") + "','DD-MM-YYYY') ";
                        }
                        #endregion
                        break;
                    default:
                        #region other conditions
                        {
                            // A value of 0 limits sign dates to the range. Any other value adds no
                            // date filter, so the condition stays empty.
                            if (tnEntiredates == 0)
                            {
                                lcCollecondition = lcCollecondition + "and trunc(b.sign_dt) between to_date('" + tdStartdate.ToString("dd-MMM-yyyy") + "','DD-MM-YYYY') ";
                                lcCollecondition = lcCollecondition + "AND to_date('" + tdEnddate.ToString("dd-MMM-yyyy") + "','DD-MM-YYYY') ";
                            }
                        }
                        #endregion
                        break;
                }
                #endregion

                #region get the collateral report
                // A value of 1 chooses the first layout and any other value chooses the second.
                // The first adds the cheque received date and takes MAX of the report date. It
                // also joins folder_report on b.curr_anchor_cd.
                if (tnAngleselection == 1)
                {

                    lcQuery = "SELECT a.branch_cd AS \"Branch Code\", ";

                    // Rows whose login id starts with 'B0' get a name from fun_getrmname. Every
                    // other row gets 'Ho User', including rows with no match in subquery d,
                    // because SUBSTR of a null is null and falls to ELSE.
                    lcQuery = lcQuery + "( CASE SUBSTR(d.login_id, 1, 2) WHEN 'B0' THEN fun_getrmname(d.login_id) ELSE 'Ho User' END ) ";

                    lcQuery = lcQuery + "keyno, c.loan_Cus_Name AS \"Customer Name\", c.loan_cd AS \"Loan No\", c.state_cd AS \"State\",  ";

                    lcQuery = lcQuery + "b.sign_dt AS \"Sign Dt\"  ,b.calender_code AS \"Calender Code\",     trunc(sysdate) - trunc(b.sign_dt) AS \"Overdue Days\",  ";

                    lcQuery = lcQuery + "( CASE WHEN trim(b.lor_dt) IS NULL THEN 'No' ELSE 'Yes' END ) AS \"Lor Return\",  b.lor_dt AS \"Lor Return Dt\", b.lore_status \"Lore Status\" ,b.lore_desc \"Lore_desc\", ";

                    lcQuery = lcQuery + "( CASE WHEN b.courier_cd IS NULL THEN 'No' ELSE 'Yes' END ) AS \"Courier Details\", ";

                    lcQuery = lcQuery + "trim(b.courier_cd) AS \"Courier Code\", b.hard_copy_no  \"Courier No\",b.data_sent_dt \"Delivery Date\",b.courier_rcpt_no \"Receipt No\", ";

                    lcQuery = lcQuery + "( CASE WHEN a.brkp_fees_amt > 0 THEN 'Yes' ELSE 'No' END ) AS \"VC Fee Update\" , ";

                    lcQuery = lcQuery + " b.Recd_dt \"Cheque Received Date\", ";

                    lcQuery = lcQuery + "( ";

                    // Buckets the days since signing. Example: 45 days gives '31-90 Days', 120
                    // gives '> 90 Days' and 200 gives '180 Days'. Thirty days or fewer, a future
                    // sign date or a null sign date all fall to ELSE.
                    lcQuery = lcQuery + "CASE WHEN (trunc(sysdate) - trunc(b.sign_dt) > 30) ";

                    lcQuery = lcQuery + "AND (trunc(sysdate) - trunc(b.sign_dt) <= 90)  THEN '31-90 Days' ";

                    lcQuery = lcQuery + "WHEN (trunc(sysdate) - trunc(b.sign_dt) > 90)  AND (trunc(sysdate) - trunc(b.sign_dt) <= 180)  THEN '> 90 Days' ";

                    lcQuery = lcQuery + "WHEN trunc(sysdate) - trunc(b.sign_dt) > 180 THEN '180 Days' ";

                    lcQuery = lcQuery + "ELSE 'in gap of 30 days' END ";

                    // MAX makes the report date the only aggregate, so several folder_report rows
                    // for one loan collapse into a single output row.
                    lcQuery = lcQuery + ") AS range, MAX(trunc(f.report_dt)) \"Report Date\", c.card_type \"Card Type\", c.campaign_name ,c.current_dealer_nm \"Current Dealer Name\" ,amount_financed AS \"Amount Financed\", ";

                    lcQuery = lcQuery + "c.funding_dt AS \"Funding Dt\", ";

                    lcQuery = lcQuery + "c.dealer_nm \"Cross Dealer Name\", raise_dealer_nm \"Raise Dealer Name\", ";

                    lcQuery = lcQuery + "c.introducer_nm \"Introducer Name\",c.cross_dealer_cd \"Introducer Code\", c.model_group \"Model Group\", c.model \"Variant Details\",  ";

                    lcQuery = lcQuery + "a.city_nm \"City Name\", trunc(sysdate)- trunc(b.lor_dt)  \"Lor Dt Overdue Days\" ,decode(c.sub_family_id,'SUB2060','RGF ','DCE 21 LOAN') as \"Program Name\", c.engine_num \"Engine No.\", ";

                    lcQuery = lcQuery + "a.zone_cd \"Zone Code\", a.zone_nm \"Zone Name\", a.region_cd \"Region Code\", a.region_nm \"Region Name\", a.state_cd \"State Code\", a.state_nm \"State Name\",a.TL_cd \"Team Leader Code\" ,a.card_type card_typ,a.SCHEME_NM SCHEME_NAME ";

                    // Tables a, b and c are joined by the conditions in the WHERE clause. Subquery
                    // d links a loan's PDD files to the user whose login equals the folder's
                    // current_ref_id, for movements with status 'Tail_end (From RH)'.
                    lcQuery = lcQuery + "FROM loan_mast a,sanchit_mast b, loan_detail c " + " LEFT JOIN (SELECT e.loan_cd , trim (f.login_id) login_id , first_name || ' ' || last_name AS keyno FROM UMUSER_MAST f , PDD_FILES e   LEFT JOIN folder_movement g ON g.folder_id = e.folder_id WHERE g.status_cd = 'Tail_end (From RH)' AND trim (g.current_ref_id) = trim (f.login_id)  ORDER BY login_id ) d  ON c.loan_cd = d.loan_cd LEFT JOIN   folder_report f ON c.loan_cd = f.loan_cd AND b.curr_anchor_cd = f.anchor_cd  where a.branch_cd = trim (b.branch_cd)  AND b.branch_cd = trim (c.branch_cd) ";

                    lcQuery = lcQuery + "AND c.loan_cd = trim (a.loan_cd) ";
                    lcQuery = lcQuery + "AND c.loan_cd = trim (b.loan_cd) ";

                    // Drops loan statuses D, W and R. It keeps a D loan only when its disbursed
                    // amount is positive and differs from the deducted amount.
                    lcQuery = lcQuery + "And (a.loan_Status NOT IN ('D','W','R') OR (a.loan_Status IN ('D') AND a.disb_amt >0 AND a.disb_amt != a.deduct_amt )) ";
                    // Keeps only families that have a final disbursement flagged 'Y' with a
                    // positive amount in loan_fund.
                    lcQuery = lcQuery + "AND c.family_id IN ( ";
                    lcQuery = lcQuery + "SELECT trim (x.family_id) FROM loan_fund x WHERE x.final_disb_flg = 'Y' AND x.final_disb_amt > 0 AND trim (x.family_id) = trim (c.family_id)) ";
                    lcQuery = lcQuery + "AND c.correction_flg = 'N' ";
                    lcQuery = lcQuery + "AND b.correction_flg = 'N' ";
                    lcQuery = lcQuery + "AND a.correction_flg = 'N' ";
                    // The branch string starts with " and" or is empty, so it can follow the firm
                    // condition directly. It lands inside WHERE, before GROUP BY.
                    lcQuery = lcQuery + "AND a.firm_no = '" + EscapeLiteral(loVelmera.gcFirmnumber) + "'" + lcBranchstring;
                    // GROUP BY must list every non-aggregated expression in the SELECT. A column
                    // added or changed above needs a matching change here, or Oracle rejects the
                    // query.
                    lcQuery = lcQuery + " GROUP BY a.branch_cd,CASE SUBSTR(d.login_id, 1, 2) WHEN 'B0' THEN fun_getrmname(d.login_id) ELSE 'Ho User' END , c.loan_Cus_Name,c.loan_cd,c.state_cd,sign_dt, ";
                    lcQuery = lcQuery + "b.calender_code, trunc(sysdate) - trunc(b.sign_dt) ,b.lor_dt,b.lore_status,b.lore_desc,b.courier_cd,b.courier_cd,b.lor_dt,b.lor_dt,b.recd_dt,b.courier_rcpt_no,b.hard_copy_no, ";
                    lcQuery = lcQuery + "brkp_fees_amt,c.card_type,c.campaign_name,c.model,c.model_group,amount_financed,c.funding_dt, a.male_city_cd,raise_dealer_nm, ";
                    lcQuery = lcQuery + "c.dealer_nm,c.cross_dealer_cd,c.introducer_nm,c.current_dealer_nm,trunc(sysdate)- trunc(b.lor_dt) ,c.engine_num,decode(c.sub_family_id,'SUB2060','RGF ','DCE 21 LOAN') , amount_financed, a.zone_cd,a.zone_nm,a.region_cd,a.region_nm,a.state_cd,a.state_nm,a.TL_cd,a.city_nm,a.card_type,a.SCHEME_NM,b.data_sent_dt,c.sub_family_id";
                    // HAVING 1 = 1 lets the status string, which starts with AND, be
                    // appended whether it is empty or not.
                    lcQuery = lcQuery + " HAVING 1 = 1 " + lcCollecondition;
                }

                #endregion

                #region get the collateral report
                else
                {
                    // This layout drops the cheque received date and adds the main dealer name. It
                    // also takes the report date without aggregating it.
                    lcQuery = "SELECT a.branch_cd AS \"Branch Code\", ";

                    lcQuery = lcQuery + " ( CASE SUBSTR(d.login_id, 1, 2) WHEN 'B0' THEN fun_getrmname(d.login_id) ELSE 'Ho User' END ) ";

                    lcQuery = lcQuery + " keyno, c.loan_Cus_Name AS \"Customer Name\", c.loan_cd AS \"Loan No\", c.state_cd AS \"State\",  ";

                    lcQuery = lcQuery + "b.sign_dt AS \"Sign Dt\"  ,b.calender_code AS \"Calender Code\",     trunc(sysdate) - trunc(b.sign_dt) AS \"Overdue Days\",  ";

                    lcQuery = lcQuery + "( CASE WHEN trim(b.lor_dt) IS NULL THEN 'No' ELSE 'Yes' END ) AS \"Lor Return\",   b.lor_dt AS \"Lor Return Dt\", b.lore_status \"Lore Status\" ,b.lore_desc \"Lore_desc\", ";

                    lcQuery = lcQuery + "( CASE WHEN b.courier_cd IS NULL THEN 'No' ELSE 'Yes' END ) AS \"Courier Details\", ";

                    lcQuery = lcQuery + "trim(b.courier_cd) AS \"Courier Code\", b.hard_copy_no  \"Courier No\",b.data_sent_dt \"Delivery Date\",b.courier_rcpt_no \"Receipt No\", ";

                    lcQuery = lcQuery + "( CASE WHEN a.brkp_fees_amt > 0 THEN 'Yes' ELSE 'No' END ) AS \"VC Fee Update\" , ";

                    lcQuery = lcQuery + "( ";

                    lcQuery = lcQuery + "  CASE WHEN (trunc(sysdate) - trunc(b.sign_dt) > 30 )  AND (trunc(sysdate) - trunc(b.sign_dt) <= 90) THEN '31-90 Days' ";

                    lcQuery = lcQuery + " WHEN (trunc(sysdate) - trunc(b.sign_dt) > 90)  AND (trunc(sysdate) - trunc(b.sign_dt) <= 180)  THEN '> 90 Days' ";

                    lcQuery = lcQuery + " WHEN trunc(sysdate) - trunc(b.sign_dt) > 180 THEN '180 Days' ";

                    // In this layout the bucket for 30 days or fewer is labelled 'upto 30 days',
                    // while the first layout says 'in gap of 30 days'. Code that reads the range
                    // column sees either label.
                    lcQuery = lcQuery + " ELSE 'upto 30 days' END ";

                    // f.report_dt is not aggregated, so it appears in the GROUP BY below. A loan
                    // with several matching folder_report rows therefore yields one row per report
                    // date.
                    lcQuery = lcQuery + ") AS range, f.report_dt as \"Report Date\", c.card_type \"Card Type\",raise_dealer_nm cross_dealer_nm,c.main_dealer_nm,c.current_dealer_nm \"Current Dealer Name\",c.introducer_nm ,c.cross_dealer_cd \"Introducer Code\",  c.campaign_name, amount_financed AS \"Amount Financed\", ";

                    lcQuery = lcQuery + " c.funding_dt AS \"Funding Dt\", ";

                    lcQuery = lcQuery + "  c.model_group \"Model Group\", c.model \"Variant Details\", ";

                    lcQuery = lcQuery + " a.city_nm \"City Name\", trunc(sysdate)- trunc(b.lor_dt)  \"Lor Dt Overdue Days\" ,decode(c.sub_family_id,'SUB2060','RGF ','DCE 21 LOAN') as \"Program Name\", c.engine_num \"Engine No.\", ";

                    lcQuery = lcQuery + "a.zone_cd \"Zone Code\", a.zone_nm \"Zone Name\", a.region_cd \"Region Code\", a.region_nm \"Region Name\", a.state_cd \"State Code\", a.state_nm \"State Name\",a.TL_cd \"Team Leader Code\" ,a.card_type,a.SCHEME_NM SCHEME_NAME ";

                    lcQuery = lcQuery + "FROM loan_mast a, sanchit_mast b, loan_detail c ";

                    lcQuery = lcQuery + " LEFT JOIN ";

                    lcQuery = lcQuery + "(SELECT e.loan_cd , trim (f.login_id) login_id , first_name || ' ' || last_name AS keyno FROM UMUSER_MAST f , PDD_FILES e";
                    lcQuery = lcQuery + " LEFT JOIN  folder_movement g ON g.folder_id = e.folder_id WHERE g.status_cd = 'Tail_end (From RH)' ";

                    lcQuery = lcQuery + " AND trim (g.current_ref_id) = trim (f.login_id) ORDER BY login_id ) d  ON c.loan_cd = d.loan_cd ";

                    // Matches folder_report's anchor to the loan's main dealer code, where the
                    // first layout uses b.curr_anchor_cd.
                    lcQuery = lcQuery + " LEFT JOIN folder_report f ON c.loan_cd = f.loan_cd AND c.main_dealer_cd = f.anchor_cd ";

                    lcQuery = lcQuery + " where a.branch_cd = trim (b.branch_cd) AND b.branch_cd = trim (c.branch_cd) ";

                    lcQuery = lcQuery + "AND c.loan_cd = trim (a.loan_cd) ";
                    lcQuery = lcQuery + "AND c.loan_cd = trim (b.loan_cd) ";

                    lcQuery = lcQuery + "And (a.loan_Status NOT IN ('D','W','R') OR (a.loan_Status IN ('D') AND a.disb_amt >0 AND a.disb_amt != a.deduct_amt )) ";

                    lcQuery = lcQuery + "AND c.family_id IN ( ";

                    lcQuery = lcQuery + "SELECT trim (x.family_id) FROM loan_fund x WHERE x.final_disb_flg = 'Y' AND x.final_disb_amt > 0 AND trim (x.family_id) = trim (c.family_id)) ";

                    lcQuery = lcQuery + "AND c.correction_flg = 'N' AND b.correction_flg = 'N' AND a.correction_flg = 'N' ";

                    lcQuery = lcQuery + "AND a.firm_no = '" + EscapeLiteral(loVelmera.gcFirmnumber) + "'" + lcBranchstring;

                    lcQuery = lcQuery + " GROUP BY a.branch_cd,CASE SUBSTR(d.login_id, 1, 2) WHEN 'B0' THEN fun_getrmname(d.login_id) ELSE 'Ho User' END , c.loan_Cus_Name,c.loan_cd,c.state_cd,sign_dt,raise_dealer_nm, ";

                    lcQuery = lcQuery + "b.calender_code, trunc(sysdate) - trunc(b.sign_dt) ,b.lor_dt,b.lore_status,b.lore_desc,trim(b.courier_cd),b.hard_copy_no,f.report_dt,b.courier_rcpt_no, ";

                    lcQuery = lcQuery + "brkp_fees_amt,c.card_type, c.campaign_name,amount_financed,c.funding_dt,c.main_dealer_nm,c.current_dealer_nm, c.introducer_nm , c.cross_dealer_cd,c.model_group,c.model, ";

                    lcQuery = lcQuery + "a.male_city_cd,trunc(sysdate)- trunc(b.lor_dt) ,c.engine_num,decode(c.sub_family_id,'SUB2060','RGF ','DCE 21 LOAN') , amount_financed, ";

                    lcQuery = lcQuery + "a.zone_cd,a.zone_nm,a.region_cd,a.region_nm,a.state_cd,a.state_nm,a.TL_cd,a.city_nm,a.card_type,a.SCHEME_NM,b.data_sent_dt,c.sub_family_id";

                    // The status condition goes into HAVING, so it may refer only to grouped
                    // expressions such as sign_dt, lor_dt and lore_status. A condition on an
                    // ungrouped column would make Oracle reject the query.
                    lcQuery = lcQuery + " HAVING 1 = 1 " + lcCollecondition;
                }
                #endregion

                // The adapter is kept on the session object and replaces any earlier one. Fill
                // uses the already-open connection, and the result columns take the quoted aliases
                // as names.
                loVelmera.moDataadapter = new OracleDataAdapter(lcQuery, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDatatable);
                return loDatatable;

            }
            catch (Exception ex)
            {
                ERR_LINE = 0;
                if (Regex.IsMatch(ex.StackTrace, "line (?<Digit>[0-9]+)"))
                {
                    // Parses the number only when the match does not start at position 0 of the
                    // trace.
                    if (Conversion.Val(Regex.Match(ex.StackTrace, "line (?<Digit>[0-9]+)").Index) > 0)
                    {
                        ERR_LINE = Convert.ToInt32(Regex.Match(ex.StackTrace, "line (?<Digit>[0-9]+)").Groups["Digit"].Value);
                    }
                }
                // The message carries no separator after "Error" or "Location", so the parts run
                // together in the stored text.
                loVelmera.gcErrormessage = "Error" + ex.Message + System.Environment.NewLine + "Location" + MethodBase.GetCurrentMethod().Name + "; Line Number:" + ERR_LINE;
                // Every failure closes the connection, so the caller must reopen it before the
                // next call.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Logs the stack trace, the message, the firm number, the user id joined to the
                // login IP, and the query text. The query text may be empty or partly built if the
                // failure came early.
                loVelmera.WriteToErrorLog("45830-DLL-initconnect.mdlldlibrary.vb", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcQuery);
               
                return null;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside one SQL string literal; for example
        /// A'B becomes A''B. A null input returns null, which string concatenation turns into an
        /// empty value, giving ''.
        /// </summary>
        private static string EscapeLiteral(string tcValue)
        {
            return tcValue == null ? null : tcValue.Replace("'", "''");
        }
    }
}
