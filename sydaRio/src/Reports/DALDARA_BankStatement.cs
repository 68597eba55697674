/*
 * Runs the bank statement report by building an anonymous PL/SQL block that calls
 * BANKSTATEMENT_REP in the schema named by ERD.CC.APCDBPARM. It fills the argument placeholders by
 * text replacement and executes the block through the inherited ExecuteQuery. The XML status text
 * that comes back decides the result: either the rows with audit columns added, or an empty table
 * plus the server's message. Errors reach the caller only through the ref message and are not
 * thrown.
 */
using System;
using System.Data;
using System.Diagnostics;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_BankStatement : DALDARA_Connection
    {
        public DataTable BankStatement(string UserName, string Password
                                      , string DataString
                                      , int FirmNumber
                                      , DateTime FromBankDate
                                      , DateTime ToBankDate
                                      , string BankCode
                                      , string FiredFrom
                                      , ref string BankStatement_ErrorMessage)
        {
            // Declared outside the try so the catch can return it; a failure after ExecuteQuery
            // can leave rows in it.
            DataTable rDataTable = new DataTable();
            try
            {
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                bool blnResults;
                string rSQLString = string.Empty;
                string rXmlString = string.Empty;

                // When GetFiredFrom returns false the report stops with an empty table, and the
                // message is whatever GetFiredFrom set.
                blnResults = this.GetFiredFrom(FiredFrom, ref BankStatement_ErrorMessage);
                if (blnResults == false)
                    return new DataTable();

                rSQLString = string.Empty;
                rXmlString = string.Empty;

                rSQLString = string.Empty;

                rSQLString = rSQLString + "BEGIN ";
                rSQLString = rSQLString + ERD.CC.APCDBPARM + ".BANKSTATEMENT_REP(";
                rSQLString = rSQLString + "FROM_BANK_DATE";
                rSQLString = rSQLString + ",TO_BANK_DATE";
                rSQLString = rSQLString + ",FORCLT";
                rSQLString = rSQLString + ",BANKCODE";
                rSQLString = rSQLString + ",:XMLSTRING);";
                rSQLString = rSQLString + "END;";

                // Dates are rendered with Convert.ToString, so their text follows the current
                // culture.
                rSQLString = rSQLString.Replace("FROM_BANK_DATE", APDM.SplitStringIntoTwo(Convert.ToString(FromBankDate), "#", ERD.CC.BLANK, ERD.CC.HASH));
                rSQLString = rSQLString.Replace("TO_BANK_DATE", APDM.SplitStringIntoTwo(Convert.ToString(ToBankDate), "#", ERD.CC.BLANK, ERD.CC.HASH));
                // The firm number is passed as quoted text, for example 42 becomes '42'.
                rSQLString = rSQLString.Replace("FORCLT", string.Format("'{0}'", FirmNumber));
                // A null bank code becomes empty, and single quotes are doubled so the code stays
                // one SQL literal, e.g. O'B becomes O''B.
                rSQLString = rSQLString.Replace("BANKCODE", APDM.SplitStringIntoTwo(Convert.ToString((BankCode ?? string.Empty).Replace("'", "''")), "'", ERD.CC.BLANK));
                rDataTable = ExecuteQuery(rSQLString, ref rXmlString);
                // Only an ERROR_STATUS of exactly "0" counts as success; any other value discards
                // the rows and returns the REM_ERROR_MSG text.
                blnResults = (ERD.ConvertObjectToString(APDM.ExtractXmlData(rXmlString, "<ERROR_STATUS>", "</ERROR_STATUS>")) == "0");
                if (blnResults == false)
                {
                    BankStatement_ErrorMessage = APDM.ExtractXmlData(rXmlString, "<REM_ERROR_MSG>", "</REM_ERROR_MSG>");
                    return new DataTable();
                }

                this.CommonAuditColumns(ref rDataTable, this.UserName);
                BankStatement_ErrorMessage = ERD.ConvertObjectToString(ERD.CC.BLANK);
                return rDataTable;
            }
            catch (Exception ex)
            {
                // The message is built from the exception source, the class name and the method in
                // the outermost frame of the exception's stack trace.
                BankStatement_ErrorMessage = APDM.CurrentMethodName(ERD.CC.PACKAGE, Convert.ToString(ex.Source), this.ClassName, new StackTrace(ex, false).GetFrame(new StackTrace(ex, false).FrameCount - 1).GetMethod().Name);
                return rDataTable;
            }
        }
    }
}
