/*
 * Produces a single-date client bill as a DataSet by passing every filter and statement option on
 * to DALDARA_ClientGobalBill.ClientGlobalBill, with the bill date as both ends of its date range.
 * Errors come back through the ref message string rather than as exceptions.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using System.Diagnostics;

namespace sydaRio.Class.Reports
{
  /// <summary>
  /// Builds a client's bill for a single bill date by delegating to DALDARA_ClientGobalBill; it
  /// keeps no state of its own.
  /// </summary>
  public sealed class DALDARA_ClientBill : DALDARA_Connection
  {
    public DALDARA_ClientBill()
    { }

    public DataSet ClientBill(string UserName, string Password, string DataString, int FirmNumber, DateTime BillDate, string FinancialYear, Boolean EntireClient, string BranchCode,
                                               string FromFamilyCode, string ToFamilyCode, string GroupCode, string UDSClientId, string FromClientName, string ToClientName, string FromClientCode, string ToClientCode
                                              , Boolean AccountingInformation, Boolean TransactionStatementCharged, Boolean TransactionStatementAll, Boolean SELVOTECFormatTransactionStatement, Boolean FinancialStatement, Boolean HoldingStatement
                                              , string ReportOption, string FiredFrom, Boolean InculeZeroBillAmount, Boolean IsGSTBill, Boolean IsIncludeClosedAccount, Boolean IsBounce, DateTime BounceDateFrom, DateTime BounceDateTo, Boolean UnBilledClient, ref string ClientBill_ErrorMessage)
    {
      // Created before the try so the catch can still return a non-null, empty DataSet.
      DataSet objDataSet = new DataSet();
      try
      {
        DALDARA_ClientGobalBill objClientGlobalBill = new DALDARA_ClientGobalBill();
        // Runs with this instance before ClientGlobalBill is called.
        objClientGlobalBill.SetRecentDateTimeInGlobalStringAndListName(this);
        // BillDate is passed as both the start and the end date, so the range covers one day. The
        // literal false values turn off options of ClientGlobalBill that this method does not
        // expose. The callee fills in the error message.
        objDataSet = objClientGlobalBill.ClientGlobalBill(UserName, Password, DataString, FirmNumber, BillDate, BillDate, FinancialYear, EntireClient, BranchCode,
                              FromFamilyCode, ToFamilyCode, GroupCode, UDSClientId, FromClientName, ToClientName, FromClientCode, ToClientCode
                            , AccountingInformation, TransactionStatementCharged, TransactionStatementAll, SELVOTECFormatTransactionStatement, FinancialStatement, HoldingStatement, false
                            , ReportOption, FiredFrom, false, InculeZeroBillAmount, IsBounce, BounceDateFrom, BounceDateTo, UnBilledClient, false, IsGSTBill, IsIncludeClosedAccount, ref ClientBill_ErrorMessage);
        return objDataSet;
      }
      catch (Exception ex)
      {
        // Records the exception text, the stack trace and this method's name in the ref message,
        // then returns the empty DataSet created above.
        ClientBill_ErrorMessage =  sydaRio.Class.Utility.DALDARA_Global.GetExceptionMessage( "ExceptionMessage",ex.Message , ex.StackTrace , new StackTrace().GetFrame(0).GetMethod().Name);
        return objDataSet;
      }
    }
  }
}
