/*
 * Builds and runs one Oracle query that lists depository instructions for a firm and order-date
 * range, and returns the rows as a DataTable. InstructionsStatus first stores the credentials on
 * the inherited fields and passes the MethodCheck gate. It then maps the status enum to a status
 * label, picks the source table and the ORDER BY keys from the instruction type and the CalledFrom
 * name, and appends each non-blank filter as a quoted literal. One of two column lists is
 * prepended before ExecuteQuery runs the statement. Problems come back through the ref error
 * message, not as exceptions, and that message is cleared on success.
 */
using System;
using System.Data;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using Oracle.ManagedDataAccess.Client;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Report data access for depository instruction status. It reuses the credentials, logging and
    /// query execution of DALDARA_Connection.
    /// </summary>
    public sealed class DALDARA_InstructionsStatus : DALDARA_Connection
    {
        #region "Constructor & Destructor"
        public DALDARA_InstructionsStatus()
            : base()
        {
        }
        #endregion

        #region "Instructions Status"
        /// <summary>
        /// Report type chosen by the caller. All (-1) drops every sort key and, for two callers,
        /// reads MIS_TEMP_INSLIST. Every other value, including an integer cast to this enum that
        /// matches no member, starts the ORDER BY with OrderNo and reads Mis_Temp_FileDMT. No check
        /// rejects an undefined type value.
        /// </summary>
        public enum InstructionTypeOrderNoType
        {
            All = -1,
            Pay_In = 0,
            Pay_Out = 1,
            Inter_Settlement = 2,
            Inter_Depository = 3,
            Pool_To_Pool = 4,
            Early_Payin_or_Client_Instruction = 5,
            POA = 6,
            Demat = 7,
            Remat_Repurchase = 8,
            Pledge = 9
        }
        /// <summary>
        /// Status filter. Apart from All, each member's name is exactly the label that the query's
        /// Decode gives a status code, so the switch below can turn the member into the literal
        /// compared in the WHERE clause.
        /// </summary>
        public enum InstructionsStatusType
        {
            All = -1,
            Exported = 0,
            Not_Verified = 1,
            Verified_But_Not_Exported = 2,
            Verified_But_Not_ReVerified = 3,
            ReVerified_But_Not_Exported = 4,
            Rejected = 5
        }

        /// <summary>
        /// Doubles every single quote so that a value stays inside the quoted SQL literal it is
        /// placed in. For example, A'B becomes A''B. A null value is returned unchanged.
        /// </summary>
        private static string SqlText(string Value)
        {
            return (Value == null) ? Value : Value.Replace("'", "''");
        }

        /// <summary>
        /// UserName, Password and DataString are stored on this instance, and FiredFrom is passed
        /// only to MethodCheck. CalledFrom steers the table, sort and column choices. Blank or
        /// whitespace filter strings are ignored, and each From/To bound is inclusive and applies
        /// on its own. InstructionsStatus_ErrorMessage is shared with MethodCheck and ExecuteQuery,
        /// and it holds the reason whenever the returned table has no rows because of a failure.
        /// </summary>
        public DataTable InstructionsStatus(string UserName, string Password, string DataString, Int32 FirmNumber, DateTime FromDate, DateTime ToDate,
            InstructionTypeOrderNoType InstructionTypeOrderNo, string CalledFrom, InstructionsStatusType InstructionsStatus,
            string BranchCode, string RegionCode, string FromSlipNo, string ToSlipNo, string SettlementNo, string FromClientCode, string ToClientCode,
            string Maker, string FiredFrom, ref string InstructionsStatus_ErrorMessage)
        {
            // Created before the try so that every early return and the catch have a table to
            // return.
            DataTable a_DataTable = new DataTable();
            try
            {
                // These inherited fields stay set on the instance after the call returns, and the
                // catch block reads OraDataString and OraUserName back from them for its message.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;

                bool ReturnValue = false;
                // Logging the call must succeed before any query is built. If it fails, an empty
                // table comes back and the message is set by MethodCheck.
                ReturnValue = this.MethodCheck(FiredFrom, ref InstructionsStatus_ErrorMessage);
                if (ReturnValue == false)
                {
                    return a_DataTable;
                }

                // a_Command first collects only the WHERE tail (filters and ORDER BY). It is later
                // replaced by the whole statement, which puts a column list and "where 1=1" in
                // front of that tail.
                string a_Command = string.Empty;
                string a_OrderBySelect = string.Empty;
                string a_OrderByName = string.Empty;
                string a_ReverseOrderBySelect = string.Empty;
                string a_ReverseOrderByName = string.Empty;
                string a_StatusSelect = string.Empty;
                string a_StatusName = string.Empty;
                string a_FromTable = string.Empty;
                string a_Status = string.Empty;

                // An integer cast to InstructionsStatusType that matches no member falls to
                // default, which sets the message and returns the empty table before any SQL is
                // built.
                switch (InstructionsStatus)
                {
                    case DALDARA_InstructionsStatus.InstructionsStatusType.All:
                        {
                            a_Status = string.Empty;
                        }
                        break;
                    case DALDARA_InstructionsStatus.InstructionsStatusType.Exported:
                        {
                            a_Status = "Exported";
                        }
                        break;
                    case DALDARA_InstructionsStatus.InstructionsStatusType.Not_Verified:
                        {
                            a_Status = "Not_Verified";
                        }
                        break;
                    case DALDARA_InstructionsStatus.InstructionsStatusType.Verified_But_Not_Exported:
                        {
                            a_Status = "Verified_But_Not_Exported";
                        }
                        break;
                    case DALDARA_InstructionsStatus.InstructionsStatusType.Verified_But_Not_ReVerified:
                        {
                            a_Status = "Verified_But_Not_ReVerified";
                        }
                        break;
                    case DALDARA_InstructionsStatus.InstructionsStatusType.ReVerified_But_Not_Exported:
                        {
                            a_Status = "ReVerified_But_Not_Exported";
                        }
                        break;
                    case DALDARA_InstructionsStatus.InstructionsStatusType.Rejected:
                        {
                            a_Status = "Rejected";
                        }
                        break;
                    default:
                        {
                            InstructionsStatus_ErrorMessage = "Invalid value for Status.";
                            return a_DataTable;
                        }
                } //switch (InstructionsStatus)

                // Every non-All type reads this table.
                a_FromTable = "Mis_Temp_FileDMT";

                // Mis_Temp_FileDMT is the default source table. Only the All type, called from
                // SELVOTEC_MIS_SQL or Client_Instlist, switches the source to MIS_TEMP_INSLIST. A null
                // CalledFrom throws here, and the catch below turns that into an error message.
                ReturnValue = (InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.All);
                if (ReturnValue == false)
                {
                    ReturnValue = (CalledFrom.Equals("SELVOTEC_MIS_SQL", StringComparison.OrdinalIgnoreCase) == false);
                    // For a non-All type this assignment keeps the default, so the table is
                    // Mis_Temp_FileDMT whatever the caller.
                    if (ReturnValue == false)
                        a_FromTable = "Mis_Temp_FileDMT";
                }
                else
                {
                    ReturnValue = ((CalledFrom.Equals("SELVOTEC_MIS_SQL", StringComparison.OrdinalIgnoreCase) == false) &&
                        (CalledFrom.Equals("Client_Instlist", StringComparison.OrdinalIgnoreCase) == false));
                    if (ReturnValue == false)
                        a_FromTable = "MIS_TEMP_INSLIST";
                }

                ReturnValue = (InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.All);
                if (ReturnValue == false)
                {
                    // OrderNo is the alias of Order_No in both SELECT lists for non-All types, so
                    // the ORDER BY can refer to it. The chain below only appends keys after it.
                    a_OrderBySelect = "Order_No as OrderNo";
                    a_OrderByName = "order by " + "OrderNo";
                    a_StatusSelect = "Decode(Status,'E','Exported','N','Not_Verified','V','Verified_But_Not_Exported','VR','Verified_But_Not_ReVerified','RE','ReVerified_But_Not_Exported','R','Rejected')  as Status";
                    a_StatusName = "Status";
                }

                // Pay_In or any caller other than SELVOTEC_MIS_SQL gives 1 and falls to the next test.
                // Only a non-Pay_In type called from SELVOTEC_MIS_SQL adds PayinDate as a secondary
                // sort key.
                ReturnValue = (byte)(InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.Pay_In ? 1 : (((CalledFrom.Equals("SELVOTEC_MIS_SQL", StringComparison.OrdinalIgnoreCase) == false)) ? 1 : 0)) == 1;
                if (ReturnValue == false)
                    a_OrderByName = a_OrderByName + ",PayinDate";
                else
                {
                    // Reached only when the test above was true. Pay_Out or an SELVOTEC_MIS_SQL caller
                    // gives 1. Any other type from any other caller adds PayoutDate as the sort
                    // key.
                    ReturnValue = (byte)(InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.Pay_Out ? 1 : ((CalledFrom.Equals("SELVOTEC_MIS_SQL", StringComparison.OrdinalIgnoreCase)) ? 1 : 0)) == 1;
                    if (ReturnValue == false)
                        a_OrderByName = a_OrderByName + ",PayoutDate";
                    else
                    {
                        // Worked example: Pay_Out from any caller other than SELVOTEC_MIS_SQL
                        // gives 1 in both tests above and arrives here. Pay_Out is not
                        // Inter_Settlement, so InterSettlementDate is added, followed by the
                        // FromToClientCode key. Pay_In called from SELVOTEC_MIS_SQL also arrives
                        // here and gives "order by OrderNo,InterSettlementDate" with no
                        // FromToClientCode key.
                        ReturnValue = (InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.Inter_Settlement);
                        if (ReturnValue == false)
                        {
                            a_OrderByName = a_OrderByName + ",InterSettlementDate";
                            ReturnValue = ((CalledFrom.Equals("SELVOTEC_MIS_SQL", StringComparison.OrdinalIgnoreCase)) ? 1 : 0) == 1;
                            // The extra key wraps FromToClientCode between the two SELVOTEC sign
                            // constants from DALDARA_Connection. It is added only when the caller is
                            // not SELVOTEC_MIS_SQL.
                            if (ReturnValue == false)
                                a_OrderByName = a_OrderByName + " ,FromToClientCode" + DALDARA_Connection.SELVOTECSignEquals + "FromToClientCode" + DALDARA_Connection.SELVOTECSigneMinus;
                        }
                        else
                        {
                            ReturnValue = (InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.Inter_Depository);
                            if (ReturnValue == false)
                            {
                                a_OrderByName = a_OrderByName + ",InterDepDate";
                                ReturnValue = ((CalledFrom.Equals("SELVOTEC_MIS_SQL", StringComparison.OrdinalIgnoreCase)) ? 1 : 0) == 1;
                                if (ReturnValue == false)
                                    a_OrderByName = a_OrderByName + ",InterDepQty";
                            }
                            else
                            {
                                ReturnValue = (InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.Pool_To_Pool);
                                if (ReturnValue == false)
                                    a_OrderByName = a_OrderByName + ",PoolToPoolQty";
                                else
                                {
                                    ReturnValue = (InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.Early_Payin_or_Client_Instruction);
                                    if (ReturnValue == false)
                                        a_OrderByName = a_OrderByName + ",ErlyPayinQty";
                                }
                            }
                        }
                    }
                }

                ReturnValue = (InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.All);
                if (ReturnValue == false)
                {
                    // Order_No descending is used as the last sort key, after the
                    // type-specific keys.
                    a_ReverseOrderBySelect = ",Order_No desc as OrderNoDesc";
                    // For non-All types this is appended after the whole ORDER BY list, so it must
                    // start with a comma.
                    a_ReverseOrderByName = ",Order_No desc";
                }
                else
                {
                    // The type All has no ORDER BY keyword, so no sort keys are kept.
                    a_OrderByName = string.Empty;
                }



                // Rows whose Status code is not one of the six listed get NULL from Decode, which
                // has no default. Such a row can never equal the label, so any non-All status
                // filter leaves it out. With All, no status condition is added.
                if (string.IsNullOrWhiteSpace(a_Status) == false)
                {
                    a_Command = a_Command + " and Decode(Status,'E','Exported','N','Not_Verified','V','Verified_But_Not_Exported','VR','Verified_But_Not_ReVerified','RE','ReVerified_But_Not_Exported','R','Rejected') = '" + a_Status + "'";
                }
                // Both bounds are inclusive and compared as whole days. trunc drops the time of
                // OrderDate, and the yyyyMMdd format drops the time of FromDate and ToDate, so an
                // order late on ToDate's day is still included. The invariant culture keeps the
                // digits in step with the YYYYMMDD mask whatever the thread culture is. If
                // FromDate is after ToDate, no row matches.
                a_Command = a_Command + " and trunc(OrderDate) >= TO_DATE('" + FromDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "','YYYYMMDD') and trunc(OrderDate) <= TO_DATE('" + ToDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "','YYYYMMDD')";
                // The firm number is written unquoted as a number. This condition is always
                // present.
                a_Command = a_Command + " and FRID = " + FirmNumber;

                // Each optional filter begins with " and", which is valid because the SELECT puts
                // "where 1=1" in front of this tail.
                if (string.IsNullOrWhiteSpace(SettlementNo) == false)
                {
                    a_Command = a_Command + " and Settno = '" + SqlText(SettlementNo) + "'";
                }
                if (string.IsNullOrWhiteSpace(BranchCode) == false)
                {
                    a_Command = a_Command + " and BranchCode = '" + SqlText(BranchCode) + "'";
                }
                if (string.IsNullOrWhiteSpace(RegionCode) == false)
                {
                    a_Command = a_Command + " and RegionCode = '" + SqlText(RegionCode) + "'";
                }
                if (string.IsNullOrWhiteSpace(FromSlipNo) == false)
                {
                    // From and To slip bounds are independent. Giving only FromSlipNo leaves the
                    // range open at the top, and the client code bounds below behave the same way.
                    a_Command = a_Command + " and SlipNo >= '" + SqlText(FromSlipNo) + "'";
                }
                if (string.IsNullOrWhiteSpace(ToSlipNo) == false)
                {
                    a_Command = a_Command + " and SlipNo <= '" + SqlText(ToSlipNo) + "'";
                }
                if (string.IsNullOrWhiteSpace(FromClientCode) == false)
                {
                    a_Command = a_Command + " and ClientCode >= '" + SqlText(FromClientCode) + "'";
                }
                if (string.IsNullOrWhiteSpace(ToClientCode) == false)
                {
                    a_Command = a_Command + " and ClientCode <= '" + SqlText(ToClientCode) + "'";
                }
                if (string.IsNullOrWhiteSpace(Maker) == false)
                {
                    a_Command = a_Command + " and InstMaker = '" + SqlText(Maker) + "'";
                }
                // The ORDER BY text goes after every filter. For All it is empty, so the tail ends
                // after the last filter.
                a_Command = a_Command + " " + a_OrderByName + " ";

                // False for Pay_In, Pay_Out, POA, and Inter_Depository when called from
                // DALDARA_Inslist. Those types get the first SELECT, which truncates OrderDate, reads
                // PayDPM and leaves out the PayinTime and PayoutTime columns. All other types, All
                // included, get the second SELECT.
                ReturnValue = ((InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.Pay_In ||
                    InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.Pay_Out ||
                    (InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.Inter_Depository &&
                    CalledFrom.Equals("DALDARA_Inslist", StringComparison.OrdinalIgnoreCase) == true) ||
                    InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.POA) == false);
                if (ReturnValue == false)
                {
                    // This column list names Order_No as OrderNo directly, so the OrderNo sort key
                    // exists even though a_OrderBySelect is not used here.
                    a_Command = "Select Trunc(OrderDate) OrderDate,settno, OrderSts, Sub_Order_No,Client_Account_flag TranSt, BranchCode,RegionCode, FromSlipNo,ToSlipNo,To_Client_Code,OrderTime,"
                         + "Order_No as OrderNo,OrderType ,EntType,Client_Code as ClientCode,ClientName,SecurityCode as SecuCode,Security_Name as SecuName,Stock_Name as StockName,quantity as Qty,"
                         + "PayinCRFN,PayinType,PayinDate,PayDPM,PaySlSt,PayClosBalQty,PayClosBalEDt,PayClosBalAvlQty,PayClosBalUnAvlQty,PayClosBalDPM,PayClosBalSt,PayClosBalSlSt,PayHdnAvlQty,PayHdnAvlDPM,PayHdnAvlSt,PayHdnAvlType,PayHdnUnAvlQty,PayHdnUnAvlDPM,PayHdnUnAvlSt,PayHdnUnAvlType,"
                         + "PayoutCRFN,PayoutDate,PayoutType,clipayrf ,PayoutLockinRelease,LockinReasonCode,LockinComment,PayoutRejReason,PayoutDPM,PayoutReasonCode,PayoutReasonComments ,PaySucMode,PaySucDate,PayDPComments,ModeOfHolding,ChargeBearingType,"
                         + "InterSettlementDate,InterSettlementType,InterSettlementTime,InterSettlementClientName,InterSettlementClass,PaySucDPId,PaySucCltId,PrintFacility,FromToClientCode,FromSlipSrlNo,ToSlipSrlNo,CollegedNo,CollegedDate,InterDepDate,InterDepQty,InterDepDPM,InterDepDematSuc,InterDepDemSucTime,"
                         + "InterDepDemRR,InterDepDemRejTime,PoolToPoolQty,PoolToPoolDPM,PoolToPoolDematSuc,PoolToPoolDemSucTime,PoolToPoolDemRR,PoolToPoolDemSRejTime,TargetInstruction,ErlyPayinDPM,ErlyPayinQty,ErlyPayinDematSuc,ErlyPayinDemSucTime,ErlyPayinDemRR,"
                         + "ErlyPayinDemRejTime,DISTRIBUTION_NO,LETTER,LTR_STATUS,INST_MODE,MODEFROM,PROOF,PROOF_STATUS,DEMAT_REQUEST_NO,PLED_CLT_BIC,PLED_CLT_LA_BIC,PLED_CLIENT_DP_ID,Decode(PlReqSts,'R','Rejected','P','Pledged')  as PlReqSts,PlSts,PlReqReasonCode,PlReqQty,PlReqDate,PlReqTime,"
                         + "PlClientName,PlClientId,PlInternalRefNo,PlComments,PlHldQty,PlHldShareType,UnPlSts,UnPlReqQty,UnPlResult,UnplReasonCode,UnplReqTime,UnplSysRefNo,UnplInternalRefNo,UnplComments,PledgeInvSts,PledgeInvReasonCode,PledgeInvDate,ClosingBalanceAvailableQty,ClosingBalanceUnAvailableQty,ClosingBalanceRefDate,ClosingBalanceQty from "
                         + a_FromTable + "  where 1=1 " + a_Command;


                    ReturnValue = ((InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.Inter_Depository && CalledFrom.Equals("SELVOTEC_MIS_SQL", StringComparison.OrdinalIgnoreCase) == true) ||
                        (InstructionTypeOrderNo == DALDARA_InstructionsStatus.InstructionTypeOrderNoType.Pledge && CalledFrom.Equals("SELVOTEC_MIS_SQL", StringComparison.OrdinalIgnoreCase) == true));
                    if (ReturnValue == true)
                    {
                        a_Command = "Select Trunc(OrderDate) OrderDate,settno, OrderSts, Sub_Order_No,Client_Account_flag TranSt, BranchCode,RegionCode, FromSlipNo,ToSlipNo,To_Client_Code,OrderTime,"
                             + "Order_No as OrderNo,OrderType ,EntType,Client_Code as ClientCode,ClientName,SecurityCode as SecuCode,Security_Name as SecuName,Stock_Name as StockName,quantity as Qty,"
                             + "PayinCRFN,PayinType,PayinDate,PayDPM,PaySlSt,PayClosBalQty,PayClosBalEDt,PayClosBalAvlQty,PayClosBalUnAvlQty,PayClosBalDPM,PayClosBalSt,PayClosBalSlSt,PayHdnAvlQty,PayHdnAvlDPM,PayHdnAvlSt,PayHdnAvlType,PayHdnUnAvlQty,PayHdnUnAvlDPM,PayHdnUnAvlSt,PayHdnUnAvlType,"
                             + "PayoutCRFN,PayoutDate,PayoutType,clipayrf ,PayoutLockinRelease,LockinReasonCode,LockinComment,PayoutRejReason,PayoutDPM,PayoutReasonCode,PayoutReasonComments ,PaySucMode,PaySucDate,PayDPComments,ModeOfHolding,ChargeBearingType,"
                             + "InterSettlementDate,InterSettlementType,InterSettlementTime,InterSettlementClientName,InterSettlementClass,PaySucDPId,PaySucCltId,PrintFacility,FromToClientCode,FromSlipSrlNo,ToSlipSrlNo,CollegedNo,CollegedDate,InterDepDate,InterDepQty,InterDepDPM,InterDepDematSuc,InterDepDemSucTime,"
                             + "InterDepDemRR,InterDepDemRejTime,PoolToPoolQty,PoolToPoolDPM,PoolToPoolDematSuc,PoolToPoolDemSucTime,PoolToPoolDemRR,PoolToPoolDemSRejTime,TargetInstruction,ErlyPayinDPM,ErlyPayinQty,ErlyPayinDematSuc,ErlyPayinDemSucTime,ErlyPayinDemRR,"
                             + "ErlyPayinDemRejTime,DISTRIBUTION_NO,LETTER,LTR_STATUS,INST_MODE,MODEFROM,PROOF,PROOF_STATUS,DEMAT_REQUEST_NO,PLED_CLT_BIC,PLED_CLT_LA_BIC,PLED_CLIENT_DP_ID,Decode(PlReqSts,'R','Rejected','P','Pledged')  as PlReqSts,PlSts,PlReqReasonCode,PlReqQty,PlReqDate,PlReqTime,"
                             + "PlClientName,PlClientId,PlInternalRefNo,PlComments,PlHldQty,PlHldShareType,UnPlSts,UnPlReqQty,UnPlResult,UnplReasonCode,UnplReqTime,UnplSysRefNo,UnplInternalRefNo,UnplComments,PledgeInvSts,PledgeInvReasonCode,PledgeInvDate,ClosingBalanceAvailableQty,ClosingBalanceUnAvailableQty,ClosingBalanceRefDate,ClosingBalanceQty from "
                             + a_FromTable + "  where 1=1 " + a_Command;
                    }

                    // Adds the descending Order_No key after the ORDER BY already in the tail.
                    // Pay_In called from SELVOTEC_MIS_SQL, for example, ends with "order by
                    // OrderNo,InterSettlementDate  ,Order_No desc".
                    a_Command = a_Command + " " + a_ReverseOrderByName + " ";
                }
                else
                {
                    // This SELECT inserts a_OrderBySelect with a comma after it when it is set. It
                    // is set only when the type is not All.
                    a_Command = "Select OrderDate,settno, OrderSts, Sub_Order_No,Client_Account_flag TranSt, BranchCode,RegionCode, FromSlipNo,ToSlipNo,To_Client_Code,OrderTime,"
                         + (string.IsNullOrEmpty(a_OrderBySelect) ? string.Empty : a_OrderBySelect + ",")
                         + "OrderType ,EntType,Client_Code as ClientCode,ClientName,SecurityCode as SecuCode,Security_Name as SecuName,Stock_Name as StockName,quantity as Qty,  "
                         + "PayinCRFN,PayinType,PayinDate,PayinTime ,PayinDPM,PaySlSt,PayClosBalQty,PayClosBalEDt,PayClosBalAvlQty,PayClosBalUnAvlQty,PayClosBalDPM,PayClosBalSt,PayClosBalSlSt,PayHdnAvlQty,PayHdnAvlDPM,PayHdnAvlSt,PayHdnAvlType,PayHdnUnAvlQty,PayHdnUnAvlDPM,PayHdnUnAvlSt,PayHdnUnAvlType,"
                         + "PayoutCRFN,PayoutDate,PayoutType,clipayrf ,PayoutLockinRelease,LockinReasonCode,LockinComment,PayoutRejReason,PayoutDPM,PayoutTime,PayoutReasonCode,PayoutReasonComments ,PaySucMode,PaySucDate,PayDPComments,ModeOfHolding,ChargeBearingType,"
                         + "InterSettlementDate,InterSettlementType,InterSettlementTime,InterSettlementClientName,InterSettlementClass,PaySucDPId,PaySucCltId,PrintFacility,FromToClientCode,FromSlipSrlNo,ToSlipSrlNo,CollegedNo,CollegedDate,InterDepDate,InterDepQty,InterDepDPM,InterDepDematSuc,InterDepDemSucTime,"
                         + "InterDepDemRR,InterDepDemRejTime,PoolToPoolQty,PoolToPoolDPM,PoolToPoolDematSuc,PoolToPoolDemSucTime,PoolToPoolDemRR,PoolToPoolDemSRejTime,TargetInstruction,ErlyPayinDPM,ErlyPayinQty,ErlyPayinDematSuc,ErlyPayinDemSucTime,ErlyPayinDemRR,"
                         + "ErlyPayinDemRejTime,DISTRIBUTION_NO,LETTER,LTR_STATUS,INST_MODE,MODEFROM,PROOF,PROOF_STATUS,DEMAT_REQUEST_NO,PLED_CLT_BIC,PLED_CLT_LA_BIC,PLED_CLIENT_DP_ID,Decode(PlReqSts,'R','Rejected','P','Pledged')  as PlReqSts,PlSts,PlReqReasonCode,PlReqQty,PlReqDate,PlReqTime,"
                         + "PlClientName,PlClientId,PlInternalRefNo,PlComments,PlHldQty,PlHldShareType,UnPlSts,UnPlReqQty,UnPlResult,UnplReasonCode,UnplReqTime,UnplSysRefNo,UnplInternalRefNo,UnplComments,PledgeInvSts,PledgeInvReasonCode,PledgeInvDate,ClosingBalanceAvailableQty,ClosingBalanceUnAvailableQty,ClosingBalanceRefDate,ClosingBalanceQty from "
                         + a_FromTable + "  where 1=1 " + a_Command + " " + a_ReverseOrderByName + "";

                }

                // A command that is empty after trimming is reported with the type name in the
                // message, for example "OrderByInstructionType Pay_In", instead of being sent to
                // ExecuteQuery.
                ReturnValue = (a_Command.Trim() == string.Empty);
                if (ReturnValue == true)
                {
                    InstructionsStatus_ErrorMessage = "Invalid Report order type: 'OrderByInstructionType " + InstructionTypeOrderNo + " '.";
                    return a_DataTable;
                }

                // ExecuteQuery receives the same ref message, and its result decides success. The
                // table it returns is handed back on both paths below.
                a_DataTable = ExecuteQuery(a_Command, ref InstructionsStatus_ErrorMessage);
                // True when ExecuteQuery left any non-blank message. A message of only spaces
                // counts as success here.
                ReturnValue = (!(string.IsNullOrWhiteSpace(InstructionsStatus_ErrorMessage) || InstructionsStatus_ErrorMessage.Equals(string.Empty, StringComparison.OrdinalIgnoreCase)) != false);
                if (ReturnValue == true)
                {
                    InstructionsStatus_ErrorMessage = "Error: " + InstructionsStatus_ErrorMessage + ", Did not logged.";
                    return a_DataTable;
                }

                // The table is named only on success. Tables returned on the error paths keep
                // whatever name they already have.
                a_DataTable.TableName = "InstructionStatusReportView_Qrpt_1";
                // Clearing the message here also removes a whitespace-only message that passed the
                // test above, so on success the caller always receives an empty message.
                InstructionsStatus_ErrorMessage = string.Empty;
                return a_DataTable;
            }
            catch (Exception ex)
            {
                // Any exception, including one from a null CalledFrom or from ExecuteQuery, ends
                // here. The message starts with "1. " and carries the exception text, the data
                // string and the user name, but not the password.
                InstructionsStatus_ErrorMessage = string.Concat("1. ", ex.Message, "; DataString: ", this.OraDataString, "; '", this.OraUserName, "'");
                return a_DataTable;
            }
        }
        #endregion

    } //public sealed class DALDARA_InstructionsStatus
} //namespace sydaRio.Class.Reports
