/*
 * Builds a bank reconciliation report for one firm, bank code, as-on date and financial year.
 * BankReconciliation checks the caller, stores the inputs in fields, then runs seven query methods
 * in parallel. Each query method assembles SQL text from StringTable fragments, runs it through
 * ExecuteQuery, and writes its own DataTable and error-message field. When all seven finish, their
 * error texts are joined, and any non-empty text aborts with an empty DataSet. Otherwise four
 * query tables and a computed totals table are returned; the other three query results feed only
 * the totals.
 */
using sydaRio.Class.Utility;
using Support;
using System;
using System.Data;
using System.Threading.Tasks;
namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_BankReconciliation : DALDARA_Connection
    {
        /// <summary>
        /// Query inputs, copied in by BankReconciliation before any task starts. The query methods
        /// read them concurrently but never write them.
        /// </summary>
        int FirmNumber = 0;
        string BankCode = string.Empty;
        /// <summary>
        /// AsonDate reaches the SQL through string.Format with the default DateTime text, which
        /// depends on the current culture.
        /// </summary>
        DateTime AsonDate; string FinancialYear = string.Empty;
        /// <summary>
        /// One result table and one message field per query method, so the parallel tasks never
        /// write the same field. Each table is replaced by whatever ExecuteQuery returns, so the
        /// empty instance created here remains only if its method fails before that assignment. The
        /// message fields start empty at construction and are not cleared per call.
        /// </summary>
        DataTable CashAsPerCashBook = new DataTable(), BankAsPerCashBook = new DataTable(), BeingBookMade = new DataTable(), UnclearedCheques = new DataTable(), ChequeAfterAsonDate = new DataTable(), AddedByParty = new DataTable(), InfluencedByParty = new DataTable();
        //Error Description Declaration
        string CashAsPerCashBook_ErrorMessage = string.Empty;
        string BankAsPerCashBook_ErrorMessage = string.Empty;
        string BeingBookMade_ErrorMessage = string.Empty;
        string UnclearedCheques_ErrorMessage = string.Empty;
        string ChequeAfterAsonDate_ErrorMessage = string.Empty;
        string AddedByParty_ErrorMessage = string.Empty;
        /// <summary>
        /// BankReconciliation concatenates the seven message fields in this declaration order.
        /// </summary>
        string InfluencedByParty_ErrorMessage = string.Empty;
        public DALDARA_BankReconciliation() : base() { }
        /// <summary>
        /// Returns the reconciliation DataSet and reports status through
        /// BankReconciliation_ErrorMessage. On success it is "0". If any query failed, it is
        /// "DBError," followed by the joined query messages. If anything in this method throws, it
        /// is formatted exception text. The parameters share names with the fields, hence the
        /// explicit this. qualifiers below.
        /// </summary>
        public DataSet BankReconciliation(string UserName, string Password, string DataString, int FirmNumber, string BankCode, DateTime AsonDate, string FinancialYear, string FiredFrom, ref string BankReconciliation_ErrorMessage)
        {
            DataTable dtErrorResult = new DataTable();
            DataSet dsBankReconciliation = new DataSet();
            try
            {
                LoomHolder.ValidateUserName(this, UserName); DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);
                // Null BankCode and FinancialYear become empty strings. Single quotes are doubled,
                // so A'B becomes A''B, the form SQL uses inside a quoted literal. FirmNumber and
                // AsonDate are not strings and get no such treatment.
                this.FirmNumber = FirmNumber; this.BankCode = (BankCode ?? string.Empty).Replace("'", "''"); this.AsonDate = AsonDate; this.FinancialYear = (FinancialYear ?? string.Empty).Replace("'", "''");
                // Runs after the fields are set. On false, the method returns
                // DataSetHolder.DataSet rather than the local DataSet, and the error message holds
                // whatever Authenticate wrote.
                bool LoadData = InventoryLedger.Authenticate(this, FiredFrom, ref BankReconciliation_ErrorMessage);
                if (!LoadData) return DataSetHolder.DataSet;
                // All seven queries start at once; they do not depend on each other because each
                // reads only the input fields and writes only its own table and message.
                Task[] taskArray = new Task[]{
                    Task.Factory.StartNew(Get_CashAsPerCashBook), //CashAsPerCashBook
                     Task.Factory.StartNew(Get_BankAsPerCashBook),//BankAsPerCashBook
                     Task.Factory.StartNew(Get_BeingBookMade), //BeingBookMade
                     Task.Factory.StartNew(Get_UnclearedCheques),//UnclearedCheques
                     Task.Factory.StartNew(Get_ChequeAfterAsonDate),//ChequeAfterAsonDate
                     Task.Factory.StartNew(Get_AddedByParty),//AddedByParty 
                     Task.Factory.StartNew(Get_InfluencedByParty)//InfluencedByParty
                };
                // Blocks until every query finishes. Each query method catches its own exceptions
                // into its message field, so failures arrive here as text rather than as faulted
                // tasks.
                Task.WaitAll(taskArray);
                // A successful query contributes an empty string, so the joined text is empty only
                // when all seven succeeded.
                BankReconciliation_ErrorMessage = CashAsPerCashBook_ErrorMessage;
                BankReconciliation_ErrorMessage += BankAsPerCashBook_ErrorMessage;
                BankReconciliation_ErrorMessage += BeingBookMade_ErrorMessage;
                BankReconciliation_ErrorMessage += UnclearedCheques_ErrorMessage;
                BankReconciliation_ErrorMessage += ChequeAfterAsonDate_ErrorMessage;
                BankReconciliation_ErrorMessage += AddedByParty_ErrorMessage;
                BankReconciliation_ErrorMessage += InfluencedByParty_ErrorMessage;
                // Any query failure returns the still-empty dsBankReconciliation, so a caller
                // never receives a partial report.
                if (!string.IsNullOrEmpty(BankReconciliation_ErrorMessage)) { BankReconciliation_ErrorMessage = "DBError," + BankReconciliation_ErrorMessage; return dsBankReconciliation; }
                // Repeats the names the query methods already set on these four tables.
                CashAsPerCashBook.TableName = StringTable.GetMessage(135790);
                BankAsPerCashBook.TableName = StringTable.GetMessage(135827);
                BeingBookMade.TableName = StringTable.GetMessage(135862);
                UnclearedCheques.TableName = StringTable.GetMessage(135899);
                // dtErrorResult is computed here rather than queried: two decimal columns and
                // exactly one row.
                dtErrorResult.TableName = StringTable.GetMessage(135936);
                dtErrorResult.Columns.Add(StringTable.GetMessage(135951), typeof(decimal));
                dtErrorResult.Columns.Add(StringTable.GetMessage(135982), typeof(decimal));
                decimal NetAmount = 0;
                // A ChequeAfterAsonDate result with no rows leaves NetAmount at 0 instead of
                // failing.
                if (ChequeAfterAsonDate.Rows.Count > 0)
                {
                    NetAmount = Convert.ToDecimal(ChequeAfterAsonDate.Rows[0][StringTable.GetMessage(136007)]);
                }
                // The row starts as NetAmount and 0; the second cell is overwritten below once the
                // party amounts are added.
                DataRow drFinalTotal = dtErrorResult.Rows.Add(new object[] { NetAmount, 0 });
                // Unlike ChequeAfterAsonDate, both party tables are read at row 0 without a count
                // check, so an empty result throws and the catch below sets the message. Example:
                // 1000 from ChequeAfterAsonDate, 250 added and -100 influenced give a row of 1000
                // and 1150.
                NetAmount = NetAmount + (Convert.ToDecimal(AddedByParty.Rows[0][StringTable.GetMessage(136024)]) + Convert.ToDecimal(InfluencedByParty.Rows[0][StringTable.GetMessage(136041)]));
                drFinalTotal[StringTable.GetMessage(135982)] = NetAmount;
                // Only these four query tables and the totals table go into the result;
                // ChequeAfterAsonDate, AddedByParty and InfluencedByParty are used only for the
                // totals.
                dsBankReconciliation.Tables.Add(CashAsPerCashBook);
                dsBankReconciliation.Tables.Add(BankAsPerCashBook);
                dsBankReconciliation.Tables.Add(BeingBookMade);
                dsBankReconciliation.Tables.Add(UnclearedCheques);
                dsBankReconciliation.Tables.Add(dtErrorResult);
                // Renames the totals table after it has joined the DataSet, so callers see this
                // name, not the one set when it was created.
                dtErrorResult.TableName = StringTable.GetMessage(136064);
                // Replaces the empty string left by the join with the success status.
                BankReconciliation_ErrorMessage = "0";
                return dsBankReconciliation;
            }
            catch (Exception ex)
            {
                // Covers validation, authentication, the totals arithmetic and the Rows[0] reads.
                // The DataSet returned here may already hold tables if the failure happened while
                // they were being added.
                BankReconciliation_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return dsBankReconciliation;
            }
        }
        /// <summary>
        /// Appends StringTable fragments with FirmNumber, FinancialYear, BankCode and AsonDate
        /// inserted, then runs the text. It shares every fragment with Get_BankAsPerCashBook except
        /// 137247 and 138783, so editing a shared fragment changes both queries.
        /// </summary>
        void Get_CashAsPerCashBook()
        {
            string DateTimeQueryString = string.Empty; string strFormation = string.Empty;
            try
            {
                DateTimeQueryString = StringTable.GetMessage(136101);
                DateTimeQueryString += StringTable.GetMessage(136152);
                DateTimeQueryString += StringTable.GetMessage(136177);
                DateTimeQueryString += StringTable.GetMessage(136226);
                // FirmNumber is an int and is appended as plain digits with no quoting.
                DateTimeQueryString += StringTable.GetMessage(136303) + FirmNumber;
                DateTimeQueryString += string.Format(StringTable.GetMessage(136380), this.FinancialYear);
                DateTimeQueryString += string.Format(StringTable.GetMessage(136554), this.BankCode);
                DateTimeQueryString += StringTable.GetMessage(136647);
                DateTimeQueryString += StringTable.GetMessage(136843);
                DateTimeQueryString += StringTable.GetMessage(137041);
                DateTimeQueryString += StringTable.GetMessage(137247);
                DateTimeQueryString += StringTable.GetMessage(137429);
                DateTimeQueryString += StringTable.GetMessage(137563);
                DateTimeQueryString += StringTable.GetMessage(137705);
                DateTimeQueryString += StringTable.GetMessage(137778);
                DateTimeQueryString += StringTable.GetMessage(137910);
                DateTimeQueryString += StringTable.GetMessage(138007);
                DateTimeQueryString += StringTable.GetMessage(138147);
                // FirmNumber, BankCode and AsonDate are inserted again in this later part of the
                // text, so a change to how an input is written must be made in both places.
                DateTimeQueryString += StringTable.GetMessage(138287) + FirmNumber;
                DateTimeQueryString += StringTable.GetMessage(138360);
                DateTimeQueryString += string.Format(StringTable.GetMessage(138490), this.BankCode);
                DateTimeQueryString += string.Format(StringTable.GetMessage(138577), this.BankCode);
                DateTimeQueryString += string.Format(StringTable.GetMessage(138668), AsonDate);
                DateTimeQueryString += StringTable.GetMessage(138783);
                DateTimeQueryString += StringTable.GetMessage(138872);
                // ExecuteQuery returns the table and writes a status string into strFormation; the
                // field is replaced even when that status reports a failure.
                CashAsPerCashBook = ExecuteQuery(DateTimeQueryString, ref strFormation);
                // Success is a status whose first character is "0"; anything else becomes this
                // query's message and the method returns. An empty status makes Substring throw,
                // which the catch turns into a message.
                if (string.Compare(strFormation.Substring(0, 1), "0", true) != 0) { CashAsPerCashBook_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(139012), strFormation, SingletonHolder128.GetCurrentTime()); return; }
                CashAsPerCashBook.TableName = StringTable.GetMessage(135790);
            }
            catch (Exception ex)
            {
                // Catches everything so the task ends normally; the exception text becomes this
                // query's message for BankReconciliation to collect.
                CashAsPerCashBook_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        /// <summary>
        /// Same inputs and fragment order as Get_CashAsPerCashBook, differing only in fragments
        /// 139061 and 139241 and in its failure message 139330.
        /// </summary>
        void Get_BankAsPerCashBook()
        {
            string DateTimeQueryString = string.Empty; string strFormation = string.Empty;
            try
            {
                DateTimeQueryString = StringTable.GetMessage(136101);
                DateTimeQueryString += StringTable.GetMessage(136152);
                DateTimeQueryString += StringTable.GetMessage(136177);
                DateTimeQueryString += StringTable.GetMessage(136226);
                DateTimeQueryString += StringTable.GetMessage(136303) + FirmNumber;
                DateTimeQueryString += string.Format(StringTable.GetMessage(136380), this.FinancialYear);
                DateTimeQueryString += string.Format(StringTable.GetMessage(136554), this.BankCode);
                DateTimeQueryString += StringTable.GetMessage(136647);
                DateTimeQueryString += StringTable.GetMessage(136843);
                DateTimeQueryString += StringTable.GetMessage(137041);
                DateTimeQueryString += StringTable.GetMessage(139061);
                DateTimeQueryString += StringTable.GetMessage(137429);
                DateTimeQueryString += StringTable.GetMessage(137563);
                DateTimeQueryString += StringTable.GetMessage(137705);
                DateTimeQueryString += StringTable.GetMessage(137778);
                DateTimeQueryString += StringTable.GetMessage(137910);
                DateTimeQueryString += StringTable.GetMessage(138007);
                DateTimeQueryString += StringTable.GetMessage(138147);
                DateTimeQueryString += StringTable.GetMessage(138287) + FirmNumber;
                DateTimeQueryString += StringTable.GetMessage(138360);
                DateTimeQueryString += string.Format(StringTable.GetMessage(138490), this.BankCode);
                DateTimeQueryString += string.Format(StringTable.GetMessage(138577), this.BankCode);
                DateTimeQueryString += string.Format(StringTable.GetMessage(138668), AsonDate);
                DateTimeQueryString += StringTable.GetMessage(139241);
                DateTimeQueryString += StringTable.GetMessage(138872);
                BankAsPerCashBook = ExecuteQuery(DateTimeQueryString, ref strFormation);
                if (string.Compare(strFormation.Substring(0, 1), "0", true) != 0) { BankAsPerCashBook_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(139330), strFormation, SingletonHolder128.GetCurrentTime()); return; }
                BankAsPerCashBook.TableName = StringTable.GetMessage(135827);
            }
            catch (Exception ex)
            {
                BankAsPerCashBook_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        /// <summary>
        /// A shorter query filtered on AsonDate and BankCode only, with no firm or financial-year
        /// value inserted. It shares its fragment list with Get_UnclearedCheques except 139571 and
        /// 139781.
        /// </summary>
        void Get_BeingBookMade()
        {
            string DateTimeQueryString = string.Empty; string strFormation = string.Empty;
            try
            {
                DateTimeQueryString = StringTable.GetMessage(139377);
                DateTimeQueryString += StringTable.GetMessage(139571);
                DateTimeQueryString += StringTable.GetMessage(139616);
                DateTimeQueryString += StringTable.GetMessage(139657);
                // The same date fragment 139702 is reused by Get_UnclearedCheques and
                // Get_InfluencedByParty, so changing it affects all three queries.
                DateTimeQueryString += string.Format(StringTable.GetMessage(139702), AsonDate);
                DateTimeQueryString += StringTable.GetMessage(139781);
                DateTimeQueryString += string.Format(StringTable.GetMessage(139834), this.BankCode);
                BeingBookMade = ExecuteQuery(DateTimeQueryString, ref strFormation);
                if (string.Compare(strFormation.Substring(0, 1), "0", true) != 0) { BeingBookMade_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(139887), strFormation, SingletonHolder128.GetCurrentTime()); return; }
                BeingBookMade.TableName = StringTable.GetMessage(135862);
            }
            catch (Exception ex)
            {
                BeingBookMade_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        /// <summary>
        /// Same shape as Get_BeingBookMade, with fragments 139936 and 139979 in place of its two
        /// differing ones and its own failure message 140030.
        /// </summary>
        void Get_UnclearedCheques()
        {
            string DateTimeQueryString = string.Empty; string strFormation = string.Empty;
            try
            {
                DateTimeQueryString = StringTable.GetMessage(139377);
                DateTimeQueryString += StringTable.GetMessage(139936);
                DateTimeQueryString += StringTable.GetMessage(139616);
                DateTimeQueryString += StringTable.GetMessage(139657);
                DateTimeQueryString += string.Format(StringTable.GetMessage(139702), AsonDate);
                DateTimeQueryString += StringTable.GetMessage(139979);
                DateTimeQueryString += string.Format(StringTable.GetMessage(139834), this.BankCode);
                UnclearedCheques = ExecuteQuery(DateTimeQueryString, ref strFormation);
                if (string.Compare(strFormation.Substring(0, 1), "0", true) != 0) { UnclearedCheques_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(140030), strFormation, SingletonHolder128.GetCurrentTime()); return; }
                UnclearedCheques.TableName = StringTable.GetMessage(135899);
            }
            catch (Exception ex)
            {
                UnclearedCheques_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        /// <summary>
        /// Filters on all four inputs. BankReconciliation reads only the first row's 136007 column
        /// of this result, and it accepts zero rows.
        /// </summary>
        void Get_ChequeAfterAsonDate()
        {
            string DateTimeQueryString = string.Empty; string strFormation = string.Empty;
            try
            {
                DateTimeQueryString = StringTable.GetMessage(140079);
                DateTimeQueryString += StringTable.GetMessage(140217);
                // Fragment 11213 is also the firm filter in Get_AddedByParty; both queries use
                // 140254 for the bank code.
                DateTimeQueryString += StringTable.GetMessage(11213) + FirmNumber;
                DateTimeQueryString += string.Format(StringTable.GetMessage(134664), AsonDate);
                DateTimeQueryString += string.Format(StringTable.GetMessage(134518), this.FinancialYear);
                DateTimeQueryString += string.Format(StringTable.GetMessage(140254), this.BankCode);
                ChequeAfterAsonDate = ExecuteQuery(DateTimeQueryString, ref strFormation);
                if (string.Compare(strFormation.Substring(0, 1), "0", true) != 0) { ChequeAfterAsonDate_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(140313), strFormation, SingletonHolder128.GetCurrentTime()); return; }
                // This name is not one of those in the returned DataSet, because this table is
                // never added to it.
                ChequeAfterAsonDate.TableName = StringTable.GetMessage(140354);
            }
            catch (Exception ex)
            {
                ChequeAfterAsonDate_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        /// <summary>
        /// Uses all four inputs. BankReconciliation needs at least one row here and converts the
        /// first row's 136024 column to decimal.
        /// </summary>
        void Get_AddedByParty()
        {
            string DateTimeQueryString = string.Empty; string strFormation = string.Empty;
            try
            {
                DateTimeQueryString = StringTable.GetMessage(140383);
                DateTimeQueryString += StringTable.GetMessage(140426);
                DateTimeQueryString += StringTable.GetMessage(140560);
                DateTimeQueryString += StringTable.GetMessage(140661);
                DateTimeQueryString += StringTable.GetMessage(140712);
                DateTimeQueryString += StringTable.GetMessage(140823);
                DateTimeQueryString += StringTable.GetMessage(140868);
                DateTimeQueryString += StringTable.GetMessage(140923);
                DateTimeQueryString += StringTable.GetMessage(11213) + FirmNumber;
                DateTimeQueryString += StringTable.GetMessage(140968);
                DateTimeQueryString += string.Format(StringTable.GetMessage(141013), this.FinancialYear);
                // AsonDate goes through fragment 141126 here, not the 134664 or 139702 fragments
                // used by the other queries.
                DateTimeQueryString += string.Format(StringTable.GetMessage(141126), AsonDate);
                DateTimeQueryString += string.Format(StringTable.GetMessage(140254), this.BankCode);
                AddedByParty = ExecuteQuery(DateTimeQueryString, ref strFormation);
                if (string.Compare(strFormation.Substring(0, 1), "0", true) != 0) { AddedByParty_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(141213), strFormation, SingletonHolder128.GetCurrentTime()); return; }
                AddedByParty.TableName = StringTable.GetMessage(141240);
            }
            catch (Exception ex)
            {
                AddedByParty_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        /// <summary>
        /// Opens with its own fragment, then reuses the date and bank filter fragments of
        /// Get_BeingBookMade. BankReconciliation needs at least one row and converts the first
        /// row's 136041 column to decimal.
        /// </summary>
        void Get_InfluencedByParty()
        {
            string DateTimeQueryString = string.Empty; string strFormation = string.Empty;
            try
            {
                DateTimeQueryString = StringTable.GetMessage(141255);
                DateTimeQueryString += StringTable.GetMessage(139616);
                DateTimeQueryString += StringTable.GetMessage(139657);
                DateTimeQueryString += string.Format(StringTable.GetMessage(139702), AsonDate);
                DateTimeQueryString += string.Format(StringTable.GetMessage(139834), this.BankCode);
                InfluencedByParty = ExecuteQuery(DateTimeQueryString, ref strFormation);
                if (string.Compare(strFormation.Substring(0, 1), "0", true) != 0) { InfluencedByParty_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(141387), strFormation, SingletonHolder128.GetCurrentTime()); return; }
                // Like the other two total-only tables, this one is never added to the returned
                // DataSet.
                InfluencedByParty.TableName = StringTable.GetMessage(141414);
            }
            catch (Exception ex)
            {
                InfluencedByParty_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
    }
}
