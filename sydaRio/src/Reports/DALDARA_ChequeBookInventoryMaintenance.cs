/*
 * Builds a cheque-book inventory report for one firm by running two Oracle queries in turn over
 * the inherited connection. The first query yields a single opening balance as of FromDate. The
 * second unions book, ACC_CHEQUE_BOOK_CS and payment rows up to ToDate and attaches totals for
 * activity before FromDate. The balance is then written onto every row of a copy of the second
 * result. A failure at any stage is reported through the ref message string, and a table, usually
 * empty, is returned instead of an exception.
 */
using sydaRio.Class.Utility;
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_ChequeBookInventoryMaintenance : DALDARA_Connection
    {
        public DALDARA_ChequeBookInventoryMaintenance()
        {
        }

        /// <summary>
        /// Renders a DateTime as an Oracle TO_DATE literal for splicing into query text. The .NET
        /// pattern and the Oracle mask match field for field. The invariant culture keeps the
        /// separators as literal '/' and ':' whatever the thread culture is, so Oracle reads the
        /// same instant to the second.
        /// </summary>
        private static string ToOracleDate(DateTime Value)
        {
            return "TO_DATE('" + Value.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "', 'DD/MM/YYYY HH24:MI:SS')";
        }

        /// <summary>
        /// Returns the report rows, or a table with no rows when a check or query fails; in that
        /// case the ref string holds the reason, and on success it is set to empty. FromDate splits
        /// earlier activity, which goes into the opening balance and cumulative columns, from the
        /// listed rows, which ToDate bounds.
        /// </summary>
        public DataTable ChequeBookInventoryMaintenance(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string FiredFrom, ref string ChequeBookInventoryMaintenance_ErrorMessage)
        {
            DataTable DataTable = new DataTable();

            try
            {
                // Stored on inherited members ahead of MethodCheck and both ExecuteQuery calls.
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;

                string SQLQuery;
                string ExecuteQueryErrorMessage;
                decimal DocType;

                // When the session check fails, an empty table is returned and the error text
                // comes from MethodCheck.
                bool SQLResponse = MethodCheck(FiredFrom, ref ChequeBookInventoryMaintenance_ErrorMessage);
                if (SQLResponse == false)
                {
                    return DataTable;
                }

                SQLQuery = string.Empty;
                ExecuteQueryErrorMessage = string.Empty;
                DocType = Convert.ToDecimal(5256);

                // For each ACC_CHEQUE_BOOK_BH book received on or before FromDate, the serial
                // range is counted inclusively, so serials 101 to 150 give 50. A book counts only
                // when that number equals one firm-wide total of payable, lost, unused and
                // cancelled counts over all ACC_CHEQUE_BOOK_CS rows issued on or before FromDate.
                // That subquery is not tied to the book.
                SQLQuery = SQLQuery + ("SELECT (SELECT sum(COU_INVENTORY) FROM" + " ");
                SQLQuery = SQLQuery + ("(SELECT (CBB_SERIAL_TO - CBB_SERIAL_FROM + 1) AS COU_INVENTORY" + " ");
                SQLQuery = SQLQuery + ("  FROM ACC_CHEQUE_BOOK_BH" + " ");
                SQLQuery = SQLQuery + (" WHERE CBB_FIRM_NO_PK = " + FirmNumber + " AND CBB_RECEIVE_DT <= " + ToOracleDate(FromDate) + "" + " ");
                SQLQuery = SQLQuery + (" AND ((CBB_SERIAL_TO - CBB_SERIAL_FROM + 1) = (SELECT sum (CBB_NO_OF_CHEQUES_PAYBLE + CBB_NO_OF_CHEQUES_LOST + CBB_NO_OF_CHEQUES_UNUSED + CBB_NO_OF_CHEQUES_CANCI)" + " ");
                SQLQuery = SQLQuery + ("FROM ACC_CHEQUE_BOOK_CS" + " ");
                SQLQuery = SQLQuery + (" WHERE CBS_FIRM_NO_PK = " + FirmNumber + " AND CBS_ISSUE_DT <= " + ToOracleDate(FromDate) + "))) tab) as BOP_BALANCE" + " ");
                SQLQuery = SQLQuery + (" FROM DUAL");

                DataTable DataTable_BOP = ExecuteQuery(SQLQuery, ref ExecuteQueryErrorMessage);

                // Failure is inferred from the message text alone: text containing ORA or ERROR in
                // any letter case counts as failed, and any other text passes.
                SQLResponse = (ExecuteQueryErrorMessage.ToUpper().IndexOf("ORA") == -1) && (ExecuteQueryErrorMessage.ToUpper().IndexOf("ERROR") == -1);

                if (SQLResponse == false)
                {
                    // The failing SQL text is included in the returned message.
                    ChequeBookInventoryMaintenance_ErrorMessage = "Error In [" + SQLQuery + "]  " + "Message [" + ExecuteQueryErrorMessage + "]";
                    return DataTable;
                }

                // Selecting from DUAL always returns one row, but SUM over no matching books
                // yields NULL. Field<decimal> then throws InvalidCastException, which lands in the
                // catch block below.
                decimal BO_Balance = DataTable_BOP.Rows[0].Field<decimal>("BOP_BALANCE");

                SQLQuery = String.Empty;
                // The CTE unions four kinds of row that share one column layout: book headers
                // (ORDERBYCOL 1), ACC_CHEQUE_BOOK_CS rows (2), and two views of ACC_PAYMENT rows
                // with mode 'CH' (3 and 4). CICDSID ties each kind to its ADP_INSTRUMENT_CODES row
                // for ICO_DESC. UNION drops rows that are identical in every column, and the
                // distinct CICDSID values limit that to rows within one branch.
                SQLQuery = SQLQuery + ("WITH CTE AS (" + " ");
                SQLQuery = SQLQuery + ("SELECT a.*, b.ICO_DESC FROM" + " ");
                // Header rows use the opening-balance book filter bounded by ToDate instead. They
                // report the full serial range as PRINTED_CHEQUE, with the receive date as
                // TransactionDate.
                SQLQuery = SQLQuery + ("(SELECT 10901 CICDSID, 1 ORDERBYCOL, 'BBLEAF' DOCTYPEDESCRIPTION, CBB_ISSUE_DT DOCISSUEDATE, CBB_CENTRE_CODE_FK DOCCENTRECODE, CBB_BANK_BRANCH_CODE_FK DOCBANKBRANCHCODE, CBB_BANK_ACCOUNT_NO_FK DOC_BANK_ACCOUNT_NUMBER, cbb_serial_from||' - '||cbb_serial_to DOCNO, '' BENEFICIARYNAME, (CBB_SERIAL_TO - CBB_SERIAL_FROM +1) PRINTED_CHEQUE, NULL CANCELLED, NULL unutilized, NULL DOC_PAYMENTTYPE, cbb_receive_dt as TransactionDate" + " ");
                SQLQuery = SQLQuery + ("  FROM ACC_CHEQUE_BOOK_BH" + " ");
                SQLQuery = SQLQuery + (" WHERE CBB_FIRM_NO_PK = " + FirmNumber + " AND CBB_RECEIVE_DT <= " + ToOracleDate(ToDate) + "" + " ");
                SQLQuery = SQLQuery + (" AND ((CBB_SERIAL_TO - CBB_SERIAL_FROM + 1) = (SELECT sum (CBB_NO_OF_CHEQUES_PAYBLE + CBB_NO_OF_CHEQUES_LOST + CBB_NO_OF_CHEQUES_UNUSED + CBB_NO_OF_CHEQUES_CANCI)" + " ");
                SQLQuery = SQLQuery + ("FROM ACC_CHEQUE_BOOK_CS" + " ");
                SQLQuery = SQLQuery + (" WHERE CBS_FIRM_NO_PK = " + FirmNumber + " AND CBS_ISSUE_DT <= " + ToOracleDate(ToDate) + "))"+" ");
                SQLQuery = SQLQuery + ("UNION " + " ");
                // An uncancelled row keeps its payable and unused counts and gets a NULL
                // CANCELLED, because the first CASE yields NULL and that nulls the whole sum. A
                // cancelled row counts 1 plus a part set by its code: CUO or CUD add 1, CLO adds
                // the lost count, and CI adds the canci count, or 1 when that count is NULL. So
                // CLO with 3 lost gives 4, and CI with no count gives 2.
                SQLQuery = SQLQuery + ("SELECT 10902 CICDSID, 2 ORDERBYCOL, CASE WHEN CBS_CANCELLATION_DT IS NULL THEN 'CICONU' ELSE 'CICONC' END DOCTYPEDESCRIPTION, CASE WHEN CBS_CANCELLATION_DT IS NULL THEN CBS_ISSUE_DT ELSE CBS_CANCELLATION_DT END DOCISSUEDATE, CBS_CENTRE_CODE_FK DOCCENTRECODE, CBS_BANK_BRANCH_CODE_FK DOCBANKBRANCHCODE, CBS_BANK_ACCOUNT_NO_FK DOC_BANK_ACCOUNT_NUMBER, CBS_SERIAL_NUMBER DOCNO, '' BENEFICIARYNAME, CASE WHEN CBS_CANCELLATION_DT IS NULL THEN CBS_NO_OF_CHEQUES_PAYBLE ELSE NULL END PRINTED_CHEQUE, ((CASE WHEN cbs_cancellation_dt IS NULL THEN to_number(null) ELSE 1 end) + (CASE WHEN cbs_cancellation_code_fk = 'CUO' THEN 1 ELSE 0 END) + (CASE WHEN cbs_cancellation_code_fk = 'CUD' THEN 1 ELSE 0 END) + (CASE WHEN cbs_cancellation_code_fk = 'CLO' THEN cbs_no_of_cheques_lost ELSE 0 END) + (CASE WHEN cbs_cancellation_code_fk = 'CI' THEN DECODE (cbs_no_of_cheques_canci, NULL, 1, cbs_no_of_cheques_canci) ELSE 0 END)) CANCELLED, CASE WHEN CBS_CANCELLATION_DT IS NULL THEN CBS_NO_OF_CHEQUES_UNUSED ELSE NULL END unutilized, NULL DOC_PAYMENTTYPE, case when CBS_CANCELLATION_DT is null then CBS_ISSUE_DT else CBS_CANCELLATION_DT end TransactionDate" + " ");
                SQLQuery = SQLQuery + (" FROM ACC_CHEQUE_BOOK_CS" + " ");
                SQLQuery = SQLQuery + ("WHERE CBS_FIRM_NO_PK = " + FirmNumber + " AND CBS_ISSUE_DT <= " + ToOracleDate(ToDate) + "" + " ");
                SQLQuery = SQLQuery + ("UNION " + " ");
                // A NULL status is treated as '0' and labelled PYTPMR; any other status is
                // labelled PYTEXP. The voucher date is used when present, else the expiry date,
                // both for the ToDate filter and as TransactionDate.
                SQLQuery = SQLQuery + ("SELECT 10903 CICDSID, 3 ORDERBYCOL, CASE WHEN NVL (PYT_PYT_STATUS_CODE_FK, 0) = '0' THEN 'PYTPMR' WHEN NVL (PYT_PYT_STATUS_CODE_FK, 0) != '0' THEN 'PYTEXP' END DOCTYPEDESCRIPTION, NVL (PYT_VOUCHER_DT, PYT_EXPIRY_DT) DOCISSUEDATE, PYT_CENTRE_CODE_FK DOCCENTRECODE, PYT_PAYABLE_BBA_FK DOCBANKBRANCHCODE, PYT_PAYABLE_ACCOUNT_FK DOC_BANK_ACCOUNT_NUMBER, PYT_CHEQUE_NUMBER DOCNO, '' BENEFICIARYNAME, 1 PRINTED_CHEQUE, NULL CANCELLED, NULL unutilized, 'MP' DOC_PAYMENTTYPE, NVL (PYT_VOUCHER_DT, PYT_EXPIRY_DT) TransactionDate" + " ");
                SQLQuery = SQLQuery + (" FROM ACC_PAYMENT" + " ");
                SQLQuery = SQLQuery + ("WHERE PYT_FIRM_NO_PK = " + FirmNumber + " AND NVL (PYT_VOUCHER_DT, PYT_EXPIRY_DT) <= " + ToOracleDate(ToDate) + " AND PYT_PYMT_MODE_CODE_FK = 'CH'" + " ");
                SQLQuery = SQLQuery + ("UNION " + " ");
                // A status of '0' gives unutilized 1, and any other status gives CANCELLED 1. A
                // NULL status is labelled PMR yet leaves both columns NULL, since a comparison
                // with NULL is never true. Rows whose PYT_EXPIRYMODE_STATUS_CS1 is '2' are left
                // out; NULL is read as 0, so those rows stay.
                SQLQuery = SQLQuery + ("SELECT 10904 CICDSID, 4 ORDERBYCOL, CASE WHEN NVL (PYT_PYT_STATUS_CODE_FK, '0') = '0' THEN 'PMR' WHEN NVL (PYT_PYT_STATUS_CODE_FK, '0') != '0' THEN 'PCANX' END DOCTYPEDESCRIPTION, PYT_VOUCHER_DT DOCISSUEDATE, PYT_CENTRE_CODE_FK DOCCENTRECODE, PYT_PAYABLE_BBA_FK DOCBANKBRANCHCODE, PYT_PAYABLE_ACCOUNT_FK DOC_BANK_ACCOUNT_NUMBER, PYT_CHEQUE_NUMBER DOCNO, '' BENEFICIARYNAME, 1 PRINTED_CHEQUE, CASE WHEN PYT_PYT_STATUS_CODE_FK != '0' then 1 ELSE NULL END CANCELLED, CASE WHEN PYT_PYT_STATUS_CODE_FK = '0' THEN 1 ELSE NULL END unutilized, 'MP' DOC_PAYMENTTYPE, PYT_VOUCHER_DT TransactionDate" + " ");
                SQLQuery = SQLQuery + (" FROM ACC_PAYMENT" + " ");
                SQLQuery = SQLQuery + ("WHERE PYT_FIRM_NO_PK = " + FirmNumber + " AND PYT_VOUCHER_DT <= " + ToOracleDate(ToDate) + " AND PYT_PYMT_MODE_CODE_FK = 'CH' AND NVL (PYT_EXPIRYMODE_STATUS_CS1, 0) != '2'" + " ");
                // This ORDER BY applies to the whole UNION. Oracle resolves its columns by the
                // names of the first branch, so the shared column aliases are used here.
                SQLQuery = SQLQuery + ("ORDER BY DOCCENTRECODE, DOCBANKBRANCHCODE, DOC_BANK_ACCOUNT_NUMBER, DOCNO" + " ");
                SQLQuery = SQLQuery + (")a" + " ");
                SQLQuery = SQLQuery + ("left join ADP_INSTRUMENT_CODES b on (a.CICDSID = ICO_ICDS_ID) where ICO_FIRM_IN_ACT_NO_PK = " + FirmNumber + "" + " ");
                SQLQuery = SQLQuery + (")" + " ");
                // SNO is the rownum. CUM_TRAN_COUNT
                // prefers the value from the z join over the q join.
                SQLQuery = SQLQuery + ("SELECT rownum SNO, a.*, nvl(z.CUM_TRAN_COUNT, q.CUM_TRAN_COUNT) as CUM_TRAN_COUNT, CUM_RECEIVED, CUM_PRINTED, CUM_USED, CUM_CANCELLED FROM" + " ");
                SQLQuery = SQLQuery + (" (select * from CTE" + " ");
                SQLQuery = SQLQuery + (" )a" + " ");
                SQLQuery = SQLQuery + ("left join " + " ");
                // q counts the CTE rows dated strictly before FromDate. As an aggregate with no
                // GROUP BY it always returns one row, and the join on 1 = 1 copies that row onto
                // every CTE row.
                SQLQuery = SQLQuery + ("(select abs(nvl(sum(CUM1_TRAN_COUNT), 0)) CUM_TRAN_COUNT from " + " ");
                SQLQuery = SQLQuery + ("(select case when TransactionDate < " + "" + ToOracleDate(FromDate) + "" + " then 1 else 0 end CUM1_TRAN_COUNT from CTE)" + " ");
                SQLQuery = SQLQuery + (")q on  (1 = 1)" + " ");
                SQLQuery = SQLQuery + ("left join " + " ");
                // z sums the same pre-FromDate rows. CUM_RECEIVED is the printed total,
                // CUM_CANCELLED the cancelled total and CUM_USED the unutilized total, and
                // CUM_PRINTED is received minus cancelled and unutilized. With 100 received, 5
                // cancelled and 20 unutilized, CUM_PRINTED is 75 and CUM_TRAN_COUNT is 75. Later
                // rows contribute 0 or NULL, and SUM skips the NULLs.
                SQLQuery = SQLQuery + ("(select abs(nvl(sum(PRINTED_CHEQUE) - (sum(nvl(CANCELLED, 0)) + sum(NVL(unutilized, 0))), 0)) CUM_TRAN_COUNT, SUM(PRINTED_CHEQUE) CUM_RECEIVED, SUM(nvl(cancelled, 0)) CUM_CANCELLED, SUM(NVL(unutilized, 0)) CUM_USED, SUM(PRINTED_CHEQUE) - (sum(nvl(CANCELLED, 0)) + sum(NVL(unutilized, 0))) CUM_PRINTED from " + " ");
                SQLQuery = SQLQuery + ("(select case when TransactionDate < " + "" + ToOracleDate(FromDate) + "" + " then PRINTED_CHEQUE else 0 end PRINTED_CHEQUE, case when TransactionDate < " + "" + ToOracleDate(FromDate) + "" + " then CANCELLED else NULL END CANCELLED, case when TransactionDate < " + "" + ToOracleDate(FromDate) + "" + " then unutilized else NULL END unutilized from CTE)" + " ");
                SQLQuery = SQLQuery + (")z ON  (1 = 1)" + " ");

                DataTable DataTable_ChequeBook = ExecuteQuery(SQLQuery, ref ExecuteQueryErrorMessage);
                SQLResponse = (ExecuteQueryErrorMessage.ToUpper().IndexOf("ORA") == -1) && (ExecuteQueryErrorMessage.ToUpper().IndexOf("ERROR") == -1);
                if (SQLResponse == false)
                {
                    ChequeBookInventoryMaintenance_ErrorMessage = "Error In [" + SQLQuery + "]  " + "Message [" + ExecuteQueryErrorMessage + "]";
                    return DataTable;
                }

                // Copy gives a table detached from the query result. The added column takes the
                // default string type, so each row stores the opening balance as text. Math.Abs
                // drops the sign, so -12 is stored as 12, and a value beyond Int32 range throws
                // OverflowException into the catch.
                if (DataTable_ChequeBook != null)
                {
                    DataTable = DataTable_ChequeBook.Copy();
                    DataTable.Columns.Add("BOP_Balance");
                    foreach (DataRow DataRow in DataTable.Rows)
                    {
                        DataRow["BOP_Balance"] = Convert.ToInt32(Math.Abs(BO_Balance));
                    }
                }

                // Cleared only on success, so callers can test it for empty.
                ChequeBookInventoryMaintenance_ErrorMessage = "";
                return DataTable;
            }
            catch (Exception ex)
            {
                // Any exception ends here, including one raised while filling BOP_Balance. The
                // table returned is whatever DataTable holds; after the Copy, that can be a filled
                // table with the balance set on only some rows.
                ChequeBookInventoryMaintenance_ErrorMessage = string.Concat("Error Occured In [ADP_Connection>ChequeBookInventoryMaintenance()], Ex=[", ex.Message, "], StackTrace=[", ex.StackTrace, "], Inner Ex=[", ex.InnerException, "]");
                return DataTable;
            }
        }
    }
}
