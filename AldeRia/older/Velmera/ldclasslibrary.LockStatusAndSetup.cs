/*
 * Checks whether a voucher book row in tblvallan blocks an action, and loads one firm's settings
 * from tblfirm, both through the shared Oracle connection gcConn and adapter moDataadapter. Each
 * method first requires gcConn to be already open and refuses to run as a 32-bit process on a
 * 64-bit OS. It then binds firm-level values (gcFirmnumber, gcFinancialyear) alongside its
 * arguments and fills a DataTable. Results and reasons are reported through gcErrormessage. On any
 * exception the message gets the source line number, gcConn is closed and WriteToErrorLog records
 * the failure.
 */
using System;
using System.Data;
using System.Linq;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess;
using System.Diagnostics;
using Oracle.ManagedDataAccess.Types;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Net.Mail;
using Microsoft.VisualBasic;
using System.Diagnostics.CodeAnalysis;
namespace Velmera
{
    public partial class ldclasslibrary
    {
        #region Check if record lock in anyother terminal
        /// <summary>
        /// Returns 1 when the book identified by firm, exchange, type number and book code permits
        /// the action and 0 otherwise. With tlFinance false, tcFieldname names a flag column. With
        /// it true, tcFieldname selects which stored date is compared with tdFinancedate.
        /// </summary>
        public int checklockstatus(string tcFieldname, string tcExchange,
                                    string tcBooktypecode, int tnVallan, string tcDbfalias, DateTime tdFinancedate,
                                    bool tlFinance)
        {
            // Declared outside the try so the catch block can pass the failing SQL text to the
            // error log.
            string lscommand = string.Empty;
            DataTable loResult;
            try
            {
                // This method never opens gcConn; callers must open it first or get 0 with
                // "Connection Closed".
                if (gcConn.State != ConnectionState.Open)
                {
                    gcErrormessage = "Connection Closed";
                    return 0;
                }
                // A 32-bit process on a 64-bit OS is refused and the shared connection closed, so
                // later calls also see it closed until the caller reopens it.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        gcErrormessage = "please change unsafe code to running on x64";
                        if (gcConn.State == ConnectionState.Open)
                        {
                            gcConn.Close();
                        }
                        return 0;
                    }
                }
                // tcFieldname is concatenated into the SQL text rather than bound, so it must be a
                // letter or underscore followed by letters, digits or underscores: "ISBUDGETED"
                // passes, while "IS BUDGETED" or null returns 0.
                if (tcFieldname == null || !Regex.IsMatch(tcFieldname, "^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    gcErrormessage = "Invalid field name";
                    return 0;
                }
                loResult = new DataTable();

                if (tlFinance == false)
                {
                    // Rows come back only when the named flag column is 'T' and useridfts is
                    // nonzero, with a null useridfts counted as 0.
                    lscommand = "select " + tcFieldname + " from tblvallan where firmnumber=:firmnumber";
                    lscommand = lscommand + " and exchange =:exchange and vallantypenumber=:vallantypenumber" +
                                "  and booktypecode=:booktypecode and " + tcFieldname + "='T'" +
                                " and nvl(useridfts,0)<>0";
                }
                else
                {
                    // Whole rows are fetched so the date columns tested in the switch below are
                    // available.
                    lscommand = "select * from tblvallan where firmnumber =:firmnumber";
                    lscommand = lscommand + " and exchange =:exchange and vallantypenumber=:vallantypenumber" +
                                "  and booktypecode=:booktypecode";
                }


                moDataadapter = new OracleDataAdapter(lscommand, gcConn);
                // BindByName matches parameters to the :names in the SQL instead of by the order
                // of the Add calls.
                moDataadapter.SelectCommand.BindByName = true;
                // Null arguments are sent as DBNull, so the equality tests match no rows and the
                // method returns 1 rather than throwing.
                moDataadapter.SelectCommand.Parameters.Add("firmnumber", (object)gcFirmnumber ?? DBNull.Value);
                moDataadapter.SelectCommand.Parameters.Add("exchange", (object)tcExchange ?? DBNull.Value);
                moDataadapter.SelectCommand.Parameters.Add("vallantypenumber", tnVallan);
                moDataadapter.SelectCommand.Parameters.Add("booktypecode", (object)tcBooktypecode ?? DBNull.Value);
                moDataadapter.Fill(loResult);
                // No matching book row means nothing blocks the action, whichever path built the
                // query.
                if (loResult.Rows.Count == 0)
                {
                    return 1;
                }
                // At least one row exists from here on, so in the non-finance path a flagged row
                // is present and the result is 0.
                if (tlFinance == false)
                {
                    if (loResult.Rows.Count == 0)
                    {
                        return 1;
                    }
                    else
                    {
                        gcErrormessage = "Need 'T' Type Voucher  Book Type.";
                        return 0;
                    }
                }
                else
                {
                    // Only the first fetched row is examined, and any field name other than the
                    // three cases leaves the switch without a check and returns success.
                    switch (tcFieldname.ToUpper().Trim())
                    {
                        case "ISBUDGETED":
                            // A finance date on or before BUDGETEDDATE is refused: the same day
                            // returns 0, while one day later passes. A null stored date never
                            // blocks.
                            if (Convert.IsDBNull(loResult.Rows[0]["BUDGETEDDATE"]) == false &&
                                tdFinancedate <= Convert.ToDateTime(loResult.Rows[0]["BUDGETEDDATE"]))
                            {

                                gcErrormessage = "Need 'T' Type Voucher  Book Type.";
                                return 0;
                            }
                            break;

                        case "ISREETERED":
                            // Same rule applied to REETEREDDATE.
                            if (Convert.IsDBNull(loResult.Rows[0]["REETEREDDATE"]) == false &&
                                tdFinancedate <= Convert.ToDateTime(loResult.Rows[0]["REETEREDDATE"]))
                            {

                                gcErrormessage = "Need 'T' Type Voucher  Book Type.";
                                return 0;
                            }
                            break;
                        case "ISAUDITED":
                            // Same rule applied to AUDITEDDATE, with the null test and the date
                            // comparison split into nested ifs.
                            if (Convert.IsDBNull(loResult.Rows[0]["AUDITEDDATE"]) == false)
                            {
                                if (tdFinancedate <= Convert.ToDateTime(loResult.Rows[0]["AUDITEDDATE"]))
                                {
                                    gcErrormessage = "Need 'T' Type Voucher  Book Type.";
                                    return 0;
                                }
                            }


                            break;

                    }
                }



                gcErrormessage = "Success";
                return 1;
            }
            catch (Exception ex)
            {
                int vLineNumber = 0;
                if (Regex.IsMatch(ex.StackTrace, @":line [0-9]+"))
                {

                    if (Conversion.Val(Regex.Match(ex.StackTrace, @":line [0-9]+").Index) > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line") + 6), @"^\d+").Value, out vLineNumber);
                    }
                }
                gcErrormessage = "Error Message: " + ex.Message + Environment.NewLine + "methodname : " +
                                 MethodInfo.GetCurrentMethod().Name + " Line No : " + vLineNumber;

                // Closing the shared connection here makes every later call report "Connection
                // Closed" until the caller reopens it.
                if (gcConn.State == ConnectionState.Open)
                {
                    gcConn.Close();
                }

                // User id and login IP address are joined into one log argument.
                WriteToErrorLog("checklockstatus", ex.StackTrace, gcErrormessage, gcFirmnumber, gcUserid + gcLoginipaddress,
                    lscommand);
                return 0;
            }
        }
        #endregion

        #region setupparameters
        /// <summary>
        /// Loads the tblfirm settings for gcFirmnumber and gcFinancialyear. Returns the filled
        /// table, which may be empty, or null when the connection is closed, the bitness check
        /// fails or the query throws.
        /// </summary>
        public DataTable getsetupparameters(int tnDatasessionid, int tnAngleselection)
        {
            string lscommand = string.Empty;
            System.Data.DataTable loResult;

            string sqlstr;
            int vLineNumber = 0;
            try
            {
                if (gcConn.State != ConnectionState.Open)
                {
                    gcErrormessage = "Connection Closed";
                    return null;
                }
                // Same 64-bit process rule as checklockstatus, including closing gcConn.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        gcErrormessage = "please change unsafe code to running on x64";
                        if (gcConn.State == ConnectionState.Open)
                        {
                            gcConn.Close();
                        }
                        return null;
                    }
                }
                loResult = new DataTable();
                sqlstr = string.Empty;
                // NVL defaults turn nulls into ' ' for text, 0 for numeric columns and 'F' for
                // SMSISLIVE, so readers can skip DBNull checks on those columns. The first six
                // columns are not wrapped and can still be null.
                sqlstr = sqlstr + "select FIRMNO,FIRMNUMBER, ISCOVER,BRANCHCONTROL,PENDINGORDERLIMITCHECK,";
                sqlstr = sqlstr + " ISHOLD, NVL(MESSAGE1,' ') AS MESSAGE1,";
                sqlstr = sqlstr + " NVL(MESSAGE2,' ') AS MESSAGE2, NVL(MESSAGE3,' ') AS MESSAGE3,";
                sqlstr = sqlstr + " nvl(groupdays1,0) as groupdays1,";
                sqlstr = sqlstr + " nvl(groupdays2,0) as groupdays2,";
                sqlstr = sqlstr + " nvl(groupdays3,0) as groupdays3,";
                sqlstr = sqlstr + " nvl(groupdays4,0) as groupdays4,";
                sqlstr = sqlstr + " nvl(groupdays5,0) as groupdays5,";
                sqlstr = sqlstr + " nvl(groupdays6,0) as groupdays6,";
                sqlstr = sqlstr + " nvl(groupdays7,0) as groupdays7,";
                sqlstr = sqlstr + " NVL(SMSISLIVE,'F') AS SMSISLIVE,";
                sqlstr = sqlstr + " nvl(smsprefix,' ') AS SMSPREFIX, nvl(smssuffix,' ') AS SMSSUFFIX,";
                sqlstr = sqlstr + " NVL(PAYMENTDAYS,0) AS PAYMENTDAYS,";
                sqlstr = sqlstr + " nvl(partydespatchdays,0) AS PARTYDESPATCHDAYS,";
                sqlstr = sqlstr + " NVL(REALISATIONDAYS,0) AS REALISATIONDAYS,NVL(PAYREALISATIONDAYS,0) AS  PAYREALISATIONDAYS,";
                sqlstr = sqlstr + " nvl(ORDERLATEDAYS,0) AS ORDERLATEDAYS,";
                sqlstr = sqlstr + " NVL(grossstnpercent,0) AS GROSSSTNPERCENT,";
                sqlstr = sqlstr + " nvl(invoicevaliddays,0) as invoicevaliddays,";
                sqlstr = sqlstr + " nvl(constantpurchaserate,0) as constantpurchaserate,";
                sqlstr = sqlstr + " nvl(constantsalerate,0) as constantsalerate,";
                sqlstr = sqlstr + " nvl(minimumname,0) as minimumname,";
                sqlstr = sqlstr + " nvl(minimumaddress,0) as minimumaddress,";
                sqlstr = sqlstr + " nvl(minimumplace,0) as minimumplace,";
                sqlstr = sqlstr + " nvl(minimumpin,0) as minimumpin,";
                sqlstr = sqlstr + " nvl(minimumbankname,0) as minimumbankname,";
                sqlstr = sqlstr + " nvl(minimumbankplace,0) as minimumbankplace,";
                sqlstr = sqlstr + " nvl(minimumdealdate,0) as minimumdealdate,";
                sqlstr = sqlstr + " NVL(useridfts,0) as useridfts";
                sqlstr = sqlstr + " from tblfirm  where firmnumber=:firmnumber";
                sqlstr = sqlstr + " and financialyear=:financialyear";

                moDataadapter = new OracleDataAdapter(sqlstr, gcConn);
                // Parameters are bound by name, as in checklockstatus.
                moDataadapter.SelectCommand.BindByName = true;
                moDataadapter.SelectCommand.Parameters.Add("firmnumber", (object)gcFirmnumber ?? DBNull.Value);
                moDataadapter.SelectCommand.Parameters.Add("financialyear", (object)gcFinancialyear ?? DBNull.Value);
                int loadedrows = moDataadapter.Fill(loResult);

                // An empty result is still returned rather than null; callers tell the cases apart
                // by Rows.Count or by the message.
                if (loResult.Rows.Count == 0)
                {
                    gcErrormessage = "Database returns no rows";
                }
                else
                {
                    // The row count is appended directly to the word, giving for example
                    // "Success1" for a single firm row.
                    gcErrormessage = "Success" + loResult.Rows.Count.ToString();

                }
                return loResult;
            }
            catch (Exception ex)
            {

                // Same stack-trace line extraction as in checklockstatus, with vLineNumber
                // declared before the try.
                if (Regex.IsMatch(ex.StackTrace, @":line [0-9]+"))
                {
                    if (Regex.Match(ex.StackTrace, @":line [0-9]+").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line") + 6), @"^\d+").Value, out vLineNumber);
                    }
                }
                gcErrormessage = "Error Message: " + ex.Message + Environment.NewLine + "methodname : " +
                                 MethodInfo.GetCurrentMethod().Name + " Line No : " + vLineNumber;
                // The failure is logged under the name "getsetupparametersN" with the fixed user
                // "Admin" instead of the session user and address.
                WriteToErrorLog("getsetupparametersN", ex.StackTrace, gcErrormessage, gcFirmnumber, "Admin",
                    lscommand);


                // Closed after logging, so the shared connection must be reopened before the next
                // call.
                if (gcConn.State == ConnectionState.Open)
                {
                    gcConn.Close();
                }
                return null;
            }
        }
        #endregion
    }
}
