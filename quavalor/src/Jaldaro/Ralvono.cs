/*
 * Builds and runs three Oracle queries over the jv, jvd and apm tables for one date range,
 * financial year and group code, and returns the results as a DataSet with tables named Jv, Jv1
 * and Chequetran. All database access goes through the ldclasslibrary object passed in. The method
 * uses its connection, its data adapter slot and its branch and firm settings, and it reports the
 * outcome in its gcErrormessage field. The first query's Totallines value is pasted into the SQL
 * of the second and third queries, so the queries must run in that order. Any failure closes the
 * connection, writes an error log entry where an exception is involved, and returns null.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using Microsoft.VisualBasic;
using System.Net.Sockets;
using Velmera;

namespace Jaldaro
{
    /// <summary>
    /// Keeps no state of its own; everything the method reads or changes lives on the
    /// ldclasslibrary argument.
    /// </summary>
    public class Ralvono
    {
        public Ralvono()
        {
        }

        /// <summary>
        /// Returns null whenever it gives up, with gcErrormessage explaining why, so callers must
        /// check for null before reading tables. The caller must open gcConn beforehand. After the
        /// first check, every return path leaves gcConn closed.
        /// </summary>
        public DataSet getJournalacctbifur(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring, string tcFirmfilter, ldclasslibrary loVelmera , string tcGroupcode)
        {
            DataTable loDatatable = new DataTable();
            string lcSql = "";
            string lcHos = "";
            string lcInvamt;
            // A null group code becomes an empty literal. Single quotes are doubled so the code
            // can sit inside a quoted SQL literal, for example O'Neil becomes O''Neil.
            string lcGroupcode = (tcGroupcode ?? "").Replace("'", "''");
            int ii;
            int lnError;
            try
            {
                // Precondition: the shared connection must already be open; this method never
                // opens it itself.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "โปรแกรมไม่ได้ติดต่อกับฐานข้อมูล";
                    return null;
                }
                // Rejects only a 32-bit process on a 64-bit OS; a 32-bit OS passes this check.
                if (System.Environment.Is64BitOperatingSystem == true && System.Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = "ใช้งานตัว 32 Bit ไม่ได้ ต้องใช้ 64 Bit เท่านั้น (ลงตัว64Bitใหม่อีกครั้ง)";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                // Only the value 1 is guarded here. Any other non-zero value with an empty filter
                // reaches tcFirmfilter.Replace below, throws, and ends in the catch block.
                if (tnIgnorefirmnumber == 1 && string.IsNullOrEmpty(tcFirmfilter) == true)
                {
                    loVelmera.gcErrormessage = "ข้อมูลที่ส่งมาไม่ถูกต้อง (HAAR)";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                lcHos = "";
                // Branch restriction applies only when the branch id starts with S. A null or
                // empty gcBranchid throws on Substring and ends in the catch block.
                if (loVelmera.gcBranchid.Substring(0, 1) == "S")
                {
                    if (loVelmera.gcBranchid != "BR2")
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            // The empty first term gives the OR chain a starting operand. For
                            // example, with gaSubbranchho {"S01","S02",""}, the loop appends S01,
                            // then S02, then sees the blank next entry, closes the bracket and
                            // stops. The result is " and (A.branchid='' or A.branchid='S01' or
                            // A.branchid='S02')".
                            lcHos = " and (A.branchid=''";
                            for (ii = 0; ii <= loVelmera.gaSubbranchho.Length - 1; ii++)
                            {
                                lcHos = lcHos + " or A.branchid='" + loVelmera.gaSubbranchho[ii] + "'";
                                if ((ii + 1) <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[ii + 1].Trim() != "")
                                    {
                                        lcHos = lcHos + "";
                                    }
                                    else
                                    {
                                        lcHos = lcHos + ")";
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without sub-branch mode, the filter is a single equality on the
                            // branch code.
                            lcHos = " and (A.branchid='" + loVelmera.gcBranchcode + "') ";
                        }
                    }
                }
                string lcFilterfirm, lcFilterfirma;

                // Two variants of the same firm filter are built: one with the A. alias and one
                // with a bare column name. For example, "[FIRMNUMBER] in ('01','02')" becomes "
                // and (A.firmnumber in ('01','02')) " and " and (FIRMNUMBER in ('01','02')) ".
                if (tnIgnorefirmnumber == 0)
                {
                    lcFilterfirm = " and (A.firmnumber='" + loVelmera.gcFirmnumber + "') ";
                }
                else
                {
                    lcFilterfirm = " and (" + tcFirmfilter.Replace("[FIRMNUMBER]", "A.firmnumber") + ") ";
                }
                if (tnIgnorefirmnumber == 0)
                {
                    lcFilterfirma = " and (FIRMNUMBER='" + loVelmera.gcFirmnumber + "') ";
                }
                else
                {
                    lcFilterfirma = " and (" + tcFirmfilter.Replace("[FIRMNUMBER]", "FIRMNUMBER") + ") ";
                }

                lcSql = "";
                lcSql = lcSql + " select jv.totallinex As Totallines ";
                lcSql = lcSql + " ,jv.referenceno ";
                lcSql = lcSql + "  from jv ";
                lcSql = lcSql + " inner join jvd on(jv.firmnumber=jvd.firmnumber) and (jv.branchid = jvd.branchid ) and (jv.fyear = jvd.fyear) and(jv.trncode = jvd.trncode) and(jv.doccode = jvd.doccode) and(jv.lineno_ = jvd.lineno_) and(jv.docnumber = jvd.docnumber) and(jv.coacode = jvd.coacode) ";
                // The dates are written as a two-digit day, a two-digit month and a four-digit
                // year using the invariant culture, so the text always matches the 'DD/MM/YYYY'
                // mask whatever the thread culture and calendar are. Only the date part is used.
                lcSql = lcSql + "  where jv.tdate >= TO_DATE('" + tdStartdate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY')";
                lcSql = lcSql + "  and jv.tdate <= TO_DATE('" + tdEnddate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY') ";
                lcSql = lcSql + "  and jv.status1<>3 ";
                lcSql = lcSql + "  and( jvd.areacode1='52101') ";
                lcSql = lcSql + " and jv.totallinex<>0";
                lcSql = lcSql + " and left(jv.referenceno,1)='I'";
                lcSql = lcSql + " and (jvd.status1<>3)";
                lcSql = lcSql + " and jv.coacode='" + loVelmera.gnFinancialyear + "' ";
                lcSql = lcSql + " and (jv.sgrpcode = '" + lcGroupcode + "') " + lcHos + lcFilterfirm;
                // UNION removes duplicate (Totallines, referenceno) pairs across both branches.
                // The second branch keeps credit rows ('C') from apm.
                lcSql = lcSql + " Union ";
                lcSql = lcSql + " select jv.totallinex Totallines ";
                lcSql = lcSql + " ,jv.referenceno ";
                lcSql = lcSql + " from jv";
                lcSql = lcSql + " inner join apm on(jv.firmnumber=apm.firmnumber) and (jv.branchid = apm.branchid ) and (jv.fyear = apm.fyear) and(jv.trncode = apm.trncode) and(jv.doccode = apm.doccode) and(jv.lineno_ = apm.lineno_) and(jv.docnumber = apm.docnumber) and(jv.coacode = apm.coacode) ";
                lcSql = lcSql + " where jv.tdate >= TO_DATE('" + tdStartdate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY')";
                lcSql = lcSql + "     and jv.tdate <= TO_DATE('" + tdEnddate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY') ";
                lcSql = lcSql + " and (apm.status1<>3) ";
                lcSql = lcSql + " and (apm.trncode = jv.trncode) ";
                lcSql = lcSql + " and jv.referenceno is not null ";
                lcSql = lcSql + " and apm.coacode='" + loVelmera.gnFinancialyear + "' ";
                lcSql = lcSql + " and jv.totallinex<>0 " + lcHos + lcFilterfirm;
                lcSql = lcSql + "  and( JV.STATUS1<>3) ";
                lcSql = lcSql + " and left(jv.referenceno,1)='I' ";
                lcSql = lcSql + " and (apm.rpfirmnumber='00001') ";
                lcSql = lcSql + " and (jv.rpgroup='RC') ";
                lcSql = lcSql + " and (apm.dorc='C') ";
                lcSql = lcSql + " and apm.id<>0 ";
                lcSql = lcSql + " and (apm.groupcode = '" + lcGroupcode + "') ";
                lcSql = lcSql + " and (apm.firmnumber=jv.firmnumber) " + lcFilterfirma;

                // Replaces the adapter stored on the shared object; after the method ends, that
                // slot holds the adapter of whichever query ran last.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDatatable);
      
                // If the query returns no rows, Rows[0] throws and control moves to the catch
                // block. If the first row's Totallines is DBNull or blank, Convert.ToString gives
                // an empty string and the method returns null here.
                if (string.IsNullOrEmpty(Convert.ToString(loDatatable.Rows[0]["Totallines"]).Trim())==true)
                {
                    loVelmera.gcErrormessage = "โปรแกรมไม่ได้ติดต่อกับฐานข้อมูล";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                loDatatable.TableName = "Jv";

                // Only the first row's value is used, and the query has no ORDER BY, so it is
                // whatever row the database returns first. Multiplying by zero makes the divisor
                // always 2; for example, Totallines 10 produces "10/(jv.totallinex*0+2)", which
                // evaluates to 5.
                lcInvamt = Convert.ToString(loDatatable.Rows[0]["Totallines"]) + "/(jv.totallinex*0+2)";
                DataTable loDatatable2 = new DataTable();

                // The second query sums amounts per referenceno, totallinex and fmstdoccode.
                // REVENUEA comes from jvd lines and REVENUEB from debit-side apm documents; each
                // branch fills the other column with 0 so the UNION lines up.
                lcSql = "";
                // SUBSTR in Oracle counts from 1, so the comparison uses invoiceno from its fourth
                // character on, compared as text. For example, "INV2020001" gives "2020001", which
                // is at least '2019', so VAT is subtracted; "INV2018..." keeps the full amount.
                lcSql = lcSql + " select sum(CASE WHEN SUBSTR(jvd.invoiceno,4)<'2019' THEN JVD.AMOUNT1 ELSE JVD.AMOUNT1-jvd.VATAMT END) REVENUEA,0 as REVENUEB ";
                lcSql = lcSql + " ,jv.referenceno ";
                lcSql = lcSql + " ,jvd.fmstdoccode ";
                lcSql = lcSql + " from jv";
                lcSql = lcSql + " inner join jvd on(jv.firmnumber=jvd.firmnumber) and (jv.branchid = jvd.branchid ) and (jv.fyear = jvd.fyear) and(jv.trncode = jvd.trncode) and(jv.doccode = jvd.doccode) and(jv.lineno_ = jvd.lineno_) and(jv.docnumber = jvd.docnumber) and(jv.coacode = jvd.coacode) ";
                lcSql = lcSql + "  where jv.tdate >= TO_DATE('" + tdStartdate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY')";
                lcSql = lcSql + "  and jv.tdate <= TO_DATE('" + tdEnddate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY') ";
                lcSql = lcSql + "  and jv.status1<>3 ";
                lcSql = lcSql + "  and( jvd.areacode1='52101') ";
                lcSql = lcSql + " and jv.totallinex<>0";
                lcSql = lcSql + " and left(jv.referenceno,1)='I'";
                lcSql = lcSql + " and (jvd.status1<>3)";
                lcSql = lcSql + " and jv.coacode='" + loVelmera.gnFinancialyear + "' ";
                lcSql = lcSql + " and (jv.sgrpcode = '" + lcGroupcode + "')";
                lcSql = lcSql + " group by  jv.referenceno ,jv.totallinex,jvd.fmstdoccode ";
                lcSql = lcSql + " Union ";
                // Rows come from debit apm entries ('D') joined to jv and to active jvd lines. The
                // cheque tables are left-joined, and none of their columns are selected.
                lcSql = lcSql + " select 0 REVENUEA, sum(jvd.amount1-jvd.vatamt) REVENUEB ";
                lcSql = lcSql + "  ,jv.referenceno ";
                lcSql = lcSql + "  ,jvd.fmstdoccode ";
                lcSql = lcSql + " from apm ";
                lcSql = lcSql + " inner join jv on(jv.firmnumber=apm.firmnumber) and (jv.branchid = apm.branchid ) and (jv.fyear = apm.fyear) and(jv.trncode = apm.trncode) and(jv.doccode = apm.doccode) and(jv.lineno_ = apm.lineno_) and(jv.docnumber = apm.docnumber) and(jv.coacode = apm.coacode) ";
                lcSql = lcSql + " inner join jvd on (jvd.fyear = jv.fyear) and(jvd.docnumber = jv.docnumber) and(jvd.firmnumber = jv.firmnumber) and(jvd.branchid = jv.branchid) and(jvd.trncode = jv.trncode) and(jvd.doccode = jv.doccode) and(jvd.lineno_ = jv.lineno_) and(jvd.coacode = jv.coacode) and(jvd.status1 = 0) and jvd.id<>0";
                lcSql = lcSql + " left join rpcashier on(jv.rpfirmnumber = rpcashier.firmnumber) and(jv.rpbranchid = rpcashier.branchid) and(jv.rpfyear = rpcashier.fyear)  and(jv.rpgroup = rpcashier.doctype)  and(jv.rpdocnumber = rpcashier.docnumber) and(jv.rpdoccode = rpcashier.doccode) and rpcashier.status1 = 0";
                lcSql = lcSql + " left join rpcashierd on(rpcashierd.firmnumber = rpcashier.firmnumber) and(rpcashierd.branchid = rpcashier.branchid) and(rpcashierd.fyear = rpcashier.fyear)  and(rpcashierd.doctype = rpcashier.doctype)  and(rpcashierd.docnumber = rpcashier.docnumber) and(rpcashierd.doccode = rpcashier.doccode) and(rpcashierd.status1 = 0) ";
                lcSql = lcSql + " left join rpcashiertm on(rpcashiertm.firmnumber = rpcashierd.firmnumber) and(rpcashiertm.branchid = rpcashierd.branchid) and(rpcashiertm.fyear = rpcashierd.fyear)  and(rpcashiertm.doctype = rpcashierd.doctype)  and(rpcashiertm.docnumber = rpcashierd.docnumber) and(rpcashiertm.doccode = rpcashierd.doccode)  and(rpcashiertm.lineno_ = rpcashierd.lineno_) and(rpcashiertm.ticode = 'CHQ') and(rpcashierd.ticode = 'CHQ') and rpcashiertm.status1 = 0 ";
                lcSql = lcSql + " where apm.dorc='D'";
                lcSql = lcSql + "  and( JV.STATUS1<>3) ";
                lcSql = lcSql + " and jv.coacode=" + loVelmera.gnFinancialyear + " ";
                lcSql = lcSql + " and jv.tdate >= TO_DATE('" + tdStartdate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY') ";
                lcSql = lcSql + " and jv.tdate <= TO_DATE('" + tdEnddate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY') ";
                lcSql = lcSql + " " + lcFilterfirm + lcHos + " ";
                lcSql = lcSql + "  and( jvd.areacode1='52101') ";
                lcSql = lcSql + " and left(jv.referenceno,1)='I'";
                lcSql = lcSql + " and jv.totallinex<>0";
                lcSql = lcSql + " and apm.status1<>3 ";
                lcSql = lcSql + " group by  jv.referenceno ,jv.totallinex,jvd.fmstdoccode ";
                // HAVING belongs to the second SELECT only. With Totallines 10, it reads 10/2 > 0,
                // which holds for any positive first total and removes every group when that total
                // is zero or negative.
                lcSql = lcSql + " having " + lcInvamt + ">0 ";
                // ORDER BY applies to the whole UNION result, so it names output columns without
                // table prefixes.
                lcSql = lcSql + " order by ";
                lcSql = lcSql + " referenceno ";
                lcSql = lcSql + " ,fmstdoccode ";
                lcSql = lcSql + " ,REVENUEA ";
                lcSql = lcSql + " ,REVENUEB ";

                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDatatable2);
                // The message records the row count of the first table, not of the table just
                // filled.
                loVelmera.gcErrormessage = "ข้อมูล" + loDatatable.Rows.Count.ToString();
                // Closing here is safe for the third query, because a data adapter's Fill opens a
                // closed connection itself and closes it again afterward.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                loDatatable2.TableName = "Jv1";
                
                // The third query lists reference numbers again. Its first branch matches the
                // first query, and its second branch keeps debit apm rows whose totallinex is no
                // more than half the first total (for example, 5 or less when Totallines is 10).
                DataTable loDatatable3 = new DataTable();
                lcSql = "";
                lcSql = lcSql + " select jv.totallinex As Totallines ";
                lcSql = lcSql + " ,jv.referenceno ";
                lcSql = lcSql + "  from jv ";
                lcSql = lcSql + " inner join jvd on(jv.firmnumber=jvd.firmnumber) and (jv.branchid = jvd.branchid ) and (jv.fyear = jvd.fyear) and(jv.trncode = jvd.trncode) and(jv.doccode = jvd.doccode) and(jv.lineno_ = jvd.lineno_) and(jv.docnumber = jvd.docnumber) and(jv.coacode = jvd.coacode) ";
                lcSql = lcSql + "  where jv.tdate >= TO_DATE('" + tdStartdate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY')";
                lcSql = lcSql + "  and jv.tdate <= TO_DATE('" + tdEnddate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY') ";
                lcSql = lcSql + "  and jv.status1<>3 ";
                lcSql = lcSql + "  and( jvd.areacode1='52101') ";
                lcSql = lcSql + " and jv.totallinex<>0";
                lcSql = lcSql + " and jv.coacode='" + loVelmera.gnFinancialyear + "' ";
                lcSql = lcSql + " and left(jv.referenceno,1)='I'";
                lcSql = lcSql + " and (jvd.status1<>3)";
                lcSql = lcSql + " and (jv.sgrpcode = '" + lcGroupcode + "') ";
                lcSql = lcSql + " Union ";
                lcSql = lcSql + " select jv.totallinex Totallines ";
                lcSql = lcSql + " ,jv.referenceno ";
                lcSql = lcSql + " from jv inner join jvd on (jvd.fyear = jv.fyear) and(jvd.docnumber = jv.docnumber) and(jvd.firmnumber = jv.firmnumber) and(jvd.branchid = jv.branchid) and(jvd.trncode = jv.trncode) and(jvd.doccode = jv.doccode) and(jvd.lineno_ = jv.lineno_) and(jvd.coacode = jv.coacode) ";
                lcSql = lcSql + " inner join apm on(jv.firmnumber=apm.firmnumber) and (jv.branchid = apm.branchid ) and (jv.fyear = apm.fyear) and(jv.trncode = apm.trncode) and(jv.doccode = apm.doccode) and(jv.lineno_ = apm.lineno_) and(jv.docnumber = apm.docnumber) and(jv.coacode = apm.coacode) ";
                lcSql = lcSql + " where jv.tdate >= TO_DATE('" + tdStartdate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY')";
                lcSql = lcSql + "     and jv.tdate <= TO_DATE('" + tdEnddate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "','DD/MM/YYYY') ";
                lcSql = lcSql + " and (apm.trncode = jv.trncode) ";
                lcSql = lcSql + " and apm.coacode='" + loVelmera.gnFinancialyear + "' ";
                lcSql = lcSql + " and (apm.status1<>3) ";
                lcSql = lcSql + " and jv.referenceno is not null ";
                lcSql = lcSql + " and jv.totallinex<>0 " + lcHos + lcFilterfirm;
                lcSql = lcSql + "  and( JV.STATUS1<>3) ";
                lcSql = lcSql + " and left(jv.referenceno,1)='I' ";
                lcSql = lcSql + " and (apm.dorc='D') ";
                lcSql = lcSql + " and apm.id<>0 ";
                lcSql = lcSql + " and (apm.groupcode = '" + lcGroupcode + "') ";
                lcSql = lcSql + " and jv.totallinex<=" + lcInvamt + " ";
                lcSql = lcSql + " and (apm.firmnumber=jv.firmnumber) " + lcFilterfirma;
                lcSql = lcSql + " order by ";
                lcSql = lcSql + " referenceno ";
                loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDatatable3);

                loDatatable3.TableName = "Chequetran";
                // Tables are added in the order Jv, Jv1, Chequetran, so callers can find them by
                // index or by these names.
                DataSet loDataset = new DataSet();
                loDataset.Tables.Add(loDatatable);
                loDataset.Tables.Add(loDatatable2);
                loDataset.Tables.Add(loDatatable3);

                return loDataset;

            }
            catch (System.Exception excep)
            {
                // Line number stays 0 unless the stack trace mentions columnx.cs past its first
                // character and carries a ":line N" suffix, which needs debug symbols.
                lnError = 0;
                if (System.Text.RegularExpressions.Regex.IsMatch(excep.StackTrace, @"columnx.cs") == true)
                {
                    if (System.Text.RegularExpressions.Regex.Match(excep.StackTrace, @"columnx.cs").Index > 0)
                    {
                        // If the pattern does not match, the group value is empty, TryParse fails,
                        // and lnError is set to 0.
                        int.TryParse(Regex.Match(excep.StackTrace, @"columnx\.cs:line (\d+)").Groups[1].Value, out lnError);
                    }
                }

                loVelmera.gcErrormessage = "Error Message : " + excep.Message + Environment.NewLine + "Function :" + MethodBase.GetCurrentMethod().Name + "Error at line :" + lnError;

                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
            
                // The log entry receives the stack trace, the composed message, the firm number,
                // the user id joined directly to the login IP address, and the SQL text of the
                // query being built or run when the exception occurred.
                loVelmera.WriteToErrorLog("หมอลำจระเข้ทะเล", excep.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSql);

                // Returns null to signal failure; the details are available only through
                // gcErrormessage and the log.
                return null;

            }

        }
    }
}
