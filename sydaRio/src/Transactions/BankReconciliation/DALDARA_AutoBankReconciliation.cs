/*
 * Fetches the bank reconciliation entries and a closing balance for one firm, bank code and
 * financial year, filtered by reconciliation type, and returns both tables in one DataSet. The
 * public method stores its inputs in instance fields, then starts the two query methods as
 * parallel tasks that read those fields. It waits for both tasks and checks the single error field
 * they share before it assembles the result. Because the per-call state lives on the instance, a
 * second call running at the same time on the same object would overwrite the fields the tasks
 * read.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using System.Threading.Tasks;
using Support;


namespace sydaRio.Class.Transactions.BankReconciliation
{
    public class DALDARA_AutoBankReconciliation : DALDARA_Connection
    {

        /// <summary> result type</summary>
        public enum ReconciliationType
        {
            /// <summary>
            /// AllEntries adds no filter to either query; each of the other two values appends its
            /// own fragment to both queries.
            /// </summary>
            AllEntries = 0,
            OnlyReconcilied = 1,
            OnlyUnreconcilied = 2
        }


        /// <summary> FirmNumber</summary>
        private Int32 m_FirmNumber;

        /// <summary> BankCode</summary>
        private string m_BankCode;

        /// <summary> Type of Reconcilied</summary>
        private ReconciliationType m_RecoType;

        /// <summary> FinancialYear</summary>
        private string m_FinancialYear;

        /// <summary> Table BankReco </summary>
        private DataTable m_BankReco;

        /// <summary> Table ClosingBalance </summary>
        private DataTable m_ClosingBalance;



        /// <summary> Error message from the data tasks </summary>
        private string m_ErrorMessageObtainBankEntries = string.Empty;

        /// <summary> Constructor with no argument </summary>
        public DALDARA_AutoBankReconciliation()
        {
        }




        /// <summary> Returns the bank reconciliation entries and the closing balance of a bank account</summary>
        public DataSet AutoBankReconciliation(string UserName, string Password, string DataString, Int32 FirmNumber, string BankCode, ReconciliationType RecoType, string FinancialYear, string FiredFrom, ref string AutoBankReconciliationErrorMessage)
        {
            
            try
            {

                // These values must be set before ValidateAndPrepareConnectionString, which builds
                // the connection from them.
                this.Username = UserName;

                this.Password = Password;

                this.DataString = DataString;

                Boolean ReturnedValue;

                ReturnedValue = ValidateAndPrepareConnectionString(FiredFrom, ref AutoBankReconciliationErrorMessage);
                if (ReturnedValue == false)
                {
                    // On validation failure this path returns the DataSet from DataSetHolder,
                    // whereas the other failure paths return a new empty DataSet.
                    return DataSetHolder.DataSet;
                }
                
               // Set input parameters
                this.m_FirmNumber = FirmNumber;
                // The worker methods read these fields, so they must be set before the tasks
                // start.
                this.m_BankCode = BankCode;
                this.m_RecoType = RecoType;
                this.m_FinancialYear = FinancialYear;

                // Initialize memory for new tables
                m_BankReco = new DataTable();
                // Fresh tables keep a previous call's rows from being reused; each worker later
                // replaces its table with the result of ExecuteQuery.
                m_ClosingBalance = new DataTable();

                // Cleared so that an error from an earlier call cannot make this call fail; both
                // workers write into this one field.
                this.m_ErrorMessageObtainBankEntries = string.Empty;
                Task[] Task_GetData = new Task[2];
                // Task.Factory.StartNew queues each method on the thread pool, so the two queries
                // run concurrently.
                Task_GetData[0] = Task.Factory.StartNew(ObtainBankEntries);
                Task_GetData[1] = Task.Factory.StartNew(ObtainClosingBalance);

                // WaitAll blocks until both tasks finish; if either task throws, WaitAll throws an
                // AggregateException, which the catch below turns into the error message.
                Task.WaitAll(Task_GetData);
                // If both queries fail, only the text from whichever worker wrote last remains.
                Boolean hasError = this.m_ErrorMessageObtainBankEntries.IsNotEmpty();
                if (hasError)
                {
                 AutoBankReconciliationErrorMessage = this.m_ErrorMessageObtainBankEntries;
                 // When either query fails, neither table is returned, even one that succeeded.
                 return new DataSet();
                }

                // The table names let the caller find each table in the set; the entries table is
                // added first and the closing balance second.
                m_BankReco.TableName = StringTable.GetMessage(623446);
                m_ClosingBalance.TableName = StringTable.GetMessage(623487);

                DataSet ResponseDataSet = new DataSet();

                ResponseDataSet.Tables.Add(m_BankReco);

                ResponseDataSet.Tables.Add(m_ClosingBalance);

                // Entry 205 in the ref message signals success to the caller.
                AutoBankReconciliationErrorMessage = StringTable.GetMessage(205);

                return ResponseDataSet;



            }
            catch (Exception Ex)
            {
                // Exceptions from validation, the tasks or the assembly steps all end here and
                // produce an empty DataSet.
                AutoBankReconciliationErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(278), InstanceHolder049.GetExceptionDetail(Ex), Environment.NewLine, SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return new DataSet();
            }
        }

        /// <summary> Obtain BankReconciliation entries </summary>
        private void ObtainBankEntries()
        {
            string SQLSelect1 = string.Empty;
            string Message1 = string.Empty;

            // SQLSelect
            SQLSelect1 = "";
            SQLSelect1 = SQLSelect1 + StringTable.GetMessage(623528);
            SQLSelect1 = SQLSelect1 + StringTable.GetMessage(623716);
            SQLSelect1 = SQLSelect1 + StringTable.GetMessage(139616);
            // The firm number is an Int32, so it is appended unquoted; the bank code is escaped
            // before it is formatted in.
            SQLSelect1 = SQLSelect1 + StringTable.GetMessage(11213) + this.m_FirmNumber;
            SQLSelect1 = SQLSelect1 + string.Format(StringTable.GetMessage(139834), EscapeSqlText(this.m_BankCode));

            // Any value outside the three named members adds no filter, because the switch has no
            // default branch.
            switch (this.m_RecoType)
            {
                case ReconciliationType.AllEntries:
                    break;
                case ReconciliationType.OnlyReconcilied:
                    SQLSelect1 = SQLSelect1 + StringTable.GetMessage(623876);
                    break;
                case ReconciliationType.OnlyUnreconcilied:
                    SQLSelect1 = SQLSelect1 + StringTable.GetMessage(140968);
                    break;
            }

            // This assignment replaces the empty table created by AutoBankReconciliation, which
            // then returns whichever table this call produced.
            m_BankReco = ExecuteQuery(SQLSelect1, ref Message1);
            // The query counts as failed when the leading part of Message1 does not match entry
            // 205; the raw status plus a newline is then stored for the caller.
            if ((string.Equals(Message1.Substring(EmbeddedResourceReader.GetConstant(18676), EmbeddedResourceReader.GetConstant(18680)), StringTable.GetMessage(205)) ? 1 : 0) != EmbeddedResourceReader.GetConstant(18684))
            {
                this.m_ErrorMessageObtainBankEntries = Message1 + Environment.NewLine;
            }
        }

        /// <summary> Obtain bank closing balance </summary>
        private void ObtainClosingBalance()
        {
            string SQLSelect2 = string.Empty;
            string Message2 = string.Empty;

            // SQLSelect
            SQLSelect2 = SQLSelect2 ?? "";
            // The fixed fragments open the closing-balance query, and the filters below are
            // appended after them in order.
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(623923);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(624059);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(624164);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(624227);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(624344);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(624457);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(624522);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(624688);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(624878);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(625056);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(625133);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(138007);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(138147);
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(138287) + this.m_FirmNumber;
            SQLSelect2 = SQLSelect2 + string.Format(StringTable.GetMessage(202921), EscapeSqlText(this.m_FinancialYear));
            // The bank code feeds two separate fragments, and each copy is escaped on its own.
            SQLSelect2 = SQLSelect2 + string.Format(StringTable.GetMessage(138490), EscapeSqlText(this.m_BankCode));
            SQLSelect2 = SQLSelect2 + string.Format(StringTable.GetMessage(206619), EscapeSqlText(this.m_BankCode));

            // The same reconciliation-type choice as in ObtainBankEntries, but with fragments of
            // its own.
            switch (this.m_RecoType)
            {
                case ReconciliationType.AllEntries:
                    break;
                case ReconciliationType.OnlyReconcilied:
                    SQLSelect2 = SQLSelect2 + StringTable.GetMessage(625260);
                    break;
                case ReconciliationType.OnlyUnreconcilied:
                    SQLSelect2 = SQLSelect2 + StringTable.GetMessage(625333);
                    break;
            }

            // The closing fragment must come after the optional type filter.
            SQLSelect2 = SQLSelect2 + StringTable.GetMessage(625406);

            m_ClosingBalance = ExecuteQuery(SQLSelect2, ref Message2);
            // This uses the same success test as the entries query, and a failure here writes to
            // the same shared error field.
            if ((string.Equals(Message2.Substring(EmbeddedResourceReader.GetConstant(18688), EmbeddedResourceReader.GetConstant(18692)), StringTable.GetMessage(205)) ? 1 : 0) != EmbeddedResourceReader.GetConstant(18696))
            {
                this.m_ErrorMessageObtainBankEntries = Message2 + Environment.NewLine;
            }
        }

        /// <summary> Doubles single quotes so a value stays a literal inside the query text </summary>
        private static string EscapeSqlText(string value)
        {
            if (value == null)
            {
                // A null value stays null, and string.Format then inserts nothing for it.
                return null;
            }

            // For example, O'Hare becomes O''Hare, so the quote stays part of the literal in the
            // query text.
            return value.Replace("'", "''");
        }

    }
}
