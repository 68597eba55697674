/*
 * Builds one Oracle holdings query over the connection held by loVelmera, fills a DataTable and
 * reports the outcome through loVelmera.gcErrormessage. A branch restriction list is first derived
 * from loVelmera's branch, sub-branch and filter-flag state, then inserted into the query. Only an
 * absolute angle selection of 8 builds query text, and its parameters are bound by name. Every
 * exit path closes the connection if it is open, and a null return stands for both "no rows" and
 * "error", told apart only by the message.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Net.Mail;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using ChilkatSharp = Chilkat;


using AldeRia;
using ldclassPagePath;

namespace AldeRia
{
    public class ldclasslibrary
    {
        /// <summary>
        /// Function to Fetch the Benificiary Holdings Details
        /// </summary>
        /// <param name="tnDatasessionid"> int </param>
        /// <param name="tnAngleselection"> int </param>
        /// <param name="tcDbfalias"> string </param>
        /// <param name="tcBackend"> string </param>
        /// <param name="tdUptodate"> DateTime </param>
        /// <param name="tcOperation"> string </param>
        /// <param name="tcDpcode"> string </param>
        /// <param name="tcDpid"> string </param>
        /// <param name="tnEntireexchange"> int </param>
        /// <param name="tcExchangecode"> string </param>
        /// <param name="tcMainstring"> string </param>
        /// <param name="tnHaircut"> int </param>
        /// <param name="tcClispecfilter"> string </param>
        /// <param name="tdMarketdate"> DateTime </param>
        /// <param name="tdIllstartdate"> DateTime </param>
        /// <param name="loVelmera"> Velmera.ldclasslibrary</param>    
        /// <param name="tnEconfirmFlag"> int</param>   
        /// <returns> DataTable </returns>
        public DataTable beneficiaryholding(int tnDatasessionid, int tnAngleselection, string tcDbfalias, string tcBackend, DateTime tdUptodate, string tcOperation, string tcDpcode, string tcDpid, int tnEntireexchange, string tcExchangecode, string tcMainstring, int tnHaircut, string tcClispecfilter, DateTime tdMarketdate, DateTime tdIllstartdate, Velmera.ldclasslibrary loVelmera, int tnEconfirmFlag)
        {


            // Declared outside the try so the catch block can pass the partly or fully built SQL
            // to the error log.
            string lcQuery = string.Empty;
            DataTable loDatatable;
            // Holds a parenthesised list of quoted codes used after "branch_code in"; left empty
            // it means no branch restriction is added.
            string lcIllegalFilterLDcomm = string.Empty;
            int lnIllegal;
            string lcWhere = string.Empty;
            string lcSexchange = string.Empty;
            try
            {

                // to check the 32bit process(Ref ID:9446813)
                if (Environment.Is64BitOperatingSystem)
                {
                    // The process-bitness check only applies on a 64-bit OS; on a 32-bit OS this
                    // block is skipped entirely.
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "This exe do not support on 32bit process";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                            loVelmera.gcConn.Close();
                        return null;
                    }
                }
                // The connection must already be open when called; this method never opens it, it
                // only closes it on the way out.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Database conection is closed";
                    return null;
                }

                loDatatable = new DataTable();
                lcIllegalFilterLDcomm = "";

                // An empty or null gcBranchid makes this line throw, which ends in the catch block
                // and a null return. Ids not starting with "B", and the id BIMT001, leave the
                // filter empty.
                if (loVelmera.gcBranchid.Substring(0, 1) == "B")
                {
                    if (loVelmera.gcBranchid != "BIMT001")
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            lcIllegalFilterLDcomm = "(";
                            // Builds a quoted, comma-separated list that stops at the first blank
                            // entry. For example, {"X1","X2",""} gives "('X1'" then ",", then
                            // "'X2'", then ")" and a break, yielding "('X1','X2')". The first
                            // entry is always added even if blank.
                            for (lnIllegal = 0; lnIllegal <= loVelmera.gaSubbranchho.Length - 1; lnIllegal++)
                            {
                                lcIllegalFilterLDcomm = lcIllegalFilterLDcomm + "'" + loVelmera.gaSubbranchho[lnIllegal] + "'";
                                if (lnIllegal + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[lnIllegal + 1].Trim() != string.Empty)
                                    {
                                        lcIllegalFilterLDcomm += ",";
                                    }
                                    else
                                    {
                                        lcIllegalFilterLDcomm += ")";
                                        break;
                                    }
                                }
                            }
                            // Closes the list when the loop reached the array end without meeting
                            // a blank entry, e.g. {"X1"} yields "('X1')".
                            if (!lcIllegalFilterLDcomm.EndsWith(")"))
                                lcIllegalFilterLDcomm += ")";
                            //Remove Subbranchcode start
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 ||
                               loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                lcIllegalFilterLDcomm += "(";
                                for (lnIllegal = 0; lnIllegal <= loVelmera.gaSubbranchcode.Length - 1; lnIllegal++)
                                {
                                    // Only the first set flag in this chain is used, in the order
                                    // family, sub-family, dealer, current dealer, cross dealer,
                                    // team leader, introducer. If only gnRelationshipfilter is
                                    // set, the final else branch is taken.
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcIllegalFilterLDcomm = lcIllegalFilterLDcomm + "gcCust_ref.pau_code = '" + loVelmera.gaSubbranchcode[lnIllegal] + "'";
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcIllegalFilterLDcomm = lcIllegalFilterLDcomm + "gcCust_ref.subpau_code = '" + loVelmera.gaSubbranchcode[lnIllegal] + "'";
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcIllegalFilterLDcomm = lcIllegalFilterLDcomm + "gcCust_ref.dealer = '" + loVelmera.gaSubbranchcode[lnIllegal] + "'";
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcIllegalFilterLDcomm = lcIllegalFilterLDcomm + "gcCust_ref.curdealer = '" + loVelmera.gaSubbranchcode[lnIllegal] + "'";
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        // Cross-dealer matches a code against either the dealer or
                                        // the current dealer column.
                                        lcIllegalFilterLDcomm = lcIllegalFilterLDcomm + "gcCust_ref.dealer = '" + loVelmera.gaSubbranchcode[lnIllegal] + "' OR gcCust_ref.curdealer = '" + loVelmera.gaSubbranchcode[lnIllegal] + "'";
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcIllegalFilterLDcomm = lcIllegalFilterLDcomm + "gcCust_ref.TEAMLEADER = '" + loVelmera.gaSubbranchcode[lnIllegal] + "'";
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcIllegalFilterLDcomm = lcIllegalFilterLDcomm + "gcCust_ref.INTRODUCER = '" + loVelmera.gaSubbranchcode[lnIllegal] + "'";
                                    }
                                    else
                                    {
                                        lcIllegalFilterLDcomm = lcIllegalFilterLDcomm + "CLIENT1_ACCOUNT_OWNERSHIP = '" + loVelmera.gaSubbranchcode[lnIllegal] + "'";
                                    }
                                    // Uses the same look-ahead as the first list, so a blank next
                                    // entry ends this group early with ")".
                                    if (lnIllegal + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[lnIllegal + 1].Trim() != string.Empty)
                                        {
                                            lcIllegalFilterLDcomm += ",";
                                        }
                                        else
                                        {
                                            lcIllegalFilterLDcomm += ")";
                                            break;
                                        }
                                    }


                                }
                            }
                            //Remove Subbranchcode end
                        }
                        else
                        {
                            // Without the sub-HO setting, the filter is just the caller's own
                            // branch code, e.g. "('B01')".
                            lcIllegalFilterLDcomm = "('" + loVelmera.gcBranchcode + "')";
                        }
                    }

                }


                // This choice must stay in step with the binding below: the :exchcode placeholder
                // is added and bound only when tnEntireexchange is not 1.
                if (tnEntireexchange == 1)
                {
                    lcSexchange = "";
                }
                else
                {
                    lcSexchange = " AND EXCH_CD = :exchcode ";
                }
                // The sign of tnAngleselection is ignored, so 8 and -8 select the same query.
                int tnlog = Math.Abs(tnAngleselection);


                // Any other value leaves lcQuery empty.
                if (tnlog == 8)
                {
                    lcWhere = string.Empty;
                    lcQuery = lcQuery + " Select " + lcWhere + " ";
                    lcQuery = lcQuery + " benda.Tran_code, benda.ac_code,benda.ac_name,benda.int_pi_type,benda.addr1,benda.addr2,benda.addr3,branc.branch_code,branc.maker_on,branc.maker_by, ";
                    lcQuery = lcQuery + " branc.verifier_by, branc.verified_date dpm_dpid,cbtra.trn_fromto_type ,cbtra.party_code ,cbtra.trn_date ,cbtra.TRN_LAST_NO,cbtra.maker_on,cbtra.verifier_by,cbtra.bg_Number, ";
                    lcQuery = lcQuery + " tranr.description debit_type, ";
                    lcQuery = lcQuery + " tranr2.description credit_type,nth.InstructionNature,  nth.oppPartyName opppartytype,nth.oppPartyDpType,nth.oppPartyDpId,   nth.executionDate, ";
                    lcQuery = lcQuery + " nth.BenExecuteFlag,nth.InstructionNature,nth.establishedflag, ";
                    lcQuery = lcQuery + " tacc1.ac_code ta_code1,tacc1.ac_name ta_name1, ";
                    lcQuery = lcQuery + " cstdr.trn_qty, ";
                    lcQuery = lcQuery + " cstdr.trn_qty, ";
                    lcQuery = lcQuery + " cstdr.trn_qty,	cstdr.party_code, ";

                    lcQuery = lcQuery + " FSI_HldAll.isin,FSI_HldAll.exch_cd,FSI_HldAll.holding_nature,FSI_HldAll.credit_holding, ";
                    lcQuery = lcQuery + " debit_holding_and_locked_pending,	qty_under_process,OBT_AD OBT,cbtra.serial_no, ";
                    lcQuery = lcQuery + " cbtra1.trn_num,ASettingsNAG.OBT_AD 'OBT_AD',BalanceSheet.isRemat ";
                    lcQuery = lcQuery + "FROM tran_master tranr inner join CBTRA_TRN cbtra  ";
                    lcQuery = lcQuery + "left outer join CBTRA_STK cstdr  on cbtra.branch_code = cstdr.branch_code and cbtra.serial_no = cstdr.serial_no and cbtra.trn_date = cstdr.trn_date and cbtra.trn_type = cstdr.trn_type ";
                    lcQuery = lcQuery + "inner join  Dmat_party_master benda  on cbtra.party_code = benda.ac_code  on tranr.tran_code = cbtra.trn_type ";
                    lcQuery = lcQuery + "inner join branch_management branc on cbtra.branch_code = branc.branch_code and cbtra.maker_on != '' and cbtra.verified_date != '' ";
                    lcQuery = lcQuery + "inner join tran_master tranr2 on cstdr.trn_type = tranr2.tran_code ";
                    lcQuery = lcQuery + "left outer join bs_no_listing nth on cbtra.exch_cd = nth.exch_cd and cbtra.price_type = nth.price_type and cbtra.bg_number = nth.instruction_no ";
                    lcQuery = lcQuery + "left outer join  dmat_account_master tacc1 on nth.oppPartyId = tacc1.ac_code ";
                    lcQuery = lcQuery + "left outer join ( Select distinct Party_code FSI_Holdsub_Party,Branch_code FSI_HldSubBr, ";
                    lcQuery = lcQuery + " holdsub.trd_acct no,holdsub.isin, exch_cd,holding_nature,credit_holding+lock_in_qty 'credit_holding', ";
                    // The holding-summary subquery folds lock_in_qty into credit_holding and sums
                    // the three OBT components into OBT_AD.
                    lcQuery = lcQuery + " holdsub.debit_holding_and_locked_pending,holdsub.qty_under_process , OBT_ICM+OBT_ICD + OBT_ICR OBT_AD, d.isRemat from holding_summary holdsub left outer join dp_master d on substr(holdsub.exch_cd, 7, 1) = d.seg and d.endDate = '31-dec-2049' ";

                    lcQuery = lcQuery + "Left outer join  dp_master on seg = case when exch_cd = 'DEMAT' THEN 'DEMAT'  else exch_cd end) FSI_HldAll On  cbtra.party_code = FSI_HldAll.FSI_Holdsub_Party And cstdr.isin = FSI_HldAll.isin";

                    lcQuery = lcQuery + " Left outer join AccountSettings ASettingsNAG On branc.branch_code = ASettingsNAG.BranchCode ";
                    lcQuery = lcQuery + " left outer join availablesettings ASettings on ASettings.branchid = :firmnumber ";
                    // Dates are rendered as yyyyMMdd text and compared as strings. This orders
                    // correctly because equal-width digit strings sort the same way as the dates
                    // they encode.
                    lcQuery = lcQuery + " WHERE '" + tdMarketdate.ToString("yyyyMMdd") + "' >= cbtra.trn_date ";
                    // NULL status is kept explicitly because "!= 'F'" alone drops rows whose
                    // status is NULL.
                    lcQuery = lcQuery + " and (benda.frozen_status != 'F' OR benda.frozen_status IS NULL) ";
                    // :firmnumber appears several times in the text; with BindByName set below,
                    // the single "firmnumber" parameter fills every occurrence.
                    lcQuery = lcQuery + "  AND cbtra.branch_code = :firmnumber " + lcSexchange;
                    // tcMainstring is inserted verbatim, so it must carry its own leading
                    // connector such as AND, or be empty.
                    lcQuery = lcQuery + " " + tcMainstring + "   AND cbtra.branch_code = :firmnumber ";
                    // The IN clause is added only when a branch filter list was built above.
                    lcQuery = lcQuery + (lcIllegalFilterLDcomm != string.Empty ? " AND cbtra.branch_code in " + lcIllegalFilterLDcomm + " " : " ");
                    // A missing delete_date is treated as '99999999', so undeleted rows stay in
                    // range for any up-to date.
                    lcQuery = lcQuery + " and '" + tdUptodate.ToString("yyyyMMdd") + "' between cbtra.trn_date and ifnull(cbtra.delete_date,'99999999') ";


                    // Flag 1 uses the EcOln setting and flag 2 uses Ec_Whole. When the setting is
                    // 1 the lower bound becomes '!', otherwise '9999999'. Any other flag value
                    // adds no bg_number condition.
                    if (tnEconfirmFlag == 1)
                    {
                        lcQuery += @" and cbtra.bg_number >= case when ASettings.EcOln = 1 then '!' else '9999999' end and cbtra.bg_number<'90000000' ";
                    }
                    else if (tnEconfirmFlag == 2)
                    {
                        lcQuery += " and cbtra.bg_number >= case when ASettings.Ec_Whole = 1 then '!' else '9999999' end and cbtra.bg_number<'90000000' ";
                    }
                }

                OracleCommand loCommand = new OracleCommand(lcQuery, loVelmera.gcConn);
                // Name binding lets repeated placeholders share one parameter and makes the order
                // in which parameters are added irrelevant.
                loCommand.BindByName = true;
                if (tnlog == 8)
                {
                    // A null firm number is sent as DBNull.Value rather than left unbound.
                    loCommand.Parameters.Add("firmnumber", (object)loVelmera.gcFirmnumber ?? DBNull.Value);
                    if (tnEntireexchange != 1)
                        loCommand.Parameters.Add("exchcode", tcExchangecode.Replace("UPON", "_UPON"));
                }
                // The adapter is stored on loVelmera, so it stays reachable there after this
                // method returns.
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                int cnt = loVelmera.moDataadapter.Fill(loDatatable);
                // An empty result is reported like a failure: null is returned, and only
                // gcErrormessage distinguishes it from an exception.
                if (loDatatable.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "No records retrieved for the given input.";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                        loVelmera.gcConn.Close();

                    return null;

                }

                // The row count is appended with no separator, e.g. 12 rows gives "Successfully
                // Results Fetched12".
                loVelmera.gcErrormessage = "Successfully Results Fetched" + loDatatable.Rows.Count;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                return loDatatable;

            }

            catch (Exception ex)
            {
                // Stays 0 when the stack trace holds no "line" text, for example when no line
                // information is available.
                int loPosExceptLine = 0;
                if (Regex.IsMatch(ex.StackTrace, @"line"))
                {
                    // Conversion.Val reads only the leading numeric part of the substring, so
                    // trailing text after the number is ignored.
                    if (Conversion.Val(Regex.Match(ex.StackTrace, @"line").Index) > 0)
                    {
                        loPosExceptLine = Convert.ToInt32(Conversion.Val(ex.StackTrace.Substring(ex.StackTrace.IndexOf("line", 0) + 6)));
                    }
                }
                // The message combines the exception text, this method's name from reflection and
                // the parsed line number.
                loVelmera.gcErrormessage = "Error in function Holdings Details.." + ex.Message + Environment.NewLine + "\n at " + System.Reflection.MethodBase.GetCurrentMethod().Name + "at line.." + loPosExceptLine;
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    loVelmera.gcConn.Close();
                // Logs the SQL text built so far, together with firm number, user id and login IP,
                // so the failing query can be inspected.
                loVelmera.WriteToErrorLog("beneficiaryholding", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcQuery);
                return null;
            }

        }

    }
}
