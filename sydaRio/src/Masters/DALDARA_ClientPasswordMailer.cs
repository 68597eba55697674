/*
 * Runs the client password mailer request against the database in three steps. First it builds a
 * named-argument call block as text and runs it through ExecuteQuery. Then a stored procedure call
 * through ExecuteProcedure receives that first block's text as Input_Xml, along with the password
 * option flags. Last, a second call block runs, and its result table is what the method returns.
 * The connection fields are set from the caller's credentials before anything runs, and
 * MethodCheck must pass first. Failures are not thrown to the caller; they come back as an empty
 * DataTable with the reason in the ref error message.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using sydaRio.Class.Utility;
using DbParameter = System.Data.Common.DbParameter;
using System.Linq;

namespace sydaRio.Class.Masters
{
    /// <summary>
    /// Adds one operation to DALDARA_Connection and relies on its connection fields and execute
    /// helpers, none of which are declared here.
    /// </summary>
    public sealed class DALDARA_ClientPasswordMailer : DALDARA_Connection
    {
        /// <summary>
        /// Does no setup of its own; connection details are supplied on each call to
        /// ClientPasswordMailer.
        /// </summary>
        public DALDARA_ClientPasswordMailer()
        {

        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside the single-quoted literals of the
        /// built call text; for example a'b becomes a''b. Callers only pass values already checked
        /// as non-empty, since Replace on a null string would throw.
        /// </summary>
        private static string Quote(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the table from the final call, named DALDARA_ClientPasswordMailer. It returns an
        /// empty unnamed table when MethodCheck fails, when the first query reports an error, or
        /// when anything throws. Empty or null filter strings are left out of both call blocks
        /// rather than passed as empty literals.
        /// </summary>
        public DataTable ClientPasswordMailer(string UserName, string Password, string DataString,int FirmNumber,
            DateTime FromDate, DateTime ToDate,
            bool IsClientCodePassword, bool IsDPInternalRefNoPassword, bool IsPANNoPassword, bool IsLowerCasePassword,
            bool IsNumericPassword, bool IsUpperCasePassword, string BranchCode, string FromFamilyCode, string ToFamilyCode, string GroupCode, string UDSClientId, string FromClientName, string ToClientName,
            string FromClientCode, string ToClientCode, bool IsResetPassword,
            string FiredFrom,ref string ClientPasswordMailer_ErrorMessage)
        {
            try
            {
                DataTable TheDataTable = new DataTable();
                string ErrorMessage = string.Empty;
                string TheSQLString = string.Empty;
                // These must be set before any Execute call, because the inherited helpers read
                // the connection from them.
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                string TheXMLString;
                ArrayList TheParameterList;

                // MethodCheck decides from FiredFrom whether the run may go ahead, and it may fill
                // the caller's error message itself. A false result returns before any SQL is
                // built.
                bool IsValidUser=MethodCheck(FiredFrom, ref ClientPasswordMailer_ErrorMessage);
                
                if (IsValidUser==false)
                {
                    return new DataTable(); 
                }

                // The first block passes Firm_No and PFirm_No the same number, leaves Input_Xml,
                // NumberC1 and NumberC2 null, and binds Firm_Name by placeholder. For FirmNumber 3
                // the text begins Begin ldtbl_frmmst.DALDARA_ClientPasswordMailer(  Firm_No  => 3,
                // Input_Xml => null, and so on.
                TheSQLString = "";
                TheSQLString = string.Concat(TheSQLString, "Begin ");
                TheSQLString = string.Concat(TheSQLString, "ldtbl_frmmst.DALDARA_ClientPasswordMailer( ");
                TheSQLString = string.Concat(TheSQLString, " Firm_No  => ", FirmNumber);
                TheSQLString = string.Concat(TheSQLString, ", Input_Xml => null, ");
                TheSQLString = string.Concat(TheSQLString, " NumberC1 => null, NumberC2 => null, ");
                TheSQLString = string.Concat(TheSQLString, " PFirm_No  => ", FirmNumber);
                // string.Format writes each date in the current culture's default DateTime text,
                // which the SQL then casts to timestamp, so the database must be able to parse
                // that text.
                TheSQLString = string.Concat(TheSQLString, string.Format(", FromDate  =>'{0}'::timestamp, ", FromDate));
                TheSQLString = string.Concat(TheSQLString, string.Format(" ToDate    =>'{0}'::timestamp,", ToDate));
                // Each optional filter is appended only when non-empty, so otherwise its named
                // argument is left out entirely; every fragment carries its own trailing comma.
                if (!string.IsNullOrEmpty(UDSClientId))      
                TheSQLString = string.Concat(TheSQLString, string.Format(" UDSClientId =>'{0}',", Quote(UDSClientId)));
                if (!string.IsNullOrEmpty(FromClientCode))  
                TheSQLString = string.Concat(TheSQLString, string.Format(" FromClientCode =>'{0}',", Quote(FromClientCode)));
                if (!string.IsNullOrEmpty(ToClientCode))    
                TheSQLString = string.Concat(TheSQLString, string.Format(" ToClientCode =>'{0}',", Quote(ToClientCode)));
                TheSQLString = string.Concat(TheSQLString, " Firm_Name => :Firm_Name, ");
                // BranchList is a member, not a parameter of this method, and is sent as
                // PFirmName.
                if (!string.IsNullOrEmpty(BranchList))
                TheSQLString = string.Concat(TheSQLString, string.Format(" PFirmName =>'{0}',", Quote(BranchList)));
                if (!string.IsNullOrEmpty(BranchCode))
                TheSQLString = string.Concat(TheSQLString, string.Format(" BranchCode =>'{0}', ", Quote(BranchCode)));
                if (!string.IsNullOrEmpty(FromFamilyCode))
                TheSQLString = string.Concat(TheSQLString, string.Format(" FromFamilyCode =>'{0}', ", Quote(FromFamilyCode)));
                if (!string.IsNullOrEmpty(ToFamilyCode))
                TheSQLString = string.Concat(TheSQLString, string.Format(" ToFamilyCode =>'{0}', ", Quote(ToFamilyCode)));
                if (!string.IsNullOrEmpty(GroupCode))
                TheSQLString = string.Concat(TheSQLString, string.Format(" GroupCode =>'{0}', ", Quote(GroupCode)));
                if (!string.IsNullOrEmpty(FromClientName))
                TheSQLString = string.Concat(TheSQLString, string.Format(" FromClientName =>'{0}', ", Quote(FromClientName)));
                if (!string.IsNullOrEmpty(ToClientName))
                TheSQLString = string.Concat(TheSQLString, string.Format(" ToClientName =>'{0}', ", Quote(ToClientName)));
                
                // An error from this first run ends the method here. The message is prefixed with
                // the operation name and followed by the current time, and an empty table is
                // returned.
                TheDataTable = ExecuteQuery(TheSQLString, ref ErrorMessage);
                if (!string.IsNullOrEmpty(ErrorMessage))
                {
                    ClientPasswordMailer_ErrorMessage = string.Concat("DALDARA_ClientPasswordMailer-", ErrorMessage, DateTime.Now.ToString());
                    return new DataTable();
                }

                // The procedure call takes a list of strings: the output parameter name first,
                // then name|value pairs. Input_Xml carries the complete first block text, so that
                // block must already be built at this point. Each bool becomes 1 or 0; for
                // example, IsClientCodePassword true gives NumberC1|1, and IsResetPassword false
                // gives NumberC7|0.
                TheXMLString = string.Empty;
                TheParameterList = new ArrayList();
                TheParameterList.Add("OutPut_XML");
                TheParameterList.Add(string.Concat("Input_Xml|", TheSQLString));
                TheParameterList.Add(string.Concat("Firm_No|", FirmNumber));
                TheParameterList.Add(string.Concat("NumberC1|", IsClientCodePassword ? "1" : "0"));
                TheParameterList.Add(string.Concat("NumberC2|", IsDPInternalRefNoPassword ? "1" : "0"));
                TheParameterList.Add(string.Concat("NumberC3|", IsLowerCasePassword ? "1" : "0"));
                TheParameterList.Add(string.Concat("NumberC4|", IsNumericPassword ? "1" : "0"));
                TheParameterList.Add(string.Concat("NumberC5|", IsUpperCasePassword ? "1" : "0"));
                TheParameterList.Add(string.Concat("NumberC6|", IsPANNoPassword ? "1" : "0"));
                TheParameterList.Add(string.Concat("NumberC7|", IsResetPassword ? "1" : "0"));
                TheXMLString = ExecuteProcedure("DALDARA_ClientPasswordMailer", TheParameterList, ref ErrorMessage);
                // The second block differs from the first. It binds NumberC1, NumberC2 and
                // OutPut_XML by placeholder, leaves out PFirm_No and Firm_Name, and puts PFirmName
                // ahead of the client filters. The same non-empty rule applies to each optional
                // filter.
                TheSQLString = "";
                TheSQLString = string.Concat(TheSQLString, "Begin ");
                TheSQLString = string.Concat(TheSQLString, "ldtbl_frmmst.DALDARA_ClientPasswordMailer( ");
                TheSQLString = string.Concat(TheSQLString, " Input_Xml => null, ");
                TheSQLString = string.Concat(TheSQLString, " NumberC1 => :NumberC1, ");
                TheSQLString = string.Concat(TheSQLString, " NumberC2 => :NumberC2, ");
                TheSQLString = string.Concat(TheSQLString, " OutPut_XML  => :OutPut_XML, ");
                TheSQLString = string.Concat(TheSQLString, " Firm_No  => ", FirmNumber);
                TheSQLString = string.Concat(TheSQLString, string.Format(", FromDate  =>'{0}'::timestamp, ", FromDate));
                TheSQLString = string.Concat(TheSQLString, string.Format(" ToDate    =>'{0}'::timestamp,", ToDate));
                if (!string.IsNullOrEmpty(BranchList))
                TheSQLString = string.Concat(TheSQLString, string.Format(" PFirmName =>'{0}',", Quote(BranchList)));
                if (!string.IsNullOrEmpty(UDSClientId))      
                TheSQLString = string.Concat(TheSQLString, string.Format(" UDSClientId =>'{0}',", Quote(UDSClientId)));
                if (!string.IsNullOrEmpty(FromClientCode))  
                TheSQLString = string.Concat(TheSQLString, string.Format(" FromClientCode =>'{0}',", Quote(FromClientCode)));
                if (!string.IsNullOrEmpty(ToClientCode))    
                TheSQLString = string.Concat(TheSQLString, string.Format(" ToClientCode =>'{0}',", Quote(ToClientCode)));
                if (!string.IsNullOrEmpty(BranchCode))
                TheSQLString = string.Concat(TheSQLString, string.Format(" BranchCode =>'{0}', ", Quote(BranchCode)));
                if (!string.IsNullOrEmpty(FromFamilyCode))
                TheSQLString = string.Concat(TheSQLString, string.Format(" FromFamilyCode =>'{0}', ", Quote(FromFamilyCode)));
                if (!string.IsNullOrEmpty(ToFamilyCode))
                TheSQLString = string.Concat(TheSQLString, string.Format(" ToFamilyCode =>'{0}', ", Quote(ToFamilyCode)));
                if (!string.IsNullOrEmpty(GroupCode))
                TheSQLString = string.Concat(TheSQLString, string.Format(" GroupCode =>'{0}', ", Quote(GroupCode)));
                if (!string.IsNullOrEmpty(FromClientName))
                TheSQLString = string.Concat(TheSQLString, string.Format(" FromClientName =>'{0}', ", Quote(FromClientName)));
                if (!string.IsNullOrEmpty(ToClientName))
                TheSQLString = string.Concat(TheSQLString, string.Format(" ToClientName =>'{0}', ", Quote(ToClientName)));
                
                // This run writes its error straight into the caller's message. The table is named
                // and returned whether or not an error was reported.
                TheDataTable = ExecuteQuery(TheSQLString, ref ClientPasswordMailer_ErrorMessage);
                TheDataTable.TableName = "DALDARA_ClientPasswordMailer";
                return TheDataTable;
            }
            catch (Exception ex)
            {
                // Any exception becomes a message holding the operation name, the exception text,
                // the current time and a stack trace captured at this point, and an empty table is
                // returned.
                ClientPasswordMailer_ErrorMessage = string.Concat("ClientPasswordMailer-", ex.Message, DateTime.Now.ToString(), new StackTrace().ToString());
                return new DataTable();
            }
        }


    }
}
