/*
 * Builds one report query for a single custodian and runs it against both the TRA_ and HTRA_
 * transaction tables, joined with UNION ALL. Each transaction is joined to holder, parameter,
 * ISIN, transfer-detail and participant tables. ExecuteTransaction reads the clientId member and
 * stores the rows in the detailTable member of the partial class, and RunTransaction is its
 * parameterless entry point. TransactionCallbackState pairs a message with an owning instance so
 * that either of two report methods can later be invoked without arguments.
 */
using System;
using System.Diagnostics;
using sydaRio.Class.Common;
using sydaRio.Class.Utility;
namespace sydaRio.Class.Reports
{
    public sealed partial class DALDARA_ClientWiseTransaction:DALDARA_Connection
    {
        /// <summary>
        /// Both SELECT branches must list the same columns in the same order for UNION ALL to
        /// combine them, so a column added or moved in one branch must be changed in the other as
        /// well. A query error leaves detailTable as ExecuteQuery returned it and skips
        /// AcceptChanges, and exceptions are caught and not rethrown.
        /// </summary>
        private void ExecuteTransaction()
        {
            string lstrmessage_1 = string.Empty;
            string strSQL = string.Empty;
            try {
                strSQL = "";
                strSQL = strSQL + " " + "SELECT \t\t\t\t\t";
                // The SlipType text comes from the DALDARA_DPAccounts constants, inserted as
                // quoted literals: flag 1 gives CashSlip, 2 gives TransferSlip, and any other
                // value, including NULL, gives NoTypeFlag.
                strSQL = strSQL + " " + "CASE WHEN a.DpAc_TypeFlag = 1 THEN '" + DALDARA_DPAccounts.CashSlip + "' WHEN a.DpAc_TypeFlag = 2 THEN '" + DALDARA_DPAccounts.TransferSlip + "' Else '" + DALDARA_DPAccounts.NoTypeFlag + "' End As 'SlipType', \t \t";
                strSQL = strSQL + " " + "a.DpAc_EN_No, \t \t \t \t";
                // Serial numbers above 7000000000000 get the slip number 'I'; every other row
                // joins DpTr_STBranch and DpTr_STNo into one string.
                strSQL = strSQL + " " + "CASE WHEN a.DpTr_SrNo > 7000000000000 THEN 'I' ELSE DpTr_STBranch+DpTr_STNo END as SlipNo, \t";
                strSQL = strSQL + " " + "DpTr_TransactionType As RS, \t\t \t ";
                strSQL = strSQL + " " + "Conv(h.DpPm_ID,10,16) DPId, \t\t\t ";
                strSQL = strSQL + " " + "h.DpPm_Name DPName, \t\t\t\t ";
                strSQL = strSQL + " " + "Conv(b.DpHld_BenAccNo,10,16) As ClientId, \t ";
                strSQL = strSQL + " " + "b.DpHld_Name As ClientName_1, \t\t ";
                strSQL = strSQL + " " + "b.DpHld_Sh1 As ClientName_2, \t\t ";
                strSQL = strSQL + " " + "b.DpHld_Sh2 As ClientName_3, \t\t ";
                strSQL = strSQL + " " + "b.DpHld_Add1 As ClientAddr_1, \t\t\t ";
                strSQL = strSQL + " " + "b.DpHld_Add2 As ClientAddr_2, \t\t ";
                strSQL = strSQL + " " + "b.DpHld_Add3 As ClientAddr_3, \t\t ";
                strSQL = strSQL + " " + "b.DpHld_City As ClientCity,";
                // These constant and NULL columns keep this branch the same width as the other
                // one, so the union lines up.
                strSQL = strSQL + " " + "Null As ClientState, \t\t\t\t ";
                strSQL = strSQL + " " + "Null As ClientCountry, \t\t\t ";
                strSQL = strSQL + " " + "b.DpHld_PinCode As ClientPin, \t\t ";
                // The beneficiary DP id is the literal '1300' followed by the Conv(...,10,16) form
                // of ClTr_CMBPID.
                strSQL = strSQL + " " + "'1300' + Conv(a.ClTr_CMBPID,10,16) As BeneficiaryDPId, \t ";
                strSQL = strSQL + " " + "Conv(a.ClTr_ClientId,10,16) As BeneficiaryAccountNo, \t";
                strSQL = strSQL + " " + "a.DpTr_SLIP_NO_DATE As TransactionDate, \t\t ";
                strSQL = strSQL + " " + "a.DpTr_ProcessedBy As QryId_By, \t\t\t";
                strSQL = strSQL + " " + "a.DpTr_ProcessedTime As QryId_On, \t\t ";
                strSQL = strSQL + " " + "a.DpTr_ApprovedBy As Authorization, \t\t ";
                // ReasonCode is always the constant 1, while the Reason text comes from the
                // left-joined d row and is NULL when no reason parameter matches.
                strSQL = strSQL + " " + "1 As ReasonCode, \t\t\t\t\t";
                strSQL = strSQL + " " + "d.ApPSt_ShortDesc As Reason, \t\t\t ";
                // This branch returns empty strings for FromISINCode and ISINName, while the
                // history branch returns NULL, so consumers can see either value in these columns.
                strSQL = strSQL + " " + "'' As FromISINCode, \t\t\t\t";
                strSQL = strSQL + " " + "'' As ISINName, \t\t\t\t\t";
                strSQL = strSQL + " " + "a.ClTr_Quantity As Qty, \t\t\t\t ";
                strSQL = strSQL + " " + "f.UDI_ISIN As ToISINCode, \t\t\t ";
                strSQL = strSQL + " " + "'0' As NoOfCertificates, \t\t\t ";
                strSQL = strSQL + " " + "Null As From_BenefAccNo,\t\t\t\t";
                strSQL = strSQL + " " + "Null As To_BenefAccNo";
                // The leading " " added by each concatenation keeps clauses apart, since several
                // fragments end without a space; the embedded newline and tabs only change how the
                // text is laid out.
                strSQL = strSQL + " " + "FROM TRA_DPTrans_Table a WITH (NOLOCK)\n\t\t\t";
                strSQL = strSQL + " " + "INNER JOIN DPM_Holder_Master b WITH (NOLOCK) ON (a.ClTr_ClientId=b.N_DpHld_BenAccNo)";
                // The inner joins drop any transaction that lacks a holder, a participant or a
                // transaction-type row under parameter code 1740, while the left joins for reason,
                // ISIN and transfer details keep the row and fill NULLs.
                strSQL = strSQL + " " + "INNER JOIN APR_CompCA_Par c WITH (NOLOCK) ON (c.VPAr_Code1=a.DpTr_TransactionType AND c.VPAr_Param_Cd=1740)";
                strSQL = strSQL + " " + "LEFT JOIN APR_CompCA_Par d WITH (NOLOCK) ON (d.VPAr_Code1=a.DpTr_ReasonCode AND d.VPAr_Param_Cd=1743) \n\t\t\t";
                strSQL = strSQL + " " + "LEFT JOIN UTI_ISINMaster_Table e WITH (NOLOCK) ON (a.ClTr_InCompCode=e.UDI_ISIN)";
                strSQL = strSQL + " " + "LEFT JOIN TRA_TransClientsDet_Table f WITH (NOLOCK) ON (a.DpTr_SrNo=f.DpTr_SrNo)";
                strSQL = strSQL + " " + "INNER JOIN DPM_Participant_master h WITH (NOLOCK) ON (a.DpTr_DpId=h.DpPm_DpId) \n\t\t\t";
                // clientId is concatenated into the text as it stands, and only rows whose
                // DpAc_CustodianId equals it are returned from the current table.
                strSQL = strSQL + " " + "WHERE a.DpAc_CustodianId=" + clientId + " ";
                // UNION ALL keeps duplicate rows from the two tables, and because there is no
                // ORDER BY the row order is not fixed.
                strSQL = strSQL + " " + "Union All ";
                strSQL = strSQL + " " + "SELECT \t";
                strSQL = strSQL + " " + "CASE WHEN a.DpAc_TypeFlag = 1 THEN '" + DALDARA_DPAccounts.CashSlip + "' WHEN a.DpAc_TypeFlag = 2 THEN '" + DALDARA_DPAccounts.TransferSlip + "' Else '" + DALDARA_DPAccounts.NoTypeFlag + "' End As 'SlipType', ";
                strSQL = strSQL + " " + "a.DpAc_EN_No, ";
                strSQL = strSQL + " " + "CASE WHEN a.DpTr_SrNo > 7000000000000 THEN 'I' ELSE DpTr_STBranch+DpTr_STNo END as SlipNo, ";
                strSQL = strSQL + " " + "DpTr_TransactionType As RS, ";
                strSQL = strSQL + " " + "Conv(h.DpPm_ID,10,16) DPId, ";
                strSQL = strSQL + " " + "h.DpPm_Name DPName, ";
                strSQL = strSQL + " " + "Conv(b.DpHld_BenAccNo,10,16) As ClientId, ";
                strSQL = strSQL + " " + "b.DpHld_Name As ClientName_1, ";
                strSQL = strSQL + " " + "b.DpHld_Sh1 As ClientName_2, ";
                strSQL = strSQL + " " + "b.DpHld_Sh2 As ClientName_3, ";
                strSQL = strSQL + " " + "b.DpHld_Add1 As ClientAddr_1, ";
                strSQL = strSQL + " " + "b.DpHld_Add2 As ClientAddr_2, ";
                strSQL = strSQL + " " + "b.DpHld_Add3 As ClientAddr_3, ";
                strSQL = strSQL + " " + "b.DpHld_City As ClientCity, ";
                strSQL = strSQL + " " + "Null As ClientState, ";
                strSQL = strSQL + " " + "Null As ClientCountry, ";
                strSQL = strSQL + " " + "b.DpHld_PinCode As ClientPin, ";
                strSQL = strSQL + " " + "'1300' + Conv(a.ClTr_CMBPID,10,16) As BeneficiaryDPId, ";
                strSQL = strSQL + " " + "Conv(a.ClTr_ClientId,10,16) As BeneficiaryAccountNo, ";
                strSQL = strSQL + " " + "a.DpTr_SLIP_NO_DATE As TransactionDate, ";
                strSQL = strSQL + " " + "a.DpTr_ProcessedBy As QryId_By, ";
                strSQL = strSQL + " " + "a.DpTr_ProcessedTime As QryId_On, ";
                strSQL = strSQL + " " + "a.DpTr_ApprovedBy As Authorization, ";
                strSQL = strSQL + " " + "1 As ReasonCode, ";
                strSQL = strSQL + " " + "d.ApPSt_ShortDesc As Reason, ";
                strSQL = strSQL + " " + "Null As FromISINCode, ";
                strSQL = strSQL + " " + "Null As ISINName, ";
                strSQL = strSQL + " " + "a.ClTr_Quantity As Qty, ";
                strSQL = strSQL + " " + "UDI_ISIN As ToISINCode, ";
                strSQL = strSQL + " " + "'0' As NoOfCertificates, ";
                strSQL = strSQL + " " + "Null As From_BenefAccNo,";
                strSQL = strSQL + " " + "Null As To_BenefAccNo";
                strSQL = strSQL + " " + "FROM HTRA_DPTrans_Table a WITH (NOLOCK)\n\t\t\t";
                strSQL = strSQL + " " + "INNER JOIN DPM_Holder_Master b WITH (NOLOCK) ON (a.ClTr_ClientId=b.N_DpHld_BenAccNo)";
                strSQL = strSQL + " " + "INNER JOIN APR_CompCA_Par c WITH (NOLOCK) ON (c.VPAr_Code1=a.DpTr_TransactionType AND c.VPAr_Param_Cd=1740)";
                strSQL = strSQL + " " + "LEFT JOIN APR_CompCA_Par d WITH (NOLOCK) ON (d.VPAr_Code1=a.DpTr_ReasonCode AND d.VPAr_Param_Cd=1743)";
                strSQL = strSQL + " " + "LEFT JOIN UTI_ISINMaster_Table e WITH (NOLOCK) ON (a.ClTr_InCompCode=e.UDI_ISIN)";
                strSQL = strSQL + " " + "LEFT JOIN HTRA_TransClientsDet_Table f WITH (NOLOCK) ON (a.DpTr_SrNo=f.DpTr_SrNo) ";
                strSQL = strSQL + " " + "INNER JOIN DPM_Participant_master h WITH (NOLOCK) ON (a.DpTr_DpId=h.DpPm_DpId)  \n\t\t\t";
                // Only the history branch excludes rows with DpTr_Status 'SA'; the current-table
                // branch keeps every status.
                strSQL = strSQL + " " + "WHERE a.DpAc_CustodianId =" + clientId + " AND a.DpTr_Status <> 'SA'";
                detailTable = ExecuteQuery(strSQL, ref lstrmessage_1);
                bool booMessage = lstrmessage_1.ToUpper().IndexOf("ERROR:", 0, lstrmessage_1.Length) == 0;
                if (booMessage) {
                    return;
                }
                // Marks every loaded row as unchanged, so later change tracking starts from this
                // result.
                detailTable.AcceptChanges();
            } catch (Exception ex) {
                lstrmessage_1 = "Error:" + " " + ex.Message + " " + DateTime.Now + " " + new StackTrace(true);
            }
        }
        private void RunTransaction()
        {
            ExecuteTransaction();
        }
        /// <summary>
        /// Owner must be set before either Invoke method runs, or the call fails with a
        /// NullReferenceException. InvokeFirst forwards Message to LoadTransactionReport, and
        /// InvokeSecond forwards it to BuildTransactionReport.
        /// </summary>
        private sealed class TransactionCallbackState
        {
            public string Message;
            public DALDARA_ClientWiseTransaction Owner;
            public void InvokeFirst()
            {
                Owner.LoadTransactionReport(Message);
            }
            public void InvokeSecond()
            {
                Owner.BuildTransactionReport(Message);
            }
        }
    }
}
