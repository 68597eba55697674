/*
 * Builds and runs a single Oracle query that gathers transaction rows with trxid 'CHP' from four
 * sources (ac_tran twice, ac_tranh and ac_trans) and returns them as one DataTable ordered by
 * blv_policyno. Table names are suffixed with loVelmera.gcFirmnumber, so every table belongs to
 * the firm currently set on the shared object. Before the query text is built, branch and
 * sub-branch filter fragments are assembled from loVelmera flags and arrays, with their values
 * collected as named Oracle parameters. After the fill, the gross, obs, monthlychargest and depind
 * columns of each row are rewritten as trimmed text. Every exit path reports through
 * loVelmera.gcErrormessage, and the shared connection is closed on success and on error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
using Velmera;
using Microsoft.VisualBasic;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace quavalor
{
    public partial class dalderia
    {
        #region  select query

        /// <summary>
        /// Returns the filled table on success, or null when the connection is not open, when a
        /// 64-bit OS runs a 32-bit process, or when any exception is thrown. tcClientcode is bound
        /// to :clientcode in every union branch. tdEnddate is the upper transaction-date bound for
        /// all four branches. loVelmera supplies the connection, the firm suffix, the branch
        /// settings, the financial year and the error-message slot.
        /// </summary>
        public DataTable ReverseBankentries(string tcClientcode, ldclasslibrary loVelmera, DateTime tdEnddate)
        {
            // Declared before the try block and set to empty so the catch block can always pass it
            // to WriteToErrorLog. If the failure happens before the query is built, the logged SQL
            // is empty.
            string lcSqlstring = "";
            string lcBranchstring;
            string lcSubbranchstring;
            int lnBranchcount;

            // Single result holder, so every branch reaches the one return at the end. It is null
            // on each failure path.
            DataTable dt;

            string lcGross;
            string lcObs;
            string lcChkst;
            string lcDepind;



            // lnCounter walks the sub-branch arrays while the filter text is built. lnBalounter
            // walks the result rows during post-processing.
            int lnCounter, lnBalounter;

            // Replaced by a fresh DataTable before the fill, so this first instance is never
            // returned.
            DataTable dt_Record = new DataTable();
            // Collects the subho and subbr parameters while the filter strings are built. They are
            // added to the command after :clientcode, and because binding is by name, that order
            // does not affect which value goes to which placeholder.
            var loParameters = new List<OracleParameter>();

            try
            {
                // The connection must already be open when the method is called. It does not open
                // it itself, and this early return leaves the connection as it is.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Not able to connect Connection database";
                    dt = null;
                    return dt;
                }

                // A 32-bit process on a 64-bit OS is rejected before any query work. In that case
                // the connection is closed and null is returned.
                if (Environment.Is64BitOperatingSystem == true)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "Apps Properties are not with AnyCPU";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        dt = null;
                        return dt;
                    }
                }

                // Both fragments start empty, so when none of the branch conditions below apply
                // they add nothing to the SQL text.
                lcBranchstring = "";
                lcSubbranchstring = "";


                // Branch filtering is built only when gcBranchid starts with "e". An empty
                // gcBranchid makes Substring(0, 1) throw ArgumentOutOfRangeException, which lands
                // in the catch block and returns null.
                if ((loVelmera.gcBranchid.Substring(0, 1) ?? "") == ("e" ?? ""))
                {
                    if ((loVelmera.gcBranchid ?? "") != ("HO" ?? ""))
                    {
                        // When gnSubho is 1, the filter uses the gaSubbranchho list. Otherwise it
                        // falls back to the single gcBranchcode bind.
                        if (loVelmera.gnSubho == 1)
                        {
                            lnBranchcount = 1;
                            lcBranchstring = " and b.lv_agbra suffix in ('X',null,' ','E',";
                            // Each element becomes its own parameter named by index, so
                            // gaSubbranchho = {"A","B"} binds subho0 = "A" and subho1 = "B". The
                            // matching :subho0 and :subho1 placeholders are written into
                            // lcBranchstring.
                            for (lnCounter = 0; lnCounter <= (loVelmera.gaSubbranchho.Length - 1); lnCounter++)
                            {
                                loParameters.Add(new OracleParameter("subho" + lnCounter, loVelmera.gaSubbranchho[lnCounter]));
                                lcBranchstring = lcBranchstring + ":subho" + lnCounter + ",";
                                // Looks one element ahead. For a one-element array the test 0 + 1
                                // <= 0 fails, so nothing more is appended after :subho0.
                                if (lnCounter + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if ((loVelmera.gaSubbranchho[lnCounter + 1].Trim() ?? "") != (string.Empty ?? ""))
                                    {
                                        lcBranchstring = lcBranchstring + ",";
                                    }
                                    else
                                    {
                                        // The first blank element after the current one ends the
                                        // list. That blank element is never bound, and neither is
                                        // anything after it.
                                        lcBranchstring = lcBranchstring + "'" + "'";
                                        break;
                                    }
                                }
                            }


                            // The sub-branch fragment is built only when at least one of these
                            // eight filter flags equals 1. When none is set, lcSubbranchstring
                            // stays empty.
                            if ((loVelmera.gnFamilyfilter == 1) || (loVelmera.gnSubFamilyfilter == 1) || (loVelmera.gnDealerfilter == 1) || (loVelmera.gnTeamleaderfilter == 1) || (loVelmera.gnIntroducerfilter == 1) || (loVelmera.gnRelationshipfilter == 1) || (loVelmera.gnCurDealerfilter == 1) || (loVelmera.gnCrossdealerfilter == 1))
                            {
                                lcSubbranchstring += " and b.lv_agbra suffix in ('X',null,' ','E',";
                                // Mirrors the gaSubbranchho loop: parameters are named subbr0,
                                // subbr1 and so on, and the same look-ahead stops at the first
                                // blank element.
                                for (lnCounter = 0; lnCounter <= (loVelmera.gaSubbranchcode.Length - 1); lnCounter++)
                                {
                                    loParameters.Add(new OracleParameter("subbr" + lnCounter, loVelmera.gaSubbranchcode[lnCounter]));
                                    // Only the first set flag in this chain decides the column, in
                                    // this order: family, sub-family, dealer, current dealer,
                                    // cross dealer, team leader, introducer, and then src_relmgr.
                                    // For example, with both gnDealerfilter and gnTeamleaderfilter
                                    // set, agb.introducerb is used.
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcSubbranchstring = lcSubbranchstring + " and agb.dsmf = :subbr" + lnCounter + ",";
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcSubbranchstring = lcSubbranchstring + " and agb.intfrb_id = :subbr" + lnCounter + ",";
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcSubbranchstring = lcSubbranchstring + " and agb.introducerb = :subbr" + lnCounter + ",";
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcSubbranchstring = lcSubbranchstring + " and la.lv_teamleader = :subbr" + lnCounter + ",";
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        // The cross-dealer case compares the same :subbrN
                                        // placeholder against both agb.introducerb and agb.dsmf
                                        // inside one parenthesised OR. Because binding is by name,
                                        // one parameter serves both places.
                                        lcSubbranchstring = lcSubbranchstring + " and (agb.introducerb = :subbr" + lnCounter + " or agb.dsmf=:subbr" + lnCounter + ")";
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcSubbranchstring = lcSubbranchstring + " and aea.tl = :subbr" + lnCounter + ",";
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcSubbranchstring = lcSubbranchstring + " and agb.fsm = :subbr" + lnCounter + ",";
                                    }
                                    else
                                    {
                                        // Reached only when none of the earlier flags is 1. Since
                                        // the outer check required some flag, this covers
                                        // gnRelationshipfilter alone.
                                        lcSubbranchstring = lcSubbranchstring + " and src_relmgr = :subbr" + lnCounter + ",";
                                    }
                                    if (lnCounter + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if ((loVelmera.gaSubbranchcode[lnCounter + 1].Trim() ?? "") != (string.Empty ?? ""))
                                        {
                                            lcSubbranchstring = lcSubbranchstring + ",";
                                        }
                                        else
                                        {
                                            lcSubbranchstring = lcSubbranchstring + "'" + "'";
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without gnSubho, the filter matches one branch exactly, using
                            // gcBranchcode bound as :branchcode.
                            loParameters.Add(new OracleParameter("branchcode", loVelmera.gcBranchcode));
                            lcBranchstring = " and b.lv_agbra = :branchcode";
                        }
                    }
                }
                dt_Record = new DataTable();




                lcSqlstring = string.Empty;

                // First union branch: ac_tran rows. It is the only branch that keeps the lv_vbcat
                // exclusion active, and it appends neither lcBranchstring nor lcSubbranchstring.
                lcSqlstring += " select distinct " + "\r\n";
                lcSqlstring += " ld.lv_name1${CANDIDATE}, " + "\r\n";
                lcSqlstring += " bab.blv_policyno, " + "\r\n";
                lcSqlstring += " la.lv_entdt, " + "\r\n";
                lcSqlstring += " la.lv_recpt, " + "\r\n";
                lcSqlstring += " blm.blv_loanact, " + "\r\n";
                lcSqlstring += " bab.blv_trandt, " + "\r\n";
                lcSqlstring += " bab.blv_docno, " + "\r\n";
                lcSqlstring += " bab.blv_tagact, " + "\r\n";
                lcSqlstring += " bab.blv_tamt, " + "\r\n";
                lcSqlstring += " bab.blv_tagact, " + "\r\n";
                lcSqlstring += " bab.blv_chart, " + "\r\n";
                lcSqlstring += " bab.blv_reference, " + "\r\n";
                lcSqlstring += " bab.blv_remark, " + "\r\n";
                lcSqlstring += " bab.blv_transacc, " + "\r\n";
                lcSqlstring += " bvtpb.bv_occutyp ,aea.lv_name1 " + "\r\n";
                // The firm number is spliced in both as the selected expression and as the table
                // suffix. The lookups key on src_bcat, src_vbcat and src_relmgr, and nvl turns a
                // null key into '#' before it is compared with lv_agbra.
                lcSqlstring += ", (select " + loVelmera.gcFirmnumber;
                lcSqlstring += " from sw_agbran" + loVelmera.gcFirmnumber;
                lcSqlstring += " where lv_agbra = src_bcat ) as grandparent " + "\r\n";
                lcSqlstring += ", (select " + loVelmera.gcFirmnumber;
                lcSqlstring += " from sw_agbran" + loVelmera.gcFirmnumber;
                lcSqlstring += " where lv_agbra = nvl(src_vbcat,'#')) as parent " + "\r\n";
                lcSqlstring += ",(select " + loVelmera.gcFirmnumber;
                lcSqlstring += "  from sw_agbran" + loVelmera.gcFirmnumber;
                lcSqlstring += "  where lv_agbra = nvl(src_relmgr,'#')) as child" + "\r\n";


                // Each CASE takes the first-, second- or third-instalment column according to
                // whichever int1/int2/int3 flag is 1, checked in that order. When no flag is set,
                // gross falls back to blm_sys_totpremium, depind to blm_dep1, and obs and
                // monthlychargest to 0.
                lcSqlstring += ", (case when int1_gross = 1 then bgi.blm_efundamt " + "\r\n";
                lcSqlstring += "        when int2_gross = 1 then bgi.blm_2ndefundamt " + "\r\n";
                lcSqlstring += "        when int3_gross = 1 then bgi.blm_3rdefundamt else bgi.blm_sys_totpremium end) gross " + "\r\n";
                lcSqlstring += ",(case	when int1_obs = 1 then bgi.blm_edebcrdamt " + "\r\n";
                lcSqlstring += "	    when int2_obs = 1 then bgi.blm_2ndedebcrdamt " + "\r\n";
                lcSqlstring += "	    when int3_obs = 1 then bgi.blm_3rdedebcrdamt else 0 end) obs " + "\r\n";
                lcSqlstring += ",(case	when int1_chst = 1 then bgi.blm_ecsttaxamt " + "\r\n";
                lcSqlstring += "	    when int2_chst = 1 then bgi.blm_2ndecsttaxamt " + "\r\n";
                lcSqlstring += "	    when int3_chst = 1 then bgi.blm_3rdecsttaxamt else 0 end) monthlychargest " + "\r\n";
                lcSqlstring += ",(case 	when int1_depind = 1 then bgi.blm_blearndep " + "\r\n";
                lcSqlstring += "	    when int2_depind = 1 then bgi.blm_2ndblearndep " + "\r\n";
                lcSqlstring += "	    when int3_depind = 1 then bgi.blm_3rdblearndep else bgi.blm_dep1 end) depind" + "\r\n";
                // bab, bam, bal and bab1 are inner joins, so a transaction row appears only if its
                // master, assured and case-details rows exist. Every later join is outer and can
                // leave its columns null.
                lcSqlstring += " from ac_tran" + loVelmera.gcFirmnumber + " bab " + "\r\n";
                lcSqlstring += " inner join lvmaster" + loVelmera.gcFirmnumber + " bam on (bam.lv$obkey = bab.lv$parent$gkey) " + "\r\n";
                lcSqlstring += " inner join lvassured" + loVelmera.gcFirmnumber + " bal on (bal.lv$obkey = bam.lv$ape$gkey) " + "\r\n";
                lcSqlstring += " inner join lv$case$details" + loVelmera.gcFirmnumber + " bab1 on (bab1.lv$parent$gkey = bab.lv$obkey) " + "\r\n";
                lcSqlstring += " left outer join acmloanmast" + loVelmera.gcFirmnumber + " blm on (blm.lv_Policyno = bab.blv_policyno)" + "\r\n";
                lcSqlstring += " left join lapplication" + loVelmera.gcFirmnumber + " la on blm.lv_policyno=la.lv_appno" + "\r\n";
                lcSqlstring += " left join bv_testprd" + loVelmera.gcFirmnumber + " bvtpb on bab1.lv_prdtcde=bvtpb.lv_prdtcde" + "\r\n";
                lcSqlstring += " left join lv_partmast" + loVelmera.gcFirmnumber + " ld on ld.lv_agccde=bal.lv_agccde " + "\r\n";
                lcSqlstring += " left join sw_agent" + loVelmera.gcFirmnumber + "  aea on la.lv_ssmstatus=aea.lv_ssmstatus ";
                lcSqlstring += " left join bv_testplt" + loVelmera.gcFirmnumber + "  bvp1 on bal.bv_branch=bvp1.bv_branch and bam.bv_plantype = bvp1.bv_plantype" + "\r\n";
                lcSqlstring += " left outer join agb_misuw" + loVelmera.gcFirmnumber + " agb on bal.blv_agbagent=agb.lv_agbagent " + "\r\n";
                // agt matches only the agent period whose lvf_bkest..lvf_bkeed range contains the
                // transaction date.
                lcSqlstring += " LEFT OUTER JOIN agb_temp" + loVelmera.gcFirmnumber + " agt on bal.blv_agbagent=agt.lv_agbagent and bab.blv_trandt between agt.lvf_bkest and agt.lvf_bkeed" + "\r\n";
                lcSqlstring += " left join sw_agbran" + loVelmera.gcFirmnumber + " src on (agb.lv_agbran = src.lv_agbra) " + "\r\n";
                // The derived table aea1 maps plan type to branch and underwriting values, with
                // distinct reducing repeated bl_midbr rows. It is joined on plan type alone.
                lcSqlstring += " left join(select distinct bx.blv_plnlty bv_branch,bx.blv_plntype bv_plantype,bx.blv_plntype lv_testplan, bx.blm_vstall blv_underwrite from bl_midbr" + loVelmera.gcFirmnumber + " bx) aea1 on bam.bv_plantype = aea1.bv_plantype" + "\r\n";
                // bgi matches aea1 on plan type and underwriting, and on branch through any of the
                // three OR'd comparisons.
                lcSqlstring += "left outer JOIN bl_midint" + loVelmera.gcFirmnumber + " bgi ON bgi.bv_plantype = aea1.lv_testplan and (bgi.bv_branch = aea1.bv_branch or bgi.bv_branch||'%' = aea1.bv_branch|| '%'  or bgi.bv_branch||'%' = '%' || aea1.bv_branch ) and aea1.blv_underwrite = bgi.bv_underwrite " + "\r\n";
                // When lv_ortype is 'LA', 'CI', 'HE' or null, the CASE compares las.lv_code with
                // itself, so any lv_selmast row for the :clientcode entity joins. Otherwise
                // lv_code must equal lv_ortype.
                lcSqlstring += " left join lv_selmast" + loVelmera.gcFirmnumber + " las on las.lv_code=(case when bam.lv_ortype in ('LA','CI','HE') or bam.lv_ortype is null then las.lv_code else bam.lv_ortype end) and las.lv_entity=:clientcode  " + "\r\n";
                lcSqlstring += " left outer join ac_prd" + loVelmera.gcFirmnumber + " acp on acp.lv_prdpfx=bab.blvb_prdpfx and acp.lv_prdser=bab.blvb_prdser " + "\r\n";
                lcSqlstring += " left outer join sw_agbran" + loVelmera.gcFirmnumber + " sad on src.lv_agbra=sad.lv_agbra" + "\r\n";

                // The end date is written into the text as a dd-MMM-yy literal rather than bound
                // as a parameter. The same construction is repeated in every branch.
                lcSqlstring += " where bab.blv_trandt <= " + "DALDERIA_REPLACE" + tdEnddate.ToString("dd-MMM-yy") + "DALDERIA_REPLACE" + "\r\n";
                // Drops rows whose lv$obkey belongs to a 'CHD' transaction keyed by docno, trxid,
                // seqno and entity, where that concatenated key is found among negative-amount
                // 'CHQ' rows.
                lcSqlstring += " and bab.lv$obkey not in (select lv$obkey from ac_tran" + loVelmera.gcFirmnumber + " where blv_docno||blv_trxid||blv_seqno||lv$entity in" + "\r\n";
                lcSqlstring += "(select blv_docno||blv_trxid||blv_seqno||lv$entity from ac_tran" + loVelmera.gcFirmnumber + " where blv_tamt < 0 " + "\r\n";
                lcSqlstring += " And blv_trxid ='CHQ'" + "\r\n";
                lcSqlstring += " group by blv_docno||blv_trxid||blv_seqno||lv$entity" + "\r\n";
                lcSqlstring += ") And blv_trxid = 'CHD')" + "\r\n";
                // bq_int_date is unqualified, so Oracle resolves it from whichever joined table
                // has that column.
                lcSqlstring += " and bq_int_date < bab.blv_trandt" + "\r\n";
                lcSqlstring += " and bab.lv_voidirg <> 'V' " + "\r\n";
                lcSqlstring += " and upper(bab.blv_trxid) = 'CHP' " + "\r\n";
                lcSqlstring += " --And  nvl(src.lv_vbcat. '') <>'BBKLUMPUR (FWD PRU AFWM)' " + "\r\n";
                // Keeps a row unless both src and sad carry the named lv_vbcat value. In that case
                // the whole condition fails and the row is dropped.
                lcSqlstring += " And (  nvl(src.lv_vbcat,'') <>'BBKLUMPUR (FWD PRU AFWM)' OR nvl(sad.lv_vbcat,'') <>'BBKLUMPUR (FWD PRU AFWM)') " + "\r\n";

                // The lower date bound starts at month text "01" for receipt codes '11' and '108'
                // and at "07" otherwise, joined with gnFinancialyear.
                lcSqlstring += " and case when la.lv_recpt in ('11','108') then bab.blv_trandt >= " + "DALDERIA_REPLACE" + "01" + "-" + loVelmera.gnFinancialyear + "-1', 'dd-mm-rrrr') " + "\r\n";
                lcSqlstring += "else bab.blv_trandt >= " + "DALDERIA_REPLACE" + "07" + "-" + loVelmera.gnFinancialyear + "-1', 'dd-mm-rrrr') end" + "\r\n";





                // union all keeps rows that appear in more than one branch. The distinct keyword
                // only removes duplicates within each select.
                lcSqlstring += " union all" + "\r\n";


                // Second branch: the same ac_tran select as the first, except that the vbcat
                // exclusion is commented out, src.lv_janym = 'N' is required, and lcBranchstring
                // is appended.
                lcSqlstring += " select distinct " + "\r\n";
                lcSqlstring += " ld.lv_name1${CANDIDATE}, " + "\r\n";
                lcSqlstring += " bab.blv_policyno, " + "\r\n";
                lcSqlstring += " la.lv_entdt, " + "\r\n";
                lcSqlstring += " la.lv_recpt, " + "\r\n";
                lcSqlstring += " blm.blv_loanact, " + "\r\n";
                lcSqlstring += " bab.blv_trandt, " + "\r\n";
                lcSqlstring += " bab.blv_docno, " + "\r\n";
                lcSqlstring += " bab.blv_tagact, " + "\r\n";
                lcSqlstring += " bab.blv_tamt, " + "\r\n";
                lcSqlstring += " bab.blv_tagact, " + "\r\n";
                lcSqlstring += " bab.blv_chart, " + "\r\n";
                lcSqlstring += " bab.blv_reference, " + "\r\n";
                lcSqlstring += " bab.blv_remark, " + "\r\n";
                lcSqlstring += " bab.blv_transacc, " + "\r\n";
                lcSqlstring += " bvtpb.bv_occutyp , aea.lv_name1 " + "\r\n";
                lcSqlstring += " ,(select " + loVelmera.gcFirmnumber;
                lcSqlstring += " from sw_agbran" + loVelmera.gcFirmnumber;
                lcSqlstring += " where lv_agbra = src_bcat ) as grandparent " + "\r\n";
                lcSqlstring += " ,(select " + loVelmera.gcFirmnumber;
                lcSqlstring += " from sw_agbran" + loVelmera.gcFirmnumber;
                lcSqlstring += " where lv_agbra = nvl(src_vbcat,'#')) as parent " + "\r\n";
                lcSqlstring += " ,(select " + loVelmera.gcFirmnumber;
                lcSqlstring += "  from sw_agbran" + loVelmera.gcFirmnumber;
                lcSqlstring += "  where lv_agbra = nvl(src_relmgr,'#')) as child" + "\r\n";


                lcSqlstring += ", (case when int1_gross = 1 then bgi.blm_efundamt " + "\r\n";
                lcSqlstring += "        when int2_gross = 1 then bgi.blm_2ndefundamt " + "\r\n";
                lcSqlstring += "        when int3_gross = 1 then bgi.blm_3rdefundamt else bgi.blm_sys_totpremium end) gross " + "\r\n";
                lcSqlstring += ",(case	when int1_obs = 1 then bgi.blm_edebcrdamt " + "\r\n";
                lcSqlstring += "	    when int2_obs = 1 then bgi.blm_2ndedebcrdamt " + "\r\n";
                lcSqlstring += "	    when int3_obs = 1 then bgi.blm_3rdedebcrdamt else 0 end) obs " + "\r\n";
                lcSqlstring += ",(case	when int1_chst = 1 then bgi.blm_ecsttaxamt " + "\r\n";
                lcSqlstring += "	    when int2_chst = 1 then bgi.blm_2ndecsttaxamt " + "\r\n";
                lcSqlstring += "	    when int3_chst = 1 then bgi.blm_3rdecsttaxamt else 0 end) monthlychargest " + "\r\n";
                lcSqlstring += ",(case 	when int1_depind = 1 then bgi.blm_blearndep " + "\r\n";
                lcSqlstring += "	    when int2_depind = 1 then bgi.blm_2ndblearndep " + "\r\n";
                lcSqlstring += "	    when int3_depind = 1 then bgi.blm_3rdblearndep else bgi.blm_dep1 end) depind" + "\r\n";
                lcSqlstring += " from ac_tran" + loVelmera.gcFirmnumber + " bab " + "\r\n";
                lcSqlstring += " inner join lvmaster" + loVelmera.gcFirmnumber + " bam on (bam.lv$obkey = bab.lv$parent$gkey) " + "\r\n";
                lcSqlstring += " inner join lvassured" + loVelmera.gcFirmnumber + " bal on (bal.lv$obkey = bam.lv$ape$gkey) " + "\r\n";
                lcSqlstring += " inner join lv$case$details" + loVelmera.gcFirmnumber + " bab1 on (bab1.lv$parent$gkey = bab.lv$obkey) " + "\r\n";
                lcSqlstring += " left outer join acmloanmast" + loVelmera.gcFirmnumber + " blm on (blm.lv_Policyno = bab.blv_policyno)" + "\r\n";
                lcSqlstring += " left join lapplication" + loVelmera.gcFirmnumber + " la on blm.lv_policyno=la.lv_appno" + "\r\n";
                lcSqlstring += " left join bv_testprd" + loVelmera.gcFirmnumber + " bvtpb on bab1.lv_prdtcde=bvtpb.lv_prdtcde" + "\r\n";
                lcSqlstring += " left join lv_partmast" + loVelmera.gcFirmnumber + " ld on ld.lv_agccde=bal.lv_agccde " + "\r\n";
                lcSqlstring += " left join sw_agent" + loVelmera.gcFirmnumber + "  aea on la.lv_ssmstatus=aea.lv_ssmstatus ";
                lcSqlstring += " left join bv_testplt" + loVelmera.gcFirmnumber + "  bvp1 on bal.bv_branch=bvp1.bv_branch and bam.bv_plantype = bvp1.bv_plantype" + "\r\n";
                lcSqlstring += " left outer join agb_misuw" + loVelmera.gcFirmnumber + " agb on bal.blv_agbagent=agb.lv_agbagent " + "\r\n";
                lcSqlstring += " LEFT OUTER JOIN agb_temp" + loVelmera.gcFirmnumber + " agt on bal.blv_agbagent=agt.lv_agbagent and bab.blv_trandt between agt.lvf_bkest and agt.lvf_bkeed" + "\r\n";
                lcSqlstring += " left join sw_agbran" + loVelmera.gcFirmnumber + " src on (agb.lv_agbran = src.lv_agbra) " + "\r\n";
                lcSqlstring += " left join(select distinct bx.blv_plnlty bv_branch,bx.blv_plntype bv_plantype,bx.blv_plntype lv_testplan, bx.blm_vstall blv_underwrite from bl_midbr" + loVelmera.gcFirmnumber + " bx) aea1 on bam.bv_plantype = aea1.bv_plantype" + "\r\n";
                lcSqlstring += "left outer JOIN bl_midint" + loVelmera.gcFirmnumber + " bgi ON bgi.bv_plantype = aea1.lv_testplan and (bgi.bv_branch = aea1.bv_branch or bgi.bv_branch||'%' = aea1.bv_branch|| '%'  or bgi.bv_branch||'%' = '%' || aea1.bv_branch ) and aea1.blv_underwrite = bgi.bv_underwrite " + "\r\n";
                lcSqlstring += " left join lv_selmast" + loVelmera.gcFirmnumber + " las on las.lv_code=(case when bam.lv_ortype in ('LA','CI','HE') or bam.lv_ortype is null then las.lv_code else bam.lv_ortype end) and las.lv_entity=:clientcode  " + "\r\n";
                lcSqlstring += " left outer join ac_prd" + loVelmera.gcFirmnumber + " acp on acp.lv_prdpfx=bab.blvb_prdpfx and acp.lv_prdser=bab.blvb_prdser " + "\r\n";
                lcSqlstring += " left outer join sw_agbran" + loVelmera.gcFirmnumber + " sad on src.lv_agbra=sad.lv_agbra" + "\r\n";

                lcSqlstring += " where bab.blv_trandt <= " + "DALDERIA_REPLACE" + tdEnddate.ToString("dd-MMM-yy") + "DALDERIA_REPLACE" + "\r\n";
                lcSqlstring += " and bab.lv$obkey not in (select lv$obkey from ac_tran" + loVelmera.gcFirmnumber + " where blv_docno||blv_trxid||blv_seqno||lv$entity in" + "\r\n";
                lcSqlstring += "(select blv_docno||blv_trxid||blv_seqno||lv$entity from ac_tran" + loVelmera.gcFirmnumber + " where blv_tamt < 0 " + "\r\n";
                lcSqlstring += " And blv_trxid ='CHQ'" + "\r\n";
                lcSqlstring += " group by blv_docno||blv_trxid||blv_seqno||lv$entity" + "\r\n";
                lcSqlstring += ") And blv_trxid = 'CHD')" + "\r\n";
                lcSqlstring += " and bq_int_date < bab.blv_trandt" + "\r\n";
                lcSqlstring += " and bab.lv_voidirg <> 'V' " + "\r\n";
                lcSqlstring += " and upper(bab.blv_trxid) = 'CHP' " + "\r\n";
                lcSqlstring += " --And  nvl(src.lv_vbcat. '') <>'BBKLUMPUR (FWD PRU AFWM)' " + "\r\n";
                lcSqlstring += " --And (  nvl(src.lv_vbcat,'') <>'BBKLUMPUR (FWD PRU AFWM)' OR nvl(sad.lv_vbcat,'') <>'BBKLUMPUR (FWD PRU AFWM)') " + "\r\n";
                // src comes from a left join, so rows without a matching sw_agbran row have a null
                // lv_janym and fail this equality.
                lcSqlstring += "  And src.lv_janym = 'N' " + "\r\n";

                lcSqlstring += " and  case when la.lv_recpt in ('11','108') then bab.blv_trandt >= " + "DALDERIA_REPLACE" + "01" + "-" + loVelmera.gnFinancialyear + "-1', 'dd-mm-rrrr') " + "\r\n";
                lcSqlstring += " else bab.blv_trandt >= " + "DALDERIA_REPLACE" + "07" + "-" + loVelmera.gnFinancialyear + "-1', 'dd-mm-rrrr') end" + "\r\n";
                // Empty unless the branch-id conditions above produced a filter. It is appended
                // only to this branch and the fourth one.
                lcSqlstring += lcBranchstring + "\r\n";

                lcSqlstring += " union all" + "\r\n";

                // Third branch reads ac_tranh without distinct. It selects blv_polnoaccac in the
                // position where the other branches select blv_policyno, so the union's column
                // name still comes from the first branch.
                lcSqlstring += " select" + "\r\n";
                lcSqlstring += " ld.lv_name1${CANDIDATE}," + "\r\n";
                lcSqlstring += " bab.blv_polnoaccac," + "\r\n";
                lcSqlstring += " la.lv_entdt," + "\r\n";
                lcSqlstring += " la.lv_recpt," + "\r\n";
                lcSqlstring += " blm.blv_loanact," + "\r\n";
                lcSqlstring += " bab.blv_trandt," + "\r\n";
                lcSqlstring += " bab.blv_docno," + "\r\n";
                lcSqlstring += " bab.blv_tagact," + "\r\n";
                lcSqlstring += " bab.blv_tamt," + "\r\n";
                lcSqlstring += " bab.blv_tagact," + "\r\n";
                lcSqlstring += " bab.blv_chart," + "\r\n";
                lcSqlstring += " bab.blv_reference," + "\r\n";
                lcSqlstring += " bab.blv_remark," + "\r\n";
                lcSqlstring += " bab.blv_transacc," + "\r\n";
                lcSqlstring += " bvtpb.bv_occutyp, aea.lv_name1 " + "\r\n";
                lcSqlstring += " ,(select " + loVelmera.gcFirmnumber;
                lcSqlstring += " from sw_agbran" + loVelmera.gcFirmnumber;
                lcSqlstring += " where lv_agbra = src_bcat ) as grandparent " + "\r\n";
                lcSqlstring += " ,(select " + loVelmera.gcFirmnumber;
                lcSqlstring += " from sw_agbran" + loVelmera.gcFirmnumber;
                lcSqlstring += " where lv_agbra = nvl(src_vbcat,'#')) as parent " + "\r\n";
                lcSqlstring += " ,(select " + loVelmera.gcFirmnumber;
                lcSqlstring += "  from sw_agbran" + loVelmera.gcFirmnumber;
                lcSqlstring += "  where lv_agbra = nvl(src_relmgr,'#')) as child" + "\r\n";

                lcSqlstring += ", (case when int1_gross = 1 then bgi.blm_efundamt " + "\r\n";
                lcSqlstring += "        when int2_gross = 1 then bgi.blm_2ndefundamt " + "\r\n";
                lcSqlstring += "        when int3_gross = 1 then bgi.blm_3rdefundamt else bgi.blm_sys_totpremium end) gross " + "\r\n";
                lcSqlstring += ",(case	when int1_obs = 1 then bgi.blm_edebcrdamt " + "\r\n";
                lcSqlstring += "	    when int2_obs = 1 then bgi.blm_2ndedebcrdamt " + "\r\n";
                lcSqlstring += "	    when int3_obs = 1 then bgi.blm_3rdedebcrdamt else 0 end) obs " + "\r\n";
                lcSqlstring += ",(case	when int1_chst = 1 then bgi.blm_ecsttaxamt " + "\r\n";
                lcSqlstring += "	    when int2_chst = 1 then bgi.blm_2ndecsttaxamt " + "\r\n";
                lcSqlstring += "	    when int3_chst = 1 then bgi.blm_3rdecsttaxamt else 0 end) monthlychargest " + "\r\n";
                lcSqlstring += ",(case 	when int1_depind = 1 then bgi.blm_blearndep " + "\r\n";
                lcSqlstring += "	    when int2_depind = 1 then bgi.blm_2ndblearndep " + "\r\n";
                lcSqlstring += "	    when int3_depind = 1 then bgi.blm_3rdblearndep else bgi.blm_dep1 end) depind" + "\r\n";
                lcSqlstring += "from ac_tranh" + loVelmera.gcFirmnumber + " bab" + "\r\n";
                lcSqlstring += "inner join lvmaster" + loVelmera.gcFirmnumber + " bam on(bam.lv$obkey = bab.lv$parent$gkey) " + "\r\n";
                lcSqlstring += "inner join lvassured" + loVelmera.gcFirmnumber + " bal on(bal.lv$obkey = bam.lv$ape$gkey) " + "\r\n";
                lcSqlstring += "inner join lv$case$details" + loVelmera.gcFirmnumber + " bab1 on(bab1.lv$parent$gkey = bab.lv$obkey) " + "\r\n";
                lcSqlstring += "left outer join acmloanmast" + loVelmera.gcFirmnumber + " blm on(blm.lv_Policyno = bab.blv_policyno)" + "\r\n";
                lcSqlstring += "left join lapplication" + loVelmera.gcFirmnumber + " la on blm.lv_policyno=la.lv_appno " + "\r\n";
                lcSqlstring += "left join bv_testprd" + loVelmera.gcFirmnumber + " bvtpb on bab1.lv_prdtcde=bvtpb.lv_prdtcde" + "\r\n";
                lcSqlstring += "left join lv_partmast" + loVelmera.gcFirmnumber + " ld on ld.lv_agccde=bal.lv_agccde " + "\r\n";
                lcSqlstring += " left join sw_agent" + loVelmera.gcFirmnumber + "  aea on la.lv_ssmstatus=aea.lv_ssmstatus  ";
                lcSqlstring += "left join bv_testplt" + loVelmera.gcFirmnumber + "  bvp1 on bal.bv_branch=bvp1.bv_branch and bam.bv_plantype = bvp1.bv_plantype" + "\r\n";
                lcSqlstring += " left outer join agb_misuw" + loVelmera.gcFirmnumber + " agb on bal.blv_agbagent=agb.lv_agbagent " + "\r\n";
                lcSqlstring += "LEFT OUTER JOIN agb_temp" + loVelmera.gcFirmnumber + " agt on bal.blv_agbagent=agt.lv_agbagent and bab.blv_trandt between agt.lvf_bkest and agt.lvf_bkeed" + "\r\n";
                lcSqlstring += "left join sw_agbran" + loVelmera.gcFirmnumber + " src on (agb.lv_agbran = src.lv_agbra) " + "\r\n";
                lcSqlstring += "left join(select distinct bx.blv_plnlty bv_branch,bx.blv_plntype bv_plantype,bx.blv_plntype lv_testplan, bx.blm_vstall blv_underwrite from bl_midbr" + loVelmera.gcFirmnumber + " bx) aea1 on bam.bv_plantype = aea1.bv_plantype" + "\r\n";
                lcSqlstring += "left outer JOIN bl_midint" + loVelmera.gcFirmnumber + " bgi ON bgi.bv_plantype = aea1.lv_testplan and (bgi.bv_branch = aea1.bv_branch or bgi.bv_branch||'%' = aea1.bv_branch|| '%'  or bgi.bv_branch||'%' = '%' || aea1.bv_branch ) and aea1.blv_underwrite = bgi.bv_underwrite " + "\r\n";
                lcSqlstring += "left join lv_selmast" + loVelmera.gcFirmnumber + " las on las.lv_code=(case when bam.lv_ortype in('LA', 'CI', 'HE') or bam.lv_ortype is null then las.lv_code else bam.lv_ortype end) and las.lv_entity=:clientcode " + "\r\n";
                lcSqlstring += "left outer join ac_prd" + loVelmera.gcFirmnumber + " acp on acp.lv_prdpfx=bab.blvb_prdpfx and acp.lv_prdser=bab.blvb_prdser " + "\r\n";
                lcSqlstring += "left outer join sw_agbran" + loVelmera.gcFirmnumber + " sad on src.lv_agbra=sad.lv_agbra" + "\r\n";

                // Excludes rows whose policy, date, document and entity key matches a group of
                // negative non-'CHP' ac_trans rows whose blv_tagact sum is 0. This branch has no
                // void or lower-date condition, and it ends with lcSubbranchstring.
                lcSqlstring += "where bab.blv_trandt <=" + "DALDERIA_REPLACE" + tdEnddate.ToString("dd-MMM-yy") + "DALDERIA_REPLACE" + "\r\n"
                    + "and bab.blv_polnoaccac || bab.blv_trandt || bab.blv_docno || bab.lv$entity not in" + "\r\n"
                    + "(select blv_polnoaccac || blv_trandt || blv_docno || lv$entity from ac_trans" + loVelmera.gcFirmnumber + " where blv_tagact<0" + "\r\n"
                    + "and blv_trxid <> 'CHP'" + "\r\n"
                    + "and blv_trandt <=" + "DALDERIA_REPLACE" + tdEnddate.ToString("dd-MMM-yy") + "DALDERIA_REPLACE" + "\r\n"
                    + "group by blv_polnoaccac || blv_trandt || blv_docno || lv$entity" + "\r\n"
                    + "having sum(blv_tagact) = 0" + "\r\n"
                    + ")" + "\r\n"
                    + " and bq_int_date < bab.blv_trandt" + "\r\n"
                    + "and upper(bab.blv_trxid) = 'CHP'" + "\r\n"
                    + " -- And  nvl(src.lv_vbcat. '') <>'BBKLUMPUR (FWD PRU AFWM)' " + "\r\n"
                    + " -- And (  nvl(src.lv_vbcat,'') <>'BBKLUMPUR (FWD PRU AFWM)' OR nvl(sad.lv_vbcat,'') <>'BBKLUMPUR (FWD PRU AFWM)') " + "\r\n"
                    + lcSubbranchstring;
                // String.Concat over this array appends the fourth branch, which reads ac_trans.
                // Its exclusion subquery uses positive non-'CHP' ac_tran rows whose sum is 0. The
                // array ends with the branch and sub-branch fragments and the final order by.
                var xobal = new object[]
                {
                lcSqlstring,
                " union all " + "\r\n",
                "SELECT ld.lv_name1${CANDIDATE}, " + "\r\n",
                "bab.blv_policyno, " + "\r\n",
                "la.lv_entdt, " + "\r\n",
                "la.lv_recpt, " + "\r\n",
                "blm.blv_loanact, " + "\r\n",
                "bab.blv_trandt, " + "\r\n",
                "bab.blv_docno, " + "\r\n",
                "bab.blv_tagact, " + "\r\n",
                "bab.blv_tamt, " + "\r\n",
                "bab.blv_tagact, " + "\r\n",
                "bab.blv_chart, " + "\r\n",
                "bab.blv_reference, " + "\r\n",
                "bab.blv_remark, " + "\r\n",
                "bab.blv_transacc, " + "\r\n",
                "bvtpb.bv_occutyp, aea.lv_name1 " + "\r\n" +

    ",(select " + loVelmera.gcFirmnumber+
    " from sw_agbran"+ loVelmera.gcFirmnumber+
" where lv_agbra = src_bcat ) as grandparent " + "\r\n"+
    ",(select " + loVelmera.gcFirmnumber+
    " from sw_agbran"+ loVelmera.gcFirmnumber+
" where lv_agbra = nvl(src_vbcat,'#')) as parent " + "\r\n"+
    ",(select " + loVelmera.gcFirmnumber +
     " from sw_agbran" + loVelmera.gcFirmnumber+
"  where lv_agbra = nvl(src_relmgr,'#')) as child" + "\r\n" +

", (case when int1_gross = 1 then bgi.blm_efundamt " + "\r\n" +
"        when int2_gross = 1 then bgi.blm_2ndefundamt " + "\r\n" +
"        when int3_gross = 1 then bgi.blm_3rdefundamt else bgi.blm_sys_totpremium end) gross " + "\r\n" +
",(case	when int1_obs = 1 then bgi.blm_edebcrdamt " + "\r\n" +
"	    when int2_obs = 1 then bgi.blm_2ndedebcrdamt " + "\r\n" +
"	    when int3_obs = 1 then bgi.blm_3rdedebcrdamt else 0 end) obs " + "\r\n" +
",(case	when int1_chst = 1 then bgi.blm_ecsttaxamt " + "\r\n" +
"	    when int2_chst = 1 then bgi.blm_2ndecsttaxamt " + "\r\n" +
"	    when int3_chst = 1 then bgi.blm_3rdecsttaxamt else 0 end) monthlychargest " + "\r\n" +
",(case 	when int1_depind = 1 then bgi.blm_blearndep " + "\r\n" +
"	    when int2_depind = 1 then bgi.blm_2ndblearndep " + "\r\n" +
"	    when int3_depind = 1 then bgi.blm_3rdblearndep else bgi.blm_dep1 end) depind" + "\r\n" +

                "from ac_trans" + loVelmera.gcFirmnumber + " bab " + "\r\n",
                "inner join lvmaster" + loVelmera.gcFirmnumber + " bam on (bam.lv$obkey = bab.lv$parent$gkey) " + "\r\n",
                "inner join lvassured" + loVelmera.gcFirmnumber + " bal on (bal.lv$obkey = bam.lv$ape$gkey) " + "\r\n",
                "inner join lv$case$details" + loVelmera.gcFirmnumber + " bab1 on (bab1.lv$parent$gkey = bab.lv$obkey) " + "\r\n",
                "left outer join acmloanmast" + loVelmera.gcFirmnumber + " blm on (blm.lv_Policyno = bab.blv_policyno)" + "\r\n",
                "left join lapplication" + loVelmera.gcFirmnumber + " la on blm.lv_policyno=la.lv_appno" + "\r\n",
                "left join bv_testprd" + loVelmera.gcFirmnumber + " bvtpb on bab1.lv_prdtcde=bvtpb.lv_prdtcde" + "\r\n",
                "left join lv_partmast" + loVelmera.gcFirmnumber + " ld on ld.lv_agccde=bal.lv_agccde " + "\r\n",
                "left join sw_agent" + loVelmera.gcFirmnumber + "  aea on la.lv_ssmstatus=aea.lv_ssmstatus ",
                "left join bv_testplt" + loVelmera.gcFirmnumber + "  bvp1 on bal.bv_branch=bvp1.bv_branch and bam.bv_plantype = bvp1.bv_plantype" + "\r\n",
                "left outer join agb_misuw" + loVelmera.gcFirmnumber + " agb on bal.blv_agbagent=agb.lv_agbagent " + "\r\n",
                "LEFT OUTER JOIN agb_temp" + loVelmera.gcFirmnumber + " agt on bal.blv_agbagent=agt.lv_agbagent and bab.blv_trandt between agt.lvf_bkest and agt.lvf_bkeed" + "\r\n",
                "left join sw_agbran" + loVelmera.gcFirmnumber + " src on (agb.lv_agbran = src.lv_agbra) " + "\r\n",
                "left join(select distinct bx.blv_plnlty bv_branch,bx.blv_plntype bv_plantype,bx.blv_plntype lv_testplan, bx.blm_vstall blv_underwrite from bl_midbr" + loVelmera.gcFirmnumber + " bx) aea1 on bam.bv_plantype = aea1.bv_plantype" + "\r\n",
                "left outer JOIN bl_midint" + loVelmera.gcFirmnumber + " bgi ON bgi.bv_plantype = aea1.lv_testplan and (bgi.bv_branch = aea1.bv_branch or bgi.bv_branch||'%' = aea1.bv_branch|| '%'  or bgi.bv_branch||'%' = '%' || aea1.bv_branch ) and aea1.blv_underwrite = bgi.bv_underwrite " + "\r\n",
                "left join lv_selmast" + loVelmera.gcFirmnumber + " las on las.lv_code=(case when bam.lv_ortype in ('LA','CI','HE') or bam.lv_ortype is null then las.lv_code else bam.lv_ortype end) and las.lv_entity=:clientcode  " + "\r\n",
                "left outer join ac_prd" + loVelmera.gcFirmnumber + " acp on acp.lv_prdpfx=bab.blvb_prdpfx and acp.lv_prdser=bab.blvb_prdser " + "\r\n",
                "left outer join sw_agbran" + loVelmera.gcFirmnumber + " sad on src.lv_agbra=sad.lv_agbra" + "\r\n",

    "where bab.blv_trandt <="+ "DALDERIA_REPLACE"+ tdEnddate.ToString("dd-MMM-yy")+ "DALDERIA_REPLACE" + "\r\n" +
    "and bab.blv_polnoaccac || bab.blv_trandt || bab.blv_docno || bab.lv$entity not in" + "\r\n" +
    "(select blv_polnoaccac || blv_trandt || blv_docno || lv$entity from ac_tran" + loVelmera.gcFirmnumber + " where blv_tagact>0" + "\r\n" +
    "And blv_trxid <> 'CHP'" + "\r\n" +
    "and blv_trandt <="+ "DALDERIA_REPLACE"+ tdEnddate.ToString("dd-MMM-yy")+ "DALDERIA_REPLACE"+ "\r\n" +
    "group by blv_polnoaccac || blv_trandt || blv_docno || lv$entity" + "\r\n" +
    "having sum(blv_tagact) = 0" + "\r\n" +
    ")" + "\r\n" +
    " and bq_int_date < bab.blv_trandt" + "\r\n" +
    "and upper(bab.blv_trxid) = 'CHP'  " + "\r\n" +
    " -- And  nvl(src.lv_vbcat. '') <>'BBKLUMPUR (FWD PRU AFWM)' " + "\r\n" +
    " --And (  nvl(src.lv_vbcat,'') <>'BBKLUMPUR (FWD PRU AFWM)' OR nvl(sad.lv_vbcat,'') <>'BBKLUMPUR (FWD PRU AFWM)')" + "\r\n" +
    "  And src.lv_janym = 'N' " + "\r\n" +
    "and case when la.lv_recpt in ('11','108') then bab.blv_trandt >= "+ "DALDERIA_REPLACE"+ "01" + "-" + loVelmera.gnFinancialyear + "-1" + "DALDERIA_REPLACE" + " else bab.blv_trandt >= "+ "DALDERIA_REPLACE"+ "07" + "-" + loVelmera.gnFinancialyear + "-1" + "DALDERIA_REPLACE" + " end" + "DALDERIA_REPLACE" + "\r\n"+
    lcBranchstring + "DALDERIA_REPLACE" + "\r\n" +
    lcSubbranchstring + "\r\n" +
    " order by blv_policyno "
                };
                // The first element already holds the three earlier branches, so the concatenation
                // yields the complete four-branch statement.
                lcSqlstring = string.Concat(xobal);
                OracleCommand loCommand = new OracleCommand(lcSqlstring, loVelmera.gcConn);
                // With BindByName set, parameters match placeholders by name, not by position.
                // This matters because :clientcode occurs in every branch and the subho/subbr
                // names are added afterwards.
                loCommand.BindByName = true;
                // A null client code is bound as an empty string.
                loCommand.Parameters.Add(new OracleParameter("clientcode", tcClientcode ?? ""));
                loCommand.Parameters.AddRange(loParameters.ToArray());
                // The adapter is stored on the shared loVelmera object, so each call replaces the
                // one left by the previous call.
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                // Fill adds one row per result row and takes its column names from the first union
                // branch. As a result, the later code can address gross, obs, monthlychargest and
                // depind by name.
                loVelmera.moDataadapter.Fill(dt_Record);
                // Rewrites the four computed columns in place, row by row, before the table is
                // returned.
                for (lnBalounter = 0; lnBalounter <= dt_Record.Rows.Count - 1; lnBalounter++)
                {

                    // Convert.ToInt32 rounds a fractional value to the nearest integer, with ties
                    // going to the even one: 1.4 and 0.5 give 1 and 0, while 1.5 gives 2. A DBNull
                    // gross throws InvalidCastException, which sends the whole call to the catch
                    // block and returns null.
                    if (Convert.ToInt32(dt_Record.Rows[lnBalounter]["gross"]) == 1)
                    {
                        // Only rows whose gross converts to 1 pass their four values through
                        // SubstituteCharacters with argument 1 and loVelmera. All other rows keep
                        // their values as plain Convert.ToString text.
                        lcGross = SubstituteCharacters(dt_Record.Rows[lnBalounter]["gross"].ToString(), 1, loVelmera);
                        lcObs = SubstituteCharacters(dt_Record.Rows[lnBalounter]["obs"].ToString(), 1, loVelmera);
                        lcChkst = SubstituteCharacters(dt_Record.Rows[lnBalounter]["monthlychargest"].ToString(), 1, loVelmera);
                        lcDepind = SubstituteCharacters(dt_Record.Rows[lnBalounter]["depind"].ToString(), 1, loVelmera);
                    }
                    else
                    {
                        lcGross = Convert.ToString(dt_Record.Rows[lnBalounter]["gross"]);
                        lcObs = Convert.ToString(dt_Record.Rows[lnBalounter]["obs"]);
                        lcChkst = Convert.ToString(dt_Record.Rows[lnBalounter]["monthlychargest"]);
                        lcDepind = Convert.ToString(dt_Record.Rows[lnBalounter]["depind"]);

                    }
                    // Each of the four values is trimmed before it is written back into its row.
                    dt_Record.Rows[lnBalounter]["gross"] = lcGross.Trim();
                    dt_Record.Rows[lnBalounter]["obs"] = lcObs.Trim();
                    dt_Record.Rows[lnBalounter]["monthlychargest"] = lcChkst.Trim();
                    dt_Record.Rows[lnBalounter]["depind"] = lcDepind.Trim();
                }
                // The method closes the shared connection after a successful fill, so a caller
                // must open it again before the next database call.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // On success the message reports the row count, for example "Retrieved Data Count:
                // 12".
                loVelmera.gcErrormessage = "Retrieved Data Count: " + dt_Record.Rows.Count;
                dt = dt_Record;
            }
            catch (Exception err)
            {

                long xnLinenumber = 0;
                if (Regex.IsMatch(err.StackTrace, "line \\d+"))
                {
                    if(Regex.Match(err.StackTrace, "line \\d+").Index > 0)
                    {
                        long.TryParse(Regex.Match(err.StackTrace.Substring(err.StackTrace.IndexOf("line ", 0) + 5), @"^\d+").Value, out xnLinenumber);
                    }
                }
                // The error text combines the exception message, the method name and the extracted
                // line number. It replaces whatever gcErrormessage held before.
                loVelmera.gcErrormessage = "Not able to process the details" + err.Message + System.Environment.NewLine + "Function Name: " + System.Reflection.MethodBase.GetCurrentMethod().Name + "- Line Number: " + xnLinenumber;
                // The error is logged under the "BANK RECON" category with the stack trace, firm,
                // user and the SQL text as far as it had been built.
                loVelmera.WriteToErrorLog("BANK RECON", err.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid, lcSqlstring);

              

                // As on the success path, an open connection is closed before the method returns.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Null tells the caller the call failed, and gcErrormessage holds the reason.
                dt = null;
            }

            // Returns the filled table, or null from the catch block. The two early-exit checks
            // return before reaching this line.
            return dt;

        }

        #endregion
    }
}
