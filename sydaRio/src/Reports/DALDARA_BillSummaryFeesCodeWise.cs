/*
 * Runs the fee-code-wise bill summary report through a PL/SQL block that calls
 * BILLSUMMARYFEESCODEWISE_REP with a bill date, a transaction date range, the firm and a fee code.
 * The placeholders in the block text are replaced one by one. The fee code may be left out, which
 * sends SQL NULL. A flag decides whether the transaction range comes from the caller or collapses
 * to the bill date. After ExecuteQuery, the ERROR_STATUS in the returned XML decides between the
 * audited rows and an empty table carrying the server's message.
 */
using System;
using System.Data;
using System.Diagnostics;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_BillSummaryFeesCodeWise : DALDARA_Connection
    {
        public DataTable BillSummaryFeesCodeWise(string UserName, string Password
                                                    , string DataString
                                                    , int FirmNumber
                                                    , bool IsBillDate
                                                    , DateTime BillDate
                                                    , DateTime FromTranDate
                                                    , DateTime ToTranDate
                                                    , string FeesCode
                                                    , string FiredFrom
                                                    , ref string BillSummaryFeesCodeWise_ErrorMessage)
        {
            // Kept outside the try so the catch can return it, possibly already filled if the
            // exception came after the query ran.
            DataTable rDataTable = new DataTable();
            try
            {
                // Stored on the instance first so the credentials and connection string are set
                // before GetFiredFrom and ExecuteQuery run.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                bool blnResults;
                string rSQLString = string.Empty;
                string rXmlString = string.Empty;

                // If GetFiredFrom fails, nothing is sent to the database and an empty table is
                // returned.
                blnResults = this.GetFiredFrom(FiredFrom, ref BillSummaryFeesCodeWise_ErrorMessage);
                if (blnResults == false)
                    return new DataTable();

                rSQLString = string.Empty;
                rXmlString = string.Empty;

                rSQLString = string.Empty;

                rSQLString = rSQLString + "BEGIN";
                rSQLString = rSQLString + ERD.CC.APCDBPARM + ".BILLSUMMARYFEESCODEWISE_REP(";
                rSQLString = rSQLString + "BILL_DATE";
                rSQLString = rSQLString + ",FROM_TRAN_DATE";
                rSQLString = rSQLString + ",TO_TRAN_DATE";
                rSQLString = rSQLString + ",FORCLT";
                rSQLString = rSQLString + ",FEESCODE";
                rSQLString = rSQLString + ",:XMLSTRING);";
                rSQLString = rSQLString + "END;";

                // The bill date is always sent, whichever date mode is chosen below.
                rSQLString = rSQLString.Replace("BILL_DATE", APDM.SplitStringIntoTwo(Convert.ToString(BillDate), "#", ERD.CC.BLANK, ERD.CC.HASH));
                // The firm number travels as a quoted string, e.g. 7 becomes '7'.
                rSQLString = rSQLString.Replace("FORCLT", string.Format("'{0}'", FirmNumber));

                // blnResults is reused as a scratch flag: here it is true when the fee code is
                // null or empty.
                blnResults = string.IsNullOrEmpty(FeesCode);
                // A non-empty code has its single quotes doubled so it stays one quoted literal;
                // an empty or null code is sent as the bare keyword NULL rather than as an empty
                // string.
                if (blnResults == false)
                    rSQLString = rSQLString.Replace("FEESCODE", APDM.SplitStringIntoTwo(Convert.ToString(FeesCode.Replace("'", "''")), "'", ERD.CC.BLANK));
                else
                    rSQLString = rSQLString.Replace("FEESCODE", "NULL");

                // When IsBillDate is false, the caller's FromTranDate and ToTranDate are used.
                // When it is true, both ends of the range take BillDate, so a bill date of 31
                // March gives a one-day range of 31 March to 31 March.
                blnResults = (IsBillDate != true);
                if (blnResults == true)
                {
                    rSQLString = rSQLString.Replace("FROM_TRAN_DATE", APDM.SplitStringIntoTwo(Convert.ToString(FromTranDate), "#", ERD.CC.BLANK, ERD.CC.HASH));
                    rSQLString = rSQLString.Replace("TO_TRAN_DATE", APDM.SplitStringIntoTwo(Convert.ToString(ToTranDate), "#", ERD.CC.BLANK, ERD.CC.HASH));
                }
                else
                {
                    rSQLString = rSQLString.Replace("FROM_TRAN_DATE", APDM.SplitStringIntoTwo(Convert.ToString(BillDate), "#", ERD.CC.BLANK, ERD.CC.HASH));
                    rSQLString = rSQLString.Replace("TO_TRAN_DATE", APDM.SplitStringIntoTwo(Convert.ToString(BillDate), "#", ERD.CC.BLANK, ERD.CC.HASH));
                }

                rDataTable = ExecuteQuery(rSQLString, ref rXmlString);
                // A status other than exactly "0" throws the rows away and hands back
                // REM_ERROR_MSG instead.
                blnResults = (ERD.ConvertObjectToString(APDM.ExtractXmlData(rXmlString, "<ERROR_STATUS>", "</ERROR_STATUS>")) == "0");
                if (blnResults == false)
                {
                    BillSummaryFeesCodeWise_ErrorMessage = APDM.ExtractXmlData(rXmlString, "<REM_ERROR_MSG>", "</REM_ERROR_MSG>");
                    return new DataTable();
                }

                // On success the audit columns are added for the current user and the message is
                // reset to blank.
                this.CommonAuditColumns(ref rDataTable, this.UserName);
                BillSummaryFeesCodeWise_ErrorMessage = ERD.ConvertObjectToString(ERD.CC.BLANK);
                return rDataTable;
            }
            catch (Exception ex)
            {
                // The message names the package, the exception source, the class and the method
                // found in the last frame of the exception's stack trace.
                BillSummaryFeesCodeWise_ErrorMessage = APDM.CurrentMethodName(ERD.CC.PACKAGE, Convert.ToString(ex.Source), this.ClassName, new StackTrace(ex, false).GetFrame(new StackTrace(ex, false).FrameCount - 1).GetMethod().Name);
                return rDataTable;
            }
        }
    }
}
