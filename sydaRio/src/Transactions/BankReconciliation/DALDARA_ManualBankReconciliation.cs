/*
 * Builds the data for a manual bank reconciliation screen. ManualBankReconciliation validates the
 * caller and runs a stored procedure to check that bank entries exist for the firm, year and
 * clearance date. It then derives a month range and starts three loaders in parallel, which read
 * the request values held in private fields. Each loader fills its own table and writes any
 * failure to one shared error field, which is checked after all three finish. Success returns
 * three named tables in a DataSet; every failure path returns an empty DataSet with the reason in
 * the ref message.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using sydaRio.Class.Utility;
namespace sydaRio.Class.Transactions.BankReconciliation
{
    public class DALDARA_ManualBankReconciliation : DALDARA_Connection
    {
        /// <summary>
        /// Request values copied here before the loaders start, because the loaders take no
        /// parameters and read these fields from worker threads.
        /// </summary>
        private int _FirmNumber;
        private DateTime _ClearanceDate;
        private string _BankCode;
        private int _Month;
        /// <summary>
        /// Sent to the procedures as the enum member name, such as 'OnlyReconcilied', through
        /// string concatenation, so renaming a member changes the text the procedure receives.
        /// </summary>
        private ReconciliationType _RecoType;
        private string _FinancialYear;
        public enum ReconciliationType
        {
            AllEntries,
            OnlyReconcilied,
            OnlyUnreconcilied,
        }
        private DateTime _FromDate;
        private DateTime _ToDate;
        private DataTable _DtVchDetails;
        private DataTable _DtBankDetails;
        private DataTable _DtSumBanklDetails;
        /// <summary>
        /// Shared by the three loaders, each writing it only on failure; if more than one fails,
        /// the message kept is whichever thread wrote last.
        /// </summary>
        private string _strErrorMessage = string.Empty;
        public DALDARA_ManualBankReconciliation()
        {
        }
        public DataSet ManualBankReconciliation(string UserName, string Password, string DataString, int FirmNumber, DateTime ClearanceDate, string BankCode, int Month, ReconciliationType RecoType, string FinancialYear, string FiredFrom, ref string ManualBankReconciliationErrorMessage)
        {
            try
            {
                // Set before any other call so that later inherited calls on this instance see
                // this request's values.
                username = UserName;
                password = Password;
                datastring = DataString;
                string strsql, strErrormsg;
                DataTable datatable;
                bool bln;
                // AfterValidate reports its reason through the same ref message; on failure
                // nothing else runs.
                bln = AfterValidate(FiredFrom, ref ManualBankReconciliationErrorMessage);
                if (bln == false)
                { 
                    return new DataSet(); 
                }
                _FirmNumber = FirmNumber;
                _ClearanceDate = ClearanceDate;
                _BankCode = BankCode;
                _Month = Month;
                _RecoType = RecoType;
                _FinancialYear = FinancialYear;
                strsql = string.Empty; strErrormsg = string.Empty;
                strsql = "";
                strsql = strsql + " exec SP_MANUAL_RECONCILIATION  ";
                strsql = strsql + " '" + EscapeSql(datastring) + "'";
                strsql = strsql + ",'" + FirmNumber + "'";
                strsql = strsql + ",'" + EscapeSql(FinancialYear) + "'";
                // The date is concatenated with its default ToString, so its text follows the
                // current culture, unlike the fixed dd/MM/yyyy format used in the summary query.
                strsql = strsql + ",'" + ClearanceDate + "'";
                datatable = ExecuteQuery(strsql, ref strErrormsg);
                // Success is judged only by the message prefix returned from ExecuteQuery, not by
                // the table.
                bln = strErrormsg.StartsWith(FuncReconciliation.IDS_Success, StringComparison.Ordinal) ? true : false;
                if (bln == false)
                {
                    ManualBankReconciliationErrorMessage = strErrormsg; 
                    return new DataSet();
                }
                // A successful query with zero rows is reported as no transactions rather than
                // returning three empty tables.
                bln = Convert.ToInt32(datatable.Rows.Count) > 0 ? true : false; //Checking whether any bank transactions entries are available to do any checking
                if (bln == false)
                { 
                    ManualBankReconciliationErrorMessage = FuncReconciliation.IDS_NoTransactionsFound; 
                    return new DataSet();
                }
                // Months 1 to 3 fall in the second calendar year of the financial year. If the
                // first four characters are 2023, Month 5 gives 2023-05-01, Month 2 gives
                // 2024-02-01, and Month 0 spans 2023-04-01 to 2024-03-31. A month above 12 makes
                // the DateTime constructor throw, which the catch block handles.
                bln = (Month < 4 || Month > 12) ? true : false;
                if (Month == 0) _FromDate = new DateTime(Convert.ToInt16(FinancialYear.Substring(0, 4)), 4, 1);
                else if (bln == false) _FromDate = new DateTime(Convert.ToInt16(FinancialYear.Substring(0, 4)), Month, 1);
                else _FromDate = new DateTime(Convert.ToInt16(FinancialYear.Substring(0, 4)) + 1, Month, 1);
                // _ToDate is the last day of the same month (or of the financial year for Month 0),
                // so February gives the 28th or 29th depending on the year.
                if (Month == 0) _ToDate = _FromDate.AddYears(1).AddDays(-1);
                else _ToDate = new DateTime(_FromDate.Year, _FromDate.Month, DateTime.DaysInMonth(_FromDate.Year, _FromDate.Month));
                _DtVchDetails = new DataTable();
                _DtBankDetails = new DataTable();
                _DtSumBanklDetails = new DataTable();
                // Cleared here so that an error left from an earlier call on this instance does
                // not fail this one.
                _strErrorMessage = string.Empty;
                // The three loaders run concurrently and each assigns its own table field,
                // replacing the empty tables created above.
                Task[] task = new Task[3];
                task[0] = Task.Factory.StartNew(new Action(LoadVoucherDetails));
                task[1] = Task.Factory.StartNew(new Action(LoadBankDetails));
                task[2] = Task.Factory.StartNew(new Action(LoadBankSummary));
                // An exception thrown inside a loader is rethrown here wrapped in an
                // AggregateException and reaches the catch block.
                Task.WaitAll(task);
                bln = string.IsNullOrEmpty(_strErrorMessage);
                if (bln == false)
                {
                    ManualBankReconciliationErrorMessage = _strErrorMessage;
                    return new DataSet();
                }
                // Callers find the tables by these names.
                _DtVchDetails.TableName = "VoucherDetails";
                _DtBankDetails.TableName = "BankDetails";
                _DtSumBanklDetails.TableName = "BankSummary";
                DataSet dataset = new DataSet();
                dataset.Tables.Add(_DtVchDetails);
                dataset.Tables.Add(_DtBankDetails);
                dataset.Tables.Add(_DtSumBanklDetails);//table2
                ManualBankReconciliationErrorMessage = FuncReconciliation.IDS_Success;
                return dataset;
            }
            catch (Exception ex)
            {
                // Any exception is turned into a message by ClsTryCatch, and the caller gets an
                // empty DataSet.
                ManualBankReconciliationErrorMessage = ClsTryCatch.TryCatchException(FuncReconciliation.NameSpace + ReflectionHelper.GetCurrentClassAndMethodName(), ex, new DALDARA_User().GetUserName(), Convert.ToString(new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().DeclaringType));
                return new DataSet();
            }
        }
        private void LoadVoucherDetails()
        {
            string strsql = string.Empty;
            string strErrormsg = string.Empty;
            // Month 0 uses the TOTAL procedure, which takes no month argument; other months pass
            // the month number unquoted.
            if (_Month == 0)
                strsql = "SP_MANUAL_RECONCILIATION_TOTAL '" + EscapeSql(datastring) + "'," + _FirmNumber + ",'" + EscapeSql(_BankCode) + "','" + EscapeSql(_FinancialYear) + "','" + _RecoType + "'";
            else
                strsql = "SP_MANUAL_RECONCILIATION '" + EscapeSql(datastring) + "'," + _FirmNumber + ",'" + EscapeSql(_BankCode) + "','" + EscapeSql(_FinancialYear) + "'," + _Month + ",'" + _RecoType + "'";
            _DtVchDetails = ExecuteQuery(strsql, ref strErrormsg);
            if (!strErrormsg.StartsWith(FuncReconciliation.IDS_Success, StringComparison.Ordinal))
            {
                _strErrorMessage = strErrormsg;
            }
        }
        private void LoadBankDetails()
        {
            string strErrormsg = string.Empty;
            // Joining to T_BANK_VOUCHER means a bank with no vouchers yields no row.
            string m_strbankcode = @"select distinct t.bnk_code GL_CODE,t.bnk_name from M_BANKS t,T_BANK_VOUCHER V where t.bnk_code=v.bank_code";
            // rownum = 1 limits the result to at most one row for the code.
            m_strbankcode = m_strbankcode + " and t.bnk_code='" + EscapeSql(_BankCode) + "' and rownum =1";
            DataTable m_dtbankcode = ExecuteQuery(m_strbankcode, ref strErrormsg);
            _DtBankDetails = m_dtbankcode;
            if (!strErrormsg.StartsWith(FuncReconciliation.IDS_Success, StringComparison.Ordinal))
            {
                _strErrorMessage = strErrormsg;
            }
        }
        private void LoadBankSummary()
        {
            string strsql = string.Empty;
            string strErrormsg = string.Empty;
            strsql = "";
            // The clearance date is formatted explicitly and parsed back with TO_DATE, so its
            // value does not depend on culture. It is a constant column on the single summary row.
            strsql = strsql + " SELECT DISTINCT TO_DATE('" + _ClearanceDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') CLEARANCE_DATE,";
            strsql = strsql + " SUM(DEP_AMT_CLEARANCE) DEP_AMT_CLEARANCE,SUM(WITHDRAW_AMT_CLEARANCE)WITHDRAW_AMT_CLEARANCE FROM ";
            // Each inner SELECT is an aggregate with no GROUP BY, so it returns one row even when
            // nothing matches, with a NULL sum that the outer SUM ignores. With receipts of 500,
            // payments of 200 and advices of 50, the result is DEP 500 and WITHDRAW 250.
            strsql = strsql + " (SELECT SUM(T.AMOUNT) AS DEP_AMT_CLEARANCE,0 AS WITHDRAW_AMT_CLEARANCE FROM T_BANK_VOUCHER T WHERE ";
            strsql = strsql + " T.FIRM_NUMBER='" + _FirmNumber + "' AND T.CLEARANCE_DATE IS NULL ";
            strsql = strsql + " AND T.DELETED='0' AND T.BANK_CODE='" + EscapeSql(_BankCode) + "'  AND T.FINYEAR = '" + EscapeSql(_FinancialYear) + "'";
            // EXTRACT(MONTH) is never 0, so for Month 0 no inner row matches and both totals come
            // back NULL.
            strsql = strsql + " AND EXTRACT(MONTH FROM VOUCHER_DATE)=" + _Month + " ";
            strsql = strsql + " AND TRANSACTION_TYPE='RECEIPT' ";
            // UNION ALL keeps duplicate inner rows, so two sources with equal totals in the same
            // column are each counted in the outer SUM.
            strsql = strsql + " UNION ALL ";
            strsql = strsql + " SELECT 0 AS DEP_AMT_CLEARANCE,SUM(T.AMOUNT) AS WITHDRAW_AMT_CLEARANCE FROM T_BANK_VOUCHER T WHERE ";
            strsql = strsql + " T.FIRM_NUMBER='" + _FirmNumber + "'AND T.CLEARANCE_DATE IS NULL ";
            strsql = strsql + " AND T.DELETED='0' AND T.BANK_CODE='" + EscapeSql(_BankCode) + "'  AND T.FINYEAR = '" + EscapeSql(_FinancialYear) + "'";
            strsql = strsql + " AND EXTRACT(MONTH FROM VOUCHER_DATE)=" + _Month + " ";
            strsql = strsql + " AND TRANSACTION_TYPE='PAYMENT' ";
            strsql = strsql + " union all ";
            // Uncleared payment advices count as withdrawals, dated by TRANSACTION_DATE.
            strsql = strsql + " select  0 AS DEP_AMT_CLEARANCE,SUM(T.TRANSACTION_AMOUNT) AS WITHDRAW_AMT_CLEARANCE from T_PAYMENT_ADVICE_DETAILS T ";
            strsql = strsql + " where T.FIRM_NUMBER='" + _FirmNumber + "' ";
            strsql = strsql + " AND T.CLEARANCE_DATE IS NULL ";
            strsql = strsql + " AND T.DELETED='0' AND T.BANK_CODE='" + EscapeSql(_BankCode) + "' ";
            // Payment advices carry no FINYEAR filter; the year is bounded by 1 April of the first
            // year through 31 March of the following year.
            strsql = strsql + " and to_date(to_char(T.TRANSACTION_DATE,'dd/mm/yyyy'),'dd/mm/yyyy') between ";
            strsql = strsql + " to_date('01/04/'||substr(FINYEAR,1,4),'dd/mm/yyyy') and TO_DATE('31/03/'|| to_char(to_number(substr(FINYEAR,1,4))+1) ||'','dd/mm/yyyy')";
            strsql = strsql + " AND EXTRACT(MONTH FROM T.TRANSACTION_DATE)=" + _Month + " ";

            strsql = strsql + " UNION ALL";
            // Rows from T_CCAVCHP count as deposits, dated by RCPT_DATE.
            strsql = strsql + " SELECT SUM(T.amount) AS DEP_AMT_CLEARANCE,0 AS WITHDRAW_AMT_CLEARANCE FROM T_CCAVCHP T WHERE ";
            strsql = strsql + " T.firm_number='" + _FirmNumber + "' AND T.clearance_date IS NULL ";
            strsql = strsql + " AND T.deleted='0' AND T.bank_code='" + EscapeSql(_BankCode) + "' and t.finyear = '" + EscapeSql(_FinancialYear) + "' ";
            strsql = strsql + " AND EXTRACT(MONTH FROM RCPT_DATE)=" + _Month + "";
            strsql = strsql + " union all ";
            // Rows from T_CCAVCDET count as withdrawals only when the trimmed flag is 'P'; they
            // are dated by created_on.
            strsql = strsql + " select  0 AS DEP_AMT_CLEARANCE,SUM(T.BANK_AMOUNT) AS WITHDRAW_AMT_CLEARANCE from T_CCAVCDET T where T.firm_number='" + _FirmNumber + "'";
            strsql = strsql + " and T.bank_code='" + EscapeSql(_BankCode) + "' and t.finyear = '" + EscapeSql(_FinancialYear) + "' ";
            strsql = strsql + " AND EXTRACT(MONTH FROM T.created_on)=" + _Month + " ";
            strsql = strsql + " and t.clearance_date is null and t.deleted=0 ";
            strsql = strsql + " AND rtrim(ltrim(t.flag))='P'";
            strsql = strsql + " ) ";
            _DtSumBanklDetails = ExecuteQuery(strsql, ref strErrormsg);
            if (!strErrormsg.StartsWith(FuncReconciliation.IDS_Success, StringComparison.Ordinal))
            {
                _strErrorMessage = strErrormsg;
            }
        }
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so that a value stays inside its quoted SQL literal; for
            // example, a'b becomes a''b. Null becomes an empty string.
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
