/*
 * Builds and runs one Oracle query that reports settlement-wise demat holdings for a single
 * holding date, adding client, ISIN, settlement, status, bank and firm details. The caller's
 * filters are spliced into the SQL text. An inner DETAILS query derives the quantity columns and a
 * settlement number from TBL_HOLDING_STATEMENT_COMMON, and the outer query joins that to master
 * tables. The connection must open first; the query then runs, and the connection is closed on the
 * success path. Any failure comes back as an empty table, with text in the ref error message.
 */
using System;
using System.Data;
using System.Globalization;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_SettlementWiseHolding : DALDARA_Connection
    {
        public DALDARA_SettlementWiseHolding()
        {
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside one SQL string literal, for example
        /// O'NEIL becomes O''NEIL; null passes through as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Empty client-code, settlement and market-type strings drop or widen their filters; blank
        /// client-name or UDS values drop their filters; a FirmNumber of zero or less drops the
        /// firm filter.
        /// </summary>
        public DataTable SettlementWiseHolding(string UserName, string Password, string DataString, DateTime HoldingDate, DateTime ClosingDate, bool IsClosingDate, string MarketType, string FromSettlement, string ToSettlement, string FromClientCode, string ToClientCode, string UDSClientCode, string FromClientName, string ToClientName, int FirmNumber, string FiredFrom, ref string SettlementWiseHolding_ErrorMessage)
        {
            try
            {
                ENC_UserName = UserName;
                ENC_Password = Password;
                ENC_DataString = DataString;
                DataTable SettlementWiseHolding_tbl = new DataTable();
                string strQuery = string.Empty;
                bool result = false;
                // If the connection cannot be opened, the fresh empty table is returned and the
                // error text is whatever InitializeConnection wrote.
                result = InitializeConnection(FiredFrom, ref SettlementWiseHolding_ErrorMessage);
                if (result == false)
                {
                    return SettlementWiseHolding_tbl;
                }

                strQuery = "";
                strQuery = strQuery + "   SELECT CLIENT_BENF_ACCT.CLIENT_CODE,DETAILS.ISIN,  ";
                strQuery = strQuery + "   ISIN_MASTER.ISIN_NAME, DIS_NUMBER,  ";
                strQuery = strQuery + "   SELECT_QTY, FREEZE_QTY , PLEDGE_QTY, HOLDING_QTY,   ";
                if (IsClosingDate == true)
                {
                    // SIGN is 1 only for a positive holding, so 45 gives 'No', while 0 or -3 gives
                    // 'Yes'.
                    strQuery = strQuery + "   DECODE(SIGN(HOLDING_QTY), 1, 'No', 'Yes'),  ";
                    strQuery = strQuery + "   'Yes' YES_NO, 0 COLLATERAL, 0 RECEIVABLE,  ";
                }
                else
                    strQuery = strQuery + "   'No' YES_NO, 0 COLLATERAL, 0 RECEIVABLE, HOLDING_CLOSING_QTY,  ";
                strQuery = strQuery + "   DETAILS.SETTLEMENT_NO, SETTLEMENT_DATE, CLIENT_BENF_ACCT.DP_ID,  ";
                strQuery = strQuery + "   DETAILS.BENF_ACCT_NO, BENF_STATUS.STAT_DESC, BOID,   ";
                strQuery = strQuery + "   DETAILS.DRF_NO, PLEDGE_SLIP_NO, REJECTION_REASON ";
                // These dates are joined by the default DateTime.ToString of the current culture,
                // unlike the yyyyMMdd invariant text used in the filters.
                if (IsClosingDate == true)
                    strQuery = strQuery + "   , '" + ClosingDate + "' HOLDING_DATE ";
                else
                    strQuery = strQuery + "   , '" + HoldingDate + "' HOLDING_DATE ";
                strQuery = strQuery + "   , SETTLEMENT_BM.MARKET_TYPE, COMPANY_INFORMATION.COMPANY_NAME ";
                strQuery = strQuery + "   , CDSL_INVESTOR_MASTER.CLIENT_NAME1, SELVOTEC_INVESTOR_MASTER.CLIENT_FIRST_NAME ";
                strQuery = strQuery + "   , CLIENT_BANK_ACCT.ACCT_NO, CLIENT_BANK_ACCT.IFSC_CODE, CLIENT_BANK_ACCT.BANK_NAME ";
                strQuery = strQuery + "   , CLIENT_BANK_ACCT.BANK_ADD1, CLIENT_BANK_ACCT.BANK_ADD2 ";
                strQuery = strQuery + "   , CLIENT_BANK_ACCT.BANK_ADD3, CLIENT_BANK_ACCT.BANK_ADD4 ";
                strQuery = strQuery + "   , COMPANY_INFORMATION.COMPANY_ADD1, COMPANY_INFORMATION.COMPANY_ADD2, COMPANY_INFORMATION.COMPANY_ADD3, COMPANY_INFORMATION.COMPANY_ADD4 ";
                strQuery = strQuery + "   , COMPANY_INFORMATION.CONTACT1, COMPANY_INFORMATION.CONTACT2 ";
                strQuery = strQuery + "   , COMPANY_INFORMATION.EMAIL, COMPANY_INFORMATION.WEBSITE ";
                strQuery = strQuery + " FROM  ";
                strQuery = strQuery + " ( ";

                // Outside the Home caller the columns are read by their own names; for Home,
                // BDP_ID, DEMAT_ACCT_NO, ISIN_CODE and DIRECTED_DRF_NO are aliased to the same
                // names so the outer query's column references still resolve.
                if (!FiredFrom.Equals("Home"))
                    strQuery = strQuery + "   SELECT FIRM_ID, CLIENT_CODE,ISIN, DIS_NUMBER,  ";
                else
                    strQuery = strQuery + "   SELECT BDP_ID FIRM_ID, DEMAT_ACCT_NO CLIENT_CODE, ISIN_CODE ISIN, DIRECTED_DRF_NO DIS_NUMBER,  ";
                // Example: lodged 100, removed null (NVL gives 0), delivered 10, sold 0, pledged
                // 20, unfreezed 5 gives SELECT_QTY 65; LODGED_QTY has no NVL, so a null lodged
                // quantity makes the result null.
                strQuery = strQuery + "   (LODGED_QTY - NVL(REMOVED_QTY,0) - NVL(DELIVERED_QTY,0) - NVL(SOLD_QTY,0) - NVL(PLEDGED_QTY,0) - NVL(UNFREEZED_QTY,0)) SELECT_QTY, ";
                strQuery = strQuery + "   (FREEZED_QTY - NVL(UNFREEZED_QTY,0)) FREEZE_QTY,  ";
                strQuery = strQuery + "   (PLEDGED_QTY - NVL(UNPLEDGED_QTY,0)) PLEDGE_QTY,  ";
                // HOLDING_QTY also subtracts FREEZED_QTY and UNPLEDGED_QTY; continuing the example
                // with freezed 15 and unpledged 5 gives 65 - 15 - 5 = 45.
                strQuery = strQuery + "   (LODGED_QTY - NVL(REMOVED_QTY,0) - NVL(DELIVERED_QTY,0) - NVL(SOLD_QTY,0) - NVL(PLEDGED_QTY,0) - NVL(UNFREEZED_QTY,0) - NVL(FREEZED_QTY,0) - NVL(UNPLEDGED_QTY,0)) HOLDING_QTY,  ";
                if (IsClosingDate == false)
                    strQuery = strQuery + "   (LODGED_QTY - NVL(REMOVED_QTY,0) - NVL(DELIVERED_QTY,0) - NVL(SOLD_QTY,0) - NVL(PLEDGED_QTY,0) - NVL(UNFREEZED_QTY,0) - NVL(FREEZED_QTY,0) - NVL(UNPLEDGED_QTY,0)) HOLDING_CLOSING_QTY,  ";
                strQuery = strQuery + "   BENF_ACCT_NO, DRF_NO, SLIP_SERIAL_NUMBER, REJECTION_REASON,  ";
                strQuery = strQuery + "   BENF_STATUS,   ";
                // The settlement number is a scalar subquery: the largest TO_SETTLEMENT_NO
                // (closing mode) or FROM_SETTLEMENT_NO among calendar rows whose SETTLEMENT_NO
                // contains MarketType and whose FROM_DATE is on or before HoldingDate; an empty
                // MarketType makes the pattern '%%'.
                if (IsClosingDate == true)
                    strQuery = strQuery + "   (SELECT MAX(TO_SETTLEMENT_NO) FROM EASIEST_SETTLEMENT_CALENDAR ";
                else
                    strQuery = strQuery + "   (SELECT MAX(FROM_SETTLEMENT_NO) FROM EASIEST_SETTLEMENT_CALENDAR ";
                strQuery = strQuery + "   	WHERE SETTLEMENT_NO LIKE '%" + EscapeSqlText(MarketType) + "%' AND FROM_DATE <= TO_DATE('" + HoldingDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "','YYYYMMDD')) SETTLEMENT_NO  ";
                strQuery = strQuery + "   FROM TBL_HOLDING_STATEMENT_COMMON  ";
                strQuery = strQuery + "   WHERE  ";
                // Empty codes fall back to fixed sixteen-character bounds, so the WHERE clause
                // always starts with one demat condition and every later filter can begin with
                // AND.
                if (FromClientCode != "")
                    strQuery = strQuery + "   DEMAT_ACCT_NO >= '" + EscapeSqlText(FromClientCode) + "' ";
                else
                    strQuery = strQuery + "   DEMAT_ACCT_NO > '0000000000000000' ";
                if (ToClientCode != "")
                    strQuery = strQuery + "   AND DEMAT_ACCT_NO <= '" + EscapeSqlText(ToClientCode) + "' ";
                else
                    strQuery = strQuery + "   AND DEMAT_ACCT_NO < '9999999999999999' ";
                if (FromSettlement != "")
                    strQuery = strQuery + "   AND SETTLEMENT_NO >= '" + EscapeSqlText(FromSettlement) + "' ";
                else
                    strQuery = strQuery + "   AND SETTLEMENT_NO IS NOT NULL ";
                if (ToSettlement != "")
                    strQuery = strQuery + "   AND SETTLEMENT_NO <= '" + EscapeSqlText(ToSettlement) + "' ";
                else
                    strQuery = strQuery + "   AND SETTLEMENT_NO IS NOT NULL ";
                // Only rows stored for exactly HoldingDate are read, in either mode.
                strQuery = strQuery + "   AND HOLDING_DATE = TO_DATE('" + HoldingDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "','YYYYMMDD') ";
                if (FirmNumber > 0)
                    strQuery = strQuery + "   AND BDP_ID = " + FirmNumber + " ";
                // Trim is called on UDSClientCode and the two name bounds, so a null in any of
                // them throws and ends in the catch block with an empty table.
                if (UDSClientCode.Trim() != "")
                    strQuery = strQuery + "   AND BENF_ACCT_NO = '" + EscapeSqlText(UDSClientCode) + "' ";
                if (FromClientName.Trim() != "")
                    strQuery = strQuery + "   AND BENF_NAME >= '" + EscapeSqlText(FromClientName.ToUpper()) + "' ";
                // The upper bound is the upper-cased name with "${" appended, so a name equal to
                // ToClientName still sorts at or below it.
                if (ToClientName.Trim() != "")
                    strQuery = strQuery + "   AND BENF_NAME <= '" + EscapeSqlText(ToClientName.ToUpper() + "${") + "' ";
                // MarketType must match the fifth character of SETTLEMENT_NO, for example 'N'
                // matches '2023N0001'.
                if (MarketType != "")
                    strQuery = strQuery + "   AND SUBSTR(SETTLEMENT_NO,5,1) = '" + EscapeSqlText(MarketType) + "' ";
                if (FromSettlement != "")
                    strQuery = strQuery + "   AND SETTLEMENT_NO >= '" + EscapeSqlText(FromSettlement) + "' ";
                if (ToSettlement != "")
                    strQuery = strQuery + "   AND SETTLEMENT_NO <= '" + EscapeSqlText(ToSettlement) + "' ";
                strQuery = strQuery + " ) DETAILS ";
                // The two investor masters are merged, each side padding the other's name column
                // with a space, so every client has one BOID source whatever master holds it.
                strQuery = strQuery + "   , (SELECT FIRM_ID, CLIENT_CODE, BOID, CLIENT_NAME1, ' ' CLIENT_FIRST_NAME FROM CDSL_INVESTOR_MASTER ";
                strQuery = strQuery + "   UNION SELECT FIRM_ID, CLIENT_CODE, BOID, ' ' CLIENT_NAME1, CLIENT_FIRST_NAME FROM SELVOTEC_INVESTOR_MASTER) CLIENT_BENF_ACCT ";
                strQuery = strQuery + " , CDSL_INVESTOR_MASTER ";
                strQuery = strQuery + " , SELVOTEC_INVESTOR_MASTER ";
                strQuery = strQuery + "   , (SELECT CLIENT_CODE, ACCT_NO, IFSC_CODE, BANK_NAME, BANK_ADD1, BANK_ADD2, BANK_ADD3, BANK_ADD4 FROM CDSL_BANK_ACCT ";
                strQuery = strQuery + "   UNION SELECT CLIENT_CODE, ACCT_NO, IFSC_CODE, BANK_NAME, BANK_ADD1, BANK_ADD2, BANK_ADD3, BANK_ADD4 FROM SELVOTEC_BANK_ACCT) CLIENT_BANK_ACCT ";
                strQuery = strQuery + " , ISIN_MASTER ";
                strQuery = strQuery + " , SETTLEMENT_BM ";
                strQuery = strQuery + " , BENF_STATUS ";
                strQuery = strQuery + " , COMPANY_INFORMATION ";
                strQuery = strQuery + "   WHERE CLIENT_BENF_ACCT.CLIENT_CODE = DETAILS.CLIENT_CODE ";
                strQuery = strQuery + "   AND CLIENT_BENF_ACCT.BOID = DETAILS.BENF_ACCT_NO ";
                strQuery = strQuery + "   AND CLIENT_BENF_ACCT.FIRM_ID = DETAILS.FIRM_ID ";
                // The (+) outer joins keep a holding row even when a master, bank, ISIN or company
                // row is missing, leaving those columns null.
                strQuery = strQuery + "   AND CLIENT_BENF_ACCT.CLIENT_CODE = CDSL_INVESTOR_MASTER.CLIENT_CODE(+) ";
                strQuery = strQuery + "   AND CLIENT_BENF_ACCT.BOID = CDSL_INVESTOR_MASTER.BOID(+) ";
                strQuery = strQuery + "   AND CLIENT_BENF_ACCT.FIRM_ID = CDSL_INVESTOR_MASTER.FIRM_ID(+) ";
                strQuery = strQuery + "   AND CLIENT_BENF_ACCT.CLIENT_CODE = SELVOTEC_INVESTOR_MASTER.CLIENT_CODE(+) ";
                strQuery = strQuery + "   AND CLIENT_BENF_ACCT.BOID = SELVOTEC_INVESTOR_MASTER.BOID(+) ";
                strQuery = strQuery + "   AND CLIENT_BENF_ACCT.FIRM_ID = SELVOTEC_INVESTOR_MASTER.FIRM_ID(+) ";
                strQuery = strQuery + "   AND CLIENT_BENF_ACCT.CLIENT_CODE = CLIENT_BANK_ACCT.CLIENT_CODE(+) ";
                strQuery = strQuery + "   AND DETAILS.ISIN = ISIN_MASTER.ISIN(+) ";
                strQuery = strQuery + "   AND CLIENT_BENF_ACCT.FIRM_ID = COMPANY_INFORMATION.FIRM_ID(+) ";
                // STAT_TYPE limits BENF_STATUS to its beneficiary-status codes before the code
                // join.
                strQuery = strQuery + "   AND BENF_STATUS.STAT_TYPE = 'BENF_STATUS' ";

                // These two joins are inner joins, so a holding whose derived settlement number
                // has no SETTLEMENT_BM row, or whose status code has no match, is dropped.
                strQuery = strQuery + "   AND DETAILS.SETTLEMENT_NO = SETTLEMENT_BM.SETTLEMENT_NO ";
                strQuery = strQuery + "   AND DETAILS.BENF_STATUS = BENF_STATUS.STAT_CODE ";
                SettlementWiseHolding_tbl = ExecuteQuery(strQuery, ref SettlementWiseHolding_ErrorMessage);
                // The error text written by ExecuteQuery is turned into a success flag; on failure
                // an empty table replaces any partial result.
                result = sydaRio.Class.Utility.CommonConstants.VarChar2Bool(Utilities.MakeString(SettlementWiseHolding_ErrorMessage, CommonConstants.Success, CommonConstants.Failed), CommonConstants.Success);
                if (result == false)
                    return Utilities.GetEmptyTable();
                // The connection is closed here only after a successful query.
                DisConnectOracle(ref SettlementWiseHolding_ErrorMessage);
                return SettlementWiseHolding_tbl;
            }
            catch (Exception GeneralException)
            {
                // The message records the method name, the exception text and the FiredFrom value,
                // and the method then returns an empty table.
                SettlementWiseHolding_ErrorMessage = Utilities.MakeString("SettlementWiseHolding", GeneralException.Message, "FiredFrom", Utilities.MakeString(FiredFrom));
            }
            return Utilities.GetEmptyTable();
        }
    }
}
