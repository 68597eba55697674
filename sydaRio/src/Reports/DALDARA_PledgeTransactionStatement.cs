/*
 * Produces the pledge transaction statement by delegating to
 * DALDARA_ClientWiseTransaction.ClientWiseTransaction. The caller's filters are passed straight
 * through, and the remaining options of that call are fixed here. Its DataSet is returned
 * unchanged, and any error text comes back through the ref message.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_PledgeTransactionStatement : DALDARA_Connection
    {
        #region -- DALDARA_PledgeTransactionStatement --

        public DALDARA_PledgeTransactionStatement()
        {

        }

        #endregion

        #region PledgeTransactionStatement

        public DataSet PledgeTransactionStatement(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string FinancialYear, bool EntireClient, string BranchCode, string FromFamilyCode, string ToFamilyCode, string GroupCode, string UDSClientId, string FromClientName, string ToClientName, string FromClientCode, string ToClientCode, bool AllHolding, string FiredFrom, ref string PledgeTransactionStatement_ErrorMessage)
        {
            DataSet dsReturn = new DataSet();
            try
            {
                // These are fixed option values for the delegated call: batch 0, every flag true,
                // empty reason and except-id strings, and both client dates set to
                // DateTime.MaxValue.
                string pExceptId = string.Empty;
                int pBatchNo = Convert.ToInt32(0);
                bool pNegative = Convert.ToInt32(1) != 0;
                bool pPrintSummary = Convert.ToInt32(1) != 0;
                bool pOpenOnly = Convert.ToInt32(1) != 0;
                bool pCloseOnly = Convert.ToInt32(1) != 0;
                string p_REASON_CODE = string.Empty;
                bool pShowCAStmt = Convert.ToInt32(1) != 0;
                DateTime pOpenClientDate = DateTime.MaxValue;
                DateTime pCloseClientDate = DateTime.MaxValue;

                DALDARA_ClientWiseTransaction objDALDARA_CLIENTWISE_TXN = new DALDARA_ClientWiseTransaction();
                // The helper's UserName comes from this object's property, while the UserName
                // parameter is passed separately as the login argument. ErrorMessage is set to the
                // literal "CDSL-PLEDGE" before the call.
                objDALDARA_CLIENTWISE_TXN.UserName = this.UserName;
                objDALDARA_CLIENTWISE_TXN.ErrorMessage = "CDSL-PLEDGE";

                dsReturn = objDALDARA_CLIENTWISE_TXN.ClientWiseTransaction(UserName, Password, DataString, FromDate, ToDate, EntireClient, BranchCode, FromFamilyCode, ToFamilyCode, GroupCode, UDSClientId, FromClientName, ToClientName, FromClientCode, ToClientCode, FirmNumber, Convert.ToInt32(pBatchNo), FinancialYear, FiredFrom, pNegative, pPrintSummary, AllHolding, pOpenOnly, pCloseOnly, p_REASON_CODE, pExceptId, pShowCAStmt, pOpenClientDate, pCloseClientDate, ref PledgeTransactionStatement_ErrorMessage);

                return dsReturn;
            }
            catch (Exception ex)
            {
                // On an exception the message holds the exception text, the current time and a
                // stack trace, and an empty DataSet is returned instead of any partial result.
                PledgeTransactionStatement_ErrorMessage = string.Format("{0}{1}{2}", ex.Message, DateTime.Now, new System.Diagnostics.StackTrace().ToString());
                return new DataSet();
            }
        }

        #endregion

    }
}
