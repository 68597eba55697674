/*
 * Summarises the client bills of one firm over a date range into counts and amounts for each of
 * the settlement types AMC, FSR and UNB, read from Udv_ClientBill. The SQL is built as text: the
 * dates are declared as T-SQL variables, the aggregate query is appended, and the firm number
 * closes the WHERE clause before ExecuteQuery runs it. As in the other reports, credentials are
 * set on the base class and MethodCheck runs first. Failures come back through the ref string
 * together with the table as it stands.
 */
using sydaRio.Class.Utility;
using System;
using System.Data;
using System.Globalization;
using System.Diagnostics;

namespace sydaRio.Class.Reports.MIS
{
	public sealed class DALDARA_ClientChargesBifurcation : DALDARA_Connection
	{
		public DALDARA_ClientChargesBifurcation()
         : base()
		{
		}

        public DataTable ClientChargesBifurcation(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string FiredFrom, ref string ClientChargesBifurcation_ErrorMessage)
        {
            DataTable objDataTable = new DataTable();
            try
            {
                base.OraUserName = UserName;
                base.OraPassword = Password;
                base.OraDataString = DataString;
                if (!MethodCheck(FiredFrom, ref ClientChargesBifurcation_ErrorMessage))
                    return objDataTable;
                // These are declared inside the try, so the catch cannot add the SQL text to its
                // message, unlike the ERROR branch below.
                string CommandForSQL = string.Empty;
                string FunctionReturnValue = string.Empty;
                CommandForSQL = string.Empty;
                CommandForSQL = CommandForSQL + @"set transaction isolation level read uncommitted;";
                CommandForSQL = CommandForSQL + @"Declare @From_Date Datetime, @To_Date Datetime;";
                // The format dd MMM yyyy with the invariant culture gives a day number, an English
                // three-letter month and the year. The time of day is dropped here.
                CommandForSQL = CommandForSQL + "Set @From_Date='" + FromDate.ToString("dd MMM yyyy", CultureInfo.InvariantCulture) + "';";
                CommandForSQL = CommandForSQL + "Set @To_Date='" + ToDate.ToString("dd MMM yyyy", CultureInfo.InvariantCulture) + "';";
                // There is no GROUP BY, so the query always returns exactly one row. Sum gives
                // NULL when no row matches, and Isnull turns it into 0. For each type, the count
                // columns add 1 per matching row, so three AMC rows give AmcBillClient 3. The
                // plain amount columns sum the two amount columns as stored. The Total columns
                // replace '-Dr' with '-' and add both columns per row as numeric(18,4). The
                // DebitCreditIn columns do the same replacement on each column separately, turn
                // NULL into '0' first, and sum as numeric(21,4).
                CommandForSQL = CommandForSQL + @"Select 
              	   Isnull(Sum(Case When Settm_Type = 'AMC' Then 1 Else 0 End),0)  AmcBillClient 
                      ,Isnull(Sum(Case When Settm_Type = 'AMC' Then Lgr_Amc_SelvotecAmt Else 0 End),0)  AmcBillClientAmt 
                      ,Isnull(Sum(Case When Settm_Type = 'AMC' Then ADBDRT_SelvotecAmt Else 0 End),0)  AmcBillClientADBAmt 
                      ,Isnull(Sum(Case When Settm_Type = 'FSR' Then 1 Else 0 End),0)  FrCharBillClient 
                      ,Isnull(Sum(Case When Settm_Type = 'FSR' Then Lgr_Amc_SelvotecAmt Else 0 End),0)  FrCharBillClientAmt 
                      ,Isnull(Sum(Case When Settm_Type = 'FSR' Then ADBDRT_SelvotecAmt Else 0 End),0)  FrCharBillClientADBAmt 
                      ,Isnull(Sum(Case When Settm_Type = 'UNB' Then 1 Else 0 End),0)  UnbBillClient 
                      ,Isnull(Sum(Case When Settm_Type = 'UNB' Then Lgr_Amc_SelvotecAmt Else 0 End),0)  UnbBillClientAmt 
                      ,Isnull(Sum(Case When Settm_Type = 'UNB' Then ADBDRT_SelvotecAmt Else 0 End),0)  UnbBillClientADBAmt 
                      ,Isnull(Sum(Case When Settm_Type = 'AMC' Then Isnull(Convert(numeric(18,4),Replace(Lgr_Amc_SelvotecAmt,'-Dr' , '-') ),0) + Isnull(Convert(numeric(18,4),Replace(ADBDRT_SelvotecAmt,'-Dr' , '-') ),0) 
                                                Else 0 
                                                End),0) TotalAmcBillClient
                      ,Isnull(Sum(Case When Settm_Type = 'FSR' Then Isnull(Convert(numeric(18,4),Replace(Lgr_Amc_SelvotecAmt,'-Dr' , '-') ),0) + Isnull(Convert(numeric(18,4),Replace(ADBDRT_SelvotecAmt,'-Dr' , '-') ),0) 
                                                Else 0 
                                                End),0) TotalFsrBillClient
                      ,isnull(Sum(Case When Settm_Type = 'UNB' Then Isnull(Convert(numeric(18,4),Replace(Lgr_Amc_SelvotecAmt,'-Dr' , '-') ),0) + Isnull(Convert(numeric(18,4),Replace(ADBDRT_SelvotecAmt,'-Dr' , '-') ),0) 
                                                Else 0 
                                                End),0) TotalUnbBillClient  
                      ,Isnull(Sum(Case When  Settm_Type = 'AMC' Then convert(numeric(21,4) , Replace (Isnull(Lgr_Amc_SelvotecAmt,'0') ,'-Dr' , '-'))  Else 0 End),0) as 'SelvotecAmcAmtDebitCreditIn'
                      ,Isnull(Sum(Case When  Settm_Type = 'AMC' Then convert(numeric(21,4) , Replace (  Isnull( ADBDRT_SelvotecAmt , '0' ),'-Dr' , '-') )  Else 0 End),0) as 'SelvotecAmcAmtAdbDrtDebitCreditIn'
                      ,Isnull(Sum(Case When  Settm_Type = 'FSR' Then convert(numeric(21,4) , Replace (Isnull(Lgr_Amc_SelvotecAmt,'0') ,'-Dr' , '-'))  Else 0 End),0) as 'SelvotecFsrAmtDebitCreditIn'
                      ,Isnull(Sum(Case When  Settm_Type = 'FSR' Then convert(numeric(21,4) , Replace (  Isnull( ADBDRT_SelvotecAmt , '0' ),'-Dr' , '-') )  Else 0 End),0) as 'SelvotecFsrAmtAdbDrtDebitCreditIn'
                      ,Isnull(Sum(Case When  Settm_Type = 'UNB' Then convert(numeric(21,4) , Replace (Isnull(Lgr_Amc_SelvotecAmt,'0') ,'-Dr' , '-'))  Else 0 End),0) as 'SelvotecUnbAmtDebitCreditIn'
                      ,Isnull(Sum(Case When  Settm_Type = 'UNB' Then convert(numeric(21,4) , Replace (Isnull(ADBDRT_SelvotecAmt,'0') ,'-Dr' , '-'))  Else 0 End),0) as 'SelvotecUnbAmtAdbDrtDebitCreditIn'
                  from 
                     Udv_ClientBill 
                  Where 
                      Convert( Datetime , Convert(Varchar(11), Settm_End_Dt ) , 106) Between Convert( Datetime , Convert(Varchar(11),@From_Date) , 106) and  Convert( Datetime , Convert(Varchar(11),@To_Date) , 106) 
                      And Excg_Firm_No=";
                // The int firm number completes Excg_Firm_No= with no quotes. In the date filter
                // before it, each side is converted to varchar(11) and back with style 106, which
                // drops the time, so settlement end dates are compared by whole day and both ends
                // are inclusive.
                CommandForSQL = CommandForSQL + FirmNumber;
                CommandForSQL = CommandForSQL + " ;";
                // ExecuteQuery reports failure through FunctionReturnValue rather than by
                // throwing.
                objDataTable = ExecuteQuery(CommandForSQL, ref FunctionReturnValue);
                // Text that starts with ERROR, in any letter case, counts as a failure. The
                // message then includes the SQL text that was sent.
                if (string.Compare(FunctionReturnValue.Substring(0, 5), "ERROR", true) == 0)
                {
                    ClientChargesBifurcation_ErrorMessage = sydaRio.Class.Utility.DALDARA_Global.GetExceptionMessage("ExceptionMessage", FunctionReturnValue, CommandForSQL, new StackTrace().GetFrame(0).GetMethod().Name);
                    return objDataTable;
                }
                // An empty message tells the caller the call succeeded; the single summary row is
                // in the table.
                ClientChargesBifurcation_ErrorMessage = string.Empty;
                return objDataTable;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown while the result is checked, ends here. The
                // message records the exception text, the stack trace and this method's name.
                ClientChargesBifurcation_ErrorMessage = sydaRio.Class.Utility.DALDARA_Global.GetExceptionMessage("ExceptionMessage", ex.Message, ex.StackTrace, new StackTrace().GetFrame(0).GetMethod().Name);
                return objDataTable;
            }
        }
	}
}
