/*
 * Builds one Oracle INSERT ... SELECT statement as text, runs it through the inherited
 * ExecuteQuery and returns the resulting DataTable, reporting the outcome through a ref string
 * instead of by throwing. The public method first runs the credential checks and authentication.
 * It then grows one local command string in a fixed order: the target column list, the select
 * list, the FROM and WHERE clauses, optional filters, a request-type branch that may add two UNION
 * selects, and finally ORDER BY. SqlLiteral quotes each caller-supplied filter value before it is
 * spliced in. Callers know the call succeeded only when the ref message equals the success
 * constant.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Globalization;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Sealed data-access class that gets ExecuteQuery from DALDARA_Connection. It keeps no fields,
    /// so each call to RematAgeingAnalysis builds its command from its own arguments alone.
    /// </summary>
    public sealed class DALDARA_RematAgeingAnalysis : DALDARA_Connection
    {
        /// <summary>
        /// Chooses what the switch near the end appends. All adds nothing. Pending appends a status
        /// filter plus two UNION selects. Rejected and Accepted each add a filter on
        /// trd.RC_BATCH_NO.
        /// </summary>
        public enum RematRequestType
        {
            /// <summary>
            /// No extra condition, so the first select returns rows in every request status that
            /// pass the shared filters.
            /// </summary>
            All,
            /// <summary>
            /// Restricts DRF.REQ_STATUS to 21 or 24 and unions in two more selects over other
            /// request tables.
            /// </summary>
            Pending,
            /// <summary>
            /// Adds trd.RC_BATCH_NO = 1 to the first select.
            /// </summary>
            Rejected,
            /// <summary>
            /// Adds trd.RC_BATCH_NO = 2 to the first select.
            /// </summary>
            Accepted
        }

        /// <summary>
        /// Empty parameterless constructor; the instance holds no state of its own.
        /// </summary>
        public DALDARA_RematAgeingAnalysis()
        {
        }

        /// <summary>
        /// Turns a value into an SQL string literal by doubling each single quote and wrapping the
        /// result in quotes, so ab'c becomes 'ab''c' and stays one literal inside the command.
        /// Every caller tests String.IsNullOrEmpty first, because calling Replace on a null value
        /// would throw NullReferenceException.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return String.Concat("'", value.Replace("'", "''"), "'");
        }

        /// <summary>
        /// FromDate and ToDate bound drf.CREATED_DT. A PreviousDays above zero adds an age cutoff.
        /// The four RTA strings are optional inclusive bounds, and ShowValuation swaps the
        /// transaction-type code lists. UserName, Password, DataString and FiredFrom only reach the
        /// validation and authentication helpers, never the SQL. The ref message is written on
        /// every path except the early authentication return, so callers should compare it with
        /// RematAgeingAnalysis_Success rather than trust a value they passed in.
        /// </summary>
        public DataTable RematAgeingAnalysis(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, RematRequestType TypeofRematRequest, int PreviousDays, string FromRTACode, string ToRTACode, string FromRTAName, string ToRTAName, string FiredFrom, ref string RematAgeingAnalysis_ErrorMessage, bool ShowValuation = false)
        {
            // Created empty so that the early return and the catch block have a table to hand
            // back. ExecuteQuery's result replaces it once the query runs.
            DataTable dtblRematAgeingAnalysis = new DataTable();
            // Only ever grows by appending. Concat and Format each return a new string, so every
            // step reassigns the variable.
            string RematAgeingAnalysisSQLCommand = string.Empty;
            // Receives the status text that ExecuteQuery writes through its ref parameter. Only a
            // case-insensitive match with RematAgeingAnalysis_Success counts as success.
            string RAADescription = string.Empty;
            try
            {
                // The three credential checks run inside the try and before authentication, so any
                // exception they raise becomes an error message in the catch instead of reaching
                // the caller.
                Support.LoomHolder.ValidateUserName(this, UserName);
                Support.DahliaHolder.ValidatePassword(this, Password);
                Support.SingletonHolder087.ValidateDataString(this, DataString);

                // Authenticate gets the caller's ref message. On a false result the method returns
                // the empty table with whatever message Authenticate left, and no SQL is built.
                if (!Support.InventoryLedger.Authenticate(this, FiredFrom, ref RematAgeingAnalysis_ErrorMessage))
                {
                    return dtblRematAgeingAnalysis;
                }

                // This column list fixes the order of the insert. Every SELECT that follows,
                // including both Pending UNION branches, must yield the same number of columns in
                // the same order, because Oracle matches them by position and not by alias.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "Insert into DALDARA_JOB_ORDER_SERVICE_TRANSACTION(ID,JOB_BOOKING_ID,ITEM_CODE,ITEM_SERIAL_NUMBER,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "CLIENT_TRANSACTION_NO,SCHEDULE_SERIAL_NUMBER,TRANS_RECORD_TYPE,FIRM_NUMBER,DP_ID,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "TRADING_MEMBER_ID,CLIENT_ID,SCHEME_CODE,HOLDING_TYPE,HOLDING_DP_ID,HOLDING_MEM_ID,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "SCHEME_TYPE,HOLDING_NATURE,DEMAT_TRANS_TYPE,DEMAT_TRANS_SERIAL_NO,CLIENT_SLIP_NO,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "INTERFACE_TYPE,CLIENT_BO_ID,ROW_INDICATOR,BENEFICIARY_TYPE_CODE,BENEFICIARY_CATEGORY,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "BENEFICIARY_DP_ID,BENEFICIARY_ID,BENEFICIARY_HOLDING_NATURE,BENEFICIARY_NAME,BENEFICIARY_PAN,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "BENEFICIARY_DEMAT_ACCT_TYPE,CLEARING_MEMBER_ID,TRANSACTION_TYPE,TOTAL_QUANTITY,BUYER_NAME,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "BUYER_DP_ID,BUYER_ID,SELLER_NAME,SELLER_DP_ID,SELLER_ID,SETTLEMENT_NO,INTERNAL_ORDER_NUMBER,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "ORDER_EXECUTION_TIME,PRINTED_QUANTITY,BUYER_BROKER_ID,SELLER_BROKER_ID,EXCHANGE_MARKET_TYPE,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "RMS_ORDER_NO,RMS_BROKER_CODE,RMS_CLIENT_CODE,RMS_SCRIP_CODE,RMS_ORDER_TYPE,RMS_QUANTITY,RMS_VALUE,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "DP_MACHINE_ID,DP_ID_TIME_STAMP,OFF_MKT_BROKER_SEBI_NO,SETTLEMENT_TYPE,TRANSACTION_DP_ID,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "TRANSACTION_MEMBER_ID,TRANSACTION_CLIENT_ID,CONFIRMATION_TYPE,BROKER_CONFIRMATION_DATE,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "DP_FEE_AMOUNT,AMOUNT_CHARGED_TO,TIME_SEQUENCE_NUMBER,FILLER,CMBP_TRANSFER_TYPE,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "CMBP_ADDITIONAL_INSTRUCTION,CMBP_CTA_NO,DP_TRANSACTION_NO,OFMKT_FIRST_BUYER_DP_ID,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "OFMKT_FIRST_BUYER_BROKER_SEBI_NO,OFMKT_FIRST_BUYER_CONFIRM_DATETIME,OFMKT_TRADE_TYPE,REJECT_CANCEL_REASON_CODE,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "ALLOTMENT_SLIP_NO,BILL_NO,TRADE_CONFIRM_DATE,TAS_ID,OFFMKT_EXEC_TIME_FRM_BRKR,ISIN,HOLDER_NAME,SCHEME_NAME)");
                // Most target columns are null literals. Only values taken from DRF, HNZ, TRD,
                // ATO, BRM, UCS and the NSI joins carry data, and TRANS_RECORD_TYPE marks rows
                // from this select with 'DRF'.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " Select null as ID,null as JOB_BOOKING_ID,DRF.ISIN_CODE AS ITEM_CODE,null as ITEM_SERIAL_NUMBER,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as CLIENT_TRANSACTION_NO,null as SCHEDULE_SERIAL_NUMBER, 'DRF' as TRANS_RECORD_TYPE,");
                // FirmNumber is an int joined straight into the text unquoted. Every row of every
                // branch therefore carries the caller's firm number as a constant.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, FirmNumber + " as FIRM_NUMBER,null as DP_ID,null as TRADING_MEMBER_ID,HNZ.CN_BDD_NO as CLIENT_ID,");
                // HOLDING_TYPE maps CN_REL_TYPE 20 to 1 and 21 to 2; any other value, null
                // included, yields null.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "hnz.BO_ACCT_TYPE as SCHEME_CODE,CASE WHEN CN_REL_TYPE =20 THEN 1 WHEN CN_REL_TYPE=21 THEN 2 ELSE null End as HOLDING_TYPE,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as HOLDING_DP_ID,null as HOLDING_MEM_ID,null as SCHEME_TYPE,null as HOLDING_NATURE,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as DEMAT_TRANS_TYPE,null as DEMAT_TRANS_SERIAL_NO,DRF.REQ_NO as CLIENT_SLIP_NO,");
                // INTERFACE_TYPE is 'PMS' when BO_ACCT_TYPE is '17' and 'CLI' otherwise; the
                // Pending selects fall back to 'CL' instead. CLIENT_BO_ID joins DP_ID and
                // CN_BDD_NO with no separator, so 'X1' and '0042' give 'X10042'.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "CASE WHEN hnz.BO_ACCT_TYPE = '17' then  'PMS'  Else 'CLI' End as INTERFACE_TYPE,CONCAT(HNZ.DP_ID,HNZ.CN_BDD_NO) AS CLIENT_BO_ID,");
                // This decode has one pair and no default: REQ_STATUS 'R' gives '12', and every
                // other status gives null.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "decode(DRF.REQ_STATUS,'R', '12') as ROW_INDICATOR,'97' as BENEFICIARY_TYPE_CODE,null as BENEFICIARY_CATEGORY,null AS BENEFICIARY_DP_ID,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as BENEFICIARY_ID,null as BENEFICIARY_HOLDING_NATURE,null as BENEFICIARY_NAME,BNF_PAN_NO   AS BENEFICIARY_PAN,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as BENEFICIARY_DEMAT_ACCT_TYPE,ATO.TAS_NO AS CLEARING_MEMBER_ID,TRD.TRX_CODE as TRANSACTION_TYPE,");
                // String.Format takes the whole command built so far as its format string, so any
                // text appended before such a call must contain no braces. A stray { or } makes
                // Format throw FormatException, which the catch then reports. The helper's return
                // value goes between single quotes with no further quoting.
                RematAgeingAnalysisSQLCommand = String.Format(RematAgeingAnalysisSQLCommand + "TRD.QUANTITY as TOTAL_QUANTITY,CN_USR_NAME   AS BUYER_NAME,'{0}' AS BUYER_DP_ID,CN_BDD_NO AS BUYER_ID,", AppConstants.RematAgeingAnalysis_AllowedUpToLength(String.Empty, 16, "NA"));
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "BNF_NAME   as SELLER_NAME,null as SELLER_DP_ID,DRF.BDD_NO as SELLER_ID,null as SETTLEMENT_NO,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as INTERNAL_ORDER_NUMBER,null as ORDER_EXECUTION_TIME,null as PRINTED_QUANTITY,        ");
                // Same Format pattern as BUYER_DP_ID, with a length argument of 7 for the seller
                // broker literal.
                RematAgeingAnalysisSQLCommand = String.Format(RematAgeingAnalysisSQLCommand + "BRM.BROKER_NODE as BUYER_BROKER_ID,'{0}' as SELLER_BROKER_ID,", AppConstants.RematAgeingAnalysis_AllowedUpToLength(String.Empty, 7, "NA"));
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as EXCHANGE_MARKET_TYPE,null as RMS_ORDER_NO,null as RMS_BROKER_CODE,null as RMS_CLIENT_CODE,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as RMS_SCRIP_CODE,null as RMS_ORDER_TYPE,null as RMS_QUANTITY,null as RMS_VALUE,");
                // Format gets no arguments here, so it only re-parses the text. It substitutes
                // nothing but would still throw on a brace.
                RematAgeingAnalysisSQLCommand = String.Format(RematAgeingAnalysisSQLCommand + "null as DP_MACHINE_ID,null as DP_ID_TIME_STAMP, BRM.USER_NO as OFF_MKT_BROKER_SEBI_NO,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "ucs.SETTLEMENT_CYCLE as SETTLEMENT_TYPE,null as TRANSACTION_DP_ID,null as TRANSACTION_MEMBER_ID,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as TRANSACTION_CLIENT_ID,null as CONFIRMATION_TYPE,");
                // AMOUNT_CHARGED_TO comes from the same helper with length 1 and "3" as its last
                // argument. DP_FEE_AMOUNT is the constant 0.
                RematAgeingAnalysisSQLCommand = String.Format(RematAgeingAnalysisSQLCommand + "TRD.CREATED_DT as BROKER_CONFIRMATION_DATE, 0 as DP_FEE_AMOUNT,'{0}' as AMOUNT_CHARGED_TO,", AppConstants.RematAgeingAnalysis_AllowedUpToLength(String.Empty, 1, "3"));
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as TIME_SEQUENCE_NUMBER,null as FILLER,null as CMBP_TRANSFER_TYPE,null as CMBP_ADDITIONAL_INSTRUCTION,");
                // DP_TRANSACTION_NO is TRD.REQ_ID_SELVOTEC, the same column that the WHERE clause
                // joins to drf.SELVOTEC_REQ_NO.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as CMBP_CTA_NO,TRD.REQ_ID_SELVOTEC AS DP_TRANSACTION_NO,null as OFMKT_FIRST_BUYER_DP_ID,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as OFMKT_FIRST_BUYER_BROKER_SEBI_NO,null as OFMKT_FIRST_BUYER_CONFIRM_DATETIME,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as OFMKT_TRADE_TYPE,null as REJECT_CANCEL_REASON_CODE,null as ALLOTMENT_SLIP_NO,");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "null as BILL_NO,null as TRADE_CONFIRM_DATE,null as TAS_ID,null as OFFMKT_EXEC_TIME_FRM_BRKR,");
                // ISIN repeats DRF.ISIN_CODE, which is already written to ITEM_CODE. HOLDER_NAME
                // repeats the CN_USR_NAME used as BUYER_NAME.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "DRF.ISIN_CODE as ISIN,CN_USR_NAME   AS HOLDER_NAME,");
                // Scheme name falls back through the four joins of SELVOTEC_SECURITY_ISIN. It returns
                // nsi's scheme name if present, else nsi2's scheme name, else nsi3's scheme code, else nsi4's
                // scheme code. nsi is an inner join, so the first test is normally met.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, "decode(NSI.ISIN_CODE,null,decode(nsi2.isin_code,null,decode(nsi3.isin_code,null,nsi4.scheme_code,nsi3.scheme_code),nsi2.scheme_name),nsi.scheme_name) as SCHEME_NAME");
                // These are old-style comma joins, so each table here is linked only by conditions
                // in the WHERE clause. Removing one of those conditions would multiply rows by a
                // cross product.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " from DALDARA_ND_SELVOTEC_RECON_TRX trd, nct_task_sheet nts,DALDARA_ND_MIS_HOLDING_RECON hnz,SELVOTEC_SECURITY_ISIN nsi");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, ",DALDARA_ND_MIS_DRF drf,DALDARA_ND_REJECTION_REASON rjr,daldara_ND_UCS_INFO ucs,DALDARA_FIRM_TAS_MAPPING ATO");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ,SELVOTEC_SECURITY_ISIN NSI2,SELVOTEC_SECURITY_ISIN NSI3,SELVOTEC_SECURITY_ISIN NSI4,daldara_nd_broker_mst brm ");
                // FromDate keeps its time of day. ToDate is cut to its date, moved one day ahead
                // and pulled back one second, so a ToDate at any hour of day D becomes D 23:59:59
                // and the whole last day is included. InvariantCulture keeps digits and separators
                // matching the TO_DATE mask whatever the thread culture. The quote characters
                // arrive as arguments {0} and {2}.
                RematAgeingAnalysisSQLCommand = String.Format(CultureInfo.InvariantCulture, RematAgeingAnalysisSQLCommand + " WHERE drf.CREATED_DT between TO_DATE({0}{1:yyyy-MM-dd HH:mm:ss}{2},'YYYY-MM-DD HH24:MI:SS') and TO_DATE({0}{3:yyyy-MM-dd HH:mm:ss}{2},'YYYY-MM-DD HH24:MI:SS')", "'", FromDate, "'", ToDate.Date.AddDays(1).AddSeconds(-1));
                // The RC_ID link and hnz.ERROR_CODE '5001' keep only requests whose holding row
                // carries that code. The ISIN condition ties each request to transactions on the
                // same security.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and drf.RC_ID = hnz.ID AND hnz.ERROR_CODE = '5001' AND drf.ISIN_CODE = trd.ISIN_CODE");
                // The transaction must also match the request's Selvotec request number. nts
                // supplies no columns and only requires that trd.DALDARA_TASK_ID exists in the
                // task sheet.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND trd.REQ_ID_SELVOTEC = drf.SELVOTEC_REQ_NO AND trd.DALDARA_TASK_ID = nts.ID");
                // nsi is an inner join, so a transaction whose ISIN is missing from
                // SELVOTEC_SECURITY_ISIN drops out. nsi2 to nsi4 are Oracle (+) outer joins and never
                // remove rows.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND trd.DR_STATUS=25 AND Trd.Isin_Code = Nsi.Isin_Code AND TRD.ISIN_CODE = Nsi2.Isin_Code(+)");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND TRD.ISIN_CODE = Nsi3.Isin_Code(+) AND TRD.ISIN_CODE = Nsi4.Isin_Code(+)");
                // brm rows must have is_member = 1. A rjr.description of 'trade_executed' maps to
                // 'ACS' and any other description maps to 'D2', and that mapped value is matched
                // against ucs.CONSIDER_FOR_SETTLEMENT.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND brm.is_member=1 and decode(rjr.description,'trade_executed','ACS','D2') = ucs.CONSIDER_FOR_SETTLEMENT(+)");
                // ucs is tied to the request through EXECUTION_REFERENCE and to the firm mapping
                // through TAS_ID. That mapping row supplies CLEARING_MEMBER_ID.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND ucs.EXECUTION_REFERENCE = drf.SELVOTEC_REQ_NO AND ucs.TAS_ID = ato.TAS_ID ");

                // ShowValuation only swaps the ucs.TRANSACTION_TYPE code list, and code 4 appears
                // in both lists. ato.ACTIVE_STATUS = 1 is required either way.
                if (!ShowValuation)
                {
                    // Default list, used when ShowValuation is false, which is also the
                    // parameter's default value.
                    RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and ucs.TRANSACTION_TYPE in (217,219,209,4) and ato.ACTIVE_STATUS=1");
                }
                else
                {
                    RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and ucs.TRANSACTION_TYPE in (227,228,210,4) and ato.ACTIVE_STATUS=1");
                }

                // trd.status must be 10. The rejection-reason row must have interface type 'Lock'
                // and a REJECTION_REASON equal to trd.ERR_CODE, so a transaction whose error code
                // has no such row drops out.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and trd.status = 10 and RJR.INTERFACE_TYPE = 'Lock' and RJR.REJECTION_REASON=trd.ERR_CODE");
                // The start-date tests carry (+), so they are part of the outer joins. An NSI2 to
                // NSI4 row that starts after TRANSACTION_DT is ignored rather than removing the
                // transaction, and the scheme-name fallback sees only entries already in effect on
                // that date.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and nsi2.start_dt(+)<=TRD.TRANSACTION_DT and nsi3.start_dt(+)<=TRD.TRANSACTION_DT and nsi4.start_dt(+)<=TRD.TRANSACTION_DT");

                // A PreviousDays of zero or less adds no age cutoff.
                if (PreviousDays > 0)
                {
                    // Keeps only transactions created on a calendar day strictly before the day
                    // PreviousDays ago. With 30, one created exactly 30 days ago is excluded,
                    // since its truncated dates are equal, while one created 31 days ago is kept.
                    RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" and TRUNC(TRD.CREATED_DT) < TRUNC(SYSDATE-{0})", PreviousDays));
                }

                // The four optional bounds are inclusive and independent: either end may be given
                // alone, and a null or empty value adds nothing. In this select they apply to the
                // rejection-reason code and description. The Pending selects apply the same values
                // to request numbers and holder names.
                if (!String.IsNullOrEmpty(FromRTACode))
                {
                    // SqlLiteral quotes the bound, so the column is compared with a string
                    // literal. On a text column the comparison follows character order, in which
                    // '9' sorts after '10'.
                    RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND RJR.REJECTION_REASON >= {0}", SqlLiteral(FromRTACode)));
                }

                if (!String.IsNullOrEmpty(ToRTACode))
                {
                    RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND RJR.REJECTION_REASON  <= {0}", SqlLiteral(ToRTACode)));
                }

                // The name bounds follow string order. FromRTAName 'B' with ToRTAName 'D' keeps
                // descriptions from 'B' up to exactly 'D', but not 'Da', which sorts after 'D'.
                if (!String.IsNullOrEmpty(FromRTAName))
                {
                    RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND RJR.DESCRIPTION >= {0}", SqlLiteral(FromRTAName)));
                }

                if (!String.IsNullOrEmpty(ToRTAName))
                {
                    RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND RJR.DESCRIPTION <= {0}", SqlLiteral(ToRTAName)));
                }

                // The switch runs after every shared filter, so its text extends the first
                // select's WHERE clause. For Pending, the status filter therefore closes the first
                // select before " union" starts the next one.
                switch (TypeofRematRequest)
                {
                    // All appends nothing.
                    case RematRequestType.All:
                        {
                            break;
                        }
                    case RematRequestType.Pending:
                        {
                            // The status filter is the last condition of the first select. UNION,
                            // not UNION ALL, then merges all three selects and drops rows
                            // identical in every column. The date range, PreviousDays cutoff and
                            // rejection-reason filters above belong to the first select only; the
                            // two selects added here are not limited by them.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND DRF.REQ_STATUS in (21,24) union");
                            // First added select: it lists its columns in the insert order and
                            // draws data from BDRM, ACCT, UCS, ATO and NSI.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " SELECT null AS ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " NULL AS JOB_BOOKING_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " BDRM.ISIN_CODE AS ITEM_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " NULL AS ITEM_SERIAL_NUMBER,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " NULL AS CLIENT_TRANSACTION_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " NULL AS SCHEDULE_SERIAL_NUMBER,");
                            // 'REM WT' marks rows from both added selects, setting them apart from
                            // the 'DRF' rows of the first select.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " 'REM WT' AS TRANS_RECORD_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, FirmNumber + " AS FIRM_NUMBER,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TRADING_MEMBER_ID,");
                            // Here CLIENT_ID comes from ucs; the second added select takes it from
                            // the account table instead.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ucs.client_id as CLIENT_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " acct.BO_ACCT_TYPE AS SCHEME_CODE,");
                            // HOLDING_TYPE is 1 when CORPORATE is '0' and 2 for any other value. A
                            // null CORPORATE also gives 2, because the failed comparison falls
                            // through to ELSE.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " CASE WHEN CORPORATE = '0' THEN 1 ELSE 2 END AS HOLDING_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS HOLDING_DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " acct.DP_ID AS HOLDING_MEM_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SCHEME_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS HOLDING_NATURE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS DEMAT_TRANS_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS DEMAT_TRANS_SERIAL_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " BDRM.REQ_NO AS CLIENT_SLIP_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " CASE WHEN ACCT.BO_ACCT_TYPE = '17' THEN  'PMS' ELSE 'CL'");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " END AS INTERFACE_TYPE,");
                            // Prefixes BO_ID with its own leading digits. trunc(BO_ID/100000000)
                            // drops the last eight digits, so BO_ID 2500000007 gives 25 and the
                            // column becomes '252500000007'.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " CONCAT(trunc(ACCT.BO_ID/100000000),ACCT.BO_ID) AS CLIENT_BO_ID,");
                            // Status P gives 'P1', R gives '12', A gives 'A2', and any other
                            // status gives null.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " DECODE (BDRM.REQ_STATUS, 'P', 'P1', 'R', '12', 'A', 'A2') AS ROW_INDICATOR");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, ",97 AS BENEFICIARY_TYPE_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BENEFICIARY_CATEGORY,");
                            // Only this select fills BENEFICIARY_DP_ID with a constant; the other
                            // two leave it null.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " '00000000' AS BENEFICIARY_DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BENEFICIARY_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BENEFICIARY_HOLDING_NATURE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BENEFICIARY_NAME,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " BDRM.BNF_PAN_NO AS BENEFICIARY_PAN,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BENEFICIARY_DEMAT_ACCT_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ATO.TAS_NO AS CLEARING_MEMBER_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " UCS.TRANSACTION_TYPE AS TRANSACTION_TYPE,");
                            // TOTAL_QUANTITY is the account's BO_CURRENT rather than TRD.QUANTITY
                            // as in the first select. The second added select uses CN_CURR_BAL.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ACCT.BO_CURRENT AS TOTAL_QUANTITY,");
                            // The helper is called here with only a length. The first select also
                            // passes "NA" as a third argument.
                            RematAgeingAnalysisSQLCommand = String.Format(RematAgeingAnalysisSQLCommand + " ACCT.USER_NAME AS BUYER_NAME, '{0}' AS BUYER_DP_ID,", AppConstants.RematAgeingAnalysis_AllowedUpToLength(String.Empty, 16));
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ACCT.BO_ID AS BUYER_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SELLER_NAME,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SELLER_DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SELLER_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SETTLEMENT_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS INTERNAL_ORDER_NUMBER,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS ORDER_EXECUTION_TIME,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS PRINTED_QUANTITY,");
                            // The broker ID is a fixed literal in both Pending branches. The main
                            // branch instead takes it from daldara_nd_broker_mst.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " '9600021' AS BUYER_BROKER_ID,");
                            RematAgeingAnalysisSQLCommand = String.Format(RematAgeingAnalysisSQLCommand + " '{0}' AS SELLER_BROKER_ID,", AppConstants.RematAgeingAnalysis_AllowedUpToLength(String.Empty, 16));
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS EXCHANGE_MARKET_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_ORDER_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_BROKER_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_CLIENT_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_SCRIP_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_ORDER_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_QUANTITY,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_VALUE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS DP_MACHINE_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS DP_ID_TIME_STAMP,");
                            // OFF_MKT_BROKER_SEBI_NO repeats BDRM.REQ_NO, the same value as
                            // CLIENT_SLIP_NO.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " bdrm.REQ_NO AS OFF_MKT_BROKER_SEBI_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SETTLEMENT_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TRANSACTION_DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TRANSACTION_MEMBER_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TRANSACTION_CLIENT_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS CONFIRMATION_TYPE,");
                            // Both BROKER_CONFIRMATION_DATE and TRADE_CONFIRM_DATE come from
                            // bdrm.CREATED_DT in this select. The second added select leaves both
                            // null.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " bdrm.CREATED_DT AS BROKER_CONFIRMATION_DATE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " 0 AS DP_FEE_AMOUNT,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " '3' AS AMOUNT_CHARGED_TO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TIME_SEQUENCE_NUMBER,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS FILLER,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS CMBP_TRANSFER_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS CMBP_ADDITIONAL_INSTRUCTION,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS CMBP_CTA_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " BDRM.SELVOTEC_REQ_NO AS DP_TRANSACTION_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS OFMKT_FIRST_BUYER_DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS OFMKT_FIRST_BUYER_BROKER_SEBI_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS OFMKT_FIRST_BUYER_CONFIRM_DATETIME,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS OFMKT_TRADE_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS REJECT_CANCEL_REASON_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS ALLOTMENT_SLIP_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BILL_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " bdrm.CREATED_DT AS TRADE_CONFIRM_DATE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TAS_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " NULL AS OFFMKT_EXEC_TIME_FRM_BRKR,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " BDRM.ISIN_CODE  as ISIN,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ACCT.USER_NAME  AS HOLDER_NAME,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " nsi.SCHEME_NAME AS SCHEME_NAME");
                            // In this select BDRM is the broker DRM reconciliation table. The
                            // second added select reuses the alias BDRM for a different table.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " FROM DALDARA_BRK_SELVOTEC_DRM_RECON_TRX BDRM,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " aspl_selvotec_batch_file_pools aspl,daldara_nd_ucs_info ucs,daldara_firm_tas_mapping ato,daldara_bo_master_rec acct");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ,selvotec_security_isin nsi");
                            // The request links to the batch pool by ISIN and by batch number
                            // equal to its Selvotec request number. The pool's request id then
                            // links to ucs.execution_reference.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " WHERE BDRM.ISIN_CODE = aspl.isin_code");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND bdrm.selvotec_req_no = aspl.batch_no and ucs.execution_reference = aspl.selvotec_req_id");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND bdrm.ISIN_CODE = nsi.isin_code");
                            // Only accounts with BO_STATUS 11 are joined, and each is matched to
                            // the request through BDD_NO.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND ACCT.BO_STATUS = 11 and acct.BO_ID = bdrm.BDD_NO");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND ACCT.BO_ACCT_TYPE = ATO.BO_ACCT_TYPE");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and acct.DP_ID = ATO.DP_ID and acct.FIRM_NUMBER = ATO.FIRM_NUMBER");
                            // Both added selects require ucs.trx_code 57. ATO.TAS_ID links the
                            // firm mapping chosen by account type, DP_ID and firm number to ucs.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and ATO.TAS_ID = ucs.TAS_ID and ucs.trx_code=57");

                            // Same swap as in the first select, but neither list has the extra
                            // codes 209, 210 or 4 used there.
                            if (!ShowValuation)
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and ucs.transaction_type in (217,219)");
                            }
                            else
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and ucs.transaction_type in (227,228)");
                            }

                            // Here the code bounds compare BDRM.REQ_NO and the name bounds compare
                            // ACCT.USER_NAME. Both stay inclusive and optional.
                            if (!String.IsNullOrEmpty(FromRTACode))
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND BDRM.REQ_NO >= {0}", SqlLiteral(FromRTACode)));
                            }

                            if (!String.IsNullOrEmpty(ToRTACode))
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND BDRM.REQ_NO <= {0}", SqlLiteral(ToRTACode)));
                            }

                            if (!String.IsNullOrEmpty(FromRTAName))
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND ACCT.USER_NAME >= {0}", SqlLiteral(FromRTAName)));
                            }

                            if (!String.IsNullOrEmpty(ToRTAName))
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND ACCT.USER_NAME <= {0}", SqlLiteral(ToRTAName)));
                            }

                            // " union" must come after this select's last filter. Any condition
                            // meant for this select has to be appended before this line.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " union");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " SELECT null AS ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " NULL AS JOB_BOOKING_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " BDRM.ISIN_CODE AS ITEM_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " NULL AS ITEM_SERIAL_NUMBER,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " NULL AS CLIENT_TRANSACTION_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " NULL AS SCHEDULE_SERIAL_NUMBER,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " 'REM WT' AS TRANS_RECORD_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, FirmNumber + " AS FIRM_NUMBER,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TRADING_MEMBER_ID,");
                            // This select reads client data from the clearing-member table, whose
                            // columns carry CN_ prefixes. Its filters below use those names.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " acct.CN_BDD_NO as CLIENT_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " acct.BO_ACCT_TYPE AS SCHEME_CODE,");
                            // This CASE has no ELSE, so a CN_REL_TYPE other than 20 or 21 yields
                            // null, as in the first select.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " CASE WHEN CN_REL_TYPE = 20 THEN 1 WHEN CN_REL_TYPE = 21 THEN 2 END AS HOLDING_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS HOLDING_DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " BDRM.DP_ID AS HOLDING_MEM_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SCHEME_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS HOLDING_NATURE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS DEMAT_TRANS_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS DEMAT_TRANS_SERIAL_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " bdrm.REQ_NO AS CLIENT_SLIP_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " CASE WHEN BO_ACCT_TYPE = 17 THEN 'PMS' ELSE 'CL' END AS INTERFACE_TYPE,");
                            // CLIENT_BO_ID joins bdrm.DP_ID and the account's CN_BDD_NO, like the
                            // first select, not the digit-prefix form of the previous select.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " CONCAT(bdrm.DP_ID,acct.CN_BDD_NO) AS CLIENT_BO_ID,");
                            // Same mapping as the previous select with the pairs in a different
                            // order. Other statuses still give null.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " decode(bdrm.REQ_STATUS,'A','A2','R','12','P','P1') AS ROW_INDICATOR,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " 97 AS BENEFICIARY_TYPE_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BENEFICIARY_CATEGORY,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BENEFICIARY_DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BENEFICIARY_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BENEFICIARY_HOLDING_NATURE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BENEFICIARY_NAME,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " bdrm.BNF_PAN_NO AS BENEFICIARY_PAN,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BENEFICIARY_DEMAT_ACCT_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ATO.TAS_NO AS CLEARING_MEMBER_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " UCS.TRANSACTION_TYPE AS TRANSACTION_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ACCT.CN_CURR_BAL AS TOTAL_QUANTITY,");
                            RematAgeingAnalysisSQLCommand = String.Format(RematAgeingAnalysisSQLCommand + " ACCT.CN_USR_NAME AS BUYER_NAME,'{0}'  AS BUYER_DP_ID,", AppConstants.RematAgeingAnalysis_AllowedUpToLength(String.Empty, 16));
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " acct.CN_BDD_NO AS BUYER_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SELLER_NAME,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SELLER_DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SELLER_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SETTLEMENT_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS INTERNAL_ORDER_NUMBER,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS ORDER_EXECUTION_TIME,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS PRINTED_QUANTITY,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " '9600021' AS BUYER_BROKER_ID,");
                            RematAgeingAnalysisSQLCommand = String.Format(RematAgeingAnalysisSQLCommand + " '{0}'    as SELLER_BROKER_ID,", AppConstants.RematAgeingAnalysis_AllowedUpToLength(String.Empty, 16));
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS EXCHANGE_MARKET_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_ORDER_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_BROKER_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_CLIENT_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_SCRIP_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_ORDER_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_QUANTITY,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS RMS_VALUE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS DP_MACHINE_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS DP_ID_TIME_STAMP,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " bdrm.REQ_NO AS OFF_MKT_BROKER_SEBI_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS SETTLEMENT_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TRANSACTION_DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TRANSACTION_MEMBER_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TRANSACTION_CLIENT_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS CONFIRMATION_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BROKER_CONFIRMATION_DATE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " 0 AS DP_FEE_AMOUNT,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " '3' AS AMOUNT_CHARGED_TO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TIME_SEQUENCE_NUMBER,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS FILLER,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS CMBP_TRANSFER_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS CMBP_ADDITIONAL_INSTRUCTION,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS CMBP_CTA_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " Bdrm.SELVOTEC_REQ_NO AS DP_TRANSACTION_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS OFMKT_FIRST_BUYER_DP_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS OFMKT_FIRST_BUYER_BROKER_SEBI_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS OFMKT_FIRST_BUYER_CONFIRM_DATETIME,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS OFMKT_TRADE_TYPE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS REJECT_CANCEL_REASON_CODE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS ALLOTMENT_SLIP_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS BILL_NO,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TRADE_CONFIRM_DATE,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " null AS TAS_ID,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " NULL AS OFFMKT_EXEC_TIME_FRM_BRKR,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " bdrm.ISIN_CODE AS ISIN,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ACCT.CN_USR_NAME AS HOLDER_NAME,");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " nsi.SCHEME_NAME AS SCHEME_NAME");
                            // The aliases BDRM and acct now name
                            // DALDARA_ND_MIS_CN_REQ_INTERNAL_BDRM and the clearing-member table.
                            // Columns qualified by them in this select refer to those tables, not
                            // the ones in the previous select.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " FROM DALDARA_ND_MIS_CN_REQ_INTERNAL_BDRM BDRM, aspl_selvotec_batch_file_pools aspl,daldara_nd_ucs_info ucs, daldara_firm_tas_mapping ato,cmchn_clearing_member_chn_info acct");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ,selvotec_security_isin nsi");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " WHERE BDRM.ISIN_CODE = aspl.isin_code");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND bdrm.selvotec_req_no = aspl.batch_no and ucs.execution_reference = aspl.selvotec_req_id");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND bdrm.ISIN_CODE = nsi.isin_code");
                            // Requires CN_BO_STATUS 11 and links the account to the request
                            // through CN_BDD_NO. Below, CN_RTA_ID takes the place the firm number
                            // had in the previous select's mapping join.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND ACCT.CN_BO_STATUS = 11 and acct.CN_BDD_NO = bdrm.BDD_NO");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " AND ACCT.CN_ACCT_TYPE = ATO.BO_ACCT_TYPE");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and acct.DP_ID = ATO.DP_ID and acct.CN_RTA_ID = ATO.FIRM_NUMBER");
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and ATO.TAS_ID = ucs.TAS_ID and ucs.trx_code=57");

                            // Same code lists as the previous added select.
                            if (!ShowValuation)
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and ucs.TRANSACTION_TYPE in (217,219)");
                            }
                            else
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and ucs.TRANSACTION_TYPE in (227,228)");
                            }

                            // Same inclusive bounds, applied to BDRM.REQ_NO and ACCT.CN_USR_NAME.
                            if (!String.IsNullOrEmpty(FromRTACode))
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND BDRM.REQ_NO >= {0}", SqlLiteral(FromRTACode)));
                            }

                            if (!String.IsNullOrEmpty(ToRTACode))
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND BDRM.REQ_NO <= {0}", SqlLiteral(ToRTACode)));
                            }

                            if (!String.IsNullOrEmpty(FromRTAName))
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND ACCT.CN_USR_NAME >= {0}", SqlLiteral(FromRTAName)));
                            }

                            if (!String.IsNullOrEmpty(ToRTAName))
                            {
                                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, String.Format(" AND ACCT.CN_USR_NAME <= {0}", SqlLiteral(ToRTAName)));
                            }
                            // The Pending text ends inside the last added select, so the ORDER BY
                            // appended after the switch sorts the merged result of all three.
                            break;
                        }
                    case RematRequestType.Rejected:
                        {
                            // There is no union in this case, so the filter lands in the first
                            // select's WHERE clause.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and trd.RC_BATCH_NO = 1");
                            break;
                        }
                    case RematRequestType.Accepted:
                        {
                            // Likewise added to the first select's WHERE clause.
                            RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " and trd.RC_BATCH_NO = 2");
                            break;
                        }
                }

                // In a compound query Oracle resolves ORDER BY names from the first select's
                // aliases, so FIRM_NUMBER, CLIENT_SLIP_NO and CLIENT_ID must remain aliases there.
                // This clause must also be the last text appended.
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " ORDER BY FIRM_NUMBER, ");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " CLIENT_SLIP_NO, ");
                RematAgeingAnalysisSQLCommand = String.Concat(RematAgeingAnalysisSQLCommand, " CLIENT_ID");

                // ExecuteQuery, inherited from DALDARA_Connection, gets the whole statement and
                // reports its outcome through RAADescription. Its returned table replaces the
                // empty one even when that description signals failure.
                dtblRematAgeingAnalysis = ExecuteQuery(RematAgeingAnalysisSQLCommand, ref RAADescription);
                if (!String.Equals(RAADescription, AppConstants.RematAgeingAnalysis_Success, StringComparison.OrdinalIgnoreCase))
                {
                    // The message joins the execution-error prefix, the description, a line feed
                    // and trace information. The table ExecuteQuery returned is still handed back,
                    // with no table name set.
                    RematAgeingAnalysis_ErrorMessage = String.Concat(AppConstants.RematAgeingAnalysis_Error_Execution, RAADescription, AppConstants.Common_Line_Feed, CommonApp.TraceInformation());
                    return dtblRematAgeingAnalysis;
                }

                // The table name is set only on success. Callers can count on
                // RematAgeingAnalysis_TableName only when the message equals the success constant.
                dtblRematAgeingAnalysis.TableName = AppConstants.RematAgeingAnalysis_TableName;

                // Overwrites any value the caller passed in.
                RematAgeingAnalysis_ErrorMessage = AppConstants.RematAgeingAnalysis_Success;
                return dtblRematAgeingAnalysis;
            }
            catch (Exception propException)
            {
                // Exceptions from validation, string building, formatting or execution all land
                // here. The message adds the exception text, trace information and a stack trace
                // that skips the number of frames in RematAgeingAnalysis_SkipInitialStackFrame.
                RematAgeingAnalysis_ErrorMessage = String.Concat(AppConstants.RematAgeingAnalysis_Error, propException.Message, AppConstants.Common_Line_Feed, CommonApp.TraceInformation(), CommonApp.StackTrace(new StackTrace(AppConstants.RematAgeingAnalysis_SkipInitialStackFrame)));
                // Returns the table held when the failure happened: the initial empty one if
                // ExecuteQuery had not yet returned, otherwise its result.
                return dtblRematAgeingAnalysis;
            }
        }
    }
}
