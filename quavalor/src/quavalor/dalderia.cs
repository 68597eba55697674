/*
 * Builds and runs one Oracle query that lists bank-side cheque entries for a single client,
 * returning them as a DataTable or null. It reads the connection, schema owner, branch identity
 * and filter flags from the ldclasslibrary object passed in. From that object's branch arrays it
 * builds two optional OR-joined WHERE fragments, and it binds only the client code as a parameter.
 * After filling through an adapter that it stores back on that object, it rewrites four identifier
 * columns per row, closes the connection and reports the row count or the error through
 * gcErrormessage. The caller must pass an open connection and reopen it before the next call,
 * because every path past the first check closes it.
 */
using System.Data;
using Velmera;
using System.Text.RegularExpressions;
using System.Linq;
using System;
using Oracle.ManagedDataAccess.Client;
using System.Reflection;
using Microsoft.VisualBasic;

namespace quavalor
{
    public partial class dalderia
    {
        public dalderia() {}

        /// <summary>
        /// Returns the filled table on success, or null in three cases: the connection is not open,
        /// a 32-bit process runs on a 64-bit OS, or anything throws. In each null case
        /// gcErrormessage is set.
        /// </summary>
        public System.Data.DataTable getBankentries(string tcClientcode, Velmera.ldclasslibrary loVelmera)
        {
            string lcSql = "";
            string lcSqlconn1 = "";
            string lcSqlconn2 = "";
            int x;

            DataTable loDatatable = new DataTable();

            string lcInward;
            string lcOutward;
            string lcAgentIOW;
            string lcClientIOW;
            int i;
            DataTable loDatatable1 = default(System.Data.DataTable);

            lcSql = string.Empty;

            try
            {
                // The connection is never opened here, so a closed or broken one ends the call at
                // once with an error code and leaves the connection untouched.
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "C13~";
                    loDatatable1 = null;
                    return loDatatable1;
                }
                // Only a 32-bit process on a 64-bit OS is refused, and on a 32-bit OS the check
                // passes. Unlike the previous check, this one closes the connection before
                // returning.
                if (System.Environment.Is64BitOperatingSystem == true)
                {
                    if (System.Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "This program must run 64 bit mode!";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        loDatatable1 = null;
                        return loDatatable1;
                    }
                }

                lcSqlconn1 = "";
                lcSqlconn2 = "";

                // Branch scoping applies only to ids starting with H other than HO0, and any other
                // id leaves both fragments empty. An empty gcBranchid makes Substring throw, which
                // lands in the catch and returns null.
                if (loVelmera.gcBranchid.Substring(0, 1) == "H" && loVelmera.gcBranchid != "HO0")
                {
                    // With gnSubho equal to 1 the firm list comes from gaSubbranchho. Any other
                    // value restricts the query to the single gcBranchcode in the else branch, and
                    // no location-style filter is built.
                    if (loVelmera.gnSubho == 1)
                    {
                        // Joins entries into firmnumber tests separated by OR, stopping once the
                        // next entry is blank. For {"A","B"," "} it appends A, adds OR, appends B,
                        // sees the blank next entry and breaks, giving firmnumber='A' OR
                        // firmnumber='B'. A blank first entry is still appended, since only the
                        // next entry is tested.
                        for (i = 1-1; i <= loVelmera.gaSubbranchho.Length - 1; i++)
                        {
                            lcSqlconn1 = lcSqlconn1 + " firmnumber='" + loVelmera.gaSubbranchho[i] + "' " ;
                            if (i + 1 <= loVelmera.gaSubbranchho.Length - 1)
                            {
                                if (loVelmera.gaSubbranchho[i + 1].Trim() != string.Empty)
                                {
                                    lcSqlconn1 = lcSqlconn1 + " OR ";
                                }
                                else
                                {
                                    lcSqlconn1 = lcSqlconn1 + "";
                                    break;
                                }
                            }
                        }
                        // Location-style filtering runs only when at least one of these flags is
                        // 1. Otherwise lcSqlconn2 stays empty and the query gets no such clause.
                        if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                        {
                            // Uses the same OR-joining and blank-stop rule as the firm loop, but
                            // over gaSubbranchcode.
                            for (i = 1-1; i <= loVelmera.gaSubbranchcode.Length - 1; i++)
                            {
                                // Flags are tested in a fixed order, so when several are 1 only
                                // the first one found decides the column. For example, family plus
                                // dealer tests only SC.location_code. The final else is reached
                                // only when gnRelationshipfilter is the flag that admitted this
                                // block, and it tests KY.rg_key_area.
                                if (loVelmera.gnFamilyfilter == 1)
                                {
                                    lcSqlconn2 = lcSqlconn2 + " SC.location_code='" + loVelmera.gaSubbranchcode[i] + "' ";
                                }
                                else if (loVelmera.gnSubFamilyfilter == 1)
                                {
                                    lcSqlconn2 = lcSqlconn2 + " ST.sub_trader_code ='" + loVelmera.gaSubbranchcode[i] + "' ";
                                }
                                else if (loVelmera.gnDealerfilter == 1)
                                {
                                    lcSqlconn2 = lcSqlconn2 + " LC.trader_code='" + loVelmera.gaSubbranchcode[i] + "' ";
                                }
                                else if (loVelmera.gnCurDealerfilter == 1)
                                {
                                    lcSqlconn2 = lcSqlconn2 + " SU.trader_code='" + loVelmera.gaSubbranchcode[i] + "' ";
                                }
                                else if (loVelmera.gnCrossdealerfilter == 1)
                                {
                                    // Matches one code against either of two trader columns. The
                                    // inner parentheses keep this OR apart from the OR that joins
                                    // entries.
                                    lcSqlconn2 = lcSqlconn2 + " ( LC.trader_code='" + loVelmera.gaSubbranchcode[i] + "' OR SU.trader_code='" + loVelmera.gaSubbranchcode[i] + "' ) ";
                                }
                                else if (loVelmera.gnTeamleaderfilter == 1)
                                {
                                    lcSqlconn2 = lcSqlconn2 + " TI.team_incharge_code ='" + loVelmera.gaSubbranchcode[i] + "' ";
                                }
                                else if (loVelmera.gnIntroducerfilter == 1)
                                {
                                    lcSqlconn2 = lcSqlconn2 + " INTRD.introducer_code='" + loVelmera.gaSubbranchcode[i] + "' ";
                                }
                                else
                                {
                                    lcSqlconn2 = lcSqlconn2 + " KY.rg_key_area = '" + loVelmera.gaSubbranchcode[i] + "' ";
                                }
                                if (i + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchcode[i + 1].Trim() != string.Empty)
                                    {
                                        lcSqlconn2 = lcSqlconn2 + " OR ";
                                    }
                                    else
                                    {
                                        lcSqlconn2 = lcSqlconn2 + "";
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        lcSqlconn1 = " firmnumber='" + loVelmera.gcBranchcode + "' ";
                    }
                }

                loDatatable = new System.Data.DataTable();
                lcSql = string.Empty;

                // The bank name prefers the SLAVE_CODE row matched by the cheque's account_code.
                // Failing that it takes that row's name_on_cheque, and then the cheque entry's own
                // name_on_cheque.
                lcSql += "   SELECT case when BK.bank_code is not null then BK.bank_name";
                lcSql += "   else case when BK.name_on_cheque is not null then BK.name_on_cheque else CH.name_on_cheque end end as bank_name";
                // account_number likewise comes from BANK_ACCOUNT_FOR_COLLECTION when a master
                // bank row exists, and otherwise from the cheque entry.
                lcSql += "   ,CH.cheque_reference,CH.prev_anomaly_code,CH.sort_code,CH.ldcuid,CASE when BK.account_code is not null then AF.bank_account_number else CH.Account_number end as account_number,CH.cheque_return_date,CH.cheque_amount,CH.year_id,PY.m_or_p,CH.client_code";
                // mpc concatenates the four keys used to join SEDOM_SCROLL, giving one string per
                // scroll.
                lcSql += "   ,CH.client_name,CH.cheque_date,CH.bankscrollno,CH.bankscrolldate,CH.client_code||CH.year_id||CH.m_or_p||CH.bankscrollno as mpc,CH.plan_code,CH.pay_number,CH.generationmode,CH.anomaly_code||'-'||AN.description as anomaly,CH.cheque_ref_id,CH.auto_pay,PY.mpiospid ";
                lcSql += "   ,CASE when BK.account_code is not null then upper(BK.bank_name) else upper(CH.name_on_cheque) end as drawn_on ";
                lcSql += "   ,CASE when BK.account_code is not null then upper(BK.bank_name) else upper(CH.bank) end as issued_by";
                lcSql += "   ,CASE when BK.account_code is not null then upper(LB.location_name) else upper(CH.bankbranch) end as bank_branch";
                // account_num is shown as --- when a master bank row exists, so only entries with
                // typed-in bank details show a number here.
                lcSql += "   ,CASE when BK.bank_code is not null then '---' else upper(CH.Account_number) end as account_num";
                // The mode is CHEQUE only when both the nach code and the Aadhaar column hold a
                // single space, and a non-space nach code gives E-MANDATE. Anything else falls to
                // the Aadhaar label, including a null nach code, because a comparison with null is
                // never true in SQL.
                lcSql += "   ,case when CH.nach_scheme_code = ' ' AND PA.customer_aadhaar_no_1 = ' ' then 'CHEQUE' when CH.nach_scheme_code != ' ' then 'E-MANDATE' ELSE 'EMI WITH AADHAAR' end as mode_of_payment";
                lcSql += "   ,UM.pan_or_vid as pan_vid";
                // gnFinancialyear is spliced into the SQL as a literal column, so every returned
                // row carries the same financial_year, which the loop below reads to pick its
                // branch.
                lcSql += "   ," + Convert.ToString(loVelmera.gnFinancialyear) + " as financial_year,case when CL.residence_code is not null then CL.residence_code else SC.location_code end as company";
                lcSql += "   ,sbu_code,client_branch,SC.building_code as Plan_category,CR.city_code,PP.policy_acno_no,PP.acti_cust_bank_acct";
                lcSql += "   ,CH.cheque_entered_date,PY.schildate,PY.pay_date,PA.customer_aadhaar_no_1,IP.trader_code,CL.firmnumber";

                lcSql += " FROM " + loVelmera.gcOwner + ".CHEQUE_ENTRY CH";

                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".reg_module MA ON CH.app_module=MA.reg_module";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".SLAVE_CODE BK ON CH.account_code=BK.account_code";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".reg_lookup LB ON BK.location_code = LB.location_code";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".SC_POLICY_PLAN PP ON CH.plan_code=PP.plan_code";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".SC_POLICY_HO PH ON PP.policy_code=PH.policy_code"; 
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".CANCEL_RPU_REASON RR ON CH.reason_code=RR.reason_code";
                // The scroll row is matched on client, year, m_or_p and scroll number together.
                // The location-based joins and filters below hang off its location_code.
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".SEDOM_SCROLL SC ON CH.client_code=SC.client_code AND CH.year_id=SC.year_id AND CH.m_or_p=SC.m_or_p AND CH.bankscrollno=SC.scrollno";

                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".LOCATION_KEY LK ON SC.location_code=LK.location_code";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".AGENT_SUBTRADER_LOCATION SBL ON SC.LOCATION_CODE = SBL.LOCATION_CODE AND SBL.LOCATION_CODE = LK.LOCATION_CODE";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".AGENT_SUBTRADER_TRADERLOCATION STL ON SBL.SUB_TRADER_CODE = STL.SUB_TRADER_CODE AND SBL.LOCATION_CODE = STL.LOCATION_CODE";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".LC_REGION KY ON SC.location_code = KY.LOCATION_CODE";
                // This table is left without the gcOwner prefix, so Oracle resolves it through the
                // session's current schema or a synonym.
                lcSql += "   LEFT OUTER JOIN agent_team_incharge TI ON STL.trader_code = TI.trader_code";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".USER_MASTER UM ON CH.ldcuid=UM.uid";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".CR_BUILDING BD ON PH.custbank_branch=BD.building_code";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".CR_CITY CR ON BD.city_code=CR.city_code";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".PLAN_ACTI PA ON PA.year_id = CH.year_id AND PA.m_or_p = CH.m_or_p AND PA.client_code = CH.client_code AND PA.plan_code = CH.plan_code AND PA.pay_number = CH.pay_number";

                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".CLIENT_MASTER CL ON CL.client_code=CH.client_code AND CL.app_module = CH.app_module";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".PAYIN_HISTORY PY ON PY.client_code = CH.client_code AND PY.m_or_p = CH.m_or_p AND PY.year_id = CH.year_id AND PY.Plan_code = CH.Plan_code AND PY.Pay_number = CH.Pay_number";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".ANOMALY_MASTER AN ON CH.anomaly_code=AN.anomaly_code";
                lcSql += "   LEFT OUTER JOIN " + loVelmera.gcOwner + ".BANK_ACCOUNT_FOR_COLLECTION AF on CH.account_code = AF.account_code and CH.bank_account_number = AF.bank_account_number";
                // PY is outer-joined but its policy_status is tested here, so cheque rows with no
                // PAYIN_HISTORY match are dropped, because NOT IN on null never yields true.
                lcSql += "   WHERE CH.ldc_or_bnk ='B'  and PY.policy_status not in ('2336', '6541') and CH.cheque_entered_date> '20180101'";

                // Each fragment is wrapped in parentheses so its ORs stay inside, and the
                // surrounding ANDs still apply to every row.
                if (lcSqlconn2.Trim() != string.Empty)
                {
                    lcSql += "   AND (" + lcSqlconn2 + ")";
                }

                // This test also drops rows without a matching plan, since arithmetic and
                // comparison on null give no match.
                lcSql += " AND CH.cheque_return_date > PP.effectivedate+27 ";
                lcSql += " AND (PY.schildate is null or PY.schildate = ' ') ";
                lcSql = lcSql + " AND CH.CLIENT_CODE= :clientcode";
                if (lcSqlconn1.Trim() != string.Empty)
                {
                    lcSql = lcSql + " AND (" + lcSqlconn1 + ")";
                }

                lcSql = lcSql + " ORDER BY cheque_entered_date desc";
                OracleCommand loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
                // This is the only bind variable, so ODP.NET's default positional binding matches
                // it. A null client code is sent as an empty string, which Oracle treats as null,
                // so the equality matches nothing and an empty table comes back.
                loCommand.Parameters.Add(new OracleParameter("clientcode", tcClientcode ?? string.Empty));
                // The adapter is kept on the shared object, replacing whatever adapter it held
                // before.
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);

                x = loVelmera.moDataadapter.Fill(loDatatable);

                for (x = 0; x <= loDatatable.Rows.Count - 1; x++)
                {
                    // financial_year is the same for all rows, so either every row goes through
                    // SubstituteCharacters with mode 1 or none does.
                    if (Convert.ToInt32(loDatatable.Rows[x]["financial_year"]) == 1)
                    {
                        lcInward = SubstituteCharacters(loDatatable.Rows[x]["account_number"].ToString(), 1, loVelmera);
                        lcOutward = SubstituteCharacters(loDatatable.Rows[x]["account_num"].ToString(), 1, loVelmera);
                        lcAgentIOW = SubstituteCharacters(loDatatable.Rows[x]["pan_vid"].ToString(), 1, loVelmera);
                        lcClientIOW = SubstituteCharacters(loDatatable.Rows[x]["customer_aadhaar_no_1"].ToString(), 1, loVelmera);
                    }else{
                        // Convert.ToString turns a DBNull into an empty string, so Trim below
                        // never meets null on this path.
                        lcInward = System.Convert.ToString(loDatatable.Rows[x]["account_number"]);
                        lcOutward = System.Convert.ToString(loDatatable.Rows[x]["account_num"]);
                        lcAgentIOW = System.Convert.ToString(loDatatable.Rows[x]["pan_vid"]);
                        lcClientIOW = System.Convert.ToString(loDatatable.Rows[x]["customer_aadhaar_no_1"]);
                    }
                    // The trimmed values overwrite the original cells, so callers see only the
                    // rewritten text.
                    loDatatable.Rows[x]["account_number"] = lcInward.Trim();
                    loDatatable.Rows[x]["account_num"] = lcOutward.Trim();
                    loDatatable.Rows[x]["pan_vid"] = lcAgentIOW.Trim();
                    loDatatable.Rows[x]["customer_aadhaar_no_1"] = lcClientIOW.Trim();
                }

                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                // On success gcErrormessage holds the row count, so a non-empty message alone does
                // not mean failure.
                loVelmera.gcErrormessage = "Rows = " + loDatatable.Rows.Count;
                loDatatable1 = loDatatable;

                return loDatatable1;
            }

            catch (Exception ex)
            {
                // The line number comes from the first ":line N" in the stack trace. The runtime
                // writes that only when debug symbols are available, so without them the number
                // stays 0.
                int lnLinenumber = 0;

                if (Regex.IsMatch(ex.StackTrace, @":line [0-9]+"))
                {
                    // A match at the very start of the trace is treated as no line number.
                    if (Regex.Match(ex.StackTrace, @":line [0-9]+").Index > 0)
                    {
                        lnLinenumber = Convert.ToInt32(Regex.Match(ex.StackTrace, @":line ([0-9]+)").Groups[1].Value);
                    }
                    else
                    {
                        lnLinenumber = 0;
                    }
                }

                // GetCurrentMethod names this method itself, so the message shows getBankentries
                // even when the exception came from a deeper call.
                loVelmera.gcErrormessage = "Error msg: " + ex.Message + Environment.NewLine + ",Called from: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + ",Line number: " + lnLinenumber;

                // The log receives the SQL built so far. It is empty if the failure came before
                // building started, and partial if it came during building.
                loVelmera.WriteToErrorLog("getBankentries", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid, lcSql);

                // The connection is closed on failure too, so the caller must reopen it whatever
                // the outcome.
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                loDatatable1 = null;
                return loDatatable1;
            }
        }
    }
}
