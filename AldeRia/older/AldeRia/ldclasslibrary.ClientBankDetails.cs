/*
 * Reads loan client rows from an Oracle database into a DataTable for one firm, optionally
 * narrowed to a branch's sub-branches and owner codes. getClientbankdetails checks process bitness
 * and that the shared connection on loVelmera is open, builds a sub-branch filter fragment from
 * branch settings held on loVelmera, then assembles a SELECT joining ldclientlaons with
 * ld_schemegroup and appends the caller's condition and that fragment. Outcomes are reported
 * through loVelmera.gcErrormessage, with null returned on failure, and the connection is closed on
 * errors and after a selection-1 query. EscapeSqlLiteral doubles single quotes in each branch,
 * filter and firm value quoted into the SQL.
 */
using Microsoft.VisualBasic;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;

namespace AldeRia
{
    public class ldclasslibrary
    {
        /// <summary>
        /// Only an angle selection of 1 or -1 builds a query. tcMainstring is appended verbatim
        /// after the firm condition, so it must be an SQL fragment beginning with a connector such
        /// as AND. loVelmera supplies the connection, branch and filter settings and the error
        /// message slot, and receives the data adapter. Returns the filled table, or null with the
        /// reason left in loVelmera.gcErrormessage.
        /// </summary>
        public DataTable getClientbankdetails(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {
            string lcSqlstring = string.Empty;
            DataTable loClients;
            string lcSubbranchstring;
            int I;
            int lnLinebond;
            //Check installation Compatible or not
            try
            {
                // On a 64-bit OS a 32-bit process is rejected and the connection closed; on a
                // 32-bit OS this check is skipped entirely.
                if (System.Environment.Is64BitOperatingSystem == true)
                {
                    if (System.Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "Application Should Run In x64 Framework";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return (DataTable)null;
                    }
                }
                //Making sure that we are using MDAC version and Net library setting
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    // The connection is never opened here; the caller must open loVelmera.gcConn
                    // first, and this early return leaves the connection state as it was.
                    loVelmera.gcErrormessage = "Make sure that net library setting is correct and Connection changed to Open status and retry! / Try with Run as Administrator option ";
                    return (DataTable)null;
                }
                loClients = new DataTable();
                lcSubbranchstring = string.Empty;
                // The sub-branch filter applies only to branch ids starting with H other than H00;
                // for any other id lcSubbranchstring stays empty and the query covers the whole
                // firm. An empty gcBranchid makes Substring throw, which reaches the catch block
                // and returns null.
                if (loVelmera.gcBranchid.Substring(0, 1) == "H")
                {
                    if (loVelmera.gcBranchid != "H00")
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            lnLinebond = 0;
                            lcSubbranchstring = "AND ( ";
                            // Builds a parenthesised OR list of subbranch_code equalities, closing
                            // it after the last element or before the first blank entry that
                            // follows. Example: entries A, B, blank, C give AND ( ...='A' OR
                            // ...='B' ) and C is never read.
                            for (I = 0; I <= loVelmera.gaSubbranchho.Length - 1; I++)
                            {
                                lcSubbranchstring = lcSubbranchstring + "ldclientlaons.subbranch_code='" + EscapeSqlLiteral(loVelmera.gaSubbranchho[I]) + "' ";
                                if (I + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[I + 1].Trim() != string.Empty)
                                    {
                                        lcSubbranchstring = lcSubbranchstring + " OR ";
                                    }
                                    else
                                    {
                                        lcSubbranchstring = lcSubbranchstring + " ) ";
                                        break;
                                    }
                                }
                                else
                                {
                                    lcSubbranchstring = lcSubbranchstring + " ) ";
                                }
                            }
                            // When any ownership filter flag is set, a second parenthesised OR
                            // group over gaSubbranchcode is ANDed after the sub-branch group,
                            // using the same stop-at-blank rule.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                lcSubbranchstring = lcSubbranchstring + "AND ( ";
                                for (I = 0; I <= loVelmera.gaSubbranchcode.Length - 1; I++)
                                {
                                    // One column is chosen for all entries by this priority:
                                    // family, sub-family, dealer, current dealer, cross dealer,
                                    // team leader, introducer. With both gnDealerfilter and
                                    // gnTeamleaderfilter set, only lddealerdetails.subbranch_code
                                    // is compared. The final else is reached only when
                                    // gnRelationshipfilter alone of the checked flags is 1.
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcSubbranchstring = lcSubbranchstring + "ldfamilydet.subbranch_code='" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[I]) + "' ";
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcSubbranchstring = lcSubbranchstring + "ldsubfamilydet.subbranch_code='" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[I]) + "' ";
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcSubbranchstring = lcSubbranchstring + "lddealerdetails.subbranch_code='" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[I]) + "' ";
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        // In current-dealer mode the entries are compared against
                                        // dealer_code rather than a sub-branch column.
                                        lcSubbranchstring = lcSubbranchstring + "ldclientlaons.dealer_code='" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[I]) + "' ";
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        // Cross dealer matches the code on either dealer table;
                                        // its OR stays inside the group's parentheses, so it does
                                        // not break out of the surrounding AND.
                                        lcSubbranchstring = lcSubbranchstring + "lddealerdetails.subbranch_code='" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[I]) + "' OR cldealerdetails.subbranch_code='" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[I]) + "' ";
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        // In team-leader mode the entries are compared against
                                        // employee_code.
                                        lcSubbranchstring = lcSubbranchstring + "ldteamleader.employee_code='" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[I]) + "' ";
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcSubbranchstring = lcSubbranchstring + "ldintroducerdetails.subbranch_code='" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[I]) + "' ";
                                    }
                                    else
                                    {
                                        lcSubbranchstring = lcSubbranchstring + "ldclientlaons.subbranch_code='" + EscapeSqlLiteral(loVelmera.gaSubbranchcode[I]) + "' ";
                                    }
                                    if (I + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[I + 1].Trim() != string.Empty)
                                        {
                                            lcSubbranchstring = lcSubbranchstring + " OR ";
                                        }
                                        else
                                        {
                                            lcSubbranchstring = lcSubbranchstring + " ) ";
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        lcSubbranchstring = lcSubbranchstring + " ) ";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without sub-HO mode the filter is the single code from gcBranchcode,
                            // not gcBranchid.
                            lcSubbranchstring = "AND ldclientlaons.subbranch_code='" + EscapeSqlLiteral(loVelmera.gcBranchcode) + "' ";
                        }
                    }
                }
                //Ld Type 
                if (Math.Abs(tnAngleselection) == 1)
                {
                    // Math.Abs lets -1 share this query with 1; the two differ only later, in
                    // empty-result handling and connection closing.
                    if (tcMainstring == string.Empty)
                    {
                        loVelmera.gcErrormessage = "System Error ! Invalid parameter (1) passed in getClientBankdetails";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return (DataTable)null;
                    }
                    //For Existing ladgers
                    lcSqlstring = "SELECT ldclientlaons.client_slnum clientslno, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.loan_number DOCUMENTNUMBER, ldclientlaons.client_code CLIENT_CODE, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.account_no ACCOUNTNO, ldclientlaons.client_name NAME, ldclientlaons.sub_name SUB_NAME, ldclientlaons.carcof_name CARCOF_NAME, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.age AGE, ldclientlaons.birth_date BIRTH_DATE, ldclientlaons.occupation_code OCCUPATION, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.inst_Type, ldclientlaons.scheme_code, ldclientlaons.subscheme_code, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.amndno, ldclientlaons.amnddate, ldclientlaons.pan_no PAN, ldclientlaons.doc_no DOC_NO, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.barthal, ldclientlaons.showroom, ldclientlaons.income ANNUALINCOME, ldclientlaons.doc_date DATEDOCUM, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.doc_date DOC_DATE, ldclientlaons.branch_code, ldclientlaons.subbranch_code, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.amount_applied AMOUNT_APPLIED, ldclientlaons.cash_payment CASH_PAYMENT, ldclientlaons.loan_amount LOANAMOUNT, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.recalc_date RECALC_DATE, ldclientlaons.advanceint_type, ldclientlaons.months1_interestgiven, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.months1_interestamt, ldclientlaons.advance_installmentno, ld_schemegroup.mgroup_flag SCHEMETYPE, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.releasetype releasetype, ldclientlaons.vchdate VOUCHDATE, ldclientlaons.OSAMOUNT OSAMOUNT, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.Scheme_Group_Code SCHEMEGROUP, ldclientlaons.tenure tenure, ldclientlaons.tenure_type tenure_type, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.emi_period emiperiod, ldclientlaons.client_type, ldclientlaons.rateofint RATEOFINT, ldclientlaons.sanction_number, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.closure_date, ldclientlaons.closure_flag, ldclientlaons.processed_flag, ";
                    // Derived column: for 100000 applied, 80000 loan, 5000 cash and 1000 admin
                    // fee, APPLIEDAMOUNT is 100000-80000-5000-1000 = 14000.
                    lcSqlstring = lcSqlstring + "ldclientlaons.amount_applied-ldclientlaons.loan_amount-ldclientlaons.cash_payment-ldclientlaons.ADMINFEE APPLIEDAMOUNT, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.Pledge_type PLEDGETYPE, ldclientlaons.department dept_code, ldclientlaons.department_desc, ";
                    lcSqlstring = lcSqlstring + "ldclientlaons.gld_flag, ldclientlaons.recalc_type, ldclientlaons.luserid, ldclientlaons.ldateandtime, ldclientlaons.scheme_status SCHEMESTATUS ";
                    lcSqlstring = lcSqlstring + "FROM ldclientlaons,ld_schemegroup ";
                    // Each loan row is paired with its scheme-group row on matching frm_id and
                    // client serial number, so loans without a scheme-group row are not returned.
                    lcSqlstring = lcSqlstring + "WHERE(ldclientlaons.frm_id = ld_schemegroup.frm_id) and ";
                    lcSqlstring = lcSqlstring + "(ldclientlaons.client_slnum = ld_schemegroup.clientslno) ";
                    lcSqlstring = lcSqlstring + "AND ldclientlaons.firmnumber='" + EscapeSqlLiteral(loVelmera.gcFirmnumber) + "' ";
                    // The caller's condition comes first, then the sub-branch fragment, which
                    // itself starts with AND whenever it is non-empty.
                    lcSqlstring = lcSqlstring + tcMainstring + lcSubbranchstring;
                    //End Of Angle Selection 1
                }

                //New Database Access Ref
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstring, loVelmera.gcConn);
                // The adapter is stored on loVelmera.moDataadapter, replacing any earlier one.
                int lnlresult = loVelmera.moDataadapter.Fill(loClients);

                //Check Result
                if (loClients.Rows.Count == 0 && tnAngleselection != 1)
                {
                    // For any selection other than 1, including -1, an empty result is a failure
                    // returning null; for 1 an empty table is returned as success.
                    loVelmera.gcErrormessage = "Record not found in this search";
                    return (DataTable)null;
                }
                //Return Success
                loVelmera.gcErrormessage = "Completed Successfully Rows " + loClients.Rows.Count;
                //Close the connection
                if (tnAngleselection == 1)
                {
                    //Disconnect the connection after connect completed
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        // Only selection 1 closes the connection after success; with -1 it is left
                        // open.
                        loVelmera.gcConn.Close();
                    }
                }
                return loClients;
            }
            catch (Exception Ex)
            {
                lnLinebond = 0;
                // Tries to read a line number out of the stack trace text; if the trace has no
                // ":line " marker or the digits don't parse, lnLinebond stays 0.
                if (Regex.IsMatch(Ex.StackTrace, ":line "))
                {
                    if (Conversion.Val(Regex.Match(Ex.StackTrace, ":line ").Index) > 0)
                    {
                        int.TryParse(Regex.Match(Ex.StackTrace.Substring(Ex.StackTrace.IndexOf("line", 0) + 6), @"^\d+").Value, out lnLinebond);
                    }
                }
                // The message joins the exception text, this method's name via reflection and the
                // extracted line number on separate lines.
                loVelmera.gcErrormessage = "Failure. Error Description: " + Ex.Message + Environment.NewLine + "Method Name: " + MethodBase.GetCurrentMethod().Name + "- non query " +
                    Environment.NewLine + "Error Line in Caller Object: " + lnLinebond;
                //Closedown the connection
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The SQL text is logged with the error; lcSqlstring is still empty if the failure
                // happened before the query was assembled.
                loVelmera.WriteToErrorLog("getClientbankdetails", Ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSqlstring);
                return (DataTable)null;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value cannot end the quoted literal it is placed in:
        /// O'Neil becomes O''Neil. Null passes through as null, which string concatenation then
        /// treats as empty, giving ''.
        /// </summary>
        private static string EscapeSqlLiteral(string tcValue)
        {
            return tcValue == null ? null : tcValue.Replace("'", "''");
        }
    }
}
