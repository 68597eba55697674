/*
 * Builds one report query as SQL text chosen by a numeric selector, runs it through an
 * OracleDataAdapter on the connection held by loVelmera and returns the rows as a DataTable. The
 * steps run in a fixed order: connection and process checks, then branch, dealer and client
 * fragments built from flags and arrays on loVelmera. Next one large switch picks the SELECT text
 * and splices in the firm number and the caller's strings, an ORDER BY is added where none ends
 * the text, and the table is filled. loVelmera supplies the connection, firm number, filters and
 * report order, and receives the adapter and a status in gcErrormessage. Every failure returns
 * null.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;

namespace AldeRia
{
    public class ldclasslibrary
    {

        /// <summary>
        /// Callers pass the report selector in tnAngleselection. Most branching uses its absolute
        /// value, but a few paired cases and the final ordering step test the signed value, so a
        /// negative selector can pick a different variant. tcMainstring and tcSubstring are pasted
        /// into the SQL text as given, wherever each case places them, and tcOrdercriteria steers
        /// the ORDER BY added near the end. The connection in loVelmera.gcConn must already be
        /// open, because the method never opens it.
        /// </summary>
        public DataTable getClientlisttable(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcOrdercriteria, string tcMainstring, string tcSubstring, string tcBackend, Velmera.ldclasslibrary loVelmera)
        {
            // Empty table that the adapter fills at the end; on every failure path it is dropped
            // and null is returned instead.
            DataTable loTable = new DataTable();
            // Holds the branch fragment, and in client mode the client clauses as well; each piece
            // begins with "and " so it can only follow an existing condition.
            string lcFilterbybranch = "";
            // Built only in list mode with a dealer-type flag set, and read only by selectors 18
            // and 23.
            string lcFilterbydealer = "";
            // Shared loop index for the three filter loops; each loop starts it again at 0.
            int lnCnt = 0;
            // Stage condition for selectors 49 and 51, set to the fixed stage list only for a raw
            // 49; selector 69 clears it before splicing it in.
            string lcFilterbystage = "";
            // Second stage variable, set from a raw 50 for the 50/52/55/58 group and cleared by
            // selectors 59, 61 and 75 just before they splice it.
            string lcFilterbybystage = "";
            // Filled from the exception's stack trace in the catch block; stays 0 when no figure
            // can be read.
            int lnErrorLine = 0;
            // The SQL text. It starts empty, so the cases that build with += (11, 28, 53) start
            // from nothing, and it is handed to the error log as far as it got.
            string lcBackend = "";
            // Column names, each with a trailing space, assigned only by selector 53 and spliced
            // into its date arithmetic; every other selector leaves them empty.
            string lcc_make_conv_sub = "";
            string lcc_reg_year = "";
            string lcc_reg_month = "";
            string lcc_reg_date = "";
            string lcc_fitness_year = "";
            string lcc_fitness_month = "";


            // Everything below, including filter building and the database fill, runs under one
            // handler that logs, closes the connection and returns null.
            try
            {

                // Precondition: a connection in any state other than Open ends the call at once
                // with a message, and unlike the later failures this path does not touch the
                // connection.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Database Access Failed.";
                    return null;
                }
                // Refuses to run as a 32-bit process on a 64-bit operating system; on a 32-bit
                // operating system the inner check is skipped entirely.
                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        // The message names the build setting to change; with the null return it
                        // is all the caller gets back.
                        loVelmera.gcErrormessage = "Please change build setting '64-bit Operating system'  in Build/Advanced/ and Try again!!";
                        // This path closes the open connection before returning, so the caller has
                        // to reopen it before the next call or the first check will fail.
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                            loVelmera.gcConn.Close();
                        return null;
                    }
                }

                // Cleared so that an id outside the filtering rule below leaves no branch text at
                // all.
                lcFilterbybranch = "";
                // Filtering applies only when the branch id starts with "1" and is not the single
                // id excluded here; for any other id no branch, dealer or client condition reaches
                // the SQL. An empty or null gcBranchid makes Substring throw, which lands in the
                // catch block and returns null.
                if (loVelmera.gcBranchid.Substring(0, 1) == "1" && loVelmera.gcBranchid != "101966")
                {
                    // A gnSubho of 1 selects list mode, which reads the arrays below; any other
                    // value uses the single gcBranchcode.
                    if (loVelmera.gnSubho == 1)
                    {
                        // Walks gaSubbranchho and builds one IN list. Example for selector 5 and
                        // the array {"B1","B2",""}: pass 0 adds "and y_ld_recdeal.c_branch in
                        // ('B1'", sees a non-blank next item and adds ","; pass 1 adds "'B2'",
                        // sees a blank next item, adds ") " and stops, giving "and
                        // y_ld_recdeal.c_branch in ('B1','B2') ". An empty array leaves the
                        // fragment empty.
                        for (lnCnt = 0; lnCnt <= loVelmera.gaSubbranchho.Length - 1; lnCnt++)
                        {
                            // The table prefix has to name a table the chosen query reads; the
                            // sign of the selector is ignored here.
                            switch (Math.Abs(tnAngleselection))
                            {
                                // Selectors 26 and 27 read trecdeal_bkup and trecdeal_bkup2, so
                                // their branch column is qualified with the same table.
                                case 26:
                                    // The "in (" opener is added only on the first pass; later
                                    // passes add just the quoted code.
                                    lcFilterbybranch += (lnCnt == 0 ? "and trecdeal_bkup.c_branch in (" : "") + "'" + loVelmera.gaSubbranchho[lnCnt] + "'";
                                    break;
                                case 27:
                                    lcFilterbybranch += (lnCnt == 0 ? "and trecdeal_bkup2.c_branch in (" : "") + "'" + loVelmera.gaSubbranchho[lnCnt] + "'";
                                    break;
                                // These selectors get the t_recdeal prefix; every selector not
                                // listed falls to the y_ld_recdeal prefix below.
                                case 8:
                                case 11:
                                case 18:
                                case 19:
                                case 20:
                                case 21:
                                    lcFilterbybranch += (lnCnt == 0 ? "and t_recdeal.c_branch in (" : "") + "'" + loVelmera.gaSubbranchho[lnCnt] + "'";
                                    break;
                                // Prefix for all other selectors in list mode.
                                default:
                                    lcFilterbybranch += (lnCnt == 0 ? "and y_ld_recdeal.c_branch in (" : "") + "'" + loVelmera.gaSubbranchho[lnCnt] + "'";
                                    break;
                            }
                            // Looks one element ahead: a non-blank next code adds a comma, and a
                            // blank or whitespace-only one closes the list and leaves the loop, so
                            // trailing blank slots act as an end marker. A null element makes Trim
                            // throw and the call ends in the catch block.
                            if (lnCnt + 1 <= loVelmera.gaSubbranchho.Length - 1)
                            {
                                if ((loVelmera.gaSubbranchho[lnCnt + 1].Trim() != string.Empty))
                                {
                                    lcFilterbybranch += ",";
                                }
                                else
                                {
                                    lcFilterbybranch += ") ";
                                    // The break stops at the first blank element even if non-blank
                                    // codes follow it.
                                    break;
                                }
                            }
                            else
                            {
                                // Reached only on the last element, closing the list when the
                                // array has no blank end marker; for example {"B1"} gives "... in
                                // ('B1') ".
                                lcFilterbybranch += ") ";
                            }
                        }
                        // Dealer-type filtering runs when any of the eight flags is 1; the chain
                        // inside decides which column each code goes to.
                        if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                        {
                            // Unlike the branch loop, each pass appends a complete "and column in
                            // ('code') " clause, and the same look-ahead then adds "," or ")"
                            // after it.
                            for (lnCnt = 0; lnCnt <= loVelmera.gaSubbranchcode.Length - 1; lnCnt++)
                            {
                                // The order of this chain fixes precedence: family, sub-family,
                                // dealer, current dealer, cross dealer, team leader, introducer.
                                // The final else is reached only when the relationship flag alone
                                // set off the outer test. If several flags are 1, only the first
                                // in this order counts.
                                if (loVelmera.gnFamilyfilter == 1)
                                {
                                    lcFilterbydealer = lcFilterbydealer + "and y_ld_recdeal.c_accowner in ('" + loVelmera.gaSubbranchcode[lnCnt] + "') ";
                                }
                                else if (loVelmera.gnSubFamilyfilter == 1)
                                {
                                    lcFilterbydealer = lcFilterbydealer + "and t_recdeal.c_sga in ('" + loVelmera.gaSubbranchcode[lnCnt] + "') ";
                                }
                                else if (loVelmera.gnDealerfilter == 1)
                                {
                                    lcFilterbydealer = lcFilterbydealer + "and t_recdeal.c_dealer in ('" + loVelmera.gaSubbranchcode[lnCnt] + "') ";
                                }
                                else if (loVelmera.gnCurDealerfilter == 1)
                                {
                                    lcFilterbydealer = lcFilterbydealer + "and y_ld_recdeal.c_currdealer in ('" + loVelmera.gaSubbranchcode[lnCnt] + "') ";
                                }
                                else if (loVelmera.gnCrossdealerfilter == 1)
                                {
                                    // Cross-dealer mode requires the dealer column and the
                                    // current-dealer column to carry the same code.
                                    lcFilterbydealer = lcFilterbydealer + "and t_recdeal.c_dealer in ('" + loVelmera.gaSubbranchcode[lnCnt] + "') and y_ld_recdeal.c_currdealer in ('" + loVelmera.gaSubbranchcode[lnCnt] + "') ";
                                }
                                else if (loVelmera.gnTeamleaderfilter == 1)
                                {
                                    lcFilterbydealer = lcFilterbydealer + "and t_recdeal.c_tl in ('" + loVelmera.gaSubbranchcode[lnCnt] + "') ";
                                }
                                else if (loVelmera.gnIntroducerfilter == 1)
                                {
                                    lcFilterbydealer = lcFilterbydealer + "and t_recdeal.c_introducer in ('" + loVelmera.gaSubbranchcode[lnCnt] + "') ";
                                }
                                else
                                {
                                    lcFilterbydealer = lcFilterbydealer + "and t_recdeal.c_relship_manager in ('" + loVelmera.gaSubbranchcode[lnCnt] + "') ";
                                }
                                // Same look-ahead as in the branch loop: a comma before a
                                // non-blank next code, and ")" plus a stop before a blank one.
                                if (lnCnt + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                {
                                    if ((loVelmera.gaSubbranchcode[lnCnt + 1].Trim() != string.Empty))
                                    {
                                        lcFilterbydealer += ",";
                                    }
                                    else
                                    {
                                        lcFilterbydealer += ")";
                                        break;
                                    }
                                }
                            }
                        }

                        // Client codes are appended to the branch fragment rather than a separate
                        // one, so they reach exactly the queries that take lcFilterbybranch, after
                        // the branch IN list built above.
                        if (loVelmera.gnClientfilter == 1)
                        {
                            for (lnCnt = 0; lnCnt <= loVelmera.gaSubbranchclient.Length - 1; lnCnt++)
                            {
                                // Apart from the two backup tables, every selector, listed or not,
                                // gets the t_recdeal.c_clcode column here.
                                switch (Math.Abs(tnAngleselection))
                                {
                                    case 26:
                                        lcFilterbybranch += "and trecdeal_bkup.c_clcode in ('" + loVelmera.gaSubbranchclient[lnCnt] + "') ";
                                        break;
                                    case 27:
                                        lcFilterbybranch += "and trecdeal_bkup2.c_clcode in ('" + loVelmera.gaSubbranchclient[lnCnt] + "') ";
                                        break;
                                    case 8:
                                    case 18:
                                    case 19:
                                    case 20:
                                    case 21:
                                        lcFilterbybranch += "and t_recdeal.c_clcode in ('" + loVelmera.gaSubbranchclient[lnCnt] + "') ";
                                        break;
                                    default:
                                        lcFilterbybranch += "and t_recdeal.c_clcode in ('" + loVelmera.gaSubbranchclient[lnCnt] + "') ";
                                        break;
                                }
                                // Look-ahead as in the loops above: a comma before a non-blank
                                // next code, ")" and a stop before a blank one.
                                if (lnCnt + 1 <= loVelmera.gaSubbranchclient.Length - 1)
                                {
                                    if ((loVelmera.gaSubbranchclient[lnCnt + 1].Trim() != string.Empty))
                                    {
                                        lcFilterbybranch += ",";
                                    }
                                    else
                                    {
                                        lcFilterbybranch += ")";
                                        break;
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Single-branch mode builds one clause naming gcBranchcode, qualified by
                        // the same selector rule, except that unlisted selectors use t_recdeal
                        // here instead of y_ld_recdeal.
                        switch (Math.Abs(tnAngleselection))
                        {
                            case 26:
                                lcFilterbybranch = "and trecdeal_bkup.c_branch in ('" + loVelmera.gcBranchcode + "') ";
                                break;
                            case 27:
                                lcFilterbybranch = "and trecdeal_bkup2.c_branch in ('" + loVelmera.gcBranchcode + "') ";
                                break;
                            case 8:
                            case 18:
                            case 19:
                            case 20:
                            case 21:
                                // The += acts like = here because the fragment was cleared just
                                // before this block.
                                lcFilterbybranch += "and t_recdeal.c_branch in ('" + loVelmera.gcBranchcode + "') ";
                                break;
                            default:
                                lcFilterbybranch = "and t_recdeal.c_branch in ('" + loVelmera.gcBranchcode + "') ";
                                break;
                        }
                    }

                }

                // Main query choice. The switch uses Math.Abs, so -12 and 12 give the same text,
                // and the paired cases 49/51, 50/52/55/58, 86/87 and 103/106 then test the signed
                // value. Example: -103 matches case 103, fails the check for 103 and takes the 106
                // text. Any selector without a case leaves lcBackend empty.
                switch (Math.Abs(tnAngleselection))
                {
                    case 0:
                        // One wide row per record: t_recdeal is joined to client, stage, branch,
                        // product and charge data, and (+) marks the Oracle outer-join side so a
                        // record with no match in those tables still appears. The charges subquery
                        // pivots paid amounts per c_recno by c_chargeno into separate sums. The
                        // branch or client fragment extends the WHERE clause at its end, and
                        // tcMainstring and tcSubstring are not used by this selector.
                        lcBackend = "SELECT t_recdeal.n_recdealid mnrefcode,t_branchlovs.c_desc mcbranchname, tclients.c_name mcname, t_recdeal.c_dealno mcdealno,t_recdeal.c_recno mcrecno,TO_CHAR (t_recdeal.d_recdt,'dd-MON-yyyy') mdrecdt,t_recdeal.n_recyearno mnrecyearno,t_recdeal.c_refbankno* mcrefbankno, emi.emi mnemi, tadjuster.c_name mcadjuster, t_branchlovs.c_type mcbranchtype, upcoming.dateofnextinstallment mdnextinstdate, tsalp.p_adv bp, a.maxpaid madvancep,tcompany.c_name mcvendorname, OO.c_desc famAD,ox.c_desc FamName,tclients.n_totdistt mntotdistt,tstages.c_recstage mcrecstage, tlovs_client.c_desc mcclientname,tlovs_product.c_desc mcproductname, y_ld_recdeal.c_currstage mccurrstage, total_ld_no_of_inst.total_ld_no_of_inst as mnoofinstallments, total_ld_pi_inst.total_ld_pi_inst as mntotalpiinst,total_ld_inst_char.total_ld_inst_char FROM t_recdeal, t_salpurdetail tsalp, emi, upcoming, tclients,tvendors,a,tstages, t_branchlovs, y_ld_recdeal, ( SELECT c_recno, SUM (CASE WHEN c_chargeno = 'PF' THEN n_chargpaidhcf ELSE 0 END) AS pfpaid, SUM (CASE WHEN c_chargeno = 'PI' THEN n_chargpaidhcf ELSE 0 END) AS pipaid, SUM (CASE WHEN c_chargeno = 'LI' THEN n_chargpaidhcf ELSE 0 END) AS lipaid, SUM (CASE WHEN c_chargeno = 'BC' THEN n_chargpaidhcf ELSE 0 END) AS bcpaid FROM t_carecsto WHERE l_cancel = 'F' GROUP BY c_recno ) ttrecsto, (SELECT c_clcode,COUNT (n_entryno) n_totdistt FROM t_lncharges WHERE l_main = 'T' AND c_chargeno IN ('PF', 'BC', 'LI', 'PI') GROUP BY c_clcode ORDER BY 3) ldistt, tlovs_client,tlovs_product,olap_lot.total_ld_no_of_inst,olap_lot.total_ld_pi_inst,olap_lot.total_ld_inst_char,tlovs_type " + "WHERE " + "t_recdeal.c_iuniqueid = tsalp.c_salno(+) " + "AND t_recdeal.c_refbankno  = emi.lan(+) " + "AND t_recdeal.c_refbankno = upcoming.lan(+) " + "AND t_recdeal.c_clcode   = tclients.c_code " + "AND t_recdeal.c_clcode = total_ld_no_of_inst.c_code "+ "AND t_recdeal.c_clcode = total_ld_pi_inst.c_code "+ "AND t_recdeal.c_clcode = total_ld_inst_char.c_code "+ "AND t_recdeal.c_recstage = tstages.c_stage  AND t_recdeal.c_branch = t_branchlovs.c_code " + "AND t_branchlovs.c_type   =tlovs_type.c_code " + "AND tlovs_type.l_lp = 'T' " +  "AND tsalp.c_salno = ttrecsto.c_recno(+) " + "AND t_recdeal.c_iuniqueid = a.c_recno(+) " + "AND t_recdeal.c_clcode = ldistt.c_clcode(+) " + "AND tclients.c_code = tlovs_client.c_code " + "AND t_recdeal.c_iuniqueid = y_ld_recdeal.c_recno " + "AND t_recdeal.c_adjustor = tadjuster.c_code(+) " + "AND t_recdeal.c_procode = tlovs_product.c_code " + "AND t_branchlovs.c_make_conv_sub = tvendors.c_type(+) " + "AND tvendors.c_subtype = 'TIE' " + "AND tvendors.c_compcode = tcompany.c_code " + "AND T_recdeal.c_introducer = OW.C_code(+) " + "AND T_recdeal.c_dealer = OO.C_code(+) " + "AND T_recdeal.c_relship_manager = OX.C_code(+) " + lcFilterbybranch;
                        break;
                    case 1:
                    case 17:
                        // This test also uses Math.Abs, so 1 and -1 share the first text and 17
                        // and -17 the second.
                        if (Math.Abs(tnAngleselection) == 1)
                        {
                            // Counts paid receipts per branch and dealer and attaches each
                            // dealer's batch count through an outer join, so a dealer without
                            // batches still appears with a null count. Only rows for
                            // loVelmera.gcFirmnumber with a status other than 'OA' are counted.
                            // The grouped query is wrapped in an outer select, so tcMainstring and
                            // the branch fragment act on its rows.
                            lcBackend = "select branch,branch_name,dealer,dealer_name,recpaidcnt,batchcnt from (SELECT t_branchlovs.c_code AS branch, t_branchlovs.c_desc AS branch_name, t_dealers.c_code AS dealer, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt, batch_details.batchcnt FROM t_tillre, y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers, (SELECT   batch_details.c_dealer dealer, COUNT (*) batchcnt FROM y_ld_batchdetails batch_details, y_ld_recdeal, t_recdeal, t_branchlovs WHERE batch_details.n_recid = y_ld_recdeal.c_recno AND t_recdeal.c_recno = y_ld_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code GROUP BY batch_details.c_dealer) batch_details WHERE t_tillre.c_salno = y_ld_recdeal.c_recno AND y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND t_tillre.c_dealer = t_dealers.c_code AND batch_details.dealer(+) = t_tillre.c_dealer AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "'  AND y_ld_recdeal.c_status != 'OA'  GROUP BY t_branchlovs.c_code, t_branchlovs.c_desc, t_dealers.c_code, t_dealers.c_name, batch_details.batchcnt ORDER BY t_dealers.c_code) a " + tcMainstring + lcFilterbybranch;
                        }
                        else
                        {
                            // Variant for 17: a distinct dealer list for the firm is combined with
                            // every branch whose type has l_lp 'T' and is not cancelled, plus a
                            // completed count from proc_ld_recpaid. The CASE turns a missing
                            // completed count into 0, so recpaidcnt is never null.
                            lcBackend = "select c_code as mcbranch,c_desc as mcbranch_name,mcdealer,mcdealer_name,recpaidcnt,0 as batchcnt from (SELECT branch.c_code, branch.c_desc,mcdealer,mcdealer_name,case when complete is null then 0 else complete end as  recpaidcnt from ( SELECT distinct t_dealers.c_code AS mcdealer, t_dealers.c_name AS mcdealer_name FROM y_ld_recdeal, t_recdeal, t_tillre, t_branchlovs, t_dealers, tlookupvalues WHERE y_ld_recdeal.c_recno = t_tillre.c_salno AND t_tillre.c_dealer = t_dealers.c_code AND y_ld_recdeal.c_recno = t_recdeal.c_recno and t_recdeal.c_branch = tlookupvalues.c_code(+) and tlookupvalues.c_lcode in ('REC_BRANCH_GRP') AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "') a," + "( SELECT distinct c_code,c_desc FROM t_branchlovs,t_lovs_type where t_branchlovs.c_type=t_lovs_type.c_code and t_lovs_type.l_lp='T' and COALESCE(l_cancel, 'F') = 'F' )branch cross join " + "(SELECT mcdealer, count(*) as complete FROM proc_ld_recpaid where concat(c_firmcode,',') in ( SELECT to_char(y_ld_recdeal.c_firmcode)  FROM y_ld_recdeal, t_recdeal, t_tillre, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_tillre.c_salno AND t_tillre.c_dealer = t_dealers.c_code AND y_ld_recdeal.c_recno = t_recdeal.c_recno AND y_ld_recdeal.c_status != 'OA' )GROUP BY c_recno,mcdealer)b " + "GROUP BY c_code,c_desc,mcdealer,mcdealer_name,complete)a ORDER BY mcdealer " + tcMainstring + lcFilterbybranch;
                        }
                        break;

                    case 2:
                        // For each record of the current month and year it emits 1 into total and
                        // 1 into exactly one of col or rcvr, depending on whether c_accowner is
                        // null, plus dlr when the dealer equals the relationship manager. The
                        // outer query sums these per branch and dealer. Example: three records,
                        // one with an owner and one whose dealer matches its manager, give total
                        // 3, col 2, rcvr 1, dlr 1.
                        lcBackend = "select nbranch,cbranchname,mcdealer,mcdealer_name,sum(total) as total,sum(col) as col,sum(rcvr) as rcvr,sum(dlr) as dlr  from (SELECT t_branchlovs.n_code as nbranch,t_branchlovs.c_desc as cbranchname, mcdealer, t_dealers.c_name AS mcdealer_name,1 as total,case when t_recdeal.c_accowner is null then 1 else 0 end as col,case when t_recdeal.c_accowner is not null then 1 else 0 end as rcvr,case when t_recdeal.c_dealer=mcrelship_manager then 1 else 0 end as dlr FROM (select branch,mcdealer,d_recdt,netfin from base_lpp_old) b$ JOIN t_recdeal ON t_recdeal.c_iuniqueid = b$.mcrefid JOIN t_branchlovs ON t_recdeal.c_branch = t_branchlovs.c_code JOIN t_dealers ON mcdealer = t_dealers.c_code where month(d_recdt)=MONTH(current_date()) and year(d_recdt)=year(current_date()) and t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' group by t_branchlovs.n_code,t_branchlovs.c_desc,t_recdeal.c_accowner,mcdealer,t_dealers.c_name,t_recdeal.c_iuniqueid) a GROUP BY  nbranch,cbranchname,mcdealer,mcdealer_name order by nbranch,mcdealer " + tcMainstring;
                        break;
                    case 3:
                    case 6:
                        // This test compares Math.Abs, so 3 and -3 share the first text and 6 and
                        // -6 the second.
                        if (Math.Abs(tnAngleselection) == 3)
                        {
                            // Counts unpaid batch rows (c_rec_paid 'F', with one batch number
                            // excluded) per branch and dealer of the firm. tcMainstring and
                            // tcSubstring follow the wrapping select, so they act on the grouped
                            // rows.
                            lcBackend = "select * from (SELECT t_branchlovs.n_code mnBranch, t_branchlovs.c_desc mcBranch, t_dealers.c_code mcDealer, t_dealers.c_name mcDealer_name,COUNT (*) AS mnbatchcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers, y_ld_batchdetails WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_dealers.c_code = y_ld_recdeal.c_dealer AND y_ld_batchdetails.n_entry_no = y_ld_recdeal.n_entry_no and c_rec_paid='F' and n_batch_no!=-100 GROUP BY t_branchlovs.n_code, t_branchlovs.c_desc, t_dealers.c_code, t_dealers.c_name ORDER BY branch, dealer ASC ) a " + tcMainstring + " " + tcSubstring;
                        }
                        else
                        {
                            // For records in stages LI or LIP, lists each branch and dealer. It
                            // outer-joins a total from y_ld_temprwi_bkup, a batch count and a
                            // received count from proc_obtero_emandate_rw_status, so a pair
                            // missing from any of those sources keeps its row. receivedcnt adds 1
                            // for each joined status row through iff. Only tcMainstring is
                            // appended.
                            lcBackend = "select d$.nbranch,d$.cbrname,d$.mcdl,d$.mcdlr,total,a.batchcnt,sum(iff(rp.mcrefno is not null,1,0))as receivedcnt from (select distinct d.nbranch,d.cbrname,b.c_code  mcdl,b.c_name as mcdlr from (select mcrefid from base_lpp_old where mcrecstage in ('LI','LIP')) base INNER JOIN t_recdeal y_ld_recdeal on y_ld_recdeal.c_iuniqueid=base.mcrefid INNER JOIN t_branchlovs a ON y_ld_recdeal.c_branch = a.c_code LEFT JOIN t_dealers b ON y_ld_recdeal.c_dealer = b.c_code LEFT JOIN y_ld_batchdetails A1 ON y_ld_recdeal.c_iuniqueid = a1.n_recid WHERE d_echeque IS NOT NULL AND c_mobile_no IS NOT NULL all INNER JOIN (select  nbranch,cbrname,mcdl,mcdlr from base_lpp_old where mnrecstage in ('LI','LIP') group by nbranch,cbrname,mcdl,mcdlr )d on b.c_code=d.mcdl and a.n_code=d.nbranch)d$ left outer join (SELECT a.n_code AS mnbranch,b.c_code AS mcdealer,COUNT (*) AS total FROM y_ld_temprwi_bkup y_ld_temprwi INNER JOIN t_recdeal y_ld_recdeal ON y_ld_temprwi.n_recid = y_ld_recdeal.c_iuniqueid INNER JOIN t_branchlovs a ON y_ld_recdeal.c_branch = a.c_code INNER JOIN t_dealers b ON y_ld_recdeal.c_dealer = b.c_code WHERE mcrecstage in ('LI','LIP') GROUP BY a.n_code, b.c_code) d$1  on a.nbranch=d$1.mnbranch and d$.mcdl=d$1.mcdealer left outer join (SELECT t_branchlovs.n_code AS nbranch,mcdealer,COUNT (*) AS batchcnt FROM t_recdeal, t_branchlovs, t_dealers, y_ld_batchdetails WHERE t_recdeal.c_iuniqueid = y_ld_batchdetails.n_rec_id and t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' and t_recdeal.c_recstage in ('LI','LIP') AND t_dealers.c_code = mcdealer and c_rec_paid='F' and n_batch_no!=-100 GROUP BY t_branchlovs.n_code, t_branchlovs.c_desc, mcdealer ORDER BY nbranch, mcdealer) a on d$.nbranch=a.nbranch and d$.mcdl=a.mcdealer left outer join (select mcrefno,sum(case when n_returnstatus=103 then 1 else 0 end) as return,sum(case when n_returnstatus is null then 1 else 0 end) as receive from proc_obtero_emandate_rw_status group by mcrefno)rp    on d$.nbranch=rp.mcrefno group by d$.nbranch,d$.cbrname,d$.mcdl,d$.mcdlr,total,a.batchcnt " + tcMainstring;
                        }
                        break;
                    case 103:
                    case 106:
                        // Raw comparison: only 103 takes the first text, while -103, 106 and -106
                        // all take the second.
                        if (tnAngleselection == 103)
                        {
                            // Same text as selector 3.
                            lcBackend = "select * from (SELECT t_branchlovs.n_code mnBranch, t_branchlovs.c_desc mcBranch, t_dealers.c_code mcDealer, t_dealers.c_name mcDealer_name,COUNT (*) AS mnbatchcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers, y_ld_batchdetails WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_dealers.c_code = y_ld_recdeal.c_dealer AND y_ld_batchdetails.n_entry_no = y_ld_recdeal.n_entry_no and c_rec_paid='F' and n_batch_no!=-100 GROUP BY t_branchlovs.n_code, t_branchlovs.c_desc, t_dealers.c_code, t_dealers.c_name ORDER BY branch, dealer ASC ) a " + tcMainstring + " " + tcSubstring;
                        }
                        else
                        {
                            // Same text as selector 6.
                            lcBackend = "select d$.nbranch,d$.cbrname,d$.mcdl,d$.mcdlr,total,a.batchcnt,sum(iff(rp.mcrefno is not null,1,0))as receivedcnt from (select distinct d.nbranch,d.cbrname,b.c_code  mcdl,b.c_name as mcdlr from (select mcrefid from base_lpp_old where mcrecstage in ('LI','LIP')) base INNER JOIN t_recdeal y_ld_recdeal on y_ld_recdeal.c_iuniqueid=base.mcrefid INNER JOIN t_branchlovs a ON y_ld_recdeal.c_branch = a.c_code LEFT JOIN t_dealers b ON y_ld_recdeal.c_dealer = b.c_code LEFT JOIN y_ld_batchdetails A1 ON y_ld_recdeal.c_iuniqueid = a1.n_recid WHERE d_echeque IS NOT NULL AND c_mobile_no IS NOT NULL all INNER JOIN (select  nbranch,cbrname,mcdl,mcdlr from base_lpp_old where mnrecstage in ('LI','LIP') group by nbranch,cbrname,mcdl,mcdlr )d on b.c_code=d.mcdl and a.n_code=d.nbranch)d$ left outer join (SELECT a.n_code AS mnbranch,b.c_code AS mcdealer,COUNT (*) AS total FROM y_ld_temprwi_bkup y_ld_temprwi INNER JOIN t_recdeal y_ld_recdeal ON y_ld_temprwi.n_recid = y_ld_recdeal.c_iuniqueid INNER JOIN t_branchlovs a ON y_ld_recdeal.c_branch = a.c_code INNER JOIN t_dealers b ON y_ld_recdeal.c_dealer = b.c_code WHERE mcrecstage in ('LI','LIP') GROUP BY a.n_code, b.c_code) d$1  on a.nbranch=d$1.mnbranch and d$.mcdl=d$1.mcdealer left outer join (SELECT t_branchlovs.n_code AS nbranch,mcdealer,COUNT (*) AS batchcnt FROM t_recdeal, t_branchlovs, t_dealers, y_ld_batchdetails WHERE t_recdeal.c_iuniqueid = y_ld_batchdetails.n_rec_id and t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' and t_recdeal.c_recstage in ('LI','LIP') AND t_dealers.c_code = mcdealer and c_rec_paid='F' and n_batch_no!=-100 GROUP BY t_branchlovs.n_code, t_branchlovs.c_desc, mcdealer ORDER BY nbranch, mcdealer) a on d$.nbranch=a.nbranch and d$.mcdl=a.mcdealer left outer join (select mcrefno,sum(case when n_returnstatus=103 then 1 else 0 end) as return,sum(case when n_returnstatus is null then 1 else 0 end) as receive from proc_obtero_emandate_rw_status group by mcrefno)rp    on d$.nbranch=rp.mcrefno group by d$.nbranch,d$.cbrname,d$.mcdl,d$.mcdlr,total,a.batchcnt " + tcMainstring;
                        }
                        break;
                    case 4:
                        // Starts from LPP-stage records handed over with delivery 'D' and counts
                        // them per branch and dealer. It then outer-joins one count subquery per
                        // column (receivable, review, acknowledged, handed over, SO created,
                        // dispatched, dealt), each matched on branch and dealer, so a missing
                        // count comes back null. Several of these columns count handover rows
                        // whose n_stage equals given values. ROW_NUMBER over n_rec_id, ordered by
                        // d_receipt_dt descending and kept where rn = 1, reduces t_tillre to the
                        // latest receipt per record. The branch fragment goes last.
                        lcBackend = "select * from (select s.nbranch,s.cbrname,s.mcdl,s.mcdlr,TotalRecords, x.receivablecnt,y.reviewcnt,a.acknowledgedcnt,h.handedovercnt ,w.socreatedcnt , p.dispatchedcnt,d.dealt from (SELECT b.n_code AS nbranch, b.c_desc AS cbrname,COUNT (*) TotalRecords ,h.c_code AS mcdl,h.c_name AS mcdlr FROM  t_recdeal y  INNER JOIN t_branchlovs b ON y.c_branch = b.c_code   INNER JOIN (select mcrefid from base_lpp_old where mcrecstage='LPP') base ON y.c_iuniqueid = base.mcrefid  INNER JOIN y_ld_handedover l ON base.mcrefid = l.n_recid AND l.c_doc_code = 'LPP'  LEFT JOIN  t_dealers h ON  l.c_dealer = h.c_code where l.c_delv_via='D'  GROUP BY b.n_code,b.c_desc,h.c_code,h.c_name   )s left outer JOIN (   SELECT y.n_code AS nbranch, y.c_desc AS cbrname,h.c_code AS mcdl, h.c_name AS mcdlr,COUNT (*) receivablecnt FROM   t_branchlovs y    INNER JOIN  t_recdeal b ON y.c_code = b.c_branch   INNER JOIN (select mcrefid from base_lpp_old where mcrecstage='LPP') base ON base.mcrefid = b.c_iuniqueid INNER JOIN y_ld_handedover l ON base.mcrefid = l.n_recid AND l.c_doc_code = 'LPP'  INNER JOIN y_ld_batchdetails batch ON l.n_entry_no = batch.n_entry_no  LEFT OUTER JOIN t_dealers h  ON batch.c_dealer = h.c_code where l.c_delv_via='D' and d_receive is not null   group by y.n_code ,y.c_desc ,h.c_code , h.c_name  ) x on s.nbranch=x.nbranch and s.mcdl=x.mcdl left outer JOIN  ( SELECT  batchinfo.mcdealer, int_h.mnBranch,sum(csq_rev)  reviewcnt  FROM ("+
                             "select base.mcBranch as mnBranch,y.c_dealer  as mcdealer, case when csq_rev ='Y' then 1 else 0 end as csq_rev FROM y_ld_batchdetails y INNER JOIN(select mcdealer,mcrefid,mcBranch  from base_lpp_old where  mcrecstage IN ('LPP')) base ON y.n_rec_id=base.mcrefid"+
                            " where c_doc_code ='LPP'  and c_stage <> 'ACK'" +
                            " and 1 =( SELECT count(*) FROM y_ld_batchdetails l WHERE l.c_stage = 'ACK'  AND l.n_rec_id = base.mcrefid)" +
	                        " and ( SELECT count(1) FROM y_ld_batchdetails l WHERE l.c_doc_code ='LPP'  and c_stage NOT IN ('ACK') AND l.n_rec_id = base.mcrefid and l.c_csq_mode != '16') = 0" +
                        ") batchinfo   LEFT JOIN  (SELECT n_entry_no entryno ,c_dealer mcdealer,n_branch mnBranch     FROM y_ld_handedover WHERE c_doc_code = 'LPP'   AND c_delv_via = 'D' AND d_receive IS NULL   AND n_stage = 10     AND l_cancel = 'F' )  int_h ON batchinfo.mcdealer = int_h.mcdealer    WHERE int_h.entryno IS NULL group by batchinfo.mcdealer,batchinfo.mnBranch" +
                           " UNION ALL  SELECT  batchinfo.mcdealer,int_h.nbranch mnBranch,sum(csq_rev)  reviewcnt  FROM ( "+
                            "select base.mcBranch as nbranch,y.c_dealer  as mcdealer, case when csq_rev ='Y' then 1 else 0 end as csq_rev FROM y_ld_batchdetails y INNER JOIN(select mcdealer,mcrefid,mcBranch from base_lpp_old where mcrecstage IN ('LPP')) base ON y.n_rec_id=base.mcrefid  where c_doc_code ='LPP' " +
                            " and c_stage <> 'ACK'" +
	                        " and 1 =( SELECT count(*) FROM y_ld_batchdetails l WHERE l.c_stage = 'ACK'  AND l.n_rec_id = base.mcrefid)" +
	                        " and ( SELECT count(1) FROM y_ld_batchdetails l WHERE l.c_doc_code ='LPP' and c_stage NOT IN ('ACK') AND l.n_rec_id = base.mcrefid and l.c_csq_mode != '16') = 0" +
                        ")batchinfo inner JOIN  (SELECT n_entry_no entryno ,c_dealer mcdealer,n_branch nbranch,d_receive dt_creation " +
				          " FROM y_ld_handedover WHERE c_doc_code = 'LPP' AND c_delv_via = 'D'" +
				        " and d_receive is not null   AND l_cancel = 'F'" +
				        " and NOT EXISTS(SELECT n_entry_no FROM y_ld_handedover WHERE c_doc_code = 'LPP' AND c_delv_via = 'D' AND d_receive IS   NULL ) )  int_h ON batchinfo.mcdealer = int_h.mcdealer  GROUP BY  batchinfo.mcdealer,int_h.nbranch  ) y on y.nbranch=s.nbranch and y.mcdealer=s.mcdl  left outer JOIN ( SELECT n_branch AS mnbranch, SUM (CASE WHEN n_stage = 6 THEN 1 ELSE 0 END) acknowledgedcnt,y.mcdealer FROM y_ld_handedover left outer join( SELECT batchinfo.mcdealer,batchinfo.mnBranch FROM( select base.mcBranch as mnBranch,y.c_dealer  as mcdealer, case when csq_rev ='Y' then 1 else 0 end as csq_rev FROM y_ld_batchdetails y INNER JOIN(select mcdealer,mcrefid,mcBranch  from base_lpp_old where  mcrecstage IN ('LPP')) base ON y.n_rec_id=base.mcrefid"+
                            " where c_doc_code ='LPP'  and c_stage <> 'ACK' "+
                            " and 1 =( SELECT count(*) FROM y_ld_batchdetails l WHERE l.c_stage = 'ACK'  AND l.n_rec_id = base.mcrefid)" +
	                        " and ( SELECT count(1) FROM y_ld_batchdetails l WHERE l.c_doc_code ='LPP'  and c_stage NOT IN ('ACK') AND l.n_rec_id = base.mcrefid and l.c_csq_mode != '16') = 0" +
                        ") batchinfo  LEFT JOIN  (SELECT n_entry_no entryno ,c_dealer mcdealer,n_branch mnBranch FROM y_ld_handedover WHERE c_doc_code = 'LPP' AND c_delv_via = 'D' AND d_receive IS NULL AND n_stage = 10 AND l_cancel = 'F' )  int_h ON batchinfo.mcdealer = int_h.mcdealer WHERE int_h.entryno IS NULL  union all SELECT batchinfo.mcdealer ,int_h.mnBranch FROM(select base.mcBranch as mnBranch,y.c_dealer  as mcdealer, case when csq_rev ='Y' then 1 else 0 end as csq_rev FROM y_ld_batchdetails y INNER JOIN(select mcdealer,mcrefid,mcBranch  from base_lpp_old where  mcrecstage IN ('LPP')) base ON y.n_rec_id=base.mcrefid"+
                            " where c_doc_code ='LPP'  and c_stage <> 'ACK' "+
                            " and 1 =( SELECT count(*) FROM y_ld_batchdetails l WHERE l.c_stage = 'ACK'  AND l.n_rec_id = base.mcrefid)" +
	                        " and ( SELECT count(1) FROM y_ld_batchdetails l WHERE l.c_doc_code ='LPP'  and c_stage NOT IN ('ACK') AND l.n_rec_id = base.mcrefid and l.c_csq_mode != '16') = 0" +
                        " )batchinfo inner JOIN  (SELECT n_entry_no entryno ,c_dealer mcdealer,n_branch mnBranch     FROM y_ld_handedover WHERE c_doc_code = 'LPP' AND c_delv_via = 'D' and d_receive is null   AND n_stage <> 10   AND l_cancel = 'F' and NOT EXISTS(SELECT n_entry_no FROM y_ld_handedover WHERE c_doc_code = 'LPP' AND c_delv_via = 'D' AND d_receive IS   not NULL ) )  int_h ON batchinfo.mcdealer = int_h.mcdealer) l GROUP BY n_branch,y.mcdealer ) a on a.mnbranch=s.nbranch and a.mcdealer=s.mcdl  left outer JOIN (SELECT n_branch AS nbranch, SUM (CASE WHEN n_stage = 10 THEN 1 ELSE 0 END) handedovercnt,y.mcdealer FROM y_ld_handedover left outer join( SELECT batchinfo.mcdealer,batchinfo.mnBranch FROM(select base.mcBranch as mnBranch,y.c_dealer  as mcdealer, case when csq_rev ='Y' then 1 else 0 end as csq_rev FROM y_ld_batchdetails y INNER JOIN(select mcdealer,mcrefid,mcBranch  from base_lpp_old where  mcrecstage IN ('LPP')) base ON y.n_rec_id=base.mcrefid"+
                            " where c_doc_code ='LPP'  and c_stage <> 'ACK' "+
                            " and 1 =( SELECT count(*) FROM y_ld_batchdetails l WHERE l.c_stage = 'ACK'  AND l.n_rec_id = base.mcrefid)" +
	                        " and ( SELECT count(1) FROM y_ld_batchdetails l WHERE l.c_doc_code ='LPP'  and c_stage NOT IN ('ACK') AND l.n_rec_id = base.mcrefid and l.c_csq_mode != '16') = 0" +
                        ") batchinfo  LEFT JOIN  (SELECT n_entry_no entryno ,c_dealer mcdealer,n_branch mnBranch FROM y_ld_handedover WHERE c_doc_code = 'LPP' AND c_delv_via = 'D' AND d_receive IS NULL AND n_stage = 10 AND l_cancel = 'F' )  int_h ON batchinfo.mcdealer = int_h.mcdealer WHERE int_h.entryno IS NULL  union all  SELECT batchinfo.mcdealer ,int_h.mnBranch  FROM(select base.mcBranch as mnBranch,y.c_dealer  as mcdealer, case when csq_rev ='Y' then 1 else 0 end as csq_rev FROM y_ld_batchdetails y INNER JOIN(select mcdealer,mcrefid,mcBranch  from base_lpp_old where  mcrecstage IN ('LPP')) base ON y.n_rec_id=base.mcrefid"+
                            " where c_doc_code ='LPP'  and c_stage <> 'ACK' "+
                            " and 1 =( SELECT count(*) FROM y_ld_batchdetails l WHERE l.c_stage = 'ACK'  AND l.n_rec_id = base.mcrefid)" +
	                        " and ( SELECT count(1) FROM y_ld_batchdetails l WHERE l.c_doc_code ='LPP'  and c_stage NOT IN ('ACK') AND l.n_rec_id = base.mcrefid and l.c_csq_mode != '16') = 0" +
                        ")batchinfo inner JOIN  (SELECT n_entry_no entryno ,c_dealer mcdealer,n_branch mnBranch     FROM y_ld_handedover WHERE c_doc_code = 'LPP' AND c_delv_via = 'D' and d_receive is null   AND n_stage <> 10   AND l_cancel = 'F' and NOT EXISTS(SELECT n_entry_no FROM y_ld_handedover WHERE c_doc_code = 'LPP' AND c_delv_via = 'D' AND d_receive IS   not NULL ) )  int_h ON batchinfo.mcdealer = int_h.mcdealer) l  GROUP BY n_branch,y.mcdealer ) h  on s.nbranch=h.nbranch and s.mcdl=h.mcdealer left outer JOIN (  SELECT  mnBranch AS nbranch, SUM (CASE WHEN dateofreceipt IS NOT NULL THEN 1 ELSE 0 END) AS  socreatedcnt,l.mcdealer as mcdealer FROM (select mcrefid,max(mcdealer) as mcdealer,max(mcbranch) as mnBranch,upper(sum(case when mcstage ='SO' then 0 else 1 end)) socreatedcnt from base_lpp_old where mcrecstage='LPP' group by mcrefid) base inner join     (  SELECT    n_receipt_no receiptno,   d_receipt_dt dateofreceipt, n_rec_id from (select * from (   SELECT t.*, ROW_NUMBER() OVER (PARTITION BY n_rec_id ORDER BY d_receipt_dt DESC) AS rn FROM t_tillre t   ) ranked WHERE ranked.rn = 1 ) IEM) emi  on  base.mcrefid=emi.n_rec_id  and   1=base.socreatedcnt   left OUTER JOIN         y_ld_handedover l ON base.mcrefid = l.n_recid AND l.c_doc_code = 'LPP'   left OUTER  JOIN   y_ld_batchdetails batch ON l.n_entry_no = batch.n_entry_no   group by mnBranch,l.mcdealer) w on s.nbranch=w.nbranch and  s.mcdl = w.mcdealer    left outer JOIN (SELECT n_branch AS nbranch, SUM (CASE WHEN n_stage = 4 THEN 1 ELSE 0 END) dispatchedcnt,l.mcdealer as mcdealer FROM  (select mcrefid,max(mcdealer) as mcdealer,max(mcbranch) as mnBranch,upper(sum(case when mcstage ='SO' then 0 else 1 end)) socreatedcnt from base_lpp_old where mcrecstage='LPP' group by mcrefid) base inner join     (  SELECT    n_receipt_no receiptno,   d_receipt_dt dateofreceipt, n_rec_id from (select * from (   SELECT t.*, ROW_NUMBER() OVER (PARTITION BY n_rec_id ORDER BY d_receipt_dt DESC) AS rn FROM t_tillre t   ) ranked WHERE ranked.rn = 1 ) IEM) emi  on  base.mcrefid=emi.n_rec_id  and   1=base.socreatedcnt   LEFT OUTER JOIN  y_ld_handedover l ON base.mcrefid = l.n_recid AND l.c_doc_code = 'LPP'  LEFT OUTER JOIN  y_ld_batchdetails batch ON l.n_delivery_id = batch.n_entry_no   and c_delv_via='C' and own_dealing IS NULL GROUP BY n_branch, l.mcdealer) p on p.nbranch=s.nbranch  and s.mcdl = p.mcdealer     left outer JOIN (SELECT n_branch AS nbranch, SUM (CASE WHEN n_stage in( 8,9) THEN 1 ELSE 0 END) dealt,l.mcdealer FROM  (select mcrefid,max(mcdealer) as mcdealer,max(mcbranch) as mnBranch,upper(sum(case when mcstage ='SO' then 0 else 1 end)) socreatedcnt from base_lpp_old where mcrecstage='LPP' group by mcrefid) base inner join (  SELECT    n_receipt_no receiptno,   d_receipt_dt dateofreceipt, n_rec_id from (select * from (   SELECT t.*, ROW_NUMBER() OVER (PARTITION BY n_rec_id ORDER BY d_receipt_dt DESC) AS rn FROM t_tillre t   ) ranked WHERE ranked.rn = 1 ) IEM) emi  on  base.mcrefid=emi.n_rec_id and   1=base.socreatedcnt  LEFT OUTER JOIN y_ld_handedover l     ON base.mcrefid = l.n_recid AND l.c_doc_code = 'LPP' LEFT OUTER JOIN  y_ld_batchdetails batch  ON batch.n_entry_no = l.n_entry_no   and c_delv_via='C' and own_dealing IS NOT NULL group by n_branch,l.mcdealer) d on d.nbranch=s.nbranch   and s.mcdl = d.mcdealer) a " + tcMainstring + " " + tcSubstring + lcFilterbybranch + " ";
                        break;
                    case 5:
                        // Pivots year numbers '1' to '4' into columns: per branch and dealer it
                        // sums the totals, reconciled rows (mcstatus '1') and file-upload rows
                        // (clc below csq) into yrN, yrNrec and yrNfileupload. Example: a dealer
                        // with 3 rows in year 1, two of them reconciled, and 5 rows in year 2 gets
                        // yr1 3, yr1rec 2, yr2 5, and 0 for years 3 and 4. The branch fragment
                        // follows WHERE 1=1, which gives its leading "and" a condition to attach
                        // to.
                        lcBackend = " SELECT mcBranch,mcBranch_name,dealercount  as mcrec_year_no,lpprncount  dmrec_n_rec_date,mcdealer,dealer as mcdealer_name ,total as tottrans,SUM(if(mnrecyearno='1', total ,0) ) as yr1,SUM(if(mnrecyearno='1', RECONCILED ,0) ) as yr1rec,SUM(if(mnrecyearno='1',fileupload,0) ) as yr1fileupload,SUM(if(mnrecyearno='2', total ,0) ) as yr2,SUM(if(mnrecyearno='2', RECONCILED ,0) ) as yr2rec,SUM(if(mnrecyearno='2',fileupload,0) ) as yr2fileupload,SUM(if(mnrecyearno='3', total ,0) ) as yr3,SUM(if(mnrecyearno='3', RECONCILED ,0) ) as yr3rec,SUM(if(mnrecyearno='3',fileupload,0) ) as yr3fileupload,SUM(if(mnrecyearno='4', total ,0) ) as yr4,SUM(if(mnrecyearno='4', RECONCILED ,0) ) as yr4rec,SUM(if(mnrecyearno='4',fileupload,0) ) as yr4fileupload FROM( select mnrecyearno,mcBranch,mcBranch_name,mcdealer,dealer,dealercount,lpprncount,sum(1)as total,sum(if(mcstatus='1',1,0)) as RECONCILED,sum( if(clc < csq , 1, 0) ) as fileupload	from base_lpp_old where 1=1  " + lcFilterbybranch + " group by mnrecyearno,mcBranch,mcBranch_name,mcdealer,dealer,dealercount,lpprncount ) a GROUP BY mcBranch, mcBranch_name,mcdealer,dealer,dealercount,lpprncount  order by 2,4   " + tcMainstring + " " + tcSubstring + " ";
                        break;
                    case 7:
                        // Reads the OLAP_CLRYR summary, keeps only codes found in t_branchlovs and
                        // rows whose t_lovs_type has l_lp 'T', and ends with a fixed ORDER BY
                        // placed after the caller's strings and the branch fragment.
                        lcBackend = "SELECT a.n_code AS recbranch, a.c_desc AS recbranchname, d.c_code AS recdealerno, d.c_name AS recdealername, subquery.cnt AS recpaidcnt FROM OLAP_CLRYR subquery INNER JOIN t_lovs_type b ON subquery.c_type = b.c_code AND b.l_lp = 'T' LEFT OUTER JOIN T_LOVSBRANCH a ON d.c_code = subquery.c_code AND a.c_cancel = 'F' LEFT OUTER JOIN t_dealers d ON d.c_code = subquery.c_code WHERE subquery.c_code IN(SELECT t_branchlovs.c_code FROM t_branchlovs) " + tcMainstring + " " + tcSubstring + lcFilterbybranch + " ORDER BY yrno, dealer";
                        break;
                    case 9:
                        // Counts PROC_UPLOAD_1_PR rows of the firm per assigned person; the branch
                        // fragment follows the firm condition after WHERE 1 = 1, then
                        // tcMainstring.
                        lcBackend = "SELECT ASSIGNED_PERSON as mcassigned_person, COUNT (*) AS recpaidcnt FROM PROC_UPLOAD_1_PR WHERE 1 = 1 and c_firmcode = '" + loVelmera.gcFirmnumber + "'  " + lcFilterbybranch + " " + tcMainstring;
                        break;
                    case 10:
                    case 34:
                    case 37:
                        // Three selectors share this: a count of backup records with payment
                        // confirmation 'T' per branch and dealer name.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch, t_dealers.c_name AS mcdealer_name, COUNT (*) AS mnrecpaidcnt FROM y_ld_recdeal_bkup   INNER JOIN t_branchlovs ON y_ld_recdeal_bkup.c_branch = t_branchlovs.c_code   INNER JOIN t_dealers ON y_ld_recdeal_bkup.dealer = t_dealers.c_code  WHERE 1 = 1   AND y_ld_recdeal_bkup.c_firmcode = '" + loVelmera.gcFirmnumber + "'   and y_ld_recdeal_bkup.c_paymconf in ('T')     GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch, mcdealer_name  " + tcMainstring + lcFilterbybranch;
                        break;
                    case 11:
                        // Built with += onto the still-empty lcBackend. It lists distinct branch
                        // and dealer pairs from t_tillre rows whose status is not 'CA', with no
                        // count column, and places the branch fragment inside the inner WHERE
                        // after the firm condition. tcMainstring and tcSubstring are not used
                        // here.
                        lcBackend += "select  mcbranch as branch,mcbranch_name as branch_name,dealer,dealername from  ";
                        lcBackend += "( ";
                        lcBackend += "SELECT DISTINCT t_dealers.c_code AS dealer, t_dealers.c_name as dealername, t_branchlovs.c_desc AS branch,t_branchlovs.c_code mcbranch,t_branchlovs.c_desc mcbranch_name ";
                        lcBackend += "FROM t_recdeal, t_tillre, t_branchlovs, t_dealers ";
                        lcBackend += "WHERE t_recdeal.c_clcode = t_tillre.c_clcode ";
                        lcBackend += " and t_recdeal.c_iuniqueid = t_tillre.c_recno";
                        lcBackend += " AND t_recdeal.c_branch = t_branchlovs.c_code ";
                        lcBackend += " AND t_tillre.c_dealer = t_dealers.c_code ";
                        lcBackend += " AND t_tillre.c_status <> 'CA' ";
                        lcBackend += " and t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "'  " + lcFilterbybranch;
                        lcBackend += " ) a GROUP BY mcbranch, mcbranch_name, dealer,dealername ORDER BY mcbranch ";
                        break;
                    case 12:
                        // Like 11, but joined to t_recso rows in stage 'RACE' through the sale
                        // number; the caller's strings and the branch fragment come after the
                        // outer ORDER BY.
                        lcBackend = "select  mcbranch as branch,mcbranch_name as branch_name,dealer,dealername,count(*)  as recpaidcnt from  ";
                        lcBackend = lcBackend + "( ";
                        lcBackend = lcBackend + "SELECT DISTINCT t_dealers.c_code AS dealer, t_dealers.c_name as dealername, t_branchlovs.c_desc AS branch,t_branchlovs.c_code mcbranch,t_branchlovs.c_desc mcbranch_name ";
                        lcBackend = lcBackend + "FROM t_recdeal, t_tillre, t_branchlovs, t_dealers,t_recso ";
                        lcBackend = lcBackend + "WHERE t_recdeal.c_clcode = t_tillre.c_clcode ";
                        lcBackend = lcBackend + " and t_recdeal.c_iuniqueid = t_tillre.c_recno";
                        lcBackend = lcBackend + " AND t_recdeal.c_branch = t_branchlovs.c_code ";
                        lcBackend = lcBackend + "and t_recdeal.c_recno=trecso.c_recno AND t_tillre.c_sono = t_recso.c_sale_no ";
                        lcBackend = lcBackend + " AND t_tillre.c_dealer = t_dealers.c_code ";
                        lcBackend = lcBackend + " AND t_tillre.c_status <> 'CA' ";
                        lcBackend = lcBackend + " and t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recso.c_stage='RACE' ";
                        lcBackend = lcBackend + " ) a GROUP BY mcbranch, mcbranch_name, dealer,dealername ORDER BY mcbranch " + tcMainstring + " " + lcFilterbybranch + " " + tcSubstring + " ";

                        break;
                    case 13:
                        // Selectors 13 and 14 build the same text: distinct branch and dealer
                        // pairs from t_tillre rows not in status 'CA', counted per pair, without
                        // any branch fragment.
                        lcBackend = "select  mcbranch as branch,mcbranch_name as branch_name,dealer,dealername,count(*)  as recpaidcnt from  ";
                        lcBackend = lcBackend + "( ";
                        lcBackend = lcBackend + "SELECT DISTINCT t_dealers.c_code AS dealer, t_dealers.c_name as dealername, t_branchlovs.c_desc AS branch,t_branchlovs.c_code mcbranch,t_branchlovs.c_desc mcbranch_name ";
                        lcBackend = lcBackend + "FROM t_recdeal, t_tillre, t_branchlovs, t_dealers ";
                        lcBackend = lcBackend + "WHERE t_recdeal.c_clcode = t_tillre.c_clcode ";
                        lcBackend = lcBackend + " and t_recdeal.c_iuniqueid = t_tillre.c_recno";
                        lcBackend = lcBackend + " AND t_recdeal.c_branch = t_branchlovs.c_code ";
                        lcBackend = lcBackend + " AND t_tillre.c_dealer = t_dealers.c_code ";
                        lcBackend = lcBackend + " AND t_tillre.c_status <> 'CA' ";
                        lcBackend = lcBackend + " and t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "'  ";
                        lcBackend = lcBackend + " ) a GROUP BY mcbranch, mcbranch_name, dealer,dealername ORDER BY mcbranch " + tcMainstring + " " + tcSubstring + " ";

                        break;
                    case 14:
                        // Same text as selector 13.
                        lcBackend = "select  mcbranch as branch,mcbranch_name as branch_name,dealer,dealername,count(*)  as recpaidcnt from  ";
                        lcBackend = lcBackend + "( ";
                        lcBackend = lcBackend + "SELECT DISTINCT t_dealers.c_code AS dealer, t_dealers.c_name as dealername, t_branchlovs.c_desc AS branch,t_branchlovs.c_code mcbranch,t_branchlovs.c_desc mcbranch_name ";
                        lcBackend = lcBackend + "FROM t_recdeal, t_tillre, t_branchlovs, t_dealers ";
                        lcBackend = lcBackend + "WHERE t_recdeal.c_clcode = t_tillre.c_clcode ";
                        lcBackend = lcBackend + " and t_recdeal.c_iuniqueid = t_tillre.c_recno";
                        lcBackend = lcBackend + " AND t_recdeal.c_branch = t_branchlovs.c_code ";
                        lcBackend = lcBackend + " AND t_tillre.c_dealer = t_dealers.c_code ";
                        lcBackend = lcBackend + " AND t_tillre.c_status <> 'CA' ";
                        lcBackend = lcBackend + " and t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "'  ";
                        lcBackend = lcBackend + " ) a GROUP BY mcbranch, mcbranch_name, dealer,dealername ORDER BY mcbranch " + tcMainstring + " " + tcSubstring + " ";
                        break;
                    case 15:
                        // Counts tpaylede rows with l_out 'F' per branch and dealer name for the
                        // firm.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealername, COUNT (*) AS recpaidcnt FROM t_recdeal, tpaylede, t_branchlovs,  t_dealers  WHERE t_recdeal.c_recno = tpaylede.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND tpaylede.c_dealername = t_dealers.c_code AND tpaylede.l_out = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + " " + tcSubstring;
                        break;
                    case 16:
                        // The first half is the selector 15 count. The UNION adds payments from
                        // t_salpurdetail that are not cancelled and have type '01' and status
                        // 'PA', credited to the c_paymentto dealer. A plain UNION drops rows that
                        // are identical in both halves, so a branch and dealer with the same count
                        // in each half appears once.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealername, COUNT (*) AS recpaidcnt FROM t_recdeal, tpaylede, t_branchlovs, t_dealers WHERE t_recdeal.c_recno = tpaylede.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND tpaylede.c_dealername = t_dealers.c_code AND tpaylede.l_out = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring + " " + tcSubstring;
                        lcBackend += " UNION " +
                                     " SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealername, COUNT(*) AS recpaidcnt " +
                                     " FROM t_salpurdetail INNER JOIN t_recdeal ON t_salpurdetail.c_salno = t_recdeal.c_iuniqueid INNER JOIN t_branchlovs ON t_recdeal.c_branch = t_branchlovs.c_code INNER JOIN t_dealers ON t_salpurdetail.c_paymentto = t_dealers.c_code " +
                                     " WHERE t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' and t_salpurdetail.c_pay_cancel = 'F' and t_salpurdetail.c_type = '01' and t_salpurdetail.c_status = 'PA' ";
                        lcBackend = lcBackend + " GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + " " + tcSubstring;
                        break;
                    case 18:
                        // Counts non-cancelled t_recso rows per branch and dealer; with 23, it is
                        // one of the only two selectors that append the dealer fragment, here
                        // after the branch fragment.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealername, COUNT (*) AS recpaidcnt FROM t_recso, t_recdeal, t_branchlovs, t_dealers WHERE t_recso.c_clcode = t_recdeal.c_clcode AND t_recso.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND t_recso.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recso.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + " " + tcSubstring + lcFilterbybranch + lcFilterbydealer;
                        break;
                    case 19:
                        // Same count as 18 without the dealer fragment.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealername, COUNT (*) AS recpaidcnt FROM t_recso, t_recdeal, t_branchlovs, t_dealers WHERE t_recso.c_clcode = t_recdeal.c_clcode AND t_recso.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND t_recso.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recso.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + " " + tcSubstring + lcFilterbybranch;
                        break;
                    case 20:
                        // Counts y_ld_asset records per branch and dealer of the firm.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealername, COUNT (*) AS recpaidcnt FROM y_ld_asset, y_ld_recdeal, t_branchlovs, t_dealers WHERE y_ld_asset.c_recno = y_ld_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.c_dealer = t_dealers.c_code  GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + " " + tcSubstring + lcFilterbybranch;
                        break;
                    case 21:
                        // Detail report with one row per record in stage 'RACE', giving client,
                        // lender, dealer, registration and loan figures. IF defaults replace a
                        // missing EMI with 'EMI NOT DUE', a missing next date with 'NOT
                        // APPLICABLE' and missing amounts with '0.00', and the next date is
                        // reformatted from year-month-day to day-month-year. Each later subquery
                        // sums t_carecsto.n_totalhcf for one set of charge or stos codes per
                        // c_recno and is outer-joined, so an absent charge gives null.
                        lcBackend = "SELECT a.branch_name,a.recdate,a.lan,a.clname,a.clcode,a.sclcode,a.lender,a.dealer,a.clstatus,a.atea,a.COHABITANCY,a.registrationstate,a.totalloanamt,a.totalcust,a.repdue,a.paidtill,a.overdueamt,a.loanos,a.penalamt,b.bc,b.pf,b.bp,c.ms,d.principal_los, e.doc_los, f.fpp, g.gearbox,h.ks,i.bs,j.jp,k.ie,l.rsp,m.dusps from (SELECT t_branchlovs.c_desc AS branch_name, t_recdeal.c_recno AS recdate, t_recdeal.c_refbankno AS lan,  tclients.c_name AS clname, t_recdeal.c_clcode AS clcode,tclients.c_seniorcitno AS sclcode,tlovs_client.c_desc AS lender,t_dealers.c_name AS dealer,t_recdeal.c_recstage AS clstatus,tvendors3.c_name AS atea,t_recso.n_cohabitants AS COHABITANCY,t_regimp.c_registrationstate AS registrationstate,t_recdeal.n_totloanamo AS totalloanamt,tclients.n_totdistt AS totalcust,IF(emi.EMI IS NULL, 'EMI NOT DUE', emi.EMI) AS repdue,IF(upcoming.dateofnextinstallment IS NULL, 'NOT APPLICABLE', date_format(STR_TO_DATE(upcoming.dateofnextinstallment,'%Y-%m-%d'),'%d-%m-%Y')) AS paidtill,IF(emi.ODAMT IS NULL, '0.00', emi.ODAMT) AS overdueamt,IF(emi.LOS IS NULL, '0.00', emi.LOS) AS loanos,IF(emi.PENALAMT IS NULL, '0.00', emi.PENALAMT) AS penalamt FROM t_recdeal LEFT OUTER JOIN emi ON t_recdeal.c_refbankno = emi.lan  LEFT OUTER JOIN upcoming ON t_recdeal.c_refbankno = upcoming.lan LEFT OUTER JOIN t_branchlovs ON t_recdeal.c_branch = t_branchlovs.c_code LEFT OUTER JOIN tclients ON t_recdeal.c_clcode = tclients.c_code LEFT OUTER JOIN t_dealers ON t_recdeal.c_dealer = t_dealers.c_code LEFT OUTER JOIN tvendors ON (t_branchlovs.c_make_conv_sub = tvendors.c_type AND tvendors.c_subtype = 'TIE') LEFT OUTER JOIN tvendors tvendors3 ON (t_branchlovs.c_atea = tvendors3.c_type AND tvendors3.c_subtype = 'TIE') LEFT OUTER JOIN tlovs_client ON t_recdeal.c_ldgrp = tlovs_client.c_code LEFT OUTER JOIN t_recso ON t_recdeal.c_recno = t_recso.c_recno LEFT OUTER JOIN t_regimp ON t_recdeal.c_clcode = t_regimp.c_clcode AND t_recdeal.c_recno = t_regimp.c_recno WHERE t_tillre.c_sono = t_recso.c_sale_no AND t_recso.c_stage = 'RACE' ) AS a LEFT OUTER JOIN (SELECT c_recno as recdt ,SUM(CASE WHEN c_chargeno = 'BC' THEN n_totalhcf ELSE 0 END) bc,SUM(CASE WHEN c_chargeno = 'PF' THEN n_totalhcf ELSE 0 END) pf,SUM(CASE WHEN c_chargeno = 'BP' THEN n_totalhcf ELSE 0 END) bp FROM t_carecsto WHERE l_cancel='F' GROUP BY c_recno)b ON  a.recdate=b.recdt LEFT OUTER JOIN (SELECT  c_recno as recdt, SUM(CASE WHEN c_chargeno = 'MS' THEN n_totalhcf ELSE 0 END) ms FROM t_carecsto WHERE l_cancel='F' GROUP BY c_recno)c ON  a.recdate=c.recdt LEFT OUTER JOIN (SELECT t_recso.c_recno as recdt, (SELECT t_recso.n_cash_price - t_recso.n_downpaym FROM t_recso INNER JOIN tlookupvalues on tlookupvalues.c_rel = t_recso.c_clcode and tlookupvalues.c_lcode = 'WOVAT_PDT' and tlookupvalues.c_rel = t_recso.c_procode) principal_los FROM t_refstos INNER JOIN t_stos ON t_refstos.c_stoscode = t_stos.c_code and c_stostype = '1001' and c_catcode = '1' INNER JOIN  t_carecsto ON t_carecsto.c_recno = t_refstos.c_recno  INNER JOIN  t_recso ON t_recso.c_recno = t_refstos.c_recno LEFT OUTER JOIN  t_regimp ON t_refstos.c_regcode = t_regimp.c_code and t_refstos.c_recno = t_regimp.c_recno and t_refstos.c_clcode = t_regimp.c_clcode INNER JOIN tlovs_regimp ON tlovs_regimp.c_code = t_refstos.c_regcode INNER JOIN CARECSTO calc_table on calc_table.c_recno = t_carecsto.c_recno GROUP BY t_carecsto.c_recno)d ON a.recdate=d.recdt LEFT OUTER JOIN (SELECT t_carecsto.c_recno as recdt, (SELECT SUM(t_carecsto.n_totalhcf) FROM t_refstos INNER JOIN t_stos ON t_refstos.c_stoscode = t_stos.c_code AND c_stostype = '1001' INNER JOIN t_carecsto ON t_carecsto.c_recno = t_refstos.c_recno WHERE l_calccgst='F' AND l_calcigst='F' AND l_calcsgst='F' GROUP BY t_carecsto.c_recno)doc_los FROM t_refstos INNER JOIN t_stos ON t_refstos.c_stoscode = t_stos.c_code INNER JOIN t_carecsto ON t_carecsto.c_recno = t_refstos.c_recno INNER JOIN t_recso ON t_recso.c_recno = t_refstos.c_recno LEFT OUTER JOIN t_regimp ON t_refstos.c_regcode = t_regimp.c_code AND t_refstos.c_recno = t_regimp.c_recno AND t_refstos.c_clcode = t_regimp.c_clcode INNER JOIN tlovs_regimp ON tlovs_regimp.c_code = t_refstos.c_regcode INNER JOIN CARECSTO calc_table ON calc_table.c_recno = t_carecsto.c_recno WHERE l_calccgst = 'F' AND l_calcigst = 'F' AND l_calcsgst = 'F' GROUP BY t_carecsto.c_recno)e ON a.recdate=e.recdt LEFT OUTER JOIN (SELECT t_carecsto.c_recno as recdt,SUM(CASE WHEN c_stoscode = '10060000' AND c_stostype = '1006' THEN t_carecsto.n_totalhcf ELSE 0 END) fpp FROM t_carecsto GROUP BY t_carecsto.c_recno)f ON a.recdate=f.recdt LEFT OUTER JOIN (SELECT t_carecsto.c_recno as recdt,SUM(CASE WHEN c_stoscode = '21600189' AND c_stostype = '2160' THEN t_carecsto.n_totalhcf ELSE 0 END) gearbox FROM t_carecsto GROUP BY t_carecsto.c_recno)g ON a.recdate=g.recdt LEFT OUTER JOIN (SELECT t_carecsto.c_recno as recdt,SUM(CASE WHEN c_stoscode = '10010000' AND c_stostype = '1001' THEN t_carecsto.n_totalhcf ELSE 0 END) ks FROM t_carecsto GROUP BY t_carecsto.c_recno)h ON a.recdate=h.recdt LEFT OUTER JOIN (SELECT t_carecsto.c_recno as recdt,SUM(CASE WHEN c_stoscode in ('25000018','25000022','25000023','25000025','25000027') and c_stostype = '2500' THEN t_carecsto.n_totalhcf ELSE 0 END) bs FROM t_carecsto GROUP BY t_carecsto.c_recno)i ON a.recdate=i.recdt LEFT OUTER JOIN (SELECT t_carecsto.c_recno as recdt,SUM(CASE WHEN c_stoscode in ('21430136','21530144','21530145','21530146') and c_stostype in ('2143','2153') THEN t_carecsto.n_totalhcf ELSE 0 END) jp FROM t_carecsto GROUP BY t_carecsto.c_recno)j ON a.recdate=j.recdt LEFT OUTER JOIN (SELECT t_carecsto.c_recno as recdt,SUM(CASE WHEN c_stoscode='2010002X' and c_stostype = '2010' THEN t_carecsto.n_totalhcf ELSE 0 END) ie FROM t_carecsto GROUP BY t_carecsto.c_recno)k ON a.recdate=k.recdt LEFT OUTER JOIN (SELECT t_carecsto.c_recno as recdt,SUM(CASE WHEN c_stoscode='29000001' and c_stostype = '2900' THEN t_carecsto.n_totalhcf ELSE 0 END) rsp FROM t_carecsto GROUP BY t_carecsto.c_recno)l ON a.recdate=l.recdt LEFT OUTER JOIN (SELECT t_carecsto.c_recno as recdt,SUM(CASE WHEN c_stoscode in ('44000002','44000001') and c_stostype = '4400' THEN t_carecsto.n_totalhcf ELSE 0 END) dusps FROM t_carecsto GROUP BY t_carecsto.c_recno)m ON  a.recdate=m.recdt   " + tcMainstring + " " + tcSubstring + lcFilterbybranch;
                        // With blank or null criteria, ordering by branch_name is added here. The
                        // general step below then finds ORDER BY after the last ')' and adds only
                        // a space.
                        if (string.IsNullOrWhiteSpace(tcOrdercriteria))
                        {
                            lcBackend += " ";
                            lcBackend += "ORDER BY branch_name ";
                        }
                        break;
                    case 23:
                        // Counts y_ld_recdeal records of the firm per branch and dealer; after
                        // GROUP BY come tcMainstring, then the dealer fragment, then the branch
                        // fragment.
                        lcBackend = "SELECT t_branchlovs.c_desc branch,t_dealers.c_name dealername,COUNT (*) AS recpaidcnt FROM y_ld_recdeal  INNER JOIN t_branchlovs ON t_recdeal.c_branch = t_branchlovs.c_code INNER JOIN t_dealers ON t_recdeal.c_dealer = t_dealers.c_code  WHERE 1 = 1 AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring + lcFilterbydealer + lcFilterbybranch;
                        // With no criteria, an order by branch and descending dealer name is
                        // added; a given criteria is left to the general step below.
                        if (string.IsNullOrWhiteSpace(tcOrdercriteria))
                        {
                            lcBackend += " ORDER BY ";
                            lcBackend += "branch_name, dealername DESC ";
                        }
                        break;
                    case 24:
                        // Same count as 15, plus a constant 'N' column l_own_dlr that also appears
                        // in GROUP BY.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt,'N' AS l_own_dlr FROM tpaylede, t_recdeal, t_branchlovs, t_dealers WHERE tpaylede.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND tpaylede.c_dealername = t_dealers.c_code AND tpaylede.l_out = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name,'N' " + tcMainstring + " " + tcSubstring;
                        break;
                    case 25:
                        // Like 24, but l_own_dlr is 'Y' when dealer equals mcrelship_manager and
                        // 'N' otherwise, and it is grouped on that expression, so one branch and
                        // dealer can yield two rows.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt,case when dealer=mcrelship_manager then 'Y' else 'N' end AS l_own_dlr FROM tpaylede, t_recdeal, t_branchlovs, t_dealers WHERE tpaylede.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND tpaylede.c_dealername = t_dealers.c_code AND tpaylede.l_out = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name,case when dealer=mcrelship_manager then 'Y' else 'N' end " + tcMainstring + " " + tcSubstring;
                        break;
                    case 26:
                        // Counts non-cancelled trecdeal_bkup records per branch and dealer; the
                        // branch fragment above was qualified with trecdeal_bkup for this
                        // selector.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM trecdeal_bkup, t_branchlovs, t_dealers WHERE trecdeal_bkup.c_branch = t_branchlovs.c_code AND trecdeal_bkup.c_dealer = t_dealers.c_code AND trecdeal_bkup.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND trecdeal_bkup.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + " " + lcFilterbybranch + " ";
                        break;
                    case 27:
                        // Same count for trecdeal_bkup2, the table the selector 27 fragment names.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM trecdeal_bkup2, t_branchlovs, t_dealers WHERE trecdeal_bkup2.c_branch = t_branchlovs.c_code AND trecdeal_bkup2.c_dealer = t_dealers.c_code AND trecdeal_bkup2.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND trecdeal_bkup2.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + " " + tcSubstring + lcFilterbybranch + " ";
                        break;
                    case 28:
                        // Credits t_tillre receipts (status not 'CA') to a person. The first half
                        // takes records whose dealer differs from the relationship manager and
                        // names the tsubdealers entry, and the second takes records where they
                        // match and names the dealer. UNION ALL keeps both halves, and the outer
                        // query sums recpaid_tm per branch and person. Example: 4 receipts in the
                        // first half and 2 in the second, under the same code and name, give 6.
                        lcBackend += "select mcbranch,mcbranch_name,mcrelship_manager,relationship_manager,sum(recpaid_tm) from ( ";
                        lcBackend += "SELECT t_branchlovs.c_code as mcbranch,t_branchlovs.c_desc mcbranch_name,tsubdealers.c_code as mcrelship_manager ,tsubdealers.c_name as relationship_manager, count(*) as recpaid_tm ";
                        lcBackend += "FROM t_recdeal, t_tillre,t_branchlovs, tsubdealers, t_dealers ";
                        lcBackend += "WHERE t_recdeal.c_clcode = t_tillre.c_clcode ";
                        lcBackend += " and t_recdeal.c_iuniqueid = t_tillre.c_recno ";
                        lcBackend += "AND t_recdeal.c_branch = t_branchlovs.c_code ";
                        lcBackend += "AND t_recdeal.c_branch = t_branchlovs.c_code AND tsubdealers.c_code = t_recdeal.c_relship_manager ";
                        lcBackend += "AND t_recdeal.c_dealer = t_dealers.c_code ";
                        lcBackend += "AND t_tillre.c_status <> 'CA' ";
                        lcBackend += "AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "'  ";
                        lcBackend += " and (t_recdeal.c_dealer <> t_recdeal.c_relship_manager) group by  t_branchlovs.c_code ,t_branchlovs.c_desc ,tsubdealers.c_code  , tsubdealers.c_name ";
                        lcBackend += "union all ";
                        lcBackend += "SELECT t_branchlovs.c_code as mcbranch,t_branchlovs.c_desc mcbranch_name,t_dealers.c_code as mcrelship_manager , t_dealers.c_name as relationship_manager, count(*) as recpaid_tm ";
                        lcBackend += "FROM t_recdeal, t_tillre, t_branchlovs, tsubdealers, t_dealers " ;
                        lcBackend += "WHERE t_recdeal.c_clcode = t_tillre.c_clcode ";
                        lcBackend += " and t_recdeal.c_iuniqueid = t_tillre.c_recno ";
                        lcBackend += "AND t_recdeal.c_branch = t_branchlovs.c_code ";
                        lcBackend += "AND t_recdeal.c_branch = t_branchlovs.c_code AND t_dealers.c_code = t_recdeal.c_dealer ";
                        lcBackend += "AND t_recdeal.c_dealer = t_dealers.c_code ";
                        lcBackend += "AND t_tillre.c_status <> 'CA' ";
                        lcBackend += "AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "'  ";
                        lcBackend += " and (t_recdeal.c_dealer=t_recdeal.c_relship_manager) group by  t_branchlovs.c_code ,t_branchlovs.c_desc ,t_dealers.c_code  , t_dealers.c_name ";
                        lcBackend += ") a GROUP BY mcbranch, mcbranch_name, mcrelship_manager,relationship_manager ORDER BY mcbranch " + tcMainstring + " ";
                        break;
                    case 29:
                        // Counts non-cancelled t_recso rows joined on c_iuniqueid and c_recno per
                        // branch and dealer, with the branch fragment last.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name,COUNT (*) AS recpaidcnt FROM t_recso, t_recdeal, t_branchlovs, t_dealers WHERE t_recso.c_clcode = t_recdeal.c_iuniqueid AND t_recso.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND t_recso.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recso.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + lcFilterbybranch;
                        break;
                    case 30:
                        // Counts tpaylede rows with l_out 'T' per branch and dealer; y_ld_recdeal
                        // is outer-joined, so a payment without that record still counts.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name,t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM t_recdeal, tpaylede LEFT OUTER JOIN y_ld_recdeal ON tpaylede.c_recno = y_ld_recdeal.c_recno, t_branchlovs, t_dealers WHERE t_recdeal.c_recno = tpaylede.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND tpaylede.c_dealername = t_dealers.c_code AND tpaylede.l_out = 'T' GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + lcFilterbybranch;
                        break;
                    case 31:
                    case 33:
                    case 36:
                        // Shared by three selectors: a count of non-cancelled t_recdeal records of
                        // the firm per branch and dealer, with only tcMainstring appended.
                        lcBackend = "SELECT t_branchlovs.c_desc AS  branch, t_dealers.c_name AS dealer,COUNT (*) AS recpaidcnt FROM t_recdeal, tpaylede LEFT OUTER JOIN t_branchlovs ON t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.c_dealer = t_dealers.c_code LEFT OUTER JOIN t_dealers ON t_recdeal.c_dealer = t_dealers.c_code  WHERE 1 = 1  AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring;
                        break;
                    case 32:
                        // Counts y_ld_temprwi rows of the firm per branch and dealer.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_temprwi, t_branchlovs, t_dealers WHERE y_ld_temprwi.c_branch = t_branchlovs.c_code AND y_ld_temprwi.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_temprwi.c_dealer = t_dealers.c_code GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring;
                        break;
                    case 35:
                    case 39:
                        // Selectors 35 and 39 put tcMainstring and tcSubstring before their own
                        // GROUP BY and then take the order from loVelmera.gcReportorder; these two
                        // are skipped by the general ordering step.
                        lcBackend = "SELECT t_branchlovs.c_desc branch_name,t_dealers.c_name dealer_name,COUNT (*) AS recpaidcnt FROM y_ld_recdeal INNER JOIN t_branchlovs ON y_ld_recdeal.c_branch = t_branchlovs.c_code INNER JOIN t_dealers ON y_ld_recdeal.c_dealer = t_dealers.c_code  WHERE 1 = 1 AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' " + tcMainstring + " " + tcSubstring;
                        lcBackend += " GROUP BY t_branchlovs.c_desc, t_dealers.c_name ";
                        // A blank or null value orders by branch name; the IsNullOrWhiteSpace test
                        // comes first, so the Trim below is never called on null.
                        if (string.IsNullOrWhiteSpace(loVelmera.gcReportorder))
                        {
                            lcBackend += "ORDER BY branch_name ";
                        }
                        else if (loVelmera.gcReportorder.Trim() == "Y")
                        {
                            lcBackend += " ORDER BY branch_name, dealer_name ";
                        }
                        else
                        {
                            // Any other non-blank value orders by branch description, branch code
                            // and dealer code.
                            lcBackend += "ORDER BY t_branchlovs.c_desc,t_branchlovs.c_code,t_dealers.c_code ";
                        }
                        break;
                    case 38:
                        // Counts y_ld_recdeal records matched to trecdeal_bkup on unique id,
                        // client and product code, per branch and dealer, ordered by descending
                        // dealer name.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, trecdeal_bkup,    branch, dealers WHERE y_ld_recdeal.c_branch = branch.c_code AND y_ld_recdeal.c_dealer = dealers.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND trecdeal_bkup.c_iuniqueid = y_ld_recdeal.m_iuniqueid and trecdeal_bkup.c_clcode = y_ld_recdeal.c_clcode and trecdeal_bkup.c_procode = y_ld_recdeal.c_procode  GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name DESC " + tcMainstring + lcFilterbybranch;
                        break;
                    case 40:
                        // Counts y_ld_temprwi rows of the firm with no ORDER BY of its own, so the
                        // general step may add one.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_temprwi, t_branchlovs, t_dealers WHERE y_ld_temprwi.c_branch = t_branchlovs.c_code AND y_ld_temprwi.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_temprwi.c_dealer = t_dealers.c_code GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring + " ";
                        break;
                    case 41:
                        // Counts non-cancelled firm records whose dealer equals
                        // TVENDORS.C_COMPCODE; the branch fragment and then tcMainstring follow
                        // the WHERE conditions.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM t_recdeal, trecdeal_bkup LEFT OUTER JOIN t_branchlovs ON t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.c_dealer = t_dealers.c_code LEFT OUTER JOIN t_dealers ON t_recdeal.c_dealer = t_dealers.c_code WHERE 1 = 1 AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.l_cancel = 'F' AND (t_recdeal.c_dealer = TVENDORS.C_COMPCODE) " + lcFilterbybranch + " " + tcMainstring;
                        // GROUP BY and ORDER BY are appended together, and only when no order
                        // criteria is given.
                        if (string.IsNullOrWhiteSpace(tcOrdercriteria))
                        {
                            lcBackend += " GROUP BY t_branchlovs.c_desc, t_dealers.c_name ";
                            lcBackend += "ORDER BY branch_name, dealer_name DESC ";
                        }
                        break;
                    case 42:
                        // Like 26 but without the branch fragment and ORDER BY, and with
                        // tcSubstring appended.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM trecdeal_bkup, t_branchlovs, t_dealers WHERE trecdeal_bkup.c_branch = t_branchlovs.c_code AND trecdeal_bkup.c_dealer = t_dealers.c_code AND trecdeal_bkup.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND trecdeal_bkup.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring + " " + tcSubstring;
                        break;
                    case 43:
                        // Here the branch fragment sits inside WHERE, right after the l_cancel
                        // condition and before GROUP BY.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_recdeal.c_dealer = t_dealers.c_code AND y_ld_recdeal.l_cancel = 'F' " + lcFilterbybranch + " GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring;
                        break;
                    case 44:
                    case 123:
                        // Selectors 44 and 123 share this: temprwi rows matched to y_ld_recdeal by
                        // record number and to t_recdeal by c_refbankno, counted per branch and
                        // dealer.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch, dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_temprwi, y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_temprwi.n_recid = y_ld_recdeal.c_recno AND t_recdeal.c_refbankno = y_ld_recdeal.c_refbankno AND y_ld_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_recdeal.c_dealer = t_dealers.c_code GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring;
                        break;
                    case 45:
                        // Counts trecdeal_bkup records of the firm per branch and dealer.
                        lcBackend = "SELECT t_branchlovs.c_desc as branch,t_dealers.c_name as dealer_name,COUNT (*) AS recpaidcnt FROM trecdeal_bkup,t_branchlovs,t_dealers WHERE trecdeal_bkup.c_branch = branch.c_code and trecdeal_bkup.c_dealer = dealers.c_code AND trecdeal_bkup.c_firmcode = '" + loVelmera.gcFirmnumber + "' GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring;
                        break;
                    case 46:
                        // Counts y_ld_temprwi_bkup rows per branch and dealer, ordered by branch
                        // before the caller's strings.
                        lcBackend = "SELECT t_branchlovs.c_desc AS mcbranch,t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_temprwi_bkup, t_branchlovs, t_dealers WHERE y_ld_temprwi_bkup.c_branch = t_branchlovs.c_code AND y_ld_temprwi_bkup.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_temprwi_bkup.c_dealer = t_dealers.c_code GROUP BY t_branchlovs.c_desc, t_dealers.c_name order by mcbranch " + tcMainstring + " " + tcSubstring;
                        break;
                    case 47:
                        // Same count over y_ld_temprwi, with only tcMainstring appended.
                        lcBackend = "SELECT t_branchlovs.c_desc AS mcbranch,t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_temprwi, t_branchlovs, t_dealers WHERE y_ld_temprwi.c_branch = t_branchlovs.c_code AND y_ld_temprwi.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_temprwi.c_dealer = t_dealers.c_code GROUP BY t_branchlovs.c_desc, t_dealers.c_name order by mcbranch " + tcMainstring;
                        break;
                    case 49:
                    case 51:
                        // Only a raw 49 adds the fixed stage list; 51, -49 and -51 run with no
                        // stage condition.
                        lcFilterbystage = (tnAngleselection == 49) ? " and c_currstage in ('RACE','LP','LPP') " : "";
                        // Counts trecdeal_bkup records of the firm per branch and dealer, with the
                        // stage condition placed before GROUP BY.
                        lcBackend = "SELECT t_branchlovs.c_desc 'branch_name' ,t_dealers.c_name 'dealer_name',COUNT(*) 'recpaidcnt' FROM trecdeal_bkup,t_branchlovs,t_dealers WHERE trecdeal_bkup.c_branch = t_branchlovs.c_code and trecdeal_bkup.c_dealer = t_dealers.c_code AND trecdeal_bkup.c_firmcode = '" + loVelmera.gcFirmnumber + "' " + lcFilterbystage + "  GROUP BY t_branchlovs.c_desc,t_dealers.c_name " + tcMainstring;
                        break;
                    case 50:
                    case 52:
                    case 55:
                    case 58:
                        // Only a raw 50 adds the stage list; 52, 55, 58 and every negative form
                        // run without it.
                        lcFilterbybystage = (tnAngleselection == 50) ? " and c_currstage in ('RACE','LP','LPP') " : "";
                        // The stage condition and the branch fragment both come before the
                        // l_cancel condition inside WHERE, which is why each carries its own
                        // leading "and".
                        lcBackend = "SELECT t_branchlovs.c_desc 'branch_name' ,dealers.c_name 'dealer_name',COUNT(*) 'recpaidcnt' FROM trecdeal_bkup,t_branchlovs,dealers WHERE trecdeal_bkup.c_branch = t_branchlovs.c_code and trecdeal_bkup.c_dealer = dealers.c_code AND trecdeal_bkup.c_firmcode = '" + loVelmera.gcFirmnumber + "' " + lcFilterbybystage + lcFilterbybranch + "   AND trecdeal_bkup.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, dealers.c_name " + tcMainstring + " ";
                        break;
                    case 53:
                        // Each name keeps a trailing space so it can be spliced directly before an
                        // operator or keyword.
                        lcc_make_conv_sub = "c_make_conv_sub ";
                        lcc_reg_year = "c_reg_year ";
                        lcc_reg_month = "c_reg_month ";
                        lcc_reg_date = "c_reg_date ";
                        lcc_fitness_year = "c_fitness_year ";
                        lcc_fitness_month = "c_fitness_month ";
                        // Per record it sets 0/1 flags. lessthan25 is 1 when ((current year -
                        // n_vehicle_age) - c_reg_year) * 12 + current month - c_reg_month is below
                        // 25, and gt25 otherwise; the other flags compare receipt dates with
                        // registration and fitness values against 15, 29 and 45-day limits.
                        // Example: a year term of 2 and a month term of 1 give 2*12 + 1 = 25, so
                        // gt25 is 1. The outer query sums each flag per branch, dealer, hypothcase
                        // and hypothname.
                        lcBackend += "select branch_name,dealername,hypothcase,hypothname,sum(lessthan25) as lessthan25,sum(gt25) gt25,sum(diff_date) diff_date,sum(proc_date_lt_reg) proc_date_lt_reg, sum(proc_date_lt_10) proc_date_lt_10,sum(proc_date_lt_15) proc_date_lt_15,sum(less_15) less_15,sum(more_15) more_15,sum(diff_m2) diff_m2 from ( SELECT DISTINCT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealername, " + lcc_make_conv_sub + " as hypothcase, t_vendors.c_name AS hypothname, CASE WHEN ( ( ( EXTRACT (YEAR FROM date_sysdate) - y_ld_recdeal.n_vehicle_age ) -" + lcc_reg_year + ") *12 + EXTRACT (MONTH FROM date_sysdate) - " + lcc_reg_month + " ) < 25 THEN 1 ELSE 0 END AS lessthan25, CASE WHEN ( ( ( EXTRACT (YEAR FROM date_sysdate) - y_ld_recdeal.n_vehicle_age ) - " + lcc_reg_year + ") *12 + EXTRACT (MONTH FROM date_sysdate) - " + lcc_reg_month + " ) >= 25 THEN 1 ELSE 0 END AS gt25, CASE WHEN ABS (CAST (t_recdeal.d_recdt  AS DATE) - CAST (' " + lcc_reg_year + "-" + lcc_reg_month + "-" + lcc_reg_date + "' AS DATE)) < 45 AND (emiduedate - CAST ('" + lcc_reg_year + "-" + lcc_reg_month + "-" + lcc_reg_date + "' AS DATE)) < 45 THEN 1 ELSE 0 END AS diff_date, CASE WHEN t_recdeal.d_recdt - " + lcc_reg_year + "-" + lcc_reg_month + "-" + lcc_reg_date + " < 45 THEN 1 ELSE 0 END AS proc_date_lt_reg, CASE WHEN (SELECT t_recdeal.d_recdt FROM t_recdeal WHERE t_recdeal.c_branch = t_branchlovs.c_code AND n_yearmon - 1 >= 0 AND t_recdeal.c_recstage NOT IN ('CA', 'SO', 'CAA') EXCEPT SELECT MAX(t_recdeal.d_recdt) AS recdt FROM t_recdeal WHERE t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.d_recdt > ADD_MONTHS(TRUNC(CURRENT_DATE, 'MM'), -1) AND t_recdeal.c_recstage NOT IN ('CA', 'SO', 'CAA')) - " + lcc_reg_year + "-" + lcc_reg_month + "-" + lcc_reg_date + " < 45 THEN 1 ELSE 0 END AS proc_date_lt_10, CASE WHEN((SELECT t_recdeal.d_recdt FROM t_recdeal WHERE t_recdeal.c_branch = t_branchlovs.c_code AND n_yearmon - 1 >= 0 AND t_recdeal.c_recstage NOT IN ('CA', 'SO', 'CAA') EXCEPT SELECT MAX(t_recdeal.d_recdt) AS recdt FROM t_recdeal WHERE t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.d_recdt > ADD_MONTHS(TRUNC(CURRENT_DATE, 'MM'), -1) AND t_recdeal.c_recstage NOT IN ('CA', 'SO', 'CAA')) - " + lcc_fitness_year + "-" + lcc_fitness_month + "-" + lcc_fitness_year + " < 45 THEN 1 ELSE 0 END AS proc_date_lt_15, CASE WHEN( CAST (t_recdeal.d_recdt AS DATE) - CAST ( '" + lcc_fitness_year + "-" + lcc_fitness_month + "-" + lcc_reg_date + "' AS DATE))< 15 THEN 1 ELSE 0 END AS less_15, CASE WHEN (CAST(t_recdeal.d_recdt AS DATE) - CAST('" + lcc_reg_year + "-" + lcc_reg_month + "-" + lcc_reg_date + "' AS DATE)) >= 15 THEN 1 ELSE 0 END AS more_15, CASE WHEN ABS (CAST( t_recdeal.d_recdt AS DATE) - CAST( CURRENT_DATE  AS DATE)) >=29 THEN 1 ELSE 0 END AS diff_m2 FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers,t_vendors, t_make, t_model, t_variant, t_clients, emi WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.c_dealer = t_dealers.c_code AND t_vendors.c_type = t_branchlovs.c_make_conv_sub AND t_vendors.c_subtype = 'TIE' AND t_vendors.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_recdeal.n_vehicle_age = t_variant.c_reg_year and y_ld_recdeal.c_make = t_make.c_code and y_ld_recdeal.c_model =  t_model.c_code and y_ld_recdeal.c_variant = t_variant.c_code and t_model.c_code = t_variant.c_model_code and t_make.c_code = t_model.c_make_code and t_recdeal.c_clcode = t_clients.c_code and t_recdeal.c_refbankno = emi.lan) a group by branch_name,dealername,hypothcase,hypothname " + tcMainstring;
                        break;
                    case 54:
                        // Plain count of y_ld_recdeal records per branch and dealer of the firm,
                        // ordered by branch and dealer name.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealername, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.c_dealer = t_dealers.c_code GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealername " + tcMainstring;
                        break;
                    case 56:
                        // Wrapped in an outer SELECT * so tcMainstring acts on the grouped counts;
                        // limited to records in the four listed stages and outside the four listed
                        // product codes.
                        lcBackend = " SELECT * FROM ( SELECT t_branchlovs.c_desc AS branch,t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM t_branchlovs INNER JOIN t_recdeal on t_branchlovs.c_code=t_recdeal.c_branch INNER JOIN t_dealers on t_recdeal.c_dealer=t_dealers.c_code LEFT OUTER JOIN y_ld_handedover handed ON t_recdeal.c_iuniqueid = handed.n_recid WHERE handed.n_entry_no IS NULL AND handed.l_cancel='F' AND t_recdeal.c_procode not in ('112','280','302','102' )AND t_recdeal.c_recstage in('CLD','CL','DIS','DISP') AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "'  GROUP BY t_branchlovs.c_desc, t_dealers.c_name ) a " + tcMainstring;
                        break;
                    case 57:
                        // Counts firm records per branch and puts the bank vendor name under
                        // dealer_name, joining vendors of subtype 'TIE' whose type equals the
                        // branch's c_make_conv_sub.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, bank.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers, t_vendors bank WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.c_dealer = t_dealers.c_code  AND t_vendors.c_type = t_branchlovs.c_make_conv_sub AND t_vendors.c_subtype = 'TIE' AND t_vendors.c_firmcode = '" + loVelmera.gcFirmnumber + "' GROUP BY t_branchlovs.c_desc, bank.c_name " + tcMainstring + " " + tcSubstring;
                        break;
                    case 59:
                        // Cleared so that the splice below adds no stage condition.
                        lcFilterbybystage = "";
                        lcBackend = "";
                        // Counts firm records per branch and dealer, joining the dealer through
                        // y_ld_recdeal.c_dealer.
                        lcBackend += "SELECT t_branchlovs.c_desc AS mcbranch, t_dealers.c_name AS dealername, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "'  AND t_dealers.c_code = y_ld_recdeal.c_dealer " + lcFilterbybystage + " GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring;
                        break;
                    case 60:
                        // Like 54, except that the branch fragment follows tcMainstring after
                        // GROUP BY.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealername,COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.c_dealer = t_dealers.c_code  GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring + lcFilterbybranch + " ";
                        break;
                    case 61:
                        lcFilterbybystage = "";
                        // Counts asset invoice detail rows from y_ld_asset_invdetails per branch
                        // and dealer as lp_invcnt; the cleared stage variable adds nothing.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name,t_dealers.c_name AS dealer_name, COUNT (*) AS lp_invcnt FROM y_ld_recdeal, y_ld_asset_invdetails, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND y_ld_asset_invdetails.n_recid = y_ld_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code   AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_dealers.c_code = y_ld_recdeal.c_dealer " + lcFilterbybystage + "  GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring;
                        break;
                    case 64:
                        // Counts y_ld_recdeal records linked to trecdeal_bkup by unique id, per
                        // branch and dealer.
                        lcBackend = "SELECT t_branchlovs.c_desc branch_name,t_dealers.c_name dealername, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, trecdeal_bkup, branch, dealers WHERE y_ld_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_dealer = t_dealers.c_code   AND trecdeal_bkup.c_iuniqueid=y_ld_recdeal.m_iuniqueid AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring + " " + tcSubstring + " ";
                        break;
                    case 65:
                        // Same invoice-detail count as 61, with tcSubstring also appended.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS lp_invcnt FROM y_ld_recdeal, y_ld_asset_invdetails, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND y_ld_asset_invdetails.n_recid = y_ld_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_dealers.c_code = y_ld_recdeal.c_dealer  GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring + " " + tcSubstring + " ";
                        break;
                    case 66:
                        // Detail listing per record: branch, client, lender group, dates, loan
                        // amounts, tenure, rate and vehicle data; IFNULL turns a missing
                        // n_totloanamo into '0.00'.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name,y_ld_recdeal.c_entry_no AS lan_no, tclients.c_name AS clname, tlovs_client.c_desc AS lendergroup,t_recdeal.d_recdt AS recdt,t_recdeal.c_refbankno AS refbankno, t_dealers.c_name AS dealer_name,t_recdeal.c_clcode AS clcode,IFNULL(t_recdeal.n_totloanamo,'0.00') AS assetcost,t_recdeal.n_totloans AS fundingamt,t_recdeal.n_yearmon AS tenure, y_ld_recdeal.n_intrate AS roi,y_ld_recdeal.c_vehicle_no,y_ld_recdeal.c_proamcode,y_ld_recdeal.n_vehicle_age, FROM t_recdeal INNER JOIN tclients ON t_recdeal.c_clcode = tclients.c_code INNER JOIN tlovs_client ON tclients.n_clgroup = tlovs_client.c_code INNER JOIN t_branchlovs ON t_recdeal.c_branch = t_branchlovs.c_code INNER JOIN t_dealers ON t_recdeal.c_dealer = t_dealers.c_code INNER JOIN y_ld_recdeal ON t_recdeal.c_iuniqueid = y_ld_recdeal.c_recno WHERE t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' GROUP BY t_branchlovs.c_desc, t_recdeal.c_refbankno " + tcMainstring + " " + tcSubstring;
                        break;
                    case 67:
                        // Same invoice-detail count as 65, but the dealer column is named
                        // dealername.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealername, COUNT (*) AS lp_invcnt FROM y_ld_recdeal, y_ld_asset_invdetails, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND y_ld_asset_invdetails.n_recid = y_ld_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_dealers.c_code = y_ld_recdeal.c_dealer  GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring + " " + tcSubstring;
                        break;
                    case 68:
                        // Three UNION ALL blocks: the first lists every firm record with blank
                        // vehicle fields and zero RECDT, IRR and PresentVal, and the other two
                        // compute those values from installment cashflows and keep only rows with
                        // a positive IRR. Present value leaves past installments unchanged and
                        // divides each future one by POWER(1 + roi*0.01/12, days/15/2), with days
                        // counted from tomorrow. Example: roi 12 and a due date 60 days after
                        // tomorrow give an exponent of 60/15/2 = 2, so 1020.10 becomes 1020.10 /
                        // 1.0201 = 1000.00. tcMainstring comes after the final ORDER BY.
                        lcBackend = "Select branch_name,dealer_name,clname,gstlendergp,recdt,refbankno,clcode,assetcost,fundingamt,tenure,roi,c_vehicle_no,c_proamcode,n_vehicle_age,RECDT,IRR,PresentVal from (SELECT t_branchlovs.c_desc AS branch_name,t_dealers.c_name AS dealer_name,tclients.c_name AS clname,tlovs_client.c_desc AS gstlendergp,t_recdeal.d_recdt AS recdt, t_recdeal.c_refbankno AS refbankno,t_recdeal.c_clcode AS clcode,IFNULL (t_recdeal.n_totloanamo, '0.00') AS assetcost,t_recdeal.n_totloans AS fundingamt,t_recdeal.n_yearmon AS tenure, y_ld_recdeal.n_intrate AS roi,' ' AS  c_vehicle_no,' ' AS  c_proamcode, IFNULL(y_ld_recdeal.n_vehicle_age,0)  AS n_vehicle_age, 0 AS RECDT, 0 AS IRR,0 AS PresentVal FROM t_recdeal INNER JOIN tclients ON t_recdeal.c_clcode = tclients.c_code INNER JOIN tlovs_client ON tclients.n_clgroup = tlovs_client.c_code INNER JOIN t_branchlovs ON t_recdeal.c_branch = t_branchlovs.c_code INNER JOIN t_dealers ON t_recdeal.c_dealer = t_dealers.c_code INNER JOIN y_ld_recdeal ON t_recdeal.c_iuniqueid = y_ld_recdeal.c_recno   WHERE t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' UNION all SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name,tclients.c_name AS clname, tlovs_client.c_desc AS gstlendergp,t_recdeal.d_recdt AS recdt, t_recdeal.c_refbankno AS refbankno,t_recdeal.c_clcode AS clcode, IFNULL(t_recdeal.n_totloanamo,'0.00') AS assetcost,t_recdeal.n_totloans AS fundingamt,t_recdeal.n_yearmon AS tenure, y_ld_recdeal.n_intrate AS roi,y_ld_asset_invdetails.c_vehicle_no AS c_vehicle_no,case when y_ld_recdeal.c_perfins = 'T' then t_recdeal.c_dealer else y_ld_asset_invdetails.c_owner_code end AS c_proamcode, y_ld_recdeal.n_vehicle_age AS n_vehicle_age,CAST(datediff(output_date, invoice_date) AS UNSIGNED) AS RECDT, FORMAT(TRUNCATE(COALESCE(ROUND((power(SUM((CASE WHEN cashflow_date = output_date THEN installment_with_insurance ELSE installment_with_insurance / `power`((1 + (roi_r1 * 15)), datediff(cashflow_date, owner_invoicedate) / cast(360 AS decimal))end)),  cast(cast(365 AS decimal) / 15 AS decimal))),8) - 1) * 100,1) * 100) / 100, 2) AS irr,FORMAT(TRUNCATE(SUM((CASE WHEN cashflow_date >= (CURRENT_DATE + INTERVAL 1  DAY) THEN round(installment_with_insurance / POWER(((roi_r1 * 0.01) / 12 + 1), CAST(DATEDIFF(cashflow_date, (CURRENT_DATE + INTERVAL 1  DAY))/15 AS DECIMAL ) / cast(2 AS decimal)),2)  ELSE installment_with_insurance END))* 100,2) / 100 AS presentval FROM (SELECT a.lanno, ( SELECT d_recdt FROM t_recdeal WHERE (c_iuniqueid = a.lanno)) AS disbursement_date,  b.n_instot_or k1, b.n_principalos AS principalos,  d.roi_segment AS roi_r1, d.n_usstfee AS upfrontfee_r1, b.n_intos_or physical_emi_Si,  0 emi_s,  b.n_fixinspaymos AS insurance, d.d_duedt cashflow_date, e.d_recdt owner_invoicedate FROM (SELECT c_disbursal.c_lan lanno, max(c_disbursal.d_tranxdt) disbursement_date FROM c_disbursal WHERE (c_disbursal.d_tranxdt <= CURRENT_DATE) GROUP BY c_disbursal.c_lan) a INNER JOIN EMI_LAN_WISE b  ON (((a.lanno = b.lan) AND (b.d_duedt > a.disbursement_date))) INNER JOIN c_dues d ON (((a.lanno = d.c_lan))) AND (d.d_duedt = b.d_duedt)) INNER JOIN (SELECT t_recdeal.c_refbankno refbankno,t_recdeal.c_clcode, y_ld_recdeal.n_vehicle_age, y_ld_recdeal.c_vehicle_no, t_recdeal.c_proamcode owner_code,t_recdeal.d_recdt owner_invoicedate FROM t_recdeal INNER JOIN  y_ld_recdeal  ON (t_recdeal.c_iuniqueid = y_ld_recdeal.c_recno)) e ON (a.lanno = e.refbankno)  INNER JOIN t_recdeal ON (a.lanno = t_recdeal.c_refbankno) LEFT JOIN t_recdeal  t_recdeal_o ON t_recdeal_o.c_iuniqueid = a.lanno INNER JOIN xirr_data_Dt xirr_dt3  ON (xirr_dt3.refbankno = a.lanno) INNER JOIN (SELECT mytab.lanno lanno5, emi_info.date_due date_due5 FROM ((  SELECT c_disbursal.c_lan lanno  FROM c_disbursal WHERE (c_disbursal.d_tranxdt <= CURRENT_DATE) GROUP BY c_disbursal.c_lan) mytab INNER JOIN emi_info ON (((mytab.lanno = emi_info.refbankno) AND (emi_info.date_due >= CURRENT_DATE))) GROUP BY mytab.lanno , emi_info.date_due) min_dt ON (((a.lanno = min_dt.lanno5)  AND (xirr_dt3.output_date IN(min_dt.date_due5, CURRENT_DATE))))INNER JOIN (SELECT a.c_lan, MIN(d_duedt) min_duedt   FROM(SELECT c_disbursal.c_lan, MAX(c_disbursal.d_tranxdt) disbdate  FROM c_disbursal  WHERE (c_disbursal.d_tranxdt <= CURRENT_DATE) GROUP BY c_disbursal.c_lan) a   INNER JOIN emi_lan_wise b  ON (((a.c_lan = b.lan) AND (b.d_duedt > a.disbdate)))  WHERE (b.d_duedt > CURRENT_DATE) GROUP BY a.c_lan) l_due  ON (a.lanno = l_due.c_lan) INNER JOIN (SELECT c_disbursal.c_lan lan2, max(c_disbursal.d_tranxdt) disbursement_date  FROM c_disbursal WHERE (c_disbursal.d_tranxdt <= CURRENT_DATE) GROUP BY c_disbursal.c_lan ) disbural_date ON (a.lanno = disbural_date.lan2) LEFT JOIN (SELECT xirr_charge_data_dtl.lanno lanno3, xirr_charge_data_dtl.cashflow_date cashflow_date,  xirr_charge_data_dtl.sum_charges sum_charges7  FROM ((SELECT t_recdeal.c_clcode cleint_code2,t_recdeal.c_refbankno refbankno2 FROM t_recdeal WHERE (t_recdeal.c_refbankno IS NOT NULL)) eks  INNER JOIN xirr_charge_data_dtl  ON (eks.refbankno2 = xirr_charge_data_dtl.lanno))) charges9 ON ((a.lanno = charges9.lanno3 and charges9.cashflow_date=l_due.min_duedt))  left JOIN (SELECT xirr_data_dtl.c_lan AS c_lan, max(xirr_data_dtl.d_duedt) AS MAX  FROM xirr_data_dtl  WHERE (xirr_data_dtl.d_duedt < CURRENT_DATE) GROUP BY xirr_data_dtl.c_lan) mxduedt9 ON (a.lanno = mxduedt9.c_lan) LEFT JOIN (SELECT xirr_charge_data_dtl.lanno lanno4, xirr_charge_data_dtl.cashflow_date cashflow_date1,  xirr_charge_data_dtl.sum_charges sum_charges8  FROM ((SELECT t_recdeal.c_clcode cleint_code3, t_recdeal.c_refbankno refbankno3  FROM t_recdeal WHERE (t_recdeal.c_refbankno IS NOT NULL)) eks1   JOIN xirr_charge_data_dtl  ON (eks1.refbankno3 = xirr_charge_data_dtl.lanno))) charges10 ON ((a.lanno = charges10.lanno4  AND charges10.cashflow_date1 = mxduedt9.MAX))  WHERE owner_invoicedate IS NOT NULL AND t_recdeal.n_recnature !=18 and " +
                            "t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.c_recstage NOT IN ('OA' , 'RJ', 'SO', '01', '15', '07', '08', '28', '69', '73', '99', '03', '06', 'CA', 'CAA', 'DISP','CL','DISP')  GROUP BY t_recdeal.c_refbankno" +
                            " ) A  where xirr > 0  and  c_proamcode='FTDLRCODE' UNION all " +
                            "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, tclients.c_name AS clname, tlovs_client.c_desc AS gstlendergp, t_recdeal.d_recdt AS recdt, t_recdeal.c_refbankno AS refbankno, t_recdeal.c_clcode AS clcode,IFNULL(t_recdeal.n_totloanamo,'0.00') AS assetcost, t_recdeal.n_totloans AS fundingamt, t_recdeal.n_yearmon AS tenure, y_ld_recdeal.n_intrate AS roi, y_ld_asset_invdetails.c_vehicle_no AS c_vehicle_no,  ifnull(y_ld_asset_invdetails.c_owner_code,trecso.c_subdlrcode) c_proamcode, y_ld_recdeal.n_vehicle_age AS n_vehicle_age,CAST(datediff(output_date, invoice_date) AS UNSIGNED) AS RECDT, FORMAT(TRUNCATE(COALESCE(ROUND((power(SUM((CASE WHEN cashflow_date = output_date THEN installment_with_insurance ELSE installment_with_insurance / `power`((1 + (roi_r1 * 15)), datediff(cashflow_date, owner_invoicedate) / cast(360 AS decimal))end)),  cast(cast(365 AS decimal) / 15 AS decimal))),8) - 1) * 100,1) * 100) / 100, 2) AS irr,FORMAT(TRUNCATE(SUM((CASE WHEN cashflow_date >= (CURRENT_DATE + INTERVAL 1  DAY) THEN installment_with_insurance / POWER(((roi_r1 * 0.01) / 12 + 1), CAST(DATEDIFF(cashflow_date, (CURRENT_DATE + INTERVAL 1  DAY))/15 AS DECIMAL ) / cast(2 AS decimal)) ELSE installment_with_insurance END))* 100,2) / 100 AS presentval FROM t_recdeal INNER JOIN " +
                            "(SELECT a.lanno,(SELECT d_recdt FROM t_recdeal WHERE (c_iuniqueid = a.lanno)) AS disbursement_date,b.n_instot_or k1, b.n_principalos AS principalos, d.roi_segment AS roi_r1,d.n_usstfee AS upfrontfee_r1,b.n_intos_or physical_emi_Si, 0 emi_s, b.n_fixinspaymos AS insurance,d.d_duedt cashflow_date,e.d_recdt owner_invoicedate FROM (SELECT c_disbursal.c_lan lanno, max(c_disbursal.d_tranxdt) disbursement_date FROM c_disbursal WHERE (c_disbursal.d_tranxdt <= CURRENT_DATE)GROUP BY c_disbursal.c_lan) a INNER JOIN EMI_LAN_WISE b ON (((a.lanno = b.lan) AND (b.d_duedt > a.disbursement_date))) INNER JOIN c_dues d ON (((a.lanno = d.c_lan))) AND (d.d_duedt = b.d_duedt))INNER JOIN (SELECT t_recdeal.c_proamcode owner_code,y_ld_recdeal.n_vehicle_age, y_ld_recdeal.c_vehicle_no,t_recdeal.d_recdt owner_invoicedate,t_recdeal.c_refbankno refbankno, y_ld_recdeal.c_perfins sefinflag FROM t_recdeal INNER JOIN  y_ld_recdeal ON (t_recdeal.c_iuniqueid = y_ld_recdeal.c_recno))e ON (a.lanno = e.refbankno)INNER JOIN t_recdeal ON (a.lanno = t_recdeal.c_refbankno) LEFT JOIN t_recdeal t_recdeal_o  ON t_recdeal_o.c_iuniqueid = a.lanno INNER JOIN xirr_data_Dt xirr_dt3 ON (xirr_dt3.refbankno = a.lanno) INNER JOIN (SELECT mytab.lanno lanno5,emi_info.date_due date_due5 FROM ( SELECT c_disbursal.c_lan lanno FROM c_disbursal WHERE (c_disbursal.d_tranxdt <= CURRENT_DATE)  GROUP BY c_disbursal.c_lan) mytab INNER JOIN emi_info ON (((mytab.lanno = emi_info.refbankno) AND (emi_info.date_due >= CURRENT_DATE))) GROUP BY mytab.lanno , emi_info.date_due) min_dt  ON (((a.lanno = min_dt.lanno5) AND (xirr_dt3.output_date IN (min_dt.date_due5, CURRENT_DATE)))) INNER JOIN (SELECT a.c_lan,MIN(d_duedt) min_duedt FROM (SELECT c_disbursal.c_lan, MAX(c_disbursal.d_tranxdt) disbdate FROM c_disbursal WHERE (c_disbursal.d_tranxdt <= CURRENT_DATE)GROUP BY c_disbursal.c_lan) a INNER JOIN emi_lan_wise b ON (((a.c_lan = b.lan) AND (b.d_duedt > a.disbdate))) WHERE (b.d_duedt > CURRENT_DATE)GROUP BY a.c_lan) l_due ON (a.lanno = l_due.c_lan)INNER JOIN (SELECT c_disbursal.c_lan lan2,max(c_disbursal.d_tranxdt) disbursement_date FROM c_disbursal WHERE (c_disbursal.d_tranxdt <= CURRENT_DATE)GROUP BY c_disbursal.c_lan) disbural_date ON (a.lanno = disbural_date.lan2) LEFT JOIN (SELECT xirr_charge_data_dtl.lanno lanno3, xirr_charge_data_dtl.cashflow_date cashflow_date, xirr_charge_data_dtl.sum_charges sum_charges7 FROM ((SELECT t_recdeal.c_clcode cleint_code2,t_recdeal.c_refbankno refbankno2 FROM t_recdeal WHERE (t_recdeal.c_refbankno IS NOT NULL)) eks INNER JOIN xirr_charge_data_dtl ON (eks.refbankno2 = xirr_charge_data_dtl.lanno)))charges9 ON ((a.lanno = charges9.lanno3 and charges9.cashflow_date=l_due.min_duedt)) left JOIN (SELECT xirr_data_dtl.c_lan AS c_lan,max(xirr_data_dtl.d_duedt) AS MAX FROM xirr_data_dtl WHERE (xirr_data_dtl.d_duedt < CURRENT_DATE)GROUP BY xirr_data_dtl.c_lan) mxduedt9 ON (a.lanno = mxduedt9.c_lan) LEFT JOIN (SELECT xirr_charge_data_dtl.lanno lanno4, xirr_charge_data_dtl.cashflow_date cashflow_date1, xirr_charge_data_dtl.sum_charges sum_charges8 FROM ((SELECT t_recdeal.c_clcode cleint_code3, t_recdeal.c_refbankno refbankno3 FROM t_recdeal WHERE (t_recdeal.c_refbankno IS NOT NULL)) eks1 INNER JOIN xirr_charge_data_dtl  ON (eks1.refbankno3 = xirr_charge_data_dtl.lanno)))charges10 ON ((a.lanno = charges10.lanno4 AND charges10.cashflow_date1 = mxduedt9.MAX)) " +
                            "WHERE " +
                            " y_ld_recdeal.n_recnature !=18 and  owner_invoicedate IS NOT NULL and(e.sefinflag = 'F' AND a.principalos > 0.5))  and t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.c_recstage NOT IN ('OA' , 'RJ', 'SO', '01', '15', '07', '08', '28', '69', '73', '99', '03', '06', 'CA', 'CAA', 'DISP','CL','DISP')  GROUP BY t_recdeal.c_refbankno) r where irr>0  GROUP BY t_recdeal.c_refbankno)F GROUP BY branch_name, dealer_name, clname, gstlendergp, recdt, refbankno, clcode, assetcost," +
                            "fundingamt, tenure, roi, c_vehicle_no,c_proamcode, n_vehicle_age)r ORDER BY branch_name, dealer_name, clname " +
                            tcMainstring;
                        break;
                    case 69:
                        lcFilterbystage = "";
                        // Counts t_recdeal_bkupb records of the firm per branch and dealer;
                        // lcFilterbystage is cleared just before, so its splice adds nothing.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM t_recdeal_bkupb, t_branchlovs, t_dealers WHERE t_recdeal_bkupb.c_branch = t_branchlovs.c_code AND t_recdeal_bkupb.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal_bkupb.c_dealer = t_dealers.c_code  " + lcFilterbystage + " GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring;
                        break;
                    case 70:
                        // Counts trecdeal_bkup records whose dealer equals TVENDORS.C_COMPCODE.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM trecdeal_bkup, t_branchlovs, t_dealers WHERE trecdeal_bkup.c_branch = t_branchlovs.c_code AND trecdeal_bkup.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND (trecdeal_bkup.c_dealer = TVENDORS.C_COMPCODE) GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring;
                        break;
                    case 71:
                        // Counts invoice rows linked to trecdeal_bkup for non-cancelled records
                        // whose dealer differs from TVENDORS.C_COMPCODE, with the branch fragment
                        // after tcMainstring.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM invoice, trecdeal_bkup, t_branchlovs, t_dealers WHERE invoice.c_clcode = invoice.c_clcode AND invoice.c_recno = trecdeal_bkup.c_iuniqueid AND t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.l_cancel = 'F' AND (t_recdeal.c_dealer <> TVENDORS.C_COMPCODE) GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + lcFilterbybranch + " ";
                        break;
                    case 72:
                        // Counts non-cancelled y_ld_recdeal records per branch and dealer of the
                        // firm.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal,t_branchlovs,t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_recdeal.c_dealer = t_dealers.c_code AND y_ld_recdeal.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring;
                        break;
                    case 73:
                        // Same count over y_ld_recdeal alone, with the branch fragment last.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_recdeal.c_dealer = t_dealers.c_code AND y_ld_recdeal.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring + lcFilterbybranch + " ";
                        break;
                    case 74:
                        // Counts non-cancelled trecsobk rows per branch and dealer.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM trecsobk, t_branchlovs, t_dealers WHERE trecsobk.c_branch = t_branchlovs.c_code AND trecsobk.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND trecsobk.c_dealer = t_dealers.c_code AND trecsobk.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + lcFilterbybranch + " ";
                        break;
                    case 75:
                        lcFilterbybystage = "";
                        // Counts y_ld_recdeal rows per branch and dealer without a firm condition;
                        // the cleared stage variable adds nothing, and tcMainstring follows the
                        // WHERE conditions directly.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_dealer = t_dealers.c_code " + lcFilterbybystage + tcMainstring;
                        break;
                    case 76:
                        // Counts non-cancelled firm records and puts the vendor name under
                        // dealer_name, where the vendor has subtype 'TIE' and the branch's
                        // c_make_conv_sub as its type.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, bank.c_name  AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers, t_vendors bank WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.c_dealer = t_dealers.c_code AND t_vendors.c_type = t_branchlovs.c_make_conv_sub AND t_vendors.c_subtype = 'TIE' AND t_vendors.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.l_cancel = 'F'  " + tcMainstring + " " + tcSubstring;
                        break;
                    case 77:
                        // Same count as 76, reading tvendors instead of t_vendors.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, bank.c_name  AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers, tvendors bank WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.c_dealer = t_dealers.c_code AND tvendors.c_type = t_branchlovs.c_make_conv_sub AND tvendors.c_subtype = 'TIE' AND tvendors.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.l_cancel = 'F' " + tcMainstring + " " + tcSubstring;
                        break;
                    case 78:
                        // Same as 72, with the branch fragment after tcMainstring.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal,t_branchlovs,t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_recdeal.c_dealer = t_dealers.c_code AND y_ld_recdeal.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring + lcFilterbybranch;
                        break;
                    case 79:
                        // Counts non-cancelled y_ld_recdeal records per branch and dealer of the
                        // firm, with no branch fragment.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_recdeal.c_dealer = t_dealers.c_code AND y_ld_recdeal.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring;
                        break;
                    case 80:
                        // Counts distinct trecso.n_recid per branch, dealer and bank. The bank
                        // name comes from a subquery that maps each branch c_make_conv_sub to a
                        // tlovs_banks description and excludes two branch types. COUNT(distinct)
                        // keeps a record with several trecso rows from being counted more than
                        // once.
                        lcBackend = "SELECT t_branchlovs.c_desc branch_name,t_dealers.c_name dealer_name,COUNT (distinct trecso.n_recid) AS recpaidcnt,bank,t_branchlovs.c_make_conv_sub reltie FROM t_recdeal INNER JOIN t_branchlovs ON t_recdeal.c_branch = t_branchlovs.c_code INNER JOIN t_dealers ON t_recdeal.c_dealer = t_dealers.c_code INNER JOIN trecso ON t_recdeal.c_iuniqueid = trecso.n_recid INNER JOIN t_recdeal recwithcm ON trecso.n_recid = recwithcm.c_iuniqueid INNER JOIN (SELECT t_branchlovs.c_make_conv_sub tier,tlovs_banks.c_desc bank FROM tlovs_banks INNER JOIN tvendors ON tlovs_banks.c_code = tvendors.c_compcode INNER JOIN t_branchlovs ON t_branchlovs.c_make_conv_sub = tvendors.c_type INNER JOIN t_recdeal ON t_branchlovs.c_code = t_recdeal.c_branch WHERE t_recdeal.c_firmcode ='" + loVelmera.gcFirmnumber + "' AND t_branchlovs.c_type NOT IN ('998', '999') GROUP BY t_branchlovs.c_make_conv_sub, tlovs_banks.c_desc)s ON t_branchlovs.c_make_conv_sub = s.tier WHERE  t_recdeal.c_firmcode ='" + loVelmera.gcFirmnumber + "' AND t_recdeal.l_cancel = 'F' GROUP BY t_branchlovs.c_desc,t_dealers.c_name,t_branchlovs.c_make_conv_sub,bank ORDER BY branch_name,dealer_name,bank" + tcMainstring;
                        break;
                    case 81:
                        // Same as 30, with the branch fragment after tcMainstring.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM t_recdeal, tpaylede LEFT OUTER JOIN y_ld_recdeal ON tpaylede.c_recno = y_ld_recdeal.c_recno, t_branchlovs, t_dealers WHERE t_recdeal.c_recno = tpaylede.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND tpaylede.c_dealername = t_dealers.c_code AND tpaylede.l_out = 'T' GROUP BY t_branchlovs.c_desc, t_dealers.c_name ORDER BY branch_name, dealer_name " + tcMainstring + lcFilterbybranch + " ";
                        break;
                    case 82:
                        // Lists runny_accs_estimated, renamed runny_accs, for each non-cancelled
                        // firm record, with no grouping.
                        lcBackend = "SELECT t_branchlovs.c_desc 'branch_name' ,t_dealers.c_name dealername,runny_accs_estimated runny_accs FROM t_recdeal,t_branchlovs,t_dealers WHERE t_recdeal.c_branch = t_branchlovs.c_code and t_recdeal.c_dealer = t_dealers.c_code AND t_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.l_cancel = 'F'  " + tcMainstring + " " + tcSubstring + " ";
                        break;
                    case 83:
                        // Counts firm records with the tvendors name under dealer_name, with the
                        // branch fragment after tcMainstring.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, bank.c_name  AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers ,tvendors bank WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.c_dealer = t_dealers.c_code AND tvendors.c_type = t_branchlovs.c_make_conv_sub AND tvendors.c_subtype = 'TIE' AND tvendors.c_firmcode = '" + loVelmera.gcFirmnumber + "' " + tcMainstring + lcFilterbybranch + " ";
                        break;
                    case 84:
                        // Same per-branch-and-dealer count as 54, plus a constant 'Y' column
                        // l_own_dlr.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt,'Y' AS l_own_dlr FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal.c_dealer = t_dealers.c_code GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring + " " + tcSubstring + " ";
                        break;
                    case 85:
                        // Counts non-cancelled t_recdeal_bkupb records of the firm.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM t_recdeal_bkupb, t_branchlovs, t_dealers WHERE t_recdeal_bkupb.c_branch = t_branchlovs.c_code AND t_recdeal_bkupb.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_recdeal_bkupb.l_cancel = 'F' GROUP BY t_branchlovs.c_desc, t_dealers.c_name " + tcMainstring;
                        break;
                    case 86:
                    case 87:
                        // Raw comparison: only 86 keeps dealers equal to TVENDORS.C_Compcode, and
                        // 87, -86 and -87 take the not-equal text.
                        if (tnAngleselection == 86)
                        {
                            lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_dealers.c_code = y_ld_recdeal.c_dealer AND t_recdeal.c_dealer = TVENDORS.C_Compcode " + lcFilterbybranch + tcMainstring;
                        }
                        else
                        {
                            lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_dealers.c_code = y_ld_recdeal.c_dealer AND t_recdeal.c_dealer <> TVENDORS.C_Compcode " + lcFilterbybranch + tcMainstring;
                        }
                        break;
                    case 88:
                        // Counts non-cancelled firm records; the branch fragment follows
                        // tcMainstring.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*) AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND y_ld_recdeal.l_cancel = 'F' " + tcMainstring + lcFilterbybranch + " ";
                        break;
                    case 89:
                        // The value of loVelmera.gnFinancialyear is spliced after "y_ld_recdeal."
                        // as a column name and compared with the string '20'; selector 89 keeps
                        // values below it and 90 keeps those at or above it. COUNT(*) * 1.00
                        // returns the count as a decimal.
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*)* 1.00 AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_dealers.c_code = y_ld_recdeal.c_dealer " + tcMainstring + " " + tcSubstring + " AND y_ld_recdeal." + loVelmera.gnFinancialyear + " < '20' GROUP BY t_branchlovs.c_desc,t_dealers.c_name";
                        lcBackend += " ";
                        // The order comes from gcReportorder as for 35 and 39. Because 89 is not
                        // excluded from the general step, that step then finds ORDER BY after the
                        // last ')' and adds only a space.
                        if (string.IsNullOrWhiteSpace(loVelmera.gcReportorder))
                        {
                            lcBackend += "ORDER BY branch_name ";
                        }
                        else if (loVelmera.gcReportorder.Trim() == "Y")
                        {
                            lcBackend += " ORDER BY branch_name, dealer_name ";
                        }
                        else
                        {
                            lcBackend += "ORDER BY t_branchlovs.c_desc,t_branchlovs.c_code,t_dealers.c_code ";
                        }
                        break;
                    case 90:
                        lcBackend = "SELECT t_branchlovs.c_desc AS branch_name, t_dealers.c_name AS dealer_name, COUNT (*)* 1.00 AS recpaidcnt FROM y_ld_recdeal, t_recdeal, t_branchlovs, t_dealers WHERE y_ld_recdeal.c_recno = t_recdeal.c_recno AND t_recdeal.c_branch = t_branchlovs.c_code AND y_ld_recdeal.c_firmcode = '" + loVelmera.gcFirmnumber + "' AND t_dealers.c_code = y_ld_recdeal.c_dealer " + tcMainstring + " " + tcSubstring + " AND y_ld_recdeal. " + loVelmera.gnFinancialyear + " >= '20' GROUP BY t_branchlovs.c_desc,t_dealers.c_name";
                        lcBackend += " ";
                        // A non-blank tcOrdercriteria is appended as given, and no other selector
                        // does this; otherwise gcReportorder, with null treated as empty, picks
                        // the order.
                        if (!string.IsNullOrWhiteSpace(tcOrdercriteria))
                        {
                            lcBackend = lcBackend + " " + tcOrdercriteria;
                        }
                        else if ((loVelmera.gcReportorder ?? "").Trim() == "Y")
                        {
                            lcBackend += " ORDER BY branch_name, dealer_name ";
                        }
                        else
                        {
                            lcBackend += "ORDER BY t_branchlovs.c_desc,t_branchlovs.c_code,t_dealers.c_code ";
                        }
                        break;
                    default:
                        // Selectors without a case build no query: lcBackend stays empty, and only
                        // what the ordering step adds reaches the adapter.
                        break;
                }

                // This switch uses the signed selector, so only 35 and 39 themselves skip it. -35
                // and -39 reach the default, where the ORDER BY already at the end keeps a second
                // one from being added.
                switch (tnAngleselection)
                {
                    case 35:
                    case 39:
                        break;
                    default:
                        // Adds an ORDER BY only when tcOrdercriteria is not null and the text has
                        // no ORDER BY after its last ')', meaning none at all or one only inside a
                        // subquery. Example: "select ... ) a GROUP BY x" has no ORDER BY (index
                        // -1), below the ')' index, so one is added, while "... GROUP BY x ORDER
                        // BY y" with no ')' after it is left alone. The search ignores case.
                        if (tcOrdercriteria != null && lcBackend.LastIndexOf("ORDER BY", StringComparison.OrdinalIgnoreCase) <= lcBackend.LastIndexOf(')'))
                        {
                            // A single space asks for branch and dealer name order, and an empty
                            // string for branch description, branch code and dealer name. Any
                            // other criteria adds only a space, so custom order text is applied by
                            // selector 90 alone.
                            switch (tcOrdercriteria)
                            {
                                case " ":
                                    lcBackend += "ORDER BY branch_name, dealer_name";
                                    break;
                                case "":
                                    lcBackend += "ORDER BY t_branchlovs.c_desc, t_branchlovs.c_code, t_dealers.c_name ";
                                    break;
                                default:
                                    lcBackend += " ";
                                    break;
                            }
                        }
                        else
                        {
                            // Null criteria or an ORDER BY already at the outer level leaves the
                            // order as built.
                            lcBackend += " ";
                        }
                        break;
                }

                // The adapter is stored on loVelmera, replacing any earlier one, so the caller can
                // reach it after the call. Because the connection is already open, Fill leaves it
                // open.
                loVelmera.moDataadapter = new OracleDataAdapter(lcBackend, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loTable);
                // Success status such as "OK: 12" for twelve rows; it is also set when the query
                // returns no rows, as "OK: 0".
                loVelmera.gcErrormessage = "OK: " + loTable.Rows.Count;
                // The table comes back with columns named by the query's aliases.
                return loTable;
            }
            catch (Exception ex) {
                // Reset so that a failed parse reports 0.
                lnErrorLine = 0;
                if ((System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, @"(?<=\:line ).*?")))
                {
                    if ((System.Text.RegularExpressions.Regex.Match(ex.StackTrace, @"(?<=\:line ).*?").Index > 0))
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace, @"(?<=\:line )\d+").Value, out lnErrorLine);
                    }
                }
                // The text starts with "File name: " followed by the exception message, then
                // "Method Name: getClientlisttable:line" and the figure.
                loVelmera.gcErrormessage = "File name: " + ex.Message + System.Environment.NewLine + "Method Name: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":line" + lnErrorLine;
                // The connection is closed on every exception, so the caller must reopen it;
                // otherwise the opening check returns null on the next call.
                if ((loVelmera.gcConn.State == ConnectionState.Open))
                {
                    loVelmera.gcConn.Close();
                }
                // Logs the method label, stack trace, composed message, firm number, user id
                // joined directly to the login address, and lcBackend. lcBackend holds the SQL as
                // far as it was built and is still empty if the failure came before the main
                // switch.
                loVelmera.WriteToErrorLog("Method : getClientlisttable", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcBackend);
                // Null tells the caller to read gcErrormessage for the reason.
                return null;
            }
        }

    }
}
