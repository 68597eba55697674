/*
 * Runs billing stored procedures over an Oracle connection and turns the comma-separated dump file
 * left by the run into a DataTable named "Block". Both public methods follow one order: set the
 * inherited connection fields, pass MethodCheck, call PRO_BILL_GENERAL(1) for the value sent as
 * _BILL_PARTY_LIST, run a PRO_BILL_GENERAL2 procedure with name-prefixed parameters, then read the
 * dump file. That file is read from the server folder, or first downloaded to a local folder when
 * the server folder does not exist. Throughout, a result string whose first character is "1" marks
 * a failure.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Oracle.ManagedDataAccess.Client;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Transactions.Bill
{
    /// <summary>
    /// Inherits the connection fields and helpers (ExecuteQuery, ExecuteProcedure, DownloadFile,
    /// SetSqlDate, ServerDate) used by both methods.
    /// </summary>
    public class DALDARA_BillGeneration : DALDARA_Connection
    {
        #region BillGeneration
        /// <summary>
        /// Generates bills for a whole firm. It returns null when MethodCheck fails. Any other
        /// failure returns an empty table named "Block", with the reason in
        /// BillGenerationErrorMessage. On success it returns the parsed dump rows.
        /// </summary>
        public DataTable BillGeneration(string UserName, string Password, string DataString, int FirmNumber, DateTime AsonDate, int BillFrequency, string FinancialYear, bool STonNet, bool ISBSDA, string FiredFrom, string ServerOutPutPath, string LocalOutPutPath, string DBServerUserName, string DBServerUserPassword, ref string BillGenerationErrorMessage)
        {
            try
            {
                // These fields must be set before any query, because ExecuteQuery and
                // ExecuteProcedure run on the inherited connection.
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                bool b = MethodCheck(FiredFrom, ref BillGenerationErrorMessage);
                if (b == false)
                {
                    return null;
                }

                string Sqlstr = string.Empty;
                string ErrorString = string.Empty;
                string RecipentCode = string.Empty;
                bool STvalue = ISBSDA;
                Sqlstr = "";
                Sqlstr = Sqlstr + "Call PRO_BILL_GENERAL(1)";
                DataTable dt = new DataTable();
                dt = ExecuteQuery(Sqlstr, ref ErrorString);
                // b ends up false only when ErrorString starts with "1", the failure marker. An
                // empty ErrorString would make Substring throw, and the catch block below would
                // handle it.
                b = ((ErrorString.Substring(0, 1) == "1" ? 1 : 0) == 0);
                if (b == false)
                {
                    BillGenerationErrorMessage = ErrorString;
                    return new DataTable("Block");
                }
                string MaxDate = string.Empty;
                // Only the first column of the first row is used. If the procedure returns no
                // rows, the index throws and the catch returns "Block".
                MaxDate = dt.Rows[0][0].ToString();
                dt.Dispose();

                Sqlstr = "";
                Sqlstr = Sqlstr + "Call ";
                Sqlstr = Sqlstr + "PRO_BILL_GENERALBILLDETAILS";
                Sqlstr = Sqlstr + "(" + FirmNumber;
                // Single quotes are doubled so the year stays inside the SQL literal, and a null
                // year becomes ''. For example, a firm number of 5 and a year of 2023-24 give Call
                // PRO_BILL_GENERALBILLDETAILS(5,'2023-24').
                Sqlstr = Sqlstr + string.Format(",'{0}')", (FinancialYear ?? string.Empty).Replace("'", "''"));
                dt = new DataTable();
                dt = ExecuteQuery(Sqlstr, ref ErrorString);
                b = ((ErrorString.Substring(0, 1) == "1" ? 1 : 0) == 0);
                if (b == false)
                {
                    BillGenerationErrorMessage = ErrorString;
                    return new DataTable("Block");
                }
                RecipentCode = dt.Rows[0][0].ToString();
                dt.Dispose();
                // Each parameter is a name prefix with its value appended as text. For example,
                // FirmNumber 5 becomes "_for_firm_number5". The two entries with no value carry
                // just the prefix.
                ArrayList DBParameters = new ArrayList();
                STvalue = true;
                DBParameters.Clear();
                DateTime tt = DateTime.Now;
                // The same DateString is sent as _SYSTEM_DDMMYYYY and later used as the dump file
                // name, so both refer to the same run.
                string DateString = "" + SetSqlDate(ref tt) + "";
                DBParameters.Add("_PROCESS_NUMBER0");
                DBParameters.Add("_BILL_CLIENTS");
                DBParameters.Add("_for_firm_number" + FirmNumber);
                DBParameters.Add("_BILL_FREQUENCY" + BillFrequency);
                DBParameters.Add("_BILL_RECEIPENT_CODE" + RecipentCode);
                DBParameters.Add("_ASON_DDMMYYYY" + AsonDate.ToString("dd/MM/yyyy"));
                DBParameters.Add("_BILL_FIN_YEAR" + FinancialYear);
                DBParameters.Add("_SYSTEM_DDMMYYYY" + DateString);
                DBParameters.Add("_BILL_PARTY_LIST" + MaxDate);
                DBParameters.Add("_STATE_BILL" + (STonNet ? "Y" : "N"));
                if (STvalue == false) ErrorString = ExecuteProcedure("PRO_BILL_GENERAL2_PER1", DBParameters, ref ErrorString);
                else ErrorString = ExecuteProcedure("PRO_BILL_GENERAL2_ALL", DBParameters, ref ErrorString);
                // The procedure's result string becomes the caller's message even on success. It
                // is overwritten only by later failures.
                BillGenerationErrorMessage = ErrorString;
                StringReader str = null;
                string[] ErrMsg = null;
                b = ((ErrorString.Substring(0, 1) == "1" ? 1 : 0) == 0);
                // A failed procedure is logged but does not stop the method. The code still looks
                // for the dump file below.
                if (b == false) Procedures.SPErrorLog(Assembly.GetExecutingAssembly().FullName + " : BillGeneration", ErrorString);

                // A missing server folder is taken to mean the file is not directly reachable, so
                // it is downloaded into LocalOutPutPath instead.
                b = ((Directory.Exists(ServerOutPutPath) ? 1 : 0) == 1);
                if (b == false)
                {
                    // A backslash is appended when missing, because the file name is joined to the
                    // folder by plain concatenation. ServerOutPutPath gets no such step, so it
                    // must already end with a separator.
                    b = LocalOutPutPath.EndsWith(@"\");
                    if (b == false)
                    {
                        LocalOutPutPath = LocalOutPutPath + @"\";
                    }
                    ErrorString = DownloadFile(FirmNumber, LocalOutPutPath, $"{DateString}.dmp");
                    b = ((ErrorString.Substring(0, 1) == "1" ? 1 : 0) == 0);
                    if (b == false)
                    {
                        BillGenerationErrorMessage = ErrorString;
                        return new DataTable("Block");
                    }
                    // The download is requested as .dmp and checked as .DMP. This matches only on
                    // a file system that ignores case.
                    b = ((File.Exists($"{LocalOutPutPath}{DateString}.DMP") ? 1 : 0) == 1);
                    if (b == true) ErrMsg = File.ReadAllLines($"{LocalOutPutPath}{DateString}.DMP");
                    else
                    {
                        BillGenerationErrorMessage = "File Transmission is Failed";
                        return new DataTable("Block");
                    }
                }
                else
                {
                    b = ((File.Exists($"{ServerOutPutPath}{DateString}.DMP") ? 1 : 0) == 1);
                    if (b == true) ErrMsg = File.ReadAllLines($"{ServerOutPutPath}{DateString}.DMP");
                    else
                    {
                        BillGenerationErrorMessage = "File Transmission is Failed";
                        return new DataTable("Block");
                    }
                }
                // Each dump line must have at least seven comma-separated fields, and any extras
                // are ignored. For example, "A1,B2,10,X,ABC,C1,EQ" becomes one BlockDetails
                // element with FromAccount A1 through ScripType EQ. A shorter line throws when
                // indexed, and the catch turns it into an empty "Block".
                XName name = XName.Get("Root");
                string[] strArr = ErrMsg;
                var splitLines = from val in strArr
                                 select new
                                 {
                                     val,
                                     parts = val.Split(new char[]
                                     {
                                         ','
                                     })
                                 };
                XElement fromErrMsg = new XElement(name, from line in splitLines
                                                         select new XElement("BlockDetails", new object[]
                                                         {
                            new XElement("FromAccount", line.parts[0]),
                            new XElement("ToAccount", line.parts[1]),
                            new XElement("Units", line.parts[2]),
                            new XElement("BusType", line.parts[3]),
                            new XElement("ScripName", line.parts[4]),
                            new XElement("ChargeType", line.parts[5]),
                            new XElement("ScripType", line.parts[6])
                                                         }));
                // The built XML is read back through a DataSet, which infers one table from the
                // repeated BlockDetails elements, with a column for each child element.
                str = new StringReader(fromErrMsg.ToString());
                System.Data.DataSet ds = default(DataSet);
                ds = new DataSet();
                ds.ReadXml(str);
                // b is true when no table was inferred. In that case an empty "Block" table is
                // returned.
                b = ((ds.Tables.Count > 0 ? 1 : 0) == 0);
                if (b == false)
                {
                    // The inferred table is renamed so callers get the same "Block" name on
                    // success and on failure.
                    ds.Tables[0].TableName = "Block";
                    return ds.Tables[0];
                }
                return new DataTable("Block");
            }
            catch (Exception ex)
            {
                // The message combines the exception text, the server date and the current
                // method's signature, so the source of the failure can be traced.
                BillGenerationErrorMessage = string.Format("{0}, {1}, {2}", ex.Message, ServerDate(), MethodInfo.GetCurrentMethod().ToString());
                return new DataTable("Block");
            }
        }
        #endregion

        #region ObligatedBill
        /// <summary>
        /// This Method is used to Obligated Bill from Client Security Module
        /// </summary>
        /// <param name="UserName">Database UserName</param>
        /// <param name="Password">Database Password</param>
        /// <param name="DataString">Data String Parameter</param>
        /// <param name="FirmNumber">Firm Number</param>
        /// <param name="AsonDate">Ason Date</param>
        /// <param name="BillFrequency">Bill Frequency</param>
        /// <param name="FinancialYear">Financial Year</param>
        /// <param name="STonNet">S T On Net</param>
        /// <param name="ISBSDA">Is BSDA</param>
        /// <param name="ClientCode">Client Code</param>
        /// <param name="DBServerUserName">Database Server UserName</param>
        /// <param name="DBServerUserPassword">Database ServerPassword</param>
        /// <param name="BillGenerationErrorMessage">Output Error Message</param>
        public DataTable ObligatedBill(string UserName, string Password, string DataString, int FirmNumber, DateTime AsonDate, int BillFrequency, string FinancialYear, bool STonNet, bool ISBSDA, string ClientCode, string FiredFrom, string ServerOutPutPath, string LocalOutPutPath, string DBServerUserName, string DBServerUserPassword, ref string BillGenerationErrorMessage)
        {
            // Follows the same steps as BillGeneration, with three differences: it skips the
            // recipient-code query, it always calls PRO_BILL_GENERAL2_PER1, and it passes
            // ClientCode as _BILL_CLIENTS.
            try
            {
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                // Callers must handle a null return here, unlike the "Block" table returned for
                // every other failure.
                bool b = MethodCheck(FiredFrom, ref BillGenerationErrorMessage);
                if (b == false)
                {
                    return null;
                }

                string Sqlstr = string.Empty;
                string ErrorString = string.Empty;
                string RecipentCode = string.Empty;
                Sqlstr = "";
                Sqlstr = Sqlstr + "Call PRO_BILL_GENERAL(1)";
                DataTable dt = new DataTable();
                dt = ExecuteQuery(Sqlstr, ref ErrorString);
                b = ((ErrorString.Substring(0, 1) == "1" ? 1 : 0) == 0);
                if (b == false)
                {
                    BillGenerationErrorMessage = ErrorString;
                    return new DataTable("Block");
                }
                string MaxDate = string.Empty;
                MaxDate = dt.Rows[0][0].ToString();
                dt.Dispose();

                ArrayList DBParameters = new ArrayList();
                string DateString = string.Empty;
                string Recipint = string.Empty;
                // A null or empty ClientCode leaves Recipint empty, so the parameter becomes just
                // "_BILL_CLIENTS".
                b = (!(string.IsNullOrEmpty(ClientCode)) ? 1 : 0) == 1;
                if (b == true) Recipint = ClientCode;
                DBParameters.Clear();
                DateTime tt = DateTime.Now;
                DateString = "" + SetSqlDate(ref tt) + "";
                DBParameters.Add("_PROCESS_NUMBER0");
                DBParameters.Add("_BILL_CLIENTS" + Recipint);
                DBParameters.Add("_for_firm_number" + FirmNumber);
                DBParameters.Add("_BILL_FREQUENCY" + BillFrequency);
                // RecipentCode is never assigned in this method, so the value sent here is always
                // empty.
                DBParameters.Add("_BILL_RECEIPENT_CODE" + RecipentCode);
                DBParameters.Add("_ASON_DDMMYYYY" + AsonDate.ToString("dd/MM/yyyy"));
                DBParameters.Add("_BILL_FIN_YEAR" + FinancialYear);
                DBParameters.Add("_SYSTEM_DDMMYYYY" + DateString);
                DBParameters.Add("_BILL_PARTY_LIST" + MaxDate);
                DBParameters.Add("_STATE_BILL" + (STonNet ? "Y" : "N"));
                ErrorString = ExecuteProcedure("PRO_BILL_GENERAL2_PER1", DBParameters, ref ErrorString);
                // From this point on, any return of "Block" that does not set a new message leaves
                // the procedure's result string as the caller's message.
                BillGenerationErrorMessage = ErrorString;
                StringReader str = null;
                string[] ErrMsg = null;
                b = ((ErrorString.Substring(0, 1) == "1" ? 1 : 0) == 0);
                if (b == false) Procedures.SPErrorLog(Assembly.GetExecutingAssembly().FullName + " : ObligatedBill", ErrorString);

                b = ((Directory.Exists(ServerOutPutPath) ? 1 : 0) == 1);
                if (b == false)
                {
                    b = LocalOutPutPath.EndsWith(@"\");
                    if (b == false)
                    {
                        LocalOutPutPath = LocalOutPutPath + @"\";
                    }
                    ErrorString = DownloadFile(FirmNumber, LocalOutPutPath, $"{DateString}.dmp");
                    b = ((ErrorString.Substring(0, 1) == "1" ? 1 : 0) == 0);
                    if (b == false)
                    {
                        BillGenerationErrorMessage = ErrorString;
                        return new DataTable("Block");
                    }
                    // The lower-case name is tried first, then the upper-case one. If neither
                    // exists, an empty "Block" is returned.
                    b = (File.Exists($"{LocalOutPutPath}{DateString}.dmp") ? 1 : 0) == 1;
                    if (b == true) ErrMsg = File.ReadAllLines($"{LocalOutPutPath}{DateString}.dmp");
                    else
                    {
                        b = (File.Exists($"{LocalOutPutPath}{DateString}.DMP") ? 1 : 0) == 1;
                        if (b == true) ErrMsg = File.ReadAllLines($"{LocalOutPutPath}{DateString}.DMP");
                        else
                        {
                            return new DataTable("Block");
                        }
                    }
                }
                else
                {
                    // If the server folder lacks the lower-case file, the code falls back to the
                    // upper-case name, but looks for it under LocalOutPutPath.
                    b = (File.Exists($"{ServerOutPutPath}{DateString}.dmp") ? 1 : 0) == 1;
                    if (b == true) ErrMsg = File.ReadAllLines($"{ServerOutPutPath}{DateString}.dmp");
                    else
                    {
                        b = (File.Exists($"{LocalOutPutPath}{DateString}.DMP") ? 1 : 0) == 1;
                        if (b == true) ErrMsg = File.ReadAllLines($"{LocalOutPutPath}{DateString}.DMP");
                        else
                        {
                            return new DataTable("Block");
                        }
                    }
                }
                XName name = XName.Get("Root");
                string[] strArr = ErrMsg;
                // The dump file is parsed exactly as in BillGeneration, so the same seven-field
                // rule applies to each line.
                var splitLines = from val in strArr
                                 select new
                                 {
                                     val,
                                     parts = val.Split(new char[]
                                     {
                                         ','
                                     })
                                 };
                XElement fromErrMsg = new XElement(name, from line in splitLines
                                                         select new XElement("BlockDetails", new object[]
                                                         {
                            new XElement("FromAccount", line.parts[0]),
                            new XElement("ToAccount", line.parts[1]),
                            new XElement("Units", line.parts[2]),
                            new XElement("BusType", line.parts[3]),
                            new XElement("ScripName", line.parts[4]),
                            new XElement("ChargeType", line.parts[5]),
                            new XElement("ScripType", line.parts[6])
                                                         }));
                str = new StringReader(fromErrMsg.ToString());
                System.Data.DataSet ds = default(DataSet);
                ds = new DataSet();
                // The returned read mode is not used afterwards. Only the inferred tables matter.
                System.Data.XmlReadMode xmlReadMode = ds.ReadXml(str);
                // When inference yields at least one table, it is renamed "Block" and returned.
                // Otherwise an empty "Block" is returned.
                b = ((ds.Tables.Count > 0 ? 1 : 0) == 0);
                if (b == false)
                {
                    ds.Tables[0].TableName = "Block";
                    return ds.Tables[0];
                }
                return new DataTable("Block");
            }
            catch (Exception ex)
            {
                // Any exception, including one from a short dump line or an empty query result,
                // ends up here and returns an empty "Block".
                BillGenerationErrorMessage = string.Format("{0}, {1}, {2}", ex.Message, ServerDate(), MethodInfo.GetCurrentMethod().ToString());
                return new DataTable("Block");
            }
        }
        #endregion
    }
}
